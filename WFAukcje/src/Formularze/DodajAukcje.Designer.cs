namespace WFAukcje.Formularze
{
	partial class DodajAukcje
	{
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WFAukcje.Formularze.DodajAukcje));
            this.backstageViewControl_dodajAukcje = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.panelControlKatMid = new DevExpress.XtraEditors.PanelControl();
            this.treeList_Kategorie = new DevExpress.XtraTreeList.TreeList();
            this.panelControlKatBott = new DevExpress.XtraEditors.PanelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_mapowanieKategorii = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZnajdzKat = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_odswiezKategorie = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlKatTop = new DevExpress.XtraEditors.PanelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_KategoriaWlasna = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_KategoriaAllegroNumer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_KategoriaAllegroPath = new DevExpress.XtraEditors.LabelControl();
            this.lblWybKategoria = new DevExpress.XtraEditors.LabelControl();
            this.lblWybKategoriaPath = new DevExpress.XtraEditors.LabelControl();
            this.panelGornaKreskaFill = new System.Windows.Forms.Panel();
            this.backstageViewClientControl_cechyTowaru = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientControl_dodatkoweCechyTowaru = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewClientControlParametryRest = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.chkSynchronizujCene = new System.Windows.Forms.CheckBox();
            this.cmbWznawianieAukcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit_minimalna = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KupTeraz = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnSynchronizujStanInfo = new DevExpress.XtraEditors.SimpleButton();
            this.chkSynchronizujStan = new System.Windows.Forms.CheckBox();
            this.panelGornaKreskaFillFormaSprzedazy = new System.Windows.Forms.Panel();
            this.txtWariantNazwa = new DevExpress.XtraEditors.TextEdit();
            this.sbtnWybierzWariantZestawu = new DevExpress.XtraEditors.SimpleButton();
            this.lblWariantNazwa = new DevExpress.XtraEditors.LabelControl();
            this.chkPromowanieWyrPodsPogr = new System.Windows.Forms.CheckBox();
            this.txtJednMag = new DevExpress.XtraEditors.TextEdit();
            this.sBtnWybierzJednostkeMag = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDataRozpInfo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKonczenieAukcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.combo_sztukKompletowPar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMinZl = new DevExpress.XtraEditors.LabelControl();
            this.lblKTZl = new DevExpress.XtraEditors.LabelControl();
            this.lblWywZl = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_planPoczatkuAukcji = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_dataRozpoczecia = new DevExpress.XtraEditors.DateEdit();
            this.checkBoxZnakWodny = new System.Windows.Forms.CheckBox();
            this.checkBoxPromowanieMiniaturka = new System.Windows.Forms.CheckBox();
            this.labelControl_kupTeraz = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup_rodzajAukcji = new DevExpress.XtraEditors.RadioGroup();
            this.spinEdit_cenaKupTeraz = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_cenaMinimalna = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_cenaWywolawcza = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_liczbaSztuk = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit_czasTrwania = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBox_promowanieNaStronieDzialu = new System.Windows.Forms.CheckBox();
            this.checkBox_podswietlenie = new System.Windows.Forms.CheckBox();
            this.checkBox_pogrupienie = new System.Windows.Forms.CheckBox();
            this.checkBox_wyroznione = new System.Windows.Forms.CheckBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gwiazdkaJednMag = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_cenaWywolawcza = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_liczba = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblJednMag = new DevExpress.XtraEditors.LabelControl();
            this.lblKonczenieAukcji = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblWznawianieAukcjiWSklepie = new DevExpress.XtraEditors.LabelControl();
            this.lblFormatSprzedazy = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.simpleButton_cennikiWysylki = new DevExpress.XtraEditors.SimpleButton();
            this.warunkiPosprzedazowe = new WFAukcje.Kontrolki.WarunkiPosprzedazowe();
            this.panelGornaKreskaFillPlatnoscDostawa = new System.Windows.Forms.Panel();
            this.sbtnCzyscDodInfo = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_lokalizacja = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEdit_wysylkaWCiagu = new DevExpress.XtraEditors.LookUpEdit();
            this.memoEdit_dodatkoweInformacjeOPrzesylce = new DevExpress.XtraEditors.MemoEdit();
            this.lookUpEdit_cennikDostawy = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_cenniki = new DevExpress.XtraEditors.SimpleButton();
            this.treeList_cennikDostawPozycje = new DevExpress.XtraTreeList.TreeList();
            this.repositoryItemSpinEdit_Money = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit_Integer = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.memoEdit_Kraj = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonKraj = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_fakturyVat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_wysylkaZaGranice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_kosztPrzesylkiPokrywaKupujacy = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlKraj = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWysylkaWCiagu = new DevExpress.XtraEditors.LabelControl();
            this.lblPayUOpis = new DevExpress.XtraEditors.LabelControl();
            this.labelCennik = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelSposóbDostawy = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_PAYU = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PlatnoscPrzyOdbiorze = new DevExpress.XtraEditors.CheckEdit();
            this.backstageViewClientControl6 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.xtraTabPage_galeriaZdjec = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_galeriaWidok1 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_zdjecieDuze8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_zdjecieDuze7 = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPage_galeriaWidok2 = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton_przelaczWidokZdjec2 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_zdjecieMale8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_zdjecieMale7 = new DevExpress.XtraEditors.CheckEdit();
            this.backstageViewClientControl5 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.panelOpisuHtmlGrupa2 = new WFAukcje.Kontrolki.PanelOpisuHtmlGrupa();
            this.panelGornaKreskaFillOpis = new System.Windows.Forms.Panel();
            this.backstageViewTabItemTowar = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemCechy = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem_dodatkoweCechyTowaru = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemParametryRest = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemForma = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemPlatnoscIDostawa = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemZdjecia = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItemOpis = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.panelOpisuHtmlGrupa1 = new WFAukcje.Kontrolki.PanelOpisuHtmlGrupa();
            this.toolBtnPodglad = new System.Windows.Forms.ToolStripButton();
            this.panelOpcjeStaryEdytor = new DevExpress.XtraEditors.PanelControl();
            this.lblMotyw = new DevExpress.XtraEditors.LabelControl();
            this.sBtnWstawZmienna = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditMotywy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscOpisHtml = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSprawdzOpis = new DevExpress.XtraEditors.SimpleButton();
            this.lblWalidacjaOpisu = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bBtnNazwa = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnNazwaNazwaCD = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnNazwaIndeksKat = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnNazwaIndeksHandlowy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnNazwaProducent = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnNazwaOryginalna = new DevExpress.XtraBars.BarButtonItem();
            this.galeriaZdjecWyborAukcja = new WFAukcje.Kontrolki.GaleriaZdjec();
            this.lblInfoZdjeciaV1 = new DevExpress.XtraEditors.LabelControl();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.simpleButton_wstecz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_dalej = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZapiszJakoProfil = new DevExpress.XtraEditors.SimpleButton();
            this.simpleAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelGornaKreskaPanDolny = new System.Windows.Forms.Panel();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dDBPrzeniesNazweTowaru = new DevExpress.XtraEditors.DropDownButton();
            this.popupPrzeniesNazweTowaru = new DevExpress.XtraBars.PopupMenu(this.components);
            this.lblPozostaloZnakow = new DevExpress.XtraEditors.LabelControl();
            this.lblNazwaTowaru = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnPokazSzczegoly = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZmien = new DevExpress.XtraEditors.SimpleButton();
            this.textEditNazwaAukcji = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.panelPionowySpliter = new System.Windows.Forms.Panel();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.backstageViewTabItemPlatnosc = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.xpServerCollectionSource_artykuly_v = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.session_1 = new DevExpress.Xpo.Session(this.components);
            this.splitContainerControlOpisZdjecia = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlGorny = new DevExpress.XtraEditors.PanelControl();
            this.xTabPanelPoPrawej = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPageTowar = new DevExpress.XtraTab.XtraTabPage();
            this.towarySzczegoly1 = new WFAukcje.Kontrolki.TowarySzczegoly();
            this.xTabPageZdjecia = new DevExpress.XtraTab.XtraTabPage();
            this.panel8 = new System.Windows.Forms.Panel();
		    ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl_dodajAukcje)).BeginInit();
		    this.backstageViewControl_dodajAukcje.SuspendLayout();
		    this.backstageViewClientControl1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.panelControlKatMid)).BeginInit();
		    this.panelControlKatMid.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.treeList_Kategorie)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.panelControlKatBott)).BeginInit();
		    this.panelControlKatBott.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.panelControlKatTop)).BeginInit();
		    this.panelControlKatTop.SuspendLayout();
		    this.backstageViewClientControl_cechyTowaru.SuspendLayout();
		    this.backstageViewClientControl3.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.cmbWznawianieAukcji.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_minimalna.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KupTeraz.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtWariantNazwa.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txtJednMag.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cmbKonczenieAukcji.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.combo_sztukKompletowPar.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.radioGroup_planPoczatkuAukcji.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.dateEdit_dataRozpoczecia.Properties.CalendarTimeProperties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.dateEdit_dataRozpoczecia.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.radioGroup_rodzajAukcji.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cenaKupTeraz.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cenaMinimalna.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cenaWywolawcza.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.spinEdit_liczbaSztuk.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_czasTrwania.Properties)).BeginInit();
		    this.backstageViewClientControl4.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lokalizacja.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_wysylkaWCiagu.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.memoEdit_dodatkoweInformacjeOPrzesylce.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_cennikDostawy.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.treeList_cennikDostawPozycje)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Money)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Integer)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Kraj.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_fakturyVat.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_wysylkaZaGranice.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_kosztPrzesylkiPokrywaKupujacy.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PAYU.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PlatnoscPrzyOdbiorze.Properties)).BeginInit();
		    this.backstageViewClientControl6.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.xtraTabPage_galeriaZdjec)).BeginInit();
		    this.xtraTabPage_galeriaZdjec.SuspendLayout();
		    this.xtraTabPage_galeriaWidok1.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieDuze8.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieDuze7.Properties)).BeginInit();
		    this.xtraTabPage_galeriaWidok2.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieMale8.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieMale7.Properties)).BeginInit();
		    this.backstageViewClientControl5.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.panelOpcjeStaryEdytor)).BeginInit();
		    this.panelOpcjeStaryEdytor.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMotywy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPrzeniesNazweTowaru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaAukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource_artykuly_v)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOpisZdjecia)).BeginInit();
            this.splitContainerControlOpisZdjecia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGorny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTabPanelPoPrawej)).BeginInit();
            this.xTabPanelPoPrawej.SuspendLayout();
            this.xTabPageTowar.SuspendLayout();
            this.xTabPageZdjecia.SuspendLayout();
            this.panel8.SuspendLayout();
		    this.SuspendLayout();
		    // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // backstageViewControl_dodajAukcje
            // 
            this.backstageViewControl_dodajAukcje.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControl_cechyTowaru);
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControl_dodatkoweCechyTowaru);
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControlParametryRest);
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControl4);
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControl6);
            this.backstageViewControl_dodajAukcje.Controls.Add(this.backstageViewClientControl5);
            this.backstageViewControl_dodajAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItemTowar);
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItemCechy);
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItem_dodatkoweCechyTowaru);
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItemParametryRest);
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItemForma);
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItemPlatnoscIDostawa);
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItemZdjecia);
            this.backstageViewControl_dodajAukcje.Items.Add(this.backstageViewTabItemOpis);
            this.backstageViewControl_dodajAukcje.Location = new System.Drawing.Point(0, 0);
            this.backstageViewControl_dodajAukcje.Margin = new System.Windows.Forms.Padding(5);
            this.backstageViewControl_dodajAukcje.Name = "backstageViewControl_dodajAukcje";
            this.backstageViewControl_dodajAukcje.SelectedTab = this.backstageViewTabItemForma;
            this.backstageViewControl_dodajAukcje.SelectedTabIndex = 4;
            this.backstageViewControl_dodajAukcje.Size = new System.Drawing.Size(963, 638);
            this.backstageViewControl_dodajAukcje.TabIndex = 0;
            this.backstageViewControl_dodajAukcje.Text = "backstageViewControl1";
            this.backstageViewControl_dodajAukcje.VisibleInDesignTime = true;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.backstageViewClientControl1.Appearance.Options.UseBackColor = true;
            this.backstageViewClientControl1.Controls.Add(this.panelControlKatMid);
            this.backstageViewClientControl1.Controls.Add(this.panelControlKatBott);
            this.backstageViewClientControl1.Controls.Add(this.panelControlKatTop);
            this.backstageViewClientControl1.Controls.Add(this.panelGornaKreskaFill);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(265, 0);
            this.backstageViewClientControl1.Margin = new System.Windows.Forms.Padding(5);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(698, 638);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // panelControlKatMid
            // 
            this.panelControlKatMid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlKatMid.Controls.Add(this.treeList_Kategorie);
            this.panelControlKatMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlKatMid.Location = new System.Drawing.Point(0, 83);
            this.panelControlKatMid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControlKatMid.Name = "panelControlKatMid";
            this.panelControlKatMid.Size = new System.Drawing.Size(698, 484);
            this.panelControlKatMid.TabIndex = 22;
            // 
            // treeList_Kategorie
            // 
            this.treeList_Kategorie.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeList_Kategorie.Appearance.Row.Options.UseFont = true;
            this.treeList_Kategorie.Appearance.SelectedRow.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeList_Kategorie.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList_Kategorie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_Kategorie.Location = new System.Drawing.Point(0, 0);
            this.treeList_Kategorie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.treeList_Kategorie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList_Kategorie.MinWidth = 17;
            this.treeList_Kategorie.Name = "treeList_Kategorie";
            this.treeList_Kategorie.OptionsMenu.EnableColumnMenu = false;
            this.treeList_Kategorie.RowHeight = 20;
            this.treeList_Kategorie.Size = new System.Drawing.Size(698, 484);
            this.treeList_Kategorie.TabIndex = 11;
            this.treeList_Kategorie.TreeLevelWidth = 15;
            this.treeList_Kategorie.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_Kategorie_FocusedNodeChanged);
            this.treeList_Kategorie.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_Kategorie_CustomDrawNodeCell);
            this.treeList_Kategorie.DoubleClick += new System.EventHandler(this.treeList_Kategorie_DoubleClick);
            this.treeList_Kategorie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_Kategorie_KeyDown);

            // 
            // panelControlKatBott
            // 
            this.panelControlKatBott.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlKatBott.Controls.Add(this.labelControl23);
            this.panelControlKatBott.Controls.Add(this.labelControl22);
            this.panelControlKatBott.Controls.Add(this.labelControl24);
            this.panelControlKatBott.Controls.Add(this.labelControl2);
            this.panelControlKatBott.Controls.Add(this.simpleButton_mapowanieKategorii);
            this.panelControlKatBott.Controls.Add(this.simpleButtonZnajdzKat);
            this.panelControlKatBott.Controls.Add(this.simpleButton_Wybierz);
            this.panelControlKatBott.Controls.Add(this.simpleButton_odswiezKategorie);
            this.panelControlKatBott.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlKatBott.Location = new System.Drawing.Point(0, 567);
            this.panelControlKatBott.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControlKatBott.Name = "panelControlKatBott";
            this.panelControlKatBott.Size = new System.Drawing.Size(698, 71);
            this.panelControlKatBott.TabIndex = 22;
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(5, 16);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(27, 13);
            this.labelControl23.TabIndex = 9;
            this.labelControl23.Text = "Enter";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Location = new System.Drawing.Point(112, 16);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(32, 13);
            this.labelControl22.TabIndex = 8;
            this.labelControl22.Text = "Ctrl+F";
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(255, 16);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 13);
            this.labelControl24.TabIndex = 10;
            this.labelControl24.Text = "Ctrl+M";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(424, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Ctrl+R";
            // 
            // simpleButton_mapowanieKategorii
            // 
            this.simpleButton_mapowanieKategorii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_mapowanieKategorii.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_mapowanieKategorii.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButton_mapowanieKategorii.Appearance.Options.UseBackColor = true;
            this.simpleButton_mapowanieKategorii.Appearance.Options.UseFont = true;
            this.simpleButton_mapowanieKategorii.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_mapowanieKategorii.ImageOptions.Image")));
            this.simpleButton_mapowanieKategorii.Location = new System.Drawing.Point(253, 32);
            this.simpleButton_mapowanieKategorii.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_mapowanieKategorii.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_mapowanieKategorii.Name = "simpleButton_mapowanieKategorii";
            this.simpleButton_mapowanieKategorii.Size = new System.Drawing.Size(163, 23);
            this.simpleButton_mapowanieKategorii.TabIndex = 17;
            this.simpleButton_mapowanieKategorii.Text = "Mapowanie kategorii";
            this.simpleButton_mapowanieKategorii.Click += new System.EventHandler(this.simpleButton_mapowanieKategorii_Click);
            // 
            // simpleButtonZnajdzKat
            // 
            this.simpleButtonZnajdzKat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonZnajdzKat.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButtonZnajdzKat.Appearance.Options.UseFont = true;
            this.simpleButtonZnajdzKat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonZnajdzKat.ImageOptions.Image")));
            this.simpleButtonZnajdzKat.Location = new System.Drawing.Point(109, 32);
            this.simpleButtonZnajdzKat.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButtonZnajdzKat.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonZnajdzKat.Name = "simpleButtonZnajdzKat";
            this.simpleButtonZnajdzKat.Size = new System.Drawing.Size(137, 23);
            this.simpleButtonZnajdzKat.TabIndex = 16;
            this.simpleButtonZnajdzKat.Text = "Znajdź kategorię";
            this.simpleButtonZnajdzKat.Click += new System.EventHandler(this.simpleButtonZnajdzKat_Click);
            // 
            // simpleButton_Wybierz
            // 
            this.simpleButton_Wybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_Wybierz.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButton_Wybierz.Appearance.Options.UseFont = true;
            this.simpleButton_Wybierz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Wybierz.ImageOptions.Image")));
            this.simpleButton_Wybierz.Location = new System.Drawing.Point(2, 32);
            this.simpleButton_Wybierz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_Wybierz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Wybierz.Name = "simpleButton_Wybierz";
            this.simpleButton_Wybierz.Size = new System.Drawing.Size(101, 23);
            this.simpleButton_Wybierz.TabIndex = 15;
            this.simpleButton_Wybierz.Text = "Wybierz";
            this.simpleButton_Wybierz.Click += new System.EventHandler(this.simpleButton_Wybierz_Click);
            // 
            // simpleButton_odswiezKategorie
            // 
            this.simpleButton_odswiezKategorie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton_odswiezKategorie.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButton_odswiezKategorie.Appearance.Options.UseFont = true;
            this.simpleButton_odswiezKategorie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_odswiezKategorie.ImageOptions.Image")));
            this.simpleButton_odswiezKategorie.Location = new System.Drawing.Point(421, 32);
            this.simpleButton_odswiezKategorie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_odswiezKategorie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_odswiezKategorie.Name = "simpleButton_odswiezKategorie";
            this.simpleButton_odswiezKategorie.Size = new System.Drawing.Size(145, 23);
            this.simpleButton_odswiezKategorie.TabIndex = 19;
            this.simpleButton_odswiezKategorie.Text = "Odśwież kategorie";
            this.simpleButton_odswiezKategorie.Click += new System.EventHandler(this.simpleButton_odswiezKategorie_Click);
            // 
            // panelControlKatTop
            // 
            this.panelControlKatTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlKatTop.Controls.Add(this.labelControl30);
            this.panelControlKatTop.Controls.Add(this.labelControl28);
            this.panelControlKatTop.Controls.Add(this.labelControl1);
            this.panelControlKatTop.Controls.Add(this.labelControl_KategoriaWlasna);
            this.panelControlKatTop.Controls.Add(this.labelControl_KategoriaAllegroNumer);
            this.panelControlKatTop.Controls.Add(this.labelControl_KategoriaAllegroPath);
            this.panelControlKatTop.Controls.Add(this.lblWybKategoria);
            this.panelControlKatTop.Controls.Add(this.lblWybKategoriaPath);
            this.panelControlKatTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlKatTop.Location = new System.Drawing.Point(0, 2);
            this.panelControlKatTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControlKatTop.Name = "panelControlKatTop";
            this.panelControlKatTop.Size = new System.Drawing.Size(698, 81);
            this.panelControlKatTop.TabIndex = 21;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(12, 5);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(40, 15);
            this.labelControl30.TabIndex = 12;
            this.labelControl30.Text = "Własna";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(12, 23);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(38, 15);
            this.labelControl28.TabIndex = 13;
            this.labelControl28.Text = "Allegro";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 15);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Numer kategorii";
            // 
            // labelControl_KategoriaWlasna
            // 
            this.labelControl_KategoriaWlasna.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.labelControl_KategoriaWlasna.Appearance.Options.UseFont = true;
            this.labelControl_KategoriaWlasna.Location = new System.Drawing.Point(58, 5);
            this.labelControl_KategoriaWlasna.Name = "labelControl_KategoriaWlasna";
            this.labelControl_KategoriaWlasna.Size = new System.Drawing.Size(0, 15);
            this.labelControl_KategoriaWlasna.TabIndex = 15;
            // 
            // labelControl_KategoriaAllegroNumer
            // 
            this.labelControl_KategoriaAllegroNumer.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.labelControl_KategoriaAllegroNumer.Appearance.Options.UseFont = true;
            this.labelControl_KategoriaAllegroNumer.Location = new System.Drawing.Point(107, 42);
            this.labelControl_KategoriaAllegroNumer.Name = "labelControl_KategoriaAllegroNumer";
            this.labelControl_KategoriaAllegroNumer.Size = new System.Drawing.Size(0, 15);
            this.labelControl_KategoriaAllegroNumer.TabIndex = 17;
            // 
            // labelControl_KategoriaAllegroPath
            // 
            this.labelControl_KategoriaAllegroPath.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.labelControl_KategoriaAllegroPath.Appearance.Options.UseFont = true;
            this.labelControl_KategoriaAllegroPath.Location = new System.Drawing.Point(58, 24);
            this.labelControl_KategoriaAllegroPath.Name = "labelControl_KategoriaAllegroPath";
            this.labelControl_KategoriaAllegroPath.Size = new System.Drawing.Size(0, 15);
            this.labelControl_KategoriaAllegroPath.TabIndex = 16;
            // 
            // lblWybKategoria
            // 
            this.lblWybKategoria.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWybKategoria.Appearance.Options.UseFont = true;
            this.lblWybKategoria.Location = new System.Drawing.Point(12, 58);
            this.lblWybKategoria.Name = "lblWybKategoria";
            this.lblWybKategoria.Size = new System.Drawing.Size(111, 17);
            this.lblWybKategoria.TabIndex = 1;
            this.lblWybKategoria.Text = "Wybrana kategoria";
            // 
            // lblWybKategoriaPath
            // 
            this.lblWybKategoriaPath.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWybKategoriaPath.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWybKategoriaPath.Appearance.Options.UseFont = true;
            this.lblWybKategoriaPath.Appearance.Options.UseForeColor = true;
            this.lblWybKategoriaPath.Location = new System.Drawing.Point(132, 58);
            this.lblWybKategoriaPath.Name = "lblWybKategoriaPath";
            this.lblWybKategoriaPath.Size = new System.Drawing.Size(146, 17);
            this.lblWybKategoriaPath.TabIndex = 6;
            this.lblWybKategoriaPath.Text = "Brak wybranej kategorii";
            //
            // panelGornaKreskaFill
            // 
            this.panelGornaKreskaFill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelGornaKreskaFill.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreskaFill.Location = new System.Drawing.Point(0, 0);
            this.panelGornaKreskaFill.Name = "panelGornaKreskaFill";
            this.panelGornaKreskaFill.Size = new System.Drawing.Size(698, 2);
            this.panelGornaKreskaFill.TabIndex = 18;
            this.panelGornaKreskaFill.Visible = false;
            // 
            // backstageViewClientControl_cechyTowaru
            // 
            this.backstageViewClientControl_cechyTowaru.AutoScroll = true;
            this.backstageViewClientControl_cechyTowaru.Controls.Add(this.labelControl12);
            this.backstageViewClientControl_cechyTowaru.Location = new System.Drawing.Point(265, 0);
            this.backstageViewClientControl_cechyTowaru.Name = "backstageViewClientControl_cechyTowaru";
            this.backstageViewClientControl_cechyTowaru.Size = new System.Drawing.Size(698, 638);
            this.backstageViewClientControl_cechyTowaru.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(1, 320);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(492, 22);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Proszę wybrać kategorię towaru";

            // 
            // backstageViewClientControl_dodatkoweCechyTowaru
            // 
            this.backstageViewClientControl_dodatkoweCechyTowaru.AutoScroll = true;
            this.backstageViewClientControl_dodatkoweCechyTowaru.Location = new System.Drawing.Point(265, 0);
            this.backstageViewClientControl_dodatkoweCechyTowaru.Name = "backstageViewClientControl_dodatkoweCechyTowaru";
            this.backstageViewClientControl_dodatkoweCechyTowaru.Size = new System.Drawing.Size(698, 638);
            this.backstageViewClientControl_dodatkoweCechyTowaru.TabIndex = 9;
            // 
            // backstageViewClientControlParametryRest
            // 
            this.backstageViewClientControlParametryRest.AutoScroll = true;
            this.backstageViewClientControlParametryRest.Location = new System.Drawing.Point(265, 0);
            this.backstageViewClientControlParametryRest.Name = "backstageViewClientControlParametryRest";
            this.backstageViewClientControlParametryRest.Size = new System.Drawing.Size(698, 638);
            this.backstageViewClientControlParametryRest.TabIndex = 10;
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.chkSynchronizujCene);
            this.backstageViewClientControl3.Controls.Add(this.cmbWznawianieAukcji);
            this.backstageViewClientControl3.Controls.Add(this.checkEdit_minimalna);
            this.backstageViewClientControl3.Controls.Add(this.checkEdit_KupTeraz);
            this.backstageViewClientControl3.Controls.Add(this.sbtnSynchronizujStanInfo);
            this.backstageViewClientControl3.Controls.Add(this.chkSynchronizujStan);
            this.backstageViewClientControl3.Controls.Add(this.panelGornaKreskaFillFormaSprzedazy);
            this.backstageViewClientControl3.Controls.Add(this.txtWariantNazwa);
            this.backstageViewClientControl3.Controls.Add(this.sbtnWybierzWariantZestawu);
            this.backstageViewClientControl3.Controls.Add(this.lblWariantNazwa);
            this.backstageViewClientControl3.Controls.Add(this.chkPromowanieWyrPodsPogr);
            this.backstageViewClientControl3.Controls.Add(this.txtJednMag);
            this.backstageViewClientControl3.Controls.Add(this.sBtnWybierzJednostkeMag);
            this.backstageViewClientControl3.Controls.Add(this.sbtnDataRozpInfo);
            this.backstageViewClientControl3.Controls.Add(this.cmbKonczenieAukcji);
            this.backstageViewClientControl3.Controls.Add(this.combo_sztukKompletowPar);
            this.backstageViewClientControl3.Controls.Add(this.lblMinZl);
            this.backstageViewClientControl3.Controls.Add(this.lblKTZl);
            this.backstageViewClientControl3.Controls.Add(this.lblWywZl);
            this.backstageViewClientControl3.Controls.Add(this.radioGroup_planPoczatkuAukcji);
            this.backstageViewClientControl3.Controls.Add(this.labelControl10);
            this.backstageViewClientControl3.Controls.Add(this.dateEdit_dataRozpoczecia);
            this.backstageViewClientControl3.Controls.Add(this.checkBoxZnakWodny);
            this.backstageViewClientControl3.Controls.Add(this.checkBoxPromowanieMiniaturka);
            this.backstageViewClientControl3.Controls.Add(this.labelControl_kupTeraz);
            this.backstageViewClientControl3.Controls.Add(this.radioGroup_rodzajAukcji);
            this.backstageViewClientControl3.Controls.Add(this.spinEdit_cenaKupTeraz);
            this.backstageViewClientControl3.Controls.Add(this.spinEdit_cenaMinimalna);
            this.backstageViewClientControl3.Controls.Add(this.spinEdit_cenaWywolawcza);
            this.backstageViewClientControl3.Controls.Add(this.spinEdit_liczbaSztuk);
            this.backstageViewClientControl3.Controls.Add(this.comboBoxEdit_czasTrwania);
            this.backstageViewClientControl3.Controls.Add(this.checkBox_promowanieNaStronieDzialu);
            this.backstageViewClientControl3.Controls.Add(this.checkBox_podswietlenie);
            this.backstageViewClientControl3.Controls.Add(this.checkBox_pogrupienie);
            this.backstageViewClientControl3.Controls.Add(this.checkBox_wyroznione);
            this.backstageViewClientControl3.Controls.Add(this.labelControl15);
            this.backstageViewClientControl3.Controls.Add(this.labelControl14);
            this.backstageViewClientControl3.Controls.Add(this.labelControl13);
            this.backstageViewClientControl3.Controls.Add(this.labelControl11);
            this.backstageViewClientControl3.Controls.Add(this.panel5);
            this.backstageViewClientControl3.Controls.Add(this.gwiazdkaJednMag);



            InitializeComponentPart2();
		    InitializeComponentPart3();
		    InitializeComponentPart4();
        }
    }
}
