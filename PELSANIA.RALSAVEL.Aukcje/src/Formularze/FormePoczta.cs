/*
 * Downloads new mail for one configured POP3 account and stores it in the company database, all
 * within the constructor. One SQL connection serves every step. The constructor reads the account
 * row, collects the POP3 unique IDs already saved for that configuration, then connects to the
 * mail server. For each server UID not yet saved, it reads the raw message and passes it to
 * ZapiszEmail. ZapiszEmail parses the MIME bytes, inserts the ZD_EMAIL row, then inserts one
 * ZD_EMAIL_ZALACZNIK row per attachment, linked back by configuration and UID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;
using PELSANIA.RALSAVEL.Aukcje;

namespace PELSANIA.RALSAVEL.DMS.Library.Formularze
{
    /// <summary>
    /// Odbiór poczty: konstruktor czyta konto pocztowe firmy/użytkownika z ZD_KONFIGURACJA_POCZTY, pobiera przez POP3
    /// wiadomości, których Pop3_UniqueId nie ma jeszcze w ZD_EMAIL, i zapisuje je (z załącznikami) w tabelach poczty.
    /// Błędy (brak konfiguracji, serwer, logowanie) przechodzą do wywołującego jako wyjątki.
    /// </summary>
    public class FormePoczta
    {
        #region Zmienne
        /// <summary>
        /// The folder ID written to every stored message.
        /// </summary>
        const int folderOdebrane = 1;
        /// <summary>
        /// The ID of the matched configuration row. It is set before any ZapiszEmail call, tags
        /// each stored message, and is used to find the parent row of each attachment.
        /// </summary>
        int idKonfiguracji;
        #endregion

        /// <summary>
        /// Creating the object performs the whole download. Every failure, including a missing
        /// configuration row, propagates to the caller as an exception.
        /// </summary>
        public FormePoczta(string connectionString, string kluczOperacji, int idFirmy, int idProgramu, int idUzytkownika, string typKonta)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();

                string serwer, login, haslo;
                int port;
                bool ssl;
                // Company accounts (TYP_KONTA 'F') match for any user, while other account types
                // must also match the given user. Only the first row read is used.
                using (SqlCommand command = new SqlCommand(@"select ID, POP3_SERWER, POP3_PORT, POP3_SSL, LOGIN, HASLO from ZD_KONFIGURACJA_POCZTY
                    where ID_FIRMY = @id_firmy and ID_PROGRAMU = @id_programu and TYP_KONTA = @typ_konta and (TYP_KONTA = 'F' or ID_UZYTKOWNIKA = @id_uzytkownika)", conn))
                {
                    command.CommandTimeout = ProcedurySQL.commandTimeoutShort;
                    command.Parameters.Add("@id_firmy", SqlDbType.Int).Value = idFirmy;
                    command.Parameters.Add("@id_programu", SqlDbType.Int).Value = idProgramu;
                    command.Parameters.Add("@typ_konta", SqlDbType.VarChar, 1).Value = typKonta;
                    command.Parameters.Add("@id_uzytkownika", SqlDbType.Int).Value = idUzytkownika;
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        // Without a matching row the download stops with an exception before any
                        // mail server is contacted.
                        if (!dr.Read())
                        {
                            throw new Exception("Brak konfiguracji konta pocztowego.");
                        }
                        idKonfiguracji = Convert.ToInt32(dr["ID"]);
                        serwer = dr["POP3_SERWER"].ToString();
                        port = Convert.ToInt32(dr["POP3_PORT"]);
                        ssl = Convert.ToBoolean(dr["POP3_SSL"]);
                        login = dr["LOGIN"].ToString();
                        haslo = dr["HASLO"].ToString();
                    }
                }

                // UIDs already stored for this configuration. Messages with these UIDs are
                // skipped, so running again downloads only new mail.
                HashSet<string> pobrane = new HashSet<string>();
                using (SqlCommand command = new SqlCommand("select POP3_UNIQUEID from ZD_EMAIL where ID_KONFIGURACJI = @id_konfiguracji", conn))
                {
                    command.Parameters.Add("@id_konfiguracji", SqlDbType.Int).Value = idKonfiguracji;
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        while (dr.Read()) pobrane.Add(dr.GetString(0));
                    }
                }

                using (Pop3Client pop3 = new Pop3Client())
                {
                    // Port and SSL come straight from the configuration row. SSL means TLS from
                    // the moment of connecting; otherwise the connection is plain.
                    pop3.Connect(serwer, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
                    pop3.Authenticate(login, haslo);

                    // The UIDs come back in server order, so index i in this list is also the
                    // message index passed to GetStream.
                    IList<string> uidy = pop3.GetMessageUids();
                    for (int i = 0; i < uidy.Count; i++)
                    {
                        if (pobrane.Contains(uidy[i]))
                        {
                            continue;
                        }
                        // The whole message is copied into memory, so the same bytes can be parsed
                        // and also stored as text.
                        using (var strumien = pop3.GetStream(i))
                        {
                            var mime = new System.IO.MemoryStream();
                            strumien.CopyTo(mime);
                            ZapiszEmail(conn, uidy[i], mime.ToArray(), idFirmy, idProgramu, idUzytkownika);
                        }
                    }
                    // Disconnect(true) sends QUIT to end the session. No delete command is issued,
                    // so the messages stay on the server.
                    pop3.Disconnect(true);
                }
            }
        }

        /// <summary>
        /// Stores one message. The ZD_EMAIL row is inserted first because each attachment insert
        /// looks up its parent row by configuration and UID.
        /// </summary>
        void ZapiszEmail(SqlConnection conn, string uid, byte[] mime, int idFirmy, int idProgramu, int idUzytkownika)
        {
            MimeMessage msg = MimeMessage.Load(new System.IO.MemoryStream(mime));
            // Only MimePart attachments are kept, so attached messages are neither counted nor
            // stored.
            List<MimePart> zalaczniki = msg.Attachments.OfType<MimePart>().ToList();
            // High maps to Wysoki, Low to Niski, and anything else to Normalny.
            string priorytet = msg.Importance == MessageImportance.High ? "Wysoki" : msg.Importance == MessageImportance.Low ? "Niski" : "Normalny";

            // Address lists are stored as formatted text and the date is converted to local time.
            // The body prefers HTML, then plain text, then an empty string. A read receipt is
            // flagged when the Disposition-Notification-To header is present. Every new message
            // starts unread in folderOdebrane, and the raw MIME bytes are stored decoded as UTF-8
            // text.
            ProcedurySQL.WykonajPolecenie(conn,
                @"insert into ZD_EMAIL(EMAIL_OD, EMAIL_DO, EMAIL_DW, EMAIL_UDW, DATA, LICZBA_ZALACZNIKOW, POTWIERDZENIE_ODCZYTU, PRIORYTET, TEMAT,
                    EMAIL_MESSAGEID, ID_KONFIGURACJI, ID_FOLDERU, EMAIL_PRZECZYTANY, POP3_UNIQUEID, ID_PROGRAMU, ID_UZYTKOWNIKA, ID_FIRMY, TRESC, EMAIL_MIME_FORMAT)
                  values (@od, @do, @dw, @udw, @data, @zalaczniki, @potwierdzenie, @priorytet, @temat,
                    @message_id, @id_konfiguracji, @id_folderu, @przeczytany, @uid, @id_programu, @id_uzytkownika, @id_firmy, @tresc, @mime)",
                ProcedurySQL.Parametr("@od", SqlDbType.VarChar, msg.From.ToString()),
                ProcedurySQL.Parametr("@do", SqlDbType.VarChar, msg.To.ToString()),
                ProcedurySQL.Parametr("@dw", SqlDbType.VarChar, msg.Cc.ToString()),
                ProcedurySQL.Parametr("@udw", SqlDbType.VarChar, msg.Bcc.ToString()),
                ProcedurySQL.Parametr("@data", SqlDbType.DateTime, msg.Date.LocalDateTime),
                ProcedurySQL.Parametr("@zalaczniki", SqlDbType.Int, zalaczniki.Count),
                ProcedurySQL.Parametr("@potwierdzenie", SqlDbType.Bit, msg.Headers.Contains("Disposition-Notification-To")),
                ProcedurySQL.Parametr("@priorytet", SqlDbType.VarChar, priorytet),
                ProcedurySQL.Parametr("@temat", SqlDbType.VarChar, msg.Subject ?? ""),
                ProcedurySQL.Parametr("@message_id", SqlDbType.VarChar, msg.MessageId),
                ProcedurySQL.Parametr("@id_konfiguracji", SqlDbType.Int, idKonfiguracji),
                ProcedurySQL.Parametr("@id_folderu", SqlDbType.Int, folderOdebrane),
                ProcedurySQL.Parametr("@przeczytany", SqlDbType.Bit, false),
                ProcedurySQL.Parametr("@uid", SqlDbType.VarChar, uid),
                ProcedurySQL.Parametr("@id_programu", SqlDbType.Int, idProgramu),
                ProcedurySQL.Parametr("@id_uzytkownika", SqlDbType.Int, idUzytkownika),
                ProcedurySQL.Parametr("@id_firmy", SqlDbType.Int, idFirmy),
                ProcedurySQL.Parametr("@tresc", SqlDbType.VarChar, msg.HtmlBody ?? msg.TextBody ?? ""),
                ProcedurySQL.Parametr("@mime", SqlDbType.VarChar, Encoding.UTF8.GetString(mime)));

            // Each attachment is decoded from its transfer encoding before storing, so ZAWARTOSC
            // holds the file bytes. A missing file name is stored as "zalacznik".
            foreach (MimePart zalacznik in zalaczniki)
            {
                var dane = new System.IO.MemoryStream();
                zalacznik.Content.DecodeTo(dane);
                // The parent ID is selected by configuration and UID, not taken from the earlier
                // insert.
                ProcedurySQL.WykonajPolecenie(conn,
                    @"insert into ZD_EMAIL_ZALACZNIK(ID_EMAIL, NAZWA, ZAWARTOSC)
                      select ID, @nazwa, @zawartosc from ZD_EMAIL where ID_KONFIGURACJI = @id_konfiguracji and POP3_UNIQUEID = @uid",
                    ProcedurySQL.Parametr("@nazwa", SqlDbType.VarChar, zalacznik.FileName ?? "zalacznik"),
                    ProcedurySQL.Parametr("@zawartosc", SqlDbType.VarBinary, dane.ToArray()),
                    ProcedurySQL.Parametr("@id_konfiguracji", SqlDbType.Int, idKonfiguracji),
                    ProcedurySQL.Parametr("@uid", SqlDbType.VarChar, uid));
            }
        }
    }
}
