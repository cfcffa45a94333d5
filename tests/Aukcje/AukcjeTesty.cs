using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Newtonsoft.Json.Linq;
using Testy.Synchronizacja;
using Testy.Web;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using Xunit;
using static Testy.Transakcje.DaneTransakcji;

namespace Testy.Aukcje
{
    /// <summary>
    /// Backstage "Aukcje": the offer editor's save, edit, group change, duplicate, delete, publish, relist, end, archive,
    /// article link, fees, notes, import, profiles, marketplace link, bundles and maintenance shortcuts, through the
    /// data-access methods the grid and the editor call (marketplace calls go to the stand-in).
    /// </summary>
    public class AukcjeTesty
    {
        /// <summary>
        /// Creates an article in warehouse 1 and returns its new id. The name is also written as
        /// the catalogue index and the barcode. Every article starts with 1 unit reserved, which is
        /// why the proposed-quantity checks see stock minus one (stock 7 gives 6).
        /// </summary>
        private static int Towar(string nazwa, decimal stan = 5, decimal cena = 20)
        {
            // SCOPE_IDENTITY comes back as a numeric value, so Convert.ToInt32 turns it into the
            // int id. The batch has to run in one call so the identity belongs to this insert.
            return Convert.ToInt32(KontoTestowe.Skalar("insert into ARTYKUL (ID_MAGAZYNU, NAZWA, INDEKS_KATALOGOWY, KOD_KRESKOWY, CENA_BRUTTO, STAN, ZAREZERWOWANO) values (1, @n, @n, @n, @c, @s, 1); select SCOPE_IDENTITY()",
                "@n", nazwa, "@c", cena, "@s", stan));
        }

