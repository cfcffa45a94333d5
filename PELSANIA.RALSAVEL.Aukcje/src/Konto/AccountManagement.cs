/*
 * Refreshes two sets of per-account Allegro data, using a bearer token the caller already has.
 * PobierzWarunkiPosprzedazowe requests three kinds of after-sales conditions one after another and
 * gathers them in memory. Only when all three requests succeed does it replace the account's rows,
 * keeping the default flag on conditions that are still present. PobierzCzarnaListe downloads the
 * account's blacklist and replaces the account's rows in AUK_ALL_CZARNA_LISTA. It updates the
 * CZARNA_LISTA flag on matching KONTRAHENT rows before and after that replacement. Both methods
 * turn exceptions into their message text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace PELSANIA.RALSAVEL.Aukcje.Konto
{
    /// <summary>
    /// Dane konta Allegro: warunki posprzedażowe (AUK_ALL_WARUNKI_POSPRZEDAZOWE) i czarna lista kupujących (AUK_ALL_CZARNA_LISTA).
    /// Obie metody zwracają "" po udanym pobraniu, w przeciwnym razie tekst błędu.
    /// </summary>
    public static class AccountManagement
    {
        //Kod warunku (jak Enumeratory.WarunkiPosprzedazowe programu), zasób REST, nazwa listy w odpowiedzi
        static readonly string[,] rodzajeWarunkow =
        {
            { "ALLEGRO_ZWROTY", "/after-sales-service-conditions/return-policies", "returnPolicies" },
            { "ALLEGRO_REKLAMACJE", "/after-sales-service-conditions/implied-warranties", "impliedWarranties" },
            { "ALLEGRO_GWARANCJE", "/after-sales-service-conditions/warranties", "warranties" }
        };

        /// <summary>
        /// Returns on the first failed request with its error, before any database change.
        /// </summary>
        public static string PobierzWarunkiPosprzedazowe(string ber, string connectionString, int idKonta)
        {
            try
            {
                // (kod, uuid, nazwa)
                var warunki = new List<Tuple<string, string, string>>();
                // One request per row of rodzajeWarunkow. Each item is tagged with that row's
                // code, e.g. an item from the return-policies list gets ALLEGRO_ZWROTY.
                for (int i = 0; i < rodzajeWarunkow.GetLength(0); i++)
                {
                    IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, rodzajeWarunkow[i, 1], Method.GET, "");
                    string blad = ProcedurySQL.BladOdpowiedzi(response);
                    if (blad != "")
                    {
                        return blad;
                    }
                    // The list name differs per resource, so it is taken from the third column. A
                    // missing list counts as empty.
                    foreach (JToken w in (JArray)ProcedurySQL.Json(response.Content)[rodzajeWarunkow[i, 2]] ?? new JArray())
                    {
                        warunki.Add(Tuple.Create(rodzajeWarunkow[i, 0], (string)w["id"], (string)w["name"]));
                    }
                }

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    // Warunki oznaczone jako domyślne zostają domyślne, jeśli nadal są na koncie
                    List<string> domyslne = new List<string>();
                    // The default UUIDs are read before the delete, because the delete removes the
                    // rows that carry the flag.
                    using (SqlCommand command = new SqlCommand("select UUID from AUK_ALL_WARUNKI_POSPRZEDAZOWE where ID_KONTA = @id_konta and DOMYSLNY = @tak", conn))
                    {
                        command.Parameters.Add("@id_konta", SqlDbType.Int).Value = idKonta;
                        command.Parameters.Add("@tak", SqlDbType.Bit).Value = true;
                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read()) domyslne.Add(dr.GetString(0));
                        }
                    }

                    // All of the account's conditions are removed and rebuilt from the downloaded
                    // list, so conditions deleted on Allegro disappear here too.
                    ProcedurySQL.WykonajPolecenie(conn, "delete from AUK_ALL_WARUNKI_POSPRZEDAZOWE where ID_KONTA = @id_konta",
                        ProcedurySQL.Parametr("@id_konta", SqlDbType.Int, idKonta));
                    foreach (var w in warunki)
                    {
                        // DOMYSLNY is true only for a UUID that was a default before. A default
                        // condition no longer on the account is dropped, and no replacement
                        // default is chosen.
                        ProcedurySQL.WykonajPolecenie(conn,
                            "insert into AUK_ALL_WARUNKI_POSPRZEDAZOWE(ID_KONTA, KOD, UUID, NAZWA, DOMYSLNY) values (@id_konta, @kod, @uuid, @nazwa, @domyslny)",
                            ProcedurySQL.Parametr("@id_konta", SqlDbType.Int, idKonta),
                            ProcedurySQL.Parametr("@kod", SqlDbType.VarChar, w.Item1),
                            ProcedurySQL.Parametr("@uuid", SqlDbType.VarChar, w.Item2),
                            ProcedurySQL.Parametr("@nazwa", SqlDbType.VarChar, w.Item3),
                            ProcedurySQL.Parametr("@domyslny", SqlDbType.Bit, domyslne.Contains(w.Item2)));
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The account ID scopes the blacklist rows, and the company ID scopes the KONTRAHENT
        /// update.
        /// </summary>
        public static string PobierzCzarnaListe(string ber, string connectionString, int idKonta, int idFirmy)
        {
            try
            {
                IRestResponse response = ProcedurySQL.WykonajRequest(ber, connectionString, "/sale/blacklisted-users", Method.GET, "");
                string blad = ProcedurySQL.BladOdpowiedzi(response);
                if (blad != "")
                {
                    return blad;
                }
                // A missing blacklistedUsers list counts as empty, which clears the account's
                // list.
                JArray lista = (JArray)ProcedurySQL.Json(response.Content)["blacklistedUsers"] ?? new JArray();

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    // Kontrahenci z dotychczasowej listy konta tracą znacznik, ci z pobranej listy go dostają
                    UstawZnacznikCzarnejListy(conn, idKonta, idFirmy, 0);
                    // The flag must already be cleared at this point, because
                    // UstawZnacznikCzarnejListy finds customers through the logins still in this
                    // table.
                    ProcedurySQL.WykonajPolecenie(conn, "delete from AUK_ALL_CZARNA_LISTA where ID_KONTA = @id_konta",
                        ProcedurySQL.Parametr("@id_konta", SqlDbType.Int, idKonta));
                    // Stores user.id, user.login, note and addedAt for each entry. A missing field
                    // gives a null value.
                    foreach (JToken u in lista)
                    {
                        ProcedurySQL.WykonajPolecenie(conn,
                            @"insert into AUK_ALL_CZARNA_LISTA(ID_KONTA, ID_FIRMY, ID_ALLEGRO, LOGIN_ALLEGRO, POWOD, DATA_DODANIA)
                              values (@id_konta, @id_firmy, @id_allegro, @login, @powod, @data)",
                            ProcedurySQL.Parametr("@id_konta", SqlDbType.Int, idKonta),
                            ProcedurySQL.Parametr("@id_firmy", SqlDbType.Int, idFirmy),
                            ProcedurySQL.Parametr("@id_allegro", SqlDbType.VarChar, (string)u.SelectToken("user.id")),
                            ProcedurySQL.Parametr("@login", SqlDbType.VarChar, (string)u.SelectToken("user.login")),
                            ProcedurySQL.Parametr("@powod", SqlDbType.VarChar, (string)u["note"]),
                            ProcedurySQL.Parametr("@data", SqlDbType.DateTime, (DateTime?)u["addedAt"]));
                    }
                    // Runs after the inserts, so it now marks customers whose login is on the new
                    // list. A login dropped from the Allegro list was cleared by the first call
                    // and is not set again.
                    UstawZnacznikCzarnejListy(conn, idKonta, idFirmy, 1);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Sets CZARNA_LISTA for the company's customers whose LOGIN_ALLEGRO currently appears in
        /// this account's blacklist rows. Its effect therefore depends on whether it runs before or
        /// after the delete and the inserts.
        /// </summary>
        static void UstawZnacznikCzarnejListy(SqlConnection conn, int idKonta, int idFirmy, int znacznik)
        {
            ProcedurySQL.WykonajPolecenie(conn,
                @"update KONTRAHENT set CZARNA_LISTA = @znacznik where ID_FIRMY = @id_firmy
                    and LOGIN_ALLEGRO in (select LOGIN_ALLEGRO from AUK_ALL_CZARNA_LISTA where ID_KONTA = @id_konta)",
                ProcedurySQL.Parametr("@znacznik", SqlDbType.Int, znacznik),
                ProcedurySQL.Parametr("@id_firmy", SqlDbType.Int, idFirmy),
                ProcedurySQL.Parametr("@id_konta", SqlDbType.Int, idKonta));
        }
    }
}
