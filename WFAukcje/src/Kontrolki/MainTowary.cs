/*
 * Hosts the goods control towary1 under a ribbon. The constructor registers this control with
 * towary1 through ParentMainTowaryForm and then applies the licence check. Button availability
 * combines three checks: whether the grid has rows, the AukTowaryE and AukAukcjeE function rights,
 * and the licence state. The two panel buttons hide or show towary1's split panels and track that
 * state in their Down flag. Reading settings restores the vertical split, then releases the shared
 * Globalne.TowaryUstawieniaKontrolek, and then restores the horizontal split.
 */
using DevExpress.XtraBars;
using PELSANIA.RALSAVEL.Administrator;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    public partial class MainTowary : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set once in the constructor to the name of the tab page selected at that moment.
        /// </summary>
        public string tabPageName = "";

        public MainTowary()
        {
            InitializeComponent();
            tabPageName = xtraTabControl1.SelectedTabPage.Name;
            towary1.ParentMainTowaryForm = this;
            KontrolaLicencji();
        }

        /// <summary>
        /// Pod licencją ograniczoną grupa towarów na wstążce jest wyłączona.
        /// </summary>
        public void KontrolaLicencji()
        {
            // A restricted licence disables the group. A state equal to StateOriginal enables it.
            // Any other state leaves the group unchanged.
            if (Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
            {
                Utils.UstawStanGrupyWstazki(ribPageTowary, false);
            }
            else if (Program.RalsavelAdmin.Licencja.State == Program.RalsavelAdmin.Licencja.StateOriginal)
            {
                Utils.UstawStanGrupyWstazki(ribPageTowary, true);
            }
        }

        public void MainWczytajTOwary()
        {
            towary1.WczytajTowary();
            // True when the grid has at least one row after the reload.
            UstawAktywnoscButtonowNaRibbonie(Globalne.IloscRekordowNaGridzie != 0);
        }

        public void OdswiezSzczegoly()
        {
            towary1.OdswiezSzczegoly();
        }

        public void MainUstawFocusGrid()
        {
            towary1.UstawFocusGrida();
        }

        /// <summary>
        /// Przyciski działające na towarach wymagają wierszy na gridzie i prawa AukTowaryE.
        /// </summary>
        public void UstawAktywnoscButtonowNaRibbonie(bool bValue)
        {
            // For example, with rows, AukTowaryE granted and a non-restricted licence, five
            // buttons are enabled. DodajAukcje also needs AukAukcjeE.
            bool bEdycja = bValue && Utils.SprawdzDostepDoFunkcji("AukTowaryE")
                           && Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona;
            bBtnPopraw.Enabled = bEdycja;
            bBtnWylaczWidocznosc.Enabled = bEdycja;
            bBtnWystawZProfilu.Enabled = bEdycja;
            bBtnZaznaczNieWystawione.Enabled = bEdycja;
            bBtnExportProduktu.Enabled = bEdycja;
            bBtnDodajAukcje.Enabled = bEdycja && Utils.SprawdzDostepDoFunkcji("AukAukcjeE");
            // The popup gets the raw row flag, so it ignores rights and licence.
            towary1.UstawPopupPopraw(bValue);
        }

        public void UruchomZapisUstawienKontrolek()
        {
            towary1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Zapisz);
            // The vertical split is saved with Zapisz, but the horizontal split is passed
            // Formatki.
            towary1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Formatki);
        }

        public void UruchomOdczytUstawienKontrolek()
        {
            // When the read returns true, the button is pressed so its state matches the restored
            // panel.
            if (towary1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Odczytaj))
                bBtnPanelBoczny.Down = true;

            // This runs between the two reads and requires the object to be non-null; Dispose on
            // null would throw NullReferenceException.
            Globalne.TowaryUstawieniaKontrolek.Dispose();
            Globalne.TowaryUstawieniaKontrolek = null;

            if (towary1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Odczytaj))
                bBtnPanelDolny.Down = true;
        }

        private void bBtnPanelBoczny_ItemPress(object sender, ItemClickEventArgs e)
        {
            // Down is read before it is flipped. If it was false, true is passed and Down becomes
            // true.
            towary1.UkryjPanelPionowy(!bBtnPanelBoczny.Down);
            bBtnPanelBoczny.Down = !bBtnPanelBoczny.Down;
        }

        private void bBtnPanelDolny_ItemPress(object sender, ItemClickEventArgs e)
        {
            towary1.UkryjPanelPoziomy(!bBtnPanelDolny.Down);
            bBtnPanelDolny.Down = !bBtnPanelDolny.Down;
        }

        private void bBtnPopraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            towary1.PoprawTowar();
        }

        private void bBtnWylaczWidocznosc_ItemClick(object sender, ItemClickEventArgs e)
        {
            towary1.WylaczWidocznosc();
        }

        private void bBtnDodajAukcje_ItemClick(object sender, ItemClickEventArgs e)
        {
            towary1.DodajAukcje();
        }

        private void bBtnWystawZProfilu_ItemClick(object sender, ItemClickEventArgs e)
        {
            towary1.WystawGrupowoAukcjeZProfilu();
        }

        private void bBtnZaznaczNieWystawione_ItemClick(object sender, ItemClickEventArgs e)
        {
            towary1.ZaznaczNieWystawioneWKoncie();
        }

        private void bBtnExportProduktu_ItemClick(object sender, ItemClickEventArgs e)
        {
            towary1.ExportujProdukt();
        }

        private void bBtnOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainWczytajTOwary();
        }
    }
}
