/*
 * Wraps the auction system's database calls as static methods on one partial class: configuration
 * and debug switches, e-mail reads, offer quantity and price changes, auction costs, and a user's
 * grouped selections. Each method builds its own SqlConnection from Globalne.ConnectionString,
 * runs a stored procedure, inline SQL statement or table-valued function, and on success closes
 * the connection before returning, so no connection is shared between calls. Identity comes from
 * static state in Globalne: the configuration id is sent as the account id, and the current user
 * and warehouse ids go to procedures that act on selections or create articles. Most methods catch
 * exceptions, report the message through Utils.ErrorMessage and return false, null or nothing.
 * Some return the message text instead, a few return a default value silently, and the two e-mail
 * readers let exceptions reach the caller.
 */
namespace WFAukcje.Klasy
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using Rebex.Mail;
    using PELSANIA.RALSAVEL.Aukcje.Oferty;

    /// <summary>
    /// Zestaw procedur skladowanych w bazie danych.
    /// </summary>
    public static partial class ProcedurySkladowane
    {
        #region Aukcje.Konfiguracja
        /// <summary>
        /// Usuwa aktywność wszystkich użytkowników.
        /// </summary>
        /// <returns> TRUE - operacja udana | FALSE - operacja nieudana</returns>
        public static bool UsunAktywnoscUzytkownikow()
        {
            // The connection is created without a connection string and bound to the command
            // first. The string is assigned only just before Open, which would throw if the string
            // were still empty. Keep that assignment ahead of Open if these steps are reordered.
            try
            {
                using (SqlConnection conn = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_UsunAktywnoscUzytkownikow", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        // The account is identified by the configuration id from Globalne, not by
                        // a parameter, so the call always targets the configuration currently
                        // loaded.
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                        conn.ConnectionString = Globalne.ConnectionString;
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                        conn.Dispose();

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Messages that are null, empty or a single space are not reported. Whatever the
                // message, the caller gets false, so true only means the procedure finished
                // without an exception.
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return false;
            }
        }

        /// <summary>
        /// Reads one stored e-mail as MIME text and parses it into a Rebex MailMessage. For each
        /// returned row, the Email_Mime_Format column is converted to a string, encoded as UTF-8
        /// bytes and loaded into the same message object. With no rows the caller gets a new, empty
        /// MailMessage rather than null. There is no catch, so connection and SQL errors propagate
        /// to the caller.
        /// </summary>
        public static MailMessage PobierzEmailMimeFormat(int iIdEmail)
        {
            using (SqlConnection conn = new SqlConnection())
            {
                using (SqlCommand cmd = new SqlCommand("ZD_sp_Pobierz_Email_Mime_Format", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@EmailId", SqlDbType.Int).Value = iIdEmail;

                    conn.ConnectionString = Globalne.ConnectionString;
                    conn.Open();

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr != null)
                        {
                            MailMessage msg = new MailMessage();
                            while (dr.Read())
                            {
                                // ToString turns a NULL column into an empty string before it is
                                // encoded, so the bytes passed to Load come from the column text,
                                // or from nothing.
                                msg.Load(Encoding.UTF8.GetBytes(dr.GetValue(dr.GetOrdinal("Email_Mime_Format")).ToString()));
                            }

                            dr.Close();
                            conn.Close();
                            conn.Dispose();

                            return msg;
                        }
                        else
                        {
                            conn.Close();
                            conn.Dispose();
                            return null;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns whatever rows the debug-log procedure selects, as a DataTable. An empty log
        /// gives an empty table, while null means the call failed and was reported, so callers have
        /// to test for null before reading rows.
        /// </summary>
        public static DataTable PobierzDebugLog()
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                DataTable tabelka = new DataTable();
                using (SqlCommand select = new SqlCommand("dbo.AUK_ALL_PobierzDebugLog", connection))
                {
                    select.CommandType = CommandType.StoredProcedure;
                    select.CommandTimeout = Globalne.CommandTimeoutShort;

                    // Load reads every row from the reader here, before the connection is closed
                    // below.
                    tabelka.Load(select.ExecuteReader());
                }

                connection.Close();
                connection.Dispose();

                return tabelka;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        /// <summary>
        /// Zwraca tryb pracy systemu
        /// </summary>
        /// <param name="idSystemu">Id_Systemu</param>
        /// <returns>T - Testowa | P - Produkcyjna</returns>
        public static string SprawdzTrybTest(int idSystemu)
        {
            try
            {
                // Start from production mode. The value is overwritten by the query result, and
                // every failure path also ends in "P".
                string tryb = "P";

                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                // isnull already turns a NULL tryb column into 'P', so a row for the system always
                // yields a non-null value.
                using (SqlCommand zapytanie = new SqlCommand("select isnull(tryb,'P') tryb from auk_systemy with (nolock) where id_systemu = @id_Systemu", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.Parameters.Add("@id_systemu", SqlDbType.Int).Value = idSystemu;

                    // ExecuteScalar returns null when no system has this id, and calling ToString
                    // on null throws. The catch then returns "P", so an unknown system id reads as
                    // production mode, the same as a failed connection.
                    tryb = zapytanie.ExecuteScalar().ToString();

                }

                polaczenie.Close();
                polaczenie.Dispose();

                return tryb;
            }
            catch
            {
                return "P";
            }
        }

        /// <summary>
        /// Sprawdza czy istnieje switch Debuga i zwraca jego wartosc
        /// </summary>
        /// <param name="idSystemu">Id_Systemu</param>
        /// <returns>1 - Debug | 0 - koniec</returns>
        public static int SprawdzTrybDebug(int idSystemu)
        {
            try
            {
                int debug = 0;

                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                // isnull maps an unset debug column to 0, so only a stored non-zero value can
                // switch debug on.
                using (SqlCommand zapytanie = new SqlCommand("select isnull(debug,0) debug from auk_systemy with (nolock) where id_systemu = @id_Systemu", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.Parameters.Add("@id_systemu", SqlDbType.Int).Value = idSystemu;

                    // Convert.ToInt32 of a null scalar, which is what ExecuteScalar returns when
                    // no system matches, gives 0 without throwing. An unknown id, an unset switch
                    // and a failed query therefore all report debug as 0.
                    debug = Convert.ToInt32(zapytanie.ExecuteScalar());
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return debug;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Ustawia Switch Debuga
        /// </summary>
        public static void UstawTrybDebug(int idSystemu, int debug)
        {
            try
            {
                // Writes the value that SprawdzTrybDebug reads back. The int argument is sent
                // through a bit parameter. The affected-row count is ignored, so an unknown system
                // id changes nothing and raises no error. Failures are only reported, never
                // returned, so the caller cannot tell whether the update happened.
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);

                polaczenie.Open();

                using (SqlCommand zapytanie = new SqlCommand("update auk_systemy set debug = @debug where id_systemu = @id_Systemu", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.Parameters.Add("@id_systemu", SqlDbType.Int).Value = idSystemu;
                    zapytanie.Parameters.Add("@debug", SqlDbType.Bit).Value = debug;

                    zapytanie.ExecuteNonQuery();
                }

                polaczenie.Close();
                polaczenie.Dispose();
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Ustawia parametrr informujacy Rest o zatwierdzeniu cennika.
        /// </summary>
        public static void UstawInitRest(decimal idKonfiguracji)
        {
            try
            {
                // Sets INIT_REST_SYNCHRO to 1 on the configuration row whose ID matches. This
                // method only ever writes 1, and nothing in this file clears the flag. An id with
                // no matching row updates nothing and is not reported.
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);

                polaczenie.Open();

                using (SqlCommand zapytanie = new SqlCommand("update AUK_KONFIGURACJA set INIT_REST_SYNCHRO = 1 where ID = @id_konf", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.Text;
                    // The decimal argument is passed through an Int parameter, so the
                    // configuration id is expected to be a whole number.
                    zapytanie.Parameters.Add("@id_konf", SqlDbType.Int).Value = idKonfiguracji;
                    zapytanie.ExecuteNonQuery();
                }

                polaczenie.Close();
                polaczenie.Dispose();
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Sprawdza czy sa aukcje do wystawienia
        /// </summary>
        public static int SprawdzCzySaAukcjeDoWystawienia()
        {
            try
            {
                // The result is a count, not a flag. Because any failure also returns 0, a caller
                // reading 0 as "nothing to list" cannot tell it from a failed query.
                int iloscAukcji = 0;

                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                // Counts rows of the current configuration with wystawiona = 0, profil = 0 and
                // status 'D'. count(*) is never NULL, so the result is 0 or more. For example,
                // three matching rows give 3.
                using (SqlCommand zapytanie = new SqlCommand("select isnull(count(*),0) from auk_all_aukcje with (nolock) where id_konta = @id_konta and wystawiona = 0 and profil = 0 and status = 'D'", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                    iloscAukcji = Convert.ToInt32(zapytanie.ExecuteScalar());
                }

                polaczenie.Close();
                polaczenie.Dispose();


                return iloscAukcji;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Przepisuje zdjecia z artykulu do aukcji
        /// </summary>
        /// <param name="idAukcji">Id_Aukcji</param>
        /// <param name="idArtykulu">Id_Artykulu</param> 
        public static void PrzepiszZdjeciaZaukcji(int idAukcji, int idArtykulu)
        {
            // Both ids go to the procedure unchanged and nothing comes back. Errors are only
            // reported through Utils.ErrorMessage, so callers cannot tell from this method whether
            // the procedure succeeded.
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);

                polaczenie.Open();

                using (SqlCommand zapytanie = new SqlCommand("AUK_ALL_PrzepiszZdjeciaZAukcji", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.StoredProcedure;
                    zapytanie.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    zapytanie.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    zapytanie.ExecuteNonQuery();
                }

                polaczenie.Close();
                polaczenie.Dispose();
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Wywołuje procedurę tworząca artykuły z aukcji.
        /// </summary>
        public static String DodajTowarZAukcji(int idAukcji, int idKategorii, String VatZ, String VatS, int idJednostki)
        {
            // Success is signalled by an empty string and failure by the exception message. The
            // message is not reported here, so the caller must decide whether to show it. This is
            // the only call in this file that uses Globalne.CommandTimeoutLong.
            SqlCommand zapytanie = null;
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);

                polaczenie.Open();

                using (zapytanie = new SqlCommand("AUK_ALL_DodajArtykulzAukcji", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutLong;
                    zapytanie.CommandType = CommandType.StoredProcedure;
                    zapytanie.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    // The warehouse comes from Globalne.IdMagazynu rather than from the arguments,
                    // so articles are created for the currently selected warehouse.
                    zapytanie.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = Globalne.IdMagazynu;
                    zapytanie.Parameters.Add("@id_kategorii", SqlDbType.Int).Value = idKategorii;
                    // The two VAT codes are declared as varchar parameters four characters wide.
                    zapytanie.Parameters.Add("@vat_z", SqlDbType.VarChar, 4).Value = VatZ;
                    zapytanie.Parameters.Add("@vat_s", SqlDbType.VarChar, 4).Value = VatS;
                    zapytanie.Parameters.Add("@id_jednostki", SqlDbType.Int).Value = idJednostki;

                    zapytanie.ExecuteNonQuery();
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Wywołuje procedurę tworząca artykuły z aukcji zaznaczonychgrupowo.
        /// </summary>
        public static String DodajTowarZAukcjiGrupowo(int idKategorii, String VatZ, String VatS, int idJednostki)
        {
            // Same contract as DodajTowarZAukcji: an empty string on success, the exception
            // message on failure, nothing reported here. No auction id is passed. The procedure
            // receives the current user id instead, together with the same warehouse, category,
            // VAT and unit values as the single-auction call, and it runs with the short timeout.
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);

                polaczenie.Open();

                using (SqlCommand zapytanie = new SqlCommand("AUK_ALL_DodajArtykulzAukcjiGrupowo", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.StoredProcedure;
                    zapytanie.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    zapytanie.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = Globalne.IdMagazynu;
                    zapytanie.Parameters.Add("@id_kategorii", SqlDbType.Int).Value = idKategorii;
                    zapytanie.Parameters.Add("@vat_z", SqlDbType.VarChar, 4).Value = VatZ;
                    zapytanie.Parameters.Add("@vat_s", SqlDbType.VarChar, 4).Value = VatS;
                    zapytanie.Parameters.Add("@id_jednostki", SqlDbType.Int).Value = idJednostki;
                    zapytanie.ExecuteNonQuery();
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Usuwa wszystkie wpisy z logu debug.
        /// </summary>
        /// <returns>TRUE - Log usunięty | FALSE - Błąd usuwania logu</returns>
        public static bool WyczyscDebugLog()
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);

                polaczenie.Open();

                // TRUNCATE removes every row of AUK_ALL_LOG, with no filter by system or
                // configuration. true means the statement ran, and false means it failed and the
                // message was reported.
                using (SqlCommand zapytanie = new SqlCommand("truncate table AUK_ALL_LOG", polaczenie))
                {
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;

                    zapytanie.ExecuteNonQuery();
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return false;
            }
        }


        /// <summary>
        /// Pobiera tresc emaila do wysyłki.
        /// </summary>
        /// <param name="iId">Id maila, ktorego tresc chcemy pobrac</param>
        /// <returns>Tresc emaila</returns>
        public static string PobierzTrescEmaila(int iId)
        {
            // Returns the first column of the first row the procedure selects, as text. When no
            // rows come back, ExecuteScalar gives null and so does this method. A NULL column
            // becomes an empty string, because DBNull.ToString returns "". There is no catch, so
            // database errors propagate to the caller.
            using (SqlConnection conn = new SqlConnection())
            {
                using (SqlCommand cmd = new SqlCommand("ZD_sp_Pobierz_Tresc", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@EmailId", SqlDbType.Int).Value = iId;

                    conn.ConnectionString = Globalne.ConnectionString;
                    conn.Open();

                    object tresc = cmd.ExecuteScalar();

                    conn.Close();
                    conn.Dispose();


                    if (tresc != null)
                    {
                        return tresc.ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Zmiania ilość oferty o podanym numerze
        /// </summary>
        /// <returns>TRUE - Poprawnie | FALSE - Niepoprawnie</returns>
        public static bool ZmienIloscAukcji(string nrAukcji, int idAukcji, int ilosc)
        {

            // Sends the auction number, the internal auction id, the new quantity and the
            // configuration and user ids to the quantity-change procedure. true only means the
            // procedure ran without an exception, and failures are reported and return false.
            // ZmienIloscAukcji2 runs the same call but returns the message instead.
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PutSaleOfferQuantityChangeCommands", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    // The auction number is passed as varchar with a size of 30, alongside the
                    // numeric id, so the procedure receives both forms of the same auction.
                    cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                    cmd.Parameters.Add("@ilosc", SqlDbType.Int).Value = ilosc;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                conn.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return false;
            }
        }

        /// <summary>
        /// Zmiania ilość oferty o podanym numerze
        /// </summary>
        /// <returns>TEKST KOMUNIKATU ERROR, PUSTY JEZELI POPRAWNIE</returns>
        public static string ZmienIloscAukcji2(string nrAukcji, int idAukcji, int ilosc)
        {

            // The database call is identical to ZmienIloscAukcji, but the contract differs. The
            // method returns "" on success and the exception message on failure, and it reports
            // nothing itself.
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PutSaleOfferQuantityChangeCommands", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                    cmd.Parameters.Add("@ilosc", SqlDbType.Int).Value = ilosc;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                conn.Dispose();

                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Zmiania Cene oferty o podanym numerze
        /// </summary>
        /// <returns>TEKST KOMUNIKATU ERROR, PUSTY JEZELI POPRAWNIE</returns>
        public static string ZmienCeneAukcjiREST(string nrAukcji, int idAukcji, decimal cenaKupTeraz)
        {

            // Sends the buy-now price, as an unsized Decimal parameter, with the auction number
            // and id, the configuration and the user to the price-change procedure. A failure is
            // both reported through Utils.ErrorMessage and returned as text, while success returns
            // an empty string.
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_doChangePriceCommand", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                    cmd.Parameters.Add("@cenaKupTeraz", SqlDbType.Decimal).Value = cenaKupTeraz;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                conn.Dispose();

                return "";
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return ex.Message;
            }
        }

        /// <summary>
        /// Reads the editable fields of one auction from a table-valued function, filtered by the
        /// current configuration and the auction id. An id that matches nothing gives an empty
        /// table, while null means the query failed and was reported. The column list in the SELECT
        /// fixes the names callers can read from the rows.
        /// </summary>
        public static DataTable PobierzDaneAukcjiDoEdycji(int idAukcji)
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                DataTable tabela = new DataTable();
                using (SqlCommand zapytanie = new SqlCommand("select id, ilosc_wystawiona,ilosc_dostepna,ilosc_ofert,cena_kt,cena_min, cena_wyw,jednostka_mag, koncz_aukcje, ilosc_sprzedana,id_kategorii,id_wariantu_zestawu,wariant,id_artykulu,status_poczatku_aukcji,synchronizuj_stan, WZNOW_AUKCJE, SYNCHRONIZUJ_CENE from dbo.AUK_ALL_FuncT_PodajDaneAukcji(@id_konta, @id_aukcji)", polaczenie))
                {
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;

                    zapytanie.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    zapytanie.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;

                    tabela.Load(zapytanie.ExecuteReader());
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }
        #endregion


        /// <summary>
        /// Pobiera tresc spersonalizowanej aukcji
        /// </summary>
        public static string PobierzSpersonalizowanaAukcje(string wiadomosc, int? idArtykulu)
        {
            // wynik stays "" unless the query returns a value. Failures, a missing row and every
            // other exception all give the caller "".
            string wynik = "";

            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                using (SqlCommand zapytanie = new SqlCommand("select top 1 WIADOMOSC from dbo.AUK_FuncT_PersonalizacjaZmiennychPodglad(@wiadomosc,@id_artykulu,@id_konta)", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.Parameters.Add("@wiadomosc", SqlDbType.VarChar).Value = wiadomosc;
                    // A null idArtykulu is sent as DBNull.Value, so the function receives SQL NULL
                    // instead of the call failing on a null parameter value.
                    zapytanie.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = (object)idArtykulu ?? DBNull.Value;
                    zapytanie.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;


                    // With no rows, ExecuteScalar gives null and ToString throws, which sends
                    // control to the catch and returns the initial empty string. top 1 keeps only
                    // the first row when the function yields several.
                    wynik = zapytanie.ExecuteScalar().ToString();
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return wynik;
            }
            catch
            {
                return wynik;
            }
        }


        /// <summary>
        /// Wywołuje procedurę aktualizującą koszty aukcji
        /// </summary>
        public static bool AktualizujKosztyAukcji(string nrAukcji)
        {
            // The auction is identified only by its number, as varchar with a size of 30, within
            // the current configuration, and no internal id is sent. true means the procedure ran,
            // and false means an error occurred and was reported.
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_doMyBillingItem", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;

                    cmd.ExecuteNonQuery();
                }
                conn.Close();
                conn.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return false;
            }
        }


        /// <summary>
        /// Pobiera koszty aukcji
        /// </summary>
        public static DataTable PobierzKosztyAukcji(int idAukcji)
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                DataTable tabela = new DataTable();
                // Returns only the Kategoria, Typ and Koszt columns, sorted by category and,
                // within a category, by cost from lowest to highest. An auction with no costs
                // gives an empty table, and a failure gives null after reporting.
                using (SqlCommand zapytanie = new SqlCommand("select Kategoria, Typ, Koszt from dbo.AUK_ALL_FuncT_PodajKosztyAukcji(@id_aukcji) order by kategoria, koszt asc", polaczenie))
                {
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;

                    zapytanie.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    zapytanie.Parameters.Add("@id_aukcji", SqlDbType.VarChar, 30).Value = idAukcji;

                    tabela.Load(zapytanie.ExecuteReader());
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }


        /// <summary>
        /// Sprawdza koszty wystawienia oferty poprzez REST.
        /// </summary>
        public static DataTable SprawdzKosztyWystawieniaRest(int idAukcji)
        {
            // An id of zero or below returns null without opening a connection. That is the same
            // value a failed call returns, so null does not tell an invalid id from an error. For
            // example, idAukcji = 0 goes straight to the else branch.
            if (idAukcji > 0)
            {
                try
                {
                    SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                    conn.Open();

                    DataTable tabelaWynik = new DataTable();
                    using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PostPricingFeePreview", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // @errorMessage is sent as an input holding an empty string. The result is
                        // only the rows the procedure selects, which Load turns into the returned
                        // table.
                        cmd.Parameters.Add("@errorMessage", SqlDbType.VarChar).Value = "";

                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        tabelaWynik.Load(cmd.ExecuteReader());

                    }

                    conn.Close();
                    conn.Dispose();

                    return tabelaWynik;
                }
                catch (Exception ex)
                {
                    if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    {
                        Utils.ErrorMessage(ex.Message);
                    }

                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Zwraca tablę zawierającą wyniki operacji zmiany ilości dla grupowych zmian parametrów aukcji
        /// </summary>
        public static DataTable GrupowaZmianaIlosciAukcjiTable(string typIlosc, int ilosc, string typCena, decimal cena)
        {

            // The steps run in order. The value from PobierzBearer and the connection string go to
            // RequesyRest.PobierzAukcje in Nieaktywne mode, which returns a session id as text.
            // That id is passed to the grouped quantity and price procedure, whose result rows are
            // loaded into a table. The session is then removed with UsunSesjePobranychAukcji.
            try
            {
                string idSesjiAukcji = "";
                string bearer = PobierzBearer();
                string connectionstring = Globalne.ConnectionString;
                // The configuration id is cast to int here because the REST helper takes an int.
                idSesjiAukcji = RequesyRest.PobierzAukcje(bearer, connectionstring, (int)Globalne.IdKonfiguracji, RequesyRest.TrybPobieraniaAukcji.Nieaktywne);

                // A non-empty result that does not parse as a GUID is treated as error text. It is
                // reported with a prefix, and null is returned before any database work. An empty
                // string skips this check and is passed on unchanged as the session id.
                if (idSesjiAukcji != "")
                {
                    Guid guid;
                    if (Guid.TryParse(idSesjiAukcji, out guid) == false)
                    {
                        Utils.ErrorMessage("Błąd pobierania nagłówków aukcji: " + idSesjiAukcji);
                        return null;
                    }
                }

                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();


                DataTable tabelaWyniki = new DataTable();

                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GrupowaZmianaIlosciTable", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // Trim removes surrounding spaces from both mode strings before they are sent.
                    // A null mode string throws here, and the catch reports the error and returns
                    // null.
                    cmd.Parameters.Add("@typ_ilosc", SqlDbType.VarChar, 20).Value = typIlosc.Trim();
                    cmd.Parameters.Add("@ilosc", SqlDbType.Int).Value = ilosc;
                    cmd.Parameters.Add("@typ_cena", SqlDbType.VarChar, 30).Value = typCena.Trim();
                    cmd.Parameters.Add("@cena", SqlDbType.Decimal).Value = cena;
                    // The session id travels as text, up to 50 characters, so a GUID string fits
                    // in it.
                    cmd.Parameters.Add("@guid_sesji_pobranych_aukcji", SqlDbType.VarChar, 50).Value = idSesjiAukcji;


                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    tabelaWyniki.Load(cmd.ExecuteReader());
                }

                conn.Close();
                conn.Dispose();

                // The session is removed only after the result table is fully loaded, because the
                // procedure above receives its id. If anything earlier throws, the catch returns
                // null and this removal is not reached.
                UsunSesjePobranychAukcji(idSesjiAukcji);

                return tabelaWyniki;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return null;
            }
        }


        /// <summary>
        /// Dodaje parametr do rejestru
        /// </summary>
        /// <param name="idSesji">Id_Sesji</param>
        /// <param name="strKod">Kod</param>
        /// <param name="strWartosc">Wartosc</param>
        public static void DodajParametr(string idSesji, string strKod, string strWartosc)
        {
            // Stores a code and value pair under a session id through ZD_sp_Dodaj_Parametr. All
            // three values are sent as unsized varchar parameters. The catch is empty, so any
            // failure, including a failed connection, is ignored, and the caller gets no signal.
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);

                polaczenie.Open();

                using (SqlCommand zapytanie = new SqlCommand("ZD_sp_Dodaj_Parametr", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.StoredProcedure;

                    zapytanie.Parameters.Add("@IdSesji", SqlDbType.VarChar).Value = idSesji;
                    zapytanie.Parameters.Add("@Kod", SqlDbType.VarChar).Value = strKod;
                    zapytanie.Parameters.Add("@Wartosc", SqlDbType.VarChar).Value = strWartosc;

                    zapytanie.ExecuteNonQuery();
                }

                polaczenie.Close();
                polaczenie.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Usuwa zaznaczone aukcje dla danego użytkownika
        /// </summary>
        /// <param name="idSesji">Id_Sesji - Sesja Użytkownika</param>
        /// <param name="uzycie">Uzycie - 101 - grupowa zmiana Ilosc, Cen | 102 - grupowe tworzenie artykułów | 103 - grupowa synchronizacja | 104 - grupowe audytowanie  </param>
        public static void UsunZaznaczeniaZTabeli(int idSesji, int uzycie)
        {
            // Deletes only the rows that match both the session and the usage code. Both ints are
            // sent through varchar parameters. The list methods below read rows with usage 100 and
            // the current user id as the session.
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                using (SqlCommand zapytanie = new SqlCommand("delete from AUK_ALL_AUKCJEZAZNACZENIA where id_sesji = @id_sesji and uzycie = @uzycie", polaczenie))
                {
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;
                    zapytanie.CommandType = CommandType.Text;

                    // idSesji is an int here, while the selection queries below fill Id_Sesji with
                    // Globalne.IdUzytkownika.
                    zapytanie.Parameters.Add("@id_sesji", SqlDbType.VarChar).Value = idSesji;
                    zapytanie.Parameters.Add("@uzycie", SqlDbType.VarChar).Value = uzycie;


                    zapytanie.ExecuteNonQuery();

                }

                polaczenie.Close();
                polaczenie.Dispose();

            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Pobiera listę zaznaczonych aukcji bez artykułu
        /// </summary>
        /// <returns>list of idAUkcji:tytuł</returns>
        public static DataTable ListaZaznaczonychAukcjiBezArtykulu()
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                DataTable tabela = new DataTable();
                // Joins the current user's selection rows with usage 100 to the auctions, keeping
                // those whose id_artykulu is NULL and returning ID and TYTUL. No selected auctions
                // give an empty table, and a failure gives null after reporting.
                using (SqlCommand zapytanie = new SqlCommand("select a.ID, a.TYTUL from AUK_ALL_AUKCJEZAZNACZENIA z with (nolock) inner join AUK_ALL_AUKCJE a with (nolock)  on z.Id = a.ID  where Id_Sesji = @id_uzytkownika and Uzycie = 100 and a.id_artykulu is null", polaczenie))
                {
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;

                    zapytanie.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    tabela.Load(zapytanie.ExecuteReader());
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Pobiera liste zaznaczonych aukcji nieZakonczonych
        /// </summary>
        /// <returns>List of Tytuly:IdAukcji</returns>
        public static DataTable ListaZaznaczonychAukcjiDoWystawienia()
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(Globalne.ConnectionString);
                polaczenie.Open();

                DataTable tabela = new DataTable();
                // Uses the same selection as ListaZaznaczonychAukcjiBezArtykulu but keeps auctions
                // whose kod_statusu is 'D', sorted by ascending ID so callers process them in a
                // fixed order. The count in SprawdzCzySaAukcjeDoWystawienia filters on a column
                // named status instead.
                using (SqlCommand zapytanie = new SqlCommand("select a.ID, a.TYTUL from AUK_ALL_AUKCJEZAZNACZENIA z with (nolock) inner join AUK_ALL_AUKCJE a with (nolock)  on z.Id = a.ID  where Id_Sesji = @id_uzytkownika and Uzycie = 100 and a.kod_statusu = 'D' order by a.id", polaczenie))
                {
                    zapytanie.CommandType = CommandType.Text;
                    zapytanie.CommandTimeout = Globalne.CommandTimeoutShort;

                    zapytanie.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    tabela.Load(zapytanie.ExecuteReader());
                }

                polaczenie.Close();
                polaczenie.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return null;
            }
        }

    }
}
