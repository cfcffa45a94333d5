namespace WFAukcje.Kontrolki
{
    partial class KlienciSzczegoly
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
            this.lblIdAllegro = new System.Windows.Forms.Label();
            this.lblIdAllegroWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblUlica = new System.Windows.Forms.Label();
            this.lblUlicaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKodPocztowy = new System.Windows.Forms.Label();
            this.lblKodPocztowyWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblMiejscowosc = new System.Windows.Forms.Label();
            this.lblMiejscowoscWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWojewodztwo = new System.Windows.Forms.Label();
            this.lblWojewodztwoWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKraj = new System.Windows.Forms.Label();
            this.lblKrajWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblJunior = new System.Windows.Forms.Label();
            this.lblJuniorWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblSklep = new System.Windows.Forms.Label();
            this.lblSklepWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblFirma = new System.Windows.Forms.Label();
            this.lblFirmaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNazwaWysylki = new System.Windows.Forms.Label();
            this.lblNazwaWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNazwaFirmyWysylki = new System.Windows.Forms.Label();
            this.lblNazwaFirmyWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNIPWysylki = new System.Windows.Forms.Label();
            this.lblNIPWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblOdbiorca = new System.Windows.Forms.Label();
            this.lblOdbiorcaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblUlicaWysylki = new System.Windows.Forms.Label();
            this.lblUlicaWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKodPocztowyWysylki = new System.Windows.Forms.Label();
            this.lblKodPocztowyWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblMiejscowoscWysylki = new System.Windows.Forms.Label();
            this.lblMiejscowoscWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKrajWysylki = new System.Windows.Forms.Label();
            this.lblKrajWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefonWysylki = new System.Windows.Forms.Label();
            this.lblTelefonWysylkiWartosc = new DevExpress.XtraEditors.LabelControl();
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
            this.tlpDane.RowCount = 18;
            this.tlpDane.Size = new System.Drawing.Size(320, 480);
            this.tlpDane.TabIndex = 0;
            this.tlpDane.Controls.Add(this.lblIdAllegro, 0, 0);
            this.tlpDane.Controls.Add(this.lblIdAllegroWartosc, 1, 0);
            this.tlpDane.Controls.Add(this.lblUlica, 0, 1);
            this.tlpDane.Controls.Add(this.lblUlicaWartosc, 1, 1);
            this.tlpDane.Controls.Add(this.lblKodPocztowy, 0, 2);
            this.tlpDane.Controls.Add(this.lblKodPocztowyWartosc, 1, 2);
            this.tlpDane.Controls.Add(this.lblMiejscowosc, 0, 3);
            this.tlpDane.Controls.Add(this.lblMiejscowoscWartosc, 1, 3);
            this.tlpDane.Controls.Add(this.lblWojewodztwo, 0, 4);
            this.tlpDane.Controls.Add(this.lblWojewodztwoWartosc, 1, 4);
            this.tlpDane.Controls.Add(this.lblKraj, 0, 5);
            this.tlpDane.Controls.Add(this.lblKrajWartosc, 1, 5);
            this.tlpDane.Controls.Add(this.lblJunior, 0, 6);
            this.tlpDane.Controls.Add(this.lblJuniorWartosc, 1, 6);
            this.tlpDane.Controls.Add(this.lblSklep, 0, 7);
            this.tlpDane.Controls.Add(this.lblSklepWartosc, 1, 7);
            this.tlpDane.Controls.Add(this.lblFirma, 0, 8);
            this.tlpDane.Controls.Add(this.lblFirmaWartosc, 1, 8);
            this.tlpDane.Controls.Add(this.lblNazwaWysylki, 0, 9);
            this.tlpDane.Controls.Add(this.lblNazwaWysylkiWartosc, 1, 9);
            this.tlpDane.Controls.Add(this.lblNazwaFirmyWysylki, 0, 10);
            this.tlpDane.Controls.Add(this.lblNazwaFirmyWysylkiWartosc, 1, 10);
            this.tlpDane.Controls.Add(this.lblNIPWysylki, 0, 11);
            this.tlpDane.Controls.Add(this.lblNIPWysylkiWartosc, 1, 11);
            this.tlpDane.Controls.Add(this.lblOdbiorca, 0, 12);
            this.tlpDane.Controls.Add(this.lblOdbiorcaWartosc, 1, 12);
            this.tlpDane.Controls.Add(this.lblUlicaWysylki, 0, 13);
            this.tlpDane.Controls.Add(this.lblUlicaWysylkiWartosc, 1, 13);
            this.tlpDane.Controls.Add(this.lblKodPocztowyWysylki, 0, 14);
            this.tlpDane.Controls.Add(this.lblKodPocztowyWysylkiWartosc, 1, 14);
            this.tlpDane.Controls.Add(this.lblMiejscowoscWysylki, 0, 15);
            this.tlpDane.Controls.Add(this.lblMiejscowoscWysylkiWartosc, 1, 15);
            this.tlpDane.Controls.Add(this.lblKrajWysylki, 0, 16);
            this.tlpDane.Controls.Add(this.lblKrajWysylkiWartosc, 1, 16);
            this.tlpDane.Controls.Add(this.lblTelefonWysylki, 0, 17);
            this.tlpDane.Controls.Add(this.lblTelefonWysylkiWartosc, 1, 17);
            this.lblIdAllegro.AutoSize = true;
            this.lblIdAllegro.Name = "lblIdAllegro";
            this.lblIdAllegro.Text = "Id Allegro";
            this.lblIdAllegroWartosc.Name = "lblIdAllegroWartosc";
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
            this.lblWojewodztwo.AutoSize = true;
            this.lblWojewodztwo.Name = "lblWojewodztwo";
            this.lblWojewodztwo.Text = "Województwo";
            this.lblWojewodztwoWartosc.Name = "lblWojewodztwoWartosc";
            this.lblKraj.AutoSize = true;
            this.lblKraj.Name = "lblKraj";
            this.lblKraj.Text = "Kraj";
            this.lblKrajWartosc.Name = "lblKrajWartosc";
            this.lblJunior.AutoSize = true;
            this.lblJunior.Name = "lblJunior";
            this.lblJunior.Text = "Junior";
            this.lblJuniorWartosc.Name = "lblJuniorWartosc";
            this.lblSklep.AutoSize = true;
            this.lblSklep.Name = "lblSklep";
            this.lblSklep.Text = "Sklep";
            this.lblSklepWartosc.Name = "lblSklepWartosc";
            this.lblFirma.AutoSize = true;
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Text = "Firma";
            this.lblFirmaWartosc.Name = "lblFirmaWartosc";
            this.lblNazwaWysylki.AutoSize = true;
            this.lblNazwaWysylki.Name = "lblNazwaWysylki";
            this.lblNazwaWysylki.Text = "Nazwa (wysyłka)";
            this.lblNazwaWysylkiWartosc.Name = "lblNazwaWysylkiWartosc";
            this.lblNazwaFirmyWysylki.AutoSize = true;
            this.lblNazwaFirmyWysylki.Name = "lblNazwaFirmyWysylki";
            this.lblNazwaFirmyWysylki.Text = "Firma (wysyłka)";
            this.lblNazwaFirmyWysylkiWartosc.Name = "lblNazwaFirmyWysylkiWartosc";
            this.lblNIPWysylki.AutoSize = true;
            this.lblNIPWysylki.Name = "lblNIPWysylki";
            this.lblNIPWysylki.Text = "NIP (wysyłka)";
            this.lblNIPWysylkiWartosc.Name = "lblNIPWysylkiWartosc";
            this.lblOdbiorca.AutoSize = true;
            this.lblOdbiorca.Name = "lblOdbiorca";
            this.lblOdbiorca.Text = "Odbiorca";
            this.lblOdbiorcaWartosc.Name = "lblOdbiorcaWartosc";
            this.lblUlicaWysylki.AutoSize = true;
            this.lblUlicaWysylki.Name = "lblUlicaWysylki";
            this.lblUlicaWysylki.Text = "Ulica (wysyłka)";
            this.lblUlicaWysylkiWartosc.Name = "lblUlicaWysylkiWartosc";
            this.lblKodPocztowyWysylki.AutoSize = true;
            this.lblKodPocztowyWysylki.Name = "lblKodPocztowyWysylki";
            this.lblKodPocztowyWysylki.Text = "Kod pocztowy (wysyłka)";
            this.lblKodPocztowyWysylkiWartosc.Name = "lblKodPocztowyWysylkiWartosc";
            this.lblMiejscowoscWysylki.AutoSize = true;
            this.lblMiejscowoscWysylki.Name = "lblMiejscowoscWysylki";
            this.lblMiejscowoscWysylki.Text = "Miejscowość (wysyłka)";
            this.lblMiejscowoscWysylkiWartosc.Name = "lblMiejscowoscWysylkiWartosc";
            this.lblKrajWysylki.AutoSize = true;
            this.lblKrajWysylki.Name = "lblKrajWysylki";
            this.lblKrajWysylki.Text = "Kraj (wysyłka)";
            this.lblKrajWysylkiWartosc.Name = "lblKrajWysylkiWartosc";
            this.lblTelefonWysylki.AutoSize = true;
            this.lblTelefonWysylki.Name = "lblTelefonWysylki";
            this.lblTelefonWysylki.Text = "Telefon (wysyłka)";
            this.lblTelefonWysylkiWartosc.Name = "lblTelefonWysylkiWartosc";
            // 
            // KlienciSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpDane);
            this.Name = "KlienciSzczegoly";
            this.Size = new System.Drawing.Size(320, 480);
            this.tlpDane.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpDane;
        private System.Windows.Forms.Label lblIdAllegro;
        private DevExpress.XtraEditors.LabelControl lblIdAllegroWartosc;
        private System.Windows.Forms.Label lblUlica;
        private DevExpress.XtraEditors.LabelControl lblUlicaWartosc;
        private System.Windows.Forms.Label lblKodPocztowy;
        private DevExpress.XtraEditors.LabelControl lblKodPocztowyWartosc;
        private System.Windows.Forms.Label lblMiejscowosc;
        private DevExpress.XtraEditors.LabelControl lblMiejscowoscWartosc;
        private System.Windows.Forms.Label lblWojewodztwo;
        private DevExpress.XtraEditors.LabelControl lblWojewodztwoWartosc;
        private System.Windows.Forms.Label lblKraj;
        private DevExpress.XtraEditors.LabelControl lblKrajWartosc;
        private System.Windows.Forms.Label lblJunior;
        private DevExpress.XtraEditors.LabelControl lblJuniorWartosc;
        private System.Windows.Forms.Label lblSklep;
        private DevExpress.XtraEditors.LabelControl lblSklepWartosc;
        private System.Windows.Forms.Label lblFirma;
        private DevExpress.XtraEditors.LabelControl lblFirmaWartosc;
        private System.Windows.Forms.Label lblNazwaWysylki;
        private DevExpress.XtraEditors.LabelControl lblNazwaWysylkiWartosc;
        private System.Windows.Forms.Label lblNazwaFirmyWysylki;
        private DevExpress.XtraEditors.LabelControl lblNazwaFirmyWysylkiWartosc;
        private System.Windows.Forms.Label lblNIPWysylki;
        private DevExpress.XtraEditors.LabelControl lblNIPWysylkiWartosc;
        private System.Windows.Forms.Label lblOdbiorca;
        private DevExpress.XtraEditors.LabelControl lblOdbiorcaWartosc;
        private System.Windows.Forms.Label lblUlicaWysylki;
        private DevExpress.XtraEditors.LabelControl lblUlicaWysylkiWartosc;
        private System.Windows.Forms.Label lblKodPocztowyWysylki;
        private DevExpress.XtraEditors.LabelControl lblKodPocztowyWysylkiWartosc;
        private System.Windows.Forms.Label lblMiejscowoscWysylki;
        private DevExpress.XtraEditors.LabelControl lblMiejscowoscWysylkiWartosc;
        private System.Windows.Forms.Label lblKrajWysylki;
        private DevExpress.XtraEditors.LabelControl lblKrajWysylkiWartosc;
        private System.Windows.Forms.Label lblTelefonWysylki;
        private DevExpress.XtraEditors.LabelControl lblTelefonWysylkiWartosc;
    }
}