        /// <summary>Saves a new listing as DodajAukcje.ZapiszAukcje and simpleButtonZapisz_Click do (header, fields, confirmation).</summary>
        private static int Aukcja(int? towar, string tytul, int ilosc = 3, decimal cena = 19.99m, int profil = 0)
        {
            // ZapiszAukcje returns a nullable id, and .Value throws if the save produced none. The
            // test then fails here instead of carrying on with a missing listing.
            int id = ProcedurySkladowane.ZapiszAukcje(towar, "szt.", 1, profil, 1, 0, 1, "", 0, true, 0, 1, false).Value;
            // Title, quantity and buy-now price are stored as dynamic REST fields keyed by the
            // SlownikPolAukcji numbers, the same way the editor stores them.
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, (int)Globalne.SlownikPolAukcji.RestTytul, 1, tytul, 0);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, (int)Globalne.SlownikPolAukcji.RestStan, 1, ilosc.ToString(), 0);
            // The price is written with the invariant culture so that 19.99 is stored as "19.99".
            // Under a Polish culture it would become "19,99".
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, (int)Globalne.SlownikPolAukcji.RestCenaKup, 1, cena.ToString(System.Globalization.CultureInfo.InvariantCulture), 0);
            // Passing profil == 1 confirms the listing as a profile when profil is 1, and as a
            // normal draft otherwise. Tests later read KOD_STATUSU 'D' and the PROFIL column to
            // tell the two apart.
            Assert.True(ProcedurySkladowane.ZatwierdzAukcje(id, profil == 1, 1, true, false));
            return id;
        }

        /// <summary>
        /// Returns the first row of the given column expression for listing id as text. The
        /// expression is spliced into the SQL, so callers can pass concatenations such as "TYTUL +
        /// '|' + KOD_STATUSU". A missing row or a NULL gives "", which is how the delete tests
        /// detect a removed listing. A bit column comes back as "True" or "False".
        /// </summary>
        private static string Pole(string kolumny, int id)
        {
            return Convert.ToString(KontoTestowe.Skalar("select " + kolumny + " from AUK_ALL_AUKCJE where ID = @id", "@id", id));
        }

        private static void Stan(int id, string kod, string numer)
        {
            // Puts the listing into status kod with marketplace number numer and 3 available
            // units. Tests use this to reach running ('T') or ended ('Z') states without
            // publishing.
            KontoTestowe.Skalar("update AUK_ALL_AUKCJE set KOD_STATUSU = @kod, NUMER_AUKCJI = @nr, ILOSC_DOSTEPNA = 3 where ID = @id", "@kod", kod, "@nr", numer, "@id", id);
        }

        /// <summary>Runs a procedure as the data-access layer does; returns the database's error text ("" when none).</summary>
        private static string Blad(string procedura, params object[] parametry)
        {
            // This opens a fresh connection on Globalne.ConnectionString, the same one the
            // data-access layer uses, so the procedure sees the test account's data.
            using (SqlConnection con = new SqlConnection(Globalne.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(procedura, con) { CommandType = CommandType.StoredProcedure })
            {
                // parametry alternates parameter name and value, for example ("@id_aukcji", 5). An
                // odd count would make parametry[i + 1] run past the end.
                for (int i = 0; i < parametry.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parametry[i], parametry[i + 1]);
                con.Open();
                // Only SqlException is turned into text. "" means the procedure finished without
                // raising an error, and any other exception still fails the test.
                try { cmd.ExecuteNonQuery(); return ""; }
                catch (SqlException ex) { return ex.Message; }
            }
        }

        private static string Numer()
        {
            // Builds a marketplace number from "99" followed by a non-negative hash. The &
            // 0x7fffffff clears the sign bit, so a hash of -5 becomes 2147483643 and the result is
            // "992147483643" rather than "99-5".
            return "99" + (Guid.NewGuid().GetHashCode() & 0x7fffffff);
        }

        [Fact]
        public void SzczegolyAukcjiPokazujaJejTransakcje()
        {
            int konto = Konto();
            string numer = Numer();
            // The out idTransakcji is the transaction's text identifier, and the position row
            // below links to it by ID_TRANSAKCJI.
            int t = Transakcja(konto, null, "kupiec", 40, out string idTransakcji);
            KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_POZYCJA (ID_TRANSAKCJI, NUMER_AUKCJI, TYTUL, ILOSC, CENA) values (@t, @nr, 'Kubek', 2, 15)", "@t", idTransakcji, "@nr", numer);

            // Transactions are looked up by the listing's marketplace number, not by the listing's
            // id.
            DataTable transakcje = ProcedurySkladowane.PobierzTransakcjeDlaAukcji(numer);

            Assert.Equal(idTransakcji + "|2", transakcje.Rows[0]["ID_TRANSAKCJI"] + "|" + transakcje.Rows[0]["ILOSC"]);
            // The position is 2 units at 15, so the expected gross position value is 2 × 15 = 30.
            Assert.Equal(30m, Convert.ToDecimal(transakcje.Rows[0]["WARTOSC_BRUTTO_POZYCJA"]));
        }

        [Fact]
        public void SzkicITrwajacaAukcjaNaSwoichZakladkach()
        {
            int konto = Konto(true);
            int szkic = Aukcja(null, "Szkic");
            int trwajaca = Aukcja(Towar("Lampka"), "Lampka");
            Assert.True(ProcedurySkladowane.WystawAukcje(konto, trwajaca, out string blad), blad);
            // The main-window flag is saved here and restored at the end, because MainAukcje is
            // built with it forced to true and other tests read the same static field.
            bool wyswietlone = Globalne.GlowneOknoWyswietlone;
            Globalne.GlowneOknoWyswietlone = true;
            // The XPO data layer is pointed at the test database before the control is built, with
            // SchemaAlreadyExists so that no tables are created.
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(Globalne.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
            using (WFAukcje.Kontrolki.MainAukcje okno = new WFAukcje.Kontrolki.MainAukcje())
            {
                // CreateControl creates the handles so that the tab pages and their grids get
                // built before the tests look at them.
                okno.CreateControl();
                XtraTabControl zakladki = Okna.Pole<XtraTabControl>(okno, "xtraTabControl3");
                // Selects the tab with the given header, takes the single Aukcje control on it,
                // and joins the "id" cells of its grid rows with commas. A tab showing just the
                // draft gives, for example, "12".
                Func<string, string> aukcje = naglowek =>
                {
                    zakladki.SelectedTabPage = zakladki.TabPages.Single(z => z.Text == naglowek);
                    GridView widok = zakladki.SelectedTabPage.Controls.OfType<WFAukcje.Kontrolki.Aukcje>().Single().gvAukcje;
                    return string.Join(",", Enumerable.Range(0, widok.DataRowCount).Select(i => widok.GetRowCellValue(i, "id")));
                };
                // The draft was never published, so it must be the only row on "Do wystawienia".
                // The published listing must be the only row on "Trwające".
                Assert.Equal(szkic.ToString(), aukcje("Do wystawienia"));
                Assert.Equal(trwajaca.ToString(), aukcje("Trwające"));

                // Back on the transactions tab, the running auction's transactions are loaded, not the grid's old rows.
                Transakcja(konto, null, "kupiec", 40, out string idTransakcji);
                // The new position is linked to the running listing's marketplace number, read
                // back with Pole, so only a reload of that listing's transactions can show it.
                KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_POZYCJA (ID_TRANSAKCJI, NUMER_AUKCJI, TYTUL, ILOSC, CENA) values (@t, @nr, 'Lampka', 1, 40)", "@t", idTransakcji, "@nr", Pole("NUMER_AUKCJI", trwajaca));
                WFAukcje.Kontrolki.Aukcje trwajace = zakladki.SelectedTabPage.Controls.OfType<WFAukcje.Kontrolki.Aukcje>().Single();
                XtraTabControl szczegoly = Okna.Pole<XtraTabControl>(trwajace, "xtraTabControl2");
                // Switching to xtraTabPage8 and then back to xtraTabPage7 makes the details tab
                // change selection. That change is what should load the transactions again.
                szczegoly.SelectedTabPage = szczegoly.TabPages.Single(z => z.Name == "xtraTabPage8");
                szczegoly.SelectedTabPage = szczegoly.TabPages.Single(z => z.Name == "xtraTabPage7");
                Assert.Equal(idTransakcji, Okna.Pole<GridView>(trwajace, "gvDetTransakcje").GetRowCellValue(0, "ID_TRANSAKCJI"));
            }
            Globalne.GlowneOknoWyswietlone = wyswietlone;
        }

        [Fact]
        public void NowaAukcjaZTowaruZapisujeNaglowekZPol()
        {
            Konto();
            // A random suffix keeps the article name distinct between runs. StartsWith below then
            // only has to match the "Kubek" prefix.
            int towar = Towar("Kubek " + Guid.NewGuid().ToString("N").Substring(0, 6), 7, 12.5m);

            // The proposed price is the article's gross price, 12.5, as passed to Towar.
            Assert.Equal(12.5m, ProcedurySkladowane.PodajCeneDoAukcjiWybranegoArtykulu(towar));
            Assert.StartsWith("Kubek", ProcedurySkladowane.GetNazweTowaruZMaga(towar, "Nazwa towaru"));
            int id = Aukcja(towar, "Kubek biały", 4, 21.5m);

            // The header columns are joined with '|' so one assertion covers them all. They are
            // title, quantity 4, price 21.50 with two decimals, draft status D, type BUY_NOW,
            // ending flag 1 and profile 0.
            Assert.Equal("Kubek biały|4|21.50|D|BUY_NOW|1|0", Pole("TYTUL + '|' + cast(ILOSC_WYSTAWIONA as varchar(10)) + '|' + cast(CENA_KT as varchar(20)) + '|' + KOD_STATUSU + '|' + TYP + '|' + cast(KONCZ_AUKCJE as varchar(5)) + '|' + cast(PROFIL as varchar(5))", id));

            // Saved again from the editor as an auction without buy-now, it loses the buy-now price.
            using (DodajAukcje okno = new DodajAukcje(false, null) { ID = id })
            {
                // This sets the editor's controls to the kind 0 listing with buy-now unchecked and
                // both delivery lookups at "0", before calling its private ZapiszAukcje.
                Okna.Pole<RadioGroup>(okno, "radioGroup_rodzajAukcji").EditValue = 0;
                Okna.Pole<CheckEdit>(okno, "checkEdit_KupTeraz").Checked = false;
                Okna.Pole<LookUpEdit>(okno, "lookUpEdit_cennikDostawy").EditValue = "0";
                Okna.Pole<LookUpEdit>(okno, "lookUpEdit_wysylkaWCiagu").EditValue = "0";
                Okna.Wywolaj(okno, "ZapiszAukcje", 0);
            }
            // After that save, the listing has no RestCenaKup field row left.
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_AUKCJE_POLA where ID_AUKCJI = @id and FID_NUMER = @pole", "@id", id, "@pole", (int)Globalne.SlownikPolAukcji.RestCenaKup)));
        }

        [Fact]
        public void PoprawaAukcjiZmieniaNaglowekIWczytujePola()
        {
            Konto();
            int towar = Towar("Talerz");
            int id = Aukcja(towar, "Talerz płytki");

            // The modification sets the unit to "kpl" and the value read back as koncz_aukcje to
            // 2, and keeps the article.
            ProcedurySkladowane.ModyfikujAukcje(id, towar, "kpl", 6, 0, 1, 0, 0, "", 0, 1, 2);
            DataTable dane = ProcedurySkladowane.PobierzDaneAukcjiDoEdycji(id);
            DataTable pola = ProcedurySkladowane.ZwrocWartoscPolaStatyczneAukcji(id);

            Assert.Equal("kpl|2|" + towar, dane.Rows[0]["jednostka_mag"] + "|" + dane.Rows[0]["koncz_aukcje"] + "|" + dane.Rows[0]["id_artykulu"]);
            // After the modification the header type reads AUCTION, where Aukcja's save gave
            // BUY_NOW.
            Assert.Equal("AUCTION", Pole("TYP", id));
            // The static-field view keeps the title under field number 1.
            Assert.Equal("Talerz płytki", pola.Select("FIDNr = 1")[0]["WartoscPola"]);
        }

        [Fact]
        public void PoprawaWystawionejAukcjiWczytujePolaOfertyIWysylaNowaCeneIIlosc()
        {
            int konto = Konto(true);
            int id = Aukcja(Towar("Patera"), "Patera", 3, 19.99m);
            // Category 1004 and an invoice field "VAT" are set before publishing, so both should
            // appear in the offer fetched back.
            KontoTestowe.Skalar("update AUK_ALL_AUKCJE set ID_KATEGORII = '1004' where ID = @id", "@id", id);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, (int)Globalne.SlownikPolAukcji.RestDostawcaFaktura, 1, "VAT", 0);
            Assert.True(ProcedurySkladowane.WystawAukcje(konto, id, out string blad), blad);

            // PobierzSzczegolyAukcji returns "" when it succeeds. It refills the listing's fields
            // from the marketplace offer.
            Assert.Equal("", PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), id, Globalne.ConnectionString, konto));
            DataTable pola = ProcedurySkladowane.ZwrocWartoscPolaStatyczneAukcji(id);
            // Static fields 2, 5, 8, 14 and 40, read in that order, must give 1004, 3, 19.99, 1
            // and VAT. Each lookup takes the first row matching FIDNr.
            Assert.Equal("1004|3|19.99|1|VAT", string.Join("|", new[] { 2, 5, 8, 14, 40 }.Select(f => pola.Select("FIDNr = " + f)[0]["WartoscPola"])));
            // the editor's category tree, loaded for the auction's category, focuses that category and holds the others to change to
            Assert.Equal("", PELSANIA.RALSAVEL.Aukcje.Kategorie.SynchronizacjaKategorii.PobierzKategorie(KontoTestowe.Polaczenie, konto));
            // The tree built for category 1004 lists that category first and also holds category
            // 1003, so the editor can offer a change of category.
            string[] drzewo = ProcedurySkladowane.GetKategorieAllegroDataTable("1004").Rows.Cast<DataRow>().Select(r => r["catId"].ToString()).ToArray();
            Assert.Equal("1004", drzewo[0]);
            Assert.Contains("1003", drzewo);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, (int)Globalne.SlownikPolAukcji.RestStan, 1, "7", 0);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, (int)Globalne.SlownikPolAukcji.RestCenaKup, 1, "24.50", 0);
            // Field 3786 is written twice with the second argument 2 and then 9. The offer check
            // below expects the parameter value "zielony".
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, 3786, 2, "3786_3", 0);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(id, 3786, 9, "zielony", 0);

            // EdycjaAukcjiNaPoratlu sends the edited fields to the marketplace. The offer fetched
            // afterwards must carry the new price 24.50 and quantity 7.
            Assert.True(ProcedurySkladowane.EdycjaAukcjiNaPoratlu(id));
            using (WebClient klient = new WebClient())
            {
                klient.Headers.Add("Authorization", "Bearer token-testowy");
                // The API base comes from AUK_SYSTEMY for system 1, and the offer is fetched by
                // the listing's marketplace number.
                JObject oferta = JObject.Parse(klient.DownloadString(KontoTestowe.Skalar("select URL_API from AUK_SYSTEMY where ID_SYSTEMU = 1") + "/sale/product-offers/" + Pole("NUMER_AUKCJI", id)));
                // The JSONPath filter picks the parameter whose id is '3786' and takes its first
                // value.
                Assert.Equal("24.50|7|1004|zielony|VAT", oferta.SelectToken("sellingMode.price.amount") + "|" + oferta.SelectToken("stock.available") + "|" + oferta.SelectToken("category.id")
                    + "|" + oferta.SelectToken("parameters[?(@.id == '3786')].values[0]") + "|" + oferta.SelectToken("payments.invoice"));
            }
        }

        [Fact]
        public void GrupowaZmianaProponujeIloscICeneZaznaczonychAukcji()
        {
            Konto(true);
            int id = Aukcja(Towar("Dzbanek", 9, 30), "Dzbanek");
            // The listing is set to running with 3 available units, and then marked in list 100 so
            // the group change acts on it.
            Stan(id, "T", Numer());
            ProcedurySkladowane.DodajZaznaczenie(100, id, 0);

            DataTable wynik = ProcedurySkladowane.GrupowaZmianaIlosciAukcjiTable("ilość dostępna", 0, "", 0);

            // The proposed quantity is 8, which is stock 9 minus the 1 reserved unit. pozostalo is
            // the 3 available units that Stan set.
            Assert.Equal("8|3", wynik.Rows[0]["ilosc"] + "|" + wynik.Rows[0]["pozostalo"]);
            // The proposed price is the listing's own 19.99, not the article's price of 30.
            Assert.Equal(19.99m, Convert.ToDecimal(wynik.Rows[0]["nowa_cena_kt"]));

            // A quantity decrease stays pending when the price is changed too: both are sent.
            using (GrupowaZmianaIlosci okno = new GrupowaZmianaIlosci())
            {
                // With a quantity change of -2 and a price change of 5 both entered, the option
                // group must read 2, so both changes are kept.
                Okna.Pole<SpinEdit>(okno, "spinZmienIloscWartosc").EditValue = -2;
                Okna.Pole<SpinEdit>(okno, "spinZmienCeneWartosc").EditValue = 5;
                Assert.Equal(2, Convert.ToInt32(Okna.Pole<RadioGroup>(okno, "radioGroupOpcjaZmian").EditValue));
            }
        }

        [Fact]
        public void OpisAukcjiIdzieWKolejnosciWierszyPoPrzesunieciu()
        {
            using (PanelOpisuHtmlGrupa opis = new PanelOpisuHtmlGrupa())
            {
                // Builds two description sections, each with one TEXT item, "Pierwszy" then
                // "Drugi".
                opis.OdbudujFormularz("{\"sections\":[{\"items\":[{\"type\":\"TEXT\",\"content\":\"<p>Pierwszy</p>\"}]},{\"items\":[{\"type\":\"TEXT\",\"content\":\"<p>Drugi</p>\"}]}]}");
                System.Windows.Forms.TableLayoutPanel tabela = Okna.Pole<System.Windows.Forms.TableLayoutPanel>(opis, "tabelaOpisow");
                // The "up" button on the last row of the table is clicked. That moves the second
                // section above the first.
                opis.PrzesunDoGory(Okna.Pole<SimpleButton>(tabela.GetControlFromPosition(0, tabela.RowCount - 1), "sbtnGora"), EventArgs.Empty);

                JArray sekcje = (JArray)JObject.Parse(opis.GenerujJSONOpisuAukcji())["sections"];
                // The generated JSON follows the new row order, so "Drugi" comes before
                // "Pierwszy".
                Assert.Equal("<p>Drugi</p>|<p>Pierwszy</p>", sekcje[0]["items"][0]["content"] + "|" + sekcje[1]["items"][0]["content"]);
            }
        }

        [Fact]
        public void PowielenieTworzySzkicAKopiowanieWskazujeInneKonta()
        {
            int pierwsze = Konto();
            int drugie = Konto();
            int id = Aukcja(Towar("Miska"), "Miska");

            // The second argument 1 makes PowielAukcje check for an article, and "Miska" has one,
            // so a copy is made.
            int kopia = ProcedurySkladowane.PowielAukcje(id, 1);

            // The copy is a draft with the same title, stored under the second account created.
            Assert.Equal("Miska|D|" + drugie, Pole("TYTUL + '|' + KOD_STATUSU + '|' + cast(ID_KONTA as varchar(10))", kopia));
            // The configurations offered as copy targets include the first account.
            Assert.Contains(pierwsze, ProcedurySkladowane.PobierzListeKonfiguracjiDoKopiowaniaAukcji().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["id_konta"])));
        }

        [Fact]
        public void UsuniecieAukcjiUsuwaJaZPolami()
        {
            Konto();
            int id = Aukcja(null, "Do usunięcia");

            // Deleting the draft by id removes its header row, so Pole gives "", and removes all
            // of its field rows.
            ProcedurySkladowane.UsunAukcje(id);

            Assert.Equal("", Pole("ID", id));
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_AUKCJE_POLA where ID_AUKCJI = @id", "@id", id)));
        }

        [Fact]
        public void UsuniecieZaznaczonychAukcjiUsuwaJeZPolami()
        {
            Konto();
            int pierwsza = Aukcja(null, "Zaznaczona 1"), druga = Aukcja(null, "Zaznaczona 2");
            ProcedurySkladowane.DodajZaznaczenie(100, pierwsza, 0);
            ProcedurySkladowane.DodajZaznaczenie(100, druga, 0);

            // Id 0 makes the call delete every auction marked in list 100 instead of a single
            // listing.
            ProcedurySkladowane.UsunAukcje(0);

            // Both headers are gone, so each Pole gives "" and the joined result is just "|".
            Assert.Equal("|", Pole("ID", pierwsza) + "|" + Pole("ID", druga));
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_AUKCJE_POLA where ID_AUKCJI in (@p, @d)", "@p", pierwsza, "@d", druga)));
        }

        [Fact]
        public void WystawienieAukcjiPublikujeOferteWSerwisie()
        {
            int konto = Konto(true);
            int towar = Towar("Wazon");
            int id = Aukcja(towar, "Wazon szklany");
            byte[] jpg = { 0xFF, 0xD8, 0xFF, 0xD9 };
            // The bytes are stored as a blob for the article. The blob id then links the picture
            // to the listing as its thumbnail.
            int blob = ProcedurySkladowane.ZapiszZdjecia(towar, jpg, Guid.NewGuid().ToString(), "wazon.jpg").Value;
            // One picture comes from the stored blob and the other is a web picture given only by
            // its URL. Both are saved for the listing before it is published.
            new ZdjeciaArtykulu { new ZdjecieArtykulu { IdAukcji = id, IdBloba = blob, Miniatura = true },
                                  new ZdjecieArtykulu { IdAukcji = id, Wybrane = true, ZdjecieWeb = true, Url = "http://example.pl/wazon.jpg" } }.ZapiszZdjeciaAukcji();

            Assert.True(ProcedurySkladowane.WystawAukcje(konto, id, out string blad), blad);
            // Publishing moves the listing to status T, sets WYSTAWIONA to 1 and gives it a
            // marketplace number.
            Assert.Equal("T|1", Pole("KOD_STATUSU + '|' + cast(WYSTAWIONA as varchar(5))", id));
            Assert.NotEqual("", Pole("NUMER_AUKCJI", id));
            using (WebClient klient = new WebClient())
            {
                klient.Headers.Add("Authorization", "Bearer token-testowy");
                // The offer's images array has the uploaded blob first and the web URL second.
                JArray zdjecia = (JArray)JObject.Parse(klient.DownloadString(KontoTestowe.Skalar("select URL_API from AUK_SYSTEMY where ID_SYSTEMU = 1") + "/sale/product-offers/" + Pole("NUMER_AUKCJI", id)))["images"];
                Assert.Equal("http://example.pl/wazon.jpg", (string)zdjecia[1]);
                // Downloading the first image returns exactly the stored bytes.
                Assert.Equal(jpg, klient.DownloadData((string)zdjecia[0]));
            }
        }

        [Fact]
        public void WystawieniePonownieTworzyNowaOferte()
        {
            int konto = Konto(true);
            int id = Aukcja(Towar("Kieliszek"), "Kieliszek");
            ProcedurySkladowane.WystawAukcje(konto, id, out _);
            // The listing is forced to ended ('Z') after publishing, because relisting starts from
            // an ended listing.
            KontoTestowe.Skalar("update AUK_ALL_AUKCJE set KOD_STATUSU = 'Z' where ID = @id", "@id", id);

            // Relisting creates a new listing row, so its id is greater than the old one. The new
            // row is running with the same title and gets its own marketplace number.
            int nowa = ProcedurySkladowane.WystawAukcjePonownie(id);

            Assert.True(nowa > id);
            Assert.Equal("T|Kieliszek", Pole("KOD_STATUSU + '|' + TYTUL", nowa));
            Assert.NotEqual(Pole("NUMER_AUKCJI", id), Pole("NUMER_AUKCJI", nowa));
        }

        [Fact]
        public void WystawieniePonownieZaznaczonychTworzyNoweOferty()
        {
            int konto = Konto(true);
            int[] aukcje = { Aukcja(Towar("Szklanka"), "Szklanka"), Aukcja(Towar("Spodek"), "Spodek") };
            foreach (int id in aukcje)
            {
                ProcedurySkladowane.WystawAukcje(konto, id, out _);
                KontoTestowe.Skalar("update AUK_ALL_AUKCJE set KOD_STATUSU = 'Z' where ID = @id", "@id", id);
                ProcedurySkladowane.DodajZaznaczenie(100, id, 0);
            }

            // With id 0, both marked ended listings are relisted. The returned id is above the
            // higher of the two old ids.
            Assert.True(ProcedurySkladowane.WystawAukcjePonownie(0) > aukcje[1]);
            // New running listings of this account above the old ids, sorted by title, must be
            // exactly "Spodek" and "Szklanka".
            Assert.Equal("Spodek|Szklanka", Convert.ToString(KontoTestowe.Skalar("select string_agg(TYTUL, '|' order by TYTUL) from AUK_ALL_AUKCJE where ID_KONTA = @k and ID > @id and KOD_STATUSU = 'T'", "@k", konto, "@id", aukcje[1])));
        }

        [Fact]
        public void ZakonczenieAukcjiKonczyOferteWSerwisie()
        {
            int konto = Konto(true);
            int id = Aukcja(Towar("Karafka"), "Karafka");
            ProcedurySkladowane.WystawAukcje(konto, id, out _);
            Assert.Equal("T|T", Pole("KOD_STATUSU + '|' + STATUS", id));

            // The listing is ended by its marketplace number. Afterwards both KOD_STATUSU and
            // STATUS read Z.
            Assert.True(ProcedurySkladowane.ZakonczAukcje(Pole("NUMER_AUKCJI", id), 0, ""));
            Assert.Equal("Z|Z", Pole("KOD_STATUSU + '|' + STATUS", id));
        }

        [Fact]
        public void ArchiwizacjaPrzenosiZakonczonaAukcjeDoArchiwum()
        {
            int konto = Konto();
            int id = Aukcja(null, "Stara");
            string numer = Numer();
            // Archiving works on an ended listing, so Stan sets status Z and a number that
            // PrzeniesDoArchiwum then looks up.
            Stan(id, "Z", numer);

            Assert.True(ProcedurySkladowane.PrzeniesDoArchiwum(konto, numer, Globalne.IdUzytkownika.Value));
            Assert.Equal("1", Pole("ARCHIWUM", id));
        }

        [Fact]
        public void PrzypisanieTowaruZmieniaAukcjeIJejTransakcje()
        {
            int konto = Konto();
            int id = Aukcja(null, "Bez towaru");
            string numer = Numer();
            Stan(id, "T", numer);
            int t = Transakcja(konto, null, "k", 10, out _);
            // The position finds the transaction's text identifier from its row id t and links to
            // the listing's number. That lets the assignment reach the transaction as well.
            KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_POZYCJA (ID_TRANSAKCJI, NUMER_AUKCJI, TYTUL, ILOSC, CENA) values ((select ID_TRANSAKCJI from AUK_ALL_TRANSAKCJE where ID = @t), @nr, 'x', 1, 10)", "@t", t, "@nr", numer);
            int towar = Towar("Przypisany");
            // The assignment here should act on this one listing, so the marked set is emptied and
            // Globalne.IdAukcji is set first.
            Globalne.DictIdZaznaczen.Clear();
            Globalne.IdAukcji = id;

            // The article is assigned with unit "op.". The listing header and the linked
            // transaction position both take its id.
            Assert.True(ProcedurySkladowane.PrzypiszArtykul(towar, "op.", 2, 0));
            Assert.Equal(towar + "|op.", Pole("cast(ID_ARTYKULU as varchar(10)) + '|' + JEDNOSTKA_MAG", id));
            Assert.Equal(towar, Convert.ToInt32(KontoTestowe.Skalar("select ID_ARTYKULU from AUK_ALL_TRANSAKCJE_POZYCJA where ID_TRANSAKCJI = (select ID_TRANSAKCJI from AUK_ALL_TRANSAKCJE where ID = @t)", "@t", t)));
        }

        [Fact]
        public void KosztyAukcjiZPodgladuOplatIZRozliczenSerwisu()
        {
            Konto(true);
            int id = Aukcja(Towar("Czajnik"), "Czajnik");
            // The number 7700000001 is what the fee refresh and the fee lookup below use.
            Stan(id, "T", "7700000001");

            // The preview of listing costs for the REST listing returns at least one row.
            Assert.NotEmpty(ProcedurySkladowane.SprawdzKosztyWystawieniaRest(id).Rows);
            Assert.True(ProcedurySkladowane.AktualizujKosztyAukcji("7700000001"));
            // After the fees are refreshed from the marketplace's settlements, the listing's cost
            // rows add up to 5.90.
            Assert.Equal(5.90m, ProcedurySkladowane.PobierzKosztyAukcji(id).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Koszt"])));
        }

        [Fact]
        public void UwagiAukcjiZapisujaSieIOdczytuja()
        {
            Konto();
            int id = Aukcja(null, "Z uwagami");

            ProcedurySkladowane.ZapiszUwagiAukcji(id, "Pilne");

            Assert.Equal("Pilne", ProcedurySkladowane.PobierzUwagiAukcji(id));
        }

        [Fact]
        public void PobranieAukcjiZSerwisuPoNumerze()
        {
            Konto(true);

            // Importing by marketplace number creates a listing and returns its id. It carries the
            // offer's title and is flagged IMPORTOWANA.
            int id = ProcedurySkladowane.PobierzAukcje("7700000004");

            Assert.Equal("Dzbanek szklany 1 l|True", Pole("TYTUL", id) + "|" + Pole("IMPORTOWANA", id));
        }

        [Fact]
        public void PrzeniesienieDoIZProfiluZaznaczonychAukcji()
        {
            int konto = Konto();
            int szkic = Aukcja(null, "Szkic");
            int profil = Aukcja(null, "Profil", profil: 1);
            int trwajaca = Aukcja(null, "Trwająca");
            Stan(trwajaca, "T", Numer());
            foreach (int id in new[] { szkic, profil, trwajaca })
                ProcedurySkladowane.DodajZaznaczenie(100, id, 0);

            // With id 0, each marked listing is moved. The draft goes into the profiles, the
            // profile goes out of them, and the running one keeps PROFIL 0.
            Assert.True(ProcedurySkladowane.PrzeniesDoZProfilu(0));

            Assert.Equal("1|0|0", Pole("PROFIL", szkic) + "|" + Pole("PROFIL", profil) + "|" + Pole("PROFIL", trwajaca));
            // The running listing is not changed. Instead a new draft profile with its title is
            // added, and exactly one such row must exist.
            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_AUKCJE where ID_KONTA = @k and TYTUL = 'Trwająca' and PROFIL = 1 and KOD_STATUSU = 'D'", "@k", konto)));
        }

        [Fact]
        public void AdresAukcjiWSerwisiePokazujeOferte()
        {
            Konto();
            string adres = ProcedurySkladowane.FuncPodajURLPokazWSerwisie("7700000001");

            // The address ends in /oferta/ followed by the number. The page at that address shows
            // the offer's title.
            Assert.EndsWith("/oferta/7700000001", adres);
            // UTF8 is set so the Polish characters in the page decode as written.
            Assert.Contains("Kubek ceramiczny", new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(adres));
        }

        [Fact]
        public void ZmianaWariantuZestawuAukcji()
        {
            Konto();
            int zestaw = Towar("Zestaw kubków");
            int skladnik = Towar("Kubek z zestawu");
            // A bundle variant "Sześć sztuk" is created for the bundle article. Its single
            // component is the cup article, 6 pieces at 8.
            int wariant = Convert.ToInt32(KontoTestowe.Skalar("insert into ZESTAW_WARIANT (ID_ARTYKULU, NAZWA) values (@z, 'Sześć sztuk'); select SCOPE_IDENTITY()", "@z", zestaw));
            KontoTestowe.Skalar("insert into ZESTAW_SKLADNIK (ID_WARIANTU, ID_ARTYKULU, ILOSC, CENA_BRUTTO) values (@w, @s, 6, 8)", "@w", wariant, "@s", skladnik);
            int id = Aukcja(zestaw, "Zestaw");

            Assert.Equal("Sześć sztuk", ProcedurySkladowane.PobierzWariantDlaTowaru(zestaw).Rows[0]["WARIANT"]);
            // Switching the listing to this variant must succeed. The listing's bundle then lists
            // the cup with quantity 6.
            Assert.True(ProcedurySkladowane.ZmienSkladnikiZestawu(id, zestaw, wariant));
            DataTable sklad = ProcedurySkladowane.PobierzWariantZestawuDlaAukcji(id);
            Assert.Equal("Kubek z zestawu|6", sklad.Rows[0]["NAZWA"] + "|" + Convert.ToInt32(sklad.Rows[0]["ILOSC"]));
        }

        [Fact]
        public void OznaczenieAukcjiJakoZaimportowanej()
        {
            Konto();
            int id = Aukcja(null, "Import ręczny");

            // Marking as imported sets IMPORTOWANA, which Pole reads back as "True".
            Assert.True(ProcedurySkladowane.OznaczAukcjeJakoZaimportowana(id));
            Assert.Equal("True", Pole("IMPORTOWANA", id));
        }

        [Fact]
        public void TrwajacejAukcjiNieMoznaUsunacAniZarchiwizowac()
        {
            int konto = Konto();
            int id = Aukcja(null, "Trwa");
            string numer = Numer();
            Stan(id, "T", numer);

            // Called directly, both procedures refuse a running listing, and their error texts
            // contain "trwającej" and "trwa w serwisie".
            Assert.Contains("trwającej", Blad("AUK_ALL_UsunAukcje", "@id_aukcji", id));
            Assert.Contains("trwa w serwisie", Blad("AUK_ALL_PrzeniesDoArchiwum", "@id_konta", konto, "@nr_aukcji", numer));
            ProcedurySkladowane.DodajZaznaczenie(100, id, 0);
            // Deleting the marked set also leaves the running listing in place, still in status T
            // and not archived.
            ProcedurySkladowane.UsunAukcje(0);
            Assert.Equal("T|0", Pole("KOD_STATUSU + '|' + cast(ARCHIWUM as varchar(5))", id));
        }

        [Fact]
        public void PowielenieZKontrolaTowaruPomijaAukcjeBezTowaru()
        {
            Konto();
            int id = Aukcja(null, "Bez towaru");

            // With the article check on (1), a listing without an article is not copied and 0 is
            // returned. Without the check (0) a copy is made.
            Assert.Equal(0, ProcedurySkladowane.PowielAukcje(id, 1));
            Assert.True(ProcedurySkladowane.PowielAukcje(id, 0) > id);
        }

        [Fact]
        public void ProponowanaIloscWedlugUstawieniaKonta()
        {
            int konto = Konto();
            int towar = Towar("Ilość", 7);

            // The account setting IloscAukcji picks the proposed quantity. For stock 7 with 1
            // reserved, "Ilość dostępna" gives 6.
            ProcedurySkladowane.ModyfkujKonfiguracje("IloscAukcji", "", "Ilość dostępna", konto);
            Assert.Equal(6, ProcedurySkladowane.PodajIloscDoAukcjiWybranegoArtykulu(towar, ""));
            // The setting "Zawsze 1 " proposes 1 whatever the stock.
            ProcedurySkladowane.ModyfkujKonfiguracje("IloscAukcji", "", "Zawsze 1 ", konto);
            Assert.Equal(1, ProcedurySkladowane.PodajIloscDoAukcjiWybranegoArtykulu(towar, ""));
            // "Stan bieżący" proposes the full stock of 7 and ignores the reserved unit.
            ProcedurySkladowane.ModyfkujKonfiguracje("IloscAukcji", "", "Stan bieżący", konto);
            Assert.Equal(7, ProcedurySkladowane.PodajIloscDoAukcjiWybranegoArtykulu(towar, ""));
        }
    }
}
