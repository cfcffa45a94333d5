using System;
using System.IO;
using PELSANIA.RALSAVEL.DMS.Library.Formularze;
using Testy.Web;
using Xunit;

namespace Testy.Oferty
{
    /// <summary>
    /// Part 005's mail fetch (FormePoczta) against the POP3 stand-in (stubs/Pop3, 127.0.0.1:11110, maildrops in
    /// /tmp/wfaukcje/pop3/&lt;login&gt;) and the mail tables ZD_EMAIL / ZD_EMAIL_ZALACZNIK.
    /// </summary>
    public class PocztaTesty
    {
        const string Skrzynki = "/tmp/wfaukcje/pop3";

        /// <summary>
        /// Builds raw message text with CRLF line ends. A null attachment name gives a single
        /// text/plain body. Otherwise the body is multipart/mixed with boundary G, holding a text
        /// part and an attachment part whose name and filename are both zalacznik and whose content
        /// is abc. The Message-ID is a fresh GUID on every call, so no two generated messages share
        /// one.
        /// </summary>
        static string Wiadomosc(string temat, string zalacznik)
        {
            string tresc = zalacznik == null
                ? "Content-Type: text/plain; charset=utf-8\r\n\r\nTreść wiadomości\r\n"
                : "Content-Type: multipart/mixed; boundary=\"G\"\r\n\r\n--G\r\nContent-Type: text/plain; charset=utf-8\r\n\r\nZ załącznikiem\r\n" +
                  "--G\r\nContent-Type: text/plain; name=\"" + zalacznik + "\"\r\nContent-Disposition: attachment; filename=\"" + zalacznik + "\"\r\n\r\nabc\r\n--G--\r\n";
            return "From: Kupujacy <kupujacy@test.example>\r\nTo: sklep@test.example\r\nSubject: " + temat + "\r\n" +
                   "Date: Sun, 13 Dec 2026 10:00:00 +0000\r\nMessage-ID: <" + Guid.NewGuid().ToString("N") + "@test.example>\r\nMIME-Version: 1.0\r\n" + tresc;
        }

        [Fact]
        public void OdbiorZapisujeNoweWiadomosciRazIZalaczniki()
        {
            // Twelve hex characters of a GUID keep the maildrop directory and the LOGIN value
            // apart from other runs.
            string login = "poczta" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string skrzynka = Path.Combine(Skrzynki, login);
            Directory.CreateDirectory(skrzynka);
            File.WriteAllText(Path.Combine(skrzynka, ".haslo"), "tajne");
            File.WriteAllText(Path.Combine(skrzynka, "m1.eml"), Wiadomosc("Pytanie o kubek", null));
            File.WriteAllText(Path.Combine(skrzynka, "m2.eml"), Wiadomosc("Faktura", "faktura.txt"));
            // Random.Next excludes its upper bound, so the user ID is 100000 to 899999; a fresh ID
            // keeps the fetch from finding configurations of other tests.
            int uzytkownik = new Random().Next(100000, 900000);
            int konf = Convert.ToInt32(KontoTestowe.Skalar("insert into ZD_KONFIGURACJA_POCZTY (ID_FIRMY, ID_PROGRAMU, ID_UZYTKOWNIKA, TYP_KONTA, POP3_SERWER, POP3_PORT, POP3_SSL, LOGIN, HASLO) " +
                "values (1, 3, @u, 'U', '127.0.0.1', 11110, @ssl, @login, 'tajne'); select SCOPE_IDENTITY()", "@u", uzytkownik, "@ssl", false, "@login", login));
            Func<object> ile = () => KontoTestowe.Skalar("select count(*) from ZD_EMAIL where ID_KONFIGURACJI = @k", "@k", konf);

            new FormePoczta(KontoTestowe.Polaczenie, Guid.NewGuid().ToString(), 1, 3, uzytkownik, "U");
            new FormePoczta(KontoTestowe.Polaczenie, Guid.NewGuid().ToString(), 1, 3, uzytkownik, "U");
            // Two fetches over the same two messages must store each message once.
            Assert.Equal(2, Convert.ToInt32(ile()));
            File.WriteAllText(Path.Combine(skrzynka, "m3.eml"), Wiadomosc("Trzecia", null));
            new FormePoczta(KontoTestowe.Polaczenie, Guid.NewGuid().ToString(), 1, 3, uzytkownik, "U");

            Assert.Equal(3, Convert.ToInt32(ile()));
            // The expected m2|1|1 means the stored POP3 unique ID is the maildrop file name
            // without .eml, the message has one attachment and it landed in folder 1.
            Assert.Equal("m2|1|1", KontoTestowe.Skalar("select POP3_UNIQUEID + '|' + cast(LICZBA_ZALACZNIKOW as varchar(5)) + '|' + cast(ID_FOLDERU as varchar(5)) from ZD_EMAIL where ID_KONFIGURACJI = @k and TEMAT = 'Faktura'", "@k", konf));
            Assert.Equal("faktura.txt", KontoTestowe.Skalar("select z.NAZWA from ZD_EMAIL_ZALACZNIK z join ZD_EMAIL e on e.ID = z.ID_EMAIL where e.ID_KONFIGURACJI = @k", "@k", konf));
            Assert.Contains("Pytanie o kubek", (string)KontoTestowe.Skalar("select EMAIL_MIME_FORMAT from ZD_EMAIL where ID_KONFIGURACJI = @k and POP3_UNIQUEID = 'm1'", "@k", konf));
        }

        [Fact]
        public void BezKonfiguracjiLubZeZlymHaslemOdbiorKonczySieWyjatkiem()
        {
            string login = "poczta" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Directory.CreateDirectory(Path.Combine(Skrzynki, login));
            File.WriteAllText(Path.Combine(Skrzynki, login, ".haslo"), "dobre");
            int uzytkownik = new Random().Next(100000, 900000);

            // No configuration row exists yet for this random user, so this fetch must throw.
            Assert.ThrowsAny<Exception>(() => new FormePoczta(KontoTestowe.Polaczenie, Guid.NewGuid().ToString(), 1, 3, uzytkownik, "U"));
            // HASLO 'zle' differs from the dobre written to .haslo, so the next fetch must throw.
            KontoTestowe.Skalar("insert into ZD_KONFIGURACJA_POCZTY (ID_FIRMY, ID_PROGRAMU, ID_UZYTKOWNIKA, TYP_KONTA, POP3_SERWER, POP3_PORT, POP3_SSL, LOGIN, HASLO) " +
                "values (1, 3, @u, 'U', '127.0.0.1', 11110, @ssl, @login, 'zle')", "@u", uzytkownik, "@ssl", false, "@login", login);
            Assert.ThrowsAny<Exception>(() => new FormePoczta(KontoTestowe.Polaczenie, Guid.NewGuid().ToString(), 1, 3, uzytkownik, "U"));
        }
    }
}
