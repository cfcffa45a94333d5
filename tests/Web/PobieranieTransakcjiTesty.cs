using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PELSANIA.RALSAVEL.Aukcje.Transakcje;
using Testy.Synchronizacja;
using Xunit;

namespace Testy.Web
{
    /// <summary>
    /// Part 002's order download against the marketplace stand-in (stubs/Allegro with its dane.json) and the
    /// database: event stats, events, checkout forms and refund claims, staged through the bulk copies.
    /// </summary>
    public class PobieranieTransakcjiTesty
    {
        private const string FormularzOplacony = "a1f3c9e0-0001-11ef-9a6b-000000000001";
        private const string FormularzNieoplacony = "a1f3c9e0-0002-11ef-9a6b-000000000002";
        private const string FormularzAnulowany = "a1f3c9e0-0003-11ef-9a6b-000000000003";

        private static int Licz(string sql, string guid)
        {
            return Convert.ToInt32(KontoTestowe.Skalar(sql, "@guid", guid));
        }

        [Fact]
        public void PierwszaSynchronizacjaZapisujeOplaconeIAnulowaneZamowienia()
        {
            // "0" turns off downloading of unpaid orders, so only the paid and cancelled forms
            // should be staged.
            int konto = KontoTestowe.Nowe("token-" + Guid.NewGuid().ToString("N"), "0");

            // On success, the return value is the session GUID under which every staged row is
            // written.
            string guid = PobieranieTransakcji.PobierzTransakcje("", KontoTestowe.Polaczenie, konto);

            // Passing the result as the message shows the returned text if it is not a GUID.
            Assert.True(Guid.TryParse(guid, out _), guid);
            // Paid order: one event row per line item (type 4); the cancelled one: type 6; the others are left out.
            Assert.Equal(2, Licz("select count(*) from AUK_ALL_DZIENNIK_TRANSAKCJE_TMP where GUID_SESJI = @guid and DEAL_TRANSACTION_ID = '" + FormularzOplacony + "' and DEAL_EVENT_TYPE = 4", guid));
            Assert.Equal(1, Licz("select count(*) from AUK_ALL_DZIENNIK_TRANSAKCJE_TMP where GUID_SESJI = @guid and DEAL_TRANSACTION_ID = '" + FormularzAnulowany + "' and DEAL_EVENT_TYPE = 6", guid));
            // The 3 events are the paid order's 2 line-item events plus the cancelled order's 1.
            Assert.Equal(3, Licz("select count(*) from AUK_ALL_DZIENNIK_TRANSAKCJE_TMP where GUID_SESJI = @guid", guid));
            // Only the paid order gets a row in AUK_ALL_ZAMOWIENIA_TMP; the cancelled one has
            // events but no order row.
            Assert.Equal(1, Licz("select count(*) from AUK_ALL_ZAMOWIENIA_TMP where GUID_SESJI = @guid", guid));
            // The fields are joined with '|' so that pickup point, city, tax id, invoice and smart
            // flags and price total are checked in one query.
            Assert.Equal("POZ01A|Poznań|7770001122|1|1|138.99", KontoTestowe.Skalar(
                "select PO_ID + '|' + PO_MISATO + '|' + FAKTURA_NIP + '|' + cast(FAKTURA as varchar(5)) + '|' + cast(SMART as varchar(5)) + '|' + CENA_SUMA from AUK_ALL_ZAMOWIENIA_TMP where GUID_SESJI = @guid", "@guid", guid));
            Assert.Equal(2, Licz("select count(*) from AUK_ALL_TRANSAKCJE_POZYCJA_TMP where GUID_SESJI = @guid and ID_ZAMOWIENIA = '" + FormularzOplacony + "'", guid));
        }

        [Fact]
        public void ZPobieraniemNieoplaconychZapisujeTakzeWypelnioneFormularze()
        {
            // "1" turns on downloading of unpaid orders, so the filled-in unpaid form is staged as
            // well.
            int konto = KontoTestowe.Nowe("token-" + Guid.NewGuid().ToString("N"), "1");

            string guid = PobieranieTransakcji.PobierzTransakcje("", KontoTestowe.Polaczenie, konto);

            Assert.Equal(1, Licz("select count(*) from AUK_ALL_DZIENNIK_TRANSAKCJE_TMP where GUID_SESJI = @guid and DEAL_TRANSACTION_ID = '" + FormularzNieoplacony + "' and DEAL_EVENT_TYPE = 2", guid));
            // That makes two orders: the paid one and the unpaid one.
            Assert.Equal(2, Licz("select count(*) from AUK_ALL_ZAMOWIENIA_TMP where GUID_SESJI = @guid", guid));
            // The unpaid order is cash on delivery, and its buyer is flagged as a guest.
            Assert.Equal("CASH_ON_DELIVERY|1", KontoTestowe.Skalar(
                "select PLATNOSC_TYP + '|' + cast(KUPUJACY_GOSC as varchar(5)) from AUK_ALL_ZAMOWIENIA_TMP where GUID_SESJI = @guid and ID_ZAMOWIENIA = '" + FormularzNieoplacony + "'", "@guid", guid));
        }

