/*
 * A WinForms panel lists the current account's purchases that have no delivery form, reading them
 * page by page from the database through an XPO server-mode source bound to a grid. The grid view
 * is grouped by buyer id. The reload method builds a fresh source filtered by the account id,
 * rebinds the grid and puts back the focused row and scroll position through fields shared by its
 * two halves. The action methods read cells of the focused row, check whether the buyer has a
 * login, then call shared helpers or stored procedures, and reload the grid when a procedure
 * reports success. The first reload runs on the control's Load event, while the grid's own Load
 * applies the saved column layout.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Panel listing purchases without a delivery form, grouped into one group per buyer. Every
    /// action reads its values from the focused grid row, so the grid must be loaded and a data row
    /// focused first.
    /// </summary>
    public class TransakcjeBezFOD : XtraUserControl
    {


        public MainTransakcje ParentMainTransakcjeForm { get; set; }

        #region Zmienne
        /// <summary>
        /// Focused row handle captured at the start of a reload and reapplied after rebinding. It
        /// is int.MinValue when no row was focused.
        /// </summary>
        int biezacyRekord;
        /// <summary>
        /// Becomes true once the grid's Load handler has applied the stored column layout at run
        /// time. It stays false in the designer.
        /// </summary>
        public bool gcTransakcjeBezFODLoaded { get; set; }
        /// <summary>
        /// Row handle the grid focuses by itself after binding, used only when no row was focused
        /// before the reload.
        /// </summary>
        int iRowHandle;
        /// <summary>
        /// Index of the first visible row before the reload, restored afterwards so the view does
        /// not jump back to the top.
        /// </summary>
        int topRowIndex;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Only the designer components are built here. No rows are loaded until the Load event
        /// calls the reload.
        /// </summary>
        public TransakcjeBezFOD()
        {
            InitializeComponent();
        }
        #endregion

        #region Metody

        /// <summary>
        /// Limits rows to the active configuration. For example, id 7 gives "ID_KONTA = 7".
        /// </summary>
        private string ZbudujFiltr()
        {
            return "ID_KONTA = " + WFAukcje.Klasy.Globalne.IdKonfiguracji.ToString();
        }

        /// <summary>
        /// Called on Load, on a filter combo change, and after successful stored procedure calls.
        /// The new source is built with session1 and the account filter. The grid is then rebound,
        /// with focus, selection and scroll position restored, and the row count is published.
        /// </summary>
        public void WczytajTransakcjeBezFOD()
        {
                        
            // Every path must reach EndUpdate below, or the grid stays frozen.
            this.gcTransakcjeBezFOD.BeginUpdate();
            // Focus and scroll position are taken before the data source is swapped, because
            // rebinding resets them.
            biezacyRekord = gvTransakcjeBezFOD.FocusedRowHandle;
            topRowIndex = gvTransakcjeBezFOD.TopRowIndex;


            string filtr = ZbudujFiltr();

            // Clears cached persistent objects so the reload shows rows changed by the stored
            // procedures instead of stale copies from the same session.
            xpServerCollectionSource1.Session.DropIdentityMap();
            // A new source is built on every reload so the filter always uses the current account
            // id. This also sets the view type shown by this panel.
            this.xpServerCollectionSource1 =
                   new DevExpress.Xpo.XPServerCollectionSource(this.session1, //sesja
                       typeof(WFAukcje.Klasy.AUK_ALL_TRANSAKCJE_BEZ_FOD_V), //typ obiektu
                       DevExpress.Data.Filtering.CriteriaOperator.Parse(filtr)//kryteria
                   );

                    // Assigning the source makes the grid query through session1 in server mode.
                    // Grouping and sorting come from the view settings made in
                    // InitializeComponent.
                    gcTransakcjeBezFOD.DataSource = xpServerCollectionSource1;

                    // int.MinValue is the grid's invalid row handle, meaning nothing was focused.
                    // In that case the row the grid focuses after binding is selected instead.
                    if (biezacyRekord != int.MinValue)
                    {
                // Cleared first so the restored row ends up as the only selected row, not one
                // added to the previous selection.
                gvTransakcjeBezFOD.ClearSelection();
                // Focus is restored by row handle, not by key. If rows were added or removed, a
                // different purchase may end up focused.
                gvTransakcjeBezFOD.FocusedRowHandle = biezacyRekord;
                gvTransakcjeBezFOD.SelectRow(biezacyRekord);

                // Set after the focus change, because focusing can scroll the view. Restoring it
                // last keeps the user's previous first visible row.
                gvTransakcjeBezFOD.TopRowIndex = topRowIndex;

            }
                    else
                    {
                iRowHandle = gvTransakcjeBezFOD.FocusedRowHandle;
                gvTransakcjeBezFOD.SelectRow(iRowHandle);
            }
                    // The row count is published globally for code outside this panel. RowCount
                    // includes group rows.
                    WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie = gvTransakcjeBezFOD.RowCount;
            gvTransakcjeBezFOD.Focus();
            // This is a static XPO setting, so it affects every persistent object in the process.
            // Ending a cell edit then does not write to the database.
            DevExpress.Xpo.XPBaseObject.AutoSaveOnEndEdit = false;
            this.gcTransakcjeBezFOD.EndUpdate();
        }

        /// <summary>
        /// Shows the buyer by login. An empty or null login cell shows a hint and stops, so the
        /// shared routine never gets an empty login. The cell is read twice, once for the check and
        /// once for the call.
        /// </summary>
        public void PokazKlienta()
        {
            //zapytanie w przypadku braku loginu u kontrahenta.
            if (String.IsNullOrEmpty(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "LOGIN_ALLEGRO")))
            {
                WFAukcje.Klasy.Utils.InfoMessage("Pobierz najpierw dane kontrahenta za pomocą opcji Pobierz kontrahenta.");
                return;
            }
            WFAukcje.Klasy.Wspolne.PokazKlienta(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "LOGIN_ALLEGRO"));
        }

        /// <summary>
        /// Guarded in the same way as PokazKlienta, and passes the focused row's login to the
        /// shared blacklist routine.
        /// </summary>
        public void DodajDoCzarnejListy()
        {
            //zapytanie w przypadku braku loginu u kontrahenta.
            if (String.IsNullOrEmpty(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "LOGIN_ALLEGRO")))
            {
                WFAukcje.Klasy.Utils.InfoMessage("Pobierz najpierw dane kontrahenta za pomocą opcji Pobierz kontrahenta.");
                return;
            }

            WFAukcje.Klasy.Wspolne.DodajDoCzarnejListy(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "LOGIN_ALLEGRO"));

        }

        /// <summary>
        /// The login check only guards the action. The message goes to the ADRES_EMAIL cell, not to
        /// the login.
        /// </summary>
        public void WyslijWiadomosc()
        {
            //zapytanie w przypadku braku loginu u kontrahenta.
            if (String.IsNullOrEmpty(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "LOGIN_ALLEGRO")))
            {
                WFAukcje.Klasy.Utils.InfoMessage("Pobierz najpierw dane kontrahenta za pomocą opcji Pobierz kontrahenta.");
                return;
            }


            // The mail route depends on the configured mail client type. For any other type,
            // nothing is sent.
            if (WFAukcje.Klasy.Globalne.enumTypKonta == WFAukcje.Klasy.Enumeratory.KlientPoczty.KontoFirmowe
                                     || WFAukcje.Klasy.Globalne.enumTypKonta == WFAukcje.Klasy.Enumeratory.KlientPoczty.KontoUzytkownika)
            {
                    // This route takes the address as its first argument. SendMailPopup below
                    // takes it as its third, so the two empty strings sit in different positions
                    // in the two calls.
                    WFAukcje.Klasy.Wspolne.WyslijEmailEpoczta(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "ADRES_EMAIL"), "", "");

            }
            else if (WFAukcje.Klasy.Globalne.enumTypKonta == WFAukcje.Klasy.Enumeratory.KlientPoczty.Wyłączony)
            {
                // Only the popup route catches errors, and it shows the message instead of letting
                // it leave the panel.
                try
                {
                    WFAukcje.Klasy.Wspolne.SendMailPopup("", "", WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "ADRES_EMAIL"));
                }
                catch (Exception ex)
                {
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }
            }

        }

        /// <summary>
        /// There are three checks in order: no group row, no existing login, then the procedure
        /// result. Each failed check ends the method without touching the data.
        /// </summary>
        public void PobierzKlienta()
        {
            // The view is grouped by one column, and group rows carry no purchase cells. Reading
            // DEAL_ITEM_ID or DEAL_BUYER_ID from one would pass empty values to the procedure.
            if (gvTransakcjeBezFOD.IsGroupRow(gvTransakcjeBezFOD.FocusedRowHandle))
            {
                WFAukcje.Klasy.Utils.InfoMessage("Wybierz pozycję z grupy danego klienta.");
                return;
            }


            // Fetching is allowed only for buyers not yet in the customer file, which shows as an
            // empty login.
            if (!String.IsNullOrEmpty(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "LOGIN_ALLEGRO")))
            {
                WFAukcje.Klasy.Utils.InfoMessage("Dane kontrahenta można pobrać tylko jeśli nie istnieje w kartotece.");
                return;
            }

            // A result above zero means the buyer was fetched. Zero or less leaves the list as it
            // is, without a message.
            if (WFAukcje.Klasy.ProcedurySkladowane.PobierzKlienta(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "DEAL_ITEM_ID"),
                                        WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "DEAL_BUYER_ID")) > 0)
            {
                // The reload makes the fetched login visible in the grid. It also keeps focus on
                // the same row handle, so later actions see the new login.
                WczytajTransakcjeBezFOD();
            }
        }
        /// <summary>
        /// Creates one transaction with all of the focused buyer's items. It asks first, fetches
        /// the buyer if the login is empty, then calls the procedure with the buyer id.
        /// </summary>
        public void DodajTransakcjeBezFOD()
        {
            if (gvTransakcjeBezFOD.IsGroupRow(gvTransakcjeBezFOD.FocusedRowHandle))
            {
                WFAukcje.Klasy.Utils.InfoMessage("Wybierz pozycję z grupy danego klienta.");
                return;
            }
            // The question text depends on whether the row already has a manual transaction
            // number. Either way the user must answer Yes to go on.
            String czyAlePoPytaniu = "";
            // A filled manual transaction number means a transaction already exists. The user is
            // warned before a second one is created.
            if (!String.IsNullOrEmpty(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "NUMER_TRANSAKCJI_RECZNY")))
            {
                czyAlePoPytaniu = "Wybrany klient już ma utworzoną transakcję ze wskazanych pozycji.\r\nCzy chcesz utworzyć dla wybranego użytkownika transakcję z zakupu bez FOD zawierającą wszystkie pozycje dla tego klienta?";
            }
            else
            {
                czyAlePoPytaniu = "Czy chcesz utworzyć dla wybranego użytkownika transakcję z zakupu bez FOD zawierającą wszystkie pozycje dla tego klienta?";
            }

            if (WFAukcje.Klasy.Utils.Pytanie(czyAlePoPytaniu) == DialogResult.Yes)
            {
                String idKupujacego = WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "DEAL_BUYER_ID");
                // A buyer without a login is fetched first. If that fails, the whole operation
                // stops so no transaction is created for an unknown buyer.
                if (String.IsNullOrEmpty(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "LOGIN_ALLEGRO")))
                {
                    // The same item and buyer cells are passed as in PobierzKlienta. No login
                    // check is needed here, because this branch runs only when the login is empty.
                    if (WFAukcje.Klasy.ProcedurySkladowane.PobierzKlienta(WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "DEAL_ITEM_ID"),
                                                WFAukcje.Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcjeBezFOD, "DEAL_BUYER_ID")) > 0)
                    {
                        // The buyer id used below was read before this reload, from the row the
                        // user originally picked.
                        WczytajTransakcjeBezFOD();
                    }
                    else
                    {
                        WFAukcje.Klasy.Utils.InfoMessage("Nie udało się pobrać informacji o kliencie. Transakcja nie została utworzona.");
                        return;
                    }

                }

                // The transaction covers all of the buyer's items, so only the buyer id is passed.
                // The grid is reloaded only when the procedure reports success.
                if (WFAukcje.Klasy.ProcedurySkladowane.DodajTransakcjeBezFOD(idKupujacego))
                {
                    WczytajTransakcjeBezFOD();
                }
            }
        }
        #endregion
        #region Zdarzenia kontrolki

        /// <summary>
        /// The reload's filter is built only from the account id and does not read this combo. A
        /// change of index therefore just refreshes the rows.
        /// </summary>
        private void cmbFiltrPokazDzisiejsze_SelectedIndexChanged(object sender, EventArgs e)
        {
            WczytajTransakcjeBezFOD();
        }

        private void sbtnCzyscFiltrPokazDzisiejsze_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Raised when the grid control loads. It runs separately from the control's Load event
        /// that performs the first data reload.
        /// </summary>
        private void gcTransakcjeBezFOD_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so stored column settings are applied only at run time.
            if (!this.DesignMode)
            {
                // The saved column layout is looked up by the grid name held in Globalne, so every
                // grid with the same name shares one stored layout.
                WFAukcje.Klasy.Utils.OdczytajKonfiguracjeKolumn(gvTransakcjeBezFOD, WFAukcje.Klasy.Globalne.nazwaGridTransakcjeBezFOD);
                // Must run again whenever columns move, which is why it is also called from
                // ColumnPositionChanged.
                WFAukcje.Klasy.Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvTransakcjeBezFOD);
                this.gcTransakcjeBezFODLoaded = true;
            }
        }

        /// <summary>
        /// Keeps the scroll bar column settings in line with the new column order after the user
        /// drags a column.
        /// </summary>
        private void gvTransakcjeBezFOD_ColumnPositionChanged(object sender, EventArgs e)
        {
            WFAukcje.Klasy.Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvTransakcjeBezFOD);
        }

        /// <summary>
        /// The grid control and the key arguments are passed to the shared helper, which handles
        /// copying the cell to the clipboard.
        /// </summary>
        private void gcTransakcjeBezFOD_KeyDown(object sender, KeyEventArgs e)
        {
            WFAukcje.Klasy.Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        
        /// <summary>
        /// Raised for every visible cell while the grid draws. The shared helper decides the bold
        /// style of the sorted column from the view and the cell arguments.
        /// </summary>
        private void gvTransakcjeBezFOD_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            WFAukcje.Klasy.Utils.UstawPogrubienieSortowanejKolumny(sender, e);
        }

        /// <summary>
        /// The first load happens here, after InitializeComponent has created the session and grid.
        /// </summary>
        private void TransakcjeBezFOD_Load(object sender, EventArgs e)
        {

            WczytajTransakcjeBezFOD();
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Holds the components created with it, such as the bar manager, tooltip controller,
        /// collection source and session, so they are disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The component container is disposed only on an explicit dispose, not from a finalizer.
        /// The base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer source is given a different object type and is never assigned to the grid
        /// here, so rows appear only after the reload swaps in a new source. With GroupCount 1 and
        /// a single ascending sort on DEAL_BUYER_ID, the view groups by buyer. AllowGroup false
        /// stops users from changing that grouping, and every column is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTransakcjeNieudaneFiltry = new System.Windows.Forms.Panel();
            this.chkComboStatusyZamowien = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.bStExportDoExcela = new DevExpress.XtraBars.BarStaticItem();
            this.bStPopraw = new DevExpress.XtraBars.BarStaticItem();
            this.bStZarejestrujWplate = new DevExpress.XtraBars.BarStaticItem();
            this.bStPokazKlienta = new DevExpress.XtraBars.BarStaticItem();
            this.bStWyslijWiadomosc = new DevExpress.XtraBars.BarStaticItem();
            this.bStPrzeslijDoWfMag = new DevExpress.XtraBars.BarStaticItem();
            this.bStDodajDoCzarnejListy = new DevExpress.XtraBars.BarStaticItem();
            this.bStGrupujTransakcje = new DevExpress.XtraBars.BarStaticItem();
            this.bStRozgrupujTransakcje = new DevExpress.XtraBars.BarStaticItem();
            this.bBtnPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnZarejestrujWplate = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPrzeslijDoWFMag = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPokazKlienta = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWyslijWiadomosc = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajDoCzarnejListy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnGrupujTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnRozgrupujTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnZaznaczWszystko = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnOdznaczWszystko = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnExportDoExcela = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsunTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnAnulujTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWycofajAnulowanie = new DevExpress.XtraBars.BarButtonItem();
            this.bSBtnZwrotProwizji = new DevExpress.XtraBars.BarSubItem();
            this.bBtnZlozWniosek = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnSynchronizujWnioski = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnAnulujWniosek = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPobierzKlienta = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajTranBezFOD = new DevExpress.XtraBars.BarButtonItem();
            this.gcTransakcjeBezFOD = new DevExpress.XtraGrid.GridControl();
            this.gvTransakcjeBezFOD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEAL_EVENT_TIME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEAL_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEAL_ITEM_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEAL_BUYER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEAL_QUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYTUL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADRES_EMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckZaznaczone = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repItemImgFaktura = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repItemImgAnulowana = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.panelTransakcjeNieudaneFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkComboStatusyZamowien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransakcjeBezFOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransakcjeBezFOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgFaktura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgAnulowana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTransakcjeNieudaneFiltry
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelTransakcjeNieudaneFiltry, DevExpress.Utils.DefaultBoolean.Default);
            this.panelTransakcjeNieudaneFiltry.BackColor = System.Drawing.Color.White;
            this.panelTransakcjeNieudaneFiltry.Controls.Add(this.chkComboStatusyZamowien);
            this.panelTransakcjeNieudaneFiltry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTransakcjeNieudaneFiltry.ForeColor = System.Drawing.Color.Black;
            this.panelTransakcjeNieudaneFiltry.Location = new System.Drawing.Point(0, 0);
            this.panelTransakcjeNieudaneFiltry.Name = "panelTransakcjeNieudaneFiltry";
            this.panelTransakcjeNieudaneFiltry.Size = new System.Drawing.Size(1028, 8);
            this.panelTransakcjeNieudaneFiltry.TabIndex = 19;
            // 
            // chkComboStatusyZamowien
            // 
            this.chkComboStatusyZamowien.Location = new System.Drawing.Point(699, 55);
            this.chkComboStatusyZamowien.MenuManager = this.barManager1;
            this.chkComboStatusyZamowien.Name = "chkComboStatusyZamowien";
            this.chkComboStatusyZamowien.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.chkComboStatusyZamowien.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(2, 89, 156);
            this.chkComboStatusyZamowien.Properties.Appearance.Options.UseFont = true;
            this.chkComboStatusyZamowien.Properties.Appearance.Options.UseForeColor = true;
            this.chkComboStatusyZamowien.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkComboStatusyZamowien.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.chkComboStatusyZamowien.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkComboStatusyZamowien.Properties.SelectAllItemVisible = false;
            this.chkComboStatusyZamowien.Size = new System.Drawing.Size(156, 18);
            this.chkComboStatusyZamowien.TabIndex = 58;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItem2,
            this.bStExportDoExcela,
            this.bStPopraw,
            this.bStZarejestrujWplate,
            this.bStPokazKlienta,
            this.bStWyslijWiadomosc,
            this.bStPrzeslijDoWfMag,
            this.bStDodajDoCzarnejListy,
            this.bStGrupujTransakcje,
            this.bStRozgrupujTransakcje,
            this.bBtnPopraw,
            this.bBtnZarejestrujWplate,
            this.bBtnPrzeslijDoWFMag,
            this.bBtnPokazKlienta,
            this.bBtnWyslijWiadomosc,
            this.bBtnDodajDoCzarnejListy,
            this.bBtnGrupujTransakcje,
            this.bBtnRozgrupujTransakcje,
            this.bBtnZaznaczWszystko,
            this.bBtnOdznaczWszystko,
            this.bBtnExportDoExcela,
            this.bBtnUsunTransakcje,
            this.bBtnAnulujTransakcje,
            this.bBtnWycofajAnulowanie,
            this.bSBtnZwrotProwizji,
            this.bBtnZlozWniosek,
            this.bBtnAnulujWniosek,
            this.bBtnSynchronizujWnioski,
            this.bBtnPobierzKlienta,
            this.bBtnDodajTranBezFOD});
            this.barManager1.MaxItemId = 51;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1028, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 768);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1028, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 768);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1028, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 768);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 27;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 28;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // bStExportDoExcela
            // 
            this.bStExportDoExcela.Id = 29;
            this.bStExportDoExcela.Name = "bStExportDoExcela";
            // 
            // bStPopraw
            // 
            this.bStPopraw.Id = 15;
            this.bStPopraw.Name = "bStPopraw";
            // 
            // bStZarejestrujWplate
            // 
            this.bStZarejestrujWplate.Id = 16;
            this.bStZarejestrujWplate.Name = "bStZarejestrujWplate";
            // 
            // bStPokazKlienta
            // 
            this.bStPokazKlienta.Id = 19;
            this.bStPokazKlienta.Name = "bStPokazKlienta";
            // 
            // bStWyslijWiadomosc
            // 
            this.bStWyslijWiadomosc.Id = 30;
            this.bStWyslijWiadomosc.Name = "bStWyslijWiadomosc";
            // 
            // bStPrzeslijDoWfMag
            // 
            this.bStPrzeslijDoWfMag.Id = 17;
            this.bStPrzeslijDoWfMag.Name = "bStPrzeslijDoWfMag";
            // 
            // bStDodajDoCzarnejListy
            // 
            this.bStDodajDoCzarnejListy.Id = 31;
            this.bStDodajDoCzarnejListy.Name = "bStDodajDoCzarnejListy";
            // 
            // bStGrupujTransakcje
            // 
            this.bStGrupujTransakcje.Id = 32;
            this.bStGrupujTransakcje.Name = "bStGrupujTransakcje";
            // 
            // bStRozgrupujTransakcje
            // 
            this.bStRozgrupujTransakcje.Id = 33;
            this.bStRozgrupujTransakcje.Name = "bStRozgrupujTransakcje";
            // 
            // bBtnPopraw
            // 
            this.bBtnPopraw.Id = 37;
            this.bBtnPopraw.Name = "bBtnPopraw";
            // 
            // bBtnZarejestrujWplate
            // 
            this.bBtnZarejestrujWplate.Id = 38;
            this.bBtnZarejestrujWplate.Name = "bBtnZarejestrujWplate";
            // 
            // bBtnPrzeslijDoWFMag
            // 
            this.bBtnPrzeslijDoWFMag.Id = 39;
            this.bBtnPrzeslijDoWFMag.Name = "bBtnPrzeslijDoWFMag";
            // 
            // bBtnPokazKlienta
            // 
            this.bBtnPokazKlienta.Caption = "Pokaż klienta";
            this.bBtnPokazKlienta.Id = 18;
            this.bBtnPokazKlienta.ImageOptions.Image = WFAukcje.Properties.Resources.toolbar_pokaz_ico;
            this.bBtnPokazKlienta.Name = "bBtnPokazKlienta";
            // 
            // bBtnWyslijWiadomosc
            // 
            this.bBtnWyslijWiadomosc.Caption = "Wyślij wiadomość";
            this.bBtnWyslijWiadomosc.Id = 20;
            this.bBtnWyslijWiadomosc.ImageOptions.Image = WFAukcje.Properties.Resources.toolbar_wiadomosc_ico;
            this.bBtnWyslijWiadomosc.Name = "bBtnWyslijWiadomosc";
            // 
            // bBtnDodajDoCzarnejListy
            // 
            this.bBtnDodajDoCzarnejListy.Caption = "Dodaj do czarnej listy";
            this.bBtnDodajDoCzarnejListy.Id = 21;
            this.bBtnDodajDoCzarnejListy.ImageOptions.Image = WFAukcje.Properties.Resources.dodaj_do_czarnej_listy;
            this.bBtnDodajDoCzarnejListy.Name = "bBtnDodajDoCzarnejListy";
            // 
            // bBtnGrupujTransakcje
            // 
            this.bBtnGrupujTransakcje.Id = 40;
            this.bBtnGrupujTransakcje.Name = "bBtnGrupujTransakcje";
            // 
            // bBtnRozgrupujTransakcje
            // 
            this.bBtnRozgrupujTransakcje.Id = 41;
            this.bBtnRozgrupujTransakcje.Name = "bBtnRozgrupujTransakcje";
            // 
            // bBtnZaznaczWszystko
            // 
            this.bBtnZaznaczWszystko.Caption = "Zaznacz wszystko";
            this.bBtnZaznaczWszystko.Id = 24;
            this.bBtnZaznaczWszystko.ImageOptions.Image = WFAukcje.Properties.Resources.zaznall;
            this.bBtnZaznaczWszystko.Name = "bBtnZaznaczWszystko";
            // 
            // bBtnOdznaczWszystko
            // 
            this.bBtnOdznaczWszystko.Caption = "Odznacz wszystko";
            this.bBtnOdznaczWszystko.Id = 25;
            this.bBtnOdznaczWszystko.ImageOptions.Image = WFAukcje.Properties.Resources.odznall;
            this.bBtnOdznaczWszystko.Name = "bBtnOdznaczWszystko";
            // 
            // bBtnExportDoExcela
            // 
            this.bBtnExportDoExcela.Caption = "Export do Excela";
            this.bBtnExportDoExcela.Id = 26;
            this.bBtnExportDoExcela.ImageOptions.Image = WFAukcje.Properties.Resources.Excel;
            this.bBtnExportDoExcela.Name = "bBtnExportDoExcela";
            // 
            // bBtnUsunTransakcje
            // 
            this.bBtnUsunTransakcje.Id = 42;
            this.bBtnUsunTransakcje.Name = "bBtnUsunTransakcje";
            // 
            // bBtnAnulujTransakcje
            // 
            this.bBtnAnulujTransakcje.Id = 43;
            this.bBtnAnulujTransakcje.Name = "bBtnAnulujTransakcje";
            // 
            // bBtnWycofajAnulowanie
            // 
            this.bBtnWycofajAnulowanie.Id = 44;
            this.bBtnWycofajAnulowanie.Name = "bBtnWycofajAnulowanie";
            // 
            // bSBtnZwrotProwizji
            // 
            this.bSBtnZwrotProwizji.Caption = "Zwrot prowizji";
            this.bSBtnZwrotProwizji.Id = 45;
            this.bSBtnZwrotProwizji.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_zwrot_prowizji_16x16_ico;
            this.bSBtnZwrotProwizji.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnZlozWniosek),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnSynchronizujWnioski)});
            this.bSBtnZwrotProwizji.Name = "bSBtnZwrotProwizji";
            // 
            // bBtnZlozWniosek
            // 
            this.bBtnZlozWniosek.Caption = "Złóż wniosek";
            this.bBtnZlozWniosek.Id = 46;
            this.bBtnZlozWniosek.ImageOptions.Image = WFAukcje.Properties.Resources.dodaj_16x16;
            this.bBtnZlozWniosek.Name = "bBtnZlozWniosek";
            // 
            // bBtnSynchronizujWnioski
            // 
            this.bBtnSynchronizujWnioski.Caption = "Synchronizuj wnioski";
            this.bBtnSynchronizujWnioski.Id = 48;
            this.bBtnSynchronizujWnioski.ImageOptions.Image = WFAukcje.Properties.Resources.odswiez;
            this.bBtnSynchronizujWnioski.Name = "bBtnSynchronizujWnioski";
            // 
            // bBtnAnulujWniosek
            // 
            this.bBtnAnulujWniosek.Caption = "Anuluj wniosek";
            this.bBtnAnulujWniosek.Id = 47;
            this.bBtnAnulujWniosek.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_usun_ico;
            this.bBtnAnulujWniosek.Name = "bBtnAnulujWniosek";
            // 
            // bBtnPobierzKlienta
            // 
            this.bBtnPobierzKlienta.Caption = "Pobierz klienta";
            this.bBtnPobierzKlienta.Id = 49;
            this.bBtnPobierzKlienta.ImageOptions.Image = WFAukcje.Properties.Resources.przeslij_kontrahenta_ico;
            this.bBtnPobierzKlienta.Name = "bBtnPobierzKlienta";
            // 
            // bBtnDodajTranBezFOD
            // 
            this.bBtnDodajTranBezFOD.Caption = "Dodaj transakcje bez FOD";
            this.bBtnDodajTranBezFOD.Id = 50;
            this.bBtnDodajTranBezFOD.ImageOptions.Image = WFAukcje.Properties.Resources.dodaj_16x16;
            this.bBtnDodajTranBezFOD.Name = "bBtnDodajTranBezFOD";
            // 
            // gcTransakcjeBezFOD
            // 
            this.gcTransakcjeBezFOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransakcjeBezFOD.Location = new System.Drawing.Point(0, 8);
            this.gcTransakcjeBezFOD.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcTransakcjeBezFOD.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcTransakcjeBezFOD.MainView = this.gvTransakcjeBezFOD;
            this.gcTransakcjeBezFOD.Name = "gcTransakcjeBezFOD";
            this.gcTransakcjeBezFOD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheckZaznaczone,
            this.repItemImgFaktura,
            this.repItemImgAnulowana});
            this.gcTransakcjeBezFOD.Size = new System.Drawing.Size(1028, 760);
            this.gcTransakcjeBezFOD.TabIndex = 0;
            this.gcTransakcjeBezFOD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransakcjeBezFOD});
            this.gcTransakcjeBezFOD.Load += new System.EventHandler(this.gcTransakcjeBezFOD_Load);
            this.gcTransakcjeBezFOD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTransakcjeBezFOD_KeyDown);
            // 
            // gvTransakcjeBezFOD
            // 
            this.gvTransakcjeBezFOD.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gvTransakcjeBezFOD.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvTransakcjeBezFOD.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTransakcjeBezFOD.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvTransakcjeBezFOD.Appearance.Row.Options.UseFont = true;
            this.gvTransakcjeBezFOD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DEAL_EVENT_TIME2,
            this.DEAL_ID,
            this.DEAL_ITEM_ID,
            this.DEAL_BUYER_ID,
            this.DEAL_QUANTITY,
            this.CENA,
            this.TYTUL,
            this.LOGIN_ALLEGRO,
            this.ADRES_EMAIL});
            this.gvTransakcjeBezFOD.DetailHeight = 284;
            this.gvTransakcjeBezFOD.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTransakcjeBezFOD.GridControl = this.gcTransakcjeBezFOD;
            this.gvTransakcjeBezFOD.GroupCount = 1;
            this.gvTransakcjeBezFOD.Name = "gvTransakcjeBezFOD";
            this.gvTransakcjeBezFOD.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvTransakcjeBezFOD.OptionsCustomization.AllowGroup = false;
            this.gvTransakcjeBezFOD.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvTransakcjeBezFOD.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvTransakcjeBezFOD.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvTransakcjeBezFOD.OptionsView.ShowGroupPanel = false;
            this.gvTransakcjeBezFOD.OptionsView.ShowIndicator = false;
            this.gvTransakcjeBezFOD.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.DEAL_BUYER_ID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTransakcjeBezFOD.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTransakcjeBezFOD_RowCellStyle);
            this.gvTransakcjeBezFOD.ColumnPositionChanged += new System.EventHandler(this.gvTransakcjeBezFOD_ColumnPositionChanged);
            // 
            // DEAL_EVENT_TIME2
            // 
            this.DEAL_EVENT_TIME2.Caption = "Data zakupu";
            this.DEAL_EVENT_TIME2.DisplayFormat.FormatString = "Custom \"yyyy-MM-dd HH:mm\"";
            this.DEAL_EVENT_TIME2.FieldName = "DEAL_EVENT_TIME2";
            this.DEAL_EVENT_TIME2.MinWidth = 17;
            this.DEAL_EVENT_TIME2.Name = "DEAL_EVENT_TIME2";
            this.DEAL_EVENT_TIME2.OptionsColumn.AllowEdit = false;
            this.DEAL_EVENT_TIME2.Visible = true;
            this.DEAL_EVENT_TIME2.VisibleIndex = 2;
            this.DEAL_EVENT_TIME2.Width = 152;
            // 
            // DEAL_ID
            // 
            this.DEAL_ID.Caption = "Id aktu zakupowego";
            this.DEAL_ID.FieldName = "DEAL_ID";
            this.DEAL_ID.MinWidth = 17;
            this.DEAL_ID.Name = "DEAL_ID";
            this.DEAL_ID.OptionsColumn.AllowEdit = false;
            this.DEAL_ID.Visible = true;
            this.DEAL_ID.VisibleIndex = 8;
            this.DEAL_ID.Width = 191;
            // 
            // DEAL_ITEM_ID
            // 
            this.DEAL_ITEM_ID.Caption = "Nr aukcji";
            this.DEAL_ITEM_ID.FieldName = "DEAL_ITEM_ID";
            this.DEAL_ITEM_ID.MinWidth = 17;
            this.DEAL_ITEM_ID.Name = "DEAL_ITEM_ID";
            this.DEAL_ITEM_ID.OptionsColumn.AllowEdit = false;
            this.DEAL_ITEM_ID.Visible = true;
            this.DEAL_ITEM_ID.VisibleIndex = 3;
            this.DEAL_ITEM_ID.Width = 103;
            // 
            // DEAL_BUYER_ID
            // 
            this.DEAL_BUYER_ID.Caption = "Id kupującego";
            this.DEAL_BUYER_ID.FieldName = "DEAL_BUYER_ID";
            this.DEAL_BUYER_ID.MinWidth = 17;
            this.DEAL_BUYER_ID.Name = "DEAL_BUYER_ID";
            this.DEAL_BUYER_ID.OptionsColumn.AllowEdit = false;
            this.DEAL_BUYER_ID.Visible = true;
            this.DEAL_BUYER_ID.VisibleIndex = 0;
            this.DEAL_BUYER_ID.Width = 64;
            // 
            // DEAL_QUANTITY
            // 
            this.DEAL_QUANTITY.Caption = "Ilość";
            this.DEAL_QUANTITY.DisplayFormat.FormatString = "N0";
            this.DEAL_QUANTITY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DEAL_QUANTITY.FieldName = "DEAL_QUANTITY";
            this.DEAL_QUANTITY.MinWidth = 17;
            this.DEAL_QUANTITY.Name = "DEAL_QUANTITY";
            this.DEAL_QUANTITY.OptionsColumn.AllowEdit = false;
            this.DEAL_QUANTITY.Visible = true;
            this.DEAL_QUANTITY.VisibleIndex = 5;
            this.DEAL_QUANTITY.Width = 79;
            // 
            // CENA
            // 
            this.CENA.Caption = "Cena";
            this.CENA.DisplayFormat.FormatString = "N2";
            this.CENA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CENA.FieldName = "CENA";
            this.CENA.MinWidth = 17;
            this.CENA.Name = "CENA";
            this.CENA.OptionsColumn.AllowEdit = false;
            this.CENA.Visible = true;
            this.CENA.VisibleIndex = 6;
            this.CENA.Width = 77;
            // 
            // TYTUL
            // 
            this.TYTUL.Caption = "Aukcja";
            this.TYTUL.FieldName = "TYTUL";
            this.TYTUL.MinWidth = 17;
            this.TYTUL.Name = "TYTUL";
            this.TYTUL.OptionsColumn.AllowEdit = false;
            this.TYTUL.Visible = true;
            this.TYTUL.VisibleIndex = 4;
            this.TYTUL.Width = 324;
            // 
            // LOGIN_ALLEGRO
            // 
            this.LOGIN_ALLEGRO.Caption = "Login";
            this.LOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.LOGIN_ALLEGRO.MinWidth = 17;
            this.LOGIN_ALLEGRO.Name = "LOGIN_ALLEGRO";
            this.LOGIN_ALLEGRO.OptionsColumn.AllowEdit = false;
            this.LOGIN_ALLEGRO.Visible = true;
            this.LOGIN_ALLEGRO.VisibleIndex = 0;
            this.LOGIN_ALLEGRO.Width = 173;
            // 
            // ADRES_EMAIL
            // 
            this.ADRES_EMAIL.Caption = "Email";
            this.ADRES_EMAIL.FieldName = "ADRES_EMAIL";
            this.ADRES_EMAIL.MinWidth = 17;
            this.ADRES_EMAIL.Name = "ADRES_EMAIL";
            this.ADRES_EMAIL.OptionsColumn.AllowEdit = false;
            this.ADRES_EMAIL.Visible = true;
            this.ADRES_EMAIL.VisibleIndex = 1;
            this.ADRES_EMAIL.Width = 169;
            // 
            // repCheckZaznaczone
            // 
            this.repCheckZaznaczone.AutoHeight = false;
            this.repCheckZaznaczone.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repCheckZaznaczone.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repCheckZaznaczone.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repCheckZaznaczone.Name = "repCheckZaznaczone";
            this.repCheckZaznaczone.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // repItemImgFaktura
            // 
            this.repItemImgFaktura.AutoHeight = false;
            this.repItemImgFaktura.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemImgFaktura.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bez faktury", false, -1)});
            this.repItemImgFaktura.Name = "repItemImgFaktura";
            // 
            // repItemImgAnulowana
            // 
            this.repItemImgAnulowana.AutoHeight = false;
            this.repItemImgAnulowana.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemImgAnulowana.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anulowana", true, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie anulowana", false, -1)});
            this.repItemImgAnulowana.Name = "repItemImgAnulowana";
            // 
            // xpServerCollectionSource1
            // 
            this.xpServerCollectionSource1.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_TRANSAKCJE_Z_POZYCJAMI_V_BRW);
            // 
            // TransakcjeBezFOD
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcTransakcjeBezFOD);
            this.Controls.Add(this.panelTransakcjeNieudaneFiltry);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TransakcjeBezFOD";
            this.Size = new System.Drawing.Size(1028, 768);
            this.Load += new System.EventHandler(this.TransakcjeBezFOD_Load);
            this.panelTransakcjeNieudaneFiltry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkComboStatusyZamowien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransakcjeBezFOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransakcjeBezFOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgFaktura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgAnulowana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panelTransakcjeNieudaneFiltry;
        /// <summary>
        /// Replaced on each reload. The old instance is only used to reach its session and clear
        /// that session's identity map.
        /// </summary>
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource1;
        /// <summary>
        /// Every source built on reload is given this session, so on later reloads its cached
        /// objects are the ones cleared before rebinding.
        /// </summary>
        private DevExpress.Xpo.Session session1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckZaznaczone;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemImgFaktura;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repItemImgAnulowana;
        public DevExpress.XtraGrid.GridControl gcTransakcjeBezFOD;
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
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkComboStatusyZamowien;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraBars.BarButtonItem bBtnUsunTransakcje;
        private DevExpress.XtraBars.BarButtonItem bBtnAnulujTransakcje;
        private DevExpress.XtraBars.BarButtonItem bBtnWycofajAnulowanie;
        private DevExpress.XtraBars.BarSubItem bSBtnZwrotProwizji;
        private DevExpress.XtraBars.BarButtonItem bBtnZlozWniosek;
        private DevExpress.XtraBars.BarButtonItem bBtnAnulujWniosek;
        private DevExpress.XtraBars.BarButtonItem bBtnSynchronizujWnioski;
        private DevExpress.XtraBars.BarButtonItem bBtnPobierzKlienta;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajTranBezFOD;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_EVENT_TIME2;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_ID;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_ITEM_ID;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_BUYER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_QUANTITY;
        private DevExpress.XtraGrid.Columns.GridColumn CENA;
        private DevExpress.XtraGrid.Columns.GridColumn TYTUL;
        private DevExpress.XtraGrid.Columns.GridColumn LOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn ADRES_EMAIL;
        public DevExpress.XtraGrid.Views.Grid.GridView gvTransakcjeBezFOD;

        #endregion
    }
}
