namespace WFAukcje.Formularze
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    
    /// <summary>
    /// Designer Window for MapowanieKategorii
    /// </summary>
    public partial class MapowanieKategorii : DevExpress.XtraEditors.XtraForm
    {
        private Int32 id_kategorii_mag_tree;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTreeList.TreeList treeList_kategorieAllegro;
        private DevExpress.XtraGrid.GridControl gridControl_kategorieZamapowane;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKategorieZmapowane;
        private DevExpress.XtraGrid.GridControl gridControl_kategorieMag;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKategorieMag;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_zamknij;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_odepnij;
        private DevExpress.XtraEditors.SimpleButton simpleButton_przypisz;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xTabControl;
        private DevExpress.XtraTab.XtraTabPage xTabKategorieMapowanie;
        private DevExpress.XtraTab.XtraTabPage xTabKategorieLista;
        private DevExpress.XtraGrid.GridControl gridListaZmapowanych;
        private DevExpress.XtraGrid.Views.Grid.GridView gvListaZmapowanych;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerGlownyPionowy;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerWewnetrznyPoziomy;
        private DevExpress.XtraTab.XtraTabControl xTabControlKategorie;
        private DevExpress.XtraTab.XtraTabPage xTabKategorieZwykle;
        private DevExpress.XtraTab.XtraTabPage xTabKategorieWielopoziomowe;
        private DevExpress.XtraTreeList.TreeList treeListKatWielopoziomowe;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelListaZmapowanych;
        private DevExpress.XtraEditors.SimpleButton sBtnUsunMapowanie;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.LabelControl lblUsunZmapowane;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Panel panelGornaKreska;

        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bBtnExportExcel;
        private DevExpress.XtraEditors.SimpleButton simpleButton_odswiezKategorie;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapowanieKategorii));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerGlownyPionowy = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.treeList_kategorieAllegro = new DevExpress.XtraTreeList.TreeList();
            this.splitContainerWewnetrznyPoziomy = new DevExpress.XtraEditors.SplitContainerControl();
            this.xTabControlKategorie = new DevExpress.XtraTab.XtraTabControl();
            this.xTabKategorieZwykle = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_kategorieMag = new DevExpress.XtraGrid.GridControl();
            this.gvKategorieMag = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xTabKategorieWielopoziomowe = new DevExpress.XtraTab.XtraTabPage();
            this.treeListKatWielopoziomowe = new DevExpress.XtraTreeList.TreeList();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_odepnij = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_przypisz = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_kategorieZamapowane = new DevExpress.XtraGrid.GridControl();
            this.gvKategorieZmapowane = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_odswiezKategorie = new DevExpress.XtraEditors.SimpleButton();
            this.panelGornaKreska = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_zamknij = new DevExpress.XtraEditors.SimpleButton();
            this.xTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xTabKategorieMapowanie = new DevExpress.XtraTab.XtraTabPage();
            this.xTabKategorieLista = new DevExpress.XtraTab.XtraTabPage();
            this.gridListaZmapowanych = new DevExpress.XtraGrid.GridControl();
            this.gvListaZmapowanych = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelListaZmapowanych = new DevExpress.XtraEditors.PanelControl();
            this.lblUsunZmapowane = new DevExpress.XtraEditors.LabelControl();
            this.sBtnUsunMapowanie = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bBtnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGlownyPionowy)).BeginInit();
            this.splitContainerGlownyPionowy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_kategorieAllegro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWewnetrznyPoziomy)).BeginInit();
            this.splitContainerWewnetrznyPoziomy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xTabControlKategorie)).BeginInit();
            this.xTabControlKategorie.SuspendLayout();
            this.xTabKategorieZwykle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_kategorieMag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategorieMag)).BeginInit();
            this.xTabKategorieWielopoziomowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatWielopoziomowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_kategorieZamapowane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategorieZmapowane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xTabControl)).BeginInit();
            this.xTabControl.SuspendLayout();
            this.xTabKategorieMapowanie.SuspendLayout();
            this.xTabKategorieLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridListaZmapowanych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListaZmapowanych)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelListaZmapowanych)).BeginInit();
            this.panelListaZmapowanych.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.splitContainerGlownyPionowy);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(712, 509);
            this.panelControl1.TabIndex = 0;
            // 
            // splitContainerGlownyPionowy
            // 
            this.splitContainerGlownyPionowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerGlownyPionowy.Location = new System.Drawing.Point(0, 0);
            this.splitContainerGlownyPionowy.Name = "splitContainerGlownyPionowy";
            this.splitContainerGlownyPionowy.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerGlownyPionowy.Panel1.Controls.Add(this.panelControl3);
            this.splitContainerGlownyPionowy.Panel1.Text = "Panel1";
            this.splitContainerGlownyPionowy.Panel2.Controls.Add(this.splitContainerWewnetrznyPoziomy);
            this.splitContainerGlownyPionowy.Panel2.Text = "Panel2";
            this.splitContainerGlownyPionowy.Size = new System.Drawing.Size(712, 509);
            this.splitContainerGlownyPionowy.SplitterPosition = 277;
            this.splitContainerGlownyPionowy.TabIndex = 2;
            this.splitContainerGlownyPionowy.Text = "splitContainerControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.treeList_kategorieAllegro);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(273, 505);
            this.panelControl3.TabIndex = 0;
            // 
            // treeList_kategorieAllegro
            // 
            this.treeList_kategorieAllegro.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeList_kategorieAllegro.Appearance.Row.Options.UseFont = true;
            this.treeList_kategorieAllegro.Appearance.SelectedRow.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeList_kategorieAllegro.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList_kategorieAllegro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList_kategorieAllegro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_kategorieAllegro.Location = new System.Drawing.Point(0, 0);
            this.treeList_kategorieAllegro.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.treeList_kategorieAllegro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList_kategorieAllegro.Name = "treeList_kategorieAllegro";
            this.treeList_kategorieAllegro.OptionsCustomization.AllowColumnMoving = false;
            this.treeList_kategorieAllegro.OptionsMenu.EnableColumnMenu = false;
            this.treeList_kategorieAllegro.RowHeight = 28;
            this.treeList_kategorieAllegro.Size = new System.Drawing.Size(273, 505);
            this.treeList_kategorieAllegro.TabIndex = 0;
            this.treeList_kategorieAllegro.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_kategorieAllegro_FocusedNodeChanged);
            this.treeList_kategorieAllegro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_kategorieAllegro_KeyDown);
            // 
            // splitContainerWewnetrznyPoziomy
            // 
            this.splitContainerWewnetrznyPoziomy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerWewnetrznyPoziomy.Horizontal = false;
            this.splitContainerWewnetrznyPoziomy.Location = new System.Drawing.Point(0, 0);
            this.splitContainerWewnetrznyPoziomy.Name = "splitContainerWewnetrznyPoziomy";
            this.splitContainerWewnetrznyPoziomy.Panel1.Controls.Add(this.xTabControlKategorie);
            this.splitContainerWewnetrznyPoziomy.Panel1.Controls.Add(this.panelControl6);
            this.splitContainerWewnetrznyPoziomy.Panel1.MinSize = 200;
            this.splitContainerWewnetrznyPoziomy.Panel1.Text = "Panel1";
            this.splitContainerWewnetrznyPoziomy.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerWewnetrznyPoziomy.Panel2.Controls.Add(this.gridControl_kategorieZamapowane);
            this.splitContainerWewnetrznyPoziomy.Panel2.Text = "Panel2";
            this.splitContainerWewnetrznyPoziomy.Size = new System.Drawing.Size(425, 509);
            this.splitContainerWewnetrznyPoziomy.SplitterPosition = 300;
            this.splitContainerWewnetrznyPoziomy.TabIndex = 0;
            this.splitContainerWewnetrznyPoziomy.Text = "splitContainerControl1";
            // 
            // xTabControlKategorie
            // 
            this.xTabControlKategorie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xTabControlKategorie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTabControlKategorie.Location = new System.Drawing.Point(0, 0);
            this.xTabControlKategorie.Name = "xTabControlKategorie";
            this.xTabControlKategorie.SelectedTabPage = this.xTabKategorieZwykle;
            this.xTabControlKategorie.Size = new System.Drawing.Size(425, 246);
            this.xTabControlKategorie.TabIndex = 2;
            this.xTabControlKategorie.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabKategorieZwykle,
            this.xTabKategorieWielopoziomowe});
            // 
            // xTabKategorieZwykle
            // 
            this.xTabKategorieZwykle.Controls.Add(this.gridControl_kategorieMag);
            this.xTabKategorieZwykle.Name = "xTabKategorieZwykle";
            this.xTabKategorieZwykle.Size = new System.Drawing.Size(423, 221);
            this.xTabKategorieZwykle.Text = "&Kategorie zwykłe";
            // 
            // gridControl_kategorieMag
            // 
            this.gridControl_kategorieMag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_kategorieMag.Location = new System.Drawing.Point(0, 0);
            this.gridControl_kategorieMag.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gridControl_kategorieMag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl_kategorieMag.MainView = this.gvKategorieMag;
            this.gridControl_kategorieMag.Name = "gridControl_kategorieMag";
            this.gridControl_kategorieMag.Size = new System.Drawing.Size(423, 221);
            this.gridControl_kategorieMag.TabIndex = 0;
            this.gridControl_kategorieMag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKategorieMag});
            // 
            // gvKategorieMag
            // 
            this.gvKategorieMag.GridControl = this.gridControl_kategorieMag;
            this.gvKategorieMag.Name = "gvKategorieMag";
            this.gvKategorieMag.OptionsCustomization.AllowColumnMoving = false;
            this.gvKategorieMag.OptionsCustomization.AllowGroup = false;
            this.gvKategorieMag.OptionsView.ShowGroupPanel = false;
            this.gvKategorieMag.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvKategorieMag_PopupMenuShowing);
            // 
            // xTabKategorieWielopoziomowe
            // 
            this.xTabKategorieWielopoziomowe.Controls.Add(this.treeListKatWielopoziomowe);
            this.xTabKategorieWielopoziomowe.Name = "xTabKategorieWielopoziomowe";
            this.xTabKategorieWielopoziomowe.Size = new System.Drawing.Size(423, 221);
            this.xTabKategorieWielopoziomowe.Text = "Kategorie &wielopoziomowe";
            // 
            // treeListKatWielopoziomowe
            // 
            this.treeListKatWielopoziomowe.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeListKatWielopoziomowe.Appearance.Row.Options.UseFont = true;
            this.treeListKatWielopoziomowe.Appearance.SelectedRow.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.treeListKatWielopoziomowe.Appearance.SelectedRow.Options.UseFont = true;
            this.treeListKatWielopoziomowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListKatWielopoziomowe.Location = new System.Drawing.Point(0, 0);
            this.treeListKatWielopoziomowe.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.treeListKatWielopoziomowe.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeListKatWielopoziomowe.Name = "treeListKatWielopoziomowe";
            this.treeListKatWielopoziomowe.OptionsBehavior.Editable = false;
            this.treeListKatWielopoziomowe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListKatWielopoziomowe.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListKatWielopoziomowe.OptionsCustomization.AllowColumnMoving = false;
            this.treeListKatWielopoziomowe.OptionsLayout.AddNewColumns = false;
            this.treeListKatWielopoziomowe.OptionsMenu.EnableColumnMenu = false;
            this.treeListKatWielopoziomowe.RowHeight = 25;
            this.treeListKatWielopoziomowe.Size = new System.Drawing.Size(423, 221);
            this.treeListKatWielopoziomowe.TabIndex = 1;
            this.treeListKatWielopoziomowe.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListKatWielopoziomowe_FocusedNodeChanged);
            this.treeListKatWielopoziomowe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListKatWielopoziomowe_KeyDown);
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.panel1);
            this.panelControl6.Controls.Add(this.labelControl3);
            this.panelControl6.Controls.Add(this.simpleButton_odepnij);
            this.panelControl6.Controls.Add(this.simpleButton_przypisz);
            this.panelControl6.Controls.Add(this.labelControl2);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(0, 246);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(425, 54);
            this.panelControl6.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(425, 1);
            this.panel1.TabIndex = 52;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(342, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Del";
            // 
            // simpleButton_odepnij
            // 
            this.simpleButton_odepnij.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_odepnij.Location = new System.Drawing.Point(342, 27);
            this.simpleButton_odepnij.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_odepnij.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_odepnij.Name = "simpleButton_odepnij";
            this.simpleButton_odepnij.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_odepnij.TabIndex = 2;
            this.simpleButton_odepnij.Text = "Odepnij";
            this.simpleButton_odepnij.Click += new System.EventHandler(this.simpleButton_odepnij_Click);
            // 
            // simpleButton_przypisz
            // 
            this.simpleButton_przypisz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_przypisz.Location = new System.Drawing.Point(261, 27);
            this.simpleButton_przypisz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_przypisz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_przypisz.Name = "simpleButton_przypisz";
            this.simpleButton_przypisz.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_przypisz.TabIndex = 1;
            this.simpleButton_przypisz.Text = "Przypnij";
            this.simpleButton_przypisz.Click += new System.EventHandler(this.simpleButton_przypisz_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(261, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(15, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Ins";
            // 
            // gridControl_kategorieZamapowane
            // 
            this.gridControl_kategorieZamapowane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_kategorieZamapowane.Location = new System.Drawing.Point(0, 0);
            this.gridControl_kategorieZamapowane.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gridControl_kategorieZamapowane.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl_kategorieZamapowane.MainView = this.gvKategorieZmapowane;
            this.gridControl_kategorieZamapowane.Name = "gridControl_kategorieZamapowane";
            this.gridControl_kategorieZamapowane.Size = new System.Drawing.Size(421, 195);
            this.gridControl_kategorieZamapowane.TabIndex = 0;
            this.gridControl_kategorieZamapowane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKategorieZmapowane});
            // 
            // gvKategorieZmapowane
            // 
            this.gvKategorieZmapowane.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gvKategorieZmapowane.GridControl = this.gridControl_kategorieZamapowane;
            this.gvKategorieZmapowane.Name = "gvKategorieZmapowane";
            this.gvKategorieZmapowane.OptionsCustomization.AllowColumnMoving = false;
            this.gvKategorieZmapowane.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvKategorieZmapowane.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.simpleButton_odswiezKategorie);
            this.panelControl2.Controls.Add(this.panelGornaKreska);
            this.panelControl2.Controls.Add(this.panel6);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.simpleButton_zamknij);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 534);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(714, 62);
            this.panelControl2.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(15, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 13);
            this.labelControl4.TabIndex = 112;
            this.labelControl4.Text = "Ctrl+R";
            // 
            // simpleButton_odswiezKategorie
            // 
            this.simpleButton_odswiezKategorie.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.simpleButton_odswiezKategorie.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButton_odswiezKategorie.Appearance.Options.UseFont = true;
            this.simpleButton_odswiezKategorie.ImageOptions.Image = global::WFAukcje.Properties.Resources.odswiez;
            this.simpleButton_odswiezKategorie.Location = new System.Drawing.Point(12, 27);
            this.simpleButton_odswiezKategorie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_odswiezKategorie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_odswiezKategorie.Name = "simpleButton_odswiezKategorie";
            this.simpleButton_odswiezKategorie.Size = new System.Drawing.Size(145, 23);
            this.simpleButton_odswiezKategorie.TabIndex = 111;
            this.simpleButton_odswiezKategorie.Text = "Odśwież kategorie";
            this.simpleButton_odswiezKategorie.Click += new System.EventHandler(this.simpleButton_odswiezKategorie_Click);
            // 
            // panelGornaKreska
            // 
            this.panelGornaKreska.BackColor = System.Drawing.Color.Gainsboro;
            this.panelGornaKreska.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreska.ForeColor = System.Drawing.Color.Black;
            this.panelGornaKreska.Location = new System.Drawing.Point(0, 1);
            this.panelGornaKreska.Name = "panelGornaKreska";
            this.panelGornaKreska.Size = new System.Drawing.Size(714, 1);
            this.panelGornaKreska.TabIndex = 110;
            this.panelGornaKreska.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.ForeColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(714, 1);
            this.panel6.TabIndex = 51;
            this.panel6.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(630, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Esc";
            // 
            // simpleButton_zamknij
            // 
            this.simpleButton_zamknij.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_zamknij.Location = new System.Drawing.Point(627, 27);
            this.simpleButton_zamknij.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_zamknij.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_zamknij.Name = "simpleButton_zamknij";
            this.simpleButton_zamknij.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_zamknij.TabIndex = 0;
            this.simpleButton_zamknij.Text = "Zamknij";
            this.simpleButton_zamknij.Click += new System.EventHandler(this.simpleButton_zamknij_Click);
            // 
            // xTabControl
            // 
            this.xTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTabControl.Location = new System.Drawing.Point(0, 0);
            this.xTabControl.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xTabControl.Name = "xTabControl";
            this.xTabControl.SelectedTabPage = this.xTabKategorieMapowanie;
            this.xTabControl.Size = new System.Drawing.Size(714, 534);
            this.xTabControl.TabIndex = 2;
            this.xTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabKategorieMapowanie,
            this.xTabKategorieLista});
            this.xTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xTabControl_SelectedPageChanged);
            // 
            // xTabKategorieMapowanie
            // 
            this.xTabKategorieMapowanie.Controls.Add(this.panelControl1);
            this.xTabKategorieMapowanie.Name = "xTabKategorieMapowanie";
            this.xTabKategorieMapowanie.Size = new System.Drawing.Size(712, 509);
            this.xTabKategorieMapowanie.Text = "&1) Mapowanie";
            // 
            // xTabKategorieLista
            // 
            this.xTabKategorieLista.Controls.Add(this.gridListaZmapowanych);
            this.xTabKategorieLista.Controls.Add(this.panelListaZmapowanych);
            this.xTabKategorieLista.Name = "xTabKategorieLista";
            this.xTabKategorieLista.Size = new System.Drawing.Size(712, 509);
            this.xTabKategorieLista.Text = "&2) Lista zmapowanych";
            // 
            // gridListaZmapowanych
            // 
            this.gridListaZmapowanych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridListaZmapowanych.Location = new System.Drawing.Point(0, 0);
            this.gridListaZmapowanych.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gridListaZmapowanych.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridListaZmapowanych.MainView = this.gvListaZmapowanych;
            this.gridListaZmapowanych.Name = "gridListaZmapowanych";
            this.gridListaZmapowanych.Size = new System.Drawing.Size(712, 451);
            this.gridListaZmapowanych.TabIndex = 0;
            this.gridListaZmapowanych.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvListaZmapowanych});
            this.gridListaZmapowanych.Load += new System.EventHandler(this.gridListaZmapowanych_Load);
            this.gridListaZmapowanych.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridListaZmapowanych_MouseUp);
            // 
            // gvListaZmapowanych
            // 
            this.gvListaZmapowanych.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvListaZmapowanych.GridControl = this.gridListaZmapowanych;
            this.gvListaZmapowanych.Name = "gvListaZmapowanych";
            this.gvListaZmapowanych.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvListaZmapowanych.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gvListaZmapowanych.OptionsBehavior.Editable = false;
            this.gvListaZmapowanych.OptionsCustomization.AllowColumnMoving = false;
            this.gvListaZmapowanych.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvListaZmapowanych.OptionsView.ShowGroupPanel = false;
            this.gvListaZmapowanych.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvListaZmapowanych_PopupMenuShowing);
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.id.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Kategoria RALSAVEL Mag";
            this.gridColumn1.FieldName = "Kategoria RALSAVEL Mag";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Kategoria Allegro";
            this.gridColumn2.FieldName = "Kategoria Allegro";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Id kat. Allegro";
            this.gridColumn3.FieldName = "Id kat. Allegro";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // panelListaZmapowanych
            // 
            this.panelListaZmapowanych.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelListaZmapowanych.Controls.Add(this.lblUsunZmapowane);
            this.panelListaZmapowanych.Controls.Add(this.sBtnUsunMapowanie);
            this.panelListaZmapowanych.Controls.Add(this.panel2);
            this.panelListaZmapowanych.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelListaZmapowanych.Location = new System.Drawing.Point(0, 451);
            this.panelListaZmapowanych.Name = "panelListaZmapowanych";
            this.panelListaZmapowanych.Size = new System.Drawing.Size(712, 58);
            this.panelListaZmapowanych.TabIndex = 1;
            // 
            // lblUsunZmapowane
            // 
            this.lblUsunZmapowane.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblUsunZmapowane.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblUsunZmapowane.Appearance.Options.UseForeColor = true;
            this.lblUsunZmapowane.Location = new System.Drawing.Point(15, 10);
            this.lblUsunZmapowane.Name = "lblUsunZmapowane";
            this.lblUsunZmapowane.Size = new System.Drawing.Size(15, 13);
            this.lblUsunZmapowane.TabIndex = 54;
            this.lblUsunZmapowane.Text = "Del";
            // 
            // sBtnUsunMapowanie
            // 
            this.sBtnUsunMapowanie.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.sBtnUsunMapowanie.Location = new System.Drawing.Point(12, 27);
            this.sBtnUsunMapowanie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnUsunMapowanie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnUsunMapowanie.Name = "sBtnUsunMapowanie";
            this.sBtnUsunMapowanie.Size = new System.Drawing.Size(122, 23);
            this.sBtnUsunMapowanie.TabIndex = 53;
            this.sBtnUsunMapowanie.Text = "Usuń mapowanie";
            this.sBtnUsunMapowanie.Click += new System.EventHandler(this.sBtnUsunMapowanie_Click);
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.Appearance.Options.UseForeColor = true;
            this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(712, 1);
            this.panel2.TabIndex = 52;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnExportExcel)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bBtnExportExcel
            // 
            this.bBtnExportExcel.Caption = "Export do Excela";
            this.bBtnExportExcel.Id = 0;
            this.bBtnExportExcel.ImageOptions.Image = global::WFAukcje.Properties.Resources.Excel;
            this.bBtnExportExcel.Name = "bBtnExportExcel";
            this.bBtnExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnExportExcel_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bBtnExportExcel});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(714, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 596);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(714, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(714, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 596);
            // 
            // MapowanieKategorii
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 596);
            this.Controls.Add(this.xTabControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MapowanieKategorii.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "MapowanieKategorii";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mapowanie kategorii";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MapowanieKategorii_FormClosed);
            this.Shown += new System.EventHandler(this.MapowanieKategorii_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerGlownyPionowy)).EndInit();
            this.splitContainerGlownyPionowy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_kategorieAllegro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerWewnetrznyPoziomy)).EndInit();
            this.splitContainerWewnetrznyPoziomy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xTabControlKategorie)).EndInit();
            this.xTabControlKategorie.ResumeLayout(false);
            this.xTabKategorieZwykle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_kategorieMag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategorieMag)).EndInit();
            this.xTabKategorieWielopoziomowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListKatWielopoziomowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_kategorieZamapowane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKategorieZmapowane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xTabControl)).EndInit();
            this.xTabControl.ResumeLayout(false);
            this.xTabKategorieMapowanie.ResumeLayout(false);
            this.xTabKategorieLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridListaZmapowanych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListaZmapowanych)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelListaZmapowanych)).EndInit();
            this.panelListaZmapowanych.ResumeLayout(false);
            this.panelListaZmapowanych.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
