/*
 * Data-access helpers for an auction module run single SQL statements or stored procedures against
 * Globalne.ConnectionString and hand back tables, scalars, flags or message text. Each method
 * opens its own connection, binds its parameters and scopes the work with shared globals:
 * Globalne.IdKonfiguracji as the account, Globalne.IdFirmy as the company and
 * Globalne.IdUzytkownika as the user, so these must be set before any call. Caught failures become
 * null, 0, -1, false, an empty string or returned message text, some after being reported through
 * Utils.ErrorMessage or Utils.InfoMessage. Group updates read the per-user selection table
 * AUK_ALL_AUKCJEZAZNACZENIA. PobierzAukcje chains a REST download, a stored procedure and a
 * cleanup of the temporary download rows.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.Xpo;
using System.Web;
using Newtonsoft.Json;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Returns the event log rows for one transaction number within the current account as a
        /// DataTable, or null after a caught exception. The CASE turns event type codes 1 to 4 into
        /// Polish labels, and any other code yields NULL in that column. Both timestamps are
        /// converted with style 120, so consumers receive text in yyyy-mm-dd hh:mi:ss form rather
        /// than DateTime values.
        /// </summary>
        public static System.Data.DataTable DaneDziennikowTransakcji(string numerTransakcji)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                DataTable dtDziennik = new DataTable();
                // The with (nolock) hint reads without shared locks, so rows from uncommitted
                // writes can appear in the result.
                using (SqlCommand cmd = new SqlCommand(@"select DEAL_EVENT_ID, DEAL_EVENT_TYPE = case when DEAL_EVENT_TYPE = 1 then 'Sprzedaż' 
                                                                                                        when DEAL_EVENT_TYPE = 2 then 'Utworzony formularz pozakupowy' 
                                                                                                        when DEAL_EVENT_TYPE = 3 then 'Anulowanie transakcji' 
                                                                                                        when DEAL_EVENT_TYPE = 4 then 'Potwierdzenie płatności' end, 
                                                                                                        convert( varchar(20),DEAL_EVENT_TIME2,120) DEAL_EVENT_TIME2,
                                                                                                        DEAL_ID,
                                                                                                        DEAL_TRANSACTION_ID,
                                                                                                        DEAL_ITEM_ID,
                                                                                                        DEAL_BUYER_ID,
                                                                                                        DEAL_QUANTITY,
                                                                                                        convert( varchar(20),DATA_SYNCHRONIZACJI,120) DATA_SYNCHRONIZACJI from AUK_ALL_DZIENNIK_TRANSAKCJE with (nolock) where DEAL_TRANSACTION_ID = @numer_transakcji and ID_KONTA = @id_konta", conn))
                {

                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@numer_transakcji", SqlDbType.VarChar, 30).Value = numerTransakcji;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Decimal).Value = Globalne.IdKonfiguracji;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    // DataTable.Load reads the whole result set before returning, which is why the
                    // connection can be closed straight after this block.
                    dtDziennik.Load(cmd.ExecuteReader());
                }

                conn.Close();
                conn.Dispose();

                return dtDziennik;
            }
            catch( Exception ex )
            {
                // An exception whose message is empty or a single space is not shown, but the
                // caller still receives null.
                if( !string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        /// <summary>
        /// Calls AUK_ALL_WYREJESTRUJ_SESJE with the current account id and system id. Every
        /// exception, including a failed Open, is swallowed, so the caller gets no sign of failure.
        /// </summary>
        public static void WyrejestrujSesjeAllegro()
        {
            try
            {
                using (SqlConnection cnSQL = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_WYREJESTRUJ_SESJE", cnSQL))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@ID_SYSTEMU", SqlDbType.Int).Value = Globalne.IdSystemu;
                        // The connection string is assigned only now, after the command is built;
                        // Open below depends on it being set.
                        cnSQL.ConnectionString = Globalne.ConnectionString;
                        cnSQL.Open();
                        cmd.ExecuteNonQuery();
                        cnSQL.Close();
                        cnSQL.Dispose();
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up a contractor id by exact e-mail address within the current company. When no row
        /// matches, ExecuteScalar returns null and Convert.ToInt32(null) gives 0, so "not found"
        /// and a reported SqlException both return 0. With several matches, the first row the
        /// server returns wins. Only SqlException is caught, and other exceptions reach the caller.
        /// </summary>
        public static Int32 PodajIdKontrahenta(string email)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"select id_kontrahenta from kontrahent with (nolock) where adres_email = @email and id_firmy = @id_firmy", conn);
                cmd.Parameters.Add("@email", SqlDbType.VarChar, 30).Value = email;
                cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                conn.Open();
                // Convert.ToInt32 turns the boxed scalar into an int; a null scalar becomes 0 here
                // rather than throwing.
                Int32 id = Convert.ToInt32(cmd.ExecuteScalar());
                conn.Close();

                return id;
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Reads the configured picture location through dbo.AP_Func_PobierzParamKonf with type
        /// 's', the company id and the code 'LokalSiecZdjecArt'. It matches
        /// PobierzParametrWFMag("s", "LokalSiecZdjecArt") except that the fourth argument is NULL
        /// here instead of the company id. A NULL function result becomes "" through
        /// DBNull.ToString, and any exception also returns "".
        /// </summary>
        public static string SprawdzLokalizacjeZdjec()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"select dbo.AP_Func_PobierzParamKonf('s',@id_firmy,'LokalSiecZdjecArt',null)", conn);
                cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                conn.Open();
                string katalog = cmd.ExecuteScalar().ToString();
                conn.Close();

                return katalog;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Reads one configuration parameter through dbo.AP_Func_PobierzParamKonf and returns it as
        /// text. A NULL result and any exception both come back as "".
        /// </summary>
        public static string PobierzParametrWFMag(string typ, string kodParametru)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"select dbo.AP_Func_PobierzParamKonf(@typ,@idObiektu,@kodParametru,@idFirmy)", conn);
                cmd.Parameters.Add("@typ", SqlDbType.VarChar, 1).Value = typ;
                // Only the exact value "s" selects the company id as the object id, and every
                // other typ, null included, sends the user id. For example, ("s","X") sends (s,
                // IdFirmy, X, IdFirmy), while ("u","X") sends (u, IdUzytkownika, X, IdFirmy).
                if (typ == "s")
                    cmd.Parameters.Add("@idObiektu", SqlDbType.Int).Value = Globalne.IdFirmy;
                else
                    cmd.Parameters.Add("@idObiektu", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                cmd.Parameters.Add("@kodParametru", SqlDbType.VarChar, 30).Value = kodParametru;
                cmd.Parameters.Add("@idFirmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                conn.Open();
                string katalog = cmd.ExecuteScalar().ToString();
                conn.Close();

                return katalog;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the notes of one auction by internal id. isnull maps NULL notes to "". When no
        /// auction has that id, ExecuteScalar yields null, ToString throws and the catch also
        /// returns "", so a missing auction and empty notes look the same to the caller.
        /// </summary>
        public static string PobierzUwagiAukcji(int idAukcji)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"select top 1 isnull(uwagi,'') from auk_all_aukcje with (nolock) where id = @id_aukcji", conn);
                cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                conn.Open();
                string uwagi = cmd.ExecuteScalar().ToString();
                conn.Close();

                return uwagi;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Overwrites the notes of one auction by internal id, and an unknown id changes no row.
        /// Only SqlException is caught and reported.
        /// </summary>
        public static void ZapiszUwagiAukcji(int idAukcji, string uwagi)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"update auk_all_aukcje set uwagi = @uwagi where id = @id_aukcji", conn);
                cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                cmd.Parameters.Add("@uwagi", SqlDbType.VarChar, 1000).Value = uwagi;
                conn.Open();
                cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the wiadomosc column of one transaction row with the given text, using the same
        /// error handling as ZapiszUwagiAukcji.
        /// </summary>
        public static void ZapiszUwagiTransakcji(int idTransakcji, string uwagi)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"update auk_all_transakcje set wiadomosc = @uwagi where id = @id", conn);
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = idTransakcji;
                cmd.Parameters.Add("@uwagi", SqlDbType.VarChar, 1000).Value = uwagi;
                conn.Open();
                cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Writes notes onto the order linked to a transaction, keyed by the transaction id. When
        /// the transaction has no linked order or does not exist, the subquery yields NULL, the
        /// equality matches nothing and no row is updated.
        /// </summary>
        public static void ZapiszUwagiDoZamowienia(int idTransakcji, string uwagi, bool czyNadpisac)
        {
            string sql = "";
            // With czyNadpisac true the order notes are replaced; otherwise the new text is
            // appended after CR LF. Either way, left(...,1000) keeps only the first 1000
            // characters, cutting the tail of long combined text. For example, existing "A" plus
            // new "B" gives "A\r\nB", and NULL existing notes give "\r\nB" because isnull supplies
            // '' before the line break.
            if (czyNadpisac)
                sql = @"update zamowienie set uwagi = left(isnull(@uwagi,''),1000) where id_zamowienia = (select id_zamowienia from auk_all_transakcje where id = @id and id_zamowienia is not null)";
            else
                sql = @"update zamowienie set uwagi = left(isnull(uwagi,'') + char(13)+char(10) + isnull(@uwagi,''),1000) where id_zamowienia = (select id_zamowienia from auk_all_transakcje where id = @id and id_zamowienia is not null)";
            // The SQL text is chosen outside the try; only the database work is guarded.
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = idTransakcji;
                cmd.Parameters.Add("@uwagi", SqlDbType.VarChar, 1000).Value = uwagi;
                conn.Open();
                cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the notes of one contractor, matched by contractor id alone. Only SqlException
        /// is caught and reported.
        /// </summary>
        public static void ZapiszDaneDodatkoweKontrahenta(int idKontrahenta, string uwagi)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"update kontrahent set uwagi = @uwagi where id_kontrahenta = @id_kontrahenta", conn);
                cmd.Parameters.Add("@id_kontrahenta", SqlDbType.Int).Value = idKontrahenta;
                cmd.Parameters.Add("@uwagi", SqlDbType.VarChar, 1000).Value = uwagi;
                conn.Open();
                cmd.ExecuteNonQuery();

                conn.Close();
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
        }

        /// <summary>
        /// Sets koncz_aukcje on every auction row carrying this number, matching on numer_aukcji
        /// without an account filter. Returns true whenever no SqlException occurs, even if no row
        /// changed, and returns false after reporting a SqlException.
        /// </summary>
        public static bool ZmienKonczenieAukcji(string numerAukcji, int typKonczenia)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"update auk_all_aukcje set koncz_aukcje = @typ_konczenia where numer_aukcji = @numer_aukcji", conn);
                cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = numerAukcji;
                cmd.Parameters.Add("@typ_konczenia", SqlDbType.Int).Value = typKonczenia;
                conn.Open();
                cmd.ExecuteNonQuery();

                conn.Close();
                return true;
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Applies one koncz_aukcje value to the auctions the current user has selected, meaning
        /// selection rows whose id_sesji equals the user id and whose uzycie is 100. The selection
        /// must be filled before the call. An empty selection updates nothing and still returns
        /// true, and the selection rows are left in place.
        /// </summary>
        public static bool ZmienKonczenieAukcjiGrupowo(int typKonczenia)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"update auk_all_aukcje set koncz_aukcje = @typ_konczenia where id in (select id from auk_all_aukcjezaznaczenia with (nolock) where id_sesji = @id_uzytkownika and uzycie = 100)", conn);
                cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = (int)Globalne.IdUzytkownika;
                cmd.Parameters.Add("@typ_konczenia", SqlDbType.Int).Value = typKonczenia;
                conn.Open();
                cmd.ExecuteNonQuery();

                conn.Close();
                return true;
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Uses the same selection as ZmienKonczenieAukcjiGrupowo (uzycie 100 for the current user)
        /// but sets WZNOW_AUKCJE. Because neither method clears the selection, both can be run one
        /// after the other on it.
        /// </summary>
        public static bool ZmienWznawianieAukcjiGrupowo(int typWznawiania)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand cmd = new SqlCommand(@"update auk_all_aukcje set WZNOW_AUKCJE = @typ_wznawiania where id in (select id from auk_all_aukcjezaznaczenia with (nolock) where id_sesji = @id_uzytkownika and uzycie = 100)", conn);
                cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = (int)Globalne.IdUzytkownika;
                cmd.Parameters.Add("@typ_wznawiania", SqlDbType.Int).Value = typWznawiania;
                conn.Open();
                cmd.ExecuteNonQuery();

                conn.Close();
                return true;
            }
            catch (SqlException ex)
            {
                Utils.ErrorMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Lists auctions of the current account flagged profil = 1, with title, category
        /// description and article name. The inner join drops auctions whose ID_ARTYKULU has no
        /// article row. Errors are handled as in DaneDziennikowTransakcji.
        /// </summary>
        public static System.Data.DataTable ListaProfili()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                DataTable dtProfile = new DataTable();
                // NAZWA joins NAZWA and NAZWA2 with a space after turning NULL parts into ''. An
                // article without NAZWA2 therefore ends with a trailing space.
                using (SqlCommand cmd = new SqlCommand(@"select a.ID, a.TYTUL, isnull(art.NAZWA,'') + ' ' + isnull(art.NAZWA2,'') as NAZWA, a.KATEGORIA_OPIS 
                                                            from auk_all_aukcje a with (nolock) 
                                                            inner join ARTYKUL art with (nolock) on a.ID_ARTYKULU = art.ID_ARTYKULU where profil = 1 and ID_KONTA = @id_konta", conn))
                {

                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Decimal).Value = Globalne.IdKonfiguracji;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dtProfile.Load(cmd.ExecuteReader());
                }

                conn.Close();
                conn.Dispose();

                return dtProfile;
            }
            catch( Exception ex )
            {
                if( !string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        /// <summary>
        /// Runs AUK_ALL_ZakonczBezStanu for the current account and user. Returns true if it
        /// completes, and false on any exception without reporting it.
        /// </summary>
        public static bool ZakonczAukcjeBezStanu()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("AUK_ALL_ZakonczBezStanu", conn))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort ;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
                conn.Dispose();

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string WystawAukcjeZProfilu(int idAukcji, int idArtykulu, string tytul, string ilosc, string cena, string zdjecia, string wystawianie, Int16 konczAukcje, string kategoria, string opis)
        {
            try
            {
                using (SqlConnection cnSQL = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_WystawZProfilu", cnSQL))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        cmd.Parameters.Add("@tytul", SqlDbType.VarChar, 50).Value = tytul.Trim();
                        cmd.Parameters.Add("@ilosc", SqlDbType.VarChar, 50).Value = ilosc.Trim();
                        cmd.Parameters.Add("@cena", SqlDbType.VarChar, 50).Value = cena.Trim();
                        cmd.Parameters.Add("@zdjecia", SqlDbType.VarChar, 50).Value = zdjecia.Trim();
                        cmd.Parameters.Add("@wystawianie", SqlDbType.VarChar, 50).Value = wystawianie.Trim();
                        cmd.Parameters.Add("@koncz_aukcje", SqlDbType.TinyInt).Value = konczAukcje;
                        cmd.Parameters.Add("@kategoria", SqlDbType.VarChar, 50).Value = kategoria.Trim();
                        cmd.Parameters.Add("@opis_new", SqlDbType.VarChar, -1).Value = opis;
                        // Size -1 declares the output as varchar(max), so message text of any
                        // length comes back.
                        SqlParameter outputValue = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, -1);
                        outputValue.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(outputValue);
                        cnSQL.ConnectionString = Globalne.ConnectionString;
                        cnSQL.Open();
                        cmd.ExecuteNonQuery();
                        cnSQL.Close();
                        cnSQL.Dispose();

                        // Output values are copied onto the parameter when ExecuteNonQuery
                        // finishes, so reading them after the connection is closed still works.
                        return outputValue.Value.ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public static string ExprotProduktuNaAllegro(int idArtykulu, string zdjecia, string json)
        {
            try
            {
                using (SqlConnection cnSQL = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_PostSaleProductProposals", cnSQL))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_produktu", SqlDbType.Int).Value = idArtykulu;
                        // No size is given, so ADO.NET infers the parameter size from the JSON
                        // string at execution time.
                        cmd.Parameters.Add("@json", SqlDbType.VarChar).Value = json;
                        cmd.Parameters.Add("@zdjecia", SqlDbType.VarChar,100).Value = zdjecia;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        SqlParameter outputValue = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, -1);
                        outputValue.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(outputValue);
                        cnSQL.ConnectionString = Globalne.ConnectionString;
                        cnSQL.Open();
                        cmd.ExecuteNonQuery();
                        cnSQL.Close();
                        cnSQL.Dispose();

                        return outputValue.Value.ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Lists articles the current user has selected for listing: selection rows with uzycie 120
        /// joined to artykul and ordered by name. With uzycie 120 the selection's Id holds an
        /// article id, whereas the uzycie 100 rows used above hold auction ids. Returns null on
        /// failure, reporting the message unless it is empty or a single space.
        /// </summary>
        public static System.Data.DataTable ListaZaznaczonychTowarowDoWystawienia()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                DataTable dtZaznaczone = new DataTable();
                using (SqlCommand cmd = new SqlCommand(@"select a.ID_artykulu, a.nazwa from AUK_ALL_AUKCJEZAZNACZENIA z with (nolock) inner join artykul a with (nolock) 
                                                            on z.Id = a.ID_ARTYKULU 
                                                            where Id_Sesji = @id_uzytkownika and Uzycie = 120 
                                                            order by a.nazwa", conn))
                {

                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    dtZaznaczone.Load(cmd.ExecuteReader());
                }

                conn.Close();
                conn.Dispose();

                return dtZaznaczone;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return null;
            }
        }

        /// <summary>
        /// Copies one auction into the account given by idKonta, not the current one, through
        /// AUK_ALL_KopiujAukcjeDoKonta, together with four 50-character settings strings. Returns
        /// true if the procedure runs, and false on any exception without reporting it.
        /// </summary>
        public static bool KopiujAukcjeDoKonta( int idKonta, int idAukcji, string cennikWysylki, string reklamacje, string zwroty, string gwarancje )
        {
            try
            {
                using (SqlConnection cnSQL = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_KopiujAukcjeDoKonta", cnSQL))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = idKonta;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        cmd.Parameters.Add("@cennik", SqlDbType.VarChar,50).Value = cennikWysylki;
                        cmd.Parameters.Add("@reklamacje", SqlDbType.VarChar, 50).Value = reklamacje;
                        // The name @zwrtoty is passed exactly as written and must match the
                        // parameter the procedure declares.
                        cmd.Parameters.Add("@zwrtoty", SqlDbType.VarChar, 50).Value = zwroty;
                        cmd.Parameters.Add("@gwarancje", SqlDbType.VarChar, 50).Value = gwarancje;
                        cnSQL.ConnectionString = Globalne.ConnectionString;
                        cnSQL.Open();
                        cmd.ExecuteNonQuery();
                        cnSQL.Close();
                        cnSQL.Dispose();
                    }

                }
                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Imports one auction by number in two stages and returns its internal id. It returns -1
        /// after reporting any failure.
        /// </summary>
        public static Int32 PobierzAukcje(string numerAukcji)
        {
            try
            { 
                string guid = "";
                // The REST helper's string result is handled three ways: a GUID names the download
                // session, an empty string goes on to the procedure unchanged, and any other text
                // is reported as an error and returns -1.
                guid = PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzAukcje(PobierzBearer(), Globalne.ConnectionString, (int)Globalne.IdKonfiguracji, numerAukcji);
                Guid outGuid;

                if (guid != "" && !Guid.TryParse(guid, out outGuid))
                {
                    Utils.ErrorMessage("Błąd pobierania nagłówków aukcji: "+ guid);
                    return -1;
                }

                using (SqlConnection cnSQL = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_PobierzAukcje", cnSQL))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = numerAukcji;
                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        // The same guid ties the rows written by the REST step to this procedure
                        // call and to the cleanup below.
                        cmd.Parameters.Add("@guid_sesji_pobranych_aukcji", SqlDbType.VarChar, 50).Value = guid;
                        SqlParameter outputValue = new SqlParameter("@id_aukcji", SqlDbType.Int);
                        outputValue.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(outputValue);
                        cnSQL.ConnectionString = Globalne.ConnectionString;
                        SqlParameter errorValue = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, -1);
                        errorValue.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(errorValue);
                        cnSQL.Open();
                        cmd.ExecuteNonQuery();
                        cnSQL.Close();
                        cnSQL.Dispose();

                        // The cleanup runs before the error check, so the temporary rows for this
                        // guid are deleted even when the procedure reports an error; only an
                        // exception from ExecuteNonQuery skips it.
                        UsunSesjePobranychAukcji(guid); //na wszelki wypadek jakby procedura sama nie usunęła

                        // Convert.ToString maps a DBNull output to "", so only non-empty text
                        // counts as a procedure failure.
                        string bladProcedury = Convert.ToString(errorValue.Value);
                        if (!string.IsNullOrEmpty(bladProcedury))
                        {
                            Utils.ErrorMessage("Wystąpił błąd podczas pobierania aukcji\r\n" + bladProcedury);
                            return -1;
                        }

                        // If @id_aukcji comes back NULL, Convert.ToInt32 throws and the catch
                        // reports the error and returns -1.
                        return Convert.ToInt32(outputValue.Value);
                    }

                }
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage("Wystąpił błąd podczas pobierania aukcji\r\n" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Tells whether an auction with this number exists in the current account. It returns "1"
        /// from select top 1 1 when it does. When no row matches, ExecuteScalar returns null,
        /// result.ToString throws and the catch returns "", the same value as any other failure.
        /// </summary>
        public static string SprawdzCzyJestAukcjaONumerze(string nrAukcji)
        {
            object result = "";
            try
            {
                System.Data.SqlClient.SqlConnection cnSQL = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(@"select top 1 1 
                                                                                                    from auk_all_aukcje with (nolock) where numer_aukcji = @numer_aukcji and id_konta = @id_konta", cnSQL))
                {
                    cmd.Parameters.Add("@numer_aukcji", System.Data.SqlDbType.VarChar, 30).Value = nrAukcji;
                    cmd.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                    cnSQL.Open();
                    result = cmd.ExecuteScalar();
                    cnSQL.Close();
                }
                if (result == System.DBNull.Value || string.IsNullOrEmpty(result.ToString()))
                    return "";
                return result.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Deletes a transaction through AUK_ALL_UsunTransakcje, passing the user id along. Returns
        /// true if no exception occurs, and false otherwise without reporting.
        /// </summary>
        public static bool UsunTransakcje(int id)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("AUK_ALL_UsunTransakcje", conn))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort ;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
                conn.Dispose();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes every auction row of the current account with a plain DELETE. Any failure, such
        /// as exceeding Globalne.CommandTimeoutShort, is ignored without notice.
        /// </summary>
        public static void UsunAukcjeKonta()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("delete from auk_all_aukcje where id_konta = @id_konta", conn))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort ;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
                conn.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the AUK_ALL_OFERTY_POBRANE_TMP rows of one download session. PobierzAukcje calls
        /// it after its import procedure. An empty guid matches only rows whose GUID_SESJI is '',
        /// and errors are ignored.
        /// </summary>
        public static void UsunSesjePobranychAukcji(string guid)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("delete AUK_ALL_OFERTY_POBRANE_TMP where GUID_SESJI = @guid", conn))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@guid", SqlDbType.VarChar, 50).Value = guid;
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
                conn.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the cancellation marker on one object of the current account through a procedure,
        /// passing the user id and wartosc. Returns false on any exception without reporting it.
        /// </summary>
        public static bool UstawZnacznikAnulowaniaTransakcji(int idObiektu, int wartosc)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("AUK_ALL_UstawZnacznikAnulowaniaTranaskcji", conn))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@ID_OBIEKTU", SqlDbType.Int).Value = idObiektu;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.Parameters.Add("@wartosc", SqlDbType.Int).Value = wartosc;
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
                conn.Dispose();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Works like UstawZnacznikAnulowaniaTransakcji but calls
        /// AUK_ALL_UstawZnacznikTransakcjiNieudana with an extra uzycie argument. Failures are
        /// shown through Utils.InfoMessage rather than ErrorMessage, unless the message is empty or
        /// a single space.
        /// </summary>
        public static bool UstawZnacznikTransakcjiNieudana(int idObiektu, int wartosc, int uzycie)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("AUK_ALL_UstawZnacznikTransakcjiNieudana", conn))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@ID_OBIEKTU", SqlDbType.Int).Value = idObiektu;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.Parameters.Add("@wartosc", SqlDbType.Int).Value = wartosc;
                    cmd.Parameters.Add("@uzycie", SqlDbType.Int).Value = uzycie;
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
                conn.Dispose();

                return true;
            }
            catch( Exception ex )
            {
                if( !string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.InfoMessage(ex.Message);
                }

                return false;
            }
        }

    }
}
