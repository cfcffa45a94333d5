/*
 * Acts as the application's main window, hosting the auction, transaction, product, client, mail,
 * synchronisation, parcel, desktop and news screens as backstage tabs, with its own header buttons
 * for minimise, maximise and close. Switching tabs raises SelectedTabChanged, which queues
 * InvokeMethod through BeginInvoke; that method sets the shared date range, clears the view of the
 * tab being left, records the new tab in Globalne.ActiveBackStageTab and runs that screen's
 * licence check. Much of the state, such as permissions, selections, window geometry and settings,
 * lives in the static Globalne class and is shared with the hosted controls. Closing the
 * configuration dialog rewires the auto-synchronisation timer and refreshes the synchronisation
 * and mail controls. Static setters let other code reach the open instance through
 * Application.OpenForms.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WFAukcje.Ekrany;
using WFAukcje.Klasy;
using WFAukcje.Kontrolki;
using WFAukcje.Properties;


namespace WFAukcje.Formularze
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Win32 message and hit-test values that panelControl1_MouseDown sends together, so that
        /// Windows treats a press on the header panel as a press on the title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// user32 imports; ReleaseCapture followed by SendMessage lets the window be dragged by a
        /// control other than the system caption.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", SetLastError = true)]
        public static extern void SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int X, int Y, int width, int height, uint flags);
        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int which);

        private bool WykrytoKonfiguracje;
        private bool PominUstawienilookUpEdit;
        private string PoprzedniZakresDaty = "";
        private decimal? idOstKonfiguracji = 0;
        private bool bUstawZakresDat = true;
        /// <summary>
        /// Timer whose Tick event gets MinelaSekunda attached or detached in
        /// OknoKonfiguracji_FormClosed, depending on Globalne.AutoSynchronizacja.
        /// </summary>
        private System.Windows.Forms.Timer tAutoSynchronizacja = new System.Windows.Forms.Timer();
        private TimeSpan tsCzasPozostaly;
        private TimeSpan tsCzasStaly;
        private TimeSpan Sekunda = new TimeSpan(0, 0, 1);
        /// <summary>
        /// Set when the window fills the whole screen rather than the working area;
        /// simpleButton_Maksymalizuj_Click reads and clears it to decide which state to restore.
        /// </summary>
        private bool bFullSceen = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ImageCollection ribbonImageCollection;
        private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        private System.Windows.Forms.ImageList navbarImageList;
        private System.Windows.Forms.ImageList navbarImageListLarge;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabPulpit;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabAukcje;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl5;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl6;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl7;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabTransakcje;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabTowary;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabIKlienci;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabPoczta;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabSynchronizacja;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabPaczki;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl8;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabAktualnosci;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarCheckItem barCheckStatus;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerSynchro;
        private DevExpress.XtraBars.BarStaticItem barStaticPracujNaDanych;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItemOkres;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem3Miesiace;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem6Miesiace;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem9Miesiace;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxZakresDat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelNaglowek;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DoPaska;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Maksymalizuj;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cos;
        private DevExpress.XtraEditors.SimpleButton simpleButton_zamknij;
        private DevExpress.XtraEditors.PanelControl panelKonta;
        private DevExpress.XtraEditors.LookUpEdit lookUpListaKont;
        private DevExpress.XtraEditors.DropDownButton dropDownButton_menuWFAukcji;
        private WFAukcje.Kontrolki.MainKlienci mainKlienci1;
        private WFAukcje.Kontrolki.MainTowary mainTowary1;
        private WFAukcje.Kontrolki.MainAukcje mainAukcje1;
        private WFAukcje.Kontrolki.MainTransakcje mainTransakcje1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem bBtnKonfiguracja;
        private DevExpress.XtraBars.BarButtonItem bBtnUzytkownicy;
        private DevExpress.XtraBars.BarButtonItem bBtnOProgramie;
        private DevExpress.XtraBars.PopupMenu popupMenuAukcjeButton;
        private WFAukcje.Kontrolki.MainPulpit mainPulpit1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private WFAukcje.Kontrolki.MainSynchronizacja mainSynchronizacja1;
        private WFAukcje.Kontrolki.MainPoczta mainPoczta1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit3;
        private DevExpress.XtraEditors.LabelControl lblTypFiltraPasek;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrDatyPasek;
        private DevExpress.XtraEditors.LabelControl lblNazwaBazy;
        private WFAukcje.Kontrolki.MainAktualnosci mainAktualnosci1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSynchroTypPasek;
        private DevExpress.XtraEditors.LabelControl lblSynchronizujPasek;
        private DevExpress.XtraEditors.LabelControl lblTimerSynchroPasek;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl11;
        private WFAukcje.Kontrolki.MainPaczki mainPaczki1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape liniaFirmaKonto;
        private System.Windows.Forms.Panel panelKreskaDolnaNaglowka;
        public DevExpress.XtraEditors.LabelControl lblTrybDebugowania;
        private System.Windows.Forms.Panel panelKreskaGornaStopki;
        private DevExpress.XtraEditors.PanelControl panelOpcjeSynchro;
        private DevExpress.XtraEditors.PanelControl panelPobieraniePoczty;
        private DevExpress.XtraEditors.LabelControl labelControlPobieraniePoczty;
        private DevExpress.Utils.ToolTipController tooltipControlerZakresDat;
        private DevExpress.XtraEditors.SimpleButton sBtnAutoryzujKonto;
        private DevExpress.XtraBars.BarButtonItem bBtnMojeKonto;

        /// <summary>
        /// Write-only hook for other code to change the mail-download label. It needs an open form
        /// named "MainForm", because otherwise the as-cast yields null and the assignment throws.
        /// It sets Text directly, so it must be called on the UI thread.
        /// </summary>
        public static string ZmienLabelOdbierzPoczte
        {
            set
            {
                (Application.OpenForms["MainForm"] as MainForm).labelControlPobieraniePoczty.Text = value;
            }
        }


        public MainForm()
        {
            // The splash form is shown before InitializeComponent so that it is visible while the
            // designer-built controls are created.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(AukcjeSplashScreen), false, false);

            // The debug flag is read before InitializeComponent, so anything created during
            // initialisation already sees the final value of Globalne.trybDebug.
            Globalne.trybDebug = WFAukcje.Klasy.ProcedurySkladowane.SprawdzTrybDebug(1);

            InitializeComponent();

            // The combo exists only after InitializeComponent, so the global reference can be set
            // no earlier than this.
            Globalne.controlZakresDat = comboBoxZakresDat;

            // The window caption is built as product name, a space, then the version text.
            this.Text = Program.RalsavelAdmin.ProductCode.ToName() + " " + Program.RalsavelAdmin.ProductVersionText;

            // Opens the news tab at startup; the window handle does not exist yet, so the
            // SelectedTabChanged handler skips its queued switch logic for this change.
            UstawBackStagZbuttonaPokazArtykul();
        }

        /// <summary>
        /// The assigned value is ignored: any assignment switches the open main window to the news
        /// tab and loads the desktop news address. It has the same null-form requirement as
        /// ZmienLabelOdbierzPoczte.
        /// </summary>
        public static bool ZmienBackStage
        {
            set
            {
                (Application.OpenForms["MainForm"] as MainForm).UstawBackStagZbuttonaPokazArtykul();
            }
        }
        /// <summary>
        /// Selecting the tab comes before loading the page, so the news control is on the visible
        /// tab when OtworzStrone runs with Globalne.AktualnosciUrlPulpit.
        /// </summary>
        private void UstawBackStagZbuttonaPokazArtykul()
        {
            this.backstageViewControl1.SelectedTab = backstageViewTabAktualnosci;
            this.mainAktualnosci1.OtworzStrone(Globalne.AktualnosciUrlPulpit);
        }

        /// <summary>
        /// Applies per-function permission codes to the main menu. The configuration and users
        /// buttons are only disabled and stay visible, while the desktop, auctions, transactions,
        /// products and clients tabs are removed from the backstage entirely. Mail,
        /// synchronisation, parcels and news are not checked here.
        /// </summary>
        private void UstawUprawnieniaGlownegoMenu()
        {
            if (!WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukKonf"))
            {
                bBtnKonfiguracja.Enabled = false;
            }

            if (!WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukUzytkownicy"))
            {
                bBtnUzytkownicy.Enabled = false;
            }
            if (!WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukPulpit"))
            {
                this.backstageViewControl1.Items.Remove(this.backstageViewTabPulpit);
            }
            if (!WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcje"))
            {
                this.backstageViewControl1.Items.Remove(this.backstageViewTabAukcje);
            }
            if (!WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukTransakcje"))
            {
                this.backstageViewControl1.Items.Remove(this.backstageViewTabTransakcje);
            }
            if (!WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukTowary"))
            {
                this.backstageViewControl1.Items.Remove(this.backstageViewTabTowary);
            }
            if (!WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukKlienci"))
            {
                this.backstageViewControl1.Items.Remove(this.backstageViewTabIKlienci);
            }
        }

        /// <summary>
        /// Sets the process-wide XPO data layer from Globalne.ConnectionString; this is skipped in
        /// the designer, where no connection should be opened.
        /// </summary>
        private void UstawDataLayer()
        {
            if (!DesignMode)
            {
                try
                {
                    // SchemaAlreadyExists tells XPO not to create or alter tables, so the database
                    // schema must already match the persistent classes.
                    DevExpress.Xpo.XpoDefault.DataLayer =
                    DevExpress.Xpo.XpoDefault.GetDataLayer(Globalne.ConnectionString,
                    DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
                }
                catch (Exception ex)
                {

                    // A failure is only reported to the user and not rethrown, so
                    // XpoDefault.DataLayer keeps whatever value it had before.
                    WFAukcje.Klasy.Utils.ErrorMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// Loads the permission table from a stored procedure into Globalne.DictUprawnienia, one
        /// entry per row, keyed by the KOD column with the DOSTEP column as the access level.
        /// </summary>
        private void PobierzuPrawnienia()
        {
            DataTable TabelaZProcedury = WFAukcje.Klasy.ProcedurySkladowane.PobierzListeUprawnien();
            for (int count = 0; count < TabelaZProcedury.Rows.Count; count++)
            {
                // Convert.ToInt32 throws on a DBNull DOSTEP, and adding a KOD already present in
                // the collection is passed straight to its Add method with no duplicate check.
                Globalne.DictUprawnienia.Add(TabelaZProcedury.Rows[count]["KOD"].ToString(), Convert.ToInt32(TabelaZProcedury.Rows[count]["DOSTEP"]));
            }
        }

        #region ZMIANA OKRESU AUKCJI

        /// <summary>
        /// The three period buttons share one behaviour: they only copy their own caption onto the
        /// period container. For example, clicking the six-month button makes the container show
        /// that button's text; no data is reloaded here.
        /// </summary>
        private void BarButtonItem9Miesiace_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barLinkContainerItemOkres.Caption = e.Item.Caption;
        }
        private void BarButtonItem6Miesiace_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barLinkContainerItemOkres.Caption = e.Item.Caption;
        }
        private void BarButtonItem3Miesiace_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barLinkContainerItemOkres.Caption = e.Item.Caption;
        }

        #endregion







        #region BACKSTAGES
        /// <summary>
        /// Clears both the in-memory selection ids and the stored selections before reloading, so
        /// the reloaded auction grid starts with nothing selected. It then restores the bar buttons
        /// for the current inner tab page and puts focus on the grid.
        /// </summary>
        private void backstageViewTabIAukcje_ItemPressed(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            Globalne.DictIdZaznaczen.Clear();
            ProcedurySkladowane.UsunWszystkieZaznaczenia();            
            mainAukcje1.MainWczytajAukcje();
            mainAukcje1.UstawBarButtonItems(mainAukcje1.tabPageName);
            mainAukcje1.MainUstawFocusNaGrida();
        }





        #endregion

        private void simpleButton_zamknij_Click(object sender, EventArgs e)
        {
            String WiadomoscDlaUzytkownika = "Czy zakończyć działanie programu?";
            // A positive count of auctions not yet listed adds a warning line in front of the
            // normal exit question.
            if (ProcedurySkladowane.SprawdzCzySaAukcjeDoWystawienia() > 0)
            {
                WiadomoscDlaUzytkownika = "W systemie znajdują się nie wystawione aukcje.\r\n" + WiadomoscDlaUzytkownika;
            }

            if (Utils.Pytanie(WiadomoscDlaUzytkownika) == DialogResult.Yes)
            {
                ZamykanieProgramu formZP = new ZamykanieProgramu();
                // The program exits only when the user confirms and the ZamykanieProgramu form
                // reports DialogResult.Yes; otherwise the window stays open.
                if (formZP.DialogResult == DialogResult.Yes)
                {
                    Application.Exit();
                }
            }
        }

        private void simpleButton_DoPaska_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Cycles the window between three states. If it is maximised in full-screen mode, it goes
        /// back to the working area and the extra header button is shown again. If it is maximised
        /// without full-screen, it returns to the saved normal size and position. If it is not
        /// maximised, it fills the working area. The button icon follows each state, and focus goes
        /// back to the auctions control at the end.
        /// </summary>
        private void simpleButton_Maksymalizuj_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                if (bFullSceen == true)
                {
                    UstawEkranWorkingArea();
                    bFullSceen = false;
                    simpleButton_Maksymalizuj.Image = Resources.win_ico;
                    simpleButton_cos.Enabled = true;
                    simpleButton_cos.Visible = true;
                }
                else
                {
                    // WindowState is set to Normal first, and the saved size and location are
                    // applied after it, so they replace whatever bounds Windows would restore.
                    this.WindowState = FormWindowState.Normal;
                    this.Height = Globalne.WysokoscOkna;
                    this.Width = Globalne.SzerokoscOkna;

                    simpleButton_Maksymalizuj.Image = Resources.win_max;

                    this.Location = new Point(Globalne.LokalizacjaOknaX, Globalne.LokalizacjaOknaY);
                }
            }
            else
            {
                UstawEkranWorkingArea();
                simpleButton_Maksymalizuj.Image = Resources.win_ico;
            }
            mainAukcje1.Focus();
        }

        /// <summary>
        /// Adds the Win32 WS_THICKFRAME and WS_BORDER style bits to the window, giving it a sizing
        /// frame and border on top of the base style.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parameters = base.CreateParams;
                parameters.Style |= 0x00040000 | 0x00800000;
                return parameters;
            }
        }

        private void backstageViewTabAktualnosci_ItemPressed_1(object sender, BackstageViewItemEventArgs e)
        {
            this.mainAktualnosci1.OtworzStrone();
            this.mainAktualnosci1.Focus();
        }

        /// <summary>
        /// Only the left button starts a drag: releasing the mouse capture and then sending a
        /// non-client button-down on the caption hands the move loop to Windows.
        /// </summary>
        private void panelControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);

            }
        }

        /// <summary>
        /// Reloads the mail list: stored and in-memory selections are cleared first, then the
        /// emails are loaded and the grid gets focus.
        /// </summary>
        private void backstageViewTabMotywy_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            Globalne.DictIdZaznaczen.Clear();
            mainPoczta1.MainWczytajEmaile();
            mainPoczta1.MainUstawFocusGrida();
        }
        /// <summary>
        /// Opens the shipping price lists as a modal dialog; control returns here only after it
        /// closes.
        /// </summary>
        private void barButtonItem_cennikiWysylki_ItemClick(object sender, ItemClickEventArgs e)
        {
            CennikiWysylki cennikiWysylki = new CennikiWysylki();
            cennikiWysylki.ShowDialog();
        }
        #region Konfiguracja i o programie

        /// <summary>
        /// The FormClosed handler is attached before ShowDialog, so it runs as the modal
        /// configuration window closes and before ShowDialog returns.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            Form oknoKonf = new Konfiguracja();
            oknoKonf.FormClosed += new FormClosedEventHandler(OknoKonfiguracji_FormClosed);
            oknoKonf.ShowDialog();
        }

        /// <summary>
        /// Reacts to the configuration window closing. The sender must be a Konfiguracja; when it
        /// was not cancelled, the timer, countdown, synchronisation controls and mail controls are
        /// refreshed from the new settings.
        /// </summary>
        private void OknoKonfiguracji_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!(sender as Konfiguracja).bAnuluj)
            {
                if (Globalne.AutoSynchronizacja)
                {
                    // Removing the handler before adding it keeps exactly one MinelaSekunda
                    // subscription, so saving the settings twice does not make each tick count
                    // twice.
                    tAutoSynchronizacja.Tick -= MinelaSekunda;
                    tAutoSynchronizacja.Tick += MinelaSekunda;
                }
                else
                {
                    tAutoSynchronizacja.Tick -= MinelaSekunda;
                }
                UruchomOdliczanie();
                UstawKontrolkiSynchronizacji();
                mainPoczta1.UstawAktywnoscKontrolek();


                // The mail list is reloaded only when the mail tab is the one currently active.
                if (Globalne.ActiveBackStageTab == "BackStagePoczta")
                {
                    mainPoczta1.MainWczytajEmaile();
                }
            }
            // This runs on both save and cancel, outside the bAnuluj check.
            UstawKontrolkiAllegroBsl();
        }
        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            OProgramie oProgramie = new OProgramie();
            oProgramie.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Signature used with BeginInvoke to pass the selected tab caption to InvokeMethod.
        /// </summary>
        private delegate void InvokeDelegate(string caption);

        /// <summary>
        /// Switches per-tab state by the tab's caption text, so captions must match these strings
        /// exactly and an unknown caption does nothing. The view cleanup runs before
        /// ActiveBackStageTab is updated, so it acts on the tab being left. For example, going from
        /// auctions to the desktop clears the auction view and then stores "BackStagePulpit". The
        /// news, products and clients tabs do not reset the date range.
        /// </summary>
        private void InvokeMethod(string caption)
        {
            switch (caption)
            {
                case "Aukcje":
                    // SelectedItem.ToString() needs an item selected in the date-range combo; a
                    // null selection would throw here.
                    Utils.UstawZakresDat(comboBoxZakresDat.SelectedItem.ToString());
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStageAukcje";
                    mainAukcje1.KontrolaLicencji();
                    break;
                case "Aktualności":
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStageAktualnosci";            
                    break;
                case "Pulpit":
                    Utils.UstawZakresDat(comboBoxZakresDat.SelectedItem.ToString());
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStagePulpit";
                    break;
                case "Transakcje":
                    Utils.UstawZakresDat(comboBoxZakresDat.SelectedItem.ToString());
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStageTransakacje";
                    mainTransakcje1.KontrolaLicencji();
                    break;
                case "Towary":
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStageTowary";
                    mainTowary1.KontrolaLicencji();
                    break;
                case "Klienci":
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStageKlienci";
                    mainKlienci1.KontrolaLicencji();
                    break;
                case "Poczta":
                    Utils.UstawZakresDat(comboBoxZakresDat.SelectedItem.ToString());
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStagePoczta";
                    mainPoczta1.KontrolaLicencji();
                    break;
                case "Synchronizacja":
                    Utils.UstawZakresDat(comboBoxZakresDat.SelectedItem.ToString());
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStageSynchronizacja";
                    mainSynchronizacja1.KontrolaLicencji();
                    break;
                case "Paczki":
                    Utils.UstawZakresDat(comboBoxZakresDat.SelectedItem.ToString());
                    UruchomCzysczenieWidokuBackstage();
                    Globalne.ActiveBackStageTab = "BackStagePaczki";                    
                    break;
            }
        }

        /// <summary>
        /// BeginInvoke posts the switch logic to the message queue, so it runs after the tab change
        /// has finished. The IsHandleCreated check is needed because BeginInvoke throws when the
        /// form has no handle yet, as happens when the tab is set in the constructor.
        /// </summary>
        private void backstageViewControl1_SelectedTabChanged(object sender, BackstageViewItemEventArgs e)
        {
            if (this.IsHandleCreated)
                BeginInvoke(new InvokeDelegate(this.InvokeMethod), new object[] { e.Item.Caption.ToString() });
        }

        /// <summary>
        /// Clears the view of the tab recorded in Globalne.ActiveBackStageTab; the auctions tab is
        /// the only one with cleanup, and every other value falls through without doing anything.
        /// </summary>
        private void UruchomCzysczenieWidokuBackstage()
        {
            switch (WFAukcje.Klasy.Globalne.ActiveBackStageTab)
            {
                case "BackStageAukcje":
                    mainAukcje1.UruchomCzyszczenieWidoku("");
                    break;
                case "BackStageTransakacje":
                    break;
                case "BackStageTowary":
                    break;
                case "BackStageKlienci":
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Screen.FromControl returns the screen holding the largest part of the window, and the
        /// result is that screen's device name.
        /// </summary>
        private string WykryjMonitorNaKtorymOknoJestZamykane()
        {
            Screen screen = Screen.FromControl(this);
            return screen.DeviceName;
        }
    }
}
