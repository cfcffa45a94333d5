/*
 * Calls a remote HTTP connector API to download orders, add products and list inventories,
 * warehouses and price groups, and stores downloaded orders in SQL Server. Every call in Metody
 * goes through MakeRequestBSL, which posts a method name and optional JSON parameters with a token
 * header and returns the raw body text. Order download is a loop:
 * ProcedurySQL.PobierzBslLastEventID reads the stored position, one getOrders page is fetched, and
 * ZapiszBslJson hands the page to a stored procedure, which must move that position for the next
 * pass. The lookup methods parse the JSON into lists or dictionaries and return empty collections
 * when the body is empty. Most ProcedurySQL helpers return a default or do nothing when the
 * database call throws.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PELSANIA.RALSAVEL.Aukcje.BaseLinker
{
    /// <summary>
    /// Holds one entry of the getInventories response; the constructor starts both lists empty, and
    /// BslGetInventories later replaces them with the parsed arrays.
    /// </summary>
    public class Inventory
    {
        public string id;
        public string name;
        public bool isDefault;
        public string defaultPriceGroup;
        public List<string> priceGroups;
        public string defaultWarehouse;
        public List<string> warehouses;

        public Inventory()
        {
            priceGroups = new List<string>();
            warehouses = new List<string>();
        }
    }

    /// <summary>
    /// Plain product data holder; the six-argument constructor sets only those fields, so the
    /// dimensions, weight, tax_rate and descryption keep their defaults of 0 or null.
    /// </summary>
    public class ProduktBSL
    {
        public string id;
        public string ean;
        public string sku;
        public string name;
        public string descryption;
        public int stock;
        public double price;
        public double weight;
        public double height;
        public double width;
        public double length;
        public double tax_rate;


        public ProduktBSL(string id, string ean, string sku, string name, int stock, double price)
        {
            this.id = id;
            this.ean = ean;
            this.sku = sku;
            this.name = name;
            this.stock = stock;
            this.price = price;
        }

        public ProduktBSL()
        {
        }
    }


    public static class Metody
    {
        /// <summary>
        /// Sends the method name as the form field "method" and the JSON as "parameters", returning
        /// response.Content as is; only an exception thrown by Execute turns the result into an
        /// empty string.
        /// </summary>
        private static string MakeRequestBSL(string method, string body, string key)
        {
            var responseResolved = "";
            // The program's setting BaseLinkerUrl, when present, replaces the address.
            var client = new RestClient(System.Configuration.ConfigurationManager.AppSettings["BaseLinkerUrl"] ?? "https://api.baselinker.com/connector.php");

            var request = new RestRequest(Method.POST);
            // ServicePointManager is process-wide, so this TLS 1.2 setting also applies to every
            // other connection the process opens afterwards.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            request.AddHeader("X-BLToken", key);
            request.AddParameter("method", method);
            var requestDate = DateTime.Now;

            // An empty body omits the parameters field entirely, which is how the inventory
            // lookups, passing "", call parameterless methods.
            if (!String.IsNullOrEmpty(body) ) {
                request.AddParameter("parameters", body);
            }

            try
            {
                var response = client.Execute(request);
                var responseDate = DateTime.Now;
                responseResolved = response.Content;
            }
            catch (Exception ex)
            {
                responseResolved = "";
            }

            return responseResolved;

        }

        /// <summary>
        /// Returns the raw JSON of the last page fetched, or "empty" if any request yields an empty
        /// body; pages saved on earlier passes stay in the database either way.
        /// </summary>
        public static string PobierzZamowieniaBaselinker(string connectionString, int idKonf, int idUser, string key)
        {
            var response = "";

            var exit = false;

            // Each pass reads the last event ID again, so progress depends on ZapiszBslJson
            // advancing OST_DEAL_EVENT_ID_BSL through the stored procedure; if it does not, paging
            // stops.
            string prevEvent = null;
            while (!exit)
            {
                // A database error here comes back as "0", which sends this pass to the date-based
                // query below.
                var lastEvent = ProcedurySQL.PobierzBslLastEventID(connectionString, idKonf);
                // On the first pass prevEvent is null, so even an empty string differs from it and
                // the loop runs at least once.
                if (lastEvent == prevEvent)
                {
                    break;
                }
                prevEvent = lastEvent;
                var body = "";
                // With no stored position, orders are requested from local midnight of the
                // previous day, whatever the current time of day.
                if (lastEvent == "0" || String.IsNullOrEmpty(lastEvent)) // pobierz od wczoraj godzina 0.00
                {
                    var dt = DateTime.Today.AddDays(-1); // yesterday
                    // DateTime.Today has local kind, so the cast to DateTimeOffset uses the local
                    // offset and the timestamp marks local midnight, not UTC midnight.
                    Int64 unixTimestamp = ((DateTimeOffset)dt).ToUnixTimeSeconds();
                    body = "{\"date_confirmed_from\":" + unixTimestamp + "}";
                }
                else
                {
                    // The stored ID is inserted unquoted, so it must be numeric text; for example
                    // "12345" yields {"id_from":12345}.
                    body = "{\"id_from\":" + lastEvent + "}";
                }


                response = MakeRequestBSL("getOrders", body, key);

                if (String.IsNullOrEmpty(response))
                {
                    return "empty";
                }

                // A body with no "orders" property, such as an error reply, makes this line throw,
                // and the exception reaches the caller before anything from this page is saved.
                var childrenObj = JObject.Parse(response)["orders"].Children().ToList();

                // Only a page of fewer than 100 orders ends the loop; that last page is still
                // saved below before the loop condition is checked again.
                if (childrenObj.Count < 100)
                {
                    exit = true;
                }

                // Failures inside ZapiszBslJson are passed on to the caller and stop paging.
                ProcedurySQL.ZapiszBslJson(connectionString, idKonf, idUser, response);
            }
           
            return response;
        }

        /// <summary>
        /// Posts the caller's JSON unchanged as the addInventoryProduct parameters and returns the
        /// new product_id on SUCCESS, "empty" for an empty body, or a fixed error text for any
        /// other status.
        /// </summary>
        public static string WyslijProduktBsl(string connectionString, int idKonf, int idUser, string key, string json)
        {
            var response = "";

            var bodyResolved = json;

            response = MakeRequestBSL("addInventoryProduct", bodyResolved, key);

            if (string.IsNullOrEmpty(response))
            {
                return "empty";
            }

            var childrenObj = JObject.Parse(response);
            // A reply without a "status" property throws here instead of returning the error text.
            var succes = childrenObj["status"].ToString();

            if(succes != "SUCCESS")
            {
                var msg = childrenObj["error_message"].ToString();
                return "Bład eksportu produktu.";
            }

            return childrenObj["product_id"].ToString();           
        }

        /// <summary>
        /// Builds inventories from getInventories and keeps only those with at least one warehouse
        /// and at least one price group; an empty body gives an empty list.
        /// </summary>
        public static List<Inventory> BslGetInventories(string connectionString, int idKonf, int idUser, string key)
        {
            var response = "";
            var inventories = new List<Inventory>();

            response = MakeRequestBSL("getInventories", "", key);

            if (string.IsNullOrEmpty(response))
            {
                return inventories;
            }

            var childrenObj = JObject.Parse(response)["inventories"].Children().ToList();
            foreach (var child in childrenObj)
            {
                var inv = new Inventory();
                inv.id = child["inventory_id"].ToString();
                inv.name = child["name"].ToString();
                inv.defaultPriceGroup = child["default_price_group"].ToString();
                inv.defaultWarehouse = child["default_warehouse"].ToString();
                // The JSON boolean becomes the text "True" or "False" through ToString, which
                // Boolean.Parse accepts; a missing or non-boolean value throws.
                inv.isDefault = Boolean.Parse(child["is_default"].ToString());
                // Each array is turned back into JSON text and deserialized into strings, so the
                // Inventory lists hold the IDs as text.
                var priceGroups = JsonConvert.DeserializeObject<List<string>>(child["price_groups"].ToString());
                var warehouses = JsonConvert.DeserializeObject<List<string>>(child["warehouses"].ToString());
                inv.warehouses = warehouses;
                inv.priceGroups = priceGroups;
                if(warehouses.Count > 0 && priceGroups.Count > 0)
                {
                    inventories.Add(inv);
                }
            }

            return inventories;
        }

        /// <summary>
        /// Maps a composite key to the warehouse name; for example warehouse_type "bl" with
        /// warehouse_id 5 gives the key "bl_5".
        /// </summary>
        public static Dictionary<string, string> BslGetInventoryWarehouses(string connectionString, int idKonf, int idUser, string key)
        {
            var response = "";
            var warehouses = new Dictionary<string, string>();

            response = MakeRequestBSL("getInventoryWarehouses", "", key);

            if (string.IsNullOrEmpty(response))
            {
                return warehouses;
            }

            var childrenObj = JObject.Parse(response)["warehouses"].Children().ToList();
            foreach (var child in childrenObj)
            {
                var idMag = child["warehouse_id"].ToString();
                var nameMag = child["name"].ToString();
                var type = child["warehouse_type"].ToString() + "_" + idMag;
                // Dictionary.Add throws on a repeated key, so two entries with the same type and
                // ID abort the whole lookup.
                warehouses.Add(type, nameMag);
            }

            return warehouses;
        }

        /// <summary>
        /// Maps price_group_id to its name; an empty body gives an empty dictionary, and a repeated
        /// ID throws from Add.
        /// </summary>
        public static Dictionary<string, string> BslGetInventoryPriceGroups(string connectionString, int idKonf, int idUser, string key)
        {
            var response = "";
            var priceGroups = new Dictionary<string, string>();

            response = MakeRequestBSL("getInventoryPriceGroups", "", key);

            if (string.IsNullOrEmpty(response))
            {
                return priceGroups;
            }

            var childrenObj = JObject.Parse(response)["price_groups"].Children().ToList();
            foreach (var child in childrenObj)
            {
                var pgID = child["price_group_id"].ToString();
                var name = child["name"].ToString();
                priceGroups.Add(pgID, name);
            }

            return priceGroups;
        }
    }

    /// <summary>
    /// Each helper opens its own connection for a single command and closes it before returning.
    /// </summary>
    internal static class ProcedurySQL
    {
        /// <summary>
        /// Timeouts are in seconds: 1200 is 20 minutes, and 12 * 3600 is 43200, or 12 hours.
        /// </summary>
        private static int commandTimeoutShort = 1200;
        private static int commandTimeoutLong = 12 * 3600;

        /// <summary>
        /// Logs a transaction synchronization error through AUK_ZAPISZ_SYNCHRO_LOG under the
        /// operation "Transakcje"; any exception is ignored, so the caller cannot tell whether the
        /// row was written.
        /// </summary>
        public static void ZapiszSynchroLog (string connectionString, int idKonta, string opis)
        {
            try
            {
                var operacja = "Transakcje";
                opis = "Błąd synchronizacji transakcji: " + opis;
                // Truncation runs after the prefix is added, so the prefix counts toward the 4000
                // characters; a message of 4100 characters in total is cut to its first 4000.
                if (opis.Length > 4000) opis = opis.Substring(0, 4000);

                using (var connection = new SqlConnection())
                using (var command = new SqlCommand("AUK_ZAPISZ_SYNCHRO_LOG", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = commandTimeoutShort;

                    command.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = idKonta;
                    command.Parameters.Add("@OPERACJA", SqlDbType.VarChar).Value = operacja;
                    command.Parameters.Add("@OPIS", SqlDbType.VarChar).Value = opis;

                    // The connection string only has to be set before Open, so assigning it after
                    // the command is built is enough.
                    connection.ConnectionString = connectionString;
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    connection.Dispose();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Inserts one row into AUK_ALL_LOG; the -1 size on the request and response parameters
        /// makes them varchar(max), so long bodies are not cut off by the parameter size.
        /// </summary>
        public static void ZapiszDebugLog(string connectionString, string requestInfo, DateTime requestDate, string responseInfo, DateTime responseDate, string error)
        {
            string sql = @"insert into AUK_ALL_LOG(REQUEST, REQUEST_DATA, RESPONSE, RESPONSE_DATA, ERROR_MSG) 
				            values (@requestInfo, @requestDate, @responseInfo, @responseDate,@error)";

            try
            {

                using (var connection = new SqlConnection())
                using (var command = new SqlCommand(sql, connection))
                {
                    command.CommandType = CommandType.Text;
                    command.CommandTimeout = commandTimeoutShort;

                    command.Parameters.Add("@requestInfo", SqlDbType.VarChar, -1).Value = requestInfo;
                    command.Parameters.Add("@requestDate", SqlDbType.DateTime).Value = requestDate;
                    command.Parameters.Add("@responseInfo", SqlDbType.VarChar, -1).Value = responseInfo;
                    command.Parameters.Add("@responseDate", SqlDbType.DateTime).Value = responseDate;
                    command.Parameters.Add("@error", SqlDbType.VarChar).Value = error;

                    connection.ConnectionString = connectionString;
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    connection.Dispose();

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the value of the scalar function for a configuration and parameter code; a SQL
        /// NULL becomes "" through DBNull.ToString, and any error also returns "".
        /// </summary>
        public static string PobierzWartoscParametru(string connectionString, int idKonfiguracji, string kodParametru)
        {
            string wartosc = "";
            try
            {
                SqlConnection connRalsavel = new SqlConnection(connectionString);
                connRalsavel.Open();

                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_PodajParametrKonf(@id_konta,@kod_parametru)", connRalsavel))
                {
                    cmd.CommandTimeout = commandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonfiguracji;
                    cmd.Parameters.Add("@kod_parametru", SqlDbType.VarChar, 50).Value = kodParametru;

                    wartosc = cmd.ExecuteScalar().ToString();
                }

                connRalsavel.Close();
                connRalsavel.Dispose();

                return wartosc;
            }
            catch
            {
                return wartosc;
            }
        }    
        
        /// <summary>
        /// Reads the stored order event position for one configuration; a NULL column yields "" and
        /// a missing row makes ExecuteScalar return null, which throws and yields "0", so both lead
        /// the caller to the date window.
        /// </summary>
        public static string PobierzBslLastEventID(string connectionString, int idKonfiguracji)
        {
            try
            {             
                SqlConnection connRalsavel = new SqlConnection(connectionString);
                connRalsavel.Open();

                string response;

                using (var command = new SqlCommand("select OST_DEAL_EVENT_ID_BSL from AUK_KONFIGURACJA where ID = @idKonfiguracji", connRalsavel))
                {
                    command.CommandTimeout = commandTimeoutShort;
                    command.CommandType = CommandType.Text;
                    command.Parameters.Add("@idKonfiguracji", SqlDbType.Int).Value = idKonfiguracji;
                    response = command.ExecuteScalar().ToString();
                }

                connRalsavel.Close();
                connRalsavel.Dispose();

                return response;
            }
            catch(Exception ex)
            {
                return "0";
            }
        }

        /// <summary>
        /// The stored procedure receives the whole page of JSON; errors are passed on to the
        /// caller.
        /// </summary>
        public static void ZapiszBslJson(string connectionString, int idKonta, int idUser, string json)
        {
            // Passes the whole page as @json and an empty @errorMessage to AUK_BSL_getOrders; the
            // VarChar parameters have no explicit size, so SqlClient sizes them from the values.
            try
            {
                using (var connection = new SqlConnection())
                using (var command = new SqlCommand("AUK_BSL_getOrders", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = commandTimeoutShort;

                    command.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonta;
                    command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = idUser;
                    command.Parameters.Add("@json", SqlDbType.VarChar).Value = json;
                    command.Parameters.Add("@errorMessage", SqlDbType.VarChar).Value = "";

                    connection.ConnectionString = connectionString;
                    connection.Open();
                    command.ExecuteNonQuery();
                    connection.Close();
                    connection.Dispose();
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }

    
}
