namespace WFAukcje.Kontrolki
{
    partial class Synchronizacja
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
            this.gcSynchronizacja = new DevExpress.XtraGrid.GridControl();
            this.gvSynchronizacja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPERACJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUZYTKOWNIK = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcSynchronizacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSynchronizacja)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSynchronizacja
            // 
            this.gcSynchronizacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSynchronizacja.Location = new System.Drawing.Point(0, 0);
            this.gcSynchronizacja.MainView = this.gvSynchronizacja;
            this.gcSynchronizacja.Name = "gcSynchronizacja";
            this.gcSynchronizacja.Size = new System.Drawing.Size(914, 445);
            this.gcSynchronizacja.TabIndex = 0;
            this.gcSynchronizacja.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSynchronizacja});
            this.gcSynchronizacja.Load += new System.EventHandler(this.gcSynchronizacja_Load);
            this.gcSynchronizacja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcSynchronizacja_KeyDown);
            // 
            // gvSynchronizacja
            // 
            this.gvSynchronizacja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATA,
            this.colOPERACJA,
            this.colOPIS,
            this.colUZYTKOWNIK});
            this.gvSynchronizacja.GridControl = this.gcSynchronizacja;
            this.gvSynchronizacja.Name = "gvSynchronizacja";
            this.gvSynchronizacja.OptionsBehavior.Editable = false;
            this.gvSynchronizacja.OptionsView.ShowGroupPanel = false;
            // 
            // colDATA
            // 
            this.colDATA.Caption = "Data";
            this.colDATA.FieldName = "DATA";
            this.colDATA.Name = "colDATA";
            this.colDATA.Visible = true;
            this.colDATA.VisibleIndex = 0;
            // 
            // colOPERACJA
            // 
            this.colOPERACJA.Caption = "Operacja";
            this.colOPERACJA.FieldName = "OPERACJA";
            this.colOPERACJA.Name = "colOPERACJA";
            this.colOPERACJA.Visible = true;
            this.colOPERACJA.VisibleIndex = 1;
            // 
            // colOPIS
            // 
            this.colOPIS.Caption = "Opis";
            this.colOPIS.FieldName = "OPIS";
            this.colOPIS.Name = "colOPIS";
            this.colOPIS.Visible = true;
            this.colOPIS.VisibleIndex = 2;
            // 
            // colUZYTKOWNIK
            // 
            this.colUZYTKOWNIK.Caption = "Użytkownik";
            this.colUZYTKOWNIK.FieldName = "UZYTKOWNIK";
            this.colUZYTKOWNIK.Name = "colUZYTKOWNIK";
            this.colUZYTKOWNIK.Visible = true;
            this.colUZYTKOWNIK.VisibleIndex = 3;
            // 
            // Synchronizacja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSynchronizacja);
            this.Name = "Synchronizacja";
            this.Size = new System.Drawing.Size(914, 445);
            ((System.ComponentModel.ISupportInitialize)(this.gcSynchronizacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSynchronizacja)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcSynchronizacja;
        public DevExpress.XtraGrid.Views.Grid.GridView gvSynchronizacja;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA;
        private DevExpress.XtraGrid.Columns.GridColumn colOPERACJA;
        private DevExpress.XtraGrid.Columns.GridColumn colOPIS;
        private DevExpress.XtraGrid.Columns.GridColumn colUZYTKOWNIK;
    }
}
