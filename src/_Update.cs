using System;
using System.Net;

namespace faq
{
    /// <summary>
    /// Asks the update web server once for the newest version of a program: the text file
    /// PRG/Kundenbereich/PrgID/Update/version.txt holds it as yyyyMMdd.
    /// </summary>
    class _Update
    {
        string Status = "50";
        string vorhanden = "0";

        public _Update(string PrgVersion, string PrgID)
        {
            _setup setup = new _setup();
            try
            {
                WebClient client = new WebClient();
                string neueste = client.DownloadString(setup.Setup_Update_Server() + "PRG/Kundenbereich/" + PrgID + "/Update/version.txt");
                client.Dispose();
                // "1" when the server holds a newer version than this one, else "0".
                if (Convert.ToInt32(neueste.Trim()) > Convert.ToInt32(PrgVersion)) { vorhanden = "1"; }
                // 13 = server answered; 50 = not reachable.
                Status = "13";
            }
            catch (Exception ex)
            {
                string Error = ex.ToString();
            }
        }

        public string Update_Status() { return Status; }
        public string Update_vorhanden() { return vorhanden; }
    }
}
