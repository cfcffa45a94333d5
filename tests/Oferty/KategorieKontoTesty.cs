/*
 * Checks part 005's account-level downloads, each writing to the database and returning an empty
 * string on success or an error text otherwise. Every test works on a fresh account from
 * OfertyTesty.NoweKonto and reads results back through KontoTestowe.Skalar. The after-sales
 * download is run twice to show that a second run keeps the local default flag and adds no
 * duplicates, and the blacklist download is checked against both its own table and the KONTRAHENT
 * flag.
 */
using System;
using PELSANIA.RALSAVEL.Aukcje.Kategorie;
using PELSANIA.RALSAVEL.Aukcje.Konto;
using Testy.Web;
using Xunit;

namespace Testy.Oferty
{
    /// <summary>
    /// Part 005's category download (AUK_ALL_KATEGORIE), after-sales conditions (AUK_ALL_WARUNKI_POSPRZEDAZOWE) and
    /// blacklist (AUK_ALL_CZARNA_LISTA, KONTRAHENT.CZARNA_LISTA) against the marketplace stand-in.
    /// </summary>
    public class KategorieKontoTesty
    {
        [Fact]
        public void KategoriePobraneJakoDrzewoAKontoBezTokenaDostajeInvalidToken()
        {
            int konto = OfertyTesty.NoweKonto();
            // An account created with a null token, so the category download must fail with the
            // service's invalid_token.
            int bezTokena = KontoTestowe.Nowe(null, "0");

            Assert.Equal("", SynchronizacjaKategorii.PobierzKategorie(KontoTestowe.Polaczenie, konto));
            Assert.Equal("invalid_token", SynchronizacjaKategorii.PobierzKategorie(KontoTestowe.Polaczenie, bezTokena));
            // Category 1003 must be stored under parent 1002 at level 3, which shows the tree was
            // walked below the root.
            Assert.Equal("1002|Naczynia|3", KontoTestowe.Skalar("select CATPARENT + '|' + NAZWA + '|' + cast(POZIOM as varchar(5)) from AUK_ALL_KATEGORIE where CATID = '1003'"));
            Assert.True(Convert.ToBoolean(KontoTestowe.Skalar("select LISC from AUK_ALL_KATEGORIE where CATID = '1003'")));
            // No category without a parent may be flagged as a leaf.
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from AUK_ALL_KATEGORIE where CATPARENT is null and LISC = @tak", "@tak", true)));
        }

        [Fact]
        public void WarunkiPosprzedazoweZachowujaDomyslny()
        {
            int konto = OfertyTesty.NoweKonto();
            string bearer = OfertyTesty.Bearer(konto);

            Assert.Equal("", AccountManagement.PobierzWarunkiPosprzedazowe(bearer, KontoTestowe.Polaczenie, konto));
            // The default is moved to rp-0001 by hand, and the second download must keep it.
            KontoTestowe.Skalar("update AUK_ALL_WARUNKI_POSPRZEDAZOWE set DOMYSLNY = @tak where ID_KONTA = @konto and UUID = 'rp-0001'", "@tak", true, "@konto", konto);
            Assert.Equal("", AccountManagement.PobierzWarunkiPosprzedazowe(bearer, KontoTestowe.Polaczenie, konto));

            // ALLEGRO_ZWROTY is the code expected for the default row after the second download.
            Assert.Equal("ALLEGRO_ZWROTY", KontoTestowe.Skalar("select KOD from AUK_ALL_WARUNKI_POSPRZEDAZOWE where ID_KONTA = @konto and DOMYSLNY = @tak", "@tak", true, "@konto", konto));
            // Three distinct codes after two downloads means the second run added no new codes.
            Assert.Equal(3, Convert.ToInt32(KontoTestowe.Skalar("select count(distinct KOD) from AUK_ALL_WARUNKI_POSPRZEDAZOWE where ID_KONTA = @konto", "@konto", konto)));
        }

        [Fact]
        public void CzarnaListaOznaczaKontrahentowKonta()
        {
            int konto = OfertyTesty.NoweKonto();
            string byly = "byly_" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // klient_problem starts unflagged; the second contractor is flagged and listed
            // locally, but it is absent from the service's list.
            KontoTestowe.Skalar("insert into KONTRAHENT (ID_FIRMY, NAZWA, LOGIN_ALLEGRO, CZARNA_LISTA) values (1, 'Problem', 'klient_problem', 0), (1, 'Były', @byly, 1)", "@byly", byly);
            KontoTestowe.Skalar("insert into AUK_ALL_CZARNA_LISTA (ID_KONTA, ID_FIRMY, LOGIN_ALLEGRO) values (@konto, 1, @byly)", "@konto", konto, "@byly", byly);

            Assert.Equal("", AccountManagement.PobierzCzarnaListe(OfertyTesty.Bearer(konto), KontoTestowe.Polaczenie, konto, 1));

            // After the download the account's list holds only the service's user, with 90666 as
            // ID_ALLEGRO; the local-only login is gone.
            Assert.Equal("klient_problem|90666", KontoTestowe.Skalar("select LOGIN_ALLEGRO + '|' + ID_ALLEGRO from AUK_ALL_CZARNA_LISTA where ID_KONTA = @konto", "@konto", konto));
            // No klient_problem row may stay unflagged, including rows inserted by earlier runs,
            // because the count is not limited to this test's row.
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select count(*) from KONTRAHENT where LOGIN_ALLEGRO = 'klient_problem' and CZARNA_LISTA = 0")));
            // The contractor no longer on the service's list has its flag cleared.
            Assert.Equal(0, Convert.ToInt32(KontoTestowe.Skalar("select CZARNA_LISTA from KONTRAHENT where LOGIN_ALLEGRO = @byly", "@byly", byly)));
        }
    }
}
