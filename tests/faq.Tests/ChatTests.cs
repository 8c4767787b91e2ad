/*
 * Exercises the chat panel of the main form against the test database: presence and message rows
 * are seeded, then the on/off toggle, the timer tick, sending by button and by Enter, and a tick
 * during a database failure are driven. Ui.Form1 builds the form, Ui.Call runs private handlers by
 * name, and controls and grid cells are read back by reflection, while Db writes and reads the
 * same tables beside the program.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace faq.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another and share the fixture that starts the
    /// database, so these tables are not touched by another test at the same time.
    /// </summary>
    [Collection("faq")]
    public class ChatTests
    {
        /// <summary>
        /// The assertions compare to_User, presence rows and sender cells with this name.
        /// </summary>
        static string Ich = Environment.UserName;

        [Fact]
        public void Chat_an_listet_Anwesende_und_Nachrichten_an_mich_oder_alle()
        {
            Db.Run("DELETE FROM faq_chat");
            // Today's date and the current time as HHmmss, so 'kollege' counts as present; at
            // 14:05:09 Zeit is 140509.
            Db.Run("INSERT INTO faq_chat_user(benutzer,Datum,Zeit) VALUES('kollege',@d,@z)", "@d", int.Parse(Ui.Heute), "@z", int.Parse(DateTime.Now.ToString("HHmmss")));
            // An old presence row: it must not be listed in dG_user, yet it is still offered as a
            // recipient.
            Db.Run("INSERT INTO faq_chat_user(benutzer,Datum,Zeit) VALUES('gestern',20110101,120000)");
            Db.Run("INSERT INTO faq_chat(from_User,to_User,Nachricht) VALUES('kollege',@ich,'an dich')", "@ich", Ich);
            // Addressed to a third user, so it must not reach this user's grid.
            Db.Run("INSERT INTO faq_chat(from_User,to_User,Nachricht) VALUES('kollege','dritter','nicht fuer mich')");
            var form = Ui.Form1();

            Ui.Call(form, "b_Chat_an_aus_Click");
            Assert.Equal("Chat : an", Ui.Get<Button>(form, "b_Chat_an_aus").Text);
            Ui.Call(form, "chat_ticker_Tick");

            var user = Ui.Get<DataGridView>(form, "dG_user");
            // OrderBy puts 'kollege' first (false sorts before true), so the check holds whatever
            // the grid's order; 'gestern' must be absent.
            Assert.Equal(new[] { "kollege", Ich }, Ui.Spalte(user, "1").OrderBy(u => u != "kollege").ToArray());
            Assert.Contains("gestern", Ui.Get<ComboBox>(form, "cB_senden_an").Items.Cast<string>());
            // Column "6" holds the message text.
            Assert.Equal(new[] { "an dich" }, Ui.Spalte(Ui.Get<DataGridView>(form, "dG_chat"), "6"));

            // Send by button, then by Enter in the chat box.
            Ui.Get<ComboBox>(form, "cB_senden_an").Text = "alle";
            Ui.Get<TextBox>(form, "tb_chatbox").Text = "Hallo alle";
            Ui.Call(form, "b_chat_send_Click");
            Assert.Equal("", Ui.Get<TextBox>(form, "tb_chatbox").Text);
            Ui.Get<ComboBox>(form, "cB_senden_an").Text = "kollege";
            Ui.Get<TextBox>(form, "tb_chatbox").Text = "Hallo Kollege";
            Ui.Call(form, "tb_chatbox_KeyDown", new KeyEventArgs(Keys.Enter));
            // The tick reloads dG_chat, which now holds both sent messages.
            Ui.Call(form, "chat_ticker_Tick");

            var chat = Ui.Get<DataGridView>(form, "dG_chat");
            Assert.Equal(new[] { "Hallo Kollege", "Hallo alle", "an dich" }, Ui.Spalte(chat, "6"));
            // Row 0 is the message sent last: column 4 is the sender, column 5 the recipient.
            Assert.Equal(new[] { Ich, "kollege" }, new[] { chat.Rows[0].Cells["4"].Value, chat.Rows[0].Cells["5"].Value });
            Assert.Equal(new[] { Ui.Heute, "5", "2" }, new[] { chat.Rows[0].Cells["1"].Value, chat.Rows[0].Cells["7"].Value, chat.Rows[0].Cells["8"].Value });

            // A second tick keeps one presence row per user.
            Assert.Single(Db.Query("SELECT id FROM faq_chat_user WHERE benutzer = @ich", "@ich", Ich));

            // A tick while the database fails empties the grids; the program goes on.
            Db.Ohne(() => Ui.Call(form, "chat_ticker_Tick"), "faq_chat_user", "faq_chat");
            // Ohne has renamed the tables back in its finally block by this point.
            Assert.Equal(0, Ui.Get<DataGridView>(form, "dG_chat").Rows.Count);
            form.Close();
        }

        [Fact]
        public void Chat_aus_verweigert_das_Senden()
        {
            var form = Ui.Form1();
            // The first click turns chat on, as in the other test, and the second turns it off
            // again.
            Ui.Call(form, "b_Chat_an_aus_Click");
            Ui.Call(form, "b_Chat_an_aus_Click");
            Assert.Equal("Chat : aus", Ui.Get<Button>(form, "b_Chat_an_aus").Text);

            // Cleared so that only the refusals of the two send attempts are counted; Ui.Call
            // answers each box with OK.
            Ui.Meldungen.Clear();
            Ui.Get<TextBox>(form, "tb_chatbox").Text = "ungesendet";
            Ui.Call(form, "b_chat_send_Click");
            Ui.Call(form, "tb_chatbox_KeyDown", new KeyEventArgs(Keys.Enter));

            // One refusal for the button and one for Enter.
            Assert.Equal(new[] { "Bitte Chat einschalten (Button)", "Bitte Chat einschalten (Button)" }, Ui.Meldungen);
            Assert.Empty(Db.Query("SELECT id FROM faq_chat WHERE Nachricht = 'ungesendet'"));
            form.Close();
        }
    }
}
