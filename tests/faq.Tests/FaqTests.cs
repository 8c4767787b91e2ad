/*
 * Exercises the FAQ search grid, the detail form for new and existing entries, attachments, the
 * FTP upload and the donate click. Suchen sets the filter controls and refreshes dGV1. Oeffnen
 * uses it to find a problem text and clicks that row, which leaves the opened detail form in
 * Form1's Form_HD field. Rows are seeded by Db.Faq, whose fixed values (author 'tester', Lösung
 * text, dates, flag 1) are what several assertions expect back. Servers and recorded programs come
 * from the Umgebung helpers, and each server is stopped in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace faq.Tests
{
    [Collection("faq")]
    public class FaqTests
    {
        /// <summary>
        /// typ "%" matches every type in the tests below; zehn ticks the 10-hit limit box before
        /// the refresh.
        /// </summary>
        static DataGridView Suchen(Form1 form, string typ, string begriff, bool zehn)
        {
            Ui.Get<ComboBox>(form, "cb_filter_typ").Text = typ;
            Ui.Get<TextBox>(form, "tb_suche_problem").Text = begriff;
            Ui.Get<CheckBox>(form, "cb_teffergrenze").Checked = zehn;
            Ui.Call(form, "b_refresh_Click");
            return Ui.Get<DataGridView>(form, "dGV1");
        }

        [Fact]
        public void Suche_filtert_begrenzt_auf_10_und_leert_den_Begriff()
        {
            Db.Run("DELETE FROM faq");
            // Twelve Drucker rows, "Papierstau 0" to "Papierstau 11", all containing "stau".
            for (int i = 0; i < 12; i++) Db.Faq("Drucker", "HP", "Papierstau " + i);
            Db.Faq("Netz", "HP", "Papierstau im Netz");
            Db.Faq("Drucker", "HP", "Toner leer");
            var form = Ui.Form1();

            // 12 + 1 + 1 = 14 rows when the type is "%" and the term is empty.
            Assert.Equal(14, Suchen(form, "%", "", false).Rows.Count);
            // The Netz row and "Toner leer" drop out, leaving the 12 Papierstau rows.
            Assert.Equal(12, Suchen(form, "Drucker", "stau", false).Rows.Count);
            var grid = Suchen(form, "Drucker", "stau", true);
            Assert.Equal(10, grid.Rows.Count);
            // The first row of the limited list is the last one inserted, so the search must list
            // the newest first.
            Assert.Equal("Papierstau 11", grid.Rows[0].Cells["Problem"].Value);

            Ui.Call(form, "b_clear_Click");
            Assert.Equal("", Ui.Get<TextBox>(form, "tb_suche_problem").Text);
            form.Close();
        }

        [Fact]
        public void Neuer_Eintrag_speichert_zeigt_ID_legt_Ordner_an_und_wechselt_zu_Update()
        {
            var form = Ui.Form1();
            // The new-entry button opens the detail form with "neu" in place of an ID.
            Ui.Call(form, "b_senden_Click");
            var detail = Ui.Get<Form_History_Detail>(form, "Form_HD");
            Assert.Equal("neu", Ui.Get<Label>(detail, "l_akt_ID").Text);
            Ui.Get<ComboBox>(detail, "cb_filter_typ").Text = "Software";
            Ui.Get<ComboBox>(detail, "cb_filter_hersteller").Text = "Microsoft";
            Ui.Get<TextBox>(detail, "tb_problem").Text = "Word startet nicht";
            Ui.Get<TextBox>(detail, "tb_loesung").Text = "Neu installieren";
            // The ticked box is stored as Flag "1".
            Ui.Get<CheckBox>(detail, "cB_update_aktiv").Checked = true;

            Ui.Call(detail, "b_speichern_Click");

            var row = Db.Query("SELECT id, Typ, Hersteller, Problem, [Lösung], Flag, Datum_Eintrag, [Datum_Lösung], Verfasser, Eintrag FROM faq WHERE Problem = 'Word startet nicht'").Single();
            // row[0] is compared with itself, because the new id is only known here; both dates
            // must be today and Verfasser and Eintrag the user name.
            Assert.Equal(new[] { row[0], "Software", "Microsoft", "Word startet nicht", "Neu installieren", "1", Ui.Heute, Ui.Heute, Environment.UserName, Environment.UserName }, row);
            Assert.Equal(row[0], Ui.Get<Label>(detail, "l_akt_ID").Text);
            // The attachment folder is anhang_path followed by the new id.
            Assert.True(Directory.Exists(detail.anhang_path + row[0]));
            // After the insert the form is in update mode, so the next save overwrites this row
            // instead of adding one.
            Assert.Equal("update", Ui.Get<string>(detail, "modus"));

            // Speichern+Schließen now overwrites the same row and closes.
            Ui.Get<TextBox>(detail, "tb_loesung").Text = "Reparieren";
            Ui.Call(detail, "b_update_senden_Click");
            Assert.Equal("Reparieren", Db.Query("SELECT [Lösung] FROM faq WHERE id = @id", "@id", row[0]).Single()[0]);
            // Still one row, so the save updated it.
            Assert.Single(Db.Query("SELECT id FROM faq WHERE Problem = 'Word startet nicht'"));
            Assert.True(detail.IsDisposed);
            form.Close();
        }

        [Fact]
        public void Speichern_und_Schliessen_fuegt_neuen_Eintrag_ein()
        {
            // Built directly with "new", not through Form1, so no ID label from a search is
            // involved.
            var detail = new Form_History_Detail("new");
            Ui.Get<TextBox>(detail, "tb_problem").Text = "Maus klemmt";
            // The saved Eintrag value comes from this label, not from the user name.
            Ui.Get<Label>(detail, "l_Eintrag").Text = "erfasser";
            detail.Show();
            Ui.Call(detail, "b_update_senden_Click");
            Assert.Equal("erfasser", Db.Query("SELECT Eintrag FROM faq WHERE Problem = 'Maus klemmt'").Single()[0]);
            Assert.True(detail.IsDisposed);
        }

        /// <summary>
        /// IndexOf gives -1 when the text is not in the grid, and the click would then be on the
        /// header row, which has no ID.
        /// </summary>
        static Form_History_Detail Oeffnen(Form1 form, string problem)
        {
            var grid = Suchen(form, "%", problem, false);
            int zeile = Ui.Spalte(grid, "Problem").IndexOf(problem);
            Ui.Call(form, "dGV1_CellContentClick", new DataGridViewCellEventArgs(0, zeile));
            return Ui.Get<Form_History_Detail>(form, "Form_HD");
        }

        [Fact]
        public void Eintrag_oeffnen_zeigt_Felder_und_Speichern_aktualisiert()
        {
            // Db.Faq stores Lösung "Lösung", Datum_Eintrag 20110101 and Flag 1, which the checks
            // below read back from the form.
            Db.Faq("Monitor", "Dell", "Flackert");
            string id = Db.Query("SELECT id FROM faq WHERE Problem = 'Flackert'").Single()[0];
            var form = Ui.Form1();

            var detail = Oeffnen(form, "Flackert");

            Assert.Equal(id, Ui.Get<Label>(detail, "l_akt_ID").Text);
            Assert.Equal("Monitor", Ui.Get<ComboBox>(detail, "cb_filter_typ").Text);
            Assert.Equal("Dell", Ui.Get<ComboBox>(detail, "cb_filter_hersteller").Text);
            Assert.Equal("Lösung", Ui.Get<TextBox>(detail, "tb_loesung").Text);
            Assert.Equal("20110101", Ui.Get<Label>(detail, "l_datum_eintrag").Text);
            Assert.True(Ui.Get<CheckBox>(detail, "cB_update_aktiv").Checked);

            Ui.Get<TextBox>(detail, "tb_problem").Text = "Flackert stark";
            Ui.Get<CheckBox>(detail, "cB_update_aktiv").Checked = false;
            Ui.Call(detail, "b_speichern_Click");

            var row = Db.Query("SELECT Problem, Flag, Datum_Eintrag, [Datum_Lösung], Eintrag FROM faq WHERE id = @id", "@id", id).Single();
            // Datum_Eintrag keeps its seeded value, Datum_Lösung becomes today, Flag follows the
            // cleared box, and Eintrag stays 'tester'.
            Assert.Equal(new[] { "Flackert stark", "0", "20110101", Ui.Heute, "tester" }, row);

            // A write the database refuses is shown by both save buttons; the form stays open as it was.
            Ui.Get<Label>(detail, "l_Eintrag").Text = "tester";
            Ui.Get<TextBox>(detail, "tb_problem").Text = "Flackert nie";
            Ui.Meldungen.Clear();
            Db.Ohne(() =>
            {
                Ui.Call(detail, "b_speichern_Click");
                Ui.Call(detail, "b_update_senden_Click");
            }, "faq");
            // One message for each button.
            Assert.Equal(2, Ui.Meldungen.Count);
            Assert.Equal("tester", Ui.Get<Label>(detail, "l_Eintrag").Text);
            Assert.False(detail.IsDisposed);
            // The database still holds the first save's text.
            Assert.Equal("Flackert stark", Db.Query("SELECT Problem FROM faq WHERE id = @id", "@id", id).Single()[0]);
            detail.Close();
            form.Close();
        }

        [Fact]
        public void Anhang_waehlen_zaehlen_zeigen_und_hochladen()
        {
            Db.Faq("Anhang", "HP", "Mit Datei", "faq");
            var form = Ui.Form1();
            var detail = Oeffnen(form, "Mit Datei");
            // The same folder as in the new-entry test: anhang_path plus the ID shown.
            string ordner = detail.anhang_path + Ui.Get<Label>(detail, "l_akt_ID").Text;

            // "Datei suchen zum speichern" copies the chosen file into the entry's folder.
            Ui.Datei = Path.Combine(Umgebung.Temp, "bericht.txt");
            File.WriteAllText(Ui.Datei, "Inhalt");
            // Ui.Call answers the file dialog with Ui.Datei.
            Ui.Call(detail, "b_FileUploadSelect_Click");
            Assert.Equal(Ui.Datei, Ui.Get<TextBox>(detail, "tB_FilePath").Text);
            Assert.Equal("Inhalt", File.ReadAllText(Path.Combine(ordner, "bericht.txt")));
            // "Dateien im Anhang" counts the folder's files when the entry is opened again, and on "Speichern".
            detail.Close();
            detail = Oeffnen(form, "Mit Datei");
            // The reopened form counts the one copied file.
            Assert.Equal("1", Ui.Get<Label>(detail, "l_anhang").Text);
            Ui.Datei = Path.Combine(Umgebung.Temp, "zweite.txt");
            File.WriteAllText(Ui.Datei, "Zwei");
            Ui.Call(detail, "b_FileUploadSelect_Click");
            Ui.Call(detail, "b_speichern_Click");
            // Saving counts again: bericht.txt and zweite.txt give 2.
            Assert.Equal("2", Ui.Get<Label>(detail, "l_anhang").Text);

            // Puts a script named explorer.exe first on PATH; its log receives the arguments it is
            // started with.
            string explorer = Umgebung.Recorder("explorer.exe");
            Ui.Call(detail, "b_zeige_dateien_Click");
            // The program must pass the entry's folder as the argument.
            Assert.Equal(ordner, Umgebung.WaitForFile(explorer));

            // "Datei Upload" sends it to the FTP server of the settings, into the folder named by the link label.
            string ftp = Path.Combine(Umgebung.Temp, "ftp");
            // The target folder must exist on the FTP root before the upload.
            Directory.CreateDirectory(Path.Combine(ftp, "httpdocs", "PRG", "Kundenbereich", "faq", "Update"));
            // A local FTP server on port 2121 with a write-enabled user; the program's settings
            // must point there for the upload to land in this directory.
            var server = Umgebung.Start("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 2121 -w -d \"" + ftp + "\" -u up -P geheim");
            try
            {
                Umgebung.WaitForPort(2121);
                Ui.Meldungen.Clear();
                Ui.Call(detail, "b_FileUpload_Click");
            }
            finally
            {
                // Stopped even when the upload throws, so no server outlives the test.
                Umgebung.Stop(server);
            }
            Assert.Equal(new[] { "Upload OK" }, Ui.Meldungen);
            // The file uploaded is the last one chosen, zweite.txt.
            Assert.Equal("Zwei", File.ReadAllText(Path.Combine(ftp, "httpdocs", "PRG", "Kundenbereich", "faq", "Update", "zweite.txt")));
            detail.Close();
            form.Close();
        }

        [Fact]
        public void Spenden_endet_still_wenn_kein_Browser_startet()
        {
            // Mono 6.8 never hands a URL on to xdg-open (see README): the click must end quietly.
            var form = Ui.Form1();
            Ui.Call(form, "pb_spenden_Click");
            Assert.False(form.IsDisposed);
            form.Close();
        }
    }
}
