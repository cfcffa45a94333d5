using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using Testy.Web;
using Xunit;

namespace Testy.Oferty
{
    /// <summary>
    /// Part 005's RequesyRest against the marketplace stand-in (stubs/Allegro with its dane.json) and the database:
    /// offer headers into AUK_ALL_OFERTY_POBRANE_TMP, offer details into AUK_ALL_AUKCJE_POLA, category parameters,
    /// catalogue products, the group-change JSON and shipping price lists.
    /// </summary>
    public class OfertyTesty
    {
        /// <summary>
        /// Returns the whole authorisation header for the account as built by
        /// AUK_Func_PodajRESTApiHeaderAuthBearer; the price-list test strips its header name before
        /// use.
        /// </summary>
        internal static string Bearer(int konto)
        {
            return (string)KontoTestowe.Skalar("select dbo.AUK_Func_PodajRESTApiHeaderAuthBearer(@konto)", "@konto", konto);
        }

        /// <summary>
        /// A unique token per account keeps each test's account separate from the others.
        /// </summary>
        internal static int NoweKonto()
        {
            return KontoTestowe.Nowe("token-" + Guid.NewGuid().ToString("N"), "0");
        }

        private static int Licz(string sql, string guid)
        {
            return Convert.ToInt32(KontoTestowe.Skalar(sql, "@guid", guid));
        }

        [Fact]
        public void AktywneOfertyTrafiajaPodGuidemSesji()
        {
            int konto = NoweKonto();

            string guid = RequesyRest.PobierzAukcje(Bearer(konto), KontoTestowe.Polaczenie, konto, RequesyRest.TrybPobieraniaAukcji.Aktywne);

            // The result must parse as a GUID, and on failure the message carries the returned
            // text.
            Assert.True(Guid.TryParse(guid, out _), guid);
            Assert.Equal(2, Licz("select count(*) from AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid and NUMER_AUKCJI in ('7700000001', '7700000002')", guid));
            // Active mode must store nothing with a status other than ACTIVE.
            Assert.Equal(0, Licz("select count(*) from AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid and STATUS_PUBLIKACJI <> 'ACTIVE'", guid));
            // The concatenation checks title, category, signature and available quantity, 40, of
            // offer 7700000001 in one comparison.
            Assert.Equal("Kubek ceramiczny 300 ml|1003|ART-001|40", KontoTestowe.Skalar("select TYTUL + '|' + ID_KATEGORII + '|' + SYGNATURA + '|' + cast(ILOSC_DOSTEPNA as varchar(10)) from AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid and NUMER_AUKCJI = '7700000001'", "@guid", guid));
            Assert.Equal(29.50m, Convert.ToDecimal(KontoTestowe.Skalar("select CENA from AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid and NUMER_AUKCJI = '7700000001'", "@guid", guid)));
        }

        [Fact]
        public void ZakonczoneIJednaOfertaPoNumerzeMajaWlasneSesje()
        {
            int konto = NoweKonto();

            string zakonczone = RequesyRest.PobierzAukcje(Bearer(konto), KontoTestowe.Polaczenie, konto, RequesyRest.TrybPobieraniaAukcji.Zakonczone);
            // Passing an offer number instead of a mode downloads just that offer, in a session of
            // its own.
            string jedna = RequesyRest.PobierzAukcje(Bearer(konto), KontoTestowe.Polaczenie, konto, "7700000004");

            Assert.Equal(1, Licz("select count(*) from AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid and NUMER_AUKCJI = '7700000003' and STATUS_PUBLIKACJI = 'ENDED'", zakonczone));
            // The ended-offers session must not contain the active offer.
            Assert.Equal(0, Licz("select count(*) from AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid and NUMER_AUKCJI = '7700000001'", zakonczone));
            // Single-offer mode keeps the offer whatever its status: here INACTIVE.
            Assert.Equal("7700000004|INACTIVE", KontoTestowe.Skalar("select NUMER_AUKCJI + '|' + STATUS_PUBLIKACJI from AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid", "@guid", jedna));
        }

        [Fact]
        public void BezTokenaZwracaBladZamiastSesji()
        {
            int konto = NoweKonto();

            // A header with nothing after "Authorization: " stands for a missing token.
            string wynik = RequesyRest.PobierzAukcje("Authorization: ", KontoTestowe.Polaczenie, konto, RequesyRest.TrybPobieraniaAukcji.Aktywne);

            Assert.False(string.IsNullOrEmpty(wynik));
            Assert.False(Guid.TryParse(wynik, out _));
            // A failed download must leave no rows for the account at all, under any session.
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_OFERTY_POBRANE_TMP where ID_KONTA = @konto", "@konto", konto)));
        }

