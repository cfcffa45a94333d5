/*
 * Holds the database calls behind the auction screens. Each data method opens its own
 * SqlConnection from Globalne.ConnectionString, runs one stored procedure, scalar function or SQL
 * statement with Globalne.CommandTimeoutShort, and closes the connection. Account, company,
 * warehouse and user ids are read from Globalne at call time, so those fields must hold the
 * intended values before a call. Exceptions are not passed on: most methods show the message
 * through Utils.ErrorMessage or Utils.InfoMessage and return a fallback such as false, null, an
 * empty string, an empty list or -1, and callers have to check for it. The payment-form methods
 * all work on the per-account table AUK_ALL_FORMY_PLATNOSCI_MAPOWANIE, and
 * WymusPobranieAktualnieTrwajacych chains PobierzBearer, a REST download and a stored procedure
 * that share one session guid.
 */
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;


namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Runs AUK_ALL_PrzeniesDoZProfilu for one auction under the current account and user and
        /// returns true once it completes. Any exception ends in false after the message is shown.
        /// That includes an unset Globalne.IdUzytkownika, because its .Value throws while the
        /// parameters are built, before the connection opens.
        /// </summary>
        public static bool PrzeniesDoZProfilu(int idAukcji)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection())
                {
                    using (SqlCommand command = new SqlCommand("AUK_ALL_PrzeniesDoZProfilu", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = Globalne.CommandTimeoutShort;
                        command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                        command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika.Value;
                        // The connection string is assigned after the command is built, which is
                        // allowed because it only has to be set before Open.
                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        command.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message is shown only when it has content other than a single space. The
                // same filter recurs in most catch blocks below.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// Hands an authorization code for the given account to AUK_ALL_PobierzToken. The procedure
        /// reports problems through an output parameter rather than by throwing, and that text is
        /// shown as information, not as an error.
        /// </summary>
        public static void PobierzToken(string kod, decimal? IdKonfiguracji)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection())
                {
                    using (SqlCommand command = new SqlCommand("AUK_ALL_PobierzToken", connection))
                    {
                        string error = string.Empty;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = Globalne.CommandTimeoutShort;
                        command.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                        command.Parameters.Add("@kodAutoryzacji", SqlDbType.VarChar, 50).Value = kod;
                        // Size -1 maps to varchar(max), so the procedure's message is not cut to a
                        // fixed length.
                        var errorMessage = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                        errorMessage.Direction = ParameterDirection.Output;
                        command.Parameters.Add(errorMessage);
                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        command.ExecuteNonQuery();
                        // The output value can only be read after ExecuteNonQuery. If the
                        // procedure leaves it NULL, DBNull.ToString() yields an empty string and
                        // nothing is shown.
                        error = command.Parameters["@errorMessage"].Value.ToString();
                        connection.Close();
                        connection.Dispose();
                        if (!string.IsNullOrEmpty(error))
                        {
                            Utils.InfoMessage(error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }
        /// <summary>
        /// Returns the address that scalar function KS_ufn_SMS_PobierzAdresWebService gives for a
        /// code. The result is "" both on failure, with the message shown, and when the function
        /// returns NULL, because DBNull converts to "". The caller cannot tell these two cases
        /// apart from the result alone.
        /// </summary>
        public static string FuncPodajURLSlownik(string kodURL)
        {
            try
            {
                string link = "";

                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("select dbo.KS_ufn_SMS_PobierzAdresWebService(@kod_adresu)", connection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@kod_adresu", SqlDbType.VarChar, 40).Value = kodURL;
                    link = cmd.ExecuteScalar().ToString();
                }

                connection.Close();
                connection.Dispose();

                return link;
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
        /// Same pattern as FuncPodajURLSlownik, but it calls
        /// AUK_ALL_Func_PodajURLDoAutoryzacjiAplikacji and takes the account id from its argument
        /// instead of from Globalne.
        /// </summary>
        public static string FuncPodajLinkDoAutoryzacji(decimal? IdKonfiguracji)
        {
            try
            {
                string link = "";

                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_ALL_Func_PodajURLDoAutoryzacjiAplikacji(@id_konta)", connection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                    link = cmd.ExecuteScalar().ToString();
                }

                connection.Close();
                connection.Dispose();

                return link;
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
        /// Returns the value of AUK_Func_PodajRESTApiKey as a string, or "" on failure or NULL. The
        /// function receives no account id from this call.
        /// </summary>
        public static string FuncPodajRESTApiKey()
        {
            try
            {
                string link = "";

                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_PodajRESTApiKey()", connection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    link = cmd.ExecuteScalar().ToString();
                }

                connection.Close();
                connection.Dispose();

                return link;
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
        /// Loads the full result set of AUK_ALL_PobierzListeWarunkowPoSprzedazowych for one type,
        /// auction and account into a DataTable. The account comes from the argument, not from
        /// Globalne.
        /// </summary>
        public static DataTable PobierzListeWarunkowPoSprzedazowych(string typ, int? idAukcji, int idKonfiguracji)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                // A missing auction id is sent as 0, not as NULL. For example, idAukcji null leads
                // to @id_aukcji = 0.
                if (idAukcji == null) idAukcji = 0;
                connection.Open();
                DataTable resultTable = new DataTable();

                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzListeWarunkowPoSprzedazowych", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonfiguracji;
                    cmd.Parameters.Add("@typ", SqlDbType.VarChar, 40).Value = typ;
                    cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    resultTable.Load(cmd.ExecuteReader());
                }
                connection.Close();
                connection.Dispose();
                return resultTable;
            }
            catch (Exception ex)
            {
                // Unlike most methods here, a failure is shown with InfoMessage and without the
                // empty-message filter. Callers must check for the null return.
                Utils.InfoMessage(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Sends the type, UUID and on/off flag for the current account to
        /// AUK_ALL_UstawDomyslneWarunkiPosprzedazowe. Nothing is returned, so a failure is visible
        /// only as the shown message.
        /// </summary>
        public static void UstawDomyslneWarunkiPosprzedazowe(string typ, string uuid, bool stan)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable resultTable = new DataTable();

                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_UstawDomyslneWarunkiPosprzedazowe", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@typ", SqlDbType.VarChar, 40).Value = typ;
                    cmd.Parameters.Add("@UUID", SqlDbType.VarChar, 100).Value = uuid;
                    cmd.Parameters.Add("@stan", SqlDbType.Bit).Value = stan;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
                connection.Dispose();
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }
        /// <summary>
        /// Lists the names of active payment forms visible to the current company: rows with
        /// ID_FIRMY 0 are shared by every company, plus the rows of Globalne.IdFirmy. For example,
        /// with IdFirmy 3, active rows with ID_FIRMY 0 or 3 are returned and rows of company 5 are
        /// not. Returns null on failure.
        /// </summary>
        public static DataTable PobierzListeFormPlatnosci()
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable resultTable = new DataTable();

                using (SqlCommand cmd = new SqlCommand("select NAZWA from FORMA_PLATNOSCI where ID_FIRMY in (0,@id_firmy) and aktywna = 1", connection))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    resultTable.Load(cmd.ExecuteReader());
                }
                connection.Close();
                connection.Dispose();
                return resultTable;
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
        /// Returns the payment codes (columns Kod and OPIS) that no form name of the current
        /// account maps yet. A code mapped to any form is excluded. For example, a code mapped to
        /// form "A" does not appear here even while form "B" is being edited.
        /// </summary>
        public static DataTable PobierzListeFormPlatnosciDostepneDlaKonta()
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable resultTable = new DataTable();

                using (SqlCommand cmd = new SqlCommand("SELECT KOD_PLATNOSCI as Kod, OPIS  FROM AUK_ALL_FORMY_PLATNOSCI with (nolock) WHERE KOD_PLATNOSCI NOT IN (SELECT KOD_PLATNOSCI FROM AUK_ALL_FORMY_PLATNOSCI_MAPOWANIE with (nolock) WHERE ID_KONTA = @ID_KONTA)", connection))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    resultTable.Load(cmd.ExecuteReader());
                }
                connection.Close();
                connection.Dispose();
                return resultTable;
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
        /// Returns the codes mapped to one form name for the current account, in the same Kod/OPIS
        /// shape as PobierzListeFormPlatnosciDostepneDlaKonta. A code returned here is therefore
        /// absent from that method's result.
        /// </summary>
        public static DataTable PobierzListeFormPlatnosciWybraneDlaKonta(string formaPlatnosci)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable resultTable = new DataTable();

                using (SqlCommand cmd = new SqlCommand("SELECT KOD_PLATNOSCI as Kod, OPIS  FROM AUK_ALL_FORMY_PLATNOSCI with (nolock) WHERE KOD_PLATNOSCI IN (SELECT KOD_PLATNOSCI FROM AUK_ALL_FORMY_PLATNOSCI_MAPOWANIE with (nolock) WHERE ID_KONTA = @ID_KONTA and NAZWA_FORMY = @forma)", connection))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@forma", SqlDbType.VarChar, 50).Value = formaPlatnosci;
                    resultTable.Load(cmd.ExecuteReader());
                }
                connection.Close();
                connection.Dispose();
                return resultTable;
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
        /// Deletes every mapping of the given form name for the current account. With
        /// DodajMapowanieFormyPlatnosci this lets a form's whole mapping set be rewritten. It
        /// returns true even when no row matched, since the affected-row count is not checked.
        /// </summary>
        public static bool KasujWszystkiePowiazaniaDlaFormy(string formaPlatnosci)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable resultTable = new DataTable();

                using (SqlCommand cmd = new SqlCommand("DELETE FROM AUK_ALL_FORMY_PLATNOSCI_MAPOWANIE WHERE ID_KONTA = @ID_KONTA and NAZWA_FORMY = @forma", connection))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@forma", SqlDbType.VarChar, 50).Value = formaPlatnosci;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
                connection.Dispose();
                return true;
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
        /// Inserts one (account, code, form name) mapping row. No existence check is made here: a
        /// repeated pair is rejected only if the database constrains it, and such a rejection shows
        /// up as false with the message.
        /// </summary>
        public static bool DodajMapowanieFormyPlatnosci(string formaPlatnosci, string kodPlatnosciAllegro)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable resultTable = new DataTable();

                using (SqlCommand cmd = new SqlCommand("insert into AUK_ALL_FORMY_PLATNOSCI_MAPOWANIE (ID_KONTA, KOD_PLATNOSCI, NAZWA_FORMY) VALUES (@ID_KONTA, @KOD_PLATNOSCI, @NAZWA_FORMY)", connection))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    // Parameters are bound by name, so their order here need not match the column
                    // list in the INSERT.
                    cmd.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@NAZWA_FORMY", SqlDbType.VarChar, 50).Value = formaPlatnosci;
                    cmd.Parameters.Add("@KOD_PLATNOSCI", SqlDbType.VarChar, 30).Value = kodPlatnosciAllegro;
                    cmd.ExecuteNonQuery();
                }
                connection.Close();
                connection.Dispose();
                return true;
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
        /// Runs AUK_GenerujWidokiPD for one classifier code. It returns true when the procedure
        /// completes and false on any error, which is swallowed with no message.
        /// </summary>
        public static bool GenerujWidokiPD(string klasyfikator)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("AUK_GenerujWidokiPD", connection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@klasyfikator", SqlDbType.VarChar, 20).Value = klasyfikator;
                    cmd.ExecuteNonQuery();
                }

                connection.Close();
                connection.Dispose();

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Reads the field definitions of one classifier group from KLASYFIKATOR_POLE. Returns null
        /// on any error, with no message.
        /// </summary>
        public static DataTable PobierzKlasyfikatorPola(string klasyfikator)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable resultTable = new DataTable();

                // NAZWA_POLA_MAP comes back upper-cased under its own column name, so lookups
                // against it must use upper-case keys.
                using (SqlCommand cmd = new SqlCommand("select KOD_KLAS_GRUPY, UPPER(NAZWA_POLA_MAP) as NAZWA_POLA_MAP, NAZWA_POLA, TYP_DANYCH, CZY_AKTYWNE, MASKA_POLA from KLASYFIKATOR_POLE WHERE KOD_KLAS_GRUPY = @klasyfikator", connection))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@klasyfikator", SqlDbType.VarChar, 20).Value = klasyfikator;
                    resultTable.Load(cmd.ExecuteReader());
                }
                connection.Close();
                connection.Dispose();
                return resultTable;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Runs AUK_ALL_ZaznaczNieWystawioneWKoncie with the current account, warehouse and user
        /// plus the given usage code. It returns true once the call completes and false after
        /// showing the message on failure.
        /// </summary>
        public static bool ZaznaczNieWystawioneWKoncie(int kodUzycia)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection())
                {
                    using (SqlCommand command = new SqlCommand("AUK_ALL_ZaznaczNieWystawioneWKoncie", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = Globalne.CommandTimeoutShort;
                        command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        command.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = Globalne.IdMagazynu;
                        command.Parameters.Add("@uzycie", SqlDbType.Int).Value = kodUzycia;
                        command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        // ExecuteReader runs the procedure, but the rows it may return are never
                        // read. Only the absence of an exception matters here.
                        command.ExecuteReader();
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
        /// Forces a fresh download of running auctions in four steps: get the bearer value, have
        /// RequesyRest.PobierzAukcje fetch auctions in Trwajace mode, run
        /// AUK_ALL_PobierzAktualnieWystawione with the returned guid, then pass that guid to
        /// UsunSesjePobranychAukcji. It returns "" on success and the error text otherwise.
        /// </summary>
        public static string WymusPobranieAktualnieTrwajacych()
        {
            string output = "";
            try
            {
                string guid = "";
                // The REST call must finish first, because the string it returns is the session
                // key the stored procedure receives. PobierzBearer's result, null included, is
                // passed on as it is.
                guid = RequesyRest.PobierzAukcje(ProcedurySkladowane.PobierzBearer(), Globalne.ConnectionString, (int)Globalne.IdKonfiguracji, RequesyRest.TrybPobieraniaAukcji.Trwajace);
                Guid g;
                // The returned string doubles as a status. Empty or a parsable GUID counts as
                // success, and any other text is taken as an error description. Such text is shown
                // and returned without touching the database. For example,
                // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" carries on, while a plain error sentence
                // stops here.
                if (guid != "" && !Guid.TryParse(guid, out g))
                {
                    Utils.ErrorMessage("Błąd pobierania nagłówków aukcji: " + guid);
                    return "Błąd pobierania nagłówków aukcji: " + guid;
                }
                using (SqlConnection connection = new SqlConnection())
                {
                    using (SqlCommand command = new SqlCommand("AUK_ALL_PobierzAktualnieWystawione", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = Globalne.CommandTimeoutShort;
                        command.Parameters.Add("@ID_FIRMY", SqlDbType.Int).Value = Globalne.IdFirmy;
                        command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        command.Parameters.Add("@TRYB_SYNCHRO", SqlDbType.Int).Value = 0;
                        command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika.Value;
                        // An empty guid reaches the procedure as an empty string, not as NULL.
                        command.Parameters.Add("@guid_sesji_pobranych_aukcji", SqlDbType.VarChar, 50).Value = guid;
                        connection.ConnectionString = Globalne.ConnectionString;
                        connection.Open();
                        command.ExecuteNonQuery();
                        connection.Close();
                        connection.Dispose();
                        // This runs only after the procedure succeeded. If ExecuteNonQuery throws,
                        // the call is skipped and the exception message becomes the return value.
                        UsunSesjePobranychAukcji(guid);
                    }
                }

                return output;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                // The error text is returned as well as shown. On success the method returns "",
                // since output is never reassigned.
                return ex.Message;
            }
        }
        /// <summary>
        /// Returns the header value from AUK_Func_PodajRESTApiHeaderAuthBearer for the current
        /// account. Any failure returns null with no message, unlike the FuncPodaj methods, which
        /// return "" and show the error.
        /// </summary>
        public static string PobierzBearer()
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                string bearer = "";

                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_PodajRESTApiHeaderAuthBearer(@IdKonta)", connection))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdKonta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    bearer = cmd.ExecuteScalar().ToString();
                }
                connection.Close();
                connection.Dispose();
                return bearer;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Deletes every row of auk_all_kategorie, with no account filter. Errors are swallowed
        /// without a message, so the caller learns nothing of a failure. SprawdzIleKategoriiWBazie
        /// returns 0 after a successful run.
        /// </summary>
        public static void OdswiezKategorie()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();

                using (SqlCommand cmd = new SqlCommand("Delete from auk_all_kategorie", conn))
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.ExecuteNonQuery();
                }

                conn.Close();
                conn.Dispose();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Turns the rows of AUK_ALL_PobierzParametryArtykulu for one article and the current
        /// account into a name-to-value dictionary. Returns null, with the message shown, on any
        /// failure.
        /// </summary>
        public static Dictionary<string, string> PobierzParametryArtykulu(int idArtykulu)
        {
            SqlConnection connection;
            try
            {
                connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable parametry = new DataTable();
                Dictionary<string, string> wynik = new Dictionary<string, string>();
                using (SqlCommand command = new SqlCommand("dbo.AUK_ALL_PobierzParametryArtykulu", connection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    // The int id is sent as a Decimal parameter.
                    command.Parameters.Add("@id_artykulu", System.Data.SqlDbType.Decimal).Value = idArtykulu;
                    command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    command.CommandTimeout = Globalne.CommandTimeoutShort;
                    parametry.Load(command.ExecuteReader());
                }
                connection.Close();
                connection.Dispose();

                // The rows can be walked after the connection is closed because DataTable.Load has
                // already read them all into memory.
                foreach(DataRow d in parametry.Rows)
                {
                    string nazwa = d["Nazwa"].ToString();
                    string wartosc = d["Wartosc"].ToString();
                    // Dictionary.Add throws on a repeated name. For example, two rows named
                    // "Kolor" raise an ArgumentException that ends in the catch and a null result.
                    // A NULL Nazwa becomes the key "".
                    wynik.Add(nazwa, wartosc);
                }

                return wynik;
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
        /// Reduces a comma-separated id string to numbers only: each part is trimmed and parsed as
        /// an invariant-culture decimal, and only parts that parse are kept and re-emitted in
        /// invariant form. A null input is treated as "".
        /// </summary>
        private static string ZbudujBezpiecznaListeIdentyfikatorow(string identyfikatory)
        {
            List<string> liczby = new List<string>();
            foreach (string czesc in (identyfikatory ?? "").Split(','))
            {
                decimal id;
                // NumberStyles.Number accepts surrounding spaces, a leading sign and '.' as the
                // decimal point. Parts that fail, such as "abc" or an empty piece between two
                // commas, are dropped without notice.
                if (decimal.TryParse(czesc.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out id))
                {
                    liczby.Add(id.ToString(CultureInfo.InvariantCulture));
                }
            }
            // Example: " 12, abc,3.50,-4" gives "12,3.50,-4". If nothing parses, the result is an
            // empty string.
            return string.Join(",", liczby);
        }
        /// <summary>
        /// Sets synchronizuj_stan to the given bit for every auction whose id appears in the
        /// comma-separated list.
        /// </summary>
        public static void ZmienSynchronizacjeStanuAukcji(string identyfiatoryAukcji, bool wartosc)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                // Only the filtered id list from ZbudujBezpiecznaListeIdentyfikatorow is placed in
                // the SQL text, and the flag goes as a parameter. For example, "5, 7" becomes
                // "where id in (5,7) ". An empty list leaves "in ()", which SQL Server rejects, so
                // the message is shown.
                using (SqlCommand cmd = new SqlCommand("update auk_all_aukcje set synchronizuj_stan = @wartosc where id in (" + ZbudujBezpiecznaListeIdentyfikatorow(identyfiatoryAukcji) + ") ", connection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@wartosc", SqlDbType.Bit).Value = wartosc;
                    cmd.ExecuteNonQuery();
                }

                connection.Close();
                connection.Dispose();
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }
        /// <summary>
        /// Same as ZmienSynchronizacjeStanuAukcji, but it writes synchronizuj_cene.
        /// </summary>
        public static void ZmienSynchronizacjeCenyAukcji(string identyfiatoryAukcji, bool wartosc)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                using (SqlCommand cmd = new SqlCommand("update auk_all_aukcje set synchronizuj_cene = @wartosc where id in (" + ZbudujBezpiecznaListeIdentyfikatorow(identyfiatoryAukcji) + ") ", connection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@wartosc", SqlDbType.Bit).Value = wartosc;
                    cmd.ExecuteNonQuery();
                }

                connection.Close();
                connection.Dispose();
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
            }
        }
        /// <summary>
        /// Returns the integer that AUK_Func_CheckAuthBearer gives for the current account. The
        /// meaning of that value is decided by the function. Any failure returns -1 after
        /// InfoMessage, including a NULL result, because Convert.ToInt32 throws on DBNull.
        /// </summary>
        public static int SprawdzWaznoscTokena()
        {
            int wynik = 0;
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();

                // CommandType is left at its default, Text, which this SELECT needs.
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_CheckAuthBearer(@idkonta)", connection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@idkonta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    wynik = Convert.ToInt32(cmd.ExecuteScalar());
                }

                connection.Close();
                connection.Dispose();

                return wynik;
            }
            catch (Exception ex)
            {
                Utils.InfoMessage(ex.Message);

                return -1;
            }
        }
        /// <summary>
        /// Lists the image blob ids of an article by looking up the article's INDEKS_KATALOGOWY and
        /// taking the rows with a non-null ZDJECIE. Rows with a higher domyslne_aukcje come first.
        /// Returns null on failure.
        /// </summary>
        public static List<int> ZwrocIdZdjecArtykulu(int idAtrykulu)
        {
            try
            {
                List<int> output = new List<int>();
                using (SqlConnection connection = new SqlConnection(Globalne.ConnectionString))
                {
                    connection.Open();
                    // The id is an int, so the text joined into the query holds only digits and an
                    // optional minus sign.
                    using (SqlCommand cmd = new SqlCommand(@"select ID_BLOBA from ARTYKUL_BLOB with (nolock) 
                                    where INDEKS_KATALOGOWY = (select INDEKS_KATALOGOWY from ARTYKUL with (nolock) where ID_ARTYKULU = " + idAtrykulu.ToString() + ") and ZDJECIE is not null\r\n" +
                                    "order by domyslne_aukcje desc", connection))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // ID_BLOBA is read as a decimal and narrowed to int. A value
                                // outside the int range throws OverflowException, which ends in a
                                // null result.
                                output.Add((int)reader.GetDecimal(0));
                            }
                        }
                    }
                }
                return output;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
                return null;
            }

        }
        /// <summary>
        /// Lists the FID_WARTOSC values of one profile's fields with FID_TYP_REST 4 that do not
        /// start with "https", sorted by FID_RODZAJ_REST descending. Returns null on failure.
        /// </summary>
        public static List<string> ZwrocIdZdjecProfilu(int idProfilu)
        {
            try
            {
                List<string> output = new List<string>();
                using (SqlConnection connection = new SqlConnection(Globalne.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(@"select FID_WARTOSC from "+
                                    "AUK_ALL_AUKCJE_POLA with (nolock) " +
                                    "where FID_TYP_REST = 4 and ID_AUKCJI = " + idProfilu.ToString() + " " +
                                    "and FID_WARTOSC not like 'https%'\r\n" +
                                    "order by FID_RODZAJ_REST desc", connection))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // NULL values fail the NOT LIKE test and are filtered out by the
                                // query, so GetString does not meet a NULL here.
                                output.Add(reader.GetString(0));
                            }
                        }
                    }
                }
                return output;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
                return null;
            }

        }
        /// <summary>
        /// Returns every barcode stored for the article. The list is empty when there are none and
        /// null on failure.
        /// </summary>
        public static List<string> ZwrocListeKodowKreskowychPorduktu(int idArt)
        {
            try
            {
                List<string> output = new List<string>();
                using (SqlConnection connection = new SqlConnection(Globalne.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(@"select KOD_KRESKOWY from KOD_KRESKOWY with(nolock) where ID_ARTYKULU =" + idArt.ToString(), connection))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // GetString throws on a NULL column value, which ends in the catch
                                // and a null result.
                                output.Add(reader.GetString(0));
                            }
                        }
                    }
                }
                return output;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
                return null;
            }

        }
        /// <summary>
        /// Returns the ids of the current account's auctions with KOD_STATUSU 'T' and no linked
        /// article.
        /// </summary>
        public static List<int> ZwrocListeAukcjiBezTowary()
        {
            try
            {
                List<int> output = new List<int>();
                using (SqlConnection connection = new SqlConnection(Globalne.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(@"select ID from AUK_ALL_AUKCJE with (nolock) where KOD_STATUSU = 'T' and ID_ARTYKULU is null and ID_KONTA = " +Globalne.IdKonfiguracji.ToString(), connection))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                output.Add((int)reader.GetDecimal(0));
                            }
                        }
                    }
                }
                return output;
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
                // On failure this returns an empty list, not null, so a caller cannot tell an
                // error from "no auctions" except through the shown message.
                return new List<int>();
            }
        }
        /// <summary>
        /// Counts every row of auk_all_kategorie across all accounts, the table that
        /// OdswiezKategorie empties.
        /// </summary>
        public static int SprawdzIleKategoriiWBazie()
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);

                SqlCommand cmd = new SqlCommand("select isnull(count(*),0)  from auk_all_kategorie", connection);
                cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                connection.Open();
                int count = Convert.ToInt32(cmd.ExecuteScalar());

                connection.Close();
                return count;
            }
            catch
            {
                // Any failure returns 0 with no message, which is the same result as an empty
                // table.
                return 0;
            }
        }
    }
}
