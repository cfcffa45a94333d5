// Stand-in for the marketplace (Allegro) REST API (and the vendor's news page): the store it keeps in memory (seeded from a JSON
// file) and the endpoints the program and its database call, answered from that store.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

namespace Allegro
{
    internal sealed class Sklep
    {
        private static readonly string[] StatusyRealizacji = { "NEW", "PROCESSING", "READY_FOR_SHIPMENT", "READY_FOR_PICKUP", "SENT", "PICKED_UP", "CANCELLED", "SUSPENDED" };
        private static readonly Dictionary<string, string> WarunkiPosprzedazowe = new Dictionary<string, string>
        {
            { "return-policies", "returnPolicies" }, { "implied-warranties", "impliedWarranties" }, { "warranties", "warranties" }
        };

        private readonly JsonObject dane;
        private readonly List<JsonObject> zdarzenia = new List<JsonObject>();
        private readonly Dictionary<string, JsonObject> kodyAutoryzacji = new Dictionary<string, JsonObject>();
        private readonly Dictionary<string, string> tokenyOdswiezania = new Dictionary<string, string>();
        private readonly Dictionary<string, JsonObject> polecenia = new Dictionary<string, JsonObject>();
        private readonly Dictionary<string, JsonArray> przesylki = new Dictionary<string, JsonArray>();
        private readonly Dictionary<string, byte[]> obrazy = new Dictionary<string, byte[]>();
        private long licznikZdarzen;
        private long licznikOfert = 7700000000;

        public Sklep(string seed)
        {
            dane = seed == null ? new JsonObject() : JsonNode.Parse(seed).AsObject();
            foreach (JsonObject o in Lista("offers").OfType<JsonObject>())
            {
                long id;
                if (long.TryParse(T(o["id"]), out id) && id > licznikOfert)
                {
                    licznikOfert = id;
                }
            }
            // Orders of the seed become events as of the moment the stand-in starts.
            foreach (JsonObject f in Lista("checkoutForms").OfType<JsonObject>())
            {
                string status = T(f["status"]) ?? "BOUGHT";
                DodajZdarzenie("BOUGHT", f);
                if (status == "FILLED_IN" || status == "READY_FOR_PROCESSING")
                {
                    DodajZdarzenie("FILLED_IN", f);
                }
                if (status == "READY_FOR_PROCESSING")
                {
                    DodajZdarzenie("READY_FOR_PROCESSING", f);
                }
                if (status == "CANCELLED")
                {
                    DodajZdarzenie("BUYER_CANCELLED", f);
                }
            }
        }

        public Odpowiedz Obsluz(Zadanie z)
        {
            #region Strony okna autoryzacji i token
            if (z.Trasa("GET", ""))
            {
                return Odpowiedz.Html(z.Parametry["logout"] == "1" ? "<p>Wylogowano.</p>" : "<p>Serwis zastępczy.</p>");
            }
            if (z.Trasa("GET", "aktualnosci"))
            {
                return Odpowiedz.Html("<h1>Aktualności</h1>" + string.Concat(Lista("aktualnosci").OfType<JsonObject>().Select(a =>
                    "<h2>" + WebUtility.HtmlEncode(T(a["data"]) + " " + T(a["tytul"])) + "</h2><p>" + WebUtility.HtmlEncode(T(a["tresc"])) + "</p>")));
            }
            if (z.Trasa("GET", "oferta/*"))
            {
                JsonObject o = Znajdz("offers", z.A[0]);
                return o == null ? BrakZasobu(z.A[0]) : Odpowiedz.Html("<h1>" + WebUtility.HtmlEncode(T(o["name"])) + "</h1><p>" +
                    WebUtility.HtmlEncode(T(o["sellingMode"]?["price"]?["amount"]) + " " + T(o["sellingMode"]?["price"]?["currency"])) + "</p>");
            }
            if (z.Trasa("GET", "uzytkownik/*"))
            {
                return StronaUzytkownika(z.A[0]);
            }
            if (z.Trasa("GET", "logout.php"))
            {
                return Odpowiedz.Przekierowanie(z.Baza + "/?logout=1");
            }
            if (z.Trasa("GET", "auth/oauth/authorize"))
            {
                return Autoryzuj(z);
            }
            if (z.Trasa("POST", "auth/oauth/token"))
            {
                return Token(z);
            }
            if (z.Trasa("GET", "images/*"))
            {
                return obrazy.ContainsKey(z.A[0]) ? new Odpowiedz { Dane = obrazy[z.A[0]], Typ = "image/jpeg" } : Odpowiedz.Blad(404, "NotFoundException", "Brak obrazu " + z.A[0]);
            }
            #endregion

            if (z.Autoryzacja == null || !z.Autoryzacja.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) || z.Autoryzacja.Trim().Length <= 7)
            {
                return Odpowiedz.BladOAuth(401, "unauthorized", "Full authentication is required to access this resource");
            }

