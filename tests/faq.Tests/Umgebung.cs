using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace faq.Tests
{
    [CollectionDefinition("faq")]
    public class FaqCollection : ICollectionFixture<Umgebung> { }

    /// <summary>
    /// Starts the SQL Server stand-in on a fresh database for all tests, and stops it at the end.
    /// </summary>
    public class Umgebung : IDisposable
    {
        public static readonly string Repo = FindRepo();
        public static readonly string Temp = Path.Combine(Path.GetTempPath(), "faq-tests-" + Process.GetCurrentProcess().Id);
        readonly Process sqlserver;

        public Umgebung()
        {
            Directory.CreateDirectory(Temp);
            // The database is new, so its entries' attachment folders (file_path) start empty too.
            if (Directory.Exists("Anhang")) Directory.Delete("Anhang", true);
            string dll = Directory.GetFiles(Path.Combine(Repo, "stubs", "sqlserver", "bin"), "sqlserver.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTime).First();
            sqlserver = Start("dotnet", "\"" + dll + "\" --port 14331 --db \"" + Path.Combine(Temp, "faq.db") + "\" --schema \"" + Path.Combine(Repo, "sql", "faq.sql") + "\"");
            WaitForPort(14331);
        }

        public void Dispose()
        {
            Stop(sqlserver);
        }

        static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "faq.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static Process Start(string file, string args)
        {
            var info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            var p = Process.Start(info);
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        public static void Stop(Process p)
        {
            if (!p.HasExited) p.Kill();
            p.WaitForExit();
        }

        public static void WaitForPort(int port)
        {
            for (int i = 0; i < 200; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("port " + port);
        }

        /// <summary>
        /// A script on PATH under the name of a program that the code starts; it writes its
        /// arguments to a file, whose path is returned.
        /// </summary>
        public static string Recorder(string name)
        {
            string dir = Path.Combine(Temp, "bin");
            Directory.CreateDirectory(dir);
            string log = Path.Combine(Temp, name + ".log");
            File.Delete(log);
            File.WriteAllText(Path.Combine(dir, name), "#!/bin/sh\necho \"$@\" > \"" + log + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(dir, name) + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(dir)) Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            return log;
        }

        public static string WaitForFile(string path)
        {
            for (int i = 0; i < 100 && !(File.Exists(path) && new FileInfo(path).Length > 0); i++) Thread.Sleep(100);
            return File.ReadAllText(path).Trim();
        }
    }

    /// <summary>
    /// The test's own access to the database, beside the program's.
    /// </summary>
    static class Db
    {
        public static int Run(string sql, params object[] werte)
        {
            using (var cmd = Befehl(sql, werte))
                return cmd.ExecuteNonQuery();
        }

        public static List<string[]> Query(string sql, params object[] werte)
        {
            var rows = new List<string[]>();
            using (var cmd = Befehl(sql, werte))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    rows.Add(Enumerable.Range(0, r.FieldCount).Select(n => r.GetValue(n).ToString()).ToArray());
            return rows;
        }

        // A command on an open connection, with its parameters given as name, value, ...; the
        // connection closes with the command's reader or after the statement (pooling keeps it).
        static SqlCommand Befehl(string sql, object[] werte)
        {
            var cn = new SqlConnection(new _setup().Setup_SQL_Connection());
            cn.Open();
            var cmd = new SqlCommand(sql, cn);
            cmd.Disposed += (s, e) => cn.Dispose();
            for (int i = 0; i < werte.Length; i += 2) cmd.Parameters.AddWithValue((string)werte[i], werte[i + 1]);
            return cmd;
        }

        /// <summary>
        /// Runs action while the tables are renamed away, so that the program's statements on them fail.
        /// </summary>
        public static void Ohne(Action action, params string[] tabellen)
        {
            foreach (string t in tabellen) Run("ALTER TABLE " + t + " RENAME TO " + t + "_weg");
            try
            {
                action();
            }
            finally
            {
                foreach (string t in tabellen) Run("ALTER TABLE " + t + "_weg RENAME TO " + t);
            }
        }

        public static void Faq(string Typ, string Hersteller, string Problem, string Dateien = "faq")
        {
            Run("INSERT INTO faq(Typ,Hersteller,Produkt,Version,Bereich,Problem,[Lösung],Dateien,Verfasser,Flag,Datum_Eintrag,[Datum_Lösung],Eintrag) " +
                "VALUES(@t,@h,'Produkt','1.0','Bereich',@p,'Lösung',@d,'tester',1,20110101,20110102,'tester')",
                "@t", Typ, "@h", Hersteller, "@p", Problem, "@d", Dateien);
        }
    }

    /// <summary>
    /// Drives the forms as their controls do: private handlers and fields by name, and the
    /// message boxes and file dialogs they open answered.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Meldungen = new List<string>();
        public static string Datei = "";
        public static string Heute = DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// Form1 as Load leaves it, built behind the expiry check: Load is taken off, and the
        /// form gets the setup that Load would give it.
        /// </summary>
        public static Form1 Form1()
        {
            var form = new Form1();
            typeof(Form).GetEvent("Load").RemoveEventHandler(form, Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load"));
            var setup = new _setup();
            Set(form, "setup", setup);
            Set(form, "prg_Kunde", setup.Setup_SQL_ServerName() + " | " + setup.Setup_SQL_Database());
            Get<Label>(form, "l_datum").Text = form.yyyymmdd;
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(o, value);
        }

        /// <summary>
        /// Calls a handler as its control does, answering any message box (OK) and file dialog
        /// (Ui.Datei) it opens.
        /// </summary>
        public static void Call(object o, string handler, EventArgs e = null)
        {
            Beantwortet(() => o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, e ?? EventArgs.Empty }));
        }

        public static void Show(Form form)
        {
            Beantwortet(form.Show);
        }

        static void Beantwortet(Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, a) => Antworten();
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Application.DoEvents();
        }

        static void Antworten()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Meldungen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    Knopf(f, "OK").PerformClick();
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    foreach (var box in Alle(f).OfType<ComboBox>()) box.Text = Datei;
                    Knopf(f, "Open").PerformClick();
                }
            }
        }

        static Button Knopf(Control c, string text)
        {
            return Alle(c).OfType<Button>().First(b => b.Text == text);
        }

        static IEnumerable<Control> Alle(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (var x in Alle(k)) yield return x;
            }
        }

        public static List<string> Spalte(DataGridView grid, string spalte)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[spalte].Value)).ToList();
        }
    }
}
