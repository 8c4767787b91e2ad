/*
 * Shows one FAQ record for editing or creates a new one, then writes it back through _SQL and
 * keeps a local attachment folder for each record ID. The int constructor loads an existing row by
 * ID into the fields and sets "update" mode. The string constructor starts a blank entry in "neu"
 * mode. The save buttons read the same controls and pick insert or update from modus. After the
 * first insert, b_speichern_Click switches the form to "update" so that later saves change that
 * row. The attachment buttons stay disabled until a record ID exists and its folder under
 * anhang_path has been created, so copies and Explorer always target a real folder.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace faq

{
    public partial class Form_History_Detail : Form
    {
        /// <summary>
        /// FTP host and login come from _setup when the form is built, and Upload uses them for its
        /// request URI and credentials.
        /// </summary>
        public string ftpServerIP = new _setup().Setup_FTP_Server();
        public string ftpUserID = new _setup().Setup_FTP_User();
        public string ftpPassword = new _setup().Setup_FTP_Password();
        _SQL _sql;
        _ASK_SQL _ask_sql;
        _setup setup = new _setup();
        /// <summary>
        /// Today's date as eight digits (year, month, day, with no separator), so Convert.ToInt32
        /// can turn it into a number for the date columns when saving.
        /// </summary>
        public string yyyymmdd = (System.DateTime.Now.Year.ToString() + System.DateTime.Now.ToString("MM") + System.DateTime.Now.ToString("dd"));
        /// <summary>
        /// Stays 0 in "neu" mode until the first save returns the new row's ID; the attachment
        /// buttons are disabled until then, so no file is copied into a folder named 0.
        /// </summary>
        int ID = 0;
        string[,] temp;
        /// <summary>
        /// Chooses the save path: "update" writes the row with ID, "neu" inserts. The parameterless
        /// constructor leaves it empty, so neither save branch runs.
        /// </summary>
        string modus = "";
        /// <summary>
        /// The record's attachment folder, anhang_path followed directly by the ID. It is empty
        /// until a record is loaded or first saved.
        /// </summary>
        string root = "";
        public string anhang_path = "";

        public Form_History_Detail()
        {
            InitializeComponent();

           

        }

        /// <summary>
        /// Edit mode: counts the attachments, loads the row's columns into the controls, makes sure
        /// the attachment folder exists and then fills the filter lists.
        /// </summary>
        public Form_History_Detail(int row_id)
        {
            InitializeComponent();

            anhang_path = setup.Setup_file_path();
            ID = row_id;
            modus = "update";
            try
            {
                // If the folder doesn't exist yet, GetFiles throws, the empty catch swallows it
                // and the label keeps its designer value "0".
                string[] files = Directory.GetFiles(anhang_path + ID.ToString(), "*.*");
                int count = files.Count();
                l_anhang.Text = count.ToString();
            }
            catch { }
            String select_statement = "SELECT * FROM [faq] WHERE ID = " + row_id + " ";
            _ask_sql = new _ASK_SQL("0", select_statement);
            l_akt_ID.Text = ID.ToString();
            try
            {

                // Result columns are read by position below, 1 through 13. If the query fails or
                // returns no row, the catch at the end skips the rest, but the filter lists are
                // still filled.
                temp = _ask_sql.ASK_SQL_result();
                root = anhang_path + ID.ToString();

                try
                {
                    // The buttons are enabled only after the folder exists, so a failed
                    // CreateDirectory leaves both attachment buttons disabled.
                    bool exists = System.IO.Directory.Exists(root);
                    if (!exists)
                        System.IO.Directory.CreateDirectory(root);
                    b_zeige_dateien.Enabled = true;
                    b_FileUploadSelect.Enabled = true;
                }
                catch (Exception ex) { string Error = ex.ToString(); }

                if (temp[0, 1] != null)
                { cb_filter_typ.Text = temp[0, 1].TrimEnd(); }
                if (temp[0, 2] != null)
                { cb_filter_hersteller.Text = temp[0, 2].TrimEnd(); }
                if (temp[0, 3] != null)
                { cb_filter_produkt.Text = temp[0, 3].TrimEnd(); }
                if (temp[0, 4] != null)
                { cb_filter_version.Text = temp[0, 4].TrimEnd(); }
                if (temp[0, 5] != null)
                { cb_filter_bereich.Text = temp[0, 5].TrimEnd(); }
                if (temp[0, 6] != null)
                { tb_problem.Text = temp[0, 6].TrimEnd(); }
                if (temp[0, 7] != null)
                { tb_loesung.Text = temp[0, 7].TrimEnd(); }
                // The link label holds the Anhang column; it is saved back as Anhang and used by
                // the Upload button as the server folder name.
                if (temp[0, 8] != null)
                { ll_1.Text = temp[0, 8].TrimEnd(); }
                if (temp[0, 9] != null)
                { l_verfasser.Text = temp[0, 9].TrimEnd(); }
                // The checkbox starts checked in the designer, so only the value "1" is applied
                // here and any other value leaves it as it is.
                if (temp[0, 10] == "1")
                { cB_update_aktiv.Checked = true; }
                if (temp[0, 11] != null)
                { l_datum_eintrag.Text = temp[0, 11].TrimEnd(); }
                if (temp[0, 12] != null)
                { l_datum_update.Text = temp[0, 12].TrimEnd(); }
                if (temp[0, 13] != null)
                { l_Eintrag.Text = temp[0, 13].TrimEnd(); }
                // Overwrites the stored update date just loaded with today's date, so a save sends
                // today as Datum_Update.
                l_datum_update.Text = yyyymmdd.ToString();
            }
            catch (Exception ex) { string Error = ex.ToString(); }
            filterfillup();
        }

        /// <summary>
        /// New-entry mode: stamps the current Windows user as author and creator and today's date
        /// on both date labels. No database row exists until the first save.
        /// </summary>
        public Form_History_Detail(string row_id)
        {
            InitializeComponent();
            anhang_path = setup.Setup_file_path();
            modus = "neu";
            
           
                l_verfasser.Text = System.Environment.UserName;
                l_Eintrag.Text = System.Environment.UserName;
                l_datum_eintrag.Text = yyyymmdd.ToString();
                l_datum_update.Text = yyyymmdd.ToString();
                filterfillup();
                l_akt_ID.Text = "neu";
            
        }

        private void Form_Detail_Update_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends a local file by FTP into the update folder named by PrgID (trailing blanks
        /// removed) and reports success or failure in a message box.
        /// </summary>
        private void Upload(string filename, string PrgID)
        {
            PrgID = PrgID.TrimEnd();
            FileInfo fileInf = new FileInfo(filename);
            string uri = "ftp://" + ftpServerIP + "/httpdocs/PGR/Kundenbereich/" + PrgID + "/Update/" + fileInf.Name;
            FtpWebRequest reqFTP;

            // Create FtpWebRequest object from the Uri provided
            reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/httpdocs/PRG/Kundenbereich/" + PrgID + "/Update/" + fileInf.Name));
            // Provide the WebPermission Credintials
            reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);

            // By default KeepAlive is true, where the control connection is 
            // not closed after a command is executed.
            reqFTP.KeepAlive = false;

            // Specify the command to be executed.
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;

            // Specify the data transfer type.
            reqFTP.UseBinary = true;

            // Notify the server about the size of the uploaded file
            reqFTP.ContentLength = fileInf.Length;

            // The buffer size is set to 2kb
            int buffLength = 2048;
            // Copy loop example: a 5000-byte file is read as 2048, 2048 and 904 bytes, and the
            // next Read returns 0, which ends the loop.
            byte[] buff = new byte[buffLength];
            int contentLen;

            // Opens a file to read
            FileStream fs = fileInf.OpenRead();
            try
            {
                // Stream to which the file to be upload is written
                Stream strm = reqFTP.GetRequestStream();

                // Read from the file stream 2kb at a time
                contentLen = fs.Read(buff, 0, buffLength);

                // Till Stream content ends
                while (contentLen != 0)
                {
                    // Write Content from the file stream to the 
                    // FTP Upload Stream
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }

                // Close the Request Stream; the file stream is closed below, also after a failure
                strm.Close();
                // Reached only if every write succeeded; any exception from GetRequestStream or
                // Write goes to the error box instead.
                MessageBox.Show("Upload OK");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Upload Error");
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Lets the user pick a file, shows its path for the FTP upload and copies it into the
        /// record's attachment folder.
        /// </summary>
        private void b_FileUploadSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Alles Zeigen |*.*";
            ofd.Title = "Select a File";
            ofd.ReadOnlyChecked = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The chosen file goes into the path box, from where "Datei Upload" sends it.
                tB_FilePath.Text = ofd.FileName;
                if (ofd.FileName.ToString() != "" && ofd.SafeFileName.ToString() != "")
                {
                    // The copy overwrites a file of the same name already in the folder. The
                    // attachment count label is not refreshed here; b_speichern_Click recounts it
                    // in update mode.
                    File.Copy(ofd.FileName.ToString(), anhang_path + ID.ToString() + "\\" + ofd.SafeFileName.ToString(), true);
                }
            }
        }

        private void b_FileUpload_Click(object sender, EventArgs e)
        {
            // Does nothing until a file has been picked, because the path box is read-only and
            // only b_FileUploadSelect_Click fills it.
            if (tB_FilePath.Text != "")
            {
                Upload(tB_FilePath.Text, ll_1.Text);
            }
        }

        /// <summary>
        /// Fills each of the five filter combo boxes with the distinct values of its column and
        /// then appends a single-space entry. For example, three distinct types give items 0 to 2
        /// plus a blank at index 3. Each query replaces _ask_sql, so after this runs it holds the
        /// Bereich result.
        /// </summary>
        private void filterfillup()
        {
            
                    string select_statement1 = "SELECT [Typ] FROM [test].[dbo].[Faq] group by [Typ]";
                    _ask_sql = new _ASK_SQL("0", select_statement1);
                    int i = 0;
                    while (i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()))
                    {
                        cb_filter_typ.Items.Insert(i, _ask_sql.SQL1_result[i, 0].TrimEnd());
                        i++;
                    }
                    // The blank entry goes at the index equal to the row count, right after the
                    // values inserted by the loop.
                    cb_filter_typ.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), " ");

                    select_statement1 = "SELECT [Hersteller] FROM [test].[dbo].[Faq] group by [Hersteller]";
                    _ask_sql = new _ASK_SQL("0", select_statement1);
                    i = 0;
                    while (i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()))
                    {

                        cb_filter_hersteller.Items.Insert(i, _ask_sql.SQL1_result[i, 0].TrimEnd());
                        i++;
                    }
                    cb_filter_hersteller.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), " ");

                    select_statement1 = "SELECT [Produkt] FROM [test].[dbo].[Faq] group by [Produkt]";
                    _ask_sql = new _ASK_SQL("0", select_statement1);
                    i = 0;
                    while (i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()))
                    {

                        cb_filter_produkt.Items.Insert(i, _ask_sql.SQL1_result[i, 0].TrimEnd());
                        i++;
                    }
                    cb_filter_produkt.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), " ");

                    select_statement1 = "SELECT [Version] FROM [test].[dbo].[Faq] group by [Version]";
                    _ask_sql = new _ASK_SQL("0", select_statement1);
                    i = 0;
                    while (i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()))
                    {

                        cb_filter_version.Items.Insert(i, _ask_sql.SQL1_result[i, 0].TrimEnd());
                        i++;
                    }
                    cb_filter_version.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), " ");

                    select_statement1 = "SELECT [Bereich] FROM [test].[dbo].[Faq] group by [Bereich]";
                    _ask_sql = new _ASK_SQL("0", select_statement1);
                    i = 0;
                    while (i < Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()))
                    {
                        cb_filter_bereich.Items.Insert(i, _ask_sql.SQL1_result[i, 0].TrimEnd());
                        i++;
                    }
                    cb_filter_bereich.Items.Insert(Convert.ToInt32(_ask_sql.ASK_SQL_Sqlrows1()), " ");
               
        }

        private void b_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void b_zeige_dateien_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens Explorer on the attachment folder. The button is enabled only once root
                // has been set, in the same step that creates the folder.
                System.Diagnostics.Process.Start("explorer.exe", root);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        } 

        /// <summary>
        /// Handler of "Speichern+Schließen": saves like b_speichern_Click but closes the form after
        /// a successful save and does no follow-up for a new row.
        /// </summary>
        private void b_update_senden_Click(object sender, EventArgs e)
        {
           
            
            // Any exception, for example Convert.ToInt32 on an update-date label that is not
            // numeric or a failed write, is shown. The form then stays open with nothing saved.
            if (modus == "update")
            {
                try
                {
                // The placeholder values are all replaced from the controls below before use.
                int id = 0;
                int update_aktiv = 0;
                String Typ = " ";
                String Hersteller = " ";
                String Produkt = " ";
                String Version = " ";
                String Bereich = " ";
                String Problem = " ";
                String Loesung = " ";
                String Anhang = " ";
                String Verfasser = " ";
                String Datum_Update = " ";
                id = ID;
                Typ = cb_filter_typ.Text;
                Hersteller = cb_filter_hersteller.Text;
                Produkt = cb_filter_produkt.Text;
                Version = cb_filter_version.Text;
                Bereich = cb_filter_bereich.Text;
                Problem = tb_problem.Text;
                Loesung = tb_loesung.Text;
                Anhang = ll_1.Text;
                // In update mode the author sent is the current Windows user, not the loaded
                // l_verfasser value.
                Verfasser = System.Environment.UserName;
                Datum_Update = l_datum_update.Text;
                if (cB_update_aktiv.Checked == true) { update_aktiv = 1; } else { update_aktiv = 0; }
                l_datum_update.Text = yyyymmdd.ToString();
                // Datum_Update comes from the label, which both constructors set to today's date,
                // so both date values are normally the same eight-digit number.
                _sql = new _SQL(id, Typ, Hersteller, Produkt, Version, Bereich, Problem, Loesung, Anhang, Verfasser, update_aktiv, Convert.ToInt32(Datum_Update), Convert.ToInt32(yyyymmdd));
                this.Close();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Speichern Error"); }
            }
            // modus is not changed in this method, so at most one of the two branches runs.
            if (modus == "neu")
            {
                try
                {

                    int update_aktiv = 0;
                    String Typ = " ";
                    String Hersteller = " ";
                    String Produkt = " ";
                    String Version = " ";
                    String Bereich = " ";
                    String Problem = " ";
                    String Loesung = " ";
                    String Anhang = " ";
                    String Verfasser = " ";
                    String Datum_Update = " ";
                    String Eintrag = " ";

                    Typ = cb_filter_typ.Text;
                    Hersteller = cb_filter_hersteller.Text;
                    Produkt = cb_filter_produkt.Text;
                    Version = cb_filter_version.Text;
                    Bereich = cb_filter_bereich.Text;
                    Problem = tb_problem.Text;
                    Loesung = tb_loesung.Text;
                    Anhang = ll_1.Text;
                    Verfasser = l_verfasser.Text;
                    Datum_Update = l_datum_update.Text;
                    Eintrag = l_Eintrag.Text;

                    if (cB_update_aktiv.Checked == true) { update_aktiv = 1; } else { update_aktiv = 0; }
                    l_datum_update.Text = yyyymmdd.ToString();
                    // The "new" overload also takes Eintrag, the creator shown in l_Eintrag.
                    _sql = new _SQL("new", Typ, Hersteller, Produkt, Version, Bereich, Problem, Loesung, Anhang, Verfasser, update_aktiv, Convert.ToInt32(Datum_Update), Convert.ToInt32(yyyymmdd),Eintrag);
                    this.Close();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Speichern Error"); }
            }
        }

        /// <summary>
        /// Saves without closing. In update mode it first recounts the attachments; in "neu" mode
        /// it inserts and then turns the form into an edit of the new row.
        /// </summary>
        private void b_speichern_Click(object sender, EventArgs e)
        {
            if (modus == "update")
            {
                try
                {

                    // Picks up files copied in since the form opened; if the folder is missing the
                    // count stays unchanged.
                    string[] files = Directory.GetFiles(anhang_path+ID.ToString(), "*.*");
                    int count = files.Count();
                    l_anhang.Text = count.ToString();

                }
                catch { }
                try
                {

                    int id = 0;
                    int update_aktiv = 0;
                    String Typ = " ";
                    String Hersteller = " ";
                    String Produkt = " ";
                    String Version = " ";
                    String Bereich = " ";
                    String Problem = " ";
                    String Loesung = " ";
                    String Anhang = " ";
                    String Verfasser = " ";
                    String Datum_Update = " ";
                    id = ID;
                    Typ = cb_filter_typ.Text;
                    Hersteller = cb_filter_hersteller.Text;
                    Produkt = cb_filter_produkt.Text;
                    Version = cb_filter_version.Text;
                    Bereich = cb_filter_bereich.Text;
                    Problem = tb_problem.Text;
                    Loesung = tb_loesung.Text;
                    Anhang = ll_1.Text;
                    Verfasser = System.Environment.UserName;
                    Datum_Update = l_datum_update.Text;
                    if (cB_update_aktiv.Checked == true) { update_aktiv = 1; } else { update_aktiv = 0; }
                    l_datum_update.Text = yyyymmdd.ToString();
                    _sql = new _SQL(id, Typ, Hersteller, Produkt, Version, Bereich, Problem, Loesung, Anhang, Verfasser, update_aktiv, Convert.ToInt32(Datum_Update), Convert.ToInt32(yyyymmdd));
                    // Shows the current user as the last editor after an update.
                    l_Eintrag.Text = System.Environment.UserName;
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Speichern Error"); }
            }
            if (modus == "neu")
            {
                try
                {

                    int update_aktiv = 0;
                    String Typ = " ";
                    String Hersteller = " ";
                    String Produkt = " ";
                    String Version = " ";
                    String Bereich = " ";
                    String Problem = " ";
                    String Loesung = " ";
                    String Anhang = " ";
                    String Verfasser = " ";
                    String Datum_Update = " ";
                    String Eintrag = " ";


                    Typ = cb_filter_typ.Text;
                    Hersteller = cb_filter_hersteller.Text;
                    Produkt = cb_filter_produkt.Text;
                    Version = cb_filter_version.Text;
                    Bereich = cb_filter_bereich.Text;
                    Problem = tb_problem.Text;
                    Loesung = tb_loesung.Text;
                    Anhang = ll_1.Text;
                    Verfasser = l_verfasser.Text;
                    Datum_Update = l_datum_update.Text;
                    Eintrag = l_Eintrag.Text;
                    if (cB_update_aktiv.Checked == true) { update_aktiv = 1; } else { update_aktiv = 0; }
                    l_datum_update.Text = yyyymmdd.ToString();
                    _sql = new _SQL("new", Typ, Hersteller, Produkt, Version, Bereich, Problem, Loesung, Anhang, Verfasser, update_aktiv, Convert.ToInt32(Datum_Update), Convert.ToInt32(yyyymmdd),Eintrag);
                    // Autowert_id supplies the new row's ID. Switching modus to "update" right
                    // after means the next save updates this row instead of inserting a duplicate.
                    l_akt_ID.Text = _sql.Autowert_id().ToString();
                    modus = "update";
                    ID = _sql.Autowert_id();
                    l_Eintrag.Text = System.Environment.UserName;
                    // With the real ID known, the attachment folder is created and the attachment
                    // buttons enabled, just as the int constructor does for an existing record.
                    root = anhang_path + ID.ToString();
                    try
                    {
                        bool exists = System.IO.Directory.Exists(root);
                        if (!exists)
                            System.IO.Directory.CreateDirectory(root);
                        b_zeige_dateien.Enabled = true;
                        b_FileUploadSelect.Enabled = true;
                    }
                    catch (Exception ex) { string Error = ex.ToString(); }
                    
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Speichern Error"); }
            }
        }
    }
}
