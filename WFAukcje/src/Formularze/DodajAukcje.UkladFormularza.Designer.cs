using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using WFAukcje.Klasy;
using System;
using PELSANIA.RALSAVEL.Aukcje.BaseLinker;
using static WFAukcje.Klasy.Enumeratory;
using WFAukcje.Formularze;

namespace WFAukcje.Formularze
{
    public partial class DodajAukcje
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DodajAukcje));
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 840);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1234, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 840);
            // 
            // bBtnNazwa
            // 
            this.bBtnNazwa.Caption = "Nazwa towaru";
            this.bBtnNazwa.Id = 0;
            this.bBtnNazwa.Name = "bBtnNazwa";
            this.bBtnNazwa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnNazwa_ItemClick);
            // 
            // bBtnNazwaNazwaCD
            // 
            this.bBtnNazwaNazwaCD.Caption = "Nazwa towaru + nazwa c.d.";
            this.bBtnNazwaNazwaCD.Id = 1;
            this.bBtnNazwaNazwaCD.Name = "bBtnNazwaNazwaCD";
            this.bBtnNazwaNazwaCD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnNazwaNazwaCD_ItemClick);
            // 
            // bBtnNazwaIndeksKat
            // 
            this.bBtnNazwaIndeksKat.Caption = "Indeks katalogowy + nazwa towaru";
            this.bBtnNazwaIndeksKat.Id = 2;
            this.bBtnNazwaIndeksKat.Name = "bBtnNazwaIndeksKat";
            this.bBtnNazwaIndeksKat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnNazwaIndeksKat_ItemClick);
            // 
            // bBtnNazwaIndeksHandlowy
            // 
            this.bBtnNazwaIndeksHandlowy.Caption = "Indeks handlowy + nazwa towaru";
            this.bBtnNazwaIndeksHandlowy.Id = 3;
            this.bBtnNazwaIndeksHandlowy.Name = "bBtnNazwaIndeksHandlowy";
            this.bBtnNazwaIndeksHandlowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnNazwaIndeksHandlowy_ItemClick);
            // 
            // bBtnNazwaProducent
            // 
            this.bBtnNazwaProducent.Caption = "Nazwa towaru + producent";
            this.bBtnNazwaProducent.Id = 4;
            this.bBtnNazwaProducent.Name = "bBtnNazwaProducent";
            this.bBtnNazwaProducent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnNazwaProducent_ItemClick);
            // 
            // bBtnNazwaOryginalna
            // 
            this.bBtnNazwaOryginalna.Caption = "Nazwa oryginalna";
            this.bBtnNazwaOryginalna.Id = 5;
            this.bBtnNazwaOryginalna.Name = "bBtnNazwaOryginalna";
            this.bBtnNazwaOryginalna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnNazwaOryginalna_ItemClick);
            // 
            // GaleriaZdjecWyborAukcja
            // 
            this.galeriaZdjecWyborAukcja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galeriaZdjecWyborAukcja.IdObiektu = 0;
            this.galeriaZdjecWyborAukcja.Location = new System.Drawing.Point(0, 0);
            this.galeriaZdjecWyborAukcja.Margin = new System.Windows.Forms.Padding(4);
            this.galeriaZdjecWyborAukcja.Name = "galeriaZdjecWyborAukcja";
            this.galeriaZdjecWyborAukcja.Size = new System.Drawing.Size(255, 617);
            this.galeriaZdjecWyborAukcja.TabIndex = 44;
            this.galeriaZdjecWyborAukcja.TypZdjec = WFAukcje.Klasy.Enumeratory.TypZdjec.Aukcja;
            // 
            // lblInfoZdjeciaV1
            // 
            this.lblInfoZdjeciaV1.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblInfoZdjeciaV1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblInfoZdjeciaV1.Appearance.Options.UseFont = true;
            this.lblInfoZdjeciaV1.Appearance.Options.UseForeColor = true;
            this.lblInfoZdjeciaV1.Location = new System.Drawing.Point(213, 24);
            this.lblInfoZdjeciaV1.Name = "lblInfoZdjeciaV1";
            this.lblInfoZdjeciaV1.Size = new System.Drawing.Size(595, 17);
            this.lblInfoZdjeciaV1.TabIndex = 44;
            this.lblInfoZdjeciaV1.Text = "W bieżącej firmie zdjęcia zapisywane są na dysku, dlatego niektóre zdjęcia mogą n" +
    "ie być widoczne.";
            this.lblInfoZdjeciaV1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(166, 22);
            this.toolStripButton1.Text = "Podejrzyj po personalizacji";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // simpleButton_wstecz
            // 
            this.simpleButton_wstecz.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_wstecz.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButton_wstecz.Appearance.Options.UseBackColor = true;
            this.simpleButton_wstecz.Appearance.Options.UseFont = true;
            this.simpleButton_wstecz.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_wstecz.ImageOptions.Image")));
            this.simpleButton_wstecz.Location = new System.Drawing.Point(12, 26);
            this.simpleButton_wstecz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_wstecz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_wstecz.Name = "simpleButton_wstecz";
            this.simpleButton_wstecz.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_wstecz.TabIndex = 19;
            this.simpleButton_wstecz.Text = "Wstecz";
            this.simpleButton_wstecz.Click += new System.EventHandler(this.simpleButtonWstecz_Click);
            // 
            // simpleButton_dalej
            // 
            this.simpleButton_dalej.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_dalej.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButton_dalej.Appearance.Options.UseBackColor = true;
            this.simpleButton_dalej.Appearance.Options.UseFont = true;
            this.simpleButton_dalej.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_dalej.ImageOptions.Image")));
            this.simpleButton_dalej.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButton_dalej.Location = new System.Drawing.Point(103, 26);
            this.simpleButton_dalej.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_dalej.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_dalej.Name = "simpleButton_dalej";
            this.simpleButton_dalej.Size = new System.Drawing.Size(84, 23);
            this.simpleButton_dalej.TabIndex = 20;
            this.simpleButton_dalej.Text = "Dalej";
            this.simpleButton_dalej.Click += new System.EventHandler(this.simpleButtonDalej_Click);
            // 
            // simpleButtonZapisz
            // 
            this.simpleButtonZapisz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonZapisz.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButtonZapisz.Appearance.Options.UseFont = true;
            this.simpleButtonZapisz.Location = new System.Drawing.Point(957, 26);
            this.simpleButtonZapisz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButtonZapisz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonZapisz.Name = "simpleButtonZapisz";
            this.simpleButtonZapisz.Size = new System.Drawing.Size(74, 23);
            this.simpleButtonZapisz.TabIndex = 21;
            this.simpleButtonZapisz.Text = "Zapisz";
            this.simpleButtonZapisz.Click += new System.EventHandler(this.simpleButtonZapisz_Click);
            // 
            // simpleButtonZapiszJakoProfil
            // 
            this.simpleButtonZapiszJakoProfil.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButtonZapiszJakoProfil.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleButtonZapiszJakoProfil.Appearance.Options.UseFont = true;
            this.simpleButtonZapiszJakoProfil.Location = new System.Drawing.Point(1037, 26);
            this.simpleButtonZapiszJakoProfil.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButtonZapiszJakoProfil.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonZapiszJakoProfil.Name = "simpleButtonZapiszJakoProfil";
            this.simpleButtonZapiszJakoProfil.Size = new System.Drawing.Size(116, 23);
            this.simpleButtonZapiszJakoProfil.TabIndex = 22;
            this.simpleButtonZapiszJakoProfil.Text = "Zapisz jako profil";
            this.simpleButtonZapiszJakoProfil.Click += new System.EventHandler(this.simpleButtonZapiszJakoProfil_Click);
            // 
            // simpleAnuluj
            // 
            this.simpleAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleAnuluj.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.simpleAnuluj.Appearance.Options.UseFont = true;
            this.simpleAnuluj.Location = new System.Drawing.Point(1159, 26);
            this.simpleAnuluj.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleAnuluj.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleAnuluj.Name = "simpleAnuluj";
            this.simpleAnuluj.Size = new System.Drawing.Size(63, 23);
            this.simpleAnuluj.TabIndex = 23;
            this.simpleAnuluj.Text = "Anuluj";
            this.simpleAnuluj.Click += new System.EventHandler(this.simpleAnuluj_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.lblInfoZdjeciaV1);
            this.panel1.Controls.Add(this.panelGornaKreskaPanDolny);
            this.panel1.Controls.Add(this.labelControl27);
            this.panel1.Controls.Add(this.labelControl21);
            this.panel1.Controls.Add(this.labelControl20);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.simpleButtonZapisz);
            this.panel1.Controls.Add(this.simpleButtonZapiszJakoProfil);
            this.panel1.Controls.Add(this.simpleAnuluj);
            this.panel1.Controls.Add(this.simpleButton_dalej);
            this.panel1.Controls.Add(this.simpleButton_wstecz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 758);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1234, 82);
            this.panel1.TabIndex = 18;
            this.panel1.TabStop = true;
            // 
            // panelGornaKreskaPanDolny
            // 
            this.panelGornaKreskaPanDolny.BackColor = System.Drawing.Color.FromArgb(201, 201, 201);
            this.panelGornaKreskaPanDolny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreskaPanDolny.Location = new System.Drawing.Point(0, 0);
            this.panelGornaKreskaPanDolny.Name = "panelGornaKreskaPanDolny";
            this.panelGornaKreskaPanDolny.Size = new System.Drawing.Size(1234, 1);
            this.panelGornaKreskaPanDolny.TabIndex = 12;
            this.panelGornaKreskaPanDolny.Visible = false;
            // 
            // labelControl27
            // 
            this.labelControl27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(1159, 8);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(16, 13);
            this.labelControl27.TabIndex = 11;
            this.labelControl27.Text = "Esc";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Location = new System.Drawing.Point(1355, 38);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(16, 13);
            this.labelControl21.TabIndex = 10;
            this.labelControl21.Text = "Esc";
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(1037, 8);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(50, 13);
            this.labelControl20.TabIndex = 9;
            this.labelControl20.Text = "Ctrl + F10";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(957, 8);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(18, 13);
            this.labelControl18.TabIndex = 8;
            this.labelControl18.Text = "F10";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(103, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Ctrl+D";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(12, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Ctrl+W";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dDBPrzeniesNazweTowaru);
            this.panel3.Controls.Add(this.lblPozostaloZnakow);
            this.panel3.Controls.Add(this.lblNazwaTowaru);
            this.panel3.Controls.Add(this.labelControl16);
            this.panel3.Controls.Add(this.sbtnPokazSzczegoly);
            this.panel3.Controls.Add(this.simpleButtonZmien);
            this.panel3.Controls.Add(this.textEditNazwaAukcji);
            this.panel3.Controls.Add(this.labelControl26);
            this.panel3.Controls.Add(this.panelPionowySpliter);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1234, 116);
            this.panel3.TabIndex = 7;
            // 
            // dDBPrzeniesNazweTowaru
            // 
            this.dDBPrzeniesNazweTowaru.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dDBPrzeniesNazweTowaru.DropDownControl = this.popupPrzeniesNazweTowaru;
            this.dDBPrzeniesNazweTowaru.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dDBPrzeniesNazweTowaru.ImageOptions.Image")));
            this.dDBPrzeniesNazweTowaru.Location = new System.Drawing.Point(941, 33);
            this.dDBPrzeniesNazweTowaru.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.dDBPrzeniesNazweTowaru.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dDBPrzeniesNazweTowaru.Name = "dDBPrzeniesNazweTowaru";
            this.dDBPrzeniesNazweTowaru.Size = new System.Drawing.Size(163, 23);
            this.dDBPrzeniesNazweTowaru.TabIndex = 16;
            this.dDBPrzeniesNazweTowaru.Text = "Przenieś nazwę towaru";
            // 
            // popupPrzeniesNazweTowaru
            // 
            this.popupPrzeniesNazweTowaru.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bBtnNazwa, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnNazwaNazwaCD),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnNazwaProducent),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnNazwaIndeksKat),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnNazwaIndeksHandlowy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnNazwaOryginalna)});
            this.popupPrzeniesNazweTowaru.Manager = this.barManager1;
            this.popupPrzeniesNazweTowaru.Name = "popupPrzeniesNazweTowaru";
            // 
            // lblPozostaloZnakow
            // 
            this.lblPozostaloZnakow.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPozostaloZnakow.Appearance.Options.UseFont = true;
            this.lblPozostaloZnakow.Location = new System.Drawing.Point(585, 10);
            this.lblPozostaloZnakow.Name = "lblPozostaloZnakow";
            this.lblPozostaloZnakow.Size = new System.Drawing.Size(114, 15);
            this.lblPozostaloZnakow.TabIndex = 15;
            this.lblPozostaloZnakow.Text = "Pozostało 50 znaków";
            // 
            // lblNazwaTowaru
            // 
            this.lblNazwaTowaru.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lblNazwaTowaru.Appearance.Options.UseFont = true;
            this.lblNazwaTowaru.Location = new System.Drawing.Point(760, 7);
            this.lblNazwaTowaru.Name = "lblNazwaTowaru";
            this.lblNazwaTowaru.Size = new System.Drawing.Size(87, 17);
            this.lblNazwaTowaru.TabIndex = 13;
            this.lblNazwaTowaru.Text = "Nazwa towaru";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(717, 7);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 17);
            this.labelControl16.TabIndex = 12;
            this.labelControl16.Text = "Towar";
            // 
            // sbtnPokazSzczegoly
            // 
            this.sbtnPokazSzczegoly.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbtnPokazSzczegoly.ImageOptions.Image")));
            this.sbtnPokazSzczegoly.Location = new System.Drawing.Point(805, 33);
            this.sbtnPokazSzczegoly.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnPokazSzczegoly.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnPokazSzczegoly.Name = "sbtnPokazSzczegoly";
            this.sbtnPokazSzczegoly.Size = new System.Drawing.Size(130, 23);
            this.sbtnPokazSzczegoly.TabIndex = 11;
            this.sbtnPokazSzczegoly.Text = "Pokaż szczegóły";
            this.sbtnPokazSzczegoly.ToolTip = "Pokaż/ukryj panel boczny";
            this.sbtnPokazSzczegoly.Click += new System.EventHandler(this.simpleButton4_Click_2);
            // 
            // simpleButtonZmien
            // 
            this.simpleButtonZmien.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonZmien.ImageOptions.Image")));
            this.simpleButtonZmien.Location = new System.Drawing.Point(713, 33);
            this.simpleButtonZmien.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButtonZmien.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonZmien.Name = "simpleButtonZmien";
            this.simpleButtonZmien.Size = new System.Drawing.Size(86, 23);
            this.simpleButtonZmien.TabIndex = 10;
            this.simpleButtonZmien.Text = "Zmień";
            this.simpleButtonZmien.ToolTip = "Zmień towar aukcji";
            this.simpleButtonZmien.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // textEditNazwaAukcji
            // 
            this.textEditNazwaAukcji.Location = new System.Drawing.Point(12, 32);
            this.textEditNazwaAukcji.Name = "textEditNazwaAukcji";
            this.textEditNazwaAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.textEditNazwaAukcji.Properties.Appearance.Options.UseFont = true;
            this.textEditNazwaAukcji.Properties.MaxLength = 50;
            this.textEditNazwaAukcji.Size = new System.Drawing.Size(690, 26);
            this.textEditNazwaAukcji.TabIndex = 9;
            this.textEditNazwaAukcji.TextChanged += new System.EventHandler(this.textEditNazwaAukcji_TextChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(12, 6);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(90, 20);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "Nazwa aukcji";
            // 
            // panelPionowySpliter
            // 
            this.panelPionowySpliter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelPionowySpliter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panelPionowySpliter.Location = new System.Drawing.Point(708, 0);
            this.panelPionowySpliter.Name = "panelPionowySpliter";
            this.panelPionowySpliter.Size = new System.Drawing.Size(1, 75);
            this.panelPionowySpliter.TabIndex = 1;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 544);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(294, 25);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(50, 20);
            // 
            // backstageViewTabItemPlatnosc
            // 
            this.backstageViewTabItemPlatnosc.Caption = "Płatność i dostawa";
            this.backstageViewTabItemPlatnosc.CaptionHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.backstageViewTabItemPlatnosc.ContentControl = null;
            this.backstageViewTabItemPlatnosc.Name = "backstageViewTabItemPlatnosc";
            // 
            // xpServerCollectionSource_artykuly_v
            // 
            this.xpServerCollectionSource_artykuly_v.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_ARTYKUL_V);
            // 
            // session_1
            // 
            this.session_1.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly;
            this.session_1.LockingOption = DevExpress.Xpo.LockingOption.None;
            this.session_1.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.Ignore;
            // 
            // splitContainerControlOpisZdjecia
            // 
            this.splitContainerControlOpisZdjecia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlOpisZdjecia.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControlOpisZdjecia.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlOpisZdjecia.Name = "splitContainerControlOpisZdjecia";
            // 
            // splitContainerControlOpisZdjecia.Panel1
            // 
            this.splitContainerControlOpisZdjecia.Panel1.AutoScroll = true;
            this.splitContainerControlOpisZdjecia.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControlOpisZdjecia.Panel1.Controls.Add(this.panelControlGorny);
            this.splitContainerControlOpisZdjecia.Panel1.Controls.Add(this.backstageViewControl_dodajAukcje);
            this.splitContainerControlOpisZdjecia.Panel1.Text = "Panel1";
            // 
            // splitContainerControlOpisZdjecia.Panel2
            // 
            this.splitContainerControlOpisZdjecia.Panel2.Controls.Add(this.xTabPanelPoPrawej);
            this.splitContainerControlOpisZdjecia.Panel2.MinSize = 50;
            this.splitContainerControlOpisZdjecia.Panel2.Text = "Panel2";
            this.splitContainerControlOpisZdjecia.Size = new System.Drawing.Size(1234, 642);
            this.splitContainerControlOpisZdjecia.SplitterPosition = 257;
            this.splitContainerControlOpisZdjecia.TabIndex = 9;
            this.splitContainerControlOpisZdjecia.Text = "splitContainerControl1";
            // 
            // panelControlGorny
            // 
            this.panelControlGorny.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelControlGorny.Appearance.Options.UseBackColor = true;
            this.panelControlGorny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControlGorny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlGorny.Location = new System.Drawing.Point(0, 0);
            this.panelControlGorny.Name = "panelControlGorny";
            this.panelControlGorny.Size = new System.Drawing.Size(963, 1);
            this.panelControlGorny.TabIndex = 18;
            this.panelControlGorny.Visible = false;
            // 
            // xTabPanelPoPrawej
            // 
            this.xTabPanelPoPrawej.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xTabPanelPoPrawej.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTabPanelPoPrawej.Location = new System.Drawing.Point(0, 0);
            this.xTabPanelPoPrawej.Name = "xTabPanelPoPrawej";
            this.xTabPanelPoPrawej.SelectedTabPage = this.xTabPageTowar;
            this.xTabPanelPoPrawej.Size = new System.Drawing.Size(257, 642);
            this.xTabPanelPoPrawej.TabIndex = 101;
            this.xTabPanelPoPrawej.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabPageTowar,
            this.xTabPageZdjecia});
            // 
            // xTabPageTowar
            // 
            this.xTabPageTowar.Controls.Add(this.towarySzczegoly1);
            this.xTabPageTowar.Name = "xTabPageTowar";
            this.xTabPageTowar.Size = new System.Drawing.Size(255, 617);
            this.xTabPageTowar.Text = "Towar";
            // 
            // towarySzczegoly1
            // 
            this.towarySzczegoly1.CenaZakupuBrutto = "";
            this.towarySzczegoly1.CenaZakupuNetto = "";
            this.towarySzczegoly1.DataOstAukcji = "";
            this.towarySzczegoly1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.towarySzczegoly1.Glebokosc = "";
            this.towarySzczegoly1.IloscDostepna = "";
            this.towarySzczegoly1.Location = new System.Drawing.Point(0, 0);
            this.towarySzczegoly1.Magazyn = "";
            this.towarySzczegoly1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.towarySzczegoly1.Name = "towarySzczegoly1";
            this.towarySzczegoly1.NazwaArtykulu = "Nazwa";
            this.towarySzczegoly1.NumerHandlowy = "";
            this.towarySzczegoly1.NumerKatalogowy = "";
            this.towarySzczegoly1.Producent = "";
            this.towarySzczegoly1.Size = new System.Drawing.Size(255, 617);
            this.towarySzczegoly1.Stan = "";
            this.towarySzczegoly1.Szerokosc = "";
            this.towarySzczegoly1.TabIndex = 100;
            this.towarySzczegoly1.TabStop = false;
            this.towarySzczegoly1.Waga = "";
            this.towarySzczegoly1.Wysokosc = "";
            this.towarySzczegoly1.Wystawiony = "";
            // 
            // xTabPageZdjecia
            // 
            this.xTabPageZdjecia.Controls.Add(this.galeriaZdjecWyborAukcja);
            this.xTabPageZdjecia.Name = "xTabPageZdjecia";
            this.xTabPageZdjecia.Size = new System.Drawing.Size(255, 617);
            this.xTabPageZdjecia.Text = "Zdjęcia";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.splitContainerControlOpisZdjecia);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 116);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1234, 642);
            this.panel8.TabIndex = 10;
            // 
            // DodajAukcje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 840);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DodajAukcje.IconOptions.Icon")));
            this.Name = "DodajAukcje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nowa aukcja";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DodajAukcje_FormClosed_1);
            this.Load += new System.EventHandler(this.DodajAukcje_Load);
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl_dodajAukcje)).EndInit();
            this.backstageViewControl_dodajAukcje.ResumeLayout(false);
            this.backstageViewControl_dodajAukcje.PerformLayout();
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKatMid)).EndInit();
            this.panelControlKatMid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Kategorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKatBott)).EndInit();
            this.panelControlKatBott.ResumeLayout(false);
            this.panelControlKatBott.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKatTop)).EndInit();
            this.panelControlKatTop.ResumeLayout(false);
            this.panelControlKatTop.PerformLayout();
            this.backstageViewClientControl_cechyTowaru.ResumeLayout(false);
            this.backstageViewClientControl3.ResumeLayout(false);
            this.backstageViewClientControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWznawianieAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_minimalna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KupTeraz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWariantNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJednMag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKonczenieAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sztukKompletowPar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_planPoczatkuAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_dataRozpoczecia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_dataRozpoczecia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_rodzajAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cenaKupTeraz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cenaMinimalna.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cenaWywolawcza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_liczbaSztuk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_czasTrwania.Properties)).EndInit();
            this.backstageViewClientControl4.ResumeLayout(false);
            this.backstageViewClientControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lokalizacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_wysylkaWCiagu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_dodatkoweInformacjeOPrzesylce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_cennikDostawy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_cennikDostawPozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Money)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Integer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Kraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_fakturyVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_wysylkaZaGranice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_kosztPrzesylkiPokrywaKupujacy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PAYU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PlatnoscPrzyOdbiorze.Properties)).EndInit();
            this.backstageViewClientControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPage_galeriaZdjec)).EndInit();
            this.xtraTabPage_galeriaZdjec.ResumeLayout(false);
            this.xtraTabPage_galeriaWidok1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieDuze8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieDuze7.Properties)).EndInit();
            this.xtraTabPage_galeriaWidok2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieMale8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_zdjecieMale7.Properties)).EndInit();
            this.backstageViewClientControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcjeStaryEdytor)).EndInit();
            this.panelOpcjeStaryEdytor.ResumeLayout(false);
            this.panelOpcjeStaryEdytor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMotywy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupPrzeniesNazweTowaru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource_artykuly_v)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlOpisZdjecia)).EndInit();
            this.splitContainerControlOpisZdjecia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGorny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTabPanelPoPrawej)).EndInit();
            this.xTabPanelPoPrawej.ResumeLayout(false);
            this.xTabPageTowar.ResumeLayout(false);
            this.xTabPageZdjecia.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
