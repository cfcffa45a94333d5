/*
 * Wraps the auction database in static helpers: two synchronisation routines, a set of
 * single-value parameter lookups, and read/write helpers that fill DataTables with display-ready
 * columns. Each helper opens its own SqlConnection from Globalne.ConnectionString. Each helper
 * scopes its query by the shared Globalne account, user or company identifiers, so those must be
 * set before any call. Synchronisation runs in a fixed order: the REST download of auction
 * headers, then the transaction download, then the dbo.AUK_Synchronizacja procedure that receives
 * both session GUIDs. SynchronizujAukcje then also matches auctions to stock items. Most methods
 * catch exceptions and return an empty string, zero, false or an empty table, some after showing
 * the message to the user.
 */
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace WFAukcje.Klasy
{
    public static partial class ProcedurySkladowane
    {
        /// <summary>
        /// Runs the synchronisation without any UI and reports the outcome as text: an empty string
        /// means success, and anything else is an error message for the caller to show or log. Mode
        /// 0 downloads active auctions and mode 1 ended ones. Any other mode skips the header
        /// download and hands an empty session GUID to the procedure.
        /// </summary>
        public static string SynchronizujAukcjeInit(int iTryb)
        {
            // Both stay empty when a download is skipped or returns nothing, and the procedure
            // then receives an empty string in place of a GUID.
            var guidSession1 = "";
            var guidSession2 = "";

            try
            {
                if (iTryb == 0)
                {
                    guidSession1 = RequesyRest.PobierzAukcje(PobierzBearer(), Globalne.ConnectionString,
                        (int)Globalne.IdKonfiguracji.Value,
                        RequesyRest.TrybPobieraniaAukcji.Aktywne);
                }
                else
                {
                    if (iTryb == 1)
                    {
                        guidSession1 = RequesyRest.PobierzAukcje(PobierzBearer(), Globalne.ConnectionString,
                            (int)Globalne.IdKonfiguracji.Value,
                            RequesyRest.TrybPobieraniaAukcji.Zakonczone);
                    }
                }

                // The REST helper returns either a session GUID or error text in the same string.
                // A non-empty value that does not parse as a GUID is therefore treated as a
                // failure, and the procedure is not run. Example: a reply of "Unauthorized" fails
                // TryParse and becomes the returned message.
                if (guidSession1 != "" && !Guid.TryParse(guidSession1, out _))
                {
                    return "Błąd pobierania nagłówków aukcji: " + guidSession1;

                }

                // Transactions are fetched for every mode, after the header step. The bearer
                // string is passed with its first 15 characters removed, while the other REST
                // calls take it whole. Remove throws if the string is shorter, and the catch
                // returns that exception's message.
                guidSession2 = PELSANIA.RALSAVEL.Aukcje.Transakcje.PobieranieTransakcji.PobierzTransakcje(
                    PobierzBearer().Remove(0, 15), Globalne.ConnectionString,
                    (int)Globalne.IdKonfiguracji.Value);
                if (guidSession2 != "" && !Guid.TryParse(guidSession2, out _))
                {
                    return "Błąd synchronizacji transakcji: " + guidSession2;
                }

                // The connection is opened only after both downloads have passed their checks, so
                // a failed download never reaches the procedure.
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);

                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_Synchronizacja", sqlConnection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // The mode and both session GUIDs are handed to the procedure, with
                    // Globalne.IdKonfiguracji passed as the account id.
                    cmd.Parameters.Add("@tryb", System.Data.SqlDbType.Int).Value = iTryb;
                    cmd.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_uzytkownika", System.Data.SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.Parameters.Add("@guid_sesji_pobranych_aukcji", System.Data.SqlDbType.VarChar, 50).Value =
                        guidSession1;
                    cmd.Parameters.Add("@guid_sesji_transakcji", System.Data.SqlDbType.VarChar, 50).Value =
                        guidSession2;
                    // This call uses CommandTimeoutLong, while every lookup below uses
                    // CommandTimeoutShort.
                    cmd.CommandTimeout = Globalne.CommandTimeoutLong;
                    cmd.ExecuteNonQuery();
                }

                sqlConnection.Close();
                sqlConnection.Dispose();


                return "";
            }
            catch (Exception x)
            {
                // Any exception, whether from the REST calls, the bearer trimming or SQL, is
                // returned as its message text.
                return x.Message;
            }
        }

        /// <summary>
        /// Interactive variant of the same sequence: errors are shown through Utils.ErrorMessage
        /// and the result is a bool. After a successful procedure run it also tries to link
        /// auctions that have no stock item.
        /// </summary>
        public static bool SynchronizujAukcje(int iTryb)
        {
            try
            {
                var guidSession1 = "";
                var guidSession2 = "";
                if (iTryb == 0)
                {
                    guidSession1 = RequesyRest.PobierzAukcje(PobierzBearer(), Globalne.ConnectionString,
                        (int)Globalne.IdKonfiguracji.Value,
                        RequesyRest.TrybPobieraniaAukcji.Aktywne);
                }
                else
                {
                    if (iTryb == 1)
                    {
                        guidSession1 = RequesyRest.PobierzAukcje(PobierzBearer(), Globalne.ConnectionString,
                            (int)Globalne.IdKonfiguracji.Value,
                            RequesyRest.TrybPobieraniaAukcji.Zakonczone);
                    }
                }

                // Same GUID-or-error check as above. On failure, the global flag for the running
                // mode is set to false before the message is shown: synchroAukcjeTransakcje for
                // mode 1, synchroParametry for mode 2.
                if (guidSession1 != "" && !Guid.TryParse(guidSession1, out _))
                {
                    if (iTryb == 1)
                    {
                        Globalne.synchroAukcjeTransakcje = false;
                    }
                    else
                    {
                        if (iTryb == 2)
                        {
                            Globalne.synchroParametry = false;
                        }
                    }

                    Utils.ErrorMessage("Błąd pobierania nagłówków aukcji: " + guidSession1);
                    return false;
                }

                guidSession2 = PELSANIA.RALSAVEL.Aukcje.Transakcje.PobieranieTransakcji.PobierzTransakcje(
                    PobierzBearer().Remove(0, 15), Globalne.ConnectionString,
                    (int)Globalne.IdKonfiguracji.Value);
                // A failed transaction download shows the message and returns false but leaves
                // both global flags untouched, unlike the header failure above and the catch
                // below.
                if (guidSession2 != "" && !Guid.TryParse(guidSession2, out _))
                {
                    Utils.ErrorMessage("Błąd synchronizacji transakcji: " + guidSession2);
                    return false;
                }

                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);
                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand("dbo.AUK_Synchronizacja", sqlConnection))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Add("@tryb", System.Data.SqlDbType.Int).Value = iTryb;
                    cmd.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@id_uzytkownika", System.Data.SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.Parameters.Add("@guid_sesji_pobranych_aukcji", System.Data.SqlDbType.VarChar, 50).Value =
                        guidSession1;
                    cmd.Parameters.Add("@guid_sesji_transakcji", System.Data.SqlDbType.VarChar, 50).Value =
                        guidSession2;
                    cmd.CommandTimeout = Globalne.CommandTimeoutLong;
                    cmd.ExecuteNonQuery();
                }

                // The connection is not in a using block, so it is closed and disposed explicitly
                // once the procedure has run.
                sqlConnection.Close();
                sqlConnection.Dispose();

                // The matching rule comes from the account configuration, and "Nie kojarz" turns
                // matching off. A failed lookup returns an empty string, which is not "Nie
                // kojarz", so the loop still runs and fetches auction details. Neither rule below
                // matches an empty string, though, so nothing is linked.
                string obPowiazaj = PobierzWartoscParametru("KojarzenieAukcjiTowaru");
                if (obPowiazaj != "Nie kojarz")
                {
                    List<int> obwProdukty = ZwrocListeAukcjiBezTowary();
                    // No auctions without an item means there is nothing to match; this returns
                    // the same true as the end of the method.
                    if (obwProdukty.Count == 0) return true;
                    foreach (int idAukcji in obwProdukty)
                    {
                        // An empty or null reply from the details request counts as success. Any
                        // other text is treated as a failure, and that auction is skipped without
                        // a message.
                        if (string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(
                            PobierzBearer(), idAukcji,
                            Globalne.ConnectionString,
                            (int)Globalne.IdKonfiguracji.Value)))
                        {

                            // Only these two exact configuration strings trigger matching; any
                            // other value leaves the auction unlinked. The EAN rule passes a fixed
                            // parameter id straight to PrzypiszArtykulAutomat.
                            if (obPowiazaj == "EAN - Kod kreskowy")
                            {
                                PrzypiszArtykulAutomat(idAukcji, "EAN", 225693);
                            }
                            else
                            {
                                if (obPowiazaj == "Kod produktu - Nr katologowy")
                                {
                                    // The id of the "Kod produktu" parameter is looked up in the
                                    // auction's own category, so it can differ from one auction to
                                    // the next. It is then passed to PrzypiszArtykulAutomat
                                    // together with the "Nr Katalogowy" field name.
                                    int idParametru = RequesyRest.ZnajdzParametrFID(ZwrocIdKategoriiAukcji(idAukcji), "Kod produktu", PobierzBearer(), Globalne.ConnectionString);
                                    PrzypiszArtykulAutomat(idAukcji, "Nr Katalogowy", idParametru);
                                }
                            }

                        }
                    }
                }

                return true;
            }
            catch (Exception x)
            {
                // An exception clears the same per-mode flag as a header failure. A message that
                // is empty or a single space is not shown, but false is still returned.
                if (iTryb == 1)
                {
                    Globalne.synchroAukcjeTransakcje = false;
                }
                else
                {
                    if (iTryb == 2)
                    {
                        Globalne.synchroParametry = false;
                    }
                }

                if (!string.IsNullOrEmpty(x.Message) && x.Message != " ")
                {
                    Utils.ErrorMessage(x.Message);
                }

                return false;
            }

        }

        /// <summary>
        /// Reads one configuration value for the current account through the scalar function
        /// dbo.AUK_Func_PodajParametrKonf. A NULL result becomes "" through DBNull.ToString. If the
        /// function returns no row, ExecuteScalar returns null, the ToString call throws, and the
        /// catch also returns "". An empty result therefore cannot be told apart from a failed
        /// lookup.
        /// </summary>
        public static string PobierzWartoscParametru(string kodParametru)
        {
            string retVal="";
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);

                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_PodajParametrKonf(@id_konta,@kod_parametru)", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@kod_parametru", System.Data.SqlDbType.VarChar, 50).Value = kodParametru;
                    retVal = cmd.ExecuteScalar().ToString();
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retVal;
            }
            catch
            {
                return retVal;
            }
        }

        /// <summary>
        /// Same lookup as the overload above, but for an explicitly given configuration id instead
        /// of Globalne.IdKonfiguracji, with the same empty-string result on NULL or failure.
        /// </summary>
        public static string PobierzWartoscParametru(string kodParametru, decimal? IdKonfiguracji)
        {
            string retVal = "";
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);

                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_PodajParametrKonf(@id_konta,@kod_parametru)", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = IdKonfiguracji;
                    cmd.Parameters.Add("@kod_parametru", System.Data.SqlDbType.VarChar, 50).Value = kodParametru;
                    retVal = cmd.ExecuteScalar().ToString();
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retVal;
            }
            catch
            {
                return retVal;
            }
        }

        /// <summary>
        /// Reads a setting scoped by Globalne.IdFirmy instead of by account, through
        /// dbo.KS_PodajWartoscParamPaczek. It returns an empty string on NULL or failure, as
        /// PobierzWartoscParametru does.
        /// </summary>
        public static string PobierzWartoscParametruPaczek(string kodParametru)
        {
            string retVal = "";
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);

                sqlConnection.Open();
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select dbo.KS_PodajWartoscParamPaczek(@id_firmy,@kod_parametru)", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_firmy", System.Data.SqlDbType.Int).Value = Globalne.IdFirmy;
                    cmd.Parameters.Add("@kod_parametru", System.Data.SqlDbType.VarChar, 50).Value = kodParametru;
                    retVal = cmd.ExecuteScalar().ToString();
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retVal;
            }
            catch
            {
                return retVal;
            }
        }

        /// <summary>
        /// User-scoped counterpart keyed by Globalne.IdUzytkownika, through
        /// dbo.AUK_Func_PodajParametrKonfUzytkownika, with the same empty-string result on NULL or
        /// failure.
        /// </summary>
        public static string PobierzWartoscParametruUzytkownika(string kodParametru)
        {
            string retVal = "";
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);

                sqlConnection.Open();
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand("select dbo.AUK_Func_PodajParametrKonfUzytkownika(@id_uzytkownika,@kod_parametru)", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@id_uzytkownika", System.Data.SqlDbType.Int).Value = Globalne.IdUzytkownika;
                    cmd.Parameters.Add("@kod_parametru", System.Data.SqlDbType.VarChar, 50).Value = kodParametru;
                    retVal = cmd.ExecuteScalar().ToString();
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retVal;
            }
            catch
            {
                return retVal;
            }
        }

        /// <summary>
        /// Reads a configuration value as an int straight from AUK_KONFIGURACJA_POZ, bypassing the
        /// scalar function the string lookups use. A NULL value becomes 0 through isnull, and a
        /// missing row makes ExecuteScalar return null, which Convert.ToInt32 also maps to 0. A
        /// stored "15" yields 15. A non-numeric value throws, is shown as an information message,
        /// and yields 0.
        /// </summary>
        public static int PobierzWartoscParametruInt(string kodParametru)
        {
            int retVal=0;
            try
            {
                var sqlConnection = new SqlConnection(Globalne.ConnectionString);
                sqlConnection.Open();
                // with (nolock) reads without waiting on locks, so a value that is being written
                // at the same moment may be read before it is committed.
                using (SqlCommand cmd = new SqlCommand("select isnull(wartosc,0) from AUK_KONFIGURACJA_POZ with (nolock) where id_konfiguracji = @idKonfiguracji and kod = @kod", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@idKonfiguracji", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@kod", System.Data.SqlDbType.VarChar).Value = kodParametru;
                    retVal = Convert.ToInt32(cmd.ExecuteScalar());
                }
                sqlConnection.Close();
                sqlConnection.Dispose();

                return retVal;
            }
            catch (Exception x)
            {
                Utils.InfoMessage(x.Message);
                return retVal;
            }
        }

        /// <summary>
        /// Returns the name the database function gives for an auction id. A NULL result, a missing
        /// row or a failed call all give "", as in PobierzWartoscParametru.
        /// </summary>
        public static string PobierzNazweAukcji(int iIdAukcji)
        {
            var retVal = "";
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);
                sqlConnection.Open();
                using (SqlCommand cmd =
                    new SqlCommand("select dbo.AUK_Func_NazweZAukcji(@id_aukcji)", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@Id_Aukcji", System.Data.SqlDbType.Int).Value = iIdAukcji;
                    retVal = cmd.ExecuteScalar().ToString();
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retVal;
            }
            catch
            {
                return retVal;
            }
        }

        /// <summary>
        /// Loads the messages stored for one login on the current account, with Polish display
        /// headings and kopia_do_mnie rendered as 'Tak' or 'Nie'. The id arrives as a string but is
        /// bound as Int, so it is converted when the command runs. A non-numeric or empty string
        /// makes that conversion throw, and the catch returns the empty table without any message.
        /// </summary>
        public static DataTable PobierzWiadomosciDlaTransakcji(string iIdLoginuAllegro)
        {
            var retTabela = new DataTable();
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                using (SqlCommand cmd =
                    new SqlCommand(
                        "select Id_loginu_allegro as 'Id loginu allegro', case when kopia_do_mnie = 1 then 'Tak' " +
                        "else 'Nie' end as 'Kopia do mnie', tresc as Treść,potw_allegro as 'Potwierdzenie allegro', " +
                        "data_wysylki as 'Data wysyłki' from auk_all_wiadomosci  with (nolock) where " +
                        "id_loginu_allegro = @IdLoginu and id_konta = @id_konta", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdLoginu", System.Data.SqlDbType.Int).Value = iIdLoginuAllegro;
                    cmd.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch
            {
                return retTabela;
            }
        }

        /// <summary>
        /// Same query as PobierzWiadomosciDlaTransakcji, except that errors are shown to the user
        /// here.
        /// </summary>
        public static DataTable PobierzWiadomosciDlaKontrahentow(string iIdLoginuAllegro)
        {
            var retTabela = new DataTable();
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                // An empty or null id is replaced by "0" so that the Int parameter conversion
                // succeeds. The query then returns whatever is stored under id 0 instead of
                // throwing.
                if (String.IsNullOrEmpty(iIdLoginuAllegro)) iIdLoginuAllegro = "0";

                using (SqlCommand cmd = new SqlCommand("select Id_loginu_allegro as 'Id loginu allegro', case when kopia_do_mnie = 1 then 'Tak' else 'Nie' end as 'Kopia do mnie', tresc as Treść,potw_allegro as 'Potwierdzenie allegro', data_wysylki as 'Data wysyłki' from auk_all_wiadomosci  with (nolock) where id_loginu_allegro = @IdLoginu and id_konta = @id_konta", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdLoginu", System.Data.SqlDbType.Int).Value = iIdLoginuAllegro;
                    cmd.Parameters.Add("@id_konta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch (Exception x)
            {
                if (!string.IsNullOrEmpty(x.Message) && x.Message != " ")
                {
                    Utils.ErrorMessage(x.Message);
                }

                return retTabela;
            }
        }

        /// <summary>
        /// Lists the auctions linked to one stock item on every account, since only the item id
        /// filters the rows. Each row carries the account login from AUK_ALL_FuncT_PodajNazweKonta
        /// and a status text from auk_statusy_aukcji. Because that join is an inner join, an
        /// auction whose status code has no entry there is left out.
        /// </summary>
        public static DataTable PobierzAukcjeDlaTowarow(int? iArtykulu)
        {
            var retTabela = new DataTable();
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT L.login, a.numer_aukcji, A.tytul, A.nazwa1, A.ilosc_wystawiona, A.ilosc_dostepna,  A.cena_kt, A.cena_max, A.cena_min, A.cena_wyw, A.data_wystawienia, A.data_zakonczenia,  A.czas_trwania, A.jednostka_mag, A.kategoria_opis_pelny, s.status FROM AUK_ALL_AUKCJE_V A  WITH (NOLOCK)  CROSS APPLY AUK_ALL_FuncT_PodajNazweKonta(A.ID_KONTA) L  INNER JOIN auk_statusy_aukcji S WITH (NOLOCK) ON S.kod_statusu = a.kod_statusu  WHERE ID_ARTYKULU =  @IdArtykulu", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdArtykulu", System.Data.SqlDbType.Int).Value = iArtykulu;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch
            {
                return retTabela;
            }
        }
        /// <summary>
        /// Lists the transaction lines for one stock item, together with buyer and shipping data.
        /// The left joins keep lines that have no matching contractor or account, with those
        /// columns returned as NULL, while the inner join drops lines that have no transaction
        /// header. A NULL ANULOWANA falls into the else branch and shows as 'Tak'.
        /// </summary>
        public static DataTable PobierzKlientowDlaTowarow(int? iArtykulu)
        {
            var retTabela = new DataTable();
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand("select k.LOGIN_ALLEGRO, k.ADRES_EMAIL, k.NAZWA, tp.DATA, tp.ID_TRANSAKCJI, tp.NUMER_AUKCJI, tp.TYTUL, tp.ILOSC, t.MIEJSCOWOSC_WYS, t.KOD_POCZTOWY_WYS, t.NAZWA_FIRMY_WYS, t.ULICA_LOKAL_WYS, t.TELEFON_WYS, case when t.ANULOWANA = 0 then 'Nie' else 'Tak' end as ANULOWANA, kt.KONTO from AUK_ALL_TRANSAKCJE_POZYCJA tp with (nolock) left join AUK_KONTRAHENT_V k with (nolock) on k.ID_KONTRAHENTA = tp.ID_KONTRAHENTA inner join AUK_ALL_TRANSAKCJE_V t with (nolock) on t.ID_TRANSAKCJI = tp.ID_TRANSAKCJI left join AUK_LISTA_KONT_V kt with (nolock) on t.id_konta = kt.id_konta  where tp.ID_ARTYKULU = @IdArtykulu", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdArtykulu", System.Data.SqlDbType.Int).Value = iArtykulu;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch
            {
                return retTabela;
            }
        }
        /// <summary>
        /// Lists one contractor's transactions on the current account. ANULOWANA is cast to a bit,
        /// with NULL read as 0. A payment end date of 1900-01-01 is turned into NULL, so it appears
        /// as an empty value.
        /// </summary>
        public static DataTable PobierzTransakcjeDlaKlientow(int iIdKontrahent)
        {
            var retTabela = new DataTable();
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand("select t.ID,t.DATA_TRANSAKCJI, t.ID_TRANSAKCJI, T.ILOSC_TRANSAKCJA as ILOSC_LACZNA, T.WARTOSC_TRANSAKCJA AS WARTOSC,T.NUMER_ZAM_MAG, T.KOSZT_DOSTAWY,  T.FAKTURA, T.WIADOMOSC,T.WPLATA_PAYU,T.WPLATA_RECZNA, T.STATUS_PLATNOSCI, cast(isnull(t.ANULOWANA,0) as bit) as ANULOWANA, nullif(T.DATA_ZAKONCZENIA_PLATNOSCI,'1900-01-01 00:00:00.000') as DATA_ZAKONCZENIA_PLATNOSCI , T.ID_PLATNOSCI, t.KRAJ_WYS, t.KOD_POCZTOWY_WYS, t.MIEJSCOWOSC_WYS, t.ULICA_LOKAL_WYS, t.NAZWA_FIRMY_WYS, t.TELEFON_WYS from AUK_ALL_TRANSAKCJE_v t  with (nolock) where t.ID_KONTA = @IdKonta and t.ID_KONTRAHENTA = @IdKontrahenta", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdKonta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@IdKontrahenta", System.Data.SqlDbType.Int).Value = iIdKontrahent;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch
            {
                return retTabela;
            }
        }

        /// <summary>
        /// Lists the item lines of one transaction, found by its string id within the current
        /// account, including codes and indexes for matching to stock. Errors are shown to the user
        /// and an empty table is returned.
        /// </summary>
        public static DataTable PobierzAukcjeDlaTransakcji(string iIdTransakcji)
        {
            var retTabela = new DataTable();
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand("select tpv.id_transakcji, tpv.ARTYKUL, tpv.TYTUL, tpv.NUMER_AUKCJI, tpv.DATA DATA, tpv.ILOSC, tpv.CENA, tpv.CENA_R, tpv.WARTOSC_POZYCJI, tpv.ID_ARTYKULU, tpv.ID_AUKCJI,TPV.KOD_KRESKOWY, TPV.INDEKS_HANDLOWY, TPV.INDEKS_KATALOGOWY, TPV.ID_PRODUKTU_ZEW from AUK_ALL_TRANSAKCJE_Z_POZYCJAMI_V tpv  with (nolock)where id_konta = @IdKonta and ID_TRANSAKCJI = @IdTransakcji", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdKonta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    cmd.Parameters.Add("@IdTransakcji", System.Data.SqlDbType.VarChar, 50).Value = iIdTransakcji;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch (Exception x)
            {
                if (!string.IsNullOrEmpty(x.Message) && x.Message != " ")
                {
                    Utils.ErrorMessage(x.Message);
                }

                return retTabela;
            }
        }

        /// <summary>
        /// Lists the transactions that share one group GUID. With an empty GUID the query ends in
        /// where 1=0, which returns no rows but the same columns, so the caller still gets a table
        /// with the expected schema.
        /// </summary>
        public static DataTable PobierzTransakcjePowiazane(string strGuid)
        {
            var retTabela = new DataTable();
            try
            {
                string zapytanie =
                    "select id_transakcji ,data_transakcji , ilosc_transakcja , wartosc_transakcja,koszt_dostawy , wplata_payu, wplata_reczna , case when isnull(faktura,0)=0 then 'Nie' else 'Tak' end as faktura from AUK_ALL_TRANSAKCJE_V with (nolock)where 1=0";

                if (strGuid != "")
                {
                    zapytanie =
                        "select id_transakcji,data_transakcji, ilosc_transakcja, wartosc_transakcja,koszt_dostawy, wplata_payu, wplata_reczna, case when isnull(faktura,0)=0 then 'Nie' else 'Tak' end as faktura from AUK_ALL_TRANSAKCJE_V with (nolock)where guid_grupy = @GuidGrupy";
                }

                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                using (SqlCommand cmd = new SqlCommand(zapytanie, sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    // The parameter is added for both query texts, even though the where 1=0
                    // variant never refers to it.
                    cmd.Parameters.Add("@GuidGrupy", System.Data.SqlDbType.VarChar, 40).Value = strGuid;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch (Exception x)
            {
                if (!string.IsNullOrEmpty(x.Message) && x.Message != " ")
                {
                    Utils.ErrorMessage(x.Message);
                }

                return retTabela;
            }
        }

        /// <summary>
        /// Returns the result set of AUK_ALL_PodajDaneDodatkoweArtykulu for one item. The
        /// connection and command are in using blocks, so both are disposed even when an exception
        /// is thrown. Errors are shown and an empty table is returned.
        /// </summary>
        public static DataTable PobierzDaneDodatkoweArtykulu(int idArtykulu)
        {
            var retTabela = new DataTable();
            try
            {
                using (var sqlConnection1 = new System.Data.SqlClient.SqlConnection())
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand("AUK_ALL_PodajDaneDodatkoweArtykulu", sqlConnection1))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_artykulu", System.Data.SqlDbType.Int).Value = idArtykulu;
                        // The connection string is assigned only now, after the command was bound
                        // to the still-empty connection, and it must be in place before Open.
                        sqlConnection1.ConnectionString = Globalne.ConnectionString;
                        sqlConnection1.Open();
                        retTabela.Load(cmd.ExecuteReader());
                        sqlConnection1.Close();
                        sqlConnection1.Dispose();
                        return retTabela;
                    }
                }
            }
            catch (Exception x)
            {
                if (!string.IsNullOrEmpty(x.Message) && x.Message != " ")
                {
                    Utils.ErrorMessage(x.Message);
                }

                return retTabela;
            }
        }

        /// <summary>
        /// Saves an item's extra data (two names, a title, three prices, ten links and a
        /// description) through AUK_ALL_ZapiszDaneDodatkoweArtykulu. Returns true once the
        /// procedure has run, or false after showing any error.
        /// </summary>
        public static bool ZapiszDaneDodatkoweArtykulu(int idArtykulu, string nazwa, string nazwa2, string ostTytul,
            decimal cenaWywolawcza, decimal cenaMinimalna, decimal cenaKupTeraz, string link1, string link2
            , string link3, string link4, string link5, string link6, string link7, string link8, string link9, string link10, string opis)
        {
            try
            {
                using (var sqlConnection1 = new System.Data.SqlClient.SqlConnection())
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand("AUK_ALL_ZapiszDaneDodatkoweArtykulu", sqlConnection1))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@ID_ARTYKULU", System.Data.SqlDbType.Int).Value = idArtykulu;
                        // The declared sizes set the most data sent per value: 100 characters for
                        // the title, 40 and 190 for the names, 300 per link and 1000 for the
                        // description.
                        cmd.Parameters.Add("@OST_TYTUL", System.Data.SqlDbType.NVarChar, 100).Value = ostTytul;
                        cmd.Parameters.Add("@NAZWA", System.Data.SqlDbType.VarChar, 40).Value = nazwa;
                        cmd.Parameters.Add("@NAZWA2", System.Data.SqlDbType.VarChar, 190).Value = nazwa2;
                        cmd.Parameters.Add("@CENA_WYWOLAWCZA", System.Data.SqlDbType.Decimal).Value = cenaWywolawcza;
                        cmd.Parameters.Add("@CENA_MIN", System.Data.SqlDbType.Decimal).Value = cenaMinimalna;
                        cmd.Parameters.Add("@CENA_KT", System.Data.SqlDbType.Decimal).Value = cenaKupTeraz;
                        cmd.Parameters.Add("@link1", System.Data.SqlDbType.VarChar, 300).Value = link1;
                        cmd.Parameters.Add("@link2", System.Data.SqlDbType.VarChar, 300).Value = link2;
                        cmd.Parameters.Add("@link3", System.Data.SqlDbType.VarChar, 300).Value = link3;
                        cmd.Parameters.Add("@link4", System.Data.SqlDbType.VarChar, 300).Value = link4;
                        cmd.Parameters.Add("@link5", System.Data.SqlDbType.VarChar, 300).Value = link5;
                        cmd.Parameters.Add("@link6", System.Data.SqlDbType.VarChar, 300).Value = link6;
                        cmd.Parameters.Add("@link7", System.Data.SqlDbType.VarChar, 300).Value = link7;
                        cmd.Parameters.Add("@link8", System.Data.SqlDbType.VarChar, 300).Value = link8;
                        cmd.Parameters.Add("@link9", System.Data.SqlDbType.VarChar, 300).Value = link9;
                        cmd.Parameters.Add("@link10", System.Data.SqlDbType.VarChar, 300).Value = link10;
                        cmd.Parameters.Add("@opis", System.Data.SqlDbType.VarChar, 1000).Value = opis;

                        sqlConnection1.ConnectionString = Globalne.ConnectionString;
                        sqlConnection1.Open();
                        cmd.ExecuteNonQuery();
                        sqlConnection1.Close();
                        sqlConnection1.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception x)
            {
                if (!string.IsNullOrEmpty(x.Message) && x.Message != " ")
                {
                    Utils.ErrorMessage(x.Message);
                }

                return false;
            }
        }

        /// <summary>
        /// Lists the transactions for one auction number through the table function
        /// dbo.AUK_ALL_FuncT_ListaTransakcjiDoAukcji, scoped by the current account and by
        /// Globalne.IdFirmy. Any failure returns an empty table without a message.
        /// </summary>
        public static DataTable PobierzTransakcjeDlaAukcji(string strNrAukcji)
        {
            var retTabela = new DataTable();
            try
            {
                var sqlConnection = new System.Data.SqlClient.SqlConnection(Globalne.ConnectionString);


                sqlConnection.Open();
                using (System.Data.SqlClient.SqlCommand cmd = new SqlCommand("select NUMER_AUKCJI,ID, ID_ALLEGRO, LOGIN_ALLEGRO , EMAIL, NAZWA, DATA, ID_TRANSAKCJI, NUMER_ZAM_MAG  ,ILOSC, MIEJSCOWOSC_WYS, KOD_POCZTOWY_WYS, NAZWA_FIRMY_WYS,ODBIORCA_WYS, ULICA_LOKAL_WYS, TELEFON_WYS, ANULOWANA, WPLATA_PAYU, DATA_ZAKONCZENIA_PLATNOSCI, WPLATA_RECZNA   ,WARTOSC_BRUTTO_POZYCJA ,WARTOSC_TRANSAKCJA, KOSZT_DOSTAWY from dbo.AUK_ALL_FuncT_ListaTransakcjiDoAukcji(@IdKonta,@nrAukcji,@idFirmy)", sqlConnection))
                {
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    cmd.Parameters.Add("@IdKonta", System.Data.SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                    // No size is given for this VarChar, so it is inferred from the length of the
                    // value.
                    cmd.Parameters.Add("@nrAukcji", System.Data.SqlDbType.VarChar).Value = strNrAukcji;
                    cmd.Parameters.Add("@idFirmy", System.Data.SqlDbType.Int).Value = Globalne.IdFirmy;
                    retTabela.Load(cmd.ExecuteReader());
                }

                sqlConnection.Close();
                sqlConnection.Dispose();

                return retTabela;
            }
            catch
            {
                return retTabela;
            }
        }
    }
}
