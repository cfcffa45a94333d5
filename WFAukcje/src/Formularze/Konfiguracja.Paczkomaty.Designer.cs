namespace WFAukcje.Formularze
{
    /// <summary>
    /// Formularz odpowiedzialny za obsługę konfiguracji programu.
    /// </summary>
    public partial class Konfiguracja : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfiguracja));
            this.chkaPaczkaGenZbiorczeEtykiety.Properties.Caption = "Generuj zbiorcze etykiety dla zaznaczonych paczek (do jednego pliku)";
            this.chkaPaczkaGenZbiorczeEtykiety.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkaPaczkaGenZbiorczeEtykiety.Properties.ValueChecked = ((byte)(1));
            this.chkaPaczkaGenZbiorczeEtykiety.Properties.ValueUnchecked = ((byte)(0));
            this.chkaPaczkaGenZbiorczeEtykiety.Size = new System.Drawing.Size(427, 20);
            this.chkaPaczkaGenZbiorczeEtykiety.TabIndex = 31;
            this.chkaPaczkaGenZbiorczeEtykiety.ToolTip = "Opcja powoduje w przypadku generowania etykiet dla zaznaczonych\r\npaczek wygenerow" +
    "anie zbiorczego pliku z etykietami.";
            // 
            // lblaPaczkaX2
            // 
            this.lblaPaczkaX2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaX2.Appearance.Options.UseFont = true;
            this.lblaPaczkaX2.Location = new System.Drawing.Point(283, 208);
            this.lblaPaczkaX2.Name = "lblaPaczkaX2";
            this.lblaPaczkaX2.Size = new System.Drawing.Size(6, 13);
            this.lblaPaczkaX2.TabIndex = 0;
            this.lblaPaczkaX2.Text = "X";
            // 
            // txtaPaczkaDomW1
            // 
            this.txtaPaczkaDomW1.EditValue = "0";
            this.txtaPaczkaDomW1.Location = new System.Drawing.Point(116, 205);
            this.txtaPaczkaDomW1.Name = "txtaPaczkaDomW1";
            this.txtaPaczkaDomW1.Properties.DisplayFormat.FormatString = "N0";
            this.txtaPaczkaDomW1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtaPaczkaDomW1.Properties.EditFormat.FormatString = "N0";
            this.txtaPaczkaDomW1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtaPaczkaDomW1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtaPaczkaDomW1.Size = new System.Drawing.Size(63, 20);
            this.txtaPaczkaDomW1.TabIndex = 5;
            this.txtaPaczkaDomW1.ToolTip = "Domyślny wymiar paczki - wprowadź wymiary od największego do najmniejszego";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(30, 234);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Domyślna waga";
            // 
            // lblaPaczkaX1
            // 
            this.lblaPaczkaX1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaX1.Appearance.Options.UseFont = true;
            this.lblaPaczkaX1.Location = new System.Drawing.Point(191, 208);
            this.lblaPaczkaX1.Name = "lblaPaczkaX1";
            this.lblaPaczkaX1.Size = new System.Drawing.Size(6, 13);
            this.lblaPaczkaX1.TabIndex = 0;
            this.lblaPaczkaX1.Text = "X";
            // 
            // lblaPaczkaDomWymiary
            // 
            this.lblaPaczkaDomWymiary.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaDomWymiary.Appearance.Options.UseFont = true;
            this.lblaPaczkaDomWymiary.Location = new System.Drawing.Point(17, 208);
            this.lblaPaczkaDomWymiary.Name = "lblaPaczkaDomWymiary";
            this.lblaPaczkaDomWymiary.Size = new System.Drawing.Size(94, 13);
            this.lblaPaczkaDomWymiary.TabIndex = 0;
            this.lblaPaczkaDomWymiary.Text = "Domyślne wymiary";
            // 
            // txtaPaczkaLogin
            // 
            this.txtaPaczkaLogin.Location = new System.Drawing.Point(116, 24);
            this.txtaPaczkaLogin.Name = "txtaPaczkaLogin";
            this.txtaPaczkaLogin.Size = new System.Drawing.Size(260, 20);
            this.txtaPaczkaLogin.TabIndex = 0;
            this.txtaPaczkaLogin.ToolTip = "Wprowadź login do usługi Paczkomaty InPost, \r\nktóry pozwoli utworzyć automatyczn" +
    "ie paczkę przez API.";
            // 
            // lblaPaczkaLogin
            // 
            this.lblaPaczkaLogin.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaLogin.Appearance.Options.UseFont = true;
            this.lblaPaczkaLogin.Location = new System.Drawing.Point(81, 26);
            this.lblaPaczkaLogin.Name = "lblaPaczkaLogin";
            this.lblaPaczkaLogin.Size = new System.Drawing.Size(29, 13);
            this.lblaPaczkaLogin.TabIndex = 0;
            this.lblaPaczkaLogin.Text = "Login";
            // 
            // lblaPaczkaDomRozmiar
            // 
            this.lblaPaczkaDomRozmiar.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaDomRozmiar.Appearance.Options.UseFont = true;
            this.lblaPaczkaDomRozmiar.Location = new System.Drawing.Point(20, 182);
            this.lblaPaczkaDomRozmiar.Name = "lblaPaczkaDomRozmiar";
            this.lblaPaczkaDomRozmiar.Size = new System.Drawing.Size(90, 13);
            this.lblaPaczkaDomRozmiar.TabIndex = 0;
            this.lblaPaczkaDomRozmiar.Text = "Domyślny rozmiar";
            // 
            // lblaPaczkaDomKurier
            // 
            this.lblaPaczkaDomKurier.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaDomKurier.Appearance.Options.UseFont = true;
            this.lblaPaczkaDomKurier.Location = new System.Drawing.Point(29, 156);
            this.lblaPaczkaDomKurier.Name = "lblaPaczkaDomKurier";
            this.lblaPaczkaDomKurier.Size = new System.Drawing.Size(82, 13);
            this.lblaPaczkaDomKurier.TabIndex = 0;
            this.lblaPaczkaDomKurier.Text = "Domyślny kurier";
            // 
            // lblaPaczkaKluczAPI
            // 
            this.lblaPaczkaKluczAPI.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaKluczAPI.Appearance.Options.UseFont = true;
            this.lblaPaczkaKluczAPI.Location = new System.Drawing.Point(65, 80);
            this.lblaPaczkaKluczAPI.Name = "lblaPaczkaKluczAPI";
            this.lblaPaczkaKluczAPI.Size = new System.Drawing.Size(45, 13);
            this.lblaPaczkaKluczAPI.TabIndex = 0;
            this.lblaPaczkaKluczAPI.Text = "Klucz API";
            // 
            // lblaPaczkaHaslo
            // 
            this.lblaPaczkaHaslo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblaPaczkaHaslo.Appearance.Options.UseFont = true;
            this.lblaPaczkaHaslo.Location = new System.Drawing.Point(81, 55);
            this.lblaPaczkaHaslo.Name = "lblaPaczkaHaslo";
            this.lblaPaczkaHaslo.Size = new System.Drawing.Size(29, 13);
            this.lblaPaczkaHaslo.TabIndex = 0;
            this.lblaPaczkaHaslo.Text = "Hasło";
            // 
            // txtaPaczkaKluczAPI
            // 
            this.txtaPaczkaKluczAPI.Location = new System.Drawing.Point(116, 77);
            this.txtaPaczkaKluczAPI.Name = "txtaPaczkaKluczAPI";
            this.txtaPaczkaKluczAPI.Size = new System.Drawing.Size(260, 20);
            this.txtaPaczkaKluczAPI.TabIndex = 2;
            this.txtaPaczkaKluczAPI.ToolTip = "Wprowadź hasło do konta w usłudze Paczkomaty InPost.";
            // 
            // txtaPaczkaHaslo
            // 
            this.txtaPaczkaHaslo.Location = new System.Drawing.Point(116, 51);
            this.txtaPaczkaHaslo.Name = "txtaPaczkaHaslo";
            this.txtaPaczkaHaslo.Properties.PasswordChar = '*';
            this.txtaPaczkaHaslo.Size = new System.Drawing.Size(260, 20);
            this.txtaPaczkaHaslo.TabIndex = 1;
            this.txtaPaczkaHaslo.ToolTip = "Wprowadź hasło do konta w usłudze Paczkomaty InPost.";
            // 
            // lblPaczkiInfo
            // 
            this.lblPaczkiInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPaczkiInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblPaczkiInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPaczkiInfo.Appearance.Options.UseBackColor = true;
            this.lblPaczkiInfo.Appearance.Options.UseFont = true;
            this.lblPaczkiInfo.Appearance.Options.UseForeColor = true;
            this.lblPaczkiInfo.Appearance.Options.UseTextOptions = true;
            this.lblPaczkiInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPaczkiInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPaczkiInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPaczkiInfo.Location = new System.Drawing.Point(0, 0);
            this.lblPaczkiInfo.Name = "lblPaczkiInfo";
            this.lblPaczkiInfo.Size = new System.Drawing.Size(639, 41);
            this.lblPaczkiInfo.TabIndex = 1;
            this.lblPaczkiInfo.Text = "Wprowadź dane do logowania w wybranych systemach operatorów przesyłek, \r\numożliwi" +
    " to nadawanie paczek poprzez usługi API poszczególnych operatorów.";
            // 
            // chkDodajNrPrzesylkiDoTran
            // 
            this.chkDodajNrPrzesylkiDoTran.EditValue = ((byte)(0));
            this.chkDodajNrPrzesylkiDoTran.Location = new System.Drawing.Point(25, 42);
            this.chkDodajNrPrzesylkiDoTran.Name = "chkDodajNrPrzesylkiDoTran";
            this.chkDodajNrPrzesylkiDoTran.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkDodajNrPrzesylkiDoTran.Properties.Appearance.Options.UseFont = true;
            this.chkDodajNrPrzesylkiDoTran.Properties.Caption = "Dodaj informacje o przesyłce po nadaniu paczki";
            this.chkDodajNrPrzesylkiDoTran.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDodajNrPrzesylkiDoTran.Properties.ValueChecked = ((byte)(1));
            this.chkDodajNrPrzesylkiDoTran.Properties.ValueUnchecked = ((byte)(0));
            this.chkDodajNrPrzesylkiDoTran.Size = new System.Drawing.Size(427, 20);
            this.chkDodajNrPrzesylkiDoTran.TabIndex = 31;
            this.chkDodajNrPrzesylkiDoTran.ToolTip = resources.GetString("chkDodajNrPrzesylkiDoTran.ToolTip");
            this.chkDodajNrPrzesylkiDoTran.CheckedChanged += new System.EventHandler(this.chkDodajNrPrzesylkiDoTran_CheckedChanged);
            // 
            // gcPaczkomaty
            // 
            this.gcPaczkomaty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPaczkomaty.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gcPaczkomaty.Appearance.Options.UseFont = true;
            this.gcPaczkomaty.AutoSize = true;
            this.gcPaczkomaty.Controls.Add(this.sBtnPaczkomatyPunktNadaniaInfo);
            this.gcPaczkomaty.Controls.Add(this.sBtnPaczkomatyPunktOdbioruKurierInfo);
            this.gcPaczkomaty.Controls.Add(this.sBtnPaczkomatyCzyscPktNadania);
            this.gcPaczkomaty.Controls.Add(this.sbtnPaczkomatyWybierzPktNadania);
            this.gcPaczkomaty.Controls.Add(this.lblPaczkomatyPunktOdbioru);
            this.gcPaczkomaty.Controls.Add(this.lblPaczkomatyPunktNadania);
            this.gcPaczkomaty.Controls.Add(this.txtPaczkomatyPunktOdbioru);
            this.gcPaczkomaty.Controls.Add(this.txtPaczkomatyPunktNadania);
            this.gcPaczkomaty.Controls.Add(this.chkPaczkomatyGenZbiorczeEtykiety);
            this.gcPaczkomaty.Controls.Add(this.lblPaczkomatyRozmiarEtykiety);
            this.gcPaczkomaty.Controls.Add(this.cmbPaczkomatyRozmiarEtykiety);
            this.gcPaczkomaty.Controls.Add(this.hpLblPaczkomatyRejestracja);
            this.gcPaczkomaty.Controls.Add(this.txtPaczkomatyHaslo);
            this.gcPaczkomaty.Controls.Add(this.txtPaczkomatyLogin);
            this.gcPaczkomaty.Controls.Add(this.lblPaczkomatyHaslo);
            this.gcPaczkomaty.Controls.Add(this.lblPaczkomatyLogin);
            this.gcPaczkomaty.Location = new System.Drawing.Point(14, 134);
            this.gcPaczkomaty.Name = "gcPaczkomaty";
            this.gcPaczkomaty.Size = new System.Drawing.Size(611, 243);
            this.gcPaczkomaty.TabIndex = 0;
            this.gcPaczkomaty.Text = "Parametry usługi Paczkomaty";
            // 
            // sBtnPaczkomatyPunktNadaniaInfo
            // 
            this.sBtnPaczkomatyPunktNadaniaInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnPaczkomatyPunktNadaniaInfo.Appearance.Options.UseBackColor = true;
            this.sBtnPaczkomatyPunktNadaniaInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sBtnPaczkomatyPunktNadaniaInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sBtnPaczkomatyPunktNadaniaInfo.ImageOptions.Image")));
            this.sBtnPaczkomatyPunktNadaniaInfo.Location = new System.Drawing.Point(393, 135);
            this.sBtnPaczkomatyPunktNadaniaInfo.Name = "sBtnPaczkomatyPunktNadaniaInfo";
            this.sBtnPaczkomatyPunktNadaniaInfo.Size = new System.Drawing.Size(28, 23);
            this.sBtnPaczkomatyPunktNadaniaInfo.TabIndex = 36;
            this.sBtnPaczkomatyPunktNadaniaInfo.Click += new System.EventHandler(this.sBtnPaczkomatyPunktNadaniaInfo_Click);
            // 
            // sBtnPaczkomatyPunktOdbioruKurierInfo
            // 
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.Appearance.Options.UseBackColor = true;
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sBtnPaczkomatyPunktOdbioruKurierInfo.ImageOptions.Image")));
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.Location = new System.Drawing.Point(393, 109);
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.Name = "sBtnPaczkomatyPunktOdbioruKurierInfo";
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.Size = new System.Drawing.Size(28, 23);
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.TabIndex = 36;
            this.sBtnPaczkomatyPunktOdbioruKurierInfo.Click += new System.EventHandler(this.sbtnDataRozpInfo_Click);
            // 
            // sBtnPaczkomatyCzyscPktNadania
            // 
            this.sBtnPaczkomatyCzyscPktNadania.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnPaczkomatyCzyscPktNadania.Appearance.Options.UseBackColor = true;
            this.sBtnPaczkomatyCzyscPktNadania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sBtnPaczkomatyCzyscPktNadania.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sBtnPaczkomatyCzyscPktNadania.Location = new System.Drawing.Point(353, 135);
            this.sBtnPaczkomatyCzyscPktNadania.Name = "sBtnPaczkomatyCzyscPktNadania";
            this.sBtnPaczkomatyCzyscPktNadania.Size = new System.Drawing.Size(28, 23);
            this.sBtnPaczkomatyCzyscPktNadania.TabIndex = 35;
            this.sBtnPaczkomatyCzyscPktNadania.ToolTip = "Wyczyść punkt nadania";
            this.sBtnPaczkomatyCzyscPktNadania.Click += new System.EventHandler(this.sBtnPaczkomatyCzyscPktNadania_Click);
            // 
            // sbtnPaczkomatyWybierzPktNadania
            // 
            this.sbtnPaczkomatyWybierzPktNadania.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnPaczkomatyWybierzPktNadania.Appearance.Options.UseBackColor = true;
            this.sbtnPaczkomatyWybierzPktNadania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbtnPaczkomatyWybierzPktNadania.ImageOptions.Image = global::WFAukcje.Properties.Resources.wybor;
            this.sbtnPaczkomatyWybierzPktNadania.Location = new System.Drawing.Point(323, 135);
            this.sbtnPaczkomatyWybierzPktNadania.Name = "sbtnPaczkomatyWybierzPktNadania";
            this.sbtnPaczkomatyWybierzPktNadania.Size = new System.Drawing.Size(28, 23);
            this.sbtnPaczkomatyWybierzPktNadania.TabIndex = 32;
            this.sbtnPaczkomatyWybierzPktNadania.ToolTip = "Wybierz domyślny punkt nadania\r\nJeśli punkt nie będzie wypełniony paczki będą tw" +
    "orzone\r\nw trybie odbioru przez kuriera.";
            this.sbtnPaczkomatyWybierzPktNadania.Click += new System.EventHandler(this.sbtnPaczkomatyWybierzPktNadania_Click);
            // 
            // lblPaczkomatyPunktOdbioru
            // 
            this.lblPaczkomatyPunktOdbioru.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPaczkomatyPunktOdbioru.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblPaczkomatyPunktOdbioru.Appearance.Options.UseFont = true;
            this.lblPaczkomatyPunktOdbioru.Appearance.Options.UseForeColor = true;
            this.lblPaczkomatyPunktOdbioru.Appearance.Options.UseTextOptions = true;
            this.lblPaczkomatyPunktOdbioru.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPaczkomatyPunktOdbioru.Location = new System.Drawing.Point(70, 113);
            this.lblPaczkomatyPunktOdbioru.Name = "lblPaczkomatyPunktOdbioru";
            this.lblPaczkomatyPunktOdbioru.Size = new System.Drawing.Size(133, 13);
            this.lblPaczkomatyPunktOdbioru.TabIndex = 34;
            this.lblPaczkomatyPunktOdbioru.Text = "Punkt odbioru dla kuriera";
            // 
            // lblPaczkomatyPunktNadania
            // 
            this.lblPaczkomatyPunktNadania.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPaczkomatyPunktNadania.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblPaczkomatyPunktNadania.Appearance.Options.UseFont = true;
            this.lblPaczkomatyPunktNadania.Appearance.Options.UseForeColor = true;
            this.lblPaczkomatyPunktNadania.Appearance.Options.UseTextOptions = true;
            this.lblPaczkomatyPunktNadania.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPaczkomatyPunktNadania.Location = new System.Drawing.Point(128, 139);
            this.lblPaczkomatyPunktNadania.Name = "lblPaczkomatyPunktNadania";
            this.lblPaczkomatyPunktNadania.Size = new System.Drawing.Size(75, 13);
            this.lblPaczkomatyPunktNadania.TabIndex = 34;
            this.lblPaczkomatyPunktNadania.Text = "Punkt nadania";
            // 
            // txtPaczkomatyPunktOdbioru
            // 
            this.txtPaczkomatyPunktOdbioru.Location = new System.Drawing.Point(209, 110);
            this.txtPaczkomatyPunktOdbioru.Name = "txtPaczkomatyPunktOdbioru";
            this.txtPaczkomatyPunktOdbioru.Size = new System.Drawing.Size(176, 20);
            this.txtPaczkomatyPunktOdbioru.TabIndex = 2;
            this.txtPaczkomatyPunktOdbioru.TabStop = false;
            this.txtPaczkomatyPunktOdbioru.ToolTip = resources.GetString("txtPaczkomatyPunktOdbioru.ToolTip");
            // 
            // txtPaczkomatyPunktNadania
            // 
            this.txtPaczkomatyPunktNadania.Location = new System.Drawing.Point(209, 136);
            this.txtPaczkomatyPunktNadania.Name = "txtPaczkomatyPunktNadania";
            this.txtPaczkomatyPunktNadania.Properties.ReadOnly = true;
            this.txtPaczkomatyPunktNadania.Size = new System.Drawing.Size(110, 20);
            this.txtPaczkomatyPunktNadania.TabIndex = 3;
            this.txtPaczkomatyPunktNadania.TabStop = false;
            this.txtPaczkomatyPunktNadania.ToolTip = "Kod punktu nadania.\r\nJeśli punktu nadania jest nie wybrany paczki będą tworzone\r\n" +
    "w trybie odbioru przez kuriera.";
            // 
            // chkPaczkomatyGenZbiorczeEtykiety
            // 
            this.chkPaczkomatyGenZbiorczeEtykiety.EditValue = ((byte)(1));
            this.chkPaczkomatyGenZbiorczeEtykiety.Location = new System.Drawing.Point(81, 186);
            this.chkPaczkomatyGenZbiorczeEtykiety.Name = "chkPaczkomatyGenZbiorczeEtykiety";
            this.chkPaczkomatyGenZbiorczeEtykiety.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPaczkomatyGenZbiorczeEtykiety.Properties.Appearance.Options.UseFont = true;
            this.chkPaczkomatyGenZbiorczeEtykiety.Properties.Caption = "Generuj zbiorcze etykiety dla zaznaczonych paczek (do jednego pliku)";
            this.chkPaczkomatyGenZbiorczeEtykiety.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPaczkomatyGenZbiorczeEtykiety.Properties.ValueChecked = ((byte)(1));
            this.chkPaczkomatyGenZbiorczeEtykiety.Properties.ValueUnchecked = ((byte)(0));
            this.chkPaczkomatyGenZbiorczeEtykiety.Size = new System.Drawing.Size(427, 20);
            this.chkPaczkomatyGenZbiorczeEtykiety.TabIndex = 31;
            this.chkPaczkomatyGenZbiorczeEtykiety.ToolTip = "Opcja powoduje w przypadku generowania etykiet dla zaznaczonych\r\npaczek wygenerow" +
    "anie zbiorczego pliku z etykietami.";
            // 
            // lblPaczkomatyRozmiarEtykiety
            // 
            this.lblPaczkomatyRozmiarEtykiety.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPaczkomatyRozmiarEtykiety.Appearance.Options.UseFont = true;
            this.lblPaczkomatyRozmiarEtykiety.Location = new System.Drawing.Point(120, 167);
            this.lblPaczkomatyRozmiarEtykiety.Name = "lblPaczkomatyRozmiarEtykiety";
            this.lblPaczkomatyRozmiarEtykiety.Size = new System.Drawing.Size(83, 13);
            this.lblPaczkomatyRozmiarEtykiety.TabIndex = 29;
            this.lblPaczkomatyRozmiarEtykiety.Text = "Rozmiar etykiety";
            // 
            // cmbPaczkomatyRozmiarEtykiety
            // 
            this.cmbPaczkomatyRozmiarEtykiety.Location = new System.Drawing.Point(209, 164);
            this.cmbPaczkomatyRozmiarEtykiety.Name = "cmbPaczkomatyRozmiarEtykiety";
            this.cmbPaczkomatyRozmiarEtykiety.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaczkomatyRozmiarEtykiety.Properties.DropDownRows = 2;
            this.cmbPaczkomatyRozmiarEtykiety.Properties.Items.AddRange(new object[] {
            "A4",
            "A6P"});
            this.cmbPaczkomatyRozmiarEtykiety.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPaczkomatyRozmiarEtykiety.Size = new System.Drawing.Size(110, 20);
            this.cmbPaczkomatyRozmiarEtykiety.TabIndex = 4;
            this.cmbPaczkomatyRozmiarEtykiety.ToolTip = "Opcja pozwala ustalić jaki rozmiar etykiety ma być generowany:\r\nA4 - etykietya st" +
    "andardowa do 3 szt. na stronie A4\r\nA6P - etykieta A6 w orientacji pionowej";
            // 
            // hpLblPaczkomatyRejestracja
            // 
            this.hpLblPaczkomatyRejestracja.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hpLblPaczkomatyRejestracja.Location = new System.Drawing.Point(116, 87);
            this.hpLblPaczkomatyRejestracja.Name = "hpLblPaczkomatyRejestracja";
            this.hpLblPaczkomatyRejestracja.Size = new System.Drawing.Size(384, 13);
            this.hpLblPaczkomatyRejestracja.TabIndex = 3;
            this.hpLblPaczkomatyRejestracja.Text = "Nie masz jeszcze konta? Utwórz w managerze paczek usługi Paczkomaty InPost.";
            this.hpLblPaczkomatyRejestracja.Click += new System.EventHandler(this.hpLblPaczkomatyRejestracja_Click);
            // 
            // txtPaczkomatyHaslo
            // 
            this.txtPaczkomatyHaslo.Location = new System.Drawing.Point(116, 60);
            this.txtPaczkomatyHaslo.Name = "txtPaczkomatyHaslo";
            this.txtPaczkomatyHaslo.Properties.PasswordChar = '*';
            this.txtPaczkomatyHaslo.Size = new System.Drawing.Size(269, 20);
            this.txtPaczkomatyHaslo.TabIndex = 1;
            this.txtPaczkomatyHaslo.ToolTip = "Wprowadź hasło do konta w usłudze Paczkomaty InPost.";
            // 
            // txtPaczkomatyLogin
            // 
            this.txtPaczkomatyLogin.Location = new System.Drawing.Point(116, 33);
            this.txtPaczkomatyLogin.Name = "txtPaczkomatyLogin";
            this.txtPaczkomatyLogin.Size = new System.Drawing.Size(269, 20);
            this.txtPaczkomatyLogin.TabIndex = 0;
            this.txtPaczkomatyLogin.ToolTip = "Wprowadź login do usługi Paczkomaty InPost, \r\nktóry pozwoli utworzyć automatyczn" +
    "ie paczkę przez API.";
            // 
            // lblPaczkomatyHaslo
            // 
            this.lblPaczkomatyHaslo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPaczkomatyHaslo.Appearance.Options.UseFont = true;
            this.lblPaczkomatyHaslo.Location = new System.Drawing.Point(81, 65);
            this.lblPaczkomatyHaslo.Name = "lblPaczkomatyHaslo";
            this.lblPaczkomatyHaslo.Size = new System.Drawing.Size(29, 13);
            this.lblPaczkomatyHaslo.TabIndex = 0;
            this.lblPaczkomatyHaslo.Text = "Hasło";
            // 
            // lblPaczkomatyLogin
            // 
            this.lblPaczkomatyLogin.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPaczkomatyLogin.Appearance.Options.UseFont = true;
            this.lblPaczkomatyLogin.Location = new System.Drawing.Point(81, 35);
            this.lblPaczkomatyLogin.Name = "lblPaczkomatyLogin";
            this.lblPaczkomatyLogin.Size = new System.Drawing.Size(29, 13);
            this.lblPaczkomatyLogin.TabIndex = 0;
            this.lblPaczkomatyLogin.Text = "Login";
            // 
            // backstageViewClientPoczta
            // 
            this.backstageViewClientPoczta.Controls.Add(this.xtContolPoczta);
            this.backstageViewClientPoczta.Location = new System.Drawing.Point(204, 0);
            this.backstageViewClientPoczta.Name = "backstageViewClientPoczta";
            this.backstageViewClientPoczta.Size = new System.Drawing.Size(641, 685);
            this.backstageViewClientPoczta.TabIndex = 2;
            // 
            // xtContolPoczta
            // 
            this.xtContolPoczta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtContolPoczta.Location = new System.Drawing.Point(0, 0);
            this.xtContolPoczta.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtContolPoczta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtContolPoczta.Name = "xtContolPoczta";
            this.xtContolPoczta.SelectedTabPage = this.xtraTabPage1;
            this.xtContolPoczta.Size = new System.Drawing.Size(641, 685);
            this.xtContolPoczta.TabIndex = 1;
            this.xtContolPoczta.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.labelTypKonta);
            this.xtraTabPage1.Controls.Add(this.comboBoxKonto);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(639, 660);
            this.xtraTabPage1.Text = "Poczta";
            // 
            // labelTypKonta
            // 
            this.labelTypKonta.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.labelTypKonta.Appearance.Options.UseFont = true;
            this.labelTypKonta.Location = new System.Drawing.Point(216, 22);
            this.labelTypKonta.Name = "labelTypKonta";
            this.labelTypKonta.Size = new System.Drawing.Size(65, 13);
            this.labelTypKonta.TabIndex = 1;
            this.labelTypKonta.Text = "Klient poczty";
            // 
            // comboBoxKonto
            // 
            this.comboBoxKonto.EditValue = "Aplikacja domyślna";
            this.comboBoxKonto.Location = new System.Drawing.Point(19, 18);
            this.comboBoxKonto.Name = "comboBoxKonto";
            this.comboBoxKonto.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBoxKonto.Properties.Appearance.Options.UseFont = true;
            this.comboBoxKonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxKonto.Properties.DropDownRows = 3;
            this.comboBoxKonto.Properties.Items.AddRange(new object[] {
            "Aplikacja domyślna",
            "e-Poczta - konto firmowe",
            "e-Poczta - konto użytkownika"});
            this.comboBoxKonto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxKonto.Size = new System.Drawing.Size(191, 20);
            this.comboBoxKonto.TabIndex = 0;
            this.comboBoxKonto.SelectedIndexChanged += new System.EventHandler(this.comboBoxKonto_SelectedIndexChanged);
            // 
            // bTabSynchronizacja
            // 
            this.bTabSynchronizacja.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabSynchronizacja.Appearance.Options.UseFont = true;
            this.bTabSynchronizacja.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabSynchronizacja.AppearanceDisabled.Options.UseFont = true;
            this.bTabSynchronizacja.AppearanceHover.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabSynchronizacja.AppearanceHover.Options.UseFont = true;
            this.bTabSynchronizacja.AppearanceSelected.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabSynchronizacja.AppearanceSelected.Options.UseFont = true;
            this.bTabSynchronizacja.Caption = "Synchronizacja";
            this.bTabSynchronizacja.ContentControl = this.backstageViewClientSynchronizacja;
            this.bTabSynchronizacja.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.menu_synchronizacja_ico;
            this.bTabSynchronizacja.ImageOptions.ItemPressed.Image = global::WFAukcje.Properties.Resources.menu_synchronizacja_selected_ico;
            this.bTabSynchronizacja.Name = "bTabSynchronizacja";
            // 
            // bTabAUkcje
            // 
            this.bTabAUkcje.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabAUkcje.Appearance.Options.UseFont = true;
            this.bTabAUkcje.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabAUkcje.AppearanceDisabled.Options.UseFont = true;
            this.bTabAUkcje.AppearanceHover.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabAUkcje.AppearanceHover.Options.UseFont = true;
            this.bTabAUkcje.AppearanceSelected.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabAUkcje.AppearanceSelected.Options.UseFont = true;
            this.bTabAUkcje.Caption = "Aukcje";
            this.bTabAUkcje.ContentControl = this.backstageViewClientAukcje;
            this.bTabAUkcje.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.menu_aukcje_mlotek_ico;
            this.bTabAUkcje.Name = "bTabAUkcje";
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.backstageViewTabItem1.Appearance.Options.UseFont = true;
            this.backstageViewTabItem1.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.backstageViewTabItem1.AppearanceDisabled.Options.UseFont = true;
            this.backstageViewTabItem1.AppearanceHover.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.backstageViewTabItem1.AppearanceHover.Options.UseFont = true;
            this.backstageViewTabItem1.AppearanceSelected.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.backstageViewTabItem1.AppearanceSelected.Options.UseFont = true;
            this.backstageViewTabItem1.Caption = "Transakcje";
            this.backstageViewTabItem1.ContentControl = this.backstageViewClientTransakcje;
            this.backstageViewTabItem1.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.menu_transakcje_ico;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = true;
            // 
            // bTabPaczki
            // 
            this.bTabPaczki.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPaczki.Appearance.Options.UseFont = true;
            this.bTabPaczki.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPaczki.AppearanceDisabled.Options.UseFont = true;
            this.bTabPaczki.AppearanceHover.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPaczki.AppearanceHover.Options.UseFont = true;
            this.bTabPaczki.AppearanceSelected.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPaczki.AppearanceSelected.Options.UseFont = true;
            this.bTabPaczki.Caption = "Paczki";
            this.bTabPaczki.ContentControl = this.backstageViewClientPaczki;
            this.bTabPaczki.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.menu_paczka_icon;
            this.bTabPaczki.Name = "bTabPaczki";
            this.bTabPaczki.Visible = false;
            // 
            // bTabPoczta
            // 
            this.bTabPoczta.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPoczta.Appearance.Options.UseFont = true;
            this.bTabPoczta.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPoczta.AppearanceDisabled.Options.UseFont = true;
            this.bTabPoczta.AppearanceHover.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPoczta.AppearanceHover.Options.UseFont = true;
            this.bTabPoczta.AppearanceSelected.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bTabPoczta.AppearanceSelected.Options.UseFont = true;
            this.bTabPoczta.Caption = "Poczta";
            this.bTabPoczta.ContentControl = this.backstageViewClientPoczta;
            this.bTabPoczta.ImageOptions.ItemNormal.Image = global::WFAukcje.Properties.Resources.menu_poczta_ico;
            this.bTabPoczta.Name = "bTabPoczta";
            this.bTabPoczta.SelectedChanged += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bTabPoczta_SelectedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(690, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(18, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "F10";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(768, 25);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 13);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "Esc";
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.sbtnZapisz.Appearance.Options.UseFont = true;
            this.sbtnZapisz.Location = new System.Drawing.Point(690, 48);
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(72, 23);
            this.sbtnZapisz.TabIndex = 0;
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnAnuluj.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.sbtnAnuluj.Appearance.Options.UseFont = true;
            this.sbtnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnAnuluj.Location = new System.Drawing.Point(768, 48);
            this.sbtnAnuluj.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnAnuluj.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnAnuluj.Name = "sbtnAnuluj";
        }
    }
}
