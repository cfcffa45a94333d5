namespace WFAukcje.Formularze
{
    partial class WyborJednostkiMag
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcJednostki = new DevExpress.XtraGrid.GridControl();
            this.gvJednostki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSKROT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRZELICZNIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colILOSC_WYBRANA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colILOSC_DOSTEPNA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcJednostki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJednostki)).BeginInit();
            this.SuspendLayout();
            // 
            // gcJednostki
            // 
            this.gcJednostki.MainView = this.gvJednostki;
            this.gcJednostki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJednostki});
            this.gcJednostki.Location = new System.Drawing.Point(12, 12);
            this.gcJednostki.Size = new System.Drawing.Size(536, 200);
            this.gcJednostki.TabIndex = 0;
            this.gcJednostki.Name = "gcJednostki";
            // 
            // gvJednostki
            // 
            this.gvJednostki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAZWA,
            this.colSKROT,
            this.colPRZELICZNIK,
            this.colILOSC_WYBRANA,
            this.colSTAN,
            this.colILOSC_DOSTEPNA});
            this.gvJednostki.GridControl = this.gcJednostki;
            this.gvJednostki.OptionsBehavior.Editable = false;
            this.gvJednostki.OptionsView.ShowGroupPanel = false;
            this.gvJednostki.Name = "gvJednostki";
            this.gvJednostki.DoubleClick += new System.EventHandler(this.gvJednostki_DoubleClick);
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Jednostka";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 0;
            this.colNAZWA.Name = "colNAZWA";
            // 
            // colSKROT
            // 
            this.colSKROT.Caption = "Skrót";
            this.colSKROT.FieldName = "SKROT";
            this.colSKROT.Visible = true;
            this.colSKROT.VisibleIndex = 1;
            this.colSKROT.Name = "colSKROT";
            // 
            // colPRZELICZNIK
            // 
            this.colPRZELICZNIK.Caption = "Przelicznik";
            this.colPRZELICZNIK.FieldName = "PRZELICZNIK";
            this.colPRZELICZNIK.Visible = true;
            this.colPRZELICZNIK.VisibleIndex = 2;
            this.colPRZELICZNIK.Name = "colPRZELICZNIK";
            // 
            // colILOSC_WYBRANA
            // 
            this.colILOSC_WYBRANA.Caption = "Ilość wybrana";
            this.colILOSC_WYBRANA.FieldName = "ILOSC_WYBRANA";
            this.colILOSC_WYBRANA.Visible = true;
            this.colILOSC_WYBRANA.VisibleIndex = 3;
            this.colILOSC_WYBRANA.Name = "colILOSC_WYBRANA";
            // 
            // colSTAN
            // 
            this.colSTAN.Caption = "Stan";
            this.colSTAN.FieldName = "STAN";
            this.colSTAN.Visible = true;
            this.colSTAN.VisibleIndex = 4;
            this.colSTAN.Name = "colSTAN";
            // 
            // colILOSC_DOSTEPNA
            // 
            this.colILOSC_DOSTEPNA.Caption = "Ilość dostępna";
            this.colILOSC_DOSTEPNA.FieldName = "ILOSC_DOSTEPNA";
            this.colILOSC_DOSTEPNA.Visible = true;
            this.colILOSC_DOSTEPNA.VisibleIndex = 5;
            this.colILOSC_DOSTEPNA.Name = "colILOSC_DOSTEPNA";
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(458, 224);
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.TabIndex = 1;
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // WyborJednostkiMag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 260);
            this.Controls.Add(this.gcJednostki);
            this.Controls.Add(this.sbtnWybierz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WyborJednostkiMag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór jednostki";
            ((System.ComponentModel.ISupportInitialize)(this.gcJednostki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJednostki)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcJednostki;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJednostki;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colSKROT;
        private DevExpress.XtraGrid.Columns.GridColumn colPRZELICZNIK;
        private DevExpress.XtraGrid.Columns.GridColumn colILOSC_WYBRANA;
        private DevExpress.XtraGrid.Columns.GridColumn colSTAN;
        private DevExpress.XtraGrid.Columns.GridColumn colILOSC_DOSTEPNA;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
    }
}
