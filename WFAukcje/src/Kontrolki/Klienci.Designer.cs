namespace WFAukcje.Kontrolki
{
    partial class Klienci
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Klienci));
            this.panelDetAukcjeOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sbtnDetKlienciPokazWserwisie = new DevExpress.XtraEditors.SimpleButton();
            this.panelKlienciFiltry = new System.Windows.Forms.Panel();
            this.sbtnCzyscFiltrCzarnaLista = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscFiltrPrzeniesionyDoMag = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscFiltrJunior = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrJunior = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrCzyscPrzeniesionyMag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrCzarnaLista = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetTransakcje = new DevExpress.XtraGrid.GridControl();
            this.gvDetTransakcje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection3 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelDetTransakcjeOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sbtnDetAukPrzeslijDoMag = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTranZarejestrujWplate = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetAukcjePopraw = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.bBtnOdznaczwszystko = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnZaznaczWszystko = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPokazKlienta = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWyslijWiadomosc = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajDoCzarnejListy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsunZCzarnejListy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnSynchronizujCzarnaListe = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPrzeniesDoWFMag = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnExportDoExcela = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsun = new DevExpress.XtraBars.BarButtonItem();
            this.xpServerCollectionSource2 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.gvKlienci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckZaznaczone = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCZARNA_LISTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colLOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKRAJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWOJEWODZTWO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOD_POCZTOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIEJSCOWOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colULICA_LOKAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTELEFON1 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gcKlienci = new DevExpress.XtraGrid.GridControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gcDetAukcje = new DevExpress.XtraGrid.GridControl();
            this.gvDetAukcje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetWiadomosci = new DevExpress.XtraGrid.GridControl();
            this.gvDetWiadomosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xTabPagePaczkiKlienta = new DevExpress.XtraTab.XtraTabPage();
            this.paczkiKlienta1 = new PaczkiKlienta();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.klienciSzczegoly1 = new KlienciSzczegoly();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.timerOdswierzSzczegoly = new System.Windows.Forms.Timer(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelDetAukcjeOpcje)).BeginInit();
            this.panelDetAukcjeOpcje.SuspendLayout();
            this.panelKlienciFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrJunior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrCzyscPrzeniesionyMag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrCzarnaLista.Properties)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetTransakcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetTransakcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetTransakcjeOpcje)).BeginInit();
            this.panelDetTransakcjeOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKlienci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKlienci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetAukcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetAukcje)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetWiadomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetWiadomosci)).BeginInit();
            this.xTabPagePaczkiKlienta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDetAukcjeOpcje
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelDetAukcjeOpcje, DevExpress.Utils.DefaultBoolean.Default);
            this.panelDetAukcjeOpcje.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDetAukcjeOpcje.Appearance.Options.UseBackColor = true;
            this.panelDetAukcjeOpcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetKlienciPokazWserwisie);
            this.panelDetAukcjeOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetAukcjeOpcje.Location = new System.Drawing.Point(0, 0);
            this.panelDetAukcjeOpcje.Name = "panelDetAukcjeOpcje";
            this.panelDetAukcjeOpcje.Size = new System.Drawing.Size(682, 34);
            this.panelDetAukcjeOpcje.TabIndex = 21;
            // 
            // sbtnDetKlienciPokazWserwisie
            // 
            this.sbtnDetKlienciPokazWserwisie.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetKlienciPokazWserwisie.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetKlienciPokazWserwisie.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetKlienciPokazWserwisie.Appearance.Options.UseBackColor = true;
            this.sbtnDetKlienciPokazWserwisie.Appearance.Options.UseFont = true;
            this.sbtnDetKlienciPokazWserwisie.Appearance.Options.UseForeColor = true;
            this.sbtnDetKlienciPokazWserwisie.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_pokaz_w_serwisie16x16;
            this.sbtnDetKlienciPokazWserwisie.Location = new System.Drawing.Point(8, 6);
            this.sbtnDetKlienciPokazWserwisie.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetKlienciPokazWserwisie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDetKlienciPokazWserwisie.Name = "sbtnDetKlienciPokazWserwisie";
            this.sbtnDetKlienciPokazWserwisie.Size = new System.Drawing.Size(119, 23);
            this.sbtnDetKlienciPokazWserwisie.TabIndex = 1;
            this.sbtnDetKlienciPokazWserwisie.Text = "Pokaż w serwisie";
            this.sbtnDetKlienciPokazWserwisie.Click += new System.EventHandler(this.sbtnDetKlienciPokazWserwisie_Click);
            // 
            // panelKlienciFiltry
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelKlienciFiltry, DevExpress.Utils.DefaultBoolean.Default);
            this.panelKlienciFiltry.BackColor = System.Drawing.Color.White;
            this.panelKlienciFiltry.Controls.Add(this.sbtnCzyscFiltrCzarnaLista);
            this.panelKlienciFiltry.Controls.Add(this.sbtnCzyscFiltrPrzeniesionyDoMag);
            this.panelKlienciFiltry.Controls.Add(this.sbtnCzyscFiltrJunior);
            this.panelKlienciFiltry.Controls.Add(this.cmbFiltrJunior);
            this.panelKlienciFiltry.Controls.Add(this.labelControl3);
            this.panelKlienciFiltry.Controls.Add(this.cmbFiltrCzyscPrzeniesionyMag);
            this.panelKlienciFiltry.Controls.Add(this.labelControl2);
            this.panelKlienciFiltry.Controls.Add(this.cmbFiltrCzarnaLista);
            this.panelKlienciFiltry.Controls.Add(this.labelControl1);
            this.panelKlienciFiltry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKlienciFiltry.ForeColor = System.Drawing.Color.Black;
            this.panelKlienciFiltry.Location = new System.Drawing.Point(0, 0);
            this.panelKlienciFiltry.Name = "panelKlienciFiltry";
            this.panelKlienciFiltry.Size = new System.Drawing.Size(888, 40);
            this.panelKlienciFiltry.TabIndex = 23;
            // 
            // sbtnCzyscFiltrCzarnaLista
            // 
            this.sbtnCzyscFiltrCzarnaLista.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscFiltrCzarnaLista.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrCzarnaLista.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrCzarnaLista.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrCzarnaLista.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrCzarnaLista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.sbtnCzyscFiltrCzarnaLista.Location = new System.Drawing.Point(149, 9);
            this.sbtnCzyscFiltrCzarnaLista.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrCzarnaLista.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrCzarnaLista.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrCzarnaLista.Name = "sbtnCzyscFiltrCzarnaLista";
            this.sbtnCzyscFiltrCzarnaLista.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrCzarnaLista.TabIndex = 28;
            this.sbtnCzyscFiltrCzarnaLista.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrCzarnaLista.Visible = false;
            this.sbtnCzyscFiltrCzarnaLista.Click += new System.EventHandler(this.sbtnCzyscFiltrCzarnaLista_Click);
            // 
            // sbtnCzyscFiltrPrzeniesionyDoMag
            // 
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Location = new System.Drawing.Point(781, 11);
            this.sbtnCzyscFiltrPrzeniesionyDoMag.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrPrzeniesionyDoMag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Name = "sbtnCzyscFiltrPrzeniesionyDoMag";
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrPrzeniesionyDoMag.TabIndex = 30;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Visible = false;
            this.sbtnCzyscFiltrPrzeniesionyDoMag.Click += new System.EventHandler(this.sbtnCzyscFiltrPrzeniesionyDoMag_Click);
            // 
            // sbtnCzyscFiltrJunior
            // 
            this.sbtnCzyscFiltrJunior.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscFiltrJunior.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrJunior.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrJunior.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrJunior.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrJunior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.sbtnCzyscFiltrJunior.Location = new System.Drawing.Point(289, 10);
            this.sbtnCzyscFiltrJunior.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrJunior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrJunior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrJunior.Name = "sbtnCzyscFiltrJunior";
            this.sbtnCzyscFiltrJunior.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrJunior.TabIndex = 32;
            this.sbtnCzyscFiltrJunior.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrJunior.Visible = false;
            this.sbtnCzyscFiltrJunior.Click += new System.EventHandler(this.sbtnCzyscFiltrJunior_Click);
            // 
            // cmbFiltrJunior
            // 
            this.cmbFiltrJunior.EditValue = "Wszystkie";
            this.cmbFiltrJunior.Location = new System.Drawing.Point(212, 11);
            this.cmbFiltrJunior.Name = "cmbFiltrJunior";
            this.cmbFiltrJunior.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrJunior.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrJunior.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrJunior.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrJunior.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrJunior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrJunior.Properties.DropDownRows = 3;
            this.cmbFiltrJunior.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrJunior.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrJunior.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrJunior.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrJunior.Size = new System.Drawing.Size(77, 18);
            this.cmbFiltrJunior.TabIndex = 31;
            this.cmbFiltrJunior.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrJunior_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(175, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "Junior";
            // 
            // cmbFiltrCzyscPrzeniesionyMag
            // 
            this.cmbFiltrCzyscPrzeniesionyMag.EditValue = "Wszystkie";
            this.cmbFiltrCzyscPrzeniesionyMag.Location = new System.Drawing.Point(704, 12);
            this.cmbFiltrCzyscPrzeniesionyMag.Name = "cmbFiltrCzyscPrzeniesionyMag";
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.DropDownRows = 3;
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrCzyscPrzeniesionyMag.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrCzyscPrzeniesionyMag.Size = new System.Drawing.Size(77, 18);
            this.cmbFiltrCzyscPrzeniesionyMag.TabIndex = 29;
            this.cmbFiltrCzyscPrzeniesionyMag.Visible = false;
            this.cmbFiltrCzyscPrzeniesionyMag.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrCzyscPrzeniesionyMag_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(547, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "Przeniesiony do RALSAVEL Mag";
            this.labelControl2.Visible = false;
            // 
            // cmbFiltrCzarnaLista
            // 
            this.cmbFiltrCzarnaLista.EditValue = "Wszystkie";
            this.cmbFiltrCzarnaLista.Location = new System.Drawing.Point(72, 11);
            this.cmbFiltrCzarnaLista.Name = "cmbFiltrCzarnaLista";
            this.cmbFiltrCzarnaLista.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrCzarnaLista.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrCzarnaLista.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrCzarnaLista.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrCzarnaLista.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrCzarnaLista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrCzarnaLista.Properties.DropDownRows = 3;
            this.cmbFiltrCzarnaLista.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrCzarnaLista.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrCzarnaLista.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrCzarnaLista.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFiltrCzarnaLista.Size = new System.Drawing.Size(80, 18);
            this.cmbFiltrCzarnaLista.TabIndex = 27;
            this.cmbFiltrCzarnaLista.SelectedValueChanged += new System.EventHandler(this.cmbFiltrCzarnaLista_SelectedValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "Czarna lista";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.gcDetTransakcje);
            this.xtraTabPage8.Controls.Add(this.panelDetTransakcjeOpcje);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(682, 241);
            this.xtraTabPage8.Text = "Transakcje";
            // 
            // gcDetTransakcje
            // 
            this.gcDetTransakcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetTransakcje.Location = new System.Drawing.Point(0, 34);
            this.gcDetTransakcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetTransakcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetTransakcje.MainView = this.gvDetTransakcje;
            this.gcDetTransakcje.Name = "gcDetTransakcje";
            this.gcDetTransakcje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox4});
            this.gcDetTransakcje.Size = new System.Drawing.Size(682, 207);
            this.gcDetTransakcje.TabIndex = 1;
            this.gcDetTransakcje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetTransakcje});
            this.gcDetTransakcje.Load += new System.EventHandler(this.gcDetTransakcje_Load);
            this.gcDetTransakcje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetTransakcje_KeyDown);
            // 
            // gvDetTransakcje
            // 
            this.gvDetTransakcje.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvDetTransakcje.Appearance.Row.Options.UseFont = true;
            this.gvDetTransakcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn27,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn32,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn29,
            this.gridColumn9});
            this.gvDetTransakcje.GridControl = this.gcDetTransakcje;
            this.gvDetTransakcje.Name = "gvDetTransakcje";
            this.gvDetTransakcje.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvDetTransakcje.OptionsView.ShowGroupPanel = false;
            this.gvDetTransakcje.OptionsView.ShowIndicator = false;
            this.gvDetTransakcje.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvDetTransakcje.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetTransakcje_PopupMenuShowing);
            this.gvDetTransakcje.ColumnPositionChanged += new System.EventHandler(this.gvDetTransakcje_ColumnPositionChanged);
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Nr zam. Mag";
            this.gridColumn31.FieldName = "NUMER_ZAM_MAG";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 7;
            this.gridColumn31.Width = 29;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Wpłata ręczna";
            this.gridColumn30.FieldName = "WPLATA_RECZNA";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 6;
            this.gridColumn30.Width = 33;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Id transakcji";
            this.gridColumn27.FieldName = "ID_TRANSAKCJI";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 3;
            this.gridColumn27.Width = 31;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Data transakcji";
            this.gridColumn1.FieldName = "DATA_TRANSAKCJI";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 34;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Ilość łączna";
            this.gridColumn2.DisplayFormat.FormatString = "N2";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "ILOSC_LACZNA";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 20;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Wartość";
            this.gridColumn3.DisplayFormat.FormatString = "N2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "WARTOSC";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 20;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Koszt dostawy";
            this.gridColumn4.DisplayFormat.FormatString = "N2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "KOSZT_DOSTAWY";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            this.gridColumn4.Width = 20;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "F";
            this.gridColumn5.ColumnEdit = this.repositoryItemImageComboBox4;
            this.gridColumn5.FieldName = "FAKTURA";
            this.gridColumn5.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gridColumn5.MaxWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowSize = false;
            this.gridColumn5.ToolTip = "Klient oczekuje faktury";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 20;
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(1)), 0)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox4.SmallImages = this.imageCollection2;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "oznaczony-tak.png");
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Wiadomość";
            this.gridColumn6.FieldName = "WIADOMOSC";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 10;
            this.gridColumn6.Width = 48;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Wpłata PayU";
            this.gridColumn7.DisplayFormat.FormatString = "N2";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "WPLATA_PAYU";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 20;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Status płatności";
            this.gridColumn8.FieldName = "STATUS_PLATNOSCI";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            this.gridColumn8.Width = 20;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Data zakończenia płatności";
            this.gridColumn10.FieldName = "DATA_ZAKONCZENIA_PLATNOSCI";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 12;
            this.gridColumn10.Width = 20;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Kraj wysyłki";
            this.gridColumn32.FieldName = "KRAJ_WYS";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 18;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Kod pocztowy wysyłki";
            this.gridColumn11.FieldName = "KOD_POCZTOWY_WYS";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 13;
            this.gridColumn11.Width = 20;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Miejscowość wysyłki";
            this.gridColumn12.FieldName = "MIEJSCOWOSC_WYS";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 14;
            this.gridColumn12.Width = 20;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Ulica";
            this.gridColumn13.FieldName = "ULICA_LOKAL_WYS";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 15;
            this.gridColumn13.Width = 20;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Nazwa firmy";
            this.gridColumn14.FieldName = "NAZWA_FIRMY_WYS";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 16;
            this.gridColumn14.Width = 20;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Telefon";
            this.gridColumn16.FieldName = "TELEFON_WYS";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 17;
            this.gridColumn16.Width = 20;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "A";
            this.gridColumn29.ColumnEdit = this.repositoryItemImageComboBox3;
            this.gridColumn29.FieldName = "ANULOWANA";
            this.gridColumn29.MaxWidth = 25;
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.AllowMove = false;
            this.gridColumn29.OptionsColumn.AllowSize = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 0;
            this.gridColumn29.Width = 20;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.SmallImages = this.imageCollection3;
            // 
            // imageCollection3
            // 
            this.imageCollection3.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection3.ImageStream")));
            this.imageCollection3.Images.SetKeyName(0, "oznaczony-nie.png");
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "ID";
            this.gridColumn9.FieldName = "ID";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FAKTURA", ((byte)(1)), 0)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageCollection2;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit2.ImageOptions.ImageIndexChecked = 0;
            this.repositoryItemCheckEdit2.ImageOptions.Images = this.imageCollection2;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // panelDetTransakcjeOpcje
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panelDetTransakcjeOpcje, DevExpress.Utils.DefaultBoolean.Default);
            this.panelDetTransakcjeOpcje.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDetTransakcjeOpcje.Appearance.Options.UseBackColor = true;
            this.panelDetTransakcjeOpcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukPrzeslijDoMag);
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetTranZarejestrujWplate);
            this.panelDetTransakcjeOpcje.Controls.Add(this.sbtnDetAukcjePopraw);
            this.panelDetTransakcjeOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetTransakcjeOpcje.Location = new System.Drawing.Point(0, 0);
            this.panelDetTransakcjeOpcje.Name = "panelDetTransakcjeOpcje";
            this.panelDetTransakcjeOpcje.Size = new System.Drawing.Size(682, 34);
            this.panelDetTransakcjeOpcje.TabIndex = 2;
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
            this.sbtnDetAukPrzeslijDoMag.Location = new System.Drawing.Point(146, 5);
            this.sbtnDetAukPrzeslijDoMag.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukPrzeslijDoMag.Name = "sbtnDetAukPrzeslijDoMag";
            this.sbtnDetAukPrzeslijDoMag.Size = new System.Drawing.Size(162, 23);
            this.sbtnDetAukPrzeslijDoMag.TabIndex = 25;
            this.sbtnDetAukPrzeslijDoMag.Text = "Prześlij do RALSAVEL Mag";
            this.sbtnDetAukPrzeslijDoMag.Click += new System.EventHandler(this.sbtnDetAukPrzeslijDoMag_Click);
            // 
            // sbtnDetTranZarejestrujWplate
            // 
            this.sbtnDetTranZarejestrujWplate.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetTranZarejestrujWplate.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetTranZarejestrujWplate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetTranZarejestrujWplate.Appearance.Options.UseBackColor = true;
            this.sbtnDetTranZarejestrujWplate.Appearance.Options.UseFont = true;
            this.sbtnDetTranZarejestrujWplate.Appearance.Options.UseForeColor = true;
            this.sbtnDetTranZarejestrujWplate.Enabled = false;
            this.sbtnDetTranZarejestrujWplate.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_zarejestruj_wyplate_ico;
            this.sbtnDetTranZarejestrujWplate.Location = new System.Drawing.Point(6, 5);
            this.sbtnDetTranZarejestrujWplate.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnDetTranZarejestrujWplate.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetTranZarejestrujWplate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDetTranZarejestrujWplate.Name = "sbtnDetTranZarejestrujWplate";
            this.sbtnDetTranZarejestrujWplate.Size = new System.Drawing.Size(134, 23);
            this.sbtnDetTranZarejestrujWplate.TabIndex = 23;
            this.sbtnDetTranZarejestrujWplate.Text = "Zarejestruj wpłatę";
            this.sbtnDetTranZarejestrujWplate.Click += new System.EventHandler(this.sbtnDetAukZarejestrujWplate_Click);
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
            this.sbtnDetAukcjePopraw.Location = new System.Drawing.Point(314, 5);
            this.sbtnDetAukcjePopraw.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetAukcjePopraw.Name = "sbtnDetAukcjePopraw";
            this.sbtnDetAukcjePopraw.Size = new System.Drawing.Size(75, 23);
            this.sbtnDetAukcjePopraw.TabIndex = 26;
            this.sbtnDetAukcjePopraw.Text = "Popraw";
            this.sbtnDetAukcjePopraw.Click += new System.EventHandler(this.sbtnDetAukcjePopraw_Click);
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
            this.bBtnOdznaczwszystko,
            this.bBtnZaznaczWszystko,
            this.bBtnDodaj,
            this.bBtnPopraw,
            this.bBtnPokazKlienta,
            this.bBtnWyslijWiadomosc,
            this.bBtnDodajDoCzarnejListy,
            this.bBtnUsunZCzarnejListy,
            this.bBtnSynchronizujCzarnaListe,
            this.bBtnPrzeniesDoWFMag,
            this.bBtnExportDoExcela,
            this.bBtnUsun});
            this.barManager1.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(888, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 593);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(888, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 593);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(888, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 593);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Zaznacz wszystko";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ImageOptions.Image = global::WFAukcje.Properties.Resources.zaznall;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem1_ItemClick);
            // 
            // bBtnOdznaczwszystko
            // 
            this.bBtnOdznaczwszystko.Caption = "Odznacz wszystko";
            this.bBtnOdznaczwszystko.Id = 1;
            this.bBtnOdznaczwszystko.ImageOptions.Image = global::WFAukcje.Properties.Resources.odznall;
            this.bBtnOdznaczwszystko.Name = "bBtnOdznaczwszystko";
            this.bBtnOdznaczwszystko.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // bBtnZaznaczWszystko
            // 
            this.bBtnZaznaczWszystko.Caption = "Zaznacz wszystko";
            this.bBtnZaznaczWszystko.Id = 2;
            this.bBtnZaznaczWszystko.ImageOptions.Image = global::WFAukcje.Properties.Resources.zaznall;
            this.bBtnZaznaczWszystko.Name = "bBtnZaznaczWszystko";
            this.bBtnZaznaczWszystko.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnZaznaczWszystko_ItemClick);
            // 
            // bBtnDodaj
            // 
            this.bBtnDodaj.Caption = "Dodaj";
            this.bBtnDodaj.Id = 3;
            this.bBtnDodaj.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_16x16;
            this.bBtnDodaj.Name = "bBtnDodaj";
            this.bBtnDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodaj_ItemClick);
            // 
            // bBtnPopraw
            // 
            this.bBtnPopraw.Caption = "Popraw";
            this.bBtnPopraw.Id = 4;
            this.bBtnPopraw.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_edytuj_ico;
            this.bBtnPopraw.Name = "bBtnPopraw";
            this.bBtnPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPopraw_ItemClick);
            // 
            // bBtnPokazKlienta
            // 
            this.bBtnPokazKlienta.Caption = "Pokaż klienta";
            this.bBtnPokazKlienta.Id = 5;
            this.bBtnPokazKlienta.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_pokaz_ico;
            this.bBtnPokazKlienta.Name = "bBtnPokazKlienta";
            this.bBtnPokazKlienta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPokazKlienta_ItemClick);
            // 
            // bBtnWyslijWiadomosc
            // 
            this.bBtnWyslijWiadomosc.Caption = "Wyślij wiadomość";
            this.bBtnWyslijWiadomosc.Id = 6;
            this.bBtnWyslijWiadomosc.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_wiadomosc_ico;
            this.bBtnWyslijWiadomosc.Name = "bBtnWyslijWiadomosc";
            this.bBtnWyslijWiadomosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWyslijWiadomosc_ItemClick);
            // 
            // bBtnDodajDoCzarnejListy
            // 
            this.bBtnDodajDoCzarnejListy.Caption = "Dodaj do czarnej listy";
            this.bBtnDodajDoCzarnejListy.Id = 7;
            this.bBtnDodajDoCzarnejListy.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_do_czarnej_listy;
            this.bBtnDodajDoCzarnejListy.Name = "bBtnDodajDoCzarnejListy";
            this.bBtnDodajDoCzarnejListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajDoCzarnejListy_ItemClick);
            // 
            // bBtnUsunZCzarnejListy
            // 
            this.bBtnUsunZCzarnejListy.Caption = "Usuń z czarnej listy";
            this.bBtnUsunZCzarnejListy.Id = 8;
            this.bBtnUsunZCzarnejListy.ImageOptions.Image = global::WFAukcje.Properties.Resources.usun_z_czarnej_listy;
            this.bBtnUsunZCzarnejListy.Name = "bBtnUsunZCzarnejListy";
            this.bBtnUsunZCzarnejListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnUsunZCzarnejListy_ItemClick);
            // 
            // bBtnSynchronizujCzarnaListe
            // 
            this.bBtnSynchronizujCzarnaListe.Caption = "Synchronizuj czarną listę";
            this.bBtnSynchronizujCzarnaListe.Id = 9;
            this.bBtnSynchronizujCzarnaListe.ImageOptions.Image = global::WFAukcje.Properties.Resources.czarna_lista;
            this.bBtnSynchronizujCzarnaListe.Name = "bBtnSynchronizujCzarnaListe";
            this.bBtnSynchronizujCzarnaListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnSynchronizujCzarnaListe_ItemClick);
            // 
            // bBtnPrzeniesDoWFMag
            // 
            this.bBtnPrzeniesDoWFMag.Caption = "Przenieś do RALSAVEL Mag";
            this.bBtnPrzeniesDoWFMag.Id = 10;
            this.bBtnPrzeniesDoWFMag.ImageOptions.Image = global::WFAukcje.Properties.Resources.przeslij_kontrahenta_ico;
            this.bBtnPrzeniesDoWFMag.Name = "bBtnPrzeniesDoWFMag";
            this.bBtnPrzeniesDoWFMag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPrzeniesDoWFMag_ItemClick);
            // 
            // bBtnExportDoExcela
            // 
            this.bBtnExportDoExcela.Caption = "Eksport do Excela";
            this.bBtnExportDoExcela.Id = 11;
            this.bBtnExportDoExcela.ImageOptions.Image = global::WFAukcje.Properties.Resources.Excel;
            this.bBtnExportDoExcela.Name = "bBtnExportDoExcela";
            this.bBtnExportDoExcela.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnExportDoExcela_ItemClick);
            // 
            // bBtnUsun
            // 
            this.bBtnUsun.Caption = "Usuń";
            this.bBtnUsun.Id = 12;
            this.bBtnUsun.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_usun_ico;
            this.bBtnUsun.Name = "bBtnUsun";
            this.bBtnUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnUsun_ItemClick);
            // 
            // xpServerCollectionSource2
            // 
            this.xpServerCollectionSource2.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_KOMENTARZE_V);
            // 
            // gvKlienci
            // 
            this.gvKlienci.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvKlienci.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvKlienci.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvKlienci.Appearance.Row.Options.UseFont = true;
            this.gvKlienci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colID_ALLEGRO,
            this.gridColumn28,
            this.colCZARNA_LISTA,
            this.colLOGIN_ALLEGRO,
            this.colNAZWA,
            this.colKRAJ,
            this.colWOJEWODZTWO,
            this.colKOD_POCZTOWY,
            this.colMIEJSCOWOSC,
            this.colULICA_LOKAL,
            this.colEMAIL,
            this.colTELEFON1,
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
            this.gvKlienci.GridControl = this.gcKlienci;
            this.gvKlienci.Name = "gvKlienci";
            this.gvKlienci.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvKlienci.OptionsView.ShowGroupPanel = false;
            this.gvKlienci.OptionsView.ShowIndicator = false;
            this.gvKlienci.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLOGIN_ALLEGRO, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvKlienci.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvKlienci_RowCellStyle);
            this.gvKlienci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvKlienci_PopupMenuShowing);
            this.gvKlienci.EndSorting += new System.EventHandler(this.gvKlienci_EndSorting);
            this.gvKlienci.ColumnPositionChanged += new System.EventHandler(this.gvKlienci_ColumnPositionChanged);
            this.gvKlienci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvKlienci_FocusedRowChanged);
            this.gvKlienci.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvKlienci_CustomUnboundColumnData);
            this.gvKlienci.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvKlienci_KeyUp);
            // 
            // colID
            // 
            this.colID.FieldName = "ID_KONTRAHENTA";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            // 
            // colID_ALLEGRO
            // 
            this.colID_ALLEGRO.Caption = "Id allegro";
            this.colID_ALLEGRO.FieldName = "ID_ALLEGRO";
            this.colID_ALLEGRO.Name = "colID_ALLEGRO";
            this.colID_ALLEGRO.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn28.Caption = "Z";
            this.gridColumn28.ColumnEdit = this.repCheckZaznaczone;
            this.gridColumn28.FieldName = "ZAZNACZONE";
            this.gridColumn28.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gridColumn28.MaxWidth = 50;
            this.gridColumn28.MinWidth = 35;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn28.ToolTip = "Zaznaczone";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 35;
            // 
            // repCheckZaznaczone
            // 
            this.repCheckZaznaczone.AutoHeight = false;
            this.repCheckZaznaczone.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repCheckZaznaczone.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repCheckZaznaczone.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repCheckZaznaczone.Name = "repCheckZaznaczone";
            this.repCheckZaznaczone.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.repCheckZaznaczone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.repCheckZaznaczone_KeyUp);
            this.repCheckZaznaczone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repCheckZaznaczone_MouseDown);
            // 
            // colCZARNA_LISTA
            // 
            this.colCZARNA_LISTA.AppearanceCell.Options.UseTextOptions = true;
            this.colCZARNA_LISTA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCZARNA_LISTA.Caption = "CL";
            this.colCZARNA_LISTA.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colCZARNA_LISTA.FieldName = "CZARNA_LISTA";
            this.colCZARNA_LISTA.MaxWidth = 35;
            this.colCZARNA_LISTA.MinWidth = 35;
            this.colCZARNA_LISTA.Name = "colCZARNA_LISTA";
            this.colCZARNA_LISTA.OptionsColumn.AllowEdit = false;
            this.colCZARNA_LISTA.ToolTip = "Czarna lista";
            this.colCZARNA_LISTA.Visible = true;
            this.colCZARNA_LISTA.VisibleIndex = 1;
            this.colCZARNA_LISTA.Width = 35;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Na cz. liście", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie na cz. liście", false, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "czarna-lista.png");
            // 
            // colLOGIN_ALLEGRO
            // 
            this.colLOGIN_ALLEGRO.Caption = "Login";
            this.colLOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Name = "colLOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.OptionsColumn.AllowEdit = false;
            this.colLOGIN_ALLEGRO.Visible = true;
            this.colLOGIN_ALLEGRO.VisibleIndex = 2;
            this.colLOGIN_ALLEGRO.Width = 38;
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Nazwa";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Name = "colNAZWA";
            this.colNAZWA.OptionsColumn.AllowEdit = false;
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 3;
            this.colNAZWA.Width = 38;
            // 
            // colKRAJ
            // 
            this.colKRAJ.Caption = "Kraj";
            this.colKRAJ.FieldName = "KRAJ";
            this.colKRAJ.Name = "colKRAJ";
            this.colKRAJ.OptionsColumn.AllowEdit = false;
            // 
            // colWOJEWODZTWO
            // 
            this.colWOJEWODZTWO.Caption = "Wojewodztwo";
            this.colWOJEWODZTWO.FieldName = "WOJEWODZTWO";
            this.colWOJEWODZTWO.Name = "colWOJEWODZTWO";
            this.colWOJEWODZTWO.OptionsColumn.AllowEdit = false;
            // 
            // colKOD_POCZTOWY
            // 
            this.colKOD_POCZTOWY.Caption = "Kod pocztowy";
            this.colKOD_POCZTOWY.FieldName = "KOD_POCZTOWY";
            this.colKOD_POCZTOWY.Name = "colKOD_POCZTOWY";
            this.colKOD_POCZTOWY.OptionsColumn.AllowEdit = false;
            // 
            // colMIEJSCOWOSC
            // 
            this.colMIEJSCOWOSC.Caption = "Miejscowosc";
            this.colMIEJSCOWOSC.FieldName = "MIEJSCOWOSC";
            this.colMIEJSCOWOSC.Name = "colMIEJSCOWOSC";
            this.colMIEJSCOWOSC.OptionsColumn.AllowEdit = false;
            // 
            // colULICA_LOKAL
            // 
            this.colULICA_LOKAL.Caption = "Ulica lokal";
            this.colULICA_LOKAL.FieldName = "ULICA_LOKAL";
            this.colULICA_LOKAL.Name = "colULICA_LOKAL";
            this.colULICA_LOKAL.OptionsColumn.AllowEdit = false;
            // 
            // colEMAIL
            // 
            this.colEMAIL.Caption = "Email";
            this.colEMAIL.FieldName = "ADRES_EMAIL";
            this.colEMAIL.Name = "colEMAIL";
            this.colEMAIL.OptionsColumn.AllowEdit = false;
            this.colEMAIL.Visible = true;
            this.colEMAIL.VisibleIndex = 4;
            this.colEMAIL.Width = 38;
            // 
            // colTELEFON1
            // 
            this.colTELEFON1.Caption = "Telefon";
            this.colTELEFON1.FieldName = "TELEFON1";
            this.colTELEFON1.Name = "colTELEFON1";
            this.colTELEFON1.OptionsColumn.AllowEdit = false;
            this.colTELEFON1.Visible = true;
            this.colTELEFON1.VisibleIndex = 5;
            this.colTELEFON1.Width = 41;
            // 
            // POLE1
            // 
            this.POLE1.Caption = "POLE1";
            this.POLE1.FieldName = "POLEGEN1";
            this.POLE1.Name = "POLE1";
            this.POLE1.OptionsColumn.AllowEdit = false;
            this.POLE1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE1.Visible = true;
            this.POLE1.VisibleIndex = 6;
            // 
            // POLE2
            // 
            this.POLE2.Caption = "POLE2";
            this.POLE2.FieldName = "POLEGEN2";
            this.POLE2.Name = "POLE2";
            this.POLE2.OptionsColumn.AllowEdit = false;
            this.POLE2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE2.Visible = true;
            this.POLE2.VisibleIndex = 7;
            // 
            // POLE3
            // 
            this.POLE3.Caption = "POLE3";
            this.POLE3.FieldName = "POLEGEN3";
            this.POLE3.Name = "POLE3";
            this.POLE3.OptionsColumn.AllowEdit = false;
            this.POLE3.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE3.Visible = true;
            this.POLE3.VisibleIndex = 8;
            // 
            // POLE4
            // 
            this.POLE4.Caption = "POLE4";
            this.POLE4.FieldName = "POLEGEN4";
            this.POLE4.Name = "POLE4";
            this.POLE4.OptionsColumn.AllowEdit = false;
            this.POLE4.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE4.Visible = true;
            this.POLE4.VisibleIndex = 9;
            // 
            // POLE5
            // 
            this.POLE5.Caption = "POLE5";
            this.POLE5.FieldName = "POLEGEN5";
            this.POLE5.Name = "POLE5";
            this.POLE5.OptionsColumn.AllowEdit = false;
            this.POLE5.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE5.Visible = true;
            this.POLE5.VisibleIndex = 10;
            // 
            // POLE6
            // 
            this.POLE6.Caption = "POLE6";
            this.POLE6.FieldName = "POLEGEN6";
            this.POLE6.Name = "POLE6";
            this.POLE6.OptionsColumn.AllowEdit = false;
            this.POLE6.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE6.Visible = true;
            this.POLE6.VisibleIndex = 11;
            // 
            // POLE7
            // 
            this.POLE7.Caption = "POLE7";
            this.POLE7.FieldName = "POLEGEN7";
            this.POLE7.Name = "POLE7";
            this.POLE7.OptionsColumn.AllowEdit = false;
            this.POLE7.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE7.Visible = true;
            this.POLE7.VisibleIndex = 12;
            // 
            // POLE8
            // 
            this.POLE8.Caption = "POLE8";
            this.POLE8.FieldName = "POLEGEN8";
            this.POLE8.Name = "POLE8";
            this.POLE8.OptionsColumn.AllowEdit = false;
            this.POLE8.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE8.Visible = true;
            this.POLE8.VisibleIndex = 13;
            // 
            // POLE9
            // 
            this.POLE9.Caption = "POLE9";
            this.POLE9.FieldName = "POLEGEN9";
            this.POLE9.Name = "POLE9";
            this.POLE9.OptionsColumn.AllowEdit = false;
            this.POLE9.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE9.Visible = true;
            this.POLE9.VisibleIndex = 14;
            // 
            // POLE10
            // 
            this.POLE10.Caption = "POLE10";
            this.POLE10.FieldName = "POLEGEN10";
            this.POLE10.Name = "POLE10";
            this.POLE10.OptionsColumn.AllowEdit = false;
            this.POLE10.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.POLE10.Visible = true;
            this.POLE10.VisibleIndex = 15;
            // 
            // gcKlienci
            // 
            this.gcKlienci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKlienci.Location = new System.Drawing.Point(0, 0);
            this.gcKlienci.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcKlienci.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcKlienci.MainView = this.gvKlienci;
            this.gcKlienci.Name = "gcKlienci";
            this.gcKlienci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheckZaznaczone,
            this.repositoryItemImageComboBox1});
            this.gcKlienci.Size = new System.Drawing.Size(680, 270);
            this.gcKlienci.TabIndex = 0;
            this.gcKlienci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKlienci});
            this.gcKlienci.Load += new System.EventHandler(this.gcKlienci_Load);
            this.gcKlienci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcKlienci_KeyDown);
            this.gcKlienci.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gcKlienci_MouseDoubleClick);
            this.gcKlienci.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcKlienci_MouseUp);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.splitContainerControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl2.Panel1.Controls.Add(this.gcKlienci);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(684, 553);
            this.splitContainerControl2.SplitterPosition = 274;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            this.splitContainerControl2.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl2.Appearance.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtraTabControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage8;
            this.xtraTabControl2.Size = new System.Drawing.Size(684, 269);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage8,
            this.xtraTabPage7,
            this.xtraTabPage1,
            this.xTabPagePaczkiKlienta});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.panel4);
            this.xtraTabPage7.Controls.Add(this.panelDetAukcjeOpcje);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(682, 241);
            this.xtraTabPage7.Text = "Aukcje";
            // 
            // panel4
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.panel4, DevExpress.Utils.DefaultBoolean.Default);
            this.panel4.Controls.Add(this.gcDetAukcje);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 34);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(682, 207);
            this.panel4.TabIndex = 5;
            // 
            // gcDetAukcje
            // 
            this.gcDetAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetAukcje.Location = new System.Drawing.Point(0, 0);
            this.gcDetAukcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetAukcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetAukcje.MainView = this.gvDetAukcje;
            this.gcDetAukcje.Name = "gcDetAukcje";
            this.gcDetAukcje.Size = new System.Drawing.Size(682, 207);
            this.gcDetAukcje.TabIndex = 4;
            this.gcDetAukcje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetAukcje});
            this.gcDetAukcje.Load += new System.EventHandler(this.gridControl2_Load);
            this.gcDetAukcje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl2_KeyDown);
            // 
            // gvDetAukcje
            // 
            this.gvDetAukcje.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvDetAukcje.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDetAukcje.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvDetAukcje.Appearance.Row.Options.UseFont = true;
            this.gvDetAukcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.KONTO});
            this.gvDetAukcje.GridControl = this.gcDetAukcje;
            this.gvDetAukcje.Name = "gvDetAukcje";
            this.gvDetAukcje.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvDetAukcje.OptionsView.ShowGroupPanel = false;
            this.gvDetAukcje.OptionsView.ShowIndicator = false;
            this.gvDetAukcje.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn18, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvDetAukcje.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetAukcje_PopupMenuShowing);
            this.gvDetAukcje.ColumnPositionChanged += new System.EventHandler(this.gvDetAukcje_ColumnPositionChanged);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Data";
            this.gridColumn18.FieldName = "DATA";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Numer aukcji";
            this.gridColumn19.FieldName = "NUMER_AUKCJI";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Tytuł";
            this.gridColumn20.FieldName = "TYTUL";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Ilość";
            this.gridColumn21.DisplayFormat.FormatString = "N2";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "ILOSC";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 3;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Wartość brutto";
            this.gridColumn22.DisplayFormat.FormatString = "N2";
            this.gridColumn22.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn22.FieldName = "WARTOSC_BRUTTO";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 4;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Rabat";
            this.gridColumn23.FieldName = "CZY_RABAT";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 5;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Nazwa";
            this.gridColumn24.FieldName = "NAZWA";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 6;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Cena";
            this.gridColumn25.DisplayFormat.FormatString = "N2";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "CENA";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 7;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Cena z rabatem";
            this.gridColumn26.DisplayFormat.FormatString = "N2";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "CENA_R";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 8;
            // 
            // KONTO
            // 
            this.KONTO.Caption = "Konto";
            this.KONTO.FieldName = "KONTO";
            this.KONTO.Name = "KONTO";
            this.KONTO.OptionsColumn.AllowEdit = false;
            this.KONTO.Visible = true;
            this.KONTO.VisibleIndex = 9;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcDetWiadomosci);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(682, 241);
            this.xtraTabPage1.Text = "Wiadomości";
            // 
            // gcDetWiadomosci
            // 
            this.gcDetWiadomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetWiadomosci.Location = new System.Drawing.Point(0, 0);
            this.gcDetWiadomosci.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetWiadomosci.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetWiadomosci.MainView = this.gvDetWiadomosci;
            this.gcDetWiadomosci.MenuManager = this.barManager1;
            this.gcDetWiadomosci.Name = "gcDetWiadomosci";
            this.gcDetWiadomosci.Size = new System.Drawing.Size(682, 241);
            this.gcDetWiadomosci.TabIndex = 0;
            this.gcDetWiadomosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetWiadomosci});
            this.gcDetWiadomosci.Load += new System.EventHandler(this.gcDetWiadomosci_Load);
            this.gcDetWiadomosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetWiadomosci_KeyDown);
            // 
            // gvDetWiadomosci
            // 
            this.gvDetWiadomosci.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvDetWiadomosci.Appearance.Row.Options.UseFont = true;
            this.gvDetWiadomosci.GridControl = this.gcDetWiadomosci;
            this.gvDetWiadomosci.Name = "gvDetWiadomosci";
            this.gvDetWiadomosci.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvDetWiadomosci.OptionsView.ShowGroupPanel = false;
            this.gvDetWiadomosci.OptionsView.ShowIndicator = false;
            this.gvDetWiadomosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetWiadomosci_PopupMenuShowing);
            this.gvDetWiadomosci.ColumnPositionChanged += new System.EventHandler(this.gvDetWiadomosci_ColumnPositionChanged);
            // 
            // xTabPagePaczkiKlienta
            // 
            this.xTabPagePaczkiKlienta.Controls.Add(this.paczkiKlienta1);
            this.xTabPagePaczkiKlienta.Name = "xTabPagePaczkiKlienta";
            this.xTabPagePaczkiKlienta.Size = new System.Drawing.Size(682, 241);
            this.xTabPagePaczkiKlienta.Text = "Paczki klienta";
            // 
            // paczkiKlienta1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.paczkiKlienta1, DevExpress.Utils.DefaultBoolean.Default);
            this.paczkiKlienta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paczkiKlienta1.gcDetPaczkiKlientaLoaded = false;
            this.paczkiKlienta1.Location = new System.Drawing.Point(0, 0);
            this.paczkiKlienta1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.paczkiKlienta1.Name = "paczkiKlienta1";
            this.paczkiKlienta1.Size = new System.Drawing.Size(682, 241);
            this.paczkiKlienta1.TabIndex = 0;
            // 
            // defaultToolTipController1
            // 
            this.defaultToolTipController1.DefaultController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.defaultToolTipController1_DefaultController_BeforeShow);
            // 
            // klienciSzczegoly1
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this.klienciSzczegoly1, DevExpress.Utils.DefaultBoolean.Default);
            this.klienciSzczegoly1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.klienciSzczegoly1.Firma = "";
            this.klienciSzczegoly1.IdAllegro = "";
            this.klienciSzczegoly1.Junior = "";
            this.klienciSzczegoly1.KodPocztowy = "";
            this.klienciSzczegoly1.KodPocztowyWysylki = "";
            this.klienciSzczegoly1.Kraj = "";
            this.klienciSzczegoly1.KrajWysylki = "";
            this.klienciSzczegoly1.Location = new System.Drawing.Point(0, 0);
            this.klienciSzczegoly1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.klienciSzczegoly1.Miejscowosc = "";
            this.klienciSzczegoly1.MiejscowoscWysylki = "";
            this.klienciSzczegoly1.Name = "klienciSzczegoly1";
            this.klienciSzczegoly1.NazwaFirmyWysylki = "";
            this.klienciSzczegoly1.NazwaWysylki = "";
            this.klienciSzczegoly1.NIPWysylki = "";
            this.klienciSzczegoly1.Odbiorca = "";
            this.klienciSzczegoly1.Size = new System.Drawing.Size(190, 549);
            this.klienciSzczegoly1.Sklep = "";
            this.klienciSzczegoly1.TabIndex = 0;
            this.klienciSzczegoly1.TelefonWysylki = "";
            this.klienciSzczegoly1.Ulica = "";
            this.klienciSzczegoly1.UlicaWysylki = "";
            this.klienciSzczegoly1.Wojewodztwo = "";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 40);
            this.splitContainerControl1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.klienciSzczegoly1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(888, 553);
            this.splitContainerControl1.SplitterPosition = 194;
            this.splitContainerControl1.TabIndex = 24;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.splitContainerControl1.ToolTipController = this.defaultToolTipController1.DefaultController;
            // 
            // timerOdswierzSzczegoly
            // 
            this.timerOdswierzSzczegoly.Tick += new System.EventHandler(this.timerOdswierzSzczegoly_Tick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnPopraw),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnPokazKlienta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnWyslijWiadomosc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnDodajDoCzarnejListy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnUsunZCzarnejListy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnSynchronizujCzarnaListe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnZaznaczWszystko, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnOdznaczwszystko),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnExportDoExcela, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // xpServerCollectionSource1
            // 
            this.xpServerCollectionSource1.ObjectType = typeof(WFAukcje.Klasy.AUK_KONTRAHENT_V_BRW);
            // 
            // Klienci
            // 
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelKlienciFiltry);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Klienci";
            this.Size = new System.Drawing.Size(888, 593);
            ((System.ComponentModel.ISupportInitialize)(this.panelDetAukcjeOpcje)).EndInit();
            this.panelDetAukcjeOpcje.ResumeLayout(false);
            this.panelKlienciFiltry.ResumeLayout(false);
            this.panelKlienciFiltry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrJunior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrCzyscPrzeniesionyMag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrCzarnaLista.Properties)).EndInit();
            this.xtraTabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetTransakcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetTransakcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetTransakcjeOpcje)).EndInit();
            this.panelDetTransakcjeOpcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKlienci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKlienci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetAukcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetAukcje)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetWiadomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetWiadomosci)).EndInit();
            this.xTabPagePaczkiKlienta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelDetAukcjeOpcje;
        private DevExpress.XtraEditors.SimpleButton sbtnDetKlienciPokazWserwisie;
        private System.Windows.Forms.Panel panelKlienciFiltry;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrJunior;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrCzyscPrzeniesionyMag;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrCzarnaLista;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gcDetAukcje;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colID_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colKRAJ;
        private DevExpress.XtraGrid.Columns.GridColumn colWOJEWODZTWO;
        private DevExpress.XtraGrid.Columns.GridColumn colKOD_POCZTOWY;
        private DevExpress.XtraGrid.Columns.GridColumn colMIEJSCOWOSC;
        private DevExpress.XtraGrid.Columns.GridColumn colULICA_LOKAL;
        private DevExpress.XtraGrid.Columns.GridColumn colEMAIL;
        private DevExpress.XtraGrid.Columns.GridColumn colTELEFON1;
        private DevExpress.XtraGrid.GridControl gcDetTransakcje;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.Timer timerOdswierzSzczegoly;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private KlienciSzczegoly klienciSzczegoly1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckZaznaczone;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem bBtnOdznaczwszystko;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource2;
        private DevExpress.XtraGrid.Columns.GridColumn colCZARNA_LISTA;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gcDetWiadomosci;
        private DevExpress.XtraBars.BarButtonItem bBtnZaznaczWszystko;
        private DevExpress.XtraBars.BarButtonItem bBtnDodaj;
        private DevExpress.XtraBars.BarButtonItem bBtnPopraw;
        private DevExpress.XtraBars.BarButtonItem bBtnPokazKlienta;
        private DevExpress.XtraBars.BarButtonItem bBtnWyslijWiadomosc;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajDoCzarnejListy;
        private DevExpress.XtraBars.BarButtonItem bBtnUsunZCzarnejListy;
        private DevExpress.XtraBars.BarButtonItem bBtnSynchronizujCzarnaListe;
        private DevExpress.XtraBars.BarButtonItem bBtnPrzeniesDoWFMag;
        private DevExpress.XtraBars.BarButtonItem bBtnExportDoExcela;
        public DevExpress.XtraGrid.GridControl gcKlienci;
        public DevExpress.XtraGrid.Views.Grid.GridView gvKlienci;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrJunior;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrCzarnaLista;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrPrzeniesionyDoMag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.PanelControl panelDetTransakcjeOpcje;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukPrzeslijDoMag;
        private DevExpress.XtraEditors.SimpleButton sbtnDetTranZarejestrujWplate;
        private DevExpress.XtraEditors.SimpleButton sbtnDetAukcjePopraw;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraBars.BarButtonItem bBtnUsun;
        private DevExpress.Xpo.Session session1;
        private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource1;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetAukcje;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetTransakcje;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetWiadomosci;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraTab.XtraTabPage xTabPagePaczkiKlienta;
        private PaczkiKlienta paczkiKlienta1;
        private DevExpress.XtraGrid.Columns.GridColumn KONTO;
        private DevExpress.XtraGrid.Columns.GridColumn POLE1;
        private DevExpress.XtraGrid.Columns.GridColumn POLE2;
        private DevExpress.XtraGrid.Columns.GridColumn POLE3;
        private DevExpress.XtraGrid.Columns.GridColumn POLE4;
        private DevExpress.XtraGrid.Columns.GridColumn POLE5;
        private DevExpress.XtraGrid.Columns.GridColumn POLE6;
        private DevExpress.XtraGrid.Columns.GridColumn POLE7;
        private DevExpress.XtraGrid.Columns.GridColumn POLE8;
        private DevExpress.XtraGrid.Columns.GridColumn POLE9;
        private DevExpress.XtraGrid.Columns.GridColumn POLE10;
    }
}
