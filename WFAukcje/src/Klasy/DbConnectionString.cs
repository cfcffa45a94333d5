/*
 * Exposes the connection string from the application's admin parameters as a static property,
 * reading it again on each access.
 */
using DevExpress.Xpo;

namespace WFAukcje.Klasy
{
    class DbConnectionString
    {
        private static string GetConnectionString()
        {
            return Program.RalsavelAdmin.Parametry.ConnectionString;
        }
        public static string RetDbConnectionString
        {
            get
            {
                return GetConnectionString();
            }
        }
    }
}
