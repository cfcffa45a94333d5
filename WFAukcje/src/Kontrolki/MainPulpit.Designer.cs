namespace WFAukcje.Kontrolki
{
    partial class MainPulpit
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
            this.lblZakres = new DevExpress.XtraEditors.LabelControl();
            this.gcLiczniki = new DevExpress.XtraGrid.GridControl();
            this.gvLiczniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLicznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWykres = new DevExpress.XtraGrid.GridControl();
            this.gvWykres = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiczbaTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcLiczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiczniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWykres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWykres)).BeginInit();
            this.SuspendLayout();
            // 
            // lblZakres
            // 
            this.lblZakres.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZakres.Location = new System.Drawing.Point(0, 0);
            this.lblZakres.Name = "lblZakres";
            this.lblZakres.Size = new System.Drawing.Size(800, 20);
            this.lblZakres.TabIndex = 0;
            // 
            // gcLiczniki
            // 
            this.gcLiczniki.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcLiczniki.Location = new System.Drawing.Point(0, 20);
            this.gcLiczniki.MainView = this.gvLiczniki;
            this.gcLiczniki.Name = "gcLiczniki";
            this.gcLiczniki.Size = new System.Drawing.Size(350, 580);
            this.gcLiczniki.TabIndex = 1;
            this.gcLiczniki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLiczniki});
            // 
            // gvLiczniki
            // 
            this.gvLiczniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLicznik,
            this.colWartosc});
            this.gvLiczniki.GridControl = this.gcLiczniki;
            this.gvLiczniki.Name = "gvLiczniki";
            this.gvLiczniki.OptionsBehavior.Editable = false;
            this.gvLiczniki.OptionsView.ShowGroupPanel = false;
            // 
            // colLicznik
            // 
            this.colLicznik.Caption = "Licznik";
            this.colLicznik.FieldName = "Licznik";
            this.colLicznik.Name = "colLicznik";
            this.colLicznik.Visible = true;
            this.colLicznik.VisibleIndex = 0;
            // 
            // colWartosc
            // 
            this.colWartosc.Caption = "Wartość";
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 1;
            // 
            // gcWykres
            // 
            this.gcWykres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWykres.Location = new System.Drawing.Point(350, 20);
            this.gcWykres.MainView = this.gvWykres;
            this.gcWykres.Name = "gcWykres";
            this.gcWykres.Size = new System.Drawing.Size(450, 580);
            this.gcWykres.TabIndex = 2;
            this.gcWykres.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWykres});
            // 
            // gvWykres
            // 
            this.gvWykres.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colData,
            this.colLiczbaTransakcji,
            this.colWartoscSprzedazy});
            this.gvWykres.GridControl = this.gcWykres;
            this.gvWykres.Name = "gvWykres";
            this.gvWykres.OptionsBehavior.Editable = false;
            this.gvWykres.OptionsView.ShowGroupPanel = false;
            // 
            // colData
            // 
            this.colData.Caption = "Dzień";
            this.colData.FieldName = "data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            // 
            // colLiczbaTransakcji
            // 
            this.colLiczbaTransakcji.Caption = "Transakcje";
            this.colLiczbaTransakcji.FieldName = "liczba_transakcji";
            this.colLiczbaTransakcji.Name = "colLiczbaTransakcji";
            this.colLiczbaTransakcji.Visible = true;
            this.colLiczbaTransakcji.VisibleIndex = 1;
            // 
            // colWartoscSprzedazy
            // 
            this.colWartoscSprzedazy.Caption = "Wartość sprzedaży";
            this.colWartoscSprzedazy.FieldName = "wartosc_sprzedazy";
            this.colWartoscSprzedazy.Name = "colWartoscSprzedazy";
            this.colWartoscSprzedazy.Visible = true;
            this.colWartoscSprzedazy.VisibleIndex = 2;
            // 
            // MainPulpit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcWykres);
            this.Controls.Add(this.gcLiczniki);
            this.Controls.Add(this.lblZakres);
            this.Name = "MainPulpit";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gcLiczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiczniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWykres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWykres)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblZakres;
        private DevExpress.XtraGrid.GridControl gcLiczniki;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLiczniki;
        private DevExpress.XtraGrid.Columns.GridColumn colLicznik;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraGrid.GridControl gcWykres;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWykres;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscSprzedazy;
    }
}
