/*
 * Drives the parcel features against a fresh account per test. Transakcja inserts a marketplace
 * transaction with one item, Paczka turns it into a parcel through ProcedurySkladowane and returns
 * the newest parcel ID, and Pole reads one AUK_PACZKA column back as text. Window tests open
 * DodawaniePaczki, MainPaczki or SynchroProgress and reach their private members through the Okna
 * reflection helpers. Batch operations act on the parcels marked by Zaznacz under the Uzycie
 * value. The Program003 collection keeps these tests from running in parallel with the other tests
 * that change Globalne's static fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Testy.Synchronizacja;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using Xunit;

namespace Testy.Paczki
{
    /// <summary>
    /// Parcels (backstage "Paczki"): the grid, parcels made from transactions, the parcel window, the SynchroProgress
    /// batch operations and the other parcel procedures, on a working account of each test's own.
    /// </summary>
    [Collection("Program003")]
    public class PaczkiTesty
    {
        /// <summary>
        /// Every warehouse-mark, protocol and delete call in this class passes this same value, so
        /// Zaznacz, the batch operations and UsunPaczke all work on one set of marks.
        /// </summary>
        const int Uzycie = 570;

        static int Konto() => Program003.NoweKonto("Paczki " + Guid.NewGuid().ToString("N").Substring(0, 8));

        /// <summary>Transaction of the account with one item; returns its marketplace id.</summary>
        static string Transakcja(int konto, string punkt = "WAW01M", string metoda = "Paczkomaty InPost 24/7", string platnosc = "CASH_ON_DELIVERY")
        {
            string id = Guid.NewGuid().ToString();
            // The transaction total is 112.5: the item inserted below (2 × 50) plus 12.5 delivery.
            // PaczkaZTransakcjiBierzeAdresPunktPobranieIPozycje expects this total as the
            // cash-on-delivery amount. A null punkt is sent as DBNull, so the transaction has no
            // pickup point.
            int t = Convert.ToInt32(KontoTestowe.Skalar(@"insert into AUK_ALL_TRANSAKCJE (ID_KONTA, ID_TRANSAKCJI, EMAIL, WARTOSC_TRANSAKCJA, KOSZT_DOSTAWY, ODBIORCA_WYS,
                    ULICA_LOKAL_WYS, KOD_POCZTOWY_WYS, MIEJSCOWOSC_WYS, KRAJ_WYS, TELEFON_WYS, KOD_PUNKTU, METODA_DOSTAWY, FORMA_PLATNOSCI)
                values (@konto, @id, 'k@x.pl', 112.5, 12.5, 'Jan Kowalski', 'Długa 5', '00-001', 'Warszawa', 'PL', '600100200', @punkt, @metoda, @platnosc); select SCOPE_IDENTITY()",
                "@konto", konto, "@id", id, "@punkt", (object)punkt ?? DBNull.Value, "@metoda", metoda, "@platnosc", platnosc));
            // Items link to the transaction by its string ID, not by the identity value the insert
            // above returns.
            KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_POZYCJA (ID_TRANSAKCJI, TYTUL, ILOSC, CENA) values (@t, 'Kubek', 2, 50)", "@t", id);
            return id;
        }

        static int Paczka(string idTransakcji, string operatorPaczki = "SHIPX", int kurier = 0)
        {
            // Asserts that creation succeeded, then takes the highest ID_PACZKI of the
            // transaction. That is the newest parcel when one transaction has several, as zwykla
            // does in GrupowoPomijaOdbiorOsobistyITransakcjeZPaczka.
            Assert.True(ProcedurySkladowane.DodajPaczkeZTransakcji(idTransakcji, operatorPaczki, kurier));
            return Convert.ToInt32(KontoTestowe.Skalar("select max(ID_PACZKI) from AUK_PACZKA where ID_TRANSAKCJI_ALLEGRO = @t", "@t", idTransakcji));
        }

        /// <summary>
        /// The column name is pasted into the SQL text, so callers pass only fixed column names.
        /// Convert.ToString turns a NULL column into an empty string, which the NR_PACZKI check in
        /// NadanieWymagaPunktuOdbioruLubPelnegoAdresu relies on.
        /// </summary>
        static string Pole(string kolumna, int idPaczki) =>
            Convert.ToString(KontoTestowe.Skalar("select " + kolumna + " from AUK_PACZKA where ID_PACZKI = @id", "@id", idPaczki));

        /// <summary>Runs a SynchroProgress parcel operation on the marked parcels as its worker does.</summary>
        static SynchroProgress Operacja(Enumeratory.SynchronizacjaOperacje operacja, string folder = "")
        {
            // nazwaFolderu is set before the work runs, because label downloading writes its files
            // there.
            SynchroProgress okno = new SynchroProgress(operacja) { nazwaFolderu = folder };
            // Reading Handle creates the window's handle without showing the form, before its
            // worker method runs.
            IntPtr uchwyt = okno.Handle;
            // The DoWork handler runs directly on the test thread. The operation has therefore
            // finished when Operacja returns, and bRezultatWykonaniaOkna holds its result.
            Okna.Wywolaj(okno, "backgroundWorker1_DoWork", null, new DoWorkEventArgs(null));
            return okno;
        }

        static void Zaznacz(params int[] paczki)
        {
            // Clears all marks of Uzycie first, so only the given parcels end up marked; with no
            // arguments nothing stays marked.
            ProcedurySkladowane.UsunWszystkieZaznaczeniaMag(Uzycie);
            foreach (int p in paczki)
                ProcedurySkladowane.DodajZaznaczenieMag(Uzycie, p, 0);
        }

        [Fact]
        public void GridPaczekPokazujePaczkiKontaIPozycjeWybranej()
        {
            int konto = Konto();
            Paczka(Transakcja(konto));
            int druga = Paczka(Transakcja(konto));
            using (MainPaczki main = new MainPaczki())
            {
                main.MainWczytajPaczki();

                // Two parcels were made on the new account, so the grid shows exactly two rows
                // with the second, newer one selected. Its item grid holds the single item
                // Transakcja inserts.
                Assert.Equal(2, main.paczki1.gvPaczki.RowCount);
                Assert.Equal(druga, main.paczki1.IdPaczki);
                Assert.Equal(1, Okna.Pole<DevExpress.XtraGrid.Views.Grid.GridView>(main.paczki1, "gvDetPozycje").RowCount);
            }
        }

        [Fact]
        public void PaczkaZTransakcjiBierzeAdresPunktPobranieIPozycje()
        {
            string t = Transakcja(Konto());
            // A second item priced 0 must still become a parcel item.
            KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_POZYCJA (ID_TRANSAKCJI, TYTUL, ILOSC, CENA) values (@t, 'Rama', 4, 0)", "@t", t);
            // An empty string means the transaction has no parcel yet; after Paczka the same check
            // returns 1.
            Assert.Equal("", ProcedurySkladowane.SprawdzCzyTransakcjaMaPaczke(t));

            int p = Paczka(t);

            Assert.Equal("1", ProcedurySkladowane.SprawdzCzyTransakcjaMaPaczke(t));
            DataRow r = ProcedurySkladowane.PobierzDanePaczki(p).Rows[0];
            // The recipient name is split into first name and surname, and the point code comes
            // from the transaction. The cash-on-delivery amount is the full 112.5 total, formatted
            // with a decimal comma.
            Assert.Equal("Paczkomaty Inpost|WAW01M|Jan|Kowalski|112,50", r["NAZWA_KURIERA"] + "|" + r["KOD_PUNKTU_ODBIORU"] + "|" + r["ODBIORCA_IMIE"] + "|" + r["ODBIORCA_NAZWISKO"] + "|" + r["KWOTA_POBRANIA"]);
            DataTable pozycje = ProcedurySkladowane.PobierzPozycjePaczki(p);
            Assert.Equal("Kubek|2 Rama|4", pozycje.Rows[0]["NAZWA"] + "|" + pozycje.Rows[0]["ILOSC"] + " " + pozycje.Rows[1]["NAZWA"] + "|" + pozycje.Rows[1]["ILOSC"]);

            // Saved again from the window (items with no warehouse article), the parcel keeps its items.
            using (DodawaniePaczki okno = new DodawaniePaczki(2, p))
            {
                // The stored items are deleted first, so the two rows counted below can only come
                // from the items the window loaded when it opened the existing parcel.
                ProcedurySkladowane.UsunPozycjePaczki(p);
                Okna.Wywolaj(okno, "DodajPozycjePaczki");
            }
            Assert.Equal(2, ProcedurySkladowane.PobierzPozycjePaczki(p).Rows.Count);
        }

        [Fact]
        public void GrupowoPomijaOdbiorOsobistyITransakcjeZPaczka()
        {
            int konto = Konto();
            // Arguments are positional (point, delivery method, payment): osobisty keeps the
            // default cash-on-delivery payment and zPaczka takes every default.
            string zwykla = Transakcja(konto, null, "Kurier DPD", "ONLINE"), osobisty = Transakcja(konto, null, "Odbiór osobisty"), zPaczka = Transakcja(konto);
            Paczka(zPaczka);
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            foreach (string t in new[] { zwykla, osobisty, zPaczka })
                ProcedurySkladowane.DodajZaznaczenie(110, Convert.ToInt32(KontoTestowe.Skalar("select ID from AUK_ALL_TRANSAKCJE where ID_TRANSAKCJI = @t", "@t", t)), 0);

            Assert.True(ProcedurySkladowane.DodajPaczkeZTransakcjiGrupowo("APACZKA", 0));
            // Marks are cleared straight after the grouped run so later tests start with none.
            ProcedurySkladowane.UsunWszystkieZaznaczenia();

            Func<string, string> paczki = t => Convert.ToString(KontoTestowe.Skalar("select count(*) from AUK_PACZKA where ID_TRANSAKCJI_ALLEGRO = @t", "@t", t));
            // 1|0|1: the ordinary transaction gains one parcel, personal pickup is skipped, and
            // the transaction that already had a parcel keeps only that one.
            Assert.Equal("1|0|1", paczki(zwykla) + "|" + paczki(osobisty) + "|" + paczki(zPaczka));
            // Two more parcels are made on zwykla. The first shows that an operator code given in
            // lower case is stored in upper case. The second shows that an online payment gives a
            // cash-on-delivery amount of 0,00.
            Assert.Equal("APACZKA|0,00", Pole("KOD_OPERATORA", Paczka(zwykla, "apaczka")) + "|" + Pole("KWOTA_POBRANIA", Paczka(zwykla, "APACZKA")));
        }

        [Fact]
        public void OknoPaczkiZapisujeNowaIOtwieraJaDoEdycji()
        {
            Konto();
            // XPO's default data layer is pointed at the test database before the window opens, as
            // MainPocztaTesty does for its mail grids.
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(Globalne.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
            string towary = "", dodane = "";
            int id;
            // Mode 1 with ID 0 opens an empty window for a new parcel; mode 2 with a parcel ID,
            // used further down, opens an existing one.
            using (DodawaniePaczki okno = new DodawaniePaczki(1, 0))
            {
                // Two articles picked in the article window ("Wybierz") become the parcel's two items.
                foreach (string nazwa in new[] { "Lampa", "Klosz" })
                {
                    int towar = Convert.ToInt32(KontoTestowe.Skalar("insert into ARTYKUL (ID_MAGAZYNU, NAZWA) values (1, @n); select SCOPE_IDENTITY()", "@n", nazwa));
                    towary += towar + " ";
                    // Picking an article opens a dialog, so a timer started before the call polls
                    // every 100 ms for a visible PrzypiszArtykul form. It focuses the row of the
                    // article just inserted and calls simpleButton1_Click. A row handle below zero
                    // means the grid does not show the article yet, so the tick tries again.
                    // Stopping the timer before the click keeps it from firing on the next
                    // article's dialog.
                    Timer wybor = new Timer { Interval = 100 };
                    wybor.Tick += (s, e) =>
                    {
                        foreach (PrzypiszArtykul f in Application.OpenForms.OfType<PrzypiszArtykul>().Where(f => f.Visible).ToList())
                        {
                            var widok = Okna.Pole<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvArtykuly");
                            widok.FocusedRowHandle = widok.LocateByValue("ID_ARTYKULU", towar);
                            if (widok.FocusedRowHandle < 0) continue;
                            wybor.Stop();
                            Okna.Wywolaj(f, "simpleButton1_Click", null, EventArgs.Empty);
                        }
                    };
                    wybor.Start();
                    okno.PrzypiszArtykul();
                }
                Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtImie").Text = "Anna";
                Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtNazwisko").Text = "Nowak";
                Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtNazwaFirmy").Text = "Sklep Anna";
                Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtMiejscowosc").Text = "Gdańsk";
                Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtPunktOdbioru").Text = "GDA02M";
                // ZapiszPaczke returns the ID of the saved parcel.
                id = (int)Okna.Wywolaj(okno, "ZapiszPaczke");
                // The stored items are removed and written again from the window, so the check
                // below compares the window's own item list, in picking order.
                ProcedurySkladowane.UsunPozycjePaczki(id);
                Okna.Wywolaj(okno, "DodajPozycjePaczki");
            }
            foreach (DataRow r in ProcedurySkladowane.PobierzPozycjePaczki(id).Rows)
                dodane += r["ID_ARTYKULU"] + " ";
            // Both strings end in a space, so the article IDs must match one by one and in the
            // same order.
            Assert.Equal(towary, dodane);

            using (DodawaniePaczki okno = new DodawaniePaczki(2, id))
            {
                // The reopened window must show the default operator code, the courier name for
                // it, the saved first name, city and point, and address type F.
                Assert.Equal("SHIPX|Paczkomaty Inpost|Anna|Gdańsk|GDA02M|F", Okna.Pole<DevExpress.XtraEditors.LookUpEdit>(okno, "lookupOperator").EditValue + "|" +
                    Okna.Pole<DevExpress.XtraEditors.LookUpEdit>(okno, "lookupKurier").Text + "|" + Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtImie").Text + "|" +
                    Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtMiejscowosc").Text + "|" + Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtPunktOdbioru").Text + "|" + Okna.Pole<DevExpress.XtraEditors.RadioGroup>(okno, "rgTypAdresu").EditValue);
                Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtMiejscowosc").Text = "Sopot";
                // Saving an existing parcel returns its own ID rather than creating a new parcel.
                Assert.Equal(id, (int)Okna.Wywolaj(okno, "ZapiszPaczke"));
            }
            Assert.Equal("Sopot", Pole("ODBIORCA_MIEJSCOWOSC", id));
        }

        [Fact]
        public void NadanaPaczkaOtwieraSieZablokowanaAAnulowanaZnowuDoEdycji()
        {
            int p = Paczka(Transakcja(Konto()));
            Assert.True(ProcedurySkladowane.NadajPaczke(p));
            // Each call opens a fresh window, so the street field's state reflects the parcel's
            // current status.
            Func<bool> edytowalna = () =>
            {
                using (DodawaniePaczki okno = new DodawaniePaczki(2, p))
                    return Okna.Pole<DevExpress.XtraEditors.TextEdit>(okno, "txtUlica").Enabled;
            };
            Assert.False(edytowalna());

            Assert.True(ProcedurySkladowane.AnulujPaczke(p));
            Assert.True(edytowalna());
        }

        [Fact]
        public void OperacjeZbiorczeNadajaPobierajaEtykietySprawdzajaStatusIAnuluja()
        {
            int konto = Konto();
            // Both parcels use the same operator code, so one batch run covers both.
            int a = Paczka(Transakcja(konto), "RUCH"), b = Paczka(Transakcja(konto), "RUCH");
            string folder = Path.Combine(Path.GetTempPath(), "etykiety_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Zaznacz(a, b);

            Assert.True(Operacja(Enumeratory.SynchronizacjaOperacje.NadawaniePaczek).bRezultatWykonaniaOkna);
            Assert.True(Operacja(Enumeratory.SynchronizacjaOperacje.PobieranieEtykiet, folder).bRezultatWykonaniaOkna);
            // Only a gets a pickup date, and the status check below expects delivered for it.
            KontoTestowe.Skalar("update AUK_PACZKA set DATA_ODBIORU = GETDATE() where ID_PACZKI = @a", "@a", a);
            Assert.True(Operacja(Enumeratory.SynchronizacjaOperacje.SynchronizacjaStatusuPaczek).bRezultatWykonaniaOkna);
            // Only b is marked for cancelling, so a keeps its delivered status.
            Zaznacz(b);
            Assert.True(Operacja(Enumeratory.SynchronizacjaOperacje.AnulowaniePaczek).bRezultatWykonaniaOkna);
            ProcedurySkladowane.UsunWszystkieZaznaczeniaMag(Uzycie);

            // The parcel number is the operator code followed by the parcel ID padded to ten
            // digits; parcel 42 would end in 0000000042.
            Assert.Equal("RUCH" + a.ToString("D10") + "|delivered", Pole("NR_PACZKI", a) + "|" + Pole("KOD_STATUSU", a));
            Assert.Equal("cancelled", Pole("KOD_STATUSU", b));
            // One PDF per parcel must be in the label folder.
            string[] pliki = Directory.GetFiles(folder, "*.pdf");
            Assert.Equal(2, pliki.Length);
            Assert.StartsWith("%PDF", File.ReadAllText(pliki[0]));
        }

        [Fact]
        public void KurierProtokolPunktyPaczkaZwrotnaIUsuwanie()
        {
            int konto = Okna.KontoRest("Paczki");
            int p = Paczka(Transakcja(konto));
            Assert.True(ProcedurySkladowane.NadajPaczke(p));

            Assert.True(ProcedurySkladowane.ZamowKuriera(p));
            // The pickup order ID is Z, then the operator code, then the ten-digit parcel ID.
            Assert.Equal("ZSHIPX" + p.ToString("D10"), Pole("ID_ZLECENIA_ODBIORU", p));
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(ProcedurySkladowane.PobierzProtokolOdbioru("SHIPX", p, Uzycie), 0, 4));
            // The order to point POZ01A goes to the buyer's home (Polna 1, 60-001); the point has its own address.
            Assert.True(ProcedurySkladowane.SynchronizujAukcje(1));
            Assert.True(ProcedurySkladowane.SynchronizujListePaczkomatow("SHIPX"));
            // Point synchronisation must keep the point's own street, building number, postcode
            // and location note.
            Assert.Contains(ProcedurySkladowane.PobierzListePaczkomatow("SHIPX").Select(), r => r["KOD_PUNKTU"].ToString() == "POZ01A"
                && r["ULICA"] + " " + r["NR_BUDYNKU"] + "|" + r["KOD_POCZTOWY"] + "|" + r["OPIS_LOKALIZACJI"] == "Głogowska 10|60-101|Przy sklepie spożywczym");

            Assert.True(ProcedurySkladowane.ZapiszAdresOdbioruDlaKuriera(Enumeratory.OperatorzyPrzesylek.SHIPX, "PL", "Sklep", "Magazynowa", "1", "", "30-002", "Kraków", "Ewa Zwrot", "z@x.pl", "500", 1));
            Assert.True(ProcedurySkladowane.DodajPaczkeZwrotna(p));
            // The return parcel is the newest on the account, so the highest ID is taken.
            int zwrot = Convert.ToInt32(KontoTestowe.Skalar("select max(ID_PACZKI) from AUK_PACZKA where ID_KONTA = @k", "@k", konto));
            // The return parcel takes the first word of the saved contact name as first name and
            // the saved city. It copies the original parcel's single item.
            Assert.Equal("Ewa|Kraków|1", Pole("ODBIORCA_IMIE", zwrot) + "|" + Pole("ODBIORCA_MIEJSCOWOSC", zwrot) + "|" + ProcedurySkladowane.PobierzPozycjePaczki(zwrot).Rows.Count);

            // A sent parcel cannot be deleted; the return parcel can, and its row is gone
            // afterwards.
            Assert.False(ProcedurySkladowane.UsunPaczke(p, Uzycie));
            Assert.True(ProcedurySkladowane.UsunPaczke(zwrot, Uzycie));
            Assert.Equal("0", Convert.ToString(KontoTestowe.Skalar("select count(*) from AUK_PACZKA where ID_PACZKI = @p", "@p", zwrot)));
        }

        [Fact]
        public void NadanieWymagaPunktuOdbioruLubPelnegoAdresu()
        {
            int konto = Konto();
            // Neither transaction has a pickup point. One parcel gets courier 1, and the other has
            // its postcode blanked below, so each lacks what sending requires.
            int bezPunktu = Paczka(Transakcja(konto, null), "SHIPX", 1);
            int bezAdresu = Paczka(Transakcja(konto, null), "APACZKA");
            KontoTestowe.Skalar("update AUK_PACZKA set ODBIORCA_KOD_POCZTOWY = '' where ID_PACZKI = @p", "@p", bezAdresu);

            // The procedure is called directly because only the SqlException message tells which
            // check refused the send. The lambda returns an empty string on success and the
            // message otherwise.
            Func<int, string> nadaj = p =>
            {
                using (SqlConnection con = new SqlConnection(Globalne.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("AUK_NadajPaczke", con) { CommandType = CommandType.StoredProcedure })
                {
                    cmd.Parameters.AddWithValue("@id_paczki", p);
                    cmd.Parameters.AddWithValue("@id_firmy", 1);
                    cmd.Parameters.AddWithValue("@id_uzytkownika", Globalne.IdUzytkownika);
                    con.Open();
                    try { cmd.ExecuteNonQuery(); return ""; }
                    catch (SqlException e) { return e.Message; }
                }
            };
            Assert.Contains("punkt odbioru", nadaj(bezPunktu));
            Assert.Contains("adres", nadaj(bezAdresu));
            // A refused send leaves the parcel without a number.
            Assert.Equal("", Pole("NR_PACZKI", bezAdresu));
        }
    }
}