        [Fact]
        public void BezNowychZdarzenNicNieJestZapisywane()
        {
            int konto = KontoTestowe.Nowe("token-" + Guid.NewGuid().ToString("N"), "1");
            string ostatnie;
            using (WebClient klient = new WebClient())
            {
                klient.Headers.Add("Authorization", "Bearer x");
                ostatnie = (string)JObject.Parse(klient.DownloadString("http://127.0.0.1:18480/order/event-stats"))["latestEvent"]["id"];
            }
            // Storing that id as the last one seen leaves no newer events to fetch.
            KontoTestowe.Skalar("update AUK_KONFIGURACJA set OST_DEAL_EVENT_ID = @id where ID = @konto", "@id", ostatnie, "@konto", konto);

            string guid = PobieranieTransakcji.PobierzTransakcje("", KontoTestowe.Polaczenie, konto);

            // A sync with nothing new still returns a GUID, but no rows are staged under it.
            Assert.True(Guid.TryParse(guid, out _), guid);
            Assert.Equal(0, Licz("select count(*) from AUK_ALL_DZIENNIK_TRANSAKCJE_TMP where GUID_SESJI = @guid", guid));
        }

        [Fact]
        public void KontoBezTokenaNieJestSynchronizowane()
        {
            // A null token is stored as DBNull, and then no session GUID comes back, only a
            // message.
            int konto = KontoTestowe.Nowe(null, "0");

            string wynik = PobieranieTransakcji.PobierzTransakcje("", KontoTestowe.Polaczenie, konto);

            Assert.StartsWith("Konto użytkownika nie zostało zautoryzowane", wynik);
        }

        [Fact]
        public void WnioskiOZwrotProwizjiZastepujaZapisaneDlaKonta()
        {
            string token = "token-" + Guid.NewGuid().ToString("N");
            int konto = KontoTestowe.Nowe(token, "0");

            // An empty string means the claims download succeeded; it runs twice so that a repeat
            // can be checked.
            Assert.Equal("", PobieranieTransakcji.PobierzZwrotyProwizji("Authorization: Bearer " + token, KontoTestowe.Polaczenie, konto, 3000001));
            int zapisane = Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_ZWROT_WNIOSKI where ID_KONTA = @konto", "@konto", konto));
            Assert.Equal("", PobieranieTransakcji.PobierzZwrotyProwizji("Authorization: Bearer " + token, KontoTestowe.Polaczenie, konto, 3000001));

            Assert.True(zapisane >= 3);
            // The second run leaves the same count, so stored claims are replaced rather than
            // added to.
            Assert.Equal(zapisane, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_ZWROT_WNIOSKI where ID_KONTA = @konto", "@konto", konto)));
            Assert.Equal("106|1", KontoTestowe.Skalar("select cast(KOD_STATUSU as varchar(5)) + '|' + cast(ANULOWANY as varchar(5)) from AUK_ALL_ZWROT_WNIOSKI where ID_KONTA = @konto and ID_WNIOSKU_ALLEGRO = 'rc-0002'", "@konto", konto));
            Assert.Equal(103, Convert.ToInt32(KontoTestowe.Skalar("select KOD_STATUSU from AUK_ALL_ZWROT_WNIOSKI where ID_KONTA = @konto and ID_WNIOSKU_ALLEGRO = 'rc-0003'", "@konto", konto)));
            // The claim 'rc-0001' has no cancelled flag at all: ANULOWANY is NULL, not 0.
            Assert.Equal(DBNull.Value, KontoTestowe.Skalar("select ANULOWANY from AUK_ALL_ZWROT_WNIOSKI where ID_KONTA = @konto and ID_WNIOSKU_ALLEGRO = 'rc-0001'", "@konto", konto));

            // With the marketplace out of reach, the sync ends with an error and keeps the stored claims.
            KeyValueConfigurationElement adres = Okna.Ustawienie("AllegroApiUrl");
            string staryAdres = adres.Value;
            // Binding to port 0 takes a free port, and stopping the listener leaves nothing there,
            // so connections to it fail at once.
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            adres.Value = "http://127.0.0.1:" + ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            try
            {
                // Run on a task with a 60-second limit, so a hanging request fails the test
                // instead of blocking it.
                Task<string> zwroty = Task.Run(() => PobieranieTransakcji.PobierzZwrotyProwizji("Authorization: Bearer " + token, KontoTestowe.Polaczenie, konto, 3000001));
                Assert.True(zwroty.Wait(TimeSpan.FromSeconds(60)));
                Assert.StartsWith("Synchronizacja zwrotów prowizji:", zwroty.Result);
            }
            finally
            {
                // The address is put back even if the assertions fail, because the loaded
                // configuration is shared with the tests that run later.
                adres.Value = staryAdres;
            }
            // The failed download left the stored claims untouched.
            Assert.Equal(zapisane, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_ZWROT_WNIOSKI where ID_KONTA = @konto", "@konto", konto)));
        }
    }
}
