/*
 * Wraps SQL Server stored procedures, scalar functions and a few SELECT queries used by the
 * auction application. It adds contractors and their addresses, records payments and parcel
 * numbers, manages message templates, and reads article details, prices and quantities. Each
 * method opens its own SqlConnection from the shared ConnectionString, sets CommandTimeoutShort on
 * its command, and closes the connection when done. Account, user and system scope come from the
 * static values IdKonfiguracji, IdUzytkownika and IdSystemu rather than from arguments. Failures
 * are caught inside each method and turned into a fixed result (0, 1, false, null, an empty table
 * or an empty string), and most methods also show the message through Utils.ErrorMessage.
 * PobierzNaglowekAukcji first runs a REST download and then hands the session value it returns to
 * a procedure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PELSANIA.RALSAVEL.Aukcje.BaseLinker;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using PELSANIA.RALSAVEL.Aukcje.Transakcje;
using static WFAukcje.Klasy.Globalne;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// Class ProcedurySkladowane.
    /// </summary>
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Dodaje kontrahenta.
        /// </summary>
        /// <param name="loginAllegro">The login allegro.</param>
        /// <param name="idAllegro">The identifier allegro.</param>
        /// <param name="email">The email.</param>
        /// <param name="nazwa">The nazwa.</param>
        /// <param name="nazwaFirmy">The nazwa firmy.</param>
        /// <param name="telefon1">The telefon1.</param>
        /// <param name="nip">The nip.</param>
        /// <param name="miejscowosc">The miejscowosc.</param>
        /// <param name="ulicaLokal">The ulica lokal.</param>
        /// <param name="kodPocztowy">The kod pocztowy.</param>
        /// <param name="symKraju">The sym kraju.</param>
        /// <param name="wojewodztwo">The wojewodztwo.</param>
        /// <returns>System.Int32.</returns>
        public static int DodajKontrahenta(string loginAllegro, string idAllegro, string email, string nazwa, string nazwaFirmy, string telefon1, string nip, string miejscowosc, string ulicaLokal, string kodPocztowy, string symKraju, string wojewodztwo)
        {
            // Returns the contractor id that AUK_ALL_DodajKontrahenta writes back into
            // @id_kontrahenta, or 0 when any step throws. Callers therefore treat 0 as "no
            // contractor id available". The account and user ids are taken from shared static
            // values, not from the arguments.
            try
            {
                // The connection is created without a string. ConnectionString is assigned only
                // after every parameter is built, just before Open, so nothing touches the server
                // while the command is being prepared.
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_DodajKontrahenta", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        cmd.CommandTimeout = CommandTimeoutShort;
                        // @id_kontrahenta is InputOutput so the procedure can hand an id back. No
                        // input Value is assigned here, unlike the address methods below, which
                        // pass an existing address id in.
                        var prm = new SqlParameter("@id_kontrahenta", SqlDbType.Int);
                        prm.Direction = ParameterDirection.InputOutput;
                        cmd.Parameters.Add(prm);
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                        cmd.Parameters.Add("@login_allegro", SqlDbType.NVarChar, 50).Value = loginAllegro;
                        cmd.Parameters.Add("@id_allegro", SqlDbType.VarChar, 30).Value = idAllegro;
                        cmd.Parameters.Add("@email", SqlDbType.NVarChar, 50).Value = email;
                        // With a Size given, SqlClient sends at most that many characters. For
                        // example, a 120-character nazwa reaches @nazwa as its first 100
                        // characters, and the same cut applies to every sized text parameter in
                        // this file.
                        cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 100).Value = nazwa;
                        cmd.Parameters.Add("@nazwa_firmy", SqlDbType.NVarChar, 100).Value = nazwaFirmy;
                        cmd.Parameters.Add("@telefon1", SqlDbType.NVarChar, 30).Value = telefon1;
                        cmd.Parameters.Add("@nip", SqlDbType.VarChar, 20).Value = nip;
                        cmd.Parameters.Add("@ulica_lokal", SqlDbType.NVarChar, 100).Value = ulicaLokal;
                        cmd.Parameters.Add("@miejscowosc", SqlDbType.NVarChar, 100).Value = miejscowosc;
                        cmd.Parameters.Add("@kod_pocztowy", SqlDbType.NVarChar, 20).Value = kodPocztowy;
                        cmd.Parameters.Add("@sym_kraju", SqlDbType.VarChar, 5).Value = symKraju;
                        cmd.Parameters.Add("@wojewodztwo", SqlDbType.VarChar, 40).Value = wojewodztwo;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = IdUzytkownika;
                        // Open must come after this assignment, because a SqlConnection with no
                        // connection string cannot be opened.
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        // ExecuteNonQuery must finish before prm.Value is read; only then does the
                        // parameter hold what the procedure assigned.
                        cmd.ExecuteNonQuery();
                        // The direct cast throws if the procedure leaves the output NULL. That
                        // exception lands in the catch below, and the method returns 0.
                        int idKontrahenta = (int)prm.Value;
                        // The id has already been copied into a local, so closing and disposing
                        // here does not lose it.
                        cnn.Close();
                        cnn.Dispose();
                        return (int)idKontrahenta;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception whose message is empty or a single space is not shown to the user.
                // The caller still receives 0 in both cases.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                {
                    Utils.ErrorMessage(ex.Message);
                }

                return 0;
            }
        }

        /// <summary>
        /// Dodaje adres kontrahenta.
        /// </summary>
        /// <param name="idKontrahenta">The identifier kontrahenta.</param>
        /// <param name="symKraju">The sym kraju.</param>
        /// <param name="nazwa">The nazwa.</param>
        /// <param name="wojewodztwo">The wojewodztwo.</param>
        /// <param name="nip">The nip.</param>
        /// <param name="miejscowosc">The miejscowosc.</param>
        /// <param name="ulicaLokal">The ulica lokal.</param>
        /// <param name="kodPocztowy">The kod pocztowy.</param>
        /// <param name="idAdresu">The identifier adresu.</param>
        /// <returns>System.Int32.</returns>
        public static int DodajAdresKontrahenta(int idKontrahenta, string symKraju, string nazwa, string wojewodztwo, string nip, string miejscowosc, string ulicaLokal, string kodPocztowy, int idAdresu)
        {
            // Saves an address for contractor idKontrahenta through AUK_ALL_DodajAdresKontrahenta
            // and returns the id the procedure leaves in @id_adresu. Any exception, after its
            // message is shown, gives 0.
            try
            {
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_DodajAdresKontrahenta", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_kontrahenta", SqlDbType.Int).Value = idKontrahenta;
                        cmd.Parameters.Add("@sym_kraju", SqlDbType.VarChar, 5).Value = symKraju;
                        // The procedure's names differ from the argument names: ulicaLokal is sent
                        // as @ulica and nazwa as @nazwa_pelna. Stored procedure parameters are
                        // matched by name, so the order in which they are added does not matter.
                        cmd.Parameters.Add("@ulica", SqlDbType.NVarChar, 100).Value = ulicaLokal;
                        cmd.Parameters.Add("@kod_pocztowy", SqlDbType.NVarChar, 20).Value = kodPocztowy;
                        cmd.Parameters.Add("@miejscowosc", SqlDbType.NVarChar, 100).Value = miejscowosc;
                        cmd.Parameters.Add("@nazwa_pelna", SqlDbType.NVarChar, 100).Value = nazwa;
                        cmd.Parameters.Add("@wojewodztwo", SqlDbType.NVarChar, 100).Value = wojewodztwo;
                        cmd.Parameters.Add("@nip", SqlDbType.VarChar, 20).Value = nip;
                        // As InputOutput, @id_adresu carries idAdresu in and the procedure's value
                        // out. For example, idAdresu = 0 goes in, and whatever id the procedure
                        // sets is what this method returns.
                        var prm = new SqlParameter("@id_adresu", SqlDbType.Int);
                        prm.Direction = ParameterDirection.InputOutput;
                        prm.Value = idAdresu;
                        cmd.Parameters.Add(prm);
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        // The reader returned here is neither read nor stored. The result is taken
                        // from the output parameter afterwards.
                        cmd.ExecuteReader();
                        cnn.Close();
                        cnn.Dispose();
                        // Convert.ToInt32 throws on DBNull, so a NULL @id_adresu ends in the
                        // catch, shows the message and returns 0.
                        return Convert.ToInt32(cmd.Parameters["@id_adresu"].Value);
                    }
                }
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
        /// Dodaje adres dostawy kontrahenta.
        /// </summary>
        /// <param name="idKontrahenta">The identifier kontrahenta.</param>
        /// <param name="symKraju">The sym kraju.</param>
        /// <param name="odbiorca">The odbiorca.</param>
        /// <param name="telefon">The telefon.</param>
        /// <param name="miejscowosc">The miejscowosc.</param>
        /// <param name="ulicaLokal">The ulica lokal.</param>
        /// <param name="kodPocztowy">The kod pocztowy.</param>
        /// <param name="typAdresu">The typ adresu.</param>
        /// <param name="idAdresu">The identifier adresu.</param>
        /// <param name="nazwa_firmy">The nazwa firmy.</param>
        /// <returns>System.Int32.</returns>
        public static int DodajAdresDostawyKontrahenta(int idKontrahenta, string symKraju, string odbiorca, string telefon, string miejscowosc, string ulicaLokal, string kodPocztowy, int typAdresu, int idAdresu, string nazwa_firmy)
        {

            // Follows the same InputOutput pattern as the contractor address method, but with
            // delivery fields: recipient, phone, company name and typ_adresu. Here a NULL
            // @id_adresu is checked explicitly rather than ending in the catch.
            try
            {
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_DodajAdresDostawyKontrahenta", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_kontrahenta", SqlDbType.Int).Value = idKontrahenta;
                        cmd.Parameters.Add("@sym_kraju", SqlDbType.VarChar, 5).Value = symKraju;
                        cmd.Parameters.Add("@ulica", SqlDbType.NVarChar, 100).Value = ulicaLokal;
                        cmd.Parameters.Add("@kod_pocztowy", SqlDbType.NVarChar, 20).Value = kodPocztowy;
                        cmd.Parameters.Add("@miejscowosc", SqlDbType.NVarChar, 100).Value = miejscowosc;
                        cmd.Parameters.Add("@nazwa_firmy", SqlDbType.NVarChar, 100).Value = nazwa_firmy;
                        cmd.Parameters.Add("@odbiorca", SqlDbType.NVarChar, 100).Value = odbiorca;
                        cmd.Parameters.Add("@telefon", SqlDbType.VarChar, 20).Value = telefon;
                        // typAdresu is passed through unchanged as an int; only the procedure
                        // gives it meaning.
                        cmd.Parameters.Add("@typ_adresu", SqlDbType.Int).Value = typAdresu;
                        var prm = new SqlParameter("@id_adresu", SqlDbType.Int);
                        prm.Direction = ParameterDirection.InputOutput;
                        prm.Value = idAdresu;
                        cmd.Parameters.Add(prm);
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        cmd.ExecuteReader();
                        cnn.Close();
                        cnn.Dispose();
                        // A NULL output returns 0 without any message. The caller cannot tell this
                        // case from a failed call, which also returns 0.
                        if (cmd.Parameters["@id_adresu"].Value == System.DBNull.Value)
                        {
                            return 0;
                        }
                        return Convert.ToInt32(cmd.Parameters["@id_adresu"].Value);
                    }
                }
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
        /// Zarejestruj wplate transakcji edycja.
        /// </summary>
        /// <param name="idTransakcji">ID transakcji.</param>
        /// <param name="kosztDostawy">Koszt dostawy.</param>
        /// <param name="wplataReczna">Wplata reczna.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool ZarejestrujWplateTransakcjiEdycja(string idTransakcji, decimal kosztDostawy, decimal wplataReczna)
        {

            // Records a manual payment and a delivery cost for transaction idTransakcji through
            // AUK_ALL_RejestrujWplatyTransakcji, tagged with the current user id. It returns true
            // whenever ExecuteNonQuery does not throw, whatever number of rows the procedure
            // changed.
            try
            {
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_RejestrujWplatyTransakcji", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;
                        // The C# arguments are ordered as delivery cost, then manual payment, but
                        // the parameters are sent by name. The order in which they are added here
                        // therefore does not affect which value the procedure receives.
                        cmd.Parameters.Add("@wplata_reczna", SqlDbType.Decimal).Value = wplataReczna;
                        cmd.Parameters.Add("@koszt_dostawy", SqlDbType.Decimal).Value = kosztDostawy;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = IdUzytkownika;
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                        cnn.Close();
                        cnn.Dispose();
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
        /// Zarejestruj wplate transakcji.
        /// </summary>
        /// <param name="idObiektu">The identifier obiektu.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool ZarejestrujWplateTransakcji(int idObiektu)
        {

            // Registers a payment for object idObiektu on the current account through
            // AUK_ALL_ZarejestrujWplateTransakcji. It takes only the object id, unlike the editing
            // variant above, and returns true whenever the call does not throw.
            try
            {
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_ZarejestrujWplateTransakcji", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                        cmd.Parameters.Add("@id_obiektu", SqlDbType.Int).Value = idObiektu;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Decimal).Value = IdUzytkownika;
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                        cnn.Close();
                        cnn.Dispose();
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
        /// Funcs the sprawdz czy lisc kategorii.
        /// </summary>
        /// <param name="idKategorii">The identifier kategorii.</param>
        /// <returns>System.Int32.</returns>
        public static int Func_SprawdzCzyLiscKategorii(string idKategorii)
        {
            // Calls a scalar SQL function through a text SELECT, so the single result cell is read
            // with ExecuteScalar. Any exception returns 0 without a message, so 0 comes back both
            // for a function result of 0 and for a failure.
            try
            {
                int wynik = 0;

                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();

                using (var cmd = new SqlCommand("select dbo.AUK_ALL_Func_SprawdzCzyLiscKategorii(@catId)", cnn))
                {
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@catId", SqlDbType.VarChar, 50).Value = idKategorii;
                    // The (int) unboxing needs a non-NULL int result. A DBNull or another numeric
                    // type throws InvalidCastException, which the catch turns into 0.
                    wynik = (int)cmd.ExecuteScalar();
                }

                cnn.Close();
                cnn.Dispose();
                return wynik;

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Pobiera listę wszystkich operatorów przesyłek konfigurowalnych.
        /// </summary>
        /// <param name="idSystemu">ID systemu</param>
        /// <returns>DataTable</returns>
        public static DataTable PobierzOperatorowPrzesylki(int idSystemu)
        {
            // Loads the operator list for idSystemu into a new DataTable. On any exception the
            // message is shown and null is returned, so callers must test for null, not only for
            // an empty table.
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                DataTable tbl = new DataTable();
                using (var cmd = new SqlCommand("dbo.AUK_ALL_PobierzOperatorowPrzesylki", cnn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@ID_SYSTEMU", SqlDbType.Decimal).Value = idSystemu;
                    // DataTable.Load consumes the whole reader and builds the columns from its
                    // schema. The table's columns are therefore whatever the procedure selects.
                    tbl.Load(cmd.ExecuteReader());
                }

                cnn.Close();
                cnn.Dispose();
                return tbl;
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
        /// Dodaje numer przesyłki.
        /// </summary>
        /// <param name="idTransakcji">ID transakcji.</param>
        /// <param name="operatorPrzesylki">Operator przesyłki.</param>
        /// <param name="nrPrzesylki">Nr przesyłki.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool DodajNrPrzesylki(string idTransakcji, string operatorPrzesylki, string nrPrzesylki)
        {
            // Stores a carrier name and a parcel number for transaction idTransakcji on the
            // current account. true means the procedure ran without throwing; false means an
            // exception occurred and its message, if any, was shown.
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                using (var cmd = new SqlCommand("dbo.AUK_ALL_doAddPackageInfoToPostBuyFormRequest", cnn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                    cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;
                    cmd.Parameters.Add("@operator", SqlDbType.VarChar, 100).Value = operatorPrzesylki;
                    // Both values are VarChar 100, so longer operator names or parcel numbers are
                    // cut to 100 characters when sent.
                    cmd.Parameters.Add("@nr_przesylki", SqlDbType.VarChar, 100).Value = nrPrzesylki;
                    cmd.ExecuteNonQuery();
                }

                cnn.Close();
                cnn.Dispose();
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
        /// Podaje dane przesyłki dla transakcji.
        /// </summary>
        /// <param name="idTransakcji">ID transakcji.</param>
        /// <returns>System.Data.DataTable.</returns>
        public static DataTable PodajDanePrzesylkiDlaTransakcji(string idTransakcji)
        {
            // The table is created before the try, so this same object is returned on failure.
            // Callers get an empty or partly loaded table, never null, and no message is shown.
            DataTable tbl = new DataTable();
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                // WITH (NOLOCK) reads the view without waiting on locks, so the rows may include
                // uncommitted changes. A transaction id with no matching rows yields an empty
                // table.
                using (var cmd = new SqlCommand("select nr_przesylki, nazwa_operatora from AUK_ALL_TRANSAKCJE_V with (nolock) where ID_TRANSAKCJI = @id_transakcji", cnn))
                {
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_transakcji", SqlDbType.VarChar, 50).Value = idTransakcji;
                    tbl.Load(cmd.ExecuteReader());
                }

                cnn.Close();
                cnn.Dispose();
                return tbl;
            }
            catch
            {
                return tbl;
            }
        }

        /// <summary>
        /// Pobiera naglowek aukcji.
        /// </summary>
        /// <param name="numerAukcji">The numer aukcji.</param>
        /// <returns>System.Boolean.</returns>
        public static bool PobierzNaglowekAukcji(string numerAukcji)
        {
            // Downloads auction headers for numerAukcji over REST, passes the resulting session
            // value to AUK_ALL_PobierzNaglowekAukcji, then removes that session. It returns false
            // if the download returns error text or if any step throws.
            try
            {
                string guidSesjiPobranychAukcji = "";
                // The bearer token from PobierzBearer is passed to RequesyRest.PobierzAukcje
                // together with the connection string, the account id and the auction number. The
                // string it returns is checked below.
                string ticket = PobierzBearer();

                guidSesjiPobranychAukcji = RequesyRest.PobierzAukcje(ticket, ConnectionString, (int)IdKonfiguracji, numerAukcji);

                // An empty result is passed on to the procedure as an empty string. A non-empty
                // result that does not parse as a GUID is treated as error text. For example,
                // "timeout" is shown as "Błąd pobierania nagłówków aukcji: timeout" and false is
                // returned, while a well-formed GUID continues to the procedure.
                if (guidSesjiPobranychAukcji != "" && !Guid.TryParse(guidSesjiPobranychAukcji, out var test))
                {
                    Utils.ErrorMessage("Błąd pobierania nagłówków aukcji: " + guidSesjiPobranychAukcji);

                    return false;
                }


                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_PobierzNaglowekAukcji", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                        cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = numerAukcji;
                        cmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = IdUzytkownika;
                        // The session value from the download is passed through unchanged as text
                        // of up to 50 characters.
                        cmd.Parameters.Add("@guid_sesji_pobranych_aukcji", SqlDbType.VarChar, 50).Value = guidSesjiPobranychAukcji;
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        cmd.ExecuteReader();
                        cnn.Close();
                        cnn.Dispose();

                        // The session is removed only after the procedure call succeeded. If the
                        // procedure throws, control goes to the catch and this call is skipped.
                        // With an empty result the call still runs, with an empty string.
                        UsunSesjePobranychAukcji(guidSesjiPobranychAukcji);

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
        /// Pobiera liste szablonow.
        /// </summary>
        /// <returns>System.Data.DataTable.</returns>
        public static DataTable PobierzListeSzablonow()
        {
            // Returns the template list for the current account, or null after showing the message
            // if anything throws. An account with no templates gives an empty table, not null.
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                DataTable tbl = new DataTable();
                using (var cmd = new SqlCommand("dbo.AUK_ALL_SzablonyLista", cnn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Decimal).Value = IdKonfiguracji;
                    tbl.Load(cmd.ExecuteReader());
                }

                cnn.Close();
                cnn.Dispose();
                return tbl;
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
        /// Dodaje szablon.
        /// </summary>
        /// <param name="idSzablonu">The identifier szablonu.</param>
        /// <param name="domyslny">The domyslny.</param>
        /// <param name="nazwa">The nazwa.</param>
        /// <param name="tresc">The tresc.</param>
        /// <returns>System.Boolean.</returns>
        public static bool DodajSzablon(int idSzablonu, int domyslny, string nazwa, string tresc)
        {

            // Sends idSzablonu, the domyslny flag, nazwa and tresc unchanged to
            // AUK_ALL_SzablonyDodaj for the current account. It returns true when the procedure
            // runs without throwing and false after showing the message otherwise.
            try
            {
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_SzablonyDodaj", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                        cmd.Parameters.Add("@id_szablonu", SqlDbType.Int).Value = idSzablonu;
                        cmd.Parameters.Add("@domyslny", SqlDbType.Int).Value = domyslny;
                        cmd.Parameters.Add("@nazwa", SqlDbType.VarChar, 100).Value = nazwa;
                        // tresc is NVarChar 1000, so template text longer than 1000 characters is
                        // cut when sent. nazwa is non-Unicode VarChar 100.
                        cmd.Parameters.Add("@tresc", SqlDbType.NVarChar, 1000).Value = tresc;
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        cmd.ExecuteReader();
                        cnn.Close();
                        cnn.Dispose();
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
        /// Usun szablon.
        /// </summary>
        /// <param name="idSzablonu">The identifier szablonu.</param>
        /// <returns>System.Boolean.</returns>
        public static bool UsunSzablon(int? idSzablonu)
        {

            // Calls AUK_ALL_SzablonyUsun for template idSzablonu on the current account. true
            // means only that the procedure ran without throwing, not that a row was removed.
            try
            {
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_SzablonyUsun", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                        // idSzablonu is an int?, so a null id boxes to null and the parameter
                        // Value is set to null.
                        cmd.Parameters.Add("@id_szablonu", SqlDbType.Int).Value = idSzablonu;
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        cmd.ExecuteReader();
                        cnn.Close();
                        cnn.Dispose();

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
        /// Pobiera tresc szablonu.
        /// </summary>
        /// <param name="idSzablonu">The identifier szablonu.</param>
        /// <returns>System.Data.DataTable.</returns>
        public static DataTable PobierzTrescSzablonu(int idSzablonu)
        {
            // Reads one template's default flag, name and text. A table with no rows means nothing
            // matched IdSystemu and idSzablonu. Because the table is created before the try, a
            // failure also returns a table, empty or partial, with no message.
            DataTable tbl = new DataTable();
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                // This query filters by IdSystemu and the template id, whereas the template
                // procedures above receive IdKonfiguracji.
                using (var cmd = new SqlCommand("select domyslny, nazwa, tresc from auk_all_szablony_wiadomosci with (nolock) where id_systemu = @id_systemu and id = @id_szablonu", cnn))
                {
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_systemu", SqlDbType.Int).Value = IdSystemu;
                    cmd.Parameters.Add("@id_szablonu", SqlDbType.Int).Value = idSzablonu;
                    tbl.Load(cmd.ExecuteReader());
                }

                cnn.Close();
                cnn.Dispose();
                return tbl;
            }
            catch
            {
                return tbl;
            }
        }

        /// <summary>
        /// Pobiera tresc domyslnego szablonu.
        /// </summary>
        /// <returns>System.String.</returns>
        public static string PobierzTrescDomyslnegoSzablonu()
        {
            // Returns the default template text from a scalar function, or "" when there is no row
            // or anything fails.
            string tresc = "";

            DataTable tbl = new DataTable();
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                // The function result is aliased as tresc so that it can be read by column name
                // below.
                using (var cmd = new SqlCommand("select dbo.AUK_ALL_Func_PodajTrescDomyslnegoSzablonu(@id_systemu) as tresc", cnn))
                {
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_systemu", SqlDbType.Int).Value = IdSystemu;
                    tbl.Load(cmd.ExecuteReader());
                    tbl.Load(cmd.ExecuteReader());
                    if (tbl.Rows.Count > 0)
                    {
                        // A NULL result becomes "" because DBNull.ToString returns an empty
                        // string. A missing default template therefore looks the same as an empty
                        // one.
                        tresc = tbl.Rows[0]["tresc"].ToString();
                    }
                }

                cnn.Close();
                cnn.Dispose();
                return tresc;
            }
            catch
            {
                return tresc;
            }
        }

        /// <summary>
        /// Funcs the sprawdz wykluczenia kategorii.
        /// </summary>
        /// <param name="idKategorii">The identifier kategorii.</param>
        /// <param name="nazwaPola">The nazwa pola.</param>
        /// <returns>System.Int32.</returns>
        public static int FuncSprawdzWykluczeniaKategorii(string idKategorii, string nazwaPola)
        {
            // Calls the scalar function with a category id and a field name. Convert.ToInt32
            // accepts any numeric result type, but a DBNull result throws. In that case, or on any
            // other error, the message is shown and 0 is returned.
            try
            {
                int wynik = 0;

                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();

                using (var cmd = new SqlCommand("select dbo.AUK_ALL_Func_SprawdzWykluczeniaKategorii(@id_kategorii,@nazwa_pola)", cnn))
                {
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_kategorii", SqlDbType.VarChar, 50).Value = idKategorii;
                    cmd.Parameters.Add("@nazwa_pola", SqlDbType.VarChar, 30).Value = nazwaPola;
                    wynik = Convert.ToInt32(cmd.ExecuteScalar());
                }

                cnn.Close();
                cnn.Dispose();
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
        /// Podaje ilosc do aukcji wybranego artykulu.
        /// </summary>
        /// <param name="idArtykulu">The identifier artykulu.</param>
        /// <param name="numerAukcji">The numer aukcji.</param>
        /// <returns>System.Int32.</returns>
        public static int PodajIloscDoAukcjiWybranegoArtykulu(int idArtykulu, string numerAukcji)
        {
            // Returns the function's quantity when it is positive and 1 otherwise, so the result
            // is always at least 1.
            try
            {
                int wynik = 0;

                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();

                using (var cmd = new SqlCommand("select dbo.AUK_Func_PodajIloscDoAukcji(@id_konta, @id_artykulu,@numer_aukcji)", cnn))
                {
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                    cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    cmd.Parameters.Add("@numer_aukcji", SqlDbType.VarChar, 30).Value = numerAukcji;
                    // The (int) unboxing throws on a NULL or non-int result. The catch then
                    // returns 1 silently, just as for a result of 0.
                    wynik = (int)cmd.ExecuteScalar();
                }

                cnn.Close();
                cnn.Dispose();
                // Worked cases: a function result of 5 returns 5, a result of 0 or -2 falls
                // through to 1, and a NULL result throws above and also gives 1.
                if (wynik > 0)
                {
                    return wynik;
                }

                return 1;

            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Podaje cene do aukcji wybranego artykulu.
        /// </summary>
        /// <param name="idArtykulu">The identifier artykulu.</param>
        /// <returns>System.Decimal.</returns>
        public static decimal PodajCeneDoAukcjiWybranegoArtykulu(int idArtykulu)
        {
            // Returns the price from AUK_Func_PodajCeneDoAukcji for the current configuration and
            // the given article. Any failure returns decimal.Zero with no message, so a zero price
            // and a failed call look the same.
            try
            {
                decimal wynik = decimal.Zero;

                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();

                using (var cmd = new SqlCommand("select dbo.AUK_Func_PodajCeneDoAukcji(@id_konfiguracji, @id_artykulu)", cnn))
                {
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = IdKonfiguracji;
                    cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    // Unboxing with (decimal) works only if the function returns a decimal-typed
                    // value. A NULL, float or int result throws, and the catch turns it into zero.
                    wynik = (decimal)cmd.ExecuteScalar();
                }

                cnn.Close();
                cnn.Dispose();

                return wynik;
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Pobiera szczegoly artykulu.
        /// </summary>
        /// <param name="idArtykulu">The identifier artykulu.</param>
        /// <returns>System.Data.DataTable.</returns>
        public static DataTable PobierzSzczegolyArtykulu(int idArtykulu)
        {
            // Runs AUK_PodajSzczegolyTowaru for the article on the current account. It returns the
            // loaded table, which may have no rows, or null after showing the message on failure.
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                DataTable tbl = new DataTable();
                using (var cmd = new SqlCommand("dbo.AUK_PodajSzczegolyTowaru", cnn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    cmd.Parameters.Add("@id_Konta", SqlDbType.Int).Value = IdKonfiguracji;
                    tbl.Load(cmd.ExecuteReader());
                }

                cnn.Close();
                cnn.Dispose();
                return tbl;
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
        /// Pobiera szczegoly artykulu do BSL.
        /// </summary>
        /// <param name="idArtykulu">The identifier artykulu.</param>
        /// <returns>System.Data.DataTable.</returns>
        public static DataTable PobierzSzczegolyArtykuluDoBsl(int idArtykulu)
        {
            // Reads one article's fields from AUK_ALL_ARTYKUL_V with every NULL replaced by a
            // default, so callers can read each column without DBNull checks. It returns null
            // after showing the message on failure.
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                DataTable tbl = new DataTable();
                // Each column is wrapped in isnull, so NULL text becomes '' and a NULL number
                // becomes 0. VATSPRZEDAZY also goes through isnumeric: a non-numeric text such as
                // 'abc' becomes 0, while '23' is kept.
                using (var cmd = new SqlCommand("select isnull(KODKRESKOWY, '') as KODKRESKOWY, isnull(NAZWA1, '') as NAZWA1, case isnumeric(isnull(VATSPRZEDAZY, 0)) when 0 then 0 when 1 then isnull(VATSPRZEDAZY, 0) end as VATSPRZEDAZY, isnull(STAN, 0) as STAN, isnull(CENA_BRUTTO_BAZOWA, 0) as CENA_BRUTTO_BAZOWA, isnull(WAGA, 0) as WAGA, isnull(WYMIARWYSOKOSC, 0) as WYMIARWYSOKOSC, isnull(WYMIARSZEROKOSC, 0) as WYMIARSZEROKOSC, isnull(WYMIARGLEBOKOSC, 0) as WYMIARGLEBOKOSC, isnull(OPIS, '') as OPIS from AUK_ALL_ARTYKUL_V with (nolock) where ID_ARTYKULU = @id_artykulu", cnn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    tbl.Load(cmd.ExecuteReader());
                }

                cnn.Close();
                cnn.Dispose();
                return tbl;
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
        /// Pobiera szczegoly artykulu ceny.
        /// </summary>
        /// <param name="idArtykulu">The identifier artykulu.</param>
        /// <returns>System.Data.DataTable.</returns>
        public static DataTable PobierzSzczegolyArtykuluCeny(int idArtykulu)
        {
            // Like PobierzSzczegolyArtykulu, but AUK_PodajSzczegolyTowaruCeny receives only the
            // article id, with no account parameter. It returns null after showing the message on
            // failure.
            try
            {
                var cnn = new SqlConnection(ConnectionString);
                cnn.Open();
                DataTable tbl = new DataTable();
                using (var cmd = new SqlCommand("dbo.AUK_PodajSzczegolyTowaruCeny", cnn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = CommandTimeoutShort;
                    cmd.Parameters.Add("@id_artykulu", SqlDbType.Int).Value = idArtykulu;
                    tbl.Load(cmd.ExecuteReader());
                }

                cnn.Close();
                cnn.Dispose();
                return tbl;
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
        /// Deletes the log synchronizacji.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if successful, <c>false</c> otherwise.
        /// </returns>
        public static bool UsunLogSynchronizacji()
        {

            // Calls AUK_ALL_UsunLogSynchronizacji for the current account. It returns true when
            // the procedure runs without throwing and false after showing the message otherwise;
            // the number of rows affected is not checked.
            try
            {
                using (var cnn = new SqlConnection())
                {
                    using (var cmd = new SqlCommand("AUK_ALL_UsunLogSynchronizacji", cnn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = IdKonfiguracji;
                        cnn.ConnectionString = ConnectionString;
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                        cnn.Close();
                        cnn.Dispose();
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
