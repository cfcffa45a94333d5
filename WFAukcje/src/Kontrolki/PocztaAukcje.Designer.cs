namespace WFAukcje.Kontrolki
{
    partial class PocztaAukcje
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcWiadomosci = new DevExpress.XtraGrid.GridControl();
            this.gvWiadomosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATA_WYSYLKI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTRESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOPIA_DO_MNIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOTW_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcWiadomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWiadomosci)).BeginInit();
            this.SuspendLayout();
            // 
            // gcWiadomosci
            // 
            this.gcWiadomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWiadomosci.Location = new System.Drawing.Point(0, 0);
            this.gcWiadomosci.Size = new System.Drawing.Size(894, 425);
            this.gcWiadomosci.TabIndex = 0;
            this.gcWiadomosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcWiadomosci_KeyDown);
            this.gcWiadomosci.MainView = this.gvWiadomosci;
            this.gcWiadomosci.Name = "gcWiadomosci";
            this.gcWiadomosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWiadomosci});
            // 
            // gvWiadomosci
            // 
            this.gvWiadomosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATA_WYSYLKI,
            this.colLOGIN_ALLEGRO,
            this.colTRESC,
            this.colKOPIA_DO_MNIE,
            this.colPOTW_ALLEGRO});
            this.gvWiadomosci.GridControl = this.gcWiadomosci;
            this.gvWiadomosci.Name = "gvWiadomosci";
            this.gvWiadomosci.OptionsView.ShowGroupPanel = false;
            this.gvWiadomosci.OptionsBehavior.Editable = false;
            // 
            // colDATA_WYSYLKI
            // 
            this.colDATA_WYSYLKI.Caption = "Data wysyłki";
            this.colDATA_WYSYLKI.FieldName = "DATA_WYSYLKI";
            this.colDATA_WYSYLKI.Name = "colDATA_WYSYLKI";
            this.colDATA_WYSYLKI.Visible = true;
            this.colDATA_WYSYLKI.VisibleIndex = 0;
            // 
            // colLOGIN_ALLEGRO
            // 
            this.colLOGIN_ALLEGRO.Caption = "Login";
            this.colLOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Name = "colLOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Visible = true;
            this.colLOGIN_ALLEGRO.VisibleIndex = 1;
            // 
            // colTRESC
            // 
            this.colTRESC.Caption = "Treść";
            this.colTRESC.FieldName = "TRESC";
            this.colTRESC.Name = "colTRESC";
            this.colTRESC.Visible = true;
            this.colTRESC.VisibleIndex = 2;
            // 
            // colKOPIA_DO_MNIE
            // 
            this.colKOPIA_DO_MNIE.Caption = "Kopia do mnie";
            this.colKOPIA_DO_MNIE.FieldName = "KOPIA_DO_MNIE";
            this.colKOPIA_DO_MNIE.Name = "colKOPIA_DO_MNIE";
            this.colKOPIA_DO_MNIE.Visible = true;
            this.colKOPIA_DO_MNIE.VisibleIndex = 3;
            // 
            // colPOTW_ALLEGRO
            // 
            this.colPOTW_ALLEGRO.Caption = "Potwierdzenie serwisu";
            this.colPOTW_ALLEGRO.FieldName = "POTW_ALLEGRO";
            this.colPOTW_ALLEGRO.Name = "colPOTW_ALLEGRO";
            this.colPOTW_ALLEGRO.Visible = true;
            this.colPOTW_ALLEGRO.VisibleIndex = 4;
            // 
            // PocztaAukcje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcWiadomosci);
            this.Name = "PocztaAukcje";
            this.Size = new System.Drawing.Size(894, 425);
            ((System.ComponentModel.ISupportInitialize)(this.gcWiadomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWiadomosci)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcWiadomosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWiadomosci;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_WYSYLKI;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colTRESC;
        private DevExpress.XtraGrid.Columns.GridColumn colKOPIA_DO_MNIE;
        private DevExpress.XtraGrid.Columns.GridColumn colPOTW_ALLEGRO;
    }
}
