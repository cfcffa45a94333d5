/*
 * Loads one article's details and the account's BaseLinker catalogs, warehouses and price groups,
 * prefills the editors with them, and on export sends the edited values as a JSON string through
 * Metody.WyslijProduktBsl. The Load handler fetches the three lists into katalog, magazyn and ceny
 * before filling any control, because selecting a catalog raises luKatalog_EditValueChanged, which
 * filters magazyn and ceny down to that catalog's warehouses and price groups. After export, a
 * result other than the error text is passed with idArt to PrzypiszArtykulBSL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.Aukcje.BaseLinker;
using DevExpress.XtraEditors;

namespace WFAukcje.Formularze
{
    public partial class ExportProduktuBsl : XtraForm
    {
        #region Zmienne

        private int idArt;
        private ProduktBSL produkt;
        private string klucz;
        private List<Inventory> katalog;
        private Dictionary<string, string> magazyn;
        private Dictionary<string, string> ceny;
        /// <summary>
        /// Passed unchanged to PrzypiszArtykulBSL after a successful export; they stay "" and 1
        /// unless the caller sets them before the user clicks export.
        /// </summary>
        public string skrotJednostki = "";
        public decimal przelicznik = 1;
        #endregion

        #region Inicjalizacja

        public ExportProduktuBsl(int idArt)
        {
            InitializeComponent();

            this.idArt = idArt;

            produkt = new ProduktBSL();
            // The key is read once here and reused for the three lookups in Load and for the
            // export call.
            klucz = Klasy.ProcedurySkladowane.PobierzWartoscParametru("bsl_klucz_api", Klasy.Globalne.IdKonfiguracji);
            katalog = new List<Inventory>();
            magazyn = new Dictionary<string, string>();
            ceny = new Dictionary<string, string>();
        }
        
        #endregion

        #region Obsluga zdarzen i metody

        private void sbAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbEksport_Click(object sender, EventArgs e)
        {
            // An empty filtered lookup leaves EditValue null after ItemIndex = 0, so this stops a
            // JSON string without a price group or warehouse id.
            if (luCeny.EditValue == null || luMagazyn.EditValue == null)
            {
                Klasy.Utils.ErrorMessage("Wybrany katalog nie posiada grup cenowych lub magazynów. Eksport produktu niemozliwy.");
                return;
            }
            string res = Metody.WyslijProduktBsl(Klasy.Globalne.ConnectionString, (int)Klasy.Globalne.IdKonfiguracji, (int)Klasy.Globalne.IdUzytkownika, klucz, PrzygotujJson());
            // Success is recognised only by the result differing from this exact error text; the
            // form closes in either case.
            if (res == "Bład eksportu produktu.")
            {
                Klasy.Utils.ErrorMessage(res);
            }
            else
                Klasy.ProcedurySkladowane.PrzypiszArtykulBSL(idArt, res, skrotJednostki, przelicznik);
            Close();
        }

        private string PrzygotujJson()
        {
            // Values are concatenated by hand. Decimal editors use the current culture, so a comma
            // separator is turned into a dot, e.g. VAT 23,5 becomes 23.5. Stock is not converted
            // because spStan holds whole numbers. The price and stock objects are keyed by the
            // selected price group and warehouse ids. In the name, double quotes are escaped, e.g.
            // Kabel 5" becomes Kabel 5\".
            return "{\"inventory_id\": \"" + luKatalog.EditValue.ToString() + "\"," +
                    "\"ean\": \"" + teEAN.Text + "\"," +
                    "\"sku\": \"" + teSKU.Text + "\"," +
                    "\"tax_rate\": " + spVAT.EditValue.ToString().Replace(",", ".") + "," +
                    "\"weight\": " + spWaga.EditValue.ToString().Replace(",", ".") + "," +
                    "\"height\": " + spWys.EditValue.ToString().Replace(",", ".") + "," +
                    "\"width\": " + spSzer.EditValue.ToString().Replace(",", ".") + "," +
                    "\"length\": " + spGleb.EditValue.ToString().Replace(",", ".") + "," +
                    "\"prices\": {\"" + luCeny.EditValue.ToString() + "\": " + spCena.EditValue.ToString().Replace(",", ".") + "}," +
                    "\"stock\": {\"" + luMagazyn.EditValue.ToString() + "\": " + spStan.EditValue.ToString() + "}," +
                    "\"text_fields\": {\"name\": \"" + teNazwa.Text.Replace("\"", "\\\"") + "\"}" +
                    "}";
        }

        private void UzupelnijProdukt()
        {
            DataTable dt = Klasy.ProcedurySkladowane.PobierzSzczegolyArtykuluDoBsl(idArt);
            // Exactly one row is required; zero or several rows show a message and close the form.
            if (dt.Rows.Count == 1)
            {
                var row = dt.Rows[0];

                produkt.name = row["NAZWA1"].ToString();
                produkt.ean = row["KODKRESKOWY"].ToString();
                produkt.descryption = row["OPIS"].ToString();
                produkt.price = Convert.ToDouble(row["CENA_BRUTTO_BAZOWA"]);
                produkt.stock = Convert.ToInt32(row["STAN"]);
                produkt.tax_rate = Convert.ToDouble(row["VATSPRZEDAZY"]);
                produkt.weight = Convert.ToDouble(row["WAGA"]);
                produkt.height = Convert.ToDouble(row["WYMIARWYSOKOSC"]);
                produkt.width = Convert.ToDouble(row["WYMIARSZEROKOSC"]);
                produkt.length = Convert.ToDouble(row["WYMIARGLEBOKOSC"]);
            }
            else
            {
                Klasy.Utils.ErrorMessage("Nie udało się pobrać szczegółów artykułu.");
                Close();
            }
        }

        /// <summary>
        /// SKU is not prefilled and stays as typed by the user.
        /// </summary>
        private void UzupelnijPola()
        {
            teEAN.Text = produkt.ean;
            teNazwa.Text = produkt.name;
            spStan.EditValue = produkt.stock;
            spVAT.EditValue = produkt.tax_rate;
            spCena.EditValue = produkt.price;
            spWaga.EditValue = produkt.weight;
            spWys.EditValue = produkt.height;
            spSzer.EditValue = produkt.width;
            spGleb.EditValue = produkt.length;
        }

        private void UzupelnijPolaKatalogu()
        {
            // With no catalogs the form is closed, and the lookup below gets an empty dictionary.
            if (katalog.Count == 0)
            {
                Klasy.Utils.ErrorMessage("Konto nie posiada zdefiniowanych katalogów. Eksport produktu niemozliwy.");
                Close();
            }

            Dictionary<string, string> zr = new Dictionary<string, string>();
            foreach (var item in katalog)
            {
                // Catalog ids must be unique, since Dictionary.Add throws on a repeated key.
                zr.Add(item.id, item.name);
            }
            luKatalog.Properties.DataSource = zr;
            // Selecting the first catalog changes EditValue and so fills the warehouse and
            // price-group lookups through luKatalog_EditValueChanged.
            luKatalog.ItemIndex = 0;
        }

        private void ExportProduktuBsl_Load(object sender, EventArgs e)
        {
            // These lists must be loaded before UzupelnijPolaKatalogu, whose selection triggers
            // filtering of magazyn and ceny.
            katalog = Metody.BslGetInventories(Klasy.Globalne.ConnectionString, (int)Klasy.Globalne.IdKonfiguracji, (int)Klasy.Globalne.IdUzytkownika, klucz);
            magazyn = Metody.BslGetInventoryWarehouses(Klasy.Globalne.ConnectionString, (int)Klasy.Globalne.IdKonfiguracji, (int)Klasy.Globalne.IdUzytkownika, klucz);
            ceny = Metody.BslGetInventoryPriceGroups(Klasy.Globalne.ConnectionString, (int)Klasy.Globalne.IdKonfiguracji, (int)Klasy.Globalne.IdUzytkownika, klucz);
            UzupelnijProdukt();
            UzupelnijPola();
            UzupelnijPolaKatalogu();
        }

        
        private void luKatalog_EditValueChanged(object sender, EventArgs e)
        {
            if (katalog.Count == 0) return;
            Inventory zr = new Inventory();

            // Finds the Inventory whose id matches the selected key, comparing strings.
            foreach (Inventory item in katalog)
            {
                if (item.id == luKatalog.EditValue.ToString())
                {
                    zr = item;
                    break;
                }
            }
            Dictionary<string, string> zrMag = new Dictionary<string, string>();
            foreach (var item in magazyn)
            {
                // Keeps only the account's warehouses listed for this catalog, e.g. magazyn {a, b,
                // c} and warehouses {b} give one entry.
                if (zr.warehouses.Contains(item.Key)) zrMag.Add(item.Key, item.Value);
            }
            luMagazyn.Properties.DataSource = null;
            luMagazyn.Properties.DataSource = zrMag;
            // Selects the first filtered warehouse; with none, EditValue stays null and export is
            // refused.
            luMagazyn.ItemIndex = 0;

            Dictionary<string, string> zrCen = new Dictionary<string, string>();
            foreach (var item in ceny)
            {
                // Same filtering for price groups, by the catalog's priceGroups list.
                if (zr.priceGroups.Contains(item.Key)) zrCen.Add(item.Key, item.Value);
            }
            luCeny.Properties.DataSource = null;
            luCeny.Properties.DataSource = zrCen;
            luCeny.ItemIndex = 0;
        }
        #endregion
    }

}
