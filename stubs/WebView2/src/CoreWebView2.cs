// Stand-in for Microsoft.Web.WebView2.Core (CoreWebView2, its settings, cookie manager, navigation event args and
// CoreWebView2WebResourceContext). Navigation is an HTTP GET that follows 3xx redirects itself; the final address
// becomes the control's Source and NavigationCompleted is raised on the caller's synchronization context.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        const int maksPrzekierowan = 10;
        readonly WinForms.WebView2 kontrolka;
        readonly List<Uri> historia = new List<Uri>();
        int pozycja = -1;

        internal Uri AktualnyAdres { get; private set; }
        public CoreWebView2CookieManager CookieManager { get; } = new CoreWebView2CookieManager();
        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();

        internal CoreWebView2(WinForms.WebView2 kontrolka)
        {
            this.kontrolka = kontrolka;
        }

        /// <summary>
        /// Navigate here only sends an HTTP GET from a worker thread and follows up to 10 redirects
        /// itself, whereas WebView2 loads the page in its browser engine; a malformed address
        /// throws UriFormatException here, while WebView2 throws ArgumentException.
        /// </summary>
        public void Navigate(string uri)
        {
            Uri adres = new Uri(uri);
            historia.RemoveRange(pozycja + 1, historia.Count - pozycja - 1);
            historia.Add(adres);
            pozycja = historia.Count - 1;
            Nawiguj(adres, true);
        }

        //Bez silnika przeglądarki nie ma zdarzeń WebResourceRequested, więc filtr niczego nie zmienia
        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext)
        {
        }

        //krok -1 wstecz, 1 naprzód, 0 odśwież
        internal void Historia(int krok)
        {
            int nowa = pozycja + krok;
            if (nowa < 0 || nowa >= historia.Count)
            {
                return;
            }
            pozycja = nowa;
            Nawiguj(historia[pozycja], false);
        }

        void Nawiguj(Uri adres, bool zapiszKoniec)
        {
            SynchronizationContext kontekst = SynchronizationContext.Current;
            int indeks = pozycja;
            Task.Run(() =>
            {
                bool sukces = Pobierz(ref adres);
                Action zakoncz = () =>
                {
                    AktualnyAdres = adres;
                    if (zapiszKoniec && indeks < historia.Count) historia[indeks] = adres;
                    kontrolka.ZakonczNawigacje(new CoreWebView2NavigationCompletedEventArgs(sukces));
                };
                if (kontekst != null) kontekst.Post(_ => zakoncz(), null);
                else zakoncz();
            });
        }

        //GET z podążaniem za przekierowaniami; adres kończy się na ostatnim adresie łańcucha
        bool Pobierz(ref Uri adres)
        {
            for (int i = 0; i <= maksPrzekierowan; i++)
            {
                if (adres.Scheme != Uri.UriSchemeHttp && adres.Scheme != Uri.UriSchemeHttps)
                {
                    // Addresses that are not HTTP or HTTPS are reported as a successful navigation
                    // without anything being loaded.
                    return true;
                }
                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(adres);
                    request.AllowAutoRedirect = false;
                    request.CookieContainer = CookieManager.Ciasteczka;
                    request.Timeout = 15000;
                    using (HttpWebResponse response = Odpowiedz(request))
                    {
                        int status = (int)response.StatusCode;
                        string cel = response.Headers["Location"];
                        if (status >= 300 && status < 400 && !string.IsNullOrEmpty(cel))
                        {
                            adres = new Uri(adres, cel);
                            continue;
                        }
                        return status < 400;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        static HttpWebResponse Odpowiedz(HttpWebRequest request)
        {
            try
            {
                return (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse odpowiedz)
            {
                return odpowiedz;
            }
        }
    }

    public class CoreWebView2CookieManager
    {
        internal CookieContainer Ciasteczka { get; private set; } = new CookieContainer();

        public void DeleteAllCookies()
        {
            Ciasteczka = new CookieContainer();
        }
    }

    public class CoreWebView2Settings
    {
        public bool AreDevToolsEnabled { get; set; } = true;
        public bool AreDefaultContextMenusEnabled { get; set; } = true;
        public bool IsBuiltInErrorPageEnabled { get; set; } = true;
        public bool IsStatusBarEnabled { get; set; } = true;
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; }

        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }
    }

    public enum CoreWebView2WebResourceContext
    {
        All
    }
}
