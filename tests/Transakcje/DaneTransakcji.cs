/*
 * Builders for transaction tests: each writes one row straight into the schema with
 * KontoTestowe.Skalar and returns its identity, so tests can combine accounts, customers,
 * transactions and positions as they need. Positions are tied to transactions through the
 * marketplace id, which Pozycja looks up from the row ID. Buyer rows share the fixed buyer number
 * 777 with customers and messages. Pole and Blad read results back: a column expression of one
 * transaction, or a procedure's error text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Klasy;

namespace Testy.Transakcje
{
    /// <summary>
    /// Transactions, positions, customers and articles of a test's own working account (Program003.NoweKonto),
    /// written as the synchronisation leaves them.
    /// </summary>
    internal static class DaneTransakcji
    {
        /// <summary>
        /// With zTokenem the account gets a REST token, used by the tests of shipments, refunds and
        /// token validity. Marks are cleared after the account is made.
        /// </summary>
        public static int Konto(bool zTokenem = false)
        {
            int konto = Program003.NoweKonto("Transakcje " + Guid.NewGuid().ToString("N").Substring(0, 8));
            if (zTokenem)
                KontoTestowe.Skalar("update AUK_KONFIGURACJA set REST_TOKEN = 'token-testowy' where ID = @konto", "@konto", konto);
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            return konto;
        }

        public static int Kontrahent(string login)
        {
            // NAZWA and LOGIN_ALLEGRO both take login, and callers add the account number to it so
            // that logins differ between tests.
            return Convert.ToInt32(KontoTestowe.Skalar("insert into KONTRAHENT (ID_FIRMY, NAZWA, LOGIN_ALLEGRO, ID_ALLEGRO, ADRES_EMAIL) values (1, @login, @login, 777, 'k@x.pl'); select SCOPE_IDENTITY()",
                "@login", login));
        }

        /// <summary>Transaction of a buyer; returns its ID, the marketplace id is in idTransakcji.</summary>
        public static int Transakcja(int konto, int? kontrahent, string login, decimal wartosc, out string idTransakcji, string ulica = "Długa 1")
        {
            // Takes 24 hex characters from a new GUID, so each call gets its own marketplace id.
            idTransakcji = Guid.NewGuid().ToString("N").Substring(0, 24);
            // Writes a fixed delivery cost of 10 and buyer number '777'; a null kontrahent leaves
            // the transaction without a customer.
            return Convert.ToInt32(KontoTestowe.Skalar(@"insert into AUK_ALL_TRANSAKCJE (ID_KONTA, ID_TRANSAKCJI, ID_KONTRAHENTA, LOGIN_ALLEGRO, ID_LOGINU_ALLEGRO, EMAIL,
                    WARTOSC_TRANSAKCJA, KOSZT_DOSTAWY, ODBIORCA_WYS, ULICA_LOKAL_WYS, KOD_POCZTOWY_WYS, MIEJSCOWOSC_WYS, KRAJ_WYS)
                values (@konto, @id, @kh, @login, '777', 'k@x.pl', @wartosc, 10, 'Jan Kowalski', @ulica, '30-001', 'Kraków', 'PL'); select SCOPE_IDENTITY()",
                "@konto", konto, "@id", idTransakcji, "@kh", (object)kontrahent ?? DBNull.Value, "@login", login, "@wartosc", wartosc, "@ulica", ulica));
        }

        public static int Artykul(string nazwa)
        {
            return Convert.ToInt32(KontoTestowe.Skalar("insert into ARTYKUL (ID_MAGAZYNU, NAZWA) values (1, @nazwa); select SCOPE_IDENTITY()", "@nazwa", nazwa));
        }

        /// <summary>
        /// The position joins its transaction by the marketplace id selected from the row ID. CENA
        /// and CENA_R get the same price, and a null artykul or idAktu is written as DBNull.
        /// </summary>
        public static void Pozycja(int idTransakcji, int? artykul, int ilosc, decimal cena, string idAktu = null)
        {
            KontoTestowe.Skalar("insert into AUK_ALL_TRANSAKCJE_POZYCJA (ID_TRANSAKCJI, TYTUL, ID_ARTYKULU, ILOSC, CENA, CENA_R, ID_AKTU_ZAKUPOWEGO) values ((select ID_TRANSAKCJI from AUK_ALL_TRANSAKCJE where ID = @id), 'Kubek', @art, @ilosc, @cena, @cena, @akt)",
                "@id", idTransakcji, "@art", (object)artykul ?? DBNull.Value, "@ilosc", ilosc, "@cena", cena, "@akt", (object)idAktu ?? DBNull.Value);
        }

        /// <summary>
        /// kolumna is any SQL expression, placed in the select as it is. A NULL result or a missing
        /// row comes back as "" through Convert.ToString, which tests use to check cleared columns.
        /// </summary>
        public static string Pole(string kolumna, int idTransakcji)
        {
            return Convert.ToString(KontoTestowe.Skalar("select " + kolumna + " from AUK_ALL_TRANSAKCJE where ID = @id", "@id", idTransakcji));
        }

        /// <summary>Calls a procedure of the schema directly; returns the database's error text ("" when none).</summary>
        public static string Blad(string procedura, params object[] parametry)
        {
            using (SqlConnection con = new SqlConnection(KontoTestowe.Polaczenie))
            using (SqlCommand cmd = new SqlCommand(procedura, con) { CommandType = CommandType.StoredProcedure })
            {
                // parametry alternates names and values; for example, ("@id_konta", 5,
                // "@id_uzytkownika", 2) adds two parameters. An odd count indexes past the end of
                // the array.
                for (int i = 0; i < parametry.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parametry[i], parametry[i + 1]);
                con.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                    return "";
                }
                catch (SqlException ex)
                {
                    return ex.Message;
                }
            }
        }
    }
}
