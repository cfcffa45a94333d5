/*
 * Two lookups each read one text column for a given integer id, using a fresh connection, a short
 * command timeout and a no-lock read, and return an empty string whenever any exception is thrown.
 */
using System.Data;
using System.Data.SqlClient;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        #region PobierzUrlMiniatury

        public static string PobierzUrlMiniatury(int idAukcji)
        {
            try
            {
                var tmpPolaczenie = new SqlConnection(Globalne.ConnectionString);
                // isnull turns a NULL thumbnail column into an empty string, so the string cast
                // below never meets DBNull.
                var tmpPolecenie = new SqlCommand("select top 1 isnull(url_miniatura, '') from auk_all_aukcje with (nolock) where id = @id",
                    tmpPolaczenie) { CommandTimeout = Globalne.CommandTimeoutShort };
                
                tmpPolecenie.Parameters.Add("@id", SqlDbType.Int).Value = idAukcji;
                
                tmpPolaczenie.Open();
                // When no row has the id, ExecuteScalar returns null and the cast passes that null
                // through, so the caller gets null rather than "".
                var tmpWynik = (string)tmpPolecenie.ExecuteScalar();
                tmpPolaczenie.Close();
                
                return tmpWynik;
            }
            catch { return ""; }
        }

        #endregion

        #region PobierzUwagiTransakcji

        public static string PobierzUwagiTransakcji(int idTransakcji)
        {
            try
            {
                var tmpPolaczenie = new SqlConnection(Globalne.ConnectionString);

                var tmpPolecenie = new SqlCommand(
                    "select top 1 wiadomosc from auk_all_transakcje with (nolock) where id = @id",
                    tmpPolaczenie)
                { CommandTimeout = Globalne.CommandTimeoutShort };

                // The id is bound as a typed Int parameter that fills the @id placeholder in the
                // query text.
                tmpPolecenie.Parameters.Add("@id", SqlDbType.Int).Value = idTransakcji;

                tmpPolaczenie.Open();
                // DBNull.ToString() gives "". When no row matches, the null is replaced by "" before
                // ToString() is called.
                var wynik = (tmpPolecenie.ExecuteScalar() ?? "").ToString();
                tmpPolaczenie.Close();

                return wynik;
            }
            catch{ return ""; }
        }

        #endregion
    }
}
