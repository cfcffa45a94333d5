namespace WFAukcje.Formularze
{
    public partial class Konfiguracja : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfiguracja));
            this.cmbBlokadaTransakcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBlokadaTransakcji.Properties.DropDownRows = 2;
            this.cmbBlokadaTransakcji.Properties.Items.AddRange(new object[] {
            "Po przeniesieniu transakcji do maga",
            "Nie blokuj"});
            this.cmbBlokadaTransakcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBlokadaTransakcji.Size = new System.Drawing.Size(179, 20);
            this.cmbBlokadaTransakcji.TabIndex = 40;
            this.cmbBlokadaTransakcji.ToolTip = "Opcja pozwala ustalić w którym momencie Transakcja ma zostać zablokowana na serwi" +
                "sie allegro";
            // 
            // chkBlokujKolejneZamowienie
            // 
            this.chkBlokujKolejneZamowienie.EditValue = ((byte)(0));
            this.chkBlokujKolejneZamowienie.Location = new System.Drawing.Point(17, 114);
            this.chkBlokujKolejneZamowienie.Name = "chkBlokujKolejneZamowienie";
            this.chkBlokujKolejneZamowienie.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkBlokujKolejneZamowienie.Properties.Appearance.Options.UseFont = true;
            this.chkBlokujKolejneZamowienie.Properties.Caption = "Blokuj dodanie kolejnego zamówienia do tej samej transakcji";
            this.chkBlokujKolejneZamowienie.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkBlokujKolejneZamowienie.Properties.ValueChecked = ((byte)(1));
            this.chkBlokujKolejneZamowienie.Properties.ValueUnchecked = ((byte)(0));
            this.chkBlokujKolejneZamowienie.Size = new System.Drawing.Size(427, 20);
            this.chkBlokujKolejneZamowienie.TabIndex = 39;
            this.chkBlokujKolejneZamowienie.ToolTip = "Opcja powoduje blokowanie tworzenia kolejnych zamówień jeśli \r\nz wybranej transa" +
                "kcji uworzono już zamówienie.";
            // 
            // lblTypDokFinansowego
            // 
            this.lblTypDokFinansowego.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTypDokFinansowego.Appearance.Options.UseFont = true;
            this.lblTypDokFinansowego.Location = new System.Drawing.Point(202, 254);
            this.lblTypDokFinansowego.Name = "lblTypDokFinansowego";
            this.lblTypDokFinansowego.Size = new System.Drawing.Size(314, 13);
            this.lblTypDokFinansowego.TabIndex = 36;
            this.lblTypDokFinansowego.Text = "Jako typ dokumentu finansowego dla zaliczek w zamówieniu";
            // 
            // cmbTypDokFinansowego
            // 
            this.cmbTypDokFinansowego.Location = new System.Drawing.Point(17, 251);
            this.cmbTypDokFinansowego.Name = "cmbTypDokFinansowego";
            this.cmbTypDokFinansowego.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypDokFinansowego.Properties.DropDownRows = 2;
            this.cmbTypDokFinansowego.Properties.Items.AddRange(new object[] {
            "BP",
            "IW"});
            this.cmbTypDokFinansowego.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypDokFinansowego.Size = new System.Drawing.Size(179, 20);
            this.cmbTypDokFinansowego.TabIndex = 35;
            this.cmbTypDokFinansowego.ToolTip = "Opcja pozwala ustalić jaki ma być używany typ dokumentu\r\nfinansowego podczas tworze" +
                "nia zaliczki do zamówienia.\r\nZaliczka tworzona jest kiedy w transakcji zarejestro" +
                "wano\r\nwpłatę ręczną lub PayU.";
            // 
            // lblDataRealizacjiTransakcji
            // 
            this.lblDataRealizacjiTransakcji.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDataRealizacjiTransakcji.Appearance.Options.UseFont = true;
            this.lblDataRealizacjiTransakcji.Location = new System.Drawing.Point(202, 226);
            this.lblDataRealizacjiTransakcji.Name = "lblDataRealizacjiTransakcji";
            this.lblDataRealizacjiTransakcji.Size = new System.Drawing.Size(323, 13);
            this.lblDataRealizacjiTransakcji.TabIndex = 33;
            this.lblDataRealizacjiTransakcji.Text = "Jako data realizacji zamówienia podczas tworzenia zamówienia";
            // 
            // cmbDataRealizacjiTransakcji
            // 
            this.cmbDataRealizacjiTransakcji.Location = new System.Drawing.Point(17, 222);
            this.cmbDataRealizacjiTransakcji.Name = "cmbDataRealizacjiTransakcji";
            this.cmbDataRealizacjiTransakcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDataRealizacjiTransakcji.Properties.DropDownRows = 2;
            this.cmbDataRealizacjiTransakcji.Properties.Items.AddRange(new object[] {
            "Data bieżąca",
            "Data bieżąca + czas wysyłki"});
            this.cmbDataRealizacjiTransakcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDataRealizacjiTransakcji.Size = new System.Drawing.Size(179, 20);
            this.cmbDataRealizacjiTransakcji.TabIndex = 34;
            this.cmbDataRealizacjiTransakcji.ToolTip = resources.GetString("cmbDataRealizacjiTransakcji.ToolTip");
            // 
            // lblDataZamowienia
            // 
            this.lblDataZamowienia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDataZamowienia.Appearance.Options.UseFont = true;
            this.lblDataZamowienia.Location = new System.Drawing.Point(202, 198);
            this.lblDataZamowienia.Name = "lblDataZamowienia";
            this.lblDataZamowienia.Size = new System.Drawing.Size(276, 13);
            this.lblDataZamowienia.TabIndex = 31;
            this.lblDataZamowienia.Text = "Jako data zamówienia podczas tworzenia zamówienia";
            // 
            // cmbDataZamowienia
            // 
            this.cmbDataZamowienia.Location = new System.Drawing.Point(17, 193);
            this.cmbDataZamowienia.Name = "cmbDataZamowienia";
            this.cmbDataZamowienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDataZamowienia.Properties.DropDownRows = 2;
            this.cmbDataZamowienia.Properties.Items.AddRange(new object[] {
            "Data bieżąca",
            "Data transakcji"});
            this.cmbDataZamowienia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDataZamowienia.Size = new System.Drawing.Size(179, 20);
            this.cmbDataZamowienia.TabIndex = 32;
            this.cmbDataZamowienia.ToolTip = "Opcja pozwala ustalić z jaką datą utworzone zostanie zamówienie\r\npodczas tworzenia" +
                " zamówienia z transakcji.";
            // 
            // lblKosztyDlaTransakcjiWGrupieWaluta
            // 
            this.lblKosztyDlaTransakcjiWGrupieWaluta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKosztyDlaTransakcjiWGrupieWaluta.Appearance.Options.UseFont = true;
            this.lblKosztyDlaTransakcjiWGrupieWaluta.Location = new System.Drawing.Point(544, 167);
            this.lblKosztyDlaTransakcjiWGrupieWaluta.Name = "lblKosztyDlaTransakcjiWGrupieWaluta";
            this.lblKosztyDlaTransakcjiWGrupieWaluta.Size = new System.Drawing.Size(19, 13);
            this.lblKosztyDlaTransakcjiWGrupieWaluta.TabIndex = 30;
            this.lblKosztyDlaTransakcjiWGrupieWaluta.Text = "PLN";
            // 
            // txtKosztyDlaTransakcjiWGrupieWartosc
            // 
            this.txtKosztyDlaTransakcjiWGrupieWartosc.EditValue = "";
            this.txtKosztyDlaTransakcjiWGrupieWartosc.EnterMoveNextControl = true;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Location = new System.Drawing.Point(462, 162);
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Name = "txtKosztyDlaTransakcjiWGrupieWartosc";
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.Appearance.Options.UseFont = true;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.DisplayFormat.FormatString = "N2";
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.EditFormat.FormatString = "N2";
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.Mask.EditMask = "N2";
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.Mask.PlaceHolder = '0';
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKosztyDlaTransakcjiWGrupieWartosc.Size = new System.Drawing.Size(73, 22);
            this.txtKosztyDlaTransakcjiWGrupieWartosc.TabIndex = 29;
            // 
            // lblKosztyDlaTransakcjiWGrupie
            // 
            this.lblKosztyDlaTransakcjiWGrupie.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKosztyDlaTransakcjiWGrupie.Appearance.Options.UseFont = true;
            this.lblKosztyDlaTransakcjiWGrupie.Location = new System.Drawing.Point(202, 167);
            this.lblKosztyDlaTransakcjiWGrupie.Name = "lblKosztyDlaTransakcjiWGrupie";
            this.lblKosztyDlaTransakcjiWGrupie.Size = new System.Drawing.Size(211, 13);
            this.lblKosztyDlaTransakcjiWGrupie.TabIndex = 27;
            this.lblKosztyDlaTransakcjiWGrupie.Text = "Dla zgrupowanych transakcji dolicz koszt";
            // 
            // cmbKosztyDlaTransakcjiWGrupie
            // 
            this.cmbKosztyDlaTransakcjiWGrupie.Location = new System.Drawing.Point(17, 164);
            this.cmbKosztyDlaTransakcjiWGrupie.Name = "cmbKosztyDlaTransakcjiWGrupie";
            this.cmbKosztyDlaTransakcjiWGrupie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKosztyDlaTransakcjiWGrupie.Properties.DropDownRows = 4;
            this.cmbKosztyDlaTransakcjiWGrupie.Properties.Items.AddRange(new object[] {
            "Suma",
            "Najniższe",
            "Najwyższe",
            "Własne"});
            this.cmbKosztyDlaTransakcjiWGrupie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKosztyDlaTransakcjiWGrupie.Size = new System.Drawing.Size(179, 20);
            this.cmbKosztyDlaTransakcjiWGrupie.TabIndex = 28;
            this.cmbKosztyDlaTransakcjiWGrupie.ToolTip = "Opcja pozwala ustalić jakie koszty mają zostać naliczone\r\ndla transakcji zgrupowan" +
                "ych.";
            this.cmbKosztyDlaTransakcjiWGrupie.TextChanged += new System.EventHandler(this.cmbKosztyDlaTransakcjiWGrupie_TextChanged);
            // 
            // chkDodajFormeWOpisPozycji
            // 
            this.chkDodajFormeWOpisPozycji.Location = new System.Drawing.Point(17, 92);
            this.chkDodajFormeWOpisPozycji.Name = "chkDodajFormeWOpisPozycji";
            this.chkDodajFormeWOpisPozycji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkDodajFormeWOpisPozycji.Properties.Appearance.Options.UseFont = true;
            this.chkDodajFormeWOpisPozycji.Properties.Caption = "Dodaj formę dostawy w opis pozycji transportowej na zamówieniu";
            this.chkDodajFormeWOpisPozycji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDodajFormeWOpisPozycji.Properties.ValueChecked = ((byte)(1));
            this.chkDodajFormeWOpisPozycji.Properties.ValueUnchecked = ((byte)(0));
            this.chkDodajFormeWOpisPozycji.Size = new System.Drawing.Size(427, 20);
            this.chkDodajFormeWOpisPozycji.TabIndex = 26;
            this.chkDodajFormeWOpisPozycji.ToolTip = "Opcja powoduje podczas realizacji transakcji dodnie do pozycji\r\nz kosztami transp" +
                "ortu w opis pozycji oryginalną formę dostawy wybraną\r\nprzez użytkownika.";
            // 
            // sBtnCzyscKontrahenta
            // 
            this.sBtnCzyscKontrahenta.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnCzyscKontrahenta.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscKontrahenta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sBtnCzyscKontrahenta.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sBtnCzyscKontrahenta.Location = new System.Drawing.Point(581, 67);
            this.sBtnCzyscKontrahenta.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscKontrahenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscKontrahenta.Name = "sBtnCzyscKontrahenta";
            this.sBtnCzyscKontrahenta.Size = new System.Drawing.Size(25, 22);
            this.sBtnCzyscKontrahenta.TabIndex = 25;
            this.sBtnCzyscKontrahenta.ToolTip = "Wyczyść kontrahenta do realizacji transakcji.";
            this.sBtnCzyscKontrahenta.Click += new System.EventHandler(this.sBtnCzyscKontrahenta_Click);
            // 
            // lblNazwaKontrahenta
            // 
            this.lblNazwaKontrahenta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNazwaKontrahenta.Appearance.Options.UseFont = true;
            this.lblNazwaKontrahenta.Location = new System.Drawing.Point(16, 69);
            this.lblNazwaKontrahenta.Name = "lblNazwaKontrahenta";
            this.lblNazwaKontrahenta.Size = new System.Drawing.Size(308, 13);
            this.lblNazwaKontrahenta.TabIndex = 24;
            this.lblNazwaKontrahenta.Text = "Przypisz wybranego kontrahenta przy sprzedaży na paragon";
            this.lblNazwaKontrahenta.ToolTip = "Opcja powoduje zmianę kontrahenta podczas realizacji na zamówienie\r\nna wybranego k" +
                "ontrahenta, dla transakcji w których kupujący nie oczekuje faktury.";
            // 
            // sBtnWyborKontrahenta
            // 
            this.sBtnWyborKontrahenta.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnWyborKontrahenta.Appearance.Options.UseBackColor = true;
            this.sBtnWyborKontrahenta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sBtnWyborKontrahenta.ImageOptions.Image = global::WFAukcje.Properties.Resources.wybor;
            this.sBtnWyborKontrahenta.Location = new System.Drawing.Point(554, 67);
            this.sBtnWyborKontrahenta.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnWyborKontrahenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnWyborKontrahenta.Name = "sBtnWyborKontrahenta";
            this.sBtnWyborKontrahenta.Size = new System.Drawing.Size(29, 22);
            this.sBtnWyborKontrahenta.TabIndex = 23;
            this.sBtnWyborKontrahenta.ToolTip = "Opcja powoduje zmianę kontrahenta podczas realizacji na zamówienie\r\nna wybranego k" +
                "ontrahenta, dla transakcji w których kupujący nie oczekuje faktury.";
            this.sBtnWyborKontrahenta.Click += new System.EventHandler(this.sBtnWyborKontrahenta_Click);
            // 
            // txtNazwaKontrahenta
            // 
            this.txtNazwaKontrahenta.Location = new System.Drawing.Point(411, 66);
            this.txtNazwaKontrahenta.Name = "txtNazwaKontrahenta";
            this.txtNazwaKontrahenta.Properties.ReadOnly = true;
            this.txtNazwaKontrahenta.Size = new System.Drawing.Size(139, 20);
            this.txtNazwaKontrahenta.TabIndex = 22;
            this.txtNazwaKontrahenta.TabStop = false;
            this.txtNazwaKontrahenta.ToolTip = "Opcja powoduje zmianę kontrahenta podczas realizacji na zamówienie\r\nna wybranego k" +
                "ontrahenta, dla transakcji w których kupujący nie oczekuje faktury.";
            // 
            // sBtnWybierzEtykiete
            // 
            this.sBtnWybierzEtykiete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnWybierzEtykiete.Appearance.Options.UseBackColor = true;
            this.sBtnWybierzEtykiete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sBtnWybierzEtykiete.ImageOptions.Image = global::WFAukcje.Properties.Resources.wybor;
            this.sBtnWybierzEtykiete.Location = new System.Drawing.Point(554, 39);
            this.sBtnWybierzEtykiete.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnWybierzEtykiete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnWybierzEtykiete.Name = "sBtnWybierzEtykiete";
            this.sBtnWybierzEtykiete.Size = new System.Drawing.Size(29, 22);
            this.sBtnWybierzEtykiete.TabIndex = 20;
            this.sBtnWybierzEtykiete.Click += new System.EventHandler(this.sBtnWybierzEtykiete_Click);
            // 
            // txtNazwaEtykiety
            // 
            this.txtNazwaEtykiety.Location = new System.Drawing.Point(411, 38);
            this.txtNazwaEtykiety.Name = "txtNazwaEtykiety";
            this.txtNazwaEtykiety.Properties.ReadOnly = true;
            this.txtNazwaEtykiety.Size = new System.Drawing.Size(139, 20);
            this.txtNazwaEtykiety.TabIndex = 19;
            this.txtNazwaEtykiety.TabStop = false;
            // 
            // chkPrzypiszEtykieteDoZamowienia
            // 
            this.chkPrzypiszEtykieteDoZamowienia.EditValue = ((byte)(0));
            this.chkPrzypiszEtykieteDoZamowienia.Location = new System.Drawing.Point(17, 37);
            this.chkPrzypiszEtykieteDoZamowienia.Name = "chkPrzypiszEtykieteDoZamowienia";
            this.chkPrzypiszEtykieteDoZamowienia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPrzypiszEtykieteDoZamowienia.Properties.Appearance.Options.UseFont = true;
            this.chkPrzypiszEtykieteDoZamowienia.Properties.Caption = "Przypisz etykietę do zamówienia po przeniesieniu tran. do RALSAVEL Mag";
            this.chkPrzypiszEtykieteDoZamowienia.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPrzypiszEtykieteDoZamowienia.Properties.ValueChecked = ((byte)(1));
            this.chkPrzypiszEtykieteDoZamowienia.Properties.ValueUnchecked = ((byte)(0));
            this.chkPrzypiszEtykieteDoZamowienia.Size = new System.Drawing.Size(447, 20);
            this.chkPrzypiszEtykieteDoZamowienia.TabIndex = 21;
            // 
            // chkAnulujZamPoAnulowaniuTransakcji
            // 
            this.chkAnulujZamPoAnulowaniuTransakcji.Location = new System.Drawing.Point(17, 13);
            this.chkAnulujZamPoAnulowaniuTransakcji.Name = "chkAnulujZamPoAnulowaniuTransakcji";
            this.chkAnulujZamPoAnulowaniuTransakcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkAnulujZamPoAnulowaniuTransakcji.Properties.Appearance.Options.UseFont = true;
            this.chkAnulujZamPoAnulowaniuTransakcji.Properties.Caption = "Zmień status zamówienia na Anulowane przy anulowaniu transakcji";
            this.chkAnulujZamPoAnulowaniuTransakcji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAnulujZamPoAnulowaniuTransakcji.Properties.ValueChecked = ((byte)(1));
            this.chkAnulujZamPoAnulowaniuTransakcji.Properties.ValueUnchecked = ((byte)(0));
            this.chkAnulujZamPoAnulowaniuTransakcji.Size = new System.Drawing.Size(427, 20);
            this.chkAnulujZamPoAnulowaniuTransakcji.TabIndex = 4;
            this.chkAnulujZamPoAnulowaniuTransakcji.ToolTip = "Opcja powoduje zmianę statusu zamówienia utworzonego z \r\ntransakcji na anulowane w" +
                " przypadku anulowania transakcji.\r\nOpcja powoduje także wycofanie rezerwacji z" +
                " zamówienia.";
            // 
            // backstageViewClientPaczki
            // 
            this.backstageViewClientPaczki.Controls.Add(this.xtControlPaczki);
            this.backstageViewClientPaczki.Location = new System.Drawing.Point(204, 0);
            this.backstageViewClientPaczki.Name = "backstageViewClientPaczki";
            this.backstageViewClientPaczki.Size = new System.Drawing.Size(641, 685);
            this.backstageViewClientPaczki.TabIndex = 4;
            // 
            // xtControlPaczki
            // 
            this.xtControlPaczki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControlPaczki.Location = new System.Drawing.Point(0, 0);
            this.xtControlPaczki.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtControlPaczki.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtControlPaczki.Name = "xtControlPaczki";
            this.xtControlPaczki.SelectedTabPage = this.xTabPaczki;
            this.xtControlPaczki.Size = new System.Drawing.Size(641, 685);
            this.xtControlPaczki.TabIndex = 0;
            this.xtControlPaczki.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabPaczki});
            // 
            // xTabPaczki
            // 
            this.xTabPaczki.Controls.Add(this.scrollPanelPaczki);
            this.xTabPaczki.Name = "xTabPaczki";
            this.xTabPaczki.Size = new System.Drawing.Size(639, 660);
            this.xTabPaczki.Text = "Paczki";
            // 
            // scrollPanelPaczki
            // 
            this.scrollPanelPaczki.Controls.Add(this.cmbKodRefenrecyjnyWartosc);
            this.scrollPanelPaczki.Controls.Add(this.gcRuch);
            this.scrollPanelPaczki.Controls.Add(this.sbtnPaczkiCzyscZmianeStatusu);
            this.scrollPanelPaczki.Controls.Add(this.lblNrRef);
            this.scrollPanelPaczki.Controls.Add(this.lblPaczkiZmienStatus);
            this.scrollPanelPaczki.Controls.Add(this.sbtnPaczkaZmienStatusWybor);
            this.scrollPanelPaczki.Controls.Add(this.txtPaczkaZmienStatus);
            this.scrollPanelPaczki.Controls.Add(this.gcaPaczka);
            this.scrollPanelPaczki.Controls.Add(this.lblPaczkiInfo);
            this.scrollPanelPaczki.Controls.Add(this.chkDodajNrPrzesylkiDoTran);
            this.scrollPanelPaczki.Controls.Add(this.gcPaczkomaty);
            this.scrollPanelPaczki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollPanelPaczki.Location = new System.Drawing.Point(0, 0);
            this.scrollPanelPaczki.Name = "scrollPanelPaczki";
            this.scrollPanelPaczki.Size = new System.Drawing.Size(639, 660);
            this.scrollPanelPaczki.TabIndex = 32;
            // 
            // cmbKodRefenrecyjnyWartosc
            // 
            this.cmbKodRefenrecyjnyWartosc.EditValue = "Id transakcji";
            this.cmbKodRefenrecyjnyWartosc.Location = new System.Drawing.Point(262, 101);
            this.cmbKodRefenrecyjnyWartosc.Name = "cmbKodRefenrecyjnyWartosc";
            this.cmbKodRefenrecyjnyWartosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKodRefenrecyjnyWartosc.Properties.DropDownRows = 4;
            this.cmbKodRefenrecyjnyWartosc.Properties.Items.AddRange(new object[] {
            "Id transakcji",
            "Login",
            "Email",
            "Telefon"});
            this.cmbKodRefenrecyjnyWartosc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKodRefenrecyjnyWartosc.Size = new System.Drawing.Size(139, 20);
            this.cmbKodRefenrecyjnyWartosc.TabIndex = 38;
            // 
            // gcRuch
            // 
            this.gcRuch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcRuch.Controls.Add(this.hpLblaRuch);
            this.gcRuch.Controls.Add(this.cmbRUCHDomRozmiar);
            this.gcRuch.Controls.Add(this.lblRUCHDomyslnyRozmiar);
            this.gcRuch.Controls.Add(this.txtRUCHLogin);
            this.gcRuch.Controls.Add(this.lblRUCHLogin);
            this.gcRuch.Controls.Add(this.lblRUCHKluczApi);
            this.gcRuch.Controls.Add(this.txtRUCHKluczAPI);
            this.gcRuch.Location = new System.Drawing.Point(14, 699);
            this.gcRuch.Name = "gcRuch";
            this.gcRuch.Size = new System.Drawing.Size(163, 122);
            this.gcRuch.TabIndex = 37;
            this.gcRuch.Text = "Parametry usługi RUCH";
            // 
            // hpLblaRuch
            // 
            this.hpLblaRuch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hpLblaRuch.Location = new System.Drawing.Point(116, 103);
            this.hpLblaRuch.Name = "hpLblaRuch";
            this.hpLblaRuch.Size = new System.Drawing.Size(268, 13);
            this.hpLblaRuch.TabIndex = 32;
            this.hpLblaRuch.Text = "Nie masz jeszcze konta? Utwórz konto w usłudze RUCH.";
            this.hpLblaRuch.Click += new System.EventHandler(this.hpLblaRuch_Click);
            // 
            // cmbRUCHDomRozmiar
            // 
            this.cmbRUCHDomRozmiar.Location = new System.Drawing.Point(116, 78);
            this.cmbRUCHDomRozmiar.Name = "cmbRUCHDomRozmiar";
            this.cmbRUCHDomRozmiar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRUCHDomRozmiar.Properties.DropDownRows = 4;
            this.cmbRUCHDomRozmiar.Properties.Sorted = true;
            this.cmbRUCHDomRozmiar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRUCHDomRozmiar.Size = new System.Drawing.Size(154, 20);
            this.cmbRUCHDomRozmiar.TabIndex = 8;
            // 
            // lblRUCHDomyslnyRozmiar
            // 
            this.lblRUCHDomyslnyRozmiar.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRUCHDomyslnyRozmiar.Appearance.Options.UseFont = true;
            this.lblRUCHDomyslnyRozmiar.Location = new System.Drawing.Point(20, 81);
            this.lblRUCHDomyslnyRozmiar.Name = "lblRUCHDomyslnyRozmiar";
            this.lblRUCHDomyslnyRozmiar.Size = new System.Drawing.Size(90, 13);
            this.lblRUCHDomyslnyRozmiar.TabIndex = 7;
            this.lblRUCHDomyslnyRozmiar.Text = "Domyślny rozmiar";
            // 
            // txtRUCHLogin
            // 
            this.txtRUCHLogin.Location = new System.Drawing.Point(116, 26);
            this.txtRUCHLogin.Name = "txtRUCHLogin";
            this.txtRUCHLogin.Size = new System.Drawing.Size(260, 20);
            this.txtRUCHLogin.TabIndex = 3;
            this.txtRUCHLogin.ToolTip = "Wprowadź login do usługi Paczkomaty InPost, \r\nktóry pozwoli utworzyć automatyczni" +
                "e paczkę przez API.";
            // 
            // lblRUCHLogin
            // 
            this.lblRUCHLogin.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRUCHLogin.Appearance.Options.UseFont = true;
            this.lblRUCHLogin.Location = new System.Drawing.Point(81, 28);
            this.lblRUCHLogin.Name = "lblRUCHLogin";
            this.lblRUCHLogin.Size = new System.Drawing.Size(29, 13);
            this.lblRUCHLogin.TabIndex = 4;
            this.lblRUCHLogin.Text = "Login";
            // 
            // lblRUCHKluczApi
            // 
            this.lblRUCHKluczApi.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRUCHKluczApi.Appearance.Options.UseFont = true;
            this.lblRUCHKluczApi.Location = new System.Drawing.Point(65, 55);
            this.lblRUCHKluczApi.Name = "lblRUCHKluczApi";
            this.lblRUCHKluczApi.Size = new System.Drawing.Size(45, 13);
            this.lblRUCHKluczApi.TabIndex = 5;
            this.lblRUCHKluczApi.Text = "Klucz API";
            // 
            // txtRUCHKluczAPI
            // 
            this.txtRUCHKluczAPI.Location = new System.Drawing.Point(116, 52);
            this.txtRUCHKluczAPI.Name = "txtRUCHKluczAPI";
            this.txtRUCHKluczAPI.Size = new System.Drawing.Size(260, 20);
            this.txtRUCHKluczAPI.TabIndex = 6;
            this.txtRUCHKluczAPI.ToolTip = "Wprowadź hasło do konta w usłudze Paczkomaty InPost.";
            // 
            // sbtnPaczkiCzyscZmianeStatusu
            // 
            this.sbtnPaczkiCzyscZmianeStatusu.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnPaczkiCzyscZmianeStatusu.Appearance.Options.UseBackColor = true;
            this.sbtnPaczkiCzyscZmianeStatusu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtnPaczkiCzyscZmianeStatusu.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sbtnPaczkiCzyscZmianeStatusu.Location = new System.Drawing.Point(432, 73);
            this.sbtnPaczkiCzyscZmianeStatusu.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnPaczkiCzyscZmianeStatusu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnPaczkiCzyscZmianeStatusu.Name = "sbtnPaczkiCzyscZmianeStatusu";
            this.sbtnPaczkiCzyscZmianeStatusu.Size = new System.Drawing.Size(25, 22);
            this.sbtnPaczkiCzyscZmianeStatusu.TabIndex = 36;
            this.sbtnPaczkiCzyscZmianeStatusu.ToolTip = "Wyłącz zmianę statusu zamówienia po nadaniu paczki.";
            this.sbtnPaczkiCzyscZmianeStatusu.Click += new System.EventHandler(this.sbtnPaczkiCzyscZmianeStatusu_Click);
            // 
            // lblNrRef
            // 
            this.lblNrRef.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNrRef.Appearance.Options.UseFont = true;
            this.lblNrRef.Location = new System.Drawing.Point(71, 104);
            this.lblNrRef.Name = "lblNrRef";
            this.lblNrRef.Size = new System.Drawing.Size(170, 13);
            this.lblNrRef.TabIndex = 35;
            this.lblNrRef.Text = "W kod referencyjny paczki wstaw";
            this.lblNrRef.ToolTip = "Opcja powoduje umieszczanie w polu Kod referencyjny w danych paczki wartość z li" +
                "sty";
            // 
            // lblPaczkiZmienStatus
            // 
            this.lblPaczkiZmienStatus.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPaczkiZmienStatus.Appearance.Options.UseFont = true;
            this.lblPaczkiZmienStatus.Location = new System.Drawing.Point(14, 75);
            this.lblPaczkiZmienStatus.Name = "lblPaczkiZmienStatus";
            this.lblPaczkiZmienStatus.Size = new System.Drawing.Size(227, 13);
            this.lblPaczkiZmienStatus.TabIndex = 35;
            this.lblPaczkiZmienStatus.Text = "Zmień status zamówienia po nadaniu paczki";
            this.lblPaczkiZmienStatus.ToolTip = "Opcja powoduje zmianę statusu zamówienia w RALSAVEL Mag po nadaniu paczki.";
            // 
            // sbtnPaczkaZmienStatusWybor
            // 
            this.sbtnPaczkaZmienStatusWybor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnPaczkaZmienStatusWybor.Appearance.Options.UseBackColor = true;
            this.sbtnPaczkaZmienStatusWybor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtnPaczkaZmienStatusWybor.ImageOptions.Image = global::WFAukcje.Properties.Resources.wybor;
            this.sbtnPaczkaZmienStatusWybor.Location = new System.Drawing.Point(405, 73);
            this.sbtnPaczkaZmienStatusWybor.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnPaczkaZmienStatusWybor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnPaczkaZmienStatusWybor.Name = "sbtnPaczkaZmienStatusWybor";
            this.sbtnPaczkaZmienStatusWybor.Size = new System.Drawing.Size(29, 22);
            this.sbtnPaczkaZmienStatusWybor.TabIndex = 34;
            this.sbtnPaczkaZmienStatusWybor.ToolTip = "Opcja powoduje zmianę statusu zamówienia w RALSAVEL Mag po nadaniu paczki.\r\nOpcja dos" +
                "tępna jest przy włączeniu parametru Dodaj informację o przesyłce po nadaniu pac" +
                "zki";
            this.sbtnPaczkaZmienStatusWybor.Click += new System.EventHandler(this.sbtnPaczkaZmienStatusWybor_Click);
            // 
            // txtPaczkaZmienStatus
            // 
            this.txtPaczkaZmienStatus.Location = new System.Drawing.Point(262, 72);
            this.txtPaczkaZmienStatus.Name = "txtPaczkaZmienStatus";
            this.txtPaczkaZmienStatus.Properties.ReadOnly = true;
            this.txtPaczkaZmienStatus.Size = new System.Drawing.Size(139, 20);
            this.txtPaczkaZmienStatus.TabIndex = 33;
            this.txtPaczkaZmienStatus.TabStop = false;
            this.txtPaczkaZmienStatus.ToolTip = "Opcja powoduje zmianę statusu zamówienia w RALSAVEL Mag po nadaniu paczki.\r\nOpcja dos" +
                "tępna jest przy włączeniu parametru Dodaj informację o przesyłce po nadaniu pac" +
                "zki";
            // 
            // gcaPaczka
            // 
            this.gcaPaczka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcaPaczka.AutoSize = true;
            this.gcaPaczka.Controls.Add(this.spinaPaczkaDomWaga);
            this.gcaPaczka.Controls.Add(this.hpLblaPaczkaRejestracja);
            this.gcaPaczka.Controls.Add(this.cmbaPaczkaDomRozmiar);
            this.gcaPaczka.Controls.Add(this.lookupaPaczkaDomKurier);
            this.gcaPaczka.Controls.Add(this.sbtnApaczkaAdresZwrotu);
            this.gcaPaczka.Controls.Add(this.sbtnApaczkaAdresyOdbioru);
            this.gcaPaczka.Controls.Add(this.txtaPaczkaDomW3);
            this.gcaPaczka.Controls.Add(this.txtaPaczkaDomW2);
            this.gcaPaczka.Controls.Add(this.labelControl3);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaDomWymiarCm);
            this.gcaPaczka.Controls.Add(this.chkaPaczkaGenZbiorczeEtykiety);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaX2);
            this.gcaPaczka.Controls.Add(this.txtaPaczkaDomW1);
            this.gcaPaczka.Controls.Add(this.labelControl2);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaX1);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaDomWymiary);
            this.gcaPaczka.Controls.Add(this.txtaPaczkaLogin);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaLogin);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaDomRozmiar);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaDomKurier);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaKluczAPI);
            this.gcaPaczka.Controls.Add(this.lblaPaczkaHaslo);
            this.gcaPaczka.Controls.Add(this.txtaPaczkaKluczAPI);
            this.gcaPaczka.Controls.Add(this.txtaPaczkaHaslo);
            this.gcaPaczka.Location = new System.Drawing.Point(14, 366);
            this.gcaPaczka.Name = "gcaPaczka";
            this.gcaPaczka.Size = new System.Drawing.Size(543, 338);
            this.gcaPaczka.TabIndex = 32;
            this.gcaPaczka.Text = "Parametry usługi aPaczka.pl";
            // 
            // spinaPaczkaDomWaga
            // 
            this.spinaPaczkaDomWaga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinaPaczkaDomWaga.Location = new System.Drawing.Point(118, 232);
            this.spinaPaczkaDomWaga.Name = "spinaPaczkaDomWaga";
            this.spinaPaczkaDomWaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinaPaczkaDomWaga.Properties.Mask.EditMask = "N2";
            this.spinaPaczkaDomWaga.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinaPaczkaDomWaga.Size = new System.Drawing.Size(71, 20);
            this.spinaPaczkaDomWaga.TabIndex = 33;
            // 
            // hpLblaPaczkaRejestracja
            // 
            this.hpLblaPaczkaRejestracja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hpLblaPaczkaRejestracja.Location = new System.Drawing.Point(116, 103);
            this.hpLblaPaczkaRejestracja.Name = "hpLblaPaczkaRejestracja";
            this.hpLblaPaczkaRejestracja.Size = new System.Drawing.Size(291, 13);
            this.hpLblaPaczkaRejestracja.TabIndex = 32;
            this.hpLblaPaczkaRejestracja.Text = "Nie masz jeszcze konta? Utwórz konto w usłudze aPaczka.pl.";
            this.hpLblaPaczkaRejestracja.Click += new System.EventHandler(this.hpLblaPaczkaRejestracja_Click);
            // 
            // cmbaPaczkaDomRozmiar
            // 
            this.cmbaPaczkaDomRozmiar.Enabled = false;
            this.cmbaPaczkaDomRozmiar.Location = new System.Drawing.Point(116, 179);
            this.cmbaPaczkaDomRozmiar.Name = "cmbaPaczkaDomRozmiar";
            this.cmbaPaczkaDomRozmiar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbaPaczkaDomRozmiar.Properties.DropDownRows = 4;
            this.cmbaPaczkaDomRozmiar.Properties.Sorted = true;
            this.cmbaPaczkaDomRozmiar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbaPaczkaDomRozmiar.Size = new System.Drawing.Size(154, 20);
            this.cmbaPaczkaDomRozmiar.TabIndex = 4;
            // 
            // lookupaPaczkaDomKurier
            // 
            this.lookupaPaczkaDomKurier.Location = new System.Drawing.Point(116, 153);
            this.lookupaPaczkaDomKurier.Name = "lookupaPaczkaDomKurier";
            this.lookupaPaczkaDomKurier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupaPaczkaDomKurier.Properties.NullText = "";
            this.lookupaPaczkaDomKurier.Size = new System.Drawing.Size(154, 20);
            this.lookupaPaczkaDomKurier.TabIndex = 3;
            this.lookupaPaczkaDomKurier.EditValueChanged += new System.EventHandler(this.lookupaPaczkaDomKurier_EditValueChanged);
            // 
            // sbtnApaczkaAdresZwrotu
            // 
            this.sbtnApaczkaAdresZwrotu.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.sbtnApaczkaAdresZwrotu.Appearance.Options.UseForeColor = true;
            this.sbtnApaczkaAdresZwrotu.Location = new System.Drawing.Point(116, 282);
            this.sbtnApaczkaAdresZwrotu.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnApaczkaAdresZwrotu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnApaczkaAdresZwrotu.Name = "sbtnApaczkaAdresZwrotu";
            this.sbtnApaczkaAdresZwrotu.Size = new System.Drawing.Size(154, 23);
            this.sbtnApaczkaAdresZwrotu.TabIndex = 2;
            this.sbtnApaczkaAdresZwrotu.Text = "Adres zwrotu";
            this.sbtnApaczkaAdresZwrotu.Click += new System.EventHandler(this.sbtnApaczkaAdresZwrotu_Click);
            // 
            // sbtnApaczkaAdresyOdbioru
            // 
            this.sbtnApaczkaAdresyOdbioru.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.sbtnApaczkaAdresyOdbioru.Appearance.Options.UseForeColor = true;
            this.sbtnApaczkaAdresyOdbioru.Location = new System.Drawing.Point(116, 124);
            this.sbtnApaczkaAdresyOdbioru.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnApaczkaAdresyOdbioru.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnApaczkaAdresyOdbioru.Name = "sbtnApaczkaAdresyOdbioru";
            this.sbtnApaczkaAdresyOdbioru.Size = new System.Drawing.Size(154, 23);
            this.sbtnApaczkaAdresyOdbioru.TabIndex = 2;
            this.sbtnApaczkaAdresyOdbioru.Text = "Adres odbioru dla kuriera";
            this.sbtnApaczkaAdresyOdbioru.Click += new System.EventHandler(this.sbtnApaczkaAdresyOdbioru_Click);
            // 
            // txtaPaczkaDomW3
            // 
            this.txtaPaczkaDomW3.EditValue = "0";
            this.txtaPaczkaDomW3.Location = new System.Drawing.Point(301, 205);
            this.txtaPaczkaDomW3.Name = "txtaPaczkaDomW3";
            this.txtaPaczkaDomW3.Properties.DisplayFormat.FormatString = "N0";
            this.txtaPaczkaDomW3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtaPaczkaDomW3.Properties.EditFormat.FormatString = "N0";
            this.txtaPaczkaDomW3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtaPaczkaDomW3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtaPaczkaDomW3.Size = new System.Drawing.Size(63, 20);
            this.txtaPaczkaDomW3.TabIndex = 7;
            this.txtaPaczkaDomW3.ToolTip = "Domyślny wymiar paczki - wprowadź wymiary od największego do najmniejszego";
            // 
            // txtaPaczkaDomW2
            // 
            this.txtaPaczkaDomW2.EditValue = "0";
            this.txtaPaczkaDomW2.Location = new System.Drawing.Point(208, 205);
            this.txtaPaczkaDomW2.Name = "txtaPaczkaDomW2";
            this.txtaPaczkaDomW2.Properties.DisplayFormat.FormatString = "N0";
            this.txtaPaczkaDomW2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtaPaczkaDomW2.Properties.EditFormat.FormatString = "N0";
            this.txtaPaczkaDomW2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtaPaczkaDomW2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtaPaczkaDomW2.Size = new System.Drawing.Size(63, 20);
            this.txtaPaczkaDomW2.TabIndex = 6;
            this.txtaPaczkaDomW2.ToolTip = "Domyślny wymiar paczki - wprowadź wymiary od największego do najmniejszego";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(195, 234);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(13, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "kg";
            // 
            // lblaPaczkaDomWymiarCm
            // 
            this.lblaPaczkaDomWymiarCm.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaDomWymiarCm.Appearance.Options.UseFont = true;
            this.lblaPaczkaDomWymiarCm.Location = new System.Drawing.Point(370, 208);
            this.lblaPaczkaDomWymiarCm.Name = "lblaPaczkaDomWymiarCm";
            this.lblaPaczkaDomWymiarCm.Size = new System.Drawing.Size(14, 13);
            this.lblaPaczkaDomWymiarCm.TabIndex = 0;
            this.lblaPaczkaDomWymiarCm.Text = "cm";
            // 
            // chkaPaczkaGenZbiorczeEtykiety
            // 
            this.chkaPaczkaGenZbiorczeEtykiety.EditValue = ((byte)(1));
            this.chkaPaczkaGenZbiorczeEtykiety.Location = new System.Drawing.Point(81, 257);
            this.chkaPaczkaGenZbiorczeEtykiety.Name = "chkaPaczkaGenZbiorczeEtykiety";
            this.chkaPaczkaGenZbiorczeEtykiety.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkaPaczkaGenZbiorczeEtykiety.Properties.Appearance.Options.UseFont = true;
        }
    }
}
