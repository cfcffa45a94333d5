namespace WFAukcje.Formularze
{
    partial class SzablonyBRW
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
            this.gcSzablony = new DevExpress.XtraGrid.GridControl();
            this.gvSzablony = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOMYSLNY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.chkDomyslny = new DevExpress.XtraEditors.CheckEdit();
            this.memoTresc = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnWstawZmienna = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNowy = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSzablony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSzablony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomyslny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTresc)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSzablony
            // 
            this.gcSzablony.Location = new System.Drawing.Point(12, 12);
            this.gcSzablony.Size = new System.Drawing.Size(220, 380);
            this.gcSzablony.TabIndex = 0;
            this.gcSzablony.MainView = this.gvSzablony;
            this.gcSzablony.Name = "gcSzablony";
            this.gcSzablony.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSzablony});
            // 
            // gvSzablony
            // 
            this.gvSzablony.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAZWA,
            this.colDOMYSLNY});
            this.gvSzablony.GridControl = this.gcSzablony;
            this.gvSzablony.Name = "gvSzablony";
            this.gvSzablony.OptionsView.ShowGroupPanel = false;
            this.gvSzablony.OptionsBehavior.Editable = false;
            this.gvSzablony.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSzablony_FocusedRowChanged);
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Szablon";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Name = "colNAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 0;
            // 
            // colDOMYSLNY
            // 
            this.colDOMYSLNY.Caption = "Domyślny";
            this.colDOMYSLNY.FieldName = "DOMYSLNY";
            this.colDOMYSLNY.Name = "colDOMYSLNY";
            this.colDOMYSLNY.Visible = true;
            this.colDOMYSLNY.VisibleIndex = 1;
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(244, 15);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(300, 12);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(280, 20);
            this.txtNazwa.Properties.MaxLength = 100;
            // 
            // chkDomyslny
            // 
            this.chkDomyslny.Location = new System.Drawing.Point(590, 12);
            this.chkDomyslny.Name = "chkDomyslny";
            this.chkDomyslny.Size = new System.Drawing.Size(90, 20);
            this.chkDomyslny.Properties.Caption = "Domyślny";
            // 
            // memoTresc
            // 
            this.memoTresc.Location = new System.Drawing.Point(244, 40);
            this.memoTresc.Name = "memoTresc";
            this.memoTresc.Size = new System.Drawing.Size(436, 322);
            this.memoTresc.Properties.MaxLength = 1000;
            // 
            // sbtnWstawZmienna
            // 
            this.sbtnWstawZmienna.Location = new System.Drawing.Point(244, 368);
            this.sbtnWstawZmienna.Name = "sbtnWstawZmienna";
            this.sbtnWstawZmienna.Size = new System.Drawing.Size(110, 24);
            this.sbtnWstawZmienna.Text = "Wstaw zmienną";
            this.sbtnWstawZmienna.Click += new System.EventHandler(this.sbtnWstawZmienna_Click);
            // 
            // sbtnNowy
            // 
            this.sbtnNowy.Location = new System.Drawing.Point(12, 404);
            this.sbtnNowy.Name = "sbtnNowy";
            this.sbtnNowy.Size = new System.Drawing.Size(80, 24);
            this.sbtnNowy.Text = "Nowy";
            this.sbtnNowy.Click += new System.EventHandler(this.sbtnNowy_Click);
            // 
            // sbtnUsun
            // 
            this.sbtnUsun.Location = new System.Drawing.Point(100, 404);
            this.sbtnUsun.Name = "sbtnUsun";
            this.sbtnUsun.Size = new System.Drawing.Size(80, 24);
            this.sbtnUsun.Text = "Usuń";
            this.sbtnUsun.Click += new System.EventHandler(this.sbtnUsun_Click);
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(512, 404);
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(80, 24);
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(600, 404);
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Size = new System.Drawing.Size(80, 24);
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // SzablonyBRW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSzablony);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.chkDomyslny);
            this.Controls.Add(this.memoTresc);
            this.Controls.Add(this.sbtnWstawZmienna);
            this.Controls.Add(this.sbtnNowy);
            this.Controls.Add(this.sbtnUsun);
            this.Controls.Add(this.sbtnZapisz);
            this.Controls.Add(this.sbtnZamknij);
            this.CancelButton = this.sbtnZamknij;
            this.ClientSize = new System.Drawing.Size(692, 440);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SzablonyBRW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Szablony wiadomości";
            ((System.ComponentModel.ISupportInitialize)(this.gcSzablony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSzablony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomyslny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoTresc)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcSzablony;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSzablony;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colDOMYSLNY;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.TextEdit txtNazwa;
        private DevExpress.XtraEditors.CheckEdit chkDomyslny;
        private DevExpress.XtraEditors.MemoEdit memoTresc;
        private DevExpress.XtraEditors.SimpleButton sbtnWstawZmienna;
        private DevExpress.XtraEditors.SimpleButton sbtnNowy;
        private DevExpress.XtraEditors.SimpleButton sbtnUsun;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
    }
}
