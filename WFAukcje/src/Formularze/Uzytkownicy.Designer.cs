namespace WFAukcje.Formularze
{
    partial class Uzytkownicy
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
            this.gcKonta = new DevExpress.XtraGrid.GridControl();
            this.gvKonta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaKonta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEdycja = new DevExpress.XtraEditors.PanelControl();
            this.lblNazwaKonta = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwaKonta = new DevExpress.XtraEditors.TextEdit();
            this.lblFirma = new DevExpress.XtraEditors.LabelControl();
            this.lookUpFirma = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMagazyn = new DevExpress.XtraEditors.LabelControl();
            this.lookUpMagazyn = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLogin = new DevExpress.XtraEditors.LabelControl();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.chkAllegro = new DevExpress.XtraEditors.CheckEdit();
            this.chkBaseLinker = new DevExpress.XtraEditors.CheckEdit();
            this.lblKluczApiBsl = new DevExpress.XtraEditors.LabelControl();
            this.txtKluczApiBsl = new DevExpress.XtraEditors.TextEdit();
            this.panelPrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.sbtnNowe = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDomyslne = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcKonta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKonta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEdycja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaKonta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllegro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaseLinker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKluczApiBsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).BeginInit();
            this.panelEdycja.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcKonta
            // 
            this.gcKonta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKonta.Location = new System.Drawing.Point(0, 0);
            this.gcKonta.MainView = this.gvKonta;
            this.gcKonta.Size = new System.Drawing.Size(300, 330);
            this.gcKonta.TabIndex = 0;
            this.gcKonta.Name = "gcKonta";
            this.gcKonta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKonta});
            // 
            // gvKonta
            // 
            this.gvKonta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaKonta});
            this.gvKonta.GridControl = this.gcKonta;
            this.gvKonta.OptionsBehavior.Editable = false;
            this.gvKonta.OptionsView.ShowGroupPanel = false;
            this.gvKonta.Name = "gvKonta";
            this.gvKonta.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvKonta_FocusedRowChanged);
            // 
            // colNazwaKonta
            // 
            this.colNazwaKonta.Caption = "Nazwa konta";
            this.colNazwaKonta.FieldName = "nazwa_konta";
            this.colNazwaKonta.Visible = true;
            this.colNazwaKonta.VisibleIndex = 0;
            this.colNazwaKonta.Name = "colNazwaKonta";
            // 
            // panelEdycja
            // 
            this.panelEdycja.Controls.Add(this.lblNazwaKonta);
            this.panelEdycja.Controls.Add(this.txtNazwaKonta);
            this.panelEdycja.Controls.Add(this.lblFirma);
            this.panelEdycja.Controls.Add(this.lookUpFirma);
            this.panelEdycja.Controls.Add(this.lblMagazyn);
            this.panelEdycja.Controls.Add(this.lookUpMagazyn);
            this.panelEdycja.Controls.Add(this.lblLogin);
            this.panelEdycja.Controls.Add(this.txtLogin);
            this.panelEdycja.Controls.Add(this.lblEmail);
            this.panelEdycja.Controls.Add(this.txtEmail);
            this.panelEdycja.Controls.Add(this.chkAllegro);
            this.panelEdycja.Controls.Add(this.chkBaseLinker);
            this.panelEdycja.Controls.Add(this.lblKluczApiBsl);
            this.panelEdycja.Controls.Add(this.txtKluczApiBsl);
            this.panelEdycja.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEdycja.Location = new System.Drawing.Point(300, 0);
            this.panelEdycja.Size = new System.Drawing.Size(360, 330);
            this.panelEdycja.TabIndex = 1;
            this.panelEdycja.Name = "panelEdycja";
            // 
            // lblNazwaKonta
            // 
            this.lblNazwaKonta.Location = new System.Drawing.Point(15, 18);
            this.lblNazwaKonta.Size = new System.Drawing.Size(110, 13);
            this.lblNazwaKonta.Text = "Nazwa konta:";
            this.lblNazwaKonta.Name = "lblNazwaKonta";
            // 
            // txtNazwaKonta
            // 
            this.txtNazwaKonta.Location = new System.Drawing.Point(125, 15);
            this.txtNazwaKonta.Size = new System.Drawing.Size(220, 20);
            this.txtNazwaKonta.Name = "txtNazwaKonta";
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(15, 48);
            this.lblFirma.Size = new System.Drawing.Size(110, 13);
            this.lblFirma.Text = "Firma:";
            this.lblFirma.Name = "lblFirma";
            // 
            // lookUpFirma
            // 
            this.lookUpFirma.Location = new System.Drawing.Point(125, 45);
            this.lookUpFirma.Size = new System.Drawing.Size(220, 20);
            this.lookUpFirma.Properties.NullText = "";
            this.lookUpFirma.Name = "lookUpFirma";
            this.lookUpFirma.EditValueChanged += new System.EventHandler(this.lookUpFirma_EditValueChanged);
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Location = new System.Drawing.Point(15, 78);
            this.lblMagazyn.Size = new System.Drawing.Size(110, 13);
            this.lblMagazyn.Text = "Magazyn:";
            this.lblMagazyn.Name = "lblMagazyn";
            // 
            // lookUpMagazyn
            // 
            this.lookUpMagazyn.Location = new System.Drawing.Point(125, 75);
            this.lookUpMagazyn.Size = new System.Drawing.Size(220, 20);
            this.lookUpMagazyn.Properties.NullText = "";
            this.lookUpMagazyn.Name = "lookUpMagazyn";
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new System.Drawing.Point(15, 108);
            this.lblLogin.Size = new System.Drawing.Size(110, 13);
            this.lblLogin.Text = "Login Allegro:";
            this.lblLogin.Name = "lblLogin";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(125, 105);
            this.txtLogin.Size = new System.Drawing.Size(220, 20);
            this.txtLogin.Name = "txtLogin";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(15, 138);
            this.lblEmail.Size = new System.Drawing.Size(110, 13);
            this.lblEmail.Text = "E-mail:";
            this.lblEmail.Name = "lblEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(125, 135);
            this.txtEmail.Size = new System.Drawing.Size(220, 20);
            this.txtEmail.Name = "txtEmail";
            // 
            // chkAllegro
            // 
            this.chkAllegro.Location = new System.Drawing.Point(123, 165);
            this.chkAllegro.Size = new System.Drawing.Size(220, 20);
            this.chkAllegro.Properties.Caption = "Konto Allegro aktywne";
            this.chkAllegro.Name = "chkAllegro";
            // 
            // chkBaseLinker
            // 
            this.chkBaseLinker.Location = new System.Drawing.Point(123, 190);
            this.chkBaseLinker.Size = new System.Drawing.Size(220, 20);
            this.chkBaseLinker.Properties.Caption = "Konto BaseLinker aktywne";
            this.chkBaseLinker.Name = "chkBaseLinker";
            // 
            // lblKluczApiBsl
            // 
            this.lblKluczApiBsl.Location = new System.Drawing.Point(15, 223);
            this.lblKluczApiBsl.Size = new System.Drawing.Size(110, 13);
            this.lblKluczApiBsl.Text = "Klucz API BaseLinker:";
            this.lblKluczApiBsl.Name = "lblKluczApiBsl";
            // 
            // txtKluczApiBsl
            // 
            this.txtKluczApiBsl.Location = new System.Drawing.Point(125, 220);
            this.txtKluczApiBsl.Size = new System.Drawing.Size(220, 20);
            this.txtKluczApiBsl.Name = "txtKluczApiBsl";
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.sbtnNowe);
            this.panelPrzyciski.Controls.Add(this.sbtnZapisz);
            this.panelPrzyciski.Controls.Add(this.sbtnUsun);
            this.panelPrzyciski.Controls.Add(this.sbtnDomyslne);
            this.panelPrzyciski.Controls.Add(this.sbtnWybierz);
            this.panelPrzyciski.Controls.Add(this.sbtnZamknij);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 330);
            this.panelPrzyciski.Size = new System.Drawing.Size(660, 45);
            this.panelPrzyciski.TabIndex = 2;
            this.panelPrzyciski.Name = "panelPrzyciski";
            // 
            // sbtnNowe
            // 
            this.sbtnNowe.Location = new System.Drawing.Point(10, 11);
            this.sbtnNowe.Size = new System.Drawing.Size(95, 23);
            this.sbtnNowe.Text = "Nowe konto";
            this.sbtnNowe.Name = "sbtnNowe";
            this.sbtnNowe.Click += new System.EventHandler(this.sbtnNowe_Click);
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(110, 11);
            this.sbtnZapisz.Size = new System.Drawing.Size(95, 23);
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnUsun
            // 
            this.sbtnUsun.Location = new System.Drawing.Point(210, 11);
            this.sbtnUsun.Size = new System.Drawing.Size(95, 23);
            this.sbtnUsun.Text = "Usuń";
            this.sbtnUsun.Name = "sbtnUsun";
            this.sbtnUsun.Click += new System.EventHandler(this.sbtnUsun_Click);
            // 
            // sbtnDomyslne
            // 
            this.sbtnDomyslne.Location = new System.Drawing.Point(310, 11);
            this.sbtnDomyslne.Size = new System.Drawing.Size(95, 23);
            this.sbtnDomyslne.Text = "Domyślne";
            this.sbtnDomyslne.Name = "sbtnDomyslne";
            this.sbtnDomyslne.Click += new System.EventHandler(this.sbtnDomyslne_Click);
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(455, 11);
            this.sbtnWybierz.Size = new System.Drawing.Size(95, 23);
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(555, 11);
            this.sbtnZamknij.Size = new System.Drawing.Size(95, 23);
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // Uzytkownicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 375);
            this.Controls.Add(this.gcKonta);
            this.Controls.Add(this.panelEdycja);
            this.Controls.Add(this.panelPrzyciski);
            this.Load += new System.EventHandler(this.Uzytkownicy_Load);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "Uzytkownicy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Użytkownicy - konta Allegro";
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKluczApiBsl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBaseLinker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllegro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaKonta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEdycja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKonta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKonta)).EndInit();
            this.panelEdycja.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcKonta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKonta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKonta;
        private DevExpress.XtraEditors.PanelControl panelEdycja;
        private DevExpress.XtraEditors.LabelControl lblNazwaKonta;
        private DevExpress.XtraEditors.TextEdit txtNazwaKonta;
        private DevExpress.XtraEditors.LabelControl lblFirma;
        private DevExpress.XtraEditors.LookUpEdit lookUpFirma;
        private DevExpress.XtraEditors.LabelControl lblMagazyn;
        private DevExpress.XtraEditors.LookUpEdit lookUpMagazyn;
        private DevExpress.XtraEditors.LabelControl lblLogin;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.CheckEdit chkAllegro;
        private DevExpress.XtraEditors.CheckEdit chkBaseLinker;
        private DevExpress.XtraEditors.LabelControl lblKluczApiBsl;
        private DevExpress.XtraEditors.TextEdit txtKluczApiBsl;
        private DevExpress.XtraEditors.PanelControl panelPrzyciski;
        private DevExpress.XtraEditors.SimpleButton sbtnNowe;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnUsun;
        private DevExpress.XtraEditors.SimpleButton sbtnDomyslne;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
    }
}
