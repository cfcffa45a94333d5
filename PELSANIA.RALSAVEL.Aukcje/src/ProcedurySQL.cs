/*
 * Resolves the Allegro REST base address, reads the account's bearer from the database, sends REST
 * requests and turns responses into JSON or an error text. It also holds two small helpers for
 * parameterised SQL. WykonajRequest calls PobierzUrlTryb on every request, so the setting and the
 * system mode are read again each time. BladOdpowiedzi uses Json to read error bodies. The lookup
 * methods turn any database failure into a fallback value. WykonajPolecenie works on a connection
 * the caller has already opened and lets exceptions through.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using RestSharp;

namespace PELSANIA.RALSAVEL.Aukcje
{
    /// <summary>
    /// Wspólne pomocnicze procedury części 005: adres REST API, bearer z bazy i wywołanie REST.
    /// </summary>
    internal static class ProcedurySQL
    {
        #region Zmienne
        /// <summary>
        /// Seconds, so 20 minutes. Every command built in this class uses it.
        /// </summary>
        internal static int commandTimeoutShort = 1200;
        const string UrlProdukcja = "https://api.allegro.pl";
        const string UrlSandbox = "https://api.allegro.pl.allegrosandbox.pl";
        #endregion

        #region Procedury REST
        //Allegro API - adres z ustawienia AllegroApiUrl, inaczej https://api.allegro.pl lub sandbox wg trybu systemu
        public static string PobierzUrlTryb(string connectionString)
        {
            string url = ConfigurationManager.AppSettings["AllegroApiUrl"];
            if (!string.IsNullOrEmpty(url))
            {
                return url.TrimEnd('/');
            }

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (SqlCommand command = new SqlCommand("select dbo.AUK_Func_PodajTrybSystemu(1)", conn))
                    {
                        command.CommandTimeout = commandTimeoutShort;
                        // Only the exact code "P" selects the live address. A database NULL
                        // becomes an empty string and goes to the sandbox. Returning inside the
                        // using blocks still disposes the command and the connection.
                        return command.ExecuteScalar().ToString() == "P" ? UrlProdukcja : UrlSandbox;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as an unreachable database, gives the live address rather than
                // the sandbox.
                return UrlProdukcja;
            }
        }

        //Pobiera aktualny bearer dla REST (z prefiksem "Authorization: ")
        public static string PobierzBearer(int idKonta, string connectionString)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (SqlCommand command = new SqlCommand("select dbo.AUK_Func_PodajRESTApiHeaderAuthBearer(@IdKonta)", conn))
                    {
                        command.CommandTimeout = commandTimeoutShort;
                        command.Parameters.Add("@IdKonta", SqlDbType.Int).Value = idKonta;
                        // A database NULL gives an empty string, while a failure gives null, so
                        // callers can tell the two apart.
                        return command.ExecuteScalar().ToString();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Bearer przychodzi z prefiksem "Authorization: " (wprost z bazy) albo bez niego; do nagłówka idzie "Bearer ...".
        /// </summary>
        static string WartoscNaglowka(string ber)
        {
            const string prefiks = "Authorization: ";
            if (ber != null && ber.StartsWith(prefiks, StringComparison.OrdinalIgnoreCase))
            {
                // The prefix match ignores case, so "Authorization: Bearer abc" becomes "Bearer
                // abc".
                return ber.Substring(prefiks.Length);
            }
            return ber;
        }

        public static IRestResponse WykonajRequest(string ber, string connectionString, string zasob, Method metoda, string body)
        {
            var client = new RestClient(PobierzUrlTryb(connectionString));
            var request = new RestRequest(zasob, metoda);

            // This is a process-wide setting. It is reapplied before every request and affects
            // every other connection the process opens.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            request.AddHeader("Accept", "application/vnd.allegro.public.v1+json");
            request.AddHeader("Accept-Language", "pl-PL");
            request.AddHeader("Authorization", WartoscNaglowka(ber));
            if (!string.IsNullOrEmpty(body))
            {
                // A body is attached only when it is non-empty, and it is sent with the Allegro
                // media type as its content type.
                request.AddParameter("application/vnd.allegro.public.v1+json", body, ParameterType.RequestBody);
            }

            // Transport failures do not throw here. They come back as a response with status 0,
            // which BladOdpowiedzi reports using ErrorMessage.
            return client.Execute(request);
        }

        //JSON odpowiedzi; daty zostają tekstem, tak jak przyszły
        public static Newtonsoft.Json.Linq.JObject Json(string tekst)
        {
            using (var czytnik = new Newtonsoft.Json.JsonTextReader(new System.IO.StringReader(tekst)) { DateParseHandling = Newtonsoft.Json.DateParseHandling.None })
            {
                // Throws on text that is not a JSON object, such as an empty body. BladOdpowiedzi
                // catches that.
                return Newtonsoft.Json.Linq.JObject.Load(czytnik);
            }
        }

        /// <summary>
        /// Tekst błędu odpowiedzi: "" gdy status 2xx; dla 401 kod błędu z treści (np. "invalid_token").
        /// </summary>
        public static string BladOdpowiedzi(IRestResponse response)
        {
            int status = (int)response.StatusCode;
            if (status >= 200 && status < 300)
            {
                return "";
            }
            if (status == 0)
            {
                return "Błąd komunikacji z allegro: " + response.ErrorMessage;
            }

            string blad = "";
            try
            {
                var json = Json(response.Content);
                if (json["error"] != null)
                {
                    // A 401 gives only the error code. Any other status gives "code: description",
                    // for example "invalid_request: missing field".
                    blad = status == 401 ? (string)json["error"] : (string)json["error"] + ": " + (string)json["error_description"];
                }
                else if (json["errors"] is Newtonsoft.Json.Linq.JArray errors && errors.Count > 0)
                {
                    // Only the first entry is reported, and userMessage is preferred over message.
                    blad = (string)(errors[0]["userMessage"] ?? errors[0]["message"]);
                }
            }
            catch (Exception)
            {
            }

            // Used when the body cannot be parsed or has neither field, giving for example "Błąd
            // allegro (HTTP 500)".
            return string.IsNullOrEmpty(blad) ? "Błąd allegro (HTTP " + status + ")" : blad;
        }
        #endregion

        #region Zapisy
        /// <summary>
        /// The caller owns the connection and must open it first. Errors are not caught here.
        /// </summary>
        public static void WykonajPolecenie(SqlConnection conn, string sql, params SqlParameter[] parametry)
        {
            using (SqlCommand command = new SqlCommand(sql, conn))
            {
                command.CommandTimeout = commandTimeoutShort;
                command.Parameters.AddRange(parametry);
                command.ExecuteNonQuery();
            }
        }

        public static SqlParameter Parametr(string nazwa, SqlDbType typ, object wartosc)
        {
            // Null becomes DBNull.Value so the parameter is sent as SQL NULL. A null Value would
            // leave the parameter unsupplied and the command would fail.
            return new SqlParameter(nazwa, typ) { Value = wartosc ?? DBNull.Value };
        }
        #endregion
    }
}
