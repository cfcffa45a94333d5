/*
 * Manages the transactions control's context menu, its detail-grid buttons, its grid setup and its
 * list filters. The license state, row counts and permission checks from
 * Utils.SprawdzDostepDoFunkcji decide which popup items and detail buttons are enabled. Each popup
 * item handler closes popupMenu1 and then calls an action method. Each action works on every
 * marked transaction when Globalne.DictIdZaznaczen is not empty, passing 0 as the ID, and
 * otherwise on the single focused row; it asks for confirmation first and calls WczytajTransakcje
 * only when the stored procedure returns true. Grid Load handlers restore the saved column layouts
 * and set the loaded flags, and the filter editors reload the list and show or hide their clear
 * buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using WFAukcje.Klasy;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using WFAukcje.Formularze;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace WFAukcje.Kontrolki {
    public partial class Transakcje : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Sets the three detail-panel buttons from the detail grid's row count, the license state
        /// and per-function permissions. When the grid has rows and the license is not Ograniczona,
        /// the two permission-gated buttons are only switched on here. If a check fails, their
        /// Enabled state is left as it was.
        /// </summary>
        public void UstawButtonyWSzczegolach()
        {
            // Either condition is enough to disable all three buttons. For example, a full license
            // with zero rows in gvDetAukcje still turns off adding, showing and assigning.
            if (gvDetAukcje.RowCount == 0 || Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                sbtnDetTranDodajAukcje.Enabled = false;
                sbtnDetTranPokazWserwisie.Enabled = false;
                sbtnDetTranPrzypiszArtykul.Enabled = false;
            }
            else
            {
                if (Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
                {
                    sbtnDetTranDodajAukcje.Enabled = true; 
                    
                }
                if (Utils.SprawdzDostepDoFunkcji("AukAukcjePrzypTowar"))
                { 
                    sbtnDetTranPrzypiszArtykul.Enabled = true;                     

                }
                // The show-in-service button needs no permission, only at least one detail row and
                // an unrestricted license.
                sbtnDetTranPokazWserwisie.Enabled = true;                
            }
        }

        /// <summary>
        /// Enables or disables the row popup items. When bValue is false, every item set here is
        /// turned off regardless of permissions. When it is true, each group follows its own
        /// permission key. The blacklist item is not changed by this method.
        /// </summary>
        public void UstawbuttonyNaPopup(bool bValue)
        {
            // Edit and register-payment share one rule: either the payment-registration or the
            // edit permission enables both. For example, a user with only AukTransakcjeRejWpl can
            // still use Popraw. Because && short-circuits, no permission lookup happens when
            // bValue is false.
            if (bValue && (Utils.SprawdzDostepDoFunkcji("AukTransakcjeRejWpl") || Utils.SprawdzDostepDoFunkcji("AukTransakcjeE")))
            {
                bBtnPopraw.Enabled = true;
                bBtnZarejestrujWplate.Enabled = true;
            }
            else
            {
                bBtnPopraw.Enabled = false;
                bBtnZarejestrujWplate.Enabled = false;
            }

            // The cancel, undo-cancel, move-to-failed and restore-from-failed items all depend on
            // the single edit permission, so they are always enabled or disabled together.
            if (bValue&& Utils.SprawdzDostepDoFunkcji("AukTransakcjeE"))
            {
                bBtnWycofajAnulowanie.Enabled = true;
                bBtnAnulujTransakcje.Enabled = true;
                bBtnPrzeniesDoNieudanych.Enabled = true;
                bBtnWycofajZNieudanych.Enabled = true;
            }
            else
            {
                bBtnWycofajAnulowanie.Enabled = false;
                bBtnAnulujTransakcje.Enabled = false;
                bBtnPrzeniesDoNieudanych.Enabled = false;
                bBtnWycofajZNieudanych.Enabled = false;
            }
            if (bValue && Utils.SprawdzDostepDoFunkcji("AukTransakcjeU"))
            {
                bBtnUsunTransakcje.Enabled = true;
            }

            else
            {
                bBtnUsunTransakcje.Enabled = false;
            }
            // Sending to WFMag has its own permission key, separate from editing, so a user can
            // edit transactions without being able to send them.
            if (bValue && Utils.SprawdzDostepDoFunkcji("AukTransakcjeReal"))
            {
                bBtnPrzeslijDoWFMag.Enabled = true;
            }
            else
            {
                bBtnPrzeslijDoWFMag.Enabled = false;
            }
            // These five items depend only on bValue and have no permission check.
            bBtnPokazKlienta.Enabled = bValue;
            bBtnWyslijWiadomosc.Enabled = bValue;
            bBtnGrupujTransakcje.Enabled = bValue;
            bBtnRozgrupujTransakcje.Enabled = bValue;
            bBtnDodajInfoOPrzesylce.Enabled = bValue;
            
        }


        

        #region BARBUTTONe POPOUP

        /// <summary>
        /// Every handler in this region closes popupMenu1 before calling its action. The menu is
        /// then already gone when the action shows a dialog, such as the confirmation questions in
        /// UsunTransakcje.
        /// </summary>
        private void bBtnPopraw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.PoprawTransakcje();
        }

        private void bBtnZarejestrujWplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.ZarejestrujWplate();
        }

        private void bBtnPrzeslijDoWFMag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.PrzeslijDoWFMag();
        }

        private void bBtnPokazKlienta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.PokazKlienta();
        }

        private void bBtnWyslijWiadomosc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.WyslijWiadomosc();
        }

        private void bBtnDodajDoCzarnejListy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.DodajDoCzarnejListy();
        }

        private void bBtnGrupujTransakcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.GrupujTransakcje();
        }

        private void bBtnRozgrupujTransakcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.RozgrupujTransakcje();
        }

        private void bBtnDodajInfoOPrzesylce_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            this.DodajInformacjeOPrzesylce();
        }

        /// <summary>
        /// This handler does not hide the menu itself. popupMenu1 is passed to
        /// Utils.ZaznaczWszystko through the ZaznaczWszystko method below.
        /// </summary>
        private void bBtnZaznaczWszystko_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZaznaczWszystko();
        }

        private void bBtnOdznaczWszystko_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unmarking goes straight to the shared helper with the current iRowHandle, the
            // ZAZNACZONE column and the menu. Unlike marking all, it does not reload the
            // transactions afterwards.
            WFAukcje.Klasy.Utils.OdznaczWszystko(iRowHandle, this.gvTransakcje, "ZAZNACZONE", this.popupMenu1);
        }

        private void bBtnExportDoExcela_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            // Exports the main transactions view, not a detail view, under the name "Transakcje".
            Utils.ExportDoExcel(gvTransakcje, "Transakcje");
        }

        private void bBtnUsunTransakcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            UsunTransakcje();
        }

        private void bBtnAnulujTransakcje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            AnulujTransakcje();
        }

        private void bBtnWycofajAnulowanie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            WycofajAnulowanieTransakcji();
        }

        private void bBtnPrzeniesDoNieudanych_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            PrzeniesDoNieudanych();
        }

        private void bBtnWycofajZNieudanych_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            WycofajNieudanie();
        }
        #endregion

        /// <summary>
        /// Opens the shipment dialog for the current IdTransakcji. The list is reloaded only when
        /// the dialog returns OK, so a cancel leaves the grid as it was.
        /// </summary>
        public void DodajInformacjeOPrzesylce()
        {
            DodawaniePrzesylki dp = new DodawaniePrzesylki(this.IdTransakcji);
            if (dp.ShowDialog() == DialogResult.OK)
            {
                this.WczytajTransakcje();
            }
        }
        /// <summary>
        /// Skipped in design mode so the designer does not read the saved column configuration. The
        /// saved layout is restored before the scroll-bar column properties are computed, and the
        /// quantity format is applied after both. gcTransakcjeLoaded is set only at the end of a
        /// runtime load.
        /// </summary>
        private void gcTransakcje_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                Utils.OdczytajKonfiguracjeKolumn(gvTransakcje, Globalne.nazwaGridTransakcje);
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvTransakcje);
                if(Globalne.IlosciBezPrzecinka)
                {
                    // N0 shows the quantity with group separators and no decimals, so 1234.00
                    // displays as 1,234 or 1 234 depending on the culture. This format is set
                    // after the saved configuration has been read.
                    gvTransakcje.Columns["ILOSC_TRANSAKCJA"].DisplayFormat.FormatString = "N0";
                    gvTransakcje.Columns["ILOSC_TRANSAKCJA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                }
                setFiltryBackImage();
                this.gcTransakcjeLoaded = true;
            }

        }

        /// <summary>
        /// Turns off the image option in the appearance of all six clear-filter buttons.
        /// gcTransakcje_Load calls this during runtime setup.
        /// </summary>
        public void setFiltryBackImage()
        {
            sbtnCzyscFiltrZaplacone.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrZZamowieniem.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrPlatnosc.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrStatusZam.Appearance.Options.UseImage = false;
            sBtnCzyscFiltrStanRealizacji.Appearance.Options.UseImage = false;
            sBtnCzyscFiltrSystem.Appearance.Options.UseImage = false;
        }
        /// <summary>
        /// Moving a column changes the column order, so the scroll-bar-related column properties
        /// are recomputed for the main view.
        /// </summary>
        private void gv_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvTransakcje);
        }

        private void gvDetAukcje_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetAukcje);
        }

        /// <summary>
        /// Follows the same pattern as the main grid for the auctions detail grid, with its own
        /// saved-configuration name and its ILOSC column. gcDetAukcjeLoaded is likewise set only
        /// outside design mode.
        /// </summary>
        private void gcDetAukcje_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                Utils.OdczytajKonfiguracjeKolumn(gvDetAukcje, Globalne.nazwaGridTransakcje_DetAukcje);
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetAukcje);
                if(Globalne.IlosciBezPrzecinka)
                {
                    gvDetAukcje.Columns["ILOSC"].DisplayFormat.FormatString = "N0";
                    gvDetAukcje.Columns["ILOSC"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                }
                this.gcDetAukcjeLoaded = true;
            }
        }

        private void gvDetTransakcjeWgrupie_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetTransakcjeWgrupie);
        }

        /// <summary>
        /// Same setup for the grouped-transactions detail grid, but with no quantity format
        /// override.
        /// </summary>
        private void gcDetTransakcjeWgrupie_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                Utils.OdczytajKonfiguracjeKolumn(gvDetTransakcjeWgrupie, Globalne.nazwaGridTransakcje_DetPowTransakcje);
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetTransakcjeWgrupie);
                this.gcDetTransakcjeWgrupieLoaded = true;
            }
        }

        private void gvDetWiadomosci_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetWiadomosci);
        }

        /// <summary>
        /// Same setup for the messages detail grid, which also has no quantity column to reformat.
        /// </summary>
        private void gcDetWiadomosci_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                Utils.OdczytajKonfiguracjeKolumn(gvDetWiadomosci, Globalne.nazwaGridTransakcje_DetWiadomosc);
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetWiadomosci);
                this.gcDetWiadomosciLoaded = true;
            }
        }

        /// <summary>
        /// The sender is passed through, so one clipboard helper serves every grid whose KeyDown is
        /// wired to these handlers.
        /// </summary>
        private void gcTransakcje_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetAukcje_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetWiadomosci_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetTransakcjeWgrupie_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        /// <summary>
        /// Fills the sources for the order-status and order-source filters, but only at runtime, so
        /// the designer does not call the data-loading methods.
        /// </summary>
        private void Transakcje_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                PobierzStatusyZamowienDoFiltrowania();
                PobierzZrodlaZamowienDoFiltrowania();
            } 
        }

        private void lookupEditStatusy_EditValueChanged(object sender, EventArgs e)
        {
            // Changes are ignored until zaladowanoGrid is set, so filling the lookup during setup
            // does not trigger a reload. Both branches reload the list; they differ only in
            // whether the clear button is visible.
            if(zaladowanoGrid)
            {
                // An empty EditValue means no status filter, and the clear button is hidden.
                // A null EditValue is treated the same as an empty one.
                if (Convert.ToString(lookupEditStatusy.EditValue) != "")
                {
                    this.WczytajTransakcje();
                    this.sbtnCzyscFiltrStatusZam.Visible = true;
                }
                else
                {
                    this.sbtnCzyscFiltrStatusZam.Visible = false;
                    this.WczytajTransakcje();
                }
            }
            
        }

        /// <summary>
        /// "Wszystkie" is the no-filter entry. Any other choice reloads the list and shows the
        /// clear button, and choosing "Wszystkie" reloads and hides it. Unlike the status lookup,
        /// this handler has no zaladowanoGrid guard.
        /// </summary>
        private void cmbFiltrStanRealizacji_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbFiltrStanRealizacji.Text != "Wszystkie")
            {
                this.WczytajTransakcje();
                this.sBtnCzyscFiltrStanRealizacji.Visible = true;
            }
            else
            {
                this.WczytajTransakcje();
                this.sBtnCzyscFiltrStanRealizacji.Visible = false;
            }
        }

        /// <summary>
        /// Payment filter, with the same "Wszystkie" rule as the other combo filters.
        /// </summary>
        private void cmbPlatnosc_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbPlatnosc.Text != "Wszystkie")
            {
                this.WczytajTransakcje();
                this.sbtnCzyscFiltrPlatnosc.Visible = true;
            }
            else
            {
                this.WczytajTransakcje();
                this.sbtnCzyscFiltrPlatnosc.Visible = false;
            }
        }

        /// <summary>
        /// Filter for having an order, with the same "Wszystkie" rule as the other combo filters.
        /// </summary>
        private void cmbFiltrZZamowieniem_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbFiltrZZamowieniem.Text != "Wszystkie")
            {
                this.WczytajTransakcje();
                this.sbtnCzyscFiltrZZamowieniem.Visible = true;
            }
            else
            {
                this.WczytajTransakcje();
                this.sbtnCzyscFiltrZZamowieniem.Visible = false;
            }
        }

        /// <summary>
        /// Paid-status filter, with the same "Wszystkie" rule as the other combo filters.
        /// </summary>
        private void cmbFiltrZaplacone_EditValueChanged(object sender, EventArgs e)
        {
            if (cmbFiltrZaplacone.Text != "Wszystkie")
            {
                this.WczytajTransakcje();
                this.sbtnCzyscFiltrZaplacone.Visible = true;
            }
            else
            {
                this.WczytajTransakcje();
                this.sbtnCzyscFiltrZaplacone.Visible = false;
            }
        }

        /// <summary>
        /// The clear buttons do not reload the list directly. Setting the text back to "Wszystkie"
        /// changes the editor's value, and the EditValueChanged handler above then reloads the list
        /// and keeps the button hidden.
        /// </summary>
        private void sBtnCzyscFiltrStanRealizacji_Click(object sender, EventArgs e)
        {
            this.sBtnCzyscFiltrStanRealizacji.Visible = false;
            this.cmbFiltrStanRealizacji.Text = "Wszystkie";
        }

        /// <summary>
        /// Resetting EditValue to an empty string goes through lookupEditStatusy_EditValueChanged,
        /// which reloads the list only when zaladowanoGrid is set.
        /// </summary>
        private void sbtnCzyscFiltrStatusZam_Click(object sender, EventArgs e)
        {
            this.sbtnCzyscFiltrStatusZam.Visible = false;
            this.lookupEditStatusy.EditValue = "";

        }

        private void sbtnCzyscFiltrPlatnosc_Click(object sender, EventArgs e)
        {
            this.sbtnCzyscFiltrPlatnosc.Visible = false;
            this.cmbPlatnosc.Text = "Wszystkie";
        }

        private void sbtnCzyscFiltrZZamowieniem_Click(object sender, EventArgs e)
        {
            this.sbtnCzyscFiltrZZamowieniem.Visible = false;
            this.cmbFiltrZZamowieniem.Text = "Wszystkie";
        }

        private void sbtnCzyscFiltrZaplacone_Click(object sender, EventArgs e)
        {
            this.sbtnCzyscFiltrZaplacone.Visible = false;
            this.cmbFiltrZaplacone.Text = "Wszystkie";
        }
        /// <summary>
        /// Space toggles the mark on the current row through the helper, using the ZAZNACZONE and
        /// ID columns and idUzycia. Numpad plus marks all rows and reloads, and numpad minus clears
        /// all marks.
        /// </summary>
        private void gvTransakcje_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Space)
            {
                Utils.ZaznaczUzywajacSpacji(gcTransakcje, gvTransakcje, iRowHandle, "ZAZNACZONE","ID", this.idUzycia);
            }
            else if(e.KeyCode == Keys.Add)
            {
                ZaznaczWszystko();                
            }
            else if(e.KeyCode == Keys.Subtract)
            {
                Utils.OdznaczWszystko(iRowHandle, this.gvTransakcje, "ZAZNACZONE", this.popupMenu1);
            }
        }

        /// <summary>
        /// In the check-box editor, Space and numpad minus both call OdznaczWszystko, and numpad
        /// plus marks all rows.
        /// </summary>
        private void repCheckZaznaczone_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                OdznaczWszystko();
            }
            else if (e.KeyCode == Keys.Add)
            {
                ZaznaczWszystko();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                OdznaczWszystko();
            }
        }

        public void OdznaczWszystko()
        {
            Utils.OdznaczWszystko(iRowHandle, this.gvTransakcje, "ZAZNACZONE", this.popupMenu1);
        }

        /// <summary>
        /// Marks every row through the helper. The list is reloaded only when the helper returns
        /// true, so a false result leaves the grid unchanged.
        /// </summary>
        private void ZaznaczWszystko()
        {
            bool isTrue = Utils.ZaznaczWszystko(gcTransakcje, gvTransakcje, "ID", this.idUzycia, this.popupMenu1);
            if (isTrue)
            {
                WczytajTransakcje();
            }
        }

        /// <summary>
        /// Only the tooltip whose text is exactly "Zaznaczone" is replaced, with the live count of
        /// marked IDs. For example, three entries in DictIdZaznaczen show "Zaznaczono 3"; all other
        /// tooltips are left as they are.
        /// </summary>
        private void defaultToolTipController1_DefaultController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            if (e.ToolTip == "Zaznaczone")
            {
                e.ToolTip = "Zaznaczono " + Globalne.DictIdZaznaczen.Count.ToString();
            }
        }

        /// <summary>
        /// The tracking page opens only when the focused cell shows some text, so an empty link
        /// cell does nothing. The URL comes from the stored function for the current IdTransakcji
        /// with 0 as its second argument.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(((DevExpress.XtraGrid.Views.Grid.GridView)gcTransakcje.FocusedView).GetFocusedDisplayText()))
            {
                Wspolne.OtworzStronePulpit(ProcedurySkladowane.FuncPodajURLSledzeniePrzesylek(IdTransakcji.ToString(),0));
            }
        }

        /// <summary>
        /// Row menus are shown at the click point. The best-fit items are then removed by the
        /// helper whatever the menu type. The other three PopupMenuShowing handlers below repeat
        /// this for their own grids.
        /// </summary>
        private void gvTransakcje_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                e.Menu.Show(e.Point); ;
            }
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);
        }

        private void gvDetAukcje_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                e.Menu.Show(e.Point); ;
            }
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);
        }

        

        private void gvDetWiadomosci_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                e.Menu.Show(e.Point); ;
            }
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);
        }

        private void gvDetTransakcjeWgrupie_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                e.Menu.Show(e.Point); ;
            }
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);
        }

        /// <summary>
        /// Applied to every painted cell; the helper decides from the event whether the cell
        /// belongs to the sorted column and should be bold.
        /// </summary>
        private void gvTransakcje_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            Utils.UstawPogrubienieSortowanejKolumny(sender, e);
        }


        /// <summary>
        /// With any marked IDs, asks one question for all of them, passes 0 to the delete
        /// procedure, then clears every mark and reloads. With no marks, deletes the ID read from
        /// the focused row. This is the only action in this file that clears the marks after it
        /// succeeds.
        /// </summary>
        public void UsunTransakcje()
        {
            if (WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Utils.Pytanie("Czy chcesz usunąć zaznaczone transakcje?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ProcedurySkladowane.UsunTransakcje(0) == true)
                    {
                        ProcedurySkladowane.UsunWszystkieZaznaczenia();
                        WczytajTransakcje();
                    }

                }
            }
            else
            {
                // The ID is read from the ID cell of the focused row at the moment of
                // confirmation.
                if (Utils.Pytanie("Czy chcesz usunąć wybraną transakcje?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (WFAukcje.Klasy.ProcedurySkladowane.UsunTransakcje(Utils.PodajWartoscKomorkiZGridInt(gvTransakcje, "ID")) == true)
                    {
                        WczytajTransakcje();
                    }
                };
   
            }          
        }

        /// <summary>
        /// The second argument of UstawZnacznikAnulowaniaTransakcji is 1 here and 0 in
        /// WycofajAnulowanieTransakcji. In the single-row branch the ID comes from the idTran field
        /// instead of the grid's ID cell.
        /// </summary>
        public void AnulujTransakcje()
        {
            if (WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Utils.Pytanie("Czy chcesz oznaczyć zaznaczone transakcje jako anulowane?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ProcedurySkladowane.UstawZnacznikAnulowaniaTransakcji(0, 1) == true)
                    {
                        WczytajTransakcje();
                    }

                }
            }
            else
            {
                if (Utils.Pytanie("Czy chcesz oznaczyć jako anulowaną wybraną transakcje?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (WFAukcje.Klasy.ProcedurySkladowane.UstawZnacznikAnulowaniaTransakcji(idTran, 1) == true)
                    {
                        WczytajTransakcje();
                    }
                };

            }
        }

        /// <summary>
        /// Mirrors AnulujTransakcje with flag 0. Marked transactions pass 0 as the ID, and a single
        /// transaction uses idTran.
        /// </summary>
        public void WycofajAnulowanieTransakcji()
        {
            if (WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Utils.Pytanie("Czy chcesz wycofać anulowanie z zaznaczonych transakcji?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ProcedurySkladowane.UstawZnacznikAnulowaniaTransakcji(0, 0) == true)
                    {
                        WczytajTransakcje();
                    }

                }
            }
            else
            {
                if (Utils.Pytanie("Czy chcesz wycofać anulowanie dla wybranej transakcji?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (WFAukcje.Klasy.ProcedurySkladowane.UstawZnacznikAnulowaniaTransakcji(idTran, 0) == true)
                    {
                        WczytajTransakcje();
                    }
                };

            }
        }

        /// <summary>
        /// Passes 1 to UstawZnacznikTransakcjiNieudana, while WycofajNieudanie passes 0. idUzycia
        /// is sent in both the marked and the single-row case. In the single case the ID comes from
        /// the focused row's ID cell.
        /// </summary>
        public void PrzeniesDoNieudanych()
        {
            if (WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Utils.Pytanie("Czy chcesz przenieść zaznaczone transakcje do nieudanych?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(0,1,idUzycia) == true)
                    {
                        WczytajTransakcje();
                    }

                }
            }
            else
            {
                if (Utils.Pytanie("Czy chcesz przenieść do nieudanych wybraną transakcje?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (WFAukcje.Klasy.ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(Utils.PodajWartoscKomorkiZGridInt(gvTransakcje, "ID"),1,idUzycia) == true)
                    {
                        WczytajTransakcje();
                    }
                };

            }
        }

        /// <summary>
        /// Reverse of PrzeniesDoNieudanych: same ID selection and idUzycia, with flag 0, and a
        /// reload only when the procedure returns true.
        /// </summary>
        public void WycofajNieudanie()
        {
            if (WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Utils.Pytanie("Czy chcesz przywrócić z nieudanych zaznaczone transakcje?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(0,0,idUzycia) == true)
                    {
                        WczytajTransakcje();
                    }

                }
            }
            else
            {
                if (Utils.Pytanie("Czy chcesz przywrócić z nieudanych wybraną transakcję?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (WFAukcje.Klasy.ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(Utils.PodajWartoscKomorkiZGridInt(gvTransakcje, "ID"), 0,idUzycia) == true)
                    {
                        WczytajTransakcje();
                    }
                };

            }
        }

        /// <summary>
        /// This button is enabled in UstawButtonyWSzczegolach only when the detail grid has rows,
        /// the license is not Ograniczona and the user has AukAukcjePrzypTowar.
        /// </summary>
        private void sbtnDetTranPrzypiszArtykul_Click(object sender, EventArgs e)
        {
            PrzypiszArtykul();
        }
    }
       
}
