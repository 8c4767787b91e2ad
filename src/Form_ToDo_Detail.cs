/*
 * Shows one faq_setup row read-only: the constructor looks it up by id through _ASK_SQL and copies
 * columns 1 to 5 of the first row into the labels and the text box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace faq
{
    public partial class Form_ToDo_Detail : Form
    {
        _ASK_SQL _ask_sql;
        string[,] temp;

        /// <summary>
        /// Shows the to-do row_id of faq_setup. Nothing is saved here.
        /// </summary>
        public Form_ToDo_Detail(int row_id)
        {
            InitializeComponent();
            _ask_sql = new _ASK_SQL("0", "SELECT * FROM [faq_setup] WHERE id = @id", new SqlParameter("@id", row_id));
            l_akt_ID.Text = row_id.ToString();
            try
            {
                // Columns by position: id, Datum, Prog, prio, Status, ToDo.
                temp = _ask_sql.ASK_SQL_result();
                // With no matching row the result is 0 by 0, so this index throws, the catch
                // swallows it, and the labels keep their designer text.
                l_datum.Text = temp[0, 1].TrimEnd();
                l_prog.Text = temp[0, 2].TrimEnd();
                l_prio.Text = temp[0, 3].TrimEnd();
                l_status.Text = temp[0, 4].TrimEnd();
                tb_todo.Text = temp[0, 5].TrimEnd();
            }
            catch (Exception ex) { string Error = ex.ToString(); }
        }

        private void b_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
