/*
 * Mirrors the Allegro category tree into AUK_ALL_KATEGORIE. PobierzKategorie gets the account's
 * bearer token, then walks the tree breadth-first, requesting the children of each non-leaf
 * category. It collects every category in memory with its parent and depth. ZapiszKategorie clears
 * the table and inserts the collected rows only after the last request succeeds, so an error
 * part-way through the walk leaves the existing table untouched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace PELSANIA.RALSAVEL.Aukcje.Kategorie
{
    /// <summary>
    /// Pobranie drzewa kategorii Allegro (GET /sale/categories?parent.id=...) do AUK_ALL_KATEGORIE.
    /// </summary>
    public static class SynchronizacjaKategorii
    {
        /// <summary>
        /// Zwraca "" po udanym pobraniu, "invalid_token" gdy token jest nieważny, w pozostałych razach tekst błędu.
        /// Tabela jest podmieniana w całości dopiero po pobraniu całego drzewa.
        /// </summary>
        public static string PobierzKategorie(string connectionString, int idKonta)
        {
            // A null from PobierzBearer means the token could not be read. An empty string is
            // treated as an invalid token.
            string ber = ProcedurySQL.PobierzBearer(idKonta, connectionString);
            if (ber == null)
            {
                return "Błąd odczytu tokena konta z bazy danych";
            }
            if (ber == "")
            {
                return "invalid_token";
            }

            try
            {
                // (catId, parentId, nazwa, liść, poziom) w kolejności przechodzenia drzewa
                var kategorie = new List<Tuple<string, string, string, bool, int>>();
                // A queue of (category ID, depth) pairs still to expand. The root entry has a null
                // ID and depth 0, which requests the top-level list.
                var doPobrania = new Queue<Tuple<string, int>>();
                doPobrania.Enqueue(Tuple.Create((string)null, 0));

                while (doPobrania.Count > 0)
                {
                    var rodzic = doPobrania.Dequeue();
                    // For example, the root gives /sale/categories, and category 5 gives
                    // /sale/categories?parent.id=5.
                    string zasob = "/sale/categories" + (rodzic.Item1 == null ? "" : "?parent.id=" + Uri.EscapeDataString(rodzic.Item1));
                    IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, zasob, Method.GET, "");
                    string blad = ProcedurySQL.BladOdpowiedzi(response);
                    // Any failed request ends the walk and returns its error text, and nothing is
                    // saved.
                    if (blad != "")
                    {
                        return blad;
                    }

                    // A missing categories list is treated as empty, so that parent simply has no
                    // children.
                    foreach (JToken k in (JArray)ProcedurySQL.Json(response.Content)["categories"] ?? new JArray())
                    {
                        // A missing leaf flag counts as non-leaf, so that category is queued and
                        // its children are requested.
                        bool lisc = (bool?)k["leaf"] ?? false;
                        // Depth is one more than the parent's, e.g. top-level categories get 1 and
                        // their children 2. Top-level rows keep a null parent.
                        kategorie.Add(Tuple.Create((string)k["id"], rodzic.Item1, (string)k["name"], lisc, rodzic.Item2 + 1));
                        if (!lisc)
                        {
                            doPobrania.Enqueue(Tuple.Create((string)k["id"], rodzic.Item2 + 1));
                        }
                    }
                }

                ZapiszKategorie(connectionString, kategorie);
                return "";
            }
            catch (Exception ex)
            {
                // Exceptions, including any raised while saving, come back as their message text.
                return ex.Message;
            }
        }

        static void ZapiszKategorie(string connectionString, List<Tuple<string, string, string, bool, int>> kategorie)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                // The whole table is cleared, not only one account's rows, and then refilled one
                // insert at a time in walk order.
                ProcedurySQL.WykonajPolecenie(conn, "delete from AUK_ALL_KATEGORIE");
                foreach (var k in kategorie)
                {
                    ProcedurySQL.WykonajPolecenie(conn,
                        "insert into AUK_ALL_KATEGORIE(CATID, CATPARENT, NAZWA, LISC, POZIOM) values (@catid, @parent, @nazwa, @lisc, @poziom)",
                        ProcedurySQL.Parametr("@catid", SqlDbType.VarChar, k.Item1),
                        ProcedurySQL.Parametr("@parent", SqlDbType.VarChar, k.Item2),
                        ProcedurySQL.Parametr("@nazwa", SqlDbType.VarChar, k.Item3),
                        ProcedurySQL.Parametr("@lisc", SqlDbType.Bit, k.Item4),
                        ProcedurySQL.Parametr("@poziom", SqlDbType.Int, k.Item5));
                }
            }
        }
    }
}
