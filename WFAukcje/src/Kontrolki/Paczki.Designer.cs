namespace WFAukcje.Kontrolki
{
    partial class Paczki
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
            this.gcPaczki = new DevExpress.XtraGrid.GridControl();
            this.gvPaczki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colZAZNACZONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR_PACZKI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA_OPERATORA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colODBIORCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colODBIORCA_MIEJSCOWOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOD_PUNKTU_ODBIORU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_TRANSAKCJI_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKWOTA_POBRANIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_UTWORZENIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_NADANIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOD_STATUSU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUZYTKOWNIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPozycje = new DevExpress.XtraTab.XtraTabPage();
            this.xTabPaczkiKlienta = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetPozycje = new DevExpress.XtraGrid.GridControl();
            this.gvDetPozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetILOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetID_TRANSAKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetID_AKTU_ZAKUPOWEGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paczkiKlienta1 = new WFAukcje.Kontrolki.PaczkiKlienta();
            ((System.ComponentModel.ISupportInitialize)(this.gcPaczki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaczki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetPozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetPozycje)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xTabPozycje.SuspendLayout();
            this.xTabPaczkiKlienta.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gcPaczki);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1260, 640);
            this.splitContainerControl1.SplitterPosition = 400;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcPaczki
            // 
            this.gcPaczki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPaczki.Location = new System.Drawing.Point(0, 0);
            this.gcPaczki.Size = new System.Drawing.Size(1260, 400);
            this.gcPaczki.TabIndex = 0;
            this.gcPaczki.Load += new System.EventHandler(this.gcPaczki_Load);
            this.gcPaczki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcPaczki_KeyDown);
            this.gcPaczki.MainView = this.gvPaczki;
            this.gcPaczki.Name = "gcPaczki";
            this.gcPaczki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPaczki});
            // 
            // gvPaczki
            // 
            this.gvPaczki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZAZNACZONE,
            this.colNR_PACZKI,
            this.colNAZWA_OPERATORA,
            this.colODBIORCA,
            this.colODBIORCA_MIEJSCOWOSC,
            this.colKOD_PUNKTU_ODBIORU,
            this.colLOGIN_ALLEGRO,
            this.colID_TRANSAKCJI_ALLEGRO,
            this.colKWOTA_POBRANIA,
            this.colDATA_UTWORZENIA,
            this.colDATA_NADANIA,
            this.colKOD_STATUSU,
            this.colUZYTKOWNIK});
            this.gvPaczki.GridControl = this.gcPaczki;
            this.gvPaczki.Name = "gvPaczki";
            this.gvPaczki.OptionsView.ShowGroupPanel = false;
            this.gvPaczki.OptionsBehavior.Editable = false;
            this.gvPaczki.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPaczki_FocusedRowChanged);
            this.gvPaczki.DoubleClick += new System.EventHandler(this.gvPaczki_DoubleClick);
            // 
            // colZAZNACZONE
            // 
            this.colZAZNACZONE.Caption = "Z";
            this.colZAZNACZONE.FieldName = "ZAZNACZONE";
            this.colZAZNACZONE.Name = "colZAZNACZONE";
            this.colZAZNACZONE.Visible = true;
            this.colZAZNACZONE.VisibleIndex = 0;
            // 
            // colNR_PACZKI
            // 
            this.colNR_PACZKI.Caption = "Nr paczki";
            this.colNR_PACZKI.FieldName = "NR_PACZKI";
            this.colNR_PACZKI.Name = "colNR_PACZKI";
            this.colNR_PACZKI.Visible = true;
            this.colNR_PACZKI.VisibleIndex = 1;
            // 
            // colNAZWA_OPERATORA
            // 
            this.colNAZWA_OPERATORA.Caption = "Operator";
            this.colNAZWA_OPERATORA.FieldName = "NAZWA_OPERATORA";
            this.colNAZWA_OPERATORA.Name = "colNAZWA_OPERATORA";
            this.colNAZWA_OPERATORA.Visible = true;
            this.colNAZWA_OPERATORA.VisibleIndex = 2;
            // 
            // colODBIORCA
            // 
            this.colODBIORCA.Caption = "Odbiorca";
            this.colODBIORCA.FieldName = "ODBIORCA";
            this.colODBIORCA.Name = "colODBIORCA";
            this.colODBIORCA.Visible = true;
            this.colODBIORCA.VisibleIndex = 3;
            // 
            // colODBIORCA_MIEJSCOWOSC
            // 
            this.colODBIORCA_MIEJSCOWOSC.Caption = "Miejscowość";
            this.colODBIORCA_MIEJSCOWOSC.FieldName = "ODBIORCA_MIEJSCOWOSC";
            this.colODBIORCA_MIEJSCOWOSC.Name = "colODBIORCA_MIEJSCOWOSC";
            this.colODBIORCA_MIEJSCOWOSC.Visible = true;
            this.colODBIORCA_MIEJSCOWOSC.VisibleIndex = 4;
            // 
            // colKOD_PUNKTU_ODBIORU
            // 
            this.colKOD_PUNKTU_ODBIORU.Caption = "Punkt odbioru";
            this.colKOD_PUNKTU_ODBIORU.FieldName = "KOD_PUNKTU_ODBIORU";
            this.colKOD_PUNKTU_ODBIORU.Name = "colKOD_PUNKTU_ODBIORU";
            this.colKOD_PUNKTU_ODBIORU.Visible = true;
            this.colKOD_PUNKTU_ODBIORU.VisibleIndex = 5;
            // 
            // colLOGIN_ALLEGRO
            // 
            this.colLOGIN_ALLEGRO.Caption = "Login";
            this.colLOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Name = "colLOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Visible = true;
            this.colLOGIN_ALLEGRO.VisibleIndex = 6;
            // 
            // colID_TRANSAKCJI_ALLEGRO
            // 
            this.colID_TRANSAKCJI_ALLEGRO.Caption = "Id transakcji";
            this.colID_TRANSAKCJI_ALLEGRO.FieldName = "ID_TRANSAKCJI_ALLEGRO";
            this.colID_TRANSAKCJI_ALLEGRO.Name = "colID_TRANSAKCJI_ALLEGRO";
            this.colID_TRANSAKCJI_ALLEGRO.Visible = true;
            this.colID_TRANSAKCJI_ALLEGRO.VisibleIndex = 7;
            // 
            // colKWOTA_POBRANIA
            // 
            this.colKWOTA_POBRANIA.Caption = "Pobranie";
            this.colKWOTA_POBRANIA.FieldName = "KWOTA_POBRANIA";
            this.colKWOTA_POBRANIA.Name = "colKWOTA_POBRANIA";
            this.colKWOTA_POBRANIA.Visible = true;
            this.colKWOTA_POBRANIA.VisibleIndex = 8;
            // 
            // colDATA_UTWORZENIA
            // 
            this.colDATA_UTWORZENIA.Caption = "Utworzona";
            this.colDATA_UTWORZENIA.FieldName = "DATA_UTWORZENIA";
            this.colDATA_UTWORZENIA.Name = "colDATA_UTWORZENIA";
            this.colDATA_UTWORZENIA.Visible = true;
            this.colDATA_UTWORZENIA.VisibleIndex = 9;
            // 
            // colDATA_NADANIA
            // 
            this.colDATA_NADANIA.Caption = "Nadana";
            this.colDATA_NADANIA.FieldName = "DATA_NADANIA";
            this.colDATA_NADANIA.Name = "colDATA_NADANIA";
            this.colDATA_NADANIA.Visible = true;
            this.colDATA_NADANIA.VisibleIndex = 10;
            // 
            // colKOD_STATUSU
            // 
            this.colKOD_STATUSU.Caption = "Status";
            this.colKOD_STATUSU.FieldName = "KOD_STATUSU";
            this.colKOD_STATUSU.Name = "colKOD_STATUSU";
            this.colKOD_STATUSU.Visible = true;
            this.colKOD_STATUSU.VisibleIndex = 11;
            // 
            // colUZYTKOWNIK
            // 
            this.colUZYTKOWNIK.Caption = "Użytkownik";
            this.colUZYTKOWNIK.FieldName = "UZYTKOWNIK";
            this.colUZYTKOWNIK.Name = "colUZYTKOWNIK";
            this.colUZYTKOWNIK.Visible = true;
            this.colUZYTKOWNIK.VisibleIndex = 12;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xTabPozycje;
            this.xtraTabControl1.Size = new System.Drawing.Size(1260, 235);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabPozycje,
            this.xTabPaczkiKlienta});
            // 
            // xTabPozycje
            // 
            this.xTabPozycje.Controls.Add(this.gcDetPozycje);
            this.xTabPozycje.Name = "xTabPozycje";
            this.xTabPozycje.Size = new System.Drawing.Size(1258, 210);
            this.xTabPozycje.Text = "Pozycje paczki";
            // 
            // xTabPaczkiKlienta
            // 
            this.xTabPaczkiKlienta.Controls.Add(this.paczkiKlienta1);
            this.xTabPaczkiKlienta.Name = "xTabPaczkiKlienta";
            this.xTabPaczkiKlienta.Size = new System.Drawing.Size(1258, 210);
            this.xTabPaczkiKlienta.Text = "Paczki klienta";
            // 
            // gcDetPozycje
            // 
            this.gcDetPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetPozycje.Location = new System.Drawing.Point(0, 0);
            this.gcDetPozycje.Size = new System.Drawing.Size(1258, 210);
            this.gcDetPozycje.TabIndex = 0;
            this.gcDetPozycje.Load += new System.EventHandler(this.gcDetPozycje_Load);
            this.gcDetPozycje.MainView = this.gvDetPozycje;
            this.gcDetPozycje.Name = "gcDetPozycje";
            this.gcDetPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetPozycje});
            // 
            // gvDetPozycje
            // 
            this.gvDetPozycje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetNAZWA,
            this.colDetILOSC,
            this.colDetID_TRANSAKCJI,
            this.colDetID_AKTU_ZAKUPOWEGO});
            this.gvDetPozycje.GridControl = this.gcDetPozycje;
            this.gvDetPozycje.Name = "gvDetPozycje";
            this.gvDetPozycje.OptionsView.ShowGroupPanel = false;
            this.gvDetPozycje.OptionsBehavior.Editable = false;
            // 
            // colDetNAZWA
            // 
            this.colDetNAZWA.Caption = "Nazwa";
            this.colDetNAZWA.FieldName = "NAZWA";
            this.colDetNAZWA.Name = "colDetNAZWA";
            this.colDetNAZWA.Visible = true;
            this.colDetNAZWA.VisibleIndex = 0;
            // 
            // colDetILOSC
            // 
            this.colDetILOSC.Caption = "Ilość";
            this.colDetILOSC.FieldName = "ILOSC";
            this.colDetILOSC.Name = "colDetILOSC";
            this.colDetILOSC.Visible = true;
            this.colDetILOSC.VisibleIndex = 1;
            // 
            // colDetID_TRANSAKCJI
            // 
            this.colDetID_TRANSAKCJI.Caption = "Id transakcji";
            this.colDetID_TRANSAKCJI.FieldName = "ID_TRANSAKCJI";
            this.colDetID_TRANSAKCJI.Name = "colDetID_TRANSAKCJI";
            this.colDetID_TRANSAKCJI.Visible = true;
            this.colDetID_TRANSAKCJI.VisibleIndex = 2;
            // 
            // colDetID_AKTU_ZAKUPOWEGO
            // 
            this.colDetID_AKTU_ZAKUPOWEGO.Caption = "Akt zakupowy";
            this.colDetID_AKTU_ZAKUPOWEGO.FieldName = "ID_AKTU_ZAKUPOWEGO";
            this.colDetID_AKTU_ZAKUPOWEGO.Name = "colDetID_AKTU_ZAKUPOWEGO";
            this.colDetID_AKTU_ZAKUPOWEGO.Visible = true;
            this.colDetID_AKTU_ZAKUPOWEGO.VisibleIndex = 3;
            // 
            // paczkiKlienta1
            // 
            this.paczkiKlienta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paczkiKlienta1.Location = new System.Drawing.Point(0, 0);
            this.paczkiKlienta1.gcDetPaczkiKlientaLoaded = false;
            this.paczkiKlienta1.Name = "paczkiKlienta1";
            this.paczkiKlienta1.Size = new System.Drawing.Size(1258, 210);
            this.paczkiKlienta1.TabIndex = 0;
            // 
            // Paczki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "Paczki";
            this.Size = new System.Drawing.Size(1260, 640);
            ((System.ComponentModel.ISupportInitialize)(this.gcPaczki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaczki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetPozycje)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.xTabPozycje.ResumeLayout(false);
            this.xTabPaczkiKlienta.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcPaczki;
        public DevExpress.XtraGrid.Views.Grid.GridView gvPaczki;
        private DevExpress.XtraGrid.Columns.GridColumn colZAZNACZONE;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_PACZKI;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA_OPERATORA;
        private DevExpress.XtraGrid.Columns.GridColumn colODBIORCA;
        private DevExpress.XtraGrid.Columns.GridColumn colODBIORCA_MIEJSCOWOSC;
        private DevExpress.XtraGrid.Columns.GridColumn colKOD_PUNKTU_ODBIORU;
        private DevExpress.XtraGrid.Columns.GridColumn colLOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colID_TRANSAKCJI_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn colKWOTA_POBRANIA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_UTWORZENIA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_NADANIA;
        private DevExpress.XtraGrid.Columns.GridColumn colKOD_STATUSU;
        private DevExpress.XtraGrid.Columns.GridColumn colUZYTKOWNIK;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xTabPozycje;
        private DevExpress.XtraTab.XtraTabPage xTabPaczkiKlienta;
        private DevExpress.XtraGrid.GridControl gcDetPozycje;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetPozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colDetNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colDetILOSC;
        private DevExpress.XtraGrid.Columns.GridColumn colDetID_TRANSAKCJI;
        private DevExpress.XtraGrid.Columns.GridColumn colDetID_AKTU_ZAKUPOWEGO;
        private WFAukcje.Kontrolki.PaczkiKlienta paczkiKlienta1;
    }
}
