// Stands in for the e-Poczta mail client (<Common Files>\RALSAVEL\e-Poczta\mailing.exe): started as
// mailing.exe /serwer:<server> /baza:<database> /sesja:<session id>, it reads the parameters the program wrote under
// that session into ZD_PARAMETRY (ID_FIRMY, ID_UZYTKOWNIKA, ID_KONFIGURACJI, TYP_KONTA, ADRESAT, TEMAT, TRESC) and
// opens the message window.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EPoczta
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Dictionary<string, string> argumenty = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string a in args)
            {
                int i = a.IndexOf(':');
                if (a.StartsWith("/") && i > 0)
                    argumenty[a.Substring(1, i - 1)] = a.Substring(i + 1).Trim('"');
            }
            try
            {
                // The command line names only the server and the database, so the client signs in as the system user
                // (the SQL Server stand-in takes any login).
                SqlConnectionStringBuilder polaczenie = new SqlConnectionStringBuilder
                {
                    DataSource = argumenty["serwer"],
                    InitialCatalog = argumenty["baza"],
                    UserID = Environment.UserName
                };
                Dictionary<string, string> parametry = new Dictionary<string, string>();
                using (SqlConnection conn = new SqlConnection(polaczenie.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("select KOD, WARTOSC from ZD_PARAMETRY where ID_SESJI = @sesja", conn))
                {
                    cmd.Parameters.Add("@sesja", SqlDbType.VarChar, 50).Value = argumenty["sesja"];
                    conn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                            parametry[dr.GetString(0)] = dr.IsDBNull(1) ? "" : dr.GetString(1);
                    }
                }
                if (parametry.Count == 0)
                    throw new Exception("Brak parametrów sesji " + argumenty["sesja"] + ".");
                Application.Run(new OknoWiadomosci(polaczenie.ConnectionString, parametry));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można uruchomić e-Poczty: " + ex.Message, "e-Poczta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
