using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// Actions shared by the offers, transactions, customers and mail panels: a page or a buyer
    /// shown on the news tab of the main window, the account's blacklist, and a message started in
    /// e-Poczta or in the default mail program.
    /// </summary>
    public static class Wspolne
    {
        /// <summary>
        /// Switches the main window to the news tab and opens the address there. An empty address
        /// does nothing.
        /// </summary>
        public static void OtworzStronePulpit(string url)
        {
            if (String.IsNullOrEmpty(url))
                return;

            Globalne.AktualnosciUrlPulpit = url;
            Formularze.MainForm.ZmienBackStage = true;
        }

        /// <summary>
        /// Shows the marketplace's user search for the buyer's login. Without a login nothing
        /// happens.
        /// </summary>
        public static void PokazKlienta(string loginAllegro)
        {
            if (!String.IsNullOrEmpty(loginAllegro))
                OtworzStronePulpit(ProcedurySkladowane.FuncPodajURLWyszukiwanieUzytkownika(loginAllegro));
        }

        public static void DodajDoCzarnejListy(string loginAllegro)
        {
            if (String.IsNullOrEmpty(loginAllegro))
                return;

            if (Utils.Pytanie("Dodać użytkownika " + loginAllegro + " do czarnej listy?") == DialogResult.Yes)
            {
                if (ProcedurySkladowane.DodajDoCzarnejListy((int)Globalne.IdKonfiguracji, loginAllegro, ""))
                    Utils.InfoMessage("Użytkownik został dodany do czarnej listy.");
            }
        }

        public static void UsunZCzarnejListy(string loginAllegro)
        {
            if (String.IsNullOrEmpty(loginAllegro))
                return;

            if (Utils.Pytanie("Usunąć użytkownika " + loginAllegro + " z czarnej listy?") == DialogResult.Yes)
            {
                if (ProcedurySkladowane.UsunZCzarnejListy((int)Globalne.IdKonfiguracji, loginAllegro))
                    Utils.InfoMessage("Użytkownik został usunięty z czarnej listy.");
            }
        }

        /// <summary>
        /// Stores the e-Poczta start parameters (firm, user, mail configuration, account type and,
        /// when given, the new message) under a new session id with ZD_sp_Dodaj_Parametr, and
        /// returns the command line: the server, the database and that session id.
        /// </summary>
        public static string PrzygotujParametry(string adres = "", string temat = "", string tresc = "")
        {
            string idSesji = Guid.NewGuid().ToString();

            ProcedurySkladowane.DodajParametr(idSesji, "ID_FIRMY", Globalne.IdFirmy.ToString());
            ProcedurySkladowane.DodajParametr(idSesji, "ID_UZYTKOWNIKA", Globalne.IdUzytkownika.ToString());
            ProcedurySkladowane.DodajParametr(idSesji, "ID_KONFIGURACJI", Globalne.IdKonfiguracjiEPoczty.ToString());
            ProcedurySkladowane.DodajParametr(idSesji, "TYP_KONTA", Globalne.TypKonta == Enumeratory.KlientPoczty.KontoUzytkownika ? "U" : "F");
            if (!String.IsNullOrEmpty(adres)) ProcedurySkladowane.DodajParametr(idSesji, "ADRESAT", adres);
            if (!String.IsNullOrEmpty(temat)) ProcedurySkladowane.DodajParametr(idSesji, "TEMAT", temat);
            if (!String.IsNullOrEmpty(tresc)) ProcedurySkladowane.DodajParametr(idSesji, "TRESC", tresc);

            SqlConnectionStringBuilder polaczenie = new SqlConnectionStringBuilder(Globalne.ConnectionString);
            return String.Format("/serwer:\"{0}\" /baza:\"{1}\" /sesja:{2}", polaczenie.DataSource, polaczenie.InitialCatalog, idSesji);
        }

        /// <summary>
        /// Starts e-Poczta with a new message to the address. Errors are shown, not thrown.
        /// </summary>
        public static void WyslijEmailEpoczta(string adres, string temat = "", string tresc = "")
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = Utils.ZwrocSicezkeDoCommonFiles() + Globalne.SciezkaDoEPoczty;
                startInfo.Arguments = PrzygotujParametry(adres, temat, tresc);
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage("Wystąpił błąd w trakcie uruchamiania e-Poczty:" + ex.Message);
            }
        }

        /// <summary>
        /// Writes the message as an unsent .eml file (X-Unsent: 1) in the temporary folder and
        /// opens it, so the default mail program shows it ready to send. Errors are thrown to the
        /// caller.
        /// </summary>
        public static void SendMailPopup(string temat, string tresc, string adres)
        {
            string plik = Path.Combine(Path.GetTempPath(), "wiadomosc_" + Guid.NewGuid().ToString("N") + ".eml");
            StringBuilder eml = new StringBuilder();
            eml.Append("To: ").Append(adres).Append("\r\n");
            eml.Append("Subject: =?utf-8?B?").Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(temat ?? ""))).Append("?=\r\n");
            eml.Append("X-Unsent: 1\r\nMIME-Version: 1.0\r\nContent-Type: text/html; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n");
            eml.Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(tresc ?? ""), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
            File.WriteAllText(plik, eml.ToString(), Encoding.ASCII);
            Process.Start(plik);
        }
    }
}
