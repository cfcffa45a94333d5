/*
 * These methods wrap single SQL Server round trips for auctions, their field values, shipping
 * price list entries, offer dictionaries, per-user control layout settings and row selections.
 * Each method opens its own connection from Globalne.ConnectionString, runs one text query or
 * stored procedure with Globalne.CommandTimeoutShort, and turns the reply into an int, string,
 * DataTable, Stream or bool. Account, user, company and warehouse context is read from Globalne
 * rather than taken as parameters. Every method catches its own exceptions, usually passing a
 * non-blank message to Utils.ErrorMessage and returning a neutral value, so callers see 0, "",
 * null, false or 1 instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace WFAukcje.Klasy
{
   public static partial class ProcedurySkladowane
   {
      /// <summary>
      /// Pbiera z bazy prawdziwe Id_Artykulu danej Aukcji bez zawodnej funkcji opartej na klawisza tabeli AUK_ALL
      /// </summary>
      /// <param name="nrAukcji"></param>
      /// <returns></returns>
      public static int ZwrocIdArtykuluAukcji(string nrAukcji)
      {
         try
         {
            // Starts at 0 so that a blank scalar string still maps to "no article"; callers can
            // treat 0 as "not found".
            int idArtykulu = 0;
            string strResult = "";

            using (SqlConnection sqlConnection = new SqlConnection())
            {
               // The auction number alone is not used as the key: the lookup is also filtered by
               // the current account id, and isnull turns a NULL article id in a matching row into
               // 0.
               using (SqlCommand sqlCommand = new
                       SqlCommand("select isnull(id_artykulu,0) from auk_all_aukcje with (nolock) where numer_aukcji = @numer_aukcji and id_konta = @id_konta", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.Text;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;

                  sqlCommand.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                  // Globalne.IdKonfiguracji supplies the account, so the same auction number under
                  // another configuration is not matched.
                  sqlCommand.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  // ExecuteScalar returns the first column of the first row; converting it to a
                  // string lets the empty-string check below and Convert.ToInt32 handle it
                  // uniformly.
                  strResult = sqlCommand.ExecuteScalar().ToString();

                  if (!String.IsNullOrEmpty(strResult))
                  {
                     // Example: a row with id_artykulu NULL comes back from isnull as 0, giving
                     // "0" and then 0; a row with 1234 gives "1234" and then 1234.
                     idArtykulu = Convert.ToInt32(strResult);
                  }
                  else
                  {
                     idArtykulu = 0;
                  }

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  return idArtykulu;
               }
            }
         }
         catch (Exception ex)
         {
            // A message that is empty or exactly one space is not reported; the method still
            // returns its fallback value.
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);

            // 0 is the same value returned for a row without an article, so callers cannot tell an
            // error from a missing article by the result alone.
            return 0;
         }
      }

      /// <summary>
      /// Pobiera z bazy id_kategorii danej Aukcji
      /// </summary>
      /// <param name="ID_Aukcji"></param>
      /// <returns></returns>
      public static string ZwrocIdKategoriiAukcji(int? ID_Aukcji)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               // Looks up the category by the internal auction id, unlike ZwrocIdArtykuluAukcji,
               // which uses the auction number plus account.
               using (SqlCommand sqlCommand = new
                       SqlCommand("select id_kategorii from auk_all_aukcje with (nolock) where id = @id_aukcji", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.Text;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;

                  sqlCommand.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = ID_Aukcji;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  // The category id is returned as the raw string form of the scalar, with no
                  // conversion to a number.
                  string result = sqlCommand.ExecuteScalar().ToString();

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  return result;
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            // On any exception the caller gets an empty string, the same shape as a category that
            // converts to an empty string.
            return "";
         }
      }


      /// <summary>
      /// Zwraca wartość danego pola Aukcji
      /// </summary>
      /// <param name="ID_Aukcji"></param>
      /// <param name="sellFormId"></param>
      /// <returns></returns>
      public static string ZwrocWartoscDanegoPolaAukcji(int? ID_Aukcji, int sellFormId)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               // sellFormId selects which auction field the procedure returns; the value is read
               // from the WartoscPola column of the first row.
               using (SqlCommand sqlCommand = new
                       SqlCommand("dbo.AUK_ALL_ZwrocWartoscPolaAukcji", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;

                  // Both parameters go to the procedure as Int; the nullable auction id is passed
                  // through as given.
                  sqlCommand.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                  sqlCommand.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();

                  //tworzę data table na odebrane dane
                  DataTable resultTable = new DataTable();
                  //ładuje mi odebrane dane do DataTable
                  resultTable.Load(sqlCommand.ExecuteReader());

                  string result = "";

                  // With no rows the method keeps the initial empty string; only the first row is
                  // read when several come back.
                  if (resultTable != null && resultTable.Rows.Count > 0)
                  {
                     // The direct string cast requires WartoscPola to be a non-NULL string; a
                     // DBNull value raises an exception that ends in the catch block and returns
                     // "".
                     result = (string)resultTable.Rows[0]["WartoscPola"];
                  }

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  return result;
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return "";
         }
      }



      /// <summary>
      /// Zwraca wartość danego pola niejednoznacznego Aukcji
      /// </summary>
      /// <param name="ID_Aukcji"></param>
      /// <param name="sellFormId"></param>
      /// <returns></returns>
      public static string ZwrocWartoscDanegoPolaNiejednoznacznegoAukcji(int? ID_Aukcji, int sellFormId)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               // Same flow as ZwrocWartoscDanegoPolaAukcji, but against the procedure for
               // ambiguous fields; the result is still taken from WartoscPola of the first row.
               using (SqlCommand sqlCommand = new
                       SqlCommand("dbo.AUK_ALL_ZwrocWartoscPolaNiejednoznacznegoAukcji", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;

                  sqlCommand.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;
                  sqlCommand.Parameters.Add("@sellFormId", SqlDbType.Int).Value = sellFormId;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();

                  //tworzę data table na odebrane dane
                  DataTable resultTable = new DataTable();
                  //ładuje mi odebrane dane do DataTable
                  resultTable.Load(sqlCommand.ExecuteReader());

                  string result = "";

                  if (resultTable != null && resultTable.Rows.Count > 0)
                  {
                     // As above, a DBNull in WartoscPola makes the cast throw and the method
                     // returns "" after reporting the message.
                     result = (string)resultTable.Rows[0]["WartoscPola"];
                  }

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  return result;
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return "";
         }
      }



      /// <summary>
      /// Loads every row the static-fields procedure returns for one auction into a DataTable;
      /// unlike most methods here, a failure is not reported and the caller simply gets null, so
      /// callers must check for null before reading Rows.
      /// </summary>
      public static DataTable ZwrocWartoscPolaStatyczneAukcji(int ID_Aukcji)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               using (SqlCommand sqlCommand = new
                       SqlCommand("dbo.AUK_ALL_ZwrocWartoscPolaAukcjiStatyczne", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;

                  sqlCommand.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();

                  DataTable resultTable = new DataTable();
                  resultTable.Load(sqlCommand.ExecuteReader());

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  return resultTable;
               }
            }
         }
         catch (Exception)
         {
            return null;
         }
      }


      /// <summary>
      /// Returns the photo field rows of one auction as a DataTable; like the static-fields loader
      /// it swallows any exception silently and returns null, with no message shown.
      /// </summary>
      public static DataTable ZwrocWartoscPolaAukcjiZdjecia(int ID_Aukcji)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               using (SqlCommand sqlCommand = new
                       SqlCommand("dbo.AUK_ALL_ZwrocWartoscPolaAukcjiZdjecia", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;

                  sqlCommand.Parameters.Add("@ID_Aukcji", SqlDbType.Int).Value = ID_Aukcji;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();

                  DataTable resultTable = new DataTable();
                  resultTable.Load(sqlCommand.ExecuteReader());

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  return resultTable;
               }
            }
         }
         catch (Exception)
         {
            return null;
         }
      }



      /// <summary>
      /// Sprawdza czy id kategorii należy do gałęzi - node czy do drzewa.
      /// </summary>
      /// <param name="catId"></param>
      /// <returns></returns>
      public static int? SprawdzCzyLiscWDrzewie(string catId)
      {
         try
         {
            // This method opens its connection outside a using block and closes it explicitly
            // after the command finishes.
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            int? _Result = null;

            DataTable dt = new DataTable();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_SprawdzCzyLiscWDrzewie", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               cmd.Parameters.Add("@catId", SqlDbType.VarChar, 50).Value = catId;

               dt.Load(cmd.ExecuteReader());

               // Only an exact single row is accepted; zero rows or more than one row leave the
               // result null. Example: two matching rows give null, not the first row's value.
               if (dt.Rows.Count == 1)
               {
                  string result = dt.Rows[0]["Lisc"].ToString();
                  // The Lisc column is turned into text first and then handed to
                  // MSSQLHelper.GetNullableInt32 with null as the second argument, so the method
                  // result stays nullable.
                  _Result = MSSQLHelper.GetNullableInt32(result, null);
               }
            }

            cn.Close();
            cn.Dispose();

            return _Result;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            // On an exception the method returns 1 rather than null, so a failure is not reported
            // to the caller as "no answer".
            return 1;
         }
      }

      /// <summary>
      /// Pobieraa ustawienia kontrolki i formy wg uzytkownaika systemu
      /// </summary>
      /// <param name="dIdSystemu"></param>
      /// <param name="strKodKontrolka"></param>
      /// <returns></returns>
      public static DataTable PobierzUstawieniaKontrolek(decimal dIdSystemu, string strKodKontrolka)
      {
         // Returns the stored settings rows for one control or form of the current user; the key
         // is the system id, Globalne.IdUzytkownika and the control code.
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            DataTable dt = new DataTable();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzUstawieniaKontrolek", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               // The decimal system id is sent in an Int parameter, so the value has to fit an int
               // when the command runs.
               cmd.Parameters.Add("@IdSystemu", SqlDbType.Int).Value = dIdSystemu;
               cmd.Parameters.Add("@IdUzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
               cmd.Parameters.Add("@Kontrolka", SqlDbType.VarChar).Value = strKodKontrolka;

               dt.Load(cmd.ExecuteReader());
            }

            cn.Close();
            cn.Dispose();

            // The whole result set is returned as a DataTable; on error the caller receives null
            // after the message is reported.
            return dt;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return null;
         }
      }

      /// <summary>
      /// Pobieraa ustawienia kontrolki i formy wg uzytkownaika systemu
      /// </summary>
      /// <param name="dIdSystemu"></param>
      /// <param name="strKodKontrolka"></param>
      /// <returns></returns>
      public static Stream PobierzUstawieniaKontrolekStream(decimal dIdSystemu, string strKodKontrolka)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               // Calls the same procedure and the same three keys as PobierzUstawieniaKontrolek,
               // but keeps only the scalar instead of the full row set.
               using (SqlCommand sqlCommand = new
                       SqlCommand(@"[dbo].[AUK_ALL_PobierzUstawieniaKontrolek]", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;

                  sqlCommand.Parameters.Add("@IdSystemu", SqlDbType.Int).Value = dIdSystemu;
                  sqlCommand.Parameters.Add("@IdUzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                  sqlCommand.Parameters.Add("@Kontrolka", SqlDbType.VarChar).Value = strKodKontrolka;

                  sqlCommand.CommandType = CommandType.StoredProcedure;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  // ExecuteScalar takes the first column of the first row; with no rows it returns
                  // null, which becomes a null Stream below.
                  object result = sqlCommand.ExecuteScalar();

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  if (result == null)
                  {
                     return null;
                  }
                  else
                  {
                     // The text is encoded as UTF-8 into a new MemoryStream positioned at 0, ready
                     // to be read. Example: a 3-character ASCII value gives a 3-byte stream. A
                     // DBNull column value converts to an empty string and so to an empty stream.
                     return new MemoryStream(Encoding.UTF8.GetBytes(result.ToString()));
                  }
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return null;
         }
      }

      /// <summary>
      /// Zapisuje rozmiar i aktywną zakładkę dowolnej kontrolki oraz formy
      /// </summary>
      /// <param name="dIdSystemu"></param>
      /// <param name="strKontrolka"></param>
      /// <param name="x"></param>
      /// <param name="y"></param>
      /// <param name="AktywnaZakladka"></param>
      public static void ZapiszUstawieniaKontrolek(decimal dIdSystemu, string strKontrolka, int x, int y, string AktywnaZakladka)
      {
         // Saves only size and active tab; @UstawieniaXml is sent as NULL, while the Stream
         // overload sends XML and NULL sizes, so the two overloads fill complementary parameters
         // of one procedure.
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszUstawieniaKontrolek", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               cmd.Parameters.Add("@Idsystemu", SqlDbType.Int).Value = dIdSystemu;
               cmd.Parameters.Add("@IdUzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
               cmd.Parameters.Add("@Kontrolka", SqlDbType.VarChar).Value = strKontrolka;
               // Size -1 declares the VarChar parameter as varchar(max).
               cmd.Parameters.Add("@UstawieniaXml", SqlDbType.VarChar, -1).Value = DBNull.Value;
               // x is stored as the width and y as the height of the control or form.
               cmd.Parameters.Add("@Szerokosc", SqlDbType.Int).Value = x;
               cmd.Parameters.Add("@Wysokosc", SqlDbType.Int).Value = y;
               cmd.Parameters.Add("@AktywnaZakladka", SqlDbType.VarChar).Value = AktywnaZakladka;

               cmd.ExecuteNonQuery();
            }

            cn.Close();
            cn.Dispose();
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
         }
      }

      /// <summary>
      /// Zapisuje ustawienia dowolnej kontrolki oraz formy tutaj podajemy XML z ustawieniami jako Stream
      /// </summary>
      /// <param name="dIdSystemu"></param>
      /// <param name="strKontrolka"></param>
      /// <param name="stream"></param>
      /// <param name="AktywnaZakladka"></param>
      public static void ZapiszUstawieniaKontrolek(decimal dIdSystemu, string strKontrolka, Stream stream, string AktywnaZakladka)
      {
         try
         {
            // Rewinding is needed because the caller has usually just written the settings into
            // the stream; without it ReadToEnd would start at the end and save an empty string.
            // The stream must therefore support seeking.
            stream.Seek(0, SeekOrigin.Begin);

            StreamReader reader = new StreamReader(stream);

            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZapiszUstawieniaKontrolek", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;

               cmd.Parameters.Add("@Idsystemu", SqlDbType.Int).Value = dIdSystemu;
               cmd.Parameters.Add("@IdUzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
               cmd.Parameters.Add("@Kontrolka", SqlDbType.VarChar).Value = strKontrolka;
               // The whole stream content, read as text from the current position after the
               // rewind, becomes the XML settings value.
               cmd.Parameters.Add("@UstawieniaXml", SqlDbType.VarChar, -1).Value = reader.ReadToEnd().ToString();
               // Width and height are sent as SQL NULL so this overload stores only the XML and
               // active tab.
               cmd.Parameters.Add("@Szerokosc", SqlDbType.Int).Value = SqlInt32.Null;
               cmd.Parameters.Add("@Wysokosc", SqlDbType.Int).Value = SqlInt32.Null;
               cmd.Parameters.Add("@AktywnaZakladka", SqlDbType.VarChar).Value = AktywnaZakladka;

               cmd.ExecuteNonQuery();
            }

            cn.Close();
            cn.Dispose();
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
         }
      }

      /// <summary>
      /// Zwraca wartosc w wystlki dla pozycji
      /// </summary>
      /// <param name="id_aukcji"></param>
      /// <param name="nr_kolumny"></param>
      /// <param name="prefiksKolumny"></param>
      /// <returns></returns>
      public static string ZwrocPozycjeCennikaWystlkiWartosc(int? id_aukcji, int nr_kolumny, string prefiksKolumny)
      {
         // Returns the value of one shipping price list cell for an auction, chosen by column
         // number and column name prefix.
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            string strWartosc = "";
            DataTable dt = new DataTable();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzPozycjeCennikaWysylkiWartosc", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = id_aukcji;
               cmd.Parameters.Add("@nr_kolumyCennikaWysylki", SqlDbType.Int).Value = nr_kolumny;
               cmd.Parameters.Add("@prefiksNazwyKolumny", SqlDbType.VarChar).Value = prefiksKolumny;

               dt.Load(cmd.ExecuteReader());

               // A value is taken only when exactly one row comes back; zero or several rows
               // return the initial empty string.
               if (dt.Rows.Count == 1)
               {
                  // ToString turns a DBNull FID_Wartosc into an empty string, so NULL and "no row"
                  // look the same to the caller.
                  strWartosc = dt.Rows[0]["FID_Wartosc"].ToString();
               }

            }

            cn.Close();
            cn.Dispose();

            return strWartosc;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return "";
         }
      }

      #region "OFERTOWANIE"

      /// <summary>
      /// Loads article categories for the warehouse passed in, rather than the global warehouse
      /// used by the tree loaders below.
      /// </summary>
      public static DataTable PobierzKategorieMagazynu(decimal? Id_magazynu)
      {
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            DataTable dt = new DataTable();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzKategorieArtykulu", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               // The nullable warehouse id is passed through as given to the Int parameter.
               cmd.Parameters.Add("@IdMagazynu", SqlDbType.Int).Value = Id_magazynu;
               dt.Load(cmd.ExecuteReader());
            }

            cn.Close();
            cn.Dispose();

            return dt;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return null;
         }
      }

      /// <summary>
      /// Loads the multi-level category tree for the company and warehouse held in Globalne;
      /// results depend on those globals being set before the call.
      /// </summary>
      public static DataTable PobierzKategorieMagazynuWielopoziomowe()
      {
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            DataTable dt = new DataTable();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GetKategorieArtykulowMAG_Tree", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
               cmd.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = Globalne.IdMagazynu;
               dt.Load(cmd.ExecuteReader());
            }

            cn.Close();
            cn.Dispose();

            return dt;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return null;
         }
      }

      /// <summary>
      /// Same inputs as the full tree loader, but the procedure returns only categories not yet
      /// assigned to Allegro.
      /// </summary>
      public static DataTable PobierzKategorieMagazynuWielopoziomoweNiePrzypisaneDoAllegro()
      {
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            DataTable dt = new DataTable();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_GetKategorieMagTreeNiePrzypisaneDoAllegro", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
               cmd.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = Globalne.IdMagazynu;
               dt.Load(cmd.ExecuteReader());
            }

            cn.Close();
            cn.Dispose();

            return dt;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return null;
         }
      }

      public static DataTable PobierzStawkiVAT()
      {
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            DataTable dt = new DataTable();

            // Only active VAT rates are returned, ordered from the highest rate down.
            using (SqlCommand cmd = new SqlCommand("select KOD_VAT,STAWKA from STAWKA_VAT with (nolock) where AKTYWNY = 1 order by STAWKA DESC", cn))
            {
               cmd.CommandType = CommandType.Text;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               dt.Load(cmd.ExecuteReader());
            }

            cn.Close();
            cn.Dispose();
            return dt;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return null;
         }
      }

      public static DataTable PobierzJednostki()
      {
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();
            DataTable dt = new DataTable();

            using (SqlCommand cmd = new SqlCommand("AUK_ALL_PodajJednostkiFirmy", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               // Units are read per company, using Globalne.IdFirmy as the only filter.
               cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               dt.Load(cmd.ExecuteReader());
            }

            cn.Close();
            cn.Dispose();

            return dt;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return null;
         }
      }

      /// <summary>
      /// Confirms an auction through the procedure together with its profile flag, end mode and
      /// stock and price synchronisation flags; true means the call completed without an exception,
      /// not that the procedure changed any row.
      /// </summary>
      public static bool ZatwierdzAukcje(int id_aukcji, bool profil, int konczAukcje, bool synchronizujStan, bool synchronizujCene)
      {
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_ZatwierdzAukcjeRest", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = id_aukcji;
               cmd.Parameters.Add("@profil", SqlDbType.Bit).Value = profil;
               // konczAukcje is an int sent as TinyInt, so it has to fit that range when the
               // command runs.
               cmd.Parameters.Add("@koncz_aukcje", SqlDbType.TinyInt).Value = konczAukcje;
               // The confirming user is always taken from Globalne.IdUzytkownika.
               cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
               cmd.Parameters.Add("@synchronizuj_stan", SqlDbType.Bit).Value = synchronizujStan;
               cmd.Parameters.Add("@synchronizuj_cene", SqlDbType.Bit).Value = synchronizujCene;
               cmd.ExecuteNonQuery();
            }

            cn.Close();
            cn.Dispose();
            return true;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            // false is returned after any failure, including connection errors, so callers should
            // treat it as "not confirmed".
            return false;
         }
      }

      /// <summary>
      /// Updates only the end mode and synchronisation flags of an existing auction, without the
      /// profile flag used when confirming; returns true or false on the same terms as
      /// ZatwierdzAukcje.
      /// </summary>
      public static bool AktualizujUstawieniaSynchroAukcji(int id_aukcji, int konczAukcje, bool synchronizujStan, bool synchronizujCene)
      {
         try
         {
            SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
            cn.Open();

            using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_AktualizujUstawieniaSynchroAukcji", cn))
            {
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.CommandTimeout = Globalne.CommandTimeoutShort;
               cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = id_aukcji;
               cmd.Parameters.Add("@koncz_aukcje", SqlDbType.TinyInt).Value = konczAukcje;
               cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
               cmd.Parameters.Add("@synchronizuj_stan", SqlDbType.Bit).Value = synchronizujStan;
               cmd.Parameters.Add("@synchronizuj_cene", SqlDbType.Bit).Value = synchronizujCene;
               cmd.ExecuteNonQuery();
            }

            cn.Close();
            cn.Dispose();
            return true;
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
            return false;
         }
      }


      #endregion


      /// <summary>
      /// Adds one selection row for the current user through the procedure; the use code and the
      /// two ids are passed unchanged, and Globalne.DictIdZaznaczen is not touched here.
      /// </summary>
      public static void DodajZaznaczenie(int iIdUzycie, int iId, int iId2)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               using (SqlCommand sqlCommand = new SqlCommand("AUK_ALL_Dodaj_Aukcje_Zaznaczenie", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;
                  sqlCommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                  sqlCommand.Parameters.Add("@Uzycie", SqlDbType.Int).Value = iIdUzycie;
                  sqlCommand.Parameters.Add("@Id", SqlDbType.Int).Value = iId;
                  sqlCommand.Parameters.Add("@Id2", SqlDbType.Int).Value = iId2;
                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  sqlCommand.ExecuteNonQuery();

                  sqlConnection.Close();
                  sqlConnection.Dispose();
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
         }
      }

      /// <summary>
      /// Same call shape as DodajZaznaczenie but against the warehouse selection procedure.
      /// </summary>
      public static void DodajZaznaczenieMag(int iIdUzycie, int iId, int iId2)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               using (SqlCommand sqlCommand = new SqlCommand("AUK_ALL_Dodaj_Aukcje_ZaznaczenieMag", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;
                  sqlCommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                  sqlCommand.Parameters.Add("@Uzycie", SqlDbType.Int).Value = iIdUzycie;
                  sqlCommand.Parameters.Add("@Id", SqlDbType.Int).Value = iId;
                  sqlCommand.Parameters.Add("@Id2", SqlDbType.Int).Value = iId2;
                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  sqlCommand.ExecuteNonQuery();

                  sqlConnection.Close();
                  sqlConnection.Dispose();
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
         }
      }

      /// <summary>
      /// Removes every selection of the current user in the database and then empties the in-memory
      /// selection dictionary.
      /// </summary>
      public static void UsunWszystkieZaznaczenia()
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               using (SqlCommand sqlCommand = new SqlCommand("AUK_ALL_Usun_Wszystkie_Zaznaczenia", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.StoredProcedure;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;
                  sqlCommand.Parameters.Add("@IdUzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  sqlCommand.ExecuteNonQuery();

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  // The dictionary is cleared only after the delete succeeded; if the command
                  // throws, the catch block runs and the in-memory selections stay as they were.
                  Globalne.DictIdZaznaczen.Clear();
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
         }
      }

      public static void UsunPozycjeCennika(string guid)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               // Deletes all position rows of the price list whose id matches the given string, so
               // one call can remove many rows or none.
               using (SqlCommand sqlCommand = new SqlCommand("delete AUK_ALL_CENNIKWYSYLKI_POZYCJA where id_cennikWysylki = @guid", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.Text;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;
                  // The identifier is sent as VarChar(50) text, not as a uniqueidentifier type.
                  sqlCommand.Parameters.Add("@guid", SqlDbType.VarChar, 50).Value = guid;

                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  sqlCommand.ExecuteNonQuery();

                  sqlConnection.Close();
                  sqlConnection.Dispose();
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
         }
      }

      /// <summary>
      /// Deletes the current user's selections for a single use code; the user id is matched
      /// against the id_sesji column.
      /// </summary>
      public static void UsunWszystkieZaznaczeniaMag(int kodUzycia)
      {
         try
         {
            using (SqlConnection sqlConnection = new SqlConnection())
            {
               using (SqlCommand sqlCommand = new SqlCommand("delete from zaznaczone where id_sesji = @id_uzytkownika and uzycie = @kod_uzycia", sqlConnection))
               {
                  // otwarcie połączenia z bazą danych
                  sqlCommand.CommandType = CommandType.Text;
                  sqlCommand.CommandTimeout = Globalne.CommandTimeoutShort;
                  sqlCommand.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                  sqlCommand.Parameters.Add("@kod_uzycia", SqlDbType.Int).Value = kodUzycia;
                  sqlConnection.ConnectionString = Globalne.ConnectionString;
                  sqlConnection.Open();
                  sqlCommand.ExecuteNonQuery();

                  sqlConnection.Close();
                  sqlConnection.Dispose();

                  // Although the delete is limited to one use code, the whole in-memory selection
                  // dictionary is cleared, including entries for other codes.
                  Globalne.DictIdZaznaczen.Clear();
               }
            }
         }
         catch (Exception ex)
         {
            if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
               Utils.ErrorMessage(ex.Message);
         }
      }
   }
}
