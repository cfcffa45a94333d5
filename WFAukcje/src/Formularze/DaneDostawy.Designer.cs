namespace WFAukcje.Formularze
{
    partial class DaneDostawy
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
            this.gcDaneDostawy = new DevExpress.XtraGrid.GridControl();
            this.gvDaneDostawy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDaneDostawyshipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaneDostawyshipmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaneDostawynaliczaj_vat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.sbtnNaliczajVat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNieNaliczajVat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDaneDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDaneDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).BeginInit();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDaneDostawy
            // 
            this.gcDaneDostawy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDaneDostawy.Location = new System.Drawing.Point(0, 0);
            this.gcDaneDostawy.MainView = this.gvDaneDostawy;
            this.gcDaneDostawy.Size = new System.Drawing.Size(560, 330);
            this.gcDaneDostawy.TabIndex = 0;
            this.gcDaneDostawy.Name = "gcDaneDostawy";
            this.gcDaneDostawy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDaneDostawy});
            // 
            // gvDaneDostawy
            // 
            this.gvDaneDostawy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDaneDostawyshipmentId, this.colDaneDostawyshipmentName, this.colDaneDostawynaliczaj_vat});
            this.gvDaneDostawy.GridControl = this.gcDaneDostawy;
            this.gvDaneDostawy.OptionsBehavior.Editable = false;
            this.gvDaneDostawy.OptionsView.ShowGroupPanel = false;
            this.gvDaneDostawy.Name = "gvDaneDostawy";
            // 
            // colDaneDostawyshipmentId
            // 
            this.colDaneDostawyshipmentId.Caption = "Id";
            this.colDaneDostawyshipmentId.FieldName = "shipmentId";
            this.colDaneDostawyshipmentId.Visible = true;
            this.colDaneDostawyshipmentId.VisibleIndex = 0;
            this.colDaneDostawyshipmentId.Name = "colDaneDostawyshipmentId";
            // 
            // colDaneDostawyshipmentName
            // 
            this.colDaneDostawyshipmentName.Caption = "Forma dostawy";
            this.colDaneDostawyshipmentName.FieldName = "shipmentName";
            this.colDaneDostawyshipmentName.Visible = true;
            this.colDaneDostawyshipmentName.VisibleIndex = 1;
            this.colDaneDostawyshipmentName.Name = "colDaneDostawyshipmentName";
            // 
            // colDaneDostawynaliczaj_vat
            // 
            this.colDaneDostawynaliczaj_vat.Caption = "Naliczaj VAT";
            this.colDaneDostawynaliczaj_vat.FieldName = "naliczaj_vat";
            this.colDaneDostawynaliczaj_vat.Visible = true;
            this.colDaneDostawynaliczaj_vat.VisibleIndex = 2;
            this.colDaneDostawynaliczaj_vat.Name = "colDaneDostawynaliczaj_vat";
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.sbtnNaliczajVat);
            this.panelPrzyciski.Controls.Add(this.sbtnNieNaliczajVat);
            this.panelPrzyciski.Controls.Add(this.sbtnZamknij);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 330);
            this.panelPrzyciski.Size = new System.Drawing.Size(560, 45);
            this.panelPrzyciski.TabIndex = 1;
            this.panelPrzyciski.Name = "panelPrzyciski";
            // 
            // sbtnNaliczajVat
            // 
            this.sbtnNaliczajVat.Location = new System.Drawing.Point(10, 11);
            this.sbtnNaliczajVat.Size = new System.Drawing.Size(110, 23);
            this.sbtnNaliczajVat.Text = "Naliczaj VAT";
            this.sbtnNaliczajVat.Name = "sbtnNaliczajVat";
            this.sbtnNaliczajVat.Click += new System.EventHandler(this.sbtnNaliczajVat_Click);
            // 
            // sbtnNieNaliczajVat
            // 
            this.sbtnNieNaliczajVat.Location = new System.Drawing.Point(126, 11);
            this.sbtnNieNaliczajVat.Size = new System.Drawing.Size(110, 23);
            this.sbtnNieNaliczajVat.Text = "Nie naliczaj VAT";
            this.sbtnNieNaliczajVat.Name = "sbtnNieNaliczajVat";
            this.sbtnNieNaliczajVat.Click += new System.EventHandler(this.sbtnNieNaliczajVat_Click);
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(465, 11);
            this.sbtnZamknij.Size = new System.Drawing.Size(85, 23);
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // DaneDostawy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 375);
            this.Controls.Add(this.gcDaneDostawy);
            this.Controls.Add(this.panelPrzyciski);
            this.Load += new System.EventHandler(this.DaneDostawy_Load);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "DaneDostawy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formy dostawy";
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDaneDostawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDaneDostawy)).EndInit();
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcDaneDostawy;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDaneDostawy;
        private DevExpress.XtraGrid.Columns.GridColumn colDaneDostawyshipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colDaneDostawyshipmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colDaneDostawynaliczaj_vat;
        private DevExpress.XtraEditors.PanelControl panelPrzyciski;
        private DevExpress.XtraEditors.SimpleButton sbtnNaliczajVat;
        private DevExpress.XtraEditors.SimpleButton sbtnNieNaliczajVat;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
    }
}
