/*
 * Exercises the to-do list stored in faq_setup and the customer tree built from checkme. The first
 * test seeds one finished row, saves new rows through the form, changes the program and status
 * combos, each of which reloads dGV_todo, and opens a row in the detail form left in Form_TD. The
 * second seeds four checkme rows and expects one node per customer, one child per program with its
 * row count, and a line of the newest row's fields below each program.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace faq.Tests
{
    [Collection("faq")]
    public class ToDoTests
    {
        [Fact]
        public void ToDo_eintragen_filtern_und_oeffnen()
        {
            Db.Run("DELETE FROM faq_setup");
            Db.Run("INSERT INTO faq_setup(Datum,Prog,prio,Status,ToDo) VALUES(20110901,'Setup',1,'fertig','Alt erledigt')");
            var form = Ui.Form1();

            // "alle" as program saves nothing.
            Ui.Get<TextBox>(form, "tB1").Text = "ohne Programm";
            // The program combo still shows "alle" here, so this press must store nothing.
            Ui.Call(form, "b_todo_senden_Click");
            Assert.Single(Db.Query("SELECT id FROM faq_setup"));

            Ui.Get<TextBox>(form, "tB1").Text = "Notiz drucken";
            Ui.Get<ComboBox>(form, "cb_todo_prg_senden").Text = "Notiz";
            Ui.Get<ComboBox>(form, "cB_Prio").Text = "3";
            Ui.Call(form, "b_todo_senden_Click");
            // A new to-do gets today's date and the status "wartend".
            Assert.Equal(new[] { Ui.Heute, "Notiz", "3", "wartend", "Notiz drucken" },
                Db.Query("SELECT Datum, Prog, prio, Status, ToDo FROM faq_setup WHERE Prog = 'Notiz'").Single());
            // After a save the program combo is set back to "alle".
            Assert.Equal("alle", Ui.Get<ComboBox>(form, "cb_todo_prg_senden").Text);

            // Each combo reloads the grid from faq_setup.
            var grid = Ui.Get<DataGridView>(form, "dGV_todo");
            Ui.Get<ComboBox>(form, "cB_Prog").SelectedItem = "Notiz";
            Assert.Equal(new[] { "Notiz" }, Ui.Spalte(grid, "Prog"));
            // Both filters apply together: Notiz with status fertig matches nothing.
            Ui.Get<ComboBox>(form, "cB_todo_status").SelectedItem = "fertig";
            Assert.Empty(Ui.Spalte(grid, "Prog"));
            Ui.Get<ComboBox>(form, "cB_Prog").SelectedItem = "alle";
            // alle with fertig matches only the seeded row.
            Assert.Equal(new[] { "Setup" }, Ui.Spalte(grid, "Prog"));
            Ui.Get<ComboBox>(form, "cB_todo_status").SelectedItem = "alles";
            Ui.Call(form, "b_todo_refresh_Click");
            // With "alles" and a refresh both rows show, Notiz first.
            Assert.Equal(new[] { "Notiz", "Setup" }, Ui.Spalte(grid, "Prog"));

            // Row 0 is the Notiz row, so the detail form must show its fields.
            Ui.Call(form, "dGV_todo_CellContentClick", new DataGridViewCellEventArgs(0, 0));
            var detail = Ui.Get<Form_ToDo_Detail>(form, "Form_TD");
            Assert.Equal(new[] { "Notiz", "3", "wartend", Ui.Heute, "Notiz drucken" },
                new[] { "l_prog", "l_prio", "l_status", "l_datum", "tb_todo" }.Select(n => Ui.Get<Control>(detail, n).Text));
            Ui.Call(detail, "b_close_Click");
            Assert.True(detail.IsDisposed);
            form.Close();
        }

        [Fact]
        public void CallMe_baut_Baum_Kunde_Programm_Rechner()
        {
            Db.Run("DELETE FROM checkme");
            string insert = "INSERT INTO checkme(Kunde,PrgID,PrgVers,DatumStempel,Computer,Benutzer) VALUES(@k,@p,@v,@d,@c,'anna')";
            Db.Run(insert, "@k", "Firma A", "@p", "faq", "@v", "20110918", "@d", 20111001, "@c", "PC1");
            // A second faq row for Firma A on PC1 with a later DatumStempel.
            Db.Run(insert, "@k", "Firma A", "@p", "faq", "@v", "20110918", "@d", 20111005, "@c", "PC1");
            Db.Run(insert, "@k", "Firma A", "@p", "Tel", "@v", "20110101", "@d", 20110901, "@c", "PC2");
            Db.Run(insert, "@k", "Firma B", "@p", "faq", "@v", "20110918", "@d", 20111002, "@c", "PC9");
            var form = Ui.Form1();

            Ui.Call(form, "b_loadtree_Click");

            var tree = Ui.Get<TreeView>(form, "treeView1");
            Assert.Equal(new[] { "Firma A", "Firma B" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // The string indexer finds nodes by key, so each customer node must be named after the
            // customer.
            var firmaA = tree.Nodes["Firma A"];
            // Ordinal order puts "Tel" before "faq", because 'T' has a lower code than 'f'; faq
            // has two rows, Tel one.
            Assert.Equal(new[] { "Tel : 1", "faq : 2" }, firmaA.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, StringComparer.Ordinal));
            // The fields are DatumStempel, Computer, Benutzer and PrgVers, then 2; the later PC1
            // row supplies the date 20111005.
            Assert.Equal("20111005 : PC1 : anna : 20110918 : 2", firmaA.Nodes["faq"].Nodes[0].Text);

            Ui.Call(form, "b_expandall_Click");
            // Expand-all must open the customer nodes and their program children too.
            Assert.True(firmaA.IsExpanded && firmaA.Nodes["faq"].IsExpanded);
            form.Close();
        }
    }
}
