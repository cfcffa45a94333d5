/*
 * Gives the client its database access for warehouses, classifications, price groups,
 * configurations and their entries, category mappings and auction records. Every method opens its
 * own SqlConnection from Globalne.ConnectionString, runs one stored procedure or parameterised
 * text query with Globalne.CommandTimeoutShort, and closes the connection before returning.
 * Company, system, country, user and current account ids are read from Globalne at call time, so
 * results depend on what the rest of the program has set there. Readers return a DataTable and
 * inserts return the new id from the first scalar. Most methods catch every exception, show a
 * non-blank message through Utils.ErrorMessage and return null, 0 or nothing. DodajKonfiguracje
 * must run first to get the configuration id that the DodajKonfiguracjePoz overloads need.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace WFAukcje.Klasy
{
  public static partial class ProcedurySkladowane
  {
    /// <summary>
    /// Returns the warehouses of the current company (Globalne.IdFirmy). A query with no matching
    /// rows gives an empty table, not null. Null means an exception was caught, so callers should
    /// test for null before reading Rows.
    /// </summary>
    public static DataTable PobierzMagazyny()
    {
      try
      {
        // Each call gets its own connection rather than sharing one across methods, so these calls
        // do not depend on each other's connection state.
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzMagazyny", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;
          xcmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

          // DataTable.Load reads the whole result set and takes its columns from it, so the
          // table's schema is whatever the procedure returns.
          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();

        return tabela;
      }
      catch (Exception ex)
      {
        // A null, empty or single-space message is not shown, but the method still returns null,
        // so the caller sees the failure either way.
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Calls the same procedure as the parameterless overload, but binds the argument to the
    /// procedure's only parameter in place of Globalne.IdFirmy.
    /// </summary>
    public static DataTable PobierzMagazyny(int idMagazynu)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzMagazyny", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;
          xcmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = idMagazynu;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();

        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Returns the classification list of the current company using the same open, load and close
    /// pattern. Returns null on error.
    /// </summary>
    public static DataTable PobierzKlasyfikacje()
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzKlasyfikacja", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;
          xcmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();
        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Reads price groups with an inline query instead of a procedure. The result has two columns,
    /// id_grupy and nazwa, limited to the current company.
    /// </summary>
    public static DataTable PobierzGrupyCenowe()
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        // The with (nolock) hint reads without waiting on other transactions' locks, so rows from
        // uncommitted changes can appear in the result.
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("select id_grupy, nazwa from grupa_kontrahenta with (nolock) where id_firmy = @id_firmy", cn))
        {
          xcmd.CommandType = CommandType.Text;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;
          xcmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();
        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Creates a configuration header for the current system, company, country and user, and
    /// returns the id the procedure reports. That id is the input for the DodajKonfiguracjePoz
    /// overloads and for IniciujParametryUzytkownika. A result of 0 means an exception was caught.
    /// </summary>
    public static int DodajKonfiguracje()
    {
      try
      {
        int idKonfiguracji = 0;

        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_DodajKonfiguracje", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_systemu", SqlDbType.Int).Value = Globalne.IdSystemu;
          xcmd.Parameters.Add("@Id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
          xcmd.Parameters.Add("@Id_Kraju", SqlDbType.Int).Value = Globalne.IdKraju;
          xcmd.Parameters.Add("@Id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

          // ExecuteScalar takes the first column of the first row, and ToString lets an int,
          // decimal or string result be parsed the same way. For example, a scalar 42 gives "42",
          // which parses to 42. Text such as "42.5", or a null scalar, throws, and the catch
          // returns 0.
          idKonfiguracji = int.Parse(xcmd.ExecuteScalar().ToString());
        }
        cn.Close();
        cn.Dispose();
        return idKonfiguracji;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return 0;
      }
    }

    /// <summary>
    /// Adds one entry, made of a code and its default and current values, to the configuration with
    /// the given id. Errors are shown and swallowed, so the caller gets no signal that the entry
    /// was not stored.
    /// </summary>
    public static void DodajKonfiguracjePoz(string strKod, string strWartoscDomyslna, string strWartosc, int iIdKonfiguracji)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_DodajKonfiguracjePoz", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;
          // The declared sizes (50 for the code, 4000 for each value) limit what is sent for these
          // nvarchar parameters, so keep callers' strings within them.
          xcmd.Parameters.Add("@Kod", SqlDbType.NVarChar, 50).Value = strKod;
          xcmd.Parameters.Add("@Wartosc_domyslna", SqlDbType.NVarChar, 4000).Value = strWartoscDomyslna;
          xcmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 4000).Value = strWartosc;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Decimal overload that writes the value as text to the same nvarchar column as the string
    /// overload.
    /// </summary>
    public static void DodajKonfiguracjePoz(string strKod, string strWartoscDomyslna, decimal dWartosc, int iIdKonfiguracji)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_DodajKonfiguracjePoz", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;
          xcmd.Parameters.Add("@Kod", SqlDbType.NVarChar, 50).Value = strKod;
          xcmd.Parameters.Add("@Wartosc_domyslna", SqlDbType.NVarChar, 4000).Value = strWartoscDomyslna;
          // Invariant culture always formats with a dot as the decimal separator, whatever the
          // machine's locale. For example, 12.5m is sent as "12.5" and not "12,5", so the stored
          // text reads back the same on any client.
          xcmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 4000).Value = dWartosc.ToString(System.Globalization.CultureInfo.InvariantCulture);

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Per-user variant. The entry is keyed by Globalne.IdUzytkownika instead of a configuration
    /// id, so it does not need an earlier DodajKonfiguracje call.
    /// </summary>
    public static void DodajKonfiguracjePozUzytkownika(string strKod, string strWartoscDomyslna, string strWartosc)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_DodajKonfiguracjePozUzytkownik", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
          xcmd.Parameters.Add("@Kod", SqlDbType.NVarChar, 50).Value = strKod;
          xcmd.Parameters.Add("@Wartosc_domyslna", SqlDbType.NVarChar, 4000).Value = strWartoscDomyslna;
          xcmd.Parameters.Add("@Wartosc", SqlDbType.NVarChar, 4000).Value = strWartosc;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Returns the id reported by a procedure that takes no parameters. Unlike the other methods
    /// here it has no try/catch, so a failed connection, a null scalar or non-integer text throws
    /// to the caller instead of becoming 0.
    /// </summary>
    public static int PobierzIdKonfiguracji()
    {
      SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
      cn.Open();

      using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzIdKonfiguracji", cn))
      {
        xcmd.CommandType = CommandType.StoredProcedure;
        xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

        int iIdKonfiguracji = int.Parse(xcmd.ExecuteScalar().ToString());

        return iIdKonfiguracji;
      }
    }

    /// <summary>
    /// Lists the configurations for the current user (Globalne.IdUzytkownika). Returns null on
    /// error.
    /// </summary>
    public static DataTable PobierzListeKonfiguracji()
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzListeKonfiguracji", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;
          xcmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();

        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    public static DataTable PobierzListeKonfiguracjiDoKopiowaniaAukcji()
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzListeKonfiguracjiDoKopiowania", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;
          xcmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();

        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Returns the entries of one configuration. The id is typed decimal here but bound as an int
    /// parameter, so callers pass whole-number ids.
    /// </summary>
    public static DataTable PobierzKonfiguracje(decimal iIdKonfiguracji)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzKonfiguracje", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();
        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Returns the default configuration for a given system and user. Both ids are passed
    /// explicitly instead of being read from Globalne, so this can be called before those globals
    /// are set.
    /// </summary>
    public static DataTable PobierzKonfiguracjeDomyslna(decimal dIdSystemu, decimal dIdUzytkownika)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzKonfiguracjeDomyslna", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_systemu", SqlDbType.Int).Value = dIdSystemu;
          xcmd.Parameters.Add("@Id_uzytkownika", SqlDbType.Int).Value = dIdUzytkownika;
          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();
        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Returns the configuration entries for the user id passed in, which does not have to be the
    /// logged-in Globalne.IdUzytkownika.
    /// </summary>
    public static DataTable PobierzKonfiguracjeUzytkownika(decimal dIdUzytkownika)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzKonfiguracjeUzytkownika", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = dIdUzytkownika;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();
        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Runs the initialisation procedure for one configuration id. Nothing is returned and errors
    /// are only shown, so passing the 0 that a failed DodajKonfiguracje returns still runs the
    /// procedure without any signal back.
    /// </summary>
    public static void IniciujParametryUzytkownika(int iIdKonfiguracji)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_IniciujKonfiguracje", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;

          xcmd.ExecuteNonQuery();
        }

        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Links a local category id to an external category id string and a tree id within the current
    /// account (Globalne.IdKonfiguracji). The external id is sent as varchar limited to 50
    /// characters.
    /// </summary>
    public static void ZapiszMapowanie(decimal id_kategorii, string catId, int id_kategorii_tree)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_ZmapujKategorie", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          // The local category id keeps its decimal type here, while the account and tree ids are
          // bound as int.
          xcmd.Parameters.Add("@ID_KATEGORII", System.Data.SqlDbType.Decimal).Value = id_kategorii;
          xcmd.Parameters.Add("@CATID", System.Data.SqlDbType.VarChar, 50).Value = catId;
          xcmd.Parameters.Add("@ID_KONTA", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
          xcmd.Parameters.Add("@ID_KATEGORII_TREE", System.Data.SqlDbType.Int).Value = id_kategorii_tree;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
        return;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return;
      }
    }

    /// <summary>
    /// Removes a mapping by the mapping's own id, not by a category id, so the caller needs the row
    /// id from a mapping listing.
    /// </summary>
    public static void ZapiszOdmapowanie(int id_mapowania)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_OdmapujKategorie", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@id_mapowania", System.Data.SqlDbType.Int).Value = id_mapowania;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Reports whether cat_id appears in the mapping table by returning the matched catid itself.
    /// For example, a mapped 1234 returns 1234 and an unmapped one returns 0. An exception also
    /// returns 0, and for cat_id 0 every outcome returns 0, so callers can only rely on the
    /// comparison to zero when the id is nonzero.
    /// </summary>
    public static int SprawdzCzyKategoriaZmapowana(int cat_id)
    {
      try
      {
        int wynik = 0;

        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        // Uses an inline query rather than a procedure, reading without waiting on locks. Any
        // matching row gives the same value, so taking only the first row is enough.
        string sql = "select catid from AUK_ALL_KATEGORIE_MAP_MAG_ALLEGRO with (nolock) where catid = @catid";

        using (SqlCommand xcmd = new SqlCommand(sql, cn))
        {
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;
          xcmd.CommandType = CommandType.Text;
          xcmd.Parameters.Add("@catid", SqlDbType.Int).Value = cat_id;
          // Convert.ToInt32 turns the null that ExecuteScalar returns for no rows into 0 instead
          // of throwing, and that 0 is what signals "not mapped".
          wynik = Convert.ToInt32(xcmd.ExecuteScalar());
        }

        cn.Close();
        cn.Dispose();

        return wynik;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return 0;
      }
    }

    /// <summary>
    /// Deletes a configuration by id for the current user (Globalne.IdUzytkownika). Errors are
    /// shown and swallowed, so the caller cannot tell from this method whether a row was removed.
    /// </summary>
    public static void UsunKonfiguracje(decimal? iIdKonfiguracji)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_UsunKonfiguracje", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;
          xcmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Makes one configuration the default for the current system and company (Globalne.IdSystemu,
    /// Globalne.IdFirmy). Nothing is returned and errors are only shown.
    /// </summary>
    public static void UstawKonfiguracjeDomyslna(decimal iIdKonfiguracji)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_UstawKonfiguracjeDomyslna", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;
          xcmd.Parameters.Add("@Id_systemu", SqlDbType.Int).Value = Globalne.IdSystemu;
          xcmd.Parameters.Add("@Id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Updates one entry of a configuration, found by its code. The code and values are bound as
    /// varchar with no declared size, so the length comes from each value, unlike the fixed-size
    /// nvarchar parameters used when entries are added.
    /// </summary>
    public static void ModyfkujKonfiguracje(string strKod, string strWartoscDomyslna, string strWartosc, decimal iIdKonfiguracji)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_ModyfikujKonfiguracje", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_konfiguracji", SqlDbType.Int).Value = iIdKonfiguracji;
          xcmd.Parameters.Add("@Kod", SqlDbType.VarChar).Value = strKod;
          xcmd.Parameters.Add("@Wartosc", SqlDbType.VarChar).Value = strWartosc;
          xcmd.Parameters.Add("@Wartosc_domyslna", SqlDbType.VarChar).Value = strWartoscDomyslna;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }

    /// <summary>
    /// Returns the services for a warehouse. The vat argument is sent as a bit flag, and the result
    /// is null on error.
    /// </summary>
    public static DataTable PobierzUslugi(decimal idMagazynu, short vat)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();
        DataTable tabela = new DataTable();
        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_PobierzUslugi", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@Id_magazynu", SqlDbType.Int).Value = idMagazynu;
          xcmd.Parameters.Add("@vat", SqlDbType.Bit).Value = vat;

          tabela.Load(xcmd.ExecuteReader());
        }
        cn.Close();
        cn.Dispose();
        return tabela;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Saves an auction definition for an article and returns the new id. Company, warehouse,
    /// account (IdKonfiguracji) and user come from Globalne. Everything else, such as unit,
    /// conversion factor, profile, start status and delay, price list, bundle variant, and the
    /// resume, end and stock/price sync flags, is passed per call. Null means an exception was
    /// caught.
    /// </summary>
    public static int? ZapiszAukcje(decimal? id_artykulu, string jednostka, decimal przelicznik, int profil, int statusPoczatkuAukcji, int iloscDniDoRozpoczeciaAukcji,
      int aktywnyKt, string idCennika, int idWariantuZestawu, bool synchronizujStan, int wznawiaj, int koncz, bool synchronizujCene)
    {
      try
      {
        int? id = null;

        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_ZapiszAukcje", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          xcmd.Parameters.Add("@id_firmy", SqlDbType.Decimal).Value = Globalne.IdFirmy;
          xcmd.Parameters.Add("@id_magazynu", SqlDbType.Decimal).Value = Globalne.IdMagazynu;
          xcmd.Parameters.Add("@id_artykulu", SqlDbType.Decimal).Value = id_artykulu;
          xcmd.Parameters.Add("@jednostka", SqlDbType.VarChar, 10).Value = jednostka;
          xcmd.Parameters.Add("@przelicznik", SqlDbType.Decimal).Value = przelicznik;
          xcmd.Parameters.Add("@profil", SqlDbType.Int).Value = profil;
          xcmd.Parameters.Add("@statusPoczatkuAukcji", SqlDbType.Int).Value = statusPoczatkuAukcji;
          xcmd.Parameters.Add("@iloscDniDoRozpoczeciaAukcji", SqlDbType.Int).Value = iloscDniDoRozpoczeciaAukcji;
          xcmd.Parameters.Add("@id_konta", SqlDbType.Decimal).Value = Globalne.IdKonfiguracji;
          xcmd.Parameters.Add("@aktywny_kt", SqlDbType.TinyInt).Value = aktywnyKt;
          xcmd.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = Globalne.IdUzytkownika;
          xcmd.Parameters.Add("@id_cennika", SqlDbType.VarChar).Value = idCennika;
          xcmd.Parameters.Add("@id_wariantu_zestawu", SqlDbType.Int).Value = idWariantuZestawu;
          xcmd.Parameters.Add("@synchronizuj_stan", SqlDbType.Bit).Value = synchronizujStan;
          xcmd.Parameters.Add("@wznawiaj", SqlDbType.TinyInt).Value = wznawiaj;
          xcmd.Parameters.Add("@KONCZ_AUKCJE", SqlDbType.TinyInt).Value = koncz;
          xcmd.Parameters.Add("@synchronizuj_cene", SqlDbType.Bit).Value = synchronizujCene;

          // The id is read from the first scalar as text. A null result or text that is not a
          // plain integer throws, and the catch turns that into a null return, so null covers both
          // a failed save and an id that could not be read.
          var tmp = xcmd.ExecuteScalar();
          id = int.Parse(tmp.ToString());
        }
        cn.Close();
        cn.Dispose();
        return id;
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
        return null;
      }
    }

    /// <summary>
    /// Updates an existing auction, identified by id_aukcji, within the current account. It sends
    /// the same article, unit, profile, timing, price-list, variant and resume/end fields as
    /// ZapiszAukcje, but not company, warehouse, user or the two sync flags. Errors are shown and
    /// swallowed.
    /// </summary>
    public static void ModyfikujAukcje(int? id_aukcji, decimal? id_artykulu, string jednostka, decimal przelicznik, int profil,
      int statusPoczatkuAukcji, int iloscDniDoRozpoczeciaAukcji, int aktywnyKt, string idCennika, int idWariantuZestawu, int wznawiaj, int koncz)
    {
      try
      {
        SqlConnection cn = new SqlConnection(Globalne.ConnectionString);
        cn.Open();

        using (SqlCommand xcmd = new System.Data.SqlClient.SqlCommand("dbo.AUK_ALL_ModyfikujAukcje", cn))
        {
          xcmd.CommandType = CommandType.StoredProcedure;
          xcmd.CommandTimeout = Globalne.CommandTimeoutShort;

          // A null id_aukcji or id_artykulu is passed to the parameter as it is, so callers should
          // supply both for an existing auction.
          xcmd.Parameters.Add("@id", SqlDbType.Decimal).Value = id_aukcji;
          xcmd.Parameters.Add("@id_artykulu", SqlDbType.Decimal).Value = id_artykulu;
          xcmd.Parameters.Add("@profil", SqlDbType.Int).Value = profil;
          xcmd.Parameters.Add("@jednostka", SqlDbType.VarChar, 10).Value = jednostka;
          xcmd.Parameters.Add("@przelicznik", SqlDbType.Decimal).Value = przelicznik;
          xcmd.Parameters.Add("@statusPoczatkuAukcji", SqlDbType.Int).Value = statusPoczatkuAukcji;
          xcmd.Parameters.Add("@iloscDniDoRozpoczeciaAukcji", SqlDbType.Int).Value = iloscDniDoRozpoczeciaAukcji;
          xcmd.Parameters.Add("@id_konta", SqlDbType.Decimal).Value = Globalne.IdKonfiguracji;
          xcmd.Parameters.Add("@aktywny_kt", SqlDbType.Decimal).Value = aktywnyKt;
          xcmd.Parameters.Add("@id_cennika", SqlDbType.VarChar).Value = idCennika;
          xcmd.Parameters.Add("@id_wariantu_zestawu", SqlDbType.Int).Value = idWariantuZestawu;
          xcmd.Parameters.Add("@wznawiaj", SqlDbType.TinyInt).Value = wznawiaj;
          xcmd.Parameters.Add("@KONCZ_AUKCJE", SqlDbType.TinyInt).Value = koncz;

          xcmd.ExecuteNonQuery();
        }
        cn.Close();
        cn.Dispose();
      }
      catch (Exception ex)
      {
        if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
        { Utils.ErrorMessage(ex.Message); }
      }
    }
  }
}
