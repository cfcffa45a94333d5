/*
 * Hosts a ribbon and a two-page tab control that show the synchronization log (Synchronizacja) and
 * user activity (AktywnoscUzytkownikow). Three ribbon buttons each open a non-modal
 * SynchroProgress window for one operation, each guarded by its own Globalne flag. When such a
 * window closes with a positive result while the backstage tab "BackStageSynchronizacja" is
 * active, the list on the selected tab page is reloaded. Refresh and filter clearing act on the
 * selected page, matched by its Name, while the two purge buttons each reload their own list. The
 * license state decides whether the synchronization group is enabled and whether the keyboard
 * shortcuts work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WFAukcje.Klasy;
using WFAukcje.Formularze;

namespace WFAukcje.Kontrolki
{
    public class MainSynchronizacja : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl4;
        private DevExpress.XtraBars.BarButtonItem bBtnSynchroAukcjeTran;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageSynchronizacja;
        private DevExpress.XtraBars.BarButtonItem bBtnSynchroParametry;
        private DevExpress.XtraBars.BarButtonItem bBtnSynchroKomentarze;
        /// <summary>
        /// Public so the owning form can reach the log grid; MainUstawFocusGrida and UsunLog also
        /// go through it.
        /// </summary>
        public Synchronizacja synchronizacja1;
        private DevExpress.XtraBars.BarButtonItem bBtnWyczyscLog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageLog;
        private DevExpress.XtraBars.BarButtonItem bBtnDebugLog;
        private DevExpress.XtraBars.BarButtonItem bBtnOdswiez;
        private DevExpress.XtraBars.BarButtonItem bBtnKasujWszystkieFiltry;
        private DevExpress.XtraTab.XtraTabControl xtControlSynchronizacja;
        private DevExpress.XtraTab.XtraTabPage xtPageSynchronizacja;
        private DevExpress.XtraTab.XtraTabPage xtPageAktywnoscUzytkownikow;
        private AktywnoscUzytkownikow aktywnoscUzytkownikow1;
        private DevExpress.XtraBars.BarButtonItem bBtnAktywnoscUzytkownikow;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

        /// <summary>
        /// The license check runs after InitializeComponent because it needs ribPageSynchronizacja
        /// to exist.
        /// </summary>
        public MainSynchronizacja()
        {
            InitializeComponent();
            KontrolaLicencji();
        }

        public MainForm ParentMainFormFrm { get; set; }

        /// <summary>
        /// A limited license (Ograniczona) disables the synchronization group. The group is
        /// re-enabled only when the current state equals StateOriginal, so any other state leaves
        /// it as it was.
        /// </summary>
        public void KontrolaLicencji()
        {
            if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                Utils.UstawStanGrupyWstazki(ribPageSynchronizacja, false);
            }
            else if (Program.RalsavelAdmin.Licencja.State == Program.RalsavelAdmin.Licencja.StateOriginal && Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                Utils.UstawStanGrupyWstazki(ribPageSynchronizacja, true);
            }
        }

        /// <summary>
        /// Opens the auction and transaction synchronization window unless
        /// Globalne.synchroAukcjeTransakcje is set. Show is non-modal, so any reload is left to
        /// sPrg_FormClosed.
        /// </summary>
        private void barButtonItem35_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Globalne.synchroAukcjeTransakcje == false)
            {
                SynchroProgress sPrg = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.Aukcje);
                sPrg.FormClosed += new FormClosedEventHandler(sPrg_FormClosed);
                sPrg.Show();
            }
        }

        public void MainUstawFocusGrida()
        {
            synchronizacja1.UstawFocusGrida();
        }

        /// <summary>
        /// Shared by all three synchronization windows. Lists reload only when the window reports
        /// bRezultatWykonaniaOkna as true and the active backstage tab is
        /// "BackStageSynchronizacja". Detaching the handler at the end drops the closed form's
        /// reference to this control.
        /// </summary>
        private void sPrg_FormClosed(object sender, FormClosedEventArgs e)
        {
            SynchroProgress formArg = (SynchroProgress)sender;
            if (Globalne.ActiveBackStageTab == "BackStageSynchronizacja" && formArg.bRezultatWykonaniaOkna == true)
            {
                MainWczytajSynchronizacje();
            }
            formArg.FormClosed -= new FormClosedEventHandler(sPrg_FormClosed);
        }


        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Globalne.synchroParametry == false)
            {
                SynchroProgress sPrg = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.Parametry);
                sPrg.Show();
                sPrg.FormClosed += new FormClosedEventHandler(sPrg_FormClosed);
            }
        }

        /// <summary>
        /// Reloads the list on the selected tab, then shows or hides the parameter and comment
        /// buttons according to Globalne.czyAllegroAktywne.
        /// </summary>
        public void MainWczytajSynchronizacje()
        {
            OdswiezListy();
            UstawKontrolkiAllegroBsl();
        }

        public void UstawKontrolkiAllegroBsl()
        {
            // Each of these buttons is linked only once, into ribPageSynchronizacja, so Links[0]
            // is that link.
            bBtnSynchroParametry.Links[0].Visible = Globalne.czyAllegroAktywne;
            bBtnSynchroKomentarze.Links[0].Visible = Globalne.czyAllegroAktywne;
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Globalne.synchroKomentarze == false)
            {
                SynchroProgress sPrg = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.Komentarze);
                sPrg.FormClosed += new FormClosedEventHandler(sPrg_FormClosed);
                sPrg.Show();
            }
        }

        private void bBtnWyczyscLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UsunLog();
        }

        /// <summary>
        /// The purge in ProcedurySkladowane.UsunLogSynchronizacji runs only after a Yes answer. The
        /// log grid is then fetched again so the removed rows disappear.
        /// </summary>
        private void UsunLog()
        {
            DialogResult msgdRes = new DialogResult();
            msgdRes = Utils.Pytanie("Czy na pewno pozostawić ostatnie 30 dni danych w logu synchronizacji?");
            if (msgdRes == DialogResult.Yes)
            {
                ProcedurySkladowane.UsunLogSynchronizacji();
                synchronizacja1.Pobierz();
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DebugLog sPrg = new DebugLog();
            sPrg.Show();
        }

        /// <summary>
        /// The debug log button is set to Never in InitializeComponent and is shown here only when
        /// Globalne.trybDebug is 1.
        /// </summary>
        private void MainSynchronizacja_Load(object sender, EventArgs e)
        {
            if (Globalne.trybDebug == 1)
            {
                bBtnDebugLog.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Runs before the focused child control sees the keys, and only when the license is not
        /// limited. Ctrl+F5, Ctrl+F6 and Ctrl+F7 start the three synchronizations, Ctrl+Delete
        /// clears the log and plain F5 refreshes. Each fires only if its button is enabled, and
        /// returning true consumes the key. Anything else goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                if (keyData == (Keys.F5 | Keys.Control) && bBtnSynchroAukcjeTran.Enabled == true)
                {
                    bBtnSynchroAukcjeTran.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.F6 | Keys.Control) && bBtnSynchroParametry.Enabled == true)
                {
                    bBtnSynchroParametry.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.F7 | Keys.Control) && bBtnSynchroKomentarze.Enabled == true)
                {
                    bBtnSynchroKomentarze.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.Delete) && bBtnWyczyscLog.Enabled == true)
                {
                    bBtnWyczyscLog.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.F5) && bBtnOdswiez.Enabled == true)
                {
                    bBtnOdswiez.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Toggles Globalne.trybDebug between 0 and 1 after confirmation. When it is 1, the user is
        /// asked to switch it off and wartosc becomes 0; otherwise wartosc becomes 1. The value is
        /// stored through ProcedurySkladowane.UstawTrybDebug before the global and the button
        /// visibility change, so a No answer changes nothing.
        /// </summary>
        public void wlaczTrybDebug()
        {
            string ask = "";

            int wartosc;

            if (Globalne.trybDebug == 1)
            {
                ask = "Czy WYŁĄCZYĆ tryb debugowania?";
                wartosc = 0;
            }
            else
            {
                ask = "Czy WŁĄCZYĆ tryb debugowania?";
                wartosc = 1;
            }

            DialogResult msgdRes = new DialogResult();
            msgdRes = Utils.Pytanie(ask);
            if (msgdRes == DialogResult.Yes)
            {
                ProcedurySkladowane.UstawTrybDebug(1, wartosc);
                Globalne.trybDebug = wartosc;

                if (wartosc == 1)
                {
                    bBtnDebugLog.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    bBtnDebugLog.Visibility = BarItemVisibility.Never;
                }
            }
        }

        private void bBtnOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            OdswiezListy();
        }

        /// <summary>
        /// Clears filters only on the list of the selected tab; a page with any other Name is
        /// ignored.
        /// </summary>
        private void bBtnKasujWszystkieFiltry_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtControlSynchronizacja.SelectedTabPage.Name == "xtPageSynchronizacja")
            {
                Utils.KasujWszystkieFiltry(synchronizacja1);
            }
            else if (xtControlSynchronizacja.SelectedTabPage.Name == "xtPageAktywnoscUzytkownikow")
            {
                Utils.KasujWszystkieFiltry(aktywnoscUzytkownikow1);
            }
        }

        /// <summary>
        /// Switching tabs reloads the newly selected list, so a page's data is fetched again each
        /// time it is shown.
        /// </summary>
        private void xtControlSynchronizacja_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            OdswiezListy();
        }

        /// <summary>
        /// Pages are matched by their Name strings, which must stay equal to the names set in
        /// InitializeComponent; an unmatched page is not refreshed.
        /// </summary>
        private void OdswiezListy()
        {
            if (xtControlSynchronizacja.SelectedTabPage.Name == "xtPageSynchronizacja")
            {
                synchronizacja1.Pobierz();
            }
            else if (xtControlSynchronizacja.SelectedTabPage.Name == "xtPageAktywnoscUzytkownikow")
            {
                aktywnoscUzytkownikow1.Pobierz();
            }
        }

        /// <summary>
        /// Keeps the last 14 days of user activity after confirmation, then reloads that list
        /// whichever tab is selected.
        /// </summary>
        private void bBtnAktywnoscUzytkownikow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Utils.Pytanie("Czy na pewno pozostawić ostatnie 14 dni danych w aktywności użytkowników?") == DialogResult.Yes)
            {
                ProcedurySkladowane.UsunAktywnoscUzytkownikow();
                aktywnoscUzytkownikow1.Pobierz();
            }
        }

        /// <summary>
        /// components is not assigned in InitializeComponent, so disposal of the child controls is
        /// left to base.Dispose.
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
        /// Gives a button the 12-pixel Segoe UI font in its disabled, hovered, normal and pressed
        /// states, plus a gray normal text color. Each state also needs its Use flag set, or its
        /// font and color settings are not applied.
        /// </summary>
        private void UstawWygladPrzycisku(DevExpress.XtraBars.BarButtonItem przycisk)
        {
            przycisk.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            przycisk.ItemAppearance.Disabled.Options.UseFont = true;
            przycisk.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            przycisk.ItemAppearance.Hovered.Options.UseFont = true;
            przycisk.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            przycisk.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            przycisk.ItemAppearance.Normal.Options.UseFont = true;
            przycisk.ItemAppearance.Normal.Options.UseForeColor = true;
            przycisk.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            przycisk.ItemAppearance.Pressed.Options.UseFont = true;
        }

        /// <summary>
        /// Builds the ribbon with three groups and the tab control with two pages. Button Ids are
        /// unique and below MaxItemId 12. The ItemClick wiring here is the only link between
        /// buttons and their handlers, and the tooltip texts name the shortcuts that ProcessCmdKey
        /// implements.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl4 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bBtnSynchroAukcjeTran = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem3 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.bBtnSynchroParametry = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnSynchroKomentarze = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWyczyscLog = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDebugLog = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnKasujWszystkieFiltry = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnAktywnoscUzytkownikow = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageSynchronizacja = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageLog = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.synchronizacja1 = new Synchronizacja();
            this.xtControlSynchronizacja = new DevExpress.XtraTab.XtraTabControl();
            this.xtPageSynchronizacja = new DevExpress.XtraTab.XtraTabPage();
            this.xtPageAktywnoscUzytkownikow = new DevExpress.XtraTab.XtraTabPage();
            this.aktywnoscUzytkownikow1 = new AktywnoscUzytkownikow();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtControlSynchronizacja)).BeginInit();
            this.xtControlSynchronizacja.SuspendLayout();
            this.xtPageSynchronizacja.SuspendLayout();
            this.xtPageAktywnoscUzytkownikow.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl4
            // 
            this.ribbonControl4.ExpandCollapseItem.Id = 0;
            this.ribbonControl4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ribbonControl4.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.ribbonControl4.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl4.ExpandCollapseItem,
            this.ribbonControl4.SearchEditItem,
            this.bBtnSynchroAukcjeTran,
            this.ribbonGalleryBarItem3,
            this.bBtnSynchroParametry,
            this.bBtnSynchroKomentarze,
            this.bBtnWyczyscLog,
            this.bBtnDebugLog,
            this.bBtnOdswiez,
            this.bBtnKasujWszystkieFiltry,
            this.bBtnAktywnoscUzytkownikow});
            this.ribbonControl4.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl4.MaxItemId = 12;
            this.ribbonControl4.Name = "ribbonControl4";
            this.ribbonControl4.OptionsMenuMinWidth = 385;
            this.ribbonControl4.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl4.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl4.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl4.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl4.ShowToolbarCustomizeItem = false;
            this.ribbonControl4.Size = new System.Drawing.Size(916, 153);
            this.ribbonControl4.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl4.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bBtnSynchroAukcjeTran
            // 
            this.bBtnSynchroAukcjeTran.Caption = "Synchronizacja aukcji i transakcji";
            this.bBtnSynchroAukcjeTran.Id = 1;
            this.bBtnSynchroAukcjeTran.ImageOptions.LargeImage = WFAukcje.Properties.Resources.synchronizacja_aukcji;
            UstawWygladPrzycisku(this.bBtnSynchroAukcjeTran);
            this.bBtnSynchroAukcjeTran.Name = "bBtnSynchroAukcjeTran";
            toolTipItem1.Text = "Ctrl + F5 Synchronizacja dziennika aukcji i dziennika transakcji.";
            superToolTip1.Items.Add(toolTipItem1);
            this.bBtnSynchroAukcjeTran.SuperTip = superToolTip1;
            this.bBtnSynchroAukcjeTran.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem35_ItemClick);
            // 
            // ribbonGalleryBarItem3
            // 
            this.ribbonGalleryBarItem3.Caption = "ribbonGalleryBarItem3";
            this.ribbonGalleryBarItem3.Id = 3;
            this.ribbonGalleryBarItem3.Name = "ribbonGalleryBarItem3";
            // 
            // bBtnSynchroParametry
            // 
            this.bBtnSynchroParametry.Caption = "Synchronizacja parametrów";
            this.bBtnSynchroParametry.Id = 4;
            this.bBtnSynchroParametry.ImageOptions.LargeImage = WFAukcje.Properties.Resources.synchronizacja_parametrow;
            UstawWygladPrzycisku(this.bBtnSynchroParametry);
            this.bBtnSynchroParametry.Name = "bBtnSynchroParametry";
            toolTipItem2.Text = "Ctrl + F6 Synchronizacja pól formularzy oraz kategorii Allegro.";
            superToolTip2.Items.Add(toolTipItem2);
            this.bBtnSynchroParametry.SuperTip = superToolTip2;
            this.bBtnSynchroParametry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // bBtnSynchroKomentarze
            // 
            this.bBtnSynchroKomentarze.Caption = "Synchronizacja komentarzy";
            this.bBtnSynchroKomentarze.Id = 5;
            this.bBtnSynchroKomentarze.ImageOptions.LargeImage = WFAukcje.Properties.Resources.synchronizacja_komentarzy;
            UstawWygladPrzycisku(this.bBtnSynchroKomentarze);
            this.bBtnSynchroKomentarze.Name = "bBtnSynchroKomentarze";
            toolTipItem3.Text = "Ctrl + F7 Synchronizacja komentarzy oczekujących.";
            superToolTip3.Items.Add(toolTipItem3);
            this.bBtnSynchroKomentarze.SuperTip = superToolTip3;
            this.bBtnSynchroKomentarze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bBtnWyczyscLog
            // 
            this.bBtnWyczyscLog.Caption = "Wyczyść log synchronizacji";
            this.bBtnWyczyscLog.Id = 6;
            this.bBtnWyczyscLog.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_czysc_log_ico;
            UstawWygladPrzycisku(this.bBtnWyczyscLog);
            this.bBtnWyczyscLog.Name = "bBtnWyczyscLog";
            toolTipItem4.Text = "Ctrl + Del Opcja czyści log synchronizacji\r\npozostawiając dane z ostatnich 30 dni.";
            superToolTip4.Items.Add(toolTipItem4);
            this.bBtnWyczyscLog.SuperTip = superToolTip4;
            this.bBtnWyczyscLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWyczyscLog_ItemClick);
            // 
            // bBtnDebugLog
            // 
            this.bBtnDebugLog.Caption = "Debug Log";
            this.bBtnDebugLog.Id = 8;
            this.bBtnDebugLog.ImageOptions.Image = WFAukcje.Properties.Resources.wybor;
            UstawWygladPrzycisku(this.bBtnDebugLog);
            this.bBtnDebugLog.Name = "bBtnDebugLog";
            this.bBtnDebugLog.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bBtnDebugLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // bBtnOdswiez
            // 
            this.bBtnOdswiez.Caption = "Odśwież";
            this.bBtnOdswiez.Id = 9;
            this.bBtnOdswiez.ImageOptions.Image = WFAukcje.Properties.Resources.odswiez;
            UstawWygladPrzycisku(this.bBtnOdswiez);
            this.bBtnOdswiez.Name = "bBtnOdswiez";
            this.bBtnOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnOdswiez_ItemClick);
            // 
            // bBtnKasujWszystkieFiltry
            // 
            this.bBtnKasujWszystkieFiltry.Caption = "Kasuj wszystkie filtry";
            this.bBtnKasujWszystkieFiltry.Id = 10;
            this.bBtnKasujWszystkieFiltry.ImageOptions.Image = WFAukcje.Properties.Resources.kasuj_filtry_ico;
            UstawWygladPrzycisku(this.bBtnKasujWszystkieFiltry);
            this.bBtnKasujWszystkieFiltry.Name = "bBtnKasujWszystkieFiltry";
            toolTipItem5.Text = "Kasuje wszystkie filtry ustawione w listach, nagłówkach tabeli głównej i tabel szczegółów.";
            superToolTip5.Items.Add(toolTipItem5);
            this.bBtnKasujWszystkieFiltry.SuperTip = superToolTip5;
            this.bBtnKasujWszystkieFiltry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnKasujWszystkieFiltry_ItemClick);
            // 
            // bBtnAktywnoscUzytkownikow
            // 
            this.bBtnAktywnoscUzytkownikow.Caption = "Wyczyść aktywność użytkowników";
            this.bBtnAktywnoscUzytkownikow.Id = 11;
            this.bBtnAktywnoscUzytkownikow.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_czysc_log_ico;
            this.bBtnAktywnoscUzytkownikow.Name = "bBtnAktywnoscUzytkownikow";
            this.bBtnAktywnoscUzytkownikow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnAktywnoscUzytkownikow_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ribbonPage1.Appearance.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.ribbonPage1.Appearance.Options.UseFont = true;
            this.ribbonPage1.Appearance.Options.UseForeColor = true;
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageSynchronizacja,
            this.ribPageLog,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Dziennik zdarzeń";
            // 
            // ribPageSynchronizacja
            // 
            this.ribPageSynchronizacja.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageSynchronizacja.ItemLinks.Add(this.bBtnSynchroAukcjeTran);
            this.ribPageSynchronizacja.ItemLinks.Add(this.bBtnSynchroParametry);
            this.ribPageSynchronizacja.ItemLinks.Add(this.bBtnSynchroKomentarze);
            this.ribPageSynchronizacja.Name = "ribPageSynchronizacja";
            this.ribPageSynchronizacja.Text = "Synchronizacja";
            // 
            // ribPageLog
            // 
            this.ribPageLog.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageLog.ItemLinks.Add(this.bBtnOdswiez);
            this.ribPageLog.ItemLinks.Add(this.bBtnKasujWszystkieFiltry);
            this.ribPageLog.ItemLinks.Add(this.bBtnWyczyscLog);
            this.ribPageLog.ItemLinks.Add(this.bBtnDebugLog);
            this.ribPageLog.Name = "ribPageLog";
            this.ribPageLog.Text = "Log synchronizacji";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnAktywnoscUzytkownikow);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Aktywność użytkowników";
            // 
            // synchronizacja1
            // 
            this.synchronizacja1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.synchronizacja1.gcSynchronizacjaLoaded = false;
            this.synchronizacja1.Location = new System.Drawing.Point(0, 0);
            this.synchronizacja1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.synchronizacja1.Name = "synchronizacja1";
            this.synchronizacja1.Size = new System.Drawing.Size(914, 445);
            this.synchronizacja1.TabIndex = 1;
            // 
            // xtControlSynchronizacja
            // 
            this.xtControlSynchronizacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControlSynchronizacja.Location = new System.Drawing.Point(0, 153);
            this.xtControlSynchronizacja.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtControlSynchronizacja.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtControlSynchronizacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtControlSynchronizacja.Name = "xtControlSynchronizacja";
            this.xtControlSynchronizacja.SelectedTabPage = this.xtPageSynchronizacja;
            this.xtControlSynchronizacja.Size = new System.Drawing.Size(916, 475);
            this.xtControlSynchronizacja.TabIndex = 3;
            this.xtControlSynchronizacja.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtPageSynchronizacja,
            this.xtPageAktywnoscUzytkownikow});
            this.xtControlSynchronizacja.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtControlSynchronizacja_SelectedPageChanged);
            // 
            // xtPageSynchronizacja
            // 
            this.xtPageSynchronizacja.Controls.Add(this.synchronizacja1);
            this.xtPageSynchronizacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtPageSynchronizacja.Name = "xtPageSynchronizacja";
            this.xtPageSynchronizacja.Size = new System.Drawing.Size(914, 445);
            this.xtPageSynchronizacja.Text = "Synchronizacja";
            // 
            // xtPageAktywnoscUzytkownikow
            // 
            this.xtPageAktywnoscUzytkownikow.Controls.Add(this.aktywnoscUzytkownikow1);
            this.xtPageAktywnoscUzytkownikow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtPageAktywnoscUzytkownikow.Name = "xtPageAktywnoscUzytkownikow";
            this.xtPageAktywnoscUzytkownikow.Size = new System.Drawing.Size(914, 445);
            this.xtPageAktywnoscUzytkownikow.Text = "Aktywność użytkowników";
            // 
            // aktywnoscUzytkownikow1
            // 
            this.aktywnoscUzytkownikow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aktywnoscUzytkownikow1.Location = new System.Drawing.Point(0, 0);
            this.aktywnoscUzytkownikow1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.aktywnoscUzytkownikow1.Name = "aktywnoscUzytkownikow1";
            this.aktywnoscUzytkownikow1.Size = new System.Drawing.Size(1143, 556);
            this.aktywnoscUzytkownikow1.TabIndex = 0;
            // 
            // MainSynchronizacja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtControlSynchronizacja);
            this.Controls.Add(this.ribbonControl4);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainSynchronizacja";
            this.Size = new System.Drawing.Size(916, 628);
            this.Load += new System.EventHandler(this.MainSynchronizacja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtControlSynchronizacja)).EndInit();
            this.xtControlSynchronizacja.ResumeLayout(false);
            this.xtPageSynchronizacja.ResumeLayout(false);
            this.xtPageAktywnoscUzytkownikow.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
