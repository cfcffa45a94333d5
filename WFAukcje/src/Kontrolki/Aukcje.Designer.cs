namespace WFAukcje.Kontrolki
{
    partial class Aukcje
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Aukcje));
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcAukcje = new DevExpress.XtraGrid.GridControl();
            this.gvAukcje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_aukcje_numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_artykul = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_importowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckImp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_aukcje_zaznaczecie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckZaznaczone = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gc_aukcje_oferty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_data_konca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_cenaKT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_cenaMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_cenaWyw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_cenaAkt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_NazwaPrzed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_KT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repImgKupTeraz = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgColOznaczonyTak = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kategoria_opis_pelny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zaplanowana_przez = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repImgZaplanowaneWystawienie = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgColZaplanowaneWystawienie = new DevExpress.Utils.ImageCollection(this.components);
            this.czas_trwania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jednostka_mag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nrKatalogowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nrHandlowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.koncz_aukcje_opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Producent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kod_kreskowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kategoria_mag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.synchronizuj_stan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stan_magazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ilosc_dostepna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_aukcje_wznawianie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYNCHRONIZUJ_CENE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.panelDetTransakcjeOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sbtnDetAukPrzeslijDoMag = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetAukDodajDoCzarnejListy = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetAukWyslijWiadomosc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetAukZarejestrujWplate = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetAukPokazKlienta = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetAukcjePopraw = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gcDetTransakcje = new DevExpress.XtraGrid.GridControl();
            this.gvDetTransakcje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgColOznaczonyNie = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetKomentarze = new DevExpress.XtraGrid.GridControl();
            this.xpServerCollectionSource2 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gvDetKomentarze = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNUMER_AUKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltytul = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid_loginu_allegro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypKomentarza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMozliwoscWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPowiel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUsun = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPokazT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEtykietuj = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWystaw = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArchiwizuj = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPrzypisz = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWystawP = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZakoncz = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDodajOpis = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButonKopiujLink = new DevExpress.XtraBars.BarButtonItem();
            this.xtabDetKoszty = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetKoszty = new DevExpress.XtraGrid.GridControl();
            this.gvDetKoszty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Kategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Typ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Koszt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelDetKosztyOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sBtnPobierzKoszty = new DevExpress.XtraEditors.SimpleButton();
            this.xtabDetHistoria = new DevExpress.XtraTab.XtraTabPage();
            this.aktywnoscUzytkownika1 = new HistoriaZapisu();
            this.xTabDetSkladnikiZestawu = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetSkladnikiZestawu = new DevExpress.XtraGrid.GridControl();
            this.gvDetSkladnikiZestawu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAZWA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INDEKS_HANDLOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INDEKS_KATALOGOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KOD_KRESKOWY2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ILOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENA_BRUTTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JEDNOSTKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelDetSkladnikiZestawuOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sbtnDetAukZmienZestaw = new DevExpress.XtraEditors.SimpleButton();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.aukcjeSzczegoly1 = new AukcjeSzczegoly();
            this.panelAukcjeFiltry = new DevExpress.XtraEditors.PanelControl();
            this.sBtnCzyscFiltrCenaKtRozna = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscFiltrZestaw = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrCenaKtRozna = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCenaKtRozna = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrZestaw = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZestaw = new DevExpress.XtraEditors.LabelControl();
            this.sBtnCzyscFiltrWarianty = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrWarianty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkCmbOpcjePromowania = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbFiltrTypAukcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sBtnCzyscFiltrPayu = new DevExpress.XtraEditors.SimpleButton();
            this.lblTypAukcji = new DevExpress.XtraEditors.LabelControl();
            this.sBtnCzyscFiltrStdAllegro = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrPayU = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscFiltrPromowanie = new DevExpress.XtraEditors.SimpleButton();
            this.lblSprzedaz = new DevExpress.XtraEditors.LabelControl();
            this.sBtnCzyscFiltrSprzedaz = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrSprzedaz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscFiltrTypAukcji = new DevExpress.XtraEditors.SimpleButton();
            this.lblPromowanie = new DevExpress.XtraEditors.LabelControl();
            this.lblWarianty = new DevExpress.XtraEditors.LabelControl();
            this.lblPayU = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrStandardAllegro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStandardAllegro = new DevExpress.XtraEditors.LabelControl();
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.popupAukcje = new DevExpress.XtraBars.PopupMenu(this.components);
            this.timerOdswierzSzczegoly = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAukcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAukcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgKupTeraz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColOznaczonyTak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgZaplanowaneWystawienie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColZaplanowaneWystawienie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetTransakcjeOpcje)).BeginInit();
            this.panelDetTransakcjeOpcje.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetTransakcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetTransakcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColOznaczonyNie)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetKomentarze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetKomentarze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtabDetKoszty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetKoszty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetKoszty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetKosztyOpcje)).BeginInit();
            this.panelDetKosztyOpcje.SuspendLayout();
            this.xtabDetHistoria.SuspendLayout();
            this.xTabDetSkladnikiZestawu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetSkladnikiZestawu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetSkladnikiZestawu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetSkladnikiZestawuOpcje)).BeginInit();
            this.panelDetSkladnikiZestawuOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelAukcjeFiltry)).BeginInit();
            this.panelAukcjeFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrCenaKtRozna.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZestaw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrWarianty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCmbOpcjePromowania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrTypAukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrPayU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSprzedaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrStandardAllegro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAukcje)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.splitContainerControl1);
            this.panel2.Controls.Add(this.panelAukcjeFiltry);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1051, 789);
            this.panel2.TabIndex = 5;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 55);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.aukcjeSzczegoly1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1051, 734);
            this.splitContainerControl1.SplitterPosition = 268;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.splitContainerControl1.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.splitContainerControl1.SplitterMoved += new System.EventHandler(this.splitContainerControl1_SplitterMoved);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.splitContainerControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl2.Panel1.Controls.Add(this.gcAukcje);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(773, 734);
            this.splitContainerControl2.SplitterPosition = 249;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            this.splitContainerControl2.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.splitContainerControl2.SplitterMoved += new System.EventHandler(this.splitContainerControl2_SplitterMoved);
            // 
            // gcAukcje
            // 
            this.gcAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAukcje.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gcAukcje.Location = new System.Drawing.Point(0, 0);
            this.gcAukcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcAukcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcAukcje.MainView = this.gvAukcje;
            this.gcAukcje.Name = "gcAukcje";
            this.gcAukcje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheckZaznaczone,
            this.repCheckImp,
            this.repositoryItemCheckEdit3,
            this.repImgKupTeraz,
            this.repImgZaplanowaneWystawienie});
            this.gcAukcje.Size = new System.Drawing.Size(769, 471);
            this.gcAukcje.TabIndex = 0;
            this.gcAukcje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAukcje});
            this.gcAukcje.Load += new System.EventHandler(this.gcAukcje_Load);
            this.gcAukcje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
            this.gcAukcje.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            this.gcAukcje.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseUp);
            // 
            // gvAukcje
            // 
            this.gvAukcje.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.gvAukcje.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAukcje.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvAukcje.Appearance.Row.Options.UseFont = true;
            this.gvAukcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_aukcje_numer,
            this.gc_aukcje_artykul,
            this.gc_aukcje_importowana,
            this.gc_aukcje_zaznaczecie,
            this.gc_aukcje_oferty,
            this.gc_aukcje_data_konca,
            this.gridColumn31,
            this.gc_aukcje_cenaKT,
            this.gc_aukcje_cenaMin,
            this.gc_aukcje_cenaWyw,
            this.gc_aukcje_cenaAkt,
            this.gc_aukcje_NazwaPrzed,
            this.gc_aukcje_KT,
            this.gridColumn16,
            this.gridColumn12,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn19,
            this.kategoria_opis_pelny,
            this.zaplanowana_przez,
            this.czas_trwania,
            this.jednostka_mag,
            this.nrKatalogowy,
            this.nrHandlowy,
            this.koncz_aukcje_opis,
            this.Producent,
            this.kod_kreskowy,
            this.kategoria_mag,
            this.synchronizuj_stan,
            this.stan_magazynowy,
            this.ilosc_dostepna,
            this.gc_aukcje_wznawianie,
            this.SYNCHRONIZUJ_CENE});
            this.gvAukcje.GridControl = this.gcAukcje;
            this.gvAukcje.Name = "gvAukcje";
            this.gvAukcje.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAukcje.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAukcje.OptionsView.EnableAppearanceOddRow = true;
            this.gvAukcje.OptionsView.ShowGroupPanel = false;
            this.gvAukcje.OptionsView.ShowIndicator = false;
            this.gvAukcje.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gc_aukcje_data_konca, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvAukcje.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvAukcje_RowCellStyle);
            this.gvAukcje.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvAukcje_PopupMenuShowing);
            this.gvAukcje.EndSorting += new System.EventHandler(this.gvAukcje_EndSorting);
            this.gvAukcje.ColumnPositionChanged += new System.EventHandler(this.gvAukcje_ColumnPositionChanged);
            this.gvAukcje.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAukcje_FocusedRowChanged);
            this.gvAukcje.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvAukcje_KeyUp);
            // 
            // gc_aukcje_numer
            // 
            this.gc_aukcje_numer.Caption = "Numer aukcji";
            this.gc_aukcje_numer.FieldName = "numer_aukcji";
            this.gc_aukcje_numer.Name = "gc_aukcje_numer";
            this.gc_aukcje_numer.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_numer.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_numer.ToolTip = "Numer aukcji";
            this.gc_aukcje_numer.Visible = true;
            this.gc_aukcje_numer.VisibleIndex = 2;
            this.gc_aukcje_numer.Width = 52;
            // 
            // gc_aukcje_artykul
            // 
            this.gc_aukcje_artykul.Caption = "Artykuł";
            this.gc_aukcje_artykul.FieldName = "nazwa1";
            this.gc_aukcje_artykul.Name = "gc_aukcje_artykul";
            this.gc_aukcje_artykul.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_artykul.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_artykul.ToolTip = "Nazwa artykułu";
            this.gc_aukcje_artykul.Visible = true;
            this.gc_aukcje_artykul.VisibleIndex = 5;
            this.gc_aukcje_artykul.Width = 20;
            // 
            // gc_aukcje_importowana
            // 
            this.gc_aukcje_importowana.Caption = "Imp";
            this.gc_aukcje_importowana.ColumnEdit = this.repCheckImp;
            this.gc_aukcje_importowana.FieldName = "importowana";
            this.gc_aukcje_importowana.Name = "gc_aukcje_importowana";
            this.gc_aukcje_importowana.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_importowana.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_importowana.ToolTip = "Importowana z Allegro";
            this.gc_aukcje_importowana.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gc_aukcje_importowana.Visible = true;
            this.gc_aukcje_importowana.VisibleIndex = 23;
            this.gc_aukcje_importowana.Width = 20;
            // 
            // repCheckImp
            // 
            this.repCheckImp.AutoHeight = false;
            this.repCheckImp.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repCheckImp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repCheckImp.Name = "repCheckImp";
            this.repCheckImp.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gc_aukcje_zaznaczecie
            // 
            this.gc_aukcje_zaznaczecie.AppearanceCell.Options.UseTextOptions = true;
            this.gc_aukcje_zaznaczecie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_aukcje_zaznaczecie.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gc_aukcje_zaznaczecie.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_aukcje_zaznaczecie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_aukcje_zaznaczecie.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gc_aukcje_zaznaczecie.Caption = "Z";
            this.gc_aukcje_zaznaczecie.ColumnEdit = this.repCheckZaznaczone;
            this.gc_aukcje_zaznaczecie.FieldName = "ZAZNACZONE";
            this.gc_aukcje_zaznaczecie.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gc_aukcje_zaznaczecie.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gc_aukcje_zaznaczecie.MinWidth = 10;
            this.gc_aukcje_zaznaczecie.Name = "gc_aukcje_zaznaczecie";
            this.gc_aukcje_zaznaczecie.OptionsColumn.AllowSize = false;
            this.gc_aukcje_zaznaczecie.OptionsColumn.FixedWidth = true;
            this.gc_aukcje_zaznaczecie.OptionsFilter.AllowAutoFilter = false;
            this.gc_aukcje_zaznaczecie.ToolTip = "Zaznaczone";
            this.gc_aukcje_zaznaczecie.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gc_aukcje_zaznaczecie.Visible = true;
            this.gc_aukcje_zaznaczecie.VisibleIndex = 0;
            this.gc_aukcje_zaznaczecie.Width = 30;
            // 
            // repCheckZaznaczone
            // 
            this.repCheckZaznaczone.AutoHeight = false;
            this.repCheckZaznaczone.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repCheckZaznaczone.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repCheckZaznaczone.Name = "repCheckZaznaczone";
            this.repCheckZaznaczone.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repCheckZaznaczone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.repCheckZaznaczone_KeyUp);
            this.repCheckZaznaczone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repCheckZaznaczone_MouseDown);
            // 
            // gc_aukcje_oferty
            // 
            this.gc_aukcje_oferty.Caption = "Oferty";
            this.gc_aukcje_oferty.DisplayFormat.FormatString = "N0";
            this.gc_aukcje_oferty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_aukcje_oferty.FieldName = "ilosc_ofert";
            this.gc_aukcje_oferty.Name = "gc_aukcje_oferty";
            this.gc_aukcje_oferty.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_oferty.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_oferty.ToolTip = "Ilość ofert";
            this.gc_aukcje_oferty.Visible = true;
            this.gc_aukcje_oferty.VisibleIndex = 9;
            this.gc_aukcje_oferty.Width = 20;
            // 
            // gc_aukcje_data_konca
            // 
            this.gc_aukcje_data_konca.Caption = "Data zakończenia";
            this.gc_aukcje_data_konca.DisplayFormat.FormatString = "Custom \"yyyy-MM-dd HH:mm\"";
            this.gc_aukcje_data_konca.FieldName = "data_zakonczenia";
            this.gc_aukcje_data_konca.Name = "gc_aukcje_data_konca";
            this.gc_aukcje_data_konca.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_data_konca.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_data_konca.ToolTip = "Data zakończenia";
            this.gc_aukcje_data_konca.Visible = true;
            this.gc_aukcje_data_konca.VisibleIndex = 12;
            this.gc_aukcje_data_konca.Width = 20;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Cena brutto";
            this.gridColumn31.DisplayFormat.FormatString = "N2";
            this.gridColumn31.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn31.FieldName = "cena_brutto_bazowa";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.ToolTip = "Cena brutto wg rubryki cenowej z konfiguracji konta";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 6;
            this.gridColumn31.Width = 20;
            // 
            // gc_aukcje_cenaKT
            // 
            this.gc_aukcje_cenaKT.Caption = "Cena KT";
            this.gc_aukcje_cenaKT.DisplayFormat.FormatString = "N2";
            this.gc_aukcje_cenaKT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_aukcje_cenaKT.FieldName = "cena_kt";
            this.gc_aukcje_cenaKT.Name = "gc_aukcje_cenaKT";
            this.gc_aukcje_cenaKT.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_cenaKT.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_cenaKT.ToolTip = "Cena kup teraz";
            this.gc_aukcje_cenaKT.Visible = true;
            this.gc_aukcje_cenaKT.VisibleIndex = 13;
            this.gc_aukcje_cenaKT.Width = 20;
            // 
            // gc_aukcje_cenaMin
            // 
            this.gc_aukcje_cenaMin.Caption = "Cena min";
            this.gc_aukcje_cenaMin.DisplayFormat.FormatString = "N2";
            this.gc_aukcje_cenaMin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_aukcje_cenaMin.FieldName = "cena_min";
            this.gc_aukcje_cenaMin.Name = "gc_aukcje_cenaMin";
            this.gc_aukcje_cenaMin.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_cenaMin.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_cenaMin.ToolTip = "Cena minimalna";
            this.gc_aukcje_cenaMin.Visible = true;
            this.gc_aukcje_cenaMin.VisibleIndex = 14;
            this.gc_aukcje_cenaMin.Width = 20;
            // 
            // gc_aukcje_cenaWyw
            // 
            this.gc_aukcje_cenaWyw.Caption = "Cena wyw.";
            this.gc_aukcje_cenaWyw.DisplayFormat.FormatString = "N2";
            this.gc_aukcje_cenaWyw.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_aukcje_cenaWyw.FieldName = "cena_wyw";
            this.gc_aukcje_cenaWyw.Name = "gc_aukcje_cenaWyw";
            this.gc_aukcje_cenaWyw.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_cenaWyw.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_cenaWyw.ToolTip = "Cena wywoławcza";
            this.gc_aukcje_cenaWyw.Visible = true;
            this.gc_aukcje_cenaWyw.VisibleIndex = 15;
            this.gc_aukcje_cenaWyw.Width = 20;
            // 
            // gc_aukcje_cenaAkt
            // 
            this.gc_aukcje_cenaAkt.Caption = "Cena aktualna";
            this.gc_aukcje_cenaAkt.DisplayFormat.FormatString = "N2";
            this.gc_aukcje_cenaAkt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gc_aukcje_cenaAkt.FieldName = "cena_max";
            this.gc_aukcje_cenaAkt.Name = "gc_aukcje_cenaAkt";
            this.gc_aukcje_cenaAkt.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_cenaAkt.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_cenaAkt.ToolTip = "Cena aktualna";
            this.gc_aukcje_cenaAkt.Visible = true;
            this.gc_aukcje_cenaAkt.VisibleIndex = 16;
            this.gc_aukcje_cenaAkt.Width = 20;
            // 
            // gc_aukcje_NazwaPrzed
            // 
            this.gc_aukcje_NazwaPrzed.Caption = "Nazwa przedmiotu";
            this.gc_aukcje_NazwaPrzed.FieldName = "tytul";
            this.gc_aukcje_NazwaPrzed.Name = "gc_aukcje_NazwaPrzed";
            this.gc_aukcje_NazwaPrzed.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_NazwaPrzed.OptionsColumn.ReadOnly = true;
            this.gc_aukcje_NazwaPrzed.ToolTip = "Tytuł aukcji";
            this.gc_aukcje_NazwaPrzed.Visible = true;
            this.gc_aukcje_NazwaPrzed.VisibleIndex = 3;
            this.gc_aukcje_NazwaPrzed.Width = 20;
            // 
            // gc_aukcje_KT
            // 
            this.gc_aukcje_KT.Caption = "Kup Teraz";
            this.gc_aukcje_KT.ColumnEdit = this.repImgKupTeraz;
            this.gc_aukcje_KT.FieldName = "aktywny_kt";
            this.gc_aukcje_KT.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gc_aukcje_KT.MinWidth = 40;
            this.gc_aukcje_KT.Name = "gc_aukcje_KT";
            this.gc_aukcje_KT.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_KT.ToolTip = "Aktywna opcja kup teraz";
            this.gc_aukcje_KT.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gc_aukcje_KT.Visible = true;
            this.gc_aukcje_KT.VisibleIndex = 19;
            this.gc_aukcje_KT.Width = 40;
            // 
            // repImgKupTeraz
            // 
            this.repImgKupTeraz.AutoHeight = false;
            this.repImgKupTeraz.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repImgKupTeraz.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Z kup teraz", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Z kup teraz", 2, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bez kup teraz", 0, -1)});
            this.repImgKupTeraz.Name = "repImgKupTeraz";
            this.repImgKupTeraz.SmallImages = this.imgColOznaczonyTak;
            // 
            // imgColOznaczonyTak
            // 
            this.imgColOznaczonyTak.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgColOznaczonyTak.ImageStream")));
            this.imgColOznaczonyTak.Images.SetKeyName(0, "oznaczony-tak.png");
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Data wystawienia";
            this.gridColumn16.DisplayFormat.FormatString = "Custom \"yyyy-MM-dd HH:mm\"";
            this.gridColumn16.FieldName = "data_wystawienia";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.ToolTip = "Data wystawienia";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 10;
            this.gridColumn16.Width = 20;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Pozostało";
            this.gridColumn12.DisplayFormat.FormatString = "N2";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "ilosc_dostepna";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.ToolTip = "Ilość pozostało";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            this.gridColumn12.Width = 20;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Ilość wyst.";
            this.gridColumn17.DisplayFormat.FormatString = "N2";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "ilosc_wystawiona";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.ToolTip = "Ilość wystawiona";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            this.gridColumn17.Width = 20;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn18.Caption = "S";
            this.gridColumn18.FieldName = "kod_statusu";
            this.gridColumn18.MinWidth = 10;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.ToolTip = "Status - D - Do wystawienia, S - Szkic, T - Trwająca, Z - Zakończona o czasie, Y " +
    "- Zakończona przed czasem, A- Anulowana przez Allegro, O - Oczekuje na synchron" +
    "izację statusu z Allegro";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 39;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Liczba wejść";
            this.gridColumn26.DisplayFormat.FormatString = "N0";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "ilosc_wejsc";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 18;
            this.gridColumn26.Width = 20;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Liczba obserwujących";
            this.gridColumn27.DisplayFormat.FormatString = "N0";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn27.FieldName = "ilosc_obserwowanych";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 17;
            this.gridColumn27.Width = 20;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Id";
            this.gridColumn19.FieldName = "id";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.ToolTip = "Id aukcji";
            // 
            // kategoria_opis_pelny
            // 
            this.kategoria_opis_pelny.Caption = "Kat. Allegro";
            this.kategoria_opis_pelny.FieldName = "kategoria_opis_pelny";
            this.kategoria_opis_pelny.Name = "kategoria_opis_pelny";
            this.kategoria_opis_pelny.OptionsColumn.AllowEdit = false;
            this.kategoria_opis_pelny.ToolTip = "Kategoria Allegro";
            this.kategoria_opis_pelny.Visible = true;
            this.kategoria_opis_pelny.VisibleIndex = 21;
            this.kategoria_opis_pelny.Width = 20;
            // 
            // zaplanowana_przez
            // 
            this.zaplanowana_przez.Caption = "Zaplanowana";
            this.zaplanowana_przez.ColumnEdit = this.repImgZaplanowaneWystawienie;
            this.zaplanowana_przez.FieldName = "zaplanowana_przez";
            this.zaplanowana_przez.Name = "zaplanowana_przez";
            this.zaplanowana_przez.ToolTip = "Zaplanowana do wystawienia";
            this.zaplanowana_przez.Visible = true;
            this.zaplanowana_przez.VisibleIndex = 4;
            this.zaplanowana_przez.Width = 20;
            // 
            // repImgZaplanowaneWystawienie
            // 
            this.repImgZaplanowaneWystawienie.AutoHeight = false;
            this.repImgZaplanowaneWystawienie.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repImgZaplanowaneWystawienie.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zaplanowana", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zaplanowana i wystawiona", 2, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie zaplanowana", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Błąd wystawiania", 100, 2)});
            this.repImgZaplanowaneWystawienie.Name = "repImgZaplanowaneWystawienie";
            this.repImgZaplanowaneWystawienie.SmallImages = this.imgColZaplanowaneWystawienie;
            // 
            // imgColZaplanowaneWystawienie
            // 
            this.imgColZaplanowaneWystawienie.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgColZaplanowaneWystawienie.ImageStream")));
            this.imgColZaplanowaneWystawienie.Images.SetKeyName(0, "oczekuje-na-wystawienie.png");
            this.imgColZaplanowaneWystawienie.Images.SetKeyName(1, "oczekuje-na-wystawienie-2.png");
            this.imgColZaplanowaneWystawienie.Images.SetKeyName(2, "warning.png");
            // 
            // czas_trwania
            // 
            this.czas_trwania.Caption = "Czas trwania";
            this.czas_trwania.FieldName = "czas_trwania";
            this.czas_trwania.Name = "czas_trwania";
            this.czas_trwania.OptionsColumn.AllowEdit = false;
            this.czas_trwania.Visible = true;
            this.czas_trwania.VisibleIndex = 11;
            this.czas_trwania.Width = 20;
            // 
            // jednostka_mag
            // 
            this.jednostka_mag.Caption = "Jedn. sprz.";
            this.jednostka_mag.FieldName = "jednostka_mag";
            this.jednostka_mag.Name = "jednostka_mag";
            this.jednostka_mag.OptionsColumn.AllowEdit = false;
            this.jednostka_mag.ToolTip = "Jednostka sprzedaży";
            this.jednostka_mag.Visible = true;
            this.jednostka_mag.VisibleIndex = 22;
            this.jednostka_mag.Width = 20;
            // 
            // nrKatalogowy
            // 
            this.nrKatalogowy.Caption = "Indeks katalogowy";
            this.nrKatalogowy.FieldName = "NrKatalogowy";
            this.nrKatalogowy.Name = "nrKatalogowy";
            this.nrKatalogowy.OptionsColumn.AllowEdit = false;
            this.nrKatalogowy.Visible = true;
            this.nrKatalogowy.VisibleIndex = 24;
            this.nrKatalogowy.Width = 20;
            // 
            // nrHandlowy
            // 
            this.nrHandlowy.Caption = "Indeks handlowy";
            this.nrHandlowy.FieldName = "NrHandlowy";
            this.nrHandlowy.Name = "nrHandlowy";
            this.nrHandlowy.OptionsColumn.AllowEdit = false;
            this.nrHandlowy.Visible = true;
            this.nrHandlowy.VisibleIndex = 25;
            this.nrHandlowy.Width = 20;
            // 
            // koncz_aukcje_opis
            // 
            this.koncz_aukcje_opis.Caption = "Kończ aukcję";
            this.koncz_aukcje_opis.FieldName = "koncz_aukcje_opis";
            this.koncz_aukcje_opis.Name = "koncz_aukcje_opis";
            this.koncz_aukcje_opis.OptionsColumn.AllowEdit = false;
            this.koncz_aukcje_opis.Visible = true;
            this.koncz_aukcje_opis.VisibleIndex = 27;
            this.koncz_aukcje_opis.Width = 20;
            // 
            // Producent
            // 
            this.Producent.Caption = "Producent";
            this.Producent.FieldName = "producent";
            this.Producent.Name = "Producent";
            this.Producent.OptionsColumn.AllowEdit = false;
            this.Producent.Visible = true;
            this.Producent.VisibleIndex = 26;
            this.Producent.Width = 20;
            // 
            // kod_kreskowy
            // 
            this.kod_kreskowy.Caption = "Kod kreskowy";
            this.kod_kreskowy.FieldName = "kodkreskowy";
            this.kod_kreskowy.Name = "kod_kreskowy";
            this.kod_kreskowy.OptionsColumn.AllowEdit = false;
            this.kod_kreskowy.Visible = true;
            this.kod_kreskowy.VisibleIndex = 28;
            this.kod_kreskowy.Width = 20;
            // 
            // kategoria_mag
            // 
            this.kategoria_mag.Caption = "Kategoria Mag";
            this.kategoria_mag.FieldName = "kategoria_mag";
            this.kategoria_mag.Name = "kategoria_mag";
            this.kategoria_mag.OptionsColumn.AllowEdit = false;
            this.kategoria_mag.Visible = true;
            this.kategoria_mag.VisibleIndex = 20;
            this.kategoria_mag.Width = 20;
            // 
            // synchronizuj_stan
            // 
            this.synchronizuj_stan.Caption = "Synchronizuj stan";
            this.synchronizuj_stan.ColumnEdit = this.repCheckImp;
            this.synchronizuj_stan.FieldName = "synchronizuj_stan";
            this.synchronizuj_stan.Name = "synchronizuj_stan";
            this.synchronizuj_stan.OptionsColumn.AllowEdit = false;
            this.synchronizuj_stan.Visible = true;
            this.synchronizuj_stan.VisibleIndex = 29;
            this.synchronizuj_stan.Width = 20;
            // 
            // stan_magazynowy
            // 
            this.stan_magazynowy.Caption = "Stan magazynowy";
            this.stan_magazynowy.DisplayFormat.FormatString = "N2";
            this.stan_magazynowy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.stan_magazynowy.FieldName = "stan";
            this.stan_magazynowy.Name = "stan_magazynowy";
            this.stan_magazynowy.OptionsColumn.AllowEdit = false;
            this.stan_magazynowy.Visible = true;
            this.stan_magazynowy.VisibleIndex = 31;
            this.stan_magazynowy.Width = 22;
            // 
            // ilosc_dostepna
            // 
            this.ilosc_dostepna.Caption = "Ilość Dostępna";
            this.ilosc_dostepna.DisplayFormat.FormatString = "N2";
            this.ilosc_dostepna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ilosc_dostepna.FieldName = "iloscdostepna";
            this.ilosc_dostepna.Name = "ilosc_dostepna";
            this.ilosc_dostepna.OptionsColumn.AllowEdit = false;
            this.ilosc_dostepna.Visible = true;
            this.ilosc_dostepna.VisibleIndex = 32;
            this.ilosc_dostepna.Width = 22;
            // 
            // gc_aukcje_wznawianie
            // 
            this.gc_aukcje_wznawianie.Caption = "Wznów aukcję";
            this.gc_aukcje_wznawianie.FieldName = "WZNOW_AUKCJE_OPIS";
            this.gc_aukcje_wznawianie.Name = "gc_aukcje_wznawianie";
            this.gc_aukcje_wznawianie.OptionsColumn.AllowEdit = false;
            this.gc_aukcje_wznawianie.Visible = true;
            this.gc_aukcje_wznawianie.VisibleIndex = 33;
            this.gc_aukcje_wznawianie.Width = 24;
            // 
            // SYNCHRONIZUJ_CENE
            // 
            this.SYNCHRONIZUJ_CENE.Caption = "Synchronizuj cenę";
            this.SYNCHRONIZUJ_CENE.ColumnEdit = this.repCheckImp;
            this.SYNCHRONIZUJ_CENE.FieldName = "SYNCHRONIZUJ_CENE";
            this.SYNCHRONIZUJ_CENE.Name = "SYNCHRONIZUJ_CENE";
            this.SYNCHRONIZUJ_CENE.OptionsColumn.AllowEdit = false;
            this.SYNCHRONIZUJ_CENE.Visible = true;
            this.SYNCHRONIZUJ_CENE.VisibleIndex = 30;
            this.SYNCHRONIZUJ_CENE.Width = 20;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repositoryItemCheckEdit3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repositoryItemCheckEdit3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtraTabControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl2.Size = new System.Drawing.Size(773, 249);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtabDetKoszty,
            this.xtabDetHistoria,
            this.xTabDetSkladnikiZestawu});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.panelDetTransakcjeOpcje);
            this.xtraTabPage7.Controls.Add(this.panel4);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(771, 221);
            this.xtraTabPage7.Text = "Transakcje";
            // 
            // panelDetTransakcjeOpcje
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelDetTransakcjeOpcje, DevExpress.Utils.DefaultBoolean.Default);
            this.panelDetTransakcjeOpcje.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDetTransakcjeOpcje.Appearance.Options.UseBackColor = true;
            this.panelDetTransakcjeOpcje.AutoSize = true;
            this.panelDetTransakcjeOpcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukPrzeslijDoMag);
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukDodajDoCzarnejListy);
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukWyslijWiadomosc);
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukZarejestrujWplate);
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukPokazKlienta);
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukcjePopraw);
            this.panelDetTransakcjeOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetTransakcjeOpcje.Location = new System.Drawing.Point(0, 0);
            this.panelDetTransakcjeOpcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelDetTransakcjeOpcje.Name = "panelDetTransakcjeOpcje";
            this.panelDetTransakcjeOpcje.Size = new System.Drawing.Size(771, 33);
            this.panelDetTransakcjeOpcje.TabIndex = 21;
            // 
            // sbtnDetAukPrzeslijDoMag
            // 
            this.sbtnDetAukPrzeslijDoMag.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetAukPrzeslijDoMag.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetAukPrzeslijDoMag.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetAukPrzeslijDoMag.Appearance.Options.UseBackColor = true;
            this.sbtnDetAukPrzeslijDoMag.Appearance.Options.UseFont = true;
            this.sbtnDetAukPrzeslijDoMag.Appearance.Options.UseForeColor = true;
            this.sbtnDetAukPrzeslijDoMag.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnDetAukPrzeslijDoMag.Enabled = false;
            this.sbtnDetAukPrzeslijDoMag.ImageOptions.Image = global::WFAukcje.Properties.Resources.przeslij_do_wfmag;
            this.sbtnDetAukPrzeslijDoMag.Location = new System.Drawing.Point(137, 7);
            this.sbtnDetAukPrzeslijDoMag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukPrzeslijDoMag.Name = "sbtnDetAukPrzeslijDoMag";
            this.sbtnDetAukPrzeslijDoMag.Size = new System.Drawing.Size(149, 23);
            this.sbtnDetAukPrzeslijDoMag.TabIndex = 1;
            this.sbtnDetAukPrzeslijDoMag.Text = "Prześlij do RALSAVEL Mag";
            this.sbtnDetAukPrzeslijDoMag.Click += new System.EventHandler(this.sbtnDetAukPrzeslijDoMag_Click);
            // 
            // sbtnDetAukDodajDoCzarnejListy
            // 
            this.sbtnDetAukDodajDoCzarnejListy.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetAukDodajDoCzarnejListy.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetAukDodajDoCzarnejListy.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetAukDodajDoCzarnejListy.Appearance.Options.UseBackColor = true;
            this.sbtnDetAukDodajDoCzarnejListy.Appearance.Options.UseFont = true;
            this.sbtnDetAukDodajDoCzarnejListy.Appearance.Options.UseForeColor = true;
            this.sbtnDetAukDodajDoCzarnejListy.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnDetAukDodajDoCzarnejListy.Enabled = false;
            this.sbtnDetAukDodajDoCzarnejListy.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_do_czarnej_listy;
            this.sbtnDetAukDodajDoCzarnejListy.Location = new System.Drawing.Point(601, 7);
            this.sbtnDetAukDodajDoCzarnejListy.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukDodajDoCzarnejListy.Name = "sbtnDetAukDodajDoCzarnejListy";
            this.sbtnDetAukDodajDoCzarnejListy.Size = new System.Drawing.Size(143, 23);
            this.sbtnDetAukDodajDoCzarnejListy.TabIndex = 5;
            this.sbtnDetAukDodajDoCzarnejListy.Text = "Dodaj do czarnej listy";
            this.sbtnDetAukDodajDoCzarnejListy.Click += new System.EventHandler(this.sbtnDetAukDodajDoCzarnejListy_Click);
            // 
            // sbtnDetAukWyslijWiadomosc
            // 
            this.sbtnDetAukWyslijWiadomosc.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetAukWyslijWiadomosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetAukWyslijWiadomosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetAukWyslijWiadomosc.Appearance.Options.UseBackColor = true;
            this.sbtnDetAukWyslijWiadomosc.Appearance.Options.UseFont = true;
            this.sbtnDetAukWyslijWiadomosc.Appearance.Options.UseForeColor = true;
            this.sbtnDetAukWyslijWiadomosc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnDetAukWyslijWiadomosc.Enabled = false;
            this.sbtnDetAukWyslijWiadomosc.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_wiadomosc_ico;
            this.sbtnDetAukWyslijWiadomosc.Location = new System.Drawing.Point(289, 7);
            this.sbtnDetAukWyslijWiadomosc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukWyslijWiadomosc.Name = "sbtnDetAukWyslijWiadomosc";
            this.sbtnDetAukWyslijWiadomosc.Size = new System.Drawing.Size(129, 23);
            this.sbtnDetAukWyslijWiadomosc.TabIndex = 2;
            this.sbtnDetAukWyslijWiadomosc.Text = "Wyślij wiadomość";
            this.sbtnDetAukWyslijWiadomosc.Click += new System.EventHandler(this.sbtnDetAukWyslijWiadomosc_Click);
            // 
            // sbtnDetAukZarejestrujWplate
            // 
            this.sbtnDetAukZarejestrujWplate.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetAukZarejestrujWplate.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetAukZarejestrujWplate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetAukZarejestrujWplate.Appearance.Options.UseBackColor = true;
            this.sbtnDetAukZarejestrujWplate.Appearance.Options.UseFont = true;
            this.sbtnDetAukZarejestrujWplate.Appearance.Options.UseForeColor = true;
            this.sbtnDetAukZarejestrujWplate.Enabled = false;
            this.sbtnDetAukZarejestrujWplate.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_zarejestruj_wyplate_ico;
            this.sbtnDetAukZarejestrujWplate.Location = new System.Drawing.Point(3, 7);
            this.sbtnDetAukZarejestrujWplate.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnDetAukZarejestrujWplate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukZarejestrujWplate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDetAukZarejestrujWplate.Name = "sbtnDetAukZarejestrujWplate";
            this.sbtnDetAukZarejestrujWplate.Size = new System.Drawing.Size(134, 23);
            this.sbtnDetAukZarejestrujWplate.TabIndex = 0;
            this.sbtnDetAukZarejestrujWplate.Text = "Zarejestruj wpłatę";
            this.sbtnDetAukZarejestrujWplate.Click += new System.EventHandler(this.sbtnDetAukZarejestrujWplate_Click);
            // 
            // sbtnDetAukPokazKlienta
            // 
            this.sbtnDetAukPokazKlienta.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetAukPokazKlienta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetAukPokazKlienta.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetAukPokazKlienta.Appearance.Options.UseBackColor = true;
            this.sbtnDetAukPokazKlienta.Appearance.Options.UseFont = true;
            this.sbtnDetAukPokazKlienta.Appearance.Options.UseForeColor = true;
            this.sbtnDetAukPokazKlienta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnDetAukPokazKlienta.Enabled = false;
            this.sbtnDetAukPokazKlienta.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_pokaz_ico;
            this.sbtnDetAukPokazKlienta.Location = new System.Drawing.Point(418, 7);
            this.sbtnDetAukPokazKlienta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukPokazKlienta.Name = "sbtnDetAukPokazKlienta";
            this.sbtnDetAukPokazKlienta.Size = new System.Drawing.Size(108, 23);
            this.sbtnDetAukPokazKlienta.TabIndex = 3;
            this.sbtnDetAukPokazKlienta.Text = "Pokaż klienta";
            this.sbtnDetAukPokazKlienta.Click += new System.EventHandler(this.btnAukPokazKlienta_Click);
            // 
            // sbtnDetAukcjePopraw
            // 
            this.sbtnDetAukcjePopraw.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetAukcjePopraw.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetAukcjePopraw.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetAukcjePopraw.Appearance.Options.UseBackColor = true;
            this.sbtnDetAukcjePopraw.Appearance.Options.UseFont = true;
            this.sbtnDetAukcjePopraw.Appearance.Options.UseForeColor = true;
            this.sbtnDetAukcjePopraw.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnDetAukcjePopraw.Enabled = false;
            this.sbtnDetAukcjePopraw.ImageOptions.Image = global::WFAukcje.Properties.Resources.edytuj_ico;
            this.sbtnDetAukcjePopraw.Location = new System.Drawing.Point(526, 7);
            this.sbtnDetAukcjePopraw.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukcjePopraw.Name = "sbtnDetAukcjePopraw";
            this.sbtnDetAukcjePopraw.Size = new System.Drawing.Size(75, 23);
            this.sbtnDetAukcjePopraw.TabIndex = 4;
            this.sbtnDetAukcjePopraw.Text = "Popraw";
            this.sbtnDetAukcjePopraw.Click += new System.EventHandler(this.sbtnDetAukcjePopraw_Click);
            // 
            // panel4
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel4, DevExpress.Utils.DefaultBoolean.Default);
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.gcDetTransakcje);
            this.panel4.Location = new System.Drawing.Point(0, 45);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(972, 228);
            this.panel4.TabIndex = 5;
            // 
            // gcDetTransakcje
            // 
            this.gcDetTransakcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetTransakcje.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gcDetTransakcje.Location = new System.Drawing.Point(0, 0);
            this.gcDetTransakcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetTransakcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetTransakcje.MainView = this.gvDetTransakcje;
            this.gcDetTransakcje.Name = "gcDetTransakcje";
            this.gcDetTransakcje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2});
            this.gcDetTransakcje.Size = new System.Drawing.Size(972, 228);
            this.gcDetTransakcje.TabIndex = 4;
            this.gcDetTransakcje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetTransakcje});
            this.gcDetTransakcje.Load += new System.EventHandler(this.gcDetTransakcje_Load);
            this.gcDetTransakcje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetTransakcje_KeyDown);
            // 
            // gvDetTransakcje
            // 
            this.gvDetTransakcje.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.gvDetTransakcje.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDetTransakcje.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvDetTransakcje.Appearance.Row.Options.UseFont = true;
            this.gvDetTransakcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn20,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn28,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn29,
            this.gridColumn30});
            this.gvDetTransakcje.GridControl = this.gcDetTransakcje;
            this.gvDetTransakcje.GroupCount = 1;
            this.gvDetTransakcje.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ILOSC", null, "Ilość sprzedana: {0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WARTOSC_BRUTTO_POZYCJA", null, "Wartość sprzedaży brutto: {0}")});
            this.gvDetTransakcje.Name = "gvDetTransakcje";
            this.gvDetTransakcje.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvDetTransakcje.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDetTransakcje.OptionsView.ShowGroupPanel = false;
            this.gvDetTransakcje.OptionsView.ShowIndicator = false;
            this.gvDetTransakcje.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn29, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvDetTransakcje.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetTransakcje_PopupMenuShowing);
            this.gvDetTransakcje.ColumnPositionChanged += new System.EventHandler(this.gvDetTransakcje_ColumnPositionChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Login";
            this.gridColumn1.FieldName = "LOGIN_ALLEGRO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 65;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Email";
            this.gridColumn2.FieldName = "EMAIL";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 65;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "DATA";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 65;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Id transakcji";
            this.gridColumn4.FieldName = "ID_TRANSAKCJI";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 65;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Nr zam. Mag";
            this.gridColumn20.FieldName = "NUMER_ZAM_MAG";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 9;
            this.gridColumn20.Width = 63;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Ilość";
            this.gridColumn5.DisplayFormat.FormatString = "N2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "ILOSC";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 10;
            this.gridColumn5.Width = 46;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nazwa";
            this.gridColumn6.FieldName = "NAZWA";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 11;
            this.gridColumn6.Width = 66;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Miejscowość wysyłki";
            this.gridColumn7.FieldName = "MIEJSCOWOSC_WYS";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            this.gridColumn7.Width = 66;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Kod pocztowy wysyłki";
            this.gridColumn8.FieldName = "KOD_POCZTOWY_WYS";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 14;
            this.gridColumn8.Width = 66;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Nazwa firmy";
            this.gridColumn9.FieldName = "NAZWA_FIRMY_WYS";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 15;
            this.gridColumn9.Width = 66;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Ulica";
            this.gridColumn10.FieldName = "ULICA_LOKAL_WYS";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 16;
            this.gridColumn10.Width = 66;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Telefon";
            this.gridColumn11.FieldName = "TELEFON_WYS";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 17;
            this.gridColumn11.Width = 66;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Wpłata PAYU";
            this.gridColumn13.DisplayFormat.FormatString = "N2";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "WPLATA_PAYU";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 7;
            this.gridColumn13.Width = 63;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Data zakończenia płatności";
            this.gridColumn14.FieldName = "DATA_ZAKONCZENIA_PLATNOSCI";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 18;
            this.gridColumn14.Width = 66;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "ID loginu Allegro";
            this.gridColumn15.FieldName = "ID_ALLEGRO";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Wpłata ręczna";
            this.gridColumn21.DisplayFormat.FormatString = "N2";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "WPLATA_RECZNA";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 8;
            this.gridColumn21.Width = 73;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "ID";
            this.gridColumn22.FieldName = "ID";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Wartość pozycji";
            this.gridColumn28.DisplayFormat.FormatString = "N2";
            this.gridColumn28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn28.FieldName = "WARTOSC_BRUTTO_POZYCJA";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            this.gridColumn28.Width = 93;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Wartość transakcji";
            this.gridColumn23.DisplayFormat.FormatString = "N2";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "WARTOSC_TRANSAKCJA";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.ToolTip = "Wartość transakcji";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 6;
            this.gridColumn23.Width = 79;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Koszt dostawy";
            this.gridColumn24.DisplayFormat.FormatString = "N2";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "KOSZT_DOSTAWY";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 19;
            this.gridColumn24.Width = 166;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn25.Caption = "A";
            this.gridColumn25.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn25.FieldName = "ANULOWANA";
            this.gridColumn25.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gridColumn25.MaxWidth = 25;
            this.gridColumn25.MinWidth = 25;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowMove = false;
            this.gridColumn25.OptionsColumn.AllowSize = false;
            this.gridColumn25.ToolTip = "Transakcja anulowana";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            this.gridColumn25.Width = 25;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anulowana", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie anulowana", false, -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imgColOznaczonyNie;
            // 
            // imgColOznaczonyNie
            // 
            this.imgColOznaczonyNie.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgColOznaczonyNie.ImageStream")));
            this.imgColOznaczonyNie.Images.SetKeyName(0, "oznaczony-nie.png");
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Nr aukcji";
            this.gridColumn29.FieldName = "NUMER_AUKCJI";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 19;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Odbiorca";
            this.gridColumn30.FieldName = "ODBIORCA_WYS";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 12;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.gcDetKomentarze);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(771, 221);
            this.xtraTabPage8.Text = "Komentarze";
            // 
            // gcDetKomentarze
            // 
            this.gcDetKomentarze.DataSource = this.xpServerCollectionSource2;
            this.gcDetKomentarze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetKomentarze.Location = new System.Drawing.Point(0, 0);
            this.gcDetKomentarze.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetKomentarze.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetKomentarze.MainView = this.gvDetKomentarze;
            this.gcDetKomentarze.MenuManager = this.barManager1;
            this.gcDetKomentarze.Name = "gcDetKomentarze";
            this.gcDetKomentarze.Size = new System.Drawing.Size(771, 221);
            this.gcDetKomentarze.TabIndex = 0;
            this.gcDetKomentarze.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetKomentarze});
            this.gcDetKomentarze.Load += new System.EventHandler(this.gcDetKomentarze_Load);
            this.gcDetKomentarze.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetKomentarze_KeyDown);
            // 
            // xpServerCollectionSource2
            // 
            this.xpServerCollectionSource2.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_KOMENTARZE_V);
            // 
            // gvDetKomentarze
            // 
            this.gvDetKomentarze.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNUMER_AUKCJI,
            this.coltytul,
            this.colid_loginu_allegro,
            this.colLOGIN_ALLEGRO,
            this.colKomu,
            this.colTypKomentarza,
            this.colMozliwoscWystawienia});
            this.gvDetKomentarze.GridControl = this.gcDetKomentarze;
            this.gvDetKomentarze.Name = "gvDetKomentarze";
            this.gvDetKomentarze.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDetKomentarze.OptionsView.ShowGroupPanel = false;
            this.gvDetKomentarze.OptionsView.ShowIndicator = false;
            this.gvDetKomentarze.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetKomentarze_PopupMenuShowing);
            this.gvDetKomentarze.ColumnPositionChanged += new System.EventHandler(this.gvDetKomentarze_ColumnPositionChanged);
            // 
            // colNUMER_AUKCJI
            // 
            this.colNUMER_AUKCJI.Caption = "Numer aukcji";
            this.colNUMER_AUKCJI.FieldName = "numer_aukcji";
            this.colNUMER_AUKCJI.Name = "colNUMER_AUKCJI";
            this.colNUMER_AUKCJI.OptionsColumn.AllowEdit = false;
            this.colNUMER_AUKCJI.Visible = true;
            this.colNUMER_AUKCJI.VisibleIndex = 5;
            // 
            // coltytul
            // 
            this.coltytul.Caption = "Tytuł";
            this.coltytul.FieldName = "tytul";
            this.coltytul.Name = "coltytul";
            this.coltytul.OptionsColumn.AllowEdit = false;
            this.coltytul.Visible = true;
            this.coltytul.VisibleIndex = 0;
            // 
            // colid_loginu_allegro
            // 
            this.colid_loginu_allegro.Caption = "Id loginu Allegro";
            this.colid_loginu_allegro.FieldName = "id_loginu_allegro";
            this.colid_loginu_allegro.Name = "colid_loginu_allegro";
            this.colid_loginu_allegro.OptionsColumn.AllowEdit = false;
            this.colid_loginu_allegro.Visible = true;
            this.colid_loginu_allegro.VisibleIndex = 1;
            // 
            // colLOGIN_ALLEGRO
            // 
            this.colLOGIN_ALLEGRO.Caption = "Login Allegro";
            this.colLOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Name = "colLOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.OptionsColumn.AllowEdit = false;
            this.colLOGIN_ALLEGRO.Visible = true;
            this.colLOGIN_ALLEGRO.VisibleIndex = 6;
            // 
            // colKomu
            // 
            this.colKomu.Caption = "Komu";
            this.colKomu.FieldName = "komu";
            this.colKomu.Name = "colKomu";
            this.colKomu.OptionsColumn.AllowEdit = false;
            this.colKomu.Visible = true;
            this.colKomu.VisibleIndex = 2;
            // 
            // colTypKomentarza
            // 
            this.colTypKomentarza.Caption = "Typ komentarza";
            this.colTypKomentarza.FieldName = "TypKomentarza";
            this.colTypKomentarza.Name = "colTypKomentarza";
            this.colTypKomentarza.OptionsColumn.AllowEdit = false;
            this.colTypKomentarza.Visible = true;
            this.colTypKomentarza.VisibleIndex = 3;
            // 
            // colMozliwoscWystawienia
            // 
            this.colMozliwoscWystawienia.Caption = "Możliwość wystawienia";
            this.colMozliwoscWystawienia.FieldName = "MozliwoscWystawienia";
            this.colMozliwoscWystawienia.Name = "colMozliwoscWystawienia";
            this.colMozliwoscWystawienia.OptionsColumn.AllowEdit = false;
            this.colMozliwoscWystawienia.Visible = true;
            this.colMozliwoscWystawienia.VisibleIndex = 4;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItemExcel,
            this.barButtonItemDodaj,
            this.barButtonItemPopraw,
            this.barButtonItemPowiel,
            this.barButtonItemUsun,
            this.barButtonItemPokazT,
            this.barButtonItemEtykietuj,
            this.barButtonItemWystaw,
            this.barButtonItemArchiwizuj,
            this.barButtonItemPrzypisz,
            this.barButtonItemWystawP,
            this.barButtonItemZakoncz,
            this.barButtonItemDodajOpis,
            this.barButtonItem3,
            this.barButonKopiujLink});
            this.barManager1.MaxItemId = 22;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1051, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 789);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1051, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 789);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1051, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 789);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Zaznacz wszystko";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageOptions.Image = global::WFAukcje.Properties.Resources.zaznall;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Odznacz wszystko";
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.ImageOptions.Image = global::WFAukcje.Properties.Resources.odznall;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItemExcel
            // 
            this.barButtonItemExcel.Caption = "Export do Excela";
            this.barButtonItemExcel.Id = 7;
            this.barButtonItemExcel.ImageOptions.Image = global::WFAukcje.Properties.Resources.Excel;
            this.barButtonItemExcel.Name = "barButtonItemExcel";
            this.barButtonItemExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItemDodaj
            // 
            this.barButtonItemDodaj.Caption = "Dodaj";
            this.barButtonItemDodaj.Id = 8;
            this.barButtonItemDodaj.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_16x16;
            this.barButtonItemDodaj.Name = "barButtonItemDodaj";
            this.barButtonItemDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItemPopraw
            // 
            this.barButtonItemPopraw.Caption = "Popraw";
            this.barButtonItemPopraw.Id = 9;
            this.barButtonItemPopraw.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_edytuj_ico;
            this.barButtonItemPopraw.Name = "barButtonItemPopraw";
            this.barButtonItemPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItemPowiel
            // 
            this.barButtonItemPowiel.Caption = "Powiel";
            this.barButtonItemPowiel.Id = 10;
            this.barButtonItemPowiel.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_powiel_ico;
            this.barButtonItemPowiel.Name = "barButtonItemPowiel";
            this.barButtonItemPowiel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItemUsun
            // 
            this.barButtonItemUsun.Caption = "Usuń";
            this.barButtonItemUsun.Id = 11;
            this.barButtonItemUsun.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_usun_ico;
            this.barButtonItemUsun.Name = "barButtonItemUsun";
            this.barButtonItemUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItemPokazT
            // 
            this.barButtonItemPokazT.Caption = "Pokaż towar";
            this.barButtonItemPokazT.Id = 12;
            this.barButtonItemPokazT.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_pokaz_towar_ico;
            this.barButtonItemPokazT.Name = "barButtonItemPokazT";
            // 
            // barButtonItemEtykietuj
            // 
            this.barButtonItemEtykietuj.Caption = "Etykietuj";
            this.barButtonItemEtykietuj.Id = 13;
            this.barButtonItemEtykietuj.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_etykietuj_ico;
            this.barButtonItemEtykietuj.Name = "barButtonItemEtykietuj";
            // 
            // barButtonItemWystaw
            // 
            this.barButtonItemWystaw.Caption = "Wystaw";
            this.barButtonItemWystaw.Id = 14;
            this.barButtonItemWystaw.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_wystaw_ico;
            this.barButtonItemWystaw.Name = "barButtonItemWystaw";
            this.barButtonItemWystaw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItemArchiwizuj
            // 
            this.barButtonItemArchiwizuj.Caption = "Archiwizuj";
            this.barButtonItemArchiwizuj.Id = 15;
            this.barButtonItemArchiwizuj.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_archiwizuj_ico;
            this.barButtonItemArchiwizuj.Name = "barButtonItemArchiwizuj";
            this.barButtonItemArchiwizuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArchiwizuj_ItemClick);
            // 
            // barButtonItemPrzypisz
            // 
            this.barButtonItemPrzypisz.Caption = "Przypisz artykuł";
            this.barButtonItemPrzypisz.Id = 16;
            this.barButtonItemPrzypisz.ImageOptions.Image = global::WFAukcje.Properties.Resources.przypisz_artykul;
            this.barButtonItemPrzypisz.Name = "barButtonItemPrzypisz";
            this.barButtonItemPrzypisz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItemWystawP
            // 
            this.barButtonItemWystawP.Caption = "Wystaw ponownie";
            this.barButtonItemWystawP.Id = 17;
            this.barButtonItemWystawP.ImageOptions.Image = global::WFAukcje.Properties.Resources.wystaw_ponownie;
            this.barButtonItemWystawP.Name = "barButtonItemWystawP";
            this.barButtonItemWystawP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWystawP_ItemClick);
            // 
            // barButtonItemZakoncz
            // 
            this.barButtonItemZakoncz.Caption = "Zakończ";
            this.barButtonItemZakoncz.Id = 18;
            this.barButtonItemZakoncz.ImageOptions.Image = global::WFAukcje.Properties.Resources.zakoncz;
            this.barButtonItemZakoncz.Name = "barButtonItemZakoncz";
            this.barButtonItemZakoncz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barButtonItemDodajOpis
            // 
            this.barButtonItemDodajOpis.Caption = "Dodaj opis do aukcji";
            this.barButtonItemDodajOpis.Id = 19;
            this.barButtonItemDodajOpis.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_opis;
            this.barButtonItemDodajOpis.Name = "barButtonItemDodajOpis";
            this.barButtonItemDodajOpis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Przenieś do/z profilu";
            this.barButtonItem3.Id = 20;
            this.barButtonItem3.ImageOptions.Image = global::WFAukcje.Properties.Resources.przenies_z_do_profilu;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButonKopiujLink
            // 
            this.barButonKopiujLink.Caption = "Kopiuj link aukcji <Ctrl + L>";
            this.barButonKopiujLink.Id = 21;
            this.barButonKopiujLink.ImageOptions.Image = global::WFAukcje.Properties.Resources.ZapiszJako_16x16;
            this.barButonKopiujLink.Name = "barButonKopiujLink";
            this.barButonKopiujLink.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButonKopiujLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButonKopiujLink_ItemClick);
            // 
            // xtabDetKoszty
            // 
            this.xtabDetKoszty.Controls.Add(this.gcDetKoszty);
            this.xtabDetKoszty.Controls.Add(this.panelDetKosztyOpcje);
            this.xtabDetKoszty.Name = "xtabDetKoszty";
            this.xtabDetKoszty.Size = new System.Drawing.Size(771, 221);
            this.xtabDetKoszty.Text = "Koszty aukcji";
            // 
            // gcDetKoszty
            // 
            this.gcDetKoszty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetKoszty.Location = new System.Drawing.Point(0, 36);
            this.gcDetKoszty.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetKoszty.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetKoszty.MainView = this.gvDetKoszty;
            this.gcDetKoszty.MenuManager = this.barManager1;
            this.gcDetKoszty.Name = "gcDetKoszty";
            this.gcDetKoszty.Size = new System.Drawing.Size(771, 185);
            this.gcDetKoszty.TabIndex = 1;
            this.gcDetKoszty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetKoszty});
            this.gcDetKoszty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetKoszty_KeyDown);
            // 
            // gvDetKoszty
            // 
            this.gvDetKoszty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Kategoria,
            this.Typ,
            this.Koszt});
            this.gvDetKoszty.GridControl = this.gcDetKoszty;
            this.gvDetKoszty.GroupCount = 1;
            this.gvDetKoszty.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Koszt", null, "{0}")});
            this.gvDetKoszty.Name = "gvDetKoszty";
            this.gvDetKoszty.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.gvDetKoszty.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDetKoszty.OptionsView.ShowGroupPanel = false;
            this.gvDetKoszty.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Kategoria, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvDetKoszty.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetKoszty_PopupMenuShowing);
            // 
            // Kategoria
            // 
            this.Kategoria.Caption = "Kategoria";
            this.Kategoria.FieldName = "Kategoria";
            this.Kategoria.Name = "Kategoria";
            this.Kategoria.OptionsColumn.AllowEdit = false;
            this.Kategoria.Visible = true;
            this.Kategoria.VisibleIndex = 0;
            // 
            // Typ
            // 
            this.Typ.Caption = "Typ";
            this.Typ.FieldName = "Typ";
            this.Typ.Name = "Typ";
            this.Typ.OptionsColumn.AllowEdit = false;
            this.Typ.Visible = true;
            this.Typ.VisibleIndex = 0;
            // 
            // Koszt
            // 
            this.Koszt.AppearanceCell.Options.UseTextOptions = true;
            this.Koszt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Koszt.Caption = "Koszt";
            this.Koszt.DisplayFormat.FormatString = "N2";
            this.Koszt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Koszt.FieldName = "Koszt";
            this.Koszt.Name = "Koszt";
            this.Koszt.OptionsColumn.AllowEdit = false;
            this.Koszt.Visible = true;
            this.Koszt.VisibleIndex = 1;
            // 
            // panelDetKosztyOpcje
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelDetKosztyOpcje, DevExpress.Utils.DefaultBoolean.Default);
            this.panelDetKosztyOpcje.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDetKosztyOpcje.Appearance.Options.UseBackColor = true;
            this.panelDetKosztyOpcje.Controls.Add(this.sBtnPobierzKoszty);
            this.panelDetKosztyOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetKosztyOpcje.Location = new System.Drawing.Point(0, 0);
            this.panelDetKosztyOpcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelDetKosztyOpcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelDetKosztyOpcje.Name = "panelDetKosztyOpcje";
            this.panelDetKosztyOpcje.Size = new System.Drawing.Size(771, 36);
            this.panelDetKosztyOpcje.TabIndex = 0;
            // 
            // sBtnPobierzKoszty
            // 
            this.sBtnPobierzKoszty.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnPobierzKoszty.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sBtnPobierzKoszty.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sBtnPobierzKoszty.Appearance.Options.UseBackColor = true;
            this.sBtnPobierzKoszty.Appearance.Options.UseFont = true;
            this.sBtnPobierzKoszty.Appearance.Options.UseForeColor = true;
            this.sBtnPobierzKoszty.ImageOptions.Image = global::WFAukcje.Properties.Resources.pobierz_info_o_kosztach;
            this.sBtnPobierzKoszty.Location = new System.Drawing.Point(5, 7);
            this.sBtnPobierzKoszty.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnPobierzKoszty.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnPobierzKoszty.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnPobierzKoszty.Name = "sBtnPobierzKoszty";
            this.sBtnPobierzKoszty.Size = new System.Drawing.Size(167, 23);
            this.sBtnPobierzKoszty.TabIndex = 0;
            this.sBtnPobierzKoszty.Text = "Pobierz aktualne koszty";
            this.sBtnPobierzKoszty.Click += new System.EventHandler(this.sBtnPobierzKoszty_Click);
            // 
            // xtabDetHistoria
            // 
            this.xtabDetHistoria.Controls.Add(this.aktywnoscUzytkownika1);
            this.xtabDetHistoria.Name = "xtabDetHistoria";
            this.xtabDetHistoria.Size = new System.Drawing.Size(771, 221);
            this.xtabDetHistoria.Text = "Historia";
            // 
            // aktywnoscUzytkownika1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.aktywnoscUzytkownika1, DevExpress.Utils.DefaultBoolean.Default);
            this.aktywnoscUzytkownika1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aktywnoscUzytkownika1.gcHistoriaZapisuLoaded = true;
            this.aktywnoscUzytkownika1.Location = new System.Drawing.Point(0, 0);
            this.aktywnoscUzytkownika1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.aktywnoscUzytkownika1.Name = "aktywnoscUzytkownika1";
            this.aktywnoscUzytkownika1.Size = new System.Drawing.Size(771, 221);
            this.aktywnoscUzytkownika1.TabIndex = 0;
            // 
            // xTabDetSkladnikiZestawu
            // 
            this.xTabDetSkladnikiZestawu.Controls.Add(this.gcDetSkladnikiZestawu);
            this.xTabDetSkladnikiZestawu.Controls.Add(this.panelDetSkladnikiZestawuOpcje);
            this.xTabDetSkladnikiZestawu.Name = "xTabDetSkladnikiZestawu";
            this.xTabDetSkladnikiZestawu.Size = new System.Drawing.Size(771, 221);
            this.xTabDetSkladnikiZestawu.Text = "Składniki zestawu";
            // 
            // gcDetSkladnikiZestawu
            // 
            this.gcDetSkladnikiZestawu.DataSource = this.xpServerCollectionSource2;
            this.gcDetSkladnikiZestawu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetSkladnikiZestawu.Location = new System.Drawing.Point(0, 33);
            this.gcDetSkladnikiZestawu.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetSkladnikiZestawu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetSkladnikiZestawu.MainView = this.gvDetSkladnikiZestawu;
            this.gcDetSkladnikiZestawu.MenuManager = this.barManager1;
            this.gcDetSkladnikiZestawu.Name = "gcDetSkladnikiZestawu";
            this.gcDetSkladnikiZestawu.Size = new System.Drawing.Size(771, 188);
            this.gcDetSkladnikiZestawu.TabIndex = 1;
            this.gcDetSkladnikiZestawu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetSkladnikiZestawu});
            this.gcDetSkladnikiZestawu.Load += new System.EventHandler(this.gcDetSkladnikiZestawu_Load);
            this.gcDetSkladnikiZestawu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetSkladnikiZestawu_KeyDown);
            // 
            // gvDetSkladnikiZestawu
            // 
            this.gvDetSkladnikiZestawu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NAZWA,
            this.NAZWA2,
            this.INDEKS_HANDLOWY,
            this.INDEKS_KATALOGOWY,
            this.KOD_KRESKOWY2,
            this.ILOSC,
            this.CENA_BRUTTO,
            this.JEDNOSTKA});
            this.gvDetSkladnikiZestawu.GridControl = this.gcDetSkladnikiZestawu;
            this.gvDetSkladnikiZestawu.Name = "gvDetSkladnikiZestawu";
            this.gvDetSkladnikiZestawu.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDetSkladnikiZestawu.OptionsView.ShowGroupPanel = false;
            this.gvDetSkladnikiZestawu.OptionsView.ShowIndicator = false;
            // 
            // NAZWA
            // 
            this.NAZWA.Caption = "Nazwa";
            this.NAZWA.FieldName = "NAZWA";
            this.NAZWA.Name = "NAZWA";
            this.NAZWA.OptionsColumn.AllowEdit = false;
            this.NAZWA.Visible = true;
            this.NAZWA.VisibleIndex = 0;
            // 
            // NAZWA2
            // 
            this.NAZWA2.Caption = "Nazwa c.d.";
            this.NAZWA2.FieldName = "NAZWA2";
            this.NAZWA2.Name = "NAZWA2";
            this.NAZWA2.OptionsColumn.AllowEdit = false;
            this.NAZWA2.Visible = true;
            this.NAZWA2.VisibleIndex = 1;
            // 
            // INDEKS_HANDLOWY
            // 
            this.INDEKS_HANDLOWY.Caption = "Indeks handlowy";
            this.INDEKS_HANDLOWY.FieldName = "INDEKS_HANDLOWY";
            this.INDEKS_HANDLOWY.Name = "INDEKS_HANDLOWY";
            this.INDEKS_HANDLOWY.OptionsColumn.AllowEdit = false;
            this.INDEKS_HANDLOWY.Visible = true;
            this.INDEKS_HANDLOWY.VisibleIndex = 2;
            // 
            // INDEKS_KATALOGOWY
            // 
            this.INDEKS_KATALOGOWY.Caption = "Indeks katalogowy";
            this.INDEKS_KATALOGOWY.FieldName = "INDEKS_KATALOGOWY";
            this.INDEKS_KATALOGOWY.Name = "INDEKS_KATALOGOWY";
            this.INDEKS_KATALOGOWY.OptionsColumn.AllowEdit = false;
            this.INDEKS_KATALOGOWY.Visible = true;
            this.INDEKS_KATALOGOWY.VisibleIndex = 3;
            // 
            // KOD_KRESKOWY2
            // 
            this.KOD_KRESKOWY2.Caption = "Kod kreskowy";
            this.KOD_KRESKOWY2.FieldName = "KOD_KRESKOWY";
            this.KOD_KRESKOWY2.Name = "KOD_KRESKOWY2";
            this.KOD_KRESKOWY2.OptionsColumn.AllowEdit = false;
            this.KOD_KRESKOWY2.Visible = true;
            this.KOD_KRESKOWY2.VisibleIndex = 4;
            // 
            // ILOSC
            // 
            this.ILOSC.Caption = "Ilość";
            this.ILOSC.FieldName = "ILOSC";
            this.ILOSC.Name = "ILOSC";
            this.ILOSC.OptionsColumn.AllowEdit = false;
            this.ILOSC.Visible = true;
            this.ILOSC.VisibleIndex = 5;
            // 
            // CENA_BRUTTO
            // 
            this.CENA_BRUTTO.Caption = "Cena brutto";
            this.CENA_BRUTTO.DisplayFormat.FormatString = "N2";
            this.CENA_BRUTTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CENA_BRUTTO.FieldName = "CENA_BRUTTO";
            this.CENA_BRUTTO.Name = "CENA_BRUTTO";
            this.CENA_BRUTTO.OptionsColumn.AllowEdit = false;
            this.CENA_BRUTTO.Visible = true;
            this.CENA_BRUTTO.VisibleIndex = 6;
            // 
            // JEDNOSTKA
            // 
            this.JEDNOSTKA.Caption = "J.m.";
            this.JEDNOSTKA.FieldName = "JEDNOSTKA";
            this.JEDNOSTKA.Name = "JEDNOSTKA";
            this.JEDNOSTKA.OptionsColumn.AllowEdit = false;
            this.JEDNOSTKA.Visible = true;
            this.JEDNOSTKA.VisibleIndex = 7;
            // 
            // panelDetSkladnikiZestawuOpcje
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelDetSkladnikiZestawuOpcje, DevExpress.Utils.DefaultBoolean.Default);
            this.panelDetSkladnikiZestawuOpcje.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDetSkladnikiZestawuOpcje.Appearance.Options.UseBackColor = true;
            this.panelDetSkladnikiZestawuOpcje.AutoSize = true;
            this.panelDetSkladnikiZestawuOpcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetSkladnikiZestawuOpcje.Controls.Add(this.sbtnDetAukZmienZestaw);
            this.panelDetSkladnikiZestawuOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetSkladnikiZestawuOpcje.Location = new System.Drawing.Point(0, 0);
            this.panelDetSkladnikiZestawuOpcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelDetSkladnikiZestawuOpcje.Name = "panelDetSkladnikiZestawuOpcje";
            this.panelDetSkladnikiZestawuOpcje.Size = new System.Drawing.Size(771, 33);
            this.panelDetSkladnikiZestawuOpcje.TabIndex = 22;
            // 
            // sbtnDetAukZmienZestaw
            // 
            this.sbtnDetAukZmienZestaw.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetAukZmienZestaw.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetAukZmienZestaw.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetAukZmienZestaw.Appearance.Options.UseBackColor = true;
            this.sbtnDetAukZmienZestaw.Appearance.Options.UseFont = true;
            this.sbtnDetAukZmienZestaw.Appearance.Options.UseForeColor = true;
            this.sbtnDetAukZmienZestaw.Enabled = false;
            this.sbtnDetAukZmienZestaw.ImageOptions.Image = global::WFAukcje.Properties.Resources.edytuj_ico;
            this.sbtnDetAukZmienZestaw.Location = new System.Drawing.Point(3, 7);
            this.sbtnDetAukZmienZestaw.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnDetAukZmienZestaw.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukZmienZestaw.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDetAukZmienZestaw.Name = "sbtnDetAukZmienZestaw";
            this.sbtnDetAukZmienZestaw.Size = new System.Drawing.Size(170, 23);
            this.sbtnDetAukZmienZestaw.TabIndex = 0;
            this.sbtnDetAukZmienZestaw.Text = "Zmień składniki zestawu";
            this.sbtnDetAukZmienZestaw.Click += new System.EventHandler(this.sbtnDetAukZmienZestaw_Click);
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.defaultToolTipController1_DefaultController_BeforeShow);
            // 
            // aukcjeSzczegoly1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.aukcjeSzczegoly1, DevExpress.Utils.DefaultBoolean.Default);
            this.aukcjeSzczegoly1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.aukcjeSzczegoly1.Appearance.Options.UseFont = true;
            this.aukcjeSzczegoly1.AutoSize = true;
            this.aukcjeSzczegoly1.CenaKupTeraz = "";
            this.aukcjeSzczegoly1.CenaMaksymalna = "";
            this.aukcjeSzczegoly1.CenaMinimalna = "";
            this.aukcjeSzczegoly1.DataUtworzenia = "";
            this.aukcjeSzczegoly1.DataWystawienia = "";
            this.aukcjeSzczegoly1.DataZakonczenia = "";
            this.aukcjeSzczegoly1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aukcjeSzczegoly1.IloscDostepna = "";
            this.aukcjeSzczegoly1.JednostkaSprzedazy = "";
            this.aukcjeSzczegoly1.KategoriaAllegro = "";
            this.aukcjeSzczegoly1.KategoriaMag = "";
            this.aukcjeSzczegoly1.konczAukcje = "{0}";
            this.aukcjeSzczegoly1.KosztyWystawienia = "";
            this.aukcjeSzczegoly1.Location = new System.Drawing.Point(0, 0);
            this.aukcjeSzczegoly1.MaksymalnaOferta = "";
            this.aukcjeSzczegoly1.Name = "aukcjeSzczegoly1";
            this.aukcjeSzczegoly1.Nazwa = "Nazwa";
            this.aukcjeSzczegoly1.Size = new System.Drawing.Size(264, 730);
            this.aukcjeSzczegoly1.Stan = "";
            this.aukcjeSzczegoly1.StatusAukcji = "";
            this.aukcjeSzczegoly1.TabIndex = 0;
            this.aukcjeSzczegoly1.Towar = "";
            this.aukcjeSzczegoly1.Uwagi = "";
            this.aukcjeSzczegoly1.wznawianieAukcji = "{0}";
            // 
            // panelAukcjeFiltry
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelAukcjeFiltry, DevExpress.Utils.DefaultBoolean.Default);
            this.panelAukcjeFiltry.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelAukcjeFiltry.Controls.Add(this.sBtnCzyscFiltrCenaKtRozna);
            this.panelAukcjeFiltry.Controls.Add(this.sbtnCzyscFiltrZestaw);
            this.panelAukcjeFiltry.Controls.Add(this.cmbFiltrCenaKtRozna);
            this.panelAukcjeFiltry.Controls.Add(this.lblCenaKtRozna);
            this.panelAukcjeFiltry.Controls.Add(this.cmbFiltrZestaw);
            this.panelAukcjeFiltry.Controls.Add(this.lblZestaw);
            this.panelAukcjeFiltry.Controls.Add(this.sBtnCzyscFiltrWarianty);
            this.panelAukcjeFiltry.Controls.Add(this.cmbFiltrWarianty);
            this.panelAukcjeFiltry.Controls.Add(this.chkCmbOpcjePromowania);
            this.panelAukcjeFiltry.Controls.Add(this.cmbFiltrTypAukcji);
            this.panelAukcjeFiltry.Controls.Add(this.sBtnCzyscFiltrPayu);
            this.panelAukcjeFiltry.Controls.Add(this.lblTypAukcji);
            this.panelAukcjeFiltry.Controls.Add(this.sBtnCzyscFiltrStdAllegro);
            this.panelAukcjeFiltry.Controls.Add(this.cmbFiltrPayU);
            this.panelAukcjeFiltry.Controls.Add(this.sbtnCzyscFiltrPromowanie);
            this.panelAukcjeFiltry.Controls.Add(this.lblSprzedaz);
            this.panelAukcjeFiltry.Controls.Add(this.sBtnCzyscFiltrSprzedaz);
            this.panelAukcjeFiltry.Controls.Add(this.cmbFiltrSprzedaz);
            this.panelAukcjeFiltry.Controls.Add(this.sbtnCzyscFiltrTypAukcji);
            this.panelAukcjeFiltry.Controls.Add(this.lblPromowanie);
            this.panelAukcjeFiltry.Controls.Add(this.lblWarianty);
            this.panelAukcjeFiltry.Controls.Add(this.lblPayU);
            this.panelAukcjeFiltry.Controls.Add(this.cmbFiltrStandardAllegro);
            this.panelAukcjeFiltry.Controls.Add(this.lblStandardAllegro);
            this.panelAukcjeFiltry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAukcjeFiltry.Location = new System.Drawing.Point(0, 0);
            this.panelAukcjeFiltry.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelAukcjeFiltry.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelAukcjeFiltry.Name = "panelAukcjeFiltry";
            this.panelAukcjeFiltry.Size = new System.Drawing.Size(1051, 55);
            this.panelAukcjeFiltry.TabIndex = 1;
            // 
            // sBtnCzyscFiltrCenaKtRozna
            // 
            this.sBtnCzyscFiltrCenaKtRozna.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrCenaKtRozna.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sBtnCzyscFiltrCenaKtRozna.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrCenaKtRozna.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrCenaKtRozna.Appearance.Options.UseFont = true;
            this.sBtnCzyscFiltrCenaKtRozna.Appearance.Options.UseForeColor = true;
            this.sBtnCzyscFiltrCenaKtRozna.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrCenaKtRozna.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrCenaKtRozna.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnCzyscFiltrCenaKtRozna.Location = new System.Drawing.Point(376, 30);
            this.sBtnCzyscFiltrCenaKtRozna.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrCenaKtRozna.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrCenaKtRozna.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrCenaKtRozna.Name = "sBtnCzyscFiltrCenaKtRozna";
            this.sBtnCzyscFiltrCenaKtRozna.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrCenaKtRozna.TabIndex = 39;
            this.sBtnCzyscFiltrCenaKtRozna.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrCenaKtRozna.Visible = false;
            this.sBtnCzyscFiltrCenaKtRozna.Click += new System.EventHandler(this.sBtnCzyscFiltrCenaKtRozna_Click);
            // 
            // sbtnCzyscFiltrZestaw
            // 
            this.sbtnCzyscFiltrZestaw.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnCzyscFiltrZestaw.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrZestaw.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrZestaw.Appearance.Options.UseFont = true;
            this.sbtnCzyscFiltrZestaw.Appearance.Options.UseForeColor = true;
            this.sbtnCzyscFiltrZestaw.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrZestaw.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrZestaw.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnCzyscFiltrZestaw.Location = new System.Drawing.Point(128, 27);
            this.sbtnCzyscFiltrZestaw.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrZestaw.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrZestaw.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrZestaw.Name = "sbtnCzyscFiltrZestaw";
            this.sbtnCzyscFiltrZestaw.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrZestaw.TabIndex = 39;
            this.sbtnCzyscFiltrZestaw.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrZestaw.Visible = false;
            this.sbtnCzyscFiltrZestaw.Click += new System.EventHandler(this.sbtnCzyscFiltrZestaw_Click);
            // 
            // cmbFiltrCenaKtRozna
            // 
            this.cmbFiltrCenaKtRozna.EditValue = "Wszystkie";
            this.cmbFiltrCenaKtRozna.Location = new System.Drawing.Point(295, 31);
            this.cmbFiltrCenaKtRozna.Name = "cmbFiltrCenaKtRozna";
            this.cmbFiltrCenaKtRozna.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrCenaKtRozna.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrCenaKtRozna.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrCenaKtRozna.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrCenaKtRozna.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrCenaKtRozna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrCenaKtRozna.Properties.DropDownRows = 3;
            this.cmbFiltrCenaKtRozna.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrCenaKtRozna.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrCenaKtRozna.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrCenaKtRozna.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrCenaKtRozna.Size = new System.Drawing.Size(81, 18);
            this.cmbFiltrCenaKtRozna.TabIndex = 38;
            this.cmbFiltrCenaKtRozna.ToolTip = "Cena Kup Teraz  <> Cena brutto wg rubryki z konfiguracji konta";
            this.cmbFiltrCenaKtRozna.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrCenaKtRozna_SelectedIndexChanged);
            // 
            // lblCenaKtRozna
            // 
            this.lblCenaKtRozna.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCenaKtRozna.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCenaKtRozna.Appearance.Options.UseFont = true;
            this.lblCenaKtRozna.Appearance.Options.UseForeColor = true;
            this.lblCenaKtRozna.Enabled = false;
            this.lblCenaKtRozna.Location = new System.Drawing.Point(165, 33);
            this.lblCenaKtRozna.Name = "lblCenaKtRozna";
            this.lblCenaKtRozna.Size = new System.Drawing.Size(125, 13);
            this.lblCenaKtRozna.TabIndex = 40;
            this.lblCenaKtRozna.Text = "Cena KT <> Cena brutto";
            // 
            // cmbFiltrZestaw
            // 
            this.cmbFiltrZestaw.EditValue = "Wszystkie";
            this.cmbFiltrZestaw.Location = new System.Drawing.Point(47, 28);
            this.cmbFiltrZestaw.Name = "cmbFiltrZestaw";
            this.cmbFiltrZestaw.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrZestaw.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrZestaw.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrZestaw.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrZestaw.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrZestaw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrZestaw.Properties.DropDownRows = 3;
            this.cmbFiltrZestaw.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrZestaw.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrZestaw.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrZestaw.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrZestaw.Size = new System.Drawing.Size(81, 18);
            this.cmbFiltrZestaw.TabIndex = 38;
            this.cmbFiltrZestaw.ToolTip = "Aukcje zestawu";
            this.cmbFiltrZestaw.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrZestaw_SelectedIndexChanged);
            // 
            // lblZestaw
            // 
            this.lblZestaw.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZestaw.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblZestaw.Appearance.Options.UseFont = true;
            this.lblZestaw.Appearance.Options.UseForeColor = true;
            this.lblZestaw.Enabled = false;
            this.lblZestaw.Location = new System.Drawing.Point(7, 30);
            this.lblZestaw.Name = "lblZestaw";
            this.lblZestaw.Size = new System.Drawing.Size(36, 13);
            this.lblZestaw.TabIndex = 40;
            this.lblZestaw.Text = "Zestaw";
            // 
            // sBtnCzyscFiltrWarianty
            // 
            this.sBtnCzyscFiltrWarianty.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrWarianty.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sBtnCzyscFiltrWarianty.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrWarianty.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrWarianty.Appearance.Options.UseFont = true;
            this.sBtnCzyscFiltrWarianty.Appearance.Options.UseForeColor = true;
            this.sBtnCzyscFiltrWarianty.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrWarianty.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrWarianty.Location = new System.Drawing.Point(943, 6);
            this.sBtnCzyscFiltrWarianty.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrWarianty.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrWarianty.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrWarianty.Name = "sBtnCzyscFiltrWarianty";
            this.sBtnCzyscFiltrWarianty.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrWarianty.TabIndex = 21;
            this.sBtnCzyscFiltrWarianty.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrWarianty.Visible = false;
            this.sBtnCzyscFiltrWarianty.Click += new System.EventHandler(this.sBtnCzyscFiltrWarianty_Click);
            // 
            // cmbFiltrWarianty
            // 
            this.cmbFiltrWarianty.EditValue = "Wszystkie";
            this.cmbFiltrWarianty.Location = new System.Drawing.Point(866, 7);
            this.cmbFiltrWarianty.Name = "cmbFiltrWarianty";
            this.cmbFiltrWarianty.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrWarianty.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrWarianty.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrWarianty.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrWarianty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrWarianty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrWarianty.Properties.DropDownRows = 3;
            this.cmbFiltrWarianty.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrWarianty.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrWarianty.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrWarianty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrWarianty.Size = new System.Drawing.Size(81, 18);
            this.cmbFiltrWarianty.TabIndex = 20;
            this.cmbFiltrWarianty.ToolTip = "Aukcje z wariantami";
            this.cmbFiltrWarianty.Visible = false;
            this.cmbFiltrWarianty.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrWarianty_SelectedIndexChanged);
            // 
            // chkCmbOpcjePromowania
            // 
            this.chkCmbOpcjePromowania.EditValue = "";
            this.chkCmbOpcjePromowania.Location = new System.Drawing.Point(377, 7);
            this.chkCmbOpcjePromowania.MenuManager = this.barManager1;
            this.chkCmbOpcjePromowania.Name = "chkCmbOpcjePromowania";
            this.chkCmbOpcjePromowania.Properties.AllowMultiSelect = true;
            this.chkCmbOpcjePromowania.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.chkCmbOpcjePromowania.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.chkCmbOpcjePromowania.Properties.Appearance.Options.UseFont = true;
            this.chkCmbOpcjePromowania.Properties.Appearance.Options.UseForeColor = true;
            this.chkCmbOpcjePromowania.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkCmbOpcjePromowania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkCmbOpcjePromowania.Properties.DropDownRows = 8;
            this.chkCmbOpcjePromowania.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Miniatura"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("1", "Oferta sklepowa"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2", "Pogrubienie"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("3", "Podświetlenie"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("4", "Prom. str. działu"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("5", "Wyróżnienie")});
            this.chkCmbOpcjePromowania.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.chkCmbOpcjePromowania.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkCmbOpcjePromowania.Size = new System.Drawing.Size(100, 18);
            this.chkCmbOpcjePromowania.TabIndex = 15;
            this.chkCmbOpcjePromowania.ToolTip = "Promowanie aukcji";
            this.chkCmbOpcjePromowania.EditValueChanged += new System.EventHandler(this.chkCmbOpcjePromowania_EditValueChanged);
            // 
            // cmbFiltrTypAukcji
            // 
            this.cmbFiltrTypAukcji.EditValue = "Wszystkie";
            this.cmbFiltrTypAukcji.Location = new System.Drawing.Point(47, 8);
            this.cmbFiltrTypAukcji.Name = "cmbFiltrTypAukcji";
            this.cmbFiltrTypAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrTypAukcji.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrTypAukcji.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrTypAukcji.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrTypAukcji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrTypAukcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrTypAukcji.Properties.DropDownRows = 4;
            this.cmbFiltrTypAukcji.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Licytacja",
            "Kup Teraz",
            "Do wyczerpania"});
            this.cmbFiltrTypAukcji.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrTypAukcji.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrTypAukcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrTypAukcji.Size = new System.Drawing.Size(81, 18);
            this.cmbFiltrTypAukcji.TabIndex = 12;
            this.cmbFiltrTypAukcji.ToolTip = "Typ aukcji";
            this.cmbFiltrTypAukcji.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit4_SelectedIndexChanged);
            // 
            // sBtnCzyscFiltrPayu
            // 
            this.sBtnCzyscFiltrPayu.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrPayu.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrPayu.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrPayu.Appearance.Options.UseFont = true;
            this.sBtnCzyscFiltrPayu.Appearance.Options.UseForeColor = true;
            this.sBtnCzyscFiltrPayu.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrPayu.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrPayu.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnCzyscFiltrPayu.Location = new System.Drawing.Point(769, 6);
            this.sBtnCzyscFiltrPayu.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrPayu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrPayu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrPayu.Name = "sBtnCzyscFiltrPayu";
            this.sBtnCzyscFiltrPayu.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrPayu.TabIndex = 19;
            this.sBtnCzyscFiltrPayu.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrPayu.Visible = false;
            this.sBtnCzyscFiltrPayu.Click += new System.EventHandler(this.sBtnCzyscFiltrPayu_Click);
            // 
            // lblTypAukcji
            // 
            this.lblTypAukcji.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTypAukcji.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTypAukcji.Appearance.Options.UseFont = true;
            this.lblTypAukcji.Appearance.Options.UseForeColor = true;
            this.lblTypAukcji.Location = new System.Drawing.Point(26, 9);
            this.lblTypAukcji.Name = "lblTypAukcji";
            this.lblTypAukcji.Size = new System.Drawing.Size(18, 13);
            this.lblTypAukcji.TabIndex = 15;
            this.lblTypAukcji.Text = "Typ";
            // 
            // sBtnCzyscFiltrStdAllegro
            // 
            this.sBtnCzyscFiltrStdAllegro.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrStdAllegro.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrStdAllegro.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrStdAllegro.Appearance.Options.UseFont = true;
            this.sBtnCzyscFiltrStdAllegro.Appearance.Options.UseForeColor = true;
            this.sBtnCzyscFiltrStdAllegro.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrStdAllegro.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrStdAllegro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnCzyscFiltrStdAllegro.Location = new System.Drawing.Point(636, 6);
            this.sBtnCzyscFiltrStdAllegro.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrStdAllegro.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrStdAllegro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrStdAllegro.Name = "sBtnCzyscFiltrStdAllegro";
            this.sBtnCzyscFiltrStdAllegro.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrStdAllegro.TabIndex = 17;
            this.sBtnCzyscFiltrStdAllegro.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrStdAllegro.Visible = false;
            this.sBtnCzyscFiltrStdAllegro.Click += new System.EventHandler(this.sBtnCzyscFiltrStdAllegro_Click);
            // 
            // cmbFiltrPayU
            // 
            this.cmbFiltrPayU.EditValue = "Wszystkie";
            this.cmbFiltrPayU.Location = new System.Drawing.Point(692, 7);
            this.cmbFiltrPayU.Name = "cmbFiltrPayU";
            this.cmbFiltrPayU.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrPayU.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrPayU.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrPayU.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrPayU.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrPayU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrPayU.Properties.DropDownRows = 3;
            this.cmbFiltrPayU.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrPayU.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrPayU.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrPayU.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrPayU.Size = new System.Drawing.Size(81, 18);
            this.cmbFiltrPayU.TabIndex = 18;
            this.cmbFiltrPayU.ToolTip = "Aukcje z PayU";
            this.cmbFiltrPayU.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrPayU_SelectedIndexChanged);
            // 
            // sbtnCzyscFiltrPromowanie
            // 
            this.sbtnCzyscFiltrPromowanie.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnCzyscFiltrPromowanie.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrPromowanie.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrPromowanie.Appearance.Options.UseFont = true;
            this.sbtnCzyscFiltrPromowanie.Appearance.Options.UseForeColor = true;
            this.sbtnCzyscFiltrPromowanie.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrPromowanie.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrPromowanie.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnCzyscFiltrPromowanie.Location = new System.Drawing.Point(480, 6);
            this.sbtnCzyscFiltrPromowanie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrPromowanie.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrPromowanie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrPromowanie.Name = "sbtnCzyscFiltrPromowanie";
            this.sbtnCzyscFiltrPromowanie.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrPromowanie.TabIndex = 37;
            this.sbtnCzyscFiltrPromowanie.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrPromowanie.Visible = false;
            this.sbtnCzyscFiltrPromowanie.Click += new System.EventHandler(this.sbtnCzyscFiltrPromowanie_Click);
            // 
            // lblSprzedaz
            // 
            this.lblSprzedaz.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSprzedaz.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSprzedaz.Appearance.Options.UseFont = true;
            this.lblSprzedaz.Appearance.Options.UseForeColor = true;
            this.lblSprzedaz.Location = new System.Drawing.Point(156, 9);
            this.lblSprzedaz.Name = "lblSprzedaz";
            this.lblSprzedaz.Size = new System.Drawing.Size(46, 13);
            this.lblSprzedaz.TabIndex = 16;
            this.lblSprzedaz.Text = "Sprzedaż";
            // 
            // sBtnCzyscFiltrSprzedaz
            // 
            this.sBtnCzyscFiltrSprzedaz.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrSprzedaz.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrSprzedaz.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrSprzedaz.Appearance.Options.UseFont = true;
            this.sBtnCzyscFiltrSprzedaz.Appearance.Options.UseForeColor = true;
            this.sBtnCzyscFiltrSprzedaz.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrSprzedaz.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrSprzedaz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnCzyscFiltrSprzedaz.Location = new System.Drawing.Point(282, 5);
            this.sBtnCzyscFiltrSprzedaz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrSprzedaz.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrSprzedaz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrSprzedaz.Name = "sBtnCzyscFiltrSprzedaz";
            this.sBtnCzyscFiltrSprzedaz.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrSprzedaz.TabIndex = 37;
            this.sBtnCzyscFiltrSprzedaz.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrSprzedaz.Visible = false;
            this.sBtnCzyscFiltrSprzedaz.Click += new System.EventHandler(this.sBtnCzyscFiltrSprzedaz_Click);
            // 
            // cmbFiltrSprzedaz
            // 
            this.cmbFiltrSprzedaz.EditValue = "Wszystkie";
            this.cmbFiltrSprzedaz.Location = new System.Drawing.Point(205, 7);
            this.cmbFiltrSprzedaz.Name = "cmbFiltrSprzedaz";
            this.cmbFiltrSprzedaz.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrSprzedaz.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrSprzedaz.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrSprzedaz.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrSprzedaz.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrSprzedaz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrSprzedaz.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Ze sprzedażą",
            "Bez sprzedaży"});
            this.cmbFiltrSprzedaz.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrSprzedaz.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrSprzedaz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrSprzedaz.Size = new System.Drawing.Size(81, 18);
            this.cmbFiltrSprzedaz.TabIndex = 14;
            this.cmbFiltrSprzedaz.ToolTip = "Czy aukcja ma sprzedaż";
            this.cmbFiltrSprzedaz.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrSprzedaz_SelectedIndexChanged);
            // 
            // sbtnCzyscFiltrTypAukcji
            // 
            this.sbtnCzyscFiltrTypAukcji.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnCzyscFiltrTypAukcji.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrTypAukcji.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrTypAukcji.Appearance.Options.UseFont = true;
            this.sbtnCzyscFiltrTypAukcji.Appearance.Options.UseForeColor = true;
            this.sbtnCzyscFiltrTypAukcji.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrTypAukcji.BackgroundImage = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrTypAukcji.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrTypAukcji.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnCzyscFiltrTypAukcji.Location = new System.Drawing.Point(128, 7);
            this.sbtnCzyscFiltrTypAukcji.LookAndFeel.SkinName = "RALSAVEL-Skin-v2";
            this.sbtnCzyscFiltrTypAukcji.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrTypAukcji.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrTypAukcji.Name = "sbtnCzyscFiltrTypAukcji";
            this.sbtnCzyscFiltrTypAukcji.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrTypAukcji.TabIndex = 13;
            this.sbtnCzyscFiltrTypAukcji.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrTypAukcji.Visible = false;
            this.sbtnCzyscFiltrTypAukcji.Click += new System.EventHandler(this.sbtnCzyscFiltrTypAukcji_Click);
            // 
            // lblPromowanie
            // 
            this.lblPromowanie.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPromowanie.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPromowanie.Appearance.Options.UseFont = true;
            this.lblPromowanie.Appearance.Options.UseForeColor = true;
            this.lblPromowanie.Location = new System.Drawing.Point(307, 9);
            this.lblPromowanie.Name = "lblPromowanie";
            this.lblPromowanie.Size = new System.Drawing.Size(64, 13);
            this.lblPromowanie.TabIndex = 17;
            this.lblPromowanie.Text = "Promowanie";
            // 
            // lblWarianty
            // 
            this.lblWarianty.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWarianty.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblWarianty.Appearance.Options.UseFont = true;
            this.lblWarianty.Appearance.Options.UseForeColor = true;
            this.lblWarianty.Enabled = false;
            this.lblWarianty.Location = new System.Drawing.Point(794, 9);
            this.lblWarianty.Name = "lblWarianty";
            this.lblWarianty.Size = new System.Drawing.Size(66, 13);
            this.lblWarianty.TabIndex = 22;
            this.lblWarianty.Text = "Z wariantami";
            // 
            // lblPayU
            // 
            this.lblPayU.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPayU.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPayU.Appearance.Options.UseFont = true;
            this.lblPayU.Appearance.Options.UseForeColor = true;
            this.lblPayU.Enabled = false;
            this.lblPayU.Location = new System.Drawing.Point(661, 9);
            this.lblPayU.Name = "lblPayU";
            this.lblPayU.Size = new System.Drawing.Size(25, 13);
            this.lblPayU.TabIndex = 22;
            this.lblPayU.Text = "PayU";
            // 
            // cmbFiltrStandardAllegro
            // 
            this.cmbFiltrStandardAllegro.EditValue = "Wszystkie";
            this.cmbFiltrStandardAllegro.Location = new System.Drawing.Point(565, 7);
            this.cmbFiltrStandardAllegro.Name = "cmbFiltrStandardAllegro";
            this.cmbFiltrStandardAllegro.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrStandardAllegro.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrStandardAllegro.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrStandardAllegro.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrStandardAllegro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrStandardAllegro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrStandardAllegro.Properties.DropDownRows = 3;
            this.cmbFiltrStandardAllegro.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrStandardAllegro.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrStandardAllegro.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrStandardAllegro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrStandardAllegro.Size = new System.Drawing.Size(74, 18);
            this.cmbFiltrStandardAllegro.TabIndex = 16;
            this.cmbFiltrStandardAllegro.ToolTip = "Czy standard allegro";
            this.cmbFiltrStandardAllegro.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrStandardAllegro_SelectedIndexChanged);
            // 
            // lblStandardAllegro
            // 
            this.lblStandardAllegro.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStandardAllegro.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStandardAllegro.Appearance.Options.UseFont = true;
            this.lblStandardAllegro.Appearance.Options.UseForeColor = true;
            this.lblStandardAllegro.Enabled = false;
            this.lblStandardAllegro.Location = new System.Drawing.Point(505, 9);
            this.lblStandardAllegro.Name = "lblStandardAllegro";
            this.lblStandardAllegro.Size = new System.Drawing.Size(57, 13);
            this.lblStandardAllegro.TabIndex = 22;
            this.lblStandardAllegro.Text = "Std Allegro";
            // 
            // xpServerCollectionSource1
            // 
            this.xpServerCollectionSource1.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_AUKCJE_V_BRW);
            // 
            // popupAukcje
            // 
            this.popupAukcje.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPopraw),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPowiel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUsun),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.barButonKopiujLink, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemPokazT, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemEtykietuj, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWystaw),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArchiwizuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrzypisz),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWystawP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZakoncz),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExcel, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupAukcje.Manager = this.barManager1;
            this.popupAukcje.Name = "popupAukcje";
            // 
            // Aukcje
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Aukcje";
            this.Size = new System.Drawing.Size(1051, 789);
            this.Load += new System.EventHandler(this.Aukcje_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAukcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAukcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgKupTeraz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColOznaczonyTak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImgZaplanowaneWystawienie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColZaplanowaneWystawienie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetTransakcjeOpcje)).EndInit();
            this.panelDetTransakcjeOpcje.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetTransakcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetTransakcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgColOznaczonyNie)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetKomentarze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetKomentarze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtabDetKoszty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetKoszty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetKoszty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetKosztyOpcje)).EndInit();
            this.panelDetKosztyOpcje.ResumeLayout(false);
            this.xtabDetHistoria.ResumeLayout(false);
            this.xTabDetSkladnikiZestawu.ResumeLayout(false);
            this.xTabDetSkladnikiZestawu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetSkladnikiZestawu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetSkladnikiZestawu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetSkladnikiZestawuOpcje)).EndInit();
            this.panelDetSkladnikiZestawuOpcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAukcjeFiltry)).EndInit();
            this.panelAukcjeFiltry.ResumeLayout(false);
            this.panelAukcjeFiltry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrCenaKtRozna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZestaw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrWarianty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCmbOpcjePromowania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrTypAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrPayU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSprzedaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrStandardAllegro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAukcje)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
