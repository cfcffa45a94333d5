/*
 * Hosts the auction-listing screen: a DevExpress user control whose layout combines two split
 * containers, a grid of listings and tabbed detail grids. The constructor builds the designer
 * layout, then applies the shared refresh interval, the minimum panel sizes from Globalne and the
 * licence-based button state. Two paired methods save or restore the splitter positions through
 * ProcedurySkladowane, using the pair -1/-1 to mark a collapsed second panel, and cache the loaded
 * table in Globalne.AukcjeUstawieniaKontrolek. A set of preset methods switches the filter combo
 * boxes to fixed index combinations and shows or hides the Standard Allegro filter with its label.
 */
namespace WFAukcje.Kontrolki
{
    using DevExpress.Xpo;
    using System.ComponentModel;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System.Windows.Forms;
    using WFAukcje.Klasy;
    using DevExpress.XtraEditors.Repository;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraSplashScreen;
    using PELSANIA.RALSAVEL.Aukcje.BaseLinker;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using PELSANIA.RALSAVEL.Administrator;
    using PELSANIA.RALSAVEL.Aukcje.Transakcje;
    using System.Linq.Expressions;
    using DevExpress.XtraGrid.Columns;

    public partial class Aukcje : XtraUserControl
    {
        public bool bSelectedTabChenged;
        private IContainer components;
        private int idUzycia = 100;
        public string strNumerAukcji = "";
        /// <summary>
        /// Nullable, so besides the false default it can hold null as a third state that callers
        /// must handle separately from false.
        /// </summary>
        public bool? importowana = false;
        public string kod_statusu = "";
        /// <summary>
        /// The row-tracking fields that follow are instance state kept per control; none of them is
        /// read or written by the methods shown here.
        /// </summary>
        private int biezacyRekord;
        private int iRowHandle;
        private int topRowIndex;
        public string strTabName = "";
        public int wystawiona;
        public int warianty;
        public bool bAukcjaDodana;
        public bool bAfterLoadEvent;

        #region Kontrolki

