/*
 * Wraps the SQL Server calls behind parcel handling: saving a parcel and its item rows, reading
 * and syncing pickup points, running dispatch, cancel, status and courier procedures, fetching a
 * label or protocol as bytes, and reading parcel lists and pickup addresses. Every method builds
 * its own SqlConnection from Globalne.ConnectionString, uses Globalne.CommandTimeoutShort, and
 * turns exceptions into a return value (0, false, null, an empty string or a DataTable) rather
 * than rethrowing. Firm, user and account ids come from Globalne, not from arguments. The id that
 * ZapiszPaczke returns is the key the per-parcel methods take.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WFAukcje.Klasy
{  
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// zapisuje paczke
        /// </summary>
        #region ZapiszPaczke(int idPaczki, string kodOpertatora, int idKuriera, string oImie, string oNazwisko, string oFirma, string oEmail, string oTel, string oUlica, string oNrBudynku,string oNrLokalu,string oMiejscowosc,string oKodPocztowy,string oKraj,string punktOdbioru,string punktNadania, decimal pobranie, decimal ubezpieczenie, string dataNadania,string dataOdbioru,string dataZwrotu,int idKontrahenta, string infoDodatkowe, string wielkoscPaczki, string kodReferencyjny, string dataOdbiorKurierOd, string dataOdbiorKurierDo, int wymiar1, int wymiar2, int wymiar3, decimal waga, short odbiorKurier,string typAdresu, short duzaPaczka, short nietypowaPaczka, string idTranAllegro)
        public static int ZapiszPaczke(int idPaczki, string kodOpertatora, int idKuriera, string oImie, string oNazwisko, string oFirma, string oEmail, string oTel, string oUlica, string oNrBudynku, string oNrLokalu, string oMiejscowosc, string oKodPocztowy, string oKraj, string punktOdbioru, string punktNadania, decimal pobranie, decimal ubezpieczenie,
                                        string dataNadania, string dataOdbioru, string dataZwrotu, int idKontrahenta, string infoDodatkowe, string wielkoscPaczki, string kodReferencyjny, string dataOdbiorKurierOd, string dataOdbiorKurierDo, int wymiar1, int wymiar2, int wymiar3, decimal waga, short odbiorKurier, string typAdresu, short duzaPaczka, short nietypowaPaczka
                                        , string idTranAllegro)
        {
            // Any failure here, from opening the connection to reading the output id, is shown in
            // a MessageBox and becomes a return of 0. A caller therefore treats 0 as "not saved"
            // unless the procedure itself can hand back 0.
            try
            {
                int id = 0;
                // The using block disposes the connection on every path, including when an
                // exception jumps to the catch. The explicit Close and Dispose further down run
                // only on the success path.
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    using (var cmd = new SqlCommand("AUK_ZapiszPaczke", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.CommandType = CommandType.StoredProcedure;

                        // These three values are read from Globalne for the current session, so
                        // two calls with identical arguments can save under different account,
                        // firm or user ids.
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                        cmd.Parameters.Add("@ID_FIRMY", SqlDbType.Int).Value = Globalne.IdFirmy;

                        cmd.Parameters.Add("@ID_UZYTKOWNIKA", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                        // The size given to each VarChar parameter limits how many characters
                        // SqlClient sends. A longer string is cut to that length instead of
                        // raising an error, so a 60-character surname reaches the procedure as 50
                        // characters.
                        cmd.Parameters.Add("@KOD_OPERATORA", SqlDbType.VarChar, 10).Value = kodOpertatora;

                        cmd.Parameters.Add("@ID_KURIERA", SqlDbType.Int).Value = idKuriera;

                        cmd.Parameters.Add("@ODBIORCA_IMIE", SqlDbType.VarChar, 50).Value = oImie;

                        cmd.Parameters.Add("@ODBIORCA_NAZWISKO", SqlDbType.VarChar, 50).Value = oNazwisko;

                        cmd.Parameters.Add("@ODBIORCA_FIRMA", SqlDbType.VarChar, 200).Value = oFirma;

                        cmd.Parameters.Add("@ODBIORCA_EMAIL", SqlDbType.VarChar, 50).Value = oEmail;

                        cmd.Parameters.Add("@ODBIORCA_TELEFON", SqlDbType.VarChar, 20).Value = oTel;

                        cmd.Parameters.Add("@ODBIORCA_ULICA", SqlDbType.VarChar, 50).Value = oUlica;

                        cmd.Parameters.Add("@ODBIORCA_NR_BUDYNKU", SqlDbType.VarChar, 10).Value = oNrBudynku;

                        cmd.Parameters.Add("@ODBIORCA_NR_LOKALU", SqlDbType.VarChar, 10).Value = oNrLokalu;

                        cmd.Parameters.Add("@ODBIORCA_MIEJSCOWOSC", SqlDbType.VarChar, 50).Value = oMiejscowosc;

                        cmd.Parameters.Add("@ODBIORCA_KOD_POCZTOWY", SqlDbType.VarChar, 20).Value = oKodPocztowy;

                        // The country symbol is limited to three characters.
                        cmd.Parameters.Add("@SYM_KRAJU", SqlDbType.VarChar, 3).Value = oKraj;

                        // Stored-procedure parameters are bound by name, not by position. Pickup
                        // and sending points can therefore be added in a different order from the
                        // method's argument list.
                        cmd.Parameters.Add("@PUNKT_NADANIA", SqlDbType.VarChar, 50).Value = punktNadania;

                        cmd.Parameters.Add("@PUNKT_ODBIORU", SqlDbType.VarChar, 50).Value = punktOdbioru;

                        cmd.Parameters.Add("@KWOTA_POBRANIA", SqlDbType.Decimal).Value = pobranie;

                        cmd.Parameters.Add("@KWOTA_UBEZPIECZENIA", SqlDbType.Decimal).Value = ubezpieczenie;

                        // Plain string fields above are passed exactly as given, so an empty
                        // string stays empty. The three dates are different: null or empty becomes
                        // DBNull, and the procedure receives SQL NULL. Non-empty dates are sent as
                        // text of at most 10 characters, not as a date type.
                        if (!string.IsNullOrEmpty(dataNadania))
                        {
                            cmd.Parameters.Add("@DATA_NADANIA", SqlDbType.VarChar, 10).Value = dataNadania;
                        }
                        else
                        {
                            cmd.Parameters.Add("@DATA_NADANIA", SqlDbType.VarChar, 10).Value = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(dataOdbioru))
                        {
                            cmd.Parameters.Add("@DATA_ODBIORU", SqlDbType.VarChar, 10).Value = dataOdbioru;
                        }
                        else
                        {
                            cmd.Parameters.Add("@DATA_ODBIORU", SqlDbType.VarChar, 10).Value = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(dataZwrotu))
                        {
                            cmd.Parameters.Add("@DATA_ZWROTU", SqlDbType.VarChar, 10).Value = dataZwrotu;
                        }
                        else
                        {
                            cmd.Parameters.Add("@DATA_ZWROTU", SqlDbType.VarChar, 10).Value = DBNull.Value;
                        }
                        // The contractor id is sent as given; 0 is passed through like any other
                        // value.
                        cmd.Parameters.Add("@ID_KONTRAHENTA", SqlDbType.Int).Value = idKontrahenta;

                        cmd.Parameters.Add("@INFO_DODATKOWE", SqlDbType.VarChar, 200).Value = infoDodatkowe;

                        cmd.Parameters.Add("@WIELKOSC_PACZKI", SqlDbType.VarChar, 20).Value = wielkoscPaczki;

                        cmd.Parameters.Add("@KOD_REFERENCYJNY", SqlDbType.VarChar, 50).Value = kodReferencyjny;

                        // The courier pickup window follows the same null-or-empty-to-DBNull rule,
                        // with room for 20 characters. The parameter names must match the
                        // procedure's own names exactly as written.
                        if (!string.IsNullOrEmpty(dataOdbiorKurierOd))
                        {
                            cmd.Parameters.Add("@DATA_OBIORU_KURIERA_OD", SqlDbType.VarChar, 20).Value = dataOdbiorKurierOd;
                        }
                        else
                        {
                            cmd.Parameters.Add("@DATA_OBIORU_KURIERA_OD", SqlDbType.VarChar, 20).Value = DBNull.Value;
                        }
                        if (!string.IsNullOrEmpty(dataOdbiorKurierDo))
                        {
                            cmd.Parameters.Add("@DATA_OBIORU_KURIERA_DO", SqlDbType.VarChar, 20).Value = dataOdbiorKurierDo;
                        }
                        else
                        {
                            cmd.Parameters.Add("@DATA_OBIORU_KURIERA_DO", SqlDbType.VarChar, 20).Value = DBNull.Value;
                        }

                        // The three dimensions and the weight are sent unchanged. No checks happen
                        // here, so zero or negative values reach the procedure.
                        cmd.Parameters.Add("@WYMIAR1", SqlDbType.Int).Value = wymiar1;

                        cmd.Parameters.Add("@WYMIAR2", SqlDbType.Int).Value = wymiar2;

                        cmd.Parameters.Add("@WYMIAR3", SqlDbType.Int).Value = wymiar3;

                        cmd.Parameters.Add("@WAGA", SqlDbType.Decimal).Value = waga;

                        // The short flags go into TINYINT parameters, which hold only 0 to 255. A
                        // value outside that range fails when the command runs and ends in the
                        // catch with a return of 0.
                        cmd.Parameters.Add("@ODBIOR_KURIER", SqlDbType.TinyInt).Value = odbiorKurier;

                        // Char(1) sends only the first character of typAdresu.
                        cmd.Parameters.Add("@TYP_ADRESU", SqlDbType.Char, 1).Value = typAdresu;

                        cmd.Parameters.Add("@DUZA_PACZKA", SqlDbType.TinyInt).Value = duzaPaczka;

                        cmd.Parameters.Add("@ID_TRANSAKCJI_ALLEGRO", SqlDbType.VarChar, 50).Value = idTranAllegro;

                        cmd.Parameters.Add("@NIETYPOWA_PACZKA", SqlDbType.TinyInt).Value = nietypowaPaczka;

                        // This parameter carries idPaczki in and the procedure's value back out.
                        // Whatever the procedure leaves in @ID_PACZKI is the method's result. For
                        // example, if it leaves the input as it is, a call with 42 returns 42.
                        SqlParameter parameter = new SqlParameter("@ID_PACZKI", SqlDbType.Int);
                        parameter.Direction = ParameterDirection.InputOutput;
                        parameter.Value = idPaczki;
                        cmd.Parameters.Add(parameter);

                        cmd.ExecuteNonQuery();
                        // If the procedure sets @ID_PACZKI to NULL, Convert.ToInt32(DBNull.Value)
                        // throws InvalidCastException. Control then reaches the catch, a message
                        // is shown and 0 is returned.
                        id = Convert.ToInt32(cmd.Parameters["@ID_PACZKI"].Value);
                    }
                    cn.Close();
                    cn.Dispose();
                }
                return id;
            }
            catch (Exception e)
            {
                // Unlike the other methods, this one shows the raw exception text with MessageBox,
                // without the empty-message filter they use.
                MessageBox.Show(e.Message);
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// usuwa pozycje paczki
        /// </summary>
        #region UsunPozycjePaczki(int idPaczki)
        public static void UsunPozycjePaczki(int idPaczki)
        {
            // The method returns nothing, so a failed delete is visible only through the error
            // message shown in the catch.
            try
            {
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();

                    // Removes every item row of the given parcel in one statement. A parcel with
                    // no items affects zero rows, which is not an error.
                    using (var cmd = new SqlCommand("delete from AUK_PACZKA_POZYCJA where id_paczki = @id_paczki ", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.CommandType = CommandType.Text;

                        cmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;

                        cmd.ExecuteNonQuery();
                    }

                    cn.Close();
                    cn.Dispose();
                }
            }
            catch (Exception e)
            {
                // Empty messages and a single-space message are not shown. All other messages go
                // to Utils.ErrorMessage. The same filter is repeated in the later catch blocks.
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// dodaje pozycje do paczki
        /// </summary>
        #region DodajPozycjePaczki(int idPaczki, string idTransakcji, string idAktuZakupowego, int ilosc, int idArtykulu)
        public static bool DodajPozycjePaczki(int idPaczki, string idTransakcji, string idAktuZakupowego, int ilosc, int idArtykulu)
        {
            // Any exception gives false with no message shown, so the caller decides how to report
            // the failure.
            try
            {
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    // Each call saves one item through AUK_ZapiszPozycjePaczki on its own
                    // connection. Adding N items means N separate round trips, and they are not
                    // grouped into one transaction.
                    using (var cmd = new SqlCommand("AUK_ZapiszPozycjePaczki", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.CommandType = CommandType.StoredProcedure;

                        // The account id comes from Globalne. Only the item data comes from the
                        // arguments.
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                        cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;

                        // Transaction ids allow 50 characters and purchase ids allow 30; longer
                        // values are cut to those lengths.
                        cmd.Parameters.Add("@id_aktu_zakupowego", SqlDbType.VarChar, 30).Value = idAktuZakupowego;

                        cmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;

                        cmd.Parameters.Add("@ilosc", SqlDbType.Int).Value = ilosc;

                        cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;

                        cmd.ExecuteNonQuery();
                    }

                    cn.Close();
                    cn.Dispose();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// pobiera Å‚iste paczkomatÃ³w z danego operatora
        /// </summary>
        #region PobierzListePaczkomatow(string kodOperatora)
        public static DataTable PobierzListePaczkomatow(string kodOperatora)
        {
            try
            {
                // This connection is not wrapped in using. It is closed and disposed explicitly
                // after the reader has been loaded.
                var cn = new SqlConnection(Globalne.ConnectionString);
                cn.Open();

                DataTable dt = new DataTable();

                // The NOLOCK hint reads without taking shared locks, so rows from transactions
                // that have not yet committed can appear in the result.
                using (var cmd = new SqlCommand("select KOD_PUNKTU, KOD_POCZTOWY,MIEJSCOWOSC,ULICA,NR_BUDYNKU,OPIS_LOKALIZACJI from AUK_PACZKOMATY with (nolock) where kod_operatora = @kod_operatora", cn))
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 30).Value = kodOperatora;

                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    // DataTable.Load reads the whole result set, creating columns from the six
                    // selected fields.
                    dt.Load(cmd.ExecuteReader());
                }

                cn.Close();
                cn.Dispose();

                return dt;
            }
            catch
            {
                // Failure returns null. An operator with no pickup points returns an empty table
                // instead, so callers can tell the two apart.
                return null;
            }
        }
        #endregion
        
        /// <summary>
        /// pobiera listÄ™ paczkomatÃ³w z API danego operatora i zapisuje je w APT
        /// </summary>
        #region SynchronizujListePaczkomatow(string kodOperatora)
        public static bool SynchronizujListePaczkomatow(string kodOperatora)
        {
            try
            {
                var cn = new SqlConnection(Globalne.ConnectionString);
                cn.Open();

                DataTable dt = new DataTable();

                // All the work is done by AUK_SynchronizujListePaczkomatow for the current account
                // and operator. The method reports only whether that call completed.
                using (var cmd = new SqlCommand("AUK_SynchronizujListePaczkomatow", cn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 30).Value = kodOperatora;

                    // Loading the reader reads every result set row the procedure returns before
                    // the connection is closed.
                    dt.Load(cmd.ExecuteReader());
                }

                cn.Close();
                cn.Dispose();
                return true;
            }
            catch(Exception e)
            {
                // Unlike most methods here, errors go to Utils.InfoMessage, with a fixed prefix
                // followed by the exception text, and the result is false.
                Utils.InfoMessage("Wystąpił błąd podczas pobierania listy paczkomatów:\r\n" + e.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// sprawdza czy aukcja ma przypisaną paczkę
        /// </summary>
        #region SprawdzCzyTransakcjaMaPaczke(string idTransakcji)
        public static string SprawdzCzyTransakcjaMaPaczke(string idTransakcji)
        {
            try
            {
                var cn = new SqlConnection(Globalne.ConnectionString);

                // SELECT TOP 1 1 returns a single value 1 if any item row carries this transaction
                // id. If no row matches, there is no value at all.
                SqlCommand cmd = new SqlCommand("select top 1 1 from AUK_PACZKA_POZYCJA with (nolock) where ID_TRANSAKCJI = @id_transakcji",cn);
                cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;

                // The connection is opened only after the command is fully set up, and closed
                // right after the scalar is read.
                cn.Open();
                // ExecuteScalar gives null when no row matches, and Convert.ToString(null) gives
                // an empty string. So the result is "1" when the transaction has a parcel and ""
                // when it does not.
                string id = Convert.ToString(cmd.ExecuteScalar());
                cn.Close();

                return id;
            }
            catch
            {
                // A failure also returns "", the same as "no parcel", and no message is shown.
                return "";
            }
        }
        #endregion

        /// <summary>
        /// wysyÅ‚a paczkÄ™ do nadania wskazanego operatora
        /// </summary>
        #region NadajPaczke(int idPaczki)
        public static bool NadajPaczke(int idPaczki)
        {
            try
            {
                // The connection starts without a connection string. It must be set before Open is
                // called, which happens just before Open further down.
                using (SqlConnection cn = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_NadajPaczke", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        // The procedure receives the parcel id together with the firm and user ids
                        // from Globalne.
                        cmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;
                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                        cn.ConnectionString = Globalne.ConnectionString;

                        cn.Open();
                        // If the procedure raises an error, SqlClient throws a SqlException
                        // carrying that message. The catch then shows it and returns false.
                        cmd.ExecuteNonQuery();
                        cn.Close();
                        cn.Dispose();

                        // True means only that the procedure ran without raising an error. It says
                        // nothing about what the procedure did.
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                // False follows any exception, whether or not a message was shown.
                return false;
            }
        }
        #endregion

        /// <summary>
        /// anuluje paczkÄ™ u wskazanego operatora
        /// </summary>
        #region AnulujPaczke(int idPaczki)
        public static bool AnulujPaczke(int idPaczki)
        {
            try
            {
                // This follows the same pattern as NadajPaczke: the connection string is set late,
                // the parameters are parcel, firm and user ids, and the result is true or false.
                using (SqlConnection cn = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_AnulujPaczke", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        // The cancellation is keyed on the parcel id alone; the firm and user ids
                        // come from Globalne.
                        cmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;

                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                        cn.ConnectionString = Globalne.ConnectionString;

                        cn.Open();
                        cmd.ExecuteNonQuery();
                        cn.Close();
                        cn.Dispose();

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return false;
            }
        }
        #endregion

        /// <summary>
        /// pozyskuje ostatni status paczki
        /// </summary>
        #region SynchronizujStatusPaczki(int idPaczki)
        public static bool SynchronizujStatusPaczki(int idPaczki)
        {
            try
            {
                // This follows the same flow as NadajPaczke, but only the parcel and firm ids are
                // passed; no user id is sent.
                using (SqlConnection cn = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_SynchronizujStatusPaczki", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;

                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

                        cn.ConnectionString = Globalne.ConnectionString;

                        cn.Open();
                        // The method returns no status to the caller. Any result the procedure
                        // produces stays on the database side.
                        cmd.ExecuteNonQuery();
                        cn.Close();
                        cn.Dispose();

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return false;
            }
        }
        #endregion

        /// <summary>
        /// pobiera etykietÄ™ nadania paczki
        /// </summary>
        #region PobierzEtykiete(int idPaczki)
        public static byte[] PobierzEtykiete(int idPaczki)
        {
            // Starting from null means a NULL output from the procedure and a caught exception
            // both end as a null return.
            byte[] etykieta = null;
            try
            {
                using (SqlConnection cn = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_PobierzEtykiete",cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;

                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

                        // Here the user id is read through .Value, while other methods pass
                        // Globalne.IdUzytkownika as it is.
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika.Value;

                        // Size -1 makes this varbinary(max), so a label of any length comes back
                        // whole. A fixed size would cut the output to that many bytes.
                        SqlParameter param = new SqlParameter("@paczka", SqlDbType.VarBinary, -1);
                        param.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(param);

                        cn.ConnectionString = Globalne.ConnectionString;
                        cn.Open();

                        cmd.ExecuteNonQuery();

                        // The output is DBNull when the procedure sets no label. That case leaves
                        // etykieta null, so "no label" and a failure look the same to the caller.
                        // Only a failure also shows a message.
                        if (cmd.Parameters["@paczka"].Value != System.DBNull.Value)
                        {
                            etykieta = (byte[])cmd.Parameters["@paczka"].Value;
                        }
                        
                        cn.Close();
                        cn.Dispose();
                    }
                }

                return etykieta;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// pobiera protokol odbioru
        /// </summary>
        #region PobierzProtokolOdbioru(string kodOperatora, int idObiektu, int kodUzycia)
        public static byte[] PobierzProtokolOdbioru(string kodOperatora, int idObiektu, int kodUzycia)
        {
            // Null stays the result when the procedure returns no protocol and when an exception
            // occurs.
            byte[] protokol = null;
            try
            {
                using (SqlConnection cn = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_PobierzProtokolOdbioru", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        // kodOperatora, idObiektu and kodUzycia are passed through unchanged, and
                        // the firm and user ids come from Globalne. The procedure decides what the
                        // object id and use code select.
                        cmd.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 30).Value = kodOperatora;

                        cmd.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = idObiektu;

                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika.Value;

                        cmd.Parameters.Add("@kod_uzycia", SqlDbType.Int).Value = kodUzycia;

                        // The protocol also comes back through a varbinary(max) output, so
                        // documents of any size are returned in full.
                        SqlParameter param = new SqlParameter("@protokol", SqlDbType.VarBinary, -1);
                        param.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(param);

                        cn.ConnectionString = Globalne.ConnectionString;
                        cn.Open();

                        cmd.ExecuteNonQuery();

                        // The same DBNull guard as in PobierzEtykiete applies: a NULL output gives
                        // a null result rather than an empty array.
                        if (cmd.Parameters["@protokol"].Value != System.DBNull.Value)
                        {
                            protokol = (byte[])cmd.Parameters["@protokol"].Value;
                        }

                        cn.Close();
                        cn.Dispose();
                    }
                }

                return protokol;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// zamawia kuriera
        /// </summary>
        #region ZamowKuriera(int idPaczki)
        public static bool ZamowKuriera(int idPaczki)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection())
                {
                    // Ordering a courier uses the same flow as NadajPaczke, with parcel, firm and
                    // user ids, and returns true only when no exception was thrown.
                    using (SqlCommand cmd = new SqlCommand("AUK_ZamowKuriera", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;

                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                        cn.ConnectionString = Globalne.ConnectionString;

                        cn.Open();
                        cmd.ExecuteNonQuery();
                        cn.Close();
                        cn.Dispose();

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return false;
            }
        }
        #endregion

        /// <summary>
        /// zwraca paczki zaznaczone i oznaczone do nadania
        /// </summary>
        #region ListaZaznaczonychPaczekDoNadania()
        public static DataTable ListaZaznaczonychPaczekDoNadania()
        {
            try
            {
                var cn = new SqlConnection(Globalne.ConnectionString);
                cn.Open();

                DataTable dt = new DataTable();

                // Joins the selection table to parcels on Id, keeping rows for the current user id
                // in Id_Sesji with Uzycie 570. The same literal is used by the other two list
                // methods. ISNULL keeps the name from becoming NULL: a first name with a NULL
                // surname gives the first name plus a trailing space, and two NULLs give a single
                // space.
                using (var cmd = new SqlCommand("select a.ID_PACZKI, ISNULL(ODBIORCA_IMIE,'') + ' ' + ISNULL(ODBIORCA_NAZWISKO,'') AS ODBIORCA from zaznaczone z with (nolock) inner join auk_paczka a with (nolock)  on z.Id = a.ID_PACZKI " +
                                                 " where Id_Sesji = @id_uzytkownika and Uzycie = 570 " +
                                                 " order by a.id_paczki", cn))
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                    dt.Load(cmd.ExecuteReader());
                }

                cn.Close();
                cn.Dispose();

                return dt;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// zwraca paczki zaznaczone i oznaczone do anulowania
        /// </summary>
        #region ListaZaznaczonychPaczekDoAnulowania()
        public static DataTable ListaZaznaczonychPaczekDoAnulowania()
        {
            try
            {
                var cn = new SqlConnection(Globalne.ConnectionString);
                cn.Open();

                DataTable dt = new DataTable();

                // Only selected parcels that already have a parcel number or an external id are
                // returned, excluding those whose status is 'cancelled'. A NULL status counts as
                // not cancelled, so such a parcel is listed.
                using (var cmd = new SqlCommand("select a.ID_PACZKI, a.NR_PACZKI from zaznaczone z with (nolock) inner join auk_paczka a with (nolock)  on z.Id = a.ID_PACZKI " +
                                                " where Id_Sesji = @id_uzytkownika and Uzycie = 570 and (isnull(a.nr_paczki,'') != '' or (isnull(a.ID_PACZKI_ZEWN,'') <> ''))  " +
                                                " AND isnull(a.kod_statusu,'') != 'cancelled' order by a.id_paczki", cn))
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                    dt.Load(cmd.ExecuteReader());
                }

                cn.Close();
                cn.Dispose();

                return dt;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// zwraca paczki zaznaczone i oznaczone do synchronizacji statusu
        /// </summary>
        #region ListaZaznaczonychPaczekDoSynchronizacji()
        public static DataTable ListaZaznaczonychPaczekDoSynchronizacji()
        {
            try
            {
                var cn = new SqlConnection(Globalne.ConnectionString);
                cn.Open();

                DataTable dt = new DataTable();

                // This reads from auk_paczka_v, which supplies extra columns such as login,
                // operator code, e-mail and pickup order id. It uses the same selection and
                // numbering filters, and excludes both 'cancelled' and 'delivered' statuses. Rows
                // come back sorted by parcel id.
                using (var cmd = new SqlCommand("select a.ID_PACZKI, a.NR_PACZKI, a.LOGIN_ALLEGRO, a.KOD_OPERATORA, a.ODBIORCA_EMAIL, A.ID_ZLECENIA_ODBIORU from zaznaczone z with (nolock) inner join auk_paczka_v a with (nolock)  on z.Id = a.ID_PACZKI " +
                                                " where Id_Sesji = @id_uzytkownika and Uzycie = 570 and (isnull(a.nr_paczki,'') != '' or (isnull(a.ID_PACZKI_ZEWN,'') <> '') ) AND isnull(a.kod_statusu,'') not in ('cancelled','delivered')" +
                                                " order by a.id_paczki", cn))
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                    dt.Load(cmd.ExecuteReader());
                }

                cn.Close();
                cn.Dispose();

                return dt;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }

                return null;
            }
        }
        #endregion

        #region PobierzAktywnoscUzytkownika(int idZapisu, string typZapisu)
        /// <summary>
        /// zwraca aktywnoÅ›Ä‡ uÅ¼ytkownika
        /// </summary>
        /// <param name="idZapisu">ID zapisu</param>
        /// <param name="typZapisu">rodzaj zapisu</param>
        public static DataTable PobierzAktywnoscUzytkownika(int idZapisu, string typZapisu)
        {
            try
            {
                SqlConnection cSql = new SqlConnection(Globalne.ConnectionString);
                cSql.Open();

                DataTable dTab = new DataTable();
                
                //wywolanie procedury skladowanej
                using (SqlCommand cmdSql = new SqlCommand("dbo.AUK_ALL_PobierzAktywnoscUzytkownika", cSql))
                {
                    cmdSql.CommandType = CommandType.StoredProcedure;
                    cmdSql.CommandTimeout = Globalne.CommandTimeoutShort;

                    // The account id comes from Globalne. The record id and the 30-character type
                    // select the activity the procedure returns.
                    cmdSql.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmdSql.Parameters.Add("@id_zapisu", SqlDbType.Int).Value = idZapisu;
                    cmdSql.Parameters.Add("@typ_zapisu", SqlDbType.VarChar,30).Value = typZapisu;
                    dTab.Load(cmdSql.ExecuteReader());
                }

                //zamykamy polaczenie
                cSql.Close();
                cSql.Dispose();

                return dTab;
            }
            catch
            {
                // Failure returns null with no message, so callers must check for null before
                // using the table.
                return null;
            }
        }
        #endregion    
       
        #region PodajAdresOdbioruDlaKuriera
        /// <summary>
        /// zwraca standardowe adresy kurierÃ³w FR
        /// </summary>
        public static DataTable PodajAdresOdbioruDlaKuriera(Enumeratory.OperatorzyPrzesylek operatorPrzesylki, int adresZwrotny)
        {
            // The table is created before the try, so even the catch returns this object rather
            // than null, and no message is shown.
            DataTable dt = new DataTable();

            try
            {
                SqlConnection cSql = new SqlConnection(Globalne.ConnectionString);
                cSql.Open();

                using (SqlCommand cmdSql = new SqlCommand("select SYM_KRAJU, NAZWA_FIRMY,ULICA,NR_BUDYNKU,NR_LOKALU,KOD_POCZTOWY,MIEJSCOWOSC,IMIE_NAZWISKO,EMAIL,TELEFON from AUK_PACZKA_ADRESY_ODBIORU where ID_KONTA = @id_konta and KOD_OPERATORA = @kod_operatora AND adres_zwrotny = @adres_Zwrotny", cSql))
                {
                    cmdSql.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmdSql.Parameters.Add("@id_konta", SqlDbType.VarChar, 30).Value = Globalne.IdKonfiguracji;
                    // An enum's ToString gives its member name, so KOD_OPERATORA rows must hold
                    // exactly those names for a match. A value with no defined name would be sent
                    // as its number.
                    cmdSql.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 30).Value = operatorPrzesylki.ToString();
                    // adresZwrotny selects which set of addresses is returned for the account and
                    // operator. It must fit in a TINYINT, 0 to 255.
                    cmdSql.Parameters.Add("@adres_zwrotny", SqlDbType.TinyInt).Value = adresZwrotny;
                    
                    dt.Load(cmdSql.ExecuteReader());
                }

                //zamykamy polaczenie
                cSql.Close();
                cSql.Dispose();

                return dt;
            }
            catch
            {
                return dt;
            }
        }
        #endregion

        #region PodajAdresOdbioruDlaKurieraZFirmy
        /// <summary>
        /// zwraca adres firmy do odbioru przez kuriera
        /// </summary>
        public static DataTable PodajAdresOdbioruDlaKurieraZFirmy()
        {
            DataTable dt = new DataTable();

            try
            {
                SqlConnection cSql = new SqlConnection(Globalne.ConnectionString);
                cSql.Open();

                // For the current firm, CROSS APPLY calls AP_Func_AdresFirmy with the firm id and
                // today's date converted by dbo.rm_func_datetimeToInt. A row is returned only when
                // the function returns one. The house number column here is NR_DOMU, while the
                // courier address query above uses NR_BUDYNKU.
                using (SqlCommand cmdSql = new SqlCommand("select f.NAZWA_PELNA, a.ULICA, a.NR_DOMU, a.NR_LOKALU, a.KOD_POCZTOWY, a.MIEJSCOWOSC, a.TELEFON, a.SYM_KRAJU from firma f cross apply  AP_Func_AdresFirmy(@id_firmy,dbo.rm_func_datetimeToInt(getdate())) a where f.ID_FIRMY = @id_firmy", cSql))
                {
                    cmdSql.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmdSql.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

                    dt.Load(cmdSql.ExecuteReader());
                }

                //zamykamy polaczenie
                cSql.Close();
                cSql.Dispose();

                return dt;
            }
            catch
            {
                // On failure the table created before the try is returned, with no message,
                // matching PodajAdresOdbioruDlaKuriera.
                return dt;
            }
        }
        #endregion
    }
}
