namespace WFAukcje.Kontrolki
{
    partial class AukcjeSzczegoly
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelGornyGrupujacy = new DevExpress.XtraEditors.PanelControl();
            this.panelGornaKreska = new System.Windows.Forms.Panel();
            this.lblNazwaArtykuluNag = new System.Windows.Forms.Label();
            this.lblUwagiText = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblKosztyWystawieniaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKosztyWystawienia = new DevExpress.XtraEditors.LabelControl();
            this.lblIloscDostepnaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblStanWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblIloscDostepna = new DevExpress.XtraEditors.LabelControl();
            this.lblStan = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusAukcjiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKategoriaMagWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblKategoriaAllegroWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataZakonczeniaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataWystawieniaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataUtworzeniaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataZakonczenia = new DevExpress.XtraEditors.LabelControl();
            this.lblDataWystawienia = new DevExpress.XtraEditors.LabelControl();
            this.lblDataUtworzenia = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaMaxWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaMax = new DevExpress.XtraEditors.LabelControl();
            this.lblArtykulWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNajwyzszaCenaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblJednSprzMagWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaMinWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaKTWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblJednSprz = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaMin = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaKT = new DevExpress.XtraEditors.LabelControl();
            this.lblNajwyzszaCena = new DevExpress.XtraEditors.LabelControl();
            this.lblArtykul = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusAukcji = new DevExpress.XtraEditors.LabelControl();
            this.lblKatAllegro = new DevExpress.XtraEditors.LabelControl();
            this.lblKatMag = new DevExpress.XtraEditors.LabelControl();
            this.lblAukcja = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblSprzedaz = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.lblTowar = new System.Windows.Forms.Label();
            this.panelPustyZaZdjeciem = new DevExpress.XtraEditors.PanelControl();
            this.imageSlider1 = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.lblKonczenieVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKonczenie = new DevExpress.XtraEditors.LabelControl();
            this.lblWznawianieVal = new DevExpress.XtraEditors.LabelControl();
            this.lblWznawianie = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGornyGrupujacy)).BeginInit();
            this.panelGornyGrupujacy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPustyZaZdjeciem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AlwaysScrollActiveControlIntoView = false;
            this.xtraScrollableControl1.Controls.Add(this.lblWznawianieVal);
            this.xtraScrollableControl1.Controls.Add(this.lblWznawianie);
            this.xtraScrollableControl1.Controls.Add(this.lblKonczenieVal);
            this.xtraScrollableControl1.Controls.Add(this.lblKonczenie);
            this.xtraScrollableControl1.Controls.Add(this.panelGornyGrupujacy);
            this.xtraScrollableControl1.Controls.Add(this.lblUwagiText);
            this.xtraScrollableControl1.Controls.Add(this.pictureBox4);
            this.xtraScrollableControl1.Controls.Add(this.pictureBox3);
            this.xtraScrollableControl1.Controls.Add(this.pictureBox2);
            this.xtraScrollableControl1.Controls.Add(this.pictureBox1);
            this.xtraScrollableControl1.Controls.Add(this.lblKosztyWystawieniaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblKosztyWystawienia);
            this.xtraScrollableControl1.Controls.Add(this.lblIloscDostepnaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblStanWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblIloscDostepna);
            this.xtraScrollableControl1.Controls.Add(this.lblStan);
            this.xtraScrollableControl1.Controls.Add(this.lblStatusAukcjiWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblKategoriaMagWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblKategoriaAllegroWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblDataZakonczeniaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblDataWystawieniaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblDataUtworzeniaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblDataZakonczenia);
            this.xtraScrollableControl1.Controls.Add(this.lblDataWystawienia);
            this.xtraScrollableControl1.Controls.Add(this.lblDataUtworzenia);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaMaxWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaMax);
            this.xtraScrollableControl1.Controls.Add(this.lblArtykulWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblNajwyzszaCenaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblJednSprzMagWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaMinWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaKTWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblJednSprz);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaMin);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaKT);
            this.xtraScrollableControl1.Controls.Add(this.lblNajwyzszaCena);
            this.xtraScrollableControl1.Controls.Add(this.lblArtykul);
            this.xtraScrollableControl1.Controls.Add(this.lblStatusAukcji);
            this.xtraScrollableControl1.Controls.Add(this.lblKatAllegro);
            this.xtraScrollableControl1.Controls.Add(this.lblKatMag);
            this.xtraScrollableControl1.Controls.Add(this.lblAukcja);
            this.xtraScrollableControl1.Controls.Add(this.panel1);
            this.xtraScrollableControl1.Controls.Add(this.panel8);
            this.xtraScrollableControl1.Controls.Add(this.panel6);
            this.xtraScrollableControl1.Controls.Add(this.panel7);
            this.xtraScrollableControl1.Controls.Add(this.lblSprzedaz);
            this.xtraScrollableControl1.Controls.Add(this.lblUwagi);
            this.xtraScrollableControl1.Controls.Add(this.lblTowar);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtraScrollableControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraScrollableControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.ScrollBarSmallChange = 1;
            this.xtraScrollableControl1.Size = new System.Drawing.Size(256, 620);
            this.xtraScrollableControl1.TabIndex = 15;
            // 
            // panelGornyGrupujacy
            // 
            this.panelGornyGrupujacy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelGornyGrupujacy.Controls.Add(this.panelPustyZaZdjeciem);
            this.panelGornyGrupujacy.Controls.Add(this.imageSlider1);
            this.panelGornyGrupujacy.Controls.Add(this.panelGornaKreska);
            this.panelGornyGrupujacy.Controls.Add(this.lblNazwaArtykuluNag);
            this.panelGornyGrupujacy.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornyGrupujacy.Location = new System.Drawing.Point(0, 0);
            this.panelGornyGrupujacy.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelGornyGrupujacy.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelGornyGrupujacy.Name = "panelGornyGrupujacy";
            this.panelGornyGrupujacy.Size = new System.Drawing.Size(239, 201);
            this.panelGornyGrupujacy.TabIndex = 112;
            // 
            // panelPustyZaZdjeciem
            // 
            this.panelPustyZaZdjeciem.Location = new System.Drawing.Point(243, 47);
            this.panelPustyZaZdjeciem.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelPustyZaZdjeciem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelPustyZaZdjeciem.Name = "panelPustyZaZdjeciem";
            this.panelPustyZaZdjeciem.Size = new System.Drawing.Size(9, 152);
            this.panelPustyZaZdjeciem.TabIndex = 2;
            this.panelPustyZaZdjeciem.Visible = false;
            // 
            // imageSlider1
            // 
            this.imageSlider1.AllowLooping = true;
            this.imageSlider1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageSlider1.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageSlider1.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.imageSlider1.Location = new System.Drawing.Point(0, 45);
            this.imageSlider1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.imageSlider1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.imageSlider1.Name = "imageSlider1";
            this.imageSlider1.Padding = new System.Windows.Forms.Padding(0, 0, 40, 0);
            this.imageSlider1.Size = new System.Drawing.Size(241, 156);
            this.imageSlider1.TabIndex = 0;
            // 
            // panelGornaKreska
            // 
            this.panelGornaKreska.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGornaKreska.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelGornaKreska.Location = new System.Drawing.Point(3, 3);
            this.panelGornaKreska.Name = "panelGornaKreska";
            this.panelGornaKreska.Size = new System.Drawing.Size(221, 1);
            this.panelGornaKreska.TabIndex = 61;
            this.panelGornaKreska.Visible = false;
            // 
            // lblNazwaArtykuluNag
            // 
            this.lblNazwaArtykuluNag.BackColor = System.Drawing.Color.White;
            this.lblNazwaArtykuluNag.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNazwaArtykuluNag.Font = new System.Drawing.Font("Segoe UI Semibold", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblNazwaArtykuluNag.ForeColor = System.Drawing.Color.Black;
            this.lblNazwaArtykuluNag.Location = new System.Drawing.Point(0, 0);
            this.lblNazwaArtykuluNag.Name = "lblNazwaArtykuluNag";
            this.lblNazwaArtykuluNag.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lblNazwaArtykuluNag.Size = new System.Drawing.Size(239, 45);
            this.lblNazwaArtykuluNag.TabIndex = 1;
            this.lblNazwaArtykuluNag.Text = "Nazwa";
            this.lblNazwaArtykuluNag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUwagiText
            // 
            this.lblUwagiText.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblUwagiText.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUwagiText.Appearance.Options.UseFont = true;
            this.lblUwagiText.Appearance.Options.UseForeColor = true;
            this.lblUwagiText.Appearance.Options.UseTextOptions = true;
            this.lblUwagiText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUwagiText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblUwagiText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblUwagiText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUwagiText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblUwagiText.Location = new System.Drawing.Point(0, 600);
            this.lblUwagiText.Name = "lblUwagiText";
            this.lblUwagiText.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.lblUwagiText.Size = new System.Drawing.Size(239, 117);
            this.lblUwagiText.TabIndex = 111;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::WFAukcje.Properties.Resources.cardview_title_arrow_ico;
            this.pictureBox4.Location = new System.Drawing.Point(20, 586);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(10, 12);
            this.pictureBox4.TabIndex = 60;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::WFAukcje.Properties.Resources.cardview_title_arrow_ico;
            this.pictureBox3.Location = new System.Drawing.Point(17, 528);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 12);
            this.pictureBox3.TabIndex = 60;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::WFAukcje.Properties.Resources.cardview_title_arrow_ico;
            this.pictureBox2.Location = new System.Drawing.Point(17, 421);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 12);
            this.pictureBox2.TabIndex = 60;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WFAukcje.Properties.Resources.cardview_title_arrow_ico;
            this.pictureBox1.Location = new System.Drawing.Point(17, 208);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 12);
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;
            // 
            // lblKosztyWystawieniaWartosc
            // 
            this.lblKosztyWystawieniaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblKosztyWystawieniaWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKosztyWystawieniaWartosc.Appearance.Options.UseFont = true;
            this.lblKosztyWystawieniaWartosc.Appearance.Options.UseForeColor = true;
            this.lblKosztyWystawieniaWartosc.Location = new System.Drawing.Point(138, 355);
            this.lblKosztyWystawieniaWartosc.Name = "lblKosztyWystawieniaWartosc";
            this.lblKosztyWystawieniaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblKosztyWystawieniaWartosc.TabIndex = 59;
            this.lblKosztyWystawieniaWartosc.Text = "{0}";
            // 
            // lblKosztyWystawienia
            // 
            this.lblKosztyWystawienia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKosztyWystawienia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblKosztyWystawienia.Appearance.Options.UseFont = true;
            this.lblKosztyWystawienia.Appearance.Options.UseForeColor = true;
            this.lblKosztyWystawienia.Location = new System.Drawing.Point(32, 354);
            this.lblKosztyWystawienia.Name = "lblKosztyWystawienia";
            this.lblKosztyWystawienia.Size = new System.Drawing.Size(98, 13);
            this.lblKosztyWystawienia.TabIndex = 58;
            this.lblKosztyWystawienia.Text = "Koszty wystawienia";
            // 
            // lblIloscDostepnaWartosc
            // 
            this.lblIloscDostepnaWartosc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblIloscDostepnaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblIloscDostepnaWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblIloscDostepnaWartosc.Appearance.Options.UseBackColor = true;
            this.lblIloscDostepnaWartosc.Appearance.Options.UseFont = true;
            this.lblIloscDostepnaWartosc.Appearance.Options.UseForeColor = true;
            this.lblIloscDostepnaWartosc.Location = new System.Drawing.Point(138, 565);
            this.lblIloscDostepnaWartosc.Name = "lblIloscDostepnaWartosc";
            this.lblIloscDostepnaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblIloscDostepnaWartosc.TabIndex = 57;
            this.lblIloscDostepnaWartosc.Text = "{0}";
            // 
            // lblStanWartosc
            // 
            this.lblStanWartosc.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblStanWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblStanWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStanWartosc.Appearance.Options.UseBackColor = true;
            this.lblStanWartosc.Appearance.Options.UseFont = true;
            this.lblStanWartosc.Appearance.Options.UseForeColor = true;
            this.lblStanWartosc.Location = new System.Drawing.Point(138, 549);
            this.lblStanWartosc.Name = "lblStanWartosc";
            this.lblStanWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblStanWartosc.TabIndex = 55;
            this.lblStanWartosc.Text = "{0}";
            // 
            // lblIloscDostepna
            // 
            this.lblIloscDostepna.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblIloscDostepna.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIloscDostepna.Appearance.Options.UseFont = true;
            this.lblIloscDostepna.Appearance.Options.UseForeColor = true;
            this.lblIloscDostepna.Location = new System.Drawing.Point(52, 565);
            this.lblIloscDostepna.Name = "lblIloscDostepna";
            this.lblIloscDostepna.Size = new System.Drawing.Size(75, 13);
            this.lblIloscDostepna.TabIndex = 54;
            this.lblIloscDostepna.Text = "Ilość dostępna";
            // 
            // lblStan
            // 
            this.lblStan.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStan.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStan.Appearance.Options.UseFont = true;
            this.lblStan.Appearance.Options.UseForeColor = true;
            this.lblStan.Location = new System.Drawing.Point(104, 548);
            this.lblStan.Name = "lblStan";
            this.lblStan.Size = new System.Drawing.Size(23, 13);
            this.lblStan.TabIndex = 53;
            this.lblStan.Text = "Stan";
            // 
            // lblStatusAukcjiWartosc
            // 
            this.lblStatusAukcjiWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblStatusAukcjiWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStatusAukcjiWartosc.Appearance.Options.UseFont = true;
            this.lblStatusAukcjiWartosc.Appearance.Options.UseForeColor = true;
            this.lblStatusAukcjiWartosc.Location = new System.Drawing.Point(138, 285);
            this.lblStatusAukcjiWartosc.Name = "lblStatusAukcjiWartosc";
            this.lblStatusAukcjiWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblStatusAukcjiWartosc.TabIndex = 52;
            this.lblStatusAukcjiWartosc.Text = "{0}";
            // 
            // lblKategoriaMagWartosc
            // 
            this.lblKategoriaMagWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblKategoriaMagWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKategoriaMagWartosc.Appearance.Options.UseFont = true;
            this.lblKategoriaMagWartosc.Appearance.Options.UseForeColor = true;
            this.lblKategoriaMagWartosc.Location = new System.Drawing.Point(138, 267);
            this.lblKategoriaMagWartosc.Name = "lblKategoriaMagWartosc";
            this.lblKategoriaMagWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblKategoriaMagWartosc.TabIndex = 51;
            this.lblKategoriaMagWartosc.Text = "{0}";
            // 
            // lblKategoriaAllegroWartosc
            // 
            this.lblKategoriaAllegroWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblKategoriaAllegroWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKategoriaAllegroWartosc.Appearance.Options.UseFont = true;
            this.lblKategoriaAllegroWartosc.Appearance.Options.UseForeColor = true;
            this.lblKategoriaAllegroWartosc.Location = new System.Drawing.Point(138, 249);
            this.lblKategoriaAllegroWartosc.Name = "lblKategoriaAllegroWartosc";
            this.lblKategoriaAllegroWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblKategoriaAllegroWartosc.TabIndex = 50;
            this.lblKategoriaAllegroWartosc.Text = "{0}";
            // 
            // lblDataZakonczeniaWartosc
            // 
            this.lblDataZakonczeniaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblDataZakonczeniaWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDataZakonczeniaWartosc.Appearance.Options.UseFont = true;
            this.lblDataZakonczeniaWartosc.Appearance.Options.UseForeColor = true;
            this.lblDataZakonczeniaWartosc.Location = new System.Drawing.Point(138, 338);
            this.lblDataZakonczeniaWartosc.Name = "lblDataZakonczeniaWartosc";
            this.lblDataZakonczeniaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblDataZakonczeniaWartosc.TabIndex = 49;
            this.lblDataZakonczeniaWartosc.Text = "{0}";
            // 
            // lblDataWystawieniaWartosc
            // 
            this.lblDataWystawieniaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblDataWystawieniaWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDataWystawieniaWartosc.Appearance.Options.UseFont = true;
            this.lblDataWystawieniaWartosc.Appearance.Options.UseForeColor = true;
            this.lblDataWystawieniaWartosc.Location = new System.Drawing.Point(138, 321);
            this.lblDataWystawieniaWartosc.Name = "lblDataWystawieniaWartosc";
            this.lblDataWystawieniaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblDataWystawieniaWartosc.TabIndex = 49;
            this.lblDataWystawieniaWartosc.Text = "{0}";
            // 
            // lblDataUtworzeniaWartosc
            // 
            this.lblDataUtworzeniaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblDataUtworzeniaWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDataUtworzeniaWartosc.Appearance.Options.UseFont = true;
            this.lblDataUtworzeniaWartosc.Appearance.Options.UseForeColor = true;
            this.lblDataUtworzeniaWartosc.Location = new System.Drawing.Point(138, 303);
            this.lblDataUtworzeniaWartosc.Name = "lblDataUtworzeniaWartosc";
            this.lblDataUtworzeniaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblDataUtworzeniaWartosc.TabIndex = 48;
            this.lblDataUtworzeniaWartosc.Text = "{0}";
            // 
            // lblDataZakonczenia
            // 
            this.lblDataZakonczenia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDataZakonczenia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDataZakonczenia.Appearance.Options.UseFont = true;
            this.lblDataZakonczenia.Appearance.Options.UseForeColor = true;
            this.lblDataZakonczenia.Location = new System.Drawing.Point(39, 337);
            this.lblDataZakonczenia.Name = "lblDataZakonczenia";
            this.lblDataZakonczenia.Size = new System.Drawing.Size(90, 13);
            this.lblDataZakonczenia.TabIndex = 47;
            this.lblDataZakonczenia.Text = "Data zakończenia";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDataWystawienia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDataWystawienia.Appearance.Options.UseFont = true;
            this.lblDataWystawienia.Appearance.Options.UseForeColor = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(40, 320);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(90, 13);
            this.lblDataWystawienia.TabIndex = 47;
            this.lblDataWystawienia.Text = "Data wystawienia";
            // 
            // lblDataUtworzenia
            // 
            this.lblDataUtworzenia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDataUtworzenia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDataUtworzenia.Appearance.Options.UseFont = true;
            this.lblDataUtworzenia.Appearance.Options.UseForeColor = true;
            this.lblDataUtworzenia.Location = new System.Drawing.Point(45, 302);
            this.lblDataUtworzenia.Name = "lblDataUtworzenia";
            this.lblDataUtworzenia.Size = new System.Drawing.Size(85, 13);
            this.lblDataUtworzenia.TabIndex = 46;
            this.lblDataUtworzenia.Text = "Data utworzenia";
            // 
            // lblCenaMaxWartosc
            // 
            this.lblCenaMaxWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblCenaMaxWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCenaMaxWartosc.Appearance.Options.UseFont = true;
            this.lblCenaMaxWartosc.Appearance.Options.UseForeColor = true;
            this.lblCenaMaxWartosc.Location = new System.Drawing.Point(138, 473);
            this.lblCenaMaxWartosc.Name = "lblCenaMaxWartosc";
            this.lblCenaMaxWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblCenaMaxWartosc.TabIndex = 45;
            this.lblCenaMaxWartosc.Text = "{0}";
            // 
            // lblCenaMax
            // 
            this.lblCenaMax.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCenaMax.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCenaMax.Appearance.Options.UseFont = true;
            this.lblCenaMax.Appearance.Options.UseForeColor = true;
            this.lblCenaMax.Location = new System.Drawing.Point(38, 473);
            this.lblCenaMax.Name = "lblCenaMax";
            this.lblCenaMax.Size = new System.Drawing.Size(91, 13);
            this.lblCenaMax.TabIndex = 44;
            this.lblCenaMax.Text = "Cena maksymalna";
            // 
            // lblArtykulWartosc
            // 
            this.lblArtykulWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblArtykulWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblArtykulWartosc.Appearance.Options.UseFont = true;
            this.lblArtykulWartosc.Appearance.Options.UseForeColor = true;
            this.lblArtykulWartosc.Location = new System.Drawing.Point(138, 231);
            this.lblArtykulWartosc.Name = "lblArtykulWartosc";
            this.lblArtykulWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblArtykulWartosc.TabIndex = 43;
            this.lblArtykulWartosc.Text = "{0}";
            // 
            // lblNajwyzszaCenaWartosc
            // 
            this.lblNajwyzszaCenaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblNajwyzszaCenaWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNajwyzszaCenaWartosc.Appearance.Options.UseFont = true;
            this.lblNajwyzszaCenaWartosc.Appearance.Options.UseForeColor = true;
            this.lblNajwyzszaCenaWartosc.Location = new System.Drawing.Point(138, 442);
            this.lblNajwyzszaCenaWartosc.Name = "lblNajwyzszaCenaWartosc";
            this.lblNajwyzszaCenaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblNajwyzszaCenaWartosc.TabIndex = 41;
            this.lblNajwyzszaCenaWartosc.Text = "{0}";
            // 
            // lblJednSprzMagWartosc
            // 
            this.lblJednSprzMagWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblJednSprzMagWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblJednSprzMagWartosc.Appearance.Options.UseFont = true;
            this.lblJednSprzMagWartosc.Appearance.Options.UseForeColor = true;
            this.lblJednSprzMagWartosc.Location = new System.Drawing.Point(138, 505);
            this.lblJednSprzMagWartosc.Name = "lblJednSprzMagWartosc";
            this.lblJednSprzMagWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblJednSprzMagWartosc.TabIndex = 40;
            this.lblJednSprzMagWartosc.Text = "{0}";
            // 
            // lblCenaMinWartosc
            // 
            this.lblCenaMinWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblCenaMinWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCenaMinWartosc.Appearance.Options.UseFont = true;
            this.lblCenaMinWartosc.Appearance.Options.UseForeColor = true;
            this.lblCenaMinWartosc.Location = new System.Drawing.Point(138, 489);
            this.lblCenaMinWartosc.Name = "lblCenaMinWartosc";
            this.lblCenaMinWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblCenaMinWartosc.TabIndex = 39;
            this.lblCenaMinWartosc.Text = "{0}";
            // 
            // lblCenaKTWartosc
            // 
            this.lblCenaKTWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblCenaKTWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCenaKTWartosc.Appearance.Options.UseFont = true;
            this.lblCenaKTWartosc.Appearance.Options.UseForeColor = true;
            this.lblCenaKTWartosc.Location = new System.Drawing.Point(138, 457);
            this.lblCenaKTWartosc.Name = "lblCenaKTWartosc";
            this.lblCenaKTWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblCenaKTWartosc.TabIndex = 38;
            this.lblCenaKTWartosc.Text = "{0}";
            // 
            // lblJednSprz
            // 
            this.lblJednSprz.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblJednSprz.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblJednSprz.Appearance.Options.UseFont = true;
            this.lblJednSprz.Appearance.Options.UseForeColor = true;
            this.lblJednSprz.Location = new System.Drawing.Point(52, 505);
            this.lblJednSprz.Name = "lblJednSprz";
            this.lblJednSprz.Size = new System.Drawing.Size(78, 13);
            this.lblJednSprz.TabIndex = 37;
            this.lblJednSprz.Text = "Jednostka Mag";
            // 
            // lblCenaMin
            // 
            this.lblCenaMin.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCenaMin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCenaMin.Appearance.Options.UseFont = true;
            this.lblCenaMin.Appearance.Options.UseForeColor = true;
            this.lblCenaMin.Location = new System.Drawing.Point(47, 489);
            this.lblCenaMin.Name = "lblCenaMin";
            this.lblCenaMin.Size = new System.Drawing.Size(82, 13);
            this.lblCenaMin.TabIndex = 36;
            this.lblCenaMin.Text = "Cena minimalna";
            // 
            // lblCenaKT
            // 
            this.lblCenaKT.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCenaKT.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCenaKT.Appearance.Options.UseFont = true;
            this.lblCenaKT.Appearance.Options.UseForeColor = true;
            this.lblCenaKT.Location = new System.Drawing.Point(51, 457);
            this.lblCenaKT.Name = "lblCenaKT";
            this.lblCenaKT.Size = new System.Drawing.Size(79, 13);
            this.lblCenaKT.TabIndex = 35;
            this.lblCenaKT.Text = "Cena Kup Teraz";
            // 
            // lblNajwyzszaCena
            // 
            this.lblNajwyzszaCena.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNajwyzszaCena.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNajwyzszaCena.Appearance.Options.UseFont = true;
            this.lblNajwyzszaCena.Appearance.Options.UseForeColor = true;
            this.lblNajwyzszaCena.Location = new System.Drawing.Point(43, 442);
            this.lblNajwyzszaCena.Name = "lblNajwyzszaCena";
            this.lblNajwyzszaCena.Size = new System.Drawing.Size(86, 13);
            this.lblNajwyzszaCena.TabIndex = 33;
            this.lblNajwyzszaCena.Text = "Najwyższa oferta";
            // 
            // lblArtykul
            // 
            this.lblArtykul.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblArtykul.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblArtykul.Appearance.Options.UseFont = true;
            this.lblArtykul.Appearance.Options.UseForeColor = true;
            this.lblArtykul.Location = new System.Drawing.Point(93, 230);
            this.lblArtykul.Name = "lblArtykul";
            this.lblArtykul.Size = new System.Drawing.Size(37, 13);
            this.lblArtykul.TabIndex = 26;
            this.lblArtykul.Text = "Artykuł";
            // 
            // lblStatusAukcji
            // 
            this.lblStatusAukcji.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStatusAukcji.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStatusAukcji.Appearance.Options.UseFont = true;
            this.lblStatusAukcji.Appearance.Options.UseForeColor = true;
            this.lblStatusAukcji.Location = new System.Drawing.Point(98, 284);
            this.lblStatusAukcji.Name = "lblStatusAukcji";
            this.lblStatusAukcji.Size = new System.Drawing.Size(32, 13);
            this.lblStatusAukcji.TabIndex = 29;
            this.lblStatusAukcji.Text = "Status";
            // 
            // lblKatAllegro
            // 
            this.lblKatAllegro.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKatAllegro.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblKatAllegro.Appearance.Options.UseFont = true;
            this.lblKatAllegro.Appearance.Options.UseForeColor = true;
            this.lblKatAllegro.Location = new System.Drawing.Point(41, 248);
            this.lblKatAllegro.Name = "lblKatAllegro";
            this.lblKatAllegro.Size = new System.Drawing.Size(89, 13);
            this.lblKatAllegro.TabIndex = 27;
            this.lblKatAllegro.Text = "Kategoria Allegro";
            // 
            // lblKatMag
            // 
            this.lblKatMag.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKatMag.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblKatMag.Appearance.Options.UseFont = true;
            this.lblKatMag.Appearance.Options.UseForeColor = true;
            this.lblKatMag.Location = new System.Drawing.Point(55, 267);
            this.lblKatMag.Name = "lblKatMag";
            this.lblKatMag.Size = new System.Drawing.Size(75, 13);
            this.lblKatMag.TabIndex = 28;
            this.lblKatMag.Text = "Kategoria Mag";
            // 
            // lblAukcja
            // 
            this.lblAukcja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAukcja.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblAukcja.ForeColor = System.Drawing.Color.Black;
            this.lblAukcja.Location = new System.Drawing.Point(30, 204);
            this.lblAukcja.Name = "lblAukcja";
            this.lblAukcja.Size = new System.Drawing.Size(100, 17);
            this.lblAukcja.TabIndex = 2;
            this.lblAukcja.Text = "AUKCJA";
            this.lblAukcja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(16, 597);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 1);
            this.panel1.TabIndex = 10;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BackColor = System.Drawing.Color.Gainsboro;
            this.panel8.ForeColor = System.Drawing.Color.Black;
            this.panel8.Location = new System.Drawing.Point(13, 541);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(220, 1);
            this.panel8.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.ForeColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(13, 224);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(220, 1);
            this.panel6.TabIndex = 8;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(13, 435);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(220, 1);
            this.panel7.TabIndex = 9;
            // 
            // lblSprzedaz
            // 
            this.lblSprzedaz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSprzedaz.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblSprzedaz.ForeColor = System.Drawing.Color.Black;
            this.lblSprzedaz.Location = new System.Drawing.Point(30, 413);
            this.lblSprzedaz.Name = "lblSprzedaz";
            this.lblSprzedaz.Size = new System.Drawing.Size(100, 23);
            this.lblSprzedaz.TabIndex = 4;
            this.lblSprzedaz.Text = "SPRZEDAŻ";
            this.lblSprzedaz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUwagi
            // 
            this.lblUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUwagi.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblUwagi.ForeColor = System.Drawing.Color.Black;
            this.lblUwagi.Location = new System.Drawing.Point(33, 581);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(100, 19);
            this.lblUwagi.TabIndex = 6;
            this.lblUwagi.Text = "UWAGI";
            this.lblUwagi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTowar
            // 
            this.lblTowar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTowar.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblTowar.ForeColor = System.Drawing.Color.Black;
            this.lblTowar.Location = new System.Drawing.Point(30, 523);
            this.lblTowar.Name = "lblTowar";
            this.lblTowar.Size = new System.Drawing.Size(100, 19);
            this.lblTowar.TabIndex = 6;
            this.lblTowar.Text = "TOWAR";
            this.lblTowar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMain.Controls.Add(this.xtraScrollableControl1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(256, 620);
            this.panelMain.TabIndex = 3;
            // 
            // lblKonczenieVal
            // 
            this.lblKonczenieVal.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblKonczenieVal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKonczenieVal.Appearance.Options.UseFont = true;
            this.lblKonczenieVal.Appearance.Options.UseForeColor = true;
            this.lblKonczenieVal.Location = new System.Drawing.Point(138, 373);
            this.lblKonczenieVal.Name = "lblKonczenieVal";
            this.lblKonczenieVal.Size = new System.Drawing.Size(14, 13);
            this.lblKonczenieVal.TabIndex = 114;
            this.lblKonczenieVal.Text = "{0}";
            // 
            // lblKonczenie
            // 
            this.lblKonczenie.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKonczenie.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblKonczenie.Appearance.Options.UseFont = true;
            this.lblKonczenie.Appearance.Options.UseForeColor = true;
            this.lblKonczenie.Location = new System.Drawing.Point(64, 373);
            this.lblKonczenie.Name = "lblKonczenie";
            this.lblKonczenie.Size = new System.Drawing.Size(66, 13);
            this.lblKonczenie.TabIndex = 113;
            this.lblKonczenie.Text = "Kończ aukcję";
            // 
            // lblWznawianieVal
            // 
            this.lblWznawianieVal.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblWznawianieVal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblWznawianieVal.Appearance.Options.UseFont = true;
            this.lblWznawianieVal.Appearance.Options.UseForeColor = true;
            this.lblWznawianieVal.Location = new System.Drawing.Point(138, 392);
            this.lblWznawianieVal.Name = "lblWznawianieVal";
            this.lblWznawianieVal.Size = new System.Drawing.Size(14, 13);
            this.lblWznawianieVal.TabIndex = 116;
            this.lblWznawianieVal.Text = "{0}";
            // 
            // lblWznawianie
            // 
            this.lblWznawianie.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWznawianie.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblWznawianie.Appearance.Options.UseFont = true;
            this.lblWznawianie.Appearance.Options.UseForeColor = true;
            this.lblWznawianie.Location = new System.Drawing.Point(55, 391);
            this.lblWznawianie.Name = "lblWznawianie";
            this.lblWznawianie.Size = new System.Drawing.Size(75, 13);
            this.lblWznawianie.TabIndex = 115;
            this.lblWznawianie.Text = "Wznów aukcję";
            // 
            // AukcjeSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "AukcjeSzczegoly";
            this.Size = new System.Drawing.Size(256, 620);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGornyGrupujacy)).EndInit();
            this.panelGornyGrupujacy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPustyZaZdjeciem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblCenaMin;
        private DevExpress.XtraEditors.LabelControl lblCenaKT;
        private DevExpress.XtraEditors.LabelControl lblNajwyzszaCena;
        private DevExpress.XtraEditors.LabelControl lblArtykul;
        private DevExpress.XtraEditors.LabelControl lblStatusAukcji;
        private DevExpress.XtraEditors.LabelControl lblKatAllegro;
        private DevExpress.XtraEditors.LabelControl lblKatMag;
        private System.Windows.Forms.Label lblNazwaArtykuluNag;
        private System.Windows.Forms.Label lblAukcja;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSlider1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblSprzedaz;
        private System.Windows.Forms.Label lblTowar;
        private DevExpress.XtraEditors.LabelControl lblCenaMinWartosc;
        private DevExpress.XtraEditors.LabelControl lblCenaKTWartosc;
        private DevExpress.XtraEditors.LabelControl lblNajwyzszaCenaWartosc;
        private DevExpress.XtraEditors.LabelControl lblArtykulWartosc;
        private DevExpress.XtraEditors.LabelControl lblCenaMaxWartosc;
        private DevExpress.XtraEditors.LabelControl lblCenaMax;
        private DevExpress.XtraEditors.LabelControl lblDataWystawieniaWartosc;
        private DevExpress.XtraEditors.LabelControl lblDataUtworzeniaWartosc;
        private DevExpress.XtraEditors.LabelControl lblDataWystawienia;
        private DevExpress.XtraEditors.LabelControl lblDataUtworzenia;
        private DevExpress.XtraEditors.LabelControl lblKategoriaMagWartosc;
        private DevExpress.XtraEditors.LabelControl lblKategoriaAllegroWartosc;
        private DevExpress.XtraEditors.LabelControl lblStatusAukcjiWartosc;
        private DevExpress.XtraEditors.LabelControl lblIloscDostepnaWartosc;
        private DevExpress.XtraEditors.LabelControl lblStanWartosc;
        private DevExpress.XtraEditors.LabelControl lblIloscDostepna;
        private DevExpress.XtraEditors.LabelControl lblStan;
        private DevExpress.XtraEditors.LabelControl lblKosztyWystawieniaWartosc;
        private DevExpress.XtraEditors.LabelControl lblKosztyWystawienia;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panelGornaKreska;
        private DevExpress.XtraEditors.LabelControl lblDataZakonczeniaWartosc;
        private DevExpress.XtraEditors.LabelControl lblDataZakonczenia;
        private DevExpress.XtraEditors.LabelControl lblJednSprzMagWartosc;
        private DevExpress.XtraEditors.LabelControl lblJednSprz;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblUwagi;
        private DevExpress.XtraEditors.LabelControl lblUwagiText;
        private DevExpress.XtraEditors.PanelControl panelGornyGrupujacy;
        private DevExpress.XtraEditors.PanelControl panelPustyZaZdjeciem;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.LabelControl lblWznawianieVal;
        private DevExpress.XtraEditors.LabelControl lblWznawianie;
        private DevExpress.XtraEditors.LabelControl lblKonczenieVal;
        private DevExpress.XtraEditors.LabelControl lblKonczenie;
    }
}
