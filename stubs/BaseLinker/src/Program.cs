// Stand-in for the BaseLinker API: POST /connector.php with the form fields "method" and
// "parameters" (JSON) and the X-BLToken header. A small HTTP server on 127.0.0.1 that keeps its
// inventories, warehouses, price groups, products and orders in memory, seeded from a JSON file.
// Usage: BaseLinker [port=18481] [dane.json]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Web;

namespace BaseLinker
{
    /// <summary>
    /// Runs a local HTTP server that answers BaseLinker-style calls from one in-memory account:
    /// each request goes to the thread pool, is checked for POST /connector.php, and its form body
    /// is parsed into a method name and JSON parameters. Calls run one at a time under a lock on
    /// the single shared Konto, which keeps every list in one JSON object and creates a missing
    /// list as an empty one on first use. New product ids count up from the highest seeded
    /// product_id, and are at least 1001. Malformed JSON, non-numeric ids or values of the wrong
    /// type give ERROR_BAD_PARAMETERS with HTTP 200, and a wrong path gives 404. Failures while
    /// writing the response are ignored.
    /// </summary>
    internal static class Program
    {
        private static readonly JsonSerializerOptions Opcje = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18481;
            Konto konto = new Konto(args.Length > 1 ? File.ReadAllText(args[1]) : null);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("BaseLinker (zastępczy) nasłuchuje na http://127.0.0.1:" + port + "/connector.php");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Obsluz(konto, ctx));
            }
        }

        private static void Obsluz(Konto konto, HttpListenerContext ctx)
        {
            int status = 200;
            JsonObject odp;
            string metoda = null;
            try
            {
                if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath != "/connector.php")
                {
                    status = 404;
                    odp = Konto.Blad("ERROR_NOT_FOUND", "Użyj POST /connector.php");
                }
                else
                {
                    NameValueCollection pola = HttpUtility.ParseQueryString(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                    metoda = pola["method"];
                    lock (konto)
                    {
                        odp = konto.Wykonaj(ctx.Request.Headers["X-BLToken"], metoda, pola["parameters"]);
                    }
                }
            }
            catch (Exception ex) when (ex is JsonException || ex is InvalidOperationException || ex is FormatException)
            {
                odp = Konto.Blad("ERROR_BAD_PARAMETERS", "Niepoprawne parametry: " + ex.Message);
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + metoda + " -> " + odp["status"]);
            try
            {
                byte[] dane = Encoding.UTF8.GetBytes(odp.ToJsonString(Opcje));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = dane.Length;
                ctx.Response.OutputStream.Write(dane, 0, dane.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// The account behind the tokens: its store and the API methods the program calls.
    /// </summary>
    internal sealed class Konto
    {
        private const int LimitZamowien = 100;
        private readonly JsonObject dane;
        private long licznikProduktow = 1000;

        public Konto(string seed)
        {
            dane = seed == null ? new JsonObject() : JsonNode.Parse(seed).AsObject();
            long teraz = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            // Orders of the seed without dates arrive (and are confirmed) when the stand-in starts.
            foreach (JsonObject z in Lista("orders").OfType<JsonObject>())
            {
                z["date_add"] ??= teraz;
                z["date_confirmed"] ??= (bool?)z["confirmed"] == false ? 0 : teraz;
                z["date_in_status"] ??= teraz;
            }
            foreach (JsonObject p in Lista("products").OfType<JsonObject>())
            {
                licznikProduktow = Math.Max(licznikProduktow, Liczba(p["product_id"]));
            }
        }

        public JsonObject Wykonaj(string token, string metoda, string parametry)
        {
            string[] tokeny = Lista("tokens").Select(t => t.ToString()).ToArray();
            // When the seed lists no tokens, any non-empty X-BLToken is accepted here, unlike the
            // real API, which checks the token against the account.
            if (string.IsNullOrEmpty(token) || (tokeny.Length > 0 && !tokeny.Contains(token)))
            {
                return Blad("ERROR_BAD_TOKEN", "Nieprawidłowy token użytkownika (X-BLToken)");
            }
            JsonObject p = string.IsNullOrEmpty(parametry) ? new JsonObject() : JsonNode.Parse(parametry).AsObject();
            switch (metoda)
            {
                case "getOrders":
                    return PobierzZamowienia(p);
                case "addInventoryProduct":
                    return DodajProdukt(p);
                case "getInventories":
                    return Sukces("inventories", Lista("inventories").DeepClone());
                case "getInventoryWarehouses":
                    return Sukces("warehouses", Lista("warehouses").DeepClone());
                case "getInventoryPriceGroups":
                    return Sukces("price_groups", Lista("price_groups").DeepClone());
                default:
                    return Blad("ERROR_UNKNOWN_METHOD", "Nieznana metoda: " + metoda);
            }
        }

        /// <summary>
        /// Confirmed orders (unless get_unconfirmed_orders), filtered by order_id, id_from (orders after
        /// that id), date_confirmed_from, date_from, status_id and filter_email; at most 100.
        /// </summary>
        private JsonObject PobierzZamowienia(JsonObject p)
        {
            bool niepotwierdzone = (bool?)p["get_unconfirmed_orders"] ?? false;
            IEnumerable<JsonObject> lista = Lista("orders").OfType<JsonObject>().Where(z =>
                (niepotwierdzone || ((bool?)z["confirmed"] ?? true)) &&
                (p["order_id"] == null || Liczba(z["order_id"]) == Liczba(p["order_id"])) &&
                (p["id_from"] == null || Liczba(z["order_id"]) > Liczba(p["id_from"])) &&
                (p["date_confirmed_from"] == null || Liczba(z["date_confirmed"]) >= Liczba(p["date_confirmed_from"])) &&
                (p["date_from"] == null || Liczba(z["date_add"]) >= Liczba(p["date_from"])) &&
                (p["status_id"] == null || Liczba(z["order_status_id"]) == Liczba(p["status_id"])) &&
                (p["filter_email"] == null || (string)z["email"] == (string)p["filter_email"]));
            lista = p["date_confirmed_from"] != null ? lista.OrderBy(z => Liczba(z["date_confirmed"])).ThenBy(z => Liczba(z["order_id"])) : lista.OrderBy(z => Liczba(z["order_id"]));
            return Sukces("orders", new JsonArray(lista.Take(LimitZamowien).Select(z => z.DeepClone()).ToArray()));
        }

        /// <summary>
        /// Adds a product to a catalogue (or changes it when product_id names one); prices and stock
        /// must use the catalogue's price groups and warehouses.
        /// </summary>
        private JsonObject DodajProdukt(JsonObject p)
        {
            JsonObject katalog = Lista("inventories").OfType<JsonObject>().FirstOrDefault(k => Liczba(k["inventory_id"]) == Liczba(p["inventory_id"]));
            if (katalog == null)
            {
                return Blad("ERROR_INVENTORY_NOT_FOUND", "Nie znaleziono katalogu " + p["inventory_id"]);
            }
            string[] grupy = (katalog["price_groups"] as JsonArray ?? new JsonArray()).Select(g => g.ToString()).ToArray();
            string[] magazyny = (katalog["warehouses"] as JsonArray ?? new JsonArray()).Select(m => m.ToString()).ToArray();
            foreach (KeyValuePair<string, JsonNode> c in p["prices"] as JsonObject ?? new JsonObject())
            {
                if (!grupy.Contains(c.Key))
                {
                    return Blad("ERROR_PRICE_GROUP", "Grupa cenowa " + c.Key + " nie należy do katalogu");
                }
            }
            foreach (KeyValuePair<string, JsonNode> s in p["stock"] as JsonObject ?? new JsonObject())
            {
                if (!magazyny.Contains(s.Key))
                {
                    return Blad("ERROR_WAREHOUSE", "Magazyn " + s.Key + " nie należy do katalogu");
                }
            }
            JsonObject produkt = p["product_id"] == null ? null : Lista("products").OfType<JsonObject>().FirstOrDefault(x => Liczba(x["product_id"]) == Liczba(p["product_id"]));
            if (p["product_id"] != null && produkt == null)
            {
                return Blad("ERROR_PRODUCT_NOT_FOUND", "Nie znaleziono produktu " + p["product_id"]);
            }
            if (produkt == null)
            {
                if (string.IsNullOrEmpty((string)p["text_fields"]?["name"]))
                {
                    return Blad("ERROR_PRODUCT_NAME", "Nowy produkt wymaga text_fields.name");
                }
                produkt = new JsonObject { ["product_id"] = ++licznikProduktow };
                Lista("products").Add(produkt);
            }
            foreach (KeyValuePair<string, JsonNode> pole in p.ToList())
            {
                if (pole.Key != "product_id")
                {
                    produkt[pole.Key] = pole.Value?.DeepClone();
                }
            }
            JsonObject odp = Sukces("product_id", produkt["product_id"].DeepClone());
            odp["warnings"] = new JsonObject();
            return odp;
        }

        private JsonArray Lista(string klucz)
        {
            if (!(dane[klucz] is JsonArray a))
            {
                a = new JsonArray();
                dane[klucz] = a;
            }
            return a;
        }

        /// <summary>
        /// Numbers may come as JSON numbers or as text (the program sends inventory_id as text).
        /// </summary>
        private static long Liczba(JsonNode n)
        {
            return n == null ? 0 : long.Parse(n.ToString());
        }

        private static JsonObject Sukces(string klucz, JsonNode wartosc)
        {
            return new JsonObject { ["status"] = "SUCCESS", [klucz] = wartosc };
        }

        public static JsonObject Blad(string kod, string komunikat)
        {
            return new JsonObject { ["status"] = "ERROR", ["error_code"] = kod, ["error_message"] = komunikat };
        }
    }
}
