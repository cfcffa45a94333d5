using System;
using System.Data;
using System.Data.SqlClient;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Runs AUK_ALL_Usun_Aukcje_Zaznaczenie for record iId. The method returns nothing, so a
        /// caller cannot tell success from failure; a failure shows up only as the message dialog.
        /// </summary>
        public static void UsunZaznaczenie(int iId, int iIdUzytkownika)
        {
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_Usun_Aukcje_Zaznaczenie", Connection))
                    {
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@IdSesji", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        Command.Parameters.Add("@Id", SqlDbType.Int).Value = iId;
                        // The connection string is assigned here rather than in the constructor.
                        // It only has to be in place before Open on the next line, because the
                        // command needs the connection object only when it executes.
                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        // No output parameter is declared and the affected-row count is discarded.
                        // Only an exception from the procedure or the server reaches the catch
                        // below.
                        Command.ExecuteNonQuery();
                        Connection.Close();
                        Connection.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                // A message that is null, empty or a single space is swallowed without a dialog,
                // and the method then returns as if nothing happened. The same filter is repeated
                // in most methods below.
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as UsunZaznaczenie, with the same parameters and error handling.
        /// It differs only in running AUK_ALL_Usun_Aukcje_ZaznaczenieMag.
        /// </summary>
        public static void UsunZaznaczenieMag(int iId, int iIdUzytkownika)
        {
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_Usun_Aukcje_ZaznaczenieMag", Connection))
                    {

                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@IdSesji", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        Command.Parameters.Add("@Id", SqlDbType.Int).Value = iId;
                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();
                        Connection.Close();
                        Connection.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
            }
        }

        /// <summary>
        /// Fetches an article name for Globalne.IdKonfiguracji and the given typ. The result
        /// depends on the row count: exactly one row yields its NazwaTowaru column, while zero or
        /// several rows yield the fixed error sentence. Any exception yields an empty string.
        /// Because the error sentence is an ordinary string, callers can only tell it apart from a
        /// real name by comparing text.
        /// </summary>
        public static string GetNazweTowaruZMaga(int id_artykulu, string typ)
        {
            try
            {
                // Unlike the delete methods, the connection string goes straight into the
                // constructor, and the connection is open before the command is created.
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                Connection.Open();
                string retValue = String.Empty;
                DataTable Records = new DataTable();

                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_PobierzNazweTowaruDoAukcjiZMaga", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = id_artykulu;
                    Command.Parameters.Add("@id_Konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    Command.Parameters.Add("@typ", SqlDbType.VarChar).Value = typ;
                    // Load reads the procedure's first result set completely into Records, so the
                    // row count checked next is final.
                    Records.Load(Command.ExecuteReader());

                    // For example, if two rows come back, the method returns the error sentence
                    // rather than the first name. A single match is required.
                    if (Records.Rows.Count == 1)
                    {
                        // If NazwaTowaru is NULL, DBNull.ToString() gives an empty string, which
                        // looks the same as the exception result.
                        retValue = Records.Rows[0]["NazwaTowaru"].ToString();
                    }
                    else
                    {
                        retValue = "Błąd ustalania nazwy artykulu";
                    }
                }
                Connection.Close();
                Connection.Dispose();
                return retValue;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Runs AUK_ALL_UsunAukcje for auction iId, passing the current Globalne.IdUzytkownika as
        /// the acting user. The method is void, so errors are visible only through the dialog.
        /// </summary>
        public static void UsunAukcje(int iId)
        {
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_UsunAukcje", Connection))
                    {

                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = iId;
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();
                        Connection.Close();
                        Connection.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
            }
        }

        public static int PowielAukcje(int idAukcji, int kontrolaTowaru)
        {
            int retValue = 0;
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_PowielAukcje", Connection))
                    {

                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        // .Value on the nullable global throws InvalidOperationException when no
                        // user is set. That happens before the database is touched; the catch
                        // shows the message and returns 0.
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = (int)Globalne.IdUzytkownika.Value;
                        Command.Parameters.Add("@kontrola_towaru", SqlDbType.Int).Value = kontrolaTowaru;

                        //wyjście
                        var idNowejAukcjiParametr = new SqlParameter("@id_aukcji_new", SqlDbType.Int);
                        // The id comes back through this output parameter rather than through a
                        // result set, which is why ExecuteNonQuery is enough.
                        idNowejAukcjiParametr.Direction = ParameterDirection.Output;
                        Command.Parameters.Add(idNowejAukcjiParametr);

                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();
                        // Output values are filled only after ExecuteNonQuery finishes, so this
                        // read must stay after the call. If the procedure leaves the output NULL,
                        // Convert.ToInt32(DBNull.Value) throws InvalidCastException, and the
                        // method returns 0 with a dialog.
                        retValue = Convert.ToInt32(Command.Parameters["@id_aukcji_new"].Value);
                        Connection.Close();
                        Connection.Dispose();
                    }
                }
                return retValue;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return 0;
            }

        }

        public static int WystawAukcjePonownie(int iId)
        {
            int retValue = 0;
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_WystawPonownieAukcje", Connection))
                    {

                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = iId;
                        // As in PowielAukcje, a global user without a value throws here, and the
                        // method returns -1.
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = (int)Globalne.IdUzytkownika.Value;

                        //wyjście
                        var idNowejAukcjiParametr = new SqlParameter("@id_aukcji_new", SqlDbType.Int);
                        idNowejAukcjiParametr.Direction = ParameterDirection.Output;
                        Command.Parameters.Add(idNowejAukcjiParametr);

                        // A size of -1 declares varchar(max), so error text of any length comes
                        // back without being cut.
                        var errorMessageValueParameter = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                        errorMessageValueParameter.Direction = ParameterDirection.Output;
                        Command.Parameters.Add(errorMessageValueParameter);

                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        // Both output parameters are read only after this call returns. Before
                        // that their values are not filled.
                        Command.ExecuteNonQuery();

                        // sprawdzenie błędów
                        if (!string.IsNullOrEmpty(Command.Parameters["@errorMessage"].Value.ToString()))
                        {
                            // This branch runs only for non-empty text. A NULL @errorMessage turns
                            // into an empty string through DBNull.ToString(), so NULL and '' both
                            // count as success.
                            Utils.ErrorMessage(Command.Parameters["@errorMessage"].Value.ToString());
                            // Returning 0 here, not -1, keeps a procedure-reported error apart
                            // from the exception path.
                            retValue = 0;
                        }
                        else
                        {
                            // If the procedure reports no error but leaves the id NULL, the
                            // conversion throws, and the method returns -1 from the catch.
                            retValue = Convert.ToInt32(Command.Parameters["@id_aukcji_new"].Value);
                        }

                        Connection.Close();
                        Connection.Dispose();
                    }
                }
                return retValue;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return -1;
            }

        }

        /// <summary>
        /// Runs AUK_ALL_ReaktywujAukcje for auction iId within account Globalne.IdKonfiguracji. No
        /// user id is sent. Every path sets retValue, so the result is 1 on success and -1 both for
        /// procedure-reported error text and for an exception.
        /// </summary>
        public static int ReaktywujAukcje(int iId)
        {
            int retValue = 0;
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_ReaktywujAukcje", Connection))
                    {
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        Command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = iId;

                        //wyjście
                        var errorMessageValueParameter = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                        errorMessageValueParameter.Direction = ParameterDirection.Output;
                        Command.Parameters.Add(errorMessageValueParameter);

                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();

                        // sprawdzenie błędów
                        if (!string.IsNullOrEmpty(Command.Parameters["@errorMessage"].Value.ToString()))
                        {
                            // The same NULL-to-empty rule as in WystawAukcjePonownie applies: only
                            // non-empty @errorMessage text marks a failure, and that text is shown
                            // before -1 is returned.
                            Utils.ErrorMessage(Command.Parameters["@errorMessage"].Value.ToString());
                            retValue = -1;
                        }
                        else
                        {
                            retValue = 1;
                        }

                        Connection.Close();
                        Connection.Dispose();
                    }
                }
                return retValue;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return -1;
            }

        }

        public static bool WystawAukcje(int iIdKonta, int iIdAukcji, out string error)
        {
            // Because the out parameter must be assigned on every path, it starts empty. A
            // successful run then leaves it empty rather than unassigned.
            error = string.Empty;

            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_WystawAukcje", Connection))
                    {
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        Command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = iIdAukcji;
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                        //wyjście
                        var errorMessageValueParameter = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);                        
                        errorMessageValueParameter.Direction = ParameterDirection.Output;
                        Command.Parameters.Add(errorMessageValueParameter);

                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();

                        // A NULL output is checked against DBNull.Value directly, which leaves
                        // error empty. An empty-string output also leaves error empty, so both
                        // lead to true below.
                        if (Command.Parameters["@errorMessage"].Value != DBNull.Value)
                        {
                            error = Command.Parameters["@errorMessage"].Value.ToString();
                        }

                        Connection.Close();
                        Connection.Dispose();

                        // The result is decided after the connection is closed. For example, if
                        // the procedure writes any non-empty text, the method returns false and
                        // the caller receives that text in error.
                        if (!string.IsNullOrEmpty(error))
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                // error receives the exception text even when the dialog was skipped for a blank
                // message. The caller still gets false either way.
                error = exc.Message;
                return false;
            }

        }

        /// <summary>
        /// Ends one auction identified by the text number nrAukcji, declared as varchar(30), within
        /// account Globalne.IdKonfiguracji. odwolajWszystkieOferty and powodOdwolania are forwarded
        /// unchanged. The method returns true whenever the procedure runs without an exception; no
        /// output is read, so outcomes the procedure does not raise as errors are not seen here.
        /// </summary>
        public static bool ZakonczAukcje(string nrAukcji, int odwolajWszystkieOferty, string powodOdwolania)
        {
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_ZakonczAukcjePojedynczo", Connection))
                    {
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        Command.Parameters.Add("@nr_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                        Command.Parameters.Add("@odwolaj_wszystkie_oferty", SqlDbType.Int).Value = odwolajWszystkieOferty;
                        // The reason is declared as varchar(1000), and the user comes from the
                        // global, not from an argument.
                        Command.Parameters.Add("@powod_odwolania", SqlDbType.VarChar, 1000).Value = powodOdwolania;
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();
                        Connection.Close();
                        Connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return false;
            }
        }

        public static string ZakonczAukcjeGrupowo(int odwolajWszystkieOferty, string powodOdwolania)
        {
            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_ZakonczAukcjeGrupowo", Connection))
                    {
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        Command.Parameters.Add("@odwolaj_wszystkie_oferty", SqlDbType.Int).Value = odwolajWszystkieOferty;
                        Command.Parameters.Add("@powod_odwolania", SqlDbType.VarChar, 1000).Value = powodOdwolania;

                        //wyjście
                        var bladParametr = new SqlParameter("@bladAllegro", SqlDbType.VarChar, -1);
                        bladParametr.Direction = ParameterDirection.Output;
                        Command.Parameters.Add(bladParametr);

                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();
                        Connection.Close();
                        Connection.Dispose();

                        // bladParametr is the same object that was added to Command.Parameters, so
                        // its Value holds the output after execution. A NULL output becomes ""
                        // through DBNull.ToString().
                        return bladParametr.Value.ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                return exc.Message;
            }
        }

        /// <summary>
        /// Runs AUK_ALL_PrzeniesDoArchiwum with the account and user passed as arguments rather
        /// than read from Globalne. The user id is sent as Decimal. The method returns true when
        /// the procedure completes and false after an exception.
        /// </summary>
        public static bool PrzeniesDoArchiwum(int iIdKonta, string nrAukcji, decimal idUzytkownika)
        {

            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_PrzeniesDoArchiwum", Connection))
                    {
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = iIdKonta;
                        Command.Parameters.Add("@nr_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Decimal).Value = idUzytkownika;
                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();
                        Connection.Close();
                        Connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return false;
            }
        }

        public static bool UkryjArtykulWAukcjach(decimal idArtykulu)
        {

            try
            {
                using (SqlConnection Connection = new SqlConnection())
                {
                    using (SqlCommand Command = new SqlCommand("AUK_ALL_UkryjTowarWAukcjach", Connection))
                    {
                        Command.CommandType = CommandType.StoredProcedure;
                        Command.CommandTimeout = Globalne.CommandTimeoutShort;
                        Command.Parameters.Add("@system", SqlDbType.Char, 1).Value = 'A';
                        Command.Parameters.Add("@id_artykulu", SqlDbType.Decimal).Value = idArtykulu;
                        Command.Parameters.Add("@id_uzytkownika", SqlDbType.Decimal).Value = Globalne.IdUzytkownika;
                        Connection.ConnectionString = Globalne.ConnectionString;
                        Connection.Open();
                        Command.ExecuteNonQuery();
                        Connection.Close();
                        Connection.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Looks up catId for article id_artykulu using the global company and warehouse ids. The
        /// method returns the value as a string from exactly one row. It returns null for zero or
        /// several rows and also on an exception, so null alone does not say which case happened.
        /// </summary>
        public static string ZwrocIDCatDlaArtykuluMaga(int id_artykulu)
        {
            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                Connection.Open();
                string retValue = null;
                DataTable Records = new DataTable();

                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_GetKategorieZmapowanaDlaArtykulu", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@ID_FIRMY", SqlDbType.Int).Value = Globalne.IdFirmy;
                    Command.Parameters.Add("@ID_MAGAZYNU", SqlDbType.Int).Value = Globalne.IdMagazynu;
                    Command.Parameters.Add("@ID_ARTYKULU", SqlDbType.Int).Value = id_artykulu;
                    Records.Load(Command.ExecuteReader());

                    if (Records.Rows.Count == 1)
                    {
                        // A NULL catId in the single row gives "" rather than null, so an empty
                        // string means a row was found but had no value.
                        retValue = Records.Rows[0]["catId"].ToString();
                    }
                }
                Connection.Close();
                Connection.Dispose();
                return retValue;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Runs AUK_ALL_UstawSemafor with typ, id_obiektu, the operation code typBlokady and the
        /// given user id. The reader returned by ExecuteReader is never read, so any rows the
        /// procedure selects are ignored. The method returns true whenever execution does not
        /// throw, and false after an exception.
        /// </summary>
        public static bool UstawSemafor(string typ, int? id_obiektu, short typBlokady, decimal id_uzytkownika)
        {
            try
            {

                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                Connection.Open();

                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_UstawSemafor", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@typ", SqlDbType.VarChar).Value = typ;
                    Command.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = id_obiektu;
                    // SQL tinyint holds only 0 to 255. A typBlokady outside that range cannot be
                    // sent, and the resulting exception ends in the catch, which returns false.
                    Command.Parameters.Add("@operacja", SqlDbType.TinyInt).Value = typBlokady;
                    Command.Parameters.Add("@id_uzytkownika", SqlDbType.Decimal).Value = id_uzytkownika;
                    Command.ExecuteReader();
                }
                Connection.Close();
                Connection.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Runs AUK_ALL_ZdejmijSemafor keyed by the same typ and id_obiektu pair that UstawSemafor
        /// sends, with no user or operation code. The method is void, so a failure shows only as
        /// the dialog.
        /// </summary>
        public static void ZdejmijSemafor(string typ, int? id_obiektu)
        {
            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                Connection.Open();
                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_ZdejmijSemafor", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@typ", SqlDbType.VarChar).Value = typ;
                    Command.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = id_obiektu;
                    Command.ExecuteReader();
                }
                Connection.Close();
                Connection.Dispose();
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
            }
        }


        /// <summary>
        /// Runs AUK_ALL_PrzypiszArtykul for article iIdArtykulu, with the unit abbreviation
        /// (varchar(10)), the conversion factor and idWariantuZestawu forwarded unchanged. The
        /// auction id sent is chosen from global state, as the steps below show. The method returns
        /// true when the procedure completes and false after an exception.
        /// </summary>
        public static bool PrzypiszArtykul(int iIdArtykulu, string jednostka, decimal przelicznik, int idWariantuZestawu)
        {
            int retValue = 0;
            // When Globalne.DictIdZaznaczen holds any entries, @id_aukcji is sent as 0; otherwise
            // the current Globalne.IdAukcji is sent. For example, with three entries the procedure
            // receives 0, and with none and IdAukcji equal to 125 it receives 125.
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                retValue = 0;
            }
            else
            {
                // This runs before the try block. If the dictionary is empty and Globalne.IdAukcji
                // has no value, the InvalidOperationException reaches the caller instead of
                // producing false.
                retValue = Globalne.IdAukcji.Value;
            }
            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                Connection.Open();

                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_PrzypiszArtykul", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = iIdArtykulu;
                    Command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = retValue;
                    Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    Command.Parameters.Add("@skrot_jednostka", SqlDbType.VarChar, 10).Value = jednostka;
                    Command.Parameters.Add("@przelicznik", SqlDbType.Decimal).Value = przelicznik;
                    Command.Parameters.Add("@id_wariantu_zestawu", SqlDbType.Int).Value = idWariantuZestawu;

                    Command.ExecuteNonQuery();
                }
                Connection.Close();
                Connection.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Runs AUK_ALL_PrzypiszArtykulBSL, linking article iIdArtykulu to the external id idZew
        /// (varchar(50)) within account Globalne.IdKonfiguracji. No auction id is sent. The method
        /// returns true when the procedure completes and false after an exception.
        /// </summary>
        public static bool PrzypiszArtykulBSL(int iIdArtykulu, string idZew, string jednostka, decimal przelicznik)
        {
            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                Connection.Open();

                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_PrzypiszArtykulBSL", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = iIdArtykulu;
                    Command.Parameters.Add("@id_zew", SqlDbType.VarChar, 50).Value = idZew;
                    Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    Command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    Command.Parameters.Add("@skrot_jednostka", SqlDbType.VarChar, 10).Value = jednostka;
                    Command.Parameters.Add("@przelicznik", SqlDbType.Decimal).Value = przelicznik;
                    Command.ExecuteNonQuery();
                }
                Connection.Close();
                Connection.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Runs AUK_ALL_AutoPrzypiszArtDoAukcji for an explicitly given auction, sent as Decimal,
        /// together with the field name (varchar(200)), its fid and the global user. The method
        /// returns true when the procedure completes and false after an exception.
        /// </summary>
        public static bool PrzypiszArtykulAutomat(int idAukcji, string nazwaPola, int fid)
        {
            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                Connection.Open();
                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_AutoPrzypiszArtDoAukcji", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@id_Aukcji", SqlDbType.Decimal).Value = idAukcji;
                    Command.Parameters.Add("@nazwa_pola", SqlDbType.VarChar, 200).Value = nazwaPola;
                    Command.Parameters.Add("@fid_pola", SqlDbType.Int).Value = fid;
                    Command.Parameters.Add("@ID_UZYTKOWNIKA", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    Command.ExecuteNonQuery();
                }
                Connection.Close();
                Connection.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the first result set of AUK_ALL_DaneDoPulpitu for the account and the two date
        /// bounds, with whatever columns the procedure selects. An exception gives null instead of
        /// an empty table, so callers must check for null before binding.
        /// </summary>
        public static DataTable PobierzLiczniki(string DataOd, string DataDo)
        {

            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                DataTable Records = new DataTable();
                Connection.Open();
                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_DaneDoPulpitu", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    // Both bounds are sent as strings declared as varchar(8). Their format is
                    // whatever the caller and the procedure agree on; nothing here parses or
                    // checks them.
                    Command.Parameters.Add("@data_od", SqlDbType.VarChar, 8).Value = DataOd;
                    Command.Parameters.Add("@data_do", SqlDbType.VarChar, 8).Value = DataDo;
                    Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    Records.Load(Command.ExecuteReader());
                }
                Connection.Close();
                Connection.Dispose();
                return Records;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the first result set of AUK_ALL_PobierzOcenyZBazy for configuration
        /// Globalne.IdKonfiguracji, or null after an exception.
        /// </summary>
        public static DataTable PobierzOceny()
        {

            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                DataTable Records = new DataTable();
                Connection.Open();
                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_PobierzOcenyZBazy", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    
                    Records.Load(Command.ExecuteReader());
                }
                Connection.Close();
                Connection.Dispose();
                return Records;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return null;
            }
        }

        public static string AktualizujOceny(int forceRef)
        {

            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                DataTable Records = new DataTable();
                Connection.Open();
                using (SqlCommand Command = new SqlCommand("dbo.AUK_ALL_PobierzOceneUzytkownika", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // The int forceRef is bound to a VarChar parameter, so it reaches the
                    // procedure as its text form; for example, 1 is sent as "1".
                    Command.Parameters.Add("@forceRef", SqlDbType.VarChar).Value = forceRef;

                    //wyjście
                    var bladParametr = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                    bladParametr.Direction = ParameterDirection.Output;
                    Command.Parameters.Add(bladParametr);

                    Command.ExecuteNonQuery();
                    // PobierzOceny opens a second connection of its own while this one is still
                    // open. Its returned table is discarded here, and any error inside it is shown
                    // by PobierzOceny without changing this method's return value.
                    ProcedurySkladowane.PobierzOceny();
                    Connection.Close();
                    Connection.Dispose();
                    // Reading Value after ExecuteNonQuery gives the filled output. A NULL becomes
                    // an empty string through DBNull.ToString().
                    return bladParametr.Value.ToString();
                }
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return exc.Message;
            }
        }


        /// <summary>
        /// Returns the first result set of AUK_ALL_DaneDoPulpituWykres for the account and date
        /// bounds, or null after an exception. Its parameters are added in a different order than
        /// in PobierzLiczniki, which does not matter because stored procedure parameters are bound
        /// by name.
        /// </summary>
        public static DataTable PobierzDaneDlaWykresu(string DataOd, string DataDo)
        {

            try
            {
                SqlConnection Connection = new SqlConnection(Globalne.ConnectionString);
                DataTable Records = new DataTable();
                Connection.Open();
                using (SqlCommand Command = new SqlCommand("AUK_ALL_DaneDoPulpituWykres", Connection))
                {
                    Command.CommandType = CommandType.StoredProcedure;
                    Command.CommandTimeout = Globalne.CommandTimeoutShort;
                    Command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    Command.Parameters.Add("@data_od", SqlDbType.VarChar, 8).Value = DataOd;
                    Command.Parameters.Add("@data_do", SqlDbType.VarChar, 8).Value = DataDo;
                    Records.Load(Command.ExecuteReader());
                }
                Connection.Close();
                Connection.Dispose();
                return Records;
            }
            catch (Exception exc)
            {
                if (!string.IsNullOrEmpty(exc.Message) && exc.Message != " ")
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return null;
            }
        }

    }
}
