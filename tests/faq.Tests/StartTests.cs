/*
 * Covers startup and some classes called directly. Start builds Form1 with its Load handler
 * intact, unlike Ui.Form1, and clears Ui.Meldungen first, so every message box Load opens is
 * answered and recorded. The tests check Load's messages and filled controls, the update label
 * against a local HTTP server, the error log file, and the _ASK_SQL and _heim classes on input
 * that fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace faq.Tests
{
    [Collection("faq")]
    public class StartTests
    {
        static Form1 Start()
        {
            Ui.Meldungen.Clear();
            var form = new Form1();
            // Ui.Show answers the message boxes that Load opens while the form is shown.
            Ui.Show(form);
            return form;
        }

        [Fact]
        public void Start_zeigt_Ablauf_schliesst_und_fuellt_Filter_und_Tabelle()
        {
            Db.Run("DELETE FROM faq");
            Db.Faq("Drucker", "HP", "Papierstau");
            Db.Faq("Drucker", "Canon", "Toner leer");
            Db.Faq("Netz", "HP", "Kein Link");

            var form = Start();

            // Load must open exactly one box, with this text; the form is then closed or hidden,
            // yet the filters and grid are already filled.
            Assert.Equal(new[] { "SQL-Exeption" }, Ui.Meldungen);
            Assert.True(form.IsDisposed || !form.Visible);
            // Distinct types sorted, with "%" added last; "HP" appears twice but is listed once.
            Assert.Equal(new object[] { "Drucker", "Netz", "%" }, Ui.Get<ComboBox>(form, "cb_filter_typ").Items.Cast<object>());
            Assert.Equal(new object[] { "Canon", "HP", "%" }, Ui.Get<ComboBox>(form, "cb_filter_hersteller").Items.Cast<object>());
            var table = (System.Data.DataTable)Ui.Get<DataGridView>(form, "dGV1").DataSource;
            Assert.Equal(3, table.Rows.Count);
            // The row inserted last comes first.
            Assert.Equal("Kein Link", table.Rows[0]["Problem"]);
        }

        [Fact]
        public void Updatepruefung_zeigt_neuere_keine_und_unerreichbar()
        {
            string dir = Path.Combine(Umgebung.Temp, "update");
            string datei = Path.Combine(dir, "PRG", "Kundenbereich", "faq", "Update", "version.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(datei));
            // Serves dir on port 18011, so version.txt is reached under
            // PRG/Kundenbereich/faq/Update.
            var server = Umgebung.Start("/usr/bin/python3", "-m http.server --bind 127.0.0.1 18011 --directory \"" + dir + "\"");
            try
            {
                Umgebung.WaitForPort(18011);
                File.WriteAllText(datei, "20120101\n");
                // Each Start reads the file anew, so rewriting it between starts changes the
                // label.
                Assert.Equal("Update Vorhanden !", Ui.Get<Label>(Start(), "l_Update").Text);
                File.WriteAllText(datei, "20110918\n");
                Assert.Equal(" Kein Update verfügbar ", Ui.Get<Label>(Start(), "l_Update").Text);
            }
            finally
            {
                Umgebung.Stop(server);
            }
            // The server is stopped here, so the check cannot reach it.
            Assert.StartsWith("Update Server nicht erreichbar", Ui.Get<Label>(Start(), "l_Update").Text);
        }

        [Fact]
        public void Fehlerprotokoll_haelt_jeden_fehlgeschlagenen_Schritt_fest()
        {
            // The log lies beside the test binaries; deleting it first makes the counts start from
            // zero.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "faq_fehler.log");
            File.Delete(log);
            var form = Ui.Form1();
            // A click on the header row has no ID.
            Ui.Call(form, "dGV1_CellContentClick", new DataGridViewCellEventArgs(0, -1));
            Assert.Contains("Stelle: Tabellen Click", File.ReadAllText(log));
            Ui.Call(form, "dGV1_CellContentClick", new DataGridViewCellEventArgs(0, -1));
            // Each failure appends its own "Stelle: Tabellen Click" line, so two clicks give two.
            Assert.Equal(2, File.ReadAllLines(log).Count(l => l == "Stelle: Tabellen Click"));
            form.Close();
        }

        [Fact]
        public void Adapter_antwortet_bei_fehlerhafter_Abfrage_leer()
        {
            // A query on a column that does not exist: the adapter must report "0" rows and
            // columns and an empty result rather than throw.
            var ask = new _ASK_SQL("0", "SELECT [gibtsnicht] FROM [faq]");
            Assert.Equal(new[] { "0", "0" }, new[] { ask.ASK_SQL_Sqlrows1(), ask.ASK_SQL_Sqlcolums1() });
            Assert.Empty(ask.ASK_SQL_result());
        }

        [Fact]
        public void Heim_ohne_Server_meldet_2()
        {
            // No update server answers, and fehler() must then start with "2".
            var heim = new _heim("Kunde", "Key", "faq", "20110918", 99, "-");
            Assert.StartsWith("2", heim.fehler());
        }
    }
}
