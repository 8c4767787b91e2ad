/*
 * Hosts the main window: it searches a support knowledge table, lists and adds to-do entries,
 * builds a per-customer tree of program check-ins, and runs a simple polled chat, all against one
 * SQL Server database. Every read follows the same path: a SQL string goes to _ASK_SQL, and its
 * row count, column count and string matrix go to GetTable, which replaces the shared table field
 * that the caller then binds to a grid. Free-text values are put into the SQL through sql_text,
 * which doubles single quotes. Form1_Load checks the expiry date, fills the filter boxes, checks
 * for updates and does the first load of both grids; the other handlers re-run their own queries
 * on demand or on the chat timer.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace faq
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts at 99 and is set to 1 or 0 by the expiry check in Form1_Load; 0 means the run
        /// date is past the expiry month.
        /// </summary>
        private int ups = 99;
        /// <summary>
        /// Shared result of the last GetTable call with two or three arguments; each call replaces
        /// the instance, so a grid still bound to the old table keeps showing it until its
        /// DataSource is set again.
        /// </summary>
        private DataTable table;

        
        //--Datum nach yyyymm-dd sollte hier fest eingestellt sein für die Starereignisse. Prüfung am Schluss mit aktuellem Datum auf aktuellen.
        int tag = System.DateTime.Now.Day;
        int monat = System.DateTime.Now.Month;
        int jahr = System.DateTime.Now.Year;
        /// <summary>
        /// Built once when the form is constructed, year plus two-digit month and day, e.g. 5 March
        /// 2011 gives "20110305"; Form1_Load shows it in l_datum, and b_todo_senden_Click turns it
        /// back into an int.
        /// </summary>
        public string yyyymmdd = System.DateTime.Now.Year.ToString() + System.DateTime.Now.ToString("MM") + System.DateTime.Now.ToString("dd");
        /// <summary>
        /// Detail window for a knowledge entry; each open closes the window opened before it, so at
        /// most one stays alive through this field.
        /// </summary>
        private Form_History_Detail Form_HD;
        /// <summary>
        /// Same single-window rule for to-do detail windows.
        /// </summary>
        private Form_ToDo_Detail Form_TD;
        private _SQL _sql;
        /// <summary>
        /// Replaced by every query in this class except those in chat_ticker_Tick, which use a
        /// local of the same name.
        /// </summary>
        private _ASK_SQL _ask_sql;
        private _Update _Update;
        /// <summary>
        /// LIKE pattern for the Problem column, rebuilt from tb_suche_problem before each search.
        /// </summary>
        private string suche_problem = "";
        /// <summary>
        /// "server | database" label from the setup values, passed to every error log entry.
        /// </summary>
        private string prg_Kunde = "";
        private _heim callhome;
        /// <summary>
        /// Overwritten each time an error is logged; constructing _fehler_write2file is the whole
        /// logging call.
        /// </summary>
        private _fehler_write2file debug;
        private _setup setup;

        // ---- Update-Meldungen ein/aus

         string PrgID = "faq";          //wird auch von anderen Progs abgefragt zwecks Update || muss gesetzt werden.
         /// <summary>
         /// Versions are date-like strings; PrgVersion is shown in both version labels and goes to
         /// the update check, the call-home object and the error log, DBVersion only to the error
         /// log.
         /// </summary>
         string PrgVersion = "20110918";
         string DBVersion = "20110918";

        // ---- Hard codierter Zeitablauf nur bei Update-Meldungen

        int ablaufMonat = 12;   //12
        /// <summary>
        /// With ablaufMonat this sets the expiry: the check in Form1_Load fails when the year is
        /// past ablaufJahr, or when the month is at least ablaufMonat and the year at least
        /// ablaufJahr; with 12 and 2011, November 2011 passes and December 2011 fails.
        /// </summary>
        int ablaufJahr = 2011;

        public Form1()
        {
            // Must run first: it creates every control and wires the handlers, including
            // Form1_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted T-SQL literal by doubling each apostrophe, e.g.
        /// it's becomes it''s; null becomes an empty string, so the query then compares against ''.
        /// </summary>
        private string sql_text(string wert)
        {
            if (wert == null) { return ""; }
            return wert.Replace("'", "''");
        }

        /// <summary>
        /// Runs once as the form loads. Labels, the chat Enter key, tab removal, setup and
        /// call-home come first, outside the try; everything from the expiry check on sits in one
        /// try, so the first exception skips all remaining steps and is logged as "Main Process".
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //--------------------------- Versionen & Co
            l_Version.Text = "Vers. : " + PrgVersion;
            l_Vers.Text = "Version : " + PrgVersion;
            l_datum.Text = yyyymmdd;
            // Hooked here in code rather than in the designer; pressing Enter in the chat box
            // sends like the send button.
            tb_chatbox.KeyDown += new KeyEventHandler(tb_chatbox_KeyDown);
            // Only the tab pages are removed from the tab control; the to-do controls still exist,
            // and dGV_todo is still filled below.
            tabC1.TabPages.Remove(tP_UPD_ToDo); //u.a.
            tabC1.TabPages.Remove(tP_CallMe); //zum testen
            setup = new _setup();
            // Server and database names are right-trimmed so trailing padding does not end up in
            // the label.
            prg_Kunde = setup.Setup_SQL_ServerName().TrimEnd() + " | " + setup.Setup_SQL_Database().TrimEnd();
            // Gets ups before the expiry check below changes it, so it receives the initial 99.
            callhome = new _heim(setup.Setup_SQL_ServerName().TrimEnd() + " | " + setup.Setup_SQL_Database().TrimEnd(), "Test-Hardcoded-Timeout", PrgID, PrgVersion, ups, "-");
            //--------------------------- Versionsbegrenzung
            try
            {
                // Assume the run date is allowed until one of the two checks below says otherwise.
                ups = 1;
                // Any year after ablaufJahr fails, whatever the month.
                if (ablaufJahr < jahr) { ups = 0; }
                // Fails when neither the month is below ablaufMonat nor the year below ablaufJahr,
                // e.g. month 12 of 2011 with the values above.
                if (!(ablaufMonat > monat || ablaufJahr > jahr)) { ups = 0; }
                // On an expired run the user sees only a generic message before the form is asked
                // to close.
                if (ups == 0) { System.Windows.Forms.MessageBox.Show("SQL-Exeption"); this.Close(); }
                //--------------------------- Box-Befüllungen etc
                filterfillup();
                // Update status "13" means the server answered; per the code's own note, "50"
                // means not reachable, and any status other than "13" takes the goldenrod branch.
                this._Update = new _Update(PrgVersion, PrgID);
                if (this._Update.Update_Status() == "13")            //-------------- Update 13 = ok 50 = nicht erreichbar => kein Update
                {
                    // Any answer other than "0" is treated as an update being available.
                    if (this._Update.Update_vorhanden() != "0")
                    {
                        l_Update.Text = "Update Vorhanden !";
                        l_Update.ForeColor = Color.Red;
                    }
                    else
                    {
                        l_Update.Text = " Kein Update verfügbar ";
                        l_Update.ForeColor = Color.Green;
                    }
                }
                else
                {
                    l_Update.Text = "Update Server nicht erreichbar ! \n\r Bitte wenden Sie sich an Ihren Administrator!";
                    l_Update.ForeColor = Color.Goldenrod;
                }
                //--------------------------- Durchsuche Update-DB --------------------------ToDo-Liste------------------
                string b_prg = "";
                string b_status = "";
                if (cB_Prog.Text == "alle")
                {
                    b_prg = "%";
                }
                else
                {
                    b_prg = cB_Prog.Text;
                }
                if (cB_todo_status.Text == "alles")
                {
                    b_status = "%";
                }
                else
                {
                    b_status = cB_todo_status.Text;
                }
                // Reads the column names of faq_setup from the system catalog; GetTable uses them,
                // in catalog order, as the DataTable column names.
                string abfrage2 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='faq_setup')";
                //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
                _ask_sql = new _ASK_SQL("0", abfrage2);
                // Row i, column 0 holds the name of the i-th column; GetTable reads only column 0.
                string[,] d_header = _ask_sql.ASK_SQL_result();
                //--------------------------- Schleife f. Datenerfassung
                string abfrage = "SELECT * FROM [faq_setup] ORDER BY id DESC";
                // The first to-do load is unfiltered; the combo filters only take effect in the
                // to-do refresh handlers.
                _ask_sql = new _ASK_SQL("0", abfrage);
                // Only the table field is used afterwards; the returned reference is not kept.
                GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), d_header, _ask_sql.ASK_SQL_result());
                //---------------------------
                dGV_todo.DataSource = table;
                //---------------------------
                for (int q = 0; q < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); q++)
                {
                    try
                    {

                        // Reading id throws if the grid has fewer rows than the query reported,
                        // and the catch swallows it; the same column settings are then applied
                        // once per row, so with zero rows they are never applied.
                        string id_estimate = dGV_todo.Rows[q].Cells["id"].Value.ToString();
                        B_DG1.Text = "Edit";
                        // Columns are looked up by name, so these lines depend on faq_setup having
                        // id, prio, Status, Datum and Prog columns; a missing name throws and
                        // skips the rest of this row's settings.
                        dGV_todo.Columns["B_DG1"].Width = 30;
                        dGV_todo.Columns["prio"].Width = 17;
                        dGV_todo.Columns["prio"].HeaderText="P";
                        dGV_todo.Columns["Status"].Width = 60;
                        dGV_todo.Columns["Datum"].Width = 65;
                        dGV_todo.Columns["Prog"].Width = 120;
                        dGV_todo.Columns["id"].Visible = false;

                    }
                    catch (Exception ex)
                    {
                        string text9 = ex.ToString();
                    }
                }
                //--------------------------- Durchsuche Faq-DB --------------------------Suche------------------
                string auswahl = "";
                // The trailing space keeps the statement valid: "SELECT " + "TOP 10 " + "* ..."
                // gives SELECT TOP 10 * ....
                if (cb_teffergrenze.Checked == true) { auswahl = "TOP 10 "; } else { auswahl = ""; }
                // Wraps the search text in wildcards for a contains match, e.g. drucker becomes
                // %drucker%; an empty box gives %, which matches every row whose Problem is not
                // NULL.
                if (tb_suche_problem.Text == "") { suche_problem = "%"; } else { suche_problem = "%" + tb_suche_problem.Text + "%"; }

                //--------------------------- Durchsuche DB

                string abfrage1 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='faq')";
                //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
                _ask_sql = new _ASK_SQL("0", abfrage1);
                // Same catalog lookup as above, now for the faq table.
                d_header = _ask_sql.ASK_SQL_result();
                //--------------------------- Schleife f. Datenerfassung
                abfrage = "SELECT " + auswahl + "* FROM [faq] WHERE [Problem] LIKE '" + sql_text(suche_problem) + "' ORDER BY id DESC";
                // The first search uses only the problem text; the five filter combos are applied
                // only by b_refresh_Click.
                _ask_sql = new _ASK_SQL("0", abfrage);
                GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), d_header, _ask_sql.ASK_SQL_result());
                //---------------------------
                dGV1.DataSource = table;
                //---------------------------
                for (int i = 0; i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i++)
                {
                    try
                    {

                        // Same per-row pattern as the to-do grid: a failed lookup or a column name
                        // the table lacks ends that row's settings and is swallowed.
                        string id_estimate = dGV1.Rows[i].Cells["ID"].Value.ToString();
                        // CB1 is the designer-added button column; with
                        // UseColumnTextForButtonValue each row's button shows this text.
                        CB1.Text = "$";
                        CB1.Width = 15;
                        dGV1.Columns["id"].Visible = false;
                        dGV1.Columns["Typ"].Width = 65;
                        dGV1.Columns["Hersteller"].Width = 60;
                        dGV1.Columns["Produkt"].Width = 85;
                        dGV1.Columns["Version"].Width = 40;
                        dGV1.Columns["Version"].HeaderText = "Vers.";
                        dGV1.Columns["Bereich"].Width = 70;
                        dGV1.Columns["Lösung"].Width = 80;
                        dGV1.Columns["Dateien"].Visible = false;
                        dGV1.Columns["Verfasser"].Visible = false;
                        dGV1.Columns["Eintrag"].Width = 65;
                        dGV1.Columns["Flag"].Visible = false;
                        dGV1.Columns["Datum_Eintrag"].Visible = false;
                        dGV1.Columns["Datum_Lösung"].Width = 60;
                        dGV1.Columns["Datum_Lösung"].HeaderText = "Lösung";
                        dGV1.Columns["Update_URL"].Visible = false;

                    }
                    catch (Exception ex)
                    {
                        string text9 = ex.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with server and database; if setup itself had failed earlier,
                // this line would not be reached, since setup is created outside the try.
                debug = new _fehler_write2file(prg_Kunde, PrgID, PrgVersion, DBVersion, "Main Process", ex.ToString(), setup.Setup_SQL_ServerName().TrimEnd(), setup.Setup_SQL_Database().TrimEnd());
            }
        }

        /// <summary>
        /// Opens an empty detail window for a new knowledge entry.
        /// </summary>
        private void b_senden_Click(object sender, EventArgs e)
        {
                // The string argument selects the new-entry constructor of Form_History_Detail;
                // row clicks pass an int id instead.
                string id_new = "new";
                try
                {
                    // Closes the previous detail window; on the first call Form_HD is still null
                    // and the exception is swallowed.
                    Form_HD.Dispose(); Form_HD.Close();
                }
                catch
                {
                }

                try
                {
                    // TopMost keeps the detail window above this form.
                    Form_HD = new Form_History_Detail(id_new);
                    Form_HD.TopMost = true;
                    Form_HD.Show();

                }
                catch (Exception ex)
                {
                    debug = new _fehler_write2file(prg_Kunde, PrgID, PrgVersion, DBVersion, "Suche Senden Button", ex.ToString(), setup.Setup_SQL_ServerName().TrimEnd(), setup.Setup_SQL_Database().TrimEnd());
                }
        }


        /// <summary>
        /// Any click on cell content opens the detail window for that row's entry, not just clicks
        /// on the button column.
        /// </summary>
        private void dGV1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The id comes from the grid row, not the DataTable, so it reflects the current
                // sort order; a non-numeric value throws and is logged.
                int i_dGV1 = Convert.ToInt32(dGV1.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                try
                {
                    Form_HD.Dispose(); Form_HD.Close();
                }
                catch
                {
                }

                Form_HD = new Form_History_Detail(i_dGV1);
                Form_HD.TopMost = true;
                Form_HD.Show();

            }
            catch (Exception ex)
            {
                debug = new _fehler_write2file(prg_Kunde, PrgID, PrgVersion, DBVersion, "Tabellen Click", ex.ToString(), setup.Setup_SQL_ServerName().TrimEnd(), setup.Setup_SQL_Database().TrimEnd());
            }
        }

        /// <summary>
        /// Runs the full filtered search: the five filter combos plus the problem text, each as a
        /// LIKE pattern.
        /// </summary>
        private void b_refresh_Click(object sender, EventArgs e)
        {
            try
            {
                string auswahl="";
                if (cb_teffergrenze.Checked == true) { auswahl = "TOP 10 "; } else { auswahl = ""; }
                string b_prg = "";
                string b_status = "";
                if (cB_Prog.Text == "alle")
                {
                    b_prg = "%";
                }
                else
                {
                    b_prg = cB_Prog.Text;
                }
                if (cB_todo_status.Text == "alles")
                {
                    b_status = "%";
                }
                else
                {
                    b_status = cB_todo_status.Text;
                }
                     // Same wildcard wrapping as in Form1_Load; a user may also type % or _ in the
                     // box, and they stay LIKE wildcards since sql_text only escapes quotes.
                     if (tb_suche_problem.Text == "") { suche_problem = "%"; } else { suche_problem = "%" + tb_suche_problem.Text + "%"; }

                //--------------------------- Durchsuche DB

                string abfrage1 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='faq')";
                //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
                _ask_sql = new _ASK_SQL("0", abfrage1);
                string[,] d_header = _ask_sql.ASK_SQL_result();
                //--------------------------- Schleife f. Datenerfassung
                string abfrage = "SELECT " + auswahl + "* FROM [faq] WHERE [Typ] LIKE '" + sql_text(cb_filter_typ.Text) + "' AND [Hersteller] LIKE '" + sql_text(cb_filter_hersteller.Text) + "' AND [Produkt] LIKE '" + sql_text(cb_filter_produkt.Text) + "' AND [Version] LIKE '" + sql_text(cb_filter_version.Text) + "' AND [Bereich] LIKE '" + sql_text(cb_filter_bereich.Text) + "' AND [Problem] LIKE '" + sql_text(suche_problem) + "' ORDER BY id DESC";
                // The filter combos start at %, so an untouched filter matches any non-NULL value;
                // rows with NULL in a filtered column are never returned.
                _ask_sql = new _ASK_SQL("0", abfrage);
                GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), d_header, _ask_sql.ASK_SQL_result());
                //---------------------------
                dGV1.DataSource = table;
                //---------------------------
                for (int i = 0; i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i++)
                {
                    try
                    {

                        // Unlike Form1_Load, this only resets the button text and does not touch
                        // column widths or visibility.
                        string id_estimate = dGV1.Rows[i].Cells["ID"].Value.ToString();
                        CB1.Text = "Edit";
                    }
                    catch (Exception ex)
                    {
                        // Per-row failures are logged individually here, one log entry per failing
                        // row.
                        debug = new _fehler_write2file(prg_Kunde, PrgID, PrgVersion, DBVersion, "Aktualisieren Knopf : Zeilen ID Zuweisung", ex.ToString(), setup.Setup_SQL_ServerName().TrimEnd(), setup.Setup_SQL_Database().TrimEnd());
                    }
                }
            }
            catch (Exception ex)
            {
                debug = new _fehler_write2file(prg_Kunde, PrgID, PrgVersion, DBVersion, "Aktualisieren Knopf : Main Process", ex.ToString(), setup.Setup_SQL_ServerName().TrimEnd(), setup.Setup_SQL_Database().TrimEnd());
            }
        }

        /// <summary>
        /// Wired to all three to-do combos; reloads faq_setup filtered by program and status, where
        /// "alle" and "alles" become % so they match every value.
        /// </summary>
        private void cB_Prog_SelectedIndexChanged(object sender, EventArgs e)
        {
            //--------------------------- Durchsuche Update-DB ---------------ToDo------------------
            string b_prg = "", b_status="";
                if (cB_Prog.Text == "alle")
                {
                    b_prg = "%";
                }
                else
                {
                    b_prg = cB_Prog.Text;
                }
                if (cB_todo_status.Text=="alles")
                {
                    b_status="%";
                }
                else
                {
                    b_status=cB_todo_status.Text;
                }

            string abfrage1 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='faq_setup')";
            //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
            _ask_sql = new _ASK_SQL("0", abfrage1);
            string[,] d_header = _ask_sql.ASK_SQL_result();
            //--------------------------- Schleife f. Datenerfassung
            string abfrage = "SELECT * FROM [faq_setup] WHERE Prog LIKE '" + sql_text(b_prg) + "' AND Status LIKE '" + sql_text(b_status) + "' ORDER BY id DESC";
            // Has no try, so a failing query or GetTable exception goes straight to the event
            // caller.
            _ask_sql = new _ASK_SQL("0", abfrage);
            GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), d_header, _ask_sql.ASK_SQL_result());
            //---------------------------
            dGV_todo.DataSource = table;
        }

        /// <summary>
        /// Re-queries the to-do list with the current filters before opening the detail window for
        /// the clicked row.
        /// </summary>
        private void dGV_todo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //--------------------------- Durchsuche Update-DB --------------------------ToDo------------------
            string b_prg = "";
            string b_status = "";
            if (cB_Prog.Text == "alle")
            {
                b_prg = "%";
            }
            else
            {
                b_prg = cB_Prog.Text;
            }
            if (cB_todo_status.Text == "alles")
            {
                b_status = "%";
            }
            else
            {
                b_status = cB_todo_status.Text;
            }
            string abfrage2 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='faq_setup')";
            //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
            _ask_sql = new _ASK_SQL("0", abfrage2);
            string[,] d_header = _ask_sql.ASK_SQL_result();
            //--------------------------- Schleife f. Datenerfassung
            string abfrage = "SELECT * FROM [faq_setup] WHERE Prog LIKE '" + sql_text(b_prg) + "' AND Status LIKE '" + sql_text(b_status) + "' ORDER BY id DESC";
            _ask_sql = new _ASK_SQL("0", abfrage);
            // GetTable has replaced the table field, but the grid is still bound to the previous
            // table, so the id read next comes from the row the user clicked; only then is the
            // grid rebound.
            GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), d_header, _ask_sql.ASK_SQL_result());
            //---------------------------
            int i_dGV_todo = Convert.ToInt32(dGV_todo.Rows[e.RowIndex].Cells["id"].Value.ToString());
            //---------------------------
            dGV_todo.DataSource = table;

            try
            {
                // Same close-previous pattern as Form_HD; a null field on first use is swallowed.
                Form_TD.Dispose(); Form_TD.Close();
            }
            catch
            {
            }
            try
            {
                Form_TD = new Form_ToDo_Detail(i_dGV_todo);
                Form_TD.TopMost = true;
                Form_TD.Show();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a to-do entry from the text box, date label, program combo and priority.
        /// </summary>
        private void b_todo_senden_Click(object sender, EventArgs e)
        {
            try
            {
                // "alle" stands for no program selected, so nothing is sent and the fields are
                // left as they are.
                if (cb_todo_prg_senden.Text != "alle")
                {
                    int new_Datum = 0;
                    int prio_new = 0;
                    // l_datum holds yyyymmdd, e.g. "20110305" becomes 20110305; text that is not a
                    // whole number throws here and is shown in the message box.
                    new_Datum = Convert.ToInt32(l_datum.Text);
                    prio_new = Convert.ToInt32(cB_Prio.Text);
                    // Hands text, date, program and priority to _SQL; the object is not used
                    // afterwards.
                    _sql = new _SQL(tB1.Text, new_Datum  , cb_todo_prg_senden.Text, prio_new);
                    tB1.Text = "";
                    new_Datum = 0;
                    // Resets the inputs to the designer defaults, which also stops a second click
                    // from sending the same entry unless a program is chosen again.
                    cb_todo_prg_senden.Text = "alle";
                    cB_Prio.Text = "5";
                    prio_new = 0;
                }


            }
            catch (Exception ex)
            {
                string text9 = ex.ToString();
                MessageBox.Show(ex.Message, "ToDo Error");
            }
        }

        /// <summary>
        /// Same filtered reload as cB_Prog_SelectedIndexChanged, for the refresh button.
        /// </summary>
        private void b_todo_refresh_Click(object sender, EventArgs e)
        {
            //--------------------------- Durchsuche Update-DB --------------------------ToDo------------------
            string b_prg = "";
            string b_status = "";
            if (cB_Prog.Text == "alle")
            {
                b_prg = "%";
            }
            else
            {
                b_prg = cB_Prog.Text;
            }
            if (cB_todo_status.Text == "alles")
            {
                b_status = "%";
            }
            else
            {
                b_status = cB_todo_status.Text;
            }
            string abfrage2 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='faq_setup')";
            //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
            _ask_sql = new _ASK_SQL("0", abfrage2);
            string[,] d_header = _ask_sql.ASK_SQL_result();
            //--------------------------- Schleife f. Datenerfassung
            string abfrage = "SELECT * FROM [faq_setup] WHERE Prog LIKE '" + sql_text(b_prg) + "' AND Status LIKE '" + sql_text(b_status) + "' ORDER BY id DESC";
            _ask_sql = new _ASK_SQL("0", abfrage);
            GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), d_header, _ask_sql.ASK_SQL_result());
            //---------------------------
            dGV_todo.DataSource = table;
        }
        /// <summary>
        /// Builds a string-only DataTable from the matrix returned by _ASK_SQL; rows and colums
        /// arrive as strings and are parsed on each loop test, so a non-numeric count throws at the
        /// first comparison.
        /// </summary>
        private DataTable GetTable(string rows, string colums, string[,] d_header, string[,] daten)
        {
            
            // Assigned to the field, not a local: callers read table after the call instead of
            // using the return value.
            table = new DataTable();
            //--------------------------- Felder der Tabelle aufbauen --------------------------------------
            for (int l = 0; l < Convert.ToInt32(colums); l++)
            {
                // Needs d_header to have at least as many rows as colums; duplicate header names
                // make Columns.Add throw, and that exception is not caught here.
                table.Columns.Add(d_header[l,0].ToString(), typeof(string));
            }
            //--------------------------- Daten in die Tabelle schreiben -----------------------------------
            try
            {
                // Failures while adding rows stop the fill but keep the rows added so far, and the
                // table is still returned.
                for (int i = 0; i < Convert.ToInt32(rows); i++)
                {
                    string[] row = new string[(Convert.ToInt32(colums))];
                    for (int n = 0; n < Convert.ToInt32(colums); n++)
                    {
                        // A cell outside the bounds of daten stays null in the row instead of
                        // stopping the fill.
                        try
                        {
                            row[n] = daten[i, n];
                        }
                        catch
                        {
                        }
                    }
                    // Adding a string array fills the columns by position, so data column n lands
                    // under header n.
                    table.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // The exception text is only held in a local and goes nowhere else.
                string err0 = ex.ToString();

            }

            return table;
        }
        /// <summary>
        /// Variant without header names: columns are named "0", "1", ... by position, which is why
        /// the chat grids hide and size columns by index.
        /// </summary>
        private DataTable GetTable(string rows, string colums, string[,] daten)
        {

            table = new DataTable();
            //--------------------------- Felder der Tabelle aufbauen --------------------------------------
            for (int l = 0; l < Convert.ToInt32(colums); l++)
            {
                // A column named by its index, e.g. the third column is "2".
                table.Columns.Add(l.ToString(), typeof(string));
            }
            //--------------------------- Daten in die Tabelle schreiben -----------------------------------
            for (int i = 0; i < Convert.ToInt32(rows); i++)
            {
                string[] row = new string[(Convert.ToInt32(colums))];
                for (int n = 0; n < Convert.ToInt32(colums); n++)
                {
                    try
                    {
                        row[n] = daten[i, n];
                    }
                    catch
                    {
                    }
                }
                table.Rows.Add(row);
            }

            return table;
        }
        /// <summary>
        /// Returns a fresh empty table in a local; the table field is left unchanged.
        /// </summary>
        private DataTable GetTable()
        {

            DataTable table = new DataTable();
            return table;
        }

        /// <summary>
        /// Loads every faq row unfiltered into dGV1, newest id first.
        /// </summary>
        private void b_Akt_Versionen_Click(object sender, EventArgs e)
        {
            //--------------------------- Durchsuche Update-DB ------------------------Prog-vers----------------
            string b_prg = "";
            string b_status = "";
            if (cB_Prog.Text == "alle")
            {
                b_prg = "%";
            }
            else
            {
                b_prg = cB_Prog.Text;
            }
            if (cB_todo_status.Text=="alles")
            {
                b_status="%";
            }
            else
            {
                b_status=cB_todo_status.Text;
            }
            try
            {
                string abfrage1 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='faq')";
                //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
                _ask_sql = new _ASK_SQL("0", abfrage1);
                string[,] d_header = _ask_sql.ASK_SQL_result();
                //--------------------------- Schleife f. Datenerfassung
                string abfrage = "SELECT * FROM [faq] ORDER BY id DESC";
                _ask_sql = new _ASK_SQL("0", abfrage);
                GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), d_header, _ask_sql.ASK_SQL_result());
                //---------------------------
                dGV1.DataSource = table;
                //---------------------------
                for (int i = 0; i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i++)
                {
                    try
                    {

                        string id_estimate = dGV1.Rows[i].Cells["ID"].Value.ToString();
                        CB1.Text = "Edit";
                    }
                    catch (Exception ex)
                    {
                        string text9 = ex.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                debug = new _fehler_write2file(prg_Kunde, PrgID, PrgVersion, DBVersion, "Main Process", ex.ToString(), setup.Setup_SQL_ServerName().TrimEnd(), setup.Setup_SQL_Database().TrimEnd());
            }
        }

        /// <summary>
        /// Builds a three-level tree from checkme: customers, then program ids under each customer,
        /// then one node per computer and user with the latest check-in. It runs one query for the
        /// customers, one per customer and one per customer and program, so the query count grows
        /// with the data.
        /// </summary>
        private void b_loadtree_Click(object sender, EventArgs e)
        {
            //first = Kundenname

            string abfrage2 = "select name from dbo.syscolumns where id=(select id from sysobjects where type='u' and name='Checkme')";
            //--------------------------- Eigenen SQL-Adapter aufrufen (ASK_SQL)---------------------------------------
            _ask_sql = new _ASK_SQL("0", abfrage2);
            // The column names read here are not used by the tree code below.
            string[,] d_header = _ask_sql.ASK_SQL_result();
            //--------------------------- Schleife f. Datenerfassung
            //--------------------------- clear nodes first ..............................................TreeView -Part - Start---
            treeView1.BeginUpdate();
            // BeginUpdate above stops repainting while the old nodes are cleared and the new ones
            // added; EndUpdate at the end draws the result once.
            treeView1.Nodes.Clear();
        //--------------------------- Kunde : ALlgemein --------------------------------------------------------------
            string abfrage = "SELECT [Kunde], COUNT([Kunde]) AS Anzahl FROM [checkme] group by [Kunde] ";
            _ask_sql = new _ASK_SQL("0", abfrage);
            // Result column 0 is the customer, column 1 its row count.
            int qrows1 = Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1());
            string[,] root_node0 = _ask_sql.ASK_SQL_result();
            for (int i0 = 0; i0 < qrows1; i0++)
            {
                // The customer value is both the node key and its text, so the lookups by key
                // below find it; with duplicate keys, lookup by key returns the first match.
                treeView1.Nodes.Add(root_node0[i0, 0],root_node0[i0,0]);
            }
            for (int i0 = 0; i0 < qrows1; i0++)
            {
        //--------------------------- Prog ID : Deb-Stucko --------------------------------------------------------------
                abfrage = "SELECT [PrgID], COUNT([PrgID]) AS Anzahl FROM [checkme] WHERE [Kunde] = '" + sql_text(root_node0[i0, 0]) + "' group by [PrgID]";
                // Program ids of this customer with their check-in counts.
                _ask_sql = new _ASK_SQL("0", abfrage);
                int qrows2 = Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1());
                string[,] root_node1 = _ask_sql.ASK_SQL_result();
                for (int i1 = 0; i1 < qrows2; i1++)
                {
                    // Key is the raw program id, text is id and count, e.g. a program with 12 rows
                    // shows as "prog : 12"; the next lookup uses the untrimmed key, which must
                    // match.
                    treeView1.Nodes[root_node0[i0,0]].Nodes.Add(root_node1[i1,0], root_node1[i1, 0].TrimEnd() + " : " + root_node1[i1, 1]);
            //--------------------------- Computer : Letztes Update --------------------------------------------------------------
                    abfrage = "SELECT [Computer], [Benutzer] , COUNT(Computer ) AS Anzahl, MAX(DatumStempel) AS LastDate, MAX(PrgVers) AS Version FROM [checkme] WHERE [Kunde] = '" + sql_text(root_node0[i0, 0]) + "' AND [PrgID]= '" + sql_text(root_node1[i1, 0]) + "' group by [Computer], [Benutzer] ORDER BY [LastDate] DESC";
                    _ask_sql = new _ASK_SQL("0", abfrage);
                    int qrows3 = Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1());
                    string[,] root_node2 = _ask_sql.ASK_SQL_result();
                    for (int i2 = 0; i2 < qrows3; i2++)
                    {
                        // Result columns are 0 Computer, 1 Benutzer, 2 Anzahl, 3 LastDate, 4
                        // Version; the node text reorders them as last date, computer, user,
                        // version, count, newest first per the ORDER BY.
                        treeView1.Nodes[root_node0[i0, 0]].Nodes[root_node1[i1, 0]].Nodes.Add(root_node2[i2, 0], root_node2[i2, 3].TrimEnd() + " : " + root_node2[i2, 0].TrimEnd() + " : " + root_node2[i2, 1].TrimEnd() + " : " + root_node2[i2,4].TrimEnd() + " : " + root_node2[i2, 2]);
                    }
                }
            }
            //--- Baum muss als letztes in die Anzeige geschrieben werden wenn was anderes passieren soll.//--------------------------- TreeView -Part - Edn 
            treeView1.EndUpdate();
        }

        private void b_expandall_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Fills the five filter combos with each column's distinct values from Faq, then appends %
        /// as the last item so the "no filter" choice can be picked again; it only adds items, so a
        /// second call would duplicate them.
        /// </summary>
        private void filterfillup()
        {
            //-- Typ ---------------------------------------------------------------------------------------
            string abfrage = "SELECT [Typ] FROM [Faq] group by [Typ]";
            _ask_sql = new _ASK_SQL("0", abfrage);
            for (int i9 = 0; i9 < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i9++)
             {
                 // Values are right-trimmed to drop fixed-width padding; a NULL value from the
                 // database would make TrimEnd throw, which Form1_Load's try would catch.
                 cb_filter_typ.Items.Insert(i9, _ask_sql.SQL1_result[i9,0].TrimEnd());
             }
                // Inserting at index rowcount places % after all distinct values, e.g. 3 values
                // give items 0–2 plus % at index 3.
                cb_filter_typ.Items.Insert(Convert.ToInt32( _ask_sql.ASK_SQL_Sqlrows1()),"%");

            //-- Hersteller ---------------------------------------------------------------------------------------
            abfrage = "SELECT [Hersteller] FROM [Faq] group by [Hersteller]";
            _ask_sql = new _ASK_SQL("0", abfrage);
            for (int i9 = 0; i9 < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i9++)
            {
                cb_filter_hersteller.Items.Insert(i9, _ask_sql.SQL1_result[i9, 0].TrimEnd());
            }
                cb_filter_hersteller.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), "%");
            //-- Produkt ---------------------------------------------------------------------------------------
            abfrage = "SELECT [Produkt] FROM [Faq] group by [Produkt]";
            _ask_sql = new _ASK_SQL("0", abfrage);
            for (int i9 = 0; i9 < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i9++)
            {
                cb_filter_produkt.Items.Insert(i9, _ask_sql.SQL1_result[i9, 0].TrimEnd());
            }
            cb_filter_produkt.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), "%");
            //-- Version ---------------------------------------------------------------------------------------
            abfrage = "SELECT [Version] FROM [Faq] group by [Version]";
            _ask_sql = new _ASK_SQL("0", abfrage);
            for (int i9 = 0; i9 < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i9++)
            {
                cb_filter_version.Items.Insert(i9, _ask_sql.SQL1_result[i9, 0].TrimEnd());
            }
            cb_filter_version.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), "%");
            //-- Bereich ---------------------------------------------------------------------------------------
            abfrage = "SELECT [Bereich] FROM [Faq] group by [Bereich]";
            _ask_sql = new _ASK_SQL("0", abfrage);
            for (int i9 = 0; i9 < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i9++)
            {
                cb_filter_bereich.Items.Insert(i9, _ask_sql.SQL1_result[i9, 0].TrimEnd());
            }
            cb_filter_bereich.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), "%");
        }


        private void b_clear_Click(object sender, EventArgs e)
        {
            tb_suche_problem.Text = "";
        }

        /// <summary>
        /// Opens a fixed web address through the shell's default handler; any failure, such as no
        /// browser, is ignored.
        /// </summary>
        private void pb_spenden_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
            }
            catch
            { 
            }

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the chat on or off by toggling the timer; the button text mirrors its state,
        /// and the designer text "Chat : aus" matches the timer starting disabled.
        /// </summary>
        private void b_Chat_an_aus_Click(object sender, EventArgs e)
        {
            if (chat_ticker.Enabled == false)
            {
                chat_ticker.Enabled = true;
                b_Chat_an_aus.Text = "Chat : an";
            }
            else
            {
                chat_ticker.Enabled = false;
                b_Chat_an_aus.Text = "Chat : aus";
            }
        }
        /// <summary>
        /// Runs every 5000 ms while the chat is on: refreshes the recipient list, records this
        /// user's presence through _SQL, and reloads the online list and the last 100 messages.
        /// </summary>
        private void chat_ticker_Tick(object sender, EventArgs e)
        {
            // These locals shadow the fields, so a tick never replaces the form's _ask_sql or
            // _sql.
            _ASK_SQL _ask_sql; _SQL _sql;
            // Date as an int in yyyymmdd form, e.g. 5 March 2011 gives 20110305.
            int new_Datum  = Convert.ToInt32(System.DateTime.Now.Year.ToString() + System.DateTime.Now.ToString("MM") + System.DateTime.Now.ToString("dd"));
            // Time as an int in HHmmss form, e.g. 14:05:30 gives 140530.
            int new_Zeit =Convert.ToInt32(System.DateTime.Now.ToString("HH")+System.DateTime.Now.ToString("mm")+System.DateTime.Now.ToString("ss"));

            //--------------------------- User-Combobox Fill ---------------------------------------------
            string abfrage2 = "SELECT [benutzer] FROM [faq_chat_user] group by [benutzer]";
            // Clearing the items first keeps the recipient list from growing on each tick.
            _ask_sql = new _ASK_SQL("0", abfrage2);
            // rows1 und colums ergibt die anzahl und ASK-Result die Liste ans sich
            cB_senden_an.Items.Clear();
            for (int i = 0; i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()); i++)
            {
                // Trimmed user names fill the list; "alle" is appended last as the broadcast
                // choice.
                cB_senden_an.Items.Insert(i, _ask_sql.SQL1_result[i, 0].TrimEnd());
            }
            // Inserted at index rowcount, so "alle" is always the last item.
            cB_senden_an.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), "alle");
            //--------------------------- angemeldete Chatuser
            string user_name = System.Environment.UserName;
            //--------------------------- Set availability -
            _sql = new _SQL(user_name);
            //--------------------------- am vorbeigehende Zeitraum in Sekunden (Integer) 
            int old_zeit = new_Zeit - 200;
            //--------------------------- folgende Datagridview neues SQL für Users current
            string abfrage3 = " SELECT * FROM [faq_chat_user] WHERE [Datum] = '"+new_Datum+"'AND [Zeit] > '" + old_zeit + "'";
            // Users count as online if they have a row for today with a time above now minus 200
            // in HHmmss digits, e.g. at 140530 the bound is 140330, which reads as 14:03:30.
            _ask_sql = new _ASK_SQL("0", abfrage3);
            // Headerless overload, so dG_user's columns are named by position.
            GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), _ask_sql.ASK_SQL_result());
            dG_user.DataSource = table;
            // The columns are hidden by position, so faq_chat_user needs at least 5 columns in
            // this order. A failed query leaves the grid without columns, and nothing is hidden.
            if (dG_user.Columns.Count > 4)
            {
                dG_user.Columns[0].Visible = false;
                dG_user.Columns[2].Visible = false;
                dG_user.Columns[3].Visible = false;
                dG_user.Columns[4].Visible = false;
            }
            //--------------------------- folgende Datagridview (chats) Nun jeweils wer was an wen usw. 
            string abfrage4 = "SELECT Top 100 * FROM [faq_chat] WHERE [from_User] = '" + sql_text(user_name) + "' OR [to_User] = '" + sql_text(user_name) + "' OR [to_User] ='alle' ORDER BY id DESC";
            // Shows messages this user sent or received, plus those addressed to "alle", newest
            // 100 by id.
            _ask_sql = new _ASK_SQL("0", abfrage4);
            GetTable(_ask_sql.ASK_SQL_Sqlrows1(), _ask_sql.ASK_SQL_Sqlcolums1(), _ask_sql.ASK_SQL_result());
            dG_chat.DataSource = table;
            // Needs at least 9 columns before hiding and sizing by index; with fewer the grid
            // keeps its default layout, and column 6 is left visible.
            if (dG_chat.Columns.Count > 8)
            {
                dG_chat.Columns[0].Visible = false;
                dG_chat.Columns[1].Visible = false;
                dG_chat.Columns[2].Visible = false;
                dG_chat.Columns[3].Width = 130;
                dG_chat.Columns[4].Width = 70;
                dG_chat.Columns[5].Width = 70;
                dG_chat.Columns[7].Visible = false;
                dG_chat.Columns[8].Visible = false;
            }
        }

        /// <summary>
        /// Sends the chat box text to the selected recipient, "alle" by default, but only while the
        /// chat timer runs.
        /// </summary>
        private void b_chat_send_Click(object sender, EventArgs e)
        {
            _SQL _sql;
            //--------------------------- Datum Zeit heute Nun
            string user_name = System.Environment.UserName;
            int new_Datum = Convert.ToInt32(System.DateTime.Now.Year.ToString() + System.DateTime.Now.ToString("MM") + System.DateTime.Now.ToString("dd"));
            int new_Zeit = Convert.ToInt32(System.DateTime.Now.ToString("HH") + System.DateTime.Now.ToString("mm") + System.DateTime.Now.ToString("ss"));
            // While the chat is off, the text stays in the box and the user is told to switch it
            // on.
            if (chat_ticker.Enabled == true)
            {
                    //-----z---------------------- ChatDB _sql
                    _sql = new _SQL(user_name, cB_senden_an.Text, tb_chatbox.Text, 5, 2);
                    // Clearing after the send hands off keeps the same text from being sent twice.
                    tb_chatbox.Text = "";
            }
            else
            {
                MessageBox.Show("Bitte Chat einschalten (Button)");
            }
        }
        /// <summary>
        /// Enter key handler added in Form1_Load; it repeats the send logic of b_chat_send_Click.
        /// </summary>
        private void tb_chatbox_KeyDown(object sender, KeyEventArgs e)
        {
            _SQL _sql;
            // Every other key does nothing here and is typed into the box as usual.
            if (e.KeyCode == Keys.Enter)
            {
                //--------------------------- Datum Zeit heute Nun
                string user_name = System.Environment.UserName;
                int new_Datum = Convert.ToInt32(System.DateTime.Now.Year.ToString() + System.DateTime.Now.ToString("MM") + System.DateTime.Now.ToString("dd"));
                int new_Zeit = Convert.ToInt32(System.DateTime.Now.ToString("HH") + System.DateTime.Now.ToString("mm") + System.DateTime.Now.ToString("ss"));
                // Same rule as the send button: messages go out only while the chat is switched
                // on.
                if (chat_ticker.Enabled == true)
                {
                         //-----z---------------------- ChatDB _sql
                        _sql = new _SQL(user_name, cB_senden_an.Text, tb_chatbox.Text, 5, 2);
                        tb_chatbox.Text = "";
                }
                else
                {
                    MessageBox.Show("Bitte Chat einschalten (Button)");
                }
            }
        }
    }
}
