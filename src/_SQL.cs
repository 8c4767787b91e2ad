using System;
using System.Data.SqlClient;

namespace faq
{
    /// <summary>
    /// Writes to the database. Each constructor writes one thing, with its values as parameters.
    /// A failed FAQ or to-do write reaches the caller, whose catch shows it; the chat's writes,
    /// called from the timer and the send handlers without a catch, drop a failure.
    /// </summary>
    class _SQL
    {
        int Autowert = 0;

        /// <summary>
        /// Chat presence: the user's row in faq_chat_user gets today's date and the current time.
        /// The first call inserts the row.
        /// </summary>
        public _SQL(string user_name)
        {
            string SQLStatement = "UPDATE [faq_chat_user] SET [Datum] = @Datum, [Zeit] = @Zeit, [Computer] = @Computer WHERE [benutzer] = @benutzer";
            object[] werte = { "@benutzer", user_name, "@Datum", Datum(), "@Zeit", Zeit(), "@Computer", Environment.MachineName };
            try
            {
                if (Ausfuehren(SQLStatement, false, werte) == 0)
                {
                    SQLStatement = "INSERT INTO [faq_chat_user]([benutzer],[Datum],[Zeit],[Computer]) VALUES(@benutzer,@Datum,@Zeit,@Computer)";
                    Ausfuehren(SQLStatement, false, werte);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// One chat message.
        /// </summary>
        public _SQL(string from_User, string to_User, string text, int Prio, int Art)
        {
            string SQLStatement =
                  "INSERT INTO [faq_chat]([Datum],[Zeit],[Zeitpunkt],[from_User],[to_User],[Nachricht],[Prio],[Art]) " +
                  "VALUES(@Datum,@Zeit,@Zeitpunkt,@from_User,@to_User,@Nachricht,@Prio,@Art)";
            try
            {
                Ausfuehren(SQLStatement, false, "@Datum", Datum(), "@Zeit", Zeit(), "@Zeitpunkt", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"),
                    "@from_User", from_User, "@to_User", to_User, "@Nachricht", text, "@Prio", Prio, "@Art", Art);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A new to-do; it starts as "wartend".
        /// </summary>
        public _SQL(string text, int Datum, string Prog, int prio)
        {
            string SQLStatement = "INSERT INTO [faq_setup]([Datum],[Prog],[prio],[Status],[ToDo]) VALUES(@Datum,@Prog,@prio,'wartend',@ToDo)";
            Ausfuehren(SQLStatement, false, "@Datum", Datum, "@Prog", Prog, "@prio", prio, "@ToDo", text);
        }

        /// <summary>
        /// Updates the FAQ entry id. Datum_Eintrag and Eintrag stay as they are.
        /// </summary>
        public _SQL(int id, string Typ, string Hersteller, string Produkt, string Version, string Bereich, string Problem, string Loesung, string Anhang, string Verfasser, int update_aktiv, int Datum_alt, int Datum_neu)
        {
            string SQLStatement =
                  "UPDATE [faq] SET [Typ] = @Typ, [Hersteller] = @Hersteller, [Produkt] = @Produkt, [Version] = @Version, [Bereich] = @Bereich, " +
                  "[Problem] = @Problem, [Lösung] = @Loesung, [Dateien] = @Dateien, [Verfasser] = @Verfasser, [Flag] = @Flag, [Datum_Lösung] = @Datum_Loesung " +
                  "WHERE [id] = @id";
            Ausfuehren(SQLStatement, false, "@id", id, "@Typ", Typ, "@Hersteller", Hersteller, "@Produkt", Produkt, "@Version", Version, "@Bereich", Bereich,
                "@Problem", Problem, "@Loesung", Loesung, "@Dateien", Anhang, "@Verfasser", Verfasser, "@Flag", update_aktiv, "@Datum_Loesung", Datum_neu);
        }

        /// <summary>
        /// Inserts a new FAQ entry ("new"); Autowert_id() then returns its id.
        /// </summary>
        public _SQL(string neu, string Typ, string Hersteller, string Produkt, string Version, string Bereich, string Problem, string Loesung, string Anhang, string Verfasser, int update_aktiv, int Datum_Eintrag, int Datum_Loesung, string Eintrag)
        {
            string SQLStatement =
                  "INSERT INTO [faq]([Typ],[Hersteller],[Produkt],[Version],[Bereich],[Problem],[Lösung],[Dateien],[Verfasser],[Flag],[Datum_Eintrag],[Datum_Lösung],[Eintrag]) " +
                  "VALUES(@Typ,@Hersteller,@Produkt,@Version,@Bereich,@Problem,@Loesung,@Dateien,@Verfasser,@Flag,@Datum_Eintrag,@Datum_Loesung,@Eintrag); " +
                  "SELECT SCOPE_IDENTITY()";
            Autowert = Ausfuehren(SQLStatement, true, "@Typ", Typ, "@Hersteller", Hersteller, "@Produkt", Produkt, "@Version", Version, "@Bereich", Bereich,
                "@Problem", Problem, "@Loesung", Loesung, "@Dateien", Anhang, "@Verfasser", Verfasser, "@Flag", update_aktiv,
                "@Datum_Eintrag", Datum_Eintrag, "@Datum_Loesung", Datum_Loesung, "@Eintrag", Eintrag);
        }

        /// <summary>
        /// The id of the row inserted by the "new" constructor, else 0.
        /// </summary>
        public int Autowert_id() { return Autowert; }

        // yyyyMMdd and HHmmss as integers, packed as Form1 packs them.
        static int Datum() { return Convert.ToInt32(DateTime.Now.Year.ToString() + DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd")); }
        static int Zeit() { return Convert.ToInt32(DateTime.Now.ToString("HH") + DateTime.Now.ToString("mm") + DateTime.Now.ToString("ss")); }

        /// <summary>
        /// Runs one statement with its parameters given as name, value, name, value, ... It
        /// returns the first value of the result when scalar is set, else the rows changed. A
        /// failure is passed on after the connection is closed.
        /// </summary>
        int Ausfuehren(string SQLStatement, bool scalar, params object[] werte)
        {
            _setup setup = new _setup();
            SqlConnection cn = new SqlConnection();
            int ergebnis = 0;
            try
            {
                cn.ConnectionString = setup.Setup_SQL_Connection();
                cn.Open();
                SqlCommand cmd = new SqlCommand(SQLStatement, cn);
                for (int i = 0; i < werte.Length; i += 2)
                {
                    // Null fields are sent as empty strings, as _heim does.
                    cmd.Parameters.AddWithValue((string)werte[i], werte[i + 1] ?? "");
                }
                if (scalar)
                    ergebnis = Convert.ToInt32(cmd.ExecuteScalar());
                else
                    ergebnis = cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
            return ergebnis;
        }
    }
}
