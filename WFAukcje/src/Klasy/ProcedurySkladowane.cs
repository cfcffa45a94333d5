/*
 * Static helpers for the program's SQL Server reads and writes. Each method that reaches the
 * database builds its own SqlConnection from Globalne.ConnectionString, runs one query, scalar
 * function or stored procedure, and returns an int, string, decimal, bool or DataTable.
 * GetGloIdUser writes Globalne.IdUzytkownika. The access checks, permission list and
 * synchronisation calls later send that id together with IdKonfiguracji, IdFirmy or IdMagazynu, so
 * the user lookup has to run first. Failures become plain values such as 0, -1, "", false or null,
 * sometimes after a message and sometimes silently. A failed call can therefore look like an empty
 * answer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.Aukcje.Oferty;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        #region Pobieranie IdUzytkownika

        /// <summary>
        /// Resolves the login held in Program.RalsavelAdmin.Parametry.UserName to the numeric user
        /// id and stores it in Globalne.IdUzytkownika rather than returning it. The access checks,
        /// PobierzListeUprawnien, InitPobierzAktualnieWystawione and SprawdzUnikalnoscLoginu's
        /// neighbours read that field, so they act for whichever user was resolved last.
        /// </summary>
        public static void GetGloIdUser()
        {
            try
            {
                // No CommandTimeout is set on this command, so it runs with the SqlCommand default
                // rather than Globalne.CommandTimeoutShort.
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                // Returns 0 when no user row matches the login, so IdUzytkownika becomes 0 instead
                // of keeping an earlier value.
                SqlCommand cmd = new SqlCommand("if exists (select 1 from uzytkownik with (nolock) where Identyfikator = @login)" +
        	                                "                                select Id_Uzytkownika from uzytkownik with (nolock) where Identyfikator = @login" +
                                            "                                else" +
        	                                "                                select 0", con);
                // The parameter has no declared size, so SqlClient sizes it from the assigned
                // login string. The same value is used by both @login references in the query
                // text.
                cmd.Parameters.Add("login", SqlDbType.VarChar);
                cmd.Parameters["login"].Value = Program.RalsavelAdmin.Parametry.UserName;
                // The connection is opened only after the parameter is filled, so reading UserName
                // cannot leave an open connection behind if it throws.
                con.Open();
                // Only SqlException is caught here; on such an error the global user id is left
                // unchanged.
                Globalne.IdUzytkownika = Convert.ToInt32(cmd.ExecuteScalar());
                // Reached only after a successful read; the catch below does not close the
                // connection.
                con.Close();
            }
            catch (SqlException e)
            {
                // The method name is prefixed to the message so the user can tell which lookup
                // failed. Exceptions other than SqlException are not caught here and propagate to
                // the caller.
                Utils.ErrorMessage("GetGloIdUser: " + e.Message);
            }
        }
        #endregion

        #region Pobieranie dostepnych licencji

        // Ile jest dostępnych produktów dostępnych w aukcjach
        public static int LicencjaIleDostepnychProduktow()
        {
            // Both licence methods return counts of articles, not of auctions, so the two results
            // are in the same unit. This one measures articles offered for auctions from the
            // configured warehouses; the next one measures articles already in running auctions.
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                // Counts only articles flagged for auctions whose warehouse is one of the
                // configured Id_magazyn values; count never returns NULL, so 0 means no such
                // articles.
                SqlCommand cmd = new SqlCommand("select isnull(count(*),0)  from ARTYKUL art with (nolock) " +
                                            " where art.dostepny_w_aukcjach = 1 " +
                                            " and id_magazynu in (select WARTOSC from AUK_KONFIGURACJA_POZ with (nolock) where kod = 'Id_magazyn')", con);
                // A short timeout keeps a slow count from blocking the calling form for long. Most
                // commands in this class use the same setting.
                cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                con.Open();
                // count(*) comes back as an int, and Convert.ToInt32 passes it through unchanged.
                // For example, 12 flagged articles in a listed warehouse give 12.
                int wynik = Convert.ToInt32(cmd.ExecuteScalar());
                con.Close();
                return wynik;
            }
            catch (SqlException exc)
            {
                Utils.ErrorMessage(exc.Message);
                // Returning 0 on error makes a database failure look the same as an empty count.
                return 0;
            }
        }

        #endregion


        #region Pobieranie obecnego stanu licencji
        /// <summary>
        /// Reads the running-auction table rather than the article table. For example, three
        /// running auctions of one article and one of another give 2, not 4.
        /// </summary>
        public static int LicencjaIleRoznychProduktowWAukcjachTrwajacych()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                // Counts distinct articles, so several running auctions of one article count once;
                // only status 'T' is included.
                SqlCommand cmd = new SqlCommand("select isnull(count(distinct id_artykulu),0) from AUK_ALL_AUKCJE with (nolock) where KOD_STATUSU = 'T'", con);
                // Uses the same short timeout as the available-products count, so both licence
                // figures fail fast in the same way.
                cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                con.Open();
                int wynik = Convert.ToInt32(cmd.ExecuteScalar());
                con.Close();
                return wynik;
            }
            catch (SqlException exc)
            {
                Utils.ErrorMessage(exc.Message);
                // An error is reported and reads as 0 articles in use.
                return 0;
            }
        }

        #endregion

        #region Dostęp Firma i Magazyn
        //sprawdz dostep Firma i Magazyn
        public static int SprawdzDostepFirmaMag()
        {
            // Asks a database function whether the current user may use the current account's
            // company and warehouse, and returns its int answer. Any exception, including a failed
            // Open, shows a message box and gives 0, the same value a denied check returns.
            try
            {
                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                // The connection is opened before the command exists; only the command sits in a
                // using block, so the connection is closed and disposed explicitly after it.
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_DostepFirmaWFMag(@id_konta, @id_uzytkownika)", con))
                {
                   cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // Uses the global account id; the overload taking idKonfiguracji checks a
                    // specific account instead.
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    // Convert.ToInt32 accepts whatever numeric type the function returns; a NULL
                    // result becomes 0.
                    wynik = Convert.ToInt32(cmd.ExecuteScalar());
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception exc)
            {
                // Unlike the licence methods, every exception type is caught here and shown
                // through MessageBox instead of Utils.ErrorMessage.
                MessageBox.Show(exc.Message);
                return 0;
            }
        }

        // sprawdz uprawnienie na poziomie firma i magazyn
        public static int SprawdzUprawnienieMag(string uprawnienie)
        {
            // Checks one named permission for the current account and user at company and
            // warehouse level. A caller gets 0 both when the permission is refused and when the
            // query fails.
            try
            {
                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_DostepFunkcjaMag(@id_konta, @id_uzytkownika,@uprawnienie)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    // Values longer than 20 characters are truncated by the parameter size before
                    // reaching the function.
                    cmd.Parameters.Add("@uprawnienie", SqlDbType.VarChar, 20).Value = uprawnienie;
                    // The function's scalar answer is converted to int. A NULL answer becomes 0.
                    wynik = Convert.ToInt32(cmd.ExecuteScalar());
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return 0;
            }
        }

        /// <summary>
        /// Runs a stored procedure that lists permissions for the current account and user.
        /// Whatever rows and columns it returns are loaded into a new DataTable. A caller receives
        /// either that table, possibly with no rows, or null after an error.
        /// </summary>
        public static DataTable PobierzListeUprawnien()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();

                var dt = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_PobierzListeUprawnien", conn))
                {
                    // CommandType.StoredProcedure makes the text a procedure name, and the two
                    // parameters are passed by name.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    // DataTable.Load takes its columns from the reader's schema, so the table's
                    // shape is decided by the procedure.
                    dt.Load(cmd.ExecuteReader());
                }

                conn.Close();
                conn.Dispose();
                // The connection is closed before returning; the table is filled already and does
                // not need it.
                return dt;
            }
            catch (Exception exc)
            {
                // Messages that are empty or a single space are not shown, but null is still
                // returned.
                if ((!string.IsNullOrEmpty(exc.Message)) && (exc.Message != " "))
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the name of the company identified by Globalne.IdFirmy. isnull maps a NULL name
        /// to "", so an empty result can mean an empty name, a missing company or an error.
        /// </summary>
        public static string PodajNazwaFirmyMag()
        {
            try
            {
                string wynik = "";
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select isnull(nazwa,'') from firma with (nolock) where id_firmy = @id_firmy", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    // An unknown company id gives no row, so ExecuteScalar returns null and
                    // ToString throws; the catch turns that into an empty string after showing the
                    // message.
                    wynik = cmd.ExecuteScalar().ToString();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception exc)
            {
                // The error is shown to the user and an empty name is returned.
                MessageBox.Show(exc.Message);
                return "";
            }
        }

        /// <summary>
        /// Returns the tax number of the company in Globalne.IdFirmy with its formatting stripped.
        /// It shares the empty-string-on-failure behaviour of PodajNazwaFirmyMag.
        /// </summary>
        public static string PodajNIPFirmyMag()
        {
            try
            {
                string wynik = "";
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                // Spaces and dashes are removed, so e.g. "123-456-78 90" becomes "1234567890".
                using (SqlCommand cmd = new SqlCommand("select isnull(replace(replace(nip,' ',''),'-',''),'') from firma with (nolock) where id_firmy = @id_firmy", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    // A NULL nip is turned into "" by isnull before it reaches ToString. Only a
                    // missing company row makes this line throw.
                    wynik = cmd.ExecuteScalar().ToString();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return "";
            }
        }

        public static string PodajWersjeSerwera()
        {
            try
            {
                string wynik = "";
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select @@VERSION", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // @@VERSION always yields one row, so ExecuteScalar has a value to convert
                    // here.
                    wynik = cmd.ExecuteScalar().ToString();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return "";
            }
        }
        #endregion

        #region Dostęp Firma i Magazyn dla konkretnego konta

        //sprawdz dostep Firma i Magazyn
        public static int SprawdzDostepFirmaMag(int? idKonfiguracji)
        {
            // Same access check as the parameterless overload, but for an account chosen by the
            // caller instead of Globalne.IdKonfiguracji. The user is still taken from
            // Globalne.IdUzytkownika.
            try
            {
                // A missing account id is answered with 0 without touching the database.
                if (idKonfiguracji == null) return 0;

                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_DostepFirmaWFMag(@id_konta, @id_uzytkownika)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // Because null was rejected above, this nullable value always carries an int
                    // when it is assigned.
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonfiguracji;
                    cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    wynik = Convert.ToInt32(cmd.ExecuteScalar());
                }

                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return 0;
            }
        }
        #endregion

        #region Sprawdzanie unikalności konta

        /// <summary>
        /// Asks a database function whether an account name is unique, given the account id and
        /// name. The flag lets a caller skip the query entirely.
        /// </summary>
        public static int SprawdzUnikalnoscLoginu(string nazwaKonta, int idKonta, bool flag)
        {
            // With flag false the check is skipped and 0 is returned, the same value as a failed
            // check.
            if (!flag) return 0;
            else
            {
                int wynik = 0;

                try
                {
                    SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                    con.Open();

                    // Unlike most commands here, CommandType is left at its default, which is
                    // Text, so the SELECT runs as written.
                    using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_SprawdzUnikalnoscKonta(@id_konta, @nazwa_konta)", con))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonta;
                        // Names longer than 50 characters are cut to the parameter size before the
                        // function compares them.
                        cmd.Parameters.Add("@nazwa_konta", SqlDbType.VarChar, 50).Value = nazwaKonta;
                        wynik = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    
                    con.Close();
                    con.Dispose();
                    return wynik;
                }
                catch
                {
                    // Every exception is swallowed without a message, so a failed query is
                    // indistinguishable from a 0 returned by the function.
                    return 0;
                }
            }
        }
        #endregion

        #region Pobieranie aukcji

        /// <summary>
        /// Reports whether any account, not only the current one, has its initial synchronisation
        /// flag set. No parameters are sent.
        /// </summary>
        public static int SprawdzCzySaZsynchronizowaneKonta()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                // Yields 1 if any account has initial synchronisation set, otherwise 0; errors
                // also give 0.
                SqlCommand cmd = new SqlCommand("if exists (select 1 from auk_konfiguracja with (nolock) where init_synchro = 1)" +
        	                                "                                select 1" +
                                            "                                else" +
        	                                "                                select 0", con);
                // This command keeps the default timeout, not CommandTimeoutShort.
                con.Open();
                int wynik = Convert.ToInt32(cmd.ExecuteScalar());
                con.Close();
                return wynik;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs a stored procedure that fetches sell-form field definitions for the current
        /// account. The procedure's side effects are the result; nothing it returns is read.
        /// Success is reported as "".
        /// </summary>
        public static string InitPobierzPolaFormularzy()
        {

            try
            {
                // The connection starts without a connection string; it is supplied just before
                // Open, after the command and parameters are built.
                using (var con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_doGetSellFormFieldsExt", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        // ExecuteNonQuery discards any result sets the procedure produces.
                        cmd.ExecuteNonQuery();
                        con.Close();
                        con.Dispose();
                        return "";
                    }
                }
            }
            catch (Exception exc)
            {
                // An empty string means success; any other text is the error message.
                return exc.Message;
            }
        }

        /// <summary>
        /// Same pattern as InitPobierzPolaFormularzy, for a procedure that fetches the current
        /// account's own data. The caller must treat any non-empty return as the error text.
        /// </summary>
        public static string InitPobierzInfoOKoncie()
        {

            try
            {
                using (var con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_doGetMyData", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // The nullable account id is passed as is; a missing value reaches the
                        // procedure as a parameter with no value.
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        con.Dispose();
                        return "";
                    }
                }
            }
            catch (Exception exc)
            {
                return exc.Message;
            }
        }

        /// <summary>
        /// Two-stage load of the current account's listed auctions. First RequesyRest.PobierzAukcje
        /// downloads auction headers, using the token from PobierzBearer, and returns a session
        /// GUID. Then a stored procedure processes that session. Finally UsunSesjePobranychAukcji
        /// removes the session. Success is reported as "" and failure as message text.
        /// </summary>
        public static string InitPobierzAktualnieWystawione()
        {
            try
            {
                // IdKonfiguracji.Value throws when no account is set; the outer catch then returns
                // that exception's message.
                string guidSesjiPobranychAukcji = "";
                // The returned string doubles as a session GUID and as an error text; an empty
                // result means no session and is passed on to the procedure as is.
                guidSesjiPobranychAukcji = RequesyRest.PobierzAukcje(PobierzBearer(), Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value, RequesyRest.TrybPobieraniaAukcji.Opsolenckie);

                // Anything non-empty that does not parse as a GUID is treated as the error message
                // from the header download, and the procedure below is not run.
                if (guidSesjiPobranychAukcji != "")
                {
                    Guid x = Guid.Empty;
                    // Guid.TryParse accepts the usual textual GUID forms, so a GUID with or
                    // without braces passes this check.
                    bool success = Guid.TryParse(guidSesjiPobranychAukcji, out x);
                    if (!success)
                    {
                        // The prefixed text is returned instead of an exception, so callers show
                        // it like any other error string from the Init methods.
                        return "Błąd pobierania nagłówków aukcji: " + guidSesjiPobranychAukcji;
                    }
                }

            // The connection string is assigned just before Open, so building the command needs no
            // live connection.
            using (var con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_PobierzAktualnieWystawione", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // The company, account and user ids come from Globalne, so GetGloIdUser
                        // and the account selection must already have run.
                        cmd.Parameters.Add("@ID_FIRMY", SqlDbType.Int).Value = Globalne.IdFirmy;
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // Synchronisation mode 0 is fixed here; callers cannot choose another mode
                        // through this method.
                        cmd.Parameters.Add("@TRYB_SYNCHRO", SqlDbType.Int).Value = 0;
                        cmd.Parameters.Add("@ID_UZYTKOWNIKA", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        // Sent even when empty, so the procedure receives an empty string rather
                        // than NULL when no session was created.
                        cmd.Parameters.Add("@guid_sesji_pobranych_aukcji", SqlDbType.VarChar, 50).Value = guidSesjiPobranychAukcji;
                        // The connection string is set only after every parameter is in place,
                        // mirroring the other Init methods.
                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        con.Dispose();

                        // Runs only after the procedure has consumed the session rows; returning
                        // earlier would leave them in place, and an exception from the procedure
                        // skips this cleanup.
                        UsunSesjePobranychAukcji(guidSesjiPobranychAukcji);

                        // An empty string here signals that both the download and the procedure
                        // finished.
                        return "";
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from the REST call, the procedure or the session cleanup all arrive
                // here and are returned as text rather than shown.
                return e.Message;
            }
        }

        /// <summary>
        /// Writes an initial-synchronisation status for the current account through a stored
        /// procedure. It returns true once the procedure has run. InitFuncPodajStatus reads a
        /// status for the same account through a database function.
        /// </summary>
        public static bool InitSynchroUstawStatus(int status)
        {
            try
            {
                using (var con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_InitSynchroUstawStatus", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // The status number is passed unchanged; its allowed values are decided by
                        // the procedure.
                        cmd.Parameters.Add("@STATUS", SqlDbType.Int).Value = status;
                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        con.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // False means the status could not be written; no message is shown.
                return false;
            }
        }

        /// <summary>
        /// Stores a progress value for the current account's initial synchronisation. It returns
        /// true on success and false on any exception, without showing a message.
        /// </summary>
        public static bool InitSynchroUstawDane(decimal dane)
        {
            try
            {
                using (var con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_InitSynchroUstawDane", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // The decimal argument is sent as an Int parameter, so any fractional part
                        // does not reach the procedure.
                        cmd.Parameters.Add("@dane", SqlDbType.Int).Value = dane;
                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                        con.Dispose();
                        // True is returned only after ExecuteNonQuery completes without an
                        // exception.
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region Funkcje
        /// <summary>
        /// Reads, through a database function, the amount of data fetched so far in the current
        /// account's initial synchronisation. It returns 0 on any error, which looks the same as no
        /// progress.
        /// </summary>
        public static decimal InitFuncPodajPobraneDane()
        {
            try
            {
                decimal wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_InitPodajPobraneDane(@id_konta)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // Direct casts expect the function to return exactly decimal; NULL or another
                    // numeric type throws and the method returns 0.
                    wynik = (decimal)cmd.ExecuteScalar();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the current account's initial-synchronisation status as an int through a database
        /// function.
        /// </summary>
        public static int InitFuncPodajStatus()
        {
            try
            {
                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_InitPodajStatus(@id_konta)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // A NULL or non-int result throws on the cast, so 0 is returned for both a
                    // real zero status and a failed read.
                    wynik = (int)cmd.ExecuteScalar();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true when the number from a server-version database function is above 12, and
        /// false otherwise or on any error.
        /// </summary>
        public static bool SprawdzCzySql2016()
        {
            try
            {
                int wynik = 0;
                bool wynik2 = false;

                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_PodajWersjeSerweraSQL()", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // Compared against 12: a value of 13 or more counts as true, 12 or less as
                    // false, and any error also gives false.
                    wynik = (int)cmd.ExecuteScalar();
                }
                // The connection is closed before the comparison, which needs only the number
                // already read.
                con.Close();
                con.Dispose();

                // Strictly greater than 12, so a result of exactly 12 gives false.
                if (wynik > 12)
                {
                    wynik2 = true;
                }

                return wynik2;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        #endregion

        #region Pobieramie danych statusu i nazwy aukcji
        /// <summary>
        /// Returns the auction status code that a database function gives for an internal auction
        /// id. A NULL result comes back from ExecuteScalar as DBNull, whose ToString is "", so it
        /// also ends as an empty string without an exception.
        /// </summary>
        public static string FuncPodajKodStatusuAukcji(int idAukcji)
        {
            try
            {
                string wynik = "";
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_AucjaPodajStatusAllegro(@id_auk)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_auk", SqlDbType.Int).Value = idAukcji;
                    // ToString is applied to whatever type the function returns, so a numeric code
                    // would arrive as its text form.
                    wynik = cmd.ExecuteScalar().ToString();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                // An empty string stands for both a missing auction and a database error.
                return "";
            }
        }
        /// <summary>
        /// Returns, as text, the product id a database function reports for the auction. As in
        /// FuncPodajKodStatusuAukcji, a NULL result becomes "" through DBNull.ToString.
        /// </summary>
        public static string FuncPodajProduktAllegroID(int idAukcji)
        {
            try
            {
                string wynik = "";
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_AucjaPodajProduktAllegroID(@id_auk)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_auk", SqlDbType.Int).Value = idAukcji;
                    wynik = cmd.ExecuteScalar().ToString();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the title stored for one auction id. A NULL title gives "" through DBNull. A
        /// missing row makes ExecuteScalar return null, ToString throws, and the catch also gives
        /// "".
        /// </summary>
        public static string FuncPodajTytulAukcji(int idAukcji)
        {
            try
            {
                string wynik = "";
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select TYTUL from AUK_ALL_AUKCJE with (nolock) where id = @id_auk", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_auk", SqlDbType.Int).Value = idAukcji;
                    wynik = cmd.ExecuteScalar().ToString();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Maps an auction number to its internal id in AUK_ALL_AUKCJE, the id taken by the
        /// FuncPodaj methods above.
        /// </summary>
        public static int FuncPodajIdAukcji(string numerAukcji)
        {
            try
            {
                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                // If several rows share the same auction number, only the first value returned is
                // used.
                using (SqlCommand cmd = new SqlCommand("select ID from AUK_ALL_AUKCJE with (nolock) where NUMER_AUKCJI = @numer_aukcji", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // No size is declared, so the parameter length follows the passed number text.
                    cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar).Value = numerAukcji;
                    // No matching auction makes ExecuteScalar return null, which throws here and
                    // yields -1; -1 therefore means both not found and error.
                    wynik = int.Parse(cmd.ExecuteScalar().ToString());
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                // -1 distinguishes failure from a valid id; callers comparing to 0 would miss it.
                return -1;
            }
        }
        #endregion

        #region REST

        /// <summary>
        /// Reads the current account's REST synchronisation status through a database function. It
        /// returns 0 on any error.
        /// </summary>
        public static int InitFuncPodajRestStatus()
        {
            try
            {
                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_InitRestPodajStatus(@id_konta)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // A NULL result throws on the cast, so 0 also covers errors and missing
                    // status.
                    wynik = (int)cmd.ExecuteScalar();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Returns the REST status a database function gives for one internal auction id.
        /// </summary>
        public static int FuncPodajRestStatusAukcji(int idAukcji)
        {
            try
            {
                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_AukcjaPodajStatusRest(@idAukcji)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@idAukcji", SqlDbType.Int).Value = idAukcji;
                    // The direct cast needs the function to return exactly int; any other type or
                    // NULL throws and yields 0.
                    wynik = (int)cmd.ExecuteScalar();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reports 1 when at least one account, not just the current one, has REST synchronisation
        /// enabled, and 0 otherwise or on error.
        /// </summary>
        public static int InitFuncPodajRestStatusDowolnegoKonta()
        {
            try
            {
                DataTable dt = new DataTable();
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select top 1 1 from auk_konfiguracja where init_rest_synchro = 1", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // The query yields at most one row, because of top 1, so the table holds zero
                    // or one row.
                    dt.Load(cmd.ExecuteReader());
                }
                con.Close();
                con.Dispose();
                // Any returned row means at least one account has REST synchronisation set; the
                // row content itself is ignored.
                if (dt.Rows.Count > 0) return 1;
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Kategorie Allegro

        /// <summary>
        /// Pobierz wartosci znajdujace sie w danej galezi kategorii
        /// </summary>
        /// <param name="idKategorii">id kategorii w Allegro, jesli null - galez gl</param>
        /// <returns></returns>
        public static DataTable GetKategorieAllegroDataTable(string idKategorii)
        {
            // A null category id is sent as the string "0", which the procedure receives as the
            // top-level branch.
            string tmpIdKat = "0";
            // Any non-null id, including "", is sent as given.
            if (idKategorii != null)
            {
                tmpIdKat = idKategorii.ToString();
            }

            try
            {
                // Loads one branch of the Allegro category tree for the current account. It
                // returns a DataTable shaped by the procedure, or null after showing the error.
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
				conn.Open();
                DataTable dt = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GetKategorieAllegro", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_kategorii", SqlDbType.VarChar, 50).Value = tmpIdKat;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(cmd.ExecuteReader());
                }

				conn.Close();
				conn.Dispose();
				return dt;
			}
            catch (Exception exc)
            {
                if ((!string.IsNullOrEmpty(exc.Message)) && (exc.Message != " "))
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Loads the warehouse categories of Globalne.IdMagazynu that are already mapped to Allegro
        /// categories. Its error handling matches the other category loaders.
        /// </summary>
        public static DataTable GetKategorieMagaZmapowaneZAllegroDataTable()
        {
            try
            {
				SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
				conn.Open();
                var dt = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GetKategorieMagZmapowaneZAllegro", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The warehouse id is sent as Decimal, matching the @ID_MAGAZYNU parameter
                    // type used by all three category-mapping procedures.
                    cmd.Parameters.Add("@ID_MAGAZYNU", SqlDbType.Decimal).Value = Globalne.IdMagazynu;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(cmd.ExecuteReader());
                }

				conn.Close();
				conn.Dispose();

				return dt;
			}
            catch (Exception exc)
            {
                if ((!string.IsNullOrEmpty(exc.Message)) && (exc.Message != " "))
                {
                    Utils.ErrorMessage(exc.Message);
                }
                // null is returned on failure, so callers must check before using the table.
                return null;
            }
        }

        /// <summary>
        /// Loads the warehouse categories of Globalne.IdMagazynu that have no Allegro category
        /// assigned. This is the counterpart of the mapped-category list above.
        /// </summary>
        public static DataTable GetKategorieMagaNiePrzypisaneDoAllegroDataTable()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
				conn.Open();
                var dt = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GetKategorieMagNiePrzypisaneDoAllegro", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ID_MAGAZYNU", SqlDbType.Decimal).Value = Globalne.IdMagazynu;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(cmd.ExecuteReader());
                }

				conn.Close();
				conn.Dispose();
				return dt;
			}
            catch (Exception exc)
            {
                if ((!string.IsNullOrEmpty(exc.Message)) && (exc.Message != " "))
                {
                    Utils.ErrorMessage(exc.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Loads the warehouse categories of Globalne.IdMagazynu mapped to one given Allegro
        /// category. catId is passed as text, up to 50 characters.
        /// </summary>
        public static DataTable GetKategorieMagaPrzypisaneDoAllegroDataTable(string catId)
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
				conn.Open();
                var dt = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GetKategorieMagPrzypisaneDoAllegro", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@ID_MAGAZYNU", SqlDbType.Decimal).Value = Globalne.IdMagazynu;
                    cmd.Parameters.Add("@catID", SqlDbType.VarChar, 50).Value = catId;
                    dt.Load(cmd.ExecuteReader());
                }

				conn.Close();
				conn.Dispose();
				return dt;
			}
            catch (Exception exc)
            {
                if ((!string.IsNullOrEmpty(exc.Message)) && (exc.Message != " "))
                {
                    Utils.ErrorMessage(exc.Message);
                }
                // Like the other loaders, failure gives null rather than an empty table.
                return null;
            }
        }
        
        /// <summary>
        /// Asks a database function whether a category, for the current account, supports variants,
        /// and returns its int answer. It returns 0 after reporting any error, the same value a
        /// negative answer may have.
        /// </summary>
        public static int SprawdzCzyWariantyWKategorii(int? idKategorii)
        {
            try
            {
                int wynik = 0;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_SprawdzCzyWariantyWKategorii(@id_konta,@id_kategorii)", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // Parameters are bound by name, so adding them in a different order from the
                    // SQL text is harmless; a null idKategorii is sent as DBNull.
                    cmd.Parameters.Add("@id_kategorii", SqlDbType.Int).Value = idKategorii;
                    // Reading Value throws when no account is configured; the catch then reports
                    // the message and returns 0.
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = (int)Globalne.IdKonfiguracji.Value;
                    // The direct cast requires an int result; NULL or another numeric type throws
                    // and leads to the catch.
                    wynik = (int)cmd.ExecuteScalar();
                }
                con.Close();
                con.Dispose();
                return wynik;
            }
            catch (Exception exc)
            {
                if ((!string.IsNullOrEmpty(exc.Message)) && (exc.Message != " "))
                {
                    Utils.ErrorMessage(exc.Message);
                }
                // The message is shown only when it has text beyond a single space, but 0 is
                // returned either way.
                return 0;
            }
        }
        #endregion
    }
}
