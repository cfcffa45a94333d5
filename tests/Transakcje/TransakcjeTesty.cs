/*
 * Drives the transaction panel's database calls, windows and grids against a fresh account per
 * test, building rows with the DaneTransakcji helpers and checking results with direct SQL. Calls
 * given 0 act on the rows marked under use 110, so tests mark with DodajZaznaczenie(110, id, 1)
 * and leave other transactions unmarked to show they are left alone. Transfers to warehouse orders
 * return "" on success or a message. Group operations share one GUID_GRUPY value between
 * transactions. Decimal texts read through Pole without a cast use the current culture's
 * separator.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Testy.Synchronizacja;
using Testy.Web;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using Xunit;
using static Testy.Transakcje.DaneTransakcji;

namespace Testy.Transakcje
{
    /// <summary>
    /// Backstage "Transakcje": the calls the panel, its grids and dialogs make (ProcedurySkladowane, the windows'
    /// handlers) against the schema, with the rows the user marks (use 110).
    /// </summary>
    [Collection("Globalne")]
    public class TransakcjeTesty
    {
        [Fact]
        public void SzczegolyTransakcjiPokazujaPozycjeWiadomosciIGrupe()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, null, "jan", 50, out string id1);
            Transakcja(konto, null, "jan", 20, out string id2);
            Pozycja(t1, Artykul("Kubek biały"), 2, 25);
            // Both transactions get the group 'g-' plus the first id and an invoice flag, which
            // the group list shows as "Tak".
            KontoTestowe.Skalar("update AUK_ALL_TRANSAKCJE set GUID_GRUPY = 'g-' + @id1, FAKTURA = 1 where ID_TRANSAKCJI in (@id1, @id2)", "@id1", id1, "@id2", id2);
            KontoTestowe.Skalar("insert into AUK_ALL_WIADOMOSCI (ID_KONTA, ID_LOGINU_ALLEGRO, TRESC) values (@konto, '777', 'Dziękujemy')", "@konto", konto);
            // The event id is the account number, which keeps it distinct between tests; type 1 is
            // shown as "Sprzedaż".
            KontoTestowe.Skalar("insert into AUK_ALL_DZIENNIK_TRANSAKCJE (ID_KONTA, DEAL_EVENT_ID, DEAL_EVENT_TYPE, DEAL_TRANSACTION_ID) values (@konto, @zdarzenie, 1, @id1)", "@konto", konto, "@zdarzenie", (long)konto, "@id1", id1);

            DataTable pozycje = ProcedurySkladowane.PobierzAukcjeDlaTransakcji(id1);
            DataTable grupa = ProcedurySkladowane.PobierzTransakcjePowiazane("g-" + id1);

            // Two items at 25 give a position value of 50.00.
            Assert.Equal("Kubek biały|50.00", pozycje.Rows[0]["ARTYKUL"] + "|" + Convert.ToDecimal(pozycje.Rows[0]["WARTOSC_POZYCJI"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(2, grupa.Rows.Count);
            Assert.Equal("Tak", grupa.Rows[0]["FAKTURA"]);
            // Messages are found by the buyer number '777' that Transakcja writes.
            Assert.Equal("Dziękujemy", ProcedurySkladowane.PobierzWiadomosciDlaTransakcji("777").Rows[0]["Treść"]);
            Assert.Equal("Sprzedaż", ProcedurySkladowane.DaneDziennikowTransakcji(id1).Rows[0]["DEAL_EVENT_TYPE"]);
            // The warehouse order statuses must contain code 'N', described as "N - Nowe".
            Assert.Contains(ProcedurySkladowane.PobierzStatusyZamowienMag().Select("KOD_STATUSU = 'N'"), r => (string)r["OPIS_STATUSU"] == "N - Nowe");
        }

        [Fact]
        public void OknoPoprawyWplatZapisujeWplateIKosztDostawy()
        {
            int konto = Konto();
            int t = Transakcja(konto, null, "ola", 80, out string id);
            // The window takes the marketplace id and the login. Saving writes both spin values
            // and closes the window with OK.
            using (RejestrowanieWplaty okno = new RejestrowanieWplaty(id, "ola"))
            {
                Okna.Pole<SpinEdit>(okno, "spinWplataReczna").Value = 60;
                Okna.Pole<SpinEdit>(okno, "spinKosztDostawy").Value = 15;
                Okna.Wywolaj(okno, "sbtnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }
            // The delivery cost of 10 written by Transakcja is replaced by 15.
            Assert.Equal("60.00|15.00", Pole("cast(WPLATA_RECZNA as varchar(20)) + '|' + cast(KOSZT_DOSTAWY as varchar(20))", t));
        }

        [Fact]
        public void WplataRecznaDlaZaznaczonychJestRownaWartosciTransakcji()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, null, "ewa", 30, out _);
            int t2 = Transakcja(konto, null, "ewa", 45, out _);
            int t3 = Transakcja(konto, null, "ewa", 99, out _);
            // Only t1 and t2 are marked; t3 shows that unmarked transactions are left alone.
            ProcedurySkladowane.DodajZaznaczenie(110, t1, 1);
            ProcedurySkladowane.DodajZaznaczenie(110, t2, 1);

            // With 0, the payment is registered for every marked transaction and equals its own
            // value: 30 and 45, while t3 stays at 0.
            Assert.True(ProcedurySkladowane.ZarejestrujWplateTransakcji(0));

            // The comma comes from Convert.ToString in the current culture, so these checks expect
            // a culture with a decimal comma.
            Assert.Equal("30,00", Pole("WPLATA_RECZNA", t1));
            Assert.Equal("45,00", Pole("WPLATA_RECZNA", t2));
            Assert.Equal("0,00", Pole("WPLATA_RECZNA", t3));
        }

        [Fact]
        public void PrzeniesienieGrupyTworzyJednoZamowienieZAdresemOstatniejTransakcji()
        {
            int konto = Konto();
            int kh = Kontrahent("piotr" + konto);
            int t1 = Transakcja(konto, kh, "piotr", 50, out string id1, "Stara 1");
            int t2 = Transakcja(konto, kh, "piotr", 20, out string id2, "Nowa 2");
            Pozycja(t1, Artykul("Kubek"), 2, 25);
            Pozycja(t2, Artykul("Talerz"), 1, 20);
            // Both transactions form one group keyed by id1, and t1 is dated a day earlier. That
            // makes t2 the latest transaction, so its street "Nowa 2" is the one the order must
            // take.
            KontoTestowe.Skalar("update AUK_ALL_TRANSAKCJE set GUID_GRUPY = @g where ID in (@t1, @t2); update AUK_ALL_TRANSAKCJE set DATA_TRANSAKCJI = @d where ID = @t1",
                "@g", id1, "@t1", t1, "@t2", t2, "@d", DateTime.Now.AddDays(-1));
            // Before the transfer the group still has two distinct delivery addresses.
            Assert.Equal(2, ProcedurySkladowane.SprawdzIleAdresowDostawyGrupyTransakcji(id1));

            Assert.Equal("", ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(id1));

            // Transferring the group by its key gives both transactions one order, whose number
            // starts with "ZA/".
            string numer = Pole("NUMER_ZAM_MAG", t1);
            Assert.StartsWith("ZA/", numer);
            // t2 carries the same order number as t1 and state 'N'.
            Assert.Equal(numer + "|N", Pole("NUMER_ZAM_MAG + '|' + STAN_REALIZ", t2));
            // The order holds both positions and a delivery cost of 20.00, the two transactions'
            // fixed costs of 10 added together.
            Assert.Equal("Nowa 2|2|20.00", KontoTestowe.Skalar("select z.ULICA_LOKAL + '|' + cast((select count(*) from ZAMOWIENIE_POZYCJA p where p.ID_ZAMOWIENIA = z.ID_ZAMOWIENIA) as varchar(5)) + '|' + cast(z.KOSZT_DOSTAWY as varchar(20)) from ZAMOWIENIE z where z.NUMER = @n", "@n", numer));
        }

        [Fact]
        public void PrzeniesienieBezKontrahentaLubTowaruZwracaBladBezZamowienia()
        {
            int konto = Konto();
            int bezKontrahenta = Transakcja(konto, null, "adam", 10, out string id1);
            // The second transaction has a customer but a position without an article, so each
            // transfer is refused for a different reason.
            int bezTowaru = Transakcja(konto, Kontrahent("adam" + konto), "adam", 10, out string id2);
            Pozycja(bezTowaru, null, 1, 10);

            Assert.Contains("nie ma kontrahenta", ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(id1));
            Assert.Contains("nie jest powiązana z towarem", ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(id2));
            // ISNULL turns a missing number into "", so the joined text is empty only if neither
            // transaction got an order.
            Assert.Equal("", Pole("ISNULL(NUMER_ZAM_MAG, '')", bezKontrahenta) + Pole("ISNULL(NUMER_ZAM_MAG, '')", bezTowaru));
        }

        [Fact]
        public void DoRealizacjiIdzieJednaTransakcjaZKazdejGrupyZaznaczonych()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, null, "iza", 10, out string id1);
            int t2 = Transakcja(konto, null, "iza", 10, out string id2);
            int t3 = Transakcja(konto, null, "iza", 10, out string id3);
            // t1 and t2 share a group while t3 stands alone, and all three are marked.
            KontoTestowe.Skalar("update AUK_ALL_TRANSAKCJE set GUID_GRUPY = 'g' + @g where ID in (@t1, @t2)", "@g", id1, "@t1", t1, "@t2", t2);
            foreach (int t in new[] { t1, t2, t3 })
                ProcedurySkladowane.DodajZaznaczenie(110, t, 1);

            DataTable lista = ProcedurySkladowane.ListaZaznaczonychAukcjiTransakcjiDoRealizacji();

            // The list has one row per group plus one for t3, so three marked transactions give
            // two rows.
            Assert.Equal(2, lista.Rows.Count);
            Assert.Single(lista.Select("ID_TRANSAKCJI = '" + id3 + "'"));
        }

        [Fact]
        public void GrupowanieZaznaczonychIRozgrupowanieCalejGrupy()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, null, "ula", 10, out _);
            int t2 = Transakcja(konto, null, "ula", 10, out _);
            ProcedurySkladowane.DodajZaznaczenie(110, t1, 1);
            ProcedurySkladowane.DodajZaznaczenie(110, t2, 1);

            // Grouping the two marked transactions gives both the same non-empty GUID_GRUPY.
            Assert.True(ProcedurySkladowane.GrupujTransakcje());
            Assert.NotEqual("", Pole("GUID_GRUPY", t1));
            Assert.Equal(Pole("GUID_GRUPY", t1), Pole("GUID_GRUPY", t2));

            // Ungrouping one member clears the key of the whole group. NULL reads as "" through
            // Pole, hence "|".
            Assert.True(ProcedurySkladowane.RozgrupujTransakcje(t1));
            Assert.Equal("|", Pole("GUID_GRUPY", t1) + "|" + Pole("GUID_GRUPY", t2));
        }

        [Fact]
        public void GrupowacMoznaTylkoDwieIWiecejTransakcjeJednegoKupujacego()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, null, "ala", 10, out _);
            int t2 = Transakcja(konto, null, "ola", 10, out _);
            ProcedurySkladowane.DodajZaznaczenie(110, t1, 1);

            // With only t1 marked, grouping is refused because it needs at least two transactions.
            // Globalne.IdUzytkownika must already be set, or .Value throws.
            Assert.Contains("co najmniej dwie", Blad("AUK_ALL_GrupujTransakcje", "@id_konta", konto, "@id_uzytkownika", Globalne.IdUzytkownika.Value));
            ProcedurySkladowane.DodajZaznaczenie(110, t2, 1);
            // Two transactions are now marked, but their logins differ ("ala" and "ola"), so
            // grouping is refused for mixing buyers.
            Assert.Contains("jednego kupującego", Blad("AUK_ALL_GrupujTransakcje", "@id_konta", konto, "@id_uzytkownika", Globalne.IdUzytkownika.Value));
            // t1 was never grouped, so ungrouping it is refused.
            Assert.Contains("nie należy do grupy", Blad("AUK_ALL_RozgrupujTransakcje", "@id_konta", konto, "@id_uzytkownika", 0, "@id_transakcji", t1));
        }

        [Fact]
        public void NumerPrzesylkiIdzieDoSerwisuIDajeStroneSledzenia()
        {
            int konto = Konto(true);
            int t = Transakcja(konto, null, "jan", 10, out _);
            const string formularz = "a1f3c9e0-0003-11ef-9a6b-000000000003";
            // The window is opened with this form id, so the transaction's marketplace id is
            // replaced with it.
            KontoTestowe.Skalar("update AUK_ALL_TRANSAKCJE set ID_TRANSAKCJI = @f where ID = @t", "@f", formularz, "@t", t);

            using (DodawaniePrzesylki okno = new DodawaniePrzesylki(formularz))
            {
                // The operator is picked by its key, and the transaction stores the operator's
                // display name together with the parcel number.
                Okna.Pole<LookUpEdit>(okno, "lookupOperator").EditValue = "INPOST";
                Okna.Pole<TextEdit>(okno, "txtNrPrzesylki").Text = "6200123";
                Okna.Wywolaj(okno, "sbtnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }

            Assert.Equal("InPost|6200123", Pole("NAZWA_OPERATORA + '|' + NR_PRZESYLKI", t));
            // The tracking address is built for the form id and ends with the parcel number.
            Assert.Equal("https://inpost.pl/sledzenie-przesylek?number=6200123", ProcedurySkladowane.FuncPodajURLSledzeniePrzesylek(formularz, 0));
        }

        [Fact]
        public void UsuwaneSaTylkoZaznaczoneTransakcje()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, null, "ewa", 10, out _);
            int t2 = Transakcja(konto, null, "ewa", 10, out _);
            Pozycja(t1, null, 1, 10);
            // Only t1, which has a position, is marked; t2 must survive.
            ProcedurySkladowane.DodajZaznaczenie(110, t1, 1);

            // With 0 the marked transactions are deleted, so one of the account's two remains, and
            // it is t2.
            Assert.True(ProcedurySkladowane.UsunTransakcje(0));

            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_TRANSAKCJE where ID_KONTA = @k", "@k", konto)));
            Assert.Equal("ewa", Pole("LOGIN_ALLEGRO", t2));
        }

        [Fact]
        public void PozycjaWspolnaZInnaTransakcjaDajeOstrzezenie()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, Kontrahent("ewa" + konto), "ewa", 10, out string id1);
            // t1 and a second transaction share one purchase act id while the third has its own,
            // so only id1 is reported as sharing ("1").
            Pozycja(t1, Artykul("Kubek"), 1, 10, "li-bfod-" + konto);
            Pozycja(Transakcja(konto, null, "ewa", 10, out _), null, 1, 10, "li-bfod-" + konto);
            Pozycja(Transakcja(konto, null, "ewa", 10, out string id3), null, 1, 10, "li-inny-" + konto);

            Assert.Equal("1", ProcedurySkladowane.SprawdzCzySaTransakcjeZPocyjamiZBFOD(id1));
            Assert.Equal("", ProcedurySkladowane.SprawdzCzySaTransakcjeZPocyjamiZBFOD(id3));

            // "No" to creating the order is not overturned by a "Yes" to the warning that would follow it.
            Globalne.DictIdZaznaczen.Clear();
            // Sets the default XPO data layer on the configured connection, with the schema taken
            // as already present, before the panel is built.
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(Globalne.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
            // Answers for modal dialogs in the order they appear: No, then Yes; any further dialog
            // gets No.
            var odpowiedzi = new System.Collections.Generic.Queue<DialogResult>(new[] { DialogResult.No, DialogResult.Yes });
            // A Windows Forms timer ticks through the UI thread's message loop. That loop keeps
            // running while a modal dialog is shown, so each tick can answer the dialog that is
            // open.
            Timer odpowiadaj = new Timer { Interval = 100 };
            odpowiadaj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = odpowiedzi.Count > 0 ? odpowiedzi.Dequeue() : DialogResult.No;
            };
            odpowiadaj.Start();
            using (MainTransakcje panel = new MainTransakcje())
            {
                // Loads t1 into the panel's grid and sends it on to order creation, which asks its
                // questions through modal dialogs.
                panel.transakcje1.WczytajTransakcje(t1.ToString());
                panel.transakcje1.PrzeslijDoWFMag();
            }
            odpowiadaj.Stop();
            // One answer is left, so only one dialog was shown, and t1 got no order.
            Assert.Equal(1, odpowiedzi.Count);
            Assert.Equal("", Pole("ID_ZAMOWIENIA", t1));
        }

        [Fact]
        public void AnulowaneINieudaneTrafiajaNaZakladkeNieudanych()
        {
            int konto = Konto();
            int t1 = Transakcja(konto, null, "ewa", 10, out _);
            int t2 = Transakcja(konto, null, "ewa", 10, out _);
            Transakcja(konto, null, "ewa", 10, out _);
            ProcedurySkladowane.DodajZaznaczenie(110, t2, 1);

            // t1 is flagged cancelled directly by its ID, and the marked t2 is flagged failed
            // through 0 and use 110; the third transaction stays normal.
            Assert.True(ProcedurySkladowane.UstawZnacznikAnulowaniaTransakcji(t1, 1));
            Assert.True(ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(0, 1, 110));

            using (TransakcjeNieudane nieudane = new TransakcjeNieudane())
            {
                nieudane.WczytajTransakcjeNieudane();
                // The failed tab lists the cancelled and the failed transaction, 2 rows.
                Assert.Equal(2, nieudane.gvTransakcjeNieudane.RowCount);
            }
        }

        [Fact]
        public void WniosekOZwrotProwizjiSkladanyRazDlaPozycjiNieudanejTransakcji()
        {
            int konto = Konto(true);
            int t = Transakcja(konto, null, "jan", 10, out _);
            // The position carries the purchase act id that the refund request is filed for.
            Pozycja(t, null, 1, 10, "li-0002-1");
            ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(t, 1, 110);
            ProcedurySkladowane.DodajZaznaczenie(110, t, 1);

            using (ZwrotProwizji okno = new ZwrotProwizji())
                Assert.Equal(1, Okna.Pole<DevExpress.XtraGrid.Views.Grid.GridView>(okno, "gridViewWnioski").RowCount);

            // Filing returns "" on success. It sets WNIOSEK to 1 and leaves no acts to refund, so
            // the request is not offered again.
            Assert.Equal("", ProcedurySkladowane.ZwrotyZlozWniosek("li-0002-1", 1));
            Assert.Equal("1", Pole("WNIOSEK", t));
            Assert.Equal(0, ProcedurySkladowane.PobierzAktyDoZwrotuProwizji().Rows.Count);
        }

        [Fact]
        public void UwagiTransakcjiDoklejaneSaDoUwagZamowienia()
        {
            int konto = Konto();
            int t = Transakcja(konto, Kontrahent("uwagi" + konto), "jan", 10, out string id);
            Pozycja(t, Artykul("Kubek"), 1, 10);
            KontoTestowe.Skalar("update AUK_ALL_TRANSAKCJE set WIADOMOSC = 'Od kupującego' where ID = @t", "@t", t);
            // The transfer creates an order first, so the notes have an order to be appended to.
            Assert.Equal("", ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(id));

            using (UwagiAukcji okno = new UwagiAukcji(t, Enumeratory.TypyZapisu.Transakcja))
            {
                Okna.Pole<MemoEdit>(okno, "memUwagiAukcji").Text = "Pakować osobno";
                RadioGroup operacja = Okna.Pole<RadioGroup>(okno, "rdgOperacja");
                // The "sklej" choice appends the note to the order's existing remarks.
                operacja.EditValue = "sklej";
                Okna.Wywolaj(okno, "sbtnDodajOpis_Click", null, EventArgs.Empty);
            }

            Assert.Equal("Pakować osobno", ProcedurySkladowane.PobierzUwagiTransakcji(t));
            // The order's remarks are the buyer's message, a CRLF, then the note, while the
            // transaction's own notes hold only the note.
            Assert.Equal("Od kupującego\r\nPakować osobno", KontoTestowe.Skalar("select UWAGI from ZAMOWIENIE where ID_ZAMOWIENIA = @z", "@z", Convert.ToInt32(Pole("ID_ZAMOWIENIA", t))));
        }

        [Fact]
        public void ZakupyBezFormularzaKupujacegoDajaJednaTransakcje()
        {
            int konto = Konto();
            string kupujacy = Guid.NewGuid().ToString("N").Substring(0, 10);
            foreach (int n in new[] { 1, 2 })
                KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_BEZ_FOD (DEAL_EVENT_ID, ID_KONTA, DEAL_ITEM_ID, DEAL_BUYER_ID, DEAL_QUANTITY, CENA, TYTUL) values (@e, @k, '7700000001', @b, @n, 12.5, 'Kubek')",
                    "@e", konto * 10 + n, "@k", konto, "@b", kupujacy, "@n", n);

            // Both rows become one transaction: quantity 1 + 2 = 3 and value 3 × 12.5 = 37.50.
            // Each source row gets a manual number starting with 'BFOD/'.
            Assert.True(ProcedurySkladowane.DodajTransakcjeBezFOD(kupujacy));

            Assert.Equal("3|37.50", KontoTestowe.Skalar("select cast(ILOSC_TRANSAKCJA as varchar(5)) + '|' + cast(WARTOSC_TRANSAKCJA as varchar(20)) from AUK_ALL_TRANSAKCJE where ID_KONTA = @k and ID_LOGINU_ALLEGRO = @b", "@k", konto, "@b", kupujacy));
            Assert.Equal(2, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_TRANSAKCJE_BEZ_FOD where ID_KONTA = @k and NUMER_TRANSAKCJI_RECZNY like 'BFOD/%'", "@k", konto)));
        }
    }
}
