/*
 * Exercises the production SQL helpers against the test database, with KontoTestowe running ad-hoc
 * SQL and creating accounts. Most tests create their own account or contractor with a random
 * suffix, so rows left by other tests don't match their queries. Two shared settings, the DEBUG
 * flag of system 1 and the admin connection string, are changed only inside try/finally, so later
 * tests see the original value even when the call under test throws.
 */
using System;
using System.Data.SqlClient;
using PELSANIA.RALSAVEL.Aukcje.Transakcje;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Klasy;
using Xunit;

namespace Testy.Baza
{
    /// <summary>
    /// The SQL helpers of parts 002 and 003 against the SQL Server stand-in: the debug mode read from AUK_SYSTEMY and the
    /// request log, the stored token's validity, an OUTPUT parameter, and a server error seen by the caller as SqlException.
    /// </summary>
    public class SqlTesty
    {
        [Fact]
        public void WTrybieDebugowaniaKazdeZapytanieTrafiaDoLogu()
        {
            // A fresh account with a random token, so the synchronisation below runs with a token
            // that is set.
            int konto = KontoTestowe.Nowe("token-" + Guid.NewGuid().ToString("N"), "0");
            // Log rows are matched by REQUEST_DATA from this moment on; the one-second margin
            // keeps rows written right at the start of the call inside the window.
            DateTime od = DateTime.Now.AddSeconds(-1);
            // DEBUG is a single row shared by every account, so it is switched on only for this
            // call and switched off in finally; if it stayed on, every later test would keep
            // writing to AUK_ALL_LOG.
            KontoTestowe.Skalar("update AUK_SYSTEMY set DEBUG = @debug where ID_SYSTEMU = 1", "@debug", true);
            try
            {
                PobieranieTransakcji.PobierzTransakcje("", KontoTestowe.Polaczenie, konto);
            }
            finally
            {
                KontoTestowe.Skalar("update AUK_SYSTEMY set DEBUG = @debug where ID_SYSTEMU = 1", "@debug", false);
            }

            // Both the event-stats request and the checkout-form request for the order must have
            // been logged with their responses; order by ID desc picks the newest matching row.
            Assert.Contains("latestEvent", (string)KontoTestowe.Skalar("select top 1 RESPONSE from AUK_ALL_LOG where REQUEST like '%/order/event-stats%' and REQUEST_DATA >= @od order by ID desc", "@od", od));
            Assert.Contains("a1f3c9e0-0001-11ef-9a6b-000000000001", (string)KontoTestowe.Skalar(
                "select top 1 RESPONSE from AUK_ALL_LOG where REQUEST like '%/order/checkout-forms/a1f3c9e0-0001-11ef-9a6b-000000000001%' and REQUEST_DATA >= @od order by ID desc", "@od", od));
        }

        [Fact]
        public void ZWygaslymTokenemKontoNieJestSynchronizowane()
        {
            int konto = KontoTestowe.Nowe("token-" + Guid.NewGuid().ToString("N"), "0");
            // Moving REST_TOKEN_WAZNY_DO one hour into the past makes the stored token expired,
            // and both helpers must then return the not-authorised message instead of
            // synchronising.
            KontoTestowe.Skalar("update AUK_KONFIGURACJA set REST_TOKEN_WAZNY_DO = @data where ID = @konto", "@data", DateTime.Now.AddHours(-1), "@konto", konto);

            Assert.StartsWith("Konto użytkownika nie zostało zautoryzowane", PobieranieTransakcji.PobierzTransakcje("", KontoTestowe.Polaczenie, konto));
            Assert.StartsWith("Konto użytkownika nie zostało zautoryzowane", PobieranieTransakcji.PobierzZwrotyProwizji("", KontoTestowe.Polaczenie, konto, 3000001));
        }

        [Fact]
        public void NowyKontrahentWracaWParametrzeOutput()
        {
            Program003.NoweKonto("Kontrahent " + Guid.NewGuid().ToString("N").Substring(0, 8));
            string login = "kupujacy_" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // The contractor id comes back through the procedure's OUTPUT parameter, so a positive
            // value proves it was read after execution.
            int id = ProcedurySkladowane.DodajKontrahenta(login, "123456", login + "@example.com", "Jan Nowak", "", "500600700", "", "Poznań", "Polna 1", "60-001", "PL", "wielkopolskie");

            Assert.True(id > 0);
            // One concatenated string checks three columns at once: the login and town as passed,
            // and FIRMA as 0.
            Assert.Equal(login + "|Poznań|0", KontoTestowe.Skalar("select LOGIN_ALLEGRO + '|' + MIEJSCOWOSC + '|' + cast(FIRMA as varchar(5)) from KONTRAHENT where ID_KONTRAHENTA = @id", "@id", id));
        }

        [Fact]
        public void BrakBazyDochodziDoWywolujacegoJakoSqlException()
        {
            Program003.Zaloguj();
            var parametry = Program003.Admin.Parametry;
            string polaczenie = parametry.ConnectionString;
            // Points the shared admin connection at a catalogue that does not exist, so opening
            // the connection fails on the server rather than in the helper.
            parametry.ConnectionString = new SqlConnectionStringBuilder(polaczenie) { InitialCatalog = "MAGAZYN_BRAK" }.ConnectionString;
            SqlException blad;
            try
            {
                blad = Assert.Throws<SqlException>(() => ProcedurySkladowane.PobierzTrescEmaila(1));
            }
            finally
            {
                // Restored in finally because every later test uses this same Parametry object.
                parametry.ConnectionString = polaczenie;
            }

            // 4060 is SQL Server's error number for a database that cannot be opened, so the
            // original server error reached the caller unwrapped.
            Assert.Equal(4060, blad.Number);
        }
    }
}
