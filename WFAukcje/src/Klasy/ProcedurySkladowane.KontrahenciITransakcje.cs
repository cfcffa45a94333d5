/*
 * Wraps SQL Server calls for customers, transactions, the blacklist, link lookups and lookup lists
 * as static methods of the partial ProcedurySkladowane class. Each method opens its own
 * SqlConnection from Globalne.ConnectionString, runs one command with Globalne.CommandTimeoutShort
 * and, on the success path, closes the connection before returning. Account and user identity come
 * from shared Globalne state (IdKonfiguracji, IdUzytkownika, IdArtykulu) unless the caller passes
 * an account id, so those globals must be set before most calls. Exceptions raised inside the try
 * blocks are caught, most are handed to Utils.ErrorMessage, and the method returns a sentinel such
 * as false, null, an empty string, 0 or an empty table. PrzeniesTransakcjeDoWFMag is the one
 * method that chains another, calling ZablokujTransakcjeNaAllegro first when a setting asks for it
 * and stopping if that call reports a message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WFAukcje.Klasy;
using static WFAukcje.Klasy.Globalne;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Returns the transaction line rows of one customer, taken from AUK_ALL_TRANSAKCJE_POZYCJA
        /// and filtered by ID_KONTRAHENTA, with the article name and account label attached. The
        /// table is created before the try so that the bare catch can return it without showing any
        /// message. If the failure happens before Load, the caller gets an empty table and cannot
        /// tell a failed query from a customer with no rows.
        /// </summary>
        public static DataTable PobierzAukcjeDlaKlientow(int idKlienta)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                // Both joins are LEFT joins, so a line whose ID_ARTYKULU or id_konta has no match
                // is still returned, with NAZWA or KONTO as DBNull. WITH (NOLOCK) reads without
                // taking shared locks, so rows that another transaction is still writing can
                // appear in the result.
                using (SqlCommand sqlCmd = new SqlCommand(@"select tp.DATA, tp.NUMER_AUKCJI, tp.TYTUL, tp.ILOSC, tp.CENA, tp.CENA_R, tp.WARTOSC_BRUTTO, tp.CZY_RABAT, a.NAZWA, KT.KONTO from AUK_ALL_TRANSAKCJE_POZYCJA tp WITH (NOLOCK) left join artykul a WITH (NOLOCK) on a.ID_ARTYKULU = tp.ID_ARTYKULU 
                                                    left join AUK_LISTA_KONT_V kt with (nolock) on kt.id_konta = tp.id_konta 
                                                     where tp.ID_KONTRAHENTA = @IdKlienta ", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    // The customer id is bound as a typed int parameter instead of being
                    // concatenated into the SQL text, which keeps the query text constant for
                    // every id.
                    sqlCmd.Parameters.Add("@IdKlienta", SqlDbType.Int).Value = idKlienta;
                    // DataTable.Load consumes the whole reader and builds columns named after the
                    // select list, from DATA and NUMER_AUKCJI through NAZWA and KONTO, so callers
                    // address columns by those names.
                    dt.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Calls AUK_ALL_doAddToBlackList for the account passed in, not for
        /// Globalne.IdKonfiguracji. It returns true once ExecuteNonQuery completes without an
        /// exception. Nothing is read back from the procedure, so true means only that the call
        /// ran.
        /// </summary>
        public static bool DodajDoCzarnejListy(int IdKonta, string loginAllegro, string powod)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_doAddToBlackList", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonta;
                        // The login is sent as non-Unicode varchar(30) while the reason is
                        // nvarchar(500), so only the reason is carried as Unicode text.
                        cmd.Parameters.Add("@LOGIN_ALLEGRO", SqlDbType.VarChar, 30).Value = loginAllegro;
                        cmd.Parameters.Add("@POWOD", SqlDbType.NVarChar, 500).Value = powod;

                        // The connection string is assigned and the connection opened only after
                        // the command is fully built, because ExecuteNonQuery needs an open
                        // connection at the moment it runs.
                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is passed to Utils.ErrorMessage only when it is neither empty nor a
                // single space. The method returns false in both cases, so the caller always
                // learns of the failure even when nothing was shown.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Counterpart of DodajDoCzarnejListy: calls AUK_ALL_doRemoveFromBlackList with the same
        /// account id and varchar(30) login pair but no reason. It returns true when the call
        /// completes and false after a caught exception.
        /// </summary>
        public static bool UsunZCzarnejListy(int iIdKonta, string loginAllegro)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_doRemoveFromBlackList", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = iIdKonta;
                        cmd.Parameters.Add("@LOGIN_ALLEGRO", SqlDbType.VarChar, 30).Value = loginAllegro;

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

        public static bool GrupujTransakcje()
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_GrupujTransakcje", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Undoes grouping for one transaction through AUK_ALL_RozgrupujTransakcje. It sends the
        /// same global account and user ids as GrupujTransakcje plus the id of the transaction.
        /// </summary>
        public static bool RozgrupujTransakcje(int idTransakcji)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_RozgrupujTransakcje", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        // The int id is sent as SqlDbType.Decimal, so an id of 1234 arrives as
                        // decimal 1234. The transfer, blocking, payment and tracking methods take
                        // a transaction id as a varchar(50) string instead, so one transaction id
                        // travels in two types.
                        cmd.Parameters.Add("@id_transakcji", SqlDbType.Decimal).Value = idTransakcji;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

        public static string PrzeniesTransakcjeDoWFMag(string idTransakcji)
        {
            // The blocking step runs first only when the BlokadaTransakcji setting equals exactly
            // "Po przeniesieniu transakcji do maga" and Globalne.IdArtykulu is non-zero. String ==
            // is an ordinal, case-sensitive comparison, so any other casing or spacing in the
            // setting skips the block.
            if (PobierzWartoscParametru("BlokadaTransakcji") == "Po przeniesieniu transakcji do maga" && Globalne.IdArtykulu != 0)
            {
                // If ZablokujTransakcjeNaAllegro returns a non-empty text "X", "X" is returned and
                // the transfer procedure is never called. If it returns "", execution falls
                // through to the transfer below.
                string wynik = ZablokujTransakcjeNaAllegro(idTransakcji);
                if (!string.IsNullOrEmpty(wynik))
                {
                    return wynik;
                }
            }

            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_PrzeniesTransakcjeNaZamowienie", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;
                        // Size -1 declares the output message as varchar(max), so its length is
                        // not capped by the parameter definition.
                        SqlParameter parameter = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                        parameter.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(parameter);

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        // The output parameter's Value is filled once ExecuteNonQuery has run. A
                        // NULL left by the procedure comes back as DBNull, whose ToString() is the
                        // empty string, and that is how a success becomes "".
                        return parameter.Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Besides going to Utils.ErrorMessage, the exception text is also returned here,
                // so the caller sees a non-empty result just as it would for a procedure-reported
                // error.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return ex.Message;
            }
        }

        public static string ZablokujTransakcjeNaAllegro(string idTransakcji)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_PutSellerOrderStatus", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;
                        cmd.Parameters.Add("@status", SqlDbType.Int).Value = 1;

                        SqlParameter parameter = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                        parameter.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(parameter);

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        // The DBNull-to-empty conversion makes "" mean that no message was set.
                        // PrzeniesTransakcjeDoWFMag depends on that to decide whether to continue
                        // with the transfer.
                        return parameter.Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return ex.Message;
            }
        }

        /// <summary>
        /// Sends one customer to AUK_ALL_PrzeniesKontrahentaDoMag for the current account. The id
        /// is a decimal here while PobierzDaneKontrahenta and PobierzAdresyKontrahenta take an int,
        /// so callers pass the same customer id in different types. It returns true when no
        /// exception is raised.
        /// </summary>
        public static bool PrzeniesKontrahentaDoWFMAG(decimal idKontrahenta)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_PrzeniesKontrahentaDoMag", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_kontrahenta", SqlDbType.Decimal).Value = idKontrahenta;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Calls AUK_ALL_UsunKontrahenta for the current account and the given customer. True means
        /// only that no exception was raised, because no row count or confirmation is read back.
        /// </summary>
        public static bool UsunKontrahenta(decimal idKontrahenta)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_UsunKontrahenta", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_kontrahenta", SqlDbType.Decimal).Value = idKontrahenta;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Executes AUK_ALL_doGetMyData for the given account and returns true if that raises no
        /// exception. The reader it returns is never read, so any rows are ignored and the result
        /// reflects only whether the call ran. FuncSprawdzCzyKontoSklep below returns the
        /// function's int value instead.
        /// </summary>
        public static bool SprawdzCzyKontoSklep(int IdKonta)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_doGetMyData", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonta;

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        cmd.ExecuteReader();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Evaluates the scalar function dbo.AUK_Func_SprawdzCzyKontoSklep for the configuration id
        /// passed in and returns its int result, or 0 after a caught exception.
        /// </summary>
        public static int FuncSprawdzCzyKontoSklep(int idKonfiguracji)
        {
            try
            {                
                int wynik = 0;
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand("select dbo.AUK_Func_SprawdzCzyKontoSklep(@id_konfiguracji)", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = idKonfiguracji;
                    // The unboxing cast needs the function to return a non-null int. A NULL result
                    // (DBNull) or a different numeric type such as bigint throws
                    // InvalidCastException, which the catch turns into a message and a return
                    // value of 0 that looks the same as a real 0.
                    wynik = (int)sqlCmd.ExecuteScalar();
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return wynik;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns the text from dbo.AUK_ALL_Func_PodajRachunekFirmy for Globalne.IdKonfiguracji.
        /// It returns "" both after a failure and when the function yields NULL.
        /// </summary>
        public static string FuncPodajDomyslnyRachunekFirmy()
        {
            try
            {
                string wynik = "";
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand("select dbo.AUK_ALL_Func_PodajRachunekFirmy(@id_konfiguracji)", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // Selecting one scalar function without a FROM clause always yields exactly
                    // one row. A NULL value therefore arrives as DBNull and becomes "" through
                    // ToString instead of throwing.
                    wynik = sqlCmd.ExecuteScalar().ToString();
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return wynik;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Builds a user-search URL from the login through
        /// dbo.AUK_Func_PodajURLWyszukiwanieUzytkownika. Here the login is nvarchar(100), unlike
        /// the varchar(30) used by the blacklist methods. An empty return means either failure or
        /// no URL, so callers must check for "" before opening it.
        /// </summary>
        public static string FuncPodajURLWyszukiwanieUzytkownika(string loginAllegro)
        {
            try
            {
                string wynik = "";
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand("select dbo.AUK_Func_PodajURLWyszukiwanieUzytkownika(@login_allegro)", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add("@login_allegro", SqlDbType.NVarChar, 100).Value = loginAllegro;
                    wynik = sqlCmd.ExecuteScalar().ToString();
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return wynik;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Asks dbo.AUK_Func_PodajURLListaKomentarzy for a comment-list URL for the current account
        /// and the given type text. The type is passed through unchanged as nvarchar(100), and the
        /// result is "" on failure or NULL.
        /// </summary>
        public static string FuncPodajURLListaKomentarzy(string typ)
        {
            try
            {
                string wynik = "";
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand("select dbo.AUK_Func_PodajURLListaKomentarzy(@id_konta, @typ)", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlCmd.Parameters.Add("@typ", SqlDbType.NVarChar, 100).Value = typ;
                    wynik = sqlCmd.ExecuteScalar().ToString();
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return wynik;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Gets a tracking URL from dbo.AUK_Func_PodajURLSledzenie for one package of a
        /// transaction. The transaction id goes as varchar(50) and the package id as int, and "" is
        /// returned on failure or NULL.
        /// </summary>
        public static string FuncPodajURLSledzeniePrzesylek(string idTransakcji, int idPaczki)
        {
            try
            {
                string wynik = "";
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand("select dbo.AUK_Func_PodajURLSledzenie(@id_transakcji, @id_paczki)", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;
                    sqlCmd.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;
                    wynik = sqlCmd.ExecuteScalar().ToString();
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return wynik;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Gets a URL for one auction number from dbo.AUK_Func_PodajURLPokazWSerwisie. The number
        /// is sent as varchar(30), and "" means failure or no value.
        /// </summary>
        public static string FuncPodajURLPokazWSerwisie(string nrAukcji)
        {
            try
            {
                string wynik = "";
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand("select dbo.AUK_Func_PodajURLPokazWSerwisie(@numer_aukcji)", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                    wynik = sqlCmd.ExecuteScalar().ToString();
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return wynik;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Loads details of one article through AUK_ALL_PobierzInfoArtykul, scoped to
        /// Globalne.IdKonfiguracji. On failure it returns null rather than an empty table, so
        /// callers must null-check before reading rows.
        /// </summary>
        public static DataTable PobierzInfoArtykul(int? iIdArtykul)
        {
            try
            {
                DataTable dtResult = new DataTable();

                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand("AUK_ALL_PobierzInfoArtykul", sqlConn))
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.Parameters.Add("@IdKonta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlCmd.Parameters.Add("@IdArtykul", SqlDbType.Int).Value = iIdArtykul;
                    dtResult.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dtResult;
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
        /// Loads payment methods for the firm id passed in through
        /// dbo.AUK_ALL_PobierzFormyPlatnosci, returning null on failure. It is keyed by a firm id
        /// instead of the global account id.
        /// </summary>
        public static DataTable PobierzFormyPlatnosc(int idFirmy)
        {
            try
            {
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                DataTable dt = new DataTable();
                // With CommandType.StoredProcedure the command text is used as the procedure name,
                // and the explicit "dbo." schema is part of that name. Setting the parameter
                // before CommandType is fine because both are only read when the command executes.
                using (SqlCommand sqlCmd = new SqlCommand("dbo.AUK_ALL_PobierzFormyPlatnosci", sqlConn))
                {
                    sqlCmd.Parameters.Add("@idFirmy", SqlDbType.Int).Value = idFirmy;
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    dt.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dt;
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
        /// Runs dbo.AUK_PokazZmienneGrupy without parameters and returns its full result as a
        /// table, or null after a caught exception.
        /// </summary>
        public static DataTable PobierzZmienneGrupy()
        {
            try
            {
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                DataTable dt = new DataTable();
                using (SqlCommand sqlCmd = new SqlCommand("dbo.AUK_PokazZmienneGrupy", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    dt.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dt;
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
        /// Reads id and nazwa straight from AUK_ZMIENNE_GRUPA WITH (NOLOCK). Like
        /// PobierzAukcjeDlaKlientow, it uses a bare catch that silently returns the table created
        /// before the try, so failure shows up as an empty table instead of null.
        /// </summary>
        public static DataTable PobierzGrupyZmiennych()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                using (SqlCommand sqlCmd = new SqlCommand(@"select id,nazwa from AUK_ZMIENNE_GRUPA with (nolock)", sqlConn))
                {
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Loads the payments of one transaction for the current account through
        /// dbo.AUK_ALL_PodajWplatyTransakcji, with the transaction id as varchar(50). It returns
        /// null after a caught exception.
        /// </summary>
        public static DataTable PobierzWplatyTransakcji(string idTransakcji)
        {
            try
            {
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                DataTable dt = new DataTable();
                using (SqlCommand sqlCmd = new SqlCommand("dbo.AUK_ALL_PodajWplatyTransakcji", sqlConn))
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlCmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dt;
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
        /// Loads one customer's data through dbo.AUK_ALL_PobierzDaneKontrahenta, scoped to
        /// Globalne.IdKonfiguracji. It returns null after a caught exception and otherwise a table
        /// that may be empty.
        /// </summary>
        public static DataTable PobierzDaneKontrahenta(int idKontrahenta)
        {
            try
            {
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                DataTable dt = new DataTable();
                using (SqlCommand sqlCmd = new SqlCommand("dbo.AUK_ALL_PobierzDaneKontrahenta", sqlConn))
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlCmd.Parameters.Add("@id_kontrahenta", SqlDbType.Int).Value = idKontrahenta;
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dt;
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
        /// Loads a customer's addresses of one address type through
        /// dbo.AUK_ALL_PobierzAdresyKontrahenta. Unlike PobierzDaneKontrahenta, no account id is
        /// sent, so the filter is by customer and type only. It returns null after a caught
        /// exception.
        /// </summary>
        public static DataTable PobierzAdresyKontrahenta(int idKontrahenta, int typAdresu)
        {
            try
            {
                SqlConnection sqlConn = new SqlConnection(Globalne.ConnectionString);
                sqlConn.Open();
                DataTable dt = new DataTable();
                using (SqlCommand sqlCmd = new SqlCommand("dbo.AUK_ALL_PobierzAdresyKontrahenta", sqlConn))
                {
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Parameters.Add("@id_kontrahenta", SqlDbType.Int).Value = idKontrahenta;
                    sqlCmd.Parameters.Add("@typ_adresu", SqlDbType.Int).Value = typAdresu;
                    sqlCmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(sqlCmd.ExecuteReader());
                }
                sqlConn.Close();
                sqlConn.Dispose();
                return dt;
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
        /// Saves edited customer fields through AUK_ALL_ZapiszDaneKontrahenta without sending any
        /// account id. It returns true when executing raises no exception and false after a caught
        /// one.
        /// </summary>
        public static bool ZapiszDaneKontrahenta(int idKontrahenta, string nazwa, string nazwaFirmy, string telefon1, string nip, string miejscowosc,
                                                string ulicaLokal, string kodPocztowy, string email, string symKraju, string wojewodztwo)
        {
            try
            {
                using (var connection = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_ZapiszDaneKontrahenta", connection))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;

                        // Stored-procedure parameters are matched by name, so adding @ulica_lokal
                        // before @miejscowosc, the reverse of the signature order, has no effect.
                        // Most text fields go as nvarchar, while nip (20), sym_kraju (3) and
                        // wojewodztwo (30) are non-Unicode varchar.
                        cmd.Parameters.Add("@id_kontrahenta", SqlDbType.Int).Value = idKontrahenta;
                        cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 100).Value = nazwa;
                        cmd.Parameters.Add("@nazwa_firmy", SqlDbType.NVarChar, 100).Value = nazwaFirmy;
                        cmd.Parameters.Add("@telefon1", SqlDbType.NVarChar, 30).Value = telefon1;
                        cmd.Parameters.Add("@nip", SqlDbType.VarChar, 20).Value = nip;
                        cmd.Parameters.Add("@ulica_lokal", SqlDbType.NVarChar, 100).Value = ulicaLokal;
                        cmd.Parameters.Add("@miejscowosc", SqlDbType.NVarChar, 100).Value = miejscowosc;
                        cmd.Parameters.Add("@kod_pocztowy", SqlDbType.NVarChar, 100).Value = kodPocztowy;
                        cmd.Parameters.Add("@email", SqlDbType.NVarChar, 100).Value = email;
                        cmd.Parameters.Add("@sym_kraju", SqlDbType.VarChar, 3).Value = symKraju;
                        cmd.Parameters.Add("@wojewodztwo", SqlDbType.VarChar, 30).Value = wojewodztwo;

                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        // The procedure is run with ExecuteReader rather than ExecuteNonQuery, and
                        // any result set it returns is not read before the connection is closed.
                        // True therefore means only that execution started without an exception.
                        cmd.ExecuteReader();
                        connection.Close();
                        connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }

    }
}
