/*
 * Drives the customer screens and the customer procedures, building accounts, contractors,
 * transactions and items with the DaneTransakcji helpers. The class is in the xUnit collection
 * "Globalne", so it never runs in parallel with other tests in that collection, since they share
 * state such as Globalne.ConnectionString and Globalne.IdUzytkownika. Blad calls a stored
 * procedure by name; as the assertions use it, it yields an empty string when the procedure raises
 * nothing and the error text otherwise. Names and logins carry the account id or a GUID fragment
 * so each test finds only its own rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Testy.Synchronizacja;
using Testy.Web;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using Xunit;
using static Testy.Transakcje.DaneTransakcji;

namespace Testy.Klienci
{
    /// <summary>
    /// Backstage "Klienci": the customer grid and its details, the customer dialog with its edit lock, deleting,
    /// transfer to the warehouse file, the blacklist kept with the marketplace stand-in and the buyer's page.
    /// </summary>
    [Collection("Globalne")]
    public class KlienciTesty
    {
        [Fact]
        public void ListaKlientowISzczegolyPokazujaTransakcjeIPozycjeKlienta()
        {
            int konto = Konto();
            int kh = Kontrahent("lista" + konto);
            // The transaction is created with a value of 40 and its marketplace ID is returned in
            // id for the check below.
            int t = Transakcja(konto, kh, "lista", 40, out string id);
            // Two units at 20 each give the 40 expected in WARTOSC_BRUTTO.
            Pozycja(t, Artykul("Kubek"), 2, 20);

            // MainKlienci reads through XPO, so its data layer is pointed at the test database;
            // SchemaAlreadyExists stops XPO from creating or altering tables.
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(Globalne.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
            using (MainKlienci panel = new MainKlienci())
            {
                panel.klienci1.WczytajKlientow(kh);
                // LocateByValue returns int.MinValue, the grid's invalid row handle, when no row
                // has that ID_KONTRAHENTA.
                Assert.NotEqual(int.MinValue, panel.klienci1.gvKlienci.LocateByValue("ID_KONTRAHENTA", kh));
            }
            DataTable transakcje = ProcedurySkladowane.PobierzTransakcjeDlaKlientow(kh);
            DataTable pozycje = ProcedurySkladowane.PobierzAukcjeDlaKlientow(kh);

            // ID and cancellation flag are compared in one string, so a cancelled transaction or a
            // wrong ID both fail.
            Assert.Equal(id + "|False", transakcje.Rows[0]["ID_TRANSAKCJI"] + "|" + transakcje.Rows[0]["ANULOWANA"]);
            Assert.Equal(40m, Convert.ToDecimal(pozycje.Rows[0]["WARTOSC_BRUTTO"]));
        }

        [Fact]
        public void PoprawaKlientaZaBlokadaZapisujeDane()
        {
            Konto();
            int kh = Kontrahent("popraw" + Guid.NewGuid().ToString("N").Substring(0, 6));

            // The edit lock is taken for the current user first, with the same 2 the dialog is
            // then opened with.
            Assert.True(ProcedurySkladowane.UstawSemafor("Kontrahent", kh, 2, Globalne.IdUzytkownika.Value));
            using (EdycjaKontrahenta okno = new EdycjaKontrahenta(2, kh))
            {
                Okna.Pole<TextEdit>(okno, "txtNazwa").Text = "Nowa nazwa";
                Okna.Pole<TextEdit>(okno, "txtWysUlica").Text = "Polna 3";
                // Saving is triggered by invoking the button's Click handler by name, without
                // showing the dialog.
                Okna.Wywolaj(okno, "sbtnZapisz_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, okno.DialogResult);
            }

            Assert.Equal("Nowa nazwa", KontoTestowe.Skalar("select NAZWA from KONTRAHENT where ID_KONTRAHENTA = @kh", "@kh", kh));
            // The street typed into txtWysUlica must appear in the address row that
            // PobierzAdresyKontrahenta returns for 4.
            Assert.Equal("Polna 3", ProcedurySkladowane.PobierzAdresyKontrahenta(kh, 4).Rows[0]["ULICA_LOKAL"]);
        }

        [Fact]
        public void KlientaEdytowanegoPrzezInnegoUzytkownikaNieMoznaOtworzyc()
        {
            // A random object id keeps these lock rows apart from the ids of real contractors and
            // of earlier runs.
            int id = new Random().Next(1000000, 2000000);
            Func<int, int, string> ustaw = (operacja, uzytkownik) => Blad("AUK_ALL_UstawSemafor", "@typ", "Kontrahent", "@id_obiektu", id, "@operacja", operacja, "@id_uzytkownika", uzytkownik);

            // Trace: user 42 locks with 1 and again with 2, then user 43 is refused with "jest
            // edytowany"; after ZdejmijSemafor removes the lock, user 43 gets it.
            Assert.Equal("", ustaw(1, 42));
            Assert.Equal("", ustaw(2, 42));
            Assert.Contains("jest edytowany", ustaw(2, 43));
            Assert.Equal("", Blad("AUK_ALL_ZdejmijSemafor", "@typ", "Kontrahent", "@id_obiektu", id));
            Assert.Equal("", ustaw(2, 43));
        }

        [Fact]
        public void UsuwanyJestTylkoKlientBezTransakcji()
        {
            int konto = Konto();
            int wolny = Kontrahent("usun" + konto);
            int zTransakcja = Kontrahent("zostaje" + konto);
            Transakcja(konto, zTransakcja, "zostaje", 10, out _);

            // A contractor without transactions is deleted, while the one with a transaction is
            // refused with "ma transakcje".
            Assert.True(ProcedurySkladowane.UsunKontrahenta(wolny));
            Assert.Contains("ma transakcje", Blad("AUK_ALL_UsunKontrahenta", "@id_konta", konto, "@id_kontrahenta", zTransakcja));

            // Of the two ids, only the contractor with a transaction must still exist.
            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from KONTRAHENT where ID_KONTRAHENTA in (@a, @b)", "@a", wolny, "@b", zTransakcja)));
        }

        [Fact]
        public void PrzeniesienieKlientaDoMagazynuOznaczaGoWKartotece()
        {
            int konto = Konto();
            int kh = Kontrahent("mag" + konto);

            Assert.True(ProcedurySkladowane.PrzeniesKontrahentaDoWFMAG(kh));

            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select PRZENIESIONY_DO_MAG from KONTRAHENT where ID_KONTRAHENTA = @kh", "@kh", kh)));
        }

        [Fact]
        public void CzarnaListaKlientaJestZapisywanaWSerwisieIWBazie()
        {
            int konto = Konto(true);
            string login = "zly" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int kh = Kontrahent(login);

            Assert.True(ProcedurySkladowane.DodajDoCzarnejListy(konto, login, "Nie odbiera paczek"));
            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select CZARNA_LISTA from KONTRAHENT where ID_KONTRAHENTA = @kh", "@kh", kh)));
            Assert.Contains(login, (string)KontoTestowe.Skalar("select dbo.AUK_ALL_API(@k, 'GET', '/sale/blacklisted-users', null)", "@k", konto));

            // Removal is checked on both sides as well: the flag back to 0 and the login gone from
            // the service's list.
            Assert.True(ProcedurySkladowane.UsunZCzarnejListy(konto, login));
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select CZARNA_LISTA from KONTRAHENT where ID_KONTRAHENTA = @kh", "@kh", kh)));
            Assert.DoesNotContain(login, (string)KontoTestowe.Skalar("select dbo.AUK_ALL_API(@k, 'GET', '/sale/blacklisted-users', null)", "@k", konto));
        }

        [Fact]
        public void PokazKlientaDajeStroneKupujacegoWSerwisie()
        {
            Konto();

            Assert.Equal("http://127.0.0.1:18480/uzytkownik/kupujacy_1", ProcedurySkladowane.FuncPodajURLWyszukiwanieUzytkownika("kupujacy_1"));
        }
    }
}
