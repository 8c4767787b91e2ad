/*
 * Records one usage row per construction. The constructor takes the given customer, key, program,
 * version, license and VP values and adds the current user, machine name, date, time and first
 * resolved IP address. It then opens a SQL Server connection and inserts these values into the
 * checkme table. Database errors are not thrown; progress markers and exception text are appended
 * to a private string that fehler returns.
 */
using System;
using System.Net;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace faq
{
    class _heim
    {
        public string Kunde = "";
        public string echtKey = "";
        public string PrgID = "";
        public string PrgVers = "";
        public string Benutzer = "";
        public string Computer = "";
        public string VP = "";
        public string Computer_IP = "";
        public int ZeitStempel = 0;
        public int DatumStempel = 0;
        public int Lizenzen = 0;
        /// <summary>
        /// Progress trail: "1" once the connection opens, "2" plus the exception if opening fails,
        /// then "3" after a successful insert or the insert's exception text.
        /// </summary>
        string ups;
        public _heim(string key_Kunde, string key_EchtKey, string key_PrgID, string now_PrgVers, int now_Lizenzen, string key_VP)
        {
            //get current information
            Kunde = key_Kunde;
            echtKey = key_EchtKey;
            Lizenzen = now_Lizenzen;
            PrgID = key_PrgID;
            PrgVers = now_PrgVers;
            VP = key_VP;
            Benutzer = Environment.UserName;
            Computer = Environment.MachineName;
            // Concatenates the four-digit year, two-digit month and two-digit day, then parses
            // them as one integer so that later dates compare larger.
            DatumStempel = Convert.ToInt32(DateTime.Now.Year.ToString() + DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd"));
            // The hour uses the 24-hour clock and leading zeros are lost in parsing, so 09:05:03
            // is stored as 90503.
            ZeitStempel = Convert.ToInt32(DateTime.Now.ToString("HH") + DateTime.Now.ToString("mm") + DateTime.Now.ToString("ss"));
            string ip = Dns.GetHostName();
            IPHostEntry ipo;
            ipo = Dns.GetHostEntry(ip);
            // Uses the first entry of the host's own address list, which may be IPv4 or IPv6. This
            // runs outside any try, so an empty list throws out of the constructor.
            string ipx = ipo.AddressList[0].ToString();
            Computer_IP = ipx.ToString();

            //connection to server
            string SQLSERVER = "sqlserver.example\\SQLEXPRESS";
            string UID = "YOUR_DB_USER";
            string PWD = "YOUR_DB_PASSWORD";
            string database = "CallMe";

            //try to open/create database connection
            string connectionString;
            // Builds the connection string using SQL Server authentication with a user ID and
            // password.
            connectionString = "Data Source=" + SQLSERVER + ";";
            connectionString = connectionString + "User ID=" + UID + ";";
            connectionString = connectionString + "Password=" + PWD + ";";
            connectionString = connectionString + "Initial Catalog=" + database;

            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = connectionString;
                cn.Open();
                ups += "1"; 
            }
            catch (Exception ex)
            {
                if (cn != null)
                    cn.Dispose();

                ups += "2" + ex;

                // Returns before the insert, so no row is written and the trail holds "2" and the
                // exception.
                return;
            }
            //database connectet the insert
            try
            {
                string SQLStatement =
                      "INSERT INTO checkme(" +
                      "Kunde,echtKey,PrgID,PrgVers,DatumStempel,ZeitStempel,Computer,Benutzer,Lizenzen,VP,IP" +
                      ") VALUES(" +
                      "@Kunde,@echtKey,@PrgID,@PrgVers,@DatumStempel,@ZeitStempel,@Computer,@Benutzer,@Lizenzen,@VP,@IP)";

                SqlCommand cmd = new SqlCommand(SQLStatement, cn);
                // Null string values are stored as empty text.
                cmd.Parameters.AddWithValue("@Kunde", Kunde ?? "");
                cmd.Parameters.AddWithValue("@echtKey", echtKey ?? "");
                cmd.Parameters.AddWithValue("@PrgID", PrgID ?? "");
                cmd.Parameters.AddWithValue("@PrgVers", PrgVers ?? "");
                cmd.Parameters.AddWithValue("@DatumStempel", DatumStempel);
                cmd.Parameters.AddWithValue("@ZeitStempel", ZeitStempel);
                cmd.Parameters.AddWithValue("@Computer", Computer ?? "");
                cmd.Parameters.AddWithValue("@Benutzer", Benutzer ?? "");
                cmd.Parameters.AddWithValue("@Lizenzen", Lizenzen);
                cmd.Parameters.AddWithValue("@VP", VP ?? "");
                cmd.Parameters.AddWithValue("@IP", Computer_IP ?? "");
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ups += "3"; 
            }
            catch (System.Exception ex)
            {
                // Failure still falls through to close and dispose the connection.
                ups += ex;
            }
            //try to close the connection
            cn.Close();
            cn.Dispose();
        }
        /// <summary>
        /// Returns the trail so callers can see how far the constructor got.
        /// </summary>
        public string fehler() { return ups; }
    }
}
