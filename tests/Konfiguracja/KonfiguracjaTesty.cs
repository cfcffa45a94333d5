/*
 * Drives the account-configuration window, the users window, the REST authorisation and conversion
 * windows, and the Pulpit and Aktualności controls directly, invoking their designer handlers
 * through Okna's reflection helpers. Each test calls Program003.NoweKonto or Program003.Zaloguj
 * first, so a logged-in user and a fresh working account stand in Globalne before any window
 * opens. Results are then checked three ways: in the static Globalne state, through
 * ProcedurySkladowane reads, and with raw SQL via KontoTestowe.Skalar. Every test that changes
 * shared Globalne fields either works on its own new account or puts the old values back at the
 * end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Testy.Synchronizacja;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using Xunit;

namespace Testy.Konfiguracja
{
    /// <summary>
    /// Account configuration, accounts and users, switching the account, REST authorisation and the REST
    /// conversion wizard, and the Pulpit and Aktualności tabs.
    /// </summary>
    public class KonfiguracjaTesty
    {
        [Fact]
        public void ZapisaneUstawieniaWracajaPoPonownymOtwarciu()
        {
            // A new account becomes the working one, so the settings saved below land on it and
            // not on an account another test relies on.
            Program003.NoweKonto("Konfiguracja " + Guid.NewGuid().ToString("N").Substring(0, 8));
            using (WFAukcje.Formularze.Konfiguracja okno = new WFAukcje.Formularze.Konfiguracja())
            {
                okno.Show();
                Okna.Pole<CheckEdit>(okno, "chkAutoSynchro").Checked = true;
                Okna.Pole<SpinEdit>(okno, "spinAutoSynchroInterwal").Value = 7;
                Okna.Pole<ComboBoxEdit>(okno, "cmbKojarzAukcjeTowar").EditValue = "EAN - Kod kreskowy";
                // The save handler is called directly, just as a button click would call it; after
                // a save, bAnuluj stays false.
                Okna.Wywolaj(okno, "sbtnZapisz_Click", null, EventArgs.Empty);
                Assert.False(okno.bAnuluj);
            }

            // Saving writes to Globalne and to the account's parameters, not only to the controls,
            // so the values are checked there before the window is opened again.
            Assert.True(Globalne.AutoSynchronizacja);
            Assert.Equal(7, Globalne.Interwal);
            Assert.Equal("EAN - Kod kreskowy", ProcedurySkladowane.PobierzWartoscParametru("KojarzenieAukcjiTowaru"));
            // A second, fresh window has to load the three values back from storage, because none
            // of them is carried over from the first instance.
            using (WFAukcje.Formularze.Konfiguracja okno = new WFAukcje.Formularze.Konfiguracja())
            {
                okno.Show();
                Assert.True(Okna.Pole<CheckEdit>(okno, "chkAutoSynchro").Checked);
                // SpinEdit.Value is a decimal, so the expected 7 is written as 7m for Assert.Equal
                // to match types.
                Assert.Equal(7m, Okna.Pole<SpinEdit>(okno, "spinAutoSynchroInterwal").Value);
                Assert.Equal("EAN - Kod kreskowy", Okna.Pole<ComboBoxEdit>(okno, "cmbKojarzAukcjeTowar").Text);
                // The cancel handler is what sets bAnuluj to true; the window is then disposed
                // without saving.
                Okna.Wywolaj(okno, "sbtnAnuluj_Click", null, EventArgs.Empty);
                Assert.True(okno.bAnuluj);
            }
        }

        [Fact]
        public void EtykietyAdresOdbioruIRejestracjaOperatora()
        {
            Program003.NoweKonto("Paczki " + Guid.NewGuid().ToString("N").Substring(0, 8));
            string nazwa = "Allegro " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two labels are inserted for company 1, and only the one whose DOKUMENT is
            // '0100000000' is expected back from the list; the 'Faktury' row with '1000000000' is
            // expected to be left out.
            KontoTestowe.Skalar("insert into ETYKIETA_DOKUMENTU (ID_FIRMY, NAZWA, KOLOR_NAPISU, KOLOR_TLA, DOKUMENT) values (1, @nazwa, 255, 16711680, '0100000000'), (1, 'Faktury', 0, 0, '1000000000')", "@nazwa", nazwa);

            DataRow etykieta = ProcedurySkladowane.PobierzListeEtykietDokumentow().Rows.Cast<DataRow>().Single(w => w["nazwa"].ToString() == nazwa);
            // The stored colours come back with the first and third bytes swapped: 255 (0x0000FF)
            // reads as 0xFF0000, and 16711680 (0xFF0000) reads as 0x0000FF.
            Assert.Equal(0xFF0000, Convert.ToInt32(etykieta["kolor_napisu"]));
            Assert.Equal(0x0000FF, Convert.ToInt32(etykieta["kolor_tla"]));
            Assert.Equal(nazwa, ProcedurySkladowane.PodajNazweEtykiety(Convert.ToInt32(etykieta["id_etykiety"])));
            Assert.DoesNotContain(ProcedurySkladowane.PobierzListeEtykietDokumentow().Rows.Cast<DataRow>(), w => w["nazwa"].ToString() == "Faktury");

            // Two saves for the same operator and the same id 1 leave only one row behind, and it
            // holds the later data ("Nowa").
            Assert.True(ProcedurySkladowane.ZapiszAdresOdbioruDlaKuriera(Enumeratory.OperatorzyPrzesylek.APACZKA, "PL", "Stara", "Polna", "1", "", "00-001", "Warszawa", "Jan", "j@x.pl", "1", 1));
            Assert.True(ProcedurySkladowane.ZapiszAdresOdbioruDlaKuriera(Enumeratory.OperatorzyPrzesylek.APACZKA, "PL", "Nowa", "Leśna", "2", "3", "00-002", "Kraków", "Jan", "j@x.pl", "1", 1));
            Assert.Equal("Nowa", ProcedurySkladowane.PodajAdresOdbioruDlaKuriera(Enumeratory.OperatorzyPrzesylek.APACZKA, 1).Rows.Cast<DataRow>().Single()["NAZWA_FIRMY"]);
            // Id 0 has no saved address, so the query returns an empty table.
            Assert.Equal(0, ProcedurySkladowane.PodajAdresOdbioruDlaKuriera(Enumeratory.OperatorzyPrzesylek.APACZKA, 0).Rows.Count);

            Assert.StartsWith("https://", ProcedurySkladowane.PodajLinkDoRejestracji(Enumeratory.KodyAdresowRejestracji.APACZKA_REJESTRACJA.ToString()));
            // An operator code without a registration address gives an empty string, not null.
            Assert.Equal("", ProcedurySkladowane.PodajLinkDoRejestracji(Enumeratory.OperatorzyPrzesylek.RUCH.ToString()));
        }

        [Fact]
        public void NoweKontoZapisaneWOknieUzytkownikowTrafiaNaListe()
        {
            // Only a login is needed here, because the users window itself creates the account.
            Program003.Zaloguj();
            string nazwa = "Użytkownicy " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (Uzytkownicy okno = new Uzytkownicy())
            {
                okno.Show();
                Okna.Wywolaj(okno, "sbtnNowe_Click", null, EventArgs.Empty);
                Okna.Pole<TextEdit>(okno, "txtNazwaKonta").EditValue = nazwa;
                Okna.Pole<LookUpEdit>(okno, "lookUpFirma").EditValue = 1;
                Okna.Wywolaj(okno, "sbtnZapisz_Click", null, EventArgs.Empty);
                okno.Close();
            }

            DataRow konto = Globalne.ListaUzytkownikow.Rows.Cast<DataRow>().Single(w => w["nazwa_konta"].ToString() == nazwa);
            int id = Convert.ToInt32(konto["id_konfiguracji"]);
            // An account created from this window starts with allAkt set to "True".
            Assert.Equal("True", ProcedurySkladowane.PobierzWartoscParametru("allAkt", id));
            // With id 0 nothing is excluded, so the account's own name counts as already taken;
            // with the account's own id excluded, the result is 0.
            Assert.True(ProcedurySkladowane.SprawdzUnikalnoscLoginu(nazwa, 0, true) > 0);
            Assert.Equal(0, ProcedurySkladowane.SprawdzUnikalnoscLoginu(nazwa, id, true));
        }

        [Fact]
        public void ZmianaKontaWczytujeJegoUstawienia()
        {
            string nazwa = "Drugie " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int drugie = Program003.NoweKonto(nazwa);
            // allAkt is set to "False" on the second account so that, once it is loaded,
            // czyAllegroAktywne shows that its settings really were read.
            ProcedurySkladowane.ModyfkujKonfiguracje("allAkt", "", "False", drugie);
            // Making another account afterwards switches the working account away, so the switch
            // below starts from a different name.
            Program003.NoweKonto("Pierwsze " + Guid.NewGuid().ToString("N").Substring(0, 8));
            Assert.NotEqual(nazwa, Globalne.Nazwa);

            Assert.Equal(1, ProcedurySkladowane.SprawdzDostepFirmaMag(drugie));
            // Switching only takes effect when IdKonfiguracji is set and the reload is run, in
            // that order.
            Globalne.IdKonfiguracji = drugie;
            Utils.PrzeladujKonfiguracjeDomyslna(drugie);

            Assert.Equal(nazwa, Globalne.Nazwa);
            Assert.False(Globalne.czyAllegroAktywne);
            Assert.Equal(0, ProcedurySkladowane.InitFuncPodajStatus());

            // Filter dates stored with the account are read in the "yyyyMMdd|yyyyMMdd" form they are written in.
            DateTime od = Globalne.DataOd, doDnia = Globalne.DataDo;
            string zakres = Globalne.NazwaWybranegoZakresuDatFiltraCzasowego;
            // A ComboBoxEdit is created only when none is set yet; an existing control is kept.
            Globalne.controlZakresDat = Globalne.controlZakresDat ?? new DevExpress.XtraEditors.ComboBoxEdit();
            // The custom range is selected before the reload, and with it set the stored dates are
            // applied: "20240101|20240131" gives DataDo = 2024-01-31.
            Globalne.NazwaWybranegoZakresuDatFiltraCzasowego = "Dowolny zakres";
            ProcedurySkladowane.DodajKonfiguracjePoz("DatyFiltraCzasowego", "", "20240101|20240131", drugie);
            Utils.PrzeladujKonfiguracjeDomyslna(drugie);
            Assert.Equal(new DateTime(2024, 1, 31), Globalne.DataDo);
            // These globals are shared by every test, so the range name and both dates are put
            // back.
            Globalne.NazwaWybranegoZakresuDatFiltraCzasowego = zakres;
            Globalne.DataOd = od;
            Globalne.DataDo = doDnia;
        }

        [Fact]
        public void AutoryzacjaAplikacjiZapisujeTokenKonta()
        {
            // Runs before anything can load System.Web, so the later login still reads the test's
            // appSettings.
            Okna.ChronKonfiguracje();
            int konto = Program003.NoweKonto("Autoryzacja " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // With no client id stored, no authorisation link is built and an empty string comes
            // back.
            Assert.Equal("", ProcedurySkladowane.FuncPodajLinkDoAutoryzacji(konto));
            ProcedurySkladowane.ModyfkujKonfiguracje("allegro_client_id", "", "klient-testowy", konto);
            ProcedurySkladowane.ModyfkujKonfiguracje("allegro_client_secret", "", "sekret", konto);
            Assert.Contains("client_id=klient-testowy", ProcedurySkladowane.FuncPodajLinkDoAutoryzacji(konto));

            using (UwierzytelnianieAplikacji okno = new UwierzytelnianieAplikacji(konto))
            {
                okno.Show();
                Assert.True(Okna.Czekaj(() => okno.DialogResult == DialogResult.OK, 30));
                okno.Close();
            }

            // After the window is done, the database check function returns 1 for the account.
            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select dbo.AUK_Func_CheckAuthBearer(@konto)", "@konto", konto)));
        }

        [Fact]
        public void KonwersjaKontaDoRestPobieraMetodyDostawyIOznaczaKonto()
        {
            // Makes an account that is already authorised, with a token and the order event
            // position at '0'.
            Okna.KontoRest("Konwersja");
            // The wizard fetches categories and delivery methods only while no account is converted yet.
            KontoTestowe.Skalar("update AUK_KONFIGURACJA set INIT_REST_SYNCHRO = 0");
            // The reset goes across every account row, so the overall REST status reads 0.
            Assert.Equal(0, ProcedurySkladowane.InitFuncPodajRestStatus());

            using (RestKonwerterKonta okno = new RestKonwerterKonta())
            {
                IntPtr uchwyt = okno.Handle; // Invoke inside the worker needs the window handle
                // DoWork is called on the test thread, not through RunWorkerAsync, so the fetch
                // finishes before the using block ends.
                Okna.Wywolaj(okno, "bgWorker_DoWork", null, new DoWorkEventArgs(null));
            }

            // A finished conversion sets the status to 1 and leaves delivery-method rows in
            // AUK_ALL_DANE_DOSTAWY.
            Assert.Equal(1, ProcedurySkladowane.InitFuncPodajRestStatus());
            Assert.True(Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_DANE_DOSTAWY")) > 0);
        }

        [Fact]
        public void PulpitPokazujeLicznikiKonta()
        {
            int konto = Program003.NoweKonto("Pulpit " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Both auctions are listed, not ended and not archived, so "Aukcje trwające" reads
            // "2"; no transactions are inserted, so the period count reads "0".
            KontoTestowe.Skalar("insert into AUK_ALL_AUKCJE (ID_FIRMY, ID_KONTA, NUMER_AUKCJI, WYSTAWIONA, ZAKONCZONA, ARCHIWUM) values (1, @konto, '1', 1, 0, 0), (1, @konto, '2', 1, 0, 0)", "@konto", konto);

            using (MainPulpit pulpit = new MainPulpit())
            {
                pulpit.PobierzLiczniki();
                DataTable liczniki = (DataTable)Okna.Pole<GridControl>(pulpit, "gcLiczniki").DataSource;
                // The grid's Wartosc column holds text, so the counts are compared as strings.
                Assert.Equal("2", liczniki.Rows.Cast<DataRow>().Single(w => w["Licznik"].ToString() == "Aukcje trwające")["Wartosc"]);
                Assert.Equal("0", liczniki.Rows.Cast<DataRow>().Single(w => w["Licznik"].ToString() == "Transakcje w okresie")["Wartosc"]);
            }
        }

        [Fact]
        public void AktualnosciPamietajaOstatniaStrone()
        {
            // A hosting form is shown so that the control gets a window handle and its browser can
            // load pages.
            using (Form okno = new Form())
            using (MainAktualnosci aktualnosci = new MainAktualnosci())
            {
                okno.Controls.Add(aktualnosci);
                okno.Show();
                aktualnosci.OtworzStrone("http://127.0.0.1:18480/logout.php");
                // The address the control keeps is where the page ends up, ending in "/?logout=1",
                // not the logout.php address that was opened.
                Assert.True(Okna.Czekaj(() => Okna.Pole<string>(aktualnosci, "adresStrony").EndsWith("/?logout=1"), 30));
            }
        }
    }
}
