/*
 * Shows emails as rows of a grouped grid fed by an XPO server-mode source of ZD_EMAIL_V, with a
 * details panel filled from the focused row. Both WczytajEmaile overloads build a new source from
 * the criteria string of ZbudujFiltr, optionally prefixed by a folder condition, and then put
 * focus back on a remembered row handle. A focus change only restarts timerOdswiezSzczegoly, and
 * the tick loads the details, so moving quickly through rows loads only the row that ends up
 * focused. The two split-panel methods save and restore splitter positions, where the pair -1,-1
 * means the second panel is hidden.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using WFAukcje.Klasy;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using static WFAukcje.Klasy.Enumeratory;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Widget;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;


namespace WFAukcje.Kontrolki {
    public partial class Poczta : DevExpress.XtraEditors.XtraUserControl {

        //ZMIENNE
        public string strEmailOd = "";

        //aktualnie zaznaczony wiersz
        private int iRowHandle;

        /// <summary>
        /// Row handle saved by the parameterless WczytajEmaile before it reloads, and used to put
        /// focus back afterwards; the folder overload reuses whatever value it holds, and
        /// int.MinValue there means no row to restore.
        /// </summary>
        private int biezacyRekord;

        private int topRowIndex;


        /// <summary>
        /// Becomes true once gcPoczta_Load has applied the saved column layout at run time; it
        /// stays false in the designer.
        /// </summary>
        public bool gcPocztaLoaded { get; set; }

        /// <summary>
        /// The minimum panel sizes are set after InitializeComponent, because the split containers
        /// exist only from that point.
        /// </summary>
        public Poczta() {
            InitializeComponent();
            splitContainerControl1.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl1.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl2.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl2.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
        }

        /// <summary>
        /// Metoda zwraca filtr sql
        /// </summary>
        /// <returns></returns>
        private string ZbudujFiltr() {
            // Builds an XPO criteria string, not SQL. For example, a user account with the
            // SerwerpocztowyU right and configuration id 5 gives "Id_Konfiguracji = 5", without
            // the right it gives "1=0", which matches no rows, and any other account type gives "
            // 1=1", which matches every row.
            string strFiltr = "";
            if (Globalne.TypKonta == KlientPoczty.KontoUzytkownika ) {
                if (ProcedurySkladowane.SprawdzUprawnienieMag("SerwerpocztowyU") == 1) {
                    strFiltr = "Id_Konfiguracji = " + Globalne.IdKonfiguracjiEPoczty.ToString();
                }
                else {
                    strFiltr = "1=0";
                }
            }

            if (Globalne.TypKonta == KlientPoczty.KontoFirmowe ) {
                if (ProcedurySkladowane.SprawdzUprawnienieMag("SerwerpocztowyF") == 1) {
                    strFiltr = "Id_Konfiguracji = " + Globalne.IdKonfiguracjiEPoczty.ToString();
                }
                else {
                    strFiltr = "1=0";
                }
            }

            // The string is still empty only when neither account-type branch ran.
            if (string.IsNullOrEmpty(strFiltr)) {
                strFiltr = " 1=1";
            }
            
            return strFiltr;

        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the rebuild so the grid redraws once, after the source
        /// is swapped and the focus is restored.
        /// </summary>
        public void WczytajEmaile() {
            //zapamiętaj id obecnego rekordu
            biezacyRekord = iRowHandle;
            topRowIndex=gvPoczta.TopRowIndex;


            //wyczyść grid i zatrzymaj jego odrysowywanie
            gcPoczta.BeginUpdate();

            //wyczysc identity mape sesji - inaczej nie pobierze zmienionego rekordu - np. zaznaczenie w poczcie mimo red=false
            xpServerCollectionSource1.Session.DropIdentityMap();

            //załaduj nowe żródło danych
            xpServerCollectionSource1 = new XPServerCollectionSource(session1,
                            typeof(ZD_EMAIL_V),
                            CriteriaOperator.Parse(ZbudujFiltr()));
            // The field now refers to the new source, so the next reload clears the identity map
            // of session1 through it.
            gcPoczta.DataSource = xpServerCollectionSource1;
            gvPoczta.RefreshData();


            //postaw zaznaczenie na ostatnio zaznaczonym rekordzie
            gvPoczta.FocusedRowHandle = biezacyRekord;

            // Moves keyboard focus into the grid so the restored row is ready for navigation.
            gvPoczta.Focus();

            // This is a static XPO switch, so grid edits on any persistent object are not written
            // back automatically when editing of a row ends.
            XPBaseObject.AutoSaveOnEndEdit = false;


            //ponownym narysuj grid
            gcPoczta.EndUpdate();

        }

        /// <summary>
        /// Odebrane adds Id_Folderu = 1 and Wyslane adds Id_Folderu = 2 in front of the account
        /// filter. For example, Odebrane with configuration 5 gives "Id_Folderu = 1 and
        /// Id_Konfiguracji = 5". Any other folder value keeps the previous source.
        /// </summary>
        public void WczytajEmaile(FolderEmaili enumFolderEmaili) {
            //wyczyść grid i zatrzymaj jego odrysowywanie
            gcPoczta.BeginUpdate();

            //wyczysc identity mape sesji - inaczej nie pobierze zmienionego rekordu - np. zaznaczenie w poczcie mimo red=false
            xpServerCollectionSource1.Session.DropIdentityMap();

            //załaduj nowe żródło danych
            if (enumFolderEmaili == FolderEmaili.Odebrane) {
                xpServerCollectionSource1 = new XPServerCollectionSource(session1,
                            typeof(ZD_EMAIL_V),
                            CriteriaOperator.Parse("Id_Folderu = 1 and " + ZbudujFiltr()));
            }
            else if (enumFolderEmaili == FolderEmaili.Wyslane) {
                xpServerCollectionSource1 = new XPServerCollectionSource(session1,
                            typeof(ZD_EMAIL_V),
                            CriteriaOperator.Parse("Id_Folderu = 2 and " + ZbudujFiltr()));

            }
            gcPoczta.DataSource = xpServerCollectionSource1;

            // Reset before selection so that OdswierzRekord points at row 0 until focus is taken
            // again.
            iRowHandle = 0;

            //postaw zaznaczenie na ostatnio zaznaczonym rekordzie
            if (biezacyRekord != int.MinValue) {
                //w delphi zamiast tego jest setselected(biezacyrekord,true)
                gvPoczta.ClearSelection();
                // Selection is cleared first because the view allows multiselect, so only the
                // restored row stays highlighted.
                gvPoczta.FocusedRowHandle = biezacyRekord;
                gvPoczta.SelectRow(biezacyRekord);
            }
            else {
                // With no saved handle, the row the grid already focuses becomes both the current
                // row and the selected row.
                iRowHandle = gvPoczta.FocusedRowHandle;
                gvPoczta.SelectRow(iRowHandle);
            }
            
            
            XPBaseObject.AutoSaveOnEndEdit = false;


            //ponownym narysuj grid
            gcPoczta.EndUpdate();
        }

        public void UstawFocusGrida() {
            gvPoczta.Focus();
        }

        private void gvPoczta_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            PobierzRekordZgrida();
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription, however many focus
        /// changes arrive before the timer fires.
        /// </summary>
        private void PobierzRekordZgrida() {
            iRowHandle = gvPoczta.FocusedRowHandle;
            timerOdswiezSzczegoly.Stop();
            timerOdswiezSzczegoly.Tick -= timerOdswiezSzczegoly_Tick;
            timerOdswiezSzczegoly.Start();
            timerOdswiezSzczegoly.Tick += timerOdswiezSzczegoly_Tick;
        }

        /// <summary>
        /// The handler detaches itself and stops the timer, so each burst of focus changes loads
        /// the details once. The designer sets no interval, so the Forms Timer default of 100 ms
        /// applies.
        /// </summary>
        void timerOdswiezSzczegoly_Tick(object sender, EventArgs e) {
            timerOdswiezSzczegoly.Tick -= timerOdswiezSzczegoly_Tick;
            timerOdswiezSzczegoly.Stop();

            OdswiezSzcszegoly();
        }
        

        /// <summary>
        /// Writes to iRowHandle, the last row taken from focus, which can differ from the focused
        /// row right after a folder reload has set it to 0.
        /// </summary>
        public void OdswierzRekord(string strKolumna, string strValue) {
            //Odswież aktualny rekord
            gvPoczta.SetRowCellValue(iRowHandle, strKolumna, strValue);
        }

        /// <summary>
        /// GetRow returns null for a group row or when there are no rows, and in that case the
        /// panel keeps its previous content. The message body and the attachments are fetched
        /// separately by Id, because the grid row carries only header fields.
        /// </summary>
        public void OdswiezSzcszegoly() {
            XPBaseObject XPObiekt = (XPBaseObject)gvPoczta.GetRow(gvPoczta.FocusedRowHandle);

            if (XPObiekt != null) {
                //Odśwież szczegóły emaila
                strEmailOd = szczegolyEmaila1.EmailOd = ((ZD_EMAIL_V)XPObiekt.This).Email_Od;
                szczegolyEmaila1.EmailDo = ((ZD_EMAIL_V)XPObiekt.This).Email_Do;
                szczegolyEmaila1.Temat = ((ZD_EMAIL_V)XPObiekt.This).Temat;
                szczegolyEmaila1.Priorytet = ((ZD_EMAIL_V)XPObiekt.This).Priorytet;
                szczegolyEmaila1.Tresc = ProcedurySkladowane.PobierzTrescEmaila(((ZD_EMAIL_V)XPObiekt.This).Id);
                szczegolyEmaila1.PobierzZalaczniki(((ZD_EMAIL_V)XPObiekt.This).Id);

            }
        }

        /// <summary>
        /// Zapisz stores the splitter position as the width with a height of 0, or -1,-1 when only
        /// one panel is visible, and returns false. Odswierz returns true only when it hides the
        /// details panel.
        /// </summary>
        public bool UstawieniaKontrolekSplitPionowy(UstawieniaKontrolek EnumUstawieniaKontrolek) {

            switch (EnumUstawieniaKontrolek) {
                case UstawieniaKontrolek.Zapisz:
                    //pierwszy wymiar - poszerzenie panelu, drugi wymiar - zwężenie panelu
                    if (splitContainerControl1.PanelVisibility == SplitPanelVisibility.Both) {
                        ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "PocztaSplitPanelPionowy", splitContainerControl1.SplitterPosition, 0, "");

                        return false;
                    }
                    else {
                        ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "PocztaSplitPanelPionowy", -1, -1, "");

                        return false;
                    }
                case UstawieniaKontrolek.Odswierz:
                    // The settings table for this key is cached in a global. The horizontal split
                    // method loads its own key separately.
                    if (Globalne.PocztaUstawieniaKontrolek == null) {
                        Globalne.PocztaUstawieniaKontrolek = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "PocztaSplitPanelPionowy");
                    }

                    // An empty table leaves the designer position of 330 in place.
                    if (Globalne.PocztaUstawieniaKontrolek.Rows.Count > 0) {
                        if (Globalne.PocztaUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.PocztaUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1") {
                            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                            Globalne.SzerokoscSplitPionowy = -1;

                            return true;
                        }
                        else {
                            // For example, a stored width of 330 places the splitter at 330 and
                            // records it in Globalne. Int32.Parse throws if the stored value is
                            // not an integer.
                            splitContainerControl1.SplitterPosition = System.Int32.Parse(Globalne.PocztaUstawieniaKontrolek.Rows[0]["szerokosc"].ToString());
                            Globalne.SzerokoscSplitPionowy = splitContainerControl1.SplitterPosition;
                            splitContainerControl1.Panel1.Width = splitContainerControl1.SplitterPosition;

                            return false;
                        }

                    }
                    else {
                        return false;
                    }

            }

            return false;
        }

        /// <summary>
        /// This mirrors the vertical method, but the position is stored and read as the height. Its
        /// settings are queried again on each Odswierz, with no cache.
        /// </summary>
        public bool UstawieniaKontrolekSplitPoziomy(UstawieniaKontrolek EnumUstawieniaKontrolek) {
            switch (EnumUstawieniaKontrolek) {
                case UstawieniaKontrolek.Zapisz:
                    //pierwszy wymiar - poszerzenie panelu, drugi wymiar - zwężenie panelu
                    if (splitContainerControl2.PanelVisibility == SplitPanelVisibility.Both) {
                        ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "PocztaSplitPanelPoziomy", 0, splitContainerControl2.SplitterPosition, "");

                        return false;
                    }
                    else {
                        ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "PocztaSplitPanelPoziomy", -1, -1, "");

                        return false;
                    }
                case UstawieniaKontrolek.Odswierz:
                    var ustawieniaPoziomy = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "PocztaSplitPanelPoziomy");

                    if (ustawieniaPoziomy.Rows.Count > 0) {
                        if (ustawieniaPoziomy.Rows[0]["szerokosc"].ToString() == "-1" && ustawieniaPoziomy.Rows[0]["wysokosc"].ToString() == "-1") {
                            splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
                            Globalne.WysokoscSplitPoziomy = -1;

                            return true;
                        }
                        else {
                            // Reads wysokosc, the column that Zapisz filled with the splitter
                            // position.
                            splitContainerControl2.SplitterPosition = System.Int32.Parse(ustawieniaPoziomy.Rows[0]["wysokosc"].ToString());
                            Globalne.WysokoscSplitPoziomy = splitContainerControl2.SplitterPosition;
                            splitContainerControl2.Panel1.Height = splitContainerControl2.SplitterPosition;

                            return false;
                        }

                    }
                    else {
                        return false;
                    }

            }
            return false;
        }

        private void gcPoczta_Load(object sender, EventArgs e) {
            // The layout helpers run only at run time, because the designer also raises Load while
            // it hosts the control.
            if (!this.DesignMode) {
                //Wczytanie konfiguracji kolumn
                Utils.OdczytajKonfiguracjeKolumn(gvPoczta, Globalne.nazwaGridPoczta);

                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvPoczta);

                gcPocztaLoaded = true;
            }
        }

        /// <summary>
        /// For a column-header menu, two commands are removed before the menu is displayed.
        /// </summary>
        private void gvPoczta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column) {
                e.Menu.Show(e.Point);
            }

            //opcje wyłączone ze wzgledu na słabą wydajnść multiselect
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroupBox);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFitAllColumns);
        }

        /// <summary>
        /// Each cell's style is passed to the shared helper as the cell is drawn.
        /// </summary>
        private void gvPoczta_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            Utils.UstawPogrubienieSortowanejKolumny(sender, e);
        }

    }
}
