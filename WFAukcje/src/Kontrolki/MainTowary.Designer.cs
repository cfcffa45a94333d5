namespace WFAukcje.Kontrolki
{
    partial class MainTowary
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

        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bBtnPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWylaczWidocznosc = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajAukcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWystawZProfilu = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnZaznaczNieWystawione = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnExportProduktu = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPanelBoczny = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPanelDolny = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageTowary = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTowary = new DevExpress.XtraTab.XtraTabPage();
            this.towary1 = new WFAukcje.Kontrolki.Towary();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageTowary.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bBtnPopraw,
            this.bBtnWylaczWidocznosc,
            this.bBtnDodajAukcje,
            this.bBtnWystawZProfilu,
            this.bBtnZaznaczNieWystawione,
            this.bBtnExportProduktu,
            this.bBtnPanelBoczny,
            this.bBtnPanelDolny,
            this.bBtnOdswiez});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1400, 128);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.bBtnPopraw.Caption = "Popraw";
            this.bBtnPopraw.Id = 1;
            this.bBtnPopraw.Name = "bBtnPopraw";
            this.bBtnPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPopraw_ItemClick);
            this.bBtnWylaczWidocznosc.Caption = "Wyłącz widoczność";
            this.bBtnWylaczWidocznosc.Id = 2;
            this.bBtnWylaczWidocznosc.Name = "bBtnWylaczWidocznosc";
            this.bBtnWylaczWidocznosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWylaczWidocznosc_ItemClick);
            this.bBtnDodajAukcje.Caption = "Dodaj aukcję";
            this.bBtnDodajAukcje.Id = 3;
            this.bBtnDodajAukcje.Name = "bBtnDodajAukcje";
            this.bBtnDodajAukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajAukcje_ItemClick);
            this.bBtnWystawZProfilu.Caption = "Wystaw grupowo z profilu";
            this.bBtnWystawZProfilu.Id = 4;
            this.bBtnWystawZProfilu.Name = "bBtnWystawZProfilu";
            this.bBtnWystawZProfilu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWystawZProfilu_ItemClick);
            this.bBtnZaznaczNieWystawione.Caption = "Zaznacz niewystawione";
            this.bBtnZaznaczNieWystawione.Id = 5;
            this.bBtnZaznaczNieWystawione.Name = "bBtnZaznaczNieWystawione";
            this.bBtnZaznaczNieWystawione.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnZaznaczNieWystawione_ItemClick);
            this.bBtnExportProduktu.Caption = "Eksport produktu";
            this.bBtnExportProduktu.Id = 6;
            this.bBtnExportProduktu.Name = "bBtnExportProduktu";
            this.bBtnExportProduktu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnExportProduktu_ItemClick);
            this.bBtnPanelBoczny.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bBtnPanelBoczny.Caption = "Panel boczny";
            this.bBtnPanelBoczny.Id = 7;
            this.bBtnPanelBoczny.Name = "bBtnPanelBoczny";
            this.bBtnPanelBoczny.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPanelBoczny_ItemPress);
            this.bBtnPanelDolny.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bBtnPanelDolny.Caption = "Panel dolny";
            this.bBtnPanelDolny.Id = 8;
            this.bBtnPanelDolny.Name = "bBtnPanelDolny";
            this.bBtnPanelDolny.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPanelDolny_ItemPress);
            this.bBtnOdswiez.Caption = "Odśwież";
            this.bBtnOdswiez.Id = 9;
            this.bBtnOdswiez.Name = "bBtnOdswiez";
            this.bBtnOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnOdswiez_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageTowary,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Towary";
            this.ribPageTowary.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageTowary.ItemLinks.Add(this.bBtnPopraw);
            this.ribPageTowary.ItemLinks.Add(this.bBtnWylaczWidocznosc);
            this.ribPageTowary.ItemLinks.Add(this.bBtnDodajAukcje);
            this.ribPageTowary.ItemLinks.Add(this.bBtnWystawZProfilu);
            this.ribPageTowary.ItemLinks.Add(this.bBtnZaznaczNieWystawione);
            this.ribPageTowary.ItemLinks.Add(this.bBtnExportProduktu);
            this.ribPageTowary.Name = "ribPageTowary";
            this.ribPageTowary.Text = "Towary";
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnPanelBoczny);
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnPanelDolny);
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnOdswiez);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Widok";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 128);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageTowary;
            this.xtraTabControl1.Size = new System.Drawing.Size(1400, 541);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTowary});
            this.xtraTabPageTowary.Controls.Add(this.towary1);
            this.xtraTabPageTowary.Name = "xtraTabPageTowary";
            this.xtraTabPageTowary.Size = new System.Drawing.Size(1398, 516);
            this.xtraTabPageTowary.Text = "Towary";
            // 
            // towary1
            // 
            this.towary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.towary1.Location = new System.Drawing.Point(0, 0);
            this.towary1.Name = "towary1";
            this.towary1.Size = new System.Drawing.Size(1398, 516);
            this.towary1.TabIndex = 0;
            // 
            // MainTowary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MainTowary";
            this.Size = new System.Drawing.Size(1400, 669);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageTowary.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageTowary;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem bBtnPopraw;
        private DevExpress.XtraBars.BarButtonItem bBtnWylaczWidocznosc;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajAukcje;
        private DevExpress.XtraBars.BarButtonItem bBtnWystawZProfilu;
        private DevExpress.XtraBars.BarButtonItem bBtnZaznaczNieWystawione;
        private DevExpress.XtraBars.BarButtonItem bBtnExportProduktu;
        public DevExpress.XtraBars.BarButtonItem bBtnPanelBoczny;
        private DevExpress.XtraBars.BarButtonItem bBtnPanelDolny;
        private DevExpress.XtraBars.BarButtonItem bBtnOdswiez;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTowary;
        public Towary towary1;
    }
}
