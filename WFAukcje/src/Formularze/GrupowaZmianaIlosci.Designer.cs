namespace WFAukcje.Formularze
{
  partial class GrupowaZmianaIlosci
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrupowaZmianaIlosci));
      this.lblF10 = new DevExpress.XtraEditors.LabelControl();
      this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
      this.sBtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
      this.lblEsc = new DevExpress.XtraEditors.LabelControl();
      this.panelGorny = new DevExpress.XtraEditors.PanelControl();
      this.panelKreskaPodGridemCeny = new System.Windows.Forms.Panel();
      this.treeListAukcje = new DevExpress.XtraTreeList.TreeList();
      this.Numer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.Aukcja = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.Jednostka = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.Ilosc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.Pozostalo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.Stan = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.IloscDostepna = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.stan_jm = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.iloscDostepna_jm = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.cena_kt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.nowa_cena_kt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.cena_min = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.cena_wyw = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.Id = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.panelGorny_opcjeZmiany = new DevExpress.XtraEditors.PanelControl();
      this.chkZmienCeneIlosc = new DevExpress.XtraEditors.CheckEdit();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.bBtnUsunAukcjeZEdycji = new DevExpress.XtraBars.BarButtonItem();
      this.groupIloscCena = new DevExpress.XtraEditors.GroupControl();
      this.sbtnObliczIlosc = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.sbtnObliczCene = new DevExpress.XtraEditors.SimpleButton();
      this.cmbZmienIloscTyp = new DevExpress.XtraEditors.ComboBoxEdit();
      this.cmbZmienCeneTyp = new DevExpress.XtraEditors.ComboBoxEdit();
      this.spinZmienCeneWartosc = new DevExpress.XtraEditors.SpinEdit();
      this.spinZmienIloscWartosc = new DevExpress.XtraEditors.SpinEdit();
      this.groupOperacje = new DevExpress.XtraEditors.GroupControl();
      this.radioGroupOpcjaZmian = new DevExpress.XtraEditors.RadioGroup();
      this.panelButony = new DevExpress.XtraEditors.PanelControl();
      this.panelGornaKreskaOpcjeOkna = new System.Windows.Forms.Panel();
      this.panelProgres = new DevExpress.XtraEditors.PanelControl();
      this.panelGornaKreskaSynchro = new System.Windows.Forms.Panel();
      this.lblSynchro = new DevExpress.XtraEditors.LabelControl();
      this.pictureProgress = new System.Windows.Forms.PictureBox();
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
      this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
      this.panelZmianaIlosciCalosc = new DevExpress.XtraEditors.PanelControl();
      this.backstageViewControlGrupowaZmian = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
      this.backstageViewClientControlCenaIlosc = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
      this.backstageViewClientControlZdjecia = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
      this.panelZdjeciaGrid = new DevExpress.XtraEditors.PanelControl();
      this.gcListaAukcjiZdjecia = new DevExpress.XtraGrid.GridControl();
      this.gvListaAukcjiZdjecia = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.panelZdjeciaOpcje = new DevExpress.XtraEditors.PanelControl();
      this.pictInfoMiniatury = new DevExpress.XtraEditors.PictureEdit();
      this.lblInfoZaznaczanie = new System.Windows.Forms.Label();
      this.gbMiniaturkaOpcje = new System.Windows.Forms.GroupBox();
      this.lblZdjecieZBazy = new DevExpress.XtraEditors.LabelControl();
      this.lblCtrlB = new DevExpress.XtraEditors.LabelControl();
      this.lblDel = new DevExpress.XtraEditors.LabelControl();
      this.sBtnUsunAukcje = new DevExpress.XtraEditors.SimpleButton();
      this.rgTypZdjecia = new DevExpress.XtraEditors.RadioGroup();
      this.sBtnUstawBazaDanych = new DevExpress.XtraEditors.SimpleButton();
      this.sBtnPlik = new DevExpress.XtraEditors.SimpleButton();
      this.txtPlik = new DevExpress.XtraEditors.TextEdit();
      this.lblPlik = new DevExpress.XtraEditors.LabelControl();
      this.chkMiniaturkiAukcji = new DevExpress.XtraEditors.CheckEdit();
      this.backstageViewClientControlPodstawowe = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
      this.panelPodstawoweBackground = new DevExpress.XtraEditors.PanelControl();
      this.lookUpCennik = new DevExpress.XtraEditors.LookUpEdit();
      this.chkCennikWysylki = new DevExpress.XtraEditors.CheckEdit();
      this.rdgSynchronizujStan = new DevExpress.XtraEditors.RadioGroup();
      this.chkSynchronizujStan = new DevExpress.XtraEditors.CheckEdit();
      this.chkWarunkiPosprzedazowe = new DevExpress.XtraEditors.CheckEdit();
      this.warunkiPosprzedazowe = new WFAukcje.Kontrolki.WarunkiPosprzedazowe();
      this.cmbWznawianie = new DevExpress.XtraEditors.ComboBoxEdit();
      this.cmbZmienKoniecAukcji = new DevExpress.XtraEditors.ComboBoxEdit();
      this.chkKonczAukcje = new DevExpress.XtraEditors.CheckEdit();
      this.chkWznawianie = new DevExpress.XtraEditors.CheckEdit();
      this.lookupWysylkaWCiagu = new DevExpress.XtraEditors.LookUpEdit();
      this.chkWysylkaWciagu = new DevExpress.XtraEditors.CheckEdit();
      this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
      this.txtDodajSufiks = new DevExpress.XtraEditors.TextEdit();
      this.lblDodajSufiks = new DevExpress.XtraEditors.LabelControl();
      this.txtDodajPrefiks = new DevExpress.XtraEditors.TextEdit();
      this.lblDodajPrefiks = new DevExpress.XtraEditors.LabelControl();
      this.txtZamienTextNa = new DevExpress.XtraEditors.TextEdit();
      this.lblZamienTextNa = new DevExpress.XtraEditors.LabelControl();
      this.txtZamienText = new DevExpress.XtraEditors.TextEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.chkJednostka = new DevExpress.XtraEditors.CheckEdit();
      this.chkTytul = new DevExpress.XtraEditors.CheckEdit();
      this.bsTabCenaIlosc = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
      this.bsTabZdjecia = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
      this.bsTabPodstawowe = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
      this.rdgSynchronizujCene = new DevExpress.XtraEditors.RadioGroup();
      this.chkSynchronizujCene = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).BeginInit();
      this.panelGorny.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.treeListAukcje)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelGorny_opcjeZmiany)).BeginInit();
      this.panelGorny_opcjeZmiany.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkZmienCeneIlosc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupIloscCena)).BeginInit();
      this.groupIloscCena.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbZmienIloscTyp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbZmienCeneTyp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinZmienCeneWartosc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinZmienIloscWartosc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupOperacje)).BeginInit();
      this.groupOperacje.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupOpcjaZmian.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelButony)).BeginInit();
      this.panelButony.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelProgres)).BeginInit();
      this.panelProgres.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelZmianaIlosciCalosc)).BeginInit();
      this.panelZmianaIlosciCalosc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.backstageViewControlGrupowaZmian)).BeginInit();
      this.backstageViewControlGrupowaZmian.SuspendLayout();
      this.backstageViewClientControlZdjecia.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelZdjeciaGrid)).BeginInit();
      this.panelZdjeciaGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcListaAukcjiZdjecia)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvListaAukcjiZdjecia)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelZdjeciaOpcje)).BeginInit();
      this.panelZdjeciaOpcje.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictInfoMiniatury.Properties)).BeginInit();
      this.gbMiniaturkaOpcje.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rgTypZdjecia.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPlik.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkMiniaturkiAukcji.Properties)).BeginInit();
      this.backstageViewClientControlPodstawowe.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelPodstawoweBackground)).BeginInit();
      this.panelPodstawoweBackground.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpCennik.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCennikWysylki.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdgSynchronizujStan.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSynchronizujStan.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWarunkiPosprzedazowe.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWznawianie.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbZmienKoniecAukcji.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkKonczAukcje.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWznawianie.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookupWysylkaWCiagu.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWysylkaWciagu.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbJednostka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDodajSufiks.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDodajPrefiks.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZamienTextNa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZamienText.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkJednostka.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkTytul.Properties)).BeginInit();
      this.backstageViewClientControlCenaIlosc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rdgSynchronizujCene.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSynchronizujCene.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // lblF10
      // 
      this.lblF10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblF10.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.lblF10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblF10.Appearance.Options.UseFont = true;
      this.lblF10.Appearance.Options.UseForeColor = true;
      this.lblF10.Location = new System.Drawing.Point(1007, 8);
      this.lblF10.Name = "lblF10";
      this.lblF10.Size = new System.Drawing.Size(18, 13);
      this.lblF10.TabIndex = 1;
      this.lblF10.Text = "F10";
      // 
      // sbtnZapisz
      // 
      this.sbtnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.sbtnZapisz.Location = new System.Drawing.Point(1007, 27);
      this.sbtnZapisz.Name = "sbtnZapisz";
      this.sbtnZapisz.Size = new System.Drawing.Size(75, 23);
      this.sbtnZapisz.TabIndex = 0;
      this.sbtnZapisz.Text = "Zapisz";
      this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
      // 
      // sBtnAnuluj
      // 
      this.sBtnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.sBtnAnuluj.Location = new System.Drawing.Point(1088, 27);
      this.sBtnAnuluj.Name = "sBtnAnuluj";
      this.sBtnAnuluj.Size = new System.Drawing.Size(75, 23);
      this.sBtnAnuluj.TabIndex = 1;
      this.sBtnAnuluj.TabStop = false;
      this.sBtnAnuluj.Text = "Anuluj";
      this.sBtnAnuluj.Click += new System.EventHandler(this.sBtnAnuluj_Click);
      // 
      // lblEsc
      // 
      this.lblEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblEsc.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.lblEsc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblEsc.Appearance.Options.UseFont = true;
      this.lblEsc.Appearance.Options.UseForeColor = true;
      this.lblEsc.Location = new System.Drawing.Point(1088, 7);
      this.lblEsc.Name = "lblEsc";
      this.lblEsc.Size = new System.Drawing.Size(16, 13);
      this.lblEsc.TabIndex = 1;
      this.lblEsc.Text = "Esc";
      // 
      // panelGorny
      // 
      this.panelGorny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelGorny.Controls.Add(this.panelKreskaPodGridemCeny);
      this.panelGorny.Controls.Add(this.treeListAukcje);
      this.panelGorny.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelGorny.Location = new System.Drawing.Point(0, 92);
      this.panelGorny.Name = "panelGorny";
      this.panelGorny.Size = new System.Drawing.Size(938, 344);
      this.panelGorny.TabIndex = 4;
      // 
      // panelKreskaPodGridemCeny
      // 
      this.panelKreskaPodGridemCeny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
      this.panelKreskaPodGridemCeny.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelKreskaPodGridemCeny.ForeColor = System.Drawing.Color.Black;
      this.panelKreskaPodGridemCeny.Location = new System.Drawing.Point(0, 343);
      this.panelKreskaPodGridemCeny.Name = "panelKreskaPodGridemCeny";
      this.panelKreskaPodGridemCeny.Size = new System.Drawing.Size(938, 1);
      this.panelKreskaPodGridemCeny.TabIndex = 75;
      this.panelKreskaPodGridemCeny.Visible = false;
      // 
      // treeListAukcje
      // 
      this.treeListAukcje.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.treeListAukcje.Appearance.HeaderPanel.Options.UseFont = true;
      this.treeListAukcje.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.treeListAukcje.Appearance.Row.ForeColor = System.Drawing.Color.Black;
      this.treeListAukcje.Appearance.Row.Options.UseFont = true;
      this.treeListAukcje.Appearance.SelectedRow.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.treeListAukcje.Appearance.SelectedRow.Options.UseFont = true;
      this.treeListAukcje.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.Numer,
            this.Aukcja,
            this.Jednostka,
            this.Ilosc,
            this.Pozostalo,
            this.Stan,
            this.IloscDostepna,
            this.stan_jm,
            this.iloscDostepna_jm,
            this.cena_kt,
            this.nowa_cena_kt,
            this.cena_min,
            this.cena_wyw,
            this.Id});
      this.treeListAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeListAukcje.Enabled = false;
      this.treeListAukcje.Location = new System.Drawing.Point(0, 0);
      this.treeListAukcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
      this.treeListAukcje.LookAndFeel.UseDefaultLookAndFeel = false;
      this.treeListAukcje.Name = "treeListAukcje";
      this.treeListAukcje.OptionsBehavior.PopulateServiceColumns = true;
      this.treeListAukcje.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
      this.treeListAukcje.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
      this.treeListAukcje.OptionsCustomization.AllowColumnMoving = false;
      this.treeListAukcje.OptionsLayout.AddNewColumns = false;
      this.treeListAukcje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemImageComboBox1});
      this.treeListAukcje.RowHeight = 25;
      this.treeListAukcje.Size = new System.Drawing.Size(938, 344);
      this.treeListAukcje.TabIndex = 0;
      this.treeListAukcje.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListAukcje_CustomDrawNodeCell);
      this.treeListAukcje.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListAukcje_ShowingEditor);
      this.treeListAukcje.Load += new System.EventHandler(this.treeListAukcje_Load);
      this.treeListAukcje.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeListAukcje_MouseUp);
      // 
      // Numer
      // 
      this.Numer.Caption = "Numer";
      this.Numer.FieldName = "numer";
      this.Numer.Name = "Numer";
      this.Numer.ToolTip = "Numer aukcji";
      this.Numer.Visible = true;
      this.Numer.VisibleIndex = 0;
      this.Numer.Width = 80;
      // 
      // Aukcja
      // 
      this.Aukcja.Caption = "Aukcja";
      this.Aukcja.FieldName = "aukcja";
      this.Aukcja.Name = "Aukcja";
      this.Aukcja.ToolTip = "Tytuł aukcji";
      this.Aukcja.Visible = true;
      this.Aukcja.VisibleIndex = 1;
      this.Aukcja.Width = 130;
      // 
      // Jednostka
      // 
      this.Jednostka.AppearanceCell.Options.UseTextOptions = true;
      this.Jednostka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.Jednostka.Caption = "J.a.";
      this.Jednostka.FieldName = "jednostka";
      this.Jednostka.Name = "Jednostka";
      this.Jednostka.ToolTip = "Jednostka aukcji";
      this.Jednostka.Visible = true;
      this.Jednostka.VisibleIndex = 2;
      this.Jednostka.Width = 22;
      // 
      // Ilosc
      // 
      this.Ilosc.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
      this.Ilosc.AppearanceCell.Options.UseBackColor = true;
      this.Ilosc.AppearanceCell.Options.UseTextOptions = true;
      this.Ilosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.Ilosc.Caption = "Nowa ilość";
      this.Ilosc.ColumnEdit = this.repositoryItemSpinEdit1;
      this.Ilosc.FieldName = "ilosc";
      this.Ilosc.Name = "Ilosc";
      this.Ilosc.ToolTip = "Nowa ilość aukcji ";
      this.Ilosc.Visible = true;
      this.Ilosc.VisibleIndex = 3;
      this.Ilosc.Width = 46;
      // 
      // repositoryItemSpinEdit1
      // 
      this.repositoryItemSpinEdit1.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
      this.repositoryItemSpinEdit1.Appearance.Options.UseBackColor = true;
      this.repositoryItemSpinEdit1.AutoHeight = false;
      this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemSpinEdit1.IsFloatValue = false;
      this.repositoryItemSpinEdit1.LookAndFeel.SkinName = "RALSAVEL-Skin";
      this.repositoryItemSpinEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
      this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
      this.repositoryItemSpinEdit1.ValidateOnEnterKey = true;
      // 
      // Pozostalo
      // 
      this.Pozostalo.AppearanceCell.Options.UseTextOptions = true;
      this.Pozostalo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.Pozostalo.Caption = "Pozostało w Aukcji";
      this.Pozostalo.FieldName = "pozostalo";
      this.Pozostalo.Name = "Pozostalo";
      this.Pozostalo.ToolTip = "Pozostało w aukcji";
      this.Pozostalo.Visible = true;
      this.Pozostalo.VisibleIndex = 4;
      this.Pozostalo.Width = 43;
      // 
      // Stan
      // 
      this.Stan.AppearanceCell.Options.UseTextOptions = true;
      this.Stan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.Stan.Caption = "Stan";
      this.Stan.FieldName = "stan";
      this.Stan.Format.FormatString = "N4";
      this.Stan.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.Stan.Name = "Stan";
      this.Stan.ToolTip = "Stan mag. w j. aukcji";
      this.Stan.Visible = true;
      this.Stan.VisibleIndex = 5;
      this.Stan.Width = 40;
      // 
      // IloscDostepna
      // 
      this.IloscDostepna.AppearanceCell.Options.UseTextOptions = true;
      this.IloscDostepna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.IloscDostepna.Caption = "Ilość dostępna";
      this.IloscDostepna.FieldName = "iloscDostepna";
      this.IloscDostepna.Format.FormatString = "N4";
      this.IloscDostepna.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.IloscDostepna.Name = "IloscDostepna";
      this.IloscDostepna.ToolTip = "Ilość dostępna w j. aukcji";
      this.IloscDostepna.Visible = true;
      this.IloscDostepna.VisibleIndex = 6;
      this.IloscDostepna.Width = 59;
      // 
      // stan_jm
      // 
      this.stan_jm.AppearanceCell.Options.UseTextOptions = true;
      this.stan_jm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.stan_jm.Caption = "Stan w j.m.";
      this.stan_jm.FieldName = "stan_jm";
      this.stan_jm.Format.FormatString = "N4";
      this.stan_jm.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.stan_jm.Name = "stan_jm";
      this.stan_jm.ToolTip = "Stan w j. magazynowania";
      this.stan_jm.Visible = true;
      this.stan_jm.VisibleIndex = 7;
      this.stan_jm.Width = 63;
      // 
      // iloscDostepna_jm
      // 
      this.iloscDostepna_jm.AppearanceCell.Options.UseTextOptions = true;
      this.iloscDostepna_jm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.iloscDostepna_jm.Caption = "Ilość dostępna w j.m.";
      this.iloscDostepna_jm.FieldName = "iloscDostepna_jm";
      this.iloscDostepna_jm.Format.FormatString = "N4";
      this.iloscDostepna_jm.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.iloscDostepna_jm.Name = "iloscDostepna_jm";
      this.iloscDostepna_jm.Visible = true;
      this.iloscDostepna_jm.VisibleIndex = 8;
      this.iloscDostepna_jm.Width = 64;
      // 
      // cena_kt
      // 
      this.cena_kt.Caption = "Cena KT";
      this.cena_kt.FieldName = "cena_kt";
      this.cena_kt.Format.FormatString = "N2";
      this.cena_kt.Format.FormatType = DevExpress.Utils.FormatType.Custom;
      this.cena_kt.Name = "cena_kt";
      this.cena_kt.OptionsColumn.AllowEdit = false;
      this.cena_kt.Visible = true;
      this.cena_kt.VisibleIndex = 10;
      this.cena_kt.Width = 53;
      // 
      // nowa_cena_kt
      // 
      this.nowa_cena_kt.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
      this.nowa_cena_kt.AppearanceCell.Options.UseBackColor = true;
      this.nowa_cena_kt.AppearanceCell.Options.UseTextOptions = true;
      this.nowa_cena_kt.Caption = "Nowa Cena KT";
      this.nowa_cena_kt.ColumnEdit = this.repositoryItemSpinEdit2;
      this.nowa_cena_kt.FieldName = "nowa_cena_kt";
      this.nowa_cena_kt.Format.FormatString = "N2";
      this.nowa_cena_kt.Format.FormatType = DevExpress.Utils.FormatType.Custom;
      this.nowa_cena_kt.Name = "nowa_cena_kt";
      this.nowa_cena_kt.Visible = true;
      this.nowa_cena_kt.VisibleIndex = 9;
      this.nowa_cena_kt.Width = 53;
      // 
      // repositoryItemSpinEdit2
      // 
      this.repositoryItemSpinEdit2.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
      this.repositoryItemSpinEdit2.Appearance.Options.UseBackColor = true;
      this.repositoryItemSpinEdit2.AutoHeight = false;
      this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.repositoryItemSpinEdit2.Mask.EditMask = "N2";
      this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
      this.repositoryItemSpinEdit2.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
      this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
      // 
      // cena_min
      // 
      this.cena_min.Caption = "Cena min";
      this.cena_min.FieldName = "cena_min";
      this.cena_min.Name = "cena_min";
      this.cena_min.OptionsColumn.AllowEdit = false;
      // 
      // cena_wyw
      // 
      this.cena_wyw.Caption = "Cena wyw";
      this.cena_wyw.FieldName = "cena_wyw";
      this.cena_wyw.Name = "cena_wyw";
      this.cena_wyw.OptionsColumn.AllowEdit = false;
      // 
      // Id
      // 
      this.Id.Caption = "Id";
      this.Id.FieldName = "Id";
      this.Id.Name = "Id";
      this.Id.OptionsColumn.AllowEdit = false;
      // 
      // repositoryItemImageComboBox1
      // 
      this.repositoryItemImageComboBox1.AutoHeight = false;
      this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zmiana nie możliwa", false, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zmiana możliwa", true, -1)});
      this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
      this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
      // 
      // imageCollection1
      // 
      this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
      this.imageCollection1.Images.SetKeyName(0, "ostrzezenie-16x16.png");
      // 
      // panelGorny_opcjeZmiany
      // 
      this.panelGorny_opcjeZmiany.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelGorny_opcjeZmiany.Controls.Add(this.chkZmienCeneIlosc);
      this.panelGorny_opcjeZmiany.Controls.Add(this.groupIloscCena);
      this.panelGorny_opcjeZmiany.Controls.Add(this.groupOperacje);
      this.panelGorny_opcjeZmiany.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelGorny_opcjeZmiany.Location = new System.Drawing.Point(0, 0);
      this.panelGorny_opcjeZmiany.Name = "panelGorny_opcjeZmiany";
      this.panelGorny_opcjeZmiany.Size = new System.Drawing.Size(938, 92);
      this.panelGorny_opcjeZmiany.TabIndex = 4;
      // 
      // chkZmienCeneIlosc
      // 
      this.chkZmienCeneIlosc.Location = new System.Drawing.Point(6, 11);
      this.chkZmienCeneIlosc.MenuManager = this.barManager1;
      this.chkZmienCeneIlosc.Name = "chkZmienCeneIlosc";
      this.chkZmienCeneIlosc.Properties.Caption = "Zmień cenę / ilość";
      this.chkZmienCeneIlosc.Size = new System.Drawing.Size(138, 20);
      this.chkZmienCeneIlosc.TabIndex = 2;
      this.chkZmienCeneIlosc.CheckedChanged += new System.EventHandler(this.chkZmienCeneIlosc_CheckedChanged);
      // 
      // barManager1
      // 
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bBtnUsunAukcjeZEdycji});
      this.barManager1.MaxItemId = 1;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(1175, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 735);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(1175, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 735);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1175, 0);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 735);
      // 
      // bBtnUsunAukcjeZEdycji
      // 
      this.bBtnUsunAukcjeZEdycji.Caption = "Usuń wybraną aukcje z edycji";
      this.bBtnUsunAukcjeZEdycji.Id = 0;
      this.bBtnUsunAukcjeZEdycji.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_usun_ico;
      this.bBtnUsunAukcjeZEdycji.Name = "bBtnUsunAukcjeZEdycji";
      this.bBtnUsunAukcjeZEdycji.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnUsunAukcjeZEdycji_ItemClick);
      // 
      // groupIloscCena
      // 
      this.groupIloscCena.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.groupIloscCena.AppearanceCaption.Options.UseFont = true;
      this.groupIloscCena.Controls.Add(this.sbtnObliczIlosc);
      this.groupIloscCena.Controls.Add(this.labelControl1);
      this.groupIloscCena.Controls.Add(this.labelControl2);
      this.groupIloscCena.Controls.Add(this.sbtnObliczCene);
      this.groupIloscCena.Controls.Add(this.cmbZmienIloscTyp);
      this.groupIloscCena.Controls.Add(this.cmbZmienCeneTyp);
      this.groupIloscCena.Controls.Add(this.spinZmienCeneWartosc);
      this.groupIloscCena.Controls.Add(this.spinZmienIloscWartosc);
      this.groupIloscCena.Location = new System.Drawing.Point(469, 5);
      this.groupIloscCena.LookAndFeel.SkinName = "Metropolis";
      this.groupIloscCena.LookAndFeel.UseDefaultLookAndFeel = false;
      this.groupIloscCena.Name = "groupIloscCena";
      this.groupIloscCena.Size = new System.Drawing.Size(396, 83);
      this.groupIloscCena.TabIndex = 1;
      this.groupIloscCena.Text = "Zmiana ilości i/lub ceny";
      // 
      // sbtnObliczIlosc
      // 
      this.sbtnObliczIlosc.Enabled = false;
      this.sbtnObliczIlosc.Location = new System.Drawing.Point(287, 24);
      this.sbtnObliczIlosc.LookAndFeel.UseDefaultLookAndFeel = false;
      this.sbtnObliczIlosc.Name = "sbtnObliczIlosc";
      this.sbtnObliczIlosc.Size = new System.Drawing.Size(88, 23);
      this.sbtnObliczIlosc.TabIndex = 2;
      this.sbtnObliczIlosc.Text = "Oblicz ilość";
      this.sbtnObliczIlosc.Click += new System.EventHandler(this.sbtnObliczIlosc_Click);
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.labelControl1.Appearance.Options.UseFont = true;
      this.labelControl1.Location = new System.Drawing.Point(11, 58);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(58, 13);
      this.labelControl1.TabIndex = 1;
      this.labelControl1.Text = "Zmień cenę";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.labelControl2.Appearance.Options.UseFont = true;
      this.labelControl2.Location = new System.Drawing.Point(12, 28);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(57, 13);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "Zmień ilość";
      // 
      // sbtnObliczCene
      // 
      this.sbtnObliczCene.Enabled = false;
      this.sbtnObliczCene.Location = new System.Drawing.Point(287, 54);
      this.sbtnObliczCene.LookAndFeel.UseDefaultLookAndFeel = false;
      this.sbtnObliczCene.Name = "sbtnObliczCene";
      this.sbtnObliczCene.Size = new System.Drawing.Size(88, 23);
      this.sbtnObliczCene.TabIndex = 5;
      this.sbtnObliczCene.Text = "Oblicz cenę";
      this.sbtnObliczCene.Click += new System.EventHandler(this.sbtnObliczCene_Click);
      // 
      // cmbZmienIloscTyp
      // 
      this.cmbZmienIloscTyp.EditValue = "o wartość";
      this.cmbZmienIloscTyp.Enabled = false;
      this.cmbZmienIloscTyp.Location = new System.Drawing.Point(75, 26);
      this.cmbZmienIloscTyp.Name = "cmbZmienIloscTyp";
      this.cmbZmienIloscTyp.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.cmbZmienIloscTyp.Properties.Appearance.Options.UseFont = true;
      this.cmbZmienIloscTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbZmienIloscTyp.Properties.DropDownRows = 6;
      this.cmbZmienIloscTyp.Properties.Items.AddRange(new object[] {
            "o wartość",
            "o procent",
            "stan bieżący",
            "ilość dostępna",
            "ustaw na 1",
            "wybrana ilość"});
      this.cmbZmienIloscTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbZmienIloscTyp.Size = new System.Drawing.Size(114, 20);
      this.cmbZmienIloscTyp.TabIndex = 0;
      this.cmbZmienIloscTyp.SelectedIndexChanged += new System.EventHandler(this.cmbZmienIloscTyp_SelectedIndexChanged);
      // 
      // cmbZmienCeneTyp
      // 
      this.cmbZmienCeneTyp.EditValue = "o wartość";
      this.cmbZmienCeneTyp.Enabled = false;
      this.cmbZmienCeneTyp.Location = new System.Drawing.Point(75, 56);
      this.cmbZmienCeneTyp.Name = "cmbZmienCeneTyp";
      this.cmbZmienCeneTyp.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.cmbZmienCeneTyp.Properties.Appearance.Options.UseFont = true;
      this.cmbZmienCeneTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbZmienCeneTyp.Properties.DropDownRows = 4;
      this.cmbZmienCeneTyp.Properties.Items.AddRange(new object[] {
            "o wartość",
            "o procent",
            "aktualne sprzedaży",
            "na wartość"});
      this.cmbZmienCeneTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbZmienCeneTyp.Size = new System.Drawing.Size(114, 20);
      this.cmbZmienCeneTyp.TabIndex = 3;
      this.cmbZmienCeneTyp.SelectedIndexChanged += new System.EventHandler(this.cmbZmienCeneTyp_SelectedIndexChanged);
      // 
      // spinZmienCeneWartosc
      // 
      this.spinZmienCeneWartosc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinZmienCeneWartosc.Enabled = false;
      this.spinZmienCeneWartosc.Location = new System.Drawing.Point(195, 55);
      this.spinZmienCeneWartosc.Name = "spinZmienCeneWartosc";
      this.spinZmienCeneWartosc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.spinZmienCeneWartosc.Properties.Appearance.Options.UseFont = true;
      this.spinZmienCeneWartosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinZmienCeneWartosc.Properties.Mask.EditMask = "N2";
      this.spinZmienCeneWartosc.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
      this.spinZmienCeneWartosc.Properties.MinValue = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.spinZmienCeneWartosc.Size = new System.Drawing.Size(86, 20);
      this.spinZmienCeneWartosc.TabIndex = 4;
      this.spinZmienCeneWartosc.ToolTip = resources.GetString("spinZmienCeneWartosc.ToolTip");
      this.spinZmienCeneWartosc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.spinZmienCeneWartosc.EditValueChanged += new System.EventHandler(this.spinZmienCeneWartosc_EditValueChanged);
      // 
      // spinZmienIloscWartosc
      // 
      this.spinZmienIloscWartosc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.spinZmienIloscWartosc.Enabled = false;
      this.spinZmienIloscWartosc.Location = new System.Drawing.Point(195, 26);
      this.spinZmienIloscWartosc.Name = "spinZmienIloscWartosc";
      this.spinZmienIloscWartosc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.spinZmienIloscWartosc.Properties.Appearance.Options.UseFont = true;
      this.spinZmienIloscWartosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.spinZmienIloscWartosc.Properties.IsFloatValue = false;
      this.spinZmienIloscWartosc.Properties.Mask.EditMask = "N00";
      this.spinZmienIloscWartosc.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.spinZmienIloscWartosc.Properties.MinValue = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.spinZmienIloscWartosc.Size = new System.Drawing.Size(86, 20);
      this.spinZmienIloscWartosc.TabIndex = 1;
      this.spinZmienIloscWartosc.ToolTip = resources.GetString("spinZmienIloscWartosc.ToolTip");
      this.spinZmienIloscWartosc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.spinZmienIloscWartosc.EditValueChanged += new System.EventHandler(this.spinZmienIloscWartosc_EditValueChanged);
      // 
      // groupOperacje
      // 
      this.groupOperacje.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.groupOperacje.AppearanceCaption.Options.UseFont = true;
      this.groupOperacje.Controls.Add(this.radioGroupOpcjaZmian);
      this.groupOperacje.Location = new System.Drawing.Point(149, 5);
      this.groupOperacje.LookAndFeel.SkinName = "Metropolis";
      this.groupOperacje.LookAndFeel.UseDefaultLookAndFeel = false;
      this.groupOperacje.Name = "groupOperacje";
      this.groupOperacje.Size = new System.Drawing.Size(305, 83);
      this.groupOperacje.TabIndex = 0;
      this.groupOperacje.Text = "Operacje";
      // 
      // radioGroupOpcjaZmian
      // 
      this.radioGroupOpcjaZmian.Dock = System.Windows.Forms.DockStyle.Top;
      this.radioGroupOpcjaZmian.Enabled = false;
      this.radioGroupOpcjaZmian.Location = new System.Drawing.Point(2, 22);
      this.radioGroupOpcjaZmian.Name = "radioGroupOpcjaZmian";
      this.radioGroupOpcjaZmian.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.radioGroupOpcjaZmian.Properties.Appearance.Options.UseFont = true;
      this.radioGroupOpcjaZmian.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioGroupOpcjaZmian.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zmień ilość"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Zmień cenę Kup teraz"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Zmień ilość i cenę")});
      this.radioGroupOpcjaZmian.Size = new System.Drawing.Size(301, 57);
      this.radioGroupOpcjaZmian.TabIndex = 0;
      this.radioGroupOpcjaZmian.ToolTip = "Zmiana ilości i/lub ceny dotyczy tylko aukcji wystawionych w portalu.\r\nZmiana d" +
    "odatkowych atrybutów dotyczy wszystkich zaznaczonych aukcji.";
      this.radioGroupOpcjaZmian.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.radioGroupOpcjaZmian.EditValueChanged += new System.EventHandler(this.radioGroupOpcjaZmian_EditValueChanged);
      // 
      // panelButony
      // 
      this.panelButony.Controls.Add(this.panelGornaKreskaOpcjeOkna);
      this.panelButony.Controls.Add(this.sBtnAnuluj);
      this.panelButony.Controls.Add(this.lblF10);
      this.panelButony.Controls.Add(this.lblEsc);
      this.panelButony.Controls.Add(this.sbtnZapisz);
      this.panelButony.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelButony.Location = new System.Drawing.Point(0, 673);
      this.panelButony.Name = "panelButony";
      this.panelButony.Size = new System.Drawing.Size(1175, 62);
      this.panelButony.TabIndex = 5;
      // 
      // panelGornaKreskaOpcjeOkna
      // 
      this.panelGornaKreskaOpcjeOkna.BackColor = System.Drawing.Color.Gainsboro;
      this.panelGornaKreskaOpcjeOkna.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelGornaKreskaOpcjeOkna.ForeColor = System.Drawing.Color.Black;
      this.panelGornaKreskaOpcjeOkna.Location = new System.Drawing.Point(2, 2);
      this.panelGornaKreskaOpcjeOkna.Name = "panelGornaKreskaOpcjeOkna";
      this.panelGornaKreskaOpcjeOkna.Size = new System.Drawing.Size(1171, 1);
      this.panelGornaKreskaOpcjeOkna.TabIndex = 111;
      // 
      // panelProgres
      // 
      this.panelProgres.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelProgres.Controls.Add(this.panelGornaKreskaSynchro);
      this.panelProgres.Controls.Add(this.lblSynchro);
      this.panelProgres.Controls.Add(this.pictureProgress);
      this.panelProgres.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelProgres.Location = new System.Drawing.Point(0, 518);
      this.panelProgres.Name = "panelProgres";
      this.panelProgres.Size = new System.Drawing.Size(1175, 155);
      this.panelProgres.TabIndex = 6;
      // 
      // panelGornaKreskaSynchro
      // 
      this.panelGornaKreskaSynchro.BackColor = System.Drawing.Color.Gainsboro;
      this.panelGornaKreskaSynchro.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelGornaKreskaSynchro.ForeColor = System.Drawing.Color.Black;
      this.panelGornaKreskaSynchro.Location = new System.Drawing.Point(0, 0);
      this.panelGornaKreskaSynchro.Name = "panelGornaKreskaSynchro";
      this.panelGornaKreskaSynchro.Size = new System.Drawing.Size(1175, 1);
      this.panelGornaKreskaSynchro.TabIndex = 111;
      // 
      // lblSynchro
      // 
      this.lblSynchro.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
      this.lblSynchro.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblSynchro.Appearance.Options.UseFont = true;
      this.lblSynchro.Appearance.Options.UseForeColor = true;
      this.lblSynchro.Appearance.Options.UseTextOptions = true;
      this.lblSynchro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.lblSynchro.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.lblSynchro.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.lblSynchro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblSynchro.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblSynchro.Location = new System.Drawing.Point(0, 78);
      this.lblSynchro.Name = "lblSynchro";
      this.lblSynchro.Size = new System.Drawing.Size(1175, 77);
      this.lblSynchro.TabIndex = 2;
      this.lblSynchro.Text = "Trwa zmiana ilości w aukcjach. Proszę czekać.";
      // 
      // pictureProgress
      // 
      this.pictureProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
      this.pictureProgress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pictureProgress.Location = new System.Drawing.Point(586, 19);
      this.pictureProgress.Name = "pictureProgress";
      this.pictureProgress.Size = new System.Drawing.Size(51, 51);
      this.pictureProgress.TabIndex = 0;
      this.pictureProgress.TabStop = false;
      // 
      // backgroundWorker1
      // 
      this.backgroundWorker1.WorkerReportsProgress = true;
      this.backgroundWorker1.WorkerSupportsCancellation = true;
      this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
      this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
      // 
      // toolTipController1
      // 
      this.toolTipController1.AutoPopDelay = 120000;
      // 
      // popupMenu1
      // 
      this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnUsunAukcjeZEdycji)});
      this.popupMenu1.Manager = this.barManager1;
      this.popupMenu1.Name = "popupMenu1";
      // 
      // panelZmianaIlosciCalosc
      // 
      this.panelZmianaIlosciCalosc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelZmianaIlosciCalosc.Controls.Add(this.panelGorny);
      this.panelZmianaIlosciCalosc.Controls.Add(this.panelGorny_opcjeZmiany);
      this.panelZmianaIlosciCalosc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelZmianaIlosciCalosc.Location = new System.Drawing.Point(0, 0);
      this.panelZmianaIlosciCalosc.Name = "panelZmianaIlosciCalosc";
      this.panelZmianaIlosciCalosc.Size = new System.Drawing.Size(938, 436);
      this.panelZmianaIlosciCalosc.TabIndex = 11;
      // 
      // backstageViewControlGrupowaZmian
      // 
      this.backstageViewControlGrupowaZmian.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
      this.backstageViewControlGrupowaZmian.Controls.Add(this.backstageViewClientControlCenaIlosc);
      this.backstageViewControlGrupowaZmian.Controls.Add(this.backstageViewClientControlZdjecia);
      this.backstageViewControlGrupowaZmian.Controls.Add(this.backstageViewClientControlPodstawowe);
      this.backstageViewControlGrupowaZmian.Dock = System.Windows.Forms.DockStyle.Fill;
      this.backstageViewControlGrupowaZmian.Items.Add(this.bsTabCenaIlosc);
      this.backstageViewControlGrupowaZmian.Items.Add(this.bsTabZdjecia);
      this.backstageViewControlGrupowaZmian.Items.Add(this.bsTabPodstawowe);
      this.backstageViewControlGrupowaZmian.Location = new System.Drawing.Point(0, 0);
      this.backstageViewControlGrupowaZmian.Name = "backstageViewControlGrupowaZmian";
      this.backstageViewControlGrupowaZmian.PaintStyle = DevExpress.XtraBars.Ribbon.BackstageViewPaintStyle.Flat;
      this.backstageViewControlGrupowaZmian.SelectedTab = this.bsTabPodstawowe;
      this.backstageViewControlGrupowaZmian.SelectedTabIndex = 2;
      this.backstageViewControlGrupowaZmian.Size = new System.Drawing.Size(1175, 518);
      this.backstageViewControlGrupowaZmian.TabIndex = 12;
      this.backstageViewControlGrupowaZmian.Text = "backstageViewControl1";
      this.backstageViewControlGrupowaZmian.VisibleInDesignTime = true;
      // 
      // backstageViewClientControlZdjecia
      // 
      this.backstageViewClientControlZdjecia.Controls.Add(this.panelZdjeciaGrid);
      this.backstageViewClientControlZdjecia.Controls.Add(this.panelZdjeciaOpcje);
      this.backstageViewClientControlZdjecia.Location = new System.Drawing.Point(180, 0);
      this.backstageViewClientControlZdjecia.Name = "backstageViewClientControlZdjecia";
      this.backstageViewClientControlZdjecia.Size = new System.Drawing.Size(938, 436);
      this.backstageViewClientControlZdjecia.TabIndex = 2;
      // 
      // panelZdjeciaGrid
      // 
      this.panelZdjeciaGrid.Controls.Add(this.gcListaAukcjiZdjecia);
      this.panelZdjeciaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelZdjeciaGrid.Location = new System.Drawing.Point(0, 136);
      this.panelZdjeciaGrid.Name = "panelZdjeciaGrid";
      this.panelZdjeciaGrid.Size = new System.Drawing.Size(938, 300);
      this.panelZdjeciaGrid.TabIndex = 1;
      // 
      // gcListaAukcjiZdjecia
      // 
      this.gcListaAukcjiZdjecia.AllowDrop = true;
      this.gcListaAukcjiZdjecia.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcListaAukcjiZdjecia.Location = new System.Drawing.Point(2, 2);
      this.gcListaAukcjiZdjecia.LookAndFeel.SkinName = "RALSAVEL-Skin";
      this.gcListaAukcjiZdjecia.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gcListaAukcjiZdjecia.MainView = this.gvListaAukcjiZdjecia;
      this.gcListaAukcjiZdjecia.MenuManager = this.barManager1;
      this.gcListaAukcjiZdjecia.Name = "gcListaAukcjiZdjecia";
      this.gcListaAukcjiZdjecia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
      this.gcListaAukcjiZdjecia.Size = new System.Drawing.Size(934, 296);
      this.gcListaAukcjiZdjecia.TabIndex = 0;
      this.gcListaAukcjiZdjecia.ToolTipController = this.toolTipController1;
      this.gcListaAukcjiZdjecia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvListaAukcjiZdjecia});
      this.gcListaAukcjiZdjecia.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcListaAukcjiZdjecia_DragDrop);
      this.gcListaAukcjiZdjecia.DragEnter += new System.Windows.Forms.DragEventHandler(this.gcListaAukcjiZdjecia_DragEnter);
      // 
      // gvListaAukcjiZdjecia
      // 
      this.gvListaAukcjiZdjecia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn10,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
      this.gvListaAukcjiZdjecia.GridControl = this.gcListaAukcjiZdjecia;
      this.gvListaAukcjiZdjecia.Name = "gvListaAukcjiZdjecia";
      this.gvListaAukcjiZdjecia.OptionsCustomization.AllowRowSizing = true;
      this.gvListaAukcjiZdjecia.OptionsSelection.MultiSelect = true;
      this.gvListaAukcjiZdjecia.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumn1
      // 
      this.gridColumn1.Caption = "ID";
      this.gridColumn1.FieldName = "ID";
      this.gridColumn1.Name = "gridColumn1";
      // 
      // gridColumn10
      // 
      this.gridColumn10.Caption = "Id artykułu";
      this.gridColumn10.FieldName = "ID_ARTYKULU";
      this.gridColumn10.Name = "gridColumn10";
      this.gridColumn10.OptionsColumn.AllowEdit = false;
      // 
      // gridColumn2
      // 
      this.gridColumn2.Caption = "Nr aukcji";
      this.gridColumn2.FieldName = "NUMER_AUKCJI";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.OptionsColumn.AllowEdit = false;
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 0;
      this.gridColumn2.Width = 143;
      // 
      // gridColumn3
      // 
      this.gridColumn3.Caption = "Artykuł";
      this.gridColumn3.FieldName = "ARTYKUL";
      this.gridColumn3.Name = "gridColumn3";
      this.gridColumn3.OptionsColumn.AllowEdit = false;
      this.gridColumn3.Visible = true;
      this.gridColumn3.VisibleIndex = 2;
      this.gridColumn3.Width = 282;
      // 
      // gridColumn4
      // 
      this.gridColumn4.Caption = "Indeks katalogowy";
      this.gridColumn4.FieldName = "INDEKS_KATALOGOWY";
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.OptionsColumn.AllowEdit = false;
      this.gridColumn4.Visible = true;
      this.gridColumn4.VisibleIndex = 3;
      this.gridColumn4.Width = 153;
      // 
      // gridColumn5
      // 
      this.gridColumn5.Caption = "Indeks handlowy";
      this.gridColumn5.FieldName = "INDEKS_HANDLOWY";
      this.gridColumn5.Name = "gridColumn5";
      this.gridColumn5.OptionsColumn.AllowEdit = false;
      this.gridColumn5.Visible = true;
      this.gridColumn5.VisibleIndex = 4;
      this.gridColumn5.Width = 136;
      // 
      // gridColumn6
      // 
      this.gridColumn6.Caption = "Tytuł";
      this.gridColumn6.FieldName = "TYTUL";
      this.gridColumn6.Name = "gridColumn6";
      this.gridColumn6.OptionsColumn.AllowEdit = false;
      this.gridColumn6.Visible = true;
      this.gridColumn6.VisibleIndex = 1;
      this.gridColumn6.Width = 282;
      // 
      // gridColumn7
      // 
      this.gridColumn7.Caption = "Źródło";
      this.gridColumn7.FieldName = "ZDJECIE";
      this.gridColumn7.Name = "gridColumn7";
      this.gridColumn7.OptionsColumn.AllowEdit = false;
      this.gridColumn7.Visible = true;
      this.gridColumn7.VisibleIndex = 5;
      this.gridColumn7.Width = 458;
      // 
      // gridColumn8
      // 
      this.gridColumn8.Caption = "Miniaturka";
      this.gridColumn8.ColumnEdit = this.repositoryItemPictureEdit1;
      this.gridColumn8.FieldName = "IMAGE";
      this.gridColumn8.Name = "gridColumn8";
      this.gridColumn8.Visible = true;
      this.gridColumn8.VisibleIndex = 6;
      this.gridColumn8.Width = 178;
      // 
      // repositoryItemPictureEdit1
      // 
      this.repositoryItemPictureEdit1.InitialImageOptions.Image = global::WFAukcje.Properties.Resources.ico_database_16x16;
      this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
      this.repositoryItemPictureEdit1.NullText = " ";
      this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
      this.repositoryItemPictureEdit1.ShowMenu = false;
      this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
      // 
      // gridColumn9
      // 
      this.gridColumn9.Caption = "Rozdzielczość";
      this.gridColumn9.FieldName = "ROZDZIELCZOSC";
      this.gridColumn9.Name = "gridColumn9";
      this.gridColumn9.OptionsColumn.AllowEdit = false;
      this.gridColumn9.Visible = true;
      this.gridColumn9.VisibleIndex = 7;
      // 
      // panelZdjeciaOpcje
      // 
      this.panelZdjeciaOpcje.Controls.Add(this.pictInfoMiniatury);
      this.panelZdjeciaOpcje.Controls.Add(this.lblInfoZaznaczanie);
      this.panelZdjeciaOpcje.Controls.Add(this.gbMiniaturkaOpcje);
      this.panelZdjeciaOpcje.Controls.Add(this.chkMiniaturkiAukcji);
      this.panelZdjeciaOpcje.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelZdjeciaOpcje.Location = new System.Drawing.Point(0, 0);
      this.panelZdjeciaOpcje.Name = "panelZdjeciaOpcje";
      this.panelZdjeciaOpcje.Size = new System.Drawing.Size(938, 136);
      this.panelZdjeciaOpcje.TabIndex = 0;
      // 
      // pictInfoMiniatury
      // 
      this.pictInfoMiniatury.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictInfoMiniatury.EditValue = global::WFAukcje.Properties.Resources.info_ico;
      this.pictInfoMiniatury.Location = new System.Drawing.Point(95, 9);
      this.pictInfoMiniatury.MenuManager = this.barManager1;
      this.pictInfoMiniatury.Name = "pictInfoMiniatury";
      this.pictInfoMiniatury.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictInfoMiniatury.Properties.Appearance.Options.UseBackColor = true;
      this.pictInfoMiniatury.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictInfoMiniatury.Properties.ShowMenu = false;
      this.pictInfoMiniatury.Size = new System.Drawing.Size(34, 41);
      this.pictInfoMiniatury.TabIndex = 3;
      // 
      // lblInfoZaznaczanie
      // 
      this.lblInfoZaznaczanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblInfoZaznaczanie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblInfoZaznaczanie.Location = new System.Drawing.Point(131, 9);
      this.lblInfoZaznaczanie.Name = "lblInfoZaznaczanie";
      this.lblInfoZaznaczanie.Size = new System.Drawing.Size(795, 39);
      this.lblInfoZaznaczanie.TabIndex = 2;
      this.lblInfoZaznaczanie.Text = resources.GetString("lblInfoZaznaczanie.Text");
      this.lblInfoZaznaczanie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gbMiniaturkaOpcje
      // 
      this.gbMiniaturkaOpcje.Controls.Add(this.lblZdjecieZBazy);
      this.gbMiniaturkaOpcje.Controls.Add(this.lblCtrlB);
      this.gbMiniaturkaOpcje.Controls.Add(this.lblDel);
      this.gbMiniaturkaOpcje.Controls.Add(this.sBtnUsunAukcje);
      this.gbMiniaturkaOpcje.Controls.Add(this.rgTypZdjecia);
      this.gbMiniaturkaOpcje.Controls.Add(this.sBtnUstawBazaDanych);
      this.gbMiniaturkaOpcje.Controls.Add(this.sBtnPlik);
      this.gbMiniaturkaOpcje.Controls.Add(this.txtPlik);
      this.gbMiniaturkaOpcje.Controls.Add(this.lblPlik);
      this.gbMiniaturkaOpcje.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gbMiniaturkaOpcje.Location = new System.Drawing.Point(2, 46);
      this.gbMiniaturkaOpcje.Name = "gbMiniaturkaOpcje";
      this.gbMiniaturkaOpcje.Size = new System.Drawing.Size(934, 88);
      this.gbMiniaturkaOpcje.TabIndex = 1;
      this.gbMiniaturkaOpcje.TabStop = false;
      this.gbMiniaturkaOpcje.Text = "Opcje";
      // 
      // lblZdjecieZBazy
      // 
      this.lblZdjecieZBazy.Location = new System.Drawing.Point(470, 17);
      this.lblZdjecieZBazy.Name = "lblZdjecieZBazy";
      this.lblZdjecieZBazy.Size = new System.Drawing.Size(77, 13);
      this.lblZdjecieZBazy.TabIndex = 8;
      this.lblZdjecieZBazy.Text = "Dla zdjęć z bazy";
      // 
      // lblCtrlB
      // 
      this.lblCtrlB.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.lblCtrlB.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblCtrlB.Appearance.Options.UseFont = true;
      this.lblCtrlB.Appearance.Options.UseForeColor = true;
      this.lblCtrlB.Location = new System.Drawing.Point(70, 44);
      this.lblCtrlB.Name = "lblCtrlB";
      this.lblCtrlB.Size = new System.Drawing.Size(33, 13);
      this.lblCtrlB.TabIndex = 7;
      this.lblCtrlB.Text = "Ctrl+B";
      // 
      // lblDel
      // 
      this.lblDel.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.lblDel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblDel.Appearance.Options.UseFont = true;
      this.lblDel.Appearance.Options.UseForeColor = true;
      this.lblDel.Location = new System.Drawing.Point(215, 44);
      this.lblDel.Name = "lblDel";
      this.lblDel.Size = new System.Drawing.Size(17, 13);
      this.lblDel.TabIndex = 6;
      this.lblDel.Text = "Del";
      // 
      // sBtnUsunAukcje
      // 
      this.sBtnUsunAukcje.Enabled = false;
      this.sBtnUsunAukcje.Location = new System.Drawing.Point(215, 59);
      this.sBtnUsunAukcje.Name = "sBtnUsunAukcje";
      this.sBtnUsunAukcje.Size = new System.Drawing.Size(103, 23);
      this.sBtnUsunAukcje.TabIndex = 5;
      this.sBtnUsunAukcje.Text = "Usuń z listy";
      this.sBtnUsunAukcje.Click += new System.EventHandler(this.sBtnUsunAukcje_Click);
      // 
      // rgTypZdjecia
      // 
      this.rgTypZdjecia.EditValue = 0;
      this.rgTypZdjecia.Location = new System.Drawing.Point(553, 14);
      this.rgTypZdjecia.MenuManager = this.barManager1;
      this.rgTypZdjecia.Name = "rgTypZdjecia";
      this.rgTypZdjecia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Zdjęcie domyślne"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Zdjęcie pierwsze"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Zdjęcie ostatnie")});
      this.rgTypZdjecia.Size = new System.Drawing.Size(156, 65);
      this.rgTypZdjecia.TabIndex = 4;
      // 
      // sBtnUstawBazaDanych
      // 
      this.sBtnUstawBazaDanych.Enabled = false;
      this.sBtnUstawBazaDanych.Location = new System.Drawing.Point(70, 59);
      this.sBtnUstawBazaDanych.Name = "sBtnUstawBazaDanych";
      this.sBtnUstawBazaDanych.Size = new System.Drawing.Size(139, 23);
      this.sBtnUstawBazaDanych.TabIndex = 3;
      this.sBtnUstawBazaDanych.Text = "Pobierz z bazy danych";
      this.sBtnUstawBazaDanych.ToolTip = "Wymusza wysłanie zdjęcia z bazy danych dla wskazanych rekordów.";
      this.sBtnUstawBazaDanych.Click += new System.EventHandler(this.sBtnUstawBazaDanych_Click);
      // 
      // sBtnPlik
      // 
      this.sBtnPlik.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.sBtnPlik.Enabled = false;
      this.sBtnPlik.ImageOptions.Image = global::WFAukcje.Properties.Resources.wybor;
      this.sBtnPlik.Location = new System.Drawing.Point(425, 17);
      this.sBtnPlik.Name = "sBtnPlik";
      this.sBtnPlik.Size = new System.Drawing.Size(25, 23);
      this.sBtnPlik.TabIndex = 2;
      this.sBtnPlik.Click += new System.EventHandler(this.sBtnPlik_Click);
      // 
      // txtPlik
      // 
      this.txtPlik.Enabled = false;
      this.txtPlik.Location = new System.Drawing.Point(70, 18);
      this.txtPlik.MenuManager = this.barManager1;
      this.txtPlik.Name = "txtPlik";
      this.txtPlik.Properties.ReadOnly = true;
      this.txtPlik.Size = new System.Drawing.Size(349, 20);
      this.txtPlik.TabIndex = 1;
      // 
      // lblPlik
      // 
      this.lblPlik.Location = new System.Drawing.Point(7, 21);
      this.lblPlik.Name = "lblPlik";
      this.lblPlik.Size = new System.Drawing.Size(57, 13);
      this.lblPlik.TabIndex = 0;
      this.lblPlik.Text = "Wybierz plik";
      // 
      // chkMiniaturkiAukcji
      // 
      this.chkMiniaturkiAukcji.Location = new System.Drawing.Point(5, 9);
      this.chkMiniaturkiAukcji.MenuManager = this.barManager1;
      this.chkMiniaturkiAukcji.Name = "chkMiniaturkiAukcji";
      this.chkMiniaturkiAukcji.Properties.Caption = "Miniaturki aukcji";
      this.chkMiniaturkiAukcji.Size = new System.Drawing.Size(102, 20);
      this.chkMiniaturkiAukcji.TabIndex = 0;
      this.chkMiniaturkiAukcji.CheckedChanged += new System.EventHandler(this.chkMiniaturkiAukcji_CheckedChanged);
      // 
      // backstageViewClientControlPodstawowe
      // 
      this.backstageViewClientControlPodstawowe.Controls.Add(this.panelPodstawoweBackground);
      this.backstageViewClientControlPodstawowe.Location = new System.Drawing.Point(180, 0);
      this.backstageViewClientControlPodstawowe.Name = "backstageViewClientControlPodstawowe";
      this.backstageViewClientControlPodstawowe.Size = new System.Drawing.Size(995, 518);
      this.backstageViewClientControlPodstawowe.TabIndex = 3;
      // 
      // panelPodstawoweBackground
      // 
      this.panelPodstawoweBackground.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelPodstawoweBackground.Controls.Add(this.rdgSynchronizujCene);
      this.panelPodstawoweBackground.Controls.Add(this.chkSynchronizujCene);
      this.panelPodstawoweBackground.Controls.Add(this.lookUpCennik);
      this.panelPodstawoweBackground.Controls.Add(this.chkCennikWysylki);
      this.panelPodstawoweBackground.Controls.Add(this.rdgSynchronizujStan);
      this.panelPodstawoweBackground.Controls.Add(this.chkSynchronizujStan);
      this.panelPodstawoweBackground.Controls.Add(this.chkWarunkiPosprzedazowe);
      this.panelPodstawoweBackground.Controls.Add(this.warunkiPosprzedazowe);
      this.panelPodstawoweBackground.Controls.Add(this.cmbWznawianie);
      this.panelPodstawoweBackground.Controls.Add(this.cmbZmienKoniecAukcji);
      this.panelPodstawoweBackground.Controls.Add(this.chkKonczAukcje);
      this.panelPodstawoweBackground.Controls.Add(this.chkWznawianie);
      this.panelPodstawoweBackground.Controls.Add(this.lookupWysylkaWCiagu);
      this.panelPodstawoweBackground.Controls.Add(this.chkWysylkaWciagu);
      this.panelPodstawoweBackground.Controls.Add(this.cmbJednostka);
      this.panelPodstawoweBackground.Controls.Add(this.txtDodajSufiks);
      this.panelPodstawoweBackground.Controls.Add(this.lblDodajSufiks);
      this.panelPodstawoweBackground.Controls.Add(this.txtDodajPrefiks);
      this.panelPodstawoweBackground.Controls.Add(this.lblDodajPrefiks);
      this.panelPodstawoweBackground.Controls.Add(this.txtZamienTextNa);
      this.panelPodstawoweBackground.Controls.Add(this.lblZamienTextNa);
      this.panelPodstawoweBackground.Controls.Add(this.txtZamienText);
      this.panelPodstawoweBackground.Controls.Add(this.labelControl3);
      this.panelPodstawoweBackground.Controls.Add(this.chkJednostka);
      this.panelPodstawoweBackground.Controls.Add(this.chkTytul);
      this.panelPodstawoweBackground.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelPodstawoweBackground.Location = new System.Drawing.Point(0, 0);
      this.panelPodstawoweBackground.Name = "panelPodstawoweBackground";
      this.panelPodstawoweBackground.Size = new System.Drawing.Size(995, 518);
      this.panelPodstawoweBackground.TabIndex = 0;
      // 
      // lookUpCennik
      // 
      this.lookUpCennik.Location = new System.Drawing.Point(165, 437);
      this.lookUpCennik.Name = "lookUpCennik";
      this.lookUpCennik.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.lookUpCennik.Properties.Appearance.Options.UseFont = true;
      this.lookUpCennik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookUpCennik.Properties.NullText = "";
      this.lookUpCennik.Size = new System.Drawing.Size(311, 20);
      this.lookUpCennik.TabIndex = 16;
      this.lookUpCennik.ToolTip = "Lista zawiera tylko konta, które mają wybrany ten sam magazyn\r\nco konto do którego" +
    " aktualnie użytkownik jest zalogowany.";
      // 
      // chkCennikWysylki
      // 
      this.chkCennikWysylki.Location = new System.Drawing.Point(25, 437);
      this.chkCennikWysylki.MenuManager = this.barManager1;
      this.chkCennikWysylki.Name = "chkCennikWysylki";
      this.chkCennikWysylki.Properties.Caption = "Cennik wysyłki";
      this.chkCennikWysylki.Size = new System.Drawing.Size(109, 20);
      this.chkCennikWysylki.TabIndex = 15;
      this.chkCennikWysylki.CheckedChanged += new System.EventHandler(this.chkCennikWysylki_CheckedChanged);
      // 
      // rdgSynchronizujStan
      // 
      this.rdgSynchronizujStan.EditValue = ((object)(true));
      this.rdgSynchronizujStan.Enabled = false;
      this.rdgSynchronizujStan.Location = new System.Drawing.Point(205, 136);
      this.rdgSynchronizujStan.MenuManager = this.barManager1;
      this.rdgSynchronizujStan.Name = "rdgSynchronizujStan";
      this.rdgSynchronizujStan.Properties.Columns = 2;
      this.rdgSynchronizujStan.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Tak"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Nie")});
      this.rdgSynchronizujStan.Size = new System.Drawing.Size(155, 31);
      this.rdgSynchronizujStan.TabIndex = 14;
      // 
      // chkSynchronizujStan
      // 
      this.chkSynchronizujStan.Location = new System.Drawing.Point(25, 142);
      this.chkSynchronizujStan.Name = "chkSynchronizujStan";
      this.chkSynchronizujStan.Properties.Caption = "Synchronizuj stan magazynowy";
      this.chkSynchronizujStan.Size = new System.Drawing.Size(188, 20);
      this.chkSynchronizujStan.TabIndex = 13;
      this.chkSynchronizujStan.CheckedChanged += new System.EventHandler(this.chkSynchronizujStan_CheckedChanged);
      // 
      // chkWarunkiPosprzedazowe
      // 
      this.chkWarunkiPosprzedazowe.Location = new System.Drawing.Point(25, 316);
      this.chkWarunkiPosprzedazowe.MenuManager = this.barManager1;
      this.chkWarunkiPosprzedazowe.Name = "chkWarunkiPosprzedazowe";
      this.chkWarunkiPosprzedazowe.Properties.Caption = "Warunki posprzedażowe";
      this.chkWarunkiPosprzedazowe.Size = new System.Drawing.Size(161, 20);
      this.chkWarunkiPosprzedazowe.TabIndex = 12;
      this.chkWarunkiPosprzedazowe.CheckedChanged += new System.EventHandler(this.chkWarunkiPosprzedazowe_CheckedChanged);
      // 
      // warunkiPosprzedazowe
      // 
      this.warunkiPosprzedazowe.Enabled = false;
      this.warunkiPosprzedazowe.Location = new System.Drawing.Point(25, 341);
      this.warunkiPosprzedazowe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.warunkiPosprzedazowe.Name = "warunkiPosprzedazowe";
      this.warunkiPosprzedazowe.Size = new System.Drawing.Size(515, 90);
      this.warunkiPosprzedazowe.TabIndex = 11;
      this.warunkiPosprzedazowe.UUIDGwarancje = null;
      this.warunkiPosprzedazowe.UUIDReklamacje = null;
      this.warunkiPosprzedazowe.UUIDZwroty = null;
      // 
      // cmbWznawianie
      // 
      this.cmbWznawianie.Enabled = false;
      this.cmbWznawianie.Location = new System.Drawing.Point(165, 289);
      this.cmbWznawianie.Name = "cmbWznawianie";
      this.cmbWznawianie.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.cmbWznawianie.Properties.Appearance.Options.UseFont = true;
      this.cmbWznawianie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbWznawianie.Properties.DropDownRows = 2;
      this.cmbWznawianie.Properties.Items.AddRange(new object[] {
            "Nie wznawiaj",
            "Jeśli Stan > 0",
            "Jeśli Ilość dostępna  > 0"});
      this.cmbWznawianie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbWznawianie.Size = new System.Drawing.Size(156, 20);
      this.cmbWznawianie.TabIndex = 10;
      this.cmbWznawianie.SelectedIndexChanged += new System.EventHandler(this.cmbWznawianie_SelectedIndexChanged);
      // 
      // cmbZmienKoniecAukcji
      // 
      this.cmbZmienKoniecAukcji.EditValue = "";
      this.cmbZmienKoniecAukcji.Enabled = false;
      this.cmbZmienKoniecAukcji.Location = new System.Drawing.Point(165, 263);
      this.cmbZmienKoniecAukcji.Name = "cmbZmienKoniecAukcji";
      this.cmbZmienKoniecAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
      this.cmbZmienKoniecAukcji.Properties.Appearance.Options.UseFont = true;
      this.cmbZmienKoniecAukcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbZmienKoniecAukcji.Properties.DropDownRows = 4;
      this.cmbZmienKoniecAukcji.Properties.Items.AddRange(new object[] {
            "Nie kończ",
            "Jeśli Stan = 0",
            "Jeśli Ilość dostępna  = 0"});
      this.cmbZmienKoniecAukcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbZmienKoniecAukcji.Size = new System.Drawing.Size(156, 20);
      this.cmbZmienKoniecAukcji.TabIndex = 10;
      // 
      // chkKonczAukcje
      // 
      this.chkKonczAukcje.Location = new System.Drawing.Point(25, 263);
      this.chkKonczAukcje.MenuManager = this.barManager1;
      this.chkKonczAukcje.Name = "chkKonczAukcje";
      this.chkKonczAukcje.Properties.Caption = "Kończ aukcje";
      this.chkKonczAukcje.Size = new System.Drawing.Size(109, 20);
      this.chkKonczAukcje.TabIndex = 9;
      this.chkKonczAukcje.CheckedChanged += new System.EventHandler(this.chkKonczAukcje_CheckedChanged);
      // 
      // chkWznawianie
      // 
      this.chkWznawianie.Location = new System.Drawing.Point(25, 290);
      this.chkWznawianie.Name = "chkWznawianie";
      this.chkWznawianie.Properties.Caption = "Wznawianie aukcji";
      this.chkWznawianie.Size = new System.Drawing.Size(109, 20);
      this.chkWznawianie.TabIndex = 7;
      this.chkWznawianie.CheckedChanged += new System.EventHandler(this.chkWznawianie_CheckedChanged);
      // 
      // lookupWysylkaWCiagu
      // 
      this.lookupWysylkaWCiagu.Enabled = false;
      this.lookupWysylkaWCiagu.Location = new System.Drawing.Point(165, 236);
      this.lookupWysylkaWCiagu.MenuManager = this.barManager1;
      this.lookupWysylkaWCiagu.Name = "lookupWysylkaWCiagu";
      this.lookupWysylkaWCiagu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookupWysylkaWCiagu.Properties.NullText = "";
      this.lookupWysylkaWCiagu.Size = new System.Drawing.Size(311, 20);
      this.lookupWysylkaWCiagu.TabIndex = 8;
      // 
      // chkWysylkaWciagu
      // 
      this.chkWysylkaWciagu.Location = new System.Drawing.Point(25, 237);
      this.chkWysylkaWciagu.MenuManager = this.barManager1;
      this.chkWysylkaWciagu.Name = "chkWysylkaWciagu";
      this.chkWysylkaWciagu.Properties.Caption = "Wysyłka w ciągu";
      this.chkWysylkaWciagu.Size = new System.Drawing.Size(109, 20);
      this.chkWysylkaWciagu.TabIndex = 7;
      this.chkWysylkaWciagu.CheckedChanged += new System.EventHandler(this.chkWysylkaWciagu_CheckedChanged);
      // 
      // cmbJednostka
      // 
      this.cmbJednostka.Enabled = false;
      this.cmbJednostka.Location = new System.Drawing.Point(165, 210);
      this.cmbJednostka.MenuManager = this.barManager1;
      this.cmbJednostka.Name = "cmbJednostka";
      this.cmbJednostka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbJednostka.Properties.DropDownRows = 3;
      this.cmbJednostka.Properties.Items.AddRange(new object[] {
            "Sztuki",
            "Komplety",
            "Pary"});
      this.cmbJednostka.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cmbJednostka.Size = new System.Drawing.Size(100, 20);
      this.cmbJednostka.TabIndex = 6;
      // 
      // txtDodajSufiks
      // 
      this.txtDodajSufiks.Enabled = false;
      this.txtDodajSufiks.Location = new System.Drawing.Point(165, 102);
      this.txtDodajSufiks.Name = "txtDodajSufiks";
      this.txtDodajSufiks.Size = new System.Drawing.Size(311, 20);
      this.txtDodajSufiks.TabIndex = 4;
      // 
      // lblDodajSufiks
      // 
      this.lblDodajSufiks.Location = new System.Drawing.Point(101, 105);
      this.lblDodajSufiks.Name = "lblDodajSufiks";
      this.lblDodajSufiks.Size = new System.Drawing.Size(58, 13);
      this.lblDodajSufiks.TabIndex = 1;
      this.lblDodajSufiks.Text = "Dodaj sufiks";
      // 
      // txtDodajPrefiks
      // 
      this.txtDodajPrefiks.Enabled = false;
      this.txtDodajPrefiks.Location = new System.Drawing.Point(165, 76);
      this.txtDodajPrefiks.Name = "txtDodajPrefiks";
      this.txtDodajPrefiks.Size = new System.Drawing.Size(311, 20);
      this.txtDodajPrefiks.TabIndex = 3;
      // 
      // lblDodajPrefiks
      // 
      this.lblDodajPrefiks.Location = new System.Drawing.Point(96, 79);
      this.lblDodajPrefiks.Name = "lblDodajPrefiks";
      this.lblDodajPrefiks.Size = new System.Drawing.Size(63, 13);
      this.lblDodajPrefiks.TabIndex = 1;
      this.lblDodajPrefiks.Text = "Dodaj prefiks";
      // 
      // txtZamienTextNa
      // 
      this.txtZamienTextNa.Enabled = false;
      this.txtZamienTextNa.Location = new System.Drawing.Point(165, 50);
      this.txtZamienTextNa.Name = "txtZamienTextNa";
      this.txtZamienTextNa.Size = new System.Drawing.Size(311, 20);
      this.txtZamienTextNa.TabIndex = 2;
      // 
      // lblZamienTextNa
      // 
      this.lblZamienTextNa.Location = new System.Drawing.Point(145, 53);
      this.lblZamienTextNa.Name = "lblZamienTextNa";
      this.lblZamienTextNa.Size = new System.Drawing.Size(12, 13);
      this.lblZamienTextNa.TabIndex = 1;
      this.lblZamienTextNa.Text = "na";
      // 
      // txtZamienText
      // 
      this.txtZamienText.Enabled = false;
      this.txtZamienText.Location = new System.Drawing.Point(165, 24);
      this.txtZamienText.MenuManager = this.barManager1;
      this.txtZamienText.Name = "txtZamienText";
      this.txtZamienText.Size = new System.Drawing.Size(311, 20);
      this.txtZamienText.TabIndex = 1;
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(96, 27);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(61, 13);
      this.labelControl3.TabIndex = 1;
      this.labelControl3.Text = "Zamień tekst";
      // 
      // chkJednostka
      // 
      this.chkJednostka.Location = new System.Drawing.Point(25, 212);
      this.chkJednostka.Name = "chkJednostka";
      this.chkJednostka.Properties.Caption = "Jednostka";
      this.chkJednostka.Size = new System.Drawing.Size(75, 20);
      this.chkJednostka.TabIndex = 5;
      this.chkJednostka.CheckedChanged += new System.EventHandler(this.chkJednostka_CheckedChanged);
      // 
      // chkTytul
      // 
      this.chkTytul.Location = new System.Drawing.Point(25, 23);
      this.chkTytul.MenuManager = this.barManager1;
      this.chkTytul.Name = "chkTytul";
      this.chkTytul.Properties.Caption = "Tytuł";
      this.chkTytul.Size = new System.Drawing.Size(75, 20);
      this.chkTytul.TabIndex = 0;
      this.chkTytul.CheckedChanged += new System.EventHandler(this.chkTytul_CheckedChanged);
      // 
      // bsTabCenaIlosc
      // 
      this.bsTabCenaIlosc.Caption = "Cena i ilość";
      this.bsTabCenaIlosc.ContentControl = this.backstageViewClientControlCenaIlosc;
      this.bsTabCenaIlosc.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.menu_aukcje_mlotek_ico;
      this.bsTabCenaIlosc.ImageOptions.ItemPressed.Image = global::WFAukcje.Properties.Resources.menu_aukcje_selected_mlotek_ico;
      this.bsTabCenaIlosc.Name = "bsTabCenaIlosc";
      // 
      // backstageViewClientControlCenaIlosc
      // 
      this.backstageViewClientControlCenaIlosc.Controls.Add(this.panelZmianaIlosciCalosc);
      this.backstageViewClientControlCenaIlosc.Location = new System.Drawing.Point(180, 0);
      this.backstageViewClientControlCenaIlosc.Name = "backstageViewClientControlCenaIlosc";
      this.backstageViewClientControlCenaIlosc.Size = new System.Drawing.Size(938, 436);
      this.backstageViewClientControlCenaIlosc.TabIndex = 1;
      // 
      // bsTabZdjecia
      // 
      this.bsTabZdjecia.Caption = "Zdjęcia";
      this.bsTabZdjecia.ContentControl = this.backstageViewClientControlZdjecia;
      this.bsTabZdjecia.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.dialog_menu_zdjecia_ico;
      this.bsTabZdjecia.ImageOptions.ItemPressed.Image = global::WFAukcje.Properties.Resources.dialog_menu_zdjecia_selected_ico;
      this.bsTabZdjecia.Name = "bsTabZdjecia";
      this.bsTabZdjecia.Visible = false;
      // 
      // bsTabPodstawowe
      // 
      this.bsTabPodstawowe.Caption = "Podstawowe";
      this.bsTabPodstawowe.ContentControl = this.backstageViewClientControlPodstawowe;
      this.bsTabPodstawowe.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.dialog_menu_opis_ico;
      this.bsTabPodstawowe.ImageOptions.ItemPressed.Image = global::WFAukcje.Properties.Resources.dialog_menu_opis_selected_ico;
      this.bsTabPodstawowe.Name = "bsTabPodstawowe";
      this.bsTabPodstawowe.Selected = true;
      // 
      // rdgSynchronizujCene
      // 
      this.rdgSynchronizujCene.EditValue = ((object)(true));
      this.rdgSynchronizujCene.Enabled = false;
      this.rdgSynchronizujCene.Location = new System.Drawing.Point(165, 173);
      this.rdgSynchronizujCene.MenuManager = this.barManager1;
      this.rdgSynchronizujCene.Name = "rdgSynchronizujCene";
      this.rdgSynchronizujCene.Properties.Columns = 2;
      this.rdgSynchronizujCene.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Tak"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Nie")});
      this.rdgSynchronizujCene.Size = new System.Drawing.Size(155, 31);
      this.rdgSynchronizujCene.TabIndex = 18;
      // 
      // chkSynchronizujCene
      // 
      this.chkSynchronizujCene.Location = new System.Drawing.Point(25, 179);
      this.chkSynchronizujCene.Name = "chkSynchronizujCene";
      this.chkSynchronizujCene.Properties.Caption = "Synchronizuj cenę";
      this.chkSynchronizujCene.Size = new System.Drawing.Size(188, 20);
      this.chkSynchronizujCene.TabIndex = 17;
      this.chkSynchronizujCene.CheckedChanged += new System.EventHandler(this.chkSynchronizujCene_CheckedChanged);
      // 
      // GrupowaZmianaIlosci
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1175, 735);
      this.Controls.Add(this.backstageViewControlGrupowaZmian);
      this.Controls.Add(this.panelProgres);
      this.Controls.Add(this.panelButony);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = "GrupowaZmianaIlosci";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Grupowa zmiana aukcji";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GrupowaZmianaIlosci_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).EndInit();
      this.panelGorny.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.treeListAukcje)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelGorny_opcjeZmiany)).EndInit();
      this.panelGorny_opcjeZmiany.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkZmienCeneIlosc.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupIloscCena)).EndInit();
      this.groupIloscCena.ResumeLayout(false);
      this.groupIloscCena.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbZmienIloscTyp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbZmienCeneTyp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinZmienCeneWartosc.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinZmienIloscWartosc.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupOperacje)).EndInit();
      this.groupOperacje.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupOpcjaZmian.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelButony)).EndInit();
      this.panelButony.ResumeLayout(false);
      this.panelButony.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelProgres)).EndInit();
      this.panelProgres.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelZmianaIlosciCalosc)).EndInit();
      this.panelZmianaIlosciCalosc.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.backstageViewControlGrupowaZmian)).EndInit();
      this.backstageViewControlGrupowaZmian.ResumeLayout(false);
      this.backstageViewClientControlZdjecia.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelZdjeciaGrid)).EndInit();
      this.panelZdjeciaGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gcListaAukcjiZdjecia)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvListaAukcjiZdjecia)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelZdjeciaOpcje)).EndInit();
      this.panelZdjeciaOpcje.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictInfoMiniatury.Properties)).EndInit();
      this.gbMiniaturkaOpcje.ResumeLayout(false);
      this.gbMiniaturkaOpcje.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rgTypZdjecia.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPlik.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkMiniaturkiAukcji.Properties)).EndInit();
      this.backstageViewClientControlPodstawowe.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelPodstawoweBackground)).EndInit();
      this.panelPodstawoweBackground.ResumeLayout(false);
      this.panelPodstawoweBackground.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpCennik.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkCennikWysylki.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdgSynchronizujStan.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSynchronizujStan.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWarunkiPosprzedazowe.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbWznawianie.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbZmienKoniecAukcji.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkKonczAukcje.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWznawianie.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookupWysylkaWCiagu.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkWysylkaWciagu.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbJednostka.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDodajSufiks.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDodajPrefiks.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZamienTextNa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZamienText.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkJednostka.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkTytul.Properties)).EndInit();
      this.backstageViewClientControlCenaIlosc.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.rdgSynchronizujCene.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSynchronizujCene.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
