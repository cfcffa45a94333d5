namespace WFAukcje.Kontrolki
{
    partial class TowarySzczegoly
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
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelKreskaPodGridemCeny = new System.Windows.Forms.Panel();
            this.gridCeny = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.waluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cena_netto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cena_brutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pustyPanelZaZdjeciem = new DevExpress.XtraEditors.PanelControl();
            this.imageSlider1 = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.lblNazwaTowaru = new DevExpress.XtraEditors.LabelControl();
            this.panelKreskaGorna = new System.Windows.Forms.Panel();
            this.panelKreskaBoczny = new System.Windows.Forms.Panel();
            this.panelPustyPodZdjeciem = new DevExpress.XtraEditors.PanelControl();
            this.lblIloscDostepnaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblGlebokoscWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblStanWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblSzerokoscWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblMagazynWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataOstAukcjiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaZakBruttoWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaZakNettoWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWystawionyWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblProducentWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblIndeksKatalogowyWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblIndeksHandlowyWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWagaWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWysokoscWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWaga = new DevExpress.XtraEditors.LabelControl();
            this.lblWysokosc = new DevExpress.XtraEditors.LabelControl();
            this.lblIloscDostepna = new DevExpress.XtraEditors.LabelControl();
            this.lblGlebokosc = new DevExpress.XtraEditors.LabelControl();
            this.lblStan = new DevExpress.XtraEditors.LabelControl();
            this.lblSzerokosc = new DevExpress.XtraEditors.LabelControl();
            this.lblMagazyn = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaZakBrutto = new DevExpress.XtraEditors.LabelControl();
            this.lblCenaZakNetto = new DevExpress.XtraEditors.LabelControl();
            this.lblDataOstAukcji = new DevExpress.XtraEditors.LabelControl();
            this.lblWystawiony = new DevExpress.XtraEditors.LabelControl();
            this.lblProducent = new DevExpress.XtraEditors.LabelControl();
            this.lblIndeksKatalogowy = new DevExpress.XtraEditors.LabelControl();
            this.lblIndeksHandlowy = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pustyPanelZaZdjeciem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).BeginInit();
            this.panelKreskaGorna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPustyPodZdjeciem)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelKreskaPodGridemCeny);
            this.xtraScrollableControl1.Controls.Add(this.gridCeny);
            this.xtraScrollableControl1.Controls.Add(this.pictureBox2);
            this.xtraScrollableControl1.Controls.Add(this.pictureBox1);
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Controls.Add(this.lblIloscDostepnaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblGlebokoscWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblStanWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblSzerokoscWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblMagazynWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblDataOstAukcjiWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaZakBruttoWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaZakNettoWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblWystawionyWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblProducentWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblIndeksKatalogowyWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblIndeksHandlowyWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblWagaWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblWysokoscWartosc);
            this.xtraScrollableControl1.Controls.Add(this.lblWaga);
            this.xtraScrollableControl1.Controls.Add(this.lblWysokosc);
            this.xtraScrollableControl1.Controls.Add(this.lblIloscDostepna);
            this.xtraScrollableControl1.Controls.Add(this.lblGlebokosc);
            this.xtraScrollableControl1.Controls.Add(this.lblStan);
            this.xtraScrollableControl1.Controls.Add(this.lblSzerokosc);
            this.xtraScrollableControl1.Controls.Add(this.lblMagazyn);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaZakBrutto);
            this.xtraScrollableControl1.Controls.Add(this.lblCenaZakNetto);
            this.xtraScrollableControl1.Controls.Add(this.lblDataOstAukcji);
            this.xtraScrollableControl1.Controls.Add(this.lblWystawiony);
            this.xtraScrollableControl1.Controls.Add(this.lblProducent);
            this.xtraScrollableControl1.Controls.Add(this.lblIndeksKatalogowy);
            this.xtraScrollableControl1.Controls.Add(this.lblIndeksHandlowy);
            this.xtraScrollableControl1.Controls.Add(this.label13);
            this.xtraScrollableControl1.Controls.Add(this.panel6);
            this.xtraScrollableControl1.Controls.Add(this.panel7);
            this.xtraScrollableControl1.Controls.Add(this.label1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtraScrollableControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(274, 648);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // panelKreskaPodGridemCeny
            // 
            this.panelKreskaPodGridemCeny.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelKreskaPodGridemCeny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelKreskaPodGridemCeny.ForeColor = System.Drawing.Color.Black;
            this.panelKreskaPodGridemCeny.Location = new System.Drawing.Point(0, 338);
            this.panelKreskaPodGridemCeny.Name = "panelKreskaPodGridemCeny";
            this.panelKreskaPodGridemCeny.Size = new System.Drawing.Size(293, 1);
            this.panelKreskaPodGridemCeny.TabIndex = 74;
            // 
            // gridCeny
            // 
            this.gridCeny.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridCeny.Location = new System.Drawing.Point(0, 201);
            this.gridCeny.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gridCeny.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridCeny.MainView = this.gridView1;
            this.gridCeny.Name = "gridCeny";
            this.gridCeny.Size = new System.Drawing.Size(274, 145);
            this.gridCeny.TabIndex = 73;
            this.gridCeny.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.waluta,
            this.nazwa,
            this.cena_netto,
            this.cena_brutto});
            this.gridView1.GridControl = this.gridCeny;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // waluta
            // 
            this.waluta.Caption = "Waluta";
            this.waluta.FieldName = "SYM_WAL";
            this.waluta.Name = "waluta";
            this.waluta.Visible = true;
            this.waluta.VisibleIndex = 3;
            // 
            // nazwa
            // 
            this.nazwa.Caption = "Nazwa";
            this.nazwa.FieldName = "NAZWA";
            this.nazwa.Name = "nazwa";
            this.nazwa.Visible = true;
            this.nazwa.VisibleIndex = 0;
            // 
            // cena_netto
            // 
            this.cena_netto.Caption = "Cena netto";
            this.cena_netto.DisplayFormat.FormatString = "N2";
            this.cena_netto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cena_netto.FieldName = "CENA_NETTO";
            this.cena_netto.Name = "cena_netto";
            this.cena_netto.Visible = true;
            this.cena_netto.VisibleIndex = 1;
            // 
            // cena_brutto
            // 
            this.cena_brutto.Caption = "Cena brutto";
            this.cena_brutto.DisplayFormat.FormatString = "N2";
            this.cena_brutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cena_brutto.FieldName = "CENA_BRUTTO";
            this.cena_brutto.Name = "cena_brutto";
            this.cena_brutto.Visible = true;
            this.cena_brutto.VisibleIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::WFAukcje.Properties.Resources.cardview_title_arrow_ico;
            this.pictureBox2.Location = new System.Drawing.Point(17, 548);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 12);
            this.pictureBox2.TabIndex = 75;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WFAukcje.Properties.Resources.cardview_title_arrow_ico;
            this.pictureBox1.Location = new System.Drawing.Point(17, 348);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 12);
            this.pictureBox1.TabIndex = 75;
            this.pictureBox1.TabStop = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pustyPanelZaZdjeciem);
            this.panelControl1.Controls.Add(this.imageSlider1);
            this.panelControl1.Controls.Add(this.lblNazwaTowaru);
            this.panelControl1.Controls.Add(this.panelKreskaGorna);
            this.panelControl1.Controls.Add(this.panelPustyPodZdjeciem);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(274, 201);
            this.panelControl1.TabIndex = 74;
            // 
            // pustyPanelZaZdjeciem
            // 
            this.pustyPanelZaZdjeciem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pustyPanelZaZdjeciem.Location = new System.Drawing.Point(220, 50);
            this.pustyPanelZaZdjeciem.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.pustyPanelZaZdjeciem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pustyPanelZaZdjeciem.Name = "pustyPanelZaZdjeciem";
            this.pustyPanelZaZdjeciem.Size = new System.Drawing.Size(54, 130);
            this.pustyPanelZaZdjeciem.TabIndex = 75;
            this.pustyPanelZaZdjeciem.Visible = false;
            // 
            // imageSlider1
            // 
            this.imageSlider1.AllowLooping = true;
            this.imageSlider1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            contextButton1.Id = new System.Guid("262a18c0-87a6-4d65-8876-8c5642b6ddda");
            contextButton1.Name = "ContextButton";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            contextButton2.Id = new System.Guid("5ea91d19-71ae-4815-b5fc-8a0fa91da674");
            contextButton2.Name = "ContextButton";
            contextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            this.imageSlider1.ContextButtons.Add(contextButton1);
            this.imageSlider1.ContextButtons.Add(contextButton2);
            this.imageSlider1.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageSlider1.LayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.imageSlider1.Location = new System.Drawing.Point(0, 50);
            this.imageSlider1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.imageSlider1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.imageSlider1.Name = "imageSlider1";
            this.imageSlider1.Size = new System.Drawing.Size(220, 130);
            this.imageSlider1.TabIndex = 72;
            this.imageSlider1.Text = "Tytuł";
            // 
            // lblNazwaTowaru
            // 
            this.lblNazwaTowaru.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNazwaTowaru.Appearance.Options.UseFont = true;
            this.lblNazwaTowaru.Appearance.Options.UseTextOptions = true;
            this.lblNazwaTowaru.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblNazwaTowaru.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNazwaTowaru.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblNazwaTowaru.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNazwaTowaru.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNazwaTowaru.Location = new System.Drawing.Point(0, 1);
            this.lblNazwaTowaru.Name = "lblNazwaTowaru";
            this.lblNazwaTowaru.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblNazwaTowaru.Size = new System.Drawing.Size(274, 49);
            this.lblNazwaTowaru.TabIndex = 74;
            this.lblNazwaTowaru.Text = "Nazwa";
            // 
            // panelKreskaGorna
            // 
            this.panelKreskaGorna.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelKreskaGorna.Controls.Add(this.panelKreskaBoczny);
            this.panelKreskaGorna.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKreskaGorna.ForeColor = System.Drawing.Color.Black;
            this.panelKreskaGorna.Location = new System.Drawing.Point(0, 0);
            this.panelKreskaGorna.Name = "panelKreskaGorna";
            this.panelKreskaGorna.Size = new System.Drawing.Size(274, 1);
            this.panelKreskaGorna.TabIndex = 49;
            this.panelKreskaGorna.Visible = false;
            // 
            // panelKreskaBoczny
            // 
            this.panelKreskaBoczny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelKreskaBoczny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelKreskaBoczny.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelKreskaBoczny.ForeColor = System.Drawing.Color.Black;
            this.panelKreskaBoczny.Location = new System.Drawing.Point(0, 0);
            this.panelKreskaBoczny.Name = "panelKreskaBoczny";
            this.panelKreskaBoczny.Size = new System.Drawing.Size(1, 1);
            this.panelKreskaBoczny.TabIndex = 50;
            // 
            // panelPustyPodZdjeciem
            // 
            this.panelPustyPodZdjeciem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPustyPodZdjeciem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPustyPodZdjeciem.Location = new System.Drawing.Point(0, 180);
            this.panelPustyPodZdjeciem.Name = "panelPustyPodZdjeciem";
            this.panelPustyPodZdjeciem.Size = new System.Drawing.Size(274, 21);
            this.panelPustyPodZdjeciem.TabIndex = 73;
            // 
            // lblIloscDostepnaWartosc
            // 
            this.lblIloscDostepnaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblIloscDostepnaWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblIloscDostepnaWartosc.Appearance.Options.UseFont = true;
            this.lblIloscDostepnaWartosc.Appearance.Options.UseForeColor = true;
            this.lblIloscDostepnaWartosc.Location = new System.Drawing.Point(142, 526);
            this.lblIloscDostepnaWartosc.Name = "lblIloscDostepnaWartosc";
            this.lblIloscDostepnaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblIloscDostepnaWartosc.TabIndex = 71;
            this.lblIloscDostepnaWartosc.Text = "{0}";
            // 
            // lblGlebokoscWartosc
            // 
            this.lblGlebokoscWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblGlebokoscWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblGlebokoscWartosc.Appearance.Options.UseFont = true;
            this.lblGlebokoscWartosc.Appearance.Options.UseForeColor = true;
            this.lblGlebokoscWartosc.Location = new System.Drawing.Point(142, 593);
            this.lblGlebokoscWartosc.Name = "lblGlebokoscWartosc";
            this.lblGlebokoscWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblGlebokoscWartosc.TabIndex = 71;
            this.lblGlebokoscWartosc.Text = "{0}";
            // 
            // lblStanWartosc
            // 
            this.lblStanWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblStanWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStanWartosc.Appearance.Options.UseFont = true;
            this.lblStanWartosc.Appearance.Options.UseForeColor = true;
            this.lblStanWartosc.Location = new System.Drawing.Point(142, 508);
            this.lblStanWartosc.Name = "lblStanWartosc";
            this.lblStanWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblStanWartosc.TabIndex = 70;
            this.lblStanWartosc.Text = "{0}";
            // 
            // lblSzerokoscWartosc
            // 
            this.lblSzerokoscWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblSzerokoscWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSzerokoscWartosc.Appearance.Options.UseFont = true;
            this.lblSzerokoscWartosc.Appearance.Options.UseForeColor = true;
            this.lblSzerokoscWartosc.Location = new System.Drawing.Point(142, 573);
            this.lblSzerokoscWartosc.Name = "lblSzerokoscWartosc";
            this.lblSzerokoscWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblSzerokoscWartosc.TabIndex = 70;
            this.lblSzerokoscWartosc.Text = "{0}";
            // 
            // lblMagazynWartosc
            // 
            this.lblMagazynWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblMagazynWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMagazynWartosc.Appearance.Options.UseFont = true;
            this.lblMagazynWartosc.Appearance.Options.UseForeColor = true;
            this.lblMagazynWartosc.Location = new System.Drawing.Point(141, 367);
            this.lblMagazynWartosc.Name = "lblMagazynWartosc";
            this.lblMagazynWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblMagazynWartosc.TabIndex = 69;
            this.lblMagazynWartosc.Text = "{0}";
            // 
            // lblDataOstAukcjiWartosc
            // 
            this.lblDataOstAukcjiWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblDataOstAukcjiWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDataOstAukcjiWartosc.Appearance.Options.UseFont = true;
            this.lblDataOstAukcjiWartosc.Appearance.Options.UseForeColor = true;
            this.lblDataOstAukcjiWartosc.Location = new System.Drawing.Point(142, 455);
            this.lblDataOstAukcjiWartosc.Name = "lblDataOstAukcjiWartosc";
            this.lblDataOstAukcjiWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblDataOstAukcjiWartosc.TabIndex = 67;
            this.lblDataOstAukcjiWartosc.Text = "{0}";
            // 
            // lblCenaZakBruttoWartosc
            // 
            this.lblCenaZakBruttoWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblCenaZakBruttoWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCenaZakBruttoWartosc.Appearance.Options.UseFont = true;
            this.lblCenaZakBruttoWartosc.Appearance.Options.UseForeColor = true;
            this.lblCenaZakBruttoWartosc.Location = new System.Drawing.Point(141, 491);
            this.lblCenaZakBruttoWartosc.Name = "lblCenaZakBruttoWartosc";
            this.lblCenaZakBruttoWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblCenaZakBruttoWartosc.TabIndex = 67;
            this.lblCenaZakBruttoWartosc.Text = "{0}";
            // 
            // lblCenaZakNettoWartosc
            // 
            this.lblCenaZakNettoWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblCenaZakNettoWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCenaZakNettoWartosc.Appearance.Options.UseFont = true;
            this.lblCenaZakNettoWartosc.Appearance.Options.UseForeColor = true;
            this.lblCenaZakNettoWartosc.Location = new System.Drawing.Point(141, 473);
            this.lblCenaZakNettoWartosc.Name = "lblCenaZakNettoWartosc";
            this.lblCenaZakNettoWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblCenaZakNettoWartosc.TabIndex = 67;
            this.lblCenaZakNettoWartosc.Text = "{0}";
            // 
            // lblWystawionyWartosc
            // 
            this.lblWystawionyWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblWystawionyWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblWystawionyWartosc.Appearance.Options.UseFont = true;
            this.lblWystawionyWartosc.Appearance.Options.UseForeColor = true;
            this.lblWystawionyWartosc.Location = new System.Drawing.Point(141, 437);
            this.lblWystawionyWartosc.Name = "lblWystawionyWartosc";
            this.lblWystawionyWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblWystawionyWartosc.TabIndex = 67;
            this.lblWystawionyWartosc.Text = "{0}";
            // 
            // lblProducentWartosc
            // 
            this.lblProducentWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblProducentWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProducentWartosc.Appearance.Options.UseFont = true;
            this.lblProducentWartosc.Appearance.Options.UseForeColor = true;
            this.lblProducentWartosc.Location = new System.Drawing.Point(141, 419);
            this.lblProducentWartosc.Name = "lblProducentWartosc";
            this.lblProducentWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblProducentWartosc.TabIndex = 67;
            this.lblProducentWartosc.Text = "{0}";
            // 
            // lblIndeksKatalogowyWartosc
            // 
            this.lblIndeksKatalogowyWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblIndeksKatalogowyWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblIndeksKatalogowyWartosc.Appearance.Options.UseFont = true;
            this.lblIndeksKatalogowyWartosc.Appearance.Options.UseForeColor = true;
            this.lblIndeksKatalogowyWartosc.Location = new System.Drawing.Point(141, 402);
            this.lblIndeksKatalogowyWartosc.Name = "lblIndeksKatalogowyWartosc";
            this.lblIndeksKatalogowyWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblIndeksKatalogowyWartosc.TabIndex = 67;
            this.lblIndeksKatalogowyWartosc.Text = "{0}";
            // 
            // lblIndeksHandlowyWartosc
            // 
            this.lblIndeksHandlowyWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblIndeksHandlowyWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblIndeksHandlowyWartosc.Appearance.Options.UseFont = true;
            this.lblIndeksHandlowyWartosc.Appearance.Options.UseForeColor = true;
            this.lblIndeksHandlowyWartosc.Location = new System.Drawing.Point(141, 385);
            this.lblIndeksHandlowyWartosc.Name = "lblIndeksHandlowyWartosc";
            this.lblIndeksHandlowyWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblIndeksHandlowyWartosc.TabIndex = 67;
            this.lblIndeksHandlowyWartosc.Text = "{0}";
            // 
            // lblWagaWartosc
            // 
            this.lblWagaWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblWagaWartosc.Appearance.Options.UseFont = true;
            this.lblWagaWartosc.Location = new System.Drawing.Point(142, 631);
            this.lblWagaWartosc.Name = "lblWagaWartosc";
            this.lblWagaWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblWagaWartosc.TabIndex = 65;
            this.lblWagaWartosc.Text = "{0}";
            // 
            // lblWysokoscWartosc
            // 
            this.lblWysokoscWartosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblWysokoscWartosc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblWysokoscWartosc.Appearance.Options.UseFont = true;
            this.lblWysokoscWartosc.Appearance.Options.UseForeColor = true;
            this.lblWysokoscWartosc.Location = new System.Drawing.Point(142, 612);
            this.lblWysokoscWartosc.Name = "lblWysokoscWartosc";
            this.lblWysokoscWartosc.Size = new System.Drawing.Size(14, 13);
            this.lblWysokoscWartosc.TabIndex = 65;
            this.lblWysokoscWartosc.Text = "{0}";
            // 
            // lblWaga
            // 
            this.lblWaga.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWaga.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblWaga.Appearance.Options.UseFont = true;
            this.lblWaga.Appearance.Options.UseForeColor = true;
            this.lblWaga.Location = new System.Drawing.Point(105, 629);
            this.lblWaga.Name = "lblWaga";
            this.lblWaga.Size = new System.Drawing.Size(30, 13);
            this.lblWaga.TabIndex = 57;
            this.lblWaga.Text = "Waga";
            // 
            // lblWysokosc
            // 
            this.lblWysokosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblWysokosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblWysokosc.Appearance.Options.UseFont = true;
            this.lblWysokosc.Appearance.Options.UseForeColor = true;
            this.lblWysokosc.Location = new System.Drawing.Point(85, 611);
            this.lblWysokosc.Name = "lblWysokosc";
            this.lblWysokosc.Size = new System.Drawing.Size(51, 13);
            this.lblWysokosc.TabIndex = 57;
            this.lblWysokosc.Text = "Wysokość";
            // 
            // lblIloscDostepna
            // 
            this.lblIloscDostepna.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblIloscDostepna.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIloscDostepna.Appearance.Options.UseFont = true;
            this.lblIloscDostepna.Appearance.Options.UseForeColor = true;
            this.lblIloscDostepna.Location = new System.Drawing.Point(61, 525);
            this.lblIloscDostepna.Name = "lblIloscDostepna";
            this.lblIloscDostepna.Size = new System.Drawing.Size(75, 13);
            this.lblIloscDostepna.TabIndex = 56;
            this.lblIloscDostepna.Text = "Ilość dostępna";
            // 
            // lblGlebokosc
            // 
            this.lblGlebokosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblGlebokosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblGlebokosc.Appearance.Options.UseFont = true;
            this.lblGlebokosc.Appearance.Options.UseForeColor = true;
            this.lblGlebokosc.Location = new System.Drawing.Point(82, 592);
            this.lblGlebokosc.Name = "lblGlebokosc";
            this.lblGlebokosc.Size = new System.Drawing.Size(54, 13);
            this.lblGlebokosc.TabIndex = 56;
            this.lblGlebokosc.Text = "Głębokość";
            // 
            // lblStan
            // 
            this.lblStan.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblStan.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStan.Appearance.Options.UseFont = true;
            this.lblStan.Appearance.Options.UseForeColor = true;
            this.lblStan.Location = new System.Drawing.Point(112, 508);
            this.lblStan.Name = "lblStan";
            this.lblStan.Size = new System.Drawing.Size(23, 13);
            this.lblStan.TabIndex = 55;
            this.lblStan.Text = "Stan";
            // 
            // lblSzerokosc
            // 
            this.lblSzerokosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblSzerokosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSzerokosc.Appearance.Options.UseFont = true;
            this.lblSzerokosc.Appearance.Options.UseForeColor = true;
            this.lblSzerokosc.Location = new System.Drawing.Point(85, 573);
            this.lblSzerokosc.Name = "lblSzerokosc";
            this.lblSzerokosc.Size = new System.Drawing.Size(51, 13);
            this.lblSzerokosc.TabIndex = 55;
            this.lblSzerokosc.Text = "Szerokość";
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblMagazyn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMagazyn.Appearance.Options.UseFont = true;
            this.lblMagazyn.Appearance.Options.UseForeColor = true;
            this.lblMagazyn.Location = new System.Drawing.Point(90, 367);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(46, 13);
            this.lblMagazyn.TabIndex = 50;
            this.lblMagazyn.Text = "Magazyn";
            // 
            // lblCenaZakBrutto
            // 
            this.lblCenaZakBrutto.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblCenaZakBrutto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCenaZakBrutto.Appearance.Options.UseFont = true;
            this.lblCenaZakBrutto.Appearance.Options.UseForeColor = true;
            this.lblCenaZakBrutto.Location = new System.Drawing.Point(33, 491);
            this.lblCenaZakBrutto.Name = "lblCenaZakBrutto";
            this.lblCenaZakBrutto.Size = new System.Drawing.Size(103, 13);
            this.lblCenaZakBrutto.TabIndex = 51;
            this.lblCenaZakBrutto.Text = "Cena zakupu brutto";
            // 
            // lblCenaZakNetto
            // 
            this.lblCenaZakNetto.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblCenaZakNetto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCenaZakNetto.Appearance.Options.UseFont = true;
            this.lblCenaZakNetto.Appearance.Options.UseForeColor = true;
            this.lblCenaZakNetto.Location = new System.Drawing.Point(38, 473);
            this.lblCenaZakNetto.Name = "lblCenaZakNetto";
            this.lblCenaZakNetto.Size = new System.Drawing.Size(98, 13);
            this.lblCenaZakNetto.TabIndex = 51;
            this.lblCenaZakNetto.Text = "Cena zakupu netto";
            // 
            // lblDataOstAukcji
            // 
            this.lblDataOstAukcji.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblDataOstAukcji.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDataOstAukcji.Appearance.Options.UseFont = true;
            this.lblDataOstAukcji.Appearance.Options.UseForeColor = true;
            this.lblDataOstAukcji.Location = new System.Drawing.Point(57, 455);
            this.lblDataOstAukcji.Name = "lblDataOstAukcji";
            this.lblDataOstAukcji.Size = new System.Drawing.Size(79, 13);
            this.lblDataOstAukcji.TabIndex = 51;
            this.lblDataOstAukcji.Text = "Data ost. aukcji";
            // 
            // lblWystawiony
            // 
            this.lblWystawiony.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblWystawiony.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblWystawiony.Appearance.Options.UseFont = true;
            this.lblWystawiony.Appearance.Options.UseForeColor = true;
            this.lblWystawiony.Location = new System.Drawing.Point(74, 437);
            this.lblWystawiony.Name = "lblWystawiony";
            this.lblWystawiony.Size = new System.Drawing.Size(62, 13);
            this.lblWystawiony.TabIndex = 51;
            this.lblWystawiony.Text = "Wystawiony";
            // 
            // lblProducent
            // 
            this.lblProducent.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblProducent.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblProducent.Appearance.Options.UseFont = true;
            this.lblProducent.Appearance.Options.UseForeColor = true;
            this.lblProducent.Location = new System.Drawing.Point(83, 419);
            this.lblProducent.Name = "lblProducent";
            this.lblProducent.Size = new System.Drawing.Size(53, 13);
            this.lblProducent.TabIndex = 51;
            this.lblProducent.Text = "Producent";
            // 
            // lblIndeksKatalogowy
            // 
            this.lblIndeksKatalogowy.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblIndeksKatalogowy.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIndeksKatalogowy.Appearance.Options.UseFont = true;
            this.lblIndeksKatalogowy.Appearance.Options.UseForeColor = true;
            this.lblIndeksKatalogowy.Location = new System.Drawing.Point(39, 402);
            this.lblIndeksKatalogowy.Name = "lblIndeksKatalogowy";
            this.lblIndeksKatalogowy.Size = new System.Drawing.Size(97, 13);
            this.lblIndeksKatalogowy.TabIndex = 51;
            this.lblIndeksKatalogowy.Text = "Indeks katalogowy";
            // 
            // lblIndeksHandlowy
            // 
            this.lblIndeksHandlowy.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblIndeksHandlowy.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIndeksHandlowy.Appearance.Options.UseFont = true;
            this.lblIndeksHandlowy.Appearance.Options.UseForeColor = true;
            this.lblIndeksHandlowy.Location = new System.Drawing.Point(48, 385);
            this.lblIndeksHandlowy.Name = "lblIndeksHandlowy";
            this.lblIndeksHandlowy.Size = new System.Drawing.Size(88, 13);
            this.lblIndeksHandlowy.TabIndex = 51;
            this.lblIndeksHandlowy.Text = "Indeks handlowy";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(30, 344);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(116, 17);
            this.label13.TabIndex = 46;
            this.label13.Text = "OGÓLNE";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.ForeColor = System.Drawing.Color.Black;
            this.panel6.Location = new System.Drawing.Point(13, 364);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(253, 1);
            this.panel6.TabIndex = 48;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(13, 563);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(253, 1);
            this.panel7.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(30, 541);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 23);
            this.label1.TabIndex = 47;
            this.label1.Text = "WYMIARY";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TowarySzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "TowarySzczegoly";
            this.Size = new System.Drawing.Size(274, 648);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pustyPanelZaZdjeciem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSlider1)).EndInit();
            this.panelKreskaGorna.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPustyPodZdjeciem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblIndeksHandlowyWartosc;
        private DevExpress.XtraEditors.LabelControl lblWysokoscWartosc;
        private DevExpress.XtraEditors.LabelControl lblWysokosc;
        private DevExpress.XtraEditors.LabelControl lblGlebokosc;
        private DevExpress.XtraEditors.LabelControl lblSzerokosc;
        private DevExpress.XtraEditors.LabelControl lblMagazyn;
        private DevExpress.XtraEditors.LabelControl lblIndeksHandlowy;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl lblMagazynWartosc;
        private DevExpress.XtraEditors.LabelControl lblGlebokoscWartosc;
        private DevExpress.XtraEditors.LabelControl lblSzerokoscWartosc;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSlider1;
        private DevExpress.XtraEditors.LabelControl lblDataOstAukcji;
        private DevExpress.XtraEditors.LabelControl lblWystawiony;
        private DevExpress.XtraEditors.LabelControl lblProducent;
        private DevExpress.XtraEditors.LabelControl lblDataOstAukcjiWartosc;
        private DevExpress.XtraEditors.LabelControl lblCenaZakBruttoWartosc;
        private DevExpress.XtraEditors.LabelControl lblCenaZakNettoWartosc;
        private DevExpress.XtraEditors.LabelControl lblWystawionyWartosc;
        private DevExpress.XtraEditors.LabelControl lblProducentWartosc;
        private DevExpress.XtraEditors.LabelControl lblCenaZakBrutto;
        private DevExpress.XtraEditors.LabelControl lblCenaZakNetto;
        private DevExpress.XtraEditors.LabelControl lblWagaWartosc;
        private DevExpress.XtraEditors.LabelControl lblWaga;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn waluta;
        private DevExpress.XtraGrid.Columns.GridColumn nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn cena_netto;
        private DevExpress.XtraGrid.Columns.GridColumn cena_brutto;
        public DevExpress.XtraGrid.GridControl gridCeny;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelKreskaGorna;
        private System.Windows.Forms.Panel panelKreskaPodGridemCeny;
        private DevExpress.XtraEditors.PanelControl panelPustyPodZdjeciem;
        private DevExpress.XtraEditors.LabelControl lblIndeksKatalogowyWartosc;
        private DevExpress.XtraEditors.LabelControl lblIndeksKatalogowy;
        private DevExpress.XtraEditors.LabelControl lblIloscDostepnaWartosc;
        private DevExpress.XtraEditors.LabelControl lblStanWartosc;
        private DevExpress.XtraEditors.LabelControl lblIloscDostepna;
        private DevExpress.XtraEditors.LabelControl lblStan;
        private DevExpress.XtraEditors.LabelControl lblNazwaTowaru;
        private DevExpress.XtraEditors.PanelControl pustyPanelZaZdjeciem;
        private System.Windows.Forms.Panel panelKreskaBoczny;
    }
}
