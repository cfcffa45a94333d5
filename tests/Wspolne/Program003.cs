using System;
using System.Reflection;
using PELSANIA.RALSAVEL.Administrator;
using WFAukcje.Klasy;

namespace Testy.Wspolne
{
    /// <summary>
    /// Prepares part 003 the way Program.Main and the account window do: the login of Program.RalsavelAdmin,
    /// the user's id, and a marketplace account of the test's own made the working one.
    /// </summary>
    internal static class Program003
    {
        static readonly object blokada = new object();
        static bool zalogowany;

        public static RalsavelAdmin Admin =>
            (RalsavelAdmin)typeof(Globalne).Assembly.GetType("WFAukcje.Program").GetField("RalsavelAdmin", BindingFlags.Public | BindingFlags.Static).GetValue(null);

        public static void Zaloguj()
        {
            lock (blokada)
            {
                if (zalogowany) return;
                Admin.LoginSimple();
                ProcedurySkladowane.GetGloIdUser();
                Globalne.IdFirmy = 1;
                zalogowany = true;
            }
        }

        /// <summary>
        /// Creates an account as the account window does and makes it the working one; returns its id.
        /// </summary>
        public static int NoweKonto(string nazwa)
        {
            Zaloguj();
            int id = ProcedurySkladowane.DodajKonfiguracje();
            ProcedurySkladowane.IniciujParametryUzytkownika(id);
            ProcedurySkladowane.ModyfkujKonfiguracje("nazwa", "", nazwa, id);
            ProcedurySkladowane.ModyfkujKonfiguracje("id_firma", "", "1", id);
            ProcedurySkladowane.ModyfkujKonfiguracje("id_magazyn", "", "1", id);
            Globalne.IdKonfiguracji = id;
            Utils.PrzeladujKonfiguracjeDomyslna(id);
            return id;
        }
    }
}
