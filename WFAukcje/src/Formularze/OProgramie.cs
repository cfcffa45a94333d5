/*
 * Sets up an about window. The constructor fills three read-only rich-edit tabs with HTML: licence
 * status and usage counts, a program description with links, and contact details. It also fills
 * the header labels with the version and the connection parameters from Program.RalsavelAdmin. The
 * licence figures come from two counts returned by ProcedurySkladowane, each set against the
 * licence's Resource limit. A hyperlink clicked in any tab is passed to
 * Wspolne.OtworzStronePulpit. The Zamknij button and the Escape key close the form, and F1 opens a
 * help topic.
 */
using DevExpress.XtraRichEdit;
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Klasa okna informacji o programie
    /// </summary>
    public partial class OProgramie : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne lokalne

        /// <summary>
        /// Format template for lblProgram; {0} receives ProductVersionText in the constructor.
        /// </summary>
        private const string _programInfo = "RALSAVEL Aukcje - wersja {0}, z dnia 2022-10-03";
        /// <summary>
        /// Format template for lblParametryPolaczenia; {0} is the server and {1} the database, both
        /// taken from Program.RalsavelAdmin.Parametry.
        /// </summary>
        private const string _parametryPolaczenia = "Parametry połączenia (Serwer: {0}, baza: {1})";

        #region tekst informacji

        /// Informacje o licencji
        private const string _infoLicencja =
