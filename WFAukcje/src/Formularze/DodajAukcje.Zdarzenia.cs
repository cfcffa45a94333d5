/*
 * Event handlers and helpers for the auction-creation form. They fill the category tree from
 * stored procedures and keep the chosen category id in catId. They also react to the user choosing
 * an article, storage unit, set variant and listing title, and recalculate quantity and price as
 * those change. Choosing an article runs a fixed chain of reloads, and it reads its result from
 * Globalne fields that the article dialog writes. Load restores the splitter layout that
 * FormClosed saves, checks the REST token and locks controls for an already listed auction.
 * GenerujKontrolkiRest builds the category parameter controls and then prefills them from the
 * stock article.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using WFAukcje.Klasy;


namespace WFAukcje.Formularze
{
    public partial class DodajAukcje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the category tree for the current catId between BeginUpdate and EndUpdate, so
        /// the tree redraws once. The RecId and catId columns are hidden but stay in the data,
        /// because PobierzZaznaczonyWiersz reads catId from the focused node. When an existing
        /// auction is being corrected, or a produkt was supplied, the tree and buttons are disabled
        /// so the category cannot change.
        /// </summary>
        public void WyswietlKategorieAllegro()
        {
            this.treeList_Kategorie.BeginUpdate();
            this.treeList_Kategorie.ClearNodes();
            this.treeList_Kategorie.DataSource = ProcedurySkladowane.GetKategorieAllegroDataTable(this.catId);
            this.treeList_Kategorie.Columns.ColumnByFieldName("RecId").Visible = false;
            this.treeList_Kategorie.Columns.ColumnByFieldName("catId").Visible = false;
            this.treeList_Kategorie.OptionsBehavior.Editable = false;
            this.treeList_Kategorie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_Kategorie.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedNode;
            this.UstawKategorieWlasna();
            TreeListNode treeListNode = this.treeList_Kategorie.GetNodeByVisibleIndex(0);
            this.treeList_Kategorie.EndUpdate();
            if(bPoprawAukcje||produkt!=null)
            {
                treeList_Kategorie.Enabled = false;
                UstawAktywnoscButtonow(false);
            }
        }

        /// <summary>
        /// Focus changes copy the node into catId only while the select button's caption is not
        /// "Zmień". Once it shows that caption, browsing the tree no longer overwrites the chosen
        /// category.
        /// </summary>
        private void treeList_Kategorie_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)      
        {
            if(simpleButton_Wybierz.Text != "Zmień")
                PobierzZaznaczonyWiersz();
        }

        /// <summary>
        /// Reads catId from the focused node's hidden column, then fills the path label through a
        /// stored procedure lookup and the number label with the raw id. A null focused node leaves
        /// catId and both labels unchanged. A FormatException is shown to the user instead of
        /// propagating out of the focus event.
        /// </summary>
        private void PobierzZaznaczonyWiersz()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = treeList_Kategorie.FocusedNode;

            try
            {
                if (node != null)
                {
                    this.catId = node.GetDisplayText("catId").ToString();
                    this.labelControl_KategoriaAllegroPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);
                    this.labelControl_KategoriaAllegroNumer.Text = catId.ToString();
                }
                
            }
            catch (FormatException fe)
            {
                Utils.InfoMessage(fe.Message);
            }
        }
        
        /// <summary>
        /// Opens the article assignment dialog modally at the top-left corner of the monitor named
        /// in Globalne.strMonitorName. The FormClosed handler is attached before ShowDialog, so
        /// ZmienArtykul_FormClosed runs when the dialog closes. IdArtykulu must already hold a
        /// value, because .Value is read here.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            PrzypiszArtykul przypiszArtykulForm = new PrzypiszArtykul(this.IdArtykulu.Value);
            przypiszArtykulForm.FormClosed += new FormClosedEventHandler(ZmienArtykul_FormClosed);
            przypiszArtykulForm.UstawWidocznoscImportuProduktu(false);
            przypiszArtykulForm.bDodajArtykul = true;

            //obsługa okna na wskazanym monitorze - nowe Wyświetlanie
            var currentScreen = Utils.WyswietlNaWskazanymMonitorze(Globalne.strMonitorName);
            przypiszArtykulForm.Location = new System.Drawing.Point(currentScreen.Bounds.Location.X, currentScreen.Bounds.Location.Y);
            przypiszArtykulForm.ShowDialog();
           
        }

        /// <summary>
        /// Acts only when the dialog sets bRezultatZamknieciaOkna. The new article's name and id
        /// come from Globalne, not from the dialog instance, so the dialog must write them before
        /// it closes. IdArtykulu is assigned before every lookup below that reads it.
        /// </summary>
        void ZmienArtykul_FormClosed(object sender, FormClosedEventArgs e)
        {
            if((sender as PrzypiszArtykul).bRezultatZamknieciaOkna)
            {
                UstawNazweTowaru(Globalne.strPrzypisanyArtykul);
                this.IdArtykulu = Globalne.iIdWybranegoArtykulu;
                UstawNazweAukcji();
                // When an existing auction is corrected, its saved quantity, price and set variant
                // are kept. Only a new auction reloads them from stock.
                if(!bPoprawAukcje)
                {
                    PobierzIloscArtykulu(this.IdArtykulu.Value, true);
                    PobierzCeneArtykulu(this.IdArtykulu.Value, true);
                    PobierzWariantZestawu(this.IdArtykulu.Value);
                }
               
                // The unit lookup takes the current quantity from the spin edit, so for a new
                // auction it sees the quantity just loaded above.
                PobierzJednostkeWybranegoTowaru(this.IdArtykulu.Value,(int)this.spinEdit_liczbaSztuk.Value);

                this.UstawKategorieWlasna();

                // The photo flag is cleared before the photo controls are regenerated with true,
                // the same value UstawWlasciwosciDoZdjec receives for a changed article.
                this.bZdjeciaWygenerowano = false;
                GenerujKontrolkiDoWyswietlaniaZdjec(true);


                // Clears the previous article's feature fields before the details and stock
                // features are loaded again, so old entries are not mixed with new ones.
                if (listaPolDlaCechTowaru != null)
                {
                    listaPolDlaCechTowaru.Clear();
                }

                
                UstawSzczegolyTowaru();
                
                ZaladujDaneZMagaNaFormularzCechTowaru();

            }
        }

        /// <summary>
        /// Shows the category held in Globalne.strKategoriaWybranegoArtykulu, so the label follows
        /// whichever article the assignment dialog last stored.
        /// </summary>
        private void UstawKategorieWlasna()
        {
                this.labelControl_KategoriaWlasna.Text = Globalne.strKategoriaWybranegoArtykulu;
        }


        /// <summary>
        /// Uses the same tree setup as WyswietlKategorieAllegro but with the mapped categories as
        /// data, expanded fully. Unlike that method, it never disables the tree.
        /// </summary>
        private void WyswietlKategorieMagaZmapowaneZAllegro()
        {
            this.treeList_Kategorie.BeginUpdate();
            this.treeList_Kategorie.ClearNodes();
            this.treeList_Kategorie.DataSource = ProcedurySkladowane.GetKategorieMagaZmapowaneZAllegroDataTable();
            this.treeList_Kategorie.Columns.ColumnByFieldName("RecId").Visible = false;
            this.treeList_Kategorie.Columns.ColumnByFieldName("catId").Visible = false;
            this.treeList_Kategorie.OptionsBehavior.Editable = false;
            this.treeList_Kategorie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_Kategorie.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedNode;

            treeList_Kategorie.ExpandAll();
            this.treeList_Kategorie.EndUpdate();
        }
       
        /// <summary>
        /// Double-clicking a node behaves exactly like pressing the select button.
        /// </summary>
        private void treeList_Kategorie_DoubleClick(object sender, EventArgs e)
        {
            this.simpleButton_Wybierz.PerformClick();
        }

        /// <summary>
        /// Returns true only when the stored function returns 1 for catId. Any other result tells
        /// the user the category still has sublevels and returns false.
        /// </summary>
        private bool WybierzKategorieDoAukcji()
        {
            if (ProcedurySkladowane.Func_SprawdzCzyLiscKategorii(catId.ToString()) == 1)
                return true;
            else
            {
                Utils.InfoMessage("Wybrana kategoria posiada podpoziomy - wybierz jeden z nich.");
                
                return false;
            }
        }

        /// <summary>
        /// Category exclusions and the dispatch-time control are applied first. Cash on delivery
        /// becomes enabled only when CechyTowaru.bWlaczKontrolke is set and the category is not
        /// excluded for "PLATNEODBIOR". If that flag is off, the option is unchecked and disabled.
        /// If the flag is on and the category is excluded, the Enabled state is left as it was.
        /// </summary>
        private void backstageViewTabItemPlatnoscIDostawa_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {

            WykluczeniaKategorii();
            ZaladujUstawieniaWysylkaWCiaguKontrolka();
           

            if (CechyTowaru.bWlaczKontrolke)
            {
                if (ProcedurySkladowane.FuncSprawdzWykluczeniaKategorii(this.catId, "PLATNEODBIOR") != 1)
                    this.checkEdit_PlatnoscPrzyOdbiorze.Enabled = true;
            }
            else
            {
                this.checkEdit_PlatnoscPrzyOdbiorze.Checked = false;
                this.checkEdit_PlatnoscPrzyOdbiorze.Enabled = false;

            }
        }
        /// <summary>
        /// Both tree lists share one colouring helper, so node colours match between the category
        /// and variant trees.
        /// </summary>
        private void treeList_Kategorie_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            Utils.UstawKolorowanieTreeList(sender, e);
        }

        private void treeListWarianty_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            Utils.UstawKolorowanieTreeList(sender, e);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.PodgladAukcji();
        }

        private void PodgladAukcji()
        {
        }

        /// <summary>
        /// Opens the auction-listing topic in the help file named by Globalne.helpName.
        /// </summary>
        private void sbtnDataRozpInfo_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Globalne.helpName, @"wystawianie_aukcji.htm");
        }

        private void DodajAukcje_FormClosed(object sender, FormClosedEventArgs e)
        {
        
        }

        /// <summary>
        /// The unit dialog receives the quantity converted to storage units: for example, 4 pieces
        /// with converter 2.5 are passed as 10. On OK, the unit abbreviation and converter are
        /// stored, and the quantity is proposed again according to the "IloscAukcji" parameter.
        /// </summary>
        private void sBtnWybierzJednostkeMag_Click(object sender, EventArgs e)
        {
            WyborJednostkiMag wyborJednostki = new WyborJednostkiMag(IdArtykulu.Value, ((int)this.spinEdit_liczbaSztuk.Value) * this.przelicznikJednMag);
            if(wyborJednostki.ShowDialog()== DialogResult.OK)
            {
                this.jednostkaMag=wyborJednostki.skrotJednostki;
                this.txtJednMag.Text = jednostkaMag;
                this.przelicznikJednMag = wyborJednostki.przelicznik;
                proponujIlosc = ProcedurySkladowane.PobierzWartoscParametru("IloscAukcji");
                // The numeric proposal is read only in the "Wybrana ilość" mode. Convert.ToInt32
                // throws if the stored value is not an integer.
                if (proponujIlosc == "Wybrana ilość")
                    proponujIloscWartosc = Convert.ToInt32(ProcedurySkladowane.PobierzWartoscParametru("IloscAukcjiWartosc"));
                   
               
                // Both stock modes use the quantity chosen in the dialog, falling back to 1 when
                // it is zero or negative. An unrecognised mode leaves the quantity unchanged.
                switch (proponujIlosc.Trim())
                {
                case "Zawsze 1":
                    this.spinEdit_liczbaSztuk.EditValue = 1;
                        break;
                case "Stan bieżący":
                    this.spinEdit_liczbaSztuk.EditValue = Convert.ToInt32(wyborJednostki.iloscWybrana) > 0 ? Convert.ToInt32(wyborJednostki.iloscWybrana) : 1;
                        break;
                case "Ilość dostępna":
                    this.spinEdit_liczbaSztuk.EditValue = Convert.ToInt32(wyborJednostki.iloscWybrana) > 0 ? Convert.ToInt32(wyborJednostki.iloscWybrana) : 1;
                        break;
                case "Wybrana ilość":
                    this.spinEdit_liczbaSztuk.EditValue = this.proponujIloscWartosc;
                        break;
                default:
                        break;

                }
                // The Buy Now price is recalculated only when one is already set. With the same
                // unit as stock storage, the stock price is reloaded. Otherwise price × ((n ×
                // converter) / n) is rounded to 2 places: for example, 10.00 × ((4 × 2.5) / 4) =
                // 25.00.
                if(this.spinEdit_cenaKupTeraz.Value>0)
                {
                    if (this.jednostkaMagazynowaniaMag == this.jednostkaMag)
                        this.PobierzCeneArtykulu(IdArtykulu.Value, true);
                    else
                        this.spinEdit_cenaKupTeraz.EditValue = Math.Round(ProcedurySkladowane.PodajCeneDoAukcjiWybranegoArtykulu(IdArtykulu.Value) * ((this.spinEdit_liczbaSztuk.Value * this.przelicznikJednMag) / this.spinEdit_liczbaSztuk.Value), 2);
                }
                // The tooltip shows the converter to 4 decimals and the quantity in storage units:
                // for example, 4 × 2.5 shows 10.00.
                this.txtJednMag.ToolTip = "Przelicznik jednostki " + this.przelicznikJednMag.ToString("N4") + "\r\nIlość w jednostce magazynowania: " + (this.spinEdit_liczbaSztuk.Value * this.przelicznikJednMag).ToString("N2");

            }
        }

        private void toolBtnPodglad_Click(object sender, EventArgs e)
        {
            PodgladAukcji();
        }

        /// <summary>
        /// Copies the article name into the auction title, cut to its first 50 characters. Shorter
        /// names are copied whole.
        /// </summary>
        private void simpleButton1_Click_2(object sender, EventArgs e)
        {
            if(this.lblNazwaTowaru.Text.Length>50)
                this.textEditNazwaAukcji.Text = this.lblNazwaTowaru.Text.Substring(0, 50);
            else
                this.textEditNazwaAukcji.Text = this.lblNazwaTowaru.Text.Substring(0, this.lblNazwaTowaru.Text.Length);
        }

        /// <summary>
        /// Arrow-key navigation. Right expands a collapsed node that has children, otherwise it
        /// moves to the next visible node. Left collapses an expanded node, otherwise it moves to
        /// the previous visible node. Nothing happens without a focused node.
        /// </summary>
        private void treeList_Kategorie_KeyDown(object sender, KeyEventArgs e)
        {
            TreeList f = (sender as TreeList);
            if (f.FocusedNode != null)
            {
                if (e.KeyCode == Keys.Right)
                {
                    if (!f.FocusedNode.Expanded && f.FocusedNode.HasChildren)
                    {
                        f.FocusedNode.Expanded = true;
                    }
                    else
                    {
                        f.MoveNextVisible();
                    }
                }
                if (e.KeyCode == Keys.Left)
                {
                    if (f.FocusedNode.Expanded)
                    {
                        f.FocusedNode.Expanded = false;
                    }
                    else
                    {
                        f.MovePrevVisible();
                    }
                }
            }
        }

        /// <summary>
        /// When an existing auction is being corrected, its "Aukcja" semaphore is released on
        /// close. The splitter position is saved only while both panels are visible. Otherwise the
        /// -1/-1 pair is saved, which DodajAukcje_Load reads back as "show only Panel1". The HTML
        /// description web view is closed last.
        /// </summary>
        private void DodajAukcje_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            if (ID.HasValue && bPoprawAukcje)
            {
                ProcedurySkladowane.ZdejmijSemafor("Aukcja", ID);
            }

            if(splitContainerControlOpisZdjecia.PanelVisibility==SplitPanelVisibility.Both)
                ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "EdycjaAukcjiSplitPanelPionowy", splitContainerControlOpisZdjecia.SplitterPosition, 0, "");
            else
                ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "EdycjaAukcjiSplitPanelPionowy", -1, -1, "");

            this.panelOpisuHtmlGrupa2.closeWebView();

        }

        /// <summary>
        /// Clears the delivery price list by setting its value to 0 and emptying the displayed
        /// text.
        /// </summary>
        private void sbtnUsunCennik_Click(object sender, EventArgs e)
        {
            this.lookUpEdit_cennikDostawy.EditValue = 0;
            this.lookUpEdit_cennikDostawy.Text = "";
        }

        /// <summary>
        /// Remaining characters equal MaxLength minus the current length: for example, MaxLength 50
        /// and 47 typed characters gives "Pozostało 3 znaków" in green. The text turns red at 0 or
        /// below.
        /// </summary>
        private void textEditNazwaAukcji_TextChanged(object sender, EventArgs e)
        {
            int IloscZnakow = this.textEditNazwaAukcji.Properties.MaxLength - Convert.ToInt16(this.textEditNazwaAukcji.Text.Length);
            lblPozostaloZnakow.Text = string.Format("Pozostało {0} znaków", IloscZnakow.ToString());
            if (IloscZnakow <= 0)
                lblPozostaloZnakow.ForeColor = System.Drawing.Color.Red;
            else
                lblPozostaloZnakow.ForeColor = System.Drawing.Color.Green;
        }

        /// <summary>
        /// The combined promotion checkbox sets all three promotion options to its own state.
        /// Unchecking it clears all three, even ones that were ticked individually.
        /// </summary>
        private void chkPromowanieWyrPodsPogr_CheckedChanged(object sender, EventArgs e)
        {
            if(chkPromowanieWyrPodsPogr.Checked)
            {
                checkBox_podswietlenie.Checked = true;
                checkBox_pogrupienie.Checked = true;
                checkBox_wyroznione.Checked = true;
            }
            else
            {
                checkBox_podswietlenie.Checked = false;
                checkBox_pogrupienie.Checked = false;
                checkBox_wyroznione.Checked = false;
            }
        }

        /// <summary>
        /// Each title button passes its own Caption to GetNazweTowaruZMaga, so the caption text
        /// chooses which naming variant the stock lookup returns. Changing a caption changes the
        /// request. The five handlers below follow the same pattern.
        /// </summary>
        private void bBtnNazwa_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu.Value, this.bBtnNazwa.Caption);
        }

        private void bBtnNazwaNazwaCD_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu.Value, this.bBtnNazwaNazwaCD.Caption);
        }

        private void bBtnNazwaProducent_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu.Value, this.bBtnNazwaProducent.Caption);
        }

        private void bBtnNazwaIndeksKat_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu.Value, this.bBtnNazwaIndeksKat.Caption);
        }

        private void bBtnNazwaIndeksHandlowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu.Value, this.bBtnNazwaIndeksHandlowy.Caption);
        }

        private void bBtnNazwaOryginalna_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu.Value, this.bBtnNazwaOryginalna.Caption);
        }

        /// <summary>
        /// On OK, the variant name is shown, the price is recalculated with the same unit rule as
        /// in unit selection, and the variant id is stored. Cancelling leaves the current variant
        /// and price as they are.
        /// </summary>
        private void sbtnWybierzWariantZestawu_Click(object sender, EventArgs e)
        {
            WyborWariantuZestawu wyborWariantu= new WyborWariantuZestawu(IdArtykulu.Value);
            if(wyborWariantu.ShowDialog()==DialogResult.OK)
            {
                this.txtWariantNazwa.Text = wyborWariantu.NazwaWariantu;
                if (this.jednostkaMagazynowaniaMag == this.jednostkaMag)
                    this.PobierzCeneArtykulu(IdArtykulu.Value, true);
                else
                    this.spinEdit_cenaKupTeraz.EditValue = Math.Round(ProcedurySkladowane.PodajCeneDoAukcjiWybranegoArtykulu(IdArtykulu.Value) * ((this.spinEdit_liczbaSztuk.Value * this.przelicznikJednMag) / this.spinEdit_liczbaSztuk.Value), 2);
                this.idWariantuZestawu = wyborWariantu.idWariantu;
            }
        }

        /// <summary>
        /// Only the first row of the default-variant table is read, and a null table changes
        /// nothing. For a set ("Zestaw") with a positive default variant id, that variant is used
        /// and the price recalculated. With zero or less, the user picks one in the dialog, and
        /// cancelling keeps the previous values. For anything other than a set, the variant id is
        /// reset to 0 and the name cleared.
        /// </summary>
        public void PobierzWariantZestawu(int idArtykulu)
        {
            DataTable tabela = ProcedurySkladowane.PobierzDomyslnyWariantZestawuDlaTowaru(idArtykulu);
            if(tabela != null)
            {
                if (tabela.Rows[0]["RODZAJ"].ToString() == "Zestaw")
                {
                    if(Convert.ToInt32(tabela.Rows[0]["ID_WARIANTU"])>0)
                    {
                        this.idWariantuZestawu = Convert.ToInt32(tabela.Rows[0]["ID_WARIANTU"]);
                        this.txtWariantNazwa.Text = tabela.Rows[0]["WARIANT"].ToString();
                        if (this.jednostkaMagazynowaniaMag == this.jednostkaMag)
                            this.PobierzCeneArtykulu(IdArtykulu.Value, true);
                        else
                            this.spinEdit_cenaKupTeraz.EditValue = Math.Round(ProcedurySkladowane.PodajCeneDoAukcjiWybranegoArtykulu(IdArtykulu.Value) * ((this.spinEdit_liczbaSztuk.Value * this.przelicznikJednMag) / this.spinEdit_liczbaSztuk.Value), 2);
                    }
                    else
                    {
                        WyborWariantuZestawu wyborWariantu = new WyborWariantuZestawu(idArtykulu);
                        if (wyborWariantu.ShowDialog() == DialogResult.OK)
                        {
                            this.idWariantuZestawu = wyborWariantu.idWariantu;
                            this.txtWariantNazwa.Text = wyborWariantu.NazwaWariantu;
                            if (this.jednostkaMagazynowaniaMag == this.jednostkaMag)
                                this.PobierzCeneArtykulu(IdArtykulu.Value, true);
                            else
                                this.spinEdit_cenaKupTeraz.EditValue = Math.Round(ProcedurySkladowane.PodajCeneDoAukcjiWybranegoArtykulu(IdArtykulu.Value) * ((this.spinEdit_liczbaSztuk.Value * this.przelicznikJednMag) / this.spinEdit_liczbaSztuk.Value), 2); 

                        }
                    }
                }
                else
                {
                    this.idWariantuZestawu = 0;
                    this.txtWariantNazwa.Text = "";
                }
            }
        }

        /// <summary>
        /// When an existing auction is corrected and the article has not changed, the auction's own
        /// photos are loaded by its ID. Otherwise the article's photos are loaded from
        /// towarySzczegoly1.zdjeciaLista and the configured default photo is applied. Both paths
        /// set bZdjeciaWygenerowano.
        /// </summary>
        private void UstawWlasciwosciDoZdjec(bool zmienionoArtykul)
        {
            if(bPoprawAukcje && !zmienionoArtykul)
            {
                galeriaZdjecWyborAukcja.TypZdjec = Enumeratory.TypZdjec.Aukcja;
                galeriaZdjecWyborAukcja.IdObiektu = this.ID.Value;
                galeriaZdjecWyborAukcja.LadujZdjecia();
                bZdjeciaWygenerowano = true;
            }
            else
            {
                galeriaZdjecWyborAukcja.TypZdjec = Enumeratory.TypZdjec.ArtykulDoAukcji;
                galeriaZdjecWyborAukcja.IdObiektu = this.IdArtykulu.Value;
                galeriaZdjecWyborAukcja.LadujZdjecia(towarySzczegoly1.zdjeciaLista);
                galeriaZdjecWyborAukcja.listaZdjec.UstawDomyslneZdjecieZKonf();
                bZdjeciaWygenerowano = true;
            }

        }

        /// <summary>
        /// Restores the splitter saved by DodajAukcje_FormClosed_1. A "-1"/"-1" row shows only
        /// Panel1, any other row's width becomes the splitter position, and with no saved row the
        /// position defaults to 300.
        /// </summary>
        private void DodajAukcje_Load(object sender, EventArgs e)
        {

            DataTable tabela = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "EdycjaAukcjiSplitPanelPionowy");
            if (tabela.Rows.Count != 0)
            {
                if (tabela.Rows[0]["szerokosc"].ToString() == "-1" && tabela.Rows[0]["wysokosc"].ToString() == "-1")
                    this.splitContainerControlOpisZdjecia.PanelVisibility = SplitPanelVisibility.Panel1;
                else
                {
                    this.splitContainerControlOpisZdjecia.SplitterPosition = int.Parse(tabela.Rows[0]["szerokosc"].ToString());
                    this.splitContainerControlOpisZdjecia.Panel1.Width = this.splitContainerControlOpisZdjecia.SplitterPosition;
                }
            }
            else
            {
                this.splitContainerControlOpisZdjecia.SplitterPosition = 300;
                this.splitContainerControlOpisZdjecia.Panel1.Width = this.splitContainerControlOpisZdjecia.SplitterPosition;
            }

            // Without a valid REST token, the auction semaphore is released,
            // CechyTowaru.bWlaczKontrolke is reset and the form is closed. The rest of this
            // handler still runs after Close is called.
            if(!Utils.SprawdzWaznoscTokenaRest())
            {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
                if (ID.HasValue && bPoprawAukcje)
                {
                    ProcedurySkladowane.ZdejmijSemafor("Aukcja", ID);
                }
                CechyTowaru.bWlaczKontrolke = false;
                this.Close();
                
            }
            // For an auction already listed, the form opens on the parameters tab and hides the
            // article tab. Type, variant, start date, unit and article-related buttons are
            // disabled.
            if(bPoprawAukcje && wystawiona)
            {
                //użytkownik nie może zmienić produktu (oraz typu obliczania)
                this.backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemParametryRest;
                backstageViewTabItemTowar.Visible = false;
                radioGroup_rodzajAukcji.Enabled = false;
                txtWariantNazwa.Enabled = false;
                sbtnWybierzWariantZestawu.Enabled = false;
                radioGroup_planPoczatkuAukcji.Enabled = false;
                dateEdit_dataRozpoczecia.Enabled = false;
             
                    simpleButtonZmien.Enabled = false;
                
                
                //użytkownik nie może zmienić produktu w aukcji
                sbtnPokazSzczegoly.Enabled = false;
                dDBPrzeniesNazweTowaru.Enabled = false;
                simpleButtonZapiszJakoProfil.Enabled = false;
                sBtnWybierzJednostkeMag.Enabled = false;


            }
            // When a produkt is supplied, its category becomes catId, and the tree is shown and
            // locked. The form is marked as having a changed category, and features and title are
            // filled from the product. The form then jumps to the parameters tab with Back
            // enabled.
            if (produkt!=null)
            {
                this.catId = produkt.category.id;
                WyswietlKategorieAllegro();
                treeList_Kategorie.Enabled = false;
                UstawAktywnoscButtonow(false);
                zmienionoKategorie = true;
                UstawBackStageViews(true);
                simpleButton_dalej.Enabled = true;
                PobierzDaneCechTowaruZProduktu(produkt);
                UstawNazweAukcji();
                this.backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemParametryRest;
                this.simpleButton_wstecz.Enabled = true;
            }
        }

        /// <summary>
        /// Downloads categories again in a modal progress dialog, then rebuilds the tree for the
        /// current catId.
        /// </summary>
        private void simpleButton_odswiezKategorie_Click(object sender, EventArgs e)
        {
            OdswiezKategorie();
            WyswietlKategorieAllegro();
        }

        private void OdswiezKategorie()
        {
                SynchroProgress postepAukcje = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.PobieranieKategorii);
                postepAukcje.ShowDialog();
            
        }

        private void sbtnSynchronizujStanInfo_Click(object sender, EventArgs e)
        {
            Utils.InfoMessage("Opcja powoduje wysyłanie aktualnego stanu lub ilości dostępnej w trakcie synchronizacji.\r\n"+
                              "Ilość uwzględnia parametr konfiguracyjny \"Proponuj stan\".\r\n"+
                              "Opcja nie powoduje kończenia aukcji w przypadku ilości=0 odpowiada za to parametr \"Automatycznie kończ aukcje\".");
        }

        /// <summary>
        /// Opens the shipping price list editor modally. OknoCennikiWysylkiClosed is attached
        /// first, so it runs when the editor closes.
        /// </summary>
        private void simpleButton_cennikiWysylki_Click(object sender, EventArgs e)
        {
            Form f = new CennikiWysylki();
            f.FormClosed += new FormClosedEventHandler(OknoCennikiWysylkiClosed);
            f.ShowDialog();
        }

        /// <summary>
        /// Fetches the category's parameters with the stored bearer token into the parameters
        /// field, and the request fills opis through ref. Controls are then built for catId, using
        /// the product's powiazany flag when a produkt exists and false otherwise. Prefilling must
        /// come after building, because it walks listaKontrolekCechTowaru.
        /// </summary>
        public void GenerujKontrolkiRest()
        {
            string bearer = ProcedurySkladowane.PobierzBearer();
            string opis = "";
            parameters = PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzParametryKategorii(bearer, catId, Globalne.ConnectionString, ref opis);
            bool powiazany = false;
            if (produkt != null)
                powiazany = produkt.powiazany;

            CechyTowaru.GenerujKontrolkiZParametrowRest(this, catId, null, powiazany);
            UzupelnijKonrtolkiParametramiArtykuluMag();
        }

        /// <summary>
        /// Prefills parameter controls from the stock article, and only when idArtykulu has a
        /// value. For each control, the first matching rule wins: the listed ids receive the EAN.
        /// Weight, height, width or depth controls receive the stock value only when the name
        /// matches, the unit equals the stock unit, the parameter is not a range, and the value is
        /// positive.
        /// </summary>
        public void UzupelnijKonrtolkiParametramiArtykuluMag()
        {
            if (idArtykulu != null)
            {
                Dictionary<string,string> SlownikTowaru = ProcedurySkladowane.PobierzParametryArtykulu(idArtykulu.Value);
                string CechaKojarzenia = ProcedurySkladowane.PobierzWartoscParametru("KojarzenieIndeksuKatalogowego");
                foreach(CechyTowaruKontrolki cechaKontrolki in listaKontrolekCechTowaru)
                {
                    // Stock decimals are parsed after "." is replaced with ",": for example,
                    // "1.25" becomes "1,25". The last rule fills the catalogue index when the
                    // parameter name equals the configured association parameter, ignoring case.
                    // That rule is skipped when the parameter is "Nie kojarz" or the index is
                    // empty.
                    try
                    {
                        //pole EAN
                        if (cechaKontrolki.parametr.id == "225693" || cechaKontrolki.parametr.id == "245669" || cechaKontrolki.parametr.id == "245673")
                            (cechaKontrolki.Kontrolka as TextEdit).Text = SlownikTowaru["EAN"];
                        else if (cechaKontrolki.parametr.name.ToLower().Contains("waga") && cechaKontrolki.parametr.unit == SlownikTowaru["Jednostka Wagi"] && !cechaKontrolki.parametr.restrictions.range.Value && Decimal.Parse(SlownikTowaru["Waga"].Replace(".", ",")) > 0)
                            (cechaKontrolki.Kontrolka as SpinEdit).EditValue = Decimal.Parse(SlownikTowaru["Waga"].Replace(".", ","));
                        else if (cechaKontrolki.parametr.name.ToLower().Contains("wysoko") && cechaKontrolki.parametr.unit == SlownikTowaru["Jednostka Wymiaru"] && !cechaKontrolki.parametr.restrictions.range.Value && Decimal.Parse(SlownikTowaru["Wysokosc"].Replace(".", ",")) > 0)
                            (cechaKontrolki.Kontrolka as SpinEdit).EditValue = Decimal.Parse(SlownikTowaru["Wysokosc"].Replace(".", ","));
                        else if (cechaKontrolki.parametr.name.ToLower().Contains("szeroko") && cechaKontrolki.parametr.unit == SlownikTowaru["Jednostka Wymiaru"] && !cechaKontrolki.parametr.restrictions.range.Value && Decimal.Parse(SlownikTowaru["Szerokosc"].Replace(".", ",")) > 0)
                            (cechaKontrolki.Kontrolka as SpinEdit).EditValue = Decimal.Parse(SlownikTowaru["Szerokosc"].Replace(".", ","));
                        else if (cechaKontrolki.parametr.name.ToLower().Contains("głęboko") && cechaKontrolki.parametr.unit == SlownikTowaru["Jednostka Wymiaru"] && !cechaKontrolki.parametr.restrictions.range.Value && Decimal.Parse(SlownikTowaru["Glebokosc"].Replace(".", ",")) > 0)
                            (cechaKontrolki.Kontrolka as SpinEdit).EditValue = Decimal.Parse(SlownikTowaru["Glebokosc"].Replace(".", ","));
                        else if ((cechaKontrolki.parametr.name.ToLower() == CechaKojarzenia.ToLower()) && CechaKojarzenia!="Nie kojarz" && SlownikTowaru.ContainsKey("Indeks Katalogowy") && !string.IsNullOrEmpty(SlownikTowaru["Indeks Katalogowy"]))
                            (cechaKontrolki.Kontrolka as TextEdit).Text = SlownikTowaru["Indeks Katalogowy"];
                    }
                    catch(Exception)
                    {
                        // A missing dictionary key, a failed parse or a control of an unexpected
                        // type reports an error for that control only, and the loop continues with
                        // the next one.
                        Utils.ErrorMessage("Błąd importu parametów z maga.");
                    }
                }
            }
        }

        /// <summary>
        /// The Buy Now price editor is enabled only while its checkbox is checked.
        /// </summary>
        private void checkEdit_KupTeraz_CheckedChanged(object sender, EventArgs e)
        {
            if(this.checkEdit_KupTeraz.Checked==false)
            {
                spinEdit_cenaKupTeraz.Enabled = false;
            }
            else
            {
                spinEdit_cenaKupTeraz.Enabled = true;
            }
        }

        /// <summary>
        /// The minimum price editor is enabled only while its checkbox is checked.
        /// </summary>
        private void checkEdit_minimalna_CheckedChanged(object sender, EventArgs e)
        {
            if(this.checkEdit_minimalna.Checked==false)
            {
                spinEdit_cenaMinimalna.Enabled = false;
            }
            else
            {
                spinEdit_cenaMinimalna.Enabled = true;
            }
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true. Any exception thrown by
        /// the base Dispose is caught and ignored, so disposal never throws out of this method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

    }
}
