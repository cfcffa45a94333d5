namespace WFAukcje.Formularze
{
    partial class ListaProfili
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
            this.gcProfile = new DevExpress.XtraGrid.GridControl();
            this.gvProfile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTYTUL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKATEGORIA_OPIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // gcProfile
            // 
            this.gcProfile.MainView = this.gvProfile;
            this.gcProfile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProfile});
            this.gcProfile.Location = new System.Drawing.Point(12, 12);
            this.gcProfile.Size = new System.Drawing.Size(616, 300);
            this.gcProfile.TabIndex = 0;
            this.gcProfile.Name = "gcProfile";
            // 
            // gvProfile
            // 
            this.gvProfile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTYTUL,
            this.colNAZWA,
            this.colKATEGORIA_OPIS});
            this.gvProfile.GridControl = this.gcProfile;
            this.gvProfile.OptionsBehavior.Editable = false;
            this.gvProfile.OptionsView.ShowGroupPanel = false;
            this.gvProfile.Name = "gvProfile";
            this.gvProfile.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // colTYTUL
            // 
            this.colTYTUL.Caption = "Tytuł";
            this.colTYTUL.FieldName = "TYTUL";
            this.colTYTUL.Visible = true;
            this.colTYTUL.VisibleIndex = 0;
            this.colTYTUL.Name = "colTYTUL";
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Towar";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 1;
            this.colNAZWA.Name = "colNAZWA";
            // 
            // colKATEGORIA_OPIS
            // 
            this.colKATEGORIA_OPIS.Caption = "Kategoria";
            this.colKATEGORIA_OPIS.FieldName = "KATEGORIA_OPIS";
            this.colKATEGORIA_OPIS.Visible = true;
            this.colKATEGORIA_OPIS.VisibleIndex = 2;
            this.colKATEGORIA_OPIS.Name = "colKATEGORIA_OPIS";
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(442, 324);
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.TabIndex = 1;
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(538, 324);
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.TabIndex = 2;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // ListaProfili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.gcProfile);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListaProfili";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór profilu";
            ((System.ComponentModel.ISupportInitialize)(this.gcProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProfile)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcProfile;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProfile;
        private DevExpress.XtraGrid.Columns.GridColumn colTYTUL;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colKATEGORIA_OPIS;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
