namespace WFAukcje.Formularze
{
    partial class WyborPunktuOdbioru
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
            this.lblSzukaj = new DevExpress.XtraEditors.LabelControl();
            this.txtSzukaj = new DevExpress.XtraEditors.TextEdit();
            this.gcPunkty = new DevExpress.XtraGrid.GridControl();
            this.gvPunkty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKOD_PUNKTU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOD_POCZTOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIEJSCOWOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colULICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR_BUDYNKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPIS_LOKALIZACJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnSynchronizuj = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSzukaj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPunkty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPunkty)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSzukaj
            // 
            this.lblSzukaj.Location = new System.Drawing.Point(12, 15);
            this.lblSzukaj.Name = "lblSzukaj";
            this.lblSzukaj.Text = "Szukaj:";
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new System.Drawing.Point(60, 12);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new System.Drawing.Size(628, 20);
            this.txtSzukaj.TextChanged += new System.EventHandler(this.txtSzukaj_TextChanged);
            // 
            // gcPunkty
            // 
            this.gcPunkty.Location = new System.Drawing.Point(12, 40);
            this.gcPunkty.Size = new System.Drawing.Size(676, 372);
            this.gcPunkty.TabIndex = 1;
            this.gcPunkty.MainView = this.gvPunkty;
            this.gcPunkty.Name = "gcPunkty";
            this.gcPunkty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPunkty});
            // 
            // gvPunkty
            // 
            this.gvPunkty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKOD_PUNKTU,
            this.colKOD_POCZTOWY,
            this.colMIEJSCOWOSC,
            this.colULICA,
            this.colNR_BUDYNKU,
            this.colOPIS_LOKALIZACJI});
            this.gvPunkty.GridControl = this.gcPunkty;
            this.gvPunkty.Name = "gvPunkty";
            this.gvPunkty.OptionsView.ShowGroupPanel = false;
            this.gvPunkty.OptionsBehavior.Editable = false;
            this.gvPunkty.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // colKOD_PUNKTU
            // 
            this.colKOD_PUNKTU.Caption = "Punkt";
            this.colKOD_PUNKTU.FieldName = "KOD_PUNKTU";
            this.colKOD_PUNKTU.Name = "colKOD_PUNKTU";
            this.colKOD_PUNKTU.Visible = true;
            this.colKOD_PUNKTU.VisibleIndex = 0;
            // 
            // colKOD_POCZTOWY
            // 
            this.colKOD_POCZTOWY.Caption = "Kod pocztowy";
            this.colKOD_POCZTOWY.FieldName = "KOD_POCZTOWY";
            this.colKOD_POCZTOWY.Name = "colKOD_POCZTOWY";
            this.colKOD_POCZTOWY.Visible = true;
            this.colKOD_POCZTOWY.VisibleIndex = 1;
            // 
            // colMIEJSCOWOSC
            // 
            this.colMIEJSCOWOSC.Caption = "Miejscowość";
            this.colMIEJSCOWOSC.FieldName = "MIEJSCOWOSC";
            this.colMIEJSCOWOSC.Name = "colMIEJSCOWOSC";
            this.colMIEJSCOWOSC.Visible = true;
            this.colMIEJSCOWOSC.VisibleIndex = 2;
            // 
            // colULICA
            // 
            this.colULICA.Caption = "Ulica";
            this.colULICA.FieldName = "ULICA";
            this.colULICA.Name = "colULICA";
            this.colULICA.Visible = true;
            this.colULICA.VisibleIndex = 3;
            // 
            // colNR_BUDYNKU
            // 
            this.colNR_BUDYNKU.Caption = "Nr";
            this.colNR_BUDYNKU.FieldName = "NR_BUDYNKU";
            this.colNR_BUDYNKU.Name = "colNR_BUDYNKU";
            this.colNR_BUDYNKU.Visible = true;
            this.colNR_BUDYNKU.VisibleIndex = 4;
            // 
            // colOPIS_LOKALIZACJI
            // 
            this.colOPIS_LOKALIZACJI.Caption = "Opis";
            this.colOPIS_LOKALIZACJI.FieldName = "OPIS_LOKALIZACJI";
            this.colOPIS_LOKALIZACJI.Name = "colOPIS_LOKALIZACJI";
            this.colOPIS_LOKALIZACJI.Visible = true;
            this.colOPIS_LOKALIZACJI.VisibleIndex = 5;
            // 
            // sbtnSynchronizuj
            // 
            this.sbtnSynchronizuj.Location = new System.Drawing.Point(12, 424);
            this.sbtnSynchronizuj.Name = "sbtnSynchronizuj";
            this.sbtnSynchronizuj.Size = new System.Drawing.Size(110, 24);
            this.sbtnSynchronizuj.Text = "Pobierz listę";
            this.sbtnSynchronizuj.Click += new System.EventHandler(this.sbtnSynchronizuj_Click);
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(496, 424);
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(598, 424);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // WyborPunktuOdbioru
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSzukaj);
            this.Controls.Add(this.txtSzukaj);
            this.Controls.Add(this.gcPunkty);
            this.Controls.Add(this.sbtnSynchronizuj);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WyborPunktuOdbioru";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór punktu";
            ((System.ComponentModel.ISupportInitialize)(this.txtSzukaj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPunkty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPunkty)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSzukaj;
        private DevExpress.XtraEditors.TextEdit txtSzukaj;
        private DevExpress.XtraGrid.GridControl gcPunkty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPunkty;
        private DevExpress.XtraGrid.Columns.GridColumn colKOD_PUNKTU;
        private DevExpress.XtraGrid.Columns.GridColumn colKOD_POCZTOWY;
        private DevExpress.XtraGrid.Columns.GridColumn colMIEJSCOWOSC;
        private DevExpress.XtraGrid.Columns.GridColumn colULICA;
        private DevExpress.XtraGrid.Columns.GridColumn colNR_BUDYNKU;
        private DevExpress.XtraGrid.Columns.GridColumn colOPIS_LOKALIZACJI;
        private DevExpress.XtraEditors.SimpleButton sbtnSynchronizuj;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
