namespace WFAukcje.Formularze
{
    partial class WyborKrajuMag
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
            this.gcKraje = new DevExpress.XtraGrid.GridControl();
            this.gvKraje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSYM_KRAJU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcKraje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKraje)).BeginInit();
            this.SuspendLayout();
            // 
            // gcKraje
            // 
            this.gcKraje.Location = new System.Drawing.Point(12, 12);
            this.gcKraje.Size = new System.Drawing.Size(296, 300);
            this.gcKraje.TabIndex = 1;
            this.gcKraje.MainView = this.gvKraje;
            this.gcKraje.Name = "gcKraje";
            this.gcKraje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKraje});
            // 
            // gvKraje
            // 
            this.gvKraje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSYM_KRAJU,
            this.colNAZWA});
            this.gvKraje.GridControl = this.gcKraje;
            this.gvKraje.Name = "gvKraje";
            this.gvKraje.OptionsView.ShowGroupPanel = false;
            this.gvKraje.OptionsBehavior.Editable = false;
            this.gvKraje.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // colSYM_KRAJU
            // 
            this.colSYM_KRAJU.Caption = "Symbol";
            this.colSYM_KRAJU.FieldName = "SYM_KRAJU";
            this.colSYM_KRAJU.Name = "colSYM_KRAJU";
            this.colSYM_KRAJU.Visible = true;
            this.colSYM_KRAJU.VisibleIndex = 0;
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Kraj";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Name = "colNAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 1;
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(116, 324);
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(218, 324);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // WyborKrajuMag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcKraje);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(320, 360);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WyborKrajuMag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór kraju";
            ((System.ComponentModel.ISupportInitialize)(this.gcKraje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKraje)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcKraje;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKraje;
        private DevExpress.XtraGrid.Columns.GridColumn colSYM_KRAJU;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
