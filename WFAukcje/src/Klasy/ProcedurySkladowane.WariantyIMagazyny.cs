/*
 * Static data-access helpers; apart from PobierzKlienta, each builds its own SqlConnection from
 * Globalne.ConnectionString, runs one parameterized statement, stored procedure or SQL function
 * and turns the outcome into a bool, count, string, byte array or DataTable. Account, company,
 * warehouse and user ids are read from Globalne at call time rather than passed in, so results
 * depend on that shared state. Errors are handled inside each method, which returns false, 0, an
 * empty string, null or an empty DataTable instead of throwing; some also hand the message to
 * Utils. The courier address methods share a key of account id plus operator name, and the
 * warehouse methods share AUK_ALL_DODATKOWE_MAGAZYNY keyed by account.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static WFAukcje.Klasy.Enumeratory;
using System.Windows.Forms;

namespace WFAukcje.Klasy
{

    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Saves one courier pickup address for the current account through a stored procedure and
        /// returns true when it ran without throwing. Any exception is caught, its message is
        /// passed to Utils.InfoMessage with a fixed prefix, and false is returned.
        /// </summary>
        public static bool ZapiszAdresOdbioruDlaKuriera(OperatorzyPrzesylek operatorPrzesylki, string symKraju,
                                                        string nazwaFirmy, string ulica, string nrBudynku, string nrLokalu,
                                                        string kodPocztowy, string miejscowosc, string imieNazwisko,
                                                        string email, string telefon, int adresZwrotny)
        {
            try
            {
                // The connection is only closed on the success path; when an exception is thrown,
                // this method does nothing more with it.
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLAddressCMD = new SqlCommand("AUK_DodajAdresOdbioruKuriera", CONN))
                {
                    SQLAddressCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLAddressCMD.CommandType = CommandType.StoredProcedure;
                    SQLAddressCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // The enum member's name, not its numeric value, is sent as the operator code;
                    // UsunAdresOdbioruDlaKuriera builds its key the same way, so both methods
                    // match the same rows.
                    SQLAddressCMD.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 50).Value = operatorPrzesylki.ToString();
                    SQLAddressCMD.Parameters.Add("@sym_kraju", SqlDbType.VarChar, 5).Value = symKraju;
                    // Each VarChar parameter has an explicit size, and ADO.NET truncates longer
                    // strings to that size, so a 60-character street name reaches the procedure as
                    // its first 50 characters. A null argument is sent as a missing parameter
                    // rather than as SQL NULL.
                    SQLAddressCMD.Parameters.Add("@NAZWA_FIRMY", SqlDbType.VarChar, 50).Value = nazwaFirmy;
                    SQLAddressCMD.Parameters.Add("@ULICA", SqlDbType.VarChar, 50).Value = ulica;
                    SQLAddressCMD.Parameters.Add("@NR_BUDYNKU", SqlDbType.VarChar, 10).Value = nrBudynku;
                    SQLAddressCMD.Parameters.Add("@NR_LOKALU", SqlDbType.VarChar, 10).Value = nrLokalu;
                    SQLAddressCMD.Parameters.Add("@KOD_POCZTOWY", SqlDbType.VarChar, 20).Value = kodPocztowy;
                    SQLAddressCMD.Parameters.Add("@MIEJSCOWOSC", SqlDbType.VarChar, 50).Value = miejscowosc;
                    SQLAddressCMD.Parameters.Add("@IMIE_NAZWISKO", SqlDbType.VarChar, 100).Value = imieNazwisko;
                    SQLAddressCMD.Parameters.Add("@EMAIL", SqlDbType.VarChar, 50).Value = email;
                    SQLAddressCMD.Parameters.Add("@TELEFON", SqlDbType.VarChar, 20).Value = telefon;
                    // Passed through unchanged as an int; the method places no limit on its value.
                    SQLAddressCMD.Parameters.Add("@ADRES_ZWROTNY", SqlDbType.Int).Value = adresZwrotny;
                    SQLAddressCMD.ExecuteNonQuery();
                }
                CONN.Close();
                CONN.Dispose();
                return true;
            }
            catch (Exception exc)
            {
                Utils.InfoMessage("Wystąpił błąd podczas zapisywania adresu.\r\n" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes every pickup address row for the current account and the given operator, with
        /// the same account-plus-operator-name key that ZapiszAdresOdbioruDlaKuriera sends. Returns
        /// true even when no row matched, and false on any exception, with no message shown.
        /// </summary>
        public static bool UsunAdresOdbioruDlaKuriera(OperatorzyPrzesylek operatorPrzesylki)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLAddressCMD = new SqlCommand("delete from AUK_PACZKA_ADRESY_ODBIORU where ID_KONTA = @id_konta and KOD_OPERATORA = @kod_operatora", CONN))
                {
                    SQLAddressCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLAddressCMD.Parameters.Add("@id_konta", SqlDbType.VarChar, 30).Value = Globalne.IdKonfiguracji;
                    SQLAddressCMD.Parameters.Add("@kod_operatora", SqlDbType.VarChar, 30).Value = operatorPrzesylki.ToString();
                    SQLAddressCMD.ExecuteNonQuery();
                }
                CONN.Close();
                CONN.Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Counts how many distinct operator codes occur among the packages the current user has
        /// marked in zaznaczone with usage value 570. A result above 1 means the marked packages
        /// span several operators; 0 means none are marked or the query failed.
        /// </summary>
        public static int SprawdzCzyZaznaczonoRoznychOperatorowPaczek()
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                // The join links marked rows to packages by id, and Id_Sesji is compared with the
                // user id; the NOLOCK hints let the reads ignore locks held by other writers.
                SqlCommand SQLCMD = new SqlCommand("select isnull(count(distinct kod_operatora),0) from auk_paczka p with (nolock) " +
                                                   "inner join zaznaczone z with (nolock) on p.id_paczki = z.id " +
                                                   "where z.uzycie = 570 and z.Id_Sesji = @id_uzytkownika", CONN);
                SQLCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                SQLCMD.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                CONN.Open();
                // count() always yields one row, so ExecuteScalar never returns null here and the
                // conversion cannot fail on a missing row.
                int liczbaOperatorow = Convert.ToInt32(SQLCMD.ExecuteScalar());
                CONN.Close();
                return liczbaOperatorow;
            }
            catch (SqlException Ex)
            {
                Utils.ErrorMessage(Ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// Returns the operator code of one marked package for the current user, using the same
        /// join and filter as SprawdzCzyZaznaczonoRoznychOperatorowPaczek. The query has no ORDER
        /// BY, so when several operators are marked, which one comes back is not defined.
        /// </summary>
        public static string PodajOperatoraZaznaczonychPaczek()
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                SqlCommand SQLCMD = new SqlCommand("select top 1 kod_operatora from auk_paczka p with (nolock) " +
                                                   "inner join zaznaczone z with (nolock) on p.id_paczki = z.id " +
                                                   "where z.uzycie = 570 and z.Id_Sesji = @id_uzytkownika", CONN);
                SQLCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                SQLCMD.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                CONN.Open();
                // With no matching row ExecuteScalar returns null, and Convert.ToString turns that
                // into an empty string, so no marked packages and a failed query both give "".
                string kodOperatora = Convert.ToString(SQLCMD.ExecuteScalar());
                CONN.Close();
                return kodOperatora;
            }
            catch (SqlException Ex)
            {
                Utils.ErrorMessage(Ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Loads the active document statuses whose TYP_DOKUMENTU is 'Z' as ID_STATUSU and
        /// OPIS_STATUSU rows. On failure it returns null, not an empty table as most loaders here
        /// do, so callers must test for null.
        /// </summary>
        public static DataTable PobierzListeStatusowDokumentow()
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                DataTable dt = new DataTable();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select ID_STATUSU, OPIS_STATUSU from MAG_SLOWNIK_STATUSOW_DOKUMENTOW where TYP_DOKUMENTU = 'Z' and AKTYWNY = 1", CONN))
                {
                    SQLItemsCMD.CommandType = CommandType.Text;
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch (Exception exLog)
            {
                // The error is reported only when its message is not empty and not a single space;
                // in either of those cases null is returned without a message.
                if (!String.IsNullOrEmpty(exLog.Message) && exLog.Message != " ")
                {
                    Utils.ErrorMessage(exLog.Message);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the result of the SQL scalar function for the given code as a string. A NULL
        /// result arrives as DBNull and becomes an empty string through ToString; a SqlException is
        /// reported and also yields an empty string.
        /// </summary>
        public static string PodajLinkDoRejestracji(string kod)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                SqlCommand SQLCMD = new SqlCommand("SELECT dbo.KS_ufn_SMS_PobierzAdresWebService (@KOD)", CONN);
                SQLCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                SQLCMD.Parameters.Add("@KOD", SqlDbType.VarChar).Value = kod;
                CONN.Open();
                string returnString = SQLCMD.ExecuteScalar().ToString();
                CONN.Close();
                return returnString;
            }
            catch (SqlException Ex)
            {
                Utils.ErrorMessage(Ex.Message);
                return "";
            }
        }

        public static int PobierzKlienta(string nrAukcji, string idLoginuAllegro)
        {
            return 1;
        }

        /// <summary>
        /// Runs the AUK_ALL_DodajTransakcjeBFOD procedure for the given login id with the current
        /// account and user ids. Returns true when the call completes; any exception is reported
        /// through Utils.InfoMessage with a fixed prefix and returns false.
        /// </summary>
        public static bool DodajTransakcjeBezFOD(string idLoginuAllegro)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLINCMD = new SqlCommand("AUK_ALL_DodajTransakcjeBFOD", CONN))
                {
                    SQLINCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLINCMD.CommandType = CommandType.StoredProcedure;
                    SQLINCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLINCMD.Parameters.Add("@id_loginu_allegro", SqlDbType.VarChar, 30).Value = idLoginuAllegro;
                    SQLINCMD.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    SQLINCMD.ExecuteNonQuery();
                }
                CONN.Close();
                CONN.Dispose();
                return true;
            }
            catch (Exception exL)
            {
                Utils.InfoMessage("Wystąpił błąd podczas dodawania transakcji bez FOD.\r\n" + exL.Message);
                return false;
            }
        }

        /// <summary>
        /// Counts rows in auk_paczkomaty for the given operator code. Callers cannot tell an
        /// operator with no points from a SqlException, because both return 0.
        /// </summary>
        public static int SprawdzCzyPobranoPunktyOdbioru(string kodOperatora)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                SqlCommand SQLCMD = new SqlCommand("select isnull(count(*),0) from auk_paczkomaty with (nolock) where kod_operatora = @kodOperatora", CONN);
                SQLCMD.Parameters.Add("@kodOperatora", SqlDbType.VarChar, 30).Value = kodOperatora;
                SQLCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                CONN.Open();
                int liczbaPunktow = Convert.ToInt32(SQLCMD.ExecuteScalar());
                CONN.Close();
                return liczbaPunktow;
            }
            catch (SqlException Ex)
            {
                Utils.ErrorMessage(Ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Reads the current company's address from a table function, passing the current date
        /// converted by dbo.AP_Func_DateTimeToClarionDate. Any failure returns the empty DataTable
        /// created before the try, which has no columns at all.
        /// </summary>
        public static DataTable PodajAdresFirmyMag()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select * from dbo.AP_Func_AdresFirmy(@id_firmy, dbo.AP_Func_DateTimeToClarionDate(getdate()))", CONN))
                {
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Loads the set variants of an article for the current account, with rows sorted by
        /// DOMYSLNY descending so the highest DOMYSLNY values come first. On any error the table
        /// built before the try comes back empty instead of null.
        /// </summary>
        public static DataTable PobierzWariantDlaTowaru(int iArtykulu)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select ID_WARIANTU, WARIANT, TOWAR, ILOSC, JEDNOSTKA,CENA,WARTOSC_POZYCJI from dbo.AUK_ALL_FuncT_ZestawyTowaru(@id_konta, @Id_Artykulu) ORDER BY DOMYSLNY DESC", CONN))
                {
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLItemsCMD.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = iArtykulu;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Loads every column the default-set table function returns for the article and current
        /// account; the row count and shape depend on that function. Errors give an empty,
        /// column-less table.
        /// </summary>
        public static DataTable PobierzDomyslnyWariantZestawuDlaTowaru(int iArtykulu)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select * from AUK_ALL_FuncT_DomyslnyZestawTowaru(@id_konta,@Id_Artykulu)", CONN))
                {
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLItemsCMD.Parameters.Add("@Id_Artykulu", SqlDbType.Int).Value = iArtykulu;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Loads the set components linked to one auction: names, indexes, barcode, quantity, gross
        /// price and unit. The account id is not passed here, only the auction id. Errors give an
        /// empty table.
        /// </summary>
        public static DataTable PobierzWariantZestawuDlaAukcji(int idAukcji)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select NAZWA,NAZWA2,INDEKS_HANDLOWY,INDEKS_KATALOGOWY,KOD_KRESKOWY,ILOSC,CENA_BRUTTO,JEDNOSTKA from dbo.AUK_ALL_FuncT_ZestawyTowaruDlaAukcji(@id_aukcji)", CONN))
                {
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Lists warehouses the current account could add: same company, not the current main
        /// warehouse, not already saved as additional for this account, and sharing the main
        /// warehouse's WYROZNIK_SYNCHRONIZACJI. If that value is NULL for the main warehouse, the
        /// equality never holds and no rows come back.
        /// </summary>
        public static DataTable PobierzDostepneMagazyny()
        {
            DataTable dt = new DataTable();
            // Columns are declared before the load so that on failure the caller still gets an
            // ID_MAGAZYNU/NAZWA table with no rows; Load then fills these same columns.
            dt.Columns.Add("ID_MAGAZYNU", Type.GetType("System.Int32"));
            dt.Columns.Add("NAZWA", Type.GetType("System.String"));
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("SELECT ID_MAGAZYNU,NAZWA FROM MAGAZYN WITH (NOLOCK) WHERE ID_FIRMY = @ID_FIRMY AND ID_MAGAZYNU != @id_magazynu AND ID_MAGAZYNU NOT IN (SELECT ID_MAGAZYNU FROM AUK_ALL_DODATKOWE_MAGAZYNY WITH (NOLOCK) WHERE ID_KONTA = @ID_KONTA) and WYROZNIK_SYNCHRONIZACJI = (select WYROZNIK_SYNCHRONIZACJI from MAGAZYN where ID_MAGAZYNU = @id_magazynu)", CONN))
                {
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    SQLItemsCMD.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = Globalne.IdMagazynu;
                    SQLItemsCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Returns the warehouses already saved as additional for the current account within the
        /// current company, leaving out the main warehouse. The columns are declared first, so a
        /// failure still returns a table with the expected schema.
        /// </summary>
        public static DataTable PobierzDodatkowoWybraneMagazyny()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID_MAGAZYNU", Type.GetType("System.Int32"));
            dt.Columns.Add("NAZWA", Type.GetType("System.String"));
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("SELECT M.ID_MAGAZYNU,M.NAZWA FROM MAGAZYN M WITH (NOLOCK) INNER JOIN AUK_ALL_DODATKOWE_MAGAZYNY DM WITH (NOLOCK) on m.ID_MAGAZYNU = dm.ID_MAGAZYNU WHERE dm.ID_KONTA = @ID_KONTA AND m.ID_FIRMY = @ID_FIRMY AND m.ID_MAGAZYNU != @id_magazynu", CONN))
                {
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLItemsCMD.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                    SQLItemsCMD.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = Globalne.IdMagazynu;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        /// <summary>
        /// Deletes every additional-warehouse row for the current account. Together with
        /// ZapiszDodatkowyMagazyn, called once per warehouse, this lets a whole selection be
        /// replaced. Returns false and reports the message on failure.
        /// </summary>
        public static bool UsunWybraneDodatkoweMagazyny()
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLINCMD = new SqlCommand("delete from AUK_ALL_DODATKOWE_MAGAZYNY where ID_KONTA=@ID_KONTA", CONN))
                {
                    SQLINCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLINCMD.CommandType = CommandType.Text;
                    SQLINCMD.Parameters.Add("@ID_KONTA", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLINCMD.ExecuteNonQuery();
                }
                CONN.Close();
                CONN.Dispose();
                return true;
            }
            catch (Exception exLog)
            {
                if (!String.IsNullOrEmpty(exLog.Message) && exLog.Message != " ")
                {
                    Utils.ErrorMessage(exLog.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Inserts one account-to-warehouse row into AUK_ALL_DODATKOWE_MAGAZYNY. Nothing here
        /// checks whether the pair already exists; whether a duplicate fails depends on the table's
        /// constraints, and any error is reported and gives false.
        /// </summary>
        public static bool ZapiszDodatkowyMagazyn(int idMagazynu)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLINCMD = new SqlCommand("insert into AUK_ALL_DODATKOWE_MAGAZYNY (id_konta,id_magazynu) values (@id_konta,@id_magazynu)", CONN))
                {
                    SQLINCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLINCMD.CommandType = CommandType.Text;
                    SQLINCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLINCMD.Parameters.Add("@id_magazynu", SqlDbType.Int).Value = idMagazynu;
                    SQLINCMD.ExecuteNonQuery();
                }
                CONN.Close();
                CONN.Dispose();
                return true;
            }
            catch (Exception exLog)
            {
                if (!String.IsNullOrEmpty(exLog.Message) && exLog.Message != " ")
                {
                    Utils.ErrorMessage(exLog.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Runs AUK_ALL_ZmienSkladnikiZestawu to switch an auction's article to another set variant
        /// for the current account. Returns true on completion and false on any exception, with
        /// nothing shown to the user.
        /// </summary>
        public static bool ZmienSkladnikiZestawu(int idAukcji, int idArtykulu, int idWariantuZestawu)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLINCMD = new SqlCommand("AUK_ALL_ZmienSkladnikiZestawu", CONN))
                {
                    SQLINCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLINCMD.CommandType = CommandType.StoredProcedure;
                    SQLINCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLINCMD.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    SQLINCMD.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    SQLINCMD.Parameters.Add("@id_wariantu_zestawu", SqlDbType.Int).Value = idWariantuZestawu;
                    SQLINCMD.ExecuteNonQuery();
                }
                CONN.Close();
                CONN.Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches one image blob for a catalogue index, with typ choosing which: 0 sorts by
        /// DOMYSLNE_AUKCJE and then ID_BLOBA, 1 takes the lowest ID_BLOBA and 2 the highest. Rows
        /// with a NULL image are skipped. For example, with blobs 5 and 9, typ 1 returns blob 5 and
        /// typ 2 returns blob 9.
        /// </summary>
        public static byte[] PodajZdjecieTowaru(string indeksKatalogowy, int typ)
        {
            string sql = "";
            byte[] fileData = null;
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                // For any other typ the text stays empty, running the command throws, and the
                // catch returns null.
                if (typ == 0)
                {
                    sql = "select top 1 zdjecie from ARTYKUL_BLOB where INDEKS_KATALOGOWY = @indeks_katalogowy and ZDJECIE IS NOT NULL ORDER BY DOMYSLNE_AUKCJE,ID_BLOBA";
                }
                else if (typ == 1)
                {
                    sql = "select top 1 zdjecie from ARTYKUL_BLOB where INDEKS_KATALOGOWY = @indeks_katalogowy and ZDJECIE IS NOT NULL ORDER BY ID_BLOBA";
                }
                else if (typ == 2)
                {
                    sql = "select top 1 zdjecie from ARTYKUL_BLOB where INDEKS_KATALOGOWY = @indeks_katalogowy and ZDJECIE IS NOT NULL ORDER BY ID_BLOBA DESC";
                }
                using (SqlCommand SQLConfigCMD = new SqlCommand(sql, CONN))
                {
                    SQLConfigCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLConfigCMD.Parameters.Add("@indeks_katalogowy", SqlDbType.VarChar, 20).Value = indeksKatalogowy;
                    // No matching row makes ExecuteScalar return null, which the cast keeps as
                    // null; a DBNull cannot reach the cast because of the IS NOT NULL filter.
                    fileData = (byte[])SQLConfigCMD.ExecuteScalar();
                }
                CONN.Close();
                CONN.Dispose();
                return fileData;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches the image with the given file name for an article, first looking up the
        /// article's catalogue index and then matching ARTYKUL_BLOB on that index and name. Returns
        /// null when nothing matches or on any error.
        /// </summary>
        public static byte[] PodajZdjecieTowaru(int idArtykulu, string nazwaPliku)
        {
            byte[] fileData = null;
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select top 1 zdjecie from ARTYKUL_BLOB with (nolock) where indeks_katalogowy = (select top 1 indeks_katalogowy from artykul with (nolock) where id_artykulu = @id_artykulu) and nazwa = @nazwa_pliku and ZDJECIE IS NOT NULL", CONN))
                {
                    SQLItemsCMD.CommandType = CommandType.Text;
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    SQLItemsCMD.Parameters.Add("@nazwa_pliku", SqlDbType.VarChar, 50).Value = nazwaPliku;
                    fileData = (byte[])SQLItemsCMD.ExecuteScalar();
                }
                CONN.Close();
                CONN.Dispose();
                return fileData;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the ID_BLOBA of the blob with the given name for the article's catalogue index.
        /// No match gives null from ExecuteScalar, which Convert.ToInt32 turns into 0; with several
        /// matches, the first row returned wins, since there is no ORDER BY.
        /// </summary>
        public static int PodajIdZdjecia(int idArtykulu, string nazwaPliku)
        {
            int fileId = 0;
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select id_bloba from ARTYKUL_BLOB where indeks_katalogowy = (select top 1 indeks_katalogowy from artykul with (nolock) where id_artykulu = @id_artykulu) and nazwa = @nazwa_pliku", CONN))
                {
                    SQLItemsCMD.CommandType = CommandType.Text;
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    SQLItemsCMD.Parameters.Add("@nazwa_pliku", SqlDbType.VarChar, 50).Value = nazwaPliku;
                    fileId = Convert.ToInt32(SQLItemsCMD.ExecuteScalar());
                }
                CONN.Close();
                CONN.Dispose();
                return fileId;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes every AUK_ALL_AUKCJE_POLA_TMP row for the auction. It returns nothing, so
        /// callers cannot see a failure; the error message is only shown when it is not blank.
        /// </summary>
        public static void UsunPolaAukcjiTmp(int idAukcji)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLINCMD = new SqlCommand("delete from AUK_ALL_AUKCJE_POLA_TMP where id_aukcji = @id_aukcji", CONN))
                {
                    SQLINCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLINCMD.CommandType = CommandType.Text;
                    SQLINCMD.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    SQLINCMD.ExecuteNonQuery();
                }
                CONN.Close();
                CONN.Dispose();
            }
            catch (Exception exLog)
            {
                if (!String.IsNullOrEmpty(exLog.Message) && exLog.Message != " ")
                {
                    Utils.ErrorMessage(exLog.Message);
                }
            }
        }
        public static bool ZmienPolaAukcji(string nrAukcji, int idAukcji, string json, out string errorMessage)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                using (SqlCommand SQLINCMD = new SqlCommand("dbo.AUK_ALL_PutSaleOffes", CONN))
                {
                    SQLINCMD.CommandType = CommandType.StoredProcedure;
                    SQLINCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLINCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLINCMD.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    SQLINCMD.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = nrAukcji;
                    SQLINCMD.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    // Size -1 maps to varchar(max), so the JSON and the returned message are not
                    // truncated.
                    SQLINCMD.Parameters.Add("@data", SqlDbType.VarChar, -1).Value = json;
                    SqlParameter P = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                    P.Direction = ParameterDirection.Output;
                    SQLINCMD.Parameters.Add(P);
                    SQLINCMD.ExecuteNonQuery();
                    // If the procedure leaves the output NULL, Value is DBNull and ToString gives
                    // an empty string, which callers can read as "no error".
                    errorMessage = P.Value.ToString();
                }
                CONN.Close();
                CONN.Dispose();
                return true;
            }
            catch (Exception exL)
            {
                errorMessage = exL.Message;
                return false;
            }
        }

        public static bool EdycjaAukcjiNaPoratlu(int idAukcji)
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                string errorMessage = "";
                CONN.Open();
                using (SqlCommand SQLINCMD = new SqlCommand("dbo.AUK_ALL_PutSaleOffesFull", CONN))
                {
                    SQLINCMD.CommandType = CommandType.StoredProcedure;
                    SQLINCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLINCMD.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    SQLINCMD.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                    SQLINCMD.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    SqlParameter P = new SqlParameter("@errorMessage", SqlDbType.VarChar, -1);
                    P.Direction = ParameterDirection.Output;
                    SQLINCMD.Parameters.Add(P);
                    SQLINCMD.ExecuteNonQuery();
                    errorMessage = P.Value.ToString();
                }
                CONN.Close();
                CONN.Dispose();
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    Utils.ErrorMessage(errorMessage);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exL)
            {
                Utils.ErrorMessage(exL.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the description and option values of one form field by id into the two out values.
        /// Both start empty, so a missing row or a swallowed error leaves them as empty strings.
        /// </summary>
        public static void PobierzDaneFid(int fid, out string opis, out string opcje)
        {
            opis = string.Empty;
            opcje = string.Empty;
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                DataTable dt = new DataTable();
                CONN.Open();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select sellformdesc, sellFormOptsValues from AUK_ALL_POLA_FORMULARZA where sellformid = @fid", CONN))
                {
                    SQLItemsCMD.CommandType = CommandType.Text;
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@fid", SqlDbType.Int).Value = fid;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                    if (dt.Rows.Count>0)
                    {
                        // Column lookup in a DataTable falls back to case-insensitive matching, so
                        // sellFormDesc finds the sellformdesc column selected above.
                        opis = dt.Rows[0]["sellFormDesc"].ToString();
                        opcje = dt.Rows[0]["sellFormOptsValues"].ToString();
                    }
                }
                CONN.Close();
                CONN.Dispose();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Returns the current user's configuration rows whose KOD starts with 'Profil', with
        /// WARTOSC turned from NULL into an empty string by ISNULL. Any error returns null rather
        /// than an empty table.
        /// </summary>
        public static DataTable ZwrocDomyslneUstawieniaProfilu()
        {
            try
            {
                SqlConnection CONN = new SqlConnection(Globalne.ConnectionString);
                CONN.Open();
                DataTable dt = new DataTable();
                using (SqlCommand SQLItemsCMD = new SqlCommand("select KOD,ISNULL(WARTOSC,'') AS WARTOSC from AUK_KONFIGURACJA_POZ_UZYTKOWNIK where ID_UZYTKOWNIKA = @id_uzytkownika and kod like 'Profil%'", CONN))
                {
                    SQLItemsCMD.CommandType = CommandType.Text;
                    SQLItemsCMD.CommandTimeout = Globalne.CommandTimeoutShort;
                    SQLItemsCMD.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    dt.Load(SQLItemsCMD.ExecuteReader());
                }
                CONN.Close();
                CONN.Dispose();
                return dt;
            }
            catch
            {
                return null;
            }
        }
    }
}
