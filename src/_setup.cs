/*
 * Gives the rest of the program its settings from the appSettings of the application config. Each
 * getter reads its key again on every call and yields null for a key that is absent.
 * Setup_SQL_Connection joins four of them into a connection string for a SQL Server login.
 */
using System;
using System.Configuration;

namespace faq
{
    /// <summary>
    /// Reads the installation's settings from faq.exe.config (src/App.config).
    /// </summary>
    class _setup
    {
        public string Setup_SQL_ServerName() { return ConfigurationManager.AppSettings["SQL_ServerName"]; }
        public string Setup_SQL_Database() { return ConfigurationManager.AppSettings["SQL_Database"]; }
        public string Setup_file_path() { return ConfigurationManager.AppSettings["file_path"]; }
        public string Setup_Update_Server() { return ConfigurationManager.AppSettings["Update_Server"]; }
        public string Setup_FTP_Server() { return ConfigurationManager.AppSettings["FTP_Server"]; }
        public string Setup_FTP_User() { return ConfigurationManager.AppSettings["FTP_User"]; }
        public string Setup_FTP_Password() { return ConfigurationManager.AppSettings["FTP_Password"]; }

        /// <summary>
        /// Connection string of the SQL login, built as _heim builds its own.
        /// </summary>
        public string Setup_SQL_Connection()
        {
            string connectionString;
            // Values are pasted in as they stand, so server s, user u, password p and database d
            // give Data Source=s;User ID=u;Password=p;Initial Catalog=d, and an absent key leaves
            // its part empty.
            connectionString = "Data Source=" + Setup_SQL_ServerName() + ";";
            connectionString = connectionString + "User ID=" + ConfigurationManager.AppSettings["SQL_User"] + ";";
            connectionString = connectionString + "Password=" + ConfigurationManager.AppSettings["SQL_Password"] + ";";
            connectionString = connectionString + "Initial Catalog=" + Setup_SQL_Database();
            return connectionString;
        }
    }
}
