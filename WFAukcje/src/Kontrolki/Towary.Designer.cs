namespace WFAukcje.Kontrolki
{
    partial class Towary
    {
        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerOdswiezSzczegoly = new System.Windows.Forms.Timer(this.components);
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.panelTowaryFiltry = new System.Windows.Forms.Panel();
            this.lblWystawiony = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrWystawiony = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscFiltrWystawiony = new DevExpress.XtraEditors.SimpleButton();
            this.lblWPromocji = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrWPromocji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscFiltrWPromocji = new DevExpress.XtraEditors.SimpleButton();
            this.lblZeZdjeciem = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrZeZdjeciem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscFiltrZeZdjeciem = new DevExpress.XtraEditors.SimpleButton();
            this.lblIloscDostepnaWZero = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrIloscDosWiekszaZero = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscFiltrIloscDostepnaWiekszaZero = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnCzyscFiltrMagazyn = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.towarySzczegoly1 = new WFAukcje.Kontrolki.TowarySzczegoly();
            this.repCheckZaznaczone = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcTowary = new DevExpress.XtraGrid.GridControl();
            this.gvTowary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId_Z = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_ARTYKULU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNRKATALOGOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAZWA_PELNA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNRHANDLOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKATEGORIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProducent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colILOSCDOSTEPNA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCENA_BRUTTO_BAZOWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_WYSTAWIONY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromocja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZdjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RODZAJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_MAGAZYNU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.POLE10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetAukcje = new DevExpress.XtraGrid.GridControl();
            this.gvDetAukcje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.konto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetKlienci = new DevExpress.XtraGrid.GridControl();
            this.gvDetKlienci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.panelDetAukcjeOpcje = new DevExpress.XtraEditors.PanelControl();
            this.panelDetKlienciOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sbtnDetTowDodajAukcje = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTowPokazWserwisie = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTowZamknijAukcje = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTowWystawPonownie = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTowPokazKlienta = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTowDodajDoCzarnejListy = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bBtnPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWylaczWidocznosc = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnExportDoExcela = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetAukcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetAukcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetKlienci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetKlienci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetAukcjeOpcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetKlienciOpcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrWystawiony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrWPromocji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZeZdjeciem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrIloscDosWiekszaZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMagazyn)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.xtraTabControl2.SuspendLayout();
            this.panelTowaryFiltry.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTowaryFiltry
            // 
            this.panelTowaryFiltry.Controls.Add(this.lblWystawiony);
            this.panelTowaryFiltry.Controls.Add(this.cmbFiltrWystawiony);
            this.panelTowaryFiltry.Controls.Add(this.sbtnCzyscFiltrWystawiony);
            this.panelTowaryFiltry.Controls.Add(this.lblWPromocji);
            this.panelTowaryFiltry.Controls.Add(this.cmbFiltrWPromocji);
            this.panelTowaryFiltry.Controls.Add(this.sbtnCzyscFiltrWPromocji);
            this.panelTowaryFiltry.Controls.Add(this.lblZeZdjeciem);
            this.panelTowaryFiltry.Controls.Add(this.cmbFiltrZeZdjeciem);
            this.panelTowaryFiltry.Controls.Add(this.sbtnCzyscFiltrZeZdjeciem);
            this.panelTowaryFiltry.Controls.Add(this.lblIloscDostepnaWZero);
            this.panelTowaryFiltry.Controls.Add(this.cmbFiltrIloscDosWiekszaZero);
            this.panelTowaryFiltry.Controls.Add(this.sbtnCzyscFiltrIloscDostepnaWiekszaZero);
            this.panelTowaryFiltry.Controls.Add(this.labelControl4);
            this.panelTowaryFiltry.Controls.Add(this.cmbFiltrMagazyn);
            this.panelTowaryFiltry.Controls.Add(this.sbtnCzyscFiltrMagazyn);
            this.panelTowaryFiltry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTowaryFiltry.Location = new System.Drawing.Point(0, 0);
            this.panelTowaryFiltry.Name = "panelTowaryFiltry";
            this.panelTowaryFiltry.Size = new System.Drawing.Size(1051, 32);
            this.panelTowaryFiltry.TabIndex = 0;
            this.lblWystawiony.Location = new System.Drawing.Point(6, 9);
            this.lblWystawiony.Name = "lblWystawiony";
            this.lblWystawiony.Text = "Wystawiony:";
            this.cmbFiltrWystawiony.Location = new System.Drawing.Point(111, 6);
            this.cmbFiltrWystawiony.Name = "cmbFiltrWystawiony";
            this.cmbFiltrWystawiony.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrWystawiony.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrWystawiony.Size = new System.Drawing.Size(90, 20);
            this.cmbFiltrWystawiony.TabIndex = 0;
            this.cmbFiltrWystawiony.Text = "Wszystkie";
            this.cmbFiltrWystawiony.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrWystawiony_SelectedIndexChanged);
            this.sbtnCzyscFiltrWystawiony.Location = new System.Drawing.Point(203, 6);
            this.sbtnCzyscFiltrWystawiony.Name = "sbtnCzyscFiltrWystawiony";
            this.sbtnCzyscFiltrWystawiony.Size = new System.Drawing.Size(20, 20);
            this.sbtnCzyscFiltrWystawiony.Text = "X";
            this.sbtnCzyscFiltrWystawiony.Visible = false;
            this.sbtnCzyscFiltrWystawiony.Click += new System.EventHandler(this.sbtnCzyscFiltrWystawiony_Click);
            this.lblWPromocji.Location = new System.Drawing.Point(233, 9);
            this.lblWPromocji.Name = "lblWPromocji";
            this.lblWPromocji.Text = "W promocji:";
            this.cmbFiltrWPromocji.Location = new System.Drawing.Point(338, 6);
            this.cmbFiltrWPromocji.Name = "cmbFiltrWPromocji";
            this.cmbFiltrWPromocji.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrWPromocji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrWPromocji.Size = new System.Drawing.Size(90, 20);
            this.cmbFiltrWPromocji.TabIndex = 1;
            this.cmbFiltrWPromocji.Text = "Wszystkie";
            this.cmbFiltrWPromocji.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrWPromocji_SelectedIndexChanged);
            this.sbtnCzyscFiltrWPromocji.Location = new System.Drawing.Point(430, 6);
            this.sbtnCzyscFiltrWPromocji.Name = "sbtnCzyscFiltrWPromocji";
            this.sbtnCzyscFiltrWPromocji.Size = new System.Drawing.Size(20, 20);
            this.sbtnCzyscFiltrWPromocji.Text = "X";
            this.sbtnCzyscFiltrWPromocji.Visible = false;
            this.sbtnCzyscFiltrWPromocji.Click += new System.EventHandler(this.sbtnCzyscFiltrWPromocji_Click);
            this.lblZeZdjeciem.Location = new System.Drawing.Point(460, 9);
            this.lblZeZdjeciem.Name = "lblZeZdjeciem";
            this.lblZeZdjeciem.Text = "Ze zdjęciem:";
            this.cmbFiltrZeZdjeciem.Location = new System.Drawing.Point(565, 6);
            this.cmbFiltrZeZdjeciem.Name = "cmbFiltrZeZdjeciem";
            this.cmbFiltrZeZdjeciem.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrZeZdjeciem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrZeZdjeciem.Size = new System.Drawing.Size(90, 20);
            this.cmbFiltrZeZdjeciem.TabIndex = 2;
            this.cmbFiltrZeZdjeciem.Text = "Wszystkie";
            this.cmbFiltrZeZdjeciem.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrZeZdjeciem_SelectedIndexChanged);
            this.sbtnCzyscFiltrZeZdjeciem.Location = new System.Drawing.Point(657, 6);
            this.sbtnCzyscFiltrZeZdjeciem.Name = "sbtnCzyscFiltrZeZdjeciem";
            this.sbtnCzyscFiltrZeZdjeciem.Size = new System.Drawing.Size(20, 20);
            this.sbtnCzyscFiltrZeZdjeciem.Text = "X";
            this.sbtnCzyscFiltrZeZdjeciem.Visible = false;
            this.sbtnCzyscFiltrZeZdjeciem.Click += new System.EventHandler(this.sbtnCzyscFiltrZeZdjeciem_Click);
            this.lblIloscDostepnaWZero.Location = new System.Drawing.Point(687, 9);
            this.lblIloscDostepnaWZero.Name = "lblIloscDostepnaWZero";
            this.lblIloscDostepnaWZero.Text = "Ilość dostępna > 0:";
            this.cmbFiltrIloscDosWiekszaZero.Location = new System.Drawing.Point(792, 6);
            this.cmbFiltrIloscDosWiekszaZero.Name = "cmbFiltrIloscDosWiekszaZero";
            this.cmbFiltrIloscDosWiekszaZero.Properties.Items.AddRange(new object[] {
            "Tak",
            "Nie"});
            this.cmbFiltrIloscDosWiekszaZero.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrIloscDosWiekszaZero.Size = new System.Drawing.Size(90, 20);
            this.cmbFiltrIloscDosWiekszaZero.TabIndex = 3;
            this.cmbFiltrIloscDosWiekszaZero.Text = "Nie";
            this.cmbFiltrIloscDosWiekszaZero.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrIloscDosWiekszaZero_SelectedIndexChanged);
            this.sbtnCzyscFiltrIloscDostepnaWiekszaZero.Location = new System.Drawing.Point(884, 6);
            this.sbtnCzyscFiltrIloscDostepnaWiekszaZero.Name = "sbtnCzyscFiltrIloscDostepnaWiekszaZero";
            this.sbtnCzyscFiltrIloscDostepnaWiekszaZero.Size = new System.Drawing.Size(20, 20);
            this.sbtnCzyscFiltrIloscDostepnaWiekszaZero.Text = "X";
            this.sbtnCzyscFiltrIloscDostepnaWiekszaZero.Visible = false;
            this.sbtnCzyscFiltrIloscDostepnaWiekszaZero.Click += new System.EventHandler(this.sbtnCzyscFiltrIloscDostepnaWiekszaZero_Click);
            this.labelControl4.Location = new System.Drawing.Point(914, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Magazyn:";
            this.cmbFiltrMagazyn.Location = new System.Drawing.Point(1019, 6);
            this.cmbFiltrMagazyn.Name = "cmbFiltrMagazyn";
            this.cmbFiltrMagazyn.Properties.Items.AddRange(new object[] {
            "Wszystkie"});
            this.cmbFiltrMagazyn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrMagazyn.Size = new System.Drawing.Size(90, 20);
            this.cmbFiltrMagazyn.TabIndex = 4;
            this.cmbFiltrMagazyn.Text = "Wszystkie";
            this.cmbFiltrMagazyn.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit4_SelectedIndexChanged);
            this.sbtnCzyscFiltrMagazyn.Location = new System.Drawing.Point(1111, 6);
            this.sbtnCzyscFiltrMagazyn.Name = "sbtnCzyscFiltrMagazyn";
            this.sbtnCzyscFiltrMagazyn.Size = new System.Drawing.Size(20, 20);
            this.sbtnCzyscFiltrMagazyn.Text = "X";
            this.sbtnCzyscFiltrMagazyn.Visible = false;
            this.sbtnCzyscFiltrMagazyn.Click += new System.EventHandler(this.sbtnCzyscFiltrMagazyn_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 32);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.towarySzczegoly1);
            this.splitContainerControl1.Size = new System.Drawing.Size(1051, 757);
            this.splitContainerControl1.SplitterPosition = 268;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.SplitterMoved += new System.EventHandler(this.splitContainerControl1_SplitterMoved);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gcTowary);
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl2.Size = new System.Drawing.Size(778, 757);
            this.splitContainerControl2.SplitterPosition = 249;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splitContainerControl2_MouseMove);
            // 
            // towarySzczegoly1
            // 
            this.towarySzczegoly1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.towarySzczegoly1.Name = "towarySzczegoly1";
            this.towarySzczegoly1.TabIndex = 0;
            // 
            // repCheckZaznaczone
            // 
            this.repCheckZaznaczone.AutoHeight = false;
            this.repCheckZaznaczone.Name = "repCheckZaznaczone";
            this.repCheckZaznaczone.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repCheckZaznaczone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.repCheckZaznaczone_KeyUp);
            this.repCheckZaznaczone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repCheckZaznaczone_MouseUp);
            // 
            // gcTowary
            // 
            this.gcTowary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTowary.MainView = this.gvTowary;
            this.gcTowary.MenuManager = this.barManager1;
            this.gcTowary.Name = "gcTowary";
            this.gcTowary.TabIndex = 0;
            this.gcTowary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheckZaznaczone});
            this.gcTowary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTowary});
            this.gcTowary.Load += new System.EventHandler(this.gcTowary_Load);
            this.gcTowary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTowary_KeyDown);
            this.gcTowary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcTowary_MouseUp);
            this.gcTowary.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcTowary_MouseDoubleClick);
            // 
            // gvTowary
            // 
            this.gvTowary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId_Z,
            this.colID_ARTYKULU,
            this.colNRKATALOGOWY,
            this.colNAZWA1,
            this.colNAZWA2,
            this.NAZWA_PELNA,
            this.colNRHANDLOWY,
            this.colKATEGORIA,
            this.colProducent,
            this.colSTAN,
            this.colILOSCDOSTEPNA,
            this.colCENA_BRUTTO_BAZOWA,
            this.colID_WYSTAWIONY,
            this.colPromocja,
            this.colZdjecia,
            this.RODZAJ,
            this.colID_MAGAZYNU,
            this.POLE1,
            this.POLE2,
            this.POLE3,
            this.POLE4,
            this.POLE5,
            this.POLE6,
            this.POLE7,
            this.POLE8,
            this.POLE9,
            this.POLE10});
            this.gvTowary.GridControl = this.gcTowary;
            this.gvTowary.Name = "gvTowary";
            this.gvTowary.OptionsView.ShowGroupPanel = false;
            this.gvTowary.OptionsView.ShowIndicator = false;
            this.gvTowary.ColumnPositionChanged += new System.EventHandler(this.gvTowary_ColumnPositionChanged);
            this.gvTowary.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvTowary_PopupMenuShowing);
            this.gvTowary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTowary_FocusedRowChanged);
            this.gvTowary.EndSorting += new System.EventHandler(this.gvTowary_EndSorting);
            this.gvTowary.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvTowary_KeyUp);
            this.gvTowary.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTowary_RowCellStyle);
            this.gvTowary.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvTowary_CustomUnboundColumnData);
            this.colId_Z.Caption = "Z";
            this.colId_Z.FieldName = "ZAZNACZONE";
            this.colId_Z.Name = "colId_Z";
            this.colId_Z.ColumnEdit = this.repCheckZaznaczone;
            this.colId_Z.Width = 30;
            this.colId_Z.Visible = true;
            this.colId_Z.VisibleIndex = 0;
            this.colID_ARTYKULU.Caption = "Id";
            this.colID_ARTYKULU.FieldName = "ID_ARTYKULU";
            this.colID_ARTYKULU.Name = "colID_ARTYKULU";
            this.colID_ARTYKULU.OptionsColumn.AllowEdit = false;
            this.colNRKATALOGOWY.Caption = "Nr katalogowy";
            this.colNRKATALOGOWY.FieldName = "NRKATALOGOWY";
            this.colNRKATALOGOWY.Name = "colNRKATALOGOWY";
            this.colNRKATALOGOWY.OptionsColumn.AllowEdit = false;
            this.colNRKATALOGOWY.Visible = true;
            this.colNRKATALOGOWY.VisibleIndex = 1;
            this.colNAZWA1.Caption = "Nazwa";
            this.colNAZWA1.FieldName = "NAZWA";
            this.colNAZWA1.Name = "colNAZWA1";
            this.colNAZWA1.OptionsColumn.AllowEdit = false;
            this.colNAZWA1.Visible = true;
            this.colNAZWA1.VisibleIndex = 2;
            this.colNAZWA2.Caption = "Nazwa 2";
            this.colNAZWA2.FieldName = "NAZWA2";
            this.colNAZWA2.Name = "colNAZWA2";
            this.colNAZWA2.OptionsColumn.AllowEdit = false;
            this.colNAZWA2.Visible = true;
            this.colNAZWA2.VisibleIndex = 3;
            this.NAZWA_PELNA.Caption = "Nazwa pełna";
            this.NAZWA_PELNA.FieldName = "NAZWA_PELNA";
            this.NAZWA_PELNA.Name = "NAZWA_PELNA";
            this.NAZWA_PELNA.OptionsColumn.AllowEdit = false;
            this.colNRHANDLOWY.Caption = "Nr handlowy";
            this.colNRHANDLOWY.FieldName = "NRHANDLOWY";
            this.colNRHANDLOWY.Name = "colNRHANDLOWY";
            this.colNRHANDLOWY.OptionsColumn.AllowEdit = false;
            this.colNRHANDLOWY.Visible = true;
            this.colNRHANDLOWY.VisibleIndex = 4;
            this.colKATEGORIA.Caption = "Kategoria";
            this.colKATEGORIA.FieldName = "KATEGORIA";
            this.colKATEGORIA.Name = "colKATEGORIA";
            this.colKATEGORIA.OptionsColumn.AllowEdit = false;
            this.colKATEGORIA.Visible = true;
            this.colKATEGORIA.VisibleIndex = 5;
            this.colProducent.Caption = "Producent";
            this.colProducent.FieldName = "PRODUCENT";
            this.colProducent.Name = "colProducent";
            this.colProducent.OptionsColumn.AllowEdit = false;
            this.colProducent.Visible = true;
            this.colProducent.VisibleIndex = 6;
            this.colSTAN.Caption = "Stan";
            this.colSTAN.FieldName = "STAN";
            this.colSTAN.Name = "colSTAN";
            this.colSTAN.OptionsColumn.AllowEdit = false;
            this.colSTAN.Visible = true;
            this.colSTAN.VisibleIndex = 7;
            this.colILOSCDOSTEPNA.Caption = "Ilość dostępna";
            this.colILOSCDOSTEPNA.FieldName = "ILOSCDOSTEPNA";
            this.colILOSCDOSTEPNA.Name = "colILOSCDOSTEPNA";
            this.colILOSCDOSTEPNA.OptionsColumn.AllowEdit = false;
            this.colILOSCDOSTEPNA.Visible = true;
            this.colILOSCDOSTEPNA.VisibleIndex = 8;
            this.colCENA_BRUTTO_BAZOWA.Caption = "Cena brutto";
            this.colCENA_BRUTTO_BAZOWA.FieldName = "CENA_BRUTTO";
            this.colCENA_BRUTTO_BAZOWA.Name = "colCENA_BRUTTO_BAZOWA";
            this.colCENA_BRUTTO_BAZOWA.OptionsColumn.AllowEdit = false;
            this.colCENA_BRUTTO_BAZOWA.Visible = true;
            this.colCENA_BRUTTO_BAZOWA.VisibleIndex = 9;
            this.colID_WYSTAWIONY.Caption = "Wystawiony";
            this.colID_WYSTAWIONY.FieldName = "WYSTAWIONY";
            this.colID_WYSTAWIONY.Name = "colID_WYSTAWIONY";
            this.colID_WYSTAWIONY.OptionsColumn.AllowEdit = false;
            this.colID_WYSTAWIONY.Visible = true;
            this.colID_WYSTAWIONY.VisibleIndex = 10;
            this.colPromocja.Caption = "Promocja";
            this.colPromocja.FieldName = "PROMOCJA";
            this.colPromocja.Name = "colPromocja";
            this.colPromocja.OptionsColumn.AllowEdit = false;
            this.colPromocja.Visible = true;
            this.colPromocja.VisibleIndex = 11;
            this.colZdjecia.Caption = "Zdjęcia";
            this.colZdjecia.FieldName = "ZDJECIE";
            this.colZdjecia.Name = "colZdjecia";
            this.colZdjecia.OptionsColumn.AllowEdit = false;
            this.colZdjecia.Visible = true;
            this.colZdjecia.VisibleIndex = 12;
            this.RODZAJ.Caption = "Rodzaj";
            this.RODZAJ.FieldName = "RODZAJ";
            this.RODZAJ.Name = "RODZAJ";
            this.RODZAJ.OptionsColumn.AllowEdit = false;
            this.RODZAJ.Visible = true;
            this.RODZAJ.VisibleIndex = 13;
            this.colID_MAGAZYNU.Caption = "Id magazynu";
            this.colID_MAGAZYNU.FieldName = "ID_MAGAZYNU";
            this.colID_MAGAZYNU.Name = "colID_MAGAZYNU";
            this.colID_MAGAZYNU.OptionsColumn.AllowEdit = false;
            this.POLE1.Caption = "Pole 1";
            this.POLE1.FieldName = "POLE1";
            this.POLE1.Name = "POLE1";
            this.POLE1.OptionsColumn.AllowEdit = false;
            this.POLE2.Caption = "Pole 2";
            this.POLE2.FieldName = "POLE2";
            this.POLE2.Name = "POLE2";
            this.POLE2.OptionsColumn.AllowEdit = false;
            this.POLE3.Caption = "Pole 3";
            this.POLE3.FieldName = "POLE3";
            this.POLE3.Name = "POLE3";
            this.POLE3.OptionsColumn.AllowEdit = false;
            this.POLE4.Caption = "Pole 4";
            this.POLE4.FieldName = "POLE4";
            this.POLE4.Name = "POLE4";
            this.POLE4.OptionsColumn.AllowEdit = false;
            this.POLE5.Caption = "Pole 5";
            this.POLE5.FieldName = "POLE5";
            this.POLE5.Name = "POLE5";
            this.POLE5.OptionsColumn.AllowEdit = false;
            this.POLE6.Caption = "Pole 6";
            this.POLE6.FieldName = "POLE6";
            this.POLE6.Name = "POLE6";
            this.POLE6.OptionsColumn.AllowEdit = false;
            this.POLE7.Caption = "Pole 7";
            this.POLE7.FieldName = "POLE7";
            this.POLE7.Name = "POLE7";
            this.POLE7.OptionsColumn.AllowEdit = false;
            this.POLE8.Caption = "Pole 8";
            this.POLE8.FieldName = "POLE8";
            this.POLE8.Name = "POLE8";
            this.POLE8.OptionsColumn.AllowEdit = false;
            this.POLE9.Caption = "Pole 9";
            this.POLE9.FieldName = "POLE9";
            this.POLE9.Name = "POLE9";
            this.POLE9.OptionsColumn.AllowEdit = false;
            this.POLE10.Caption = "Pole 10";
            this.POLE10.FieldName = "POLE10";
            this.POLE10.Name = "POLE10";
            this.POLE10.OptionsColumn.AllowEdit = false;
            // 
            // gcDetAukcje
            // 
            this.gcDetAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetAukcje.MainView = this.gvDetAukcje;
            this.gcDetAukcje.MenuManager = this.barManager1;
            this.gcDetAukcje.Name = "gcDetAukcje";
            this.gcDetAukcje.TabIndex = 0;
            this.gcDetAukcje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetAukcje});
            this.gcDetAukcje.Load += new System.EventHandler(this.gcDetAukcje_Load);
            this.gcDetAukcje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetAukcje_KeyDown);
            // 
            // gvDetAukcje
            // 
            this.gvDetAukcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.konto,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gvDetAukcje.GridControl = this.gcDetAukcje;
            this.gvDetAukcje.Name = "gvDetAukcje";
            this.gvDetAukcje.OptionsView.ShowGroupPanel = false;
            this.gvDetAukcje.OptionsView.ShowIndicator = false;
            this.gvDetAukcje.ColumnPositionChanged += new System.EventHandler(this.gvDetAukcje_ColumnPositionChanged);
            this.gvDetAukcje.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetAukcje_PopupMenuShowing);
            this.konto.Caption = "Konto";
            this.konto.FieldName = "login";
            this.konto.Name = "konto";
            this.konto.OptionsColumn.AllowEdit = false;
            this.konto.Visible = true;
            this.konto.VisibleIndex = 0;
            this.gridColumn1.Caption = "Numer aukcji";
            this.gridColumn1.FieldName = "numer_aukcji";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn2.Caption = "Tytuł";
            this.gridColumn2.FieldName = "tytul";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn3.Caption = "Status";
            this.gridColumn3.FieldName = "status";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn4.Caption = "Ilość wystawiona";
            this.gridColumn4.FieldName = "ilosc_wystawiona";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn5.Caption = "Ilość dostępna";
            this.gridColumn5.FieldName = "ilosc_dostepna";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn6.Caption = "Cena KT";
            this.gridColumn6.FieldName = "cena_kt";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn7.Caption = "Data wystawienia";
            this.gridColumn7.FieldName = "data_wystawienia";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn8.Caption = "Data zakończenia";
            this.gridColumn8.FieldName = "data_zakonczenia";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn9.Caption = "J.m.";
            this.gridColumn9.FieldName = "jednostka_mag";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn10.Caption = "Kategoria";
            this.gridColumn10.FieldName = "kategoria_opis_pelny";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // gcDetKlienci
            // 
            this.gcDetKlienci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetKlienci.MainView = this.gvDetKlienci;
            this.gcDetKlienci.MenuManager = this.barManager1;
            this.gcDetKlienci.Name = "gcDetKlienci";
            this.gcDetKlienci.TabIndex = 0;
            this.gcDetKlienci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetKlienci});
            this.gcDetKlienci.Load += new System.EventHandler(this.gcDetKlienci_Load);
            this.gcDetKlienci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetKlienci_KeyDown);
            // 
            // gvDetKlienci
            // 
            this.gvDetKlienci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gvDetKlienci.GridControl = this.gcDetKlienci;
            this.gvDetKlienci.Name = "gvDetKlienci";
            this.gvDetKlienci.OptionsView.ShowGroupPanel = false;
            this.gvDetKlienci.OptionsView.ShowIndicator = false;
            this.gvDetKlienci.ColumnPositionChanged += new System.EventHandler(this.gvDetKlienci_ColumnPositionChanged);
            this.gvDetKlienci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetKlienci_PopupMenuShowing);
            this.gridColumn11.Caption = "Login";
            this.gridColumn11.FieldName = "LOGIN_ALLEGRO";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn12.Caption = "Nazwa";
            this.gridColumn12.FieldName = "NAZWA";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn13.Caption = "E-mail";
            this.gridColumn13.FieldName = "ADRES_EMAIL";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn14.Caption = "Data";
            this.gridColumn14.FieldName = "DATA";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn15.Caption = "Numer aukcji";
            this.gridColumn15.FieldName = "NUMER_AUKCJI";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 4;
            this.gridColumn16.Caption = "Tytuł";
            this.gridColumn16.FieldName = "TYTUL";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            this.gridColumn17.Caption = "Ilość";
            this.gridColumn17.FieldName = "ILOSC";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            this.gridColumn18.Caption = "Firma";
            this.gridColumn18.FieldName = "NAZWA_FIRMY_WYS";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 7;
            this.gridColumn19.Caption = "Ulica";
            this.gridColumn19.FieldName = "ULICA_LOKAL_WYS";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 8;
            this.gridColumn20.Caption = "Kod pocztowy";
            this.gridColumn20.FieldName = "KOD_POCZTOWY_WYS";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 9;
            this.gridColumn21.Caption = "Miejscowość";
            this.gridColumn21.FieldName = "MIEJSCOWOSC_WYS";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 10;
            this.gridColumn22.Caption = "Telefon";
            this.gridColumn22.FieldName = "TELEFON_WYS";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 11;
            this.gridColumn23.Caption = "Anulowana";
            this.gridColumn23.FieldName = "ANULOWANA";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 12;
            this.gridColumn24.Caption = "Konto";
            this.gridColumn24.FieldName = "KONTO";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 13;
            this.gridColumn25.Caption = "Id transakcji";
            this.gridColumn25.FieldName = "ID_TRANSAKCJI";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 14;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage9});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gcDetAukcje);
            this.xtraTabPage7.Controls.Add(this.panelDetAukcjeOpcje);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Text = "Aukcje towaru";
            this.panelDetAukcjeOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetAukcjeOpcje.Name = "panelDetAukcjeOpcje";
            this.panelDetAukcjeOpcje.Size = new System.Drawing.Size(776, 32);
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetTowDodajAukcje);
            this.sbtnDetTowDodajAukcje.Location = new System.Drawing.Point(4, 4);
            this.sbtnDetTowDodajAukcje.Name = "sbtnDetTowDodajAukcje";
            this.sbtnDetTowDodajAukcje.Size = new System.Drawing.Size(140, 24);
            this.sbtnDetTowDodajAukcje.Text = "Dodaj aukcję";
            this.sbtnDetTowDodajAukcje.Click += new System.EventHandler(this.sbtnDetTowDodajAukcje_Click);
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetTowPokazWserwisie);
            this.sbtnDetTowPokazWserwisie.Location = new System.Drawing.Point(150, 4);
            this.sbtnDetTowPokazWserwisie.Name = "sbtnDetTowPokazWserwisie";
            this.sbtnDetTowPokazWserwisie.Size = new System.Drawing.Size(140, 24);
            this.sbtnDetTowPokazWserwisie.Text = "Pokaż w serwisie";
            this.sbtnDetTowPokazWserwisie.Click += new System.EventHandler(this.sbtnDetTowPokazWserwisie_Click);
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetTowZamknijAukcje);
            this.sbtnDetTowZamknijAukcje.Location = new System.Drawing.Point(296, 4);
            this.sbtnDetTowZamknijAukcje.Name = "sbtnDetTowZamknijAukcje";
            this.sbtnDetTowZamknijAukcje.Size = new System.Drawing.Size(140, 24);
            this.sbtnDetTowZamknijAukcje.Text = "Zakończ aukcję";
            this.sbtnDetTowZamknijAukcje.Click += new System.EventHandler(this.sbtnDetTowZamknijAukcje_Click);
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetTowWystawPonownie);
            this.sbtnDetTowWystawPonownie.Location = new System.Drawing.Point(442, 4);
            this.sbtnDetTowWystawPonownie.Name = "sbtnDetTowWystawPonownie";
            this.sbtnDetTowWystawPonownie.Size = new System.Drawing.Size(140, 24);
            this.sbtnDetTowWystawPonownie.Text = "Wystaw ponownie";
            this.sbtnDetTowWystawPonownie.Click += new System.EventHandler(this.sbtnDetTowWystawPonownie_Click);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.gcDetKlienci);
            this.xtraTabPage9.Controls.Add(this.panelDetKlienciOpcje);
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Text = "Klienci, którzy kupili towar";
            this.panelDetKlienciOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetKlienciOpcje.Name = "panelDetKlienciOpcje";
            this.panelDetKlienciOpcje.Size = new System.Drawing.Size(776, 32);
            this.panelDetKlienciOpcje.Controls.Add(this.sbtnDetTowPokazKlienta);
            this.sbtnDetTowPokazKlienta.Location = new System.Drawing.Point(4, 4);
            this.sbtnDetTowPokazKlienta.Name = "sbtnDetTowPokazKlienta";
            this.sbtnDetTowPokazKlienta.Size = new System.Drawing.Size(140, 24);
            this.sbtnDetTowPokazKlienta.Text = "Pokaż klienta";
            this.sbtnDetTowPokazKlienta.Click += new System.EventHandler(this.sbtnDetTowPokazKlienta_Click);
            this.panelDetKlienciOpcje.Controls.Add(this.sbtnDetTowDodajDoCzarnejListy);
            this.sbtnDetTowDodajDoCzarnejListy.Location = new System.Drawing.Point(150, 4);
            this.sbtnDetTowDodajDoCzarnejListy.Name = "sbtnDetTowDodajDoCzarnejListy";
            this.sbtnDetTowDodajDoCzarnejListy.Size = new System.Drawing.Size(140, 24);
            this.sbtnDetTowDodajDoCzarnejListy.Text = "Dodaj do czarnej listy";
            this.sbtnDetTowDodajDoCzarnejListy.Click += new System.EventHandler(this.sbtnDetTowDodajDoCzarnejListy_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bBtnPopraw,
            this.bBtnWylaczWidocznosc,
            this.barButtonItem1,
            this.barButtonItem2,
            this.bBtnExportDoExcela});
            this.barManager1.MaxItemId = 5;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.bBtnPopraw.Caption = "Popraw <F2>";
            this.bBtnPopraw.Id = 0;
            this.bBtnPopraw.Name = "bBtnPopraw";
            this.bBtnPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPopraw_ItemClick);
            this.bBtnWylaczWidocznosc.Caption = "Wyłącz widoczność <F3>";
            this.bBtnWylaczWidocznosc.Id = 1;
            this.bBtnWylaczWidocznosc.Name = "bBtnWylaczWidocznosc";
            this.bBtnWylaczWidocznosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWylaczWidocznosc_ItemClick);
            this.barButtonItem1.Caption = "Zaznacz wszystko";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barButtonItem2.Caption = "Odznacz wszystko";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            this.bBtnExportDoExcela.Caption = "Export do Excela";
            this.bBtnExportDoExcela.Id = 4;
            this.bBtnExportDoExcela.Name = "bBtnExportDoExcela";
            this.bBtnExportDoExcela.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnExportDoExcela_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnPopraw),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnWylaczWidocznosc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnExportDoExcela)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.defaultToolTipController1_DefaultController_BeforeShow);
            // 
            // xpServerCollectionSource1
            // 
            this.xpServerCollectionSource1.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_ARTYKUL_V_BRW);
            // 
            // Towary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelTowaryFiltry);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Towary";
            this.Size = new System.Drawing.Size(1051, 789);
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetAukcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetAukcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetKlienci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetKlienci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetAukcjeOpcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetKlienciOpcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrWystawiony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrWPromocji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZeZdjeciem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrIloscDosWiekszaZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrMagazyn)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.splitContainerControl2.ResumeLayout(false);
            this.xtraTabControl2.ResumeLayout(false);
            this.panelTowaryFiltry.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
