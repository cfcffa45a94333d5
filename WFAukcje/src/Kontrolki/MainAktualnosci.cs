using System;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// News tab and the in-program browser: other panels send their pages here through
    /// OtworzStrone(url); OtworzStrone() shows the last page again, or the news page.
    /// </summary>
    public partial class MainAktualnosci : DevExpress.XtraEditors.XtraUserControl
    {
        private string adresStrony = "";

        public MainAktualnosci()
        {
            InitializeComponent();
        }

        public void OtworzStrone()
        {
            OtworzStrone(string.IsNullOrEmpty(adresStrony) ? Globalne.AktualnosciUrlPulpit : adresStrony);
        }

        /// <summary>
        /// The browser core is created on the first call; until it exists the page cannot be
        /// navigated, so the navigation waits for it. An empty address opens the news page.
        /// </summary>
        public async void OtworzStrone(string url)
        {
            if (string.IsNullOrEmpty(url))
                url = Globalne.AktualnosciUrl;
            adresStrony = url;
            try
            {
                if (webView21.CoreWebView2 == null)
                    await webView21.EnsureCoreWebView2Async();
                webView21.CoreWebView2.Navigate(url);
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage("Nie udało się otworzyć strony " + url + ":\n" + ex.Message);
            }
        }

        public void UruchomMojeKonto()
        {
            Utils.UruchomMojeKonto();
        }

        /// <summary>
        /// Called when the main window closes: the browser is hidden so it stops drawing.
        /// </summary>
        public void closeControl()
        {
            webView21.Hide();
        }

        private void webView21_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            if (webView21.Source != null)
                adresStrony = webView21.Source.ToString();
        }
    }
}
