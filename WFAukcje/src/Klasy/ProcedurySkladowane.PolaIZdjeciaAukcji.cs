/*
 * Static helpers that each open their own SqlConnection from Globalne.ConnectionString and run one
 * stored procedure or inline query with Globalne.CommandTimeoutShort. The calls write and delete
 * auction field rows, link services to a configuration, call the ZD_sp_ZakodujHaslo and
 * ZD_sp_OdkodujHaslo procedures, load, save and delete pictures, store shipping price rows and
 * look up an auction's article, category and variant. No state is shared between calls beyond the
 * Globalne settings, so the methods do not depend on call order, and no connection or transaction
 * spans two calls. Most methods catch every exception, show it through Utils.ErrorMessage unless
 * the message is empty or a single space, and return a fallback of 0, null or an empty string.
 * PobierzMetodyDostawy and PobierzCennikiDostawyRest return the exception text instead, and
 * SprawdzCzyJestZdjecie catches only SqlException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;



namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        #region Aukcje

        /// <summary>
        /// Procedura do zapisania pól aukcji
        /// </summary>        
        /// <param name="ID_Aukcji"></param>
        /// <param name="sellFormId">ID pola aukcji z eBay</param>
        /// <param name="sellFormResType">jakiego typu</param>
        /// <param name="sellFormVal">wartość pola</param>
        public static int? ZapiszPoleAukcji(int? ID_Aukcji, int sellFormId, int sellFormResType, string sellFormVal)
        {
            try
            {
                // Stays null on the success path because the scalar below is never read, while the
                // catch returns 0, so null means the procedure ran and 0 means an exception was
                // caught.
                int? result = null;
                // A fresh connection per call, opened before the command is built; every method
                // here follows the same pattern.
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                // Only the command is wrapped in using; the connection is closed and disposed by
                // the explicit calls further down.
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszPoleAukcji", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // If the procedure runs longer than this shared short timeout, SqlCommand
                        // throws and control goes to the catch below.
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                        cmd.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;
                        cmd.Parameters.Add("@sellFormResType", SqlDbType.Int).Value = sellFormResType;
                        // No size is given, so the parameter's length is taken from sellFormVal
                        // when the command executes.
                        cmd.Parameters.Add("@sellFormVal", SqlDbType.VarChar).Value = sellFormVal;
                        // ExecuteScalar runs the procedure; the first value it would return is
                        // discarded.
                        cmd.ExecuteScalar();
                    }
                }

                con.Close();
                con.Dispose();

                return result;
            }
            catch (Exception e)
            {
                // The dialog is skipped when the message is null, empty or exactly one space, but
                // the fallback value is returned either way.
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                return 0;

            }



        }

        /// <summary>
        /// Same flow as ZapiszPoleAukcji with one extra Int argument, fidOpt, and the same results:
        /// null after the procedure runs, 0 after a caught exception.
        /// </summary>
        public static int? AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(int? ID_Aukcji, int sellFormId, int sellFormResType, string sellFormVal, int fidOpt)
        {
            try
            {
                int? result = null;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                        cmd.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;
                        cmd.Parameters.Add("@sellFormResType", SqlDbType.Int).Value = sellFormResType;
                        cmd.Parameters.Add("@sellFormVal", SqlDbType.VarChar).Value = sellFormVal;
                        // fidOpt is sent as @sellFormOptions, the only parameter ZapiszPoleAukcji
                        // does not send.
                        cmd.Parameters.Add("@sellFormOptions", SqlDbType.Int).Value = fidOpt;
                        cmd.ExecuteScalar();
                    }
                }

                con.Close();
                con.Dispose();

                // Still null here, exactly as in ZapiszPoleAukcji, so a successful call returns
                // null.
                return result;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                return 0;

            }



        }


        /// <summary>
        /// Same parameters and return values as AUK_ALL_ZapiszPoleAukcjiDynamiczneRest, but it
        /// calls the procedure whose name ends in TMP, so callers pick the target by choosing the
        /// method.
        /// </summary>
        public static int? AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(int? ID_Aukcji, int sellFormId, int sellFormResType, string sellFormVal, int fidOpt)
        {
            try
            {
                int? result = null;
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTMP", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                        cmd.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;
                        cmd.Parameters.Add("@sellFormResType", SqlDbType.Int).Value = sellFormResType;
                        cmd.Parameters.Add("@sellFormVal", SqlDbType.VarChar).Value = sellFormVal;
                        cmd.Parameters.Add("@sellFormOptions", SqlDbType.Int).Value = fidOpt;
                        cmd.ExecuteScalar();
                    }
                }

                con.Close();
                con.Dispose();

                return result;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                return 0;

            }



        }

        /// <summary>
        /// Like ZapiszPoleAukcji, but ID_Aukcji cannot be null, the ...Tmp procedure is used, and
        /// nothing is returned, so a failure is visible only through the error dialog.
        /// </summary>
        public static void ZapiszPoleAukcjiTmp(int ID_Aukcji, int sellFormId, int sellFormResType, string sellFormVal)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszPoleAukcjiTmp", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                        cmd.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;
                        cmd.Parameters.Add("@sellFormResType", SqlDbType.Int).Value = sellFormResType;
                        cmd.Parameters.Add("@sellFormVal", SqlDbType.VarChar).Value = sellFormVal;
                        // ExecuteNonQuery suits a call where no value is wanted; the affected-row
                        // count it returns is ignored.
                        cmd.ExecuteNonQuery();
                    }
                }

                con.Close();
                con.Dispose();

            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }

        /// <summary>
        /// Procedura do usunięcia pola aukcji 
        /// </summary>        
        /// <param name="ID_Aukcji">ID aukcji</param>
        /// <param name="sellFormId">ID pola aukcji z eBay</param>
        public static void UsunPoleAukcji(int? ID_Aukcji, int sellFormId)
        {
            // Removes one field of an auction, keyed by auction id and sellFormId; no result or
            // status reaches the caller.
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_UsunPoleAukcji", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                        cmd.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;
                        // The return value is ignored, so the caller cannot learn how many rows
                        // were removed.
                        cmd.ExecuteScalar();
                    }
                }

                con.Close();
                con.Dispose();

            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }

        public static void UsunPoleAukcjiRest(int? ID_Aukcji, int sellFormId, int restType)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_UsunPoleAukcjiRest", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                        cmd.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;
                        cmd.Parameters.Add("@restTyp", SqlDbType.Int).Value = restType;
                        cmd.ExecuteScalar();
                    }
                }

                con.Close();
                con.Dispose();

            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }




        #endregion

        #region Usługi
        /// <summary>
        /// strUslugi has to hold the text of a whole number, because it is parsed before anything
        /// is sent.
        /// </summary>
        public static void ZapiszUslugiIntersekcja(decimal iIdKonfiguracji, decimal iIdMagazynu, string strUslugi, bool bVat)
        {
            try
            {

                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszUslugiIntersekcja", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // The decimal ids go into Int parameters and are converted when the
                        // command executes.
                        cmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;
                        cmd.Parameters.Add("@Id_Magazynu", SqlDbType.Int).Value = iIdMagazynu;
                        // int.Parse runs before ExecuteNonQuery: "12" is sent as 12, while "" or
                        // "12a" throws FormatException, the catch shows it and nothing is written.
                        cmd.Parameters.Add("@Id_artykulu", SqlDbType.VarChar).Value = int.Parse(strUslugi);
                        // A Bit parameter: true goes out as 1, false as 0.
                        cmd.Parameters.Add("@Vat", SqlDbType.Bit).Value = bVat;
                        cmd.ExecuteNonQuery();
                    }
                }

                con.Close();
                con.Dispose();
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }

        // pobieranie usługi wg konfiguracji
        public static DataTable PobierzUslugiIntersekcja(decimal iIdKonfiguracji)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                // Created before the query, so an empty table, not null, comes back when the
                // configuration has no rows; null comes only from the catch.
                DataTable result = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzUslugiIntersekcja", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;
                        // DataTable.Load reads the reader to its end and builds the columns from
                        // the result's schema.
                        result.Load(cmd.ExecuteReader());
                    }
                }

                con.Close();
                con.Dispose();

                return result;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                // null signals an exception, which callers must tell apart from an empty table
                // meaning no services.
                return null;

            }
        }
        #endregion

        #region funkcje globalne

        /// <summary>
        /// Funckja do szyfrowania hasła
        /// </summary>        
        /// <param name="strHaslo"></param>
        public static string ZakodujHaslo(string strHaslo)
        {
            try
            {
                // The connection starts without a connection string; it is assigned just before
                // Open, after the command has been built against it.
                using (SqlConnection con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("[dbo].[ZD_sp_ZakodujHaslo]", con))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@haslo", System.Data.SqlDbType.VarChar).Value = strHaslo;

                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        string result = "";
                        // dt was just created, so only the row count decides: with no rows, result
                        // stays the empty string.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Reads HasloZakodowane from the first row only; a DBNull there fails
                            // the string cast, and the catch turns it into an empty string.
                            result = (string)dt.Rows[0]["HasloZakodowane"];
                        }

                        // The enclosing using blocks close and dispose the same connection again
                        // when the block exits.
                        con.Close();
                        con.Dispose();
                        con.Close();
                        con.Dispose();

                        return result;
                    }
                }
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                // The failure value equals the no-row result, so an empty string cannot tell the
                // caller which of the two happened.
                return "";
            }
        }

        /// <summary>
        /// Funckja do odszyfrowania hasła
        /// </summary>        
        /// <param name="strHaslo"></param>
        public static string OdkodujHaslo(string strHaslo)
        {
            try
            {
                // Same structure as ZakodujHaslo, but it calls ZD_sp_OdkodujHaslo and reads a
                // different column.
                using (SqlConnection con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("[dbo].[ZD_sp_OdkodujHaslo]", con))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@haslo", System.Data.SqlDbType.VarChar).Value = strHaslo;

                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        string result = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Only the first row's HasloOdkodowane is used; extra rows are
                            // ignored, and DBNull leads to the catch.
                            result = (string)dt.Rows[0]["HasloOdkodowane"];
                        }

                        con.Close();
                        con.Dispose();

                        return result;
                    }
                }

            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                // As in ZakodujHaslo, an error and a missing row both give an empty string.
                return "";
            }
        }

        #endregion

        #region Zdjęcia procedury wspólne

        /// <summary>
        /// Procedura do zwrócenia zbioru z id i zdjęciem aukcji
        /// </summary>        
        /// <param name="iIdAukcji">ID aukcji</param>
        public static DataTable PobierzZdjeciaAukcji(decimal iIdAukcji)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                DataTable result = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzZdjeciaAukcji", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // The decimal id goes into an Int parameter and is converted at execution.
                        cmd.Parameters.Add("@Id_Aukcji", SqlDbType.Int).Value = iIdAukcji;
                        result.Load(cmd.ExecuteReader());
                    }
                }

                con.Close();
                con.Dispose();

                // Columns are returned exactly as the procedure yields them; an empty table means
                // the auction has no pictures, and null comes only from the catch.
                return result;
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


        /// <summary>
        /// Procedura do zwrócenia obrazka aukcji
        /// </summary>        
        /// <param name="typ">Sposób pobrania obrazków, na podstawie czego</param> 
        /// <param name="idObiektu">ID obiektu</param> 
        /// <param name="listaZdjec">Załadowana lista zdjęć</param>
        public static ZdjeciaArtykulu PobierzZdjecia(Enumeratory.TypZdjec typ, decimal idObiektu, ZdjeciaArtykulu listaZdjec)
        {
            // Loads picture rows for an object chosen by typ and idObiektu and appends them to the
            // list the caller passes in.
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                DataTable result = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzZdjecia", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    // The enum value is placed in a VarChar parameter capped at 20 characters.
                    cmd.Parameters.Add("@typ", SqlDbType.VarChar, 20).Value = typ;
                    cmd.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = idObiektu;
                    result.Load(cmd.ExecuteReader());
                }

                con.Close();
                con.Dispose();

                // result was created above, so it is not null here; an empty table skips the loop
                // and the list is returned unchanged.
                if (result != null)
                {
                    // Each row adds one ZdjecieArtykulu to the caller's list, so calling twice
                    // with the same list adds every picture twice.
                    for (int i = 0; i < result.Rows.Count; i++)
                    {
                        ZdjecieArtykulu cls = new ZdjecieArtykulu();
                        // ZDJECIE must hold binary data; a DBNull cell fails the byte[] cast and
                        // sends control to the catch.
                        cls.Zdjecie = Utils.PobierzZdjecieZKolumnyPomniejszone((byte[])result.Rows[i]["ZDJECIE"]);
                        // Convert.ToBoolean throws on DBNull, so DOMYSLNE, WYBRANE and MINIATURA
                        // must all hold values.
                        cls.Domyslne = Convert.ToBoolean(result.Rows[i]["DOMYSLNE"]);
                        cls.Wybrane = Convert.ToBoolean(result.Rows[i]["WYBRANE"]);
                        // Usun, Url and ZdjecieWeb are not read from the database; every loaded
                        // picture starts with false, an empty string and false.
                        cls.Usun = false;
                        cls.Miniatura = Convert.ToBoolean(result.Rows[i]["MINIATURA"]);

                        cls.IdArtykulu = Convert.ToInt32(result.Rows[i]["ID_ARTYKULU"]);
                        cls.IdBloba = Convert.ToInt32(result.Rows[i]["ID_BLOBA"]);
                        // FID_WARTOSC fills FID; like ID_ARTYKULU and ID_BLOBA it goes through
                        // Convert.ToInt32, which throws on DBNull.
                        cls.FID = Convert.ToInt32(result.Rows[i]["FID_WARTOSC"]);
                        // ToString turns a DBNull GUID or name into an empty string instead of
                        // throwing.
                        cls.GUIDZdjecia = result.Rows[i]["GUID_ARTYKUL_BLOB"].ToString();
                        cls.NazwaZdjecia = result.Rows[i]["NAZWA_ZDJECIA"].ToString();
                        cls.Url = string.Empty;
                        cls.ZdjecieWeb = false;

                        // The list passed in is changed in place, and that same instance is
                        // returned.
                        listaZdjec.Add(cls);
                    }
                }

                return listaZdjec;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                // null is returned, but any pictures added before the exception stay in the
                // caller's listaZdjec.
                return null;

            }
        }

        /// <summary>
        /// Procedura do usunięcia zdjęcia
        /// </summary>        
        /// <param name="iIdArtykulu">ID artykułu</param>
        public static void UsunZdjecie(int iIdArtykulu, int idBloba)
        {
            // Deletes by article id and blob id together; no result or row count comes back.
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_UsunZdjecie", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = iIdArtykulu;
                    cmd.Parameters.Add("@id_bloba", SqlDbType.Int).Value = idBloba;
                    cmd.ExecuteNonQuery();
                }

                con.Close();
                con.Dispose();
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }

        /// <summary>
        /// Procedura do zapisania domyślnego zdjęcia
        /// </summary>        
        /// <param name="idArtykulu">ID artykułu</param>
        /// <param name="nazwaZdjecia">nazwa zdjęcia</param>
        public static void UstawDomyslneZdjecie(int idArtykulu, string nazwaZdjecia)
        {
            // The name goes out as a VarChar capped at 50 characters; no value comes back to
            // confirm the change.
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_UstawDomyslneZdjecie", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = idArtykulu;
                    cmd.Parameters.Add("@nazwa_zdjecia", SqlDbType.VarChar, 50).Value = nazwaZdjecia;
                    cmd.ExecuteNonQuery();
                }

                con.Close();
                con.Dispose();
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }


        public static int? ZapiszZdjecia(decimal iIdArtykulu, byte[] zdjecie, string strGuid, string strNazwaPliku)
        {
            try
            {
                // 0 is also the failure value, so a caller sees 0 whenever no id was obtained.
                int? retGuid = 0;

                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszZdjecie", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = iIdArtykulu;
                    // No size is set, so the binary parameter's length follows the zdjecie array.
                    cmd.Parameters.Add("@Zdjecie", SqlDbType.VarBinary).Value = zdjecie;
                    cmd.Parameters.Add("@GUID", SqlDbType.VarChar).Value = strGuid;
                    cmd.Parameters.Add("@NazwaPliku", SqlDbType.VarChar).Value = strNazwaPliku;
                    // ExecuteScalar yields the first column of the procedure's first row, or null
                    // when it returns no rows.
                    object returnValue = cmd.ExecuteScalar();
                    // Parsed through its text form: a returned 57 becomes "57" and then 57. A null
                    // scalar throws NullReferenceException and a DBNull gives "" that fails to
                    // parse, so both end in the catch with 0.
                    retGuid = int.Parse(returnValue.ToString());
                }

                con.Close();
                con.Dispose();
                return retGuid;
            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                return 0;

            }
        }


        /// <summary>
        /// Returns 1 when the article already has a stored picture with this name, 0 when it does
        /// not or a SqlException occurred.
        /// </summary>
        public static int SprawdzCzyJestZdjecie(int idArtykulu, string nazwaZdjecia)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                // Inline batch: 1 when any artykul_blob row joined to the article through
                // indeks_katalogowy has nazwa equal to the file name, otherwise 0; NOLOCK lets it
                // read rows not yet committed by other transactions.
                SqlCommand command = new SqlCommand("if exists (select 1 from artykul_blob b with (nolock) inner join artykul a with (nolock) on a.indeks_katalogowy = b.indeks_katalogowy  where a.id_artykulu = @id_artykulu and b.nazwa = @NazwaPliku )\r\n        \t                                select 1\r\n                                        else\r\n        \t                                select 0", connection);

                command.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = idArtykulu;
                command.Parameters.Add("@NazwaPliku", SqlDbType.VarChar).Value = nazwaZdjecia;
                connection.Open();
                // The IF/ELSE always selects one value, so ExecuteScalar yields 1 or 0 and
                // Convert.ToInt32 never sees null.
                int result = Convert.ToInt32(command.ExecuteScalar());
                connection.Close();
                return result;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here and its message is shown without the
                // empty-message check; any other exception type goes to the caller.
                Utils.ErrorMessage(ex.Message);
                // 0 is also the failure value, so a database error reads the same as no picture.
                return 0;
            }
        }
        #endregion

        #region Cennik wysyłki
        /// <summary>
        /// Procudera do zapisania pozycji cennika wysyłki
        /// </summary> 
        /// <param name="ID_Aukcji">ID aukcji</param>       
        /// <param name="nazwaPola">Nazwa pola wartości</param>
        /// <param name="pierwszaSztuka">Cena za paczkę</param>
        /// <param name="kolejnaSztuka">Cena za każdy przedmiot wysyłany w tej samej paczce</param>
        /// <param name="liczbaWPaczce">Ile maksymalnie przedmiotów można wysłać w tej samej paczce.</param>
        public static void ZapiszPozycjeCennikaWysylkiWAukcji(int? ID_Aukcji, string nazwaPola, string pierwszaSztuka, string kolejnaSztuka, string liczbaWPaczce)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapisanieCennikWysylki", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                        cmd.Parameters.Add("@nazwaPola", SqlDbType.VarChar).Value = nazwaPola;
                        // Prices and the parcel count are passed as raw text; converting or
                        // formatting them is left to the caller and the procedure.
                        cmd.Parameters.Add("@pierwszaSztuka", SqlDbType.VarChar).Value = pierwszaSztuka;
                        cmd.Parameters.Add("@kolejnaSztuka", SqlDbType.VarChar).Value = kolejnaSztuka;
                        cmd.Parameters.Add("@liczbaWPaczce", SqlDbType.VarChar).Value = liczbaWPaczce;
                        // ExecuteNonQuery runs the write; the caller gets no row count or status
                        // back.
                        cmd.ExecuteNonQuery();
                    }
                }

                con.Close();
                con.Dispose();

            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
            }
        }

        public static DataTable PobierzCeny(decimal iIdFirmy)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                DataTable result = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzCeny", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // The decimal company id is converted to Int at execution and is the only
                        // argument sent.
                        cmd.Parameters.Add("@Id_Firmy", SqlDbType.Int).Value = iIdFirmy;
                        result.Load(cmd.ExecuteReader());
                    }
                }

                con.Close();
                con.Dispose();

                // An empty table means no prices matched; null comes only from the catch.
                return result;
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

        #region metody dostawy
        /// <summary>
        /// Reports a status string instead of data: an empty string after the procedure runs, the
        /// exception message on failure, with no dialog shown, so the caller has to display it.
        /// </summary>
        public static string PobierzMetodyDostawy(decimal idKonfiguracji)
        {

            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable result = new DataTable();

                using (SqlCommand command = new SqlCommand("dbo.AUK_ALL_GetDeliveryMethods", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = Globalne.CommandTimeoutShort;
                    command.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonfiguracji;
                    // @errorMessage is sent as an ordinary input parameter holding an empty
                    // string.
                    command.Parameters.Add("@errorMessage", SqlDbType.VarChar).Value = "";

                    // The reader is loaded into a local table to its end; only whether this call
                    // succeeded reaches the caller.
                    result.Load(command.ExecuteReader());
                }

                connection.Close();
                connection.Dispose();

                return "";
            }
            catch (Exception x)
            {
                // A non-empty return value is how failure reaches the caller here.
                return x.Message;
            }
        }
        #endregion

        #region cennik wysyłki

        /// <summary>
        /// Same status-string contract as PobierzMetodyDostawy: an empty string on success, the
        /// exception message on failure, and no dialog.
        /// </summary>
        public static string PobierzCennikiDostawyRest(decimal idKonfiguracji)
        {
            try
            {
                SqlConnection con = new SqlConnection(Globalne.ConnectionString);
                con.Open();
                DataTable result = new DataTable();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GetShippingRates", con))
                {
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonfiguracji;
                        // As in PobierzMetodyDostawy, @errorMessage goes in as an empty input
                        // string.
                        cmd.Parameters.Add("@errorMessage", SqlDbType.VarChar).Value = "";

                        result.Load(cmd.ExecuteReader());
                    }
                }

                con.Close();
                con.Dispose();

                return "";
            }
            catch (Exception x)
            {
                return x.Message;
            }
        }
        #endregion

        #region Dostawa szczegóły

        /// <summary>
        /// Zwraca kategorię aukcji
        /// </summary>        
        /// <param name="ID_Aukcji">ID aukcji</param>
        public static string ZwrocKategorieAukcji(int? ID_Aukcji)
        {
            try
            {
                // Connection string is assigned after the command is built, as in ZakodujHaslo.
                using (SqlConnection con = new SqlConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("[dbo].[AUK_ALL_ZwrocKategorie]", con))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_Aukcji", System.Data.SqlDbType.Int).Value = ID_Aukcji;

                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();
                        DataTable dt = new DataTable();
                        dt.Load(cmd.ExecuteReader());
                        string result = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Takes KategoriaAukcji from the first row; a DBNull there fails the
                            // cast and the catch returns an empty string.
                            result = (string)dt.Rows[0]["KategoriaAukcji"];
                        }

                        con.Close();
                        con.Dispose();

                        return result;
                    }
                }

            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                // An empty string stands for both a missing auction and a failure.
                return "";
            }
        }

        #endregion

        #region Indentyfikacja artykułu

        /// <summary>
        /// Zwraca numer artykułu aukcji
        /// </summary>        
        /// <param name="ID_Aukcji">ID aukcji</param>
        public static int ZwrocIdArtykuluAukcji(int? ID_Aukcji)
        {
            try
            {
                using (SqlConnection con = new SqlConnection())
                {
                    // isnull turns a NULL id_artykulu into 0, and when no auction has this id
                    // ExecuteScalar returns null, which Convert.ToInt32 also turns into 0.
                    using (SqlCommand cmd = new SqlCommand("select isnull(id_artykulu,0) from auk_all_aukcje with (nolock) where id = @id_aukcji", con))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = ID_Aukcji;

                        con.ConnectionString = Globalne.ConnectionString;
                        con.Open();

                        int result = Convert.ToInt32(cmd.ExecuteScalar());
                        con.Close();
                        con.Dispose();

                        return result;
                    }
                }

            }
            catch (Exception e)
            {
                if (!string.IsNullOrEmpty(e.Message) && e.Message != " ")
                {
                    Utils.ErrorMessage(e.Message);
                }
                // 0 also marks an error, so one value covers no auction, no article and a failed
                // query.
                return 0;
            }
        }

        /// <summary>
        /// Finds an auction by its number within the current account; the int overload below finds
        /// it by id.
        /// </summary>
        public static DataTable ZwrocDaneAukcji(string nrAukcji)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable result = new DataTable();

                // Filtered by numer_aukcji and by Globalne.IdKonfiguracji, so the same number
                // under another account is not found. The first column has no alias, so index 0 is
                // the dependable way to read it; the others are id_kategorii and
                // ID_WARIANTU_ZESTAWU, both with NULL mapped to 0 except id_kategorii.
                using (SqlCommand command = new SqlCommand("select isnull(id_artykulu,0),id_kategorii, ISNULL(ID_WARIANTU_ZESTAWU,0) ID_WARIANTU_ZESTAWU from auk_all_aukcje with (nolock) where numer_aukcji = @numer_aukcji and id_konta = @id_konta", connection))
                {
                    command.CommandType = CommandType.Text;
                    command.CommandTimeout = Globalne.CommandTimeoutShort;
                    command.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                    command.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    result.Load(command.ExecuteReader());
                }

                connection.Close();
                connection.Dispose();

                // An empty table means no match in this account; null comes only from the catch.
                return result;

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

        public static DataTable ZwrocDaneAukcji(int idAukcji)
        {
            try
            {
                SqlConnection connection = new SqlConnection(Globalne.ConnectionString);
                connection.Open();
                DataTable result = new DataTable();

                // Same columns as the string overload, but selected by the auction's id with no
                // account filter.
                using (SqlCommand command = new SqlCommand("select isnull(id_artykulu,0),id_kategorii, ISNULL(ID_WARIANTU_ZESTAWU,0) ID_WARIANTU_ZESTAWU from auk_all_aukcje with (nolock) where id = @id_aukcji", connection))
                {
                    command.CommandType = CommandType.Text;
                    command.CommandTimeout = Globalne.CommandTimeoutShort;
                    command.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    result.Load(command.ExecuteReader());
                }

                connection.Close();
                connection.Dispose();

                // The result holds at most the matching rows for this id, or none; null comes only
                // from the catch.
                return result;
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
    }


}
