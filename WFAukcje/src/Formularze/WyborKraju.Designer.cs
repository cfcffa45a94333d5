namespace WFAukcje.Formularze
{
    partial class WyborKraju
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
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcKraje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKraje)).BeginInit();
            this.SuspendLayout();
            // 
            // gcKraje
            // 
            this.gcKraje.MainView = this.gvKraje;
            this.gcKraje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKraje});
            this.gcKraje.Location = new System.Drawing.Point(12, 12);
            this.gcKraje.Size = new System.Drawing.Size(296, 300);
            this.gcKraje.TabIndex = 0;
            this.gcKraje.Name = "gcKraje";
            // 
            // gvKraje
            // 
            this.gvKraje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAZWA});
            this.gvKraje.GridControl = this.gcKraje;
            this.gvKraje.OptionsBehavior.Editable = false;
            this.gvKraje.OptionsView.ShowGroupPanel = false;
            this.gvKraje.Name = "gvKraje";
            this.gvKraje.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Kraj";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 0;
            this.colNAZWA.Name = "colNAZWA";
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(122, 324);
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.TabIndex = 1;
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(218, 324);
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.TabIndex = 2;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // WyborKraju
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(320, 360);
            this.Controls.Add(this.gcKraje);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WyborKraju";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór kraju";
            ((System.ComponentModel.ISupportInitialize)(this.gcKraje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKraje)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcKraje;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKraje;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
