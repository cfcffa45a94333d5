namespace WFAukcje.Formularze
{
    partial class WyborAdresata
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
            this.lblSzukaj = new DevExpress.XtraEditors.LabelControl();
            this.txtSzukaj = new DevExpress.XtraEditors.TextEdit();
            this.gcKontrahenci = new DevExpress.XtraGrid.GridControl();
            this.gvKontrahenci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADRES_EMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIEJSCOWOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSzukaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKontrahenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKontrahenci)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSzukaj
            // 
            this.lblSzukaj.Location = new System.Drawing.Point(12, 15);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Text = "Szukaj:";
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new System.Drawing.Point(60, 12);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new System.Drawing.Size(528, 20);
            this.txtSzukaj.TextChanged += new System.EventHandler(this.txtSzukaj_TextChanged);
            // 
            // gcKontrahenci
            // 
            this.gcKontrahenci.Location = new System.Drawing.Point(12, 40);
            this.gcKontrahenci.Size = new System.Drawing.Size(576, 352);
            this.gcKontrahenci.TabIndex = 1;
            this.gcKontrahenci.MainView = this.gvKontrahenci;
            this.gcKontrahenci.Name = "gcKontrahenci";
            this.gcKontrahenci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKontrahenci});
            // 
            // gvKontrahenci
            // 
            this.gvKontrahenci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAZWA,
            this.colLOGIN_ALLEGRO,
            this.colADRES_EMAIL,
            this.colMIEJSCOWOSC});
            this.gvKontrahenci.GridControl = this.gcKontrahenci;
            this.gvKontrahenci.Name = "gvKontrahenci";
            this.gvKontrahenci.OptionsView.ShowGroupPanel = false;
            this.gvKontrahenci.OptionsBehavior.Editable = false;
            this.gvKontrahenci.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Nazwa";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Name = "colNAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 0;
            // 
            // colLOGIN_ALLEGRO
            // 
            this.colLOGIN_ALLEGRO.Caption = "Login";
            this.colLOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Name = "colLOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Visible = true;
            this.colLOGIN_ALLEGRO.VisibleIndex = 1;
            // 
            // colADRES_EMAIL
            // 
            this.colADRES_EMAIL.Caption = "E-mail";
            this.colADRES_EMAIL.FieldName = "ADRES_EMAIL";
            this.colADRES_EMAIL.Name = "colADRES_EMAIL";
            this.colADRES_EMAIL.Visible = true;
            this.colADRES_EMAIL.VisibleIndex = 2;
            // 
            // colMIEJSCOWOSC
            // 
            this.colMIEJSCOWOSC.Caption = "Miejscowość";
            this.colMIEJSCOWOSC.FieldName = "MIEJSCOWOSC";
            this.colMIEJSCOWOSC.Name = "colMIEJSCOWOSC";
            this.colMIEJSCOWOSC.Visible = true;
            this.colMIEJSCOWOSC.VisibleIndex = 3;
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(396, 404);
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(498, 404);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // WyborAdresata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSzukaj);
            this.Controls.Add(this.txtSzukaj);
            this.Controls.Add(this.gcKontrahenci);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WyborAdresata";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór adresata";
            ((System.ComponentModel.ISupportInitialize)(this.txtSzukaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKontrahenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKontrahenci)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSzukaj;
        private DevExpress.XtraEditors.TextEdit txtSzukaj;
        private DevExpress.XtraGrid.GridControl gcKontrahenci;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colADRES_EMAIL;
        private DevExpress.XtraGrid.Columns.GridColumn colMIEJSCOWOSC;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