            #region Zamówienia
            if (z.Trasa("GET", "order/event-stats"))
            {
                JsonObject ostatnie = zdarzenia.Count == 0 ? null : new JsonObject { ["id"] = zdarzenia[^1]["id"].DeepClone(), ["occurredAt"] = zdarzenia[^1]["occurredAt"].DeepClone() };
                return Odpowiedz.Json(200, new JsonObject { ["latestEvent"] = ostatnie });
            }
            if (z.Trasa("GET", "order/events"))
            {
                long od = long.Parse(z.Parametry["from"] ?? "0");
                string[] typy = Wartosci(z.Parametry, "type");
                IEnumerable<JsonObject> lista = zdarzenia.Where(e => long.Parse(T(e["id"])) > od && (typy.Length == 0 || typy.Contains(T(e["type"]))));
                return Odpowiedz.Json(200, new JsonObject { ["events"] = Tablica(lista.Take(Limit(z, 100, 1000))) });
            }
            if (z.Trasa("GET", "order/checkout-forms"))
            {
                string[] statusy = Wartosci(z.Parametry, "status");
                return Strona(z, "checkoutForms", Lista("checkoutForms").OfType<JsonObject>().Where(f => statusy.Length == 0 || statusy.Contains(T(f["status"]))), 100);
            }
            if (z.Trasa("GET", "order/checkout-forms/*"))
            {
                return Pokaz("checkoutForms", z.A[0]);
            }
            if (z.Trasa("GET", "order/checkout-forms/*/fulfillment") || z.Trasa("PUT", "order/checkout-forms/*/fulfillment"))
            {
                return Realizacja(z);
            }
            if (z.Trasa("GET", "order/checkout-forms/*/shipments"))
            {
                return Znajdz("checkoutForms", z.A[0]) == null ? BrakZasobu(z.A[0]) : Odpowiedz.Json(200, new JsonObject { ["shipments"] = Przesylki(z.A[0]).DeepClone() });
            }
            if (z.Trasa("POST", "order/checkout-forms/*/shipments"))
            {
                return DodajPrzesylke(z);
            }
            if (z.Trasa("GET", "order/refund-claims"))
            {
                string[] statusy = Wartosci(z.Parametry, "status");
                return Strona(z, "refundClaims", Lista("refundClaims").OfType<JsonObject>().Where(r => statusy.Length == 0 || statusy.Contains(T(r["status"]))), 100);
            }
            if (z.Trasa("GET", "order/refund-claims/*"))
            {
                return Pokaz("refundClaims", z.A[0]);
            }
            if (z.Trasa("POST", "order/refund-claims"))
            {
                return DodajWniosekZwrotu(z);
            }
            #endregion

            #region Oferty
            if (z.Trasa("GET", "sale/offers"))
            {
                return ListaOfert(z);
            }
            if (z.Trasa("GET", "sale/offers/*") || z.Trasa("GET", "sale/product-offers/*"))
            {
                return Pokaz("offers", z.A[0]);
            }
            if (z.Trasa("POST", "sale/offers") || z.Trasa("POST", "sale/product-offers"))
            {
                return DodajOferte(z);
            }
            if (z.Trasa("PATCH", "sale/product-offers/*") || z.Trasa("PUT", "sale/offers/*"))
            {
                return ZmienOferte(z);
            }
            if (z.Trasa("PUT", "sale/offer-publication-commands/*"))
            {
                return PolecenieOfert(z, "publikacja");
            }
            if (z.Trasa("PUT", "sale/offer-quantity-change-commands/*"))
            {
                return PolecenieOfert(z, "ilosc");
            }
            if (z.Trasa("GET", "sale/offer-publication-commands/*") || z.Trasa("GET", "sale/offer-quantity-change-commands/*"))
            {
                JsonObject p = Polecenie(z);
                return p == null ? BrakZasobu(z.A[0]) : Odpowiedz.Json(200, new JsonObject { ["id"] = p["id"].DeepClone(), ["createdAt"] = p["createdAt"].DeepClone(), ["completedAt"] = p["completedAt"].DeepClone(), ["taskCount"] = p["taskCount"].DeepClone() });
            }
            if (z.Trasa("GET", "sale/offer-publication-commands/*/tasks") || z.Trasa("GET", "sale/offer-quantity-change-commands/*/tasks"))
            {
                JsonObject p = Polecenie(z);
                return p == null ? BrakZasobu(z.A[0]) : Odpowiedz.Json(200, new JsonObject { ["tasks"] = p["tasks"].DeepClone() });
            }
            if (z.Trasa("PUT", "offers/*/change-price-commands/*"))
            {
                return ZmienCene(z);
            }
            if (z.Trasa("GET", "offers/*/change-price-commands/*"))
            {
                return polecenia.ContainsKey("cena/" + z.A[1]) ? Odpowiedz.Json(200, polecenia["cena/" + z.A[1]]) : BrakZasobu(z.A[1]);
            }
            if (z.Trasa("POST", "sale/images"))
            {
                return DodajObraz(z);
            }
            #endregion

            #region Produkty i kategorie
            if (z.Trasa("GET", "sale/products"))
            {
                return SzukajProduktow(z);
            }
            if (z.Trasa("GET", "sale/products/*"))
            {
                return Pokaz("products", z.A[0]);
            }
            if (z.Trasa("POST", "sale/product-proposals"))
            {
                return ZaproponujProdukt(z);
            }
            if (z.Trasa("GET", "sale/categories"))
            {
                string rodzic = z.Parametry["parent.id"];
                return Odpowiedz.Json(200, new JsonObject { ["categories"] = Tablica(Lista("categories").OfType<JsonObject>().Where(k => T(k["parent"]?["id"]) == rodzic)) });
            }
            if (z.Trasa("GET", "sale/categories/*"))
            {
                return Pokaz("categories", z.A[0]);
            }
            if (z.Trasa("GET", "sale/categories/*/parameters"))
            {
                if (Znajdz("categories", z.A[0]) == null)
                {
                    return BrakZasobu(z.A[0]);
                }
                JsonNode parametry = dane["categoryParameters"]?[z.A[0]];
                return Odpowiedz.Json(200, new JsonObject { ["parameters"] = parametry == null ? new JsonArray() : parametry.DeepClone() });
            }
            #endregion

