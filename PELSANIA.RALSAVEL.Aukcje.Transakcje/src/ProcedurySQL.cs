/*
 * Wraps the transaction sync's database access in static helpers. Each database call opens its own
 * SqlConnection from the given connection string, runs one parameterized query, scalar function or
 * stored procedure, and closes it again. Read helpers supply the Allegro API base address, the
 * last deal event id, token validity, the bearer header, the debug flag and configuration
 * parameters. Write helpers add error and debug log rows, and one deletes an account's stored
 * refund requests. No connection or state is shared beyond the two timeout fields, so calls need
 * no order, and database exceptions are caught inside each method and turned into fallback values
 * or ignored.
 */
using System;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    internal static class ProcedurySQL
    {
        #region Zmienne
        /// <summary>
        /// CommandTimeout is measured in seconds, so the short timeout lets each query here run up
        /// to 1200 s, which is 20 minutes; the long value equals 12 hours.
        /// </summary>
        private static int commandTimeoutShort = 1200;
        private static int commandTimeoutLong = 43200;
        #endregion

        #region Procedury REST
        //Allegro API - pobierz URL https://api.allegro.pl lub https://api.allegro.pl.allegrosandbox.pl
        public static string PobierzUrlTryb(string connectionString)
        {
            // The program's setting AllegroApiUrl, when present, replaces both addresses below.
            string ustawienie = System.Configuration.ConfigurationManager.AppSettings["AllegroApiUrl"];
            if (!string.IsNullOrEmpty(ustawienie))
            {
                return ustawienie;
            }
            string tryb = "";
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    conn.Open();

                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select dbo.AUK_Func_PodajTrybSystemu(1)", conn))
                    {
                        command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        command.CommandType = System.Data.CommandType.Text;
                        // A NULL function result comes back as DBNull, whose ToString gives an
                        // empty string and so selects the sandbox below; a null from ExecuteScalar
                        // would throw on ToString and end in the catch instead.
                        tryb = command.ExecuteScalar().ToString();
                    }

                    conn.Close();
                    conn.Dispose();

                    // Only the exact text "P" selects the production address; any other value,
                    // including an empty string or a lowercase "p", selects the sandbox.
                    if (tryb != "P")
                    {
                        return "https://api.allegro.pl.allegrosandbox.pl";
                    }
                    else
                        return "https://api.allegro.pl";
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad connection string, a missing function or a timeout,
                // falls back to the production address, not the sandbox.
                return "https://api.allegro.pl";
            }
        }
        //Pobierz informację o ostatnim zdarzeniu wg konfiguracji
        public static string PobierzLastEventID(string connectionString, int idKonfiguracji)
        {
            string zwrot = "0";

            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    conn.Open();

                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select OST_DEAL_EVENT_ID from AUK_KONFIGURACJA where ID = @idKonfiguracji", conn))
                    {
                        command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        command.CommandType = System.Data.CommandType.Text;
                        command.Parameters.Add("@idKonfiguracji", System.Data.SqlDbType.Int).Value = idKonfiguracji;

                        // When no configuration has this ID, ExecuteScalar returns null and
                        // ToString throws, so the catch returns "0"; a row whose column is NULL
                        // returns an empty string instead.
                        zwrot = command.ExecuteScalar().ToString();
                    }

                    conn.Close();
                    conn.Dispose();

                    return zwrot;
                }
            }
            catch (Exception)
            {
                return "0";
            }
        }
        //Sprawdzenie ważności tokena dla konkretnej konfiguracji
        public static bool SprawdzWaznoscTokenaRest(int idKonf, string connectionString)
        {
            bool isOK = false;

            // Only a function result of exactly 1 counts as valid; 0, the -1 error code and any
            // other number all give false.
            if (ProcedurySQL.SprawdzWaznoscTokena(idKonf, connectionString) == 1)
            {
                isOK = true;
            }
            else
            {
                isOK = false;
            }
            return isOK;
        }
        //Sprawdzenie ważności tokena dla konkretnej konfiguracji
        public static int SprawdzWaznoscTokena(int idKonf, string connectionString)
        {
            int isOk = 0;
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    conn.Open();

                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select dbo.AUK_Func_CheckAuthBearer(@idkonta)", conn))
                    {
                        command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        command.Parameters.Add("@idkonta", System.Data.SqlDbType.Int).Value = idKonf;
                        // Convert.ToInt32 throws on a DBNull result, so a NULL from the function
                        // is reported as -1, like any other failure.
                        isOk = Convert.ToInt32(command.ExecuteScalar());
                    }

                    conn.Close();
                    conn.Dispose();

                    return isOk;
                }
            }
            catch (Exception ex)
            {
                // -1 marks a failed query and is kept apart from whatever values the function
                // itself returns.
                return -1;
            }
        }
        //Pobiera aktualny bearer dla REST
        public static string PobierzBearer(int idKonf, string connectionString)
        {
            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    conn.Open();

                    string zwrot = "";

                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select dbo.AUK_Func_PodajRESTApiHeaderAuthBearer(@IdKonta)", conn))
                    {
                        command.CommandType = System.Data.CommandType.Text;
                        command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        command.Parameters.Add("@IdKonta", System.Data.SqlDbType.Int).Value = idKonf;

                        // A NULL header from the function becomes an empty string here, while a
                        // failure returns null, so callers must check for both.
                        zwrot = command.ExecuteScalar().ToString();
                    }

                    conn.Close();
                    conn.Dispose();

                    return zwrot;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region Zapisy
        //Zapis do logu ERRORów
        public static void ZapiszSynchroLog(string connectionString, int idKonta, string opis)
        {
            // Every error is swallowed, so a failed log write never reaches the caller and leaves
            // no trace.
            try
            {
                string operacja = "Transakcje";
                // The prefix is added before truncation, so its 32 characters count toward the
                // 4000 limit: a 3990-character message grows to 4022 and loses its last 22
                // characters.
                opis = "Błąd synchronizacji transakcji: " + opis;

                if (opis.Length > 4000)
                {
                    opis = opis.Substring(0, 4000);
                }

                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection())
                {
                    using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("AUK_ZAPISZ_SYNCHRO_LOG", con))
                    {
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        sqlCommand.Parameters.Add("@ID_KONTA", System.Data.SqlDbType.Int).Value = idKonta;
                        sqlCommand.Parameters.Add("@OPERACJA", System.Data.SqlDbType.VarChar).Value = operacja;
                        sqlCommand.Parameters.Add("@OPIS", System.Data.SqlDbType.VarChar).Value = opis;

                        // The connection string is assigned only after the command is built, and
                        // it must be set before Open is called.
                        con.ConnectionString = connectionString;
                        con.Open();

                        sqlCommand.ExecuteNonQuery();

                        con.Close();
                        con.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        //Zapis do debug loga
        public static void ZapiszDebugLog(string connectionString, string requestInfo, DateTime requestDate, string responseInfo, DateTime responseDate, string error)
        {
            // Inserts one row per request and response pair, with REQUEST_DATA and RESPONSE_DATA
            // holding the two timestamps.
            string query = @"insert into AUK_ALL_LOG(REQUEST, REQUEST_DATA, RESPONSE, RESPONSE_DATA, ERROR_MSG) 
				            values (@requestInfo, @requestDate, @responseInfo, @responseDate,@error)";

            try
            {
                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection())
                {
                    using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(query, con))
                    {
                        sqlCommand.CommandType = System.Data.CommandType.Text;
                        sqlCommand.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        // Size -1 maps the request and response text to varchar(max), so long
                        // payloads are sent whole rather than cut.
                        sqlCommand.Parameters.Add("@requestInfo", System.Data.SqlDbType.VarChar, -1).Value = requestInfo;
                        // SqlDbType.DateTime only holds dates from 1753 on, so an earlier value
                        // such as DateTime.MinValue makes the insert fail, and the empty catch
                        // drops the row silently.
                        sqlCommand.Parameters.Add("@requestDate", System.Data.SqlDbType.DateTime).Value = requestDate;
                        sqlCommand.Parameters.Add("@responseInfo", System.Data.SqlDbType.VarChar, -1).Value = responseInfo;
                        sqlCommand.Parameters.Add("@responseDate", System.Data.SqlDbType.DateTime).Value = responseDate;
                        sqlCommand.Parameters.Add("@error", System.Data.SqlDbType.VarChar).Value = error;
                        con.ConnectionString = connectionString;
                        con.Open();

                        sqlCommand.ExecuteNonQuery();

                        con.Close();
                        con.Dispose();
                    }
                }
            }
            catch { }
        }
        #endregion

        #region Tryb
        public static bool SprawdzTrybDebug(string connectionString)
        {
            // A null or empty connection string returns false without trying to connect.
            if (string.IsNullOrEmpty(connectionString))
            {
                return false;
            }

            try
            {
                int debug = 0;

                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    conn.Open();
                    // isnull turns a NULL flag into 0, and with (nolock) reads the row without
                    // waiting on locks, so it may see uncommitted data.
                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select isnull(debug,0) debug from auk_systemy with (nolock) where id_systemu = 1", conn))
                    {
                        command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        command.CommandType = System.Data.CommandType.Text;
                        // If no row has id_systemu 1, ExecuteScalar returns null, which
                        // Convert.ToInt32 turns into 0, so debug stays off.
                        debug = Convert.ToInt32(command.ExecuteScalar());
                    }
                    conn.Close();
                    conn.Dispose();
                }

                // Only the value 1 switches debug on; 2 or any other number counts as off.
                if (debug == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Procedury - pomocnicze

        //Pobierz wartość parametru podając kod parametru
        public static string PobierzWartoscParametru(string connectionString, int idKonfiguracji, string kodParametru)
        {
            string zwrot = "";

            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    conn.Open();

                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("select dbo.AUK_Func_PodajParametrKonf(@id_konta,@kod_parametru)", conn))
                    {
                        command.CommandTimeout = ProcedurySQL.commandTimeoutShort;

                        command.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = idKonfiguracji;
                        // Size 50 caps the parameter, so a longer code is cut to its first 50
                        // characters before it reaches the function.
                        command.Parameters.Add("@kod_parametru", System.Data.SqlDbType.VarChar, 50).Value = kodParametru;

                        zwrot = command.ExecuteScalar().ToString();
                    }

                    conn.Close();
                    conn.Dispose();

                    return zwrot;
                }
            }
            catch
            {
                // A failure returns the same empty string as a NULL parameter value, so an empty
                // result can mean either a missing parameter or a failed query.
                return zwrot;
            }
        }
        //Usuń wnioski o zwrot zapisane dla konta
        public static string WyczyscListeZwrotow(int idKonf, string connectionString)
        {
            // An empty string means success; on failure the exception message is returned instead,
            // so callers test the result for emptiness.
            string result = "";

            try
            {
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    conn.Open();

                    // Removes every stored refund request of the account in one statement,
                    // whatever the state of each request.
                    using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("delete from AUK_ALL_ZWROT_WNIOSKI where ID_KONTA = @id", conn))
                    {
                        command.CommandType = System.Data.CommandType.Text;
                        command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                        command.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = idKonf;

                        command.ExecuteNonQuery();
                    }
                    
                    conn.Close();
                    conn.Dispose();

                    return result;
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
                return result;
            }
        }
        #endregion
    }
}
