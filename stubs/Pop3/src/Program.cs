// Stand-in for the POP3 server of the program's mail account (RFC 1939 with UIDL, TOP, CAPA).
// Each login is a folder <katalog>/<login>/ of .eml files; the file name (without .eml) is the message's UIDL.
// If the folder holds a file ".haslo", PASS must match its first line. DELE removes the file at QUIT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Pop3
{
    public static class Program
    {
        static string katalog = "/tmp/wfaukcje/pop3";

        public static async Task Main(string[] args)
        {
            int port = 11110;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--katalog") katalog = args[i + 1];
            }
            Directory.CreateDirectory(katalog);

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"POP3 na 127.0.0.1:{port}, skrzynki w {katalog}");
            while (true)
            {
                TcpClient klient = await listener.AcceptTcpClientAsync();
                _ = Task.Run(() => Obsluz(klient));
            }
        }

        static async Task Obsluz(TcpClient klient)
        {
            using (klient)
            using (NetworkStream strumien = klient.GetStream())
            {
                var czytnik = new StreamReader(strumien, Encoding.ASCII);
                var pisarz = new StreamWriter(strumien, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = false };
                Sesja sesja = new Sesja();
                await Odpowiedz(pisarz, "+OK POP3 ready");

                string linia;
                while ((linia = await czytnik.ReadLineAsync()) != null)
                {
                    string[] czesci = linia.Split(' ', 2);
                    string komenda = czesci[0].ToUpperInvariant();
                    string arg = czesci.Length > 1 ? czesci[1] : "";
                    try
                    {
                        if (komenda == "QUIT")
                        {
                            sesja.Zatwierdz();
                            await Odpowiedz(pisarz, "+OK bye");
                            return;
                        }
                        await Odpowiedz(pisarz, sesja.Wykonaj(komenda, arg));
                    }
                    catch (Exception ex)
                    {
                        await Odpowiedz(pisarz, "-ERR " + ex.Message);
                    }
                }
            }
        }

        static async Task Odpowiedz(StreamWriter pisarz, string tekst)
        {
            await pisarz.WriteAsync(tekst + "\r\n");
            await pisarz.FlushAsync();
        }

        class Sesja
        {
            string login;
            string skrzynka;
            List<string> pliki;
            readonly HashSet<int> usuniete = new HashSet<int>();

            /// <summary>
            /// USER and PASS are answered at any point of the session, even after a successful
            /// login, while RFC 1939 accepts them only before login. USER answers +OK for any name,
            /// and the name is checked only at PASS.
            /// </summary>
            public string Wykonaj(string komenda, string arg)
            {
                switch (komenda)
                {
                    case "CAPA":
                        return "+OK capabilities\r\nUSER\r\nUIDL\r\nTOP\r\n.";
                    case "NOOP":
                        return "+OK";
                    case "USER":
                        login = arg.Trim();
                        return "+OK";
                    case "PASS":
                        return Zaloguj(arg);
                }

                if (pliki == null)
                {
                    return "-ERR USER/PASS first";
                }

                switch (komenda)
                {
                    case "STAT":
                        var aktywne = Aktywne().ToList();
                        return $"+OK {aktywne.Count} {aktywne.Sum(i => Rozmiar(i))}";
                    case "LIST":
                    case "UIDL":
                        Func<int, string> opis = i => komenda == "LIST" ? Rozmiar(i).ToString() : Path.GetFileNameWithoutExtension(pliki[i]);
                        if (arg != "")
                        {
                            int n = Numer(arg);
                            return $"+OK {n + 1} {opis(n)}";
                        }
                        return "+OK\r\n" + string.Concat(Aktywne().Select(i => $"{i + 1} {opis(i)}\r\n")) + ".";
                    case "RETR":
                        return "+OK\r\n" + Tresc(Numer(arg), int.MaxValue);
                    case "TOP":
                        string[] a = arg.Split(' ');
                        return "+OK\r\n" + Tresc(Numer(a[0]), int.Parse(a[1]));
                    case "DELE":
                        usuniete.Add(Numer(arg));
                        return "+OK deleted";
                    case "RSET":
                        usuniete.Clear();
                        return "+OK";
                }
                return "-ERR unknown command";
            }

            string Zaloguj(string haslo)
            {
                if (string.IsNullOrEmpty(login) || login.Contains('/') || login.Contains("..") || !Directory.Exists(Path.Combine(katalog, login)))
                {
                    return "-ERR unknown user";
                }
                string plikHasla = Path.Combine(katalog, login, ".haslo");
                if (File.Exists(plikHasla) && File.ReadLines(plikHasla).FirstOrDefault()?.Trim() != haslo)
                {
                    return "-ERR bad password";
                }
                // No lock is taken on the mailbox folder, so two sessions of one login see and
                // delete the same files, while RFC 1939 has the server take an exclusive lock on
                // the maildrop at login.
                skrzynka = Path.Combine(katalog, login);
                pliki = Directory.GetFiles(skrzynka, "*.eml").OrderBy(p => File.GetLastWriteTimeUtc(p)).ThenBy(p => p, StringComparer.Ordinal).ToList();
                return $"+OK {pliki.Count} messages";
            }

            IEnumerable<int> Aktywne()
            {
                return Enumerable.Range(0, pliki.Count).Where(i => !usuniete.Contains(i));
            }

            int Numer(string arg)
            {
                int n = int.Parse(arg.Trim()) - 1;
                if (n < 0 || n >= pliki.Count || usuniete.Contains(n))
                {
                    throw new Exception("no such message");
                }
                return n;
            }

            long Rozmiar(int i)
            {
                return new FileInfo(pliki[i]).Length;
            }

            //Wiadomość (nagłówki + maks. liczba linii treści) z podwojeniem kropek na początku linii, zakończona "."
            string Tresc(int i, int liniiTresci)
            {
                string[] linie = File.ReadAllText(pliki[i]).Replace("\r\n", "\n").Split('\n');
                StringBuilder sb = new StringBuilder();
                bool tresc = false;
                int licznik = 0;
                foreach (string l in linie.Take(linie.Length - (linie.Last() == "" ? 1 : 0)))
                {
                    if (tresc && licznik++ >= liniiTresci) break;
                    if (l == "") tresc = true;
                    sb.Append(l.StartsWith(".") ? "." + l : l).Append("\r\n");
                }
                return sb.Append('.').ToString();
            }

            public void Zatwierdz()
            {
                if (pliki == null) return;
                foreach (int i in usuniete)
                {
                    File.Delete(pliki[i]);
                }
            }
        }
    }
}
