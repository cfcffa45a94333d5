/*
 * Checks three procedures against rows written by the tests themselves: the company address for
 * the courier, invalidating the account's session token, and the buyers of an article. Accounts,
 * customers, transactions and positions come from the DaneTransakcji helpers. Results are read
 * from the returned tables or from the token check.
 */
using System;
using System.Data;
using Testy.Web;
using WFAukcje.Klasy;
using Xunit;
using static Testy.Transakcje.DaneTransakcji;

namespace Testy.Uzupelnienia
{
    /// <summary>
    /// Jobs that rest on the schema's supplements (70_uzupelnienia.sql and the transaction-number comparison of
    /// positions): the company's address for the courier, unregistering the account's session, the buyers of an article.
    /// </summary>
    [Collection("Globalne")]
    public class UzupelnieniaTesty
    {
        [Fact]
        public void AdresFirmyDlaKurieraToAdresObowiazujacyDzis()
        {
            Konto();
            string ulica = "Kurierska " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Writes two addresses: one valid from today with a random street, and one valid from
            // tomorrow. Only today's address may be returned, with country PL.
            KontoTestowe.Skalar("insert into FIRMA_ADRES (ID_FIRMY, DATA_OD, ULICA, NR_DOMU, KOD_POCZTOWY, MIEJSCOWOSC) values (1, dbo.rm_func_datetimeToInt(getdate()), @ulica, '5', '30-001', 'Kraków')",
                "@ulica", ulica);
            KontoTestowe.Skalar("insert into FIRMA_ADRES (ID_FIRMY, DATA_OD, ULICA) values (1, dbo.rm_func_datetimeToInt(getdate()) + 1, 'Jutrzejsza')");

            DataTable adres = ProcedurySkladowane.PodajAdresOdbioruDlaKurieraZFirmy();

            Assert.Equal(ulica + "|5|Kraków|PL", adres.Rows[0]["ULICA"] + "|" + adres.Rows[0]["NR_DOMU"] + "|" + adres.Rows[0]["MIEJSCOWOSC"] + "|" + adres.Rows[0]["SYM_KRAJU"]);
        }

        [Fact]
        public void WyrejestrowanieSesjiUniewaznaToken()
        {
            Konto(zTokenem: true);
            // Konto(zTokenem: true) gave the account a token, so it counts as valid (1) before
            // unregistering.
            Assert.Equal(1, ProcedurySkladowane.SprawdzWaznoscTokena());

            ProcedurySkladowane.WyrejestrujSesjeAllegro();

            // After unregistering, the same check gives 0.
            Assert.Equal(0, ProcedurySkladowane.SprawdzWaznoscTokena());
        }

        [Fact]
        public void KlienciTowaruToKupujacyZPozycjiTransakcji()
        {
            int konto = Konto();
            int art = Artykul("Kubek");
            Pozycja(Transakcja(konto, Kontrahent("kupujacy" + konto), "kupujacy", 40, out _), art, 2, 20);

            DataTable klienci = ProcedurySkladowane.PobierzKlientowDlaTowarow(art);

            // The login comes from the customer row (the name with the account number), not from
            // the transaction's "kupujacy". The title is Pozycja's fixed 'Kubek', and the
            // transaction is not cancelled ("Nie").
            Assert.Equal("kupujacy" + konto + "|Kubek|Nie", klienci.Rows[0]["LOGIN_ALLEGRO"] + "|" + klienci.Rows[0]["TYTUL"] + "|" + klienci.Rows[0]["ANULOWANA"]);
        }
    }
}