            #region Dostawa, warunki, czarna lista, opłaty, konto
            if (z.Trasa("GET", "sale/delivery-methods"))
            {
                return Odpowiedz.Json(200, new JsonObject { ["deliveryMethods"] = Lista("deliveryMethods").DeepClone() });
            }
            if (z.Trasa("GET", "sale/shipping-rates"))
            {
                return Odpowiedz.Json(200, new JsonObject { ["shippingRates"] = Tablica(Lista("shippingRates").OfType<JsonObject>().Select(c => new JsonObject { ["id"] = c["id"].DeepClone(), ["name"] = c["name"].DeepClone() })) });
            }
            if (z.Trasa("GET", "sale/shipping-rates/*"))
            {
                return Pokaz("shippingRates", z.A[0]);
            }
            if (z.Trasa("POST", "sale/shipping-rates") || z.Trasa("PUT", "sale/shipping-rates/*"))
            {
                return ZapiszCennik(z);
            }
            if ((z.Trasa("GET", "after-sales-service-conditions/*") || z.Trasa("POST", "after-sales-service-conditions/*")) && WarunkiPosprzedazowe.ContainsKey(z.A[0]))
            {
                return Warunki(z, WarunkiPosprzedazowe[z.A[0]]);
            }
            if ((z.Trasa("GET", "after-sales-service-conditions/*/*") || z.Trasa("PUT", "after-sales-service-conditions/*/*")) && WarunkiPosprzedazowe.ContainsKey(z.A[0]))
            {
                return Warunki(z, WarunkiPosprzedazowe[z.A[0]]);
            }
            if (z.Trasa("GET", "sale/blacklisted-users"))
            {
                return Odpowiedz.Json(200, new JsonObject { ["blacklistedUsers"] = Lista("blacklistedUsers").DeepClone() });
            }
            if (z.Trasa("POST", "sale/blacklisted-users"))
            {
                return DodajDoCzarnejListy(z);
            }
            if (z.Trasa("DELETE", "sale/blacklisted-users/*"))
            {
                JsonObject u = Lista("blacklistedUsers").OfType<JsonObject>().FirstOrDefault(b => T(b["user"]?["id"]) == z.A[0] || T(b["user"]?["login"]) == z.A[0]);
                if (u == null)
                {
                    return BrakZasobu(z.A[0]);
                }
                Lista("blacklistedUsers").Remove(u);
                return Odpowiedz.Pusta(204);
            }
            if (z.Trasa("POST", "pricing/offer-fee-preview"))
            {
                return PodgladOplat(z);
            }
            if (z.Trasa("GET", "billing/billing-entries"))
            {
                string oferta = z.Parametry["offer.id"];
                return Odpowiedz.Json(200, new JsonObject { ["billingEntries"] = Tablica(Lista("billingEntries").OfType<JsonObject>().Where(b => oferta == null || T(b["offer"]?["id"]) == oferta)) });
            }
            if (z.Trasa("GET", "me"))
            {
                return Odpowiedz.Json(200, Ja().DeepClone());
            }
            #endregion

            return Odpowiedz.Blad(404, "NotFoundException", "Nie znaleziono zasobu /" + string.Join("/", z.Segmenty));
        }

        #region Autoryzacja
        private Odpowiedz Autoryzuj(Zadanie z)
        {
            string klient = z.Parametry["client_id"];
            string powrot = z.Parametry["redirect_uri"];
            if (string.IsNullOrEmpty(klient) || string.IsNullOrEmpty(powrot))
            {
                return Odpowiedz.Html("<p>Brak client_id lub redirect_uri.</p>");
            }
            string separator = powrot.Contains('?') ? "&" : "?";
            string stan = z.Parametry["state"] == null ? "" : "&state=" + Uri.EscapeDataString(z.Parametry["state"]);
            if (z.Parametry["response_type"] != "code")
            {
                return Odpowiedz.Przekierowanie(powrot + separator + "error=unsupported_response_type" + stan);
            }
            // A code is issued at once, with no sign-in or consent page shown. The real
            // authorisation dialog asks the seller to log in and approve the application before it
            // redirects back with a code.
            string kod = Guid.NewGuid().ToString("N");
            kodyAutoryzacji[kod] = new JsonObject { ["client_id"] = klient, ["redirect_uri"] = powrot };
            return Odpowiedz.Przekierowanie(powrot + separator + "code=" + kod + stan);
        }

        private Odpowiedz Token(Zadanie z)
        {
            NameValueCollection p = z.Pola();
            string klient = p["client_id"];
            // The client secret is never checked here: the Basic header only supplies the client
            // id, and client_credentials needs nothing more than an id. The real token endpoint
            // rejects an unknown client or a wrong secret.
            if (z.Autoryzacja != null && z.Autoryzacja.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                klient = Encoding.UTF8.GetString(Convert.FromBase64String(z.Autoryzacja.Substring(6).Trim())).Split(':')[0];
            }
            switch (p["grant_type"])
            {
                case "authorization_code":
                    string kod = p["code"] ?? "";
                    if (!kodyAutoryzacji.ContainsKey(kod))
                    {
                        return Odpowiedz.BladOAuth(400, "invalid_grant", "Invalid authorization code: " + kod);
                    }
                    JsonObject k = kodyAutoryzacji[kod];
                    kodyAutoryzacji.Remove(kod);
                    if ((klient != null && klient != T(k["client_id"])) || (p["redirect_uri"] != null && p["redirect_uri"] != T(k["redirect_uri"])))
                    {
                        return Odpowiedz.BladOAuth(400, "invalid_grant", "Authorization code was issued to another client or redirect URI");
                    }
                    return WydajToken(T(k["client_id"]));
                case "refresh_token":
                    string odswiez = p["refresh_token"] ?? "";
                    if (!tokenyOdswiezania.ContainsKey(odswiez))
                    {
                        return Odpowiedz.BladOAuth(400, "invalid_grant", "Invalid refresh token");
                    }
                    string wlasciciel = tokenyOdswiezania[odswiez];
                    tokenyOdswiezania.Remove(odswiez);
                    return WydajToken(wlasciciel);
                case "client_credentials":
                    return klient == null ? Odpowiedz.BladOAuth(401, "invalid_client", "Client authentication is required") : WydajToken(klient);
                default:
                    return Odpowiedz.BladOAuth(400, "unsupported_grant_type", "Unsupported grant type: " + p["grant_type"]);
            }
        }

