/*
 * Pulls order events, order details and refund claims from the marketplace REST API and stages
 * them in SQL Server tables. PobierzTransakcje checks the account token and reads the last stored
 * event id. It pages new events through PobierzListeZdarzen and turns each kept event into rows of
 * three DataTables, fetching checkout details with PobierzInfoZamowienia for some event types,
 * then bulk-copies the tables under one session GUID. PobierzZwrotyProwizji pages refund claims
 * into one DataTable, clears the account's stored claims and bulk-inserts the new ones. Every HTTP
 * call goes through MakeRequest, which re-reads the base URL and writes each exchange to the debug
 * log when the static trybDebug flag is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RestSharp;
using Newtonsoft.Json;
using PELSANIA.RALSAVEL.Aukcje;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Windows.Forms;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    /// <summary>
    /// Holds no instance state, and trybDebug is its only field, so every call in the process
    /// shares it. The public entry points return text for the failures they catch: an empty string
    /// or a session GUID means success, while a Polish sentence means an error.
    /// </summary>
    public static class PobieranieTransakcji
    {
        /// <summary>
        /// Starts false and is set only at the start of PobierzTransakcje, from
        /// ProcedurySQL.SprawdzTrybDebug. MakeRequest reads it after each Execute, so a refund sync
        /// logs requests only if an earlier transaction sync in the same process turned it on.
        /// </summary>
        static bool trybDebug; 

        /// <summary>
        /// This is a modal message box, so the caller blocks until it is dismissed. It is used only
        /// for debug-log write failures.
        /// </summary>
        static void PokazKomunikat(string s)
        {
            MessageBox.Show(s, "Info Box");
        }

        /// <summary>
        /// This builds the log text "Metoda: METHOD base+path" with the body on a new line. Any
        /// formatting failure yields an empty string instead of throwing.
        /// </summary>
        static string PrzygotujDaneDoZapisuLog(string url, string zasob, RestSharp.Method method, string body)
        {
            string requestString = "";
            try
            {
                // url and zasob are joined with no separator, so zasob must begin with "/". For
                // example, GET with base "B", resource "/order/event-stats" and an empty body
                // gives "Metoda: GET B/order/event-stats", a line break, then "body: " with
                // nothing after it.
                requestString = string.Format("Metoda: {0} {1}{2}" + "\r\n" + "body: {3}", method.ToString(), url, zasob, body);

            }
            catch
            {
                
            }
            
            return requestString;
        }

        /// <summary>
        /// Sends one request and returns the raw response body as text. The base URL comes from
        /// ProcedurySQL.PobierzUrlTryb, and the resource path, with any query string, comes from
        /// zasob. Exceptions from Execute become a fixed message. PobierzUrlTryb and the client
        /// setup run before the try block, so a failure there reaches the caller as an exception.
        /// It is called for every page, for the event-stats lookup and for each fetched checkout
        /// form.
        /// </summary>
        static string MakeRequest(string bearer, string connectionString, string zasob, RestSharp.Method method, string body)
        {
            string odpowiedz = "";

            // The base URL is read from the database on every call, so a change to the stored URL
            // takes effect on the next request, even partway through a paging loop.
            string url = ProcedurySQL.PobierzUrlTryb(connectionString);
            string requestString = PrzygotujDaneDoZapisuLog(url, zasob, method, body);            
            // A new RestClient is built for each request. This class keeps no client or connection
            // object between calls; the process-wide TLS setting below is the only setting that
            // carries over.
            var client = new RestClient(url);
            // zasob is resolved against the client's base URL. Query strings arrive already
            // embedded, as in "/order/events?limit=1000&from=0", rather than being added as
            // RestSharp parameters.
            var request = new RestRequest(zasob, method);

            // Tls12 is set process-wide on every request before Execute, so each call negotiates
            // TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            
            // Accept and Content-Type both carry the vendor media type, and Accept-Language asks
            // for pl-PL responses. Content-Type is set even on GETs, which carry no body.
            request.AddHeader("Accept", "application/vnd.allegro.public.v1+json");
            request.AddHeader("Content-Type", "application/vnd.allegro.public.v1+json");
            request.AddHeader("Accept-Language", "pl-PL");
            // bearer becomes the whole Authorization value exactly as passed; no scheme word or
            // prefix is added here.
            request.AddHeader("Authorization", bearer);
            if (!string.IsNullOrEmpty(body))
            {
                // The body is sent with the marketplace's vendor JSON media type. An empty body
                // sends no payload, as for every GET in this class.
                request.AddParameter("application/vnd.allegro.public.v1+json", body, ParameterType.RequestBody);
            }
            // Request and response times are captured around Execute for the debug log, and are
            // taken only when trybDebug is on at that moment.
            DateTime requestDate = DateTime.Now;
            try
            {                
                // RestSharp's Execute reports HTTP error statuses through the response object
                // instead of throwing, so a 4xx or 5xx body flows on like any other content.
                IRestResponse response = client.Execute(request);
                // Taken right after Execute returns, so the logged interval covers the whole
                // exchange.
                DateTime responeDate = DateTime.Now;
                // Content is returned for any HTTP status, so error bodies reach the deserializers
                // as if they were data.
                odpowiedz = response.Content;
                if (trybDebug)
                {
                    // The error argument is empty on this path even when the status code signals
                    // an error. In the debug log such responses show only through their body.
                    ZapiszDoDebugLog(connectionString, requestString, requestDate, odpowiedz, responeDate, "");
                }
            }
            catch (Exception e)
            {
                DateTime responeDate = DateTime.Now;
                if (trybDebug)
                {
                    // On this path the logged response text is empty, and the full exception text,
                    // including its stack trace, goes into the error field.
                    ZapiszDoDebugLog(connectionString, requestString, requestDate, "", responeDate, e.ToString());
                }                
                // Callers get this fixed text instead of JSON when the request throws, so it
                // reaches their deserializers as input.
                odpowiedz = "Błąd synchronizacji Transakcji";
            }

            // This is either the response body, which may be empty, or the fixed failure sentence
            // set in the catch.
            return odpowiedz;
        }

        /// <summary>
        /// Passes the request text, both timestamps, the response body and the error text unchanged
        /// to ProcedurySQL.ZapiszDebugLog. MakeRequest calls it at most once per request, and only
        /// when trybDebug is on.
        /// </summary>
        static void ZapiszDoDebugLog(string connectionString, string requestInfo, DateTime requestDate, string responseInfo, DateTime responseDate, string error)
        {
            // A failure to write the debug log is shown in a message box and swallowed, so logging
            // never aborts a sync.
            try
            {
                ProcedurySQL.ZapiszDebugLog(connectionString, requestInfo, requestDate, responseInfo, responseDate, error);
            }
            catch (Exception e)
            {
                PokazKomunikat("Błąd zapisu do debug log" + "\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Returns an empty string when the refund claims are stored or when the service reports
        /// none, and a Polish error sentence otherwise. Unlike PobierzTransakcje, it does not read
        /// the debug setting, so request logging follows whatever trybDebug holds. idUser is
        /// written into every stored row as ID_UZYTKOWNIKA.
        /// </summary>
        public static string PobierzZwrotyProwizji(string bearer, string connectionString, int idKonf, int idUser)
        {            
            // The token check uses only idKonf and the database. It runs before the bearer is
            // touched, so an account with an expired token sends no request.
            if (!ProcedurySQL.SprawdzWaznoscTokenaRest(idKonf, connectionString))
            {
                return "Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub ważność tokena wygasła. " + "\r\n" + "Uwierzytelnienie aplikacji jest niezbędne do pracy programu.";
            }

            // The first 15 characters of bearer are always removed here, unlike PobierzTransakcje,
            // which strips only a value it loads itself. A string shorter than 15 characters
            // throws ArgumentOutOfRangeException.
            bearer = bearer.Remove(0, 15);
             
            int offset = 0;
            int count = 100;

            // One table gathers the rows of every page, and nothing is written to the database
            // until the loop finishes. A failed page therefore discards all rows fetched before
            // it.
            DataTable tabelaZwrotow = CreateRefundClaimTable();
            // count starts at 100 so the loop runs at least once. After each parsed page, offset
            // grows by 100 and count takes the total from the response, so the loop ends when
            // offset reaches that total. A page that fails to download or parse ends the sync with
            // an error message, before the stored list is cleared.
            while (offset < count)
            {
                string url = "/order/refund-claims";
                // The fixed failure text from MakeRequest is not JSON, so a transport failure
                // surfaces as a deserialization error in the try block below.
                string odpowiedz = MakeRequest(bearer, connectionString, url, RestSharp.Method.GET, "");

                // The new instance is replaced by the deserializer's result. If that result is
                // null, the count check throws a NullReferenceException, which the catch below
                // turns into the download error message.
                RefundClaimList refundListClaim = new RefundClaimList();
                try
                {
                    refundListClaim = JsonConvert.DeserializeObject<RefundClaimList>(odpowiedz);
                    // A total of zero returns success at once, before the stored list is cleared.
                    // The rows already in the database stay as they were.
                    if (refundListClaim.count == 0)
                    {
                        return "";
                    }
                    
                    // Any exception while mapping a claim, for example from a null lineItem or an
                    // id too long for its column, leaves this try block and ends the sync with the
                    // download error message.
                    foreach (RefundClaim refundClaim in refundListClaim.refundClaims)
                    {
                        refundClaim.InicjujNulle();
                        // Unknown statuses fall back to 101, the same code as IN_PROGRESS.
                        int status = 101;
                        // Status text is matched exactly and case-sensitively. For example,
                        // "GRANTED" becomes 103, while "granted" falls to the default 101.
                        switch (refundClaim.status)
                        {
                            case "IN_PROGRESS":
                                status = 101;
                                break;
                            case "WAITING_FOR_PAYMENT_REFUND":
                                status = 102;
                                break;
                            case "GRANTED":
                                status = 103;
                                break;
                            case "REJECTED":
                                status = 104;
                                break;
                            case "REJECTED_AFTER_APPEAL":
                                status = 105;
                                break;
                            case "CANCELLED":
                                status = 106;
                                break;
                            case "APPEALED":
                                status = 107;
                                break;
                            default:
                                break;
                        }

                        // NewRow gives a row with this table's schema. The row is not part of the
                        // table until Rows.Add below.
                        DataRow refundDataRow = tabelaZwrotow.NewRow();
                       
                        // ID is 0 in every row. If the destination's first column is an identity
                        // column, SqlBulkCopy without the KeepIdentity option ignores this value
                        // and the server assigns one.
                        refundDataRow["ID"] = 0;
                        refundDataRow["ID_AKTU_ZAKUPOWEGO"] = refundClaim.lineItem.id;
                        refundDataRow["ID_KONTA"] = idKonf;
                        // The reason id is always 0 and UWAGI is always an empty string, so
                        // neither column is NULL after a sync. DATA_ROZPATRZENIA and
                        // DATA_ANULOWANIA are always NULL.
                        refundDataRow["ID_POWODU_ZWROTU"] = 0;
                        // createdAt is stored without the UTC-to-local conversion that
                        // PobierzTransakcje applies to order times.
                        refundDataRow["DATA_WNIOSKU"] = refundClaim.createdAt;
                        refundDataRow["ID_UZYTKOWNIKA"] = idUser;
                        refundDataRow["UWAGI"] = "";
                        refundDataRow["ILOSC_ZWROT_PROWIZJI"] = refundClaim.quantity;
                        // ID_WNIOSKU_ALLEGRO is a string column with MaxLength 50, so a claim id
                        // longer than that throws from the row setter.
                        refundDataRow["ID_WNIOSKU_ALLEGRO"] = refundClaim.id;
                        refundDataRow["KOD_STATUSU"] = status;
                        refundDataRow["DATA_ROZPATRZENIA"] = DBNull.Value;

                        // Only CANCELLED (code 106) sets ANULOWANY. Every other status leaves it
                        // NULL rather than 0.
                        if (status == 106)
                        {
                            refundDataRow["ANULOWANY"] = 1;
                        }
                        else
                        {
                            refundDataRow["ANULOWANY"] = DBNull.Value;
                        }
                        refundDataRow["DATA_ANULOWANIA"] = DBNull.Value;

                        tabelaZwrotow.Rows.Add(refundDataRow);

                    }

                    // For example, with a reported total of 250 the loop sends three requests:
                    // offset goes to 100, 200 and then 300, and the check 300 < 250 fails after
                    // the third page.
                    offset += 100;
                    count = refundListClaim.count;
                }
                catch (Exception e)
                {
                    // The exception is discarded without logging, unlike PobierzListeZdarzen,
                    // which writes the message to the sync log.
                    return "Synchronizacja zwrotów prowizji: Błąd pobierania danych z serwisu.";
                }
                              
            }

            try
            {
                // The account's stored refund claims are cleared before the bulk insert. A
                // non-empty return means the clearing failed, and nothing is written. If the
                // insert then fails, the account is left with no refund claims until the next
                // successful run.
                if (!string.IsNullOrEmpty(ProcedurySQL.WyczyscListeZwrotow(idKonf, connectionString)))
                {
                    return "Synchronizacja zwrotów prowizji: Błąd przygotowania zapisu do bazy.";
                }
                // No column mappings are set, so SqlBulkCopy maps by ordinal. The column order in
                // CreateRefundClaimTable must match AUK_ALL_ZWROT_WNIOSKI.
                using (SqlBulkCopy s = new SqlBulkCopy(connectionString))
                {
                    s.DestinationTableName = "AUK_ALL_ZWROT_WNIOSKI";
                    s.WriteToServer(tabelaZwrotow);
                }
            }
            catch
            {
                // Catches both an exception from the clearing call and one from the bulk copy.
                // Either case returns the same text, and the exception is not logged.
                return "Synchronizacja zwrotów prowizji: Błąd zapisu do bazy.";
            }
            
            // Success is the empty string, so callers must treat any non-empty result as an error
            // text.
            return "";
        }



        /// <summary>
        /// Returns the id of the newest event on the account's order feed as text, or an empty
        /// string when the response cannot be read. PobierzListeZdarzen calls it once per sync to
        /// learn where paging may stop.
        /// </summary>
        static string PobierzIdOstatniegoZdarzenia(string bearer, string connectionString)
        {
            string url = "/order/event-stats"; 
            string odpowiedz = MakeRequest(bearer, connectionString, url, RestSharp.Method.GET, "");
            string s = "";
            try
            {
                // MakeRequest returns a plain error sentence on transport failure. Parsing it
                // throws and yields "", which the caller treats as "nothing to fetch".
                var m = JObject.Parse(odpowiedz);
                // For a body {"latestEvent":{"id":"42"}}, s becomes "42". If latestEvent is
                // missing, the JObject indexer returns null and the second lookup throws, which
                // the catch turns into "".
                s = m["latestEvent"]["id"].ToString();
                if (string.IsNullOrEmpty(s)) { s = ""; }
            }
            catch (Exception e)
            {
                s = "";
            }
            return s;
        }

        /// <summary>
        /// Collects every event after latestEventID_DB, up to and including the page that holds the
        /// newest id from event-stats. On a parse failure it writes the message to the sync log and
        /// returns what it has so far. The caller then stages that partial set without being told
        /// of the failure.
        /// </summary>
        static List<Event> PobierzListeZdarzen(string bearer, string connectionString, int idKonf, string latestEventID_DB, bool pobierajNieoplacone)
        {            
            // Fetched once. Every later page is compared against this value, not against a fresh
            // one.
            string latestEventID = PobierzIdOstatniegoZdarzenia(bearer, connectionString);
            List<Event> zdarzenia = new List<Event>();
            // Set from each page's CheckLatest result, and only a true value ends the loop.
            bool bylaOstatnia = false;
            // An empty or "0" id from event-stats means the latest id could not be read, and an id
            // equal to the stored one means nothing new has happened. Either way the empty list is
            // returned without paging.
            if (string.IsNullOrEmpty(latestEventID) || latestEventID == "0" || latestEventID == latestEventID_DB)
            {
                return zdarzenia;
            }
            // Pages of up to 1000 events are fetched starting after latestEventID_DB. When the
            // page does not contain the latest id from event-stats, the cursor moves to the page's
            // last id and the loop goes on. It ends only when CheckLatest reports that id or when
            // parsing throws.
            while (true)
            {
                // The cursor is passed as the "from" query value. "0" is used on a first sync so
                // the feed starts from its beginning.
                string url = "/order/events?limit=1000&from=" + latestEventID_DB;                
                // A transport failure returns the fixed text, which fails deserialization and ends
                // paging through the catch below.
                string odpowiedz = MakeRequest(bearer, connectionString, url, RestSharp.Method.GET, "");
                OrderEvents eventList;
                try
                {
                    eventList = JsonConvert.DeserializeObject<OrderEvents>(odpowiedz);
                    // CheckLatest receives the id read from event-stats, not the stored cursor.
                    bylaOstatnia = eventList.CheckLatest(latestEventID);
                    if (!bylaOstatnia)
                    {
                        latestEventID_DB = eventList.GetLatest();
                    }
                    // Each page's events are appended in full, whether or not the page held the
                    // latest id, and pages keep their fetch order. A null events list makes
                    // AddRange throw ArgumentNullException, which the catch handles.
                    zdarzenia.AddRange(eventList.events);
                }
                catch (Exception e)
                {
                    // e.Message is written to the sync log for idKonf, and the events already
                    // collected are returned as if paging had finished.
                    ProcedurySQL.ZapiszSynchroLog(connectionString, idKonf, e.Message);
                    return zdarzenia;
                }
                if (bylaOstatnia)
                {
                    break;
                }
            }
            
            return zdarzenia;
        }

        /// <summary>
        /// Fetches one checkout form by its id and returns null when the body cannot be
        /// deserialized. PobierzTransakcje treats null as a failed fetch and drops the related
        /// event rows.
        /// </summary>
        static OrderInfo PobierzInfoZamowienia(string bearer, string connectionString, string idZam)
        {
            OrderInfo order;

            string url = "/order/checkout-forms/" + idZam;
            // The id is appended to the path as given, with no URL encoding.
            string odpowiedz = MakeRequest(bearer, connectionString, url, RestSharp.Method.GET, "");            
            try
            {
                order = JsonConvert.DeserializeObject<OrderInfo>(odpowiedz);
            }
            catch (Exception e)
            {
                order = null;
            }

            return order;
        }

        /// <summary>
        /// Runs one order sync for account idKonf. It returns the session GUID on success or when
        /// there is nothing new, and a Polish error text otherwise. bearer may be null or empty, in
        /// which case the stored token is loaded. A failure inside the row mapping, such as a null
        /// nested object or an over-long value, is not caught here and reaches the caller as an
        /// exception.
        /// </summary>
        public static string PobierzTransakcje(string bearer, string connectionString, int idKonf)
        {
            // A null parameter value converts to 0, so unpaid orders stay excluded. A value of "1"
            // gives 1 and so true, while "0" gives false.
            bool pobierajNieoplacone = false;
            // The parameter is read as text, converted to a 16-bit number, and then to bool. Any
            // nonzero value enables unpaid orders; a non-numeric value throws before the sync
            // starts.
            pobierajNieoplacone = Convert.ToBoolean(Convert.ToInt16(ProcedurySQL.PobierzWartoscParametru(connectionString, idKonf, "TranPobierajNieoplacone")));

            // trybDebug is static, so this sets logging for every later MakeRequest call,
            // including refund syncs that run afterwards in the same process.
            trybDebug = ProcedurySQL.SprawdzTrybDebug(connectionString);

            // The parameter and the debug flag are read before this check, so those reads run even
            // for an account whose token is no longer valid.
            if (!ProcedurySQL.SprawdzWaznoscTokenaRest(idKonf, connectionString))
            {                
                return "Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub ważność tokena wygasła. " + "\r\n" + "Uwierzytelnienie aplikacji jest niezbędne do pracy programu.";
            }

            // The first 15 characters of the stored bearer value are cut off only when it is
            // fetched here. A supplied bearer is used as given. A stored value shorter than 15
            // characters makes Remove throw.
            if (string.IsNullOrEmpty(bearer))
            {
                bearer = ProcedurySQL.PobierzBearer(idKonf, connectionString);
                bearer = bearer.Remove(0, 15);                 
            }

            // This class only reads the stored event id; nothing here updates it after a sync.
            string latestEventID_DB = ProcedurySQL.PobierzLastEventID(connectionString, idKonf);
            bool pobierzWszystkie = false;
            // An empty or "0" stored id marks a first sync. In that case pobierzWszystkie is set,
            // and "0" becomes the cursor for the first page request.
            if (string.IsNullOrEmpty(latestEventID_DB) || latestEventID_DB == "0")
            {
                pobierzWszystkie = true;
                latestEventID_DB = "0";
            }
            
            // The holder exists so that ClearEventList, a method of OrderEvents, can run over the
            // collected list.
            OrderEvents x = new OrderEvents();
            x.events = PobierzListeZdarzen(bearer, connectionString, idKonf, latestEventID_DB, pobierajNieoplacone);

            // The session GUID tags every staged row of this run and is returned on success.
            // Callers can tell it from an error message, which is Polish text, not a GUID.
            Guid guid = Guid.NewGuid();
            // The default GUID string is 36 characters, which fits the MaxLength of 50 of every
            // GUID_SESJI column.
            string GuidSesji = guid.ToString();

            // The three tables fill side by side. Every kept event adds event rows for its line
            // items, while order and item rows come only from events whose checkout details were
            // fetched.
            DataTable orderEvent = CreateOrderEventTable();
            DataTable orderInfo = CreateOrderInfoTable();
            DataTable orderItem = CreateOrderItemTable();


            DateTime d = DateTime.Now;
            // Both values come from the local DateTime.Now, so the cutoff is exactly 168 hours
            // before the local time of the call.
            DateTime legalDate = d.AddDays(-7);

            // With no new events, the fresh GUID is returned as success even though nothing was
            // staged under it.
            if (x.events.Count == 0)
            {
                return GuidSesji;
            }

            // Only events kept by ClearEventList are written, with the cutoff seven days back from
            // now (legalDate), pobierzWszystkie set on a first sync and pobierajNieoplacone from
            // the account parameter. Each entry is a key/value pair, so at most one event per key
            // is processed.
            foreach (KeyValuePair<string, Event> wpis in x.ClearEventList(legalDate, pobierzWszystkie, pobierajNieoplacone))
            {
                Event zdarzenie = wpis.Value;
                // Unlisted event types keep the default code 1, the same code as BOUGHT. Code 3 is
                // never produced here.
                int eventType = 1;
                // Type names must match exactly. For example, "FILLED_IN" gives 2 and
                // "READY_FOR_PROCESSING" gives 4.
                switch (zdarzenie.type)
                {
                    case "BOUGHT":
                        eventType = 1;
                        break;
                    case "FILLED_IN":
                        eventType = 2; 
                        break;
                    case "READY_FOR_PROCESSING":
                        eventType = 4;
                        break;
                    case "FULFILLMENT_STATUS_CHANGED":
                        eventType = 5;
                        break;
                    case "BUYER_CANCELLED":
                        eventType = 6;
                        break;
                }


                // Each line item of the event's order produces one event row. An order with three
                // lines gives three rows sharing DEAL_EVENT_ID and DEAL_TRANSACTION_ID but with
                // different DEAL_ID.
                foreach (LineItem item in zdarzenie.order.lineItems)
                {
                    DataRow rowOrderEvent = orderEvent.NewRow();
                    // As with the refund rows, ID is 0 in every row, and the ordinal copy below
                    // sends it to the destination's first column.
                    rowOrderEvent["ID"] = 0;
                    rowOrderEvent["ID_KONTA"] = idKonf;
                    // DEAL_EVENT_ID is an Int64 column, unlike the string id columns that follow.
                    rowOrderEvent["DEAL_EVENT_ID"] = zdarzenie.id;
                    rowOrderEvent["DEAL_EVENT_TYPE"] = eventType;

                    // occurredAt is treated as UTC whatever Kind the deserializer gave it, then
                    // converted to the machine's local zone. For example, 10:00Z is stored as
                    // 11:00 under UTC+1.
                    DateTime dataUtc = DateTime.SpecifyKind(zdarzenie.occurredAt, DateTimeKind.Utc);
                    DateTime localDate = dataUtc.ToLocalTime();
                    rowOrderEvent["DEAL_EVENT_TIME"] = localDate;

                    // DEAL_ID gets the line item id, while DEAL_ITEM_ID gets the offer id. Both
                    // are strings, capped at 50 and 30 characters.
                    rowOrderEvent["DEAL_ID"] = item.id;
                    rowOrderEvent["DEAL_TRANSACTION_ID"] = zdarzenie.order.checkoutForm.id;
                    rowOrderEvent["DEAL_SELLER_ID"] = zdarzenie.order.seller.id;
                    rowOrderEvent["DEAL_ITEM_ID"] = item.offer.id;
                    rowOrderEvent["DEAL_BUYER_ID"] = zdarzenie.order.buyer.id;
                    rowOrderEvent["DEAL_QUANTITY"] = item.quantity;
                    // Prices stay text: the amount goes into a string column capped at 30
                    // characters, with no parsing and no currency.
                    rowOrderEvent["CENA"] = item.price.amount;

                    // boughtAt gets the same UTC-to-local treatment as occurredAt. For example,
                    // 23:30Z becomes 00:30 of the next day under UTC+1, so the stored date can
                    // differ from the UTC date.
                    DateTime dateZam = DateTime.SpecifyKind(item.boughtAt, DateTimeKind.Utc);
                    DateTime localDateZam = dateZam.ToLocalTime();

                    

                    rowOrderEvent["DATA_TRANSAKCJI"] = localDateZam;
                    rowOrderEvent["NUMER_TRANSAKCJI_RECZNY"] = DBNull.Value;
                    rowOrderEvent["GUID_SESJI"] = GuidSesji;
                    // DateTime.Now is read again for each row, so rows of one run carry slightly
                    // different sync times.
                    rowOrderEvent["DATA_SYNCHRONIZACJI"] = DateTime.Now;
                    orderEvent.Rows.Add(rowOrderEvent);
                }

                // Checkout-form details are fetched only for FILLED_IN and READY_FOR_PROCESSING
                // events. Other event types produce event rows only, with no order info or item
                // rows.
                if (zdarzenie.type == "READY_FOR_PROCESSING" || zdarzenie.type == "FILLED_IN")
                {
                    // Each qualifying event costs one extra request for its checkout form, made
                    // with the same bearer as the event pages.
                    OrderInfo infoZamowienia = PobierzInfoZamowienia(bearer, connectionString, zdarzenie.order.checkoutForm.id);
                    if (infoZamowienia == null)
                    {
                        // The message names the checkout form id, so the skipped order can be
                        // found in the sync log.
                        ProcedurySQL.ZapiszSynchroLog(connectionString, idKonf, "Nie można pobrać szczegółów zamówienia " + zdarzenie.order.checkoutForm.id);
                        // The loop walks backwards so Delete can drop rows without shifting the
                        // rows still to be checked. This removes every event row already added for
                        // this checkout form, including rows from earlier events in the same run,
                        // so no event rows are staged without matching order details.
                        for (int ww = orderEvent.Rows.Count - 1; ww >= 0; ww--)
                        {
                            DataRow row = orderEvent.Rows[ww];
                            // object.Equals compares the boxed column value with the id, so a
                            // match needs equal values of the same type. Rows of other checkout
                            // forms are left as they are.
                            if (object.Equals(row["DEAL_TRANSACTION_ID"], zdarzenie.order.checkoutForm.id))
                            {
                                row.Delete();
                            }
                        }
                        // AcceptChanges turns the Deleted rows into real removals. Without it,
                        // SqlBulkCopy would skip them as deleted, but they would still count in
                        // Rows and stay in the table.
                        orderEvent.AcceptChanges();
                    }
                    else
                    {
                        // InicjujNulle is called before mapping, and the code below dereferences
                        // nested objects (buyer.address, payment.paidAmount,
                        // delivery.pickupPoint.address, invoice.address.company and others)
                        // without null checks.
                        infoZamowienia.InicjujNulle();
                        // Postal codes are checked after InicjujNulle, before they are copied into
                        // KOD_POCZT columns, which have a MaxLength of 10.
                        infoZamowienia.SprawdzKodyPocztowe();

                        // One order row is built per fetched checkout form. Its line items follow
                        // as item rows once this row is added.
                        DataRow wierszZamowienia = orderInfo.NewRow();
                        wierszZamowienia["ID"] = 0;
                        wierszZamowienia["ID_KONTA"] = idKonf;

                        // ID_ZAMOWIENIA links this row with the item rows below, which store the
                        // same id.
                        wierszZamowienia["ID_ZAMOWIENIA"] = infoZamowienia.id;
                        // Each optional text field below follows one rule: a non-empty value is
                        // copied, and a null or "" value becomes DBNull. These columns therefore
                        // never hold empty strings.
                        if (!string.IsNullOrEmpty(infoZamowienia.messageToSeller))
                        {
                            wierszZamowienia["WIADOMOSC"] = infoZamowienia.messageToSeller;
                        }
                        else
                        {
                            wierszZamowienia["WIADOMOSC"] = DBNull.Value;
                        }
                        // id, login and email are copied without the empty check that the other
                        // buyer fields get.
                        wierszZamowienia["KUPUJACY_ID"] = infoZamowienia.buyer.id;
                        wierszZamowienia["KUPUJACY_LOGIN"] = infoZamowienia.buyer.login;
                        wierszZamowienia["KUPUJACY_EMAIL"] = infoZamowienia.buyer.email;

                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.firstName))
                        {
                            wierszZamowienia["KUPUJACY_IMIE"] = infoZamowienia.buyer.firstName;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_IMIE"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.lastName))
                        {
                            wierszZamowienia["KUPUJACY_NAZWISKO"] = infoZamowienia.buyer.lastName;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_NAZWISKO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.companyName))
                        {
                            wierszZamowienia["KUPUJACY_FIRMA"] = infoZamowienia.buyer.companyName;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_FIRMA"] = DBNull.Value;
                        }
                        // guest is compared with true, so false gives 0, and if the field is a
                        // nullable bool, a missing value also gives 0.
                        if (infoZamowienia.buyer.guest == true)
                        {
                            wierszZamowienia["KUPUJACY_GOSC"] = 1;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_GOSC"] = 0;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.personalIdentity))
                        {
                            wierszZamowienia["KUPUJACY_PESEL"] = infoZamowienia.buyer.personalIdentity;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_PESEL"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.phoneNumber))
                        {
                            wierszZamowienia["KUPUJACY_TEL"] = infoZamowienia.buyer.phoneNumber;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_TEL"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.address.street))
                        {
                            wierszZamowienia["KUPUJACY_ULICA"] = infoZamowienia.buyer.address.street;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.address.city))
                        {
                            wierszZamowienia["KUPUJACY_MIASTO"] = infoZamowienia.buyer.address.city;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_MIASTO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.address.postCode))
                        {
                            wierszZamowienia["KUPUJACY_KOD_POCZT"] = infoZamowienia.buyer.address.postCode;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.buyer.address.countryCode))
                        {
                            wierszZamowienia["KUPUJACY_KRAJ"] = infoZamowienia.buyer.address.countryCode;
                        }
                        else
                        {
                            wierszZamowienia["KUPUJACY_KRAJ"] = DBNull.Value;
                        }

                        //------------PŁATNOŚĆ---------------------
                        if (!string.IsNullOrEmpty(infoZamowienia.payment.id))
                        {
                            wierszZamowienia["PLATNOSC_ID"] = infoZamowienia.payment.id;
                        }
                        else
                        {
                            wierszZamowienia["PLATNOSC_ID"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.payment.type))
                        {
                            wierszZamowienia["PLATNOSC_TYP"] = infoZamowienia.payment.type;
                        }
                        else
                        {
                            wierszZamowienia["PLATNOSC_TYP"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.payment.provider))
                        {
                            wierszZamowienia["PLATNOSC_DOSTAWCA"] = infoZamowienia.payment.provider;
                        }
                        else
                        {
                            wierszZamowienia["PLATNOSC_DOSTAWCA"] = DBNull.Value;
                        }
                        // finishedAt is nullable. When present, it is taken as UTC and converted
                        // to local time like the event timestamps.
                        if (infoZamowienia.payment.finishedAt != null)
                        {
                            DateTime dateS = DateTime.SpecifyKind((DateTime)infoZamowienia.payment.finishedAt, DateTimeKind.Utc);
                            DateTime localDateS = dateS.ToLocalTime();
                            wierszZamowienia["PLATNOSC_DATA"] = localDateS;
                        }
                        else
                        {
                            wierszZamowienia["PLATNOSC_DATA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.payment.paidAmount.amount))
                        {
                            wierszZamowienia["PLATNOSC_SUMA"] = infoZamowienia.payment.paidAmount.amount;
                        }
                        else
                        {
                            wierszZamowienia["PLATNOSC_SUMA"] = DBNull.Value;
                        }
                        // PLATNOSC_STATUS takes the order's own status field, not a field of
                        // payment.
                        if (!string.IsNullOrEmpty(infoZamowienia.status))
                        {
                            wierszZamowienia["PLATNOSC_STATUS"] = infoZamowienia.status;
                        }
                        else
                        {
                            wierszZamowienia["PLATNOSC_STATUS"] = DBNull.Value;
                        }
                        //-----------------DOSTAWA--------------------------
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.firstName))
                        {
                            wierszZamowienia["DOSTAWA_IMIE"] = infoZamowienia.delivery.address.firstName;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_IMIE"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.lastName))
                        {
                            wierszZamowienia["DOSTAWA_NAZWISKO"] = infoZamowienia.delivery.address.lastName;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_NAZWISKO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.companyName))
                        {
                            wierszZamowienia["DOSTAWA_FIRMA"] = infoZamowienia.delivery.address.companyName;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_FIRMA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.street))
                        {
                            wierszZamowienia["DOSTAWA_ULICA"] = infoZamowienia.delivery.address.street;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.city))
                        {
                            wierszZamowienia["DOSTAWA_MISATO"] = infoZamowienia.delivery.address.city;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_MISATO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.zipCode))
                        {
                            wierszZamowienia["DOSTAWA_KOD_POCZT"] = infoZamowienia.delivery.address.zipCode;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.countryCode))
                        {
                            wierszZamowienia["DOSTAWA_KRAJ"] = infoZamowienia.delivery.address.countryCode;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_KRAJ"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.address.phoneNumber))
                        {
                            wierszZamowienia["DOSTAWA_TEL"] = infoZamowienia.delivery.address.phoneNumber;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_TEL"] = DBNull.Value;
                        }
                        // Pickup point fields are read for every order, whatever the delivery
                        // method. Empty values become DBNull.
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.pickupPoint.id))
                        {
                            wierszZamowienia["PO_ID"] = infoZamowienia.delivery.pickupPoint.id;
                        }
                        else
                        {
                            wierszZamowienia["PO_ID"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.pickupPoint.name))
                        {
                            wierszZamowienia["PO_NAZWA"] = infoZamowienia.delivery.pickupPoint.name;
                        }
                        else
                        {
                            wierszZamowienia["PO_NAZWA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.pickupPoint.description))
                        {
                            // The description is cut to its first 399 characters when it is longer
                            // than 400, which keeps it within PO_OPIS MaxLength 400. Without the
                            // cut, assigning it to the row would throw.
                            if (infoZamowienia.delivery.pickupPoint.description.Length > 400)
                            {
                                infoZamowienia.delivery.pickupPoint.description = infoZamowienia.delivery.pickupPoint.description.Substring(0, 399);
                            }

                            wierszZamowienia["PO_OPIS"] = infoZamowienia.delivery.pickupPoint.description;
                        }
                        else
                        {
                            wierszZamowienia["PO_OPIS"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.pickupPoint.address.street))
                        {
                            wierszZamowienia["PO_ULICA"] = infoZamowienia.delivery.pickupPoint.address.street;
                        }
                        else
                        {
                            wierszZamowienia["PO_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.pickupPoint.address.zipCode))
                        {
                            // PO_KOD_POCZT allows 30 characters, more than the 10 allowed in the
                            // other postal code columns.
                            wierszZamowienia["PO_KOD_POCZT"] = infoZamowienia.delivery.pickupPoint.address.zipCode;
                        }
                        else
                        {
                            wierszZamowienia["PO_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.pickupPoint.address.city))
                        {
                            wierszZamowienia["PO_MISATO"] = infoZamowienia.delivery.pickupPoint.address.city;
                        }
                        else
                        {
                            wierszZamowienia["PO_MISATO"] = DBNull.Value;
                        }
                        // The delivery method's id is stored, not a readable name.
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.method.id))
                        {
                            wierszZamowienia["DOSTAWA_METODA"] = infoZamowienia.delivery.method.id;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_METODA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.delivery.cost.amount))
                        {
                            wierszZamowienia["DOSTAWA_KOSZT"] = infoZamowienia.delivery.cost.amount;
                        }
                        else
                        {
                            wierszZamowienia["DOSTAWA_KOSZT"] = DBNull.Value;
                        }
                        // Same as guest: only true gives 1, and false or a missing value gives 0.
                        if (infoZamowienia.delivery.smart == true)
                        {
                            wierszZamowienia["SMART"] = 1;
                        }
                        else
                        {
                            wierszZamowienia["SMART"] = 0;
                        }

                        // FAKTURA is 1 only when an invoice is required. The invoice address
                        // fields below are copied regardless of this flag.
                        if (infoZamowienia.invoice.required == true)
                        {
                            wierszZamowienia["FAKTURA"] = 1;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA"] = 0;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.street))
                        {
                            wierszZamowienia["FAKTURA_ULICA"] = infoZamowienia.invoice.address.street;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.city))
                        {
                            wierszZamowienia["FAKTURA_MIASTO"] = infoZamowienia.invoice.address.city;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_MIASTO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.zipCode))
                        {
                            wierszZamowienia["FAKTURA_KOD_POCZT"] = infoZamowienia.invoice.address.zipCode;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.countryCode))
                        {
                            wierszZamowienia["FAKTURA_KRAJ"] = infoZamowienia.invoice.address.countryCode;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_KRAJ"] = DBNull.Value;
                        }
                        // Company and natural-person fields are both read, and whichever is empty
                        // becomes DBNull.
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.company.name))
                        {
                            wierszZamowienia["FAKTURA_FIRMA"] = infoZamowienia.invoice.address.company.name;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_FIRMA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.company.taxId))
                        {
                            wierszZamowienia["FAKTURA_NIP"] = infoZamowienia.invoice.address.company.taxId;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_NIP"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.naturalPerson.firstName))
                        {
                            wierszZamowienia["FAKTURA_IMIE"] = infoZamowienia.invoice.address.naturalPerson.firstName;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_IMIE"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(infoZamowienia.invoice.address.naturalPerson.lastName))
                        {
                            wierszZamowienia["FAKTURA_NAZWISKO"] = infoZamowienia.invoice.address.naturalPerson.lastName;
                        }
                        else
                        {
                            wierszZamowienia["FAKTURA_NAZWISKO"] = DBNull.Value;
                        }
                        // Always DBNull, because the combined name is not built here.
                        wierszZamowienia["FAKTURA_IMIE_NAZWISKO"] = DBNull.Value;
                        //-------------kwota do zapłaty----------------
                        wierszZamowienia["CENA_SUMA"] = infoZamowienia.summary.totalToPay.amount;
                        wierszZamowienia["NUMER_TRANSAKCJI_RECZNY"] = DBNull.Value;
                        wierszZamowienia["GUID_SESJI"] = GuidSesji;
                        wierszZamowienia["DATA_SYNCHRONIZACJI"] = DateTime.Now;
                        // ZRODLO is always "allegro" and ID_SYSTEMU is always 1 for rows from this
                        // sync.
                        wierszZamowienia["ZRODLO"] = "allegro";
                        wierszZamowienia["ID_SYSTEMU"] = 1;
                        // DATA_ZAMOWIENIA gets the sync time, not a time taken from the order.
                        wierszZamowienia["DATA_ZAMOWIENIA"] = DateTime.Now;
                        orderInfo.Rows.Add(wierszZamowienia);



                        // One item row per line item of the fetched checkout form. These come from
                        // the order details, not from the event's line items used for the event
                        // rows above.
                        foreach (OfferLineItem offerLineItem in infoZamowienia.lineItems)
                        {
                            DataRow wierszPozycji = orderItem.NewRow();
                            wierszPozycji["ID"] = 0;
                            wierszPozycji["ID_ZAMOWIENIA"] = infoZamowienia.id;
                            wierszPozycji["ID_TRANSAKCJI"] = offerLineItem.id;
                            wierszPozycji["NUMER_AUKCJI"] = offerLineItem.offer.id;
                            wierszPozycji["TYTUL"] = offerLineItem.offer.name;
                            // ID_ZEW is set to an empty string, not DBNull.
                            wierszPozycji["ID_ZEW"] = "";
                            wierszPozycji["ILOSC"] = offerLineItem.quantity;
                            wierszPozycji["CENA"] = offerLineItem.price.amount;
                            // originalPrice.amount is read without the empty check that the
                            // order-level amounts get.
                            wierszPozycji["CENA_ORGINALNA"] = offerLineItem.originalPrice.amount;
                            // The cast makes boughtAt required here. A line item without it throws
                            // out of the whole sync, since this loop has no try/catch.
                            DateTime dateZam = DateTime.SpecifyKind((DateTime)offerLineItem.boughtAt, DateTimeKind.Utc);
                            DateTime localDateZam = dateZam.ToLocalTime();
                            wierszPozycji["DATA_TRANSAKCJI"] = localDateZam;

                            // This is the same GUID as in the event and order rows, which ties the
                            // three staging tables of one run together.
                            wierszPozycji["GUID_SESJI"] = GuidSesji;
                            wierszPozycji["DATA_SYNCHRONIZACJI"] = DateTime.Now;

                            orderItem.Rows.Add(wierszPozycji);
                        }
                    }
                }
            }

            // The three tables are written in separate copies with no shared transaction. A
            // failure on the second or third leaves the earlier tables already loaded under this
            // session GUID.
            try
            {
                // This copy also maps by ordinal, so CreateOrderEventTable must keep the
                // destination table's column order. The two copies below map by name instead.
                using (SqlBulkCopy s = new SqlBulkCopy(connectionString))
                {
                    // If every event row was removed, WriteToServer sends no rows and the copy
                    // still succeeds. The other two copies then run on their own tables.
                    s.DestinationTableName = "AUK_ALL_DZIENNIK_TRANSAKCJE_TMP";
                    s.WriteToServer(orderEvent);
                }
            }
            catch (Exception e)
            {
                // The exception message goes to the sync log for idKonf, while the returned text
                // names only the table group that failed.
                ProcedurySQL.ZapiszSynchroLog(connectionString, idKonf, e.Message);
                return "Błąd zapisu dziennika transakcji do bazy.";
            }


            try
            {                
                using (SqlBulkCopy s = new SqlBulkCopy(connectionString))
                {
                    s.DestinationTableName = "AUK_ALL_ZAMOWIENIA_TMP";
                    // Each column maps to the destination column of the same name, so column order
                    // does not matter here. A name missing from AUK_ALL_ZAMOWIENIA_TMP makes
                    // WriteToServer throw into the catch below.
                    foreach (DataColumn c in orderInfo.Columns)
                    {
                        string cc = c.ColumnName;
                        s.ColumnMappings.Add(cc, cc);
                    }
                    s.WriteToServer(orderInfo);
                }
            }
            catch (Exception e)
            {
                ProcedurySQL.ZapiszSynchroLog(connectionString, idKonf, e.Message);
                return "Błąd zapisu danych transakcji do bazy.";
            }

            try
            {                
                using (SqlBulkCopy s = new SqlBulkCopy(connectionString))
                {
                    s.DestinationTableName = "AUK_ALL_TRANSAKCJE_POZYCJA_TMP";
                    // The item table uses the same name-for-name mapping, against
                    // AUK_ALL_TRANSAKCJE_POZYCJA_TMP.
                    foreach (DataColumn c in orderItem.Columns)
                    {
                        string cc = c.ColumnName;
                        s.ColumnMappings.Add(cc, cc);
                    }
                    s.WriteToServer(orderItem);
                }
            }
            catch (Exception e)
            {
                ProcedurySQL.ZapiszSynchroLog(connectionString, idKonf, e.Message);
                return "Błąd zapisu pozycji transakcji do bazy.";
            }

            // The GUID is returned only after all three copies succeed.
            return GuidSesji;
        }

        /// <summary>
        /// The column order and names here must match AUK_ALL_DZIENNIK_TRANSAKCJE_TMP, because that
        /// copy maps by ordinal. The MaxLength values make over-long values throw when they are
        /// assigned to a row.
        /// </summary>
        static DataTable CreateOrderEventTable()
        {
            DataTable orderEvent = new DataTable();
            // System.Type.GetType("System.Int32") resolves to the int type, and every other column
            // uses the same lookup for its type.
            DataColumn dcIdWpis = new DataColumn("ID", System.Type.GetType("System.Int32"));
            orderEvent.Columns.Add(dcIdWpis);

            DataColumn dcIdKonta = new DataColumn("ID_KONTA", System.Type.GetType("System.Int32"));
            orderEvent.Columns.Add(dcIdKonta);

            DataColumn dcEventId = new DataColumn("DEAL_EVENT_ID", System.Type.GetType("System.Int64"));
            orderEvent.Columns.Add(dcEventId);

            DataColumn dcEventType = new DataColumn("DEAL_EVENT_TYPE", System.Type.GetType("System.Int32"));
            orderEvent.Columns.Add(dcEventType);

            // dcIdWpis is reused for each new column. Reassigning it does not affect columns
            // already added, because each Add keeps its own DataColumn object.
            dcIdWpis = new DataColumn("DEAL_EVENT_TIME", System.Type.GetType("System.DateTime"));
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DEAL_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DEAL_TRANSACTION_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DEAL_SELLER_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DEAL_ITEM_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DEAL_BUYER_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DEAL_QUANTITY", System.Type.GetType("System.Int32"));
            orderEvent.Columns.Add(dcIdWpis);

            // CENA is text, so the price string from the API is kept as received, up to 30
            // characters.
            dcIdWpis = new DataColumn("CENA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_TRANSAKCJI", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderEvent.Columns.Add(dcIdWpis);

            // NUMER_TRANSAKCJI_RECZNY is always DBNull in rows built by this sync.
            dcIdWpis = new DataColumn("NUMER_TRANSAKCJI_RECZNY", System.Type.GetType("System.String"));
            dcIdWpis.AllowDBNull = true;
            dcIdWpis.MaxLength = 30;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("GUID_SESJI", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_SYNCHRONIZACJI", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderEvent.Columns.Add(dcIdWpis);

            return orderEvent;
        }

        /// <summary>
        /// Column names here must exist in AUK_ALL_ZAMOWIENIA_TMP, because each is mapped by name.
        /// DOSTAWA_IMIE_NAZWISKO is never assigned, so it stays NULL.
        /// </summary>
        static DataTable CreateOrderInfoTable()
        {
            DataTable orderInfo = new DataTable();
            DataColumn dcIdWpis = new DataColumn("ID", System.Type.GetType("System.Int32"));
            orderInfo.Columns.Add(dcIdWpis);

            DataColumn dcIdKonta = new DataColumn("ID_KONTA", System.Type.GetType("System.Int32"));
            orderInfo.Columns.Add(dcIdKonta);

            
            dcIdWpis = new DataColumn("ID_ZAMOWIENIA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;                
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("WIADOMOSC", System.Type.GetType("System.String"));
            // WIADOMOSC allows 4000 characters. A longer buyer message throws when assigned, since
            // it is not cut like PO_OPIS, and that aborts the whole transaction sync.
            dcIdWpis.MaxLength = 4000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_LOGIN", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_EMAIL", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 200;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_IMIE", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 100;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_NAZWISKO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 100;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_FIRMA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 400;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            // KUPUJACY_GOSC, SMART and FAKTURA are Int32 columns that only ever receive 0 or 1.
            dcIdWpis = new DataColumn("KUPUJACY_GOSC", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_PESEL", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_TEL", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_ULICA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_MIASTO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_KOD_POCZT", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 10;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("KUPUJACY_KRAJ", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 10;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PLATNOSC_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;                
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PLATNOSC_TYP", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PLATNOSC_DOSTAWCA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 100;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PLATNOSC_DATA", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PLATNOSC_SUMA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PLATNOSC_STATUS", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_IMIE", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 100;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_NAZWISKO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 100;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_IMIE_NAZWISKO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_FIRMA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 200;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_ULICA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_MISATO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_KOD_POCZT", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 10;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_KRAJ", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 10;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_TEL", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PO_ID", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PO_NAZWA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 200;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            // PO_OPIS is the only column whose value is cut to fit before assignment.
            dcIdWpis = new DataColumn("PO_OPIS", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 400;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PO_ULICA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PO_KOD_POCZT", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("PO_MISATO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_METODA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DOSTAWA_KOSZT", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("SMART", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_ULICA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_MIASTO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_KOD_POCZT", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 10;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_KRAJ", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 10;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_FIRMA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_NIP", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_IMIE", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_NAZWISKO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("FAKTURA_IMIE_NAZWISKO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 1000;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("CENA_SUMA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("NUMER_TRANSAKCJI_RECZNY", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("GUID_SESJI", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_SYNCHRONIZACJI", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ZRODLO", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 20;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            // ID_SYSTEMU receives 1 in every row.
            dcIdWpis = new DataColumn("ID_SYSTEMU", System.Type.GetType("System.Int32"));
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_ZAMOWIENIA", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            return orderInfo;
        }

        /// <summary>
        /// The columns are mapped by name to AUK_ALL_TRANSAKCJE_POZYCJA_TMP. GUID_SESJI is
        /// non-nullable and is always set from the session GUID.
        /// </summary>
        static DataTable CreateOrderItemTable()
        {
            DataTable orderInfo = new DataTable();
            DataColumn dcIdWpis = new DataColumn("ID", System.Type.GetType("System.Int32"));
            orderInfo.Columns.Add(dcIdWpis);

            // ID_ZAMOWIENIA holds the same checkout form id as the order table, which links each
            // item to its order.
            dcIdWpis = new DataColumn("ID_ZAMOWIENIA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ID_TRANSAKCJI", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("NUMER_AUKCJI", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("TYTUL", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 200;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ID_ZEW", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ILOSC", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("CENA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);
            
            dcIdWpis = new DataColumn("CENA_ORGINALNA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_TRANSAKCJI", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("GUID_SESJI", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 50;
            orderInfo.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_SYNCHRONIZACJI", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderInfo.Columns.Add(dcIdWpis);

            return orderInfo;
        }

        /// <summary>
        /// The order must match AUK_ALL_ZWROT_WNIOSKI, since its bulk copy has no mappings.
        /// ID_KONTA and ID_UZYTKOWNIKA are the only non-nullable columns apart from ID.
        /// </summary>
        static DataTable CreateRefundClaimTable()
        {
            DataTable refundClaim = new DataTable();

            // Because of ordinal mapping, this ID column goes to the destination's first column,
            // and each later column follows in the order added here.
            DataColumn dcIdWpis = new DataColumn("ID", System.Type.GetType("System.Int32"));
            refundClaim.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ID_AKTU_ZAKUPOWEGO", System.Type.GetType("System.String"));
            dcIdWpis.AllowDBNull = true;
            dcIdWpis.MaxLength = 50;
            refundClaim.Columns.Add(dcIdWpis);

            DataColumn dcId = new DataColumn("ID_KONTA", System.Type.GetType("System.Int32"));
            refundClaim.Columns.Add(dcId);
            
            // ID_POWODU_ZWROTU receives 0 from the sync, never a reason code.
            dcId = new DataColumn("ID_POWODU_ZWROTU", System.Type.GetType("System.Int32"));
            dcId.AllowDBNull = true;
            refundClaim.Columns.Add(dcId);

            dcIdWpis = new DataColumn("DATA_WNIOSKU", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);

            dcId = new DataColumn("ID_UZYTKOWNIKA", System.Type.GetType("System.Int32"));
            refundClaim.Columns.Add(dcId);

            dcIdWpis = new DataColumn("UWAGI", System.Type.GetType("System.String"));
            dcIdWpis.AllowDBNull = true;
            dcIdWpis.MaxLength = 1000;
            refundClaim.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ILOSC_ZWROT_PROWIZJI", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ID_WNIOSKU_ALLEGRO", System.Type.GetType("System.String"));
            dcIdWpis.AllowDBNull = true;
            dcIdWpis.MaxLength = 50;
            refundClaim.Columns.Add(dcIdWpis);

            // KOD_STATUSU holds the codes 101 to 107 built in PobierzZwrotyProwizji.
            dcIdWpis = new DataColumn("KOD_STATUSU", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_ROZPATRZENIA", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);


            // ANULOWANY is 1 for cancelled claims and DBNull otherwise.
            dcIdWpis = new DataColumn("ANULOWANY", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);


            dcIdWpis = new DataColumn("DATA_ANULOWANIA", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);

            return refundClaim;
        }
    }
}
