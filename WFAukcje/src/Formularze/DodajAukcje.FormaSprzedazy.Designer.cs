namespace WFAukcje.Formularze
{
    using System;
    using global::DevExpress.XtraEditors.DXErrorProvider;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Resources;
    using global::DevExpress.XtraEditors;
    using global::DevExpress.XtraEditors.Repository;
    using global::DevExpress.XtraEditors.Controls;

    partial class DodajAukcje : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            global::System.ComponentModel.ComponentResourceManager resources =
                new global::System.ComponentModel.ComponentResourceManager(typeof(global::WFAukcje.Formularze.DodajAukcje));
            this.backstageViewClientControl3.Controls.Add(this.labelControl_cenaWywolawcza);
            this.backstageViewClientControl3.Controls.Add(this.labelControl_liczba);
            this.backstageViewClientControl3.Controls.Add(this.labelControl7);
            this.backstageViewClientControl3.Controls.Add(this.labelControl6);
            this.backstageViewClientControl3.Controls.Add(this.lblJednMag);
            this.backstageViewClientControl3.Controls.Add(this.lblKonczenieAukcji);
            this.backstageViewClientControl3.Controls.Add(this.labelControl5);
            this.backstageViewClientControl3.Controls.Add(this.lblWznawianieAukcjiWSklepie);
            this.backstageViewClientControl3.Controls.Add(this.lblFormatSprzedazy);
            this.backstageViewClientControl3.Controls.Add(this.labelControl4);
            this.backstageViewClientControl3.Controls.Add(this.panel4);
            this.backstageViewClientControl3.Location = new System.Drawing.Point(265, 0);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(698, 638);
            this.backstageViewClientControl3.TabIndex = 2;

            // 
            // chkSynchronizujCene
            // 
            this.chkSynchronizujCene.AutoSize = true;
            this.chkSynchronizujCene.BackColor = System.Drawing.Color.White;
            this.chkSynchronizujCene.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.chkSynchronizujCene.Location = new System.Drawing.Point(173, 176);
            this.chkSynchronizujCene.Name = "chkSynchronizujCene";
            this.chkSynchronizujCene.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSynchronizujCene.Size = new System.Drawing.Size(119, 17);
            this.chkSynchronizujCene.TabIndex = 48;
            this.chkSynchronizujCene.Text = "Synchronizuj cenę";
            this.chkSynchronizujCene.UseVisualStyleBackColor = false;
            // 
            // cmbWznawianieAukcji
            // 
            this.cmbWznawianieAukcji.EditValue = "Nie wznawiaj";
            this.cmbWznawianieAukcji.Location = new System.Drawing.Point(268, 128);
            this.cmbWznawianieAukcji.Name = "cmbWznawianieAukcji";
            this.cmbWznawianieAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbWznawianieAukcji.Properties.Appearance.Options.UseFont = true;
            this.cmbWznawianieAukcji.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWznawianieAukcji.Properties.DropDownRows = 4;
            this.cmbWznawianieAukcji.Properties.Items.AddRange(new object[] {
            "Nie wznawiaj",
            "Jeśli Stan > 0",
            "Jeśli Ilość dostępna > 0"});
            this.cmbWznawianieAukcji.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbWznawianieAukcji.Size = new System.Drawing.Size(291, 20);
            this.cmbWznawianieAukcji.TabIndex = 47;
            this.cmbWznawianieAukcji.ToolTip = "Dotyczy stanu/ilości w jednostce magazynowania a nie jednostki aukcji.\r\nPozwala zakończyć aukcję podczas procesu synchronizacji jeśli spełniony\r\nzostanie warunek kończenia.";
            // 
            // checkEdit_minimalna
            // 
            this.checkEdit_minimalna.Location = new System.Drawing.Point(159, 322);
            this.checkEdit_minimalna.Name = "checkEdit_minimalna";
            this.checkEdit_minimalna.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEdit_minimalna.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_minimalna.Properties.Caption = "";
            this.checkEdit_minimalna.Size = new System.Drawing.Size(17, 20);
            this.checkEdit_minimalna.TabIndex = 46;
            this.checkEdit_minimalna.CheckedChanged += new System.EventHandler(this.checkEdit_minimalna_CheckedChanged);
            // 
            // checkEdit_KupTeraz
            // 
            this.checkEdit_KupTeraz.Location = new System.Drawing.Point(160, 293);
            this.checkEdit_KupTeraz.Name = "checkEdit_KupTeraz";
            this.checkEdit_KupTeraz.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEdit_KupTeraz.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_KupTeraz.Properties.Caption = "";
            this.checkEdit_KupTeraz.Size = new System.Drawing.Size(17, 20);
            this.checkEdit_KupTeraz.TabIndex = 45;
            this.checkEdit_KupTeraz.CheckedChanged += new System.EventHandler(this.checkEdit_KupTeraz_CheckedChanged);
            // 
            // sbtnSynchronizujStanInfo
            // 
            this.sbtnSynchronizujStanInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnSynchronizujStanInfo.Appearance.Options.UseBackColor = true;
            this.sbtnSynchronizujStanInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnSynchronizujStanInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbtnSynchronizujStanInfo.ImageOptions.Image")));
            this.sbtnSynchronizujStanInfo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnSynchronizujStanInfo.Location = new System.Drawing.Point(299, 148);
            this.sbtnSynchronizujStanInfo.Name = "sbtnSynchronizujStanInfo";
            this.sbtnSynchronizujStanInfo.Size = new System.Drawing.Size(29, 28);
            this.sbtnSynchronizujStanInfo.TabIndex = 44;
            this.sbtnSynchronizujStanInfo.Click += new System.EventHandler(this.sbtnSynchronizujStanInfo_Click);
            // 
            // chkSynchronizujStan
            // 
            this.chkSynchronizujStan.AutoSize = true;
            this.chkSynchronizujStan.BackColor = System.Drawing.Color.White;
            this.chkSynchronizujStan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.chkSynchronizujStan.Location = new System.Drawing.Point(12, 155);
            this.chkSynchronizujStan.Name = "chkSynchronizujStan";
            this.chkSynchronizujStan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSynchronizujStan.Size = new System.Drawing.Size(280, 17);
            this.chkSynchronizujStan.TabIndex = 43;
            this.chkSynchronizujStan.Text = "   Synchronizuj stan magazynowy / ilość dostępną";
            this.chkSynchronizujStan.UseVisualStyleBackColor = false;
            // 
            // panelGornaKreskaFillFormaSprzedazy
            // 
            this.panelGornaKreskaFillFormaSprzedazy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelGornaKreskaFillFormaSprzedazy.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreskaFillFormaSprzedazy.Location = new System.Drawing.Point(0, 0);
            this.panelGornaKreskaFillFormaSprzedazy.Name = "panelGornaKreskaFillFormaSprzedazy";
            this.panelGornaKreskaFillFormaSprzedazy.Size = new System.Drawing.Size(698, 2);
            this.panelGornaKreskaFillFormaSprzedazy.TabIndex = 42;
            this.panelGornaKreskaFillFormaSprzedazy.Visible = false;
            // 
            // txtWariantNazwa
            // 
            this.txtWariantNazwa.Location = new System.Drawing.Point(269, 10);
            this.txtWariantNazwa.Name = "txtWariantNazwa";
            this.txtWariantNazwa.Properties.ReadOnly = true;
            this.txtWariantNazwa.Size = new System.Drawing.Size(260, 20);
            this.txtWariantNazwa.TabIndex = 40;
            this.txtWariantNazwa.TabStop = false;
            // 
            // sbtnWybierzWariantZestawu
            // 
            this.sbtnWybierzWariantZestawu.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnWybierzWariantZestawu.Appearance.Options.UseBackColor = true;
            this.sbtnWybierzWariantZestawu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnWybierzWariantZestawu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbtnWybierzWariantZestawu.ImageOptions.Image")));
            this.sbtnWybierzWariantZestawu.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnWybierzWariantZestawu.Location = new System.Drawing.Point(534, 9);
            this.sbtnWybierzWariantZestawu.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnWybierzWariantZestawu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnWybierzWariantZestawu.Name = "sbtnWybierzWariantZestawu";
            this.sbtnWybierzWariantZestawu.Size = new System.Drawing.Size(25, 23);
            this.sbtnWybierzWariantZestawu.TabIndex = 41;
            this.sbtnWybierzWariantZestawu.ToolTip = resources.GetString("sbtnWybierzWariantZestawu.ToolTip");
            this.sbtnWybierzWariantZestawu.Click += new System.EventHandler(this.sbtnWybierzWariantZestawu_Click);
            // 
            // lblWariantNazwa
            // 
            this.lblWariantNazwa.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblWariantNazwa.Appearance.Options.UseFont = true;
            this.lblWariantNazwa.Location = new System.Drawing.Point(172, 11);
            this.lblWariantNazwa.Name = "lblWariantNazwa";
            this.lblWariantNazwa.Size = new System.Drawing.Size(86, 13);
            this.lblWariantNazwa.TabIndex = 39;
            this.lblWariantNazwa.Text = "Wariant zestawu";
            // 
            // chkPromowanieWyrPodsPogr
            // 
            this.chkPromowanieWyrPodsPogr.AutoSize = true;
            this.chkPromowanieWyrPodsPogr.BackColor = System.Drawing.Color.White;
            this.chkPromowanieWyrPodsPogr.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.chkPromowanieWyrPodsPogr.Location = new System.Drawing.Point(269, 600);
            this.chkPromowanieWyrPodsPogr.Name = "chkPromowanieWyrPodsPogr";
            this.chkPromowanieWyrPodsPogr.Size = new System.Drawing.Size(253, 17);
            this.chkPromowanieWyrPodsPogr.TabIndex = 38;
            this.chkPromowanieWyrPodsPogr.Text = "Wyróżnienie + Podświetlenie + Pogrubienie";
            this.chkPromowanieWyrPodsPogr.UseVisualStyleBackColor = false;
            this.chkPromowanieWyrPodsPogr.Visible = false;
            this.chkPromowanieWyrPodsPogr.CheckedChanged += new System.EventHandler(this.chkPromowanieWyrPodsPogr_CheckedChanged);
            // 
            // txtJednMag
            // 
            this.txtJednMag.Location = new System.Drawing.Point(269, 238);
            this.txtJednMag.Name = "txtJednMag";
            this.txtJednMag.Properties.ReadOnly = true;
            this.txtJednMag.Size = new System.Drawing.Size(100, 20);
            this.txtJednMag.TabIndex = 5;
            this.txtJednMag.TabStop = false;
            // 
            // sBtnWybierzJednostkeMag
            // 
            this.sBtnWybierzJednostkeMag.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnWybierzJednostkeMag.Appearance.Options.UseBackColor = true;
            this.sBtnWybierzJednostkeMag.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnWybierzJednostkeMag.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sBtnWybierzJednostkeMag.ImageOptions.Image")));
            this.sBtnWybierzJednostkeMag.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnWybierzJednostkeMag.Location = new System.Drawing.Point(374, 237);
            this.sBtnWybierzJednostkeMag.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnWybierzJednostkeMag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnWybierzJednostkeMag.Name = "sBtnWybierzJednostkeMag";
            this.sBtnWybierzJednostkeMag.Size = new System.Drawing.Size(25, 23);
            this.sBtnWybierzJednostkeMag.TabIndex = 5;
            this.sBtnWybierzJednostkeMag.ToolTip = resources.GetString("sBtnWybierzJednostkeMag.ToolTip");
            this.sBtnWybierzJednostkeMag.Click += new System.EventHandler(this.sBtnWybierzJednostkeMag_Click);
            // 
            // sbtnDataRozpInfo
            // 
            this.sbtnDataRozpInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnDataRozpInfo.Appearance.Options.UseBackColor = true;
            this.sbtnDataRozpInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnDataRozpInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbtnDataRozpInfo.ImageOptions.Image")));
            this.sbtnDataRozpInfo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnDataRozpInfo.Location = new System.Drawing.Point(136, 354);
            this.sbtnDataRozpInfo.Name = "sbtnDataRozpInfo";
            this.sbtnDataRozpInfo.Size = new System.Drawing.Size(29, 28);
            this.sbtnDataRozpInfo.TabIndex = 28;
            this.sbtnDataRozpInfo.Click += new System.EventHandler(this.sbtnDataRozpInfo_Click);
            // 
            // cmbKonczenieAukcji
            // 
            this.cmbKonczenieAukcji.EditValue = "Nie kończ";
            this.cmbKonczenieAukcji.Location = new System.Drawing.Point(268, 102);
            this.cmbKonczenieAukcji.Name = "cmbKonczenieAukcji";
            this.cmbKonczenieAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbKonczenieAukcji.Properties.Appearance.Options.UseFont = true;
            this.cmbKonczenieAukcji.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKonczenieAukcji.Properties.DropDownRows = 4;
            this.cmbKonczenieAukcji.Properties.Items.AddRange(new object[] {
            "Nie kończ",
            "Jeśli Stan = 0",
            "Jeśli Ilość dostępna = 0",
            "Jeśli osiągnięto Stan minimalny"});
            this.cmbKonczenieAukcji.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKonczenieAukcji.Size = new System.Drawing.Size(291, 20);
            this.cmbKonczenieAukcji.TabIndex = 2;
            this.cmbKonczenieAukcji.ToolTip = "Dotyczy stanu/ilości w jednostce magazynowania a nie jednostki aukcji.\r\nPozwala zakończyć aukcję podczas procesu synchronizacji jeśli spełniony\r\nzostanie warunek kończenia.";
            // 
            // combo_sztukKompletowPar
            // 
            this.combo_sztukKompletowPar.EditValue = "Sztuk";
            this.combo_sztukKompletowPar.Location = new System.Drawing.Point(377, 210);
            this.combo_sztukKompletowPar.Name = "combo_sztukKompletowPar";
            this.combo_sztukKompletowPar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.combo_sztukKompletowPar.Properties.Appearance.Options.UseFont = true;
            this.combo_sztukKompletowPar.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_sztukKompletowPar.Properties.DropDownRows = 3;
            this.combo_sztukKompletowPar.Properties.Items.AddRange(new object[] {
            "Sztuk",
            "Kompletów",
            "Par"});
            this.combo_sztukKompletowPar.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.combo_sztukKompletowPar.Size = new System.Drawing.Size(71, 20);
            this.combo_sztukKompletowPar.TabIndex = 4;
            // 
            // lblMinZl
            // 
            this.lblMinZl.Location = new System.Drawing.Point(376, 324);
            this.lblMinZl.Name = "lblMinZl";
            this.lblMinZl.Size = new System.Drawing.Size(8, 13);
            this.lblMinZl.TabIndex = 37;
            this.lblMinZl.Text = "zł";
            // 
            // lblKTZl
            // 
            this.lblKTZl.Location = new System.Drawing.Point(375, 295);
            this.lblKTZl.Name = "lblKTZl";
            this.lblKTZl.Size = new System.Drawing.Size(8, 13);
            this.lblKTZl.TabIndex = 37;
            this.lblKTZl.Text = "zł";
            // 
            // lblWywZl
            // 
            this.lblWywZl.Location = new System.Drawing.Point(376, 266);
            this.lblWywZl.Name = "lblWywZl";
            this.lblWywZl.Size = new System.Drawing.Size(8, 13);
            this.lblWywZl.TabIndex = 37;
            this.lblWywZl.Text = "zł";
            // 
            // radioGroup_planPoczatkuAukcji
            // 
            this.radioGroup_planPoczatkuAukcji.EditValue = 1;
            this.radioGroup_planPoczatkuAukcji.Location = new System.Drawing.Point(269, 354);
            this.radioGroup_planPoczatkuAukcji.Name = "radioGroup_planPoczatkuAukcji";
            this.radioGroup_planPoczatkuAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioGroup_planPoczatkuAukcji.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_planPoczatkuAukcji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup_planPoczatkuAukcji.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Nieokreślona (trafia do \"Do wystawienia\")"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Teraz (natychmiast po zatwierdzeniu)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Zaplanowana (zgodnie z parametrem konf.)")});
            this.radioGroup_planPoczatkuAukcji.Size = new System.Drawing.Size(290, 90);
            this.radioGroup_planPoczatkuAukcji.TabIndex = 9;
            this.radioGroup_planPoczatkuAukcji.SelectedIndexChanged += new System.EventHandler(this.radioGroup_planPoczatkuAukcji_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(171, 358);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(87, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "Data rozpoczęcia";
            // 
            // dateEdit_dataRozpoczecia
            // 
            this.dateEdit_dataRozpoczecia.EditValue = null;
            this.dateEdit_dataRozpoczecia.Enabled = false;
            this.dateEdit_dataRozpoczecia.Location = new System.Drawing.Point(269, 450);
            this.dateEdit_dataRozpoczecia.Name = "dateEdit_dataRozpoczecia";
            this.dateEdit_dataRozpoczecia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dateEdit_dataRozpoczecia.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_dataRozpoczecia.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_dataRozpoczecia.Properties.CalendarTimeEditing = global::DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_dataRozpoczecia.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_dataRozpoczecia.Properties.CalendarView = global::DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dateEdit_dataRozpoczecia.Properties.DisplayFormat.FormatString = "g";
            this.dateEdit_dataRozpoczecia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_dataRozpoczecia.Properties.Mask.EditMask = "g";
            this.dateEdit_dataRozpoczecia.Properties.VistaDisplayMode = global::DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit_dataRozpoczecia.Size = new System.Drawing.Size(118, 20);
            this.dateEdit_dataRozpoczecia.TabIndex = 10;
            // 
            // checkBoxZnakWodny
            // 
            this.checkBoxZnakWodny.AutoSize = true;
            this.checkBoxZnakWodny.BackColor = System.Drawing.Color.White;
            this.checkBoxZnakWodny.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBoxZnakWodny.Location = new System.Drawing.Point(125, 563);
            this.checkBoxZnakWodny.Name = "checkBoxZnakWodny";
            this.checkBoxZnakWodny.Size = new System.Drawing.Size(89, 17);
            this.checkBoxZnakWodny.TabIndex = 16;
            this.checkBoxZnakWodny.Text = "Znak wodny";
            this.checkBoxZnakWodny.UseVisualStyleBackColor = false;
            this.checkBoxZnakWodny.Visible = false;
            // 
            // checkBoxPromowanieMiniaturka
            // 
            this.checkBoxPromowanieMiniaturka.AutoSize = true;
            this.checkBoxPromowanieMiniaturka.BackColor = System.Drawing.Color.White;
            this.checkBoxPromowanieMiniaturka.Enabled = false;
            this.checkBoxPromowanieMiniaturka.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBoxPromowanieMiniaturka.Location = new System.Drawing.Point(125, 586);
            this.checkBoxPromowanieMiniaturka.Name = "checkBoxPromowanieMiniaturka";
            this.checkBoxPromowanieMiniaturka.Size = new System.Drawing.Size(82, 17);
            this.checkBoxPromowanieMiniaturka.TabIndex = 17;
            this.checkBoxPromowanieMiniaturka.Text = "Miniaturka";
            this.checkBoxPromowanieMiniaturka.UseVisualStyleBackColor = false;
            this.checkBoxPromowanieMiniaturka.Visible = false;
            // 
            // labelControl_kupTeraz
            // 
            this.labelControl_kupTeraz.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl_kupTeraz.Appearance.Options.UseForeColor = true;
            this.labelControl_kupTeraz.Location = new System.Drawing.Point(261, 295);
            this.labelControl_kupTeraz.Name = "labelControl_kupTeraz";
            this.labelControl_kupTeraz.Size = new System.Drawing.Size(6, 13);
            this.labelControl_kupTeraz.TabIndex = 8;
            this.labelControl_kupTeraz.Text = "*";
            // 
            // radioGroup_rodzajAukcji
            // 
            this.radioGroup_rodzajAukcji.EditValue = 1;
            this.radioGroup_rodzajAukcji.Location = new System.Drawing.Point(268, 34);
            this.radioGroup_rodzajAukcji.Name = "radioGroup_rodzajAukcji";
            this.radioGroup_rodzajAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.radioGroup_rodzajAukcji.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_rodzajAukcji.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Tylko kup teraz! (bez licytacji)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Licytacja")});
            this.radioGroup_rodzajAukcji.Size = new System.Drawing.Size(291, 62);
            this.radioGroup_rodzajAukcji.TabIndex = 0;
            this.radioGroup_rodzajAukcji.SelectedIndexChanged += new System.EventHandler(this.radioGroup_rodzajAukcji_SelectedIndexChanged);
            // 
            // spinEdit_cenaKupTeraz
            // 
            this.spinEdit_cenaKupTeraz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_cenaKupTeraz.Location = new System.Drawing.Point(269, 292);
            this.spinEdit_cenaKupTeraz.Name = "spinEdit_cenaKupTeraz";
            this.spinEdit_cenaKupTeraz.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.spinEdit_cenaKupTeraz.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_cenaKupTeraz.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_cenaKupTeraz.Properties.Mask.EditMask = "n";
            this.spinEdit_cenaKupTeraz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_cenaKupTeraz.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_cenaKupTeraz.TabIndex = 7;
            // 
            // spinEdit_cenaMinimalna
            // 
            this.spinEdit_cenaMinimalna.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_cenaMinimalna.Location = new System.Drawing.Point(269, 320);
            this.spinEdit_cenaMinimalna.Name = "spinEdit_cenaMinimalna";
            this.spinEdit_cenaMinimalna.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.spinEdit_cenaMinimalna.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_cenaMinimalna.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_cenaMinimalna.Properties.Mask.EditMask = "n";
            this.spinEdit_cenaMinimalna.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_cenaMinimalna.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_cenaMinimalna.TabIndex = 8;
            // 
            // spinEdit_cenaWywolawcza
            // 
            this.spinEdit_cenaWywolawcza.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_cenaWywolawcza.Location = new System.Drawing.Point(269, 264);
            this.spinEdit_cenaWywolawcza.Name = "spinEdit_cenaWywolawcza";
            this.spinEdit_cenaWywolawcza.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.spinEdit_cenaWywolawcza.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_cenaWywolawcza.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_cenaWywolawcza.Properties.Mask.EditMask = "n";
            this.spinEdit_cenaWywolawcza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit_cenaWywolawcza.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_cenaWywolawcza.TabIndex = 6;
            // 
            // spinEdit_liczbaSztuk
            // 
            this.spinEdit_liczbaSztuk.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_liczbaSztuk.Location = new System.Drawing.Point(269, 210);
            this.spinEdit_liczbaSztuk.Name = "spinEdit_liczbaSztuk";
            this.spinEdit_liczbaSztuk.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.spinEdit_liczbaSztuk.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_liczbaSztuk.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_liczbaSztuk.Properties.IsFloatValue = false;
            this.spinEdit_liczbaSztuk.Properties.Mask.EditMask = "N00";
            this.spinEdit_liczbaSztuk.Size = new System.Drawing.Size(100, 20);
            this.spinEdit_liczbaSztuk.TabIndex = 3;
            // 
            // comboBoxEdit_czasTrwania
            // 
            this.comboBoxEdit_czasTrwania.EditValue = "7";
            this.comboBoxEdit_czasTrwania.Location = new System.Drawing.Point(269, 482);
            this.comboBoxEdit_czasTrwania.Name = "comboBoxEdit_czasTrwania";
            this.comboBoxEdit_czasTrwania.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.comboBoxEdit_czasTrwania.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_czasTrwania.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_czasTrwania.Properties.Items.AddRange(new object[] {
            "3",
            "5",
            "7",
            "10",
            "20",
            "30"});
            this.comboBoxEdit_czasTrwania.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_czasTrwania.Size = new System.Drawing.Size(118, 20);
            this.comboBoxEdit_czasTrwania.TabIndex = 11;
            // 
            // checkBox_promowanieNaStronieDzialu
            // 
            this.checkBox_promowanieNaStronieDzialu.AutoSize = true;
            this.checkBox_promowanieNaStronieDzialu.BackColor = System.Drawing.Color.White;
            this.checkBox_promowanieNaStronieDzialu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBox_promowanieNaStronieDzialu.Location = new System.Drawing.Point(269, 577);
            this.checkBox_promowanieNaStronieDzialu.Name = "checkBox_promowanieNaStronieDzialu";
            this.checkBox_promowanieNaStronieDzialu.Size = new System.Drawing.Size(179, 17);
            this.checkBox_promowanieNaStronieDzialu.TabIndex = 15;
            this.checkBox_promowanieNaStronieDzialu.Text = "Promowanie na stronie działu";
            this.checkBox_promowanieNaStronieDzialu.UseVisualStyleBackColor = false;
            // 
            // checkBox_podswietlenie
            // 
            this.checkBox_podswietlenie.AutoSize = true;
            this.checkBox_podswietlenie.BackColor = System.Drawing.Color.White;
            this.checkBox_podswietlenie.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBox_podswietlenie.Location = new System.Drawing.Point(269, 555);
            this.checkBox_podswietlenie.Name = "checkBox_podswietlenie";
            this.checkBox_podswietlenie.Size = new System.Drawing.Size(98, 17);
            this.checkBox_podswietlenie.TabIndex = 14;
            this.checkBox_podswietlenie.Text = "Podświetlenie";
            this.checkBox_podswietlenie.UseVisualStyleBackColor = false;
            // 
            // checkBox_pogrupienie
            // 
            this.checkBox_pogrupienie.AutoSize = true;
            this.checkBox_pogrupienie.BackColor = System.Drawing.Color.White;
            this.checkBox_pogrupienie.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBox_pogrupienie.Location = new System.Drawing.Point(269, 533);
            this.checkBox_pogrupienie.Name = "checkBox_pogrupienie";
            this.checkBox_pogrupienie.Size = new System.Drawing.Size(89, 17);
            this.checkBox_pogrupienie.TabIndex = 13;
            this.checkBox_pogrupienie.Text = "Pogrubienie";
            this.checkBox_pogrupienie.UseVisualStyleBackColor = false;
            // 
            // checkBox_wyroznione
            // 
            this.checkBox_wyroznione.AutoSize = true;
            this.checkBox_wyroznione.BackColor = System.Drawing.Color.White;
            this.checkBox_wyroznione.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkBox_wyroznione.Location = new System.Drawing.Point(269, 510);
            this.checkBox_wyroznione.Name = "checkBox_wyroznione";
            this.checkBox_wyroznione.Size = new System.Drawing.Size(90, 17);
            this.checkBox_wyroznione.TabIndex = 12;
            this.checkBox_wyroznione.Text = "Wyróżnienie";
            this.checkBox_wyroznione.UseVisualStyleBackColor = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(393, 485);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(14, 13);
            this.labelControl15.TabIndex = 22;
            this.labelControl15.Text = "dni";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(261, 485);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(6, 13);
            this.labelControl14.TabIndex = 18;
            this.labelControl14.Text = "*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(160, 510);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(98, 13);
            this.labelControl13.TabIndex = 17;
            this.labelControl13.Text = "Opcje promowania";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(193, 485);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(65, 13);
            this.labelControl11.TabIndex = 15;
            this.labelControl11.Text = "Czas trwania";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.panel5.Location = new System.Drawing.Point(12, 351);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(517, 1);
            this.panel5.TabIndex = 13;
            // 
            // gwiazdkaJednMag
            // 
            this.gwiazdkaJednMag.Appearance.ForeColor = System.Drawing.Color.Red;
            this.gwiazdkaJednMag.Appearance.Options.UseForeColor = true;
            this.gwiazdkaJednMag.Location = new System.Drawing.Point(261, 240);
            this.gwiazdkaJednMag.Name = "gwiazdkaJednMag";
            this.gwiazdkaJednMag.Size = new System.Drawing.Size(6, 13);
            this.gwiazdkaJednMag.TabIndex = 12;
            this.gwiazdkaJednMag.Text = "*";
            // 
            // labelControl_cenaWywolawcza
            // 
            this.labelControl_cenaWywolawcza.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl_cenaWywolawcza.Appearance.Options.UseForeColor = true;
            this.labelControl_cenaWywolawcza.Location = new System.Drawing.Point(261, 266);
            this.labelControl_cenaWywolawcza.Name = "labelControl_cenaWywolawcza";
            this.labelControl_cenaWywolawcza.Size = new System.Drawing.Size(6, 13);
            this.labelControl_cenaWywolawcza.TabIndex = 12;
            this.labelControl_cenaWywolawcza.Text = "*";
            // 
            // labelControl_liczba
            // 
            this.labelControl_liczba.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl_liczba.Appearance.Options.UseForeColor = true;
            this.labelControl_liczba.Location = new System.Drawing.Point(261, 213);
            this.labelControl_liczba.Name = "labelControl_liczba";
            this.labelControl_liczba.Size = new System.Drawing.Size(6, 13);
            this.labelControl_liczba.TabIndex = 11;
            this.labelControl_liczba.Text = "*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(176, 324);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Cena minimalna";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(177, 295);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(82, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Cena Kup Teraz!";
            // 
            // lblJednMag
            // 
            this.lblJednMag.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblJednMag.Appearance.Options.UseFont = true;
            this.lblJednMag.Location = new System.Drawing.Point(136, 240);
            this.lblJednMag.Name = "lblJednMag";
            this.lblJednMag.Size = new System.Drawing.Size(121, 13);
            this.lblJednMag.TabIndex = 3;
            this.lblJednMag.Text = "Jednostka RALSAVEL Mag";
            // 
            // lblKonczenieAukcji
            // 
            this.lblKonczenieAukcji.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblKonczenieAukcji.Appearance.Options.UseFont = true;
            this.lblKonczenieAukcji.Location = new System.Drawing.Point(97, 106);
            this.lblKonczenieAukcji.Name = "lblKonczenieAukcji";
            this.lblKonczenieAukcji.Size = new System.Drawing.Size(160, 13);
            this.lblKonczenieAukcji.TabIndex = 2;
            this.lblKonczenieAukcji.Text = "Automatyczne kończenie aukcji";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(165, 266);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(93, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Cena wywoławcza";
            // 
            // lblWznawianieAukcjiWSklepie
            // 
            this.lblWznawianieAukcjiWSklepie.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblWznawianieAukcjiWSklepie.Appearance.Options.UseFont = true;
            this.lblWznawianieAukcjiWSklepie.Location = new System.Drawing.Point(88, 131);
            this.lblWznawianieAukcjiWSklepie.Name = "lblWznawianieAukcjiWSklepie";
            this.lblWznawianieAukcjiWSklepie.Size = new System.Drawing.Size(169, 13);
            this.lblWznawianieAukcjiWSklepie.TabIndex = 2;
            this.lblWznawianieAukcjiWSklepie.Text = "Automatyczne wznawianie aukcji";
            // 
            // lblFormatSprzedazy
            // 
            this.lblFormatSprzedazy.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblFormatSprzedazy.Appearance.Options.UseFont = true;
            this.lblFormatSprzedazy.Location = new System.Drawing.Point(168, 34);
            this.lblFormatSprzedazy.Name = "lblFormatSprzedazy";
            this.lblFormatSprzedazy.Size = new System.Drawing.Size(89, 13);
            this.lblFormatSprzedazy.TabIndex = 2;
            this.lblFormatSprzedazy.Text = "Format sprzedaży";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(227, 213);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Liczba";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.panel4.Location = new System.Drawing.Point(12, 199);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(517, 1);
            this.panel4.TabIndex = 1;
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.AutoScroll = true;
            this.backstageViewClientControl4.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.backstageViewClientControl4.AutoScrollMinSize = new System.Drawing.Size(5, 5);
            this.backstageViewClientControl4.AutoSize = true;
            this.backstageViewClientControl4.Controls.Add(this.simpleButton_cennikiWysylki);
            this.backstageViewClientControl4.Controls.Add(this.warunkiPosprzedazowe);
            this.backstageViewClientControl4.Controls.Add(this.panelGornaKreskaFillPlatnoscDostawa);
            this.backstageViewClientControl4.Controls.Add(this.sbtnCzyscDodInfo);
            this.backstageViewClientControl4.Controls.Add(this.spinEdit_lokalizacja);
            this.backstageViewClientControl4.Controls.Add(this.lookUpEdit_wysylkaWCiagu);
            this.backstageViewClientControl4.Controls.Add(this.memoEdit_dodatkoweInformacjeOPrzesylce);
            this.backstageViewClientControl4.Controls.Add(this.lookUpEdit_cennikDostawy);
            this.backstageViewClientControl4.Controls.Add(this.simpleButton_cenniki);
            this.backstageViewClientControl4.Controls.Add(this.treeList_cennikDostawPozycje);
            this.backstageViewClientControl4.Controls.Add(this.memoEdit_Kraj);
            this.backstageViewClientControl4.Controls.Add(this.simpleButtonKraj);
            this.backstageViewClientControl4.Controls.Add(this.checkEdit_fakturyVat);
            this.backstageViewClientControl4.Controls.Add(this.checkEdit_wysylkaZaGranice);
            this.backstageViewClientControl4.Controls.Add(this.checkEdit_kosztPrzesylkiPokrywaKupujacy);
            this.backstageViewClientControl4.Controls.Add(this.labelControlKraj);
            this.backstageViewClientControl4.Controls.Add(this.labelControlWysylkaWCiagu);
            this.backstageViewClientControl4.Controls.Add(this.lblPayUOpis);
            this.backstageViewClientControl4.Controls.Add(this.labelCennik);
            this.backstageViewClientControl4.Controls.Add(this.labelControl19);
            this.backstageViewClientControl4.Controls.Add(this.labelSposóbDostawy);
            this.backstageViewClientControl4.Controls.Add(this.checkEdit_PAYU);
            this.backstageViewClientControl4.Controls.Add(this.checkEdit_PlatnoscPrzyOdbiorze);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(265, 0);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(698, 638);
            this.backstageViewClientControl4.TabIndex = 8;
            // 
            // simpleButton_cennikiWysylki
            // 
            this.simpleButton_cennikiWysylki.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButton_cennikiWysylki.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButton_cennikiWysylki.Appearance.Options.UseBackColor = true;
            this.simpleButton_cennikiWysylki.Appearance.Options.UseFont = true;
            this.simpleButton_cennikiWysylki.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_cennikiWysylki.ImageOptions.Image")));
            this.simpleButton_cennikiWysylki.Location = new System.Drawing.Point(541, 34);
            this.simpleButton_cennikiWysylki.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton_cennikiWysylki.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_cennikiWysylki.Name = "simpleButton_cennikiWysylki";
            this.simpleButton_cennikiWysylki.Size = new System.Drawing.Size(150, 23);
            this.simpleButton_cennikiWysylki.TabIndex = 83;
            this.simpleButton_cennikiWysylki.Text = "Cenniki Wysyłki";
            this.simpleButton_cennikiWysylki.Click += new System.EventHandler(this.simpleButton_cennikiWysylki_Click);
            // 
            // warunkiPosprzedazowe
            // 
            this.warunkiPosprzedazowe.Location = new System.Drawing.Point(18, 321);
            this.warunkiPosprzedazowe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.warunkiPosprzedazowe.Name = "warunkiPosprzedazowe";
            this.warunkiPosprzedazowe.Size = new System.Drawing.Size(568, 101);
            this.warunkiPosprzedazowe.TabIndex = 82;
            this.warunkiPosprzedazowe.UUIDGwarancje = null;
            this.warunkiPosprzedazowe.UUIDReklamacje = null;
            this.warunkiPosprzedazowe.UUIDZwroty = null;
            // 
            // panelGornaKreskaFillPlatnoscDostawa
            // 
            this.panelGornaKreskaFillPlatnoscDostawa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.panelGornaKreskaFillPlatnoscDostawa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreskaFillPlatnoscDostawa.Location = new System.Drawing.Point(0, 0);
            this.panelGornaKreskaFillPlatnoscDostawa.Name = "panelGornaKreskaFillPlatnoscDostawa";
            this.panelGornaKreskaFillPlatnoscDostawa.Size = new System.Drawing.Size(698, 2);
            this.panelGornaKreskaFillPlatnoscDostawa.TabIndex = 81;
            this.panelGornaKreskaFillPlatnoscDostawa.Visible = false;
            // 
            // sbtnCzyscDodInfo
            // 
            this.sbtnCzyscDodInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscDodInfo.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscDodInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnCzyscDodInfo.Enabled = false;
            this.sbtnCzyscDodInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbtnCzyscDodInfo.ImageOptions.Image")));
            this.sbtnCzyscDodInfo.Location = new System.Drawing.Point(236, 444);
            this.sbtnCzyscDodInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscDodInfo.Name = "sbtnCzyscDodInfo";
            this.sbtnCzyscDodInfo.Size = new System.Drawing.Size(34, 23);
            this.sbtnCzyscDodInfo.TabIndex = 79;
            this.sbtnCzyscDodInfo.ToolTip = "Wyczyść dodatkowe informacje";
            this.sbtnCzyscDodInfo.Visible = false;
            this.sbtnCzyscDodInfo.Click += new System.EventHandler(this.sbtnCzyscDodInfo_Click);
            // 
            // spinEdit_lokalizacja
            // 
            this.spinEdit_lokalizacja.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit_lokalizacja.Enabled = false;
            this.spinEdit_lokalizacja.Location = new System.Drawing.Point(276, 446);
            this.spinEdit_lokalizacja.Name = "spinEdit_lokalizacja";
            this.spinEdit_lokalizacja.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lokalizacja.Properties.IsFloatValue = false;
            this.spinEdit_lokalizacja.Properties.Mask.EditMask = "N00";
            this.spinEdit_lokalizacja.Size = new System.Drawing.Size(54, 20);
            this.spinEdit_lokalizacja.TabIndex = 77;
            this.spinEdit_lokalizacja.Visible = false;
            // 
            // lookUpEdit_wysylkaWCiagu
            // 
            this.lookUpEdit_wysylkaWCiagu.Location = new System.Drawing.Point(374, 264);
            this.lookUpEdit_wysylkaWCiagu.Name = "lookUpEdit_wysylkaWCiagu";
            this.lookUpEdit_wysylkaWCiagu.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEdit_wysylkaWCiagu.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_wysylkaWCiagu.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_wysylkaWCiagu.Properties.NullText = "";
            this.lookUpEdit_wysylkaWCiagu.Size = new System.Drawing.Size(149, 20);
            this.lookUpEdit_wysylkaWCiagu.TabIndex = 54;
            // 
            // memoEdit_dodatkoweInformacjeOPrzesylce
            // 
            this.memoEdit_dodatkoweInformacjeOPrzesylce.Enabled = false;
            this.memoEdit_dodatkoweInformacjeOPrzesylce.Location = new System.Drawing.Point(64, 444);
            this.memoEdit_dodatkoweInformacjeOPrzesylce.Name = "memoEdit_dodatkoweInformacjeOPrzesylce";
            this.memoEdit_dodatkoweInformacjeOPrzesylce.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        }
    }
}
