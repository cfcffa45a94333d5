/*
 * Shows a grid of transaction rows read through XPO from the AUK_ALL_TRANSAKCJE_V_BRW view in
 * server mode, with filter combos above it and detail tabs beside it. ZbudujFiltr turns the global
 * account, date range and user settings plus every combo's current text into one criteria string.
 * Each WczytajTransakcje call builds a new XPServerCollectionSource on session1 with that string
 * and rebinds the grid. The parameterless overload restores the previously focused row and scroll
 * position, while the id overload locates a given row. Keyboard shortcuts in ProcessCmdKey
 * dispatch row actions, and the details timer fires a single refresh and then detaches itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using WFAukcje.Klasy;
using WFAukcje.Formularze;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;


namespace WFAukcje.Kontrolki
{
    public partial class Transakcje : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Copy of iRowHandle taken when the parameterless WczytajTransakcje starts; int.MinValue,
        /// the DevExpress invalid row handle, means there is no earlier row to restore.
        /// </summary>
        private int biezacyRekord;
        /// <summary>
        /// Row handle of the last focused or located transaction, written by both WczytajTransakcje
        /// overloads and read back by the parameterless one on its next call.
        /// </summary>
        private int iRowHandle;
        /// <summary>
        /// Scroll position (first visible row) saved before the grid is rebound so the
        /// parameterless reload can put the view back where the user left it.
        /// </summary>
        private int topRowIndex;
        public int idTran;
        private int idUzycia = 110;
        /// <summary>
        /// IdTransakcji is the key passed to the history dialog opened by Ctrl+Shift+F9; unlike the
        /// strings around it, it has no initializer.
        /// </summary>
        public string strLoginAllegro = "", IdTransakcji, idLoginuAllegro = "";
        public string guidGrupy = "", nrZamMag, system;
        /// <summary>
        /// Set to true only by the parameterless WczytajTransakcje after binding; the id overload
        /// leaves it unchanged.
        /// </summary>
        private bool zaladowanoGrid;
        /// <summary>
        /// Name of the detail tab treated as active; it starts with the name of the auctions tab
        /// page.
        /// </summary>
        private string aktywnyTabSzczegolow = "xTabAukcje";
        public bool gcTransakcjeLoaded { get; set; }
        public bool gcDetAukcjeLoaded { get; set; }
        public bool gcDetWiadomosciLoaded { get; set; }
        public bool gcDetTransakcjeWgrupieLoaded { get; set; }
        //Parent for Main form functionalnosci
        public WFAukcje.Kontrolki.MainTransakcje ParentMainTransakcjeForm { get; set; }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xTabAukcje;
        private DevExpress.XtraEditors.PanelControl panelDetAukcjeOpcje;
        private DevExpress.XtraEditors.SimpleButton sbtnDetTranDodajAukcje;
        private DevExpress.XtraEditors.SimpleButton sbtnDetTranPokazWserwisie;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gcDetAukcje;
        private DevExpress.XtraTab.XtraTabPage xTabWiadomosci;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrZZamowieniem;
        private DevExpress.XtraEditors.LabelControl lblZZamowieniem;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrStanRealizacji;
        private DevExpress.XtraEditors.LabelControl lblStatusZamowienia;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrZaplacone;
        private DevExpress.XtraEditors.LabelControl lblZaplacone;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPlatnosc;
        private DevExpress.XtraEditors.LabelControl lblPlatnosc;
        /// <summary>
        /// Replaced by a new instance on every load, because the filter criteria are passed to the
        /// source's constructor; the designer instance only serves until the first
        /// WczytajTransakcje call.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource1;
        /// <summary>
        /// Session shared by every source built here; its identity map is dropped on reload so rows
        /// are read again instead of being served from cached objects.
        /// </summary>
        private DevExpress.Xpo.Session session1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colid_konta;
        private DevExpress.XtraGrid.Columns.GridColumn colID_TRANSAKCJI;
        private DevExpress.XtraGrid.Columns.GridColumn colILOSC_TRANSAKCJA;
        private DevExpress.XtraGrid.Columns.GridColumn colWARTOSC_TRANSAKCJA;
        private DevExpress.XtraGrid.Columns.GridColumn colKOSZT_DOSTAWY;
        private DevExpress.XtraGrid.Columns.GridColumn colFAKTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colWIADOMOSC;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colEMAIL;
        private DevExpress.XtraGrid.Columns.GridColumn colWPLATA_PAYU;
        private DevExpress.XtraGrid.Columns.GridColumn colANULOWANA;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS_PLATNOSCI;
        private DevExpress.XtraGrid.Columns.GridColumn colKOD_POCZTOWY_WYS;
        private DevExpress.XtraGrid.Columns.GridColumn colMIEJSCOWOSC_WYS;
        private DevExpress.XtraGrid.Columns.GridColumn colULICA_LOKAL_WYS;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA_FIRMY_WYS;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA_PELNA_WYS;
        private DevExpress.XtraGrid.Columns.GridColumn colTELEFON_WYS;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP_WYS;
        /// <summary>
        /// One-shot details refresh timer: its interval comes from the global refresh setting in
        /// the constructor, and the Tick handler unsubscribes and stops it.
        /// </summary>
        private System.Windows.Forms.Timer timerOdswierzSzczegoly;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckZaznaczone;
        private TransakcjeSzczegoly transakcjeSzczegoly1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colDataTransakcji;
        private DevExpress.Utils.ImageCollection collectionIkonyDoGrida;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemImgFaktura;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemImgAnulowana;
        private DevExpress.XtraGrid.Columns.GridColumn colZgrupowana;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemImgZgrupowana;
        private DevExpress.Utils.ImageCollection imgCollectionZgrupowana;
        private DevExpress.XtraGrid.Columns.GridColumn colNrZamowienia;
        private DevExpress.XtraGrid.Columns.GridColumn colWplataReczna;
        private DevExpress.XtraGrid.Columns.GridColumn colStanRealizacji;
        private DevExpress.XtraGrid.Columns.GridColumn colStatuZamowienia;
        private DevExpress.XtraTab.XtraTabPage xTabPowTransakcje;
        private DevExpress.XtraGrid.GridControl gcDetTransakcjeWgrupie;
        private DevExpress.XtraGrid.GridControl gcDetWiadomosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colMetodaDostawy;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        /// <summary>
        /// Public so other controls can reach the transactions grid directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gcTransakcje;
        public DevExpress.XtraGrid.Views.Grid.GridView gvTransakcje;
        private DevExpress.XtraBars.BarStaticItem bStExportDoExcela;
        private DevExpress.XtraBars.BarStaticItem bStPopraw;
        private DevExpress.XtraBars.BarStaticItem bStZarejestrujWplate;
        private DevExpress.XtraBars.BarStaticItem bStPokazKlienta;
        private DevExpress.XtraBars.BarStaticItem bStWyslijWiadomosc;
        private DevExpress.XtraBars.BarStaticItem bStPrzeslijDoWfMag;
        private DevExpress.XtraBars.BarStaticItem bStDodajDoCzarnejListy;
        private DevExpress.XtraBars.BarStaticItem bStGrupujTransakcje;
        private DevExpress.XtraBars.BarStaticItem bStRozgrupujTransakcje;
        private DevExpress.XtraBars.BarButtonItem bBtnPopraw;
        private DevExpress.XtraBars.BarButtonItem bBtnZarejestrujWplate;
        private DevExpress.XtraBars.BarButtonItem bBtnPrzeslijDoWFMag;
        private DevExpress.XtraBars.BarButtonItem bBtnPokazKlienta;
        private DevExpress.XtraBars.BarButtonItem bBtnWyslijWiadomosc;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajDoCzarnejListy;
        private DevExpress.XtraBars.BarButtonItem bBtnGrupujTransakcje;
        private DevExpress.XtraBars.BarButtonItem bBtnRozgrupujTransakcje;
        private DevExpress.XtraBars.BarButtonItem bBtnZaznaczWszystko;
        private DevExpress.XtraBars.BarButtonItem bBtnOdznaczWszystko;
        private DevExpress.XtraBars.BarButtonItem bBtnExportDoExcela;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrZZamowieniem;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrPlatnosc;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrStatusZam;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrZaplacone;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkComboStatusyZamowien;
        /// <summary>
        /// Order status lookup filled by PobierzStatusyZamowienDoFiltrowania; its EditValue holds a
        /// status code that ZbudujFiltr puts into the criteria.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupEditStatusy;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrStanRealizacji;
        private DevExpress.XtraEditors.LabelControl lblStanRealizacji;
        private DevExpress.XtraGrid.Columns.GridColumn id_transakcji;
        private DevExpress.XtraGrid.Columns.GridColumn data_transakcji;
        private DevExpress.XtraGrid.Columns.GridColumn ilosc_transakcja;
        private DevExpress.XtraGrid.Columns.GridColumn wartosc_transakcja;
        private DevExpress.XtraGrid.Columns.GridColumn koszt_dostawy;
        private DevExpress.XtraGrid.Columns.GridColumn wplata_payu;
        private DevExpress.XtraGrid.Columns.GridColumn wplata_reczna;
        private DevExpress.XtraGrid.Columns.GridColumn Faktura;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetAukcje;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetTransakcjeWgrupie;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetWiadomosci;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn NR_PRZESYLKI;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repItemLinkNrTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn NAZWA_KONTRAHENTA;
        private DevExpress.XtraBars.BarButtonItem bBtnUsunTransakcje;
        private DevExpress.XtraBars.BarButtonItem bBtnAnulujTransakcje;
        private DevExpress.XtraBars.BarButtonItem bBtnWycofajAnulowanie;
        private DevExpress.XtraGrid.Columns.GridColumn NIEUDANA;
        private DevExpress.XtraBars.BarButtonItem bBtnPrzeniesDoNieudanych;
        private DevExpress.XtraBars.BarButtonItem bBtnWycofajZNieudanych;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajInfoOPrzesylce;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemImgNieudana;
        private DevExpress.Utils.ImageCollection imageCollectionTranNieudana;
        private DevExpress.XtraGrid.Columns.GridColumn FORMA_PLATNOSCI;
        private DevExpress.XtraEditors.SimpleButton sbtnDetTranPrzypiszArtykul;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        public System.Windows.Forms.Panel panelTransakcjeFiltry;
        private DevExpress.XtraBars.BarSubItem bSubItemPaczki;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajPaczkeInpost;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajPaczkeApaczkaPL;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajPaczkeRuch;
        private DevExpress.XtraTab.XtraTabPage xTabPaczki;
        private PaczkiKlienta paczkiKlienta1;
        private DevExpress.XtraTab.XtraTabPage xTabHistoria;
        private HistoriaZapisu aktywnoscUzytkownika1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn NAZWA_KONTRAHENTA_PELNA;
        private DevExpress.XtraGrid.Columns.GridColumn colSMART;
        private DevExpress.XtraGrid.Columns.GridColumn colOperatorPlatnosci;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemImgSmart;
        private DevExpress.XtraGrid.Columns.GridColumn colKodStatusuTransakcji;
        private DevExpress.Utils.ImageCollection imgCollectionWarning;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemWarning;
        private DevExpress.XtraGrid.Columns.GridColumn colBladPrzetwarzania;
        private DevExpress.Utils.ImageCollection imgCollectionStatusy;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemStatusy;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrSystem;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrSystem;
        private DevExpress.XtraEditors.LabelControl lblSystem;
        private DevExpress.XtraGrid.Columns.GridColumn colSystem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrZrodlo;
        /// <summary>
        /// Order source combo whose items come from PobierzZrodlaZamowienDoFiltrowania; empty text
        /// or "Wszystkie" adds no condition.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrZrodlo;
        private DevExpress.XtraEditors.LabelControl lblZrodlo;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;

        public Transakcje()
        {
            // InitializeComponent must run first, because it creates the timer and both split
            // containers that the following lines configure.
            InitializeComponent();
            this.timerOdswierzSzczegoly.Interval = WFAukcje.Klasy.Globalne.refreshInterval;
            // Both panels of each split container get the same global minimum size, so neither
            // side can be dragged down to nothing.
            this.splitContainerControl1.Panel1.MinSize = WFAukcje.Klasy.Globalne.minRozmiarSplitPanel;
            this.splitContainerControl1.Panel2.MinSize = WFAukcje.Klasy.Globalne.minRozmiarSplitPanel;
            this.splitContainerControl2.Panel1.MinSize = WFAukcje.Klasy.Globalne.minRozmiarSplitPanel;
            this.splitContainerControl2.Panel2.MinSize = WFAukcje.Klasy.Globalne.minRozmiarSplitPanel;
        }

        /// <summary>
        /// Handles the control's shortcuts before the focused child control sees them; returning
        /// true marks a key as consumed so base processing is skipped.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // All shortcuts are ignored while the licence state is Ograniczona; in that case every
            // key goes straight to base processing.
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                //popraw transakcje
                if (keyData == Keys.F2 && gvTransakcje.RowCount > 0)
                {
                    PoprawTransakcje();
                    return true;
                }
                //zarejestruj wplate
                else if (keyData == Keys.F3 && gvTransakcje.RowCount > 0)
                {
                    ZarejestrujWplate();
                    return true;
                }
                //prześlij do wf-mag
                else if (keyData == (Keys.R | Keys.Control) && gvTransakcje.RowCount > 0)
                {
                    PrzeslijDoWFMag();
                    return true;
                }
                //pokaz klienta
                else if (keyData == (Keys.K | Keys.Control) && gvTransakcje.RowCount > 0)
                {
                    PokazKlienta();
                    return true;
                }
                //wyslij wiadomość
                else if (keyData == (Keys.W | Keys.Control) && gvTransakcje.RowCount > 0)
                {
                    WyslijWiadomosc();
                    return true;
                }
                //dodaj do czarnej listy
                else if (keyData == (Keys.K | Keys.Shift | Keys.Control) && gvTransakcje.RowCount > 0)
                {
                    DodajDoCzarnejListy();
                    return true;
                }
                //grupuj transakcje
                else if (keyData == (Keys.G | Keys.Control) && gvTransakcje.RowCount > 0)
                {
                    GrupujTransakcje();
                    return true;
                }
                //rozgrupuj transakcje
                else if (keyData == (Keys.G | Keys.Shift | Keys.Control) && gvTransakcje.RowCount > 0)
                {
                    RozgrupujTransakcje();
                    return true;
                }
                //okno historii zapisu
                else if (keyData == (Keys.F9 | Keys.Shift | Keys.Control) && IdTransakcji.ToString() != "")
                {
                    // The dialog receives the "transakcje" key together with the current
                    // transaction id and is shown modally.
                    DaneDziennikow ddForm = new DaneDziennikow("transakcje", IdTransakcji.ToString());
                    ddForm.ShowDialog();
                }
            }//Koniec sprawdzenia licencji
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shows the add-auction and show-in-service buttons on the auctions tab only when Allegro
        /// is active in the global settings.
        /// </summary>
        internal void UstawKontrolkiAllegroBsl()
        {
            sbtnDetTranDodajAukcje.Visible = WFAukcje.Klasy.Globalne.czyAllegroAktywne;
            sbtnDetTranPokazWserwisie.Visible = WFAukcje.Klasy.Globalne.czyAllegroAktywne;
        }

        /// <summary>
        /// Metoda buduje filtr wyszukujący rekordy do czytania
        /// </summary>
        /// <returns>Zwraca filtr</returns>
        private string ZbudujFiltr()
        {
            // Base condition: the current configuration's account, transactions on or after the
            // global start date, and ID_SESJI equal to the current user's id. For account 3 and
            // user 7 it starts "id_konta = 3 and data_transakcji_date >= '…' and ID_SESJI=7". The
            // whole string is passed to CriteriaOperator.Parse, so every fragment added below must
            // be valid criteria syntax.
            string filtr = "id_konta = " + WFAukcje.Klasy.Globalne.IdKonfiguracji.ToString() + " and data_transakcji_date >= '" + WFAukcje.Klasy.Globalne.DataOdSQL +"' and ID_SESJI=" + WFAukcje.Klasy.Globalne.IdUzytkownika.ToString(); 

            //dodajemy filtr na datę do;
            if (WFAukcje.Klasy.Globalne.WybranyIndexZakresuDat == 5)
            {
                filtr += " AND (data_transakcji_date <= '" + WFAukcje.Klasy.Globalne.DataDoSQL + "')";
            }
            //ewentualny filtr dla płatności
            if (cmbFiltrZaplacone.Text != "Wszystkie")
            {
                // Matching is by the combo's display text, so any text not listed adds no
                // condition and behaves like "Wszystkie".
                switch (cmbFiltrZaplacone.Text)
                {
                    case "Całkowicie":
                        // Each payment is compared separately with the total: with a total of 100,
                        // PayU 60 and manual 40, neither equals 100, so the row is not
                        // "Całkowicie" but does match "Częściowo".
                        filtr += " AND (WPLATA_PAYU = WARTOSC_TRANSAKCJA OR WPLATA_RECZNA = WARTOSC_TRANSAKCJA)";
                        break;
                    case "Częściowo":
                        // Any positive payment matches, so fully paid rows are included in
                        // "Częściowo" as well.
                        filtr += " AND (WPLATA_PAYU > 0 OR WPLATA_RECZNA > 0)";
                        break;
                    case "Nie":
                        filtr += " AND (WPLATA_PAYU = 0 AND WPLATA_RECZNA = 0)";
                        break;
                }
            }
            //ewentualny filtr dla zamowien
            if (cmbFiltrZZamowieniem.Text != "Wszystkie")
            {
                switch (cmbFiltrZZamowieniem.Text)
                {
                    case "Tak":
                        // A null order number is treated the same as an empty one, so both "Tak"
                        // and "Nie" handle rows that have no warehouse order.
                        filtr += " AND ISNULL(NUMER_ZAM_MAG,'') <> ''";
                        break;
                    case "Nie":
                        filtr += " AND ISNULL(NUMER_ZAM_MAG,'') = ''";
                        break;
                }
            }
            //ewentualny filtr dla platnosci
            if (cmbPlatnosc.Text != "Wszystkie")
            {
                switch (cmbPlatnosc.Text)
                {
                    case "PayU":
                        // "PayU" and "Ręczna" each test only their own payment column, so a row
                        // with both kinds of payment matches either choice.
                        filtr += " AND (WPLATA_PAYU > 0)";
                        break;
                    case "Ręczna":
                        filtr += " AND (WPLATA_RECZNA > 0)";
                        break;
                }
            }
            //filtr dla status zamowien
            if (lookupEditStatusy.Text != "Wszystkie" && lookupEditStatusy.EditValue != null)
            {
                // EditValue is the KOD_STATUSU of the chosen row; single quotes are doubled so the
                // code stays inside its quoted literal.
                filtr += " AND ID_ZAMOWIENIA IS NOT NULL " + "AND STATUS_ZAM = '" + lookupEditStatusy.EditValue.ToString().Replace("'", "''") + "'";
            }
            //filtr dla stanu realizacji
            if (cmbFiltrStanRealizacji.Text != "Wszystkie")
            {
                // The three stages map to the single-letter codes N, C and Z stored in
                // STAN_REALIZ.
                switch (cmbFiltrStanRealizacji.Text)
                {
                    case "Niezrealizowane":
                        filtr += " AND STAN_REALIZ = 'N'";
                        break;
                    case "Częściowo zrealizowane":
                        filtr += " AND STAN_REALIZ = 'C'";
                        break;
                    case "Zrealizowane":
                        filtr += " AND STAN_REALIZ = 'Z'";
                        break;
                }
            }
            if(cmbFiltrSystem.Text != "Wszystkie")
            {
                // Only "Allegro" and "BaseLinker" add a condition, and the literal written into
                // the criteria is the same as the combo text.
                switch (cmbFiltrSystem.Text)
                {
                    case "Allegro":
                        filtr += " AND ID_SYSTEMU = 'Allegro'";
                        break;
                    case "BaseLinker":
                        filtr += " AND ID_SYSTEMU = 'BaseLinker'";
                        break;
                }
            }
            //filtr dla źródła
            if (!string.IsNullOrEmpty(cmbFiltrZrodlo.Text) && cmbFiltrZrodlo.Text != "Wszystkie")
            {
                // The free-text source value is quoted with doubled apostrophes, just like the
                // status code above.
                filtr += " AND ZRODLO = '" + cmbFiltrZrodlo.Text.Replace("'", "''") + "'";
            }

            return filtr;
        }

        /// <summary>
        /// Metoda odpowiada za wczytanie transakcji
        /// </summary>
        public void WczytajTransakcje()
        {

            
            // BeginUpdate and EndUpdate bracket the rebind and the refocus, so the grid repaints
            // once at the end.
            this.gcTransakcje.BeginUpdate();
            // The focus and scroll state are saved before the data source is replaced, so they can
            // be restored on the new source.
            biezacyRekord = iRowHandle;
            topRowIndex = gvTransakcje.TopRowIndex;
            string filtr = ZbudujFiltr();
            // Drops the identity map through the outgoing source's session before the new source
            // is created.
            xpServerCollectionSource1.Session.DropIdentityMap();
            xpServerCollectionSource1 = new XPServerCollectionSource(session1, typeof(WFAukcje.Klasy.AUK_ALL_TRANSAKCJE_V_BRW), CriteriaOperator.Parse(filtr));
            this.gcTransakcje.DataSource = xpServerCollectionSource1;

            zaladowanoGrid = true;

            // On the first load iRowHandle is still 0 (the field default), so row 0 is focused;
            // afterwards the previously focused handle is reused, and it points at whatever row
            // now sits at that position.
            if (biezacyRekord != int.MinValue)
            {
                gvTransakcje.ClearSelection();
                gvTransakcje.FocusedRowHandle = biezacyRekord;
                gvTransakcje.SelectRow(biezacyRekord);
                gvTransakcje.TopRowIndex = topRowIndex;
            }
            else
            {
                // With no saved handle, the grid's own focused row after binding becomes the
                // remembered one.
                iRowHandle = gvTransakcje.FocusedRowHandle;
                gvTransakcje.SelectRow(iRowHandle);
            }
            // Stores RowCount, which in a grouped view also counts group rows; the id overload
            // stores DataRowCount instead.
            Globalne.IloscRekordowNaGridzie = gvTransakcje.RowCount;

            gvTransakcje.Focus();

            // A static XPO setting, so turning off the save on end of edit affects every
            // persistent object in the process, not only this grid.
            DevExpress.Xpo.XPBaseObject.AutoSaveOnEndEdit = false;
            this.gcTransakcje.EndUpdate();
        }

        /// <summary>
        /// Wczytuje transakcję o podanym id
        /// </summary>
        public void WczytajTransakcje(string idTransakcji)
        {

            // Rebinds with the current filter and then focuses the row whose ID column equals
            // idTransakcji; it does not restore the previous scroll position.
            this.gcTransakcje.BeginUpdate();
            string filtr = ZbudujFiltr();
            xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(session1, typeof(WFAukcje.Klasy.AUK_ALL_TRANSAKCJE_V_BRW), DevExpress.Data.Filtering.CriteriaOperator.Parse(filtr));
            // Here the identity map is dropped after the new source has been built on session1,
            // the reverse of the order used in the parameterless overload.
            xpServerCollectionSource1.Session.DropIdentityMap();
            gcTransakcje.DataSource = xpServerCollectionSource1;
            // LocateByValue returns the invalid handle (int.MinValue) when no row in the filtered
            // result has this ID, for example when the filters exclude it.
            iRowHandle = gvTransakcje.LocateByValue("ID", idTransakcji);
            if (iRowHandle != int.MinValue)
            {
                gvTransakcje.FocusedRowHandle = iRowHandle;
            }
            else
            {
                // If the row is not found, the grid's current focused row is remembered instead.
                iRowHandle = gvTransakcje.FocusedRowHandle;
            }

            Globalne.IloscRekordowNaGridzie = gvTransakcje.DataRowCount;

            DevExpress.Xpo.XPBaseObject.AutoSaveOnEndEdit = false;
            this.gcTransakcje.EndUpdate();
        }

        /// <summary>
        /// Metoda odpowiada za postawienie focus`a na grida z transakcjami
        /// </summary>
        public void UstawFocusGrida()
        {
            gvTransakcje.Focus();
        }

        /// <summary>
        /// Binds the status lookup to a DataTable returned by a stored procedure, showing
        /// OPIS_STATUSU and storing KOD_STATUSU as the value.
        /// </summary>
        public void PobierzStatusyZamowienDoFiltrowania()
        {
            using (DataTable statusyDT = WFAukcje.Klasy.ProcedurySkladowane.PobierzStatusyZamowienMag())
            {
                //Dodanie kolumn 
                lookupEditStatusy.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OPIS_STATUSU"));

                lookupEditStatusy.Properties.DisplayMember = "OPIS_STATUSU";
                lookupEditStatusy.Properties.ValueMember = "KOD_STATUSU";

                lookupEditStatusy.Properties.DataSource = statusyDT;

                lookupEditStatusy.Properties.ForceInitialize();
                lookupEditStatusy.Properties.PopulateColumns();

                //Ustawienie wyświetlanego elementu
                lookupEditStatusy.EditValue = lookupEditStatusy.Properties.GetDataSourceValue("KOD_STATUSU", 0);

                //Jezeli potrzebujemy tylko jedną kolumne jez)eli nie ma drugiej kolumny DataSource pobiera dane z display Memeber
                lookupEditStatusy.Properties.Columns[0].Visible = false;

                //Usuń header bo widnieje jako z nieznanym id ręcznie dodaje dekszę do gridLookUp
                lookupEditStatusy.Properties.ShowHeader = false;

                // The clear-filter button for order status starts hidden.
                sbtnCzyscFiltrStatusZam.Visible = false;
            }
        }

        /// <summary>
        /// Refills the source combo from a stored procedure; existing items are cleared first so
        /// repeated calls do not add duplicates.
        /// </summary>
        public void PobierzZrodlaZamowienDoFiltrowania()
        {
            List<string> listaZrodel = WFAukcje.Klasy.ProcedurySkladowane.PobierzZrodlaZamowien();
            cmbFiltrZrodlo.Properties.Items.Clear(); // Wyczyść listę przed dodaniem nowych elementów
            foreach (string zrodlo in listaZrodel)
            {
                cmbFiltrZrodlo.Properties.Items.Add(zrodlo);
            }
        }

        /// <summary>
        /// Metoda odpowiada za postawienie/usunięcie ikonek na gridzie
        /// </summary>
        /// <param name="bValue">Jeżeli true ikonka zostaje postawiona
        ///                     jeżeli false ikonka zostaje usunięta</param>      
        public void OdswiezIkony(bool bValue)
        {
            foreach (KeyValuePair<int, int> item in Globalne.DictIdZaznaczen)
            {
                gvTransakcje.SetRowCellValue(item.Key, "ZGRUPOWANA", bValue);
            }
        }

        /// <summary>
        /// Sets a single boolean cell, chosen by row handle and column field name, directly in the
        /// view.
        /// </summary>
        public void OdswiezRekord(int iRow, string strNazwaKolumny, bool bWartosc)
        {
            gvTransakcje.SetRowCellValue(iRow, strNazwaKolumny, bWartosc);
        }

        /// <summary>
        /// Clears the ZAZNACZONE check column on the transactions view through the shared helper.
        /// </summary>
        public void UsunZaznaczeniaNaWidoku()
        {
            Klasy.Utils.UsunZaznaczeniaNaWidoku(gvTransakcje, "ZAZNACZONE");
        }


        /// <summary>
        /// Unsubscribes itself and stops the timer before refreshing, so each start produces
        /// exactly one refresh; anything that starts the timer again has to attach the Tick handler
        /// again.
        /// </summary>
        private void timerOdswierzSzczegoly_Tick(object sender, EventArgs e) 
        {
            timerOdswierzSzczegoly.Tick -= new EventHandler(timerOdswierzSzczegoly_Tick);
            timerOdswierzSzczegoly.Stop();
            OdswiezSzczegoly();
        }
    }
}
