/*
 * Drives synchronisation through the static procedures and windows the program uses. Each test
 * makes its own account with Okna.KontoRest or Program003.NoweKonto and then reads the results
 * straight from the database with KontoTestowe.Skalar. Windows are built in the test itself. Their
 * private handlers are called through reflection, and background workers are awaited with
 * Okna.Czekaj, which pumps messages. Most counts are filtered by the new account's id, so rows
 * left by other tests don't change them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using Xunit;

namespace Testy.Synchronizacja
{
    /// <summary>
    /// Backstage "Synchronizacja" and the global synchronisation: auctions and transactions, parameters and
    /// categories, comments, the first download of a new account, the synchronisation and activity logs and
    /// the debug log, against the marketplace stand-in.
    /// </summary>
    public class SynchronizacjaTesty
    {
        /// <summary>
        /// Skalar returns object, and Convert.ToInt32 accepts whichever numeric type the count
        /// comes back as.
        /// </summary>
        private static int Licz(string sql, int konto)
        {
            return Convert.ToInt32(KontoTestowe.Skalar(sql, "@konto", konto));
        }

        [Fact]
        public void SynchronizacjaAukcjiITransakcjiPobieraZamowieniaKonta()
        {
            int konto = Okna.KontoRest("Synchro");
            // Orders from the second order source are fetched before the global synchronisation,
            // so the transaction table already holds order '5001' when it is checked below.
            PELSANIA.RALSAVEL.Aukcje.BaseLinker.Metody.PobierzZamowieniaBaselinker(Globalne.ConnectionString, konto, 1, KontoTestowe.TokenBaseLinker);

            // True means the synchronisation reported success.
            Assert.True(ProcedurySkladowane.SynchronizujAukcje(1));

            // Paid online with delivery: the value is what the buyer paid (items and delivery), the recipient keeps the last name.
            Assert.Equal(1, Licz("select count(*) from AUK_ALL_TRANSAKCJE where ID_KONTA = @konto and ID_TRANSAKCJI = 'a1f3c9e0-0001-11ef-9a6b-000000000001' and WPLATA_PAYU = WARTOSC_TRANSAKCJA and ODBIORCA_WYS = 'Jan Kowalski'", konto));
            // A BaseLinker order paid in full counts as fully paid like the marketplace's.
            Assert.Equal(1, Licz("select count(*) from AUK_ALL_TRANSAKCJE where ID_KONTA = @konto and ID_TRANSAKCJI = '5001' and WPLATA_PAYU = WARTOSC_TRANSAKCJA and STATUS_PLATNOSCI = 'Zakończona'", konto));
            // Exactly one row shows that a single synchronisation pass was logged for this
            // account.
            Assert.Equal(1, Licz("select count(*) from AUK_ALL_LOG_SYNCHRONIZACJI where ID_KONTA = @konto and OPERACJA = 'Synchronizacja'", konto));
            // KontoRest left the position at '0', so any other value shows that the order event
            // stream was read and its position was saved.
            Assert.NotEqual("0", KontoTestowe.Skalar("select OST_DEAL_EVENT_ID from AUK_KONFIGURACJA where ID = @konto", "@konto", konto));
        }

        [Fact]
        public void SynchronizacjaParametrowPobieraKategorie()
        {
            int konto = Okna.KontoRest("Parametry");

            // Categories are fetched after the synchronisation; an empty string returned from
            // PobierzKategorie is what the test takes as success.
            Assert.True(ProcedurySkladowane.SynchronizujAukcje(2));
            Assert.Equal("", PELSANIA.RALSAVEL.Aukcje.Kategorie.SynchronizacjaKategorii.PobierzKategorie(Globalne.ConnectionString, konto));

            // The parameter run adds no auctions for this account.
            Assert.Equal(0, Licz("select count(*) from AUK_ALL_AUKCJE where ID_KONTA = @konto", konto));
            // This count is not filtered by account, so it only proves that at least one category
            // exists.
            Assert.True(Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_KATEGORIE")) > 0);
        }

        [Fact]
        public void SynchronizacjaKomentarzyKonczySieIZwalniaBlokade()
        {
            Program003.Zaloguj();
            using (SynchroProgress okno = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.Komentarze))
            {
                IntPtr uchwyt = okno.Handle; // Invoke inside the worker needs the window handle
                // The DoWork handler runs directly on the test thread with a null sender; the
                // worker itself is never started.
                Okna.Wywolaj(okno, "backgroundWorker1_DoWork", null, new DoWorkEventArgs(null));

                Assert.True(okno.bRezultatWykonaniaOkna);
                // The global flag is cleared once the run ends, which leaves the comments
                // synchronisation free to start again.
                Assert.False(Globalne.synchroKomentarze);
            }
        }

        [Fact]
        public void PierwszePobranieDanychKontaKonczySieStatusem()
        {
            Okna.KontoRest("Pierwsze");
            // Status 0 before the first download is the baseline that the check after the window
            // compares against.
            Assert.Equal(0, ProcedurySkladowane.InitFuncPodajStatus());

            using (SynchronizacjaDanych okno = new SynchronizacjaDanych("Pierwsze"))
            {
                okno.Show();
                // The click handler, called through reflection, starts bgWorker.
                Okna.Wywolaj(okno, "sbtnRozpocznij_Click", null, EventArgs.Empty);
                BackgroundWorker praca = Okna.Pole<BackgroundWorker>(okno, "bgWorker");
                // Waits until the worker is idle and bZakonczono is set; if that fails, the
                // progress memo's text becomes the assertion message.
                Assert.True(Okna.Czekaj(() => !praca.IsBusy && Okna.Pole<bool>(okno, "bZakonczono")), Okna.Pole<DevExpress.XtraEditors.MemoEdit>(okno, "memoPostep").Text);
                okno.Close();
            }

            Assert.Equal(1, ProcedurySkladowane.InitFuncPodajStatus());
            Assert.Equal(3m, ProcedurySkladowane.InitFuncPodajPobraneDane());
            Assert.Equal("sklep-testowy", ProcedurySkladowane.PobierzWartoscParametru("login"));
        }

        [Fact]
        public void PierwszePobranieBezAutoryzacjiZatrzymujeSieNaPierwszymKroku()
        {
            // NoweKonto alone gives the account no REST token, unlike KontoRest.
            Program003.NoweKonto("Bez tokena " + Guid.NewGuid().ToString("N").Substring(0, 8));

            using (SynchronizacjaDanych okno = new SynchronizacjaDanych("Bez tokena"))
            {
                okno.Show();
                Okna.Wywolaj(okno, "sbtnRozpocznij_Click", null, EventArgs.Empty);
                DevExpress.XtraEditors.SimpleButton rozpocznij = Okna.Pole<DevExpress.XtraEditors.SimpleButton>(okno, "sbtnRozpocznij");
                // The start button turns enabled again when the run stops, which is what this wait
                // relies on.
                Assert.True(Okna.Czekaj(() => rozpocznij.Enabled));
                Assert.Contains("Pobieranie informacji o koncie nie powiodło się", Okna.Pole<DevExpress.XtraEditors.MemoEdit>(okno, "memoPostep").Text);
                okno.Close();
            }

            // Both the status and the downloaded-data counter stay at 0 after the failed first
            // step.
            Assert.Equal(0, ProcedurySkladowane.InitFuncPodajStatus());
            Assert.Equal(0m, ProcedurySkladowane.InitFuncPodajPobraneDane());
        }

        [Fact]
        public void LogSynchronizacjiIAktywnoscUzytkownikowZostawiajaOstatnieDni()
        {
            int konto = Program003.NoweKonto("Logi " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Rows dated 31 and 29 days back fall on either side of the cut-off that
            // UsunLogSynchronizacji applies.
            KontoTestowe.Skalar("insert into AUK_ALL_LOG_SYNCHRONIZACJI (ID_KONTA, OPERACJA, OPIS, DATA) values (@konto, 'Stara', '', @d31), (@konto, 'Nowa', '', @d29)", "@konto", konto, "@d31", DateTime.Now.AddDays(-31), "@d29", DateTime.Now.AddDays(-29));
            // Activity rows at 15 and 13 days back fall on either side of that table's shorter
            // cut-off.
            KontoTestowe.Skalar("insert into AUK_AKTYWNOSC_UZYTKOWNIKA (ID_KONTA, ID_UZYTKOWNIKA, OPERACJA, DATAICZAS) values (@konto, 3000001, 'Stara', @d15), (@konto, 3000001, 'Nowa', @d13)", "@konto", konto, "@d15", DateTime.Now.AddDays(-15), "@d13", DateTime.Now.AddDays(-13));

            using (WFAukcje.Kontrolki.Synchronizacja log = new WFAukcje.Kontrolki.Synchronizacja())
            using (AktywnoscUzytkownikow aktywnosc = new AktywnoscUzytkownikow())
            {
                Func<object, string, string> operacje = (kontrolka, siatka) => string.Join(",",
                    ((DataTable)Okna.Pole<GridControl>(kontrolka, siatka).DataSource).Rows.Cast<DataRow>().Select(w => w["operacja"].ToString()));
                log.Pobierz();
                aktywnosc.Pobierz();
                // "Nowa,Stara" also shows that both grids list the newest row first.
                Assert.Equal("Nowa,Stara", operacje(log, "gcSynchronizacja"));
                Assert.Equal("Nowa,Stara", operacje(aktywnosc, "gcAktywnosc"));

                Assert.True(ProcedurySkladowane.UsunLogSynchronizacji());
                Assert.True(ProcedurySkladowane.UsunAktywnoscUzytkownikow());
                log.Pobierz();
                aktywnosc.Pobierz();
                // After deletion only the newer rows remain in each grid.
                Assert.Equal("Nowa", operacje(log, "gcSynchronizacja"));
                Assert.Equal("Nowa", operacje(aktywnosc, "gcAktywnosc"));
            }
        }

        [Fact]
        public void TrybDebugowaniaZapisujeZapytaniaDoDziennika()
        {
            Okna.KontoRest("Debug");
            try
            {
                // Debug mode is switched on before the account information is fetched, so that
                // request is written to the debug log.
                ProcedurySkladowane.UstawTrybDebug(1, 1);
                Assert.Equal(1, ProcedurySkladowane.SprawdzTrybDebug(1));
                Assert.Equal("", ProcedurySkladowane.InitPobierzInfoOKoncie());

                using (DebugLog okno = new DebugLog())
                {
                    okno.Show();
                    DataTable log = (DataTable)Okna.Pole<GridControl>(okno, "gridControl_Log").DataSource;
                    // Looks for a logged row whose request path contains "/me" and whose response
                    // carries the account's login.
                    Assert.Contains(log.Rows.Cast<DataRow>(), w => w["request"].ToString().Contains("/me") && w["response"].ToString().Contains("sklep-testowy"));
                    okno.Close();
                }
            }
            finally
            {
                // Done in finally so that a failed assertion doesn't leave debug logging on for
                // later tests.
                ProcedurySkladowane.UstawTrybDebug(1, 0);
            }
            Assert.Equal(0, ProcedurySkladowane.SprawdzTrybDebug(1));
        }
    }
}
