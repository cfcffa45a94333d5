/*
 * Static data-access helpers for labels, packages, shipping price lists, refunds, extension
 * sockets, login registration and package operators and couriers. Each method opens its own
 * connection from Globalne.ConnectionString and runs one SQL text query or stored procedure with
 * Globalne.CommandTimeoutShort. It returns a DataTable, a scalar converted to string, or a bool
 * that only says whether an exception occurred. Company, account, user and date-range scope is
 * read from Globalne at call time rather than passed in, so those values must be set before a
 * call. Failures are caught inside each method and end as null, "", "0" or false, some after
 * showing a message box and some silently.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;


namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        #region Etykietowanie Dokumentach
        /// <summary>
        /// Loads the current company's document labels (Globalne.IdFirmy) whose dokument column has
        /// '1' as its second character; SQL substring is 1-based, so a value '0100' passes and
        /// '1000' does not. Both colour columns are passed through the database function
        /// AUK_ALL_Func_PodajIdRGBKoloruEtykiety before they are returned. Returns null on any
        /// exception.
        /// </summary>
        public static DataTable PobierzListeEtykietDokumentow()
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("select id_etykiety,nazwa,dbo.AUK_ALL_Func_PodajIdRGBKoloruEtykiety(kolor_napisu) kolor_napisu,dbo.AUK_ALL_Func_PodajIdRGBKoloruEtykiety(kolor_tla) as kolor_tla from ETYKIETA_DOKUMENTU where ID_FIRMY = @id_firmy and substring(dokument,2,1)='1'", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.Text;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    DataTable table = new DataTable();
                    sqlconn.Open();
                    // The parameter is added after Open; that order is harmless because parameters
                    // are only read when ExecuteReader runs.
                    sqlcommand.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    // DataTable.Load reads the whole result set and builds the columns from it, so
                    // the table holds kolor_napisu and kolor_tla as returned by the function.
                    table.Load(sqlcommand.ExecuteReader());
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return table;
                }
            }
            catch (Exception exception)
            {
                // The error box is skipped when the message is empty or a single space, but null
                // is still returned, so callers must check for null either way.
                if (!string.IsNullOrEmpty(exception.Message) && (exception.Message != " "))
                {
                    Utils.ErrorMessage(exception.Message);
                }
                return null;
            }
        }

        #endregion
        #region Paczki

        /// <summary>
        /// Returns nazwa and nazwa2 of the article joined by one space, each NULL replaced by '';
        /// for example 'Kubek' with NULL nazwa2 gives "Kubek " with a trailing space. The read uses
        /// NOLOCK.
        /// </summary>
        public static string PodajNazweTowaruZAukcji(int idArtykulu)
        {
            try
            {
                string value = "";
                SqlConnection sqlconn= new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("select isnull(nazwa,'') + ' ' + isnull(nazwa2,'') from artykul with (nolock) where id_artykulu = @id_artykulu", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.Text;
                    sqlcommand.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    sqlconn.Open();
                    // When no article matches, ExecuteScalar returns null and ToString throws; the
                    // catch then yields "", the same value as any other failure.
                    value = sqlcommand.ExecuteScalar().ToString();
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return value;
                }
            }
            catch
            {
                return "";
            }
        }

        #endregion
        #region Powielanie Cennika Wysyłki
        /// <summary>
        /// Runs AUK_ALL_PowielCennikWysylki for one price list and returns the first column of the
        /// first row as text. A NULL scalar converts to "". A missing row makes ToString throw,
        /// which shows the message and returns "".
        /// </summary>
        public static string PowielCennikWysylki(int idCennika)
        {
            try
            {
                string value = "";
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("AUK_ALL_PowielCennikWysylki", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.Parameters.Add("@id_cennika", SqlDbType.Int).Value = idCennika;
                    sqlconn.Open();
                    value = sqlcommand.ExecuteScalar().ToString();
                    sqlconn.Close();
                    sqlconn.Dispose();
                }
                // An empty result and a failed call both reach the caller as "", so "" cannot tell
                // the two apart.
                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
                else
                {
                    return "";
                }

            }
            catch (Exception exception)
            {
                if (!string.IsNullOrEmpty(exception.Message) && (exception.Message != " "))
                {
                    Utils.ErrorMessage(exception.Message);
                }
                return "";
            }
        }
        #endregion
        #region Zwroty
        public static DataTable PobierzAktyDoZwrotuProwizji()
        {
            try
            {
                SqlConnection sqlconn= new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_ALL_GrupowyZwrotProwizjiTable", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    DataTable table = new DataTable();
                    sqlconn.Open();
                    sqlcommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    sqlcommand.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    table.Load(sqlcommand.ExecuteReader());
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return table;
                }
            }
            catch
            {
                return null;
            }
        }

        public static string ZwrotyZlozWniosek(string idAktuZakupowego, int ilosc)
        {

            string errorMessage = "";

            try
            {
                using (SqlConnection conn = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("AUK_ALL_doSendRefundForm", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // Globalne.IdUzytkownika is read through .Value, so an unset user id
                        // throws here and ends in the catch with a message and "".
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = (int)Globalne.IdUzytkownika.Value;
                        cmd.Parameters.Add("@id_aktu_zakupowego", SqlDbType.VarChar, 50).Value = idAktuZakupowego;
                        // The refund quantity is sent as its absolute value (Math.Abs); a negative
                        // argument such as -3 is sent as 3.
                        cmd.Parameters.Add("@ilosc", SqlDbType.Int).Value = Math.Abs(ilosc);
                        SqlParameter parameter1 = new SqlParameter("@errormessage", SqlDbType.VarChar, 1000);
                        parameter1.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(parameter1);
                        conn.ConnectionString = Globalne.ConnectionString;
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        // The output value can only be read after ExecuteNonQuery. If the
                        // procedure leaves it NULL, the value is DBNull, whose ToString is "", so
                        // a successful call with no message also returns "".
                        errorMessage = cmd.Parameters["@errormessage"].Value.ToString();
                        conn.Close();
                        conn.Dispose();
                    }
                }
                return errorMessage;
            }
            catch (Exception exception)
            {
                if (!string.IsNullOrEmpty(exception.Message) && (exception.Message != " "))
                {
                    Utils.ErrorMessage(exception.Message);
                }
                return "";
            }
        }

        /// <summary>
        /// Lists refund requests attached to one purchase act (passed as varchar 50) within the
        /// current account; null on any exception.
        /// </summary>
        public static DataTable PobierzWnioskiDoAktu(string idAktuZakupowego)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_ALL_PobierzWnioskiDlaAktuZakupowego", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    DataTable table = new DataTable();
                    sqlconn.Open();
                    sqlcommand.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlcommand.Parameters.Add("@ID_AKTU_ZAKUPOWEGO", SqlDbType.VarChar, 50).Value = idAktuZakupowego;
                    table.Load(sqlcommand.ExecuteReader());
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return table;
                }
            }
            catch
            {
                return null;
            }
        }

        public static DataTable PobierzWnioskiZZakresu()
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_ALL_ListaZwrotow", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    DataTable table = new DataTable();
                    sqlconn.Open();
                    sqlcommand.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlcommand.Parameters.Add("@DATA_OD", SqlDbType.VarChar, 8).Value = Globalne.DataOdSQL;
                    sqlcommand.Parameters.Add("@DATA_DO", SqlDbType.VarChar, 8).Value = Globalne.DataDoSQL;
                    table.Load(sqlcommand.ExecuteReader());
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return table;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Węzły

        /// <summary>
        /// Returns the socket list from AUK_SRC_ListaGniazd with no parameters; null on any
        /// exception.
        /// </summary>
        public static DataTable PobierzListeGniazd()
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_SRC_ListaGniazd", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    DataTable table = new DataTable();
                    sqlconn.Open();
                    table.Load(sqlcommand.ExecuteReader());
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return table;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sets AKTYWNE to wartosc on every row of AUK_SRC_GNIAZDA_ROZSZERZEN with the given KOD.
        /// The affected-row count is ignored, so an unknown code changes nothing and reports
        /// nothing. Because the method is void, a caught error is visible only as the message box.
        /// </summary>
        public static void UstawAktywnoscGniazda(string kodGniazda, int wartosc)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("UPDATE AUK_SRC_GNIAZDA_ROZSZERZEN SET AKTYWNE = @wartosc WHERE KOD = @kodGniazda", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.Text;
                    sqlcommand.Parameters.Add("@wartosc", SqlDbType.Int).Value = wartosc;
                    sqlcommand.Parameters.Add("@kodGniazda", SqlDbType.VarChar, 40).Value = kodGniazda;
                    sqlconn.Open();
                    sqlcommand.ExecuteNonQuery();
                    sqlconn.Close();
                    sqlconn.Dispose();
                }
            }
            catch (Exception exception)
            {
                if (!string.IsNullOrEmpty(exception.Message) && (exception.Message != " "))
                {
                    Utils.ErrorMessage(exception.Message);
                }
            }
        }
        #endregion
        #region Cenniki Wysyłki
        /// <summary>
        /// Reads the shipping price list id stored for an auction in AUK_ALL_AUKCJE_POLA (row with
        /// FID_NUMER 22 and FID_TYP_REST 1). ISNULL turns a NULL value into '0'. No matching row
        /// makes ToString on the null scalar throw, and the catch also returns "0", so "0" covers
        /// no row, no value and failure.
        /// </summary>
        public static string PodajCennikAukcji(int idAukcji)
        {
            string value = "0";
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                // Here the connection is opened before the command is built, unlike the first
                // methods; either order works because the command runs only at ExecuteScalar.
                sqlconn.Open();
                using (SqlCommand sqlcommand = new SqlCommand("SELECT ISNULL(FID_WARTOSC,'0') AS ID_CENNIKA FROM AUK_ALL_AUKCJE_POLA with (nolock) where FID_NUMER = 22 and FID_TYP_REST = 1 and ID_AUKCJI =  @ID_AUKCJI", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.Text;
                    sqlcommand.Parameters.Add("@ID_AUKCJI", SqlDbType.Int).Value = idAukcji;
                    value = sqlcommand.ExecuteScalar().ToString();
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return value;
            }
            catch
            {
                return "0";
            }
        }

        #endregion
        #region Paczki
        /// <summary>
        /// Creates a package from one transaction for the given operator and courier, in the
        /// current company and user context. True means only that no exception occurred; the
        /// procedure's effect is not checked. On failure it shows the message (unless empty or a
        /// single space) and returns false.
        /// </summary>
        public static bool DodajPaczkeZTransakcji(string idTransakcji, string kodOperatora, int idKuriera)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                using (SqlCommand sqlcommand = new SqlCommand("AUK_ALL_DodajPaczkeZTransakcji", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    sqlcommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    sqlcommand.Parameters.Add("@id_transakcji_allegro", SqlDbType.VarChar, 50).Value = idTransakcji;
                    sqlcommand.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 30).Value = kodOperatora;
                    sqlcommand.Parameters.Add("@id_kuriera", SqlDbType.Int).Value = idKuriera;
                    sqlcommand.ExecuteNonQuery();
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return true;
            }
            catch (Exception exception)
            {
                if (!string.IsNullOrEmpty(exception.Message) && (exception.Message != " "))
                {
                    Utils.ErrorMessage(exception.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Creates a return package for an existing package id in the current company and user
        /// context; true when the procedure ran without an exception, false after the message.
        /// </summary>
        public static bool DodajPaczkeZwrotna(int idPaczki)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                using (SqlCommand sqlcommand = new SqlCommand("AUK_DodajPaczkeZwrotna", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;
                    sqlcommand.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    sqlcommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    sqlcommand.ExecuteNonQuery();
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return true;
            }
            catch (Exception exception)
            {
                if (!string.IsNullOrEmpty(exception.Message) && (exception.Message != " "))
                {
                    Utils.ErrorMessage(exception.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Group variant of DodajPaczkeZTransakcji: it passes no transaction id, only company,
        /// user, operator code and courier id, so which transactions are used is left to
        /// AUK_ALL_DodajPaczkeZTransakcjiGrupowo.
        /// </summary>
        public static bool DodajPaczkeZTransakcjiGrupowo(string kodOperatora, int idKuriera)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                using (SqlCommand sqlcommand = new SqlCommand("AUK_ALL_DodajPaczkeZTransakcjiGrupowo", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    sqlcommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    sqlcommand.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 30).Value = kodOperatora;
                    sqlcommand.Parameters.Add("@id_kuriera", SqlDbType.Int).Value = idKuriera;
                    sqlcommand.ExecuteNonQuery();
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return true;
            }
            catch (Exception exception)
            {
                if (!string.IsNullOrEmpty(exception.Message) && (exception.Message != " "))
                {
                    Utils.ErrorMessage(exception.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Lists a customer's packages for an object id and a type string (varchar 10) within the
        /// current account; null on any exception, with no message.
        /// </summary>
        public static DataTable PobierzListePaczekKlienta(int idObiektu, string typ)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                DataTable table = new DataTable();
                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_ALL_PobierzListePaczekKlienta", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlcommand.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = idObiektu;
                    sqlcommand.Parameters.Add("@typ", SqlDbType.VarChar, 10).Value = typ;
                    table.Load(sqlcommand.ExecuteReader());
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return table;
            }
            catch
            {
                return null;
            }
        }

        public static string SprawdzStatusPublikacjiAukcji()
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_ALL_SprawdzStatusPublikacjiAukcji", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlcommand.Parameters.Add("@errorMessage", SqlDbType.VarChar, -1).Value = "";
                    sqlcommand.ExecuteNonQuery();
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Returns the data of one package from AUK_PodajDanePaczki by object id; null on any
        /// exception.
        /// </summary>
        public static DataTable PobierzDanePaczki(int idObiektu)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                DataTable table = new DataTable();
                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_PodajDanePaczki", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = idObiektu;
                    table.Load(sqlcommand.ExecuteReader());
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return table;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the items of one package for the current account. The table schema is declared
        /// before loading, and on any exception the message is shown with MessageBox.Show, even
        /// when it is empty, before null is returned.
        /// </summary>
        public static DataTable PobierzPozycjePaczki(int idPaczki)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                DataTable table = new DataTable();
                // Declaring the columns first fixes their order and types (ID_PACZKI, ILOSC and
                // ID_ARTYKULU as int, the rest as string). Load then fills result columns into
                // these by name and adds any other result columns after them.
                table.Columns.Add("ID_PACZKI", typeof(int));
                table.Columns.Add("NAZWA", typeof(string));
                table.Columns.Add("ILOSC", typeof(int));
                table.Columns.Add("ID_TRANSAKCJI", typeof(string));
                table.Columns.Add("ID_ARTYKULU", typeof(int));
                table.Columns.Add("ID_AKTU_ZAKUPOWEGO", typeof(string));
                table.Columns["NAZWA"].MaxLength = 300;

                using (SqlCommand sqlcommand = new SqlCommand("dbo.AUK_PodajPozycjePaczki", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    sqlcommand.Parameters.Add("@id_paczki", SqlDbType.Int).Value = idPaczki;
                    table.Load(sqlcommand.ExecuteReader());
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return table;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
        }

        public static bool UsunPaczke(int idPaczki, int kodUzycia)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                using (SqlCommand sqlcommand = new SqlCommand("AUK_UsunPaczke", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = idPaczki;
                    sqlcommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    sqlcommand.Parameters.Add("@id_uzycia", SqlDbType.Int).Value = kodUzycia;
                    sqlcommand.ExecuteNonQuery();
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion


        #region Logowanie
        /// <summary>
        /// Registers the current user with this machine's name (Environment.MachineName, varchar
        /// 50) and an operation code sent as TinyInt. An operacja outside 0–255 cannot be converted
        /// and ends in the catch.
        /// </summary>
        public static bool RejestrujKonto(int operacja)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                sqlconn.Open();
                using (SqlCommand sqlcommand = new SqlCommand("AUK_RejestrujUzytkownika", sqlconn))
                {
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.CommandType = CommandType.StoredProcedure;
                    sqlcommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    sqlcommand.Parameters.Add("@nazwa_hosta", SqlDbType.VarChar, 50).Value = Environment.MachineName;
                    sqlcommand.Parameters.Add("@operacja", SqlDbType.TinyInt).Value = operacja;
                    sqlcommand.ExecuteNonQuery();
                }
                sqlconn.Close();
                sqlconn.Dispose();
                return true;
            }
            catch (Exception exception)
            {
                // On failure the user is told that logging in failed and asked to close and
                // restart the program; the method then returns false.
                Utils.InfoMessage("Wystąpił błąd podczas logowania użytkownika:\r\n" + exception.Message + "\r\nZamknij program i uruchom go ponownie.");
                return false;
            }
        }

        /// <summary>
        /// Returns the host name stored in AUK_UZYTKOWNIK for the current user, or "" when there is
        /// no row or the name is NULL (ISNULL). No CommandType is set, so the default Text applies.
        /// </summary>
        public static string SprawdzCzyZalogowanyUzytkownik()
        {
            string value = "";
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                SqlCommand sqlcommand = new SqlCommand("select isnull(nazwa_hosta,'') nazwa_hosta from AUK_UZYTKOWNIK where ID_UZYTKOWNIKA = @id_uzytkownika", sqlconn);
                sqlcommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                sqlconn.Open();
                // The scalar is fetched once to test for a missing row and again to read it, so
                // the query runs twice. Only SqlException is caught; other exceptions reach the
                // caller.
                if (sqlcommand.ExecuteScalar() != null)
                {
                    value = sqlcommand.ExecuteScalar().ToString();
                }
                sqlconn.Close();
                return value;
            }
            catch (SqlException exception)
            {
                Utils.ErrorMessage(exception.Message);
                return "";
            }
        }
        #endregion
        #region Paczki
        /// <summary>
        /// Returns KOD_OPERATORA and NAZWA of active operators limited to the three codes in the IN
        /// list; an operator outside that list is not returned even when active. Null on any
        /// exception.
        /// </summary>
        public static DataTable PobierzListeOperatorowPaczek()
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand(@"select KOD_OPERATORA, NAZWA from AUK_PACZKA_OPERATORZY WHERE AKTYWNY = 1 and kod_operatora in ('shipx', 'ruch','apaczka')", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.Text;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    DataTable table = new DataTable();
                    sqlconn.Open();
                    table.Load(sqlcommand.ExecuteReader());
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return table;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the couriers of one operator code with ID, NAZWA, ROZMIARY_PACZEK and
        /// ODBIOR_W_PUNKCIE. An empty table means no couriers for that code, while null means an
        /// exception occurred.
        /// </summary>
        public static DataTable PobierzListeKurierowPaczek(string kodOperatora)
        {
            try
            {
                SqlConnection sqlconn = new SqlConnection(Globalne.ConnectionString);
                using (SqlCommand sqlcommand = new SqlCommand("SELECT ID,NAZWA,ROZMIARY_PACZEK, ODBIOR_W_PUNKCIE FROM AUK_PACZKA_KURIERZY WHERE KOD_OPERATORA = @KOD_OPERATORA", sqlconn))
                {
                    sqlcommand.CommandType = CommandType.Text;
                    sqlcommand.CommandTimeout = Globalne.CommandTimeoutShort;
                    sqlcommand.Parameters.Add("@KOD_OPERATORA", SqlDbType.VarChar, 30).Value = kodOperatora;
                    DataTable table = new DataTable();
                    sqlconn.Open();
                    table.Load(sqlcommand.ExecuteReader());
                    sqlconn.Close();
                    sqlconn.Dispose();
                    return table;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion


    }
}