@"<html><head></head><body><p><font face=""Segoe UI"">" +
@"<font color=#428bca><strong>Licencja</strong></font><BR>" +
@"Aktywność: <b>{0}</b> ważna do <b>{1}</b><BR><br>" +
@"<font color=#428bca><strong>Parametry licencji </strong></font><b>{7}</b><BR>" +
@"Liczba produktów: <b>{2}</b> <br><br>" +
@"<font color=#428bca><strong>Aktualny stan wykorzystania:</strong></font><BR>" +
@"Liczba produktów dostępnych: <b>{3} (pozostało {4})</b><br>" +
@"Liczba produktów wystawionych: <b>{5} (pozostało {6})</b><br><br>" +
@"<font color=#428bca><strong>Utworzenie licencji komercyjnej</strong></font><BR>" +
@"Abu utworzyć licencję na komercyjne użytkowanie programu należy podczas logowania do systemu wybrać" +
@"<BR>przycisk Administracja Licencją i Bazami Danych, a po połączeniu z serwerem wybrać zakładkę Licencja." +
@"<br>Po utworzeniu licencji należy przesłać do firmy Przykładowa Firma S.A. " +
@"<br>zamówienie na Kod Aktywacyjny, który zostanie przesłany do Państwa po opłaceniu należności <br><br>" +
@"<font color=#428bca><strong>Ostrzeżenie</strong></font><BR>" +
@"Ten program jest chroniony prawem autorskim.<br>" +
@"Kopiowanie i rozpowszechnianie tego programu bądź jakiejkolwiek jego części bez upoważnienia" +
@"<br>może spowodować pociągnięcie do odpowiedzialności cywilnej i karnej w maksymalnym zakresie" +
@"<br>dopuszczalnym przez prawo.</font></p></body></html>";

        #endregion tekst informacji 
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OProgramie()
        {
            // Must run first, because WyswietlenieTextu1 and the label assignments below write to
            // controls that are created only here.
            InitializeComponent();
            WyswietlenieTextu1();
            lblProgram.Text = string.Format(_programInfo, Program.RalsavelAdmin.ProductVersionText);
            lblParametryPolaczenia.Text = string.Format(_parametryPolaczenia, Program.RalsavelAdmin.Parametry.Server, Program.RalsavelAdmin.Parametry.Database);
        }

        #region Metody Private

        /// <summary>
        /// Builds the HTML for all three tabs in one pass, so it is called once, during
        /// construction.
        /// </summary>
        private void WyswietlenieTextu1()
        {
            int aktualnieDestepne = WFAukcje.Klasy.ProcedurySkladowane.LicencjaIleDostepnychProduktow();
            int aktualnieWystawione = WFAukcje.Klasy.ProcedurySkladowane.LicencjaIleRoznychProduktowWAukcjachTrwajacych();
            // The remainder can go negative when usage exceeds the limit; for example, Resource
            // 100 with 120 available gives -20, which is shown as "0" below.
            int pozostaloProduktow = Program.RalsavelAdmin.Licencja.Resource - aktualnieDestepne;
            int pozostaloAukcji = Program.RalsavelAdmin.Licencja.Resource - aktualnieWystawione;
            string iloscProduktow = "";
            string iloscAukcji = "";
            string licensedResource = "";

            // Limits up to 3000 are shown as numbers with clamped remainders. Anything larger
            // replaces all three licence figures with the text "bez limitu", while the current
            // counts {3} and {5} still show the real numbers.
            if (Program.RalsavelAdmin.Licencja.Resource <= 3000)
            {
                // Clamps a negative remainder to "0" so the dialog never shows a negative count.
                iloscProduktow = (pozostaloProduktow >= 0) ? pozostaloProduktow.ToString() : "0";
                iloscAukcji = (pozostaloAukcji >= 0) ? pozostaloAukcji.ToString() : "0";
                licensedResource = Program.RalsavelAdmin.Licencja.Resource.ToString();
            }
            else
            {
                iloscProduktow = "bez limitu";
                iloscAukcji = "bez limitu";
                licensedResource = "bez limitu";
            }
            // The expiry date is rendered as year-month-day, e.g. 2024-05-31, and fills
            // placeholder {1}.
            string ld = String.Format("{0:yyyy-MM-dd}", Program.RalsavelAdmin.Licencja.Stop);
            // The argument order must match the placeholders in _infoLicencja: {0} upper-cased
            // state name, {1} expiry date, {2} limit, {3} available, {4} products left, {5}
            // listed, {6} listings left, {7} licence number. Reordering the arguments silently
            // shifts the values into the wrong places.
            richEditControl_Licencja.HtmlText = string.Format(_infoLicencja,
                    Program.RalsavelAdmin.Licencja.State.ToName().ToString().ToUpper(),
                    ld,
                    licensedResource,
                    aktualnieDestepne,
                    iloscProduktow,
                    aktualnieWystawione,
                    iloscAukcji,
                    Program.RalsavelAdmin.Licencja.Number.ToString());

            // Static description text; the anchors in it become hyperlinks that are routed through
            // richEditControl_Informacje_HyperlinkClick.
            richEditControl_Informacje.HtmlText =
@"<html><head></head><body><p><font face=""Segoe UI"">" +
@"Program RALSAVEL Aukcje Przykładowa Firma S.A. jest systemem służącym do komunikacji z portalem aukcyjnym Allegro. " +
@"Pozwala na wystawiania aukcji i pobierania transakcji sprzedaży. Program ściśle współpracuje z systemem " +
@"magazynowo sprzedażowym RALSAVEL Mag na wspólnej bazie danych.<BR><BR>" +
@"Aplikacja została przygotowana w technologii klient-serwer w oparciu o silnik baz danych Microsoft SQL Server, " +
@"która gwarantuje wysoki poziom wydajności,stanilności oraz bezpieczeństwa systemu informatycznego.<BR>" +
@"Szczegółowe informacje dotyczące produktu i całej oferty znajdują się na stronie " +
@"<a href=""www.producent.example"" style=""text-decoration:none""><font size=""2"">www.producent.example</font></a>" +
@"<BR><ul type=""rodzaj"">" +
@" <li>Zapoznaj się ze zmianami w tej wersji programu <a href=""http://www.producent.example/zmiany"" style=""text-decoration:none""><font size=""2"">www.producent.example</font></a></li>" +
@" <li>Odwiedź stronę internetową zawierającą informacje o aktualnych wersjach programów <a href=""www.producent.example"" style=""text-decoration:none""><font size=""2"">www.producent.example</font></a></li>" +
@" <li>Zapoznaj się z <a href=""http://www.producent.example/aktualizacje/"" style=""text-decoration:none""><font size=""2"">zasadami aktualizacji </font></a></li>" +
@" <li>Zapoznaj się z <a href=""http://www.producent.example/porady"" style=""text-decoration:none""><font size=""2"">poradami menadżera</font></a></li>" +
@" </ul> </font></p></body></html>";


            // The &#09; entities insert tab characters, which line up the label and value columns
            // in the rich-edit control instead of using a table.
            richEditControl_Kontakt.HtmlText =
@"<html><head></head><body><p><font face=""Segoe UI"">" +
@"<font size=""2"" color=#428bca><B>Adres</B></font>" +
@"&#09;&#09;&#09;&#09;&#09;&#09;" +
@"<font size=""2"" color=#428bca><B>Pracujemy</B></font><br>" +
@"Przykładowa Firma S.A.&#09;&#09;&#09;poniedziałek - piątek&#09;" +
@"godz. 8 - 16<br>" +
@"Oddział w Warszawie<br>" +
@"ul. Przykładowa 1, 00-000 Warszawa<br>" +
@"  www:&#09;" +
@"<a href=""www.producent.example"" style=""text-decoration:none""><font size=""2"">www.producent.example</font></a><br><br>" +
@"<font size=""2"" color=#428bca><B>Dział sprzedaży</B></font><br>" +
@"tel./fax:&#09;" +
@"00 000 00 00<br>" +
@"  e-mail:&#09;" +
@"<a href=""mailto:sprzedaz@producent.example"" style=""text-decoration:none""><font size=""2"">sprzedaz@producent.example</font></a><br><br>" +
@"<font size=""2"" color=#428bca><B>Dział serwisu i Hot-line</B></font><br>" +
@"    tel.:&#09;" +
@"00 000 00 01<br>" +
@"  e-mail:&#09;" +
@"<a href=""mailto:serwis@producent.example"" style=""text-decoration:none""><font size=""2"">serwis@producent.example</font></a></font></p></body></html>";
        }

        /// <summary>
        /// Intercepts keys at form level, so F1 and Escape work whichever control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                // Opens the "glowne_okno.htm" topic from the help file named in Globalne.helpName.
                Help.ShowHelp(this, Globalne.helpName, "glowne_okno.htm");
                // Returning true marks the key as consumed, so it is not passed on to the focused
                // control.
                return true;
            }

            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            // Every other key goes through the normal command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Events

        private void sBtnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void richEditControl_Licencja_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Passes the link's target URI as a string to the shared opener in Wspolne.
            Wspolne.OtworzStronePulpit(e.Hyperlink.NavigateUri.ToString());
        }

        private void richEditControl_Informacje_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            Wspolne.OtworzStronePulpit(e.Hyperlink.NavigateUri.ToString());
            // Marks the click as handled so the rich-edit control does no further processing of it
            // after the external open.
            e.Handled = true;
        }


        private void richEditControl_Kontakt_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Contact links include mailto: addresses as well as web addresses, and both go
            // through the same opener.
            Wspolne.OtworzStronePulpit(e.Hyperlink.NavigateUri.ToString());
            e.Handled = true;
        }

        private void richEditControl_Licencja_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                default:
                    break;
            }
        }

        #endregion 
    }
}
