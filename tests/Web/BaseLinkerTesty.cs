/*
 * xUnit tests that call the BaseLinker methods of Metody with a test token, then check what they
 * return and the rows they leave in the database. The order tests each create a fresh account with
 * KontoTestowe.Nowe and filter every query by its id, so rows from other tests never affect the
 * counts. The catalogue and product tests pass an empty connection string and zero ids, so only
 * their return values are checked.
 */
using System;
using System.Collections.Generic;
using PELSANIA.RALSAVEL.Aukcje.BaseLinker;
using Xunit;

namespace Testy.Web
{
    /// <summary>
    /// Part 001's BaseLinker calls against the BaseLinker stand-in (stubs/BaseLinker with its dane.json) and the
    /// database: order download through AUK_BSL_getOrders, catalogues, warehouses, price groups, product export.
    /// </summary>
    public class BaseLinkerTesty
    {
        [Fact]
        public void ZamowieniaOdWczorajTrafiajaDoBazyIPrzesuwajaOstatnieId()
        {
            // Nowe(null, "0") stores a null REST_TOKEN, sets TranPobierajNieoplacone to "0" and
            // starts OST_DEAL_EVENT_ID_BSL at '0'.
            int konto = KontoTestowe.Nowe(null, "0");
            string polaczenie = KontoTestowe.Polaczenie;

            // The result of the first call is ignored; only its database effects are checked
            // below.
            Metody.PobierzZamowieniaBaselinker(polaczenie, konto, 3000001, KontoTestowe.TokenBaseLinker);
            // The second pass starts after the stored id and finds nothing new.
            string drugie = Metody.PobierzZamowieniaBaselinker(polaczenie, konto, 3000001, KontoTestowe.TokenBaseLinker);

            Assert.Contains("\"orders\":[]", drugie);
            Assert.Equal("5002", KontoTestowe.Skalar("select OST_DEAL_EVENT_ID_BSL from AUK_KONFIGURACJA where ID = @konto", "@konto", konto));
            Assert.Equal(2, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_ZAMOWIENIA_TMP where ID_KONTA = @konto and ZRODLO = 'baselinker'", "@konto", konto)));
            // Joining the three columns with '|' checks them in one scalar; a NULL in any of them
            // would make the whole result NULL.
            Assert.Equal("WRO12M|8990001234|91.59", KontoTestowe.Skalar("select PO_ID + '|' + FAKTURA_NIP + '|' + CENA_SUMA from AUK_ALL_ZAMOWIENIA_TMP where ID_KONTA = @konto and ID_ZAMOWIENIA = '5002'", "@konto", konto));
            // Positions carry no account id, so the join through GUID_SESJI limits the count to
            // this account's orders.
            Assert.Equal(3, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_TRANSAKCJE_POZYCJA_TMP p join AUK_ALL_ZAMOWIENIA_TMP z on z.GUID_SESJI = p.GUID_SESJI where z.ID_KONTA = @konto", "@konto", konto)));
        }

        [Fact]
        public void ZlyTokenNiePobieraZamowien()
        {
            int konto = KontoTestowe.Nowe(null, "0");

            // ThrowsAny accepts any exception type. The next line checks that no order row was
            // written before the failure.
            Assert.ThrowsAny<Exception>(() => Metody.PobierzZamowieniaBaselinker(KontoTestowe.Polaczenie, konto, 3000001, "zly-token"));
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_ZAMOWIENIA_TMP where ID_KONTA = @konto", "@konto", konto)));
        }

        [Fact]
        public void KatalogiBezMagazynuSaPomijane()
        {
            List<Inventory> katalogi = Metody.BslGetInventories("", 0, 0, KontoTestowe.TokenBaseLinker);
            Dictionary<string, string> magazyny = Metody.BslGetInventoryWarehouses("", 0, 0, KontoTestowe.TokenBaseLinker);
            Dictionary<string, string> ceny = Metody.BslGetInventoryPriceGroups("", 0, 0, KontoTestowe.TokenBaseLinker);

            Inventory katalog = Assert.Single(katalogi);
            Assert.Equal("301", katalog.id);
            Assert.True(katalog.isDefault);
            Assert.Equal(new[] { "101", "102" }, katalog.priceGroups);
            // Warehouse keys carry a "bl_" prefix, while price group keys are bare ids.
            Assert.Equal("Magazyn zapasowy", magazyny["bl_202"]);
            Assert.Equal("Hurtowa", ceny["102"]);
        }

        [Fact]
        public void EksportProduktuDajeNumerAlboBladDlaObcegoMagazynu()
        {
            // The "{0}" marker is filled with string.Replace, because string.Format would reject
            // the JSON braces.
            string produkt = "{\"inventory_id\": \"301\",\"ean\": \"5901234123457\",\"sku\": \"ART-001\",\"tax_rate\": 23,\"weight\": 0.4,\"height\": 10,\"width\": 8,\"length\": 8," +
                "\"prices\": {\"101\": 29.5},\"stock\": {\"{0}\": 12},\"text_fields\": {\"name\": \"Kubek ceramiczny 300 ml\"}}";

            string numer = Metody.WyslijProduktBsl("", 0, 0, KontoTestowe.TokenBaseLinker, produkt.Replace("{0}", "bl_201"));
            // An unknown warehouse gives back a fixed error message instead of throwing.
            string blad = Metody.WyslijProduktBsl("", 0, 0, KontoTestowe.TokenBaseLinker, produkt.Replace("{0}", "bl_999"));

            // long.Parse throws on a non-numeric reply, which also fails the test.
            Assert.True(long.Parse(numer) > 0);
            Assert.Equal("Bład eksportu produktu.", blad);
        }
    }
}
