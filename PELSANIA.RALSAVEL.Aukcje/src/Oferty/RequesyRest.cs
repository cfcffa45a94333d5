/*
 * Wraps Allegro REST calls for offers, catalogue products, category parameters and shipping rate
 * lists, and moves the results into SQL tables. Every request goes through
 * ProcedurySQL.WykonajRequest, is checked with ProcedurySQL.BladOdpowiedzi and is parsed with
 * ProcedurySQL.Json. Offer headers are paged into AUK_ALL_OFERTY_POBRANE_TMP under a fresh GUID
 * that is returned to the caller. A full offer is flattened into numbered rows of
 * AUK_ALL_AUKCJE_POLA. For a group change, edited values are read back from
 * AUK_ALL_AUKCJE_POLA_TMP and patched into the offer JSON using the same field numbers. Most
 * methods report failure through a returned string or a "blad" key rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace PELSANIA.RALSAVEL.Aukcje.Oferty
{
    /// <summary>
    /// Wywołania REST API Allegro dotyczące ofert, produktów, parametrów kategorii i cenników dostawy.
    /// Bearer przekazuje wywołujący (z prefiksem "Authorization: " albo bez).
    /// </summary>
    public static class RequesyRest
    {
        /// <summary>
        /// Each member except Opsolenckie has its own status filter in PobierzAukcje. Opsolenckie
        /// falls to the default branch, so it fetches offers with no status filter.
        /// </summary>
        public enum TrybPobieraniaAukcji
        {
            Aktywne,
            Zakonczone,
            Trwajace,
            Nieaktywne,
            Opsolenckie
        }

        #region Zmienne
        /// <summary>
        /// Serves both as the limit query parameter and as the offset step between pages, so the
        /// two always stay in step.
        /// </summary>
        const int limitStrony = 1000;
        /// <summary>
        /// Returned unchanged by ZwrocJsonDoGrupowejZmianyIlosci in place of JSON when the GET
        /// fails or Allegro answers with an error.
        /// </summary>
        const string bladKomunikacji = "Błąd komunikacji z allegro";
        /// <summary>
        /// Returned by ZwrocJsonDoGrupowejZmianyIlosci when parsing or patching the offer throws,
        /// including a bad unit index.
        /// </summary>
        const string bladKonwersji = "Błąd konwersji komunikatu zwrotnego";
        /// <summary>
        /// Field 28 stores the position of the unit in this array. UNIT is "0", PAIR is "1" and SET
        /// is "2". ZapiszPolaAukcji writes that index and the group change reads it back, so the
        /// order must not change.
        /// </summary>
        static readonly string[] jednostki = { "UNIT", "PAIR", "SET" };
        #endregion

        #region Oferty - nagłówki
        /// <summary>
        /// Pobiera nagłówki ofert konta w danym trybie do AUK_ALL_OFERTY_POBRANE_TMP; zwraca GUID sesji albo tekst błędu.
        /// </summary>
        public static string PobierzAukcje(string ber, string connectionString, int idKonta, TrybPobieraniaAukcji tryb)
        {
            // A query fragment. Trwajace sends publication.status twice, with ACTIVE and
            // ACTIVATING. An empty filter adds no status condition at all.
            string filtr;
            switch (tryb)
            {
                case TrybPobieraniaAukcji.Aktywne:
                    filtr = "publication.status=ACTIVE";
                    break;
                case TrybPobieraniaAukcji.Trwajace:
                    filtr = "publication.status=ACTIVE&publication.status=ACTIVATING";
                    break;
                case TrybPobieraniaAukcji.Zakonczone:
                    filtr = "publication.status=ENDED";
                    break;
                case TrybPobieraniaAukcji.Nieaktywne:
                    filtr = "publication.status=INACTIVE";
                    break;
                default:
                    filtr = "";
                    break;
            }
            return PobierzNaglowkiAukcji(ber, connectionString, idKonta, filtr);
        }

        /// <summary>
        /// Pobiera nagłówek jednej oferty (po numerze) do AUK_ALL_OFERTY_POBRANE_TMP; zwraca GUID sesji albo tekst błędu.
        /// </summary>
        public static string PobierzAukcje(string ber, string connectionString, int idKonta, string numerAukcji)
        {
            // Escaping keeps the offer number from adding or changing query parameters. A null
            // number yields "offer.id=".
            return PobierzNaglowkiAukcji(ber, connectionString, idKonta, "offer.id=" + Uri.EscapeDataString(numerAukcji ?? ""));
        }

        static string PobierzNaglowkiAukcji(string ber, string connectionString, int idKonta, string filtr)
        {
            // Returns before any HTTP call, so a missing token never reaches the API.
            if (string.IsNullOrEmpty(ber))
            {
                return "Brak tokena autoryzacji konta";
            }

            try
            {
                List<JToken> oferty = new List<JToken>();
                int offset = 0;
                // Starts at 1 only to force the first request. After each page it is replaced by
                // totalCount. For example, totalCount 2500 gives requests at offsets 0, 1000 and
                // 2000, and the loop stops at 3000.
                int wszystkich = 1;
                while (offset < wszystkich)
                {
                    IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, "/sale/offers?" + (filtr == "" ? "" : filtr + "&") + "limit=" + limitStrony + "&offset=" + offset, Method.GET, "");
                    string blad = ProcedurySQL.BladOdpowiedzi(response);
                    if (blad != "")
                    {
                        // An error on any page returns at once. Pages already collected are
                        // dropped and nothing is written.
                        return blad;
                    }

                    JObject strona = ProcedurySQL.Json(response.Content);
                    // A missing "offers" key is treated as an empty page.
                    JArray lista = (JArray)strona["offers"] ?? new JArray();
                    oferty.AddRange(lista);
                    // If totalCount is missing it becomes 0, which ends the loop after the current
                    // page.
                    wszystkich = (int?)strona["totalCount"] ?? 0;
                    offset += limitStrony;
                    // Stops on an empty page even when totalCount claims more offers, so the loop
                    // cannot run forever.
                    if (lista.Count == 0)
                    {
                        break;
                    }
                }

                // The GUID is created only after all pages succeed. The rows are stored under it,
                // and the caller uses it to find this batch.
                string guid = Guid.NewGuid().ToString();
                ZapiszNaglowki(connectionString, guid, idKonta, oferty);
                return guid;
            }
            catch (Exception ex)
            {
                // Exceptions from HTTP, JSON or SQL come back as their message text. The caller
                // cannot tell them from a GUID except by content.
                return ex.Message;
            }
        }

        static void ZapiszNaglowki(string connectionString, string guid, int idKonta, List<JToken> oferty)
        {
            // One insert per offer, all on a single open connection. No transaction is used.
            const string sql = @"insert into AUK_ALL_OFERTY_POBRANE_TMP(GUID_SESJI, ID_KONTA, NUMER_AUKCJI, TYTUL, ID_KATEGORII, STATUS_PUBLIKACJI, FORMAT_SPRZEDAZY,
                                    CENA, WALUTA, ILOSC_DOSTEPNA, ILOSC_SPRZEDANA, DATA_ROZPOCZECIA, DATA_ZAKONCZENIA, SYGNATURA, URL_MINIATURA)
                                 values (@guid, @id_konta, @numer, @tytul, @kategoria, @status, @format, @cena, @waluta, @dostepna, @sprzedana, @od, @do, @sygnatura, @miniatura)";

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                foreach (JToken o in oferty)
                {
                    // A missing price leaves both amount and currency null through the
                    // null-conditional.
                    JToken cena = o.SelectToken("sellingMode.price");
                    // The start date prefers startedAt and falls back to startingAt for scheduled
                    // offers. The end date uses endedAt or endingAt in the same way.
                    ProcedurySQL.WykonajPolecenie(conn, sql,
                        ProcedurySQL.Parametr("@guid", SqlDbType.VarChar, guid),
                        ProcedurySQL.Parametr("@id_konta", SqlDbType.Int, idKonta),
                        ProcedurySQL.Parametr("@numer", SqlDbType.VarChar, (string)o["id"]),
                        ProcedurySQL.Parametr("@tytul", SqlDbType.VarChar, (string)o["name"]),
                        ProcedurySQL.Parametr("@kategoria", SqlDbType.VarChar, (string)o.SelectToken("category.id")),
                        ProcedurySQL.Parametr("@status", SqlDbType.VarChar, (string)o.SelectToken("publication.status")),
                        ProcedurySQL.Parametr("@format", SqlDbType.VarChar, (string)o.SelectToken("sellingMode.format")),
                        ProcedurySQL.Parametr("@cena", SqlDbType.Decimal, (decimal?)cena?["amount"]),
                        ProcedurySQL.Parametr("@waluta", SqlDbType.VarChar, (string)cena?["currency"]),
                        ProcedurySQL.Parametr("@dostepna", SqlDbType.Int, (int?)o.SelectToken("stock.available")),
                        ProcedurySQL.Parametr("@sprzedana", SqlDbType.Int, (int?)o.SelectToken("stock.sold")),
                        ProcedurySQL.Parametr("@od", SqlDbType.DateTime, (DateTime?)(o.SelectToken("publication.startedAt") ?? o.SelectToken("publication.startingAt"))),
                        ProcedurySQL.Parametr("@do", SqlDbType.DateTime, (DateTime?)(o.SelectToken("publication.endedAt") ?? o.SelectToken("publication.endingAt"))),
                        ProcedurySQL.Parametr("@sygnatura", SqlDbType.VarChar, (string)o.SelectToken("external.id")),
                        ProcedurySQL.Parametr("@miniatura", SqlDbType.VarChar, (string)o.SelectToken("primaryImage.url")));
                }
            }
        }
        #endregion

        #region Oferty - szczegóły
        /// <summary>
        /// Pobiera pełną ofertę (GET /sale/product-offers/{numer}) aukcji o lokalnym id i zapisuje jej pola
        /// w AUK_ALL_AUKCJE_POLA; zwraca "" albo tekst błędu.
        /// </summary>
        public static string PobierzSzczegolyAukcji(string ber, int idAukcji, string connectionString, int idKonta)
        {
            try
            {
                // Looks up the Allegro number from the local auction id. An empty result ends the
                // call before any request is sent.
                string numer = PodajNumerAukcji(connectionString, idAukcji);
                if (string.IsNullOrEmpty(numer))
                {
                    return "Aukcja nie ma numeru Allegro";
                }

                IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, "/sale/product-offers/" + numer, Method.GET, "");
                string blad = ProcedurySQL.BladOdpowiedzi(response);
                if (blad != "")
                {
                    return blad;
                }

                // Runs only after a successful response, so a failed fetch leaves the stored
                // fields untouched.
                ZapiszPolaAukcji(connectionString, idAukcji, ProcedurySQL.Json(response.Content));
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        static string PodajNumerAukcji(string connectionString, int idAukcji)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand("select NUMER_AUKCJI from AUK_ALL_AUKCJE where ID = @id_aukcji", conn))
                {
                    command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                    command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    // Convert.ToString turns both a missing row (null) and DBNull into "", which
                    // the caller treats as "no number".
                    return Convert.ToString(command.ExecuteScalar());
                }
            }
        }

        static void ZapiszPolaAukcji(string connectionString, int idAukcji, JObject oferta)
        {
            // (FID_NUMER, FID_TYP_REST, FID_RODZAJ_REST, wartość): typ 1 pola oferty, 2 parametry, 3 produkt, 4 zdjęcia, 9 wartość własna parametru
            var pola = new List<Tuple<int, int, int, string>>();
            // Skips null and empty values, so absent offer fields produce no row at all, not an
            // empty one.
            Action<int, int, int, string> dodaj = (fid, typ, rodzaj, wartosc) =>
            {
                if (!string.IsNullOrEmpty(wartosc)) pola.Add(Tuple.Create(fid, typ, rodzaj, wartosc));
            };

            // Field 1 of type 1 is the offer title. Type 3 reuses fid 1 for the product id.
            dodaj(1, 1, 0, (string)oferta["name"]);
            // kategoria, ilość, cena kup teraz i rodzaj (1 kup teraz, 0 licytacja) tak, jak je czyta edytor aukcji
            dodaj(2, 1, 0, (string)oferta.SelectToken("category.id"));
            dodaj(5, 1, 0, (string)oferta.SelectToken("stock.available"));
            dodaj(8, 1, 0, (string)oferta.SelectToken("sellingMode.price.amount"));
            string format = (string)oferta.SelectToken("sellingMode.format");
            // AUCTION maps to "0" and any other format, such as BUY_NOW, maps to "1". A missing
            // format produces no row.
            dodaj(14, 1, 0, format == null ? null : format == "AUCTION" ? "0" : "1");
            dodaj(22, 1, 0, (string)oferta.SelectToken("delivery.shippingRates.id"));
            string jednostka = (string)oferta.SelectToken("stock.unit");
            // Maps the unit to its index in jednostki, so "PAIR" becomes "1". An unknown unit
            // becomes "-1", which later makes the group change fail with bladKonwersji.
            dodaj(28, 1, 0, jednostka == null ? null : Array.IndexOf(jednostki, jednostka).ToString());
            dodaj(340, 1, 0, (string)oferta.SelectToken("delivery.handlingTime"));
            JToken opis = oferta["description"];
            // The whole description object is stored as compact JSON. A missing or JSON-null
            // description is skipped.
            dodaj(341, 1, 0, opis == null || opis.Type == JTokenType.Null ? null : opis.ToString(Formatting.None));
            dodaj(41, 1, 0, (string)oferta.SelectToken("afterSalesServices.impliedWarranty.id"));
            dodaj(42, 1, 0, (string)oferta.SelectToken("afterSalesServices.returnPolicy.id"));
            dodaj(43, 1, 0, (string)oferta.SelectToken("afterSalesServices.warranty.id"));
            dodaj(40, 1, 0, (string)oferta.SelectToken("payments.invoice"));

            // Offer parameters are merged with the parameters of every product in productSet. The
            // same parameter id can therefore produce more than one type 2 row.
            var parametry = oferta["parameters"]?.Children().ToList() ?? new List<JToken>();
            parametry.AddRange(oferta.SelectTokens("productSet[*].product.parameters[*]"));
            foreach (JToken p in parametry)
            {
                // Only numeric parameter ids fit FID_NUMER. Other ids are skipped.
                if (!int.TryParse((string)p["id"], out int fid)) continue;
                var wartosci = (p["valuesIds"]?.Values<string>().ToList() ?? new List<string>());
                // Dictionary ids are preferred. Plain values are used only when there are no ids,
                // so valuesIds ["a","b"] are stored as "a,b".
                if (wartosci.Count == 0) wartosci = p["values"]?.Values<string>().ToList() ?? new List<string>();
                dodaj(fid, 2, 0, string.Join(",", wartosci));
                // For a parameter with dictionary ids, its first plain value is also kept as type
                // 9 so a custom value is not lost. If values is absent, dodaj drops the null.
                if (p["valuesIds"] != null) dodaj(fid, 9, 0, p["values"]?.Values<string>().FirstOrDefault());
            }
            // Only the first product of the set is recorded.
            dodaj(1, 3, 0, (string)oferta.SelectToken("productSet[0].product.id"));

            // Images may come as bare URL strings or as objects with a url property. Both shapes
            // are handled.
            List<string> zdjecia = (oferta["images"]?.Children() ?? Enumerable.Empty<JToken>())
                .Select(z => z.Type == JTokenType.String ? (string)z : (string)z["url"]).ToList();
            for (int i = 0; i < zdjecia.Count; i++)
            {
                // Images get fids from 201 upward, and only the first is marked with rodzaj 1.
                // Three images become 201 (1), 202 (0) and 203 (0).
                dodaj(201 + i, 4, i == 0 ? 1 : 0, zdjecia[i]);
            }

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                // Deleting first makes a fetch replace the auction's fields instead of adding to
                // them. The statements are not wrapped in a transaction.
                ProcedurySQL.WykonajPolecenie(conn, "delete from AUK_ALL_AUKCJE_POLA where ID_AUKCJI = @id_aukcji",
                    ProcedurySQL.Parametr("@id_aukcji", SqlDbType.Int, idAukcji));
                foreach (var pole in pola)
                {
                    ProcedurySQL.WykonajPolecenie(conn,
                        "insert into AUK_ALL_AUKCJE_POLA(ID_AUKCJI, FID_NUMER, FID_TYP_REST, FID_RODZAJ_REST, FID_WARTOSC) values (@id_aukcji, @fid, @typ, @rodzaj, @wartosc)",
                        ProcedurySQL.Parametr("@id_aukcji", SqlDbType.Int, idAukcji),
                        ProcedurySQL.Parametr("@fid", SqlDbType.Int, pole.Item1),
                        ProcedurySQL.Parametr("@typ", SqlDbType.Int, pole.Item2),
                        ProcedurySQL.Parametr("@rodzaj", SqlDbType.Int, pole.Item3),
                        ProcedurySQL.Parametr("@wartosc", SqlDbType.VarChar, pole.Item4));
                }
                // The first image becomes the thumbnail. With no images the column is set to null.
                ProcedurySQL.WykonajPolecenie(conn, "update AUK_ALL_AUKCJE set ID_KATEGORII = @kategoria, URL_MINIATURA = @miniatura where ID = @id_aukcji",
                    ProcedurySQL.Parametr("@kategoria", SqlDbType.VarChar, (string)oferta.SelectToken("category.id")),
                    ProcedurySQL.Parametr("@miniatura", SqlDbType.VarChar, zdjecia.FirstOrDefault()),
                    ProcedurySQL.Parametr("@id_aukcji", SqlDbType.Int, idAukcji));
            }
        }

        /// <summary>
        /// Pobiera ofertę i nanosi na nią zmienione pola z AUK_ALL_AUKCJE_POLA_TMP (zmiana grupowa); zwraca JSON oferty
        /// albo "Błąd komunikacji z allegro" / "Błąd konwersji komunikatu zwrotnego".
        /// </summary>
        public static string ZwrocJsonDoGrupowejZmianyIlosci(string ber, string nrAukcji, List<string> pola, string connectionString)
        {
            // A thrown request and an error response both map to the same bladKomunikacji text.
            IRestResponse response;
            try
            {
                response = ProcedurySQL.WykonajRequest(ber, connectionString, "/sale/product-offers/" + nrAukcji, Method.GET, "");
            }
            catch (Exception)
            {
                return bladKomunikacji;
            }
            if (ProcedurySQL.BladOdpowiedzi(response) != "")
            {
                return bladKomunikacji;
            }

            try
            {
                JObject oferta = ProcedurySQL.Json(response.Content);
                // Only type 1 offer fields of this auction are loaded, keyed by field number.
                Dictionary<int, string> wartosci = PobierzPolaTmp(connectionString, nrAukcji);
                // Returns null for a field that has no stored value.
                Func<int, string> wartosc = fid => wartosci.ContainsKey(fid) ? wartosci[fid] : null;

                // Each name in pola selects one change. Unknown names are ignored without error.
                foreach (string pole in pola)
                {
                    switch (pole)
                    {
                        case "unit":
                            // Field 28 is parsed as an index into jednostki, so "2" becomes "SET".
                            // A missing or out-of-range value throws, and the catch turns that
                            // into bladKonwersji.
                            UstawWartosc(oferta, "stock.unit", jednostki[int.Parse(wartosc(28))]);
                            break;
                        case "handlingTime":
                            UstawWartosc(oferta, "delivery.handlingTime", wartosc(340));
                            break;
                        case "tytul":
                            oferta["name"] = wartosc(1);
                            break;
                        case "shippingRates":
                            // Replaces the whole shippingRates object with one that holds only the
                            // id.
                            UstawWartosc(oferta, "delivery.shippingRates", new JObject { ["id"] = wartosc(22) });
                            break;
                        case "warranty":
                        case "impliedWarranty":
                        case "returnPolicy":
                            // The same field numbers that ZapiszPolaAukcji uses: warranty 43,
                            // impliedWarranty 41, returnPolicy 42.
                            int fid = pole == "warranty" ? 43 : pole == "impliedWarranty" ? 41 : 42;
                            UstawWartosc(oferta, "afterSalesServices." + pole, new JObject { ["id"] = wartosc(fid) });
                            break;
                        case "warrantyNull":
                        case "impliedWarrantyNull":
                        case "returnPolicyNull":
                            // "warrantyNull" targets afterSalesServices.warranty and sets it to
                            // JSON null.
                            UstawWartosc(oferta, "afterSalesServices." + pole.Replace("Null", ""), JValue.CreateNull());
                            break;
                    }
                }
                return oferta.ToString(Formatting.None);
            }
            catch (Exception)
            {
                return bladKonwersji;
            }
        }

        /// <summary>
        /// Rows are matched to the auction through its Allegro number. If a field number appears
        /// twice, the last row read wins.
        /// </summary>
        static Dictionary<int, string> PobierzPolaTmp(string connectionString, string nrAukcji)
        {
            Dictionary<int, string> wynik = new Dictionary<int, string>();
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlCommand command = new SqlCommand(@"select t.FID_NUMER, t.FID_WARTOSC from AUK_ALL_AUKCJE_POLA_TMP t
                    join AUK_ALL_AUKCJE a on a.ID = t.ID_AUKCJI where a.NUMER_AUKCJI = @numer_aukcji and t.FID_TYP_REST = 1", conn))
                {
                    command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                    command.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            wynik[Convert.ToInt32(dr[0])] = Convert.ToString(dr[1]);
                        }
                    }
                }
            }
            return wynik;
        }

        //Ustawia wartość pod ścieżką "a.b.c", tworząc brakujące obiekty
        static void UstawWartosc(JObject obiekt, string sciezka, JToken wartosc)
        {
            // For example, "afterSalesServices.warranty" descends into afterSalesServices and
            // creates it if it is missing. A value that is not an object is replaced with a new
            // object.
            string[] czesci = sciezka.Split('.');
            for (int i = 0; i < czesci.Length - 1; i++)
            {
                if (!(obiekt[czesci[i]] is JObject dalej))
                {
                    dalej = new JObject();
                    obiekt[czesci[i]] = dalej;
                }
                obiekt = dalej;
            }
            // Only the last segment receives the value. Other properties along the path stay as
            // they were.
            obiekt[czesci[czesci.Length - 1]] = wartosc;
        }
        #endregion

        #region Kategorie i produkty
        /// <summary>
        /// Always returns a list, which is empty on failure. The caller must check blad to tell an
        /// error from a category with no parameters.
        /// </summary>
        public static List<CatParameter> PobierzParametryKategorii(string ber, string catId, string connectionString, ref string blad)
        {
            try
            {
                IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, "/sale/categories/" + catId + "/parameters", Method.GET, "");
                blad = ProcedurySQL.BladOdpowiedzi(response);
                if (blad != "")
                {
                    return new List<CatParameter>();
                }
                // A response without a "parameters" key gives an empty list.
                return ProcedurySQL.Json(response.Content)["parameters"]?.ToObject<List<CatParameter>>() ?? new List<CatParameter>();
            }
            catch (Exception ex)
            {
                blad = ex.Message;
                return new List<CatParameter>();
            }
        }

        //Id parametru kategorii o podanej nazwie (bez względu na wielkość liter); 0 gdy brak
        public static int ZnajdzParametrFID(string catId, string nazwaParametru, string ber, string connectionString)
        {
            string blad = "";
            // The error text is discarded, so a failed request and a missing name both end in 0.
            // The first name match wins.
            CatParameter parametr = PobierzParametryKategorii(ber, catId, connectionString, ref blad)
                .FirstOrDefault(p => string.Equals(p.name, nazwaParametru, StringComparison.OrdinalIgnoreCase));
            // An id that does not parse as an integer also gives 0.
            return parametr != null && int.TryParse(parametr.id, out int fid) ? fid : 0;
        }

        //Produkt z katalogu Allegro; null gdy nie udało się go pobrać
        public static Produkt ZwrocProduktAllegroPoID(string idProduktu, string ber, string connectionString)
        {
            // There is no try block here, so exceptions from the request or from deserialization
            // reach the caller.
            IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, "/sale/products/" + idProduktu, Method.GET, "");
            if (ProcedurySQL.BladOdpowiedzi(response) != "")
            {
                return null;
            }
            // powiazany is not part of the API response, so it stays false after deserialization.
            return JsonConvert.DeserializeObject<Produkt>(response.Content);
        }
        #endregion

        #region Cenniki dostawy
        public static Dictionary<string, string> DodajCennik(CennikDostawy cennik, string ber, string connectionString)
        {
            // POST creates a new shipping rate list.
            return WyslijCennik(cennik, ber, connectionString, "/sale/shipping-rates", Method.POST);
        }

        public static Dictionary<string, string> EdytujCennik(CennikDostawy cennik, string ber, string connectionString)
        {
            // PUT replaces the list identified by cennik.id.
            return WyslijCennik(cennik, ber, connectionString, "/sale/shipping-rates/" + cennik.id, Method.PUT);
        }

        static Dictionary<string, string> WyslijCennik(CennikDostawy cennik, string ber, string connectionString, string zasob, Method metoda)
        {
            Dictionary<string, string> wynik = new Dictionary<string, string>();
            try
            {
                // The whole CennikDostawy object is serialized as the request body.
                IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, zasob, metoda, JsonConvert.SerializeObject(cennik));
                string blad = ProcedurySQL.BladOdpowiedzi(response);
                if (blad != "")
                {
                    wynik["blad"] = blad;
                    return wynik;
                }
                // Only top-level scalar properties are copied, such as an id. Nested objects and
                // arrays are left out.
                foreach (JProperty p in ProcedurySQL.Json(response.Content).Properties().Where(p => p.Value is JValue))
                {
                    wynik[p.Name] = (string)p.Value;
                }
            }
            catch (Exception ex)
            {
                wynik["blad"] = ex.Message;
            }
            return wynik;
        }

        public static bool CzyBlad(Dictionary<string, string> odpowiedz)
        {
            // A null dictionary also counts as an error.
            return odpowiedz == null || odpowiedz.ContainsKey("blad");
        }

        public static string KomunikatBledu(Dictionary<string, string> odpowiedz)
        {
            // The fallback text covers both a null dictionary and one without a "blad" key.
            return odpowiedz != null && odpowiedz.ContainsKey("blad") ? odpowiedz["blad"] : "Brak odpowiedzi Allegro";
        }
        #endregion
    }
}
