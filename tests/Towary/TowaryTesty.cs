/*
 * Exercises the product panel's database calls and windows against a fresh working account per
 * test. Each test builds its own rows through the helpers below (account, article, auction, marks
 * of use 120). It then drives ProcedurySkladowane or a window's handlers and reads the results
 * back with direct SQL through KontoTestowe.Skalar. Marks are stored under the current user's id,
 * and Konto calls UsunWszystkieZaznaczenia, so tests that act on marked rows start from what they
 * mark themselves. The tests share an xUnit collection and so run one at a time, which the
 * temporary change of Globalne.IdMagazynu relies on.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using PELSANIA.RALSAVEL.Aukcje.BaseLinker;
using Testy.Synchronizacja;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using Xunit;

namespace Testy.Towary
{
    /// <summary>
    /// Backstage "Towary": product details, additional data and photos, hiding, marking products not listed on the
    /// account, export to BaseLinker and products made from auctions, through the panel's and windows' calls.
    /// </summary>
    [Collection("Program003")]
    public class TowaryTesty
    {
        /// <summary>
        /// Creates a working account whose name is "Towary " plus eight random hex characters. The
        /// first test compares the first seven characters of the login with that prefix. Marks are
        /// cleared right after, before the test marks anything.
        /// </summary>
        internal static int Konto()
        {
            int konto = Program003.NoweKonto("Towary " + Guid.NewGuid().ToString("N").Substring(0, 8));
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            return konto;
        }

        /// <summary>
        /// Inserts an article with fixed numbers that the assertions depend on: stock stan (5 by
        /// default) with 1 reserved, net purchase price 10 at purchase VAT '23', sales VAT '8' and
        /// weight 1.5. The catalogue index is 20 random hex characters, so repeated calls get
        /// different indexes. Returns the new ID from SCOPE_IDENTITY.
        /// </summary>
        internal static int Artykul(string nazwa, int magazyn = 1, decimal stan = 5)
        {
            return Convert.ToInt32(KontoTestowe.Skalar(@"insert into ARTYKUL (ID_MAGAZYNU, NAZWA, INDEKS_KATALOGOWY, STAN, ZAREZERWOWANO, CENA_BRUTTO, VAT_SPRZEDAZY, VAT_ZAKUPU,
                    CENA_ZAKUPU_NETTO, WAGA, SZEROKOSC) values (@mag, @nazwa, @indeks, @stan, 1, 123, '8', '23', 10, 1.5, 20); select SCOPE_IDENTITY()",
                "@mag", magazyn, "@nazwa", nazwa, "@indeks", Guid.NewGuid().ToString("N").Substring(0, 20), "@stan", stan));
        }

        /// <summary>
        /// Inserts an auction of the account with title 'Kubek z aukcji', price 49.9, a random
        /// nine-digit number and the given status code. A null artykul is written as DBNull, which
        /// leaves the auction without an article. Returns the auction's ID.
        /// </summary>
        internal static int Aukcja(int konto, int? artykul, string status, int profil = 0)
        {
            return Convert.ToInt32(KontoTestowe.Skalar(@"insert into AUK_ALL_AUKCJE (ID_FIRMY, ID_KONTA, ID_ARTYKULU, TYTUL, NUMER_AUKCJI, KOD_STATUSU, PROFIL, CENA_KT, DATA_WYSTAWIENIA)
                    values (1, @konto, @art, 'Kubek z aukcji', @numer, @status, @profil, 49.9, '2026-11-20'); select SCOPE_IDENTITY()",
                "@konto", konto, "@art", (object)artykul ?? DBNull.Value, "@numer", new Random().Next(100000000, 999999999).ToString(), "@status", status, "@profil", profil));
        }

        /// <summary>
        /// Marks the row under use 120 for the current user, the same use the tests pass to
        /// ZaznaczNieWystawioneWKoncie and check with Zaznaczone.
        /// </summary>
        static void Zaznacz(int id)
        {
            KontoTestowe.Skalar("insert into AUK_ALL_AUKCJEZAZNACZENIA (ID_SESJI, UZYCIE, ID) values (@u, 120, @id)", "@u", Globalne.IdUzytkownika, "@id", id);
        }

        /// <summary>
        /// Counts the current user's marks of use 120 for the id; 0 means not marked, so a sum of
        /// these counts shows whether marks were removed.
        /// </summary>
        static int Zaznaczone(int id)
        {
            return Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_AUKCJEZAZNACZENIA where ID_SESJI = @u and UZYCIE = 120 and ID = @id", "@u", Globalne.IdUzytkownika, "@id", id));
        }

        [Fact]
        public void SzczegolyTowaruPokazujaStanCenyZakupuIAukcjeKonta()
        {
            int konto = Konto();
            int art = Artykul("Kubek szczegóły");
            // A running auction ("T") of this account is what makes the article count as listed.
            Aukcja(konto, art, "T");

            DataTable szczegoly = ProcedurySkladowane.PobierzSzczegolyArtykulu(art);

            // Expected values trace from Artykul: a net purchase price of 10 at 23% gives 12.30
            // gross, and the available 4.0000 is stock 5 minus the 1 reserved. The invariant
            // culture keeps the decimal point independent of the machine's settings.
            Assert.Equal("Tak|10.00|12.30|4.0000|Magazyn główny", string.Join("|", new[] { "WYSTAWIONY", "CENA_ZAKUPU_NETTO", "CENA_ZAKUPU_BRUTTO", "ILOSC_DOSTEPNA", "MAGAZYN" }
                .Select(k => Convert.ToString(szczegoly.Rows[0][k], System.Globalization.CultureInfo.InvariantCulture))));
            Assert.Equal(new DateTime(2026, 11, 20), szczegoly.Rows[0]["DATA_OST_AUKCJI"]);
            Assert.Contains(ProcedurySkladowane.GetMagazynyZMagaDataTable().Rows.Cast<DataRow>(), r => (string)r["Nazwa"] == "Magazyn główny");
            DataRow aukcja = ProcedurySkladowane.PobierzAukcjeDlaTowarow(art).Rows[0];
            // The login is cut to seven characters, the "Towary " prefix that Konto gives the
            // account, and status "T" comes back as "Trwająca".
            Assert.Equal("Towary |Kubek szczegóły|Trwająca", ((string)aukcja["login"]).Substring(0, 7) + "|" + aukcja["nazwa1"] + "|" + aukcja["status"]);
        }

        [Fact]
        public void OknoEdycjiTowaruZapisujeDaneDodatkoweIZdjecieTowaru()
        {
            Konto();
            int art = Artykul("Kubek edycja");
            // The window works on the article's row. Its load handler is run by name before any
            // field is read, and the test expects the name box to be filled by then.
            using (AtrybutyArtykulu okno = new AtrybutyArtykulu(art))
            {
                Okna.Wywolaj(okno, "AtrybutyArtykulu_Load", okno, EventArgs.Empty);
                Assert.Equal("Kubek edycja", Okna.Pole<TextEdit>(okno, "txtNazwaArtykulu").Text);
                Okna.Pole<TextEdit>(okno, "txtOstTytul").Text = "Kubek 300 ml biały";
                Okna.Pole<TextEdit>(okno, "txtLink3").Text = "http://example.pl/k.jpg";
                Okna.Pole<SpinEdit>(okno, "spEditCenaKT").Value = 39.99m;
                // The confirm handler is expected to write the edited title, third link and price
                // into the article's additional data, which PobierzDaneDodatkoweArtykulu reads
                // back below.
                Okna.Wywolaj(okno, "sbtnZatwierdz_Click", null, EventArgs.Empty);
            }
            // The photo is stored straight through ZapiszZdjecia, not through the window, and is
            // later found by its file name.
            ProcedurySkladowane.ZapiszZdjecia(art, new byte[] { 1, 2, 3 }, Guid.NewGuid().ToString(), "kubek.jpg");

            DataTable dane = ProcedurySkladowane.PobierzDaneDodatkoweArtykulu(art);
            Assert.Equal("Kubek 300 ml biały|http://example.pl/k.jpg|39.99", dane.Rows[0]["OST_TYTUL"] + "|" + dane.Rows[0]["LINK3"] + "|" + Convert.ToDecimal(dane.Rows[0]["CENA_KT"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(1, ProcedurySkladowane.SprawdzCzyJestZdjecie(art, "kubek.jpg"));
        }

        [Fact]
        public void WylaczenieWidocznosciZaznaczonychTowarowUkrywaJeIZdejmujeZaznaczenia()
        {
            Konto();
            int a1 = Artykul("Ukryj 1"), a2 = Artykul("Ukryj 2"), a3 = Artykul("Zostaje");
            Zaznacz(a1);
            Zaznacz(a2);

            // With 0 the call acts on the marked articles (a1, a2); with an id it acts on that
            // article alone, so a3 is hidden without being marked.
            Assert.True(ProcedurySkladowane.UkryjArtykulWAukcjach(0));
            Assert.True(ProcedurySkladowane.UkryjArtykulWAukcjach(a3));

            Func<int, object> widoczny = a => KontoTestowe.Skalar("select DOSTEPNY_W_AUKCJACH from ARTYKUL where ID_ARTYKULU = @a", "@a", a);
            Assert.Equal("0|0|0", widoczny(a1) + "|" + widoczny(a2) + "|" + widoczny(a3));
            // Hiding also drops the marks of the hidden articles, so the sum of both counts is 0.
            Assert.Equal(0, Zaznaczone(a1) + Zaznaczone(a2));
        }

        [Fact]
        public void ZaznaczenieNiewystawionychPomijaTowaryZTrwajacaAukcjaKonta()
        {
            int konto = Konto();
            // Adds a warehouse numbered one above the current maximum and reads that number back,
            // so the three articles below are the only ones in it.
            int magazyn = Convert.ToInt32(KontoTestowe.Skalar("insert into MAGAZYN (ID_MAGAZYNU, ID_FIRMY, NAZWA) select max(ID_MAGAZYNU) + 1, 1, 'Towary C4' from MAGAZYN; select max(ID_MAGAZYNU) from MAGAZYN"));
            int wystawiony = Artykul("Wystawiony", magazyn), zakonczony = Artykul("Zakończony", magazyn), nowy = Artykul("Nowy", magazyn);
            Aukcja(konto, wystawiony, "T");
            Aukcja(konto, zakonczony, "Z");
            int profil = Aukcja(konto, nowy, "D", 1);
            // The procedure works on Globalne.IdMagazynu, so pointing it at the new warehouse
            // limits the marking to these three articles. The finally block puts warehouse 1 back
            // even if the call throws, so the tests that follow are not affected.
            Globalne.IdMagazynu = magazyn;
            try
            {
                ProcedurySkladowane.ZaznaczNieWystawioneWKoncie(120);
            }
            finally
            {
                Globalne.IdMagazynu = 1;
            }

            // Only the article with a running auction ("T") stays unmarked, while the ended ("Z")
            // and the "D" ones are marked, giving 0|1|1.
            Assert.Equal("0|1|1", Zaznaczone(wystawiony) + "|" + Zaznaczone(zakonczony) + "|" + Zaznaczone(nowy));
            // The auction with profile 1 must appear in the profile list under its own ID, with a
            // name that begins with its article's name.
            Assert.Contains(ProcedurySkladowane.ListaProfili().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["ID"]) == profil && ((string)r["NAZWA"]).StartsWith("Nowy"));
        }

        [Fact]
        public void EksportDoBaseLinkeraWysylaDaneTowaruIPrzypinaProdukt()
        {
            int konto = Konto();
            // Gives the account a BaseLinker API key in its configuration rows, under the code
            // 'bsl_klucz_api'.
            KontoTestowe.Skalar("insert into AUK_KONFIGURACJA_POZ (ID_KONFIGURACJI, KOD, WARTOSC) values (@k, 'bsl_klucz_api', @t)", "@k", konto, "@t", KontoTestowe.TokenBaseLinker);
            int art = Artykul("Kubek BaseLinker");
            // The stand-in numbers products in order: the next ones are bound to a position of an order of the account.
            string ostatni = Metody.WyslijProduktBsl("", 0, 0, KontoTestowe.TokenBaseLinker, "{\"inventory_id\": \"301\", \"text_fields\": {\"name\": \"Licznik\"}}");
            // The three positions carry the external product ids ostatni + 1 to ostatni + 3; for
            // example, with ostatni "40" they get "41", "42" and "43".
            int transakcja = Convert.ToInt32(KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE (ID_KONTA, ID_TRANSAKCJI) values (@k, @id); select SCOPE_IDENTITY()", "@k", konto, "@id", Guid.NewGuid().ToString()));
            for (int i = 1; i <= 3; i++)
                KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_POZYCJA (ID_TRANSAKCJI, TYTUL, ID_PRODUKTU_ZEW) values ((select ID_TRANSAKCJI from AUK_ALL_TRANSAKCJE where ID = @t), 'Kubek', @zew)", "@t", transakcja, "@zew", (int.Parse(ostatni) + i).ToString());

            using (ExportProduktuBsl okno = new ExportProduktuBsl(art))
            {
                Okna.Wywolaj(okno, "ExportProduktuBsl_Load", okno, EventArgs.Empty);
                // The window fills its fields from the article: name, sales VAT 8 and weight 1.5.
                // The formats drop trailing zeros, so the texts are "8" and "1.5".
                Assert.Equal("Kubek BaseLinker|8|1.5", Okna.Pole<TextEdit>(okno, "teNazwa").Text + "|" + Convert.ToDecimal(Okna.Pole<SpinEdit>(okno, "spVAT").EditValue).ToString("0.##")
                    + "|" + Convert.ToDecimal(Okna.Pole<SpinEdit>(okno, "spWaga").EditValue).ToString("0.0##", System.Globalization.CultureInfo.InvariantCulture));
                Okna.Wywolaj(okno, "sbEksport_Click", null, EventArgs.Empty);
            }

            // After the export, exactly one of the three positions is expected to carry the
            // article's ID.
            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_TRANSAKCJE_POZYCJA where ID_TRANSAKCJI = (select ID_TRANSAKCJI from AUK_ALL_TRANSAKCJE where ID = @t) and ID_ARTYKULU = @a", "@t", transakcja, "@a", art)));
        }

        [Fact]
        public void TowarZAukcjiPowstajeZTytuluICenyIPrzypinaSieDoAukcji()
        {
            int konto = Konto();
            // The auction starts without an article, so the first call can create one and bind it.
            int aukcja = Aukcja(konto, null, "T");
            // The unit is found by its abbreviation 'kpl.', and the query expects such a row in
            // JEDNOSTKA_MIARY.
            int jednostka = Convert.ToInt32(KontoTestowe.Skalar("select ID_JEDNOSTKI from JEDNOSTKA_MIARY where SKROT = 'kpl.'"));

            // An empty string means success; on refusal the procedure returns a message instead.
            Assert.Equal("", ProcedurySkladowane.DodajTowarZAukcji(aukcja, 0, "23", "8", jednostka));

            // The new article takes the auction's title and price (49.9 shown as 49.90), the
            // chosen unit and sales VAT '8'. The auction gets the unit in JEDNOSTKA_MAG, read
            // through the ID_ARTYKULU it is now bound to.
            Assert.Equal("Kubek z aukcji|49.90|kpl.|8|kpl.", KontoTestowe.Skalar(@"select art.NAZWA + '|' + cast(art.CENA_BRUTTO as varchar(20)) + '|' + art.JEDNOSTKA + '|' + art.VAT_SPRZEDAZY + '|' + a.JEDNOSTKA_MAG
                from AUK_ALL_AUKCJE a inner join ARTYKUL art on art.ID_ARTYKULU = a.ID_ARTYKULU where a.ID = @a", "@a", aukcja));
            // The auction is now bound to an article, so a second call is refused with a message.
            Assert.Contains("ma już przypisany towar", ProcedurySkladowane.DodajTowarZAukcji(aukcja, 0, "23", "8", jednostka));
        }
    }
}