        private Odpowiedz WydajToken(string klient)
        {
            // Only the refresh token is remembered. The access token is not stored and expires_in
            // is never enforced, so nothing ties later API calls to a token from here.
            string odswiez = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            tokenyOdswiezania[odswiez] = klient;
            return Odpowiedz.Json(200, new JsonObject
            {
                ["access_token"] = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N"),
                ["token_type"] = "bearer",
                ["refresh_token"] = odswiez,
                ["expires_in"] = 43199,
                ["scope"] = "allegro:api:sale:offers:read allegro:api:sale:offers:write allegro:api:orders:read allegro:api:orders:write",
                ["allegro_api"] = true,
                ["jti"] = Guid.NewGuid().ToString()
            }, "application/json");
        }
        #endregion

        #region Zamówienia
        private void DodajZdarzenie(string typ, JsonObject f)
        {
            JsonObject zamowienie = new JsonObject
            {
                ["seller"] = new JsonObject { ["id"] = Ja()["id"].DeepClone() },
                ["buyer"] = new JsonObject { ["id"] = f["buyer"]?["id"]?.DeepClone(), ["email"] = f["buyer"]?["email"]?.DeepClone(), ["login"] = f["buyer"]?["login"]?.DeepClone(), ["guest"] = f["buyer"]?["guest"]?.DeepClone() },
                ["lineItems"] = Tablica((f["lineItems"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(l => new JsonObject
                {
                    ["id"] = l["id"]?.DeepClone(),
                    ["offer"] = l["offer"]?.DeepClone(),
                    ["quantity"] = l["quantity"]?.DeepClone(),
                    ["originalPrice"] = l["originalPrice"]?.DeepClone(),
                    ["price"] = l["price"]?.DeepClone(),
                    ["boughtAt"] = l["boughtAt"]?.DeepClone()
                })),
                ["checkoutForm"] = new JsonObject { ["id"] = f["id"].DeepClone() }
            };
            zdarzenia.Add(new JsonObject { ["id"] = (++licznikZdarzen).ToString(), ["type"] = typ, ["occurredAt"] = Teraz(), ["order"] = zamowienie });
        }

        private Odpowiedz Realizacja(Zadanie z)
        {
            JsonObject f = Znajdz("checkoutForms", z.A[0]);
            if (f == null)
            {
                return BrakZasobu(z.A[0]);
            }
            if (z.Metoda == "GET")
            {
                return Odpowiedz.Json(200, f["fulfillment"]?.DeepClone() ?? new JsonObject { ["status"] = "NEW" });
            }
            string status = T(z.Json()["status"]);
            if (!StatusyRealizacji.Contains(status))
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Niedozwolony status realizacji: " + status);
            }
            f["fulfillment"] = new JsonObject { ["status"] = status };
            DodajZdarzenie("FULFILLMENT_STATUS_CHANGED", f);
            return Odpowiedz.Pusta(204);
        }

        private JsonArray Przesylki(string idFormularza)
        {
            if (!przesylki.ContainsKey(idFormularza))
            {
                przesylki[idFormularza] = new JsonArray();
            }
            return przesylki[idFormularza];
        }

        private Odpowiedz DodajPrzesylke(Zadanie z)
        {
            JsonObject f = Znajdz("checkoutForms", z.A[0]);
            if (f == null)
            {
                return BrakZasobu(z.A[0]);
            }
            JsonObject p = z.Json();
            if (string.IsNullOrEmpty(T(p["carrierId"])) || string.IsNullOrEmpty(T(p["waybill"])))
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Wymagane są carrierId i waybill");
            }
            foreach (JsonObject l in (p["lineItems"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                if (!(f["lineItems"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Any(x => T(x["id"]) == T(l["id"])))
                {
                    return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Pozycja " + T(l["id"]) + " nie należy do zamówienia");
                }
            }
            p["id"] = Guid.NewGuid().ToString();
            p["createdAt"] = Teraz();
            Przesylki(z.A[0]).Add(p);
            return Odpowiedz.Json(201, p);
        }

        private Odpowiedz DodajWniosekZwrotu(Zadanie z)
        {
            JsonObject b = z.Json();
            string idPozycji = T(b["lineItem"]?["id"]);
            int ilosc = (int?)b["quantity"] ?? 0;
            JsonObject f = Lista("checkoutForms").OfType<JsonObject>().FirstOrDefault(x => (x["lineItems"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Any(l => T(l["id"]) == idPozycji));
            if (f == null)
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Nieznana pozycja zamówienia: " + idPozycji);
            }
            JsonObject pozycja = f["lineItems"].AsArray().OfType<JsonObject>().First(l => T(l["id"]) == idPozycji);
            if (ilosc < 1 || ilosc > ((int?)pozycja["quantity"] ?? 0))
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Ilość musi być od 1 do liczby kupionych sztuk");
            }
            JsonObject w = new JsonObject
            {
                ["id"] = Guid.NewGuid().ToString(),
                ["status"] = "IN_PROGRESS",
                ["quantity"] = ilosc,
                ["reason"] = b["reason"]?.DeepClone(),
                ["createdAt"] = Teraz(),
                ["lineItem"] = new JsonObject { ["id"] = idPozycji, ["quantity"] = pozycja["quantity"]?.DeepClone(), ["boughtAt"] = pozycja["boughtAt"]?.DeepClone(), ["offer"] = pozycja["offer"]?.DeepClone() },
                ["buyer"] = new JsonObject { ["id"] = f["buyer"]?["id"]?.DeepClone(), ["login"] = f["buyer"]?["login"]?.DeepClone() }
            };
            Lista("refundClaims").Add(w);
            return Odpowiedz.Json(201, w);
        }
        #endregion

        #region Oferty
        private Odpowiedz ListaOfert(Zadanie z)
        {
            string[] statusy = Wartosci(z.Parametry, "publication.status");
            string[] idOfert = Wartosci(z.Parametry, "offer.id");
            string nazwa = z.Parametry["name"];
            string zewnetrzne = z.Parametry["external.id"];
            string kategoria = z.Parametry["category.id"];
            IEnumerable<JsonObject> lista = Lista("offers").OfType<JsonObject>().Where(o =>
                (statusy.Length == 0 || statusy.Contains(T(o["publication"]?["status"]))) &&
                (idOfert.Length == 0 || idOfert.Contains(T(o["id"]))) &&
                (nazwa == null || (T(o["name"]) ?? "").Contains(nazwa, StringComparison.OrdinalIgnoreCase)) &&
                (zewnetrzne == null || T(o["external"]?["id"]) == zewnetrzne) &&
                (kategoria == null || T(o["category"]?["id"]) == kategoria));
            return Strona(z, "offers", lista, 20);
        }

        private Odpowiedz DodajOferte(Zadanie z)
        {
            JsonObject o = z.Json();
            string idProduktu = T(o["productSet"]?[0]?["product"]?["id"]);
            if (string.IsNullOrEmpty(T(o["name"])) && idProduktu != null)
            {
                o["name"] = Znajdz("products", idProduktu)?["name"]?.DeepClone();
            }
            if (string.IsNullOrEmpty(T(o["name"])))
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Oferta musi mieć tytuł (name) albo istniejący produkt");
            }
            bool aktywuj = T(o["publication"]?["status"]) == "ACTIVE";
            o["id"] = (++licznikOfert).ToString();
            o["publication"] = new JsonObject { ["status"] = "INACTIVE" };
            o["createdAt"] = Teraz();
            o["updatedAt"] = Teraz();
            if (o["stock"] is JsonObject stan && stan["sold"] == null)
            {
                stan["sold"] = 0;
            }
            Lista("offers").Add(o);
            if (aktywuj)
            {
                ZastosujPolecenie("publikacja", new JsonObject { ["publication"] = new JsonObject { ["action"] = "ACTIVATE" } }, o);
            }
            return Odpowiedz.Json(201, o);
        }

        private Odpowiedz ZmienOferte(Zadanie z)
        {
            JsonObject o = Znajdz("offers", z.A[0]);
            if (o == null)
            {
                return BrakZasobu(z.A[0]);
            }
            JsonObject b = z.Json();
            b.Remove("id");
            b.Remove("publication");
            if (z.Metoda == "PUT")
            {
                foreach (string k in o.Select(p => p.Key).Where(k => k != "id" && k != "publication" && k != "createdAt").ToList())
                {
                    o.Remove(k);
                }
            }
            Scal(o, b);
            o["updatedAt"] = Teraz();
            return Odpowiedz.Json(200, o);
        }

        private Odpowiedz PolecenieOfert(Zadanie z, string rodzaj)
        {
            JsonObject b = z.Json();
            JsonArray zadania = new JsonArray();
            int udane = 0, nieudane = 0;
            // Each task is applied and marked finished within this one request, so a command
            // already reads as complete when it is created. The real API runs these commands in
            // the background, and its tasks can still be pending when first queried.
            foreach (JsonObject kryterium in (b["offerCriteria"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                foreach (JsonObject of in (kryterium["offers"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    JsonObject o = Znajdz("offers", T(of["id"]));
                    string blad = o == null ? "Oferta " + T(of["id"]) + " nie istnieje" : ZastosujPolecenie(rodzaj, b, o);
                    if (blad == null) udane++; else nieudane++;
                    zadania.Add(new JsonObject { ["offer"] = new JsonObject { ["id"] = T(of["id"]) }, ["status"] = blad == null ? "SUCCESS" : "FAIL", ["message"] = blad ?? "", ["scheduledAt"] = Teraz(), ["finishedAt"] = Teraz() });
                }
            }
            JsonObject licznik = new JsonObject { ["total"] = udane + nieudane, ["success"] = udane, ["failed"] = nieudane };
            polecenia[rodzaj + "/" + z.A[0]] = new JsonObject { ["id"] = z.A[0], ["createdAt"] = Teraz(), ["completedAt"] = Teraz(), ["taskCount"] = licznik, ["tasks"] = zadania };
            return Odpowiedz.Json(201, new JsonObject { ["id"] = z.A[0], ["taskCount"] = licznik.DeepClone() });
        }

        /// <summary>
        /// Applies a publication or quantity command to one offer; returns the error text, or null.
        /// </summary>
        private string ZastosujPolecenie(string rodzaj, JsonObject b, JsonObject o)
        {
            JsonObject publikacja = (JsonObject)(o["publication"] ??= new JsonObject());
            JsonObject stan = (JsonObject)(o["stock"] ??= new JsonObject { ["available"] = 0, ["sold"] = 0 });
            int dostepne = (int?)stan["available"] ?? 0;
            if (rodzaj == "ilosc")
            {
                string typ = T(b["modification"]?["changeType"]);
                int wartosc = (int?)b["modification"]?["value"] ?? 0;
                int nowa = typ == "FIXED" ? wartosc : typ == "GAIN" ? dostepne + wartosc : -1;
                if (nowa < 0)
                {
                    return "Niepoprawna zmiana ilości (" + typ + " " + wartosc + ")";
                }
                stan["available"] = nowa;
            }
            else
            {
                string akcja = T(b["publication"]?["action"]);
                if (akcja == "ACTIVATE")
                {
                    if (dostepne < 1)
                    {
                        return "Oferta bez dostępnych sztuk nie może zostać wystawiona";
                    }
                    publikacja["status"] = "ACTIVE";
                    publikacja["startedAt"] = Teraz();
                    publikacja.Remove("endedAt");
                }
                else if (akcja == "END")
                {
                    if (T(publikacja["status"]) != "ACTIVE")
                    {
                        return "Oferta nie jest aktywna";
                    }
                    publikacja["status"] = "ENDED";
                    publikacja["endedAt"] = Teraz();
                }
                else
                {
                    return "Nieznana akcja publikacji: " + akcja;
                }
            }
            o["updatedAt"] = Teraz();
            return null;
        }

        private JsonObject Polecenie(Zadanie z)
        {
            string rodzaj = z.Segmenty[1] == "offer-publication-commands" ? "publikacja" : "ilosc";
            return polecenia.ContainsKey(rodzaj + "/" + z.A[0]) ? polecenia[rodzaj + "/" + z.A[0]] : null;
        }

        private Odpowiedz ZmienCene(Zadanie z)
        {
            JsonObject o = Znajdz("offers", z.A[0]);
            if (o == null)
            {
                return BrakZasobu(z.A[0]);
            }
            JsonObject b = z.Json();
            JsonNode cena = b["input"]?["buyNowPrice"];
            decimal kwota;
            if (cena == null || !decimal.TryParse(T(cena["amount"]), NumberStyles.Number, CultureInfo.InvariantCulture, out kwota) || kwota <= 0)
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Wymagana dodatnia cena input.buyNowPrice.amount");
            }
            // The new price takes effect immediately and the command is reported as SUCCESS in the
            // same response. The real price-change command is processed asynchronously.
            JsonObject sprzedaz = (JsonObject)(o["sellingMode"] ??= new JsonObject { ["format"] = "BUY_NOW" });
            sprzedaz["price"] = cena.DeepClone();
            o["updatedAt"] = Teraz();
            JsonObject polecenie = new JsonObject { ["id"] = z.A[1], ["input"] = b["input"].DeepClone(), ["output"] = new JsonObject { ["status"] = "SUCCESS", ["errors"] = new JsonArray() } };
            polecenia["cena/" + z.A[1]] = polecenie;
            return Odpowiedz.Json(200, polecenie);
        }

        private Odpowiedz DodajObraz(Zadanie z)
        {
            string id = Guid.NewGuid().ToString("N");
            // For a JSON body, the text of the URL itself is stored rather than the picture at
            // that address, so /images/{id} then returns those bytes labelled image/jpeg. The real
            // API downloads the image from the given URL.
            obrazy[id] = z.TypTresci.StartsWith("image/") ? z.Cialo : Encoding.UTF8.GetBytes(T(z.Json()["url"]) ?? "");
            return Odpowiedz.Json(201, new JsonObject { ["location"] = z.Baza + "/images/" + id, ["expiresAt"] = DateTime.UtcNow.AddDays(1).ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'") });
        }
        #endregion

        #region Strona kupującego
        /// <summary>
        /// The buyer's page (/uzytkownik/{login}): who the buyer is and what they bought from the seller, read from the
        /// seller's orders and blacklist; a login that neither holds is not found.
        /// </summary>
        private Odpowiedz StronaUzytkownika(string login)
        {
            List<JsonObject> zamowienia = Lista("checkoutForms").OfType<JsonObject>().Where(f => string.Equals(T(f["buyer"]?["login"]), login, StringComparison.OrdinalIgnoreCase)).ToList();
            JsonObject zablokowany = Lista("blacklistedUsers").OfType<JsonObject>().FirstOrDefault(b => string.Equals(T(b["user"]?["login"]), login, StringComparison.OrdinalIgnoreCase));
            if (zamowienia.Count == 0 && zablokowany == null)
            {
                return BrakZasobu(login);
            }
            StringBuilder h = new StringBuilder("<h1>" + WebUtility.HtmlEncode(login) + "</h1>");
            JsonNode kupujacy = zamowienia.Count > 0 ? zamowienia[^1]["buyer"] : zablokowany["user"];
            string kto = string.Join(" ", new[] { T(kupujacy["firstName"]), T(kupujacy["lastName"]), T(kupujacy["companyName"]), T(kupujacy["address"]?["city"]) }.Where(t => !string.IsNullOrEmpty(t)));
            h.Append("<p>Numer użytkownika: " + WebUtility.HtmlEncode(T(kupujacy["id"])) + (kto.Length > 0 ? ", " + WebUtility.HtmlEncode(kto) : "") + "</p>");
            if (zablokowany != null)
            {
                h.Append("<p>Na czarnej liście sprzedawcy: " + WebUtility.HtmlEncode(T(zablokowany["note"])) + "</p>");
            }
            h.Append("<h2>Zakupy u sprzedawcy (" + zamowienia.Count + ")</h2><ul>");
            foreach (JsonObject f in zamowienia)
            {
                h.Append("<li>" + WebUtility.HtmlEncode(T(f["id"]) + " " + T(f["status"]) + " " + T(f["summary"]?["totalToPay"]?["amount"]) + " " + T(f["summary"]?["totalToPay"]?["currency"])) + "<ul>");
                foreach (JsonObject p in (f["lineItems"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    h.Append("<li><a href=\"/oferta/" + WebUtility.HtmlEncode(T(p["offer"]?["id"])) + "\">" + WebUtility.HtmlEncode(T(p["offer"]?["name"])) + "</a> x " + WebUtility.HtmlEncode(T(p["quantity"])) +
                        " (" + WebUtility.HtmlEncode(T(p["boughtAt"])) + ")</li>");
                }
                h.Append("</ul></li>");
            }
            return Odpowiedz.Html(h.Append("</ul>").ToString());
        }
        #endregion

        #region Produkty
        private Odpowiedz SzukajProduktow(Zadanie z)
        {
            string fraza = z.Parametry["phrase"] ?? "";
            bool gtin = z.Parametry["mode"] == "GTIN";
            IEnumerable<JsonObject> lista = Lista("products").OfType<JsonObject>().Where(p => gtin
                ? (p["parameters"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Any(par => (par["values"] as JsonArray ?? new JsonArray()).Any(v => T(v) == fraza))
                : (T(p["name"]) ?? "").Contains(fraza, StringComparison.OrdinalIgnoreCase));
            return Odpowiedz.Json(200, new JsonObject { ["products"] = Tablica(lista) });
        }

        private Odpowiedz ZaproponujProdukt(Zadanie z)
        {
            JsonObject p = z.Json();
            string kategoria = T(p["category"]?["id"]);
            if (string.IsNullOrEmpty(T(p["name"])) || Znajdz("categories", kategoria) == null)
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Propozycja produktu wymaga nazwy i istniejącej kategorii");
            }
            JsonArray podane = p["parameters"] as JsonArray ?? new JsonArray();
            JsonObject brak = (dane["categoryParameters"]?[kategoria] as JsonArray ?? new JsonArray()).OfType<JsonObject>().FirstOrDefault(w => (bool?)w["required"] == true &&
                !podane.OfType<JsonObject>().Any(par => T(par["id"]) == T(w["id"]) && ((par["values"] as JsonArray)?.Count > 0 || (par["valuesIds"] as JsonArray)?.Count > 0)));
            if (brak != null)
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Brak wymaganego parametru: " + T(brak["name"]));
            }
            p["id"] = Guid.NewGuid().ToString();
            Lista("products").Add(p);
            return Odpowiedz.Json(201, p);
        }
        #endregion

        #region Dostawa, warunki, czarna lista, opłaty
        private Odpowiedz ZapiszCennik(Zadanie z)
        {
            JsonObject c = z.Json();
            JsonObject istniejacy = z.Metoda == "PUT" ? Znajdz("shippingRates", z.A[0]) : null;
            if (z.Metoda == "PUT" && istniejacy == null)
            {
                return BrakZasobu(z.A[0]);
            }
            JsonArray stawki = c["rates"] as JsonArray ?? new JsonArray();
            if (string.IsNullOrEmpty(T(c["name"])) || stawki.Count == 0)
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Cennik wymaga nazwy i co najmniej jednej stawki");
            }
            foreach (JsonObject s in stawki.OfType<JsonObject>())
            {
                if (Znajdz("deliveryMethods", T(s["deliveryMethod"]?["id"])) == null)
                {
                    return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Nieznana metoda dostawy: " + T(s["deliveryMethod"]?["id"]));
                }
            }
            c["id"] = istniejacy == null ? Guid.NewGuid().ToString() : z.A[0];
            c["lastModified"] = Teraz();
            if (istniejacy != null)
            {
                Lista("shippingRates").Remove(istniejacy);
            }
            Lista("shippingRates").Add(c);
            return Odpowiedz.Json(istniejacy == null ? 201 : 200, c);
        }

        private Odpowiedz Warunki(Zadanie z, string klucz)
        {
            if (z.Metoda == "GET" && z.A.Length == 1)
            {
                return Odpowiedz.Json(200, new JsonObject { [klucz] = Lista(klucz).DeepClone(), ["count"] = Lista(klucz).Count });
            }
            if (z.Metoda == "GET")
            {
                return Pokaz(klucz, z.A[1]);
            }
            JsonObject w = z.Json();
            JsonObject istniejacy = z.A.Length > 1 ? Znajdz(klucz, z.A[1]) : null;
            if (z.A.Length > 1 && istniejacy == null)
            {
                return BrakZasobu(z.A[1]);
            }
            if (string.IsNullOrEmpty(T(w["name"])))
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Warunki wymagają nazwy");
            }
            w["id"] = istniejacy == null ? Guid.NewGuid().ToString() : z.A[1];
            w["seller"] = new JsonObject { ["id"] = Ja()["id"].DeepClone() };
            if (istniejacy != null)
            {
                Lista(klucz).Remove(istniejacy);
            }
            Lista(klucz).Add(w);
            return Odpowiedz.Json(istniejacy == null ? 201 : 200, w);
        }

        private Odpowiedz DodajDoCzarnejListy(Zadanie z)
        {
            JsonObject b = z.Json();
            string id = T(b["user"]?["id"]);
            string login = T(b["user"]?["login"]);
            if (id == null && login == null)
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Wymagany user.id lub user.login");
            }
            if (Lista("blacklistedUsers").OfType<JsonObject>().Any(u => (id != null && T(u["user"]?["id"]) == id) || (login != null && T(u["user"]?["login"]) == login)))
            {
                return Odpowiedz.Blad(422, "ALREADY_BLACKLISTED", "Użytkownik jest już na czarnej liście");
            }
            b["addedAt"] = Teraz();
            Lista("blacklistedUsers").Add(b);
            return Odpowiedz.Json(201, b);
        }

        /// <summary>
        /// Commission = price x the category's commissionRate (seed; 0.10 when absent); listing fee
        /// from the seed's listingFee.
        /// </summary>
        private Odpowiedz PodgladOplat(Zadanie z)
        {
            JsonNode oferta = z.Json()["offer"];
            decimal cena;
            if (!decimal.TryParse(T(oferta?["sellingMode"]?["price"]?["amount"]), NumberStyles.Number, CultureInfo.InvariantCulture, out cena))
            {
                return Odpowiedz.Blad(422, "VALIDATION_ERROR", "Brak ceny offer.sellingMode.price.amount");
            }
            string waluta = T(oferta["sellingMode"]["price"]["currency"]) ?? "PLN";
            JsonObject kategoria = Znajdz("categories", T(oferta["category"]?["id"]));
            // The commission comes from a flat rate kept on the seed's category. For example, a
            // price of 100.00 with commissionRate 0.08 gives 8.00, and an unknown category falls
            // back to 0.10, giving 10.00. The real fee preview uses the marketplace's own fee
            // schedule.
            decimal stawka = decimal.Parse(T(kategoria?["commissionRate"]) ?? "0.10", CultureInfo.InvariantCulture);
            JsonObject prowizja = new JsonObject { ["name"] = "Prowizja od sprzedaży", ["type"] = "commissionFee", ["fee"] = Kwota(Math.Round(cena * stawka, 2), waluta) };
            JsonObject wystawienie = new JsonObject { ["name"] = "Opłata za wystawienie", ["type"] = "listingFee", ["fee"] = Kwota(decimal.Parse(T(dane["listingFee"]) ?? "0", CultureInfo.InvariantCulture), waluta), ["cycleDuration"] = "PT240H" };
            return Odpowiedz.Json(200, new JsonObject { ["commissions"] = new JsonArray(prowizja), ["quotes"] = new JsonArray(wystawienie) });
        }
        #endregion

        #region Pomocnicze
        private JsonArray Lista(string klucz)
        {
            if (!(dane[klucz] is JsonArray a))
            {
                a = new JsonArray();
                dane[klucz] = a;
            }
            return a;
        }

        private JsonObject Ja()
        {
            return dane["me"] as JsonObject ?? (JsonObject)(dane["me"] = new JsonObject { ["id"] = "1", ["login"] = "sprzedawca" });
        }

        private JsonObject Znajdz(string lista, string id)
        {
            return id == null ? null : Lista(lista).OfType<JsonObject>().FirstOrDefault(o => T(o["id"]) == id);
        }

        private Odpowiedz Pokaz(string lista, string id)
        {
            JsonObject o = Znajdz(lista, id);
            return o == null ? BrakZasobu(id) : Odpowiedz.Json(200, o);
        }

        private static Odpowiedz BrakZasobu(string id)
        {
            return Odpowiedz.Blad(404, "NotFoundException", "Nie znaleziono: " + id);
        }

        /// <summary>
        /// One page (offset, limit) of a list, with count (on the page) and totalCount.
        /// </summary>
        private static Odpowiedz Strona(Zadanie z, string klucz, IEnumerable<JsonObject> lista, int domyslnyLimit)
        {
            List<JsonObject> wszystkie = lista.ToList();
            List<JsonObject> strona = wszystkie.Skip(int.Parse(z.Parametry["offset"] ?? "0")).Take(Limit(z, domyslnyLimit, 1000)).ToList();
            return Odpowiedz.Json(200, new JsonObject { [klucz] = Tablica(strona), ["count"] = strona.Count, ["totalCount"] = wszystkie.Count });
        }

        private static int Limit(Zadanie z, int domyslny, int maks)
        {
            return Math.Min(int.Parse(z.Parametry["limit"] ?? domyslny.ToString()), maks);
        }

        private static JsonArray Tablica(IEnumerable<JsonNode> elementy)
        {
            return new JsonArray(elementy.Select(e => e?.DeepClone()).ToArray());
        }

        private static string[] Wartosci(NameValueCollection p, string klucz)
        {
            return (p.GetValues(klucz) ?? new string[0]).SelectMany(v => v.Split(',')).ToArray();
        }

        private static void Scal(JsonObject cel, JsonObject zrodlo)
        {
            foreach (KeyValuePair<string, JsonNode> p in zrodlo.ToList())
            {
                if (p.Value is JsonObject o && cel[p.Key] is JsonObject c)
                {
                    Scal(c, o);
                }
                else
                {
                    cel[p.Key] = p.Value?.DeepClone();
                }
            }
        }

        private static JsonObject Kwota(decimal kwota, string waluta)
        {
            return new JsonObject { ["amount"] = kwota.ToString("0.00", CultureInfo.InvariantCulture), ["currency"] = waluta };
        }

        private static string T(JsonNode n)
        {
            return n is JsonValue ? n.ToString() : null;
        }

        private static string Teraz()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
