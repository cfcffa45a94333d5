namespace WFAukcje.Kontrolki
{
    partial class TransakcjeSzczegoly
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
            this.tlpDane = new System.Windows.Forms.TableLayoutPanel();
            this.lblOdbiorca = new System.Windows.Forms.Label();
            this.lblOdbiorcaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNazwaFirmy = new System.Windows.Forms.Label();
            this.lblNazwaFirmyWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNazwaPelna = new System.Windows.Forms.Label();
            this.lblNazwaPelnaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNIP = new System.Windows.Forms.Label();
            this.lblNIPWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblUlica = new System.Windows.Forms.Label();
            this.lblUlicaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKodPocztowy = new System.Windows.Forms.Label();
            this.lblKodPocztowyWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblMiejscowosc = new System.Windows.Forms.Label();
            this.lblMiejscowoscWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKraj = new System.Windows.Forms.Label();
            this.lblKrajWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.lblTelefonWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblMetodaDostawy = new System.Windows.Forms.Label();
            this.lblMetodaDostawyWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKodPunktu = new System.Windows.Forms.Label();
            this.lblKodPunktuWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblOperatorPrzesylki = new System.Windows.Forms.Label();
            this.lblOperatorPrzesylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNrPrzesylki = new System.Windows.Forms.Label();
            this.lblNrPrzesylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblOperatorPaczki = new System.Windows.Forms.Label();
            this.lblOperatorPaczkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblIdTransakcji = new System.Windows.Forms.Label();
            this.lblIdTransakcjiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusPlatnosci = new System.Windows.Forms.Label();
            this.lblStatusPlatnosciWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblIdPlatnosci = new System.Windows.Forms.Label();
            this.lblIdPlatnosciWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataRozpoczeciaPlatnosci = new System.Windows.Forms.Label();
            this.lblDataRozpoczeciaPlatnosciWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataZakonczeniaPlatnosci = new System.Windows.Forms.Label();
            this.lblDataZakonczeniaPlatnosciWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWiadomosc = new System.Windows.Forms.Label();
            this.lblWiadomoscWartosc = new DevExpress.XtraEditors.LabelControl();
            this.tlpDane.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpDane
            // 
            this.tlpDane.ColumnCount = 2;
            this.tlpDane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpDane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDane.AutoScroll = true;
            this.tlpDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDane.Location = new System.Drawing.Point(0, 0);
            this.tlpDane.Name = "tlpDane";
            this.tlpDane.RowCount = 20;
            this.tlpDane.Size = new System.Drawing.Size(320, 520);
            this.tlpDane.TabIndex = 0;
            this.tlpDane.Controls.Add(this.lblOdbiorca, 0, 0);
            this.tlpDane.Controls.Add(this.lblOdbiorcaWartosc, 1, 0);
            this.tlpDane.Controls.Add(this.lblNazwaFirmy, 0, 1);
            this.tlpDane.Controls.Add(this.lblNazwaFirmyWartosc, 1, 1);
            this.tlpDane.Controls.Add(this.lblNazwaPelna, 0, 2);
            this.tlpDane.Controls.Add(this.lblNazwaPelnaWartosc, 1, 2);
            this.tlpDane.Controls.Add(this.lblNIP, 0, 3);
            this.tlpDane.Controls.Add(this.lblNIPWartosc, 1, 3);
            this.tlpDane.Controls.Add(this.lblUlica, 0, 4);
            this.tlpDane.Controls.Add(this.lblUlicaWartosc, 1, 4);
            this.tlpDane.Controls.Add(this.lblKodPocztowy, 0, 5);
            this.tlpDane.Controls.Add(this.lblKodPocztowyWartosc, 1, 5);
            this.tlpDane.Controls.Add(this.lblMiejscowosc, 0, 6);
            this.tlpDane.Controls.Add(this.lblMiejscowoscWartosc, 1, 6);
            this.tlpDane.Controls.Add(this.lblKraj, 0, 7);
            this.tlpDane.Controls.Add(this.lblKrajWartosc, 1, 7);
            this.tlpDane.Controls.Add(this.lblTelefon, 0, 8);
            this.tlpDane.Controls.Add(this.lblTelefonWartosc, 1, 8);
            this.tlpDane.Controls.Add(this.lblMetodaDostawy, 0, 9);
            this.tlpDane.Controls.Add(this.lblMetodaDostawyWartosc, 1, 9);
            this.tlpDane.Controls.Add(this.lblKodPunktu, 0, 10);
            this.tlpDane.Controls.Add(this.lblKodPunktuWartosc, 1, 10);
            this.tlpDane.Controls.Add(this.lblOperatorPrzesylki, 0, 11);
            this.tlpDane.Controls.Add(this.lblOperatorPrzesylkiWartosc, 1, 11);
            this.tlpDane.Controls.Add(this.lblNrPrzesylki, 0, 12);
            this.tlpDane.Controls.Add(this.lblNrPrzesylkiWartosc, 1, 12);
            this.tlpDane.Controls.Add(this.lblOperatorPaczki, 0, 13);
            this.tlpDane.Controls.Add(this.lblOperatorPaczkiWartosc, 1, 13);
            this.tlpDane.Controls.Add(this.lblIdTransakcji, 0, 14);
            this.tlpDane.Controls.Add(this.lblIdTransakcjiWartosc, 1, 14);
            this.tlpDane.Controls.Add(this.lblStatusPlatnosci, 0, 15);
            this.tlpDane.Controls.Add(this.lblStatusPlatnosciWartosc, 1, 15);
            this.tlpDane.Controls.Add(this.lblIdPlatnosci, 0, 16);
            this.tlpDane.Controls.Add(this.lblIdPlatnosciWartosc, 1, 16);
            this.tlpDane.Controls.Add(this.lblDataRozpoczeciaPlatnosci, 0, 17);
            this.tlpDane.Controls.Add(this.lblDataRozpoczeciaPlatnosciWartosc, 1, 17);
            this.tlpDane.Controls.Add(this.lblDataZakonczeniaPlatnosci, 0, 18);
            this.tlpDane.Controls.Add(this.lblDataZakonczeniaPlatnosciWartosc, 1, 18);
            this.tlpDane.Controls.Add(this.lblWiadomosc, 0, 19);
            this.tlpDane.Controls.Add(this.lblWiadomoscWartosc, 1, 19);
            this.lblOdbiorca.AutoSize = true;
            this.lblOdbiorca.Name = "lblOdbiorca";
            this.lblOdbiorca.Text = "Odbiorca";
            this.lblOdbiorcaWartosc.Name = "lblOdbiorcaWartosc";
            this.lblNazwaFirmy.AutoSize = true;
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Text = "Firma";
            this.lblNazwaFirmyWartosc.Name = "lblNazwaFirmyWartosc";
            this.lblNazwaPelna.AutoSize = true;
            this.lblNazwaPelna.Name = "lblNazwaPelna";
            this.lblNazwaPelna.Text = "Nazwa pełna";
            this.lblNazwaPelnaWartosc.Name = "lblNazwaPelnaWartosc";
            this.lblNIP.AutoSize = true;
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Text = "NIP";
            this.lblNIPWartosc.Name = "lblNIPWartosc";
            this.lblUlica.AutoSize = true;
            this.lblUlica.Name = "lblUlica";
            this.lblUlica.Text = "Ulica";
            this.lblUlicaWartosc.Name = "lblUlicaWartosc";
            this.lblKodPocztowy.AutoSize = true;
            this.lblKodPocztowy.Name = "lblKodPocztowy";
            this.lblKodPocztowy.Text = "Kod pocztowy";
            this.lblKodPocztowyWartosc.Name = "lblKodPocztowyWartosc";
            this.lblMiejscowosc.AutoSize = true;
            this.lblMiejscowosc.Name = "lblMiejscowosc";
            this.lblMiejscowosc.Text = "Miejscowość";
            this.lblMiejscowoscWartosc.Name = "lblMiejscowoscWartosc";
            this.lblKraj.AutoSize = true;
            this.lblKraj.Name = "lblKraj";
            this.lblKraj.Text = "Kraj";
            this.lblKrajWartosc.Name = "lblKrajWartosc";
            this.lblTelefon.AutoSize = true;
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Text = "Telefon";
            this.lblTelefonWartosc.Name = "lblTelefonWartosc";
            this.lblMetodaDostawy.AutoSize = true;
            this.lblMetodaDostawy.Name = "lblMetodaDostawy";
            this.lblMetodaDostawy.Text = "Metoda dostawy";
            this.lblMetodaDostawyWartosc.Name = "lblMetodaDostawyWartosc";
            this.lblKodPunktu.AutoSize = true;
            this.lblKodPunktu.Name = "lblKodPunktu";
            this.lblKodPunktu.Text = "Punkt odbioru";
            this.lblKodPunktuWartosc.Name = "lblKodPunktuWartosc";
            this.lblOperatorPrzesylki.AutoSize = true;
            this.lblOperatorPrzesylki.Name = "lblOperatorPrzesylki";
            this.lblOperatorPrzesylki.Text = "Operator przesyłki";
            this.lblOperatorPrzesylkiWartosc.Name = "lblOperatorPrzesylkiWartosc";
            this.lblNrPrzesylki.AutoSize = true;
            this.lblNrPrzesylki.Name = "lblNrPrzesylki";
            this.lblNrPrzesylki.Text = "Nr przesyłki";
            this.lblNrPrzesylkiWartosc.Name = "lblNrPrzesylkiWartosc";
            this.lblOperatorPaczki.AutoSize = true;
            this.lblOperatorPaczki.Name = "lblOperatorPaczki";
            this.lblOperatorPaczki.Text = "Operator paczki";
            this.lblOperatorPaczkiWartosc.Name = "lblOperatorPaczkiWartosc";
            this.lblIdTransakcji.AutoSize = true;
            this.lblIdTransakcji.Name = "lblIdTransakcji";
            this.lblIdTransakcji.Text = "Id transakcji";
            this.lblIdTransakcjiWartosc.Name = "lblIdTransakcjiWartosc";
            this.lblStatusPlatnosci.AutoSize = true;
            this.lblStatusPlatnosci.Name = "lblStatusPlatnosci";
            this.lblStatusPlatnosci.Text = "Status płatności";
            this.lblStatusPlatnosciWartosc.Name = "lblStatusPlatnosciWartosc";
            this.lblIdPlatnosci.AutoSize = true;
            this.lblIdPlatnosci.Name = "lblIdPlatnosci";
            this.lblIdPlatnosci.Text = "Id płatności";
            this.lblIdPlatnosciWartosc.Name = "lblIdPlatnosciWartosc";
            this.lblDataRozpoczeciaPlatnosci.AutoSize = true;
            this.lblDataRozpoczeciaPlatnosci.Name = "lblDataRozpoczeciaPlatnosci";
            this.lblDataRozpoczeciaPlatnosci.Text = "Rozpoczęcie płatności";
            this.lblDataRozpoczeciaPlatnosciWartosc.Name = "lblDataRozpoczeciaPlatnosciWartosc";
            this.lblDataZakonczeniaPlatnosci.AutoSize = true;
            this.lblDataZakonczeniaPlatnosci.Name = "lblDataZakonczeniaPlatnosci";
            this.lblDataZakonczeniaPlatnosci.Text = "Zakończenie płatności";
            this.lblDataZakonczeniaPlatnosciWartosc.Name = "lblDataZakonczeniaPlatnosciWartosc";
            this.lblWiadomosc.AutoSize = true;
            this.lblWiadomosc.Name = "lblWiadomosc";
            this.lblWiadomosc.Text = "Wiadomość";
            this.lblWiadomoscWartosc.Name = "lblWiadomoscWartosc";
            // 
            // TransakcjeSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpDane);
            this.Name = "TransakcjeSzczegoly";
            this.Size = new System.Drawing.Size(320, 520);
            this.tlpDane.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpDane;
        private System.Windows.Forms.Label lblOdbiorca;
        private DevExpress.XtraEditors.LabelControl lblOdbiorcaWartosc;
        private System.Windows.Forms.Label lblNazwaFirmy;
        private DevExpress.XtraEditors.LabelControl lblNazwaFirmyWartosc;
        private System.Windows.Forms.Label lblNazwaPelna;
        private DevExpress.XtraEditors.LabelControl lblNazwaPelnaWartosc;
        private System.Windows.Forms.Label lblNIP;
        private DevExpress.XtraEditors.LabelControl lblNIPWartosc;
        private System.Windows.Forms.Label lblUlica;
        private DevExpress.XtraEditors.LabelControl lblUlicaWartosc;
        private System.Windows.Forms.Label lblKodPocztowy;
        private DevExpress.XtraEditors.LabelControl lblKodPocztowyWartosc;
        private System.Windows.Forms.Label lblMiejscowosc;
        private DevExpress.XtraEditors.LabelControl lblMiejscowoscWartosc;
        private System.Windows.Forms.Label lblKraj;
        private DevExpress.XtraEditors.LabelControl lblKrajWartosc;
        private System.Windows.Forms.Label lblTelefon;
        private DevExpress.XtraEditors.LabelControl lblTelefonWartosc;
        private System.Windows.Forms.Label lblMetodaDostawy;
        private DevExpress.XtraEditors.LabelControl lblMetodaDostawyWartosc;
        private System.Windows.Forms.Label lblKodPunktu;
        private DevExpress.XtraEditors.LabelControl lblKodPunktuWartosc;
        private System.Windows.Forms.Label lblOperatorPrzesylki;
        private DevExpress.XtraEditors.LabelControl lblOperatorPrzesylkiWartosc;
        private System.Windows.Forms.Label lblNrPrzesylki;
        private DevExpress.XtraEditors.LabelControl lblNrPrzesylkiWartosc;
        private System.Windows.Forms.Label lblOperatorPaczki;
        private DevExpress.XtraEditors.LabelControl lblOperatorPaczkiWartosc;
        private System.Windows.Forms.Label lblIdTransakcji;
        private DevExpress.XtraEditors.LabelControl lblIdTransakcjiWartosc;
        private System.Windows.Forms.Label lblStatusPlatnosci;
        private DevExpress.XtraEditors.LabelControl lblStatusPlatnosciWartosc;
        private System.Windows.Forms.Label lblIdPlatnosci;
        private DevExpress.XtraEditors.LabelControl lblIdPlatnosciWartosc;
        private System.Windows.Forms.Label lblDataRozpoczeciaPlatnosci;
        private DevExpress.XtraEditors.LabelControl lblDataRozpoczeciaPlatnosciWartosc;
        private System.Windows.Forms.Label lblDataZakonczeniaPlatnosci;
        private DevExpress.XtraEditors.LabelControl lblDataZakonczeniaPlatnosciWartosc;
        private System.Windows.Forms.Label lblWiadomosc;
        private DevExpress.XtraEditors.LabelControl lblWiadomoscWartosc;
    }
}
