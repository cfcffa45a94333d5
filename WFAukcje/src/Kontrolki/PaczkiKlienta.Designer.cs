namespace WFAukcje.Kontrolki
{
    partial class PaczkiKlienta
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
            this.gcDetPaczkiKlienta = new DevExpress.XtraGrid.GridControl();
            this.gvDetPaczkiKlienta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNR_PACZKI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA_OPERATORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colODBIORCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_UTWORZENIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_NADANIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOD_STATUSU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_TRANSAKCJI_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetPaczkiKlienta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetPaczkiKlienta)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDetPaczkiKlienta
            // 
            this.gcDetPaczkiKlienta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetPaczkiKlienta.Location = new System.Drawing.Point(0, 0);
            this.gcDetPaczkiKlienta.Size = new System.Drawing.Size(700, 250);
            this.gcDetPaczkiKlienta.TabIndex = 0;
            this.gcDetPaczkiKlienta.Load += new System.EventHandler(this.gcDetPaczkiKlienta_Load);
            this.gcDetPaczkiKlienta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetPaczkiKlienta_KeyDown);
            this.gcDetPaczkiKlienta.MainView = this.gvDetPaczkiKlienta;
            this.gcDetPaczkiKlienta.Name = "gcDetPaczkiKlienta";
            this.gcDetPaczkiKlienta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetPaczkiKlienta});
            // 
            // gvDetPaczkiKlienta
            // 
            this.gvDetPaczkiKlienta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNR_PACZKI,
            this.colNAZWA_OPERATORA,
            this.colODBIORCA,
            this.colDATA_UTWORZENIA,
            this.colDATA_NADANIA,
            this.colKOD_STATUSU,
            this.colID_TRANSAKCJI_ALLEGRO});
            this.gvDetPaczkiKlienta.GridControl = this.gcDetPaczkiKlienta;
            this.gvDetPaczkiKlienta.Name = "gvDetPaczkiKlienta";
            this.gvDetPaczkiKlienta.OptionsView.ShowGroupPanel = false;
            this.gvDetPaczkiKlienta.OptionsBehavior.Editable = false;
            // 
            // colNR_PACZKI
            // 
            this.colNR_PACZKI.Caption = "Nr paczki";
            this.colNR_PACZKI.FieldName = "NR_PACZKI";
            this.colNR_PACZKI.Name = "colNR_PACZKI";
            this.colNR_PACZKI.Visible = true;
            this.colNR_PACZKI.VisibleIndex = 0;
            // 
            // colNAZWA_OPERATORA
            // 
            this.colNAZWA_OPERATORA.Caption = "Operator";
            this.colNAZWA_OPERATORA.FieldName = "NAZWA_OPERATORA";
            this.colNAZWA_OPERATORA.Name = "colNAZWA_OPERATORA";
            this.colNAZWA_OPERATORA.Visible = true;
            this.colNAZWA_OPERATORA.VisibleIndex = 1;
            // 
            // colODBIORCA
            // 
            this.colODBIORCA.Caption = "Odbiorca";
            this.colODBIORCA.FieldName = "ODBIORCA";
            this.colODBIORCA.Name = "colODBIORCA";
            this.colODBIORCA.Visible = true;
            this.colODBIORCA.VisibleIndex = 2;
            // 
            // colDATA_UTWORZENIA
            // 
            this.colDATA_UTWORZENIA.Caption = "Utworzona";
            this.colDATA_UTWORZENIA.FieldName = "DATA_UTWORZENIA";
            this.colDATA_UTWORZENIA.Name = "colDATA_UTWORZENIA";
            this.colDATA_UTWORZENIA.Visible = true;
            this.colDATA_UTWORZENIA.VisibleIndex = 3;
            // 
            // colDATA_NADANIA
            // 
            this.colDATA_NADANIA.Caption = "Nadana";
            this.colDATA_NADANIA.FieldName = "DATA_NADANIA";
            this.colDATA_NADANIA.Name = "colDATA_NADANIA";
            this.colDATA_NADANIA.Visible = true;
            this.colDATA_NADANIA.VisibleIndex = 4;
            // 
            // colKOD_STATUSU
            // 
            this.colKOD_STATUSU.Caption = "Status";
            this.colKOD_STATUSU.FieldName = "KOD_STATUSU";
            this.colKOD_STATUSU.Name = "colKOD_STATUSU";
            this.colKOD_STATUSU.Visible = true;
            this.colKOD_STATUSU.VisibleIndex = 5;
            // 
            // colID_TRANSAKCJI_ALLEGRO
            // 
            this.colID_TRANSAKCJI_ALLEGRO.Caption = "Id transakcji";
            this.colID_TRANSAKCJI_ALLEGRO.FieldName = "ID_TRANSAKCJI_ALLEGRO";
            this.colID_TRANSAKCJI_ALLEGRO.Name = "colID_TRANSAKCJI_ALLEGRO";
            this.colID_TRANSAKCJI_ALLEGRO.Visible = true;
            this.colID_TRANSAKCJI_ALLEGRO.VisibleIndex = 6;
            // 
            // PaczkiKlienta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcDetPaczkiKlienta);
            this.Name = "PaczkiKlienta";
            this.Size = new System.Drawing.Size(700, 250);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetPaczkiKlienta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetPaczkiKlienta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDetPaczkiKlienta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetPaczkiKlienta;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_PACZKI;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA_OPERATORA;
        private DevExpress.XtraGrid.Columns.GridColumn colODBIORCA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_UTWORZENIA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_NADANIA;
        private DevExpress.XtraGrid.Columns.GridColumn colKOD_STATUSU;
        private DevExpress.XtraGrid.Columns.GridColumn colID_TRANSAKCJI_ALLEGRO;
    }
}
