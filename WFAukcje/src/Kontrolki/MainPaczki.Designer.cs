namespace WFAukcje.Kontrolki
{
    partial class MainPaczki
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
            this.bBtnDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsun = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnNadaj = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnAnuluj = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnStatus = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnEtykiety = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPagePaczki = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageOperacje = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.paczki1 = new WFAukcje.Kontrolki.Paczki();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bBtnDodaj,
            this.bBtnPopraw,
            this.bBtnUsun,
            this.bBtnNadaj,
            this.bBtnAnuluj,
            this.bBtnStatus,
            this.bBtnEtykiety,
            this.bBtnOdswiez});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1260, 128);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.bBtnDodaj.Caption = "Dodaj";
            this.bBtnDodaj.Id = 1;
            this.bBtnDodaj.Name = "bBtnDodaj";
            this.bBtnDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodaj_ItemClick);
            this.bBtnPopraw.Caption = "Popraw";
            this.bBtnPopraw.Id = 2;
            this.bBtnPopraw.Name = "bBtnPopraw";
            this.bBtnPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPopraw_ItemClick);
            this.bBtnUsun.Caption = "Usuń";
            this.bBtnUsun.Id = 3;
            this.bBtnUsun.Name = "bBtnUsun";
            this.bBtnUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnUsun_ItemClick);
            this.bBtnNadaj.Caption = "Nadaj paczki";
            this.bBtnNadaj.Id = 4;
            this.bBtnNadaj.Name = "bBtnNadaj";
            this.bBtnNadaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnNadaj_ItemClick);
            this.bBtnAnuluj.Caption = "Anuluj paczki";
            this.bBtnAnuluj.Id = 5;
            this.bBtnAnuluj.Name = "bBtnAnuluj";
            this.bBtnAnuluj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnAnuluj_ItemClick);
            this.bBtnStatus.Caption = "Sprawdź status";
            this.bBtnStatus.Id = 6;
            this.bBtnStatus.Name = "bBtnStatus";
            this.bBtnStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnStatus_ItemClick);
            this.bBtnEtykiety.Caption = "Pobierz etykiety";
            this.bBtnEtykiety.Id = 7;
            this.bBtnEtykiety.Name = "bBtnEtykiety";
            this.bBtnEtykiety.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnEtykiety_ItemClick);
            this.bBtnOdswiez.Caption = "Odśwież";
            this.bBtnOdswiez.Id = 8;
            this.bBtnOdswiez.Name = "bBtnOdswiez";
            this.bBtnOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnOdswiez_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPagePaczki,
            this.ribPageOperacje,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Paczki";
            this.ribPagePaczki.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPagePaczki.ItemLinks.Add(this.bBtnDodaj);
            this.ribPagePaczki.ItemLinks.Add(this.bBtnPopraw);
            this.ribPagePaczki.ItemLinks.Add(this.bBtnUsun);
            this.ribPagePaczki.Name = "ribPagePaczki";
            this.ribPagePaczki.Text = "Paczki";
            this.ribPageOperacje.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageOperacje.ItemLinks.Add(this.bBtnNadaj);
            this.ribPageOperacje.ItemLinks.Add(this.bBtnAnuluj);
            this.ribPageOperacje.ItemLinks.Add(this.bBtnStatus);
            this.ribPageOperacje.ItemLinks.Add(this.bBtnEtykiety);
            this.ribPageOperacje.Name = "ribPageOperacje";
            this.ribPageOperacje.Text = "Operacje";
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnOdswiez);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Widok";
            // 
            // paczki1
            // 
            this.paczki1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paczki1.Location = new System.Drawing.Point(0, 128);
            this.paczki1.Name = "paczki1";
            this.paczki1.Size = new System.Drawing.Size(1260, 640);
            this.paczki1.TabIndex = 1;
            // 
            // MainPaczki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paczki1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "MainPaczki";
            this.Size = new System.Drawing.Size(1260, 768);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bBtnDodaj;
        private DevExpress.XtraBars.BarButtonItem bBtnPopraw;
        private DevExpress.XtraBars.BarButtonItem bBtnUsun;
        private DevExpress.XtraBars.BarButtonItem bBtnNadaj;
        private DevExpress.XtraBars.BarButtonItem bBtnAnuluj;
        private DevExpress.XtraBars.BarButtonItem bBtnStatus;
        private DevExpress.XtraBars.BarButtonItem bBtnEtykiety;
        private DevExpress.XtraBars.BarButtonItem bBtnOdswiez;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPagePaczki;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageOperacje;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public WFAukcje.Kontrolki.Paczki paczki1;
    }
}
