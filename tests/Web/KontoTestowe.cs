using System;
using System.Data.SqlClient;
using PELSANIA.RALSAVEL.Administrator;

namespace Testy.Web
{
    /// <summary>
    /// A marketplace account of its own for each test (AUK_KONFIGURACJA row), in the database the program's
    /// config names, reached through the program's login.
    /// </summary>
    internal static class KontoTestowe
    {
        public const string TokenBaseLinker = "bl-token-testowy";

        public static string Polaczenie
        {
            get
            {
                RalsavelAdmin admin = new RalsavelAdmin();
                admin.LoginSimple();
                return admin.Parametry.ConnectionString;
            }
        }

        public static int Nowe(string token, string pobierajNieoplacone)
        {
            int id = Convert.ToInt32(Skalar("insert into AUK_KONFIGURACJA (ID_SYSTEMU, ID_FIRMY, REST_TOKEN, OST_DEAL_EVENT_ID, OST_DEAL_EVENT_ID_BSL) values (1, 1, @token, '0', '0'); select SCOPE_IDENTITY()",
                "@token", (object)token ?? DBNull.Value));
            Skalar("insert into AUK_KONFIGURACJA_POZ (ID_KONFIGURACJI, KOD, WARTOSC) values (@id, 'TranPobierajNieoplacone', @wartosc)", "@id", id, "@wartosc", pobierajNieoplacone);
            return id;
        }

        /// <summary>
        /// Runs T-SQL with parameters given as name, value pairs; returns the first column of the first row.
        /// </summary>
        public static object Skalar(string sql, params object[] parametry)
        {
            using (SqlConnection con = new SqlConnection(Polaczenie))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < parametry.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue((string)parametry[i], parametry[i + 1]);
                }
                con.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
