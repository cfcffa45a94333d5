/*
 * Checks the dictionary windows and procedures of the auctions panel. Each test sets up an
 * account: Okna.KontoRest when the marketplace API is called, otherwise TowaryTesty.Konto. It then
 * works through a window's private handlers or ProcedurySkladowane calls. Results are read back
 * from the tables or through the auk_all_api SQL function. The class belongs to the "Program003"
 * xunit collection, so it doesn't run in parallel with the other classes in that collection, which
 * share globals such as Globalne.IdMagazynu. Random names and ids stop rows from earlier runs
 * matching.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PELSANIA.RALSAVEL.Aukcje.Konto;
using Testy.Synchronizacja;
using Testy.Web;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using Xunit;

namespace Testy.Towary
{
    /// <summary>
    /// Configuration dictionaries of the auctions panel: shipping price lists, category mapping, payment-method
    /// mapping, after-sales conditions, delivery methods and additional warehouses.
    /// </summary>
    [Collection("Program003")]
    public class SlownikiTesty
    {
        /// <summary>
        /// Sends a GET for the given path through the database function auk_all_api with a null
        /// body and returns the response as a string.
        /// </summary>
        static string Api(int konto, string sciezka)
        {
            return (string)KontoTestowe.Skalar("select dbo.auk_all_api(@k, 'GET', @s, null)", "@k", konto, "@s", sciezka);
        }

        [Fact]
        public void CennikZapisanyWEdytorzeIPowielonyTrafiaDoSerwisuIPozycjiCennika()
        {
            int konto = Okna.KontoRest("Cennik");
            // Delivery methods are fetched first; they are what the price-list tree below is built
            // from.
            Assert.Equal("", ProcedurySkladowane.PobierzMetodyDostawy(konto));
            string guid;
            using (CennikWysylki okno = new CennikWysylki(""))
            {
                Okna.Pole<TextEdit>(okno, "txtEdit_nazwaCennikaWysylki").Text = "Cennik testowy";
                TreeList drzewo = Okna.Pole<TreeList>(okno, "treeList_cennikWysylki");
                // The two top nodes are the payment kinds, and the courier method appears under
                // both, with a separate cash-on-delivery id under the second.
                Assert.Equal("Płatność z góry|Płatność przy odbiorze", string.Join("|", drzewo.Nodes.Cast<TreeListNode>().Select(n => n.GetValue("Nazwa"))));
                TreeListNode kurier = drzewo.Nodes[0].Nodes.Cast<TreeListNode>().Single(n => (string)n.GetValue("shipmentId") == "dm-kurier");
                Assert.Contains(drzewo.Nodes[1].Nodes.Cast<TreeListNode>(), n => (string)n.GetValue("shipmentId") == "dm-kurier-pobranie");
                // Cells are set by column name on the node of the first payment kind.
                kurier["PierwszaSztuka"] = 14.5m;
                kurier["KolejnaSztuka"] = 3m;
                kurier["LiczbaWPaczce"] = 4;
                // The save handler, called through reflection, is expected to set DialogResult to
                // OK.
                Okna.Wywolaj(okno, "simpleButton_zapisz_Click", null, EventArgs.Empty);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, okno.DialogResult);
            }
            // The GUID is looked up by account and name, since the window doesn't expose it.
            guid = (string)KontoTestowe.Skalar("select GUID from AUK_ALL_CENNIKWYSYLKI where ID_KONTA = @k and NAZWA = 'Cennik testowy'", "@k", konto);

            Assert.Contains("\"dm-kurier\"", Api(konto, "/sale/shipping-rates/" + guid));
            DataRow pozycja = ProcedurySkladowane.GetCennikDostawDataTable(guid).Select("shipmentId = 'dm-kurier'")[0];
            // Invariant culture gives dot decimals, and the four values are joined into one string
            // so that a failure shows all of them; 14.5 coming back as "14.50" shows the stored
            // value keeps two decimals.
            Assert.Equal("14.50|3.00|4|1", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}|{1}|{2}|{3}", pozycja["PierwszaSztuka"], pozycja["KolejnaSztuka"], pozycja["LiczbaWPaczce"], pozycja["ParentID"]));

            // PowielCennikWysylki takes the database ID and returns the copy's ID as a string,
            // which is parsed and turned back into a GUID.
            string kopia = (string)KontoTestowe.Skalar("select GUID from AUK_ALL_CENNIKWYSYLKI where ID = @id", "@id", int.Parse(ProcedurySkladowane.PowielCennikWysylki(
                Convert.ToInt32(KontoTestowe.Skalar("select ID from AUK_ALL_CENNIKWYSYLKI where GUID = @g", "@g", guid)))));
            Assert.NotEqual(guid, kopia);
            // The copy reaches the service under the original name followed by " (kopia)".
            Assert.Contains("\"Cennik testowy (kopia)\"", Api(konto, "/sale/shipping-rates/" + kopia));
            // The copy's items are read separately to show that the price was copied along with
            // the list.
            Assert.Equal(14.50m, ProcedurySkladowane.GetCennikDostawDataTable(kopia).Select("shipmentId = 'dm-kurier'")[0]["PierwszaSztuka"]);
        }

        [Fact]
        public void DomyslnyMozeBycTylkoJedenCennikKonta()
        {
            TowaryTesty.Konto();
            // Both lists are saved with the same second argument of 1; the second save must take
            // the default flag away from the first, which gives "0|1".
            int pierwszy = ProcedurySkladowane.ZapiszCennikWysylkiDoBazy("A", 1).Value;
            int drugi = ProcedurySkladowane.ZapiszCennikWysylkiDoBazy("B", 1).Value;

            DataTable cenniki = ProcedurySkladowane.GetCennikiWysylkiDataTable();
            Assert.Equal("0|1", cenniki.Select("ID = " + pierwszy)[0]["DOMYSLNY"] + "|" + cenniki.Select("ID = " + drugi)[0]["DOMYSLNY"]);
        }

        [Fact]
        public void MapowanieKategoriiPrzypinaOdpinaIZastepujePoprzednie()
        {
            TowaryTesty.Konto();
            // The new category id is the largest existing one plus one, or 1 on an empty table
            // thanks to the union with 0; the second statement returns it.
            int kategoria = Convert.ToInt32(KontoTestowe.Skalar("insert into KATEGORIA_ARTYKULU (ID_KATEGORII, NAZWA) select max(ID_KATEGORII) + 1, 'Kubki' from (select ID_KATEGORII from KATEGORIA_ARTYKULU union all select 0) k; select max(ID_KATEGORII) from KATEGORIA_ARTYKULU"));
            // SCOPE_IDENTITY in the same batch returns the inserted article's id.
            int art = Convert.ToInt32(KontoTestowe.Skalar("insert into ARTYKUL (ID_MAGAZYNU, NAZWA, ID_KATEGORII) values (1, 'Kubek', @k); select SCOPE_IDENTITY()", "@k", kategoria));
            // The two ids are random eight-digit numbers that follow each other, so the largest,
            // 100000000, still fits in an int.
            string cat1 = new Random().Next(10000000, 99999999).ToString(), cat2 = (int.Parse(cat1) + 1).ToString();

            ProcedurySkladowane.ZapiszMapowanie(kategoria, cat1, 0);
            Assert.True(ProcedurySkladowane.SprawdzCzyKategoriaZmapowana(int.Parse(cat1)) > 0);
            // Once mapped, the category no longer appears among the unassigned ones.
            Assert.DoesNotContain(ProcedurySkladowane.GetKategorieMagaNiePrzypisaneDoAllegroDataTable().Rows.Cast<DataRow>(), r => Convert.ToInt32(r["ID_KATEGORII"]) == kategoria);
            // Mapping the same category again to cat2 replaces the cat1 mapping, as the empty cat1
            // list below shows.
            ProcedurySkladowane.ZapiszMapowanie(kategoria, cat2, 0);

            Assert.Equal(0, ProcedurySkladowane.GetKategorieMagaPrzypisaneDoAllegroDataTable(cat1).Rows.Count);
            DataRow mapowanie = ProcedurySkladowane.GetKategorieMagaPrzypisaneDoAllegroDataTable(cat2).Rows[0];
            // The article gets its mapped id through its category.
            Assert.Equal(cat2, ProcedurySkladowane.ZwrocIDCatDlaArtykuluMaga(art));
            // Unmapping takes the mapping row's id, not the category id.
            ProcedurySkladowane.ZapiszOdmapowanie(Convert.ToInt32(mapowanie["id"]));
            Assert.Equal(0, ProcedurySkladowane.SprawdzCzyKategoriaZmapowana(int.Parse(cat2)));
        }

        [Fact]
        public void MapowanieFormyPlatnosciPrzenosiKodZDostepnychDoWybranych()
        {
            TowaryTesty.Konto();
            Assert.Contains(ProcedurySkladowane.PobierzListeFormPlatnosci().Rows.Cast<DataRow>(), r => (string)r["NAZWA"] == "Przelew");

            // Adding the mapping moves the code from the available list to the chosen list;
            // KasujWszystkiePowiazaniaDlaFormy puts it back.
            ProcedurySkladowane.DodajMapowanieFormyPlatnosci("Przelew", "WIRE_TRANSFER");

            Assert.Equal("WIRE_TRANSFER", ProcedurySkladowane.PobierzListeFormPlatnosciWybraneDlaKonta("Przelew").Rows[0]["Kod"]);
            Assert.Equal(0, ProcedurySkladowane.PobierzListeFormPlatnosciDostepneDlaKonta().Select("Kod = 'WIRE_TRANSFER'").Length);
            ProcedurySkladowane.KasujWszystkiePowiazaniaDlaFormy("Przelew");
            Assert.Equal(1, ProcedurySkladowane.PobierzListeFormPlatnosciDostepneDlaKonta().Select("Kod = 'WIRE_TRANSFER'").Length);
        }

        [Fact]
        public void WarunkiPosprzedazoweZSerwisuMajaJedenDomyslnyNaRodzaj()
        {
            int konto = Okna.KontoRest("Warunki");
            // An empty string is the expected result of fetching the conditions from the service.
            Assert.Equal("", AccountManagement.PobierzWarunkiPosprzedazowe(ProcedurySkladowane.PobierzBearer(), Globalne.ConnectionString, konto));
            // A second returns condition of the same kind is added, so the list has at least two
            // rows.
            KontoTestowe.Skalar("insert into AUK_ALL_WARUNKI_POSPRZEDAZOWE (ID_KONTA, KOD, UUID, NAZWA) values (@k, 'ALLEGRO_ZWROTY', 'rp-druga', 'Zwrot 30 dni')", "@k", konto);
            DataTable zwroty = ProcedurySkladowane.PobierzListeWarunkowPoSprzedazowych("ALLEGRO_ZWROTY", 0, konto);
            string drugi = (string)zwroty.Rows[1]["UUID"];

            ProcedurySkladowane.UstawDomyslneWarunkiPosprzedazowe("ALLEGRO_ZWROTY", (string)zwroty.Rows[0]["UUID"], false);
            // Setting the second as default after the first must leave only one default of that
            // kind.
            ProcedurySkladowane.UstawDomyslneWarunkiPosprzedazowe("ALLEGRO_ZWROTY", drugi, false);

            DataTable po = ProcedurySkladowane.PobierzListeWarunkowPoSprzedazowych("ALLEGRO_ZWROTY", 0, konto);
            // The default condition is listed first, with its kind shown as "Zwroty".
            Assert.Equal(drugi + "|True|Zwroty", po.Rows[0]["UUID"] + "|" + po.Rows[0]["Domyslny"] + "|" + po.Rows[0]["Typ"]);
            Assert.Equal(1, po.Select("Domyslny = true").Length);
            // With true as the last argument, the same call clears the default instead of setting
            // it.
            ProcedurySkladowane.UstawDomyslneWarunkiPosprzedazowe("ALLEGRO_ZWROTY", drugi, true);
            // An empty kind lists all kinds, so no default is left anywhere for the account.
            Assert.Equal(0, ProcedurySkladowane.PobierzListeWarunkowPoSprzedazowych("", 0, konto).Select("Domyslny = true").Length);
        }

        [Fact]
        public void OknoFormDostawyUstawiaNaliczanieVatWybranejFormy()
        {
            TowaryTesty.Konto();
            string id = "dm-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The random id keeps this row apart from others in the shared system.
            KontoTestowe.Skalar("insert into AUK_ALL_DANE_DOSTAWY (ID_SYSTEMU, SHIPMENTID, SHIPMENTNAME) values (@s, @id, 'Kurier testowy')", "@s", Globalne.IdSystemu, "@id", id);
            using (DaneDostawy okno = new DaneDostawy())
            {
                // The Load handler is called through reflection with the form as sender; the form
                // is never shown.
                Okna.Wywolaj(okno, "DaneDostawy_Load", okno, EventArgs.Empty);
                GridView widok = Okna.Pole<GridView>(okno, "gvDaneDostawy");
                // LocateByValue gives the row's handle, and focusing that row decides which
                // delivery method the button acts on.
                widok.FocusedRowHandle = widok.LocateByValue("shipmentId", id);
                Okna.Wywolaj(okno, "sbtnNaliczajVat_Click", null, EventArgs.Empty);
            }

            // The button's handler stored 1 for the focused method.
            Assert.Equal(1, Convert.ToInt32(KontoTestowe.Skalar("select NALICZAJ_VAT from AUK_ALL_DANE_DOSTAWY where SHIPMENTID = @id", "@id", id)));
        }

        [Fact]
        public void OknoDodatkowychMagazynowZapisujeWybranyMagazynKonta()
        {
            TowaryTesty.Konto();
            string wyroznik = Guid.NewGuid().ToString("N").Substring(0, 10);
            // Each warehouse gets the largest id plus one, and both share one random
            // distinguishing value.
            Func<string, int> magazyn = nazwa => Convert.ToInt32(KontoTestowe.Skalar("insert into MAGAZYN (ID_MAGAZYNU, ID_FIRMY, NAZWA, WYROZNIK_SYNCHRONIZACJI) select max(ID_MAGAZYNU) + 1, 1, @n, @w from MAGAZYN; select max(ID_MAGAZYNU) from MAGAZYN",
                "@n", nazwa, "@w", wyroznik));
            int glowny = magazyn("Główny"), dodatkowy = magazyn("Dodatkowy");
            // With the main warehouse set as the current one, only the other warehouse is offered,
            // so one row is expected.
            Globalne.IdMagazynu = glowny;
            try
            {
                using (WyborMagazynow okno = new WyborMagazynow())
                {
                    Okna.Wywolaj(okno, "WyborMagazynow_Load", okno, EventArgs.Empty);
                    Assert.Equal(1, Okna.Pole<GridView>(okno, "gvDostepne").RowCount);
                    // Add moves the focused available warehouse to the chosen ones, and Zapisz
                    // stores the choice.
                    Okna.Wywolaj(okno, "sbtnDodaj_Click", null, EventArgs.Empty);
                    Okna.Wywolaj(okno, "sbtnZapisz_Click", null, EventArgs.Empty);
                }
                Assert.Equal(dodatkowy, Convert.ToInt32(ProcedurySkladowane.PobierzDodatkowoWybraneMagazyny().Rows[0]["ID_MAGAZYNU"]));
                Assert.Equal(0, ProcedurySkladowane.PobierzDostepneMagazyny().Rows.Count);
            }
            finally
            {
                // Restored in finally, because other tests in the collection use the global
                // warehouse id.
                Globalne.IdMagazynu = 1;
            }
        }
    }
}
