namespace WFAukcje.Formularze
{
    partial class SynchroProgress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchroProgress));
            this.panelGorny = new DevExpress.XtraEditors.PanelControl();
            this.pictAnimacja = new System.Windows.Forms.PictureBox();
            this.lblSynchro = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelParametry = new DevExpress.XtraEditors.PanelControl();
            this.cmbKategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKatAllegro = new DevExpress.XtraEditors.LabelControl();
            this.lblKategoria = new DevExpress.XtraEditors.LabelControl();
            this.cmbZmienKoniecAukcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKonczAukcje = new DevExpress.XtraEditors.LabelControl();
            this.cmbWystawiony = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWystawiony = new DevExpress.XtraEditors.LabelControl();
            this.cmbCena = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCena = new DevExpress.XtraEditors.LabelControl();
            this.cmbZdjecia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZdjecia = new DevExpress.XtraEditors.LabelControl();
            this.cmbIlosc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIlosc = new DevExpress.XtraEditors.LabelControl();
            this.cmbTytulAukcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTytul = new DevExpress.XtraEditors.LabelControl();
            this.lblAnuluj = new DevExpress.XtraEditors.LabelControl();
            this.lblF10 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWystaw = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtony = new DevExpress.XtraEditors.PanelControl();
            this.panelListaKont = new DevExpress.XtraEditors.PanelControl();
            this.warunkiPosprzedazowe1 = new WFAukcje.Kontrolki.WarunkiPosprzedazowe();
            this.lookUpCennik = new DevExpress.XtraEditors.LookUpEdit();
            this.labelCennik = new DevExpress.XtraEditors.LabelControl();
            this.lookupKonta = new DevExpress.XtraEditors.LookUpEdit();
            this.lblKonto = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).BeginInit();
            this.panelGorny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAnimacja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametry)).BeginInit();
            this.panelParametry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZmienKoniecAukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWystawiony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZdjecia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTytulAukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtony)).BeginInit();
            this.panelButtony.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelListaKont)).BeginInit();
            this.panelListaKont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCennik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupKonta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGorny
            // 
            this.panelGorny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelGorny.Controls.Add(this.pictAnimacja);
            this.panelGorny.Controls.Add(this.lblSynchro);
            this.panelGorny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGorny.Location = new System.Drawing.Point(0, 0);
            this.panelGorny.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelGorny.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelGorny.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelGorny.Name = "panelGorny";
            this.panelGorny.Size = new System.Drawing.Size(796, 187);
            this.panelGorny.TabIndex = 1;
            // 
            // pictAnimacja
            // 
            this.pictAnimacja.ErrorImage = null;
            this.pictAnimacja.Location = new System.Drawing.Point(385, 31);
            this.pictAnimacja.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictAnimacja.Name = "pictAnimacja";
            this.pictAnimacja.Size = new System.Drawing.Size(57, 62);
            this.pictAnimacja.TabIndex = 0;
            this.pictAnimacja.TabStop = false;
            // 
            // lblSynchro
            // 
            this.lblSynchro.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSynchro.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblSynchro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSynchro.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSynchro.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSynchro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSynchro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSynchro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSynchro.Location = new System.Drawing.Point(0, 100);
            this.lblSynchro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSynchro.Name = "lblSynchro";
            this.lblSynchro.Size = new System.Drawing.Size(796, 87);
            this.lblSynchro.TabIndex = 1;
            this.lblSynchro.Text = "Trwa synchronizacja parametrów";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panelParametry
            // 
            this.panelParametry.Controls.Add(this.cmbKategoria);
            this.panelParametry.Controls.Add(this.lblKatAllegro);
            this.panelParametry.Controls.Add(this.lblKategoria);
            this.panelParametry.Controls.Add(this.cmbZmienKoniecAukcji);
            this.panelParametry.Controls.Add(this.lblKonczAukcje);
            this.panelParametry.Controls.Add(this.cmbWystawiony);
            this.panelParametry.Controls.Add(this.lblWystawiony);
            this.panelParametry.Controls.Add(this.cmbCena);
            this.panelParametry.Controls.Add(this.lblCena);
            this.panelParametry.Controls.Add(this.cmbZdjecia);
            this.panelParametry.Controls.Add(this.lblZdjecia);
            this.panelParametry.Controls.Add(this.cmbIlosc);
            this.panelParametry.Controls.Add(this.lblIlosc);
            this.panelParametry.Controls.Add(this.cmbTytulAukcji);
            this.panelParametry.Controls.Add(this.lblTytul);
            this.panelParametry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelParametry.Location = new System.Drawing.Point(0, 187);
            this.panelParametry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelParametry.Name = "panelParametry";
            this.panelParametry.Size = new System.Drawing.Size(796, 183);
            this.panelParametry.TabIndex = 2;
            // 
            // cmbKategoria
            // 
            this.cmbKategoria.EditValue = "z profilu";
            this.cmbKategoria.Location = new System.Drawing.Point(168, 105);
            this.cmbKategoria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbKategoria.Name = "cmbKategoria";
            this.cmbKategoria.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbKategoria.Properties.Appearance.Options.UseFont = true;
            this.cmbKategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKategoria.Properties.DropDownRows = 3;
            this.cmbKategoria.Properties.Items.AddRange(new object[] {
            "z profilu",
            "zmapowana"});
            this.cmbKategoria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbKategoria.Size = new System.Drawing.Size(213, 26);
            this.cmbKategoria.TabIndex = 6;
            this.cmbKategoria.ToolTip = resources.GetString("cmbKategoria.ToolTip");
            // 
            // lblKatAllegro
            // 
            this.lblKatAllegro.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKatAllegro.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKatAllegro.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKatAllegro.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKatAllegro.Location = new System.Drawing.Point(14, 144);
            this.lblKatAllegro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKatAllegro.Name = "lblKatAllegro";
            this.lblKatAllegro.Size = new System.Drawing.Size(143, 20);
            this.lblKatAllegro.TabIndex = 6;
            this.lblKatAllegro.Text = "Kategoria Allegro: {0}";
            // 
            // lblKategoria
            // 
            this.lblKategoria.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKategoria.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKategoria.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKategoria.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKategoria.Location = new System.Drawing.Point(101, 107);
            this.lblKategoria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKategoria.Name = "lblKategoria";
            this.lblKategoria.Size = new System.Drawing.Size(65, 20);
            this.lblKategoria.TabIndex = 6;
            this.lblKategoria.Text = "Kategoria";
            // 
            // cmbZmienKoniecAukcji
            // 
            this.cmbZmienKoniecAukcji.EditValue = "nie kończ";
            this.cmbZmienKoniecAukcji.Location = new System.Drawing.Point(526, 71);
            this.cmbZmienKoniecAukcji.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbZmienKoniecAukcji.Name = "cmbZmienKoniecAukcji";
            this.cmbZmienKoniecAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbZmienKoniecAukcji.Properties.Appearance.Options.UseFont = true;
            this.cmbZmienKoniecAukcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZmienKoniecAukcji.Properties.DropDownRows = 4;
            this.cmbZmienKoniecAukcji.Properties.Items.AddRange(new object[] {
            "nie kończ",
            "jeśli Stan = 0",
            "jeśli Ilość dostępna  = 0",
            "Jeśli osiągnięto Stan minimalny"});
            this.cmbZmienKoniecAukcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbZmienKoniecAukcji.Size = new System.Drawing.Size(213, 26);
            this.cmbZmienKoniecAukcji.TabIndex = 5;
            // 
            // lblKonczAukcje
            // 
            this.lblKonczAukcje.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKonczAukcje.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKonczAukcje.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKonczAukcje.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKonczAukcje.Location = new System.Drawing.Point(437, 74);
            this.lblKonczAukcje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKonczAukcje.Name = "lblKonczAukcje";
            this.lblKonczAukcje.Size = new System.Drawing.Size(86, 20);
            this.lblKonczAukcje.TabIndex = 6;
            this.lblKonczAukcje.Text = "Kończ aukcję";
            // 
            // cmbWystawiony
            // 
            this.cmbWystawiony.EditValue = "wystaw";
            this.cmbWystawiony.Location = new System.Drawing.Point(168, 73);
            this.cmbWystawiony.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbWystawiony.Name = "cmbWystawiony";
            this.cmbWystawiony.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbWystawiony.Properties.Appearance.Options.UseFont = true;
            this.cmbWystawiony.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWystawiony.Properties.DropDownRows = 2;
            this.cmbWystawiony.Properties.Items.AddRange(new object[] {
            "wystaw",
            "pomiń"});
            this.cmbWystawiony.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbWystawiony.Size = new System.Drawing.Size(213, 26);
            this.cmbWystawiony.TabIndex = 4;
            // 
            // lblWystawiony
            // 
            this.lblWystawiony.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblWystawiony.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblWystawiony.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblWystawiony.Location = new System.Drawing.Point(51, 75);
            this.lblWystawiony.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWystawiony.Name = "lblWystawiony";
            this.lblWystawiony.Size = new System.Drawing.Size(116, 20);
            this.lblWystawiony.TabIndex = 0;
            this.lblWystawiony.Text = "Jeżeli wystawiony";
            // 
            // cmbCena
            // 
            this.cmbCena.EditValue = "domyślna sprzedaży";
            this.cmbCena.Location = new System.Drawing.Point(168, 41);
            this.cmbCena.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCena.Name = "cmbCena";
            this.cmbCena.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbCena.Properties.Appearance.Options.UseFont = true;
            this.cmbCena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCena.Properties.DropDownRows = 2;
            this.cmbCena.Properties.Items.AddRange(new object[] {
            "domyślna sprzedaży",
            "cena KT z profilu"});
            this.cmbCena.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCena.Size = new System.Drawing.Size(213, 26);
            this.cmbCena.TabIndex = 2;
            // 
            // lblCena
            // 
            this.lblCena.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCena.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblCena.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblCena.Location = new System.Drawing.Point(107, 43);
            this.lblCena.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(54, 20);
            this.lblCena.TabIndex = 0;
            this.lblCena.Text = "Cena KT";
            // 
            // cmbZdjecia
            // 
            this.cmbZdjecia.EditValue = "tylko domyślne";
            this.cmbZdjecia.Location = new System.Drawing.Point(526, 39);
            this.cmbZdjecia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbZdjecia.Name = "cmbZdjecia";
            this.cmbZdjecia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbZdjecia.Properties.Appearance.Options.UseFont = true;
            this.cmbZdjecia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZdjecia.Properties.DropDownRows = 3;
            this.cmbZdjecia.Properties.Items.AddRange(new object[] {
            "tylko domyślne",
            "wszystkie",
            "bez zdjęć"});
            this.cmbZdjecia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbZdjecia.Size = new System.Drawing.Size(213, 26);
            this.cmbZdjecia.TabIndex = 3;
            // 
            // lblZdjecia
            // 
            this.lblZdjecia.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblZdjecia.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblZdjecia.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblZdjecia.Location = new System.Drawing.Point(475, 43);
            this.lblZdjecia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblZdjecia.Name = "lblZdjecia";
            this.lblZdjecia.Size = new System.Drawing.Size(49, 20);
            this.lblZdjecia.TabIndex = 0;
            this.lblZdjecia.Text = "Zdjęcia";
            // 
            // cmbIlosc
            // 
            this.cmbIlosc.EditValue = "stan bieżący";
            this.cmbIlosc.Location = new System.Drawing.Point(526, 7);
            this.cmbIlosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbIlosc.Name = "cmbIlosc";
            this.cmbIlosc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbIlosc.Properties.Appearance.Options.UseFont = true;
            this.cmbIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIlosc.Properties.DropDownRows = 4;
            this.cmbIlosc.Properties.Items.AddRange(new object[] {
            "stan bieżący",
            "ilość dostępna",
            "ustaw na 1",
            "ilość z profilu"});
            this.cmbIlosc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbIlosc.Size = new System.Drawing.Size(213, 26);
            this.cmbIlosc.TabIndex = 1;
            // 
            // lblIlosc
            // 
            this.lblIlosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblIlosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblIlosc.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblIlosc.Location = new System.Drawing.Point(451, 11);
            this.lblIlosc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(72, 20);
            this.lblIlosc.TabIndex = 0;
            this.lblIlosc.Text = "Ilość aukcji";
            // 
            // cmbTytulAukcji
            // 
            this.cmbTytulAukcji.EditValue = "nazwa towaru";
            this.cmbTytulAukcji.Location = new System.Drawing.Point(168, 9);
            this.cmbTytulAukcji.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTytulAukcji.Name = "cmbTytulAukcji";
            this.cmbTytulAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cmbTytulAukcji.Properties.Appearance.Options.UseFont = true;
            this.cmbTytulAukcji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTytulAukcji.Properties.DropDownRows = 6;
            this.cmbTytulAukcji.Properties.Items.AddRange(new object[] {
            "nazwa towaru",
            "nazwa towaru + nazwa c.d.",
            "nazwa towaru + producent",
            "indeks katalogowy + nazwa",
            "indeks handlowy + nazwa",
            "nazwa oryginalna",
            "tytuł z profilu",
            "ostatni tytuł"});
            this.cmbTytulAukcji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTytulAukcji.Size = new System.Drawing.Size(213, 26);
            this.cmbTytulAukcji.TabIndex = 0;
            // 
            // lblTytul
            // 
            this.lblTytul.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTytul.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblTytul.Location = new System.Drawing.Point(87, 11);
            this.lblTytul.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTytul.Name = "lblTytul";
            this.lblTytul.Size = new System.Drawing.Size(74, 20);
            this.lblTytul.TabIndex = 0;
            this.lblTytul.Text = "Tytuł aukcji";
            // 
            // lblAnuluj
            // 
            this.lblAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnuluj.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblAnuluj.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblAnuluj.Location = new System.Drawing.Point(694, 12);
            this.lblAnuluj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnuluj.Name = "lblAnuluj";
            this.lblAnuluj.Size = new System.Drawing.Size(19, 19);
            this.lblAnuluj.TabIndex = 3;
            this.lblAnuluj.Text = "Esc";
            // 
            // lblF10
            // 
            this.lblF10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblF10.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblF10.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblF10.Location = new System.Drawing.Point(600, 12);
            this.lblF10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new System.Drawing.Size(23, 19);
            this.lblF10.TabIndex = 3;
            this.lblF10.Text = "F10";
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnAnuluj.Location = new System.Drawing.Point(694, 32);
            this.sbtnAnuluj.LookAndFeel.SkinName = "Whiteprint";
            this.sbtnAnuluj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(87, 28);
            this.sbtnAnuluj.TabIndex = 2;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // sbtnWystaw
            // 
            this.sbtnWystaw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnWystaw.Location = new System.Drawing.Point(600, 32);
            this.sbtnWystaw.LookAndFeel.SkinName = "Whiteprint";
            this.sbtnWystaw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnWystaw.Name = "sbtnWystaw";
            this.sbtnWystaw.Size = new System.Drawing.Size(87, 28);
            this.sbtnWystaw.TabIndex = 1;
            this.sbtnWystaw.Text = "Wystaw";
            this.sbtnWystaw.Click += new System.EventHandler(this.sbtnWystaw_Click);
            // 
            // panelButtony
            // 
            this.panelButtony.Controls.Add(this.lblAnuluj);
            this.panelButtony.Controls.Add(this.sbtnAnuluj);
            this.panelButtony.Controls.Add(this.lblF10);
            this.panelButtony.Controls.Add(this.sbtnWystaw);
            this.panelButtony.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtony.Location = new System.Drawing.Point(0, 586);
            this.panelButtony.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelButtony.Name = "panelButtony";
            this.panelButtony.Size = new System.Drawing.Size(796, 70);
            this.panelButtony.TabIndex = 3;
            // 
            // panelListaKont
            // 
            this.panelListaKont.Controls.Add(this.warunkiPosprzedazowe1);
            this.panelListaKont.Controls.Add(this.lookUpCennik);
            this.panelListaKont.Controls.Add(this.labelCennik);
            this.panelListaKont.Controls.Add(this.lookupKonta);
            this.panelListaKont.Controls.Add(this.lblKonto);
            this.panelListaKont.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelListaKont.Location = new System.Drawing.Point(0, 369);
            this.panelListaKont.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelListaKont.Name = "panelListaKont";
            this.panelListaKont.Size = new System.Drawing.Size(796, 217);
            this.panelListaKont.TabIndex = 2;
            // 
            // warunkiPosprzedazowe1
            // 
            this.warunkiPosprzedazowe1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.warunkiPosprzedazowe1.Appearance.Options.UseBackColor = true;
            this.warunkiPosprzedazowe1.Location = new System.Drawing.Point(101, 86);
            this.warunkiPosprzedazowe1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.warunkiPosprzedazowe1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.warunkiPosprzedazowe1.Name = "warunkiPosprzedazowe1";
            this.warunkiPosprzedazowe1.Size = new System.Drawing.Size(665, 124);
            this.warunkiPosprzedazowe1.TabIndex = 4;
            this.warunkiPosprzedazowe1.UUIDGwarancje = null;
            this.warunkiPosprzedazowe1.UUIDReklamacje = null;
            this.warunkiPosprzedazowe1.UUIDZwroty = null;
            // 
            // lookUpCennik
            // 
            this.lookUpCennik.Location = new System.Drawing.Point(272, 54);
            this.lookUpCennik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpCennik.Name = "lookUpCennik";
            this.lookUpCennik.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lookUpCennik.Properties.Appearance.Options.UseFont = true;
            this.lookUpCennik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCennik.Properties.NullText = "";
            this.lookUpCennik.Size = new System.Drawing.Size(334, 26);
            this.lookUpCennik.TabIndex = 3;
            this.lookUpCennik.ToolTip = "Lista zawiera tylko konta, które mają wybrany ten sam magazyn\r\nco konto do którego aktualnie użytkownik jest zalogowany.";
            // 
            // labelCennik
            // 
            this.labelCennik.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelCennik.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.labelCennik.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelCennik.Location = new System.Drawing.Point(176, 57);
            this.labelCennik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelCennik.Name = "labelCennik";
            this.labelCennik.Size = new System.Drawing.Size(94, 20);
            this.labelCennik.TabIndex = 2;
            this.labelCennik.Text = "Cennik wysyłki";
            // 
            // lookupKonta
            // 
            this.lookupKonta.Location = new System.Drawing.Point(272, 22);
            this.lookupKonta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookupKonta.Name = "lookupKonta";
            this.lookupKonta.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lookupKonta.Properties.Appearance.Options.UseFont = true;
            this.lookupKonta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupKonta.Properties.NullText = "";
            this.lookupKonta.Size = new System.Drawing.Size(334, 26);
            this.lookupKonta.TabIndex = 1;
            this.lookupKonta.ToolTip = "Lista zawiera tylko konta, które mają wybrany ten sam magazyn\r\nco konto do którego aktualnie użytkownik jest zalogowany.";
            this.lookupKonta.EditValueChanged += new System.EventHandler(this.lookupKonta_EditValueChanged);
            // 
            // lblKonto
            // 
            this.lblKonto.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKonto.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKonto.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKonto.Location = new System.Drawing.Point(176, 25);
            this.lblKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(96, 20);
            this.lblKonto.TabIndex = 0;
            this.lblKonto.Text = "Wybierz konto";
            // 
            // SynchroProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 656);
            this.Controls.Add(this.panelListaKont);
            this.Controls.Add(this.panelButtony);
            this.Controls.Add(this.panelParametry);
            this.Controls.Add(this.panelGorny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "SynchroProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Synchronizacja danych";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SynchroProgress_FormClosing);
            this.Load += new System.EventHandler(this.SynchroProgress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).EndInit();
            this.panelGorny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictAnimacja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametry)).EndInit();
            this.panelParametry.ResumeLayout(false);
            this.panelParametry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZmienKoniecAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWystawiony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZdjecia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIlosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTytulAukcji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtony)).EndInit();
            this.panelButtony.ResumeLayout(false);
            this.panelButtony.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelListaKont)).EndInit();
            this.panelListaKont.ResumeLayout(false);
            this.panelListaKont.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCennik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupKonta.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelGorny;
        private DevExpress.XtraEditors.LabelControl lblSynchro;
        private System.Windows.Forms.PictureBox pictAnimacja;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.PanelControl panelParametry;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTytulAukcji;
        private DevExpress.XtraEditors.LabelControl lblTytul;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWystawiony;
        private DevExpress.XtraEditors.LabelControl lblWystawiony;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCena;
        private DevExpress.XtraEditors.LabelControl lblCena;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIlosc;
        private DevExpress.XtraEditors.LabelControl lblIlosc;
        private DevExpress.XtraEditors.SimpleButton sbtnWystaw;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZdjecia;
        private DevExpress.XtraEditors.LabelControl lblZdjecia;
        private DevExpress.XtraEditors.LabelControl lblF10;
        private DevExpress.XtraEditors.LabelControl lblAnuluj;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
        private DevExpress.XtraEditors.PanelControl panelButtony;
        private DevExpress.XtraEditors.PanelControl panelListaKont;
        private DevExpress.XtraEditors.LabelControl lblKonto;
        private DevExpress.XtraEditors.LookUpEdit lookupKonta;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZmienKoniecAukcji;
        private DevExpress.XtraEditors.LabelControl lblKonczAukcje;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKategoria;
        private DevExpress.XtraEditors.LabelControl lblKategoria;
        private DevExpress.XtraEditors.LabelControl lblKatAllegro;
        private DevExpress.XtraEditors.LookUpEdit lookUpCennik;
        private DevExpress.XtraEditors.LabelControl labelCennik;
        private WFAukcje.Kontrolki.WarunkiPosprzedazowe warunkiPosprzedazowe1;
    }
}
