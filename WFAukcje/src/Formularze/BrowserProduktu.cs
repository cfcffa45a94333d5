/*
 * Searches the service's product catalogue by the entered EAN and hands the chosen product to the
 * assignment window that opened this form. The constructor fills in the code and searches at once.
 * Each search builds a fresh three-column table from the JSON "products" array and enables Wybierz
 * only when rows came back. Choosing a product fetches it in full by id, stores it on the
 * assignment window, marks it as linked and calls that window's DodajArtykul.
 */
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Szuka produktów katalogu serwisu po kodzie EAN towaru. Wybrany produkt trafia do okna
    /// przypisania artykułu (produktAllegro), które potem przypisuje zaznaczony towar i się zamyka.
    /// </summary>
    public partial class BrowserProduktu : DevExpress.XtraEditors.XtraForm
    {
        private readonly PrzypiszArtykul oknoPrzypisania;
        /// <summary>
        /// Item id from the caller; a value of 0 or less makes Wybierz do nothing.
        /// </summary>
        private readonly int idArtykulu;

        public BrowserProduktu(PrzypiszArtykul oknoPrzypisania, string ean, int idArtykulu)
        {
            InitializeComponent();
            this.oknoPrzypisania = oknoPrzypisania;
            this.idArtykulu = idArtykulu;
            txtEan.Text = ean;
            Szukaj();
        }

        private void Szukaj()
        {
            DataTable dtProdukty = new DataTable();
            dtProdukty.Columns.Add("ID");
            dtProdukty.Columns.Add("NAZWA");
            dtProdukty.Columns.Add("KATEGORIA");

            // The base address comes from app settings, with a built-in fallback. Trailing slashes
            // are trimmed so the path joins with a single slash, and the code is trimmed and
            // escaped.
            string adres = (ConfigurationManager.AppSettings["AllegroApiUrl"] ?? "https://api.allegro.pl").TrimEnd('/')
                           + "/sale/products?mode=GTIN&phrase=" + Uri.EscapeDataString(txtEan.Text.Trim());
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    // Funkcja bazy zwraca cały nagłówek: "Authorization: Bearer <token>".
                    wc.Headers.Add(ProcedurySkladowane.PobierzBearer());
                    wc.Headers.Add("Accept", "application/vnd.allegro.public.v1+json");
                    JToken produkty = JObject.Parse(wc.DownloadString(adres))["products"];
                    // A response without a "products" key leaves the table empty instead of
                    // failing.
                    if (produkty != null)
                        foreach (JToken p in produkty)
                            dtProdukty.Rows.Add((string)p["id"], (string)p["name"], (string)p.SelectToken("category.id"));
                }
            }
            catch (Exception ex)
            {
                // After an error the grid still receives whatever rows were added before it, and
                // Wybierz is enabled only if there are any.
                Utils.ErrorMessage(ex.Message);
            }

            gcProdukty.DataSource = dtProdukty;
            sbtnWybierz.Enabled = dtProdukty.Rows.Count > 0;
        }

        private void sbtnSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj();
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            string idProduktu = Utils.PodajWartoscKomorkiZGridString(gvProdukty, "ID");
            // Double-clicking an empty grid also lands here, and with no product id it does
            // nothing.
            if (string.IsNullOrEmpty(idProduktu) || idArtykulu <= 0)
                return;

            oknoPrzypisania.produktAllegro = PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.ZwrocProduktAllegroPoID(idProduktu, ProcedurySkladowane.PobierzBearer(), Globalne.ConnectionString);
            if (oknoPrzypisania.produktAllegro == null)
                return;
            oknoPrzypisania.produktAllegro.powiazany = true;
            // Setting DialogResult closes this modal form with OK once the handler returns.
            DialogResult = DialogResult.OK;
            // Okno przypisania bierze zaznaczony na swoim gridzie towar i zamyka się z wynikiem.
            oknoPrzypisania.DodajArtykul();
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            // Cancel leaves produktAllegro on the assignment window untouched.
            DialogResult = DialogResult.Cancel;
        }
    }
}
