namespace WFAukcje.Formularze
{
    partial class BrowserProduktu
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
            this.lblEan = new DevExpress.XtraEditors.LabelControl();
            this.txtEan = new DevExpress.XtraEditors.TextEdit();
            this.sbtnSzukaj = new DevExpress.XtraEditors.SimpleButton();
            this.gcProdukty = new DevExpress.XtraGrid.GridControl();
            this.gvProdukty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKATEGORIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtEan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProdukty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProdukty)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEan
            // 
            this.lblEan.Location = new System.Drawing.Point(12, 15);
            this.lblEan.Size = new System.Drawing.Size(40, 13);
            this.lblEan.Text = "EAN:";
            this.lblEan.Name = "lblEan";
            // 
            // txtEan
            // 
            this.txtEan.Location = new System.Drawing.Point(56, 12);
            this.txtEan.Size = new System.Drawing.Size(200, 20);
            this.txtEan.TabIndex = 0;
            this.txtEan.Name = "txtEan";
            // 
            // sbtnSzukaj
            // 
            this.sbtnSzukaj.Location = new System.Drawing.Point(262, 10);
            this.sbtnSzukaj.Size = new System.Drawing.Size(90, 24);
            this.sbtnSzukaj.TabIndex = 1;
            this.sbtnSzukaj.Text = "Szukaj";
            this.sbtnSzukaj.Name = "sbtnSzukaj";
            this.sbtnSzukaj.Click += new System.EventHandler(this.sbtnSzukaj_Click);
            // 
            // gcProdukty
            // 
            this.gcProdukty.MainView = this.gvProdukty;
            this.gcProdukty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProdukty});
            this.gcProdukty.Location = new System.Drawing.Point(12, 42);
            this.gcProdukty.Size = new System.Drawing.Size(616, 330);
            this.gcProdukty.TabIndex = 0;
            this.gcProdukty.Name = "gcProdukty";
            // 
            // gvProdukty
            // 
            this.gvProdukty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNAZWA,
            this.colKATEGORIA});
            this.gvProdukty.GridControl = this.gcProdukty;
            this.gvProdukty.OptionsBehavior.Editable = false;
            this.gvProdukty.OptionsView.ShowGroupPanel = false;
            this.gvProdukty.Name = "gvProdukty";
            this.gvProdukty.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // colID
            // 
            this.colID.Caption = "Id produktu";
            this.colID.FieldName = "ID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Name = "colID";
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Nazwa";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 1;
            this.colNAZWA.Name = "colNAZWA";
            // 
            // colKATEGORIA
            // 
            this.colKATEGORIA.Caption = "Kategoria";
            this.colKATEGORIA.FieldName = "KATEGORIA";
            this.colKATEGORIA.Visible = true;
            this.colKATEGORIA.VisibleIndex = 2;
            this.colKATEGORIA.Name = "colKATEGORIA";
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(442, 384);
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.TabIndex = 3;
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(538, 384);
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.TabIndex = 4;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // BrowserProduktu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.lblEan);
            this.Controls.Add(this.txtEan);
            this.Controls.Add(this.sbtnSzukaj);
            this.Controls.Add(this.gcProdukty);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrowserProduktu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produkty w katalogu Allegro";
            ((System.ComponentModel.ISupportInitialize)(this.txtEan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProdukty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProdukty)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblEan;
        private DevExpress.XtraEditors.TextEdit txtEan;
        private DevExpress.XtraEditors.SimpleButton sbtnSzukaj;
        private DevExpress.XtraGrid.GridControl gcProdukty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProdukty;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colKATEGORIA;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
