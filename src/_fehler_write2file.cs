using System;
using System.IO;

namespace faq
{
    /// <summary>
    /// Appends one entry to the error log beside the program (PrgID + "_fehler.log"). Like
    /// _heim, it lets no exception of its own reach the caller, since its callers are catch blocks.
    /// </summary>
    class _fehler_write2file
    {
        public _fehler_write2file(string Kunde, string PrgID, string PrgVersion, string DBVersion, string Stelle, string Fehler, string SQLServer, string Datenbank)
        {
            try
            {
                string datei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PrgID + "_fehler.log");
                string eintrag =
                      DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + Kunde + " | " + PrgID + " | Version " + PrgVersion + " | DB " + DBVersion +
                      " | " + SQLServer + " | " + Datenbank + Environment.NewLine +
                      "Stelle: " + Stelle + Environment.NewLine +
                      Fehler + Environment.NewLine + Environment.NewLine;
                File.AppendAllText(datei, eintrag);
            }
            catch (Exception ex)
            {
                string Error = ex.ToString();
            }
        }
    }
}
