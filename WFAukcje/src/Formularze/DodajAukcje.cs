/*
 * Partial DevExpress form for creating one auction record or editing a stored one. The constructor
 * stores the edit flag and product, builds the designer controls, and runs a fixed sequence of
 * loaders. Steps that need a record key (ZaladujWarunki, payment options, the first description
 * row) run only for a new form. WczytajAukcje switches an existing form to editing: it sets ID,
 * then PobierzDaneAukcji fills the controls from the stored row, builds the photo controls, and
 * loads feature fields, photo choices and conditions. The idWariantuZestawu setter shares control
 * state with this load path, locking two combos whenever a variant above 1 is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WFAukcje.Klasy;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Runtime.InteropServices;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using PELSANIA.RALSAVEL.Aukcje.BaseLinker;
using System.Data.SqlClient;
using WFAukcje.Kontrolki;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Data;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWaitForm;
using PELSANIA.RALSAVEL.Aukcje.Transakcje;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.Charts.Native;
using WFAukcje.Klasy;
using System.ComponentModel;
using WFAukcje.Kontrolki;
using System.Web;
using System.Data.SqlTypes;
using DevExpress.Utils.Drawing;
using static WFAukcje.Klasy.Enumeratory;
using DevExpress.Utils.Base;


namespace WFAukcje.Formularze
{
    public partial class DodajAukcje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Win32 ShowWindowAsync posts a show-state change to the window given by hWnd without
        /// waiting for that window's thread to process it. nCmdShow takes the standard SW_ show
        /// codes, and the result is true when the request was posted.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        public int? id;
        /// <summary>
        /// ID stays null for a new form, so the constructor's ID ?? 0 calls pass 0. WczytajAukcje
        /// sets it before any load that dereferences it through a cast or .Value.
        /// </summary>
        public int? ID { get; set; }
        public bool zmienionoKategorie;

        /// <summary>
        /// Kept as a string and defaults to "0" until PobierzDaneAukcji replaces it, either from
        /// the stored row or from ZwrocIdKategoriiAukcji. It is then passed as-is to the category
        /// path lookup.
        /// </summary>
        public string catId = "0";
        public string strArtykul = "";
        public int? idArtykulu;
        List<string> ListaZaznaczonychCheckBoxow = new List<string>();
        public string zmiennaZeSlownika = "";
        public string WybranaKategoria = "";
        List<string> ListaNazwKontrolek = new List<string>();
        Dictionary<string, int> DictNazwaMotywuId = new Dictionary<string, int>();
        Dictionary<string, string> DictKontrolkaGUID = new Dictionary<string, string>();
        Dictionary<string, string> DictKontrolkaPlik = new Dictionary<string, string>();

        /// <summary>
        /// Słownik zawierający: Opcja z Rest API - Numer pola FID
        /// </summary>
        public Dictionary<string, int> DictKontrolkaNumerFid = new Dictionary<string, int>();


        public bool bZamknijOkno;

        /// <summary>
        /// Pass-through to the public idArtykulu field, so writing either one changes the same
        /// value. A null here makes the (int) cast in PobierzDaneAukcji's wystawiona branch throw
        /// InvalidOperationException.
        /// </summary>
        public int? IdArtykulu
        {
            set
            {
                idArtykulu = value;

            }
            get
            {
                return idArtykulu;
            }
        }
        public bool zamknijoknozapisz;
        public bool bPoprawAukcje;

        private int czySklep;

        private bool zaladowanoMotywy;

        private bool WybranoNie;

        /// <summary>
        /// The load methods below always pass these field lists together with a control list.
        /// listaPolDlaCechTowaru goes with listaKontrolekWymaganychCechTowaru, and
        /// listaPolDlaDodatkowychCechTowaru goes with listaKontrolekCechTowaru.
        /// </summary>
        public List<AllegroFormPole> listaPolDlaCechTowaru;
        public List<AllegroFormPole> listaPolDlaDodatkowychCechTowaru;

        private decimal przelicznikJednMag = 1;

        private string jednostkaMag = "";

        private string proponujIlosc = "";

        /// <summary>
        /// While this is false, PobierzDaneAukcji calls GenerujKontrolkiDoWyswietlaniaZdjec(false)
        /// before the stored photo choices are applied.
        /// </summary>
        private bool bZdjeciaWygenerowano;
        private int proponujIloscWartosc;
        private decimal cenaMagJM = 0;
        private decimal cenaMagJAukcji = 0;
        private string jednostkaMagazynowaniaMag = "";
        private const string maskaBrakUprawnien = "*****";
        /// <summary>
        /// Backing field for idWariantuZestawu; writing it directly skips the control updates that
        /// the property setter performs.
        /// </summary>
        private int _idWariantuZestawu;
        public int idWariantuZestawu
        {
            get
            {
                return _idWariantuZestawu;
            }
            // A value above 1 forces radioGroup_rodzajAukcji to 1, disables its item at index 1
            // and enables sbtnWybierzWariantZestawu. It also resets cmbKonczenieAukcji and
            // cmbWznawianieAukcji to index 0 and locks them. Any value of 1 or below only
            // re-enables these controls and keeps their current values. Example: setting 3 then 1
            // leaves the radio at 1 and both combos at index 0, now editable again. The setter
            // touches designer controls, so it cannot run before InitializeComponent.
            set
            {
                _idWariantuZestawu = value;

                // Jesli ustawiono wariant zestawu na inny niż 1 to wybrano jakiś wariant - wowczas ustawiam automatyczną metode sprzedaży
                if (_idWariantuZestawu > 1)
                {
                    this.radioGroup_rodzajAukcji.EditValue = 1;
                    this.radioGroup_rodzajAukcji.Properties.Items[1].Enabled = false;
                    this.sbtnWybierzWariantZestawu.Enabled = true;
                    this.cmbKonczenieAukcji.SelectedIndex = 0;
                    this.cmbKonczenieAukcji.Enabled = false;
                    this.cmbWznawianieAukcji.SelectedIndex = 0;
                    this.cmbWznawianieAukcji.Enabled = false;
                }
                // Jesli nie wybrano wariantu zestawu... 
                else
                {
                    this.radioGroup_rodzajAukcji.Properties.Items[1].Enabled = true;
                    this.sbtnWybierzWariantZestawu.Enabled = false;
                    this.cmbKonczenieAukcji.Enabled = true;
                    this.cmbWznawianieAukcji.Enabled = true;
                }
            }
        }

        private PELSANIA.RALSAVEL.Aukcje.Oferty.Produkt produkt;
        /// <summary>
        /// Starts false in the constructor and becomes true in WczytajAukcje when the status code
        /// is T, Y or Z. PobierzDaneAukcji reads it to choose between reusing IdArtykulu and
        /// reading every field from the stored row.
        /// </summary>
        private bool wystawiona;

        public DevExpress.XtraEditors.LabelControl labelControl_Kategoria;

        public List<CechyTowaruKontrolki> listaKontrolekWymaganychCechTowaru;
        public List<CechyTowaruKontrolki> listaKontrolekCechTowaru;
        public Dictionary<string, AllegroKontrolkaNiejednoznaczna> slownikKontrolekNiejednoznacznych;

        public List<CatParameter> parameters;

        /// <summary>
        /// From here on the fields are designer controls. They stay null until InitializeComponent
        /// creates them, which is why the constructor calls it before any step that touches them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl_dodajAukcje;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        public DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl_cechyTowaru;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl5;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl6;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemTowar;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemCechy;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemForma;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemOpis;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemZdjecia;
        private DevExpress.XtraEditors.SimpleButton simpleButton_wstecz;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dalej;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZapisz;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZapiszJakoProfil;
        private DevExpress.XtraEditors.SimpleButton simpleAnuluj;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZnajdzKat;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Wybierz;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl_cenaWywolawcza;
        private DevExpress.XtraEditors.LabelControl labelControl_liczba;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.CheckBox checkBox_promowanieNaStronieDzialu;
        private System.Windows.Forms.CheckBox checkBox_podswietlenie;
        private System.Windows.Forms.CheckBox checkBox_pogrupienie;
        private System.Windows.Forms.CheckBox checkBox_wyroznione;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit dateEdit_dataRozpoczecia;
        private DevExpress.XtraEditors.RadioGroup radioGroup_planPoczatkuAukcji;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraEditors.LabelControl labelControlWysylkaWCiagu;
        private DevExpress.XtraEditors.LabelControl labelCennik;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelSposóbDostawy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PAYU;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemPlatnoscIDostawa;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemPlatnosc;
        private DevExpress.XtraEditors.CheckEdit checkEdit_fakturyVat;
        private DevExpress.XtraEditors.CheckEdit checkEdit_wysylkaZaGranice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_kosztPrzesylkiPokrywaKupujacy;
        private DevExpress.XtraEditors.LabelControl labelControlKraj;
        private DevExpress.XtraEditors.SimpleButton simpleButtonKraj;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Kraj;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMotywy;
        private DevExpress.XtraEditors.LabelControl lblMotyw;
        private DevExpress.XtraTreeList.TreeList treeList_cennikDostawPozycje;
        private System.Windows.Forms.Panel panelPionowySpliter;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_czasTrwania;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Money;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Integer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cenniki;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_cennikDostawy;
        private DevExpress.XtraEditors.SpinEdit spinEdit_cenaWywolawcza;
        private DevExpress.XtraEditors.SpinEdit spinEdit_cenaKupTeraz;
        private DevExpress.XtraEditors.SpinEdit spinEdit_cenaMinimalna;
        private DevExpress.XtraEditors.RadioGroup radioGroup_rodzajAukcji;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_wysylkaWCiagu;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lokalizacja;
        private DevExpress.XtraEditors.LabelControl labelControl_kupTeraz;
        public DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl_dodatkoweCechyTowaru;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem_dodatkoweCechyTowaru;
        private DevExpress.XtraEditors.SimpleButton simpleButton_mapowanieKategorii;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraTab.XtraTabControl xtraTabPage_galeriaZdjec;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_galeriaWidok1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_zdjecieDuze8;
        private DevExpress.XtraEditors.CheckEdit checkEdit_zdjecieDuze7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_galeriaWidok2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_przelaczWidokZdjec2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_zdjecieMale8;
        private DevExpress.XtraEditors.CheckEdit checkEdit_zdjecieMale7;
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource_artykuly_v;
        private DevExpress.Xpo.Session session_1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.CheckBox checkBoxPromowanieMiniaturka;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton sbtnSprawdzOpis;
        private DevExpress.XtraEditors.LabelControl lblWalidacjaOpisu;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlOpisZdjecia;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscDodInfo;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscOpisHtml;
        private DevExpress.XtraEditors.SimpleButton sBtnWstawZmienna;
        private DevExpress.XtraEditors.TextEdit textEditNazwaAukcji;
        private DevExpress.XtraEditors.SimpleButton sbtnPokazSzczegoly;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZmien;
        private DevExpress.XtraEditors.LabelControl lblNazwaTowaru;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl_KategoriaAllegroNumer;
        private DevExpress.XtraEditors.LabelControl labelControl_KategoriaAllegroPath;
        private DevExpress.XtraEditors.LabelControl labelControl_KategoriaWlasna;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraTreeList.TreeList treeList_Kategorie;
        private DevExpress.XtraEditors.LabelControl lblMinZl;
        private DevExpress.XtraEditors.LabelControl lblKTZl;
        private DevExpress.XtraEditors.LabelControl lblWywZl;
        private System.Windows.Forms.CheckBox checkBoxZnakWodny;
        private DevExpress.XtraEditors.LabelControl lblPayUOpis;
        public DevExpress.XtraEditors.LabelControl lblWybKategoriaPath;
        private DevExpress.XtraEditors.LabelControl lblWybKategoria;
        private DevExpress.XtraEditors.LabelControl lblWznawianieAukcjiWSklepie;
        private DevExpress.XtraEditors.LabelControl lblFormatSprzedazy;
        private WFAukcje.Kontrolki.TowarySzczegoly towarySzczegoly1;
        private DevExpress.XtraEditors.PanelControl panelControlGorny;
        private System.Windows.Forms.Panel panelGornaKreskaPanDolny;
        private System.Windows.Forms.Panel panelGornaKreskaFill;
        public DevExpress.XtraEditors.SpinEdit spinEdit_liczbaSztuk;
        private DevExpress.XtraEditors.ComboBoxEdit combo_sztukKompletowPar;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraEditors.SimpleButton sbtnDataRozpInfo;
        private DevExpress.XtraEditors.SimpleButton sBtnWybierzJednostkeMag;
        private DevExpress.XtraEditors.TextEdit txtJednMag;
        private DevExpress.XtraEditors.LabelControl gwiazdkaJednMag;
        private DevExpress.XtraEditors.LabelControl lblJednMag;
        private System.Windows.Forms.ToolStripButton toolBtnPodglad;
        private DevExpress.XtraEditors.LabelControl lblInfoZdjeciaV1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKonczenieAukcji;
        private DevExpress.XtraEditors.LabelControl lblKonczenieAukcji;
        private DevExpress.XtraEditors.LabelControl lblPozostaloZnakow;
        private System.Windows.Forms.CheckBox chkPromowanieWyrPodsPogr;
        private DevExpress.XtraEditors.DropDownButton dDBPrzeniesNazweTowaru;
        private DevExpress.XtraBars.PopupMenu popupPrzeniesNazweTowaru;
        private DevExpress.XtraBars.BarButtonItem bBtnNazwa;
        private DevExpress.XtraBars.BarButtonItem bBtnNazwaNazwaCD;
        private DevExpress.XtraBars.BarButtonItem bBtnNazwaIndeksKat;
        private DevExpress.XtraBars.BarButtonItem bBtnNazwaIndeksHandlowy;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bBtnNazwaProducent;
        private DevExpress.XtraBars.BarButtonItem bBtnNazwaOryginalna;
        private DevExpress.XtraEditors.TextEdit txtWariantNazwa;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierzWariantZestawu;
        private DevExpress.XtraEditors.LabelControl lblWariantNazwa;
        private System.Windows.Forms.Panel panelGornaKreskaFillFormaSprzedazy;
        private System.Windows.Forms.Panel panelGornaKreskaFillPlatnoscDostawa;
        private System.Windows.Forms.Panel panelGornaKreskaFillOpis;
        private WFAukcje.Kontrolki.GaleriaZdjec galeriaZdjecWyborAukcja;
        private WFAukcje.Kontrolki.PanelOpisuHtmlGrupa panelOpisuHtmlGrupa1;
        private DevExpress.XtraTab.XtraTabControl xTabPanelPoPrawej;
        private DevExpress.XtraTab.XtraTabPage xTabPageTowar;
        private DevExpress.XtraTab.XtraTabPage xTabPageZdjecia;
        private DevExpress.XtraEditors.PanelControl panelOpcjeStaryEdytor;
        private DevExpress.XtraEditors.MemoEdit memoEdit_dodatkoweInformacjeOPrzesylce;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PlatnoscPrzyOdbiorze;
        private WFAukcje.Kontrolki.WarunkiPosprzedazowe warunkiPosprzedazowe;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_odswiezKategorie;
        private System.Windows.Forms.CheckBox chkSynchronizujStan;
        private DevExpress.XtraEditors.SimpleButton sbtnSynchronizujStanInfo;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cennikiWysylki;
        public DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControlParametryRest;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItemParametryRest;
        private WFAukcje.Kontrolki.PanelOpisuHtmlGrupa panelOpisuHtmlGrupa2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_minimalna;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KupTeraz;
        private DevExpress.XtraEditors.PanelControl panelControlKatMid;
        private DevExpress.XtraEditors.PanelControl panelControlKatBott;
        private DevExpress.XtraEditors.PanelControl panelControlKatTop;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWznawianieAukcji;
        private System.Windows.Forms.CheckBox chkSynchronizujCene;

        public DodajAukcje(bool trybPopraw, PELSANIA.RALSAVEL.Aukcje.Oferty.Produkt produkt)
        {
            // Both values are stored before InitializeComponent, so every later step in the
            // constructor can test the mode.
            this.bPoprawAukcje = trybPopraw;
            this.produkt = produkt;

            InitializeComponent();

            // Read once per form from the configuration in Globalne.IdKonfiguracji; a later change
            // of configuration does not update this field.
            czySklep = ProcedurySkladowane.FuncSprawdzCzyKontoSklep((int)Globalne.IdKonfiguracji);

            // Runs here for every form, and again in WczytajAukcje after the stored data has been
            // loaded.
            WyswietlKategorieAllegro();
     
            // These run before any of the load methods below that read the feature control lists.
            UtworzListeKontrolekCechTowaru();
            UtworzListeKontrolekDodatkowychCechTowaru();

            ZaladujListeCennikowWysylki();
            // For a new form ID is still null, so each ZaladujWarunki call gets 0. In edit mode
            // these calls are skipped here and repeated by PobierzDaneAukcji with the real ID,
            // after WczytajAukcje has set it.
            if (!bPoprawAukcje)
            {
                warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_GWARANCJE, ID ?? 0);
                warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_ZWROTY, ID ?? 0);
                warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_REKLAMACJE, ID ?? 0);
            }

            // These loaders run in both modes. In edit mode, PobierzDaneAukcji later overwrites
            // some of the controls they filled with values from the stored row: the start-plan
            // radio group, the two sync checkboxes and the two combos.
            WypelnijDrzewoCennika();
            ZaladujUstawieniaIloscISztukiKompletyIParyDoKontrolek();
            ZaladujUstawieniaCenDoKontrolek();
            ZaladujUstawieniaDatyRozpoczeciaKontrolki();
            UstawieniaPoczatkowe();

            UstawienieTylkoKupTeraz();

            if (!bPoprawAukcje)
            {
                ZaladujUstawieniaOpcjePlatnosci();
            }

            // Starts empty, whatever text the designer gave the label.
            lblWalidacjaOpisu.Text = "";

            // DefaultController is static, so this 120000 ms pop delay applies to every tooltip in
            // the process that uses the default controller, not only to this form.
            DevExpress.Utils.ToolTipController.DefaultController.AutoPopDelay = 2 * 60 * 1000; //2 minuty

            // PokazPanelSzczegolow is a toggle, so its effect here depends on the caption the
            // designer gave the button. "Pokaż szczegóły" opens both split panels; any other
            // caption collapses the view to Panel1.
            PokazPanelSzczegolow();
            // WypelnijDrzewoCennika has already filled this tree; making it read-only here stops
            // its rows from being edited in place.
            treeList_cennikDostawPozycje.OptionsBehavior.Editable = false;

            // Reset explicitly here; only WczytajAukcje sets it to true.
            this.wystawiona = false;

            // Only a new form gets the initial DodajWiersz row in panelOpisuHtmlGrupa2; in edit
            // mode the panel starts without it.
            if (!bPoprawAukcje)
            {
                panelOpisuHtmlGrupa2.DodajWiersz();
            }
        }


        /// <summary>
        /// Toggles the details area, using the button caption as the only state. With "Pokaż
        /// szczegóły" it shows both panels and changes the caption to "Ukryj szczegóły". Any other
        /// caption hides Panel2 and restores "Pokaż szczegóły". Editing the caption in the designer
        /// therefore changes which branch runs first.
        /// </summary>
        private void PokazPanelSzczegolow()
        {
            if (sbtnPokazSzczegoly.Text == "Pokaż szczegóły")
            {
                splitContainerControlOpisZdjecia.PanelVisibility = SplitPanelVisibility.Both;
                sbtnPokazSzczegoly.Text = "Ukryj szczegóły";
            }
            else
            {
                splitContainerControlOpisZdjecia.PanelVisibility = SplitPanelVisibility.Panel1;
                sbtnPokazSzczegoly.Text = "Pokaż szczegóły";
            }
        }

        private void WypelnijListeMagazynow()
        {
           
        }

        private void UstawMagazyn()
        {
          
        }

        /// <summary>
        /// Switches the form into edit mode for the given record; call it after construction. ID is
        /// set first because PobierzDaneAukcji and the methods it calls dereference it.
        /// WyswietlKategorieAllegro runs again once catId holds the stored value.
        /// </summary>
        public void WczytajAukcje(int ID_Aukcji)
        {
            bPoprawAukcje = true;
            this.ID = ID_Aukcji;
            PobierzDaneAukcji();
            WyswietlKategorieAllegro();

            this.Text = "Popraw aukcje";

            // wystawiona is set only after PobierzDaneAukcji. That load therefore sees the value
            // from before this call (false after the constructor) and reads all fields from the
            // row. Status codes other than T, Y or Z leave wystawiona unchanged.
            string kodStatusu = ProcedurySkladowane.FuncPodajKodStatusuAukcji(ID_Aukcji);
            if (kodStatusu == "T" || kodStatusu == "Y" || kodStatusu == "Z")
            {
                this.wystawiona = true;
            }
        }

        /// <summary>
        /// Fills the form from PobierzDaneAukcjiDoEdycji for this.ID, which must be non-null
        /// because of the (int) cast. The branch that reads the row uses only Rows[0], so an empty
        /// result throws there.
        /// </summary>
        private void PobierzDaneAukcji()
        {
            DataTable dt_dane = ProcedurySkladowane.PobierzDaneAukcjiDoEdycji((int)this.ID);


            if (this.wystawiona)
            {
                // This branch ignores dt_dane. It takes the article id from IdArtykulu (a null
                // throws) and only the category from ZwrocIdKategoriiAukcji, so no other control
                // is refreshed.
                Globalne.iIdWybranegoArtykulu = (int)this.IdArtykulu;
                catId = ProcedurySkladowane.ZwrocIdKategoriiAukcji(this.ID);
            }
            else
            {
                this.IdArtykulu = Convert.ToInt32(dt_dane.Rows[0]["id_artykulu"]);
                // Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on a DBNull
                // column, so every column read in this branch must hold a value.
                Globalne.iIdWybranegoArtykulu = Convert.ToInt32(dt_dane.Rows[0]["id_artykulu"]);
                // This runs the property setter, which for a value above 1 resets and locks
                // cmbKonczenieAukcji and cmbWznawianieAukcji. The lines below then write the
                // stored SelectedIndex values into them, so a locked combo still shows the saved
                // choice.
                this.idWariantuZestawu = Convert.ToInt32(dt_dane.Rows[0]["id_wariantu_zestawu"]);
                this.txtWariantNazwa.Text = dt_dane.Rows[0]["wariant"].ToString();
                catId = dt_dane.Rows[0]["id_kategorii"].ToString();
                radioGroup_planPoczatkuAukcji.EditValue = Convert.ToInt32(dt_dane.Rows[0]["status_poczatku_aukcji"]);
                chkSynchronizujStan.Checked = Convert.ToBoolean(dt_dane.Rows[0]["synchronizuj_stan"]);
                chkSynchronizujCene.Checked = Convert.ToBoolean(dt_dane.Rows[0]["SYNCHRONIZUJ_CENE"]);
                // A stored status_poczatku_aukcji of 2 sets EditValue to 2 and, being above 1,
                // enables dateEdit_dataRozpoczecia. A stored 0 or 1 leaves the date editor as it
                // was.
                if (Convert.ToInt32(radioGroup_planPoczatkuAukcji.EditValue) > 1) { dateEdit_dataRozpoczecia.Enabled = true; }
                // koncz_aukcje and WZNOW_AUKCJE are used directly as item positions, so they must
                // fall within each combo's item list.
                cmbKonczenieAukcji.SelectedIndex = Convert.ToInt32(dt_dane.Rows[0]["koncz_aukcje"]);
                cmbWznawianieAukcji.SelectedIndex = Convert.ToInt32(dt_dane.Rows[0]["WZNOW_AUKCJE"]);
            }

            // The gallery entries must exist before WczytajWartoscPolaAukcjiZdjecia, which is
            // reached further down, marks them.
            if (!bZdjeciaWygenerowano)
            {
                GenerujKontrolkiDoWyswietlaniaZdjec(false);
            }

            // Uses catId from whichever branch ran above.
            lblWybKategoriaPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);

            PobierzDaneCechTowaruIDodatkowychCech();

            // These ZaladujWarunki calls now get the real ID, which the constructor could not pass
            // for an edited record.
            warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_GWARANCJE, ID ?? 0);
            warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_ZWROTY, ID ?? 0);
            warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_REKLAMACJE, ID ?? 0);
        }
        /// <summary>
        /// Loads feature data for an existing record. GenerujKontrolkiRest runs first so the
        /// dynamic loaders have controls to fill. Then come required fields, additional fields,
        /// stored photo choices and static fields. The photo step uses this.ID.Value, so calling
        /// this without an ID throws InvalidOperationException.
        /// </summary>
        private void PobierzDaneCechTowaruIDodatkowychCech()
        {
            this.GenerujKontrolkiRest();
            this.WczytajPolaDynamiczne(this.listaKontrolekWymaganychCechTowaru, this.listaPolDlaCechTowaru);
            this.WczytajPolaDynamiczne(this.listaKontrolekCechTowaru, this.listaPolDlaDodatkowychCechTowaru);
            this.WczytajWartoscPolaAukcjiZdjecia();
            this.WczytajPolaStatyczne();
        }

        /// <summary>
        /// Fills the same generated controls from a Produkt object instead of stored data. Unlike
        /// the method above, it loads no photo choices or static fields and does not use ID.
        /// </summary>
        private void PobierzDaneCechTowaruZProduktu(PELSANIA.RALSAVEL.Aukcje.Oferty.Produkt produkt)
        {
            this.GenerujKontrolkiRest();
            this.WczytajPolaDynamiczneZProduktu(this.listaKontrolekWymaganychCechTowaru, this.listaPolDlaCechTowaru, produkt);
            this.WczytajPolaDynamiczneZProduktu(this.listaKontrolekCechTowaru, this.listaPolDlaDodatkowychCechTowaru, produkt);
        }

        /// <summary>
        /// Shows lblInfoZdjeciaV1 whenever SprawdzLokalizacjeZdjec returns anything other than the
        /// empty string. A null result also differs from "" and shows the label.
        /// </summary>
        private void SprawdzLokalizacjeZdjec()
        {
            string lokalizacja = ProcedurySkladowane.SprawdzLokalizacjeZdjec();
            if(lokalizacja != "")
            {
                lblInfoZdjeciaV1.Visible = true;
            }
            else
            {
                lblInfoZdjeciaV1.Visible = false;
            }
        }

        /// <summary>
        /// Applies stored photo choices to galeriaZdjecWyborAukcja.listaZdjec, so the gallery must
        /// already hold the article's photos. Rows with an empty WartoscPola are skipped. A value
        /// containing "https" is added as a URL photo. Any other value is compared as text with
        /// each photo's IdBloba, and every match is flagged.
        /// </summary>
        private void WczytajWartoscPolaAukcjiZdjecia()
        {
            DataTable dt = ProcedurySkladowane.ZwrocWartoscPolaAukcjiZdjecia(this.ID.Value);

            string wartoscPola = "";

            for(int i = 0; i < dt.Rows.Count; i++)
            {
                int idFIDNr = Convert.ToInt32(dt.Rows[i]["FIDNr"]);
                
                    // Reassigned on every row, so no value carries over from an earlier row even
                    // though the variable is declared outside the loop.
                    wartoscPola = dt.Rows[i]["WartoscPola"].ToString();

                //Miniaturka
                if (idFIDNr == 201)
                {
                    if (wartoscPola != "")
                    {
                        if (wartoscPola.Contains("https"))
                        {
                            // DodajZdjecieUrl returns the entry it adds, and Miniatura is set on
                            // that entry directly.
                            this.galeriaZdjecWyborAukcja.listaZdjec.DodajZdjecieUrl(wartoscPola).Miniatura = true;
                        }
                        else
                        {
                            foreach (ZdjecieArtykulu z in this.galeriaZdjecWyborAukcja.listaZdjec)
                            {
                                // Example: a WartoscPola of "57" flags every photo whose IdBloba
                                // converts via ToString to "57". If none matches, the row has no
                                // effect.
                                if (z.IdBloba.ToString() == wartoscPola)
                                {
                                    z.Miniatura = true;
                                }
                            }
                        }
                    }
                }
                else //Reszta zdjęć
                {
                    if (wartoscPola != "")
                    {
                        if (wartoscPola.Contains("https"))
                        {
                            this.galeriaZdjecWyborAukcja.listaZdjec.DodajZdjecieUrl(wartoscPola);
                        }
                        else
                        {
                            foreach (ZdjecieArtykulu z in this.galeriaZdjecWyborAukcja.listaZdjec)
                            {
                                if (z.IdBloba.ToString() == wartoscPola)
                                {
                                    z.Wybrane = true;
                                }
                            }
                        }
                    }
                }

            }
        }
    }
}
