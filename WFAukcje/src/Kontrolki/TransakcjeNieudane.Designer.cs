namespace WFAukcje.Kontrolki
{
    partial class TransakcjeNieudane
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcTransakcjeNieudane = new DevExpress.XtraGrid.GridControl();
            this.gvTransakcjeNieudane = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZAZNACZONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_TRANSAKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_TRANSAKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA_KONTRAHENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWARTOSC_TRANSAKCJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTATUS_PLATNOSCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIEUDANA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colANULOWANA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDetPozycje = new DevExpress.XtraGrid.GridControl();
            this.gvDetPozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetID_AKTU_ZAKUPOWEGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetTYTUL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetNUMER_AUKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetILOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetCENA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetWNIOSEK = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransakcjeNieudane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransakcjeNieudane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetPozycje)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gcTransakcjeNieudane);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gcDetPozycje);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1000, 500);
            this.splitContainerControl1.SplitterPosition = 330;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcTransakcjeNieudane
            // 
            this.gcTransakcjeNieudane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransakcjeNieudane.Location = new System.Drawing.Point(0, 0);
            this.gcTransakcjeNieudane.Size = new System.Drawing.Size(1000, 330);
            this.gcTransakcjeNieudane.TabIndex = 0;
            this.gcTransakcjeNieudane.Load += new System.EventHandler(this.gcTransakcjeNieudane_Load);
            this.gcTransakcjeNieudane.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTransakcjeNieudane_KeyDown);
            this.gcTransakcjeNieudane.MainView = this.gvTransakcjeNieudane;
            this.gcTransakcjeNieudane.Name = "gcTransakcjeNieudane";
            this.gcTransakcjeNieudane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransakcjeNieudane});
            // 
            // gvTransakcjeNieudane
            // 
            this.gvTransakcjeNieudane.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZAZNACZONE,
            this.colID_TRANSAKCJI,
            this.colDATA_TRANSAKCJI,
            this.colLOGIN_ALLEGRO,
            this.colNAZWA_KONTRAHENTA,
            this.colWARTOSC_TRANSAKCJA,
            this.colSTATUS_PLATNOSCI,
            this.colNIEUDANA,
            this.colANULOWANA});
            this.gvTransakcjeNieudane.GridControl = this.gcTransakcjeNieudane;
            this.gvTransakcjeNieudane.Name = "gvTransakcjeNieudane";
            this.gvTransakcjeNieudane.OptionsView.ShowGroupPanel = false;
            this.gvTransakcjeNieudane.OptionsBehavior.Editable = false;
            this.gvTransakcjeNieudane.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTransakcjeNieudane_FocusedRowChanged);
            // 
            // colZAZNACZONE
            // 
            this.colZAZNACZONE.Caption = "Z";
            this.colZAZNACZONE.FieldName = "ZAZNACZONE";
            this.colZAZNACZONE.Name = "colZAZNACZONE";
            this.colZAZNACZONE.Visible = true;
            this.colZAZNACZONE.VisibleIndex = 0;
            // 
            // colID_TRANSAKCJI
            // 
            this.colID_TRANSAKCJI.Caption = "Id transakcji";
            this.colID_TRANSAKCJI.FieldName = "ID_TRANSAKCJI";
            this.colID_TRANSAKCJI.Name = "colID_TRANSAKCJI";
            this.colID_TRANSAKCJI.Visible = true;
            this.colID_TRANSAKCJI.VisibleIndex = 1;
            // 
            // colDATA_TRANSAKCJI
            // 
            this.colDATA_TRANSAKCJI.Caption = "Data";
            this.colDATA_TRANSAKCJI.FieldName = "DATA_TRANSAKCJI";
            this.colDATA_TRANSAKCJI.Name = "colDATA_TRANSAKCJI";
            this.colDATA_TRANSAKCJI.Visible = true;
            this.colDATA_TRANSAKCJI.VisibleIndex = 2;
            // 
            // colLOGIN_ALLEGRO
            // 
            this.colLOGIN_ALLEGRO.Caption = "Login";
            this.colLOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Name = "colLOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Visible = true;
            this.colLOGIN_ALLEGRO.VisibleIndex = 3;
            // 
            // colNAZWA_KONTRAHENTA
            // 
            this.colNAZWA_KONTRAHENTA.Caption = "Kontrahent";
            this.colNAZWA_KONTRAHENTA.FieldName = "NAZWA_KONTRAHENTA";
            this.colNAZWA_KONTRAHENTA.Name = "colNAZWA_KONTRAHENTA";
            this.colNAZWA_KONTRAHENTA.Visible = true;
            this.colNAZWA_KONTRAHENTA.VisibleIndex = 4;
            // 
            // colWARTOSC_TRANSAKCJA
            // 
            this.colWARTOSC_TRANSAKCJA.Caption = "Wartość";
            this.colWARTOSC_TRANSAKCJA.FieldName = "WARTOSC_TRANSAKCJA";
            this.colWARTOSC_TRANSAKCJA.Name = "colWARTOSC_TRANSAKCJA";
            this.colWARTOSC_TRANSAKCJA.Visible = true;
            this.colWARTOSC_TRANSAKCJA.VisibleIndex = 5;
            // 
            // colSTATUS_PLATNOSCI
            // 
            this.colSTATUS_PLATNOSCI.Caption = "Status płatności";
            this.colSTATUS_PLATNOSCI.FieldName = "STATUS_PLATNOSCI";
            this.colSTATUS_PLATNOSCI.Name = "colSTATUS_PLATNOSCI";
            this.colSTATUS_PLATNOSCI.Visible = true;
            this.colSTATUS_PLATNOSCI.VisibleIndex = 6;
            // 
            // colNIEUDANA
            // 
            this.colNIEUDANA.Caption = "Nieudana";
            this.colNIEUDANA.FieldName = "NIEUDANA";
            this.colNIEUDANA.Name = "colNIEUDANA";
            this.colNIEUDANA.Visible = true;
            this.colNIEUDANA.VisibleIndex = 7;
            // 
            // colANULOWANA
            // 
            this.colANULOWANA.Caption = "Anulowana";
            this.colANULOWANA.FieldName = "ANULOWANA";
            this.colANULOWANA.Name = "colANULOWANA";
            this.colANULOWANA.Visible = true;
            this.colANULOWANA.VisibleIndex = 8;
            // 
            // gcDetPozycje
            // 
            this.gcDetPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetPozycje.Location = new System.Drawing.Point(0, 0);
            this.gcDetPozycje.Size = new System.Drawing.Size(1000, 165);
            this.gcDetPozycje.TabIndex = 0;
            this.gcDetPozycje.MainView = this.gvDetPozycje;
            this.gcDetPozycje.Name = "gcDetPozycje";
            this.gcDetPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetPozycje});
            // 
            // gvDetPozycje
            // 
            this.gvDetPozycje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetID_AKTU_ZAKUPOWEGO,
            this.colDetTYTUL,
            this.colDetNUMER_AUKCJI,
            this.colDetILOSC,
            this.colDetCENA,
            this.colDetWNIOSEK});
            this.gvDetPozycje.GridControl = this.gcDetPozycje;
            this.gvDetPozycje.Name = "gvDetPozycje";
            this.gvDetPozycje.OptionsView.ShowGroupPanel = false;
            this.gvDetPozycje.OptionsBehavior.Editable = false;
            // 
            // colDetID_AKTU_ZAKUPOWEGO
            // 
            this.colDetID_AKTU_ZAKUPOWEGO.Caption = "Akt zakupowy";
            this.colDetID_AKTU_ZAKUPOWEGO.FieldName = "ID_AKTU_ZAKUPOWEGO";
            this.colDetID_AKTU_ZAKUPOWEGO.Name = "colDetID_AKTU_ZAKUPOWEGO";
            this.colDetID_AKTU_ZAKUPOWEGO.Visible = true;
            this.colDetID_AKTU_ZAKUPOWEGO.VisibleIndex = 0;
            // 
            // colDetTYTUL
            // 
            this.colDetTYTUL.Caption = "Tytuł";
            this.colDetTYTUL.FieldName = "TYTUL";
            this.colDetTYTUL.Name = "colDetTYTUL";
            this.colDetTYTUL.Visible = true;
            this.colDetTYTUL.VisibleIndex = 1;
            // 
            // colDetNUMER_AUKCJI
            // 
            this.colDetNUMER_AUKCJI.Caption = "Nr aukcji";
            this.colDetNUMER_AUKCJI.FieldName = "NUMER_AUKCJI";
            this.colDetNUMER_AUKCJI.Name = "colDetNUMER_AUKCJI";
            this.colDetNUMER_AUKCJI.Visible = true;
            this.colDetNUMER_AUKCJI.VisibleIndex = 2;
            // 
            // colDetILOSC
            // 
            this.colDetILOSC.Caption = "Ilość";
            this.colDetILOSC.FieldName = "ILOSC";
            this.colDetILOSC.Name = "colDetILOSC";
            this.colDetILOSC.Visible = true;
            this.colDetILOSC.VisibleIndex = 3;
            // 
            // colDetCENA
            // 
            this.colDetCENA.Caption = "Cena";
            this.colDetCENA.FieldName = "CENA";
            this.colDetCENA.Name = "colDetCENA";
            this.colDetCENA.Visible = true;
            this.colDetCENA.VisibleIndex = 4;
            // 
            // colDetWNIOSEK
            // 
            this.colDetWNIOSEK.Caption = "Wniosek o zwrot";
            this.colDetWNIOSEK.FieldName = "WNIOSEK";
            this.colDetWNIOSEK.Name = "colDetWNIOSEK";
            this.colDetWNIOSEK.Visible = true;
            this.colDetWNIOSEK.VisibleIndex = 5;
            // 
            // TransakcjeNieudane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "TransakcjeNieudane";
            this.Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransakcjeNieudane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransakcjeNieudane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetPozycje)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcTransakcjeNieudane;
        public DevExpress.XtraGrid.Views.Grid.GridView gvTransakcjeNieudane;
        private DevExpress.XtraGrid.Columns.GridColumn colZAZNACZONE;
        private DevExpress.XtraGrid.Columns.GridColumn colID_TRANSAKCJI;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_TRANSAKCJI;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA_KONTRAHENTA;
        private DevExpress.XtraGrid.Columns.GridColumn colWARTOSC_TRANSAKCJA;
        private DevExpress.XtraGrid.Columns.GridColumn colSTATUS_PLATNOSCI;
        private DevExpress.XtraGrid.Columns.GridColumn colNIEUDANA;
        private DevExpress.XtraGrid.Columns.GridColumn colANULOWANA;
        private DevExpress.XtraGrid.GridControl gcDetPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetPozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colDetID_AKTU_ZAKUPOWEGO;
        private DevExpress.XtraGrid.Columns.GridColumn colDetTYTUL;
        private DevExpress.XtraGrid.Columns.GridColumn colDetNUMER_AUKCJI;
        private DevExpress.XtraGrid.Columns.GridColumn colDetILOSC;
        private DevExpress.XtraGrid.Columns.GridColumn colDetCENA;
        private DevExpress.XtraGrid.Columns.GridColumn colDetWNIOSEK;
    }
}
