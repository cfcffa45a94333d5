/*
 * Covers the mail window MainPoczta, starting e-Poczta and the template window SzablonyBRW. Tests
 * set Globalne's account type and configuration ID before opening a window, insert mail rows
 * directly or fetch them from a maildrop, and check grid row counts. SesjaEPoczty swaps the
 * e-Poczta path for a shell script that saves its arguments. It runs the given action, restores
 * the path and reads the session's parameters from ZD_PARAMETRY.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Testy.Synchronizacja;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using Xunit;

namespace Testy.Poczta
{
    /// <summary>
    /// Mail (backstage "Poczta"): received and sent mail of the user's mailbox, fetching through the POP3 stand-in,
    /// e-Poczta started with its session parameters (a script stands in for the client and keeps its command line),
    /// and the message templates window.
    /// </summary>
    [Collection("Program003")]
    public class MainPocztaTesty
    {
        /// <summary>The mail grids read ZD_EMAIL_V through XPO's data layer, which MainForm sets at start.</summary>
        static void Xpo() => DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(Globalne.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);

        /// <summary>
        /// No ZD_KONFIGURACJA_POCZTY row is made for this ID. It only tags inserted mail, so a grid
        /// filtered by it shows just this test's messages.
        /// </summary>
        static int NowaSkrzynka() => new Random().Next(1000000, 9000000);

        /// <summary>
        /// Folder 1 holds received mail and folder 2 sent mail, as the two grids in
        /// PocztaPokazujeOdebraneIWyslaneSkrzynkiUzytkownika show. The row belongs to the logged-in
        /// user, program 3 and company 1.
        /// </summary>
        static void Email(int konfiguracja, int folder, string temat)
        {
            string mime = "From: kupujacy@test.example\r\nTo: sklep@test.example\r\nSubject: " + temat + "\r\n\r\nTreść\r\n";
            KontoTestowe.Skalar(@"insert into ZD_EMAIL (EMAIL_OD, EMAIL_DO, DATA, TEMAT, ID_KONFIGURACJI, ID_FOLDERU, ID_PROGRAMU, ID_UZYTKOWNIKA, ID_FIRMY, TRESC, EMAIL_MIME_FORMAT)
                values ('kupujacy@test.example', 'sklep@test.example', GETDATE(), @temat, @k, @f, 3, @u, 1, 'Treść', @mime)",
                "@temat", temat, "@k", konfiguracja, "@f", folder, "@u", Globalne.IdUzytkownika, "@mime", mime);
        }

        /// <summary>
        /// Points e-Poczta at a script that writes its command line to a file; runs the action and returns the
        /// parameters e-Poczta would read for its session (code=value;...).
        /// </summary>
        static string SesjaEPoczty(Action uruchom, params string[] kody)
        {
            string skrypt = Path.Combine(Path.GetTempPath(), "epoczta_" + Guid.NewGuid().ToString("N") + ".sh");
            // The script writes all its arguments to a file with its own path plus .txt.
            File.WriteAllText(skrypt, "#!/bin/sh\necho \"$@\" > \"$0.txt\"\n");
            // chmod makes the script executable so it can be started in place of e-Poczta.
            Process.Start("chmod", "+x " + skrypt).WaitForExit();
            string sciezka = Globalne.SciezkaDoEPoczty;
            Globalne.SciezkaDoEPoczty = skrypt;
            // The previous path is restored in finally, even if the action throws.
            try { uruchom(); }
            finally { Globalne.SciezkaDoEPoczty = sciezka; }

            // The script runs as a separate process, so the test waits until its output file
            // exists and holds the /sesja: argument.
            Assert.True(Okna.Czekaj(() => File.Exists(skrypt + ".txt") && File.ReadAllText(skrypt + ".txt").Contains("/sesja:"), 20));
            string linia = File.ReadAllText(skrypt + ".txt");
            Assert.Contains("/baza:", linia);
            // The session ID is everything after the seven characters of /sesja: to the end of the
            // saved text, trimmed; a line ending in /sesja:abc gives abc.
            string sesja = linia.Substring(linia.IndexOf("/sesja:") + 7).Trim();
            string wynik = "";
            foreach (string kod in kody)
                wynik += kod + "=" + KontoTestowe.Skalar("select WARTOSC from ZD_PARAMETRY where ID_SESJI = @s and KOD = @k", "@s", sesja, "@k", kod) + ";";
            return wynik;
        }

        [Fact]
        public void PocztaPokazujeOdebraneIWyslaneSkrzynkiUzytkownika()
        {
            Program003.NoweKonto("Poczta " + Guid.NewGuid().ToString("N").Substring(0, 8));
            int skrzynka = NowaSkrzynka();
            Email(skrzynka, 1, "Pytanie o kubek");
            Email(skrzynka, 1, "Reklamacja");
            Email(skrzynka, 2, "Odpowiedź");
            // Account type and configuration ID are set before the window is built, so it lists
            // only this configuration's mail.
            Globalne.TypKonta = Enumeratory.KlientPoczty.KontoUzytkownika;
            Globalne.IdKonfiguracjiEPoczty = skrzynka;
            Xpo();
            using (MainPoczta main = new MainPoczta())
            {
                // CreateControl builds the controls without showing the form. MainWczytajEmaile
                // then fills the received grid with the two folder-1 rows.
                main.CreateControl();
                main.MainWczytajEmaile();
                Assert.Equal(2, main.poczta1.gvPoczta.RowCount);

                // Switching to the sent tab fills the second grid, which shows only the folder-2
                // row.
                main.UstawZakladki("xtraTabPageWyslane");
                Assert.Equal(1, main.poczta2.gvPoczta.RowCount);
            }
        }

        [Fact]
        public void OdbierzPobieraPoczteKontaUzytkownikaIOdswiezaListe()
        {
            Program003.Zaloguj();
            string login = "odbior" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string skrzynka = Path.Combine("/tmp/wfaukcje/pop3", login);
            Directory.CreateDirectory(skrzynka);
            File.WriteAllText(Path.Combine(skrzynka, ".haslo"), "tajne");
            File.WriteAllText(Path.Combine(skrzynka, "m1.eml"), "From: kupujacy@test.example\r\nTo: sklep@test.example\r\nSubject: Kiedy wysylka?\r\n" +
                "Date: Sun, 13 Dec 2026 10:00:00 +0000\r\nMIME-Version: 1.0\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nDzien dobry\r\n");
            // Removes the user's earlier user-type configurations, so the fetch uses only the one
            // inserted next.
            KontoTestowe.Skalar("delete from ZD_KONFIGURACJA_POCZTY where ID_UZYTKOWNIKA = @u and TYP_KONTA = 'U'", "@u", Globalne.IdUzytkownika);
            int konf = Convert.ToInt32(KontoTestowe.Skalar("insert into ZD_KONFIGURACJA_POCZTY (ID_FIRMY, ID_PROGRAMU, ID_UZYTKOWNIKA, TYP_KONTA, POP3_SERWER, POP3_PORT, LOGIN, HASLO) " +
                "values (1, 3, @u, 'U', '127.0.0.1', 11110, @login, 'tajne'); select SCOPE_IDENTITY()", "@u", Globalne.IdUzytkownika, "@login", login));
            Globalne.TypKonta = Enumeratory.KlientPoczty.KontoUzytkownika;
            Globalne.IdKonfiguracjiEPoczty = konf;
            Xpo();
            using (MainPoczta main = new MainPoczta())
            {
                // The handle exists before the fetch worker runs directly on the test thread.
                // Afterwards the received grid holds the fetched message.
                IntPtr uchwyt = main.Handle;
                Okna.Wywolaj(main, "backgroundWorkerPobierzPoczte_DoWork", null, new DoWorkEventArgs(null));

                Assert.Equal(1, main.poczta1.gvPoczta.RowCount);
            }
            Assert.Equal("Kiedy wysylka?", KontoTestowe.Skalar("select TEMAT from ZD_EMAIL where ID_KONFIGURACJI = @k", "@k", konf));
        }

        [Fact]
        public void EPocztaStartujeZParametramiSesji()
        {
            Program003.Zaloguj();
            Globalne.TypKonta = Enumeratory.KlientPoczty.KontoFirmowe;
            Globalne.IdKonfiguracjiEPoczty = NowaSkrzynka();
            using (MainPoczta main = new MainPoczta())
            {
                // The barButtonItem40 handler starts e-Poczta. A company account gives
                // TYP_KONTA=F, and with no recipient ADRESAT stays empty.
                string sesja = SesjaEPoczty(() => Okna.Wywolaj(main, "barButtonItem40_ItemClick", null, null), "ID_FIRMY", "ID_KONFIGURACJI", "TYP_KONTA", "ADRESAT");

                Assert.Equal("ID_FIRMY=1;ID_KONFIGURACJI=" + Globalne.IdKonfiguracjiEPoczty + ";TYP_KONTA=F;ADRESAT=;", sesja);
            }
        }

        [Fact]
        public void NowaWiadomoscPrzekazujeAdresataTematITresc()
        {
            Program003.Zaloguj();
            Globalne.TypKonta = Enumeratory.KlientPoczty.KontoUzytkownika;
            // Recipient, subject and body must reach the session unchanged, and the user account
            // type gives U.
            string sesja = SesjaEPoczty(() => WFAukcje.Klasy.Wspolne.WyslijEmailEpoczta("kupujacy@test.example", "Re: Zamówienie", "Dzień dobry"), "ADRESAT", "TEMAT", "TRESC", "TYP_KONTA");

            Assert.Equal("ADRESAT=kupujacy@test.example;TEMAT=Re: Zamówienie;TRESC=Dzień dobry;TYP_KONTA=U;", sesja);
        }

        [Fact]
        public void SzablonyZapisujeNowyIJedenDomyslny()
        {
            Program003.NoweKonto("Szablony " + Guid.NewGuid().ToString("N").Substring(0, 8));
            using (SzablonyBRW okno = new SzablonyBRW(1))
            {
                foreach (string nazwa in new[] { "Podziękowanie", "Wysyłka" })
                {
                    // Both templates are saved as default, one after the other.
                    Okna.Wywolaj(okno, "sbtnNowy_Click", null, EventArgs.Empty);
                    Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtNazwa").Text = nazwa;
                    Okna.Pole<DevExpress.XtraEditors.MemoEdit>(okno, "memoTresc").Text = nazwa + " [LOGIN]";
                    Okna.Pole<DevExpress.XtraEditors.CheckEdit>(okno, "chkDomyslny").Checked = true;
                    Okna.Wywolaj(okno, "sbtnZapisz_Click", null, EventArgs.Empty);
                }

                Assert.Equal(2, Okna.Pole<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "gvSzablony").RowCount);
            }
            // The later default wins: its body is returned, and only one template of the account
            // stays marked DOMYSLNY.
            Assert.Equal("Wysyłka [LOGIN]", ProcedurySkladowane.PobierzTrescDomyslnegoSzablonu());
            Assert.Equal("1", Convert.ToString(KontoTestowe.Skalar("select count(*) from AUK_ALL_SZABLONY_WIADOMOSCI where ID_KONTA = @k and DOMYSLNY = 1", "@k", Globalne.IdKonfiguracji)));
        }
    }
}
