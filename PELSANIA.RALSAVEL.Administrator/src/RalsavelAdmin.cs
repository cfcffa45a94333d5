/*
 * Holds the session state for one company database: connection parameters read from the
 * application config, the program's shared data folder, and a licence record that stays at
 * Ograniczona. LoginSimple must run before Parametry holds anything. It fills Parametry, opens a
 * connection, counts matching rows in uzytkownik and sets IsLoggedIn from the count.
 * GetRalsavelDBaseLicInfo finds no licence, so Licencja keeps its initial values. The
 * RalsavelAdminNazwy extension methods turn the licence and product enums into display text, and
 * License.StateText uses them.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.Administrator;

namespace PELSANIA.RALSAVEL
{
    /// <summary>
    /// Product identifiers. ProductCode returns Aukcje, and ToName turns each value into a display
    /// name.
    /// </summary>
    public enum ProductCodeId
    {
        Aukcje,
        Mag,
        RetailPlus
    }
}

namespace PELSANIA.RALSAVEL.Administrator
{
    /// <summary>
    /// Logowanie do bazy firmy, jej parametry i licencja programu.
    /// </summary>
    public class RalsavelAdmin
    {
        #region Typy

        /// <summary>
        /// ToName gives the display text. Ograniczona, and any value not named in its switch, shows
        /// as Ograniczona.
        /// </summary>
        public enum LicenseState
        {
            Ograniczona,
            Wstepna,
            Pelna,
            Wekendowa
        }

        /// <summary>
        /// ToName shows these values by their identifiers, e.g. PrestizPlus365 as "PrestizPlus365".
        /// </summary>
        public enum LicenseVariant
        {
            Brak,
            Biznes365,
            Prestiz,
            PrestizPlus,
            Prestiz365,
            PrestizPlus365,
            Biuro,
            Biuro365
        }

        public enum LicenseType
        {
            Glowna,
            Kliencka
        }

        /// <summary>
        /// A plain licence record. StateText is computed from State on every read, so it follows
        /// later changes to State, while StateOriginal is a separate stored value.
        /// </summary>
        public class License
        {
            public LicenseState State { get; set; }
            public LicenseState StateOriginal { get; set; }
            public LicenseVariant Variant { get; set; }
            public LicenseType Type { get; set; }
            public int Resource { get; set; }
            public DateTime? Stop { get; set; }
            public int Number { get; set; }
            public int Version { get; set; }
            public int Computers { get; set; }
            public bool IsDemo { get; set; }
            public string StateText { get { return State.ToName(); } }
        }

        public class ParametryPolaczenia
        {
            public string Server { get; set; }
            public string Database { get; set; }
            public string UserName { get; set; }
            public string ConnectionString { get; set; }
        }

        public class FolderyProgramu
        {
            public string WspolnyProdcenta { get; set; }
        }

        #endregion

        /// <summary>
        /// Empty until LoginSimple runs. Each call of LoginSimple overwrites all four values.
        /// </summary>
        public ParametryPolaczenia Parametry { get; } = new ParametryPolaczenia();

        /// <summary>
        /// Built once per instance under the machine-wide application data folder, with RALSAVEL as
        /// the last path segment.
        /// </summary>
        public FolderyProgramu Foldery { get; } = new FolderyProgramu
        {
            WspolnyProdcenta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RALSAVEL")
        };

        /// <summary>
        /// Bez serwera licencji program pracuje na licencji ograniczonej.
        /// </summary>
        public License Licencja { get; } = new License { State = LicenseState.Ograniczona, StateOriginal = LicenseState.Ograniczona };

        public ProductCodeId ProductCode { get { return ProductCodeId.Aukcje; } }

        public string ProductVersionText { get { return typeof(RalsavelAdmin).Assembly.GetName().Version.ToString(); } }

        /// <summary>
        /// Set only by LoginSimple. It keeps the result of the last count query that completed.
        /// </summary>
        public bool IsLoggedIn { get; private set; }

        /// <summary>
        /// Reads server, database, user and password from the program's config file, opens the
        /// connection and checks that the user exists in UZYTKOWNIK. A refusal or a server that
        /// cannot be reached is shown to the user in a message box and gives false.
        /// </summary>
        public bool LoginSimple()
        {
            // A missing key gives null. Only the password is replaced by an empty string.
            var ustawienia = ConfigurationManager.AppSettings;
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = ustawienia["Serwer"],
                InitialCatalog = ustawienia["Baza"],
                UserID = ustawienia["Uzytkownik"],
                Password = ustawienia["Haslo"] ?? ""
            };
            // Parametry is filled before the connection is attempted, so it holds these values
            // even when login fails.
            Parametry.Server = builder.DataSource;
            Parametry.Database = builder.InitialCatalog;
            Parametry.UserName = builder.UserID;
            Parametry.ConnectionString = builder.ConnectionString;

            try
            {
                // The parameterised query counts the rows whose Identyfikator equals the user name
                // from the config.
                using (var con = new SqlConnection(Parametry.ConnectionString))
                using (var cmd = new SqlCommand("select count(*) from uzytkownik where Identyfikator = @login", con))
                {
                    // A null user name is sent as an empty string rather than as a database null.
                    cmd.Parameters.AddWithValue("@login", Parametry.UserName ?? "");
                    con.Open();
                    // Any count above zero, e.g. 1, sets IsLoggedIn to true.
                    IsLoggedIn = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
                // A zero count becomes an exception, so it reaches the same message box as
                // connection errors.
                if (!IsLoggedIn)
                    throw new RalsavelAdminNotLoggedInException("Użytkownik " + Parametry.UserName + " nie istnieje w bazie " + Parametry.Database + ".");
            }
            catch (Exception ex)
            {
                // Every failure ends here, from opening the connection to the missing-user case.
                // The method then returns whatever IsLoggedIn holds.
                MessageBox.Show(ex.Message, "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return IsLoggedIn;
        }

        /// <summary>
        /// The licence server cannot be reached from here: no licence is ever found.
        /// </summary>
        public bool GetRalsavelDBaseLicInfo(ProductCodeId productCode, out License license)
        {
            // license is set to null, so a caller must check the result before reading it.
            license = null;
            return false;
        }

        public string GetNipRejStr(string nip)
        {
            // Keeps only digit characters. For example, "PL 123-456-78-90" gives "1234567890", and
            // null gives an empty string.
            return new string((nip ?? "").Where(char.IsDigit).ToArray());
        }
    }
}

/// <summary>
/// Nazwy wyświetlane typów licencji; poza przestrzenią nazw, by były dostępne w każdym pliku.
/// </summary>
public static class RalsavelAdminNazwy
{
    /// <summary>
    /// Pelna, Wstepna and Wekendowa get accented names. Ograniczona and any other value fall to the
    /// default.
    /// </summary>
    public static string ToName(this RalsavelAdmin.LicenseState value)
    {
        switch (value)
        {
            case RalsavelAdmin.LicenseState.Pelna: return "Pełna";
            case RalsavelAdmin.LicenseState.Wstepna: return "Wstępna";
            case RalsavelAdmin.LicenseState.Wekendowa: return "Weekendowa";
            default: return "Ograniczona";
        }
    }

    public static string ToName(this RalsavelAdmin.LicenseVariant value)
    {
        return value.ToString();
    }

    /// <summary>
    /// Any value other than Glowna, including an unnamed integer cast to the enum, shows as
    /// Kliencka.
    /// </summary>
    public static string ToName(this RalsavelAdmin.LicenseType value)
    {
        return value == RalsavelAdmin.LicenseType.Glowna ? "Główna" : "Kliencka";
    }

    public static string ToName(this PELSANIA.RALSAVEL.ProductCodeId value)
    {
        // Aukcje gets its own text. Other values are appended to the prefix, e.g. Mag gives
        // "RALSAVEL Mag".
        return value == PELSANIA.RALSAVEL.ProductCodeId.Aukcje ? "RALSAVEL Aukcje" : "RALSAVEL " + value;
    }
}