        [Fact]
        public void SzczegolyAukcjiZapisujaPolaKategorieIGrupowaZmianaJeNadpisuje()
        {
            int konto = NoweKonto();
            // SCOPE_IDENTITY returns the ID of the AUK_ALL_AUKCJE row just inserted, which the
            // details call then fills.
            int idAukcji = Convert.ToInt32(KontoTestowe.Skalar("insert into AUK_ALL_AUKCJE (ID_FIRMY, ID_KONTA, NUMER_AUKCJI) values (1, @konto, '7700000001'); select SCOPE_IDENTITY()", "@konto", konto));

            Assert.Equal("", RequesyRest.PobierzSzczegolyAukcji(Bearer(konto), idAukcji, KontoTestowe.Polaczenie, konto));
            // Reads one stored field by its FID number and REST type, the pair under which the
            // details are stored.
            Func<int, int, object> pole = (fid, typ) => KontoTestowe.Skalar("select FID_WARTOSC from AUK_ALL_AUKCJE_POLA where ID_AUKCJI = @id and FID_NUMER = @fid and FID_TYP_REST = @typ", "@id", idAukcji, "@fid", fid, "@typ", typ);
            Assert.Equal("sr-0001", pole(22, 1));
            Assert.Equal("PT24H", pole(340, 1));
            Assert.Equal("rp-0001", pole(42, 1));
            Assert.Equal("prod-0001", pole(1, 3));
            // The details download also writes the offer's category into AUK_ALL_AUKCJE.
            Assert.Equal("1003", KontoTestowe.Skalar("select ID_KATEGORII from AUK_ALL_AUKCJE where ID = @id", "@id", idAukcji));

            // Pending values that the group change is expected to apply on top of the downloaded
            // offer.
            KontoTestowe.Skalar("insert into AUK_ALL_AUKCJE_POLA_TMP (ID_AUKCJI, FID_NUMER, FID_TYP_REST, FID_WARTOSC) values (@id, 1, 1, 'Kubek po zmianie'), (@id, 28, 1, '1')", "@id", idAukcji);
            // The list names the changes to apply: the title and unit come from the pending
            // values, returnPolicyNull empties the return policy, and fields not listed keep the
            // offer's values, such as impliedWarranty.
            JObject oferta = JObject.Parse(RequesyRest.ZwrocJsonDoGrupowejZmianyIlosci(Bearer(konto), "7700000001", new List<string> { "tytul", "unit", "returnPolicyNull" }, KontoTestowe.Polaczenie));
            Assert.Equal("Kubek po zmianie", (string)oferta["name"]);
            Assert.Equal("PAIR", (string)oferta["stock"]["unit"]);
            Assert.Equal(JTokenType.Null, oferta["afterSalesServices"]["returnPolicy"].Type);
            Assert.Equal("iw-0001", (string)oferta["afterSalesServices"]["impliedWarranty"]["id"]);

            Assert.Equal("Błąd komunikacji z allegro", RequesyRest.ZwrocJsonDoGrupowejZmianyIlosci(Bearer(konto), "1", new List<string> { "tytul" }, KontoTestowe.Polaczenie));
        }

        [Fact]
        public void ParametryKategoriiIProduktZKatalogu()
        {
            int konto = NoweKonto();
            string blad = "";

            // blad is passed by ref and stays empty on success; it is reused for the unknown
            // category at the end.
            List<CatParameter> parametry = RequesyRest.PobierzParametryKategorii(Bearer(konto), "1003", KontoTestowe.Polaczenie, ref blad);
            Produkt produkt = RequesyRest.ZwrocProduktAllegroPoID("prod-0001", Bearer(konto), KontoTestowe.Polaczenie);

            Assert.Equal("", blad);
            // The parameter named "Kod produktu" in category 1003 must resolve to FID 5001.
            Assert.Equal(5001, RequesyRest.ZnajdzParametrFID("1003", "Kod produktu", Bearer(konto), KontoTestowe.Polaczenie));
            Assert.Contains(parametry, p => p.type == "dictionary" && p.required && p.dictionary.Count > 0);
            Assert.Equal("1003", produkt.category.id);
            // Parameter 225693 of the catalogue product is converted using the category's
            // parameter definitions downloaded above.
            Assert.Equal("5901234123457", produkt.KonwertujFidy(produkt.parameters.Find(p => p.id == "225693"), parametry));

            RequesyRest.PobierzParametryKategorii(Bearer(konto), "999999", KontoTestowe.Polaczenie, ref blad);
            // An unknown category leaves a message in blad.
            Assert.NotEqual("", blad);
        }

        [Fact]
        public void CennikDostawyDodanyPotemZmieniony()
        {
            int konto = NoweKonto();
            // The price-list calls take the header value only, so the first 15 characters, the
            // length of "Authorization: ", are dropped.
            string bearer = Bearer(konto).Remove(0, 15);
            CennikDostawy cennik = new CennikDostawy("Cennik testowy");
            cennik.DodajMetodeDostawy("dm-paczkomat", 3, "9.99", "0.00", "PLN");

            Dictionary<string, string> dodany = RequesyRest.DodajCennik(cennik, bearer, KontoTestowe.Polaczenie);
            // The edit targets the price list by the id that the add call returned.
            CennikDostawy zmiana = new CennikDostawy("Cennik po zmianie", dodany["id"]);
            zmiana.DodajMetodeDostawy("dm-paczkomat", 2, "12.00", "1.00", "PLN");
            Dictionary<string, string> zmieniony = RequesyRest.EdytujCennik(zmiana, bearer, KontoTestowe.Polaczenie);
            // A price list with an empty name must be rejected, giving an error dictionary with a
            // non-empty message.
            Dictionary<string, string> pusty = RequesyRest.DodajCennik(new CennikDostawy(""), bearer, KontoTestowe.Polaczenie);

            Assert.False(RequesyRest.CzyBlad(dodany));
            Assert.False(RequesyRest.CzyBlad(zmieniony));
            Assert.Equal("Cennik po zmianie", zmieniony["name"]);
            Assert.True(RequesyRest.CzyBlad(pusty));
            Assert.NotEqual("", RequesyRest.KomunikatBledu(pusty));
        }
    }
}
