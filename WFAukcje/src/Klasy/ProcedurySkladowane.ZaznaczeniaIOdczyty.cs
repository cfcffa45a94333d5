/*
 * Reads and updates auction data in SQL Server, scoped by the user, account, company and system
 * values held in Globalne. It covers lists of marked auctions and transactions, name and number
 * lookups, unit lists, delivery settings and auction log rows, plus a few stored-procedure
 * updates. Each method that reaches the database opens its own connection from
 * Globalne.ConnectionString, runs one command with Globalne.CommandTimeoutShort, and releases the
 * connection when its using block ends. The methods keep no state of their own beyond the Globalne
 * values they read, so they may be called in any order. Failures are handled two ways: most list
 * readers and all updates show the message through Utils.ErrorMessage and return null, false or
 * nothing, while the scalar lookups and the two unit readers swallow the error and return "", 0 or
 * an empty table, which callers cannot tell apart from a real empty result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        // Lista zaznaczonych aukcji
        public static DataTable ListaZaznaczonychAukcjiDoSkopiowania()
        {
            // Any failure, from opening the connection to loading rows, lands in the catch below,
            // so the caller gets either a fully loaded table or null, never an exception.
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    DataTable dtable = new DataTable();
                    // Only marks with Uzycie 100 whose Id_Sesji equals the logged-in user id are
                    // joined to their auctions, and a mark with no matching AUK_ALL_AUKCJE row
                    // drops out of the inner join. The with (nolock) hints read without waiting
                    // for locks, so rows another session is changing can be read in their
                    // uncommitted state. The result is ID and TYTUL ordered by auction id.
                    using (SqlCommand cmd = new SqlCommand("select a.ID, a.TYTUL from AUK_ALL_AUKCJEZAZNACZENIA z with (nolock) inner join AUK_ALL_AUKCJE a with (nolock)  on z.Id = a.ID  where Id_Sesji = @id_uzytkownika and Uzycie = 100 order by a.id", cnn))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        // DataTable.Load builds the columns from the reader's schema, reads every
                        // row and closes the reader; with no marks the table still has its two
                        // columns and zero rows.
                        dtable.Load(cmd.ExecuteReader());
                    }
                    // Closing here releases the connection before the table is handed back; the
                    // using block would also dispose it if Close were skipped.
                    cnn.Close();
                    return dtable;
                }
            }
            catch (Exception ex)
            {
                // Messages that are empty or a single space produce no dialog, but null is still
                // returned, so a caller must treat null as failure whether or not a message
                // appeared.
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        // Lista transakcji do realizacji
        public static DataTable ListaZaznaczonychAukcjiTransakcjiDoRealizacji()
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    DataTable dtable = new DataTable();
                    // Choosing the transactions is left entirely to the table-valued function,
                    // which receives only the user id; only its ID_TRANSAKCJI column is taken.
                    using (SqlCommand cmd = new SqlCommand("select ID_TRANSAKCJI from dbo.AUK_ALL_FuncT_ListaTransakcjiDoRealizacji(@id_uzytkownika)", cnn))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        // Same contract as ListaZaznaczonychAukcjiDoSkopiowania: a full table on
                        // success, null after the message is shown on failure.
                        dtable.Load(cmd.ExecuteReader());
                    }
                    cnn.Close();
                    return dtable;
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        // Info o zaznaczonych aukcjach
        public static DataTable ListaZaznaczonychAukcji(Boolean tylkoTrwajace)
        {
            // Holds the SQL text chosen by tylkoTrwajace; the two variants differ only in their
            // WHERE clause.
            string strWarunki = "";

            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // Columns are declared before Load so the table has a fixed shape. Load fills
                    // the eight columns whose names match the query, while IMAGE and ROZDZIELCZOSC
                    // receive no data and stay DBNull for the caller to fill, for example with a
                    // loaded System.Drawing.Image.
                    DataTable dtable = new DataTable();
                    dtable.Columns.Add("ID", typeof(int));
                    dtable.Columns.Add("ID_ARTYKULU", typeof(int));
                    dtable.Columns.Add("TYTUL", typeof(string));
                    dtable.Columns.Add("NUMER_AUKCJI", typeof(string));
                    dtable.Columns.Add("ARTYKUL", typeof(string));
                    dtable.Columns.Add("INDEKS_KATALOGOWY", typeof(string));
                    dtable.Columns.Add("INDEKS_HANDLOWY", typeof(string));
                    dtable.Columns.Add("ZDJECIE", typeof(string));
                    dtable.Columns.Add("IMAGE", typeof(System.Drawing.Image));
                    dtable.Columns.Add("ROZDZIELCZOSC", typeof(string));

                    // When false, every non-archived marked auction with status D or T is listed.
                    // When true, only status T auctions with a non-empty NUMER_AUKCJI are listed.
                    // Example: a marked auction with status D and no number appears in the first
                    // list but not the second.
                    if (tylkoTrwajace == false)
                    {
                        // ARTYKUL joins NAZWA and NAZWA2 with NULLs turned into empty strings, and
                        // ZDJECIE is the constant text 'BAZA DANYCH' on every row. Rows are sorted
                        // by article name and then second name, not by auction id. The inner join
                        // with ARTYKUL drops auctions whose ID_ARTYKULU has no article row.
                        strWarunki = "select a.ID, a.ID_ARTYKULU, isnull(a.TYTUL,'') TYTUL, isnull(a.NUMER_AUKCJI,'') NUMER_AUKCJI, ISNULL(ART.NAZWA,'') + ISNULL(ART.NAZWA2,'') AS ARTYKUL, ART.INDEKS_KATALOGOWY, ART.INDEKS_HANDLOWY,'BAZA DANYCH' AS ZDJECIE  from AUK_ALL_AUKCJEZAZNACZENIA z with (nolock) inner join AUK_ALL_AUKCJE a with (nolock)  on z.Id = a.ID INNER JOIN ARTYKUL ART WITH (NOLOCK) ON A.ID_ARTYKULU = ART.ID_ARTYKULU where archiwum = 0 and kod_Statusu in ('D','T') and Id_Sesji = @id_uzytkownika and Uzycie = 100 order by art.nazwa, art.nazwa2";
                    }
                    else
                    {
                        strWarunki = "select a.ID, a.ID_ARTYKULU, isnull(a.TYTUL,'') TYTUL, isnull(a.NUMER_AUKCJI,'') NUMER_AUKCJI, ISNULL(ART.NAZWA,'') + ISNULL(ART.NAZWA2,'') AS ARTYKUL, ART.INDEKS_KATALOGOWY, ART.INDEKS_HANDLOWY,'BAZA DANYCH' AS ZDJECIE  from AUK_ALL_AUKCJEZAZNACZENIA z with (nolock) inner join AUK_ALL_AUKCJE a with (nolock)  on z.Id = a.ID INNER JOIN ARTYKUL ART WITH (NOLOCK) ON A.ID_ARTYKULU = ART.ID_ARTYKULU where isnull(a.NUMER_AUKCJI,'') != '' and archiwum = 0 and kod_Statusu in ('T') and Id_Sesji = @id_uzytkownika and Uzycie = 100 order by art.nazwa, art.nazwa2";
                    }

                    using (SqlCommand cmd = new SqlCommand(strWarunki, cnn))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // The user id scopes the marks through Id_Sesji, as in the other mark
                        // readers in this class.
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        dtable.Load(cmd.ExecuteReader());
                    }
                    cnn.Close();
                    return dtable;
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        // Sprawdza czy transakcje powiazane sa z zamowieniami
        public static string SprawdzCzySaTransakcjeZZamowieniem()
        {
            string warZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    // Looks for any transaction of the current account (Globalne.IdKonfiguracji)
                    // that the user marked with Uzycie 110 and that has a non-empty NUMER_ZAM_MAG.
                    // Rows whose NUMER_ZAM_MAG is NULL do not count, because NULL <> '' is not
                    // true. The select top 1 1 yields the value 1 when such a row exists and no
                    // row otherwise.
                    using (SqlCommand cmd = new SqlCommand("select top 1 1 from AUK_ALL_TRANSAKCJE with (nolock) where ID_KONTA = @id_konta and id in (select id from auk_all_aukcjezaznaczenia with (nolock) where Id_Sesji = @id_uzytkownika and Uzycie = 110) and NUMER_ZAM_MAG <> ''", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        // With a match, ExecuteScalar returns 1 and the method returns "1". With
                        // no match it returns null, ToString throws and the catch returns "". The
                        // result is therefore "1" or "", and a database error also gives "".
                        warZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return warZwr;
            }
            catch
            {
                return "";
            }
        }

        // Sprawdza czy wszystkie pozycje posiadaja przypisane fv bfod
        public static string SprawdzCzySaTransakcjeZPocyjamiZBFOD(string idTransakcji)
        {
            string warZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    // Checks whether the given transaction of the current account has a position
                    // whose ID_AKTU_ZAKUPOWEGO also appears on a position of a different
                    // transaction in the same account. Example: if transactions A and B both hold
                    // a position with the same ID_AKTU_ZAKUPOWEGO, calling with A returns "1".
                    // Positions with a NULL ID_AKTU_ZAKUPOWEGO never match the IN list.
                    using (SqlCommand cmd = new SqlCommand("SELECT top 1 1 FROM AUK_ALL_TRANSAKCJE_POZYCJA WHERE ID_AKTU_ZAKUPOWEGO IN  (SELECT ID_AKTU_ZAKUPOWEGO FROM AUK_ALL_TRANSAKCJE_POZYCJA WHERE ID_KONTA = @id_konta AND ID_TRANSAKCJI <> @id_transakcji) AND ID_KONTA = @id_konta AND id_transakcji = @id_transakcji", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;                        
                        // As in the order check above, a missing row makes ToString throw on null,
                        // so the answer is "1" or "", and errors also collapse to "".
                        warZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return warZwr;
            }
            catch
            {
                return "";
            }
        }

        // Usuwa przypisania fidow do niezaznaczonych zdjec
        public static void UsunZbedneFidNumeryZdjec(int iIdAukcji, int iStartFidNumer)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // The procedure receives only the auction id and the start number; which
                    // assignments it removes is decided inside the procedure.
                    using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_UsunZbedneFidNumeryZdjec", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@Id_Aukcji", SqlDbType.Int).Value = iIdAukcji;
                        cmd.Parameters.Add("@StartFidNumer", SqlDbType.Int).Value = iStartFidNumer;

                        // Failures are reported through ErrorMessage and not rethrown, so the
                        // caller carries on as if the call had succeeded.
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }
            }
        }

        // Usuwa przypisania pol dodatkowych do aukcji
        public static void UsunPolaAukcji(int iIdAukcji)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // Deletes every additional-field row of the auction; an id with no rows
                    // deletes nothing and is not an error.
                    using (SqlCommand cmd = new SqlCommand("delete from auk_all_aukcje_pola where id_aukcji = @id_aukcji"
                        , cnn))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@Id_Aukcji", SqlDbType.Int).Value = iIdAukcji;

                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }
            }
        }

        // Oznacza aukcje jako zaimportowana
        public static Boolean OznaczAukcjeJakoZaimportowana(int idAukcji)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_OznaczAukcjeJakoZaimportowana"
                        , cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;

                        // Success is signalled only by reaching return true below; any exception
                        // gives false.
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }

                // InfoMessage is called on every failure, independent of the blank-message check
                // above, so a non-blank message is passed to both ErrorMessage and InfoMessage.
                WFAukcje.Klasy.Utils.InfoMessage(ex.Message);

                return false;
            }
        }

        // Pobranie danych dostawy
        public static DataTable PobierzDaneDostawy()
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    DataTable dtable = new DataTable();

                    // Reads the delivery methods of the current system (Globalne.IdSystemu); a
                    // NULL naliczaj_vat comes back as 0, so callers always see a number in that
                    // column.
                    using (SqlCommand cmd = new SqlCommand("select shipmentId, shipmentName,isnull(naliczaj_vat,0) naliczaj_vat from AUK_ALL_DANE_DOSTAWY where id_systemu = @id_systemu"
                        , cnn))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_systemu", SqlDbType.Int).Value = Globalne.IdSystemu;

                        dtable.Load(cmd.ExecuteReader());
                    }
                    cnn.Close();
                    return dtable;
                }

            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        // Ustawia czy dana dostawa jest objeta vatem
        public static void DaneDostawyUstawNaliczanieVat(string shipmentId, int wartosc)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // The update matches on shipmentId only, so every row with that id changes
                    // whatever its id_systemu; an unknown id updates no rows and raises no error.
                    using (SqlCommand cmd = new SqlCommand("update auk_all_dane_dostawy set naliczaj_vat = @wartosc where shipmentId = @id"
                            , cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.Add("@wartosc", SqlDbType.Int).Value = wartosc;
                        cmd.Parameters.Add("@id", SqlDbType.VarChar).Value = shipmentId;                        
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }

            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }
            }
        }

        // Id konfiguracji poczty
        public static DataTable PobierzIdKonfiguracjiEPoczty(Boolean bKontoI)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    DataTable dtable = new DataTable();
                    // The stored procedure receives the company id, a fixed program id, the user
                    // id and the bKontoI flag, and its result set is returned as is.
                    using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzIdKonfiguracjiPoczty"
                        , cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@idfirmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        cmd.Parameters.Add("@idprogramu", SqlDbType.Int).Value = 3; // 3 - Aukcje zawsze
                        cmd.Parameters.Add("@iduzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        cmd.Parameters.Add("@konto_i", SqlDbType.Int).Value = bKontoI;
                        // Load takes the procedure's result set, so the columns come from the
                        // procedure and not from this code.
                        dtable.Load(cmd.ExecuteReader());
                    }
                    cnn.Close();
                    return dtable;
                }

            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        // Sprawdza czy wszystkie transakcje ida na tel ten sam adres ilosc adresów dostawy
        public static int SprawdzIleAdresowDostawyGrupyTransakcji(string idTransakcji)
        {
            int warZwr = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    // The scalar function receives the transaction id and the user id, and its
                    // single value is converted to int.
                    using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_SprawdzIleAdresowDostawyGrupyTransakcji(@id_transakcji, @id_uzytkownika)", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;                        
                        cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar,50).Value = idTransakcji;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        // Convert.ToInt32 turns a null result into 0 and throws on DBNull, which
                        // the catch also turns into 0, so a 0 can mean no value, no addresses or
                        // an error alike.
                        warZwr = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                return warZwr;
            }
            catch
            {
                return 0;
            }
        }

        // Podaje nazwe szablonu
        public static string PodajNazweSzablonu(int? idSzablonu)
        {
            string warZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    using (SqlCommand cmd = new SqlCommand("select nazwa from AUK_ALL_SZABLONY_WIADOMOSCI with (nolock) where id = @id_szablonu ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // A null idSzablonu becomes a null parameter value, which SqlClient treats
                        // as a parameter that was not supplied. The query then fails and the
                        // method returns "", the same as for an unknown id, where ToString on a
                        // null scalar throws.
                        cmd.Parameters.Add("@id_szablonu", SqlDbType.Int).Value = idSzablonu;
                        // A row whose nazwa is NULL gives DBNull, whose ToString is an empty
                        // string, so it also returns "".
                        warZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return warZwr;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the Rest column of the auction as an int, with NULL read as 0. A missing auction
        /// makes ExecuteScalar return null, which Convert.ToInt32 turns into 0, and errors also
        /// give 0, so callers can only test for a non-zero value.
        /// </summary>
        public static int SprawdzCzyAukcjaRest(int idAukcji)
        {
            int warZwr = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    using (SqlCommand cmd = new SqlCommand("select isnull(Rest,0) from auk_all_aukcje with (nolock) where id = @id_aukcji ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        warZwr = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                return warZwr;
            }
            catch
            {
                return 0;
            }
        }

        // Podaje nazwe etykiety
        public static string PodajNazweEtykiety(int? idEtykiety)
        {
            string warZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("select nazwa from ETYKIETA_DOKUMENTU with (nolock) where id_etykiety = @id_etykiety ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_etykiety", SqlDbType.Int).Value = idEtykiety;
                        // Unlike the other name lookups this casts instead of calling ToString. A
                        // missing row gives null, so null is returned, while a NULL nazwa gives
                        // DBNull, the cast throws and the catch returns "". Callers must handle
                        // both null and "".
                        warZwr = (string)cmd.ExecuteScalar();                        
                    }
                }
                return warZwr;
            }
            catch
            {
                return "";
            }
        }

        // Podaje opis statusu dokumentu
        public static string PodajOpisStatusu(int? idStatusu)
        {
            string warZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("select OPIS_STATUSU from MAG_SLOWNIK_STATUSOW_DOKUMENTOW with (nolock) where ID_STATUSU = @ID_STATUSU ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_STATUSU", SqlDbType.Int).Value = idStatusu;
                        // An unknown status makes ToString throw on the null scalar, and a NULL
                        // description yields DBNull's empty text, so both end as "".
                        warZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return warZwr;
            }
            catch
            {
                return "";
            }
        }

        // Podaje nazwe kontrahenta
        public static string PodajNazweKontrahenta(string idKontrahenta)
        {
            string warZwr = "";
            // Null or empty ids return "" at once, without opening a connection.
            if(String.IsNullOrEmpty(idKontrahenta))
            {
                return "";
            }

            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("select nazwa from kontrahent with (nolock) where id_kontrahenta = @id_kontrahenta and id_firmy = @id_firmy ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // A non-numeric id makes Convert.ToInt32 throw inside the try, so it also
                        // yields "". The lookup is limited to the current company
                        // (Globalne.IdFirmy).
                        cmd.Parameters.Add("@id_kontrahenta", SqlDbType.Int).Value = Convert.ToInt32(idKontrahenta);
                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        warZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return warZwr;
            }
            catch
            {
                return "";
            }
        }

        // Pobiera tytuł aukcji
        public static string PodajTytulAukcji(int idAukcji)
        {
            string strZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("select tytul from auk_all_aukcje with (nolock) where id = @id_aukcji ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        // A NULL title gives "" through DBNull's ToString, while a missing auction
                        // or an error ends as "" through the catch.
                        strZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return strZwr;
            }
            catch
            {
                return "";
            }
        }

        // Pobiera nr aukcji
        public static string PodajNrAukcji(int idAukcji)
        {
            string strZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("select NUMER_AUKCJI from AUK_ALL_AUKCJE with (nolock) where id = @id_aukcji ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        // An auction with a NULL number and a missing auction both give "", so ""
                        // does not tell the two apart.
                        strZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return strZwr;
            }
            catch
            {
                return "";
            }
        }

        // Pobiera ilosc dostepna aukcji
        public static string PodajIloscAukcji(int idAukcji)
        {
            string strZwr = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand("select ILOSC_DOSTEPNA from AUK_ALL_AUKCJE with (nolock) where id = @id_aukcji ", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        // The value is returned as its ToString text under the current culture, so
                        // callers that need a number must parse it back. Missing rows and errors
                        // give "".
                        strZwr = cmd.ExecuteScalar().ToString();
                    }
                }
                return strZwr;
            }
            catch
            {
                return "";
            }
        }

        // Pobiera jednostki artykulu
        public static DataTable PobierzJednostkiArtykulu(int idArtykulu, decimal iloscWybrana)
        {
            // The table is created before the try so that even after a failure the caller gets a
            // table, never null; after an error it may be empty.
            DataTable dtJednostki = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // The table-valued function receives the article id and the chosen quantity.
                    // Rows come back ordered by SORTOWANIE descending, so the unit with the
                    // highest SORTOWANIE is first.
                    using (SqlCommand cmd = new SqlCommand("select NAZWA, SKROT, PRZELICZNIK,ILOSC_WYBRANA, STAN, ILOSC_DOSTEPNA, ZAMOWIONO, ZAREZERWOWANO FROM DBO.AUK_ALL_FuncT_ListaJednostekTowaru(@ID_ARTYKULU, @ILOSC_WYBRANA) ORDER BY SORTOWANIE DESC", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_ARTYKULU", SqlDbType.Int).Value = idArtykulu;
                        cmd.Parameters.Add("@ILOSC_WYBRANA", SqlDbType.Decimal).Value = iloscWybrana;
                        dtJednostki.Load(cmd.ExecuteReader());
                    }
                }
                return dtJednostki;
            }
            catch
            {
                return dtJednostki;
            }
        }

        // Pobiera jednostki towaru przypisane do aukcji
        public static DataTable PobierzJednostkeAukcji(int idAukcji)
        {
            // Created before the try for the same reason as in PobierzJednostkiArtykulu: the
            // caller gets a table, never null.
            DataTable dtJednostki = new DataTable();

            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // A NULL JEDNOSTKA_MAG becomes '' and a NULL PRZELICZNIK_JEDNOSTKA_MAG becomes
                    // 1, so a caller multiplying by the converter leaves the quantity unchanged,
                    // for example 4 × 1 = 4. An unknown auction id gives a table with these two
                    // columns and no rows.
                    using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(JEDNOSTKA_MAG,'') AS JEDNOSTKA_MAG, ISNULL(PRZELICZNIK_JEDNOSTKA_MAG,1) AS PRZELICZNIK_JEDNOSTKA_MAG FROM AUK_ALL_AUKCJE with (nolock) WHERE ID = @ID_AUKCJI", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_AUKCJI", SqlDbType.Int).Value = idAukcji;
                        dtJednostki.Load(cmd.ExecuteReader());
                    }
                }
                return dtJednostki;
            }
            catch
            {
                return dtJednostki;
            }
        }

        // Pobiera ilosc jednostek towaru
        public static int SprawdzIleJednostekMaTowar(int idArtykulu)
        {
            int iWartosc = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // count(*) always returns one row, so the result is the number of JEDNOSTKA
                    // rows for the article, 0 when it has none; errors also give 0.
                    using (SqlCommand cmd = new SqlCommand("select count(*) from JEDNOSTKA with (nolock) where ID_ARTYKULU = @id_artykulu", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_artykulu", SqlDbType.VarChar, 30).Value = idArtykulu;
                        iWartosc = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                return iWartosc;
            }
            catch
            {
                return 0;
            }
        }

        // Zapisuje do bazy nazwe zdjecia
        public static void ZapiszNazwePlikuZdjecia(decimal iIdArtykulu, string strGuid, string strNazwaPliku)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // Saves the GUID and file name against the article through the stored
                    // procedure. Failures are shown and swallowed, as in the other void methods.
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_ZapiszNazwePlikuZdjecia", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = iIdArtykulu;
                        cmd.Parameters.Add("@GUID", SqlDbType.VarChar).Value = strGuid;
                        cmd.Parameters.Add("@NazwaPliku", SqlDbType.VarChar).Value = strNazwaPliku;

                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }
            }
        }

        // Konwertuje aukcje do typy rest
        public static void KonwertujAukcjeNaRest(int IdAukcji)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // Only the auction id is passed, and failures are shown and swallowed, so the
                    // caller cannot tell whether the conversion happened.
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_KonwertujAukcjeNaRest", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = IdAukcji;
                        
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }
            }
        }

        // Sprawdza czy towary do aukcji sa przypisane
        public static int SprawdzPrzypisaneTowaryDoAukcji()
        {
            int iWartosc = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();

                    // count(id_artykulu) skips NULLs, so the result is the number of the user's
                    // marked auctions (Uzycie 100) that have an article assigned. Example: 5
                    // marked auctions, 3 with an article, gives 3; comparing that with the number
                    // of marks shows whether any auction lacks an article.
                    using (SqlCommand cmd = new SqlCommand("select count(id_artykulu) from AUK_ALL_AUKCJE with (nolock) where id in (select id from AUK_ALL_AUKCJEZAZNACZENIA with (nolock) where Uzycie = 100 and Id_Sesji = @id_uzytkownika)", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        iWartosc = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                return iWartosc;
            }
            catch
            {
                return 0;
            }
        }

        // Sprawdza czy dany artykul jest wystawiony
        public static int SprawdzCzyTowarWystawiony(int idArt)
        {
            int iWartosc = 0;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    // Counts auctions with status T for the article across the whole
                    // AUK_ALL_AUKCJE table, since the SQL has no account or user condition. A
                    // result of 0 means none or an error.
                    using (SqlCommand cmd = new SqlCommand("select count(ID) from AUK_ALL_AUKCJE with (nolock) where KOD_STATUSU = 'T' and ID_ARTYKULU = @id_artykulu", cnn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArt;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        iWartosc = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }
                return iWartosc;
            }
            catch
            {
                return 0;
            }
        }

        // daneDziennikowAukcji

        public static DataTable DaneDziennikowAukcji(string numerAukcji)
        {

            try
            {
                using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
                {
                    cnn.Open();
                    DataTable dtable = new DataTable();

                    // CHANGE_DATE2 and DATA_SYNCHRONIZACJI are converted with style 120 to text
                    // such as 'yyyy-mm-dd hh:mi:ss', so the table carries strings, not dates,
                    // though sorting that text still follows date order. Rows are limited to the
                    // current account and come back in no set order, as the query has no ORDER BY.
                    using (SqlCommand cmd = new SqlCommand("select ROW_ID, ITEM_ID, CHANGE_TYPE, convert( varchar(20),CHANGE_DATE2,120) as CHANGE_DATE2, CURRENT_PRICE, convert( varchar(20),DATA_SYNCHRONIZACJI,120) as DATA_SYNCHRONIZACJI from AUK_ALL_DZIENNIK_AUKCJE with (nolock) where ITEM_ID = @numer_aukcji and ID_KONTA = @id_konta"
                        , cnn))
                    {
                        cmd.CommandType = CommandType.Text;
                        // numerAukcji is given as a string to a Decimal parameter, and SqlClient
                        // converts it when the command runs. A value it cannot convert throws, and
                        // the catch turns that into a message and null.
                        cmd.Parameters.Add("@numer_aukcji", SqlDbType.Decimal).Value = numerAukcji;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Decimal).Value = Globalne.IdKonfiguracji;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        dtable.Load(cmd.ExecuteReader());
                    }
                    cnn.Close();
                    return dtable;
                }

            }
            catch (Exception ex)
            {
                if ((ex.Message != "") && (ex.Message != " "))
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }
    }
}
