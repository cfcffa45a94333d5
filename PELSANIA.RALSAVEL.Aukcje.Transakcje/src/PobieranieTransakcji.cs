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
    public static class PobieranieTransakcji
    {
        static bool trybDebug; 

        /// <summary>
        /// This is a modal message box, so the caller blocks until it is dismissed. It is used only
        /// for debug-log write failures.
        /// </summary>
        static void TestBox(string s)
        {
            MessageBox.Show(s, "Info Box");
        }

        /// <summary>
        /// This builds the log text "Metoda: METHOD base+path" with the body on a new line. Any
        /// formatting failure yields an empty string instead of throwing.
        /// </summary>
        static string PrzygotujDaneDoZapisuLog(string url, string dic, RestSharp.Method method, string body)
        {
            string requestString = "";
            try
            {
                requestString = string.Format("Metoda: {0} {1}{2}" + "\r\n" + "body: {3}", method.ToString(), url, dic, body);

            }
            catch
            {
                
            }
            
            return requestString;
        }

        static string MakeRequest(string ber, string connectionString, string dic, RestSharp.Method method, string body)
        {
            string odpowiedz = "";

            string url = ProcedurySQL.PobierzUrlTryb(connectionString);
            string requestString = PrzygotujDaneDoZapisuLog(url, dic, method, body);            
            var client = new RestClient(url);
            var request = new RestRequest(dic, method);

            // Tls12 is set process-wide on every request before Execute, so each call negotiates
            // TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            
            request.AddHeader("Accept", "application/vnd.allegro.public.v1+json");
            request.AddHeader("Content-Type", "application/vnd.allegro.public.v1+json");
            request.AddHeader("Accept-Language", "pl-PL");
            request.AddHeader("Authorization", ber);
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
                IRestResponse response = client.Execute(request);
                DateTime responeDate = DateTime.Now;
                // Content is returned for any HTTP status, so error bodies reach the deserializers
                // as if they were data.
                odpowiedz = response.Content;
                if (trybDebug)
                {
                    ZapiszDoDebugLog(connectionString, requestString, requestDate, odpowiedz, responeDate, "");
                }
            }
            catch (Exception e)
            {
                DateTime responeDate = DateTime.Now;
                if (trybDebug)
                {
                    ZapiszDoDebugLog(connectionString, requestString, requestDate, "", responeDate, e.ToString());
                }                
                // Callers get this fixed text instead of JSON when the request throws, so it
                // reaches their deserializers as input.
                odpowiedz = "Błąd synchronizacji Transakcji";
            }

            return odpowiedz;
        }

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
                TestBox("Błąd zapisu do debug log" + "\r\n" + e.Message);
            }
        }

        public static string PobierzZwrotyProwizji(string ber, string connectionString, int idKonf, int idUser)
        {            
            if (!ProcedurySQL.SprawdzWaznoscTokenaRest(idKonf, connectionString))
            {
                return "Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub ważność tokena wygasła. " + "\r\n" + "Uwierzytelnienie aplikacji jest niezbędne do pracy programu.";
            }

            // The first 15 characters of ber are always removed here, unlike PobierzTransakcje,
            // which strips only a value it loads itself. A string shorter than 15 characters
            // throws ArgumentOutOfRangeException.
            ber = ber.Remove(0, 15);
             
            int offset = 0;
            int count = 100;

            DataTable rt = CreateRefundClaimTable();
            // count starts at 100 so the loop runs at least once. After each parsed page, offset
            // grows by 100 and count takes the total from the response, so the loop ends when
            // offset reaches that total. A page that fails to parse changes neither value, and the
            // loop requests again.
            while (offset < count)
            {
                string url = "/order/refund-claims";
                string odpowiedz = MakeRequest(ber, connectionString, url, RestSharp.Method.GET, "");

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
                    
                    foreach (RefundClaim refundClaim in refundListClaim.refundClaims)
                    {
                        refundClaim.InicjujNulle();
                        // Unknown statuses fall back to 101, the same code as IN_PROGRESS.
                        int status = 101;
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

                        DataRow refundDataRow = rt.NewRow();
                       
                        refundDataRow["ID"] = 0;
                        refundDataRow["ID_AKTU_ZAKUPOWEGO"] = refundClaim.lineItem.id;
                        refundDataRow["ID_KONTA"] = idKonf;
                        refundDataRow["ID_POWODU_ZWROTU"] = 0;
                        refundDataRow["DATA_WNIOSKU"] = refundClaim.createdAt;
                        refundDataRow["ID_UZYTKOWNIKA"] = idUser;
                        refundDataRow["UWAGI"] = "";
                        refundDataRow["ILOSC_ZWROT_PROWIZJI"] = refundClaim.quantity;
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

                        rt.Rows.Add(refundDataRow);

                    }

                    offset += 100;
                    count = refundListClaim.count;
                }
                catch (Exception e)
                {
                    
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
                    s.WriteToServer(rt);
                }
            }
            catch
            {
                return "Synchronizacja zwrotów prowizji: Błąd zapisu do bazy.";
            }
            
            return "";
        }



        static string PobierzOtatnieIDTranskacji(string ber, string connectionString)
        {
            string url = "/order/event-stats"; 
            string odpowiedz = MakeRequest(ber, connectionString, url, RestSharp.Method.GET, "");
            string s = "";
            try
            {
                // MakeRequest returns a plain error sentence on transport failure. Parsing it
                // throws and yields "", which the caller treats as "nothing to fetch".
                var m = JObject.Parse(odpowiedz);
                s = m["latestEvent"]["id"].ToString();
                if (string.IsNullOrEmpty(s)) { s = ""; }
            }
            catch (Exception e)
            {
                s = "";
            }
            return s;
        }

        static List<Event> PobierzListeZdarzen(string ber, string connectionString, int idKonf, string latestEventID_DB, bool pobierajNieoplacone)
        {            
            string latestEventID = PobierzOtatnieIDTranskacji(ber, connectionString);
            List<Event> zdarzenia = new List<Event>();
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
                string odpowiedz = MakeRequest(ber, connectionString, url, RestSharp.Method.GET, "");
                OrderEvents eventList;
                try
                {
                    eventList = JsonConvert.DeserializeObject<OrderEvents>(odpowiedz);
                    bylaOstatnia = eventList.CheckLatest(latestEventID);
                    if (!bylaOstatnia)
                    {
                        latestEventID_DB = eventList.GetLatest();
                    }
                    zdarzenia.AddRange(eventList.events);
                }
                catch (Exception e)
                {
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

        static OrderInfo PobierzInfoZamowienia(string ber, string connectionString, string idZam)
        {
            OrderInfo order;

            string url = "/order/checkout-forms/" + idZam;
            string odpowiedz = MakeRequest(ber, connectionString, url, RestSharp.Method.GET, "");            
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

        public static string PobierzTransakcje(string ber, string connectionString, int idKonf)
        {
            bool pobierajNieoplacone = false;
            // The parameter is read as text, converted to a 16-bit number, and then to bool. Any
            // nonzero value enables unpaid orders; a non-numeric value throws before the sync
            // starts.
            pobierajNieoplacone = Convert.ToBoolean(Convert.ToInt16(ProcedurySQL.PobierzWartoscParametru(connectionString, idKonf, "TranPobierajNieoplacone")));

            // trybDebug is static, so this sets logging for every later MakeRequest call,
            // including refund syncs that run afterwards in the same process.
            trybDebug = ProcedurySQL.SprawdzTrybDebug(connectionString);

            if (!ProcedurySQL.SprawdzWaznoscTokenaRest(idKonf, connectionString))
            {                
                return "Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub ważność tokena wygasła. " + "\r\n" + "Uwierzytelnienie aplikacji jest niezbędne do pracy programu.";
            }

            // The first 15 characters of the stored bearer value are cut off only when it is
            // fetched here. A supplied ber is used as given. A stored value shorter than 15
            // characters makes Remove throw.
            if (string.IsNullOrEmpty(ber))
            {
                ber = ProcedurySQL.PobierzBearer(idKonf, connectionString);
                ber = ber.Remove(0, 15);                 
            }

            string latestEventID_DB = ProcedurySQL.PobierzLastEventID(connectionString, idKonf);
            bool pobierzWszystkie = false;
            if (string.IsNullOrEmpty(latestEventID_DB) || latestEventID_DB == "0")
            {
                pobierzWszystkie = true;
                latestEventID_DB = "0";
            }
            
            OrderEvents x = new OrderEvents();
            x.events = PobierzListeZdarzen(ber, connectionString, idKonf, latestEventID_DB, pobierajNieoplacone);

            // The session GUID tags every staged row of this run and is returned on success.
            // Callers can tell it from an error message, which is Polish text, not a GUID.
            Guid guid = Guid.NewGuid();
            string GuidSesji = guid.ToString();

            DataTable orderEvent = CreateOrderEventTable();
            DataTable orderInfo = CreateOrderInfoTable();
            DataTable orderItem = CreateOrderItemTable();


            DateTime d = DateTime.Now;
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
            foreach (KeyValuePair<string, Event> xxx in x.ClearEventList(legalDate, pobierzWszystkie, pobierajNieoplacone))
            {
                Event xx = xxx.Value;
                // Unlisted event types keep the default code 1, the same code as BOUGHT. Code 3 is
                // never produced here.
                int eventType = 1;
                switch (xx.type)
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
                foreach (LineItem item in xx.order.lineItems)
                {
                    DataRow rowOrderEvent = orderEvent.NewRow();
                    rowOrderEvent["ID"] = 0;
                    rowOrderEvent["ID_KONTA"] = idKonf;
                    rowOrderEvent["DEAL_EVENT_ID"] = xx.id;
                    rowOrderEvent["DEAL_EVENT_TYPE"] = eventType;

                    // occurredAt is treated as UTC whatever Kind the deserializer gave it, then
                    // converted to the machine's local zone. For example, 10:00Z is stored as
                    // 11:00 under UTC+1.
                    DateTime dateX = DateTime.SpecifyKind(xx.occurredAt, DateTimeKind.Utc);
                    DateTime localDate = dateX.ToLocalTime();
                    rowOrderEvent["DEAL_EVENT_TIME"] = localDate;

                    rowOrderEvent["DEAL_ID"] = item.id;
                    rowOrderEvent["DEAL_TRANSACTION_ID"] = xx.order.checkoutForm.id;
                    rowOrderEvent["DEAL_SELLER_ID"] = xx.order.seller.id;
                    rowOrderEvent["DEAL_ITEM_ID"] = item.offer.id;
                    rowOrderEvent["DEAL_BUYER_ID"] = xx.order.buyer.id;
                    rowOrderEvent["DEAL_QUANTITY"] = item.quantity;
                    rowOrderEvent["CENA"] = item.price.amount;

                    DateTime dateZam = DateTime.SpecifyKind(item.boughtAt, DateTimeKind.Utc);
                    DateTime localDateZam = dateZam.ToLocalTime();

                    

                    rowOrderEvent["DATA_TRANSAKCJI"] = localDateZam;
                    rowOrderEvent["NUMER_TRANSAKCJI_RECZNY"] = DBNull.Value;
                    rowOrderEvent["GUID_SESJI"] = GuidSesji;
                    rowOrderEvent["DATA_SYNCHRONIZACJI"] = DateTime.Now;
                    orderEvent.Rows.Add(rowOrderEvent);
                }

                // Checkout-form details are fetched only for FILLED_IN and READY_FOR_PROCESSING
                // events. Other event types produce event rows only, with no order info or item
                // rows.
                if (xx.type == "READY_FOR_PROCESSING" || xx.type == "FILLED_IN")
                {
                    OrderInfo oai = PobierzInfoZamowienia(ber, connectionString, xx.order.checkoutForm.id);
                    if (oai == null)
                    {
                        ProcedurySQL.ZapiszSynchroLog(connectionString, idKonf, "Nie można pobrać szczegółów zamówienia " + xx.order.checkoutForm.id);
                        // The loop walks backwards so Delete can drop rows without shifting the
                        // rows still to be checked. This removes every event row already added for
                        // this checkout form, including rows from earlier events in the same run,
                        // so no event rows are staged without matching order details.
                        for (int ww = orderEvent.Rows.Count - 1; ww >= 0; ww--)
                        {
                            DataRow row = orderEvent.Rows[ww];
                            if (object.Equals(row["DEAL_TRANSACTION_ID"], xx.order.checkoutForm.id))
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
                        oai.InicjujNulle();
                        // Postal codes are checked after InicjujNulle, before they are copied into
                        // KOD_POCZT columns, which have a MaxLength of 10.
                        oai.SprawdzKodyPocztowe();

                        DataRow r2 = orderInfo.NewRow();
                        r2["ID"] = 0;
                        r2["ID_KONTA"] = idKonf;

                        r2["ID_ZAMOWIENIA"] = oai.id;
                        if (!string.IsNullOrEmpty(oai.messageToSeller))
                        {
                            r2["WIADOMOSC"] = oai.messageToSeller;
                        }
                        else
                        {
                            r2["WIADOMOSC"] = DBNull.Value;
                        }
                        r2["KUPUJACY_ID"] = oai.buyer.id;
                        r2["KUPUJACY_LOGIN"] = oai.buyer.login;
                        r2["KUPUJACY_EMAIL"] = oai.buyer.email;

                        if (!string.IsNullOrEmpty(oai.buyer.firstName))
                        {
                            r2["KUPUJACY_IMIE"] = oai.buyer.firstName;
                        }
                        else
                        {
                            r2["KUPUJACY_IMIE"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.lastName))
                        {
                            r2["KUPUJACY_NAZWISKO"] = oai.buyer.lastName;
                        }
                        else
                        {
                            r2["KUPUJACY_NAZWISKO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.companyName))
                        {
                            r2["KUPUJACY_FIRMA"] = oai.buyer.companyName;
                        }
                        else
                        {
                            r2["KUPUJACY_FIRMA"] = DBNull.Value;
                        }
                        if (oai.buyer.guest == true)
                        {
                            r2["KUPUJACY_GOSC"] = 1;
                        }
                        else
                        {
                            r2["KUPUJACY_GOSC"] = 0;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.personalIdentity))
                        {
                            r2["KUPUJACY_PESEL"] = oai.buyer.personalIdentity;
                        }
                        else
                        {
                            r2["KUPUJACY_PESEL"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.phoneNumber))
                        {
                            r2["KUPUJACY_TEL"] = oai.buyer.phoneNumber;
                        }
                        else
                        {
                            r2["KUPUJACY_TEL"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.address.street))
                        {
                            r2["KUPUJACY_ULICA"] = oai.buyer.address.street;
                        }
                        else
                        {
                            r2["KUPUJACY_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.address.city))
                        {
                            r2["KUPUJACY_MIASTO"] = oai.buyer.address.city;
                        }
                        else
                        {
                            r2["KUPUJACY_MIASTO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.address.postCode))
                        {
                            r2["KUPUJACY_KOD_POCZT"] = oai.buyer.address.postCode;
                        }
                        else
                        {
                            r2["KUPUJACY_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.buyer.address.countryCode))
                        {
                            r2["KUPUJACY_KRAJ"] = oai.buyer.address.countryCode;
                        }
                        else
                        {
                            r2["KUPUJACY_KRAJ"] = DBNull.Value;
                        }

                        //------------PŁATNOŚĆ---------------------
                        if (!string.IsNullOrEmpty(oai.payment.id))
                        {
                            r2["PLATNOSC_ID"] = oai.payment.id;
                        }
                        else
                        {
                            r2["PLATNOSC_ID"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.payment.type))
                        {
                            r2["PLATNOSC_TYP"] = oai.payment.type;
                        }
                        else
                        {
                            r2["PLATNOSC_TYP"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.payment.provider))
                        {
                            r2["PLATNOSC_DOSTAWCA"] = oai.payment.provider;
                        }
                        else
                        {
                            r2["PLATNOSC_DOSTAWCA"] = DBNull.Value;
                        }
                        // finishedAt is nullable. When present, it is taken as UTC and converted
                        // to local time like the event timestamps.
                        if (oai.payment.finishedAt != null)
                        {
                            DateTime dateS = DateTime.SpecifyKind((DateTime)oai.payment.finishedAt, DateTimeKind.Utc);
                            DateTime localDateS = dateS.ToLocalTime();
                            r2["PLATNOSC_DATA"] = localDateS;
                        }
                        else
                        {
                            r2["PLATNOSC_DATA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.payment.paidAmount.amount))
                        {
                            r2["PLATNOSC_SUMA"] = oai.payment.paidAmount.amount;
                        }
                        else
                        {
                            r2["PLATNOSC_SUMA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.status))
                        {
                            r2["PLATNOSC_STATUS"] = oai.status;
                        }
                        else
                        {
                            r2["PLATNOSC_STATUS"] = DBNull.Value;
                        }
                        //-----------------DOSTAWA--------------------------
                        if (!string.IsNullOrEmpty(oai.delivery.address.firstName))
                        {
                            r2["DOSTAWA_IMIE"] = oai.delivery.address.firstName;
                        }
                        else
                        {
                            r2["DOSTAWA_IMIE"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.address.lastName))
                        {
                            r2["DOSTAWA_NAZWISKO"] = oai.delivery.address.lastName;
                        }
                        else
                        {
                            r2["DOSTAWA_NAZWISKO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.address.companyName))
                        {
                            r2["DOSTAWA_FIRMA"] = oai.delivery.address.companyName;
                        }
                        else
                        {
                            r2["DOSTAWA_FIRMA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.address.street))
                        {
                            r2["DOSTAWA_ULICA"] = oai.delivery.address.street;
                        }
                        else
                        {
                            r2["DOSTAWA_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.address.city))
                        {
                            r2["DOSTAWA_MISATO"] = oai.delivery.address.city;
                        }
                        else
                        {
                            r2["DOSTAWA_MISATO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.address.zipCode))
                        {
                            r2["DOSTAWA_KOD_POCZT"] = oai.delivery.address.zipCode;
                        }
                        else
                        {
                            r2["DOSTAWA_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.address.countryCode))
                        {
                            r2["DOSTAWA_KRAJ"] = oai.delivery.address.countryCode;
                        }
                        else
                        {
                            r2["DOSTAWA_KRAJ"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.address.phoneNumber))
                        {
                            r2["DOSTAWA_TEL"] = oai.delivery.address.phoneNumber;
                        }
                        else
                        {
                            r2["DOSTAWA_TEL"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.pickupPoint.id))
                        {
                            r2["PO_ID"] = oai.delivery.pickupPoint.id;
                        }
                        else
                        {
                            r2["PO_ID"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.pickupPoint.name))
                        {
                            r2["PO_NAZWA"] = oai.delivery.pickupPoint.name;
                        }
                        else
                        {
                            r2["PO_NAZWA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.pickupPoint.description))
                        {
                            // The description is cut to its first 399 characters when it is longer
                            // than 400, which keeps it within PO_OPIS MaxLength 400. Without the
                            // cut, assigning it to the row would throw.
                            if (oai.delivery.pickupPoint.description.Length > 400)
                            {
                                oai.delivery.pickupPoint.description = oai.delivery.pickupPoint.description.Substring(0, 399);
                            }

                            r2["PO_OPIS"] = oai.delivery.pickupPoint.description;
                        }
                        else
                        {
                            r2["PO_OPIS"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.pickupPoint.address.street))
                        {
                            r2["PO_ULICA"] = oai.delivery.pickupPoint.address.street;
                        }
                        else
                        {
                            r2["PO_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.pickupPoint.address.zipCode))
                        {
                            r2["PO_KOD_POCZT"] = oai.delivery.pickupPoint.address.zipCode;
                        }
                        else
                        {
                            r2["PO_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.pickupPoint.address.city))
                        {
                            r2["PO_MISATO"] = oai.delivery.pickupPoint.address.city;
                        }
                        else
                        {
                            r2["PO_MISATO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.method.id))
                        {
                            r2["DOSTAWA_METODA"] = oai.delivery.method.id;
                        }
                        else
                        {
                            r2["DOSTAWA_METODA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.delivery.cost.amount))
                        {
                            r2["DOSTAWA_KOSZT"] = oai.delivery.cost.amount;
                        }
                        else
                        {
                            r2["DOSTAWA_KOSZT"] = DBNull.Value;
                        }
                        if (oai.delivery.smart == true)
                        {
                            r2["SMART"] = 1;
                        }
                        else
                        {
                            r2["SMART"] = 0;
                        }

                        if (oai.invoice.required == true)
                        {
                            r2["FAKTURA"] = 1;
                        }
                        else
                        {
                            r2["FAKTURA"] = 0;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.street))
                        {
                            r2["FAKTURA_ULICA"] = oai.invoice.address.street;
                        }
                        else
                        {
                            r2["FAKTURA_ULICA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.city))
                        {
                            r2["FAKTURA_MIASTO"] = oai.invoice.address.city;
                        }
                        else
                        {
                            r2["FAKTURA_MIASTO"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.zipCode))
                        {
                            r2["FAKTURA_KOD_POCZT"] = oai.invoice.address.zipCode;
                        }
                        else
                        {
                            r2["FAKTURA_KOD_POCZT"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.countryCode))
                        {
                            r2["FAKTURA_KRAJ"] = oai.invoice.address.countryCode;
                        }
                        else
                        {
                            r2["FAKTURA_KRAJ"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.company.name))
                        {
                            r2["FAKTURA_FIRMA"] = oai.invoice.address.company.name;
                        }
                        else
                        {
                            r2["FAKTURA_FIRMA"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.company.taxId))
                        {
                            r2["FAKTURA_NIP"] = oai.invoice.address.company.taxId;
                        }
                        else
                        {
                            r2["FAKTURA_NIP"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.naturalPerson.firstName))
                        {
                            r2["FAKTURA_IMIE"] = oai.invoice.address.naturalPerson.firstName;
                        }
                        else
                        {
                            r2["FAKTURA_IMIE"] = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(oai.invoice.address.naturalPerson.lastName))
                        {
                            r2["FAKTURA_NAZWISKO"] = oai.invoice.address.naturalPerson.lastName;
                        }
                        else
                        {
                            r2["FAKTURA_NAZWISKO"] = DBNull.Value;
                        }
                        r2["FAKTURA_IMIE_NAZWISKO"] = DBNull.Value;
                        //-------------kwota do zapłaty----------------
                        r2["CENA_SUMA"] = oai.summary.totalToPay.amount;
                        r2["NUMER_TRANSAKCJI_RECZNY"] = DBNull.Value;
                        r2["GUID_SESJI"] = GuidSesji;
                        r2["DATA_SYNCHRONIZACJI"] = DateTime.Now;
                        r2["ZRODLO"] = "allegro";
                        r2["ID_SYSTEMU"] = 1;
                        // DATA_ZAMOWIENIA gets the sync time, not a time taken from the order.
                        r2["DATA_ZAMOWIENIA"] = DateTime.Now;
                        orderInfo.Rows.Add(r2);



                        foreach (OfferLineItem offerLineItem in oai.lineItems)
                        {
                            DataRow r3 = orderItem.NewRow();
                            r3["ID"] = 0;
                            r3["ID_ZAMOWIENIA"] = oai.id;
                            r3["ID_TRANSAKCJI"] = offerLineItem.id;
                            r3["NUMER_AUKCJI"] = offerLineItem.offer.id;
                            r3["TYTUL"] = offerLineItem.offer.name;
                            r3["ID_ZEW"] = "";
                            r3["ILOSC"] = offerLineItem.quantity;
                            r3["CENA"] = offerLineItem.price.amount;
                            r3["CENA_ORGINALNA"] = offerLineItem.originalPrice.amount;
                            // The cast makes boughtAt required here. A line item without it throws
                            // out of the whole sync, since this loop has no try/catch.
                            DateTime dateZam = DateTime.SpecifyKind((DateTime)offerLineItem.boughtAt, DateTimeKind.Utc);
                            DateTime localDateZam = dateZam.ToLocalTime();
                            r3["DATA_TRANSAKCJI"] = localDateZam;

                            r3["GUID_SESJI"] = GuidSesji;
                            r3["DATA_SYNCHRONIZACJI"] = DateTime.Now;

                            orderItem.Rows.Add(r3);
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
                    s.DestinationTableName = "AUK_ALL_DZIENNIK_TRANSAKCJE_TMP";
                    s.WriteToServer(orderEvent);
                }
            }
            catch (Exception e)
            {
                ProcedurySQL.ZapiszSynchroLog(connectionString, idKonf, e.Message);
                return "Błąd zapisu dziennika transakcji do bazy.";
            }


            try
            {                
                using (SqlBulkCopy s = new SqlBulkCopy(connectionString))
                {
                    s.DestinationTableName = "AUK_ALL_ZAMOWIENIA_TMP";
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
            DataColumn dcIdWpis = new DataColumn("ID", System.Type.GetType("System.Int32"));
            orderEvent.Columns.Add(dcIdWpis);

            DataColumn dcIdKonta = new DataColumn("ID_KONTA", System.Type.GetType("System.Int32"));
            orderEvent.Columns.Add(dcIdKonta);

            DataColumn dcEventId = new DataColumn("DEAL_EVENT_ID", System.Type.GetType("System.Int64"));
            orderEvent.Columns.Add(dcEventId);

            DataColumn dcEventType = new DataColumn("DEAL_EVENT_TYPE", System.Type.GetType("System.Int32"));
            orderEvent.Columns.Add(dcEventType);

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

            dcIdWpis = new DataColumn("CENA", System.Type.GetType("System.String"));
            dcIdWpis.MaxLength = 30;
            orderEvent.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_TRANSAKCJI", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            orderEvent.Columns.Add(dcIdWpis);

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

            DataColumn dcIdWpis = new DataColumn("ID", System.Type.GetType("System.Int32"));
            refundClaim.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("ID_AKTU_ZAKUPOWEGO", System.Type.GetType("System.String"));
            dcIdWpis.AllowDBNull = true;
            dcIdWpis.MaxLength = 50;
            refundClaim.Columns.Add(dcIdWpis);

            DataColumn dcId = new DataColumn("ID_KONTA", System.Type.GetType("System.Int32"));
            refundClaim.Columns.Add(dcId);
            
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

            dcIdWpis = new DataColumn("KOD_STATUSU", System.Type.GetType("System.Int32"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);

            dcIdWpis = new DataColumn("DATA_ROZPATRZENIA", System.Type.GetType("System.DateTime"));
            dcIdWpis.AllowDBNull = true;
            refundClaim.Columns.Add(dcIdWpis);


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
