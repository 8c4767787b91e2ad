using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace faq
{
    /// <summary>
    /// Our own SQL adapter: runs one query at once and keeps its result as text.
    /// </summary>
    class _ASK_SQL
    {
        /// <summary>
        /// The values of the result as text, [row, column].
        /// </summary>
        public string[,] SQL1_result = new string[0, 0];
        string Sqlrows1 = "0";
        string Sqlcolums1 = "0";

        /// <summary>
        /// modus is always "0". A failed open or query throws nothing: the counts stay "0" and
        /// the result empty.
        /// </summary>
        public _ASK_SQL(string modus, string abfrage, params SqlParameter[] parameter)
        {
            _setup setup = new _setup();
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = setup.Setup_SQL_Connection();
                cn.Open();
                SqlCommand cmd = new SqlCommand(abfrage, cn);
                cmd.Parameters.AddRange(parameter);
                List<string[]> zeilen = new List<string[]>();
                int spalten = 0;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    spalten = reader.FieldCount;
                    while (reader.Read())
                    {
                        string[] zeile = new string[spalten];
                        for (int n = 0; n < spalten; n++)
                        {
                            zeile[n] = reader.GetValue(n).ToString();
                        }
                        zeilen.Add(zeile);
                    }
                }
                cmd.Dispose();
                SQL1_result = new string[zeilen.Count, spalten];
                for (int i = 0; i < zeilen.Count; i++)
                {
                    for (int n = 0; n < spalten; n++)
                    {
                        SQL1_result[i, n] = zeilen[i][n];
                    }
                }
                Sqlrows1 = zeilen.Count.ToString();
                Sqlcolums1 = spalten.ToString();
            }
            catch (Exception ex)
            {
                string Error = ex.ToString();
            }
            cn.Close();
            cn.Dispose();
        }

        public string[,] ASK_SQL_result() { return SQL1_result; }
        public string ASK_SQL_Sqlrows1() { return Sqlrows1; }
        public string ASK_SQL_Sqlcolums1() { return Sqlcolums1; }
    }
}
