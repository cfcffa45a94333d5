using System;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Testy.Web;
using Testy.Wspolne;

namespace Testy.Synchronizacja
{
    /// <summary>
    /// Reaches the designer fields and event handlers of part 003's windows as the designer wiring would,
    /// pumps messages while a window's worker or browser runs, and makes marketplace accounts for the tests.
    /// </summary>
    internal static class Okna
    {
        public static T Pole<T>(object okno, string nazwa)
        {
            return (T)okno.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(okno);
        }

        public static object Wywolaj(object okno, string metoda, params object[] argumenty)
        {
            return okno.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(okno, argumenty);
        }

        public static bool Czekaj(Func<bool> warunek, double sekund = 60)
        {
            Stopwatch zegar = Stopwatch.StartNew();
            while (!warunek() && zegar.Elapsed.TotalSeconds < sekund)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return warunek();
        }

        /// <summary>
        /// Mono's System.Web, first used in an AppDomain other than the default one (as under the test runner),
        /// replaces the test assembly's configuration with its own, once per domain: it is let do so here and the
        /// client configuration is put back, so later appSettings reads (the program's login) still work.
        /// </summary>
        public static void ChronKonfiguracje()
        {
            FieldInfo pole = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object klient = pole?.GetValue(null);
            Type.GetType("System.Web.HttpUtility, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetMethod("ParseQueryString", new[] { typeof(string) }).Invoke(null, new object[] { "a=b" });
            if (klient != null && pole.GetValue(null) != klient)
                pole.SetValue(null, klient);
        }

        /// <summary>
        /// The loaded configuration's appSettings entry: Mono builds ConfigurationManager.AppSettings anew on each
        /// read from the loaded configuration, so a value changed here is what the program reads next.
        /// </summary>
        public static KeyValueConfigurationElement Ustawienie(string klucz)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings[klucz];
        }

        /// <summary>
        /// A working account (Program003.NoweKonto) authorised in the marketplace stand-in, with the order event
        /// position at the start.
        /// </summary>
        public static int KontoRest(string nazwa)
        {
            int konto = Program003.NoweKonto(nazwa + " " + Guid.NewGuid().ToString("N").Substring(0, 8));
            KontoTestowe.Skalar("update AUK_KONFIGURACJA set REST_TOKEN = @token, OST_DEAL_EVENT_ID = '0', OST_DEAL_EVENT_ID_BSL = '0' where ID = @konto",
                "@token", "token-" + Guid.NewGuid().ToString("N"), "@konto", konto);
            return konto;
        }
    }
}
