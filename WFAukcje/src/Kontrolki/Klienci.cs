/*
 * Shows a filtered customer list in a server-mode grid and, for the focused customer, a details
 * panel plus four detail tabs: auctions, transactions, messages and parcels. WczytajKlientow
 * builds a criteria string with ZbudujFiltr and binds a new XPServerCollectionSource to gcKlienci.
 * Focus changes go through PobierzRekordZGrida, which restarts a one-shot timer; its Tick calls
 * OdswiezSzczegoly, which fills the panel and loads only the selected tab. The focused row handle
 * (iRowHandle), the customer id (iIdKontrahent) and the login (LoginAllegroKontrahent) are shared
 * by most actions. Shortcut keys, the popup menu and the detail buttons reach the same actions,
 * and most of them reload the list afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using WFAukcje.Formularze;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    public partial class Klienci : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Sets up the designer controls and then applies global settings: the detail refresh delay
        /// and the minimum size of all four split panels.
        /// </summary>
        public Klienci()
        {
            // Must run first, because every following line touches controls that it creates.
            InitializeComponent();

            (gcDetWiadomosci.MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.Editable = false;

            // This interval is the delay between the last focus change and the detail refresh. See
            // PobierzRekordZGrida.
            timerOdswierzSzczegoly.Interval = Globalne.refreshInterval;

            // Both panels of both splitters share the same global minimum, so neither side can be
            // dragged to nothing.
            splitContainerControl1.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl1.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl2.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl2.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
        }

        /// <summary>
        /// Handle of the focused row in gvKlienci. PobierzRekordZGrida and WczytajKlientow(int) set
        /// it; the reload and the selection helpers read it.
        /// </summary>
        int iRowHandle;
        /// <summary>
        /// Copy of iRowHandle taken at the start of WczytajKlientow(), used to restore focus after
        /// the data source is replaced.
        /// </summary>
        int biezacyRekord;
        /// <summary>
        /// Scroll position saved before a reload, so the same rows stay on screen afterwards.
        /// </summary>
        private int topRowIndex = 0;
        /// <summary>
        /// Id of the focused customer. It stays null until a row has been focused, and
        /// OdswiezSzczegoly loads the detail tabs only when it has a value.
        /// </summary>
        public int? iIdKontrahent;
        /// <summary>
        /// Passed unchanged to the Utils row-marking helpers together with the ZAZNACZONE and
        /// ID_KONTRAHENTA column names.
        /// </summary>
        int idUzycia = 140;
        /// <summary>
        /// Login of the focused customer as set by OdswiezSzczegoly. It is an empty string when no
        /// row is focused. PokazKlienta, the black-list actions and the payment dialog use it.
        /// </summary>
        public string LoginAllegroKontrahent = "";

        #region Właściwości

        /// <summary>
        /// Computed on every read from the focused row's ID_ALLEGRO cell, so it follows the grid
        /// rather than any cached value.
        /// </summary>
        public string idLoginuAllegro
        {
            get
            {
                // Returns null for an empty cell or on any exception. WczytajWiadomosci passes
                // this value straight to the messages query.
                return PobierzWartosciIdLoginuALlegroZxpo();
            }
        }

        /// <summary>
        /// The owning form. gvKlienci_EndSorting calls its UstawBarButtonItems, so it must be set
        /// before the grid is sorted.
        /// </summary>
        public MainKlienci ParentMainKlienciForm { get; set; }
        /// <summary>
        /// Becomes true at the end of gcKlienci_Load, after the saved column layout has been
        /// applied.
        /// </summary>
        public bool gcKlienciLoaded { get; set; }
        public bool gcDetAukcjeLoaded { get; set; }
        public bool gcDetTransakcjeLoaded { get; set; }
        public bool gcDetKomentarzeLoaded { get; set; }
        public bool gcDetWiadomosciLoaded { get; set; }

        #endregion

        /// <summary>
        /// Keyboard shortcuts for the customer list, active only when the licence state is not
        /// Ograniczona. The checks run top to bottom, and the first one that matches handles the
        /// key and returns true so no other control sees it. Keys that match nothing fall through
        /// to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                // Insert adds a customer and needs only the edit permission. It works even on an
                // empty list.
                if (keyData == Keys.Insert && Utils.SprawdzDostepDoFunkcji("AukKlienciE"))
                {
                    DodajKlienta();
                    return true;
                }
                // Delete removes the focused customer. It needs at least one row and the delete
                // permission AukKlienciU.
                if (keyData == Keys.Delete && gvKlienci.RowCount > 0 && Utils.SprawdzDostepDoFunkcji("AukKlienciU"))
                {
                    UsunKontrahenta();
                    return true;
                }
                // F2 opens the edit dialog for the focused customer. It needs at least one row and
                // the edit permission.
                if (keyData == Keys.F2 && gvKlienci.RowCount > 0 && Utils.SprawdzDostepDoFunkcji("AukKlienciE"))
                {
                    PoprawKlienta();
                    return true;
                }
                // Ctrl+K shows the customer, using the login captured by OdswiezSzczegoly.
                if (keyData == (Keys.K | Keys.Control) && gvKlienci.RowCount > 0)
                {
                    PokazKlienta();
                    return true;
                }
                // Ctrl+W opens mail to the focused row's ADRES_EMAIL.
                if (keyData == (Keys.W | Keys.Control) && gvKlienci.RowCount > 0)
                {
                    WyslijWiadomosc();
                    return true;
                }
                // Ctrl+Shift+K is a different key combination from Ctrl+K, so the two checks do
                // not overlap.
                if (keyData == (Keys.K | Keys.Shift | Keys.Control) && gvKlienci.RowCount > 0 && Utils.SprawdzDostepDoFunkcji("AukKlienciE"))
                {
                    DodajDoCzarnejListy();
                    return true;
                }
                // Ctrl+S starts black-list synchronisation. It has no row or permission check
                // because it does not act on a single customer.
                if (keyData == (Keys.S | Keys.Control))
                {
                    SynchronizujCzarnaListe();
                    return true;
                }
                if (keyData == Keys.Delete && gvKlienci.RowCount > 0 && Utils.SprawdzDostepDoFunkcji("AukKlienciE"))
                {
                    UsunZCzarnejListy();
                    return true;
                }
                // F5 reloads the list with the current filters while keeping focus and scroll
                // position.
                if (keyData == Keys.F5)
                {
                    WczytajKlientow();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds the XPO criteria string for the customer view. The base part keeps rows with a
        /// positive ID_ALLEGRO for the current company and the current user's session. Only the
        /// black-list and Junior combos add clauses, each only when its text is "Tak" or "Nie".
        /// Example: company 3, user 7, black list "Tak", Junior "Wszystkie" gives
        /// "ISNULL(ID_ALLEGRO,0) &gt; 0 AND ID_FIRMY = 3 and ID_SESJI=7 AND CZARNA_LISTA = 1".
        /// </summary>
        private string ZbudujFiltr()
        {
            string strFiltr;

            // The ids are joined into the text directly, so the result depends on how ToString
            // formats those global values.
            strFiltr = "ISNULL(ID_ALLEGRO,0) > 0 AND ID_FIRMY = " + Globalne.IdFirmy.ToString() + " and ID_SESJI=" + Globalne.IdUzytkownika.ToString();

            // "Wszystkie" means no restriction. Any other text that is neither "Tak" nor "Nie"
            // also adds nothing.
            if (cmbFiltrCzarnaLista.Text != "Wszystkie")
            {
                // "Tak" requires exactly 1. "Nie" wraps the column in isnull, so rows with a NULL
                // flag count as not on the list.
                if (cmbFiltrCzarnaLista.Text == "Tak")
                    strFiltr += " AND CZARNA_LISTA = 1";
                else if (cmbFiltrCzarnaLista.Text == "Nie")
                    strFiltr += " AND isnull(CZARNA_LISTA,0) = 0";
            }

            // Same three-way rule as the black-list combo, applied to the JUNIOR column.
            if (cmbFiltrJunior.Text != "Wszystkie")
            {
                if (cmbFiltrJunior.Text == "Tak")
                    strFiltr += " AND JUNIOR = 1";
                else if (cmbFiltrJunior.Text == "Nie")
                    strFiltr += " AND ISNULL(JUNIOR,0) = 0";
            }

            // Parsed by CriteriaOperator.Parse in both WczytajKlientow overloads, so the syntax
            // must be valid XPO criteria.
            return strFiltr;
        }

        /// <summary>
        /// Reloads the list with the current filters and tries to put focus and scroll back where
        /// they were. The work is wrapped in BeginUpdate/EndUpdate so the grid repaints once. The
        /// saved handle is a row position, not a customer id, so after rows are added or removed
        /// the focus can land on a different customer.
        /// </summary>
        public void WczytajKlientow()
        {
            // Both values are captured before the data source changes, because rebinding resets
            // the view's focus and scroll.
            biezacyRekord = iRowHandle;
            topRowIndex = gvKlienci.TopRowIndex;

            // Built first, so the new source gets the filter as it stands at this moment.
            string sFiltr = ZbudujFiltr();

            gcKlienci.BeginUpdate();

            // Clears the session's cached objects so rows are read again from the database instead
            // of being reused from earlier loads.
            xpServerCollectionSource1.Session.DropIdentityMap();
            // A new server-mode source is created on each call, because this class fixes its
            // criteria when constructed.
            xpServerCollectionSource1 = new XPServerCollectionSource(session1, typeof(AUK_KONTRAHENT_V_BRW), CriteriaOperator.Parse(sFiltr));
            gcKlienci.DataSource = xpServerCollectionSource1;

            // The grid's invalid row handle is int.MinValue. Anything else is treated as a row
            // worth restoring: focus it, select only it and reapply the old top row.
            if (biezacyRekord != int.MinValue)
            {
                gvKlienci.ClearSelection();
                gvKlienci.FocusedRowHandle = biezacyRekord;
                gvKlienci.SelectRow(biezacyRekord);
                gvKlienci.TopRowIndex = topRowIndex;
            }
            else
            {
                // There is no previous row, so the handle the grid focused on its own becomes the
                // remembered one.
                iRowHandle = gvKlienci.FocusedRowHandle;
                gvKlienci.SelectRow(iRowHandle);
            }

            // Publishes the row count for code outside this control.
            Globalne.IloscRekordowNaGridzie = gvKlienci.DataRowCount;
            // This is a global XPO switch. With it off, ending an edit on a row does not save the
            // object by itself.
            XPBaseObject.AutoSaveOnEndEdit = false;

            // Pairs with BeginUpdate above. Every path through the method reaches it, because
            // nothing in between returns early.
            gcKlienci.EndUpdate();
        }

        /// <summary>
        /// Moves keyboard focus to the customer grid view.
        /// </summary>
        public void UstawFocusNaGrida()
        {
            gvKlienci.Focus();
        }

        /// <summary>
        /// Reload used after adding a customer: it focuses the row whose ID_KONTRAHENTA matches the
        /// new id. LocateByValue returns the invalid handle (int.MinValue) when the id is not among
        /// the loaded rows, for example when the filter excludes it. In that case the handle the
        /// grid chose is kept.
        /// </summary>
        public void WczytajKlientow(int idKontrahentaDodanego)
        {
            gcKlienci.BeginUpdate();

            string sFiltr = ZbudujFiltr();

            xpServerCollectionSource1 = new XPServerCollectionSource(session1, typeof(AUK_KONTRAHENT_V_BRW), CriteriaOperator.Parse(sFiltr));
            xpServerCollectionSource1.Session.DropIdentityMap();
            gcKlienci.DataSource = xpServerCollectionSource1;

            iRowHandle = gvKlienci.LocateByValue("ID_KONTRAHENTA", idKontrahentaDodanego);
            if (iRowHandle != int.MinValue)
            {
                gvKlienci.FocusedRowHandle = iRowHandle;
            }
            else
            {
                iRowHandle = gvKlienci.FocusedRowHandle;
            }

            Globalne.IloscRekordowNaGridzie = gvKlienci.DataRowCount;
            XPBaseObject.AutoSaveOnEndEdit = false;
            gcKlienci.EndUpdate();
        }

        private void WczytajWiadomosci()
        {
            // Binds the messages grid to the query result for the focused row's ID_ALLEGRO. That
            // value can be null, as described at idLoginuAllegro.
            gcDetWiadomosci.DataSource = ProcedurySkladowane.PobierzWiadomosciDlaKontrahentow(idLoginuAllegro);
        }

        /// <summary>
        /// Every focus change goes through PobierzRekordZGrida, which delays the detail refresh.
        /// </summary>
        private void gvKlienci_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PobierzRekordZGrida();
        }

        /// <summary>
        /// Records the focused handle and customer id at once but delays the detail refresh. Each
        /// call restarts the timer, so moving quickly through several rows triggers one refresh for
        /// the last row only.
        /// </summary>
        private void PobierzRekordZGrida()
        {
            // GetRow gives null for an invalid or filter-row handle. In that case iIdKontrahent
            // keeps its previous value.
            XPBaseObject ar = gvKlienci.GetRow(gvKlienci.FocusedRowHandle) as XPBaseObject;
            iRowHandle = gvKlienci.FocusedRowHandle;

            // Stop, remove, Start, add: removing before adding keeps exactly one Tick subscription
            // however often focus changes, and Stop/Start restarts the countdown from zero.
            timerOdswierzSzczegoly.Stop();
            timerOdswierzSzczegoly.Tick -= timerOdswierzSzczegoly_Tick;
            timerOdswierzSzczegoly.Start();
            timerOdswierzSzczegoly.Tick += timerOdswierzSzczegoly_Tick;

            if (ar != null)
            {
                // The cast assumes the bound source holds AUK_KONTRAHENT_V_BRW objects, which is
                // what both WczytajKlientow overloads create.
                iIdKontrahent = ((AUK_KONTRAHENT_V_BRW)ar.This).ID_KONTRAHENTA;
            }
        }

        /// <summary>
        /// One-shot handler: it detaches itself and stops the timer before refreshing. Only the
        /// next PobierzRekordZGrida call arms it again.
        /// </summary>
        private void timerOdswierzSzczegoly_Tick(object sender, EventArgs e)
        {
            timerOdswierzSzczegoly.Tick -= timerOdswierzSzczegoly_Tick;
            timerOdswierzSzczegoly.Stop();

            OdswiezSzczegoly();
        }

        /// <summary>
        /// Copies fields of the focused customer into the details panel, loads the shipping address
        /// and fills only the currently selected detail tab. The other tabs load when they are
        /// selected (xtraTabControl2_SelectedPageChanged). It is public, so it can be called
        /// directly, without the timer.
        /// </summary>
        public void OdswiezSzczegoly()
        {
            XPBaseObject ar = gvKlienci.GetRow(gvKlienci.FocusedRowHandle) as XPBaseObject;

            if (ar != null)
            {
                klienciSzczegoly1.IdAllegro = ((AUK_KONTRAHENT_V_BRW)ar.This).ID_ALLEGRO.ToString();
                klienciSzczegoly1.Miejscowosc = ((AUK_KONTRAHENT_V_BRW)ar.This).MIEJSCOWOSC;
                klienciSzczegoly1.KodPocztowy = ((AUK_KONTRAHENT_V_BRW)ar.This).KOD_POCZTOWY;
                klienciSzczegoly1.Ulica = ((AUK_KONTRAHENT_V_BRW)ar.This).ULICA_LOKAL;
                klienciSzczegoly1.Wojewodztwo = ((AUK_KONTRAHENT_V_BRW)ar.This).WOJEWODZTWO;
                klienciSzczegoly1.Kraj = ((AUK_KONTRAHENT_V_BRW)ar.This).KRAJ;
                // The flag fields are strings: exactly "1" shows "Tak", and anything else,
                // including null, shows "Nie".
                klienciSzczegoly1.Junior = ((AUK_KONTRAHENT_V_BRW)ar.This).JUNIOR == "1" ? "Tak" : "Nie";
                klienciSzczegoly1.Sklep = ((AUK_KONTRAHENT_V_BRW)ar.This).SKLEP == "1" ? "Tak" : "Nie";
                klienciSzczegoly1.Firma = ((AUK_KONTRAHENT_V_BRW)ar.This).FIRMA == "1" ? "Tak" : "Nie";
                LoginAllegroKontrahent = ((AUK_KONTRAHENT_V_BRW)ar.This).LOGIN_ALLEGRO;
                // Moves the transactions grid to its first row, so the detail actions start from
                // the top row.
                gvDetTransakcje.FocusedRowHandle = 0;
            }
            else
            {
                // No customer row is focused, so the panel and the login are blanked.
                // iIdKontrahent is not touched here.
                klienciSzczegoly1.IdAllegro = "";
                klienciSzczegoly1.Miejscowosc = "";
                klienciSzczegoly1.KodPocztowy = "";
                klienciSzczegoly1.Ulica = "";
                klienciSzczegoly1.Wojewodztwo = "";
                klienciSzczegoly1.Kraj = "";
                klienciSzczegoly1.Junior = "";
                klienciSzczegoly1.Sklep = "";
                klienciSzczegoly1.Firma = "";
                LoginAllegroKontrahent = "";
            }

            // Tab pages are matched by control Name, not caption: xtraTabPage7 is Aukcje,
            // xtraTabPage8 is Transakcje and xtraTabPage1 is Wiadomości. Renaming a page in the
            // designer breaks this dispatch.
            if (iIdKontrahent.HasValue)
            {
                PobierzAdresyKontrahenta();

                if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage7")
                {
                    gcDetAukcje.DataSource = ProcedurySkladowane.PobierzAukcjeDlaKlientow(iIdKontrahent.Value);
                }
                else if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage8")
                {
                    OdswiezSzczegolyTransakcji();
                    // Button states depend on the row count of the transactions just loaded, so
                    // this must run after the refresh.
                    UstawAktywnoscButtonow();
                }
                else if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage1")
                {
                    WczytajWiadomosci();
                }
                else if (xtraTabControl2.SelectedTabPage.Name == "xTabPagePaczkiKlienta")
                {
                    // The parcels tab is refreshed here and in
                    // xtraTabControl2_SelectedPageChanged.
                    paczkiKlienta1.PobierzPaczkiKlienta(Utils.PodajWartoscKomorkiZGridInt(gvKlienci, "ID_KONTRAHENTA"), "klient");
                }
            }
        }

        /// <summary>
        /// Enables the transaction-tab buttons only when transactions exist and the licence is not
        /// limited. Each button also needs its own permission. A button whose permission check
        /// fails keeps whatever state it already had. The "show in service" button needs no
        /// permission.
        /// </summary>
        private void UstawAktywnoscButtonow()
        {
            if (gvDetTransakcje.RowCount > 0 && Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                if (Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
                    sbtnDetAukcjePopraw.Enabled = true;

                if (Utils.SprawdzDostepDoFunkcji("AukTransakcjeReal"))
                    sbtnDetAukPrzeslijDoMag.Enabled = true;

                if (Utils.SprawdzDostepDoFunkcji("AukTransakcjeRejWpl"))
                    sbtnDetTranZarejestrujWplate.Enabled = true;

                sbtnDetKlienciPokazWserwisie.Enabled = true;
            }
            else
            {
                // Without rows or with a limited licence, all four buttons are disabled, whatever
                // the permissions.
                sbtnDetAukcjePopraw.Enabled = false;
                sbtnDetAukPrzeslijDoMag.Enabled = false;
                sbtnDetTranZarejestrujWplate.Enabled = false;
                sbtnDetKlienciPokazWserwisie.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the shipping fields of the details panel from the address query for iIdKontrahent.
        /// When several rows come back, each pass of the loop overwrites the same fields, so the
        /// last row's values remain. An empty result blanks the fields. Any failure, including
        /// iIdKontrahent being null, shows a message instead of throwing.
        /// </summary>
        private void PobierzAdresyKontrahenta()
        {
            try
            {
                DataTable tAdres = ProcedurySkladowane.PobierzAdresyKontrahenta(iIdKontrahent.Value, 4);

                if (tAdres.Rows.Count > 0)
                {
                    for (int i = 0; i < tAdres.Rows.Count; i++)
                    {
                        klienciSzczegoly1.NazwaFirmyWysylki = tAdres.Rows[i]["NAZWA_FIRMY"].ToString();
                        klienciSzczegoly1.Odbiorca = tAdres.Rows[i]["ODBIORCA"].ToString();
                        klienciSzczegoly1.TelefonWysylki = tAdres.Rows[i]["TELEFON"].ToString();
                        klienciSzczegoly1.MiejscowoscWysylki = tAdres.Rows[i]["MIEJSCOWOSC"].ToString();
                        klienciSzczegoly1.KodPocztowyWysylki = tAdres.Rows[i]["KOD_POCZTOWY"].ToString();
                        klienciSzczegoly1.UlicaWysylki = tAdres.Rows[i]["ULICA_LOKAL"].ToString();
                        klienciSzczegoly1.KrajWysylki = tAdres.Rows[i]["SYM_KRAJU"].ToString();
                    }
                }
                else
                {
                    klienciSzczegoly1.NazwaFirmyWysylki = "";
                    klienciSzczegoly1.Odbiorca = "";
                    klienciSzczegoly1.TelefonWysylki = "";
                    klienciSzczegoly1.MiejscowoscWysylki = "";
                    klienciSzczegoly1.KodPocztowyWysylki = "";
                    klienciSzczegoly1.UlicaWysylki = "";
                    klienciSzczegoly1.KrajWysylki = "";
                }
            }
            catch
            {
                Utils.InfoMessage("Nie udało się odczytać adresów kontrahenta!");
            }
        }

        /// <summary>
        /// Reads ID_ALLEGRO of the focused customer row through Utils. Empty text and exceptions
        /// both come back as null, so callers only need to check for null.
        /// </summary>
        public string PobierzWartosciIdLoginuALlegroZxpo()
        {
            try
            {
                if (!string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvKlienci, "ID_ALLEGRO")))
                    return Utils.PodajWartoscKomorkiZGridString(gvKlienci, "ID_ALLEGRO");
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// True shows only Panel1, the list and tabs, and hides the details panel. False shows both
        /// panels.
        /// </summary>
        public void UkryjPanelPionowy(bool bUkryj)
        {
            if (bUkryj)
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            else
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        }

        /// <summary>
        /// True shows only the customer grid and hides the detail tabs below it.
        /// </summary>
        public void UkryjPanelPoziomy(bool bUkryj)
        {
            if (bUkryj)
                splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            else
                splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
        }

        /// <summary>
        /// Saves or restores the horizontal splitter, the one between the list and the tabs. Save
        /// writes height = SplitterPosition with width 0, or -1/-1 when the tabs are hidden.
        /// Restore hides the tabs on -1/-1, or else applies the stored height. It returns true only
        /// when it hid the panel. Example: a saved row (0, 274) sets the position to 274 and
        /// returns false.
        /// </summary>
        public bool UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            if (EnumUstawieniaKontrolek == Enumeratory.UstawieniaKontrolek.Zapisz)
            {
                if (splitContainerControl2.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "KlienciSplitPanelPoziomy", 0, splitContainerControl2.SplitterPosition, "");
                else
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "KlienciSplitPanelPoziomy", -1, -1, "");

                return false;
            }
            else
            {
                // The settings table is cached in Globalne.KlienciUstawieniaKontrolek, which both
                // splitter methods share. Whichever of them runs first fills it with its own key,
                // and the other then reads that same table.
                if (Globalne.KlienciUstawieniaKontrolek == null)
                    Globalne.KlienciUstawieniaKontrolek = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "KlienciSplitPanelPoziomy");

                if (Globalne.KlienciUstawieniaKontrolek.Rows.Count > 0)
                {
                    // Both columns are compared as text, so they must hold exactly "-1" for the
                    // hidden case.
                    if (Globalne.KlienciUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.KlienciUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
                    {
                        splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        Globalne.KlienciWysokoscSplitPoziomy = -1;
                        return true;
                    }
                    else
                    {
                        // int.Parse throws on non-numeric text. Nothing in this method catches
                        // that.
                        splitContainerControl2.SplitterPosition = int.Parse(Globalne.KlienciUstawieniaKontrolek.Rows[0]["wysokosc"].ToString());
                        Globalne.KlienciWysokoscSplitPoziomy = splitContainerControl2.SplitterPosition;
                        return false;
                    }
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// The vertical counterpart to the method above: it saves width = SplitterPosition with
        /// height 0 and restores from the "szerokosc" column. It also returns true only when it
        /// hides the details panel.
        /// </summary>
        public bool UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            if (EnumUstawieniaKontrolek == Enumeratory.UstawieniaKontrolek.Zapisz)
            {
                if (splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "KlienciSplitPanelPionowy", splitContainerControl1.SplitterPosition, 0, "");
                else
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "KlienciSplitPanelPionowy", -1, -1, "");

                return false;
            }
            else
            {
                if (Globalne.KlienciUstawieniaKontrolek == null)
                    Globalne.KlienciUstawieniaKontrolek = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "KlienciSplitPanelPionowy");

                if (Globalne.KlienciUstawieniaKontrolek.Rows.Count > 0)
                {
                    if (Globalne.KlienciUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.KlienciUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
                    {
                        splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        Globalne.KlienciSzerokoscSplitPionowy = -1;
                        return true;
                    }
                    else
                    {
                        splitContainerControl1.SplitterPosition = int.Parse(Globalne.KlienciUstawieniaKontrolek.Rows[0]["szerokosc"].ToString());
                        Globalne.KlienciSzerokoscSplitPionowy = splitContainerControl1.SplitterPosition;
                        return false;
                    }
                }
                else
                    return false;
            }
        }

        private void barStaticItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Writes a boolean into one cell of the customer grid, for callers outside this control.
        /// </summary>
        public void OdswiezRekord(int iRow, string strNazwaKolumny, bool bWartosc)
        {
            gvKlienci.SetRowCellValue(iRow, strNazwaKolumny, bWartosc);
        }

        /// <summary>
        /// Bound to the "Odznacz wszystko" item. It closes the menu before Utils clears the
        /// ZAZNACZONE marks.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            Utils.OdznaczWszystko(iRowHandle, gvKlienci, "ZAZNACZONE", popupMenu1);
        }

        /// <summary>
        /// A mouse press on the ZAZNACZONE check box is handled by Utils with the current row
        /// handle, the id column and idUzycia, not by the editor's default toggle.
        /// </summary>
        private void repCheckZaznaczone_MouseDown(object sender, MouseEventArgs e)
        {
            Utils.ZaznaczWierszNaGridzie(sender, e, gcKlienci, gvKlienci, iRowHandle, "ZAZNACZONE", "ID_KONTRAHENTA", idUzycia);
        }

        /// <summary>
        /// A right-click on a row cell opens the customer popup menu, unless the licence is
        /// limited. Clicks on headers or empty space do nothing.
        /// </summary>
        private void gcKlienci_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvKlienci.CalcHitInfo(e.Location);

            if (e.Button.ToString() == "Right" && Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                if (info.InRowCell)
                {
                    Point clientPoint = new Point(e.X, e.Y);
                    // The point is converted through this control rather than the grid and shifted
                    // 50 pixels down before the menu is shown.
                    Point screenPoint = new Point(PointToScreen(clientPoint).X, PointToScreen(clientPoint).Y + 50);
                    popupMenu1.ShowPopup(barManager1, screenPoint);
                }
        }

        /// <summary>
        /// Looks up the service URL for the auction number in the focused auctions row and sets
        /// MainForm.ZmienBackStage. An empty number does nothing.
        /// </summary>
        private void sbtnDetKlienciPokazWserwisie_Click(object sender, EventArgs e)
        {
            string numerAukcji = "";
            numerAukcji = Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "NUMER_AUKCJI");

            if (!string.IsNullOrEmpty(numerAukcji))
            {
                Globalne.AktualnosciUrlPulpit = ProcedurySkladowane.FuncPodajURLPokazWSerwisie(numerAukcji);
                MainForm.ZmienBackStage = true;
            }
        }

        /// <summary>
        /// After a sort, the published row count is updated and the owning form's bar buttons are
        /// refreshed. With no rows, the customer id is set to 0, which still has a value, so
        /// OdswiezSzczegoly immediately runs the detail queries for id 0. With rows, the usual
        /// delayed refresh runs instead.
        /// </summary>
        private void gvKlienci_EndSorting(object sender, EventArgs e)
        {
            Globalne.IloscRekordowNaGridzie = gvKlienci.RowCount;

            if (gvKlienci.RowCount == 0)
            {
                iIdKontrahent = 0;
                ParentMainKlienciForm.UstawBarButtonItems();
                OdswiezSzczegoly();
            }
            else
            {
                ParentMainKlienciForm.UstawBarButtonItems();
                PobierzRekordZGrida();
            }
        }

        /// <summary>
        /// Loads the newly selected tab for the current customer, using the same name-based
        /// dispatch as OdswiezSzczegoly. Nothing is loaded until a customer id has been set.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (iIdKontrahent.HasValue)
            {
                if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage7")
                {
                    gcDetAukcje.DataSource = ProcedurySkladowane.PobierzAukcjeDlaKlientow(iIdKontrahent.Value);
                }
                else if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage8")
                {
                    OdswiezSzczegolyTransakcji();
                    UstawAktywnoscButtonow();
                }
                else if (xtraTabControl2.SelectedTabPage.Name == "xtraTabPage1")
                {
                    WczytajWiadomosci();
                }
                else if (xtraTabControl2.SelectedTabPage.Name == "xTabPagePaczkiKlienta")
                {
                    paczkiKlienta1.PobierzPaczkiKlienta(Utils.PodajWartoscKomorkiZGridInt(gvKlienci, "ID_KONTRAHENTA"), "klient");
                }
            }
        }

        /// <summary>
        /// Opens the edit dialog in mode 1 with id 0. After OK, it reloads and focuses the new
        /// customer through idKontrDodanegoOUT.
        /// </summary>
        public void DodajKlienta()
        {
            EdycjaKontrahenta f = new EdycjaKontrahenta(1 /*Dodaj*/, 0 /*idKontrahenta*/);

            if (f.ShowDialog() == DialogResult.OK)
                WczytajKlientow(f.idKontrDodanegoOUT);
        }

        /// <summary>
        /// Opens the edit dialog in mode 2 for the focused customer. The dialog opens only if
        /// ProcedurySkladowane.UstawSemafor agrees, and a reload follows only after OK. Reading
        /// iIdKontrahent.Value throws if no row has ever been focused.
        /// </summary>
        public void PoprawKlienta()
        {
            if (iIdKontrahent.Value > 0 && gvKlienci.RowCount > 0)
            {
                if (ProcedurySkladowane.UstawSemafor("Kontrahent", iIdKontrahent.Value, 2, Globalne.IdUzytkownika.Value))
                {
                    EdycjaKontrahenta f = new EdycjaKontrahenta(2 /*Popraw*/, iIdKontrahent.Value /*idKontrahenta*/);

                    if (f.ShowDialog() == DialogResult.OK)
                        WczytajKlientow();
                }
            }
        }

        public void PokazKlienta()
        {
            // Uses the login captured at the last detail refresh, which can lag behind focus by
            // the timer interval.
            Wspolne.PokazKlienta(LoginAllegroKontrahent);
        }

        /// <summary>
        /// Picks the mail path from the configured account type. Company and user accounts go
        /// through the built-in mail window, and a configured client goes through SendMailPopup,
        /// where errors are shown rather than thrown. Any other account type does nothing.
        /// </summary>
        public void WyslijWiadomosc()
        {
            if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoFirmowe || Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoUzytkownika)
            {
                Wspolne.WyslijEmailEpoczta(Utils.PodajWartoscKomorkiZGridString(gvKlienci, "ADRES_EMAIL"));
            }
            else
            {
                if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.KlientSkonfigurowany)
                {
                    try
                    {
                        Wspolne.SendMailPopup("", "", Utils.PodajWartoscKomorkiZGridString(gvKlienci, "ADRES_EMAIL"));
                    }
                    catch (Exception ex)
                    {
                        Utils.ErrorMessage(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Both black-list actions work on the captured login and then reload, so the CL column and
        /// the filter reflect the change.
        /// </summary>
        public void DodajDoCzarnejListy()
        {
            Wspolne.DodajDoCzarnejListy(LoginAllegroKontrahent);

            WczytajKlientow();
        }

        public void UsunZCzarnejListy()
        {
            Wspolne.UsunZCzarnejListy(LoginAllegroKontrahent);

            WczytajKlientow();
        }

        /// <summary>
        /// The confirmation is asked before the token check. With an invalid token the error
        /// appears and the method returns whatever the answer was. An empty string from
        /// PobierzCzarnaListe means success and leads to a reload. Any other text is shown as an
        /// error.
        /// </summary>
        public void SynchronizujCzarnaListe()
        {
            DialogResult dialogResult = Utils.Pytanie("Czy chcesz uruchomić synchronizację czarnej listy kontrahentów?");

            if (!Utils.SprawdzWaznoscTokenaRest())
            {
                Utils.ErrorMessage( "Uwierzytelnienie aplikacji jest niezbędne do pracy programu." );
                return;
            }

            if (dialogResult == DialogResult.Yes)
            {
                string strMsg = PELSANIA.RALSAVEL.Aukcje.Konto.AccountManagement.PobierzCzarnaListe( ProcedurySkladowane.PobierzBearer(), Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value, (int)Globalne.IdFirmy.Value );

                if (String.IsNullOrEmpty( strMsg ))
                {
                    Utils.InfoMessage( "Synchronizacja czarnej listy zakończona" );

                    WczytajKlientow();
                }
                else 
                {
                    Utils.ErrorMessage( strMsg );
                }
            }
        }

        /// <summary>
        /// A reload and the confirmation message follow only when the stored procedure reports
        /// success.
        /// </summary>
        public void PrzeniescKontrahentaDoWFMag()
        {
            if (ProcedurySkladowane.PrzeniesKontrahentaDoWFMAG(iIdKontrahent.Value))
            {
                Utils.InfoMessage("Kontrahent został dodany w RALSAVEL Mag");

                WczytajKlientow();
            }
        }

        /// <summary>
        /// The delete runs only after the user confirms, and a reload follows only when the
        /// procedure succeeds.
        /// </summary>
        public void UsunKontrahenta()
        {
            DialogResult dialogResult = Utils.Pytanie("Czy chcesz usunąć aktualnie wybranego kontrahenta?");

            if (dialogResult == DialogResult.Yes)
            {
                if (ProcedurySkladowane.UsunKontrahenta(iIdKontrahent.Value))
                    WczytajKlientow();
            }
        }

        /// <summary>
        /// bValue tells whether the action should apply to a current row. Dodaj depends only on the
        /// edit permission. Popraw and both black-list items need bValue and the edit permission.
        /// Usun needs bValue and the delete permission. Show and mail need only bValue.
        /// </summary>
        public void UstawAktywnoscButtonowNaPopup(bool bValue)
        {
            if (bValue && Utils.SprawdzDostepDoFunkcji("AukKlienciE"))
            {
                bBtnDodaj.Enabled = true;
                bBtnPopraw.Enabled = true;
                bBtnDodajDoCzarnejListy.Enabled = true;
                bBtnUsunZCzarnejListy.Enabled = true;
            }
            else
            {
                bBtnDodaj.Enabled = Utils.SprawdzDostepDoFunkcji("AukKlienciE");
                bBtnPopraw.Enabled = false;
                bBtnDodajDoCzarnejListy.Enabled = false;
                bBtnUsunZCzarnejListy.Enabled = false;
            }
            if (bValue && Utils.SprawdzDostepDoFunkcji("AukKlienciU"))
            {
                bBtnUsun.Enabled = true;
            }
            else
            {
                bBtnUsun.Enabled = false;
            }

            if (bValue)
            {
                bBtnPokazKlienta.Enabled = true;
                bBtnWyslijWiadomosc.Enabled = true;
            }
            else
            {
                bBtnPokazKlienta.Enabled = false;
                bBtnWyslijWiadomosc.Enabled = false;
            }
        }

        /// <summary>
        /// Every popup handler closes the menu first and then runs the same method that the
        /// shortcut key calls.
        /// </summary>
        private void bBtnZaznaczWszystko_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            ZaznaczWszystko();
        }

        private void bBtnDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            DodajKlienta();
        }

        private void bBtnPopraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            PoprawKlienta();
        }

        /// <summary>
        /// This item is registered with the bar manager but is not in popupMenu1's link list, so it
        /// only runs if shown elsewhere.
        /// </summary>
        private void bBtnPrzeniesDoWFMag_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            PrzeniescKontrahentaDoWFMag();
        }

        private void bBtnPokazKlienta_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            PokazKlienta();
        }

        private void bBtnWyslijWiadomosc_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            WyslijWiadomosc();
        }

        private void bBtnDodajDoCzarnejListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            DodajDoCzarnejListy();
        }

        private void bBtnUsunZCzarnejListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            UsunZCzarnejListy();
        }

        private void bBtnSynchronizujCzarnaListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            SynchronizujCzarnaListe();
        }

        private void bBtnUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            UsunKontrahenta();
        }

        private void bBtnExportDoExcela_ItemClick(object sender, ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();

            // Exports the customer view with the sheet or file name "Klienci".
            Utils.ExportDoExcel(gvKlienci, "Klienci");
        }

        /// <summary>
        /// Applies the saved column layout, formatting that depends on the licence, and scrollbar
        /// column settings, then marks the grid as loaded. In the designer it returns at once,
        /// because the global settings are not available there.
        /// </summary>
        private void gcKlienci_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Utils.OdczytajKonfiguracjeKolumn(gvKlienci, Globalne.nazwaGridKlienci);

            // The second argument to UstawFormatowaniePD is the opposite of the licence check:
            // false when it passes, true when it does not.
            if (Program.SprawdzStanLicencjiMagCzyPrestiz())
                Utils.UstawFormatowaniePD(gvKlienci, false, Enumeratory.KlasyfikatorPD.Kontrahent);
            else
                Utils.UstawFormatowaniePD(gvKlienci, true, Enumeratory.KlasyfikatorPD.Kontrahent);

            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvKlienci);

            setFiltryBackImage();
            
            gcKlienciLoaded = true;
        }

        /// <summary>
        /// Turns off the Appearance image on two of the clear-filter buttons, leaving the image set
        /// through ImageOptions.
        /// </summary>
        public void setFiltryBackImage()
        {
            sbtnCzyscFiltrCzarnaLista.Appearance.Options.UseImage = false;
            sbtnCzyscFiltrJunior.Appearance.Options.UseImage = false;
        }

        /// <summary>
        /// Column moves change the layout, so the scrollbar column settings are applied again.
        /// </summary>
        private void gvKlienci_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvKlienci);
        }

        /// <summary>
        /// Load handler for the auctions grid. It mirrors gcKlienci_Load and can also switch ILOSC
        /// to whole numbers.
        /// </summary>
        private void gridControl2_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Utils.OdczytajKonfiguracjeKolumn(gvDetAukcje, Globalne.nazwaGridKlienci_DetAukcje);
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetAukcje);

            // N0 shows quantities without decimals, so 3.00 displays as 3, instead of the
            // designer's N2.
            if (Globalne.IlosciBezPrzecinka)
            {
                gvDetAukcje.Columns["ILOSC"].DisplayFormat.FormatString = "N0";
                gvDetAukcje.Columns["ILOSC"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }

            gcDetAukcjeLoaded = true;
        }

        private void gvDetAukcje_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetAukcje);
        }

        /// <summary>
        /// Same pattern for the transactions grid, applied to ILOSC_LACZNA.
        /// </summary>
        private void gcDetTransakcje_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Utils.OdczytajKonfiguracjeKolumn(gvDetTransakcje, Globalne.nazwaGridKlienci_DetTransakcje);
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetTransakcje);

            if (Globalne.IlosciBezPrzecinka)
            {
                gvDetTransakcje.Columns["ILOSC_LACZNA"].DisplayFormat.FormatString = "N0";
                gvDetTransakcje.Columns["ILOSC_LACZNA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }

            gcDetTransakcjeLoaded = true;
        }

        private void gvDetTransakcje_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetTransakcje);
        }

        private void gcDetWiadomosci_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Utils.OdczytajKonfiguracjeKolumn(gvDetWiadomosci, Globalne.nazwaGridKlienci_DetWiadomosci);
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetWiadomosci);

            gcDetWiadomosciLoaded = true;
        }

        private void gvDetWiadomosci_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetWiadomosci);
        }

        /// <summary>
        /// A filter change reloads the list at once. The clear button ("x") appears for any value
        /// except "Wszystkie".
        /// </summary>
        private void cmbFiltrCzarnaLista_SelectedValueChanged(object sender, EventArgs e)
        {
            WczytajKlientow();

            if (cmbFiltrCzarnaLista.Text != "Wszystkie")
                sbtnCzyscFiltrCzarnaLista.Visible = true;
            else
                sbtnCzyscFiltrCzarnaLista.Visible = false;
        }
        
        /// <summary>
        /// This combo and its label start hidden in the designer. ZbudujFiltr does not read its
        /// value, so the reload uses only the other two filters.
        /// </summary>
        private void cmbFiltrCzyscPrzeniesionyMag_SelectedIndexChanged(object sender, EventArgs e)
        {
            WczytajKlientow();

            if (cmbFiltrCzyscPrzeniesionyMag.Text != "Wszystkie")
                sbtnCzyscFiltrPrzeniesionyDoMag.Visible = true;
            else
                sbtnCzyscFiltrPrzeniesionyDoMag.Visible = false;
        }

        private void btnFiltrCzyscPrzeniesionyMag_Click(object sender, EventArgs e)
        {
            
        }

        private void cmbFiltrJunior_SelectedIndexChanged(object sender, EventArgs e)
        {
            WczytajKlientow();

            if (cmbFiltrJunior.Text != "Wszystkie")
                sbtnCzyscFiltrJunior.Visible = true;
            else
                sbtnCzyscFiltrJunior.Visible = false;
        }

        private void btnFiltrCzyscJunior_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// All detail grids send key presses to the same Utils helper.
        /// </summary>
        private void gcKlienci_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gridControl2_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetTransakcje_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetKomentarze_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetWiadomosci_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        /// <summary>
        /// Resets the combo text to "Wszystkie" and hides the clear button directly.
        /// </summary>
        private void sbtnCzyscFiltrCzarnaLista_Click(object sender, EventArgs e)
        {
            cmbFiltrCzarnaLista.Text = "Wszystkie";
            sbtnCzyscFiltrCzarnaLista.Visible = false;
        }

        private void sbtnCzyscFiltrPrzeniesionyDoMag_Click(object sender, EventArgs e)
        {
            cmbFiltrCzyscPrzeniesionyMag.Text = "Wszystkie";
            sbtnCzyscFiltrPrzeniesionyDoMag.Visible = false;
        }

        private void sbtnCzyscFiltrJunior_Click(object sender, EventArgs e)
        {
            cmbFiltrJunior.Text = "Wszystkie";
            sbtnCzyscFiltrJunior.Visible = false;
        }

        /// <summary>
        /// Space marks the focused row, numpad plus marks all rows, and numpad minus clears all
        /// marks. The check-box editor repeats this mapping below, so it also applies while the
        /// editor has focus.
        /// </summary>
        private void gvKlienci_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                Utils.ZaznaczUzywajacSpacji(gcKlienci, gvKlienci, iRowHandle, "ZAZNACZONE", "ID_KONTRAHENTA", idUzycia);
            else if (e.KeyCode == Keys.Add)
                ZaznaczWszystko();
            else if (e.KeyCode == Keys.Subtract)
                Utils.OdznaczWszystko(iRowHandle, gvKlienci, "ZAZNACZONE", popupMenu1);
        }

        private void repCheckZaznaczone_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                Utils.ZaznaczUzywajacSpacji(gcKlienci, gvKlienci, iRowHandle, "ZAZNACZONE", "ID_KONTRAHENTA", idUzycia);
            else if (e.KeyCode == Keys.Add)
                ZaznaczWszystko();
            else if (e.KeyCode == Keys.Subtract)
                Utils.OdznaczWszystko(iRowHandle, gvKlienci, "ZAZNACZONE", popupMenu1);
        }

        /// <summary>
        /// Reloads only when Utils reports that the marks changed.
        /// </summary>
        private void ZaznaczWszystko()
        {
            if (Utils.ZaznaczWszystko(gcKlienci, gvKlienci, "ID_KONTRAHENTA", idUzycia, popupMenu1))
                WczytajKlientow();
        }

        /// <summary>
        /// Needs a positive value in the hidden ID column of the focused transaction. After
        /// confirmation it registers a manual payment for the full transaction value, and the
        /// transactions refresh only if that succeeded.
        /// </summary>
        private void sbtnDetAukZarejestrujWplate_Click(object sender, EventArgs e)
        {
            int idTransakcji = PobierzIdTransakcjiSzczegoly();

            if (idTransakcji > 0)
            {
                DialogResult dialogResult = Utils.Pytanie("Czy chcesz zarejestrować wpłatę ręczną dla wybranej transakcji w kwocie wartości transakcji?");

                if (dialogResult == DialogResult.Yes)
                {
                    if (ProcedurySkladowane.ZarejestrujWplateTransakcji(idTransakcji))
                        OdswiezSzczegolyTransakcji();
                }
            }
        }

        /// <summary>
        /// If NUMER_ZAM_MAG is already filled, the user is warned that another order would be
        /// created from the same transaction. An empty string returned from the transfer means
        /// success and leads to a refresh. Any other text is shown as an error.
        /// </summary>
        private void sbtnDetAukPrzeslijDoMag_Click(object sender, EventArgs e)
        {
            int idTransakcji = PobierzIdTransakcjiSzczegoly();
            string msg = "";

            if (idTransakcji > 0)
            {
                string strKomunikat = "";

                if (!string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "NUMER_ZAM_MAG")))
                    strKomunikat = "Transakcja była już przeniesiona na zamówienie.\r\nCzy chcesz utworzyć nowe zamówienie z tej samej transakcji?";
                else
                    strKomunikat = "Czy przenieść jako zamówienie RALSAVEL Mag?";

                DialogResult dialogResult = Utils.Pytanie(strKomunikat);

                if (dialogResult == DialogResult.Yes)
                {
                    msg = ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_TRANSAKCJI"));

                    if (String.IsNullOrEmpty( msg ))
                        OdswiezSzczegolyTransakcji();
                    else
                        Utils.ErrorMessage( msg );
                }
            }
        }

        /// <summary>
        /// Opens the payment dialog for the focused transaction's ID_TRANSAKCJI and the captured
        /// customer login, and refreshes after OK.
        /// </summary>
        private void sbtnDetAukcjePopraw_Click(object sender, EventArgs e)
        {
            if (PobierzIdTransakcjiSzczegoly() > 0)
            {
                RejestrowanieWplaty rw = new RejestrowanieWplaty( PobierzIdTransakcjiAllegroSzczegoly(), LoginAllegroKontrahent );

                if (rw.ShowDialog() == DialogResult.OK)
                    OdswiezSzczegolyTransakcji();
            }
        }

        /// <summary>
        /// Rebinds the transactions grid for the current customer and tries to keep the same
        /// transaction focused. The handle is found before rebinding and then reused as a position
        /// in the new data. Example: the focused transaction is at handle 4 with top row 2; after
        /// reload, row 4 is focused and selected and the top row is set back to 2.
        /// </summary>
        private void OdswiezSzczegolyTransakcji()
        {
            int iRow = 0;
            int topIndex = gvDetTransakcje.TopRowIndex;

            iRow = gvDetTransakcje.LocateByValue("ID_TRANSAKCJI", PobierzIdTransakcjiAllegroSzczegoly());

            // Reading iIdKontrahent.Value here requires a customer id. Both callers of the tab
            // dispatch check HasValue first.
            gcDetTransakcje.DataSource = ProcedurySkladowane.PobierzTransakcjeDlaKlientow(iIdKontrahent.Value);

            if (iRow != int.MinValue)
            {
                gvDetTransakcje.FocusedRowHandle = iRow;
                gvDetTransakcje.SelectRow(iRow);
                gvDetTransakcje.TopRowIndex = topIndex;
            }
        }

        /// <summary>
        /// Reads the hidden ID column (gridColumn9) of the focused transaction. The detail buttons
        /// treat values of 0 or less as no transaction.
        /// </summary>
        private int PobierzIdTransakcjiSzczegoly()
        {
            return Utils.PodajWartoscKomorkiZGridInt(gvDetTransakcje, "ID");
        }

        /// <summary>
        /// Reads the string ID_TRANSAKCJI, which is different from the integer ID above. It is used
        /// for locating rows and for the dialogs.
        /// </summary>
        private string PobierzIdTransakcjiAllegroSzczegoly()
        {
            return Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_TRANSAKCJI");
        }

        /// <summary>
        /// Edits only when rows exist and the remembered handle is not the auto-filter row.
        /// </summary>
        private void gcKlienci_DoubleClick(object sender, EventArgs e)
        {
            if (gvKlienci.RowCount > 0 && !gvKlienci.IsFilterRow(iRowHandle))
                PoprawKlienta();
        }

        /// <summary>
        /// Replaces the static "Zaznaczone" tooltip of the ZAZNACZONE column with a live count.
        /// With 5 entries in DictIdZaznaczen it shows "Zaznaczono 5".
        /// </summary>
        private void defaultToolTipController1_DefaultController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            if (e.ToolTip == "Zaznaczone")
                e.ToolTip = "Zaznaczono " + Globalne.DictIdZaznaczen.Count.ToString();
        }

        /// <summary>
        /// A left double-click inside a row cell opens the edit dialog. Double-clicks on headers or
        /// empty space are ignored.
        /// </summary>
        private void gcKlienci_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gvKlienci.CalcHitInfo(e.Location);

            if (e.Button.ToString() == "Left")
                if (info.InRowCell)
                    PoprawKlienta();
        }

        /// <summary>
        /// For row menus, the menu is shown at the click point. For column header menus, the Group
        /// and Remove Column items are hidden. The four detail-grid handlers below repeat this
        /// logic.
        /// </summary>
        private void gvKlienci_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                ((DevExpress.Utils.Menu.BaseEditorContainerMenu<DevExpress.XtraGrid.Localization.GridStringId>)e.Menu).Show(e.Point);
            }

            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn);
        }

        private void gvDetTransakcje_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                ((DevExpress.Utils.Menu.BaseEditorContainerMenu<DevExpress.XtraGrid.Localization.GridStringId>)e.Menu).Show(e.Point);
            }

            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn);
        }

        private void gvDetAukcje_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                ((DevExpress.Utils.Menu.BaseEditorContainerMenu<DevExpress.XtraGrid.Localization.GridStringId>)e.Menu).Show(e.Point);
            }

            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn);
        }

        private void gvDetKomentarze_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                ((DevExpress.Utils.Menu.BaseEditorContainerMenu<DevExpress.XtraGrid.Localization.GridStringId>)e.Menu).Show(e.Point);
            }

            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn);
        }

        private void gvDetWiadomosci_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                ((DevExpress.Utils.Menu.BaseEditorContainerMenu<DevExpress.XtraGrid.Localization.GridStringId>)e.Menu).Show(e.Point);
            }

            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn);
        }

        /// <summary>
        /// Lets Utils style cells of the sorted column in bold.
        /// </summary>
        private void gvKlienci_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            Utils.UstawPogrubienieSortowanejKolumny(sender, e);
        }

        /// <summary>
        /// Supplies values for the unbound string columns POLEGEN1 to POLEGEN10. The grid has no
        /// data field for them, so without this handler they stay empty.
        /// </summary>
        private void gvKlienci_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            Utils.view_CustomUnboundColumnData(sender, e);
        }
    }
}