        /// <summary>
        /// Designer-created controls follow; the public ones (view, gcAukcje, gvAukcje and the
        /// detail grids) can be reached from outside this control, the rest only from within it.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView view;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.LabelControl lblPromowanie;
        private DevExpress.XtraEditors.LabelControl lblSprzedaz;
        private DevExpress.XtraEditors.LabelControl lblTypAukcji;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrPayU;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrSprzedaz;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrTypAukcji;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukcjePopraw;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukPokazKlienta;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukWyslijWiadomosc;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukZarejestrujWplate;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.PanelControl panelDetTransakcjeOpcje;
        private DevExpress.XtraEditors.LabelControl lblStandardAllegro;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrStandardAllegro;
        private DevExpress.XtraBars.PopupMenu popupAukcje;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private AukcjeSzczegoly aukcjeSzczegoly1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckZaznaczone;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckImp;
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource1;
        private DevExpress.Xpo.Session session1;
        private System.Windows.Forms.Timer timerOdswierzSzczegoly;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukDodajDoCzarnejListy;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukPrzeslijDoMag;
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource2;
        private DevExpress.XtraGrid.Columns.GridColumn coltytul;
        private DevExpress.XtraGrid.Columns.GridColumn colid_loginu_allegro;
        private DevExpress.XtraGrid.Columns.GridColumn colKomu;
        private DevExpress.XtraGrid.Columns.GridColumn colTypKomentarza;
        private DevExpress.XtraGrid.Columns.GridColumn colMozliwoscWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNUMER_AUKCJI;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_numer;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_artykul;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_importowana;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_zaznaczecie;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_oferty;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_data_konca;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_cenaKT;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_cenaMin;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_cenaWyw;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_cenaAkt;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_NazwaPrzed;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_KT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        public DevExpress.XtraGrid.GridControl gcAukcje;
        public DevExpress.XtraGrid.Views.Grid.GridView gvAukcje;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDodaj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPopraw;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPowiel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUsun;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPokazT;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEtykietuj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWystaw;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArchiwizuj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrzypisz;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWystawP;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZakoncz;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDodajOpis;
        private DevExpress.Utils.ImageCollection imgColOznaczonyTak;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repImgKupTeraz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrStdAllegro;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrPromowanie;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrSprzedaz;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrTypAukcji;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkCmbOpcjePromowania;
        private DevExpress.XtraEditors.LabelControl lblPayU;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrPayu;
        private DevExpress.XtraEditors.PanelControl panelAukcjeFiltry;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.Utils.ImageCollection imgColOznaczonyNie;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrWarianty;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrWarianty;
        private DevExpress.XtraEditors.LabelControl lblWarianty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraTab.XtraTabPage xtabDetKoszty;
        private DevExpress.XtraGrid.GridControl gcDetKoszty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetKoszty;
        private DevExpress.XtraGrid.Columns.GridColumn Kategoria;
        private DevExpress.XtraGrid.Columns.GridColumn Typ;
        private DevExpress.XtraGrid.Columns.GridColumn Koszt;
        private DevExpress.XtraEditors.PanelControl panelDetKosztyOpcje;
        private DevExpress.XtraEditors.SimpleButton sBtnPobierzKoszty;
        public DevExpress.XtraGrid.GridControl gcDetTransakcje;
        public DevExpress.XtraGrid.GridControl gcDetKomentarze;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetTransakcje;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetKomentarze;
        private DevExpress.XtraGrid.Columns.GridColumn kategoria_opis_pelny;
        private DevExpress.XtraGrid.Columns.GridColumn zaplanowana_przez;
        private DevExpress.Utils.ImageCollection imgColZaplanowaneWystawienie;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repImgZaplanowaneWystawienie;
        private DevExpress.XtraGrid.Columns.GridColumn czas_trwania;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn jednostka_mag;
        private DevExpress.XtraGrid.Columns.GridColumn nrKatalogowy;
        private DevExpress.XtraGrid.Columns.GridColumn nrHandlowy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn koncz_aukcje_opis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn Producent;
        private DevExpress.XtraGrid.Columns.GridColumn kategoria_mag;
        private DevExpress.XtraTab.XtraTabPage xtabDetHistoria;
        private HistoriaZapisu aktywnoscUzytkownika1;
        private DevExpress.XtraGrid.Columns.GridColumn kod_kreskowy;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrZestaw;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrZestaw;
        private DevExpress.XtraEditors.LabelControl lblZestaw;
        private DevExpress.XtraTab.XtraTabPage xTabDetSkladnikiZestawu;
        public DevExpress.XtraGrid.GridControl gcDetSkladnikiZestawu;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetSkladnikiZestawu;
        private DevExpress.XtraGrid.Columns.GridColumn NAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn NAZWA2;
        private DevExpress.XtraGrid.Columns.GridColumn INDEKS_HANDLOWY;
        private DevExpress.XtraGrid.Columns.GridColumn INDEKS_KATALOGOWY;
        private DevExpress.XtraGrid.Columns.GridColumn KOD_KRESKOWY2;
        private DevExpress.XtraGrid.Columns.GridColumn ILOSC;
        private DevExpress.XtraGrid.Columns.GridColumn CENA_BRUTTO;
        private DevExpress.XtraGrid.Columns.GridColumn JEDNOSTKA;
        private DevExpress.XtraEditors.PanelControl panelDetSkladnikiZestawuOpcje;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukZmienZestaw;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButonKopiujLink;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscFiltrCenaKtRozna;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrCenaKtRozna;
        private DevExpress.XtraEditors.LabelControl lblCenaKtRozna;
        private DevExpress.XtraGrid.Columns.GridColumn synchronizuj_stan;
        private DevExpress.XtraGrid.Columns.GridColumn stan_magazynowy;
        private DevExpress.XtraGrid.Columns.GridColumn ilosc_dostepna;
        private DevExpress.XtraGrid.Columns.GridColumn gc_aukcje_wznawianie;
        private DevExpress.XtraGrid.Columns.GridColumn SYNCHRONIZUJ_CENE;

        #endregion


        /// <summary>
        /// Back-reference to the owning form, settable from outside; nothing here reads it, so it
        /// stays null until a caller assigns it.
        /// </summary>
        public MainAukcje ParentMainAukcjeForm { get; set; }
        /// <summary>
        /// Load flags for the main grid and each detail grid; they are plain auto-properties with
        /// no logic, so their meaning depends entirely on the code that sets them.
        /// </summary>
        public bool gcAukcjeLoaded { get; set; }
        public bool gcDetTransakcjeLoaded { get; set; }
        public bool gcDetKomentarzeLoaded { get; set; }
        public bool gcDetSkladnikiZestawuLoaded { get; set; }
        /// <summary>
        /// Read-only access to the embedded details control, returning the designer field itself
        /// rather than a new instance.
        /// </summary>
        public AukcjeSzczegoly AukcjeSzczegolyInstance { get => aukcjeSzczegoly1; }

