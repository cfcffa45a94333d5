/*
 * Runs the event handlers and commands of the goods view: three grids (goods, plus auctions and
 * clients for the focused article), its filter combos, context menu and split panels. Most actions
 * use the focused article in the field idArtykulu or the marked rows held in
 * Globalne.DictIdZaznaczen and the ZAZNACZONE column. They open a modal form or call a stored
 * procedure, and when that succeeds they reload with WczytajTowary. Splitter positions go into
 * shared Globalne fields and are saved or restored by UstawieniaKontrolekSplitPionowy. Grid Load
 * handlers set flags such as gcTowaryLoaded once the saved column layout has been applied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using WFAukcje.Klasy;
using System.Diagnostics;
using WFAukcje.Formularze;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;

namespace WFAukcje.Kontrolki
{
    public partial class Towary : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Saves or restores the vertical splitter under the key "TowarySplitPanelPionowy". It
        /// returns true only when restore finds the hidden marker and collapses the view to panel
        /// 1. Saving always returns false.
        /// </summary>
        public bool UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            if (EnumUstawieniaKontrolek == WFAukcje.Klasy.Enumeratory.UstawieniaKontrolek.Zapisz)
            {
                // With both panels visible it stores the splitter position as szerokosc and 0 as
                // wysokosc. With a panel hidden it stores -1 for both, which is the exact pair the
                // restore branch checks for.
                if (this.splitContainerControl1.PanelVisibility == SplitPanelVisibility.Both)
                {
                    WFAukcje.Klasy.ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value,
                                                                                "TowarySplitPanelPionowy",                            
                                                                                this.splitContainerControl1.SplitterPosition,0,"");
                    return false; 
                }
                else
                {
                    WFAukcje.Klasy.ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value,
                                                                                "TowarySplitPanelPionowy",                           
                                                                                -1,-1,"");
                    return false;
                }
            }
            else
            {
                
                // The settings table is fetched only while the shared cache is null, so later
                // restores reuse the first table read.
                if (WFAukcje.Klasy.Globalne.TowaryUstawieniaKontrolek == null)
                {
                    Klasy.Globalne.TowaryUstawieniaKontrolek =
                        WFAukcje.Klasy.ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value,
                                                                                      "TowarySplitPanelPionowy");
                
                }
                
                // An empty table leaves the splitter at its designer position.
                if (Klasy.Globalne.TowaryUstawieniaKontrolek.Rows.Count != 0)
                {
                    // Both columns must read "-1". A visible save writes 0 as the height, so it
                    // always falls through to the position branch.
                    if (Klasy.Globalne.TowaryUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1"
                        && Klasy.Globalne.TowaryUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
                    {
                        this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                        Klasy.Globalne.TowarySzerokoscSplitPionowy = -1;
                
                        
                        return true;
                    }
                    else
                    {
                        // The width text is parsed as an int, so a saved "350" puts the splitter
                        // at 350. Text that is not numeric makes int.Parse throw.
                        this.splitContainerControl1.SplitterPosition =
                            int.Parse(Klasy.Globalne.TowaryUstawieniaKontrolek.Rows[0]["szerokosc"].ToString());
                
                        Klasy.Globalne.TowarySzerokoscSplitPionowy = this.splitContainerControl1.SplitterPosition;
                        return false;
                
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Records splitter moves only once Globalne.GlowneOknoWyswietlone is true, so layout
        /// changes made before that do not overwrite the shared width.
        /// </summary>
        private void splitContainerControl1_SplitterMoved(object sender, EventArgs e)
        {
            SplitContainerControl scc = (sender as SplitContainerControl);

            if (WFAukcje.Klasy.Globalne.GlowneOknoWyswietlone)
            {
                Klasy.Globalne.TowarySzerokoscSplitPionowy = scc.SplitterPosition;
            }
        }

        /// <summary>
        /// Samples the horizontal splitter position on every mouse move over the container, under
        /// the same flag guard as the vertical splitter.
        /// </summary>
        private void splitContainerControl2_MouseMove(object sender, MouseEventArgs e)
        {
            SplitContainerControl scc = (sender as SplitContainerControl);

            if (WFAukcje.Klasy.Globalne.GlowneOknoWyswietlone)
            {
                Klasy.Globalne.TowaryWysokoscSplitPoziomy = scc.SplitterPosition;
            }
        }

        private void sbtnDetTowPokazKlienta_Click(object sender, EventArgs e)
        {
            string LoginAllegroKlienta = "";

            // Reads LOGIN_ALLEGRO from the focused row of the clients grid. An empty login does
            // nothing.
            LoginAllegroKlienta = WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(gvDetKlienci, "LOGIN_ALLEGRO");

            if (LoginAllegroKlienta != "")
            {
                // Stores the user-search URL in a shared field and sets MainForm.ZmienBackStage so
                // the main form switches its view.
                Klasy.Globalne.AktualnosciUrlPulpit = WFAukcje.Klasy.ProcedurySkladowane.FuncPodajURLWyszukiwanieUzytkownika(LoginAllegroKlienta);
                MainForm.ZmienBackStage = true;
            }
        }

        private void sbtnDetTowDodajAukcje_Click(object sender, EventArgs e)
        {
            DodajAukcje();
        }

        private void sbtnDetTowDodajDoCzarnejListy_Click(object sender, EventArgs e)
        {
            string LoginAllegroKlienta = "";

            // Uses the same focused-client login. A null or empty value skips both the question
            // and the call.
            LoginAllegroKlienta = WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(gvDetKlienci, "LOGIN_ALLEGRO");

            if (!string.IsNullOrEmpty(LoginAllegroKlienta))
            {
                DialogResult NDialogResult = Utils.Pytanie(@"Dodać użytkownika " + LoginAllegroKlienta + @" do czarnej listy?"); 

                if (NDialogResult == DialogResult.Yes)
                {
                    // The success message appears only when the procedure returns true. A declined
                    // question or a false result ends silently.
                    if (ProcedurySkladowane.DodajDoCzarnejListy((int)Globalne.IdKonfiguracji.Value, LoginAllegroKlienta, ""))
                    {
                        Utils.InfoMessage(@"Użytkownik został dodany do czarnej listy.");
                    }
                }
            }
        }

        private void xtraTabControl2_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Without a focused article there is nothing to load, so switching tabs then leaves
            // the detail grids as they are.
            if (idArtykulu != null)
            {
                WczytajAukcjeIKlientow();
            }
        }

        /// <summary>
        /// Loads data only for the tab that is showing, found by its page name. Any other page
        /// loads nothing.
        /// </summary>
        private void WczytajAukcjeIKlientow()
        {
            if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage7")
            {
                var Dt = ProcedurySkladowane.PobierzAukcjeDlaTowarow(idArtykulu);

                // An empty result is still bound, so rows from a previous article are cleared.
                if (Dt.Rows.Count == 0)
                {
                    gcDetAukcje.DataSource = Dt;
                    UstawAktywnoscButtonowAukcji(false);
                }
                else
                {
                    // Under the Ograniczona licence state the auctions are still shown, but their
                    // buttons stay off.
                    if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                    {
                        gcDetAukcje.DataSource = Dt;
                        UstawAktywnoscButtonowAukcji(false);
                        // Must come after UstawAktywnoscButtonowAukcji, because that method
                        // enables this button from the user's permission alone.
                        sbtnDetTowDodajAukcje.Enabled = false;
                    }
                    else
                    {
                        gcDetAukcje.DataSource = Dt;
                        UstawAktywnoscButtonowAukcji(true);
                    }
                }
            }
            else if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage9")
            {
                var Dt = ProcedurySkladowane.PobierzKlientowDlaTowarow(idArtykulu);

                if (Dt.Rows.Count == 0)
                {
                    gcDetKlienci.DataSource = Dt;
                    UstawAktywnoscButtonowKlientow(false);
                }
                else
                {
                    if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                    {
                        gcDetKlienci.DataSource = Dt;
                        UstawAktywnoscButtonowKlientow(false);
                    }
                    else
                    {
                        gcDetKlienci.DataSource = Dt;
                        UstawAktywnoscButtonowKlientow(true);
                    }
                }
            }
        }

        private void gvTowary_EndSorting(object sender, EventArgs e)
        {
            // Shares the post-sort row count through Globalne.IloscRekordowNaGridzie.
            WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie = gvTowary.RowCount;

            if (gvTowary.RowCount == 0)
            {
                ParentMainTowaryForm.UstawAktywnoscButtonowNaRibbonie(false);
                // With no rows the record read is skipped and only the details are refreshed.
                OdswiezSzczegoly();
            }
            else
            {
                ParentMainTowaryForm.UstawAktywnoscButtonowNaRibbonie(true);
                // Reads the row focused after sorting before the details are refreshed, so the
                // details match the new focus.
                PobierzRekordZgrida();
                OdswiezSzczegoly();
            }
        }

        public void PoprawTowar()
        {
            // A null or non-positive id, or an empty grid, skips the edit dialog.
            if (!string.IsNullOrEmpty(idArtykulu.ToString()))
            {
                if (idArtykulu > 0 && gvTowary.RowCount > 0)
                {
                    AtrybutyArtykulu NAtrybutyArtykulu = new AtrybutyArtykulu(idArtykulu.Value);
                
                    if (NAtrybutyArtykulu.ShowDialog() == DialogResult.OK)
                    {
                        // The goods list is reloaded only when the dialog closes with OK.
                        WczytajTowary();
                    }
                }
            }
        }

        public void UstawPopupPopraw(bool bValue)
        {
            // The edit item needs both the caller's flag and access to function "AukUzytkownicyU".
            // If either is missing, it is disabled.
            if (bValue && Utils.SprawdzDostepDoFunkcji("AukUzytkownicyU"))
            {
                bBtnPopraw.Enabled = true;
            }
            else
            {
                bBtnPopraw.Enabled = false;
            }
        }

        public void WylaczWidocznosc()
        {
            // Any marked rows switch the command to bulk mode. Then 0 is passed instead of an
            // article id.
            if (WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (WFAukcje.Klasy.Utils.Pytanie("Czy wyłączyć widoczność zaznaczonych towarów w RALSAVEL Aukcje?") == System.Windows.Forms.DialogResult.Yes)
                {
                    if (WFAukcje.Klasy.ProcedurySkladowane.UkryjArtykulWAukcjach(0))
                    {
                        // After success the list is reloaded, then the ZAZNACZONE marks are
                        // cleared and the licence state is rechecked.
                        WczytajTowary();
                        WFAukcje.Klasy.Utils.UsunZaznaczeniaNaWidoku(gvTowary, "ZAZNACZONE");
                        Program.SprawdzStanLicencji();
                    }
                }
            }
            else
            {
                if (Utils.Pytanie("Czy wyłączyć widoczność wybranego towaru w RALSAVEL Aukcje?") == DialogResult.Yes)
                {
                    // Single mode reads idArtykulu.Value, so it requires a focused article. A null
                    // id throws here.
                    if (ProcedurySkladowane.UkryjArtykulWAukcjach(idArtykulu.Value))
                    {
                        WczytajTowary();
                        Utils.UsunZaznaczeniaNaWidoku(gvTowary, "ZAZNACZONE");
                        Program.SprawdzStanLicencji();
                    }
                }
            }
        }

        public void UsunZaznaczeniaNaWidoku()
        {
            Utils.UsunZaznaczeniaNaWidoku(gvTowary, "ZAZNACZONE");
        }


        public void DodajAukcje()
        {
            try
            {
                // This local shadows the field and stays 0 when no positive article is focused,
                // which is then passed on to the assignment form.
                int idArtykulu = 0;
                if (this.idArtykulu != null && this.idArtykulu.Value > 0)
                {
                    idArtykulu = this.idArtykulu.Value;
                }

                PrzypiszArtykul frmPrzypiszArtykul = new PrzypiszArtykul(idArtykulu);
                frmPrzypiszArtykul.bDodajArtykul = true;
                // Both dialogs are placed at the top-left corner of the monitor named in
                // Globalne.strMonitorName.
                Screen ekran = Utils.WyswietlNaWskazanymMonitorze(Globalne.strMonitorName);
                frmPrzypiszArtykul.Location = new Point(ekran.Bounds.Location.X, ekran.Bounds.Location.Y);
                frmPrzypiszArtykul.ShowDialog();

                // The auction form opens only when the assignment form reports a successful close
                // through bRezultatZamknieciaOkna.
                if (frmPrzypiszArtykul.bRezultatZamknieciaOkna)
                {
                    DodajAukcje frmDodajAukcje = new DodajAukcje(false, frmPrzypiszArtykul.produktAllegro);

                    // The article id and name come from the assignment form. Quantity, price and
                    // set variant below are read for Globalne.iIdWybranegoArtykulu.
                    frmDodajAukcje.IdArtykulu = frmPrzypiszArtykul.idWybranegoArtykulu;
                    frmDodajAukcje.UstawNazweTowaru(ProcedurySkladowane.PodajNazweTowaruZAukcji(frmPrzypiszArtykul.idWybranegoArtykulu));
                    frmDodajAukcje.UstawSzczegolyTowaru();
                    frmDodajAukcje.UstawNazweAukcji();
                    frmDodajAukcje.UstawBackStageViews(false);
                    frmDodajAukcje.PobierzIloscArtykulu(Globalne.iIdWybranegoArtykulu, true);
                    frmDodajAukcje.PobierzCeneArtykulu(Globalne.iIdWybranegoArtykulu, true);
                    // Only the "Zestaw" product kind loads a set variant. Every other kind sets
                    // the variant id to 0.
                    if (frmPrzypiszArtykul.rodzajTowaru == "Zestaw")
                    {
                        frmDodajAukcje.PobierzWariantZestawu(Globalne.iIdWybranegoArtykulu);
                    }
                    else
                    {
                        frmDodajAukcje.idWariantuZestawu = 0;
                    }
                    frmDodajAukcje.Location = new Point(ekran.Bounds.Location.X, ekran.Bounds.Location.Y);
                    frmDodajAukcje.WczytajZdjeciaDlaSzczegolow();
                    
                    frmDodajAukcje.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception in either dialog is shown as its full text instead of propagating.
                Utils.InfoMessage(ex.ToString());
            }
        }

        private void bBtnPopraw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each popup command closes the menu before it starts its work.
            popupMenu1.HidePopup();
            PoprawTowar();
        }

        private void bBtnWylaczWidocznosc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            WylaczWidocznosc();
        }

        private void bBtnExportDoExcela_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            Utils.ExportDoExcel(gvTowary, "Towary");
        }

        private void gcTowary_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the column configuration and globals are not loaded.
            if (!DesignMode)
            {
                Utils.OdczytajKonfiguracjeKolumn(gvTowary, Globalne.nazwaGridTowary);

                // The formatting flag is false when SprawdzStanLicencjiMagCzyPrestiz returns true,
                // and true otherwise.
                if (Program.SprawdzStanLicencjiMagCzyPrestiz())
                {
                    Utils.UstawFormatowaniePD(gvTowary, false, Klasy.Enumeratory.KlasyfikatorPD.Artykul);
                }
                else
                {
                    Utils.UstawFormatowaniePD(gvTowary, true, Klasy.Enumeratory.KlasyfikatorPD.Artykul);
                }
                
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvTowary);

                // The custom "0" format hides decimals on the two quantity columns, so a stock of
                // 12.4 shows as 12. The underlying value is unchanged.
                if (WFAukcje.Klasy.Globalne.IlosciBezPrzecinka)
                {
                    gvTowary.Columns["ILOSCDOSTEPNA"].DisplayFormat.FormatString = "0";
                    gvTowary.Columns["ILOSCDOSTEPNA"].DisplayFormat.FormatType = FormatType.Custom;
                    gvTowary.Columns["STAN"].DisplayFormat.FormatString = "0";
                    gvTowary.Columns["STAN"].DisplayFormat.FormatType = FormatType.Custom;
                }  

                // Set only after the stored column layout and formats are applied.
                gcTowaryLoaded = true;

                setFiltryBackImage();
            }
        }

        /// <summary>
        /// Turns off the image on the five clear-filter buttons.
        /// </summary>
        public void setFiltryBackImage()
        {
            sbtnCzyscFiltrMagazyn.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrWystawiony.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrWPromocji.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrZeZdjeciem.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrIloscDostepnaWiekszaZero.Appearance.Options.UseImage = false;
        }

        private void gvTowary_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Reapplies the scroll-bar column settings after the user drags a column to a new
            // position.
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvTowary);
        }        

        private void gcDetAukcje_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Same pattern as the goods grid: column configuration first, then the scroll-bar
                // settings, then the loaded flag.
                Utils.OdczytajKonfiguracjeKolumn(gvDetAukcje, Globalne.nazwaGridTowary_DetAukcje);
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetAukcje);

                gcDetAukcjeLoaded = true;
            }
        }

        private void gvDetAukcje_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetAukcje);
        }

        private void gcDetKlienci_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                Utils.OdczytajKonfiguracjeKolumn(gvDetKlienci, Globalne.nazwaGridTowary_DetKlienci);

                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetKlienci);

                gcDetKlienciLoaded = true;
            }
        }

        private void gvDetKlienci_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetKlienci);
        }

        private void gcTowary_KeyDown(object sender, KeyEventArgs e)
        {
            // The three grids share one clipboard helper, which receives the key event and sender
            // unchanged.
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetAukcje_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetKlienci_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        /// <summary>
        /// The add button follows only the "AukAukcjeE" permission and ignores bvalue. The
        /// show-in-service button follows bvalue.
        /// </summary>
        private void UstawAktywnoscButtonowAukcji(bool bvalue)
        {
            if (Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
            {
                sbtnDetTowDodajAukcje.Enabled = true;   
            }
            else
            {
                sbtnDetTowDodajAukcje.Enabled = false;
            }

            sbtnDetTowPokazWserwisie.Enabled = bvalue;
        }

        /// <summary>
        /// Both client buttons act on the focused client's login, so they are enabled and disabled
        /// together.
        /// </summary>
        private void UstawAktywnoscButtonowKlientow(bool bValue)
        {
            sbtnDetTowPokazKlienta.Enabled = bValue;
            sbtnDetTowDodajDoCzarnejListy.Enabled = bValue;
        }

        private void cmbFiltrWystawiony_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list reloads first. Then the clear button appears for any choice other than
            // "Wszystkie".
            WczytajTowary();

            if (cmbFiltrWystawiony.Text != "Wszystkie")
            {
                sbtnCzyscFiltrWystawiony.Visible = true;
            }
            else
            {
                sbtnCzyscFiltrWystawiony.Visible = false;
            }
        }

        private void cmbFiltrWPromocji_SelectedIndexChanged(object sender, EventArgs e)
        {
            WczytajTowary();

            if (cmbFiltrWPromocji.Text != "Wszystkie")
            {
                sbtnCzyscFiltrWPromocji.Visible = true;
            }
            else
            {
                sbtnCzyscFiltrWPromocji.Visible = false;
            }
        }

        private void cmbFiltrZeZdjeciem_SelectedIndexChanged(object sender, EventArgs e)
        {
            WczytajTowary();

            if (cmbFiltrZeZdjeciem.Text != "Wszystkie")
            {
                sbtnCzyscFiltrZeZdjeciem.Visible = true;
            }
            else
            {
                sbtnCzyscFiltrZeZdjeciem.Visible = false;
            }
        }

        private void sbtnCzyscFiltrZeZdjeciem_Click(object sender, EventArgs e)
        {
            cmbFiltrZeZdjeciem.Text = "Wszystkie";
            sbtnCzyscFiltrZeZdjeciem.Visible = false;
        }

        private void sbtnCzyscFiltrMagazyn_Click(object sender, EventArgs e)
        {
            // Resets the warehouse filter to its first entry. Unlike the other clear buttons, this
            // one does not hide itself.
            cmbFiltrMagazyn.SelectedIndex = 0;
        }

        private void sbtnCzyscFiltrWystawiony_Click(object sender, EventArgs e)
        {
            cmbFiltrWystawiony.Text = "Wszystkie";
            sbtnCzyscFiltrWystawiony.Visible = false;
        }

        private void sbtnCzyscFiltrWPromocji_Click(object sender, EventArgs e)
        {
            cmbFiltrWPromocji.Text = "Wszystkie";
            sbtnCzyscFiltrWPromocji.Visible = false;
        }

        /// <summary>
        /// Space toggles the focused row's mark, numpad plus marks all rows and numpad minus
        /// unmarks all.
        /// </summary>
        private void gvTowary_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                Utils.ZaznaczUzywajacSpacji(gcTowary, gvTowary, iRowHandle, "ZAZNACZONE", "ID_ARTYKULU", idUzycia);
            }
            else
            {
                if (e.KeyCode == Keys.Add)
                {
                    ZaznaczWszystko();
                }
                else if (e.KeyCode == Keys.Subtract)
                {
                    Utils.OdznaczWszystko(iRowHandle, gvTowary, "ZAZNACZONE", popupMenu1);
                }
            }
        }

        /// <summary>
        /// Repeats the grid's key handling so the same keys work while the check editor has focus.
        /// </summary>
        private void repCheckZaznaczone_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                Utils.ZaznaczUzywajacSpacji(gcTowary, gvTowary, iRowHandle, "ZAZNACZONE", "ID_ARTYKULU", idUzycia);
            }
            else
            {
                if (e.KeyCode == Keys.Add)
                {
                    ZaznaczWszystko();
                }
                else if (e.KeyCode == Keys.Subtract)
                {
                    Utils.OdznaczWszystko(iRowHandle, gvTowary, "ZAZNACZONE", popupMenu1);
                }
            }
        }

        private void ZaznaczWszystko()
        {
            // Reloads only when the helper returns true.
            if (Utils.ZaznaczWszystko(gcTowary, gvTowary, "ID_ARTYKULU", idUzycia, popupMenu1))
            {
                WczytajTowary();
            }
        }

        public void ExportujProdukt()
        {
            // Articles of kind "Usługa" cannot be exported and get a message.
            if (Utils.PodajWartoscKomorkiZGridString(gvTowary, "RODZAJ") == "Usługa")
            {
                Utils.InfoMessage("Funkcja niedostępna dla Usług");
                
            }
            else
            {
                if (idArtykulu == null)
                {
                    return;
                }
                else
                {
                    // Export window: ExportProduktu when only czyAllegroAktywne is set and
                    // ExportProduktuBsl when only czyBaselinkerAktywny is set. In every other
                    // combination, both or neither, the user is asked: Yes opens ExportProduktu,
                    // anything else ExportProduktuBsl. The windows are opened non-modally.
                    if (Globalne.czyAllegroAktywne && !Globalne.czyBaselinkerAktywny)
                    {
                        ExportProduktu NExportowanieProduktu = new ExportProduktu((int)idArtykulu);
                        NExportowanieProduktu.Show();
                    }
                    else
                        if (!Globalne.czyAllegroAktywne && Globalne.czyBaselinkerAktywny)
                        {
                            ExportProduktuBsl NExportowanieProduktu = new ExportProduktuBsl((int)idArtykulu);
                            NExportowanieProduktu.Show();
                        }
                    else
                    {
                        if (Utils.Pytanie("Czy wykonać eksport artykułu Do Allegro?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            ExportProduktu NExportowanieProduktu = new ExportProduktu((int)idArtykulu);
                            NExportowanieProduktu.Show();
                        }
                        else
                        {
                            ExportProduktuBsl NExportowanieProduktu = new ExportProduktuBsl((int)idArtykulu);
                            NExportowanieProduktu.Show();
                        }
                    }                    
                }
            }  
        }

        private void sbtnDetTowPokazWserwisie_Click(object sender, EventArgs e)
        {
            string NumerAukcji = "";

            // Reads numer_aukcji from the focused auction row. A null or empty value does nothing.
            NumerAukcji = WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "numer_aukcji");

            if (!string.IsNullOrEmpty(NumerAukcji))
            {
                Klasy.Globalne.AktualnosciUrlPulpit = WFAukcje.Klasy.ProcedurySkladowane.FuncPodajURLPokazWSerwisie(NumerAukcji);
                MainForm.ZmienBackStage = true;
            }
        }

        private void gcTowary_DoubleClick(object sender, EventArgs e)
        {
            if (gvTowary.RowCount > 0)
            {
                // A double-click on the filter row does not open the edit dialog.
                if (!gvTowary.IsFilterRow(gvTowary.FocusedRowHandle))
                {
                    PoprawTowar();
                }
            }
        }

        private void defaultToolTipController1_DefaultController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // Replaces the fixed tooltip "Zaznaczone" with the live mark count. With 3 marked rows
            // it reads "Zaznaczono 3".
            if (e.ToolTip == @"Zaznaczone")
            {
                e.ToolTip = @"Zaznaczono " + WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count;
            }
        }

        private void gcTowary_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gvTowary.CalcHitInfo(e.Location);

            // Opens the editor only for a left-button double-click that lands on a row cell, as
            // found by CalcHitInfo at the mouse point.
            if (e.Button.ToString() == "Left" && info.InRowCell)
            {
                PoprawTowar();   
            }
        }

        private void gvTowary_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The column-header menu is shown directly at the click point. In every grid the two
            // best-fit entries are then hidden.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                e.Menu.Show(e.Point);
            }
            
            WFAukcje.Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
            WFAukcje.Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);
        }

        private void gvDetAukcje_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                e.Menu.Show(e.Point);
            }

            WFAukcje.Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
            WFAukcje.Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);            
        }

        private void gvDetKlienci_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                e.Menu.Show(e.Point);
            }

            WFAukcje.Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
            WFAukcje.Klasy.Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);
        }

        /// <summary>
        /// DebuggerStepThrough keeps the debugger from stepping into this handler, which runs for
        /// every painted cell.
        /// </summary>
        [DebuggerStepThrough]
        private void gvTowary_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            WFAukcje.Klasy.Utils.UstawPogrubienieSortowanejKolumny(sender, e);            
        }        

        public void WystawGrupowoAukcjeZProfilu()
        {
            // Bulk listing needs at least one marked row. Otherwise the user only gets a message.
            if (WFAukcje.Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (WFAukcje.Klasy.Utils.Pytanie("Czy wystawić grupowo aukcje z profilu dla zaznaczonych towarów?") == System.Windows.Forms.DialogResult.Yes)
                {
                    int wybranyIdAukcji = 0;
                    var strKategoriaSys = "";


                    WFAukcje.Formularze.ListaProfili frm = new ListaProfili();
                    frm.ShowDialog();
                    // The chosen auction id and category are read after the profile list closes.
                    // Only a positive id continues.
                    wybranyIdAukcji = frm.idAukcji;
                    strKategoriaSys = frm.kategoriaAllegro;

                    if (wybranyIdAukcji > 0)
                    {
                        SynchroProgress frm2 =
                            new SynchroProgress(Klasy.Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu,
                                                wybranyIdAukcji) {KategoriaAllegro = strKategoriaSys};

                        // Only an OK result clears all marks through the stored procedure, reloads
                        // the list and rechecks the licence.
                        if (frm2.ShowDialog() == DialogResult.OK)
                        {
                            WFAukcje.Klasy.ProcedurySkladowane.UsunWszystkieZaznaczenia();
                            WczytajTowary();
                            Program.SprawdzStanLicencji();
                        }
                    }
                    
                }
            }
            else
            {
                WFAukcje.Klasy.Utils.InfoMessage("Aby wystawić grupowo aukcje z profilu należy zaznaczyć towary!");
            }
        }

        public void ZaznaczNieWystawioneWKoncie()
        {
            // Marks rows through the stored procedure for idUzycia, then reloads so the ZAZNACZONE
            // column shows them.
            WFAukcje.Klasy.ProcedurySkladowane.ZaznaczNieWystawioneWKoncie(idUzycia);
            WczytajTowary();
        }

        private void cmbFiltrIloscDosWiekszaZero_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the "NiePokazujRezStan0" parameter on every change. Only "1" sets
            // NieUwzgledniajRezerwacjeFiltr, and the flag is set before WczytajTowary runs.
            if (WFAukcje.Klasy.ProcedurySkladowane.PobierzParametrWFMag("u", "NiePokazujRezStan0") == "1")
            {
                NieUwzgledniajRezerwacjeFiltr = true;
                this.cmbFiltrIloscDosWiekszaZero.ToolTip = "Nie uwzględnia rezerwacji";
            }
            else
            {
                NieUwzgledniajRezerwacjeFiltr = false;
                this.cmbFiltrIloscDosWiekszaZero.ToolTip = "Uwzględnia rezerwacji";
            }


            WczytajTowary();
            
            if (cmbFiltrIloscDosWiekszaZero.Text != "Wszystkie")
            {
                sbtnCzyscFiltrIloscDostepnaWiekszaZero.Visible = true;
            }
            else
            {
                sbtnCzyscFiltrIloscDostepnaWiekszaZero.Visible = false;
            }
        }

        private void sbtnCzyscFiltrIloscDostepnaWiekszaZero_Click(object sender, EventArgs e)
        {
            // Resets to "Nie" rather than "Wszystkie". Because this hide line follows the
            // assignment, the button stays hidden even if the change handler shows it.
            cmbFiltrIloscDosWiekszaZero.Text = "Nie";
            sbtnCzyscFiltrIloscDostepnaWiekszaZero.Visible = false;
        }

        private void gvTowary_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Unbound column values are filled by the shared helper, which receives this view as
            // sender.
            WFAukcje.Klasy.Utils.view_CustomUnboundColumnData(sender, e);            
        }

        private void sbtnDetTowZamknijAukcje_Click(object sender, EventArgs e)
        {
            ZakonczAukcje();
        }
    }
}
