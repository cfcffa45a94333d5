/*
 * Wraps SQL Server calls for the auction, shipping price list, warehouse and order screens. Each
 * static method opens its own SqlConnection from Globalne.ConnectionString and runs one stored
 * procedure or inline query, mostly under Globalne.CommandTimeoutShort, then closes and disposes
 * that connection. Most methods take their system, company, warehouse and configuration ids from
 * Globalne rather than from arguments, so those values must be set before any call. Errors never
 * propagate: each method catches them, in most cases reports the message through
 * Utils.ErrorMessage, and returns a fallback such as null, 0, "0", "" or false. For shipping price
 * lists, ZapiszCennikWysylkiDoBazy creates a list and returns its int id, and DodajGuidDoCennika
 * pairs a guid with such an id, while several read and edit methods take a guid string instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Reads the warianty value of one auction row as an int. Three different cases all come
        /// back as 0: isnull turns a NULL column into 0, a missing id makes ExecuteScalar return
        /// null (which Convert.ToInt32 maps to 0), and a failure also gives 0.
        /// </summary>
        public static int SprawdzCzyWariantyWAukcji(int? idAukcji)
        {
            try
            {
                int warianty = 0;

                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();

                // The nolock hint reads without taking shared locks, so the value can include
                // changes that are not yet committed.
                using (SqlCommand cmd = new SqlCommand("select isnull(warianty,0) from auk_all_aukcje with (nolock) where id = @id_aukcji", con))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;

                    warianty = Convert.ToInt32(cmd.ExecuteScalar());
                }

                con.Close();
                con.Dispose();

                return warianty;
            }
            catch (Exception ex)
            {
                // A message is reported only when it is neither empty nor a single space, and
                // every other reporting catch in this class uses the same filter. In either case
                // the caller gets the fallback below, so a returned 0 cannot be told apart from a
                // real zero.
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return 0;
            }
        }


        /// <summary>
        /// Returns the mapped-category rows for the warehouse in Globalne.IdMagazynu, which is sent
        /// as Decimal. Any error gives null, so callers must check for null before binding.
        /// </summary>
        public static DataTable PobierzListeZmapowanychKategorii()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ListaZmapowanychKategorii", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@ID_MAGAZYNU", SqlDbType.Decimal).Value = Globalne.IdMagazynu;

                    // DataTable.Load builds the columns from the reader's schema, so the column
                    // set is whatever the procedure returns.
                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Loads the procedure's rows using only Globalne.IdSystemu as input. Unlike
        /// GetCennikDostawDataTable, no price-list guid is sent. Any error gives null.
        /// </summary>
        public static DataTable GetCennikDostawPustyDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_GetSposobyWysylkiICennikPusty", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@id_systemu", SqlDbType.Int).Value = Globalne.IdSystemu;
                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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

        public static DataTable GetCennikDostawDataTable(string guid_cennika)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_GetSposobyWysylkiICennikWypelniony", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@guid_cennika", SqlDbType.VarChar).Value = guid_cennika;
                    cmu.Parameters.Add("@id_systemu", SqlDbType.Int).Value = Globalne.IdSystemu;
                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Runs the procedure that removes price lists from one auction. Unlike the other methods,
        /// its catch is empty, so a failure shows no message and gives the caller no signal.
        /// </summary>
        public static void KasujCennikiZAukcji(int idAukcji)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                using (SqlCommand cmu = new SqlCommand("AUK_ALL_UsunCennikZAukcji", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = idAukcji;

                    // ExecuteReader is used only to run the procedure; no rows are read from it.
                    cmu.ExecuteReader();
                }

                con.Close();
                con.Dispose();

            }
            catch
            {
            }

        }

        /// <summary>
        /// Calls the scalar SQL function for the given configuration and returns its value as text.
        /// A SQL NULL comes back as DBNull, whose ToString is an empty string. An exception is
        /// reported and yields "0".
        /// </summary>
        public static string FuncPodajNazweDomyslnegoCennika(int idKonfiguracji)
        {
            try
            {
                string wynik = "0";

                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();

                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_PodajIdDomyslnegoCennika(@ID_KONFIGURACJI)", con))
                {
                    cmd.Parameters.Add("@ID_KONFIGURACJI", SqlDbType.Int).Value = idKonfiguracji;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    wynik = cmd.ExecuteScalar().ToString();
                }

                con.Close();
                con.Dispose();

                return wynik;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "0";
            }
        }

        /// <summary>
        /// Reads one field value for the auction from AUK_ALL_AUKCJE_POLA, using the fixed
        /// FID_NUMER and FID_TYP_REST filters in the query. No matching row gives "" but an error
        /// gives "0", so the caller sees different values for the two outcomes. If several rows
        /// match, ExecuteScalar takes the first column of the first row.
        /// </summary>
        public static string ZwrocOpisAukcji(int idAukcji)
        {
            try
            {
                string wynik = "";

                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();

                using (SqlCommand cmd = new SqlCommand("select FID_WARTOSC from AUK_ALL_AUKCJE_POLA where ID_AUKCJI = @ID_AUKCJI and FID_NUMER = 341 and FID_TYP_REST = 1", con))
                {
                    cmd.Parameters.Add("@ID_AUKCJI", SqlDbType.Int).Value = idAukcji;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    // When no row matches, the null scalar converts to the empty default.
                    wynik = Convert.ToString(cmd.ExecuteScalar());
                }

                con.Close();
                con.Dispose();

                return wynik;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "0";
            }
        }

        /// <summary>
        /// Loads the rows of the country procedure, which takes no parameters. Any error gives
        /// null.
        /// </summary>
        public static DataTable GetListeKrajowDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_GetAllContries", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Reads SYM_KRAJU and NAZWA straight from the kraje table, ordered by NAZWA, so a bound
        /// list shows names in sorted order. Any error gives null.
        /// </summary>
        public static DataTable GetListeKrajowMagDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("select SYM_KRAJU,NAZWA from kraje with (nolock) order by nazwa", con))
                {
                    cmu.CommandType = CommandType.Text;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Returns a one-column list of WOJEWODZTWO values from the table of the same name, sorted
        /// by that value. Any error gives null.
        /// </summary>
        public static DataTable GetListeWojewodztwMagDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("select WOJEWODZTWO from WOJEWODZTWO with (nolock) order by WOJEWODZTWO ", con))
                {
                    cmu.CommandType = CommandType.Text;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Asks the procedure for the category path of one category id and reads the KategoriaPath
        /// column from the result.
        /// </summary>
        public static string GetKategorieAllegroPath(string id_kategorii)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                string sciezkaKategorii = string.Empty;

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_GetCatPath", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    // The parameter is declared VarChar with size 50, and SqlClient truncates a
                    // longer input value to the declared size.
                    cmu.Parameters.Add("@ID_KATEGORII_ALLEGRO", SqlDbType.VarChar, 50).Value = id_kategorii;

                    result.Load(cmu.ExecuteReader());

                    // Exactly one row is required. Zero rows, or several (for example two rows for
                    // the same id), both produce the fixed error text rather than an empty string.
                    // Only an exception returns "", so a caller that tests for "" detects only
                    // exceptions.
                    if (result.Rows.Count == 1)
                    {
                        sciezkaKategorii = result.Rows[0]["KategoriaPath"].ToString();
                    }
                    else
                    {
                        sciezkaKategorii = "Błąd ustalania ścieżki kategorii";
                    }
                }

                con.Close();
                con.Dispose();

                return sciezkaKategorii;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }
                return "";
            }

        }


        /// <summary>
        /// Loads warehouse articles for Globalne.IdFirmy and Globalne.IdMagazynu, both sent as
        /// Decimal. Any error gives null.
        /// </summary>
        public static DataTable GetArtykulyMagDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_GetArtykulyMAG", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@ID_FIRMY", SqlDbType.Decimal).Value = Globalne.IdFirmy;
                    cmu.Parameters.Add("@ID_MAGAZYN", SqlDbType.Decimal).Value = Globalne.IdMagazynu;



                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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

        public static DataTable GetMagazynyZMagaDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_GetMagazynyZMAGa", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@ID_FIRMY", SqlDbType.Decimal).Value = Globalne.IdFirmy;
                    cmu.Parameters.Add("@id_konta", SqlDbType.Decimal).Value = Globalne.IdKonfiguracji;



                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Builds a status filter list. It starts with a row whose code is empty and whose label is
        /// Wszystkie, followed by each status for document type 'Z', labelled as code, " - ", then
        /// description.
        /// </summary>
        public static DataTable PobierzStatusyZamowienMag()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                // The isnull calls keep the concatenated label from becoming NULL when either part
                // is NULL; for example, code 'A' with a NULL description gives 'A - '. UNION
                // removes duplicate rows, and with no ORDER BY the server decides the row order.
                using (SqlCommand cmu = new SqlCommand("SELECT '' as KOD_STATUSU, 'Wszystkie' AS OPIS_STATUSU \r\n" +
                                                       "UNION \r\n" +
                                                       "select isnull(KOD_STATUSU,'') , isnull(KOD_STATUSU,'') + ' - ' + isnull(OPIS_STATUSU,'') from MAG_SLOWNIK_STATUSOW_DOKUMENTOW with (nolock) where TYP_DOKUMENTU = 'Z'", con))
                {
                    cmu.CommandType = CommandType.Text;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Returns Wszystkie followed by each distinct ZRODLO from the transactions view. The
        /// command sets neither CommandType nor CommandTimeout, so it runs as text with the
        /// SqlCommand default timeout of 30 seconds.
        /// </summary>
        public static System.Collections.Generic.List<string> PobierzZrodlaZamowien()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                System.Collections.Generic.List<string> zrodla = new System.Collections.Generic.List<string>();

                zrodla.Add("Wszystkie");

                using (SqlCommand cmu = new SqlCommand("SELECT DISTINCT ZRODLO from AUK_ALL_TRANSAKCJE_V_BRW WITH (NOLOCK)", con))
                {
                    using (SqlDataReader dr = cmu.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // GetString throws on a NULL value. A NULL ZRODLO therefore sends the
                            // whole call to the catch, and the caller gets null rather than a
                            // partial list.
                            zrodla.Add(dr.GetString(0));
                        }
                    }
                }

                con.Close();
                con.Dispose();

                return zrodla;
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
        /// Lists price lists for Globalne.IdKonfiguracji. GetListaCennikowWysylkiDataTable calls a
        /// different procedure and takes the configuration id as an argument.
        /// </summary>
        public static DataTable GetCennikiWysylkiDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_GetCennikiWysylki", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                return result;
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
        /// Saves a new shipping price list with a name and a default flag for the current
        /// configuration. It returns the new id taken from the ID column of the result. The int
        /// domyslny is sent in a Bit parameter.
        /// </summary>
        public static int? ZapiszCennikWysylkiDoBazy(string nazwa, int domyslny)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();
              
                int? id_cennika = null;
                
                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ZapiszCennikWysylkiPodNazwa", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@Nazwa", SqlDbType.VarChar).Value = nazwa;
                    cmu.Parameters.Add("@domyslny", SqlDbType.Bit).Value = domyslny;
                    cmu.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                    result.Load(cmu.ExecuteReader());

                    // If the procedure returns no row or more than one row, id_cennika stays null.
                    // An error also returns null, so a null result alone does not show which case
                    // happened.
                    if (result.Rows.Count == 1)
                    {
                        // The ID cell is converted with ToString first, so a DBNull cell arrives
                        // as an empty string. GetNullableInt32 receives that text with null as its
                        // second argument.
                        string wartosc = result.Rows[0]["ID"].ToString();
                        id_cennika = MSSQLHelper.GetNullableInt32(wartosc, null);
                    }

                }

                con.Close();
                con.Dispose();
                
                return id_cennika;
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
        /// Updates the name and default flag of the price list identified by the guid. It returns
        /// true whenever the procedure runs without throwing, whether or not any row matched the
        /// guid. It returns false only after an exception.
        /// </summary>
        public static bool ZmodyfikujCennikWysylki(string guid_cennika, string nazwa, int domyslny)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ZmodyfikujCennikWysylki", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@guid_cennika", SqlDbType.VarChar).Value = guid_cennika;
                    cmu.Parameters.Add("@Nazwa", SqlDbType.VarChar).Value = nazwa;
                    cmu.Parameters.Add("@domyslny", SqlDbType.Bit).Value = domyslny;

                    cmu.ExecuteReader();

                }

                con.Close();
                con.Dispose();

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
        /// Pairs a guid string with the price list that has the given int id, the same kind of id
        /// that ZapiszCennikWysylkiDoBazy returns. It returns false only after an exception.
        /// </summary>
        public static bool DodajGuidDoCennika(int idCennika, string guid)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ZapiszGuidCennika ", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@idCennika", SqlDbType.Int).Value = idCennika;
                    cmu.Parameters.Add("@guid", SqlDbType.VarChar).Value = guid;

                    // ExecuteNonQuery runs the procedure without reading rows, and true is
                    // returned whatever the affected-row count is.
                    cmu.ExecuteNonQuery();

                }
                con.Close();
                con.Dispose();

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
        /// Adds one shipping-method row to a price list: the shipment id, name and type plus the
        /// PierwszaSztuka, KolejnaSztuka and LiczbaWPaczce values. Errors are reported, but the
        /// void return gives callers no signal.
        /// </summary>
        public static void ZapiszPozycjeCennikaWysylki(string id_cennikWysylki, string shipmentId, string shipmentName, int? shipmentType, decimal? PierwszaSztuka, decimal? KolejnaSztuka, int? LiczbaWPaczce)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();
 
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ZapiszPozycjeCennikaWysylki", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    // The (object)x ?? DBNull.Value form sends SQL NULL for a missing argument.
                    // Boxing a null int? or decimal? gives null, so the coalesce also works for
                    // the nullable value types. @shipmentName is the only parameter passed as
                    // given.
                    cmu.Parameters.Add("@id_cennikWysylki", SqlDbType.VarChar).Value = (object)id_cennikWysylki ?? DBNull.Value;
                    cmu.Parameters.Add("@shipmentId", SqlDbType.VarChar).Value = (object)shipmentId ?? DBNull.Value;
                    cmu.Parameters.Add("@shipmentName", SqlDbType.VarChar).Value = (object)shipmentName;
                    cmu.Parameters.Add("@shipmentType", SqlDbType.Int).Value = (object)shipmentType ?? DBNull.Value;
                    // SqlDbType.Money maps to the SQL Server money type, which keeps four decimal
                    // places.
                    cmu.Parameters.Add("@PierwszaSztuka", SqlDbType.Money).Value = (object)PierwszaSztuka ?? DBNull.Value;
                    cmu.Parameters.Add("@KolejnaSztuka", SqlDbType.Money).Value = (object)KolejnaSztuka ?? DBNull.Value;
                    cmu.Parameters.Add("@LiczbaWPaczce", SqlDbType.Int).Value = (object)LiczbaWPaczce ?? DBNull.Value;
                    foreach (SqlParameter p in cmu.Parameters)
                    {
                        if (p.ParameterName != "@shipmentName") p.IsNullable = true;
                    }
                    cmu.ExecuteReader();
                }

                con.Close();
                con.Dispose();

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
        /// Updates one shipping-method row of the price list identified by guid_cennikWysylki,
        /// using the same fields as ZapiszPozycjeCennikaWysylki. Only the four nullable-typed
        /// arguments are mapped to DBNull; the guid, shipmentId and shipmentName go through as
        /// given. Errors are reported only.
        /// </summary>
        public static void ZmodyfikujPozycjeCennikaWysylki(string guid_cennikWysylki, string shipmentId, string shipmentName, int? shipmentType, decimal? PierwszaSztuka, decimal? KolejnaSztuka, int? LiczbaWPaczce)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ZmodyfikujPozycjeCennikaWysylki", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@guid_cennikWysylki", SqlDbType.VarChar).Value = guid_cennikWysylki;
                    cmu.Parameters.Add("@shipmentId", SqlDbType.VarChar).Value = (object)shipmentId;
                    cmu.Parameters.Add("@shipmentName", SqlDbType.VarChar).Value = (object)shipmentName;
                    cmu.Parameters.Add("@shipmentType", SqlDbType.Int).Value = (object)shipmentType ?? DBNull.Value;
                    cmu.Parameters.Add("@PierwszaSztuka", SqlDbType.Money).Value = (object)PierwszaSztuka ?? DBNull.Value;
                    cmu.Parameters.Add("@KolejnaSztuka", SqlDbType.Money).Value = (object)KolejnaSztuka ?? DBNull.Value;
                    cmu.Parameters.Add("@LiczbaWPaczce", SqlDbType.Int).Value = (object)LiczbaWPaczce ?? DBNull.Value;
                    foreach (SqlParameter p in cmu.Parameters)
                    {
                        if (p.ParameterName != "@shipmentName") p.IsNullable = true;
                    }
                    cmu.ExecuteReader();
                }

                con.Close();
                con.Dispose();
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
        /// Despite its name, this method returns a DataTable rather than a string. Its columns come
        /// from the procedure, so the caller reads the name from the table. Any error gives null.
        /// </summary>
        public static DataTable ZwrocNazweCennikaWysylki(string guid_cennika)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();

                DataTable wynik = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ZwrocNazweCennikaWysylki", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@guid_cennikWysylki", SqlDbType.VarChar).Value = guid_cennika;
      
                    wynik.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();
                return wynik;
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
        /// Deletes a price list by int id, and a null id reaches the procedure as SQL NULL. Errors
        /// are reported only, and the void return gives callers no signal.
        /// </summary>
        public static void UsunCennikWysylki(int? id_cennika)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();

                DataTable wynik = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_UsunCennikWysylki", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@id_cennika", SqlDbType.Int).Value = (object)id_cennika ?? DBNull.Value;

                    cmu.ExecuteReader();
                }

                con.Close();
                con.Dispose();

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
        /// Returns the same kind of list as GetCennikiWysylkiDataTable, but from
        /// AUK_ALL_ListaCennikowWysylki and with the configuration id supplied by the caller
        /// instead of Globalne. Any error gives null.
        /// </summary>
        public static DataTable GetListaCennikowWysylkiDataTable(int idKonfiguracji)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ListaCennikowWysylki", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = idKonfiguracji;

                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();
                return result;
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
        /// Loads bank account rows for Globalne.IdFirmy. Here the company id is sent as Int, while
        /// the other methods send it as Decimal. Any error gives null.
        /// </summary>
        public static DataTable GetListaKontBankowychMAGDataTable()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_ListaKontBankowychMAG", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    cmu.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();
                return result;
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
        /// Loads the company list from a procedure with no parameters. Any error gives null.
        /// </summary>
        public static DataTable PobierzFirmy()
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);

                con.Open();

                DataTable result = new DataTable();
                using (SqlCommand cmu = new SqlCommand("dbo.AUK_ALL_PobierzFirmy", con))
                {
                    cmu.CommandType = CommandType.StoredProcedure;
                    cmu.CommandTimeout = Globalne.CommandTimeoutShort;

                    result.Load(cmu.ExecuteReader());
                }

                con.Close();
                con.Dispose();
                return result;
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
