namespace WFAukcje.Formularze
{
    partial class WyborMagazynow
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

        private void InitializeComponent()
        {
            this.gcWybrane = new DevExpress.XtraGrid.GridControl();
            this.gvWybrane = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWybraneNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelSrodek = new DevExpress.XtraEditors.PanelControl();
            this.sbtnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.gcDostepne = new DevExpress.XtraGrid.GridControl();
            this.gvDostepne = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDostepneNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcWybrane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWybrane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSrodek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDostepne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDostepne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).BeginInit();
            this.panelSrodek.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcWybrane
            // 
            this.gcWybrane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWybrane.Location = new System.Drawing.Point(320, 0);
            this.gcWybrane.MainView = this.gvWybrane;
            this.gcWybrane.Size = new System.Drawing.Size(260, 300);
            this.gcWybrane.TabIndex = 0;
            this.gcWybrane.Name = "gcWybrane";
            this.gcWybrane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWybrane});
            // 
            // gvWybrane
            // 
            this.gvWybrane.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWybraneNAZWA});
            this.gvWybrane.GridControl = this.gcWybrane;
            this.gvWybrane.OptionsBehavior.Editable = false;
            this.gvWybrane.OptionsView.ShowGroupPanel = false;
            this.gvWybrane.Name = "gvWybrane";
            // 
            // colWybraneNAZWA
            // 
            this.colWybraneNAZWA.Caption = "Wybrane magazyny";
            this.colWybraneNAZWA.FieldName = "NAZWA";
            this.colWybraneNAZWA.Visible = true;
            this.colWybraneNAZWA.VisibleIndex = 0;
            this.colWybraneNAZWA.Name = "colWybraneNAZWA";
            // 
            // panelSrodek
            // 
            this.panelSrodek.Controls.Add(this.sbtnDodaj);
            this.panelSrodek.Controls.Add(this.sbtnUsun);
            this.panelSrodek.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSrodek.Location = new System.Drawing.Point(260, 0);
            this.panelSrodek.Size = new System.Drawing.Size(60, 300);
            this.panelSrodek.TabIndex = 1;
            this.panelSrodek.Name = "panelSrodek";
            // 
            // sbtnDodaj
            // 
            this.sbtnDodaj.Location = new System.Drawing.Point(10, 100);
            this.sbtnDodaj.Size = new System.Drawing.Size(40, 23);
            this.sbtnDodaj.Text = ">";
            this.sbtnDodaj.Name = "sbtnDodaj";
            this.sbtnDodaj.Click += new System.EventHandler(this.sbtnDodaj_Click);
            // 
            // sbtnUsun
            // 
            this.sbtnUsun.Location = new System.Drawing.Point(10, 135);
            this.sbtnUsun.Size = new System.Drawing.Size(40, 23);
            this.sbtnUsun.Text = "<";
            this.sbtnUsun.Name = "sbtnUsun";
            this.sbtnUsun.Click += new System.EventHandler(this.sbtnUsun_Click);
            // 
            // gcDostepne
            // 
            this.gcDostepne.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcDostepne.Location = new System.Drawing.Point(0, 0);
            this.gcDostepne.MainView = this.gvDostepne;
            this.gcDostepne.Size = new System.Drawing.Size(260, 300);
            this.gcDostepne.TabIndex = 0;
            this.gcDostepne.Name = "gcDostepne";
            this.gcDostepne.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDostepne});
            // 
            // gvDostepne
            // 
            this.gvDostepne.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDostepneNAZWA});
            this.gvDostepne.GridControl = this.gcDostepne;
            this.gvDostepne.OptionsBehavior.Editable = false;
            this.gvDostepne.OptionsView.ShowGroupPanel = false;
            this.gvDostepne.Name = "gvDostepne";
            // 
            // colDostepneNAZWA
            // 
            this.colDostepneNAZWA.Caption = "Dostępne magazyny";
            this.colDostepneNAZWA.FieldName = "NAZWA";
            this.colDostepneNAZWA.Visible = true;
            this.colDostepneNAZWA.VisibleIndex = 0;
            this.colDostepneNAZWA.Name = "colDostepneNAZWA";
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.sbtnZapisz);
            this.panelPrzyciski.Controls.Add(this.sbtnAnuluj);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 300);
            this.panelPrzyciski.Size = new System.Drawing.Size(580, 45);
            this.panelPrzyciski.TabIndex = 1;
            this.panelPrzyciski.Name = "panelPrzyciski";
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(394, 11);
            this.sbtnZapisz.Size = new System.Drawing.Size(85, 23);
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(485, 11);
            this.sbtnAnuluj.Size = new System.Drawing.Size(85, 23);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // WyborMagazynow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 345);
            this.Controls.Add(this.gcWybrane);
            this.Controls.Add(this.panelSrodek);
            this.Controls.Add(this.gcDostepne);
            this.Controls.Add(this.panelPrzyciski);
            this.Load += new System.EventHandler(this.WyborMagazynow_Load);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "WyborMagazynow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodatkowe magazyny";
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDostepne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDostepne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSrodek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWybrane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWybrane)).EndInit();
            this.panelSrodek.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcWybrane;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWybrane;
        private DevExpress.XtraGrid.Columns.GridColumn colWybraneNAZWA;
        private DevExpress.XtraEditors.PanelControl panelSrodek;
        private DevExpress.XtraEditors.SimpleButton sbtnDodaj;
        private DevExpress.XtraEditors.SimpleButton sbtnUsun;
        private DevExpress.XtraGrid.GridControl gcDostepne;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDostepne;
        private DevExpress.XtraGrid.Columns.GridColumn colDostepneNAZWA;
        private DevExpress.XtraEditors.PanelControl panelPrzyciski;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
