/*
 * Lets the user map warehouse categories, both flat and multi-level, onto Allegro categories and
 * remove those mappings, with every read and write going through ProcedurySkladowane. Focusing a
 * leaf in the Allegro tree records its catId in _catId and loads the warehouse categories already
 * mapped to it. Pinning saves a mapping for the row focused in the flat grid, or for the node
 * focused in the multi-level tree, whose ID is kept in id_kategorii_mag_tree. Each save or removal
 * reloads the lists of unmapped categories so a mapped entry leaves them. The second tab lists all
 * mappings for removal or Excel export, and window size and splitter positions are saved on close
 * and restored on open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using WFAukcje.Klasy;
using static WFAukcje.Klasy.Enumeratory;

namespace WFAukcje.Formularze
{
    public partial class MapowanieKategorii : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// catId seeds _catId, which picks the Allegro tree that is loaded; it is stored before the
        /// load calls that read it.
        /// </summary>
        public MapowanieKategorii(string catId)
        {
            _catId = catId;
            InitializeComponent();

            // All three lists are filled in the constructor, so the form opens with data before it
            // is shown.
            ZaladujKategorieAllegro();
            ZaladujListeKategoriMagNieZamapowanych();
            ZaladujListeKategoriiWielopoziomowych();

            //ustawienie rozmiarow kontrolek
            System.Data.DataTable dt;
            // Saved size rows for this form; a stored width or height of zero or less maximizes
            // the window instead of sizing it.
            dt = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "MapowanieKategorii");
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dt.Rows[i]["szerokosc"].ToString()))
                {
                    // For example, a stored -1, which the close handler passes on for a maximized
                    // window, leads here to FormWindowState.Maximized.
                    if (Convert.ToInt32(dt.Rows[i]["szerokosc"]) <= 0)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        this.Width = Convert.ToInt32(dt.Rows[i]["szerokosc"]);
                    }
                }

                if (!string.IsNullOrEmpty(dt.Rows[i]["wysokosc"].ToString()))
                {
                    if (Convert.ToInt32(dt.Rows[i]["wysokosc"]) <= 0)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        this.Height = Convert.ToInt32(dt.Rows[i]["wysokosc"]);
                    }
                }
            }
        }

        #region Kategorie Allegro

        /// <summary>
        /// Changes whenever a node is focused in the Allegro tree, so the refresh button reloads
        /// the tree with the last focused catId rather than the one given to the constructor.
        /// </summary>
        string _catId = "0";

        /// <summary>
        /// Pobiera kategorie Allegro do listboxa na lewo.
        /// </summary>
        private void ZaladujKategorieAllegro()
        {
            // BeginUpdate and EndUpdate wrap the rebinding so the tree redraws once after the
            // columns and options are set.
            treeList_kategorieAllegro.BeginUpdate();
            treeList_kategorieAllegro.ClearNodes();
            treeList_kategorieAllegro.DataSource = ProcedurySkladowane.GetKategorieAllegroDataTable(_catId);
            // RecId and catId stay in the data source for the handlers that read them but are
            // hidden from view.
            treeList_kategorieAllegro.Columns.ColumnByFieldName("RecId").Visible = false;
            treeList_kategorieAllegro.Columns.ColumnByFieldName("catId").Visible = false;
            treeList_kategorieAllegro.OptionsBehavior.Editable = false;
            treeList_kategorieAllegro.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeList_kategorieAllegro.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            treeList_kategorieAllegro.GetNodeByVisibleIndex(0);
            treeList_kategorieAllegro.EndUpdate();
        }

        #endregion

        #region Kategorie Mag

        /// <summary>
        /// Pobiera kategorie magazynowe do listbox po prawo.
        /// </summary>
        private void ZaladujListeKategoriMagNieZamapowanych()
        {
            // Rebinding on every call is what drops a category from this grid once it has been
            // mapped, because the source lists only unmapped ones.
            gridControl_kategorieMag.DataSource = ProcedurySkladowane.GetKategorieMagaNiePrzypisaneDoAllegroDataTable();
            (gridControl_kategorieMag.MainView as GridView).Columns.ColumnByFieldName("NAZWA").Caption =
                "Nazwa kategorii niezmapowanej";
            (gridControl_kategorieMag.MainView as GridView).Columns.ColumnByFieldName("ID_KATEGORII").Visible = false;

            (gridControl_kategorieMag.MainView as GridView).FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            (gridControl_kategorieMag.MainView as GridView).OptionsView.GroupFooterShowMode =
                DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            (gridControl_kategorieMag.MainView as GridView).OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_kategorieMag.MainView as GridView).OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_kategorieMag.MainView as GridView).OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_kategorieMag.MainView as GridView).OptionsBehavior.Editable = false;
            (gridControl_kategorieMag.MainView as GridView).OptionsCustomization.AllowGroup = false;
            (gridControl_kategorieMag.MainView as GridView).OptionsSelection.EnableAppearanceFocusedCell = false;
            (gridControl_kategorieMag.MainView as GridView).OptionsView.ShowGroupPanel = false;
            (gridControl_kategorieMag.MainView as GridView).OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
        }

        /// <summary>
        /// Pobiera kategorie magazynowe przypisane do wskazanej kategorii Allegro.
        /// </summary>
        private void ZaladujListeKategoriMagZamapowanych(string catId)
        {
            // The columns are set up again after each rebind because the grid builds them anew
            // from the returned table.
            gridControl_kategorieZamapowane.DataSource = ProcedurySkladowane.GetKategorieMagaPrzypisaneDoAllegroDataTable(catId);
            GridView widok = gridControl_kategorieZamapowane.MainView as GridView;
            widok.Columns.ColumnByFieldName("NAZWA").Caption = "Nazwa kategorii zmapowanej";
            widok.Columns.ColumnByFieldName("ID_KATEGORII").Visible = false;
            // The hidden id column holds the mapping key that OdepnijKategorie passes to
            // ZapiszOdmapowanie.
            widok.Columns.ColumnByFieldName("id").Visible = false;
            widok.OptionsBehavior.ReadOnly = true;

            widok.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            widok.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            widok.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            widok.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            widok.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            widok.OptionsBehavior.Editable = false;
            widok.OptionsCustomization.AllowGroup = false;
            widok.OptionsSelection.EnableAppearanceFocusedCell = false;
            widok.OptionsView.ShowGroupPanel = false;
            widok.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
        }

        #endregion

        #region Eventy

        private void treeList_kategorieAllegro_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // FocusedNode is null when the tree is empty or cleared, which makes the next call
            // throw NullReferenceException, caught below to leave without loading.
            TreeListNode fnode = treeList_kategorieAllegro.FocusedNode;
            try
            {
                _catId = fnode.GetDisplayText("catId").ToString();
            }
            catch (FormatException ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
            catch (NullReferenceException)
            {
                return;
            }
            // Mapped categories are shown only for a leaf; for any other node the lower grid is
            // reloaded with the id "-1" instead of the node's catId.
            if (ProcedurySkladowane.SprawdzCzyLiscWDrzewie(_catId) == 1)
            {
                ZaladujListeKategoriMagZamapowanych(_catId);
            }
            else
            {
                ZaladujListeKategoriMagZamapowanych("-1");
            }
        }

        private void simpleButton_zamknij_Click(object sender, EventArgs e)
        {
            this.ExitWindow();
        }

        private void ExitWindow()
        {
            this.Close();
        }

        private void simpleButton_przypisz_Click(object sender, EventArgs e)
        {
            // Stays 0 when no node is focused or catId does not parse, because the empty catch
            // swallows either error.
            Int32 catIdTmp = 0;
            TreeListNode fnode = treeList_kategorieAllegro.FocusedNode;
            try
            {
                catIdTmp = int.Parse(fnode.GetDisplayText("catId").ToString());
            }
            catch
            {
            }

            // A positive count means the Allegro category already has a mapping, so the user must
            // confirm before PrzypnijKategorie writes a new one.
            if (ProcedurySkladowane.SprawdzCzyKategoriaZmapowana(catIdTmp) > 0)
            {
                if (Utils.Pytanie("Kategoria Allegro już jest przypisana do kategorii zwykłej lub wielopoziomowej RALSAVEL Mag!" + Environment.NewLine +
                    "Czy chcesz nadpisać istniejące mapowanie?") == DialogResult.Yes)
                {
                    PrzypnijKategorie();
                }
            }
            else
            {
                PrzypnijKategorie();
            }
        }

        /// <summary>
        /// Shared by the Przypnij button and the Insert key; the Insert path calls it directly, so
        /// it skips the overwrite question asked by the button.
        /// </summary>
        private void PrzypnijKategorie()
        {
            string strCatId = "0";
            TreeListNode fnode = treeList_kategorieAllegro.FocusedNode;
            try
            {
                strCatId = fnode.GetDisplayText("catId").ToString();
            }
            catch (FormatException ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
            catch (NullReferenceException)
            {
                return;
            }

            // Mappings are written only for a leaf; any other node gets an information message and
            // nothing is saved.
            if (ProcedurySkladowane.SprawdzCzyLiscWDrzewie(strCatId) == 1)
            {
                int idKategoriiMag = 0;
                // The inner tab picks the source: on the flat tab the focused row's ID_KATEGORII
                // is saved, and nothing is saved when that value is not above 0.
                if (xTabControlKategorie.SelectedTabPage.Name == "xTabKategorieZwykle")
                {
                    idKategoriiMag = Utils.PodajWartoscKomorkiZGridInt(gvKategorieMag, "ID_KATEGORII");

                    if (idKategoriiMag > 0)
                    {
                        ProcedurySkladowane.ZapiszMapowanie(idKategoriiMag, strCatId, 0);
                    }
                }
                else if (xTabControlKategorie.SelectedTabPage.Name == "xTabKategorieWielopoziomowe")
                {
                    // On the multi-level tab the first argument stays 0 and the warehouse category
                    // travels in the third, taken from the last node focused in that tree.
                    ProcedurySkladowane.ZapiszMapowanie(idKategoriiMag, strCatId, id_kategorii_mag_tree);
                }

                // All three reloads follow a save so both unmapped lists and the lower grid show
                // the new state.
                ZaladujListeKategoriMagNieZamapowanych();
                ZaladujListeKategoriMagZamapowanych(strCatId);
                ZaladujListeKategoriiWielopoziomowych();
            }
            else
            {
                Utils.InfoMessage("Wybierz kategorię z ostatniego poziomu.");
            }
        }

        private void simpleButton_odepnij_Click(object sender, EventArgs e)
        {
            OdepnijKategorie();
        }

        private void OdepnijKategorie()
        {
            // Only the first selected row is unmapped, using its hidden id; with no selection
            // nothing happens.
            Int32[] zaznaczoneWiersze = (gridControl_kategorieZamapowane.MainView as GridView).GetSelectedRows();
            Int32 liczbaWierszy = zaznaczoneWiersze.Length;
            if (liczbaWierszy > 0)
            {
                ProcedurySkladowane.ZapiszOdmapowanie(
                    int.Parse(
                        (((gridControl_kategorieZamapowane.MainView as GridView).GetRow(zaznaczoneWiersze[0])) as
                            System.Data.DataRowView)["id"].ToString()));

                ZaladujListeKategoriMagNieZamapowanych();
                // The lower grid is reloaded for _catId, the Allegro category focused last.
                ZaladujListeKategoriMagZamapowanych(_catId);
                ZaladujListeKategoriiWielopoziomowych();
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key; returning true stops the key from reaching
        /// it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Globalne.helpName, "mapowanie_kategorii.htm");
                return true;
            }
            if (keyData == Keys.Insert)
            {
                PrzypnijKategorie();
                return true;
            }
            // Ctrl+R runs the synchronization only while the refresh button is enabled and, unlike
            // the button, does not reload the Allegro tree afterwards.
            if (keyData == (Keys.Control | Keys.R))
            {
                if (simpleButton_odswiezKategorie.Enabled)
                {
                    OdswiezKategorie();
                }
                return true;
            }
            if (keyData == Keys.Delete)
            {
                // Delete follows the inner tab: on the flat tab it unmaps the selected row of the
                // lower grid, on the multi-level tab it clicks the removal button of the mapping
                // list, which removes the row focused in gvListaZmapowanych.
                if (xTabControlKategorie.SelectedTabPage.Name == "xTabKategorieZwykle")
                {
                    OdepnijKategorie();
                }
                else if (xTabControlKategorie.SelectedTabPage.Name == "xTabKategorieWielopoziomowe")
                {
                    sBtnUsunMapowanie.PerformClick();
                }
                return true;
            }
            if (keyData == Keys.Escape)
            {
                ExitWindow();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gridListaZmapowanych_Load(object sender, EventArgs e)
        {
            gridListaZmapowanych.DataSource = ProcedurySkladowane.PobierzListeZmapowanychKategorii();
        }

        private void LadujListeKategoriiZmapowanych()
        {
            // Clearing DataSource first forces the grid to rebind even if the procedure hands back
            // the same object.
            gridListaZmapowanych.DataSource = null;
            gridListaZmapowanych.DataSource = ProcedurySkladowane.PobierzListeZmapowanychKategorii();
        }

        #endregion

        private void treeList_kategorieAllegro_KeyDown(object sender, KeyEventArgs e)
        {
            // Right expands a collapsed node that has children and otherwise moves to the next
            // visible node; Left collapses an expanded node and otherwise moves to the previous
            // one.
            TreeList tl = sender as TreeList;
            if (tl.FocusedNode != null)
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (!tl.FocusedNode.Expanded && tl.FocusedNode.HasChildren)
                        tl.FocusedNode.Expanded = true;
                    else
                        tl.MoveNextVisible();
                }
                if (e.KeyCode == Keys.Left)
                {
                    if (tl.FocusedNode.Expanded)
                        tl.FocusedNode.Expanded = false;
                    else
                        tl.MovePrevVisible();
                }
            }
        }


        private void gvKategorieMag_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Hides the column chooser, grouping, best fit and sorting entries from this grid's
            // column header menu.
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnColumnChooser);
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnGroup);
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnBestFit);
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnSortAscending);
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnSortDescending);
        }

        private void gvListaZmapowanych_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Same as the flat grid's menu except that Best Fit stays available here.
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnColumnChooser);
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnGroup);
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnSortAscending);
            Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnSortDescending);
        }


        private void MapowanieKategorii_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both stay -1 when the window is maximized, which the constructor turns back into a
            // maximized window on the next open.
            Int32 w = -1;
            Int32 h = -1;

            if (this.WindowState != FormWindowState.Maximized)
            {
                h = this.Width;
                w = this.Height;
            }

            // The two splitter positions are stored under their own key, in the same two slots
            // that the Shown handler reads as szerokosc and wysokosc.
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value,
            "MapowanieKategoriiSpliiter", this.splitContainerGlownyPionowy.SplitterPosition, splitContainerWewnetrznyPoziomy.SplitterPosition, "");

            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value,
                "MapowanieKategorii", h, w, "");
        }

        /// <summary>
        /// Splitters are restored here rather than in the constructor, so they are applied after
        /// the window has taken its restored size.
        /// </summary>
        private void MapowanieKategorii_Shown(object sender, EventArgs e)
        {
            System.Data.DataTable dt;
            dt = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value,
                "MapowanieKategoriiSpliiter");

            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(dt.Rows[i]["szerokosc"].ToString()))
                {
                    splitContainerGlownyPionowy.SplitterPosition = Convert.ToInt32(dt.Rows[i]["szerokosc"]);
                }

                if (!string.IsNullOrEmpty(dt.Rows[i]["wysokosc"].ToString()))
                {
                    splitContainerWewnetrznyPoziomy.SplitterPosition = Convert.ToInt32(dt.Rows[i]["wysokosc"]);
                }
            }
        }

        private void treeListKatWielopoziomowe_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // The focused node's ID becomes the warehouse category that PrzypnijKategorie
                // saves from the multi-level tab; a missing node or a value that does not parse
                // stores 0.
                id_kategorii_mag_tree = int.Parse(e.Node["ID"].ToString());
            }
            catch
            {
                id_kategorii_mag_tree = 0;
            }
        }

        private void ZaladujListeKategoriiWielopoziomowych()
        {
            treeListKatWielopoziomowe.BeginUpdate();
            treeListKatWielopoziomowe.ClearNodes();
            treeListKatWielopoziomowe.DataSource = ProcedurySkladowane.PobierzKategorieMagazynuWielopoziomoweNiePrzypisaneDoAllegro();
            // Assumes the name is the first column of the returned table.
            treeListKatWielopoziomowe.Columns[0].Caption = "Nazwa kategorii wielopoziomowej niezmapowanej";
            treeListKatWielopoziomowe.OptionsBehavior.Editable = false;
            treeListKatWielopoziomowe.OptionsSelection.EnableAppearanceFocusedCell = false;
            treeListKatWielopoziomowe.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            treeListKatWielopoziomowe.GetNodeByVisibleIndex(0);
            treeListKatWielopoziomowe.EndUpdate();

            // Expanded after EndUpdate so every level of the reloaded tree is visible at once.
            treeListKatWielopoziomowe.ExpandAll();
        }

        private void treeListKatWielopoziomowe_KeyDown(object sender, KeyEventArgs e)
        {
            TreeList tl = sender as TreeList;
            if (tl.FocusedNode != null)
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (!tl.FocusedNode.Expanded && tl.FocusedNode.HasChildren)
                        tl.FocusedNode.Expanded = true;
                    else
                        tl.MoveNextVisible();
                }
                if (e.KeyCode == Keys.Left)
                {
                    if (tl.FocusedNode.Expanded)
                        tl.FocusedNode.Expanded = false;
                    else
                        tl.MovePrevVisible();
                }
            }
        }

        private void xTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Reloads the mapping list on every tab change in either direction, so it reflects
            // pins and unpins made on the first tab.
            LadujListeKategoriiZmapowanych();
        }

        private void sBtnUsunMapowanie_Click(object sender, EventArgs e)
        {
            // Removes the mapping of the row focused in the list, then reloads the list and both
            // unmapped views; the lower grid of the first tab is not reloaded here.
            ProcedurySkladowane.ZapiszOdmapowanie(Utils.PodajWartoscKomorkiZGridInt(gvListaZmapowanych, "id"));
            LadujListeKategoriiZmapowanych();
            ZaladujListeKategoriMagNieZamapowanych();
            ZaladujListeKategoriiWielopoziomowych();
        }

        private void gridListaZmapowanych_MouseUp(object sender, MouseEventArgs e)
        {
            var hi = gvListaZmapowanych.CalcHitInfo(e.Location);
            // The Excel menu opens only for a right click that lands on a row cell, drawn 5 pixels
            // below the click point.
            if (e.Button.ToString() == "Right")
            {
                if (hi.InRowCell)
                {
                    var p = new System.Drawing.Point(e.X, e.Y);
                    var pt = new System.Drawing.Point(this.PointToScreen(p).X, this.PointToScreen(p).Y + 5);
                    popupMenu1.ShowPopup(barManager1, pt);
                }
            }
        }

        private void bBtnExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the rows of the mapping list grid, under the given title.
            Utils.ExportDoExcel(gvListaZmapowanych, "Lista zmapowanych kategorii Mag-Allegro");
        }

        private void simpleButton_odswiezKategorie_Click(object sender, EventArgs e)
        {
            // The synchronization dialog is modal, so the Allegro tree is reloaded only after it
            // closes.
            OdswiezKategorie();
            ZaladujKategorieAllegro();
        }

        private void OdswiezKategorie()
        {
            // SynchronizacjaOperacje.PobieranieKategorii selects the category download that this
            // dialog runs.
            SynchroProgress frmSynchroProgress = new SynchroProgress(SynchronizacjaOperacje.PobieranieKategorii);
            frmSynchroProgress.ShowDialog();
        }
    }
}