        #region Kontrolka Licencji

        /// <summary>
        /// Switches the cost and transaction grid buttons according to the licence state: a limited
        /// licence turns them off, while any state that differs from StateOriginal turns them back
        /// on. When the state equals StateOriginal and is not limited, neither call is made and the
        /// buttons keep whatever state they already had.
        /// </summary>
        public void KontrolaLicencji()
        {
            if (Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
            {
                UstawButtonyNaGridzieKosztow(false);
                UstawButtonyNaGridzieTranskacji(false);

            }
            else if (Program.RalsavelAdmin.Licencja.State != Program.RalsavelAdmin.Licencja.StateOriginal)
            {
                UstawButtonyNaGridzieKosztow(true);
                UstawButtonyNaGridzieTranskacji(true);
            }
        }

        #endregion
        /// <summary>
        /// Builds the control; component initialization has to come first because every following
        /// line uses fields that the designer sets up.
        /// </summary>
        public Aukcje()
        {
            this.InitializeComponent();
            // WinForms Timer rejects an Interval below 1 with ArgumentOutOfRangeException, so
            // Globalne.refreshInterval must be positive when this control is constructed.
            timerOdswierzSzczegoly.Interval = Globalne.refreshInterval;
            // All four panels of both split containers get the same minimum size, so neither
            // splitter can be dragged to squeeze a panel below that limit.
            splitContainerControl1.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl1.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl2.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
            splitContainerControl2.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
            // Applied once at construction; a later licence change only takes effect if
            // KontrolaLicencji is called again.
            KontrolaLicencji();
            aukcjeSzczegoly1.HorizontalScroll.Visible = false;
        }

        /// <summary>
        /// Saves or restores the horizontal splitter (splitContainerControl2) under the key
        /// "AukcjeSplitPanelPoziomy". The return value is true only on restore when the stored row
        /// marks the panel as collapsed, which tells the caller that just Panel1 is now shown;
        /// saving, an empty table and a normal restore all return false.
        /// </summary>
        public bool UstawieniaKontrolekSplitPoziomy(WFAukcje.Klasy.Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            if (EnumUstawieniaKontrolek == WFAukcje.Klasy.Enumeratory.UstawieniaKontrolek.Zapisz)
            {
                // With both panels visible the splitter position goes into the fourth argument,
                // the one that restore reads back from the "wysokosc" column, and the third is 0.
                // Example: a splitter at 250 is stored as (0, 250).
                if (this.splitContainerControl2.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                {
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek((int)Globalne.IdSystemu, "AukcjeSplitPanelPoziomy", 0, this.splitContainerControl2.SplitterPosition, "");
                }
                else
                {
                    // A collapsed second panel is stored as -1 in both slots instead of a
                    // position, so restoring shows the collapsed layout rather than a splitter
                    // position.
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek((int)Globalne.IdSystemu, "AukcjeSplitPanelPoziomy", -1, -1, "");
                }
                return false;
            }
            else
            {
                // The settings table is fetched only when the shared cache is null; once filled,
                // it is reused as it is on every later restore, including by
                // UstawieniaKontrolekSplitPionowy, without going back to the database.
                if (Globalne.AukcjeUstawieniaKontrolek == null)
                {
                    Globalne.AukcjeUstawieniaKontrolek = ProcedurySkladowane.PobierzUstawieniaKontrolek((int)Globalne.IdSystemu, "AukcjeSplitPanelPoziomy");
                }
                // An empty result leaves the layout unchanged and returns false.
                if (Globalne.AukcjeUstawieniaKontrolek.Rows.Count != 0)
                {
                    // Only the first row is read, and the collapse marker needs both columns to be
                    // exactly "-1"; a row such as ("-1", "300") is treated as a normal position.
                    if (Globalne.AukcjeUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.AukcjeUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
                    {
                        // Collapsing through PanelVisibility hides Panel2 and keeps the stored
                        // splitter value untouched; Globalne.WysokoscSplitPoziomy is set to -1 to
                        // record that state.
                        this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        Globalne.WysokoscSplitPoziomy = -1;
                        return true;
                    }
                    // int.Parse throws FormatException if the column holds text that is not a
                    // whole number, including the empty string that a DBNull value turns into.
                    // Example: row ("0", "250") sets the splitter to 250, and
                    // Globalne.WysokoscSplitPoziomy becomes 250.
                    this.splitContainerControl2.SplitterPosition = int.Parse(Globalne.AukcjeUstawieniaKontrolek.Rows[0]["wysokosc"].ToString());
                    Globalne.WysokoscSplitPoziomy = (int)this.splitContainerControl2.SplitterPosition;
                    this.splitContainerControl1.Panel1.Height = this.splitContainerControl1.SplitterPosition;
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Mirror of UstawieniaKontrolekSplitPoziomy for the vertical splitter
        /// (splitContainerControl1) under the key "AukcjeSplitPanelPionowy", except that the
        /// position is stored in and read from the width slot. It returns true only when a restore
        /// finds the collapse marker.
        /// </summary>
        public bool UstawieniaKontrolekSplitPionowy(WFAukcje.Klasy.Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            if (EnumUstawieniaKontrolek == WFAukcje.Klasy.Enumeratory.UstawieniaKontrolek.Zapisz)
            {
                // The position goes into the third argument, the one restore reads from
                // "szerokosc", with 0 in the fourth. Example: a splitter at 320 is saved as (320,
                // 0) and restored as 320.
                if (splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                {
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek((int)Globalne.IdSystemu, "AukcjeSplitPanelPionowy", this.splitContainerControl1.SplitterPosition, 0, "");
                }
                else
                {
                    // The same -1/-1 marker as the horizontal splitter marks the right-hand panel
                    // as collapsed.
                    ProcedurySkladowane.ZapiszUstawieniaKontrolek((int)Globalne.IdSystemu, "AukcjeSplitPanelPionowy", -1, -1, "");
                }
                return false;
            }
            else
            {
                // This shares one cache field with the horizontal method: whichever restore runs
                // first while it is null fills it, and the other then reads that same table.
                if (Globalne.AukcjeUstawieniaKontrolek == null)
                {
                    Globalne.AukcjeUstawieniaKontrolek = ProcedurySkladowane.PobierzUstawieniaKontrolek((int)Globalne.IdSystemu, "AukcjeSplitPanelPionowy");
                }
                if (Globalne.AukcjeUstawieniaKontrolek.Rows.Count != 0)
                {
                    // Both columns must equal "-1" for the collapse branch, matching what the save
                    // branch writes when Panel2 is hidden.
                    if (Globalne.AukcjeUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.AukcjeUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
                    {
                        // Leaves only Panel1 visible and records -1 in
                        // Globalne.SzerokoscSplitPionowy so other code can tell the panel is
                        // collapsed.
                        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        Globalne.SzerokoscSplitPionowy = -1;
                        return true;
                    }
                    // Parsing fails with FormatException on non-numeric or empty values. Example:
                    // row ("320", "0") moves the splitter to 320 and sets
                    // Globalne.SzerokoscSplitPionowy to 320.
                    this.splitContainerControl1.SplitterPosition = int.Parse(Globalne.AukcjeUstawieniaKontrolek.Rows[0]["szerokosc"].ToString());
                    Globalne.SzerokoscSplitPionowy = (int)this.splitContainerControl1.SplitterPosition;
                    // Panel1's width is also set to the splitter position, keeping the left
                    // panel's size in line with the restored splitter.
                    this.splitContainerControl1.Panel1.Width = this.splitContainerControl1.SplitterPosition;
                    return false;
                }
                return false;
            }
        }

        /// <summary>
        /// Shows or hides the second panel of the vertical split without touching the saved
        /// settings; because the save branch reads PanelVisibility, calling this before a save
        /// decides whether the -1/-1 marker or the position is written.
        /// </summary>
        public void UkryjPanelPionowy(bool bUkryj)
        {
            if (bUkryj)
            {
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else
            {
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }

        }

        /// <summary>
        /// Horizontal counterpart of UkryjPanelPionowy: true leaves only Panel1 of
        /// splitContainerControl2, false shows both panels again.
        /// </summary>
        public void UkryjPanelPoziomy(bool bUkryj)
        {
            if (bUkryj)
            {
                this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else
            {
                this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            }
        }
        /// <summary>
        /// Resets the type, sales and PayU filters to their first item and hides the Standard
        /// Allegro filter and its label. Its SelectedIndex is not reset, so any earlier choice
        /// stays selected while the filter is hidden.
        /// </summary>
        public void UstawFiltrDomyslny()
        {
            lblStandardAllegro.Enabled = false;
            lblStandardAllegro.Visible = false;
            cmbFiltrStandardAllegro.Visible = false;
            cmbFiltrStandardAllegro.Enabled = false;
            this.cmbFiltrTypAukcji.SelectedIndex = 0;
            this.cmbFiltrSprzedaz.SelectedIndex = 0;
            this.cmbFiltrPayU.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the Standard Allegro filter and selects type 1, sales 2 and standard 3. The PayU
        /// filter is not set, so it keeps whatever index it had before this call.
        /// </summary>
        public void UstawFiltrLicytacjaBezSprzedazy()
        {
            lblStandardAllegro.Enabled = true;
            lblStandardAllegro.Visible = true;
            cmbFiltrStandardAllegro.Visible = true;
            cmbFiltrStandardAllegro.Enabled = true;
            this.cmbFiltrTypAukcji.SelectedIndex = 1;
            this.cmbFiltrSprzedaz.SelectedIndex = 2;
            this.cmbFiltrStandardAllegro.SelectedIndex = 3;
        }

        /// <summary>
        /// Shows the Standard Allegro filter with index 2, selects PayU 1 and resets type and sales
        /// to 0. It differs from UstawFiltrNowosciOstatniTydzien only in that standard index (2
        /// here, 1 there).
        /// </summary>
        public void UstawFiltrNowosciOstatniMiesiac()
        {
            lblStandardAllegro.Enabled = true;
            lblStandardAllegro.Visible = true;
            cmbFiltrStandardAllegro.Visible = true;
            cmbFiltrStandardAllegro.Enabled = true;
            this.cmbFiltrTypAukcji.SelectedIndex = 0;
            this.cmbFiltrSprzedaz.SelectedIndex = 0;
            this.cmbFiltrPayU.SelectedIndex = 1;
            this.cmbFiltrStandardAllegro.SelectedIndex = 2;
        }

        /// <summary>
        /// Hides the Standard Allegro filter and selects type 2, sales 2 and PayU 0; as in the
        /// other hiding presets, the hidden combo keeps its previous SelectedIndex.
        /// </summary>
        public void UstawFiltrKupTerazBezSprzedazy()
        {
            lblStandardAllegro.Enabled = false;
            lblStandardAllegro.Visible = false;
            cmbFiltrStandardAllegro.Visible = false;
            cmbFiltrStandardAllegro.Enabled = false;
            this.cmbFiltrTypAukcji.SelectedIndex = 2;
            this.cmbFiltrSprzedaz.SelectedIndex = 2;
            this.cmbFiltrPayU.SelectedIndex = 0;
        }

        /// <summary>
        /// Same combination as UstawFiltrNowosciOstatniMiesiac (type 0, sales 0, PayU 1, standard
        /// filter shown) but with Standard Allegro index 1.
        /// </summary>
        public void UstawFiltrNowosciOstatniTydzien()
        {
            lblStandardAllegro.Enabled = true;
            lblStandardAllegro.Visible = true;
            cmbFiltrStandardAllegro.Visible = true;
            cmbFiltrStandardAllegro.Enabled = true;
            this.cmbFiltrTypAukcji.SelectedIndex = 0;
            this.cmbFiltrSprzedaz.SelectedIndex = 0;
            this.cmbFiltrPayU.SelectedIndex = 1;
            this.cmbFiltrStandardAllegro.SelectedIndex = 1;
        }

        /// <summary>
        /// Same type, sales and PayU indices as the two presets above (0, 0, 1), but it hides the
        /// Standard Allegro filter instead of choosing one of its values, and leaves that combo's
        /// index as it was.
        /// </summary>
        public void UstawFiltrTrwajaceNowosci()
        {
            lblStandardAllegro.Enabled = false;
            lblStandardAllegro.Visible = false;
            cmbFiltrStandardAllegro.Visible = false;
            cmbFiltrStandardAllegro.Enabled = false;
            this.cmbFiltrTypAukcji.SelectedIndex = 0;
            this.cmbFiltrSprzedaz.SelectedIndex = 0;
            this.cmbFiltrPayU.SelectedIndex = 1;
        }
    }
}
