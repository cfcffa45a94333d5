// Stand-in for the marketplace (Allegro) REST API, its OAuth token endpoint and the pages of its
// authorisation dialog: a small HTTP server on 127.0.0.1 that keeps what it is sent in memory.
// Usage: Allegro [port=18480] [dane.json]
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Encodings.Web;
using System.Text.Json.Nodes;
using System.Threading;
using System.Web;

namespace Allegro
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18480;
            Sklep sklep = new Sklep(args.Length > 1 ? File.ReadAllText(args[1]) : null);
            HttpListener listener = new HttpListener();
            // Only plain HTTP on the loopback address is served here, whereas the real API and its
            // authorisation pages are reached over HTTPS on public hosts.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Allegro (zastępczy) nasłuchuje na http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Obsluz(sklep, ctx));
            }
        }

        private static void Obsluz(Sklep sklep, HttpListenerContext ctx)
        {
            Odpowiedz odp;
            try
            {
                MemoryStream ms = new MemoryStream();
                ctx.Request.InputStream.CopyTo(ms);
                Zadanie z = new Zadanie(ctx.Request, ms.ToArray());
                lock (sklep)
                {
                    odp = sklep.Obsluz(z);
                }
            }
            catch (Exception ex) when (ex is JsonException || ex is InvalidOperationException || ex is FormatException)
            {
                odp = Odpowiedz.Blad(400, "VALIDATION_ERROR", "Niepoprawne dane żądania: " + ex.Message);
            }
            catch (Exception ex)
            {
                odp = Odpowiedz.Blad(500, "INTERNAL_ERROR", ex.Message);
            }
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + " -> " + odp.Status);
            try
            {
                ctx.Response.StatusCode = odp.Status;
                if (odp.Lokalizacja != null)
                {
                    ctx.Response.RedirectLocation = odp.Lokalizacja;
                }
                ctx.Response.ContentType = odp.Typ;
                ctx.Response.ContentLength64 = odp.Dane.Length;
                ctx.Response.OutputStream.Write(odp.Dane, 0, odp.Dane.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// One request: method, path segments, query, body, and the segments a route captured.
    /// </summary>
    internal sealed class Zadanie
    {
        public readonly string Metoda;
        public readonly string[] Segmenty;
        public readonly NameValueCollection Parametry;
        public readonly byte[] Cialo;
        public readonly string Autoryzacja;
        public readonly string TypTresci;
        public readonly string Baza;
        public string[] A = new string[0];

        public Zadanie(HttpListenerRequest r, byte[] cialo)
        {
            Metoda = r.HttpMethod.ToUpperInvariant();
            Segmenty = r.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries);
            Parametry = r.QueryString;
            Cialo = cialo;
            Autoryzacja = r.Headers["Authorization"];
            TypTresci = r.ContentType ?? "";
            Baza = "http://" + r.Url.Authority;
        }

        /// <summary>
        /// True when the method and the path fit the pattern; "*" segments are captured into A.
        /// </summary>
        public bool Trasa(string metoda, string wzor)
        {
            string[] w = wzor.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (metoda != Metoda || w.Length != Segmenty.Length)
            {
                return false;
            }
            System.Collections.Generic.List<string> a = new System.Collections.Generic.List<string>();
            for (int i = 0; i < w.Length; i++)
            {
                if (w[i] == "*")
                {
                    a.Add(Uri.UnescapeDataString(Segmenty[i]));
                }
                else if (!string.Equals(w[i], Segmenty[i], StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }
            A = a.ToArray();
            return true;
        }

        public JsonObject Json()
        {
            if (Cialo.Length == 0)
            {
                return new JsonObject();
            }
            return JsonNode.Parse(Cialo).AsObject();
        }

        /// <summary>
        /// Query and form fields together, as the token endpoint takes them either way.
        /// </summary>
        public NameValueCollection Pola()
        {
            NameValueCollection p = new NameValueCollection(Parametry);
            if (TypTresci.StartsWith("application/x-www-form-urlencoded"))
            {
                p.Add(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(Cialo)));
            }
            return p;
        }
    }

    internal sealed class Odpowiedz
    {
        private static readonly JsonSerializerOptions Opcje = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        public int Status = 200;
        public byte[] Dane = new byte[0];
        public string Typ = "application/vnd.allegro.public.v1+json";
        public string Lokalizacja;

        public static Odpowiedz Json(int status, JsonNode n, string typ = "application/vnd.allegro.public.v1+json")
        {
            return new Odpowiedz { Status = status, Dane = Encoding.UTF8.GetBytes(n.ToJsonString(Opcje)), Typ = typ };
        }

        public static Odpowiedz Pusta(int status)
        {
            return new Odpowiedz { Status = status };
        }

        public static Odpowiedz Blad(int status, string kod, string komunikat)
        {
            JsonObject b = new JsonObject { ["code"] = kod, ["message"] = komunikat, ["details"] = null, ["path"] = null, ["userMessage"] = komunikat };
            return Json(status, new JsonObject { ["errors"] = new JsonArray(b) });
        }

        public static Odpowiedz BladOAuth(int status, string kod, string opis)
        {
            return Json(status, new JsonObject { ["error"] = kod, ["error_description"] = opis }, "application/json");
        }

        public static Odpowiedz Przekierowanie(string url)
        {
            return new Odpowiedz { Status = 302, Lokalizacja = url, Typ = "text/html" };
        }

        public static Odpowiedz Html(string tresc)
        {
            return new Odpowiedz { Dane = Encoding.UTF8.GetBytes("<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body>" + tresc + "</body></html>"), Typ = "text/html; charset=utf-8" };
        }
    }
}
