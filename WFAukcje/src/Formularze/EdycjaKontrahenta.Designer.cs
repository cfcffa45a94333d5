namespace WFAukcje.Formularze
{
    partial class EdycjaKontrahenta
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
            this.lblAdresWysylki = new DevExpress.XtraEditors.LabelControl();
            this.lblLoginAllegro = new DevExpress.XtraEditors.LabelControl();
            this.txtLoginAllegro = new DevExpress.XtraEditors.TextEdit();
            this.lblIdAllegro = new DevExpress.XtraEditors.LabelControl();
            this.txtIdAllegro = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwa = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaFirmy = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwaFirmy = new DevExpress.XtraEditors.TextEdit();
            this.lblNIP = new DevExpress.XtraEditors.LabelControl();
            this.txtNIP = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblUlica = new DevExpress.XtraEditors.LabelControl();
            this.txtUlica = new DevExpress.XtraEditors.TextEdit();
            this.lblKodPocztowy = new DevExpress.XtraEditors.LabelControl();
            this.txtKodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.lblMiejscowosc = new DevExpress.XtraEditors.LabelControl();
            this.txtMiejscowosc = new DevExpress.XtraEditors.TextEdit();
            this.lblKraj = new DevExpress.XtraEditors.LabelControl();
            this.txtKraj = new DevExpress.XtraEditors.TextEdit();
            this.lblWojewodztwo = new DevExpress.XtraEditors.LabelControl();
            this.txtWojewodztwo = new DevExpress.XtraEditors.TextEdit();
            this.lblWysOdbiorca = new DevExpress.XtraEditors.LabelControl();
            this.txtWysOdbiorca = new DevExpress.XtraEditors.TextEdit();
            this.lblWysFirma = new DevExpress.XtraEditors.LabelControl();
            this.txtWysFirma = new DevExpress.XtraEditors.TextEdit();
            this.lblWysTelefon = new DevExpress.XtraEditors.LabelControl();
            this.txtWysTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblWysUlica = new DevExpress.XtraEditors.LabelControl();
            this.txtWysUlica = new DevExpress.XtraEditors.TextEdit();
            this.lblWysKodPocztowy = new DevExpress.XtraEditors.LabelControl();
            this.txtWysKodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.lblWysMiejscowosc = new DevExpress.XtraEditors.LabelControl();
            this.txtWysMiejscowosc = new DevExpress.XtraEditors.TextEdit();
            this.lblWysKraj = new DevExpress.XtraEditors.LabelControl();
            this.txtWysKraj = new DevExpress.XtraEditors.TextEdit();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginAllegro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdAllegro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaFirmy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKraj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWojewodztwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysOdbiorca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysUlica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysKodPocztowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysMiejscowosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysKraj)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAdresWysylki
            // 
            this.lblAdresWysylki.Location = new System.Drawing.Point(360, 12);
            this.lblAdresWysylki.Name = "lblAdresWysylki";
            this.lblAdresWysylki.Text = "Adres wysyłki";
            // 
            // lblLoginAllegro
            // 
            this.lblLoginAllegro.Location = new System.Drawing.Point(12, 15);
            this.lblLoginAllegro.Name = "lblLoginAllegro";
            this.lblLoginAllegro.Text = "Login Allegro:";
            // 
            // txtLoginAllegro
            // 
            this.txtLoginAllegro.Location = new System.Drawing.Point(112, 12);
            this.txtLoginAllegro.Name = "txtLoginAllegro";
            this.txtLoginAllegro.Size = new System.Drawing.Size(220, 20);
            // 
            // lblIdAllegro
            // 
            this.lblIdAllegro.Location = new System.Drawing.Point(12, 41);
            this.lblIdAllegro.Name = "lblIdAllegro";
            this.lblIdAllegro.Text = "Id Allegro:";
            // 
            // txtIdAllegro
            // 
            this.txtIdAllegro.Location = new System.Drawing.Point(112, 38);
            this.txtIdAllegro.Name = "txtIdAllegro";
            this.txtIdAllegro.Size = new System.Drawing.Size(220, 20);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 67);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "E-mail:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(112, 64);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(220, 20);
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(12, 93);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Text = "Nazwa:";
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new System.Drawing.Point(112, 90);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(220, 20);
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.Location = new System.Drawing.Point(12, 119);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Text = "Nazwa firmy:";
            // 
            // txtNazwaFirmy
            // 
            this.txtNazwaFirmy.Location = new System.Drawing.Point(112, 116);
            this.txtNazwaFirmy.Name = "txtNazwaFirmy";
            this.txtNazwaFirmy.Size = new System.Drawing.Size(220, 20);
            // 
            // lblNIP
            // 
            this.lblNIP.Location = new System.Drawing.Point(12, 145);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Text = "NIP:";
            // 
            // txtNIP
            // 
            this.txtNIP.Location = new System.Drawing.Point(112, 142);
            this.txtNIP.Name = "txtNIP";
            this.txtNIP.Size = new System.Drawing.Size(220, 20);
            // 
            // lblTelefon
            // 
            this.lblTelefon.Location = new System.Drawing.Point(12, 171);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Text = "Telefon:";
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(112, 168);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(220, 20);
            // 
            // lblUlica
            // 
            this.lblUlica.Location = new System.Drawing.Point(12, 197);
            this.lblUlica.Name = "lblUlica";
            this.lblUlica.Text = "Ulica i lokal:";
            // 
            // txtUlica
            // 
            this.txtUlica.Location = new System.Drawing.Point(112, 194);
            this.txtUlica.Name = "txtUlica";
            this.txtUlica.Size = new System.Drawing.Size(220, 20);
            // 
            // lblKodPocztowy
            // 
            this.lblKodPocztowy.Location = new System.Drawing.Point(12, 223);
            this.lblKodPocztowy.Name = "lblKodPocztowy";
            this.lblKodPocztowy.Text = "Kod pocztowy:";
            // 
            // txtKodPocztowy
            // 
            this.txtKodPocztowy.Location = new System.Drawing.Point(112, 220);
            this.txtKodPocztowy.Name = "txtKodPocztowy";
            this.txtKodPocztowy.Size = new System.Drawing.Size(220, 20);
            // 
            // lblMiejscowosc
            // 
            this.lblMiejscowosc.Location = new System.Drawing.Point(12, 249);
            this.lblMiejscowosc.Name = "lblMiejscowosc";
            this.lblMiejscowosc.Text = "Miejscowość:";
            // 
            // txtMiejscowosc
            // 
            this.txtMiejscowosc.Location = new System.Drawing.Point(112, 246);
            this.txtMiejscowosc.Name = "txtMiejscowosc";
            this.txtMiejscowosc.Size = new System.Drawing.Size(220, 20);
            // 
            // lblKraj
            // 
            this.lblKraj.Location = new System.Drawing.Point(12, 275);
            this.lblKraj.Name = "lblKraj";
            this.lblKraj.Text = "Symbol kraju:";
            // 
            // txtKraj
            // 
            this.txtKraj.Location = new System.Drawing.Point(112, 272);
            this.txtKraj.Name = "txtKraj";
            this.txtKraj.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWojewodztwo
            // 
            this.lblWojewodztwo.Location = new System.Drawing.Point(12, 301);
            this.lblWojewodztwo.Name = "lblWojewodztwo";
            this.lblWojewodztwo.Text = "Województwo:";
            // 
            // txtWojewodztwo
            // 
            this.txtWojewodztwo.Location = new System.Drawing.Point(112, 298);
            this.txtWojewodztwo.Name = "txtWojewodztwo";
            this.txtWojewodztwo.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWysOdbiorca
            // 
            this.lblWysOdbiorca.Location = new System.Drawing.Point(360, 41);
            this.lblWysOdbiorca.Name = "lblWysOdbiorca";
            this.lblWysOdbiorca.Text = "Odbiorca:";
            // 
            // txtWysOdbiorca
            // 
            this.txtWysOdbiorca.Location = new System.Drawing.Point(460, 38);
            this.txtWysOdbiorca.Name = "txtWysOdbiorca";
            this.txtWysOdbiorca.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWysFirma
            // 
            this.lblWysFirma.Location = new System.Drawing.Point(360, 67);
            this.lblWysFirma.Name = "lblWysFirma";
            this.lblWysFirma.Text = "Firma:";
            // 
            // txtWysFirma
            // 
            this.txtWysFirma.Location = new System.Drawing.Point(460, 64);
            this.txtWysFirma.Name = "txtWysFirma";
            this.txtWysFirma.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWysTelefon
            // 
            this.lblWysTelefon.Location = new System.Drawing.Point(360, 93);
            this.lblWysTelefon.Name = "lblWysTelefon";
            this.lblWysTelefon.Text = "Telefon:";
            // 
            // txtWysTelefon
            // 
            this.txtWysTelefon.Location = new System.Drawing.Point(460, 90);
            this.txtWysTelefon.Name = "txtWysTelefon";
            this.txtWysTelefon.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWysUlica
            // 
            this.lblWysUlica.Location = new System.Drawing.Point(360, 119);
            this.lblWysUlica.Name = "lblWysUlica";
            this.lblWysUlica.Text = "Ulica i lokal:";
            // 
            // txtWysUlica
            // 
            this.txtWysUlica.Location = new System.Drawing.Point(460, 116);
            this.txtWysUlica.Name = "txtWysUlica";
            this.txtWysUlica.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWysKodPocztowy
            // 
            this.lblWysKodPocztowy.Location = new System.Drawing.Point(360, 145);
            this.lblWysKodPocztowy.Name = "lblWysKodPocztowy";
            this.lblWysKodPocztowy.Text = "Kod pocztowy:";
            // 
            // txtWysKodPocztowy
            // 
            this.txtWysKodPocztowy.Location = new System.Drawing.Point(460, 142);
            this.txtWysKodPocztowy.Name = "txtWysKodPocztowy";
            this.txtWysKodPocztowy.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWysMiejscowosc
            // 
            this.lblWysMiejscowosc.Location = new System.Drawing.Point(360, 171);
            this.lblWysMiejscowosc.Name = "lblWysMiejscowosc";
            this.lblWysMiejscowosc.Text = "Miejscowość:";
            // 
            // txtWysMiejscowosc
            // 
            this.txtWysMiejscowosc.Location = new System.Drawing.Point(460, 168);
            this.txtWysMiejscowosc.Name = "txtWysMiejscowosc";
            this.txtWysMiejscowosc.Size = new System.Drawing.Size(220, 20);
            // 
            // lblWysKraj
            // 
            this.lblWysKraj.Location = new System.Drawing.Point(360, 197);
            this.lblWysKraj.Name = "lblWysKraj";
            this.lblWysKraj.Text = "Symbol kraju:";
            // 
            // txtWysKraj
            // 
            this.txtWysKraj.Location = new System.Drawing.Point(460, 194);
            this.txtWysKraj.Name = "txtWysKraj";
            this.txtWysKraj.Size = new System.Drawing.Size(220, 20);
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(500, 330);
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(80, 24);
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(590, 330);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(80, 24);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // EdycjaKontrahenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblAdresWysylki);
            this.Controls.Add(this.lblLoginAllegro);
            this.Controls.Add(this.txtLoginAllegro);
            this.Controls.Add(this.lblIdAllegro);
            this.Controls.Add(this.txtIdAllegro);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.txtNazwa);
            this.Controls.Add(this.lblNazwaFirmy);
            this.Controls.Add(this.txtNazwaFirmy);
            this.Controls.Add(this.lblNIP);
            this.Controls.Add(this.txtNIP);
            this.Controls.Add(this.lblTelefon);
            this.Controls.Add(this.txtTelefon);
            this.Controls.Add(this.lblUlica);
            this.Controls.Add(this.txtUlica);
            this.Controls.Add(this.lblKodPocztowy);
            this.Controls.Add(this.txtKodPocztowy);
            this.Controls.Add(this.lblMiejscowosc);
            this.Controls.Add(this.txtMiejscowosc);
            this.Controls.Add(this.lblKraj);
            this.Controls.Add(this.txtKraj);
            this.Controls.Add(this.lblWojewodztwo);
            this.Controls.Add(this.txtWojewodztwo);
            this.Controls.Add(this.lblWysOdbiorca);
            this.Controls.Add(this.txtWysOdbiorca);
            this.Controls.Add(this.lblWysFirma);
            this.Controls.Add(this.txtWysFirma);
            this.Controls.Add(this.lblWysTelefon);
            this.Controls.Add(this.txtWysTelefon);
            this.Controls.Add(this.lblWysUlica);
            this.Controls.Add(this.txtWysUlica);
            this.Controls.Add(this.lblWysKodPocztowy);
            this.Controls.Add(this.txtWysKodPocztowy);
            this.Controls.Add(this.lblWysMiejscowosc);
            this.Controls.Add(this.txtWysMiejscowosc);
            this.Controls.Add(this.lblWysKraj);
            this.Controls.Add(this.txtWysKraj);
            this.Controls.Add(this.sbtnZapisz);
            this.Controls.Add(this.sbtnAnuluj);
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(684, 366);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EdycjaKontrahenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrahent";
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginAllegro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdAllegro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaFirmy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKraj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWojewodztwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysOdbiorca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysUlica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysKodPocztowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysMiejscowosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysKraj)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAdresWysylki;
        private DevExpress.XtraEditors.LabelControl lblLoginAllegro;
        private DevExpress.XtraEditors.TextEdit txtLoginAllegro;
        private DevExpress.XtraEditors.LabelControl lblIdAllegro;
        private DevExpress.XtraEditors.TextEdit txtIdAllegro;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.TextEdit txtNazwa;
        private DevExpress.XtraEditors.LabelControl lblNazwaFirmy;
        private DevExpress.XtraEditors.TextEdit txtNazwaFirmy;
        private DevExpress.XtraEditors.LabelControl lblNIP;
        private DevExpress.XtraEditors.TextEdit txtNIP;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.LabelControl lblUlica;
        private DevExpress.XtraEditors.TextEdit txtUlica;
        private DevExpress.XtraEditors.LabelControl lblKodPocztowy;
        private DevExpress.XtraEditors.TextEdit txtKodPocztowy;
        private DevExpress.XtraEditors.LabelControl lblMiejscowosc;
        private DevExpress.XtraEditors.TextEdit txtMiejscowosc;
        private DevExpress.XtraEditors.LabelControl lblKraj;
        private DevExpress.XtraEditors.TextEdit txtKraj;
        private DevExpress.XtraEditors.LabelControl lblWojewodztwo;
        private DevExpress.XtraEditors.TextEdit txtWojewodztwo;
        private DevExpress.XtraEditors.LabelControl lblWysOdbiorca;
        private DevExpress.XtraEditors.TextEdit txtWysOdbiorca;
        private DevExpress.XtraEditors.LabelControl lblWysFirma;
        private DevExpress.XtraEditors.TextEdit txtWysFirma;
        private DevExpress.XtraEditors.LabelControl lblWysTelefon;
        private DevExpress.XtraEditors.TextEdit txtWysTelefon;
        private DevExpress.XtraEditors.LabelControl lblWysUlica;
        private DevExpress.XtraEditors.TextEdit txtWysUlica;
        private DevExpress.XtraEditors.LabelControl lblWysKodPocztowy;
        private DevExpress.XtraEditors.TextEdit txtWysKodPocztowy;
        private DevExpress.XtraEditors.LabelControl lblWysMiejscowosc;
        private DevExpress.XtraEditors.TextEdit txtWysMiejscowosc;
        private DevExpress.XtraEditors.LabelControl lblWysKraj;
        private DevExpress.XtraEditors.TextEdit txtWysKraj;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
