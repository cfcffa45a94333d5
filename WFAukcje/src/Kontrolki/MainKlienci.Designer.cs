namespace WFAukcje.Kontrolki
{
    partial class MainKlienci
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl5 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bBtnDodajKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPopraKontrahenta = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem4 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPokazKlienta = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWyslijWiadomosc = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajDoCzarnejListy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsunZCzarnejListy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnSynchroCzarnaLista = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsunKlienta = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnKasujWszystkieFiltry = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageKlienci = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.klienci1 = new WFAukcje.Kontrolki.Klienci();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            this.xtraTabControl4.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl5
            // 
            this.ribbonControl5.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.ribbonControl5.ExpandCollapseItem.Id = 0;
            this.ribbonControl5.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl5.ExpandCollapseItem,
            this.bBtnDodajKontrahenta,
            this.bBtnPopraKontrahenta,
            this.ribbonGalleryBarItem4,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.bBtnOdswiez,
            this.bBtnPokazKlienta,
            this.bBtnWyslijWiadomosc,
            this.bBtnDodajDoCzarnejListy,
            this.bBtnUsunZCzarnejListy,
            this.bBtnSynchroCzarnaLista,
            this.bBtnUsunKlienta,
            this.bBtnKasujWszystkieFiltry,
            this.ribbonControl5.SearchEditItem});
            this.ribbonControl5.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl5.MaxItemId = 18;
            this.ribbonControl5.Name = "ribbonControl5";
            this.ribbonControl5.OptionsMenuMinWidth = 385;
            this.ribbonControl5.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl5.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage5});
            this.ribbonControl5.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl5.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl5.ShowToolbarCustomizeItem = false;
            this.ribbonControl5.Size = new System.Drawing.Size(958, 153);
            this.ribbonControl5.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl5.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bBtnDodajKontrahenta
            // 
            this.bBtnDodajKontrahenta.Caption = "Dodaj";
            this.bBtnDodajKontrahenta.Id = 1;
            this.bBtnDodajKontrahenta.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_nowa_aukcja_ico;
            this.bBtnDodajKontrahenta.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnDodajKontrahenta.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnDodajKontrahenta.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnDodajKontrahenta.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnDodajKontrahenta.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnDodajKontrahenta.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnDodajKontrahenta.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnDodajKontrahenta.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnDodajKontrahenta.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.bBtnDodajKontrahenta.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnDodajKontrahenta.Name = "bBtnDodajKontrahenta";
            toolTipItem1.Text = "Ins - Dodaj klienta";
            superToolTip1.Items.Add(toolTipItem1);
            this.bBtnDodajKontrahenta.SuperTip = superToolTip1;
            this.bBtnDodajKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajKontrahenta_ItemClick);
            // 
            // bBtnPopraKontrahenta
            // 
            this.bBtnPopraKontrahenta.Caption = "Popraw";
            this.bBtnPopraKontrahenta.Id = 2;
            this.bBtnPopraKontrahenta.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_edytuj_ico;
            this.bBtnPopraKontrahenta.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPopraKontrahenta.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnPopraKontrahenta.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPopraKontrahenta.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnPopraKontrahenta.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPopraKontrahenta.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnPopraKontrahenta.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnPopraKontrahenta.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnPopraKontrahenta.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPopraKontrahenta.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnPopraKontrahenta.Name = "bBtnPopraKontrahenta";
            toolTipItem2.Text = "F2 - Popraw klienta";
            superToolTip2.Items.Add(toolTipItem2);
            this.bBtnPopraKontrahenta.SuperTip = superToolTip2;
            this.bBtnPopraKontrahenta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPopraKontrahenta_ItemClick);
            // 
            // ribbonGalleryBarItem4
            // 
            this.ribbonGalleryBarItem4.Caption = "ribbonGalleryBarItem3";
            this.ribbonGalleryBarItem4.Id = 3;
            this.ribbonGalleryBarItem4.Name = "ribbonGalleryBarItem4";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_zapisz_ico;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.ImageOptions.Image = global::WFAukcje.Properties.Resources.przywroc_ico;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.ImageOptions.Image = global::WFAukcje.Properties.Resources.konfiguracja_ico;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem4.Caption = "Panel boczny";
            this.barButtonItem4.Id = 7;
            this.barButtonItem4.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_panelboczny_ico;
            this.barButtonItem4.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem4.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItem4.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem4.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem4.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.barButtonItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem4.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem4.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem4.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem4.Name = "barButtonItem4";
            toolTipItem3.Text = "Control + Shift + B - Pokaż / ukryj panel boczny";
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItem4.SuperTip = superToolTip3;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.barButtonItem4.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemPress);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem5.Caption = "Panel dolny";
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_paneldolny_ico;
            this.barButtonItem5.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem5.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItem5.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem5.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem5.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.barButtonItem5.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem5.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem5.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItem5.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem5.Name = "barButtonItem5";
            toolTipItem4.Text = "Control + Shift + D - Pokaż / ukryj panel dolny";
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItem5.SuperTip = superToolTip4;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem5.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemPress);
            // 
            // bBtnOdswiez
            // 
            this.bBtnOdswiez.Caption = "Odśwież";
            this.bBtnOdswiez.Id = 9;
            this.bBtnOdswiez.ImageOptions.Image = global::WFAukcje.Properties.Resources.odswiez;
            this.bBtnOdswiez.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnOdswiez.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnOdswiez.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnOdswiez.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnOdswiez.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnOdswiez.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnOdswiez.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnOdswiez.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnOdswiez.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnOdswiez.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnOdswiez.Name = "bBtnOdswiez";
            toolTipItem5.Text = "F5 - Odśwież tabele";
            superToolTip5.Items.Add(toolTipItem5);
            this.bBtnOdswiez.SuperTip = superToolTip5;
            this.bBtnOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnOdswiez_ItemClick);
            // 
            // bBtnPokazKlienta
            // 
            this.bBtnPokazKlienta.Caption = "Pokaż klienta";
            this.bBtnPokazKlienta.Id = 10;
            this.bBtnPokazKlienta.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_pokaz_ico;
            this.bBtnPokazKlienta.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPokazKlienta.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnPokazKlienta.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPokazKlienta.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnPokazKlienta.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPokazKlienta.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnPokazKlienta.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnPokazKlienta.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnPokazKlienta.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnPokazKlienta.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnPokazKlienta.Name = "bBtnPokazKlienta";
            toolTipItem6.Text = "Ctrl + K - Pokaż klienta";
            superToolTip6.Items.Add(toolTipItem6);
            this.bBtnPokazKlienta.SuperTip = superToolTip6;
            this.bBtnPokazKlienta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPokazKlienta_ItemClick);
            // 
            // bBtnWyslijWiadomosc
            // 
            this.bBtnWyslijWiadomosc.Caption = "Wyślij wiadomość";
            this.bBtnWyslijWiadomosc.Id = 11;
            this.bBtnWyslijWiadomosc.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_wiadomosc_ico;
            this.bBtnWyslijWiadomosc.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnWyslijWiadomosc.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnWyslijWiadomosc.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnWyslijWiadomosc.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnWyslijWiadomosc.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnWyslijWiadomosc.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnWyslijWiadomosc.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnWyslijWiadomosc.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnWyslijWiadomosc.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnWyslijWiadomosc.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnWyslijWiadomosc.Name = "bBtnWyslijWiadomosc";
            toolTipItem7.Text = "Ctrl + W - wyślij wiadomość";
            superToolTip7.Items.Add(toolTipItem7);
            this.bBtnWyslijWiadomosc.SuperTip = superToolTip7;
            this.bBtnWyslijWiadomosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWyslijWiadomosc_ItemClick);
            // 
            // bBtnDodajDoCzarnejListy
            // 
            this.bBtnDodajDoCzarnejListy.Caption = "Dodaj do czarnej listy";
            this.bBtnDodajDoCzarnejListy.Id = 12;
            this.bBtnDodajDoCzarnejListy.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_do_czarnej_listy;
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnDodajDoCzarnejListy.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnDodajDoCzarnejListy.Name = "bBtnDodajDoCzarnejListy";
            toolTipItem8.Text = "Ctrl + Shift + K - Dodaj kontrahenta do czarnej listy";
            superToolTip8.Items.Add(toolTipItem8);
            this.bBtnDodajDoCzarnejListy.SuperTip = superToolTip8;
            this.bBtnDodajDoCzarnejListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajDoCzarnejListy_ItemClick);
            // 
            // bBtnUsunZCzarnejListy
            // 
            this.bBtnUsunZCzarnejListy.Caption = "Usuń z czarnej listy";
            this.bBtnUsunZCzarnejListy.Id = 13;
            this.bBtnUsunZCzarnejListy.ImageOptions.Image = global::WFAukcje.Properties.Resources.usun_z_czarnej_listy;
            this.bBtnUsunZCzarnejListy.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnUsunZCzarnejListy.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnUsunZCzarnejListy.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnUsunZCzarnejListy.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnUsunZCzarnejListy.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnUsunZCzarnejListy.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnUsunZCzarnejListy.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnUsunZCzarnejListy.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnUsunZCzarnejListy.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnUsunZCzarnejListy.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnUsunZCzarnejListy.Name = "bBtnUsunZCzarnejListy";
            toolTipItem9.Text = "Ctrl + Del - Usuń z czarnej listy";
            superToolTip9.Items.Add(toolTipItem9);
            this.bBtnUsunZCzarnejListy.SuperTip = superToolTip9;
            this.bBtnUsunZCzarnejListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnUsunZCzarnejListy_ItemClick);
            // 
            // bBtnSynchroCzarnaLista
            // 
            this.bBtnSynchroCzarnaLista.Caption = "Synchronizuj czarną listę";
            this.bBtnSynchroCzarnaLista.Id = 14;
            this.bBtnSynchroCzarnaLista.ImageOptions.Image = global::WFAukcje.Properties.Resources.czarna_lista;
            this.bBtnSynchroCzarnaLista.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSynchroCzarnaLista.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnSynchroCzarnaLista.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSynchroCzarnaLista.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnSynchroCzarnaLista.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSynchroCzarnaLista.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnSynchroCzarnaLista.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnSynchroCzarnaLista.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnSynchroCzarnaLista.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSynchroCzarnaLista.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnSynchroCzarnaLista.Name = "bBtnSynchroCzarnaLista";
            toolTipItem10.Text = "Ctrl + S - Synchronizuj czarną listę";
            superToolTip10.Items.Add(toolTipItem10);
            this.bBtnSynchroCzarnaLista.SuperTip = superToolTip10;
            this.bBtnSynchroCzarnaLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnSynchroCzarnaLista_ItemClick);
            // 
            // bBtnUsunKlienta
            // 
            this.bBtnUsunKlienta.Caption = "Usuń";
            this.bBtnUsunKlienta.Id = 16;
            this.bBtnUsunKlienta.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_usun_ico;
            this.bBtnUsunKlienta.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnUsunKlienta.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnUsunKlienta.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnUsunKlienta.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.bBtnUsunKlienta.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnUsunKlienta.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnUsunKlienta.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnUsunKlienta.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnUsunKlienta.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnUsunKlienta.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnUsunKlienta.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnUsunKlienta.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.bBtnUsunKlienta.Name = "bBtnUsunKlienta";
            toolTipItem11.Text = "Del - Usuń kontrahenta";
            superToolTip11.Items.Add(toolTipItem11);
            this.bBtnUsunKlienta.SuperTip = superToolTip11;
            this.bBtnUsunKlienta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnUsunKlienta_ItemClick);
            // 
            // bBtnKasujWszystkieFiltry
            // 
            this.bBtnKasujWszystkieFiltry.Caption = "Kasuj wszystkie filtry";
            this.bBtnKasujWszystkieFiltry.Id = 17;
            this.bBtnKasujWszystkieFiltry.ImageOptions.Image = global::WFAukcje.Properties.Resources.kasuj_filtry_ico;
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnKasujWszystkieFiltry.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnKasujWszystkieFiltry.Name = "bBtnKasujWszystkieFiltry";
            toolTipItem12.Text = "Kasuje wszystkie filtry ustawione w listach, nagłówkach tabeli głównej i tabel szczegółów.";
            superToolTip12.Items.Add(toolTipItem12);
            this.bBtnKasujWszystkieFiltry.SuperTip = superToolTip12;
            this.bBtnKasujWszystkieFiltry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnKasujWszystkieFiltry_ItemClick);
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ribbonPage5.Appearance.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.ribbonPage5.Appearance.Options.UseFont = true;
            this.ribbonPage5.Appearance.Options.UseForeColor = true;
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageKlienci,
            this.ribbonPageGroup1,
            this.ribbonPageGroup15});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Klienci";
            // 
            // ribPageKlienci
            // 
            this.ribPageKlienci.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageKlienci.ItemLinks.Add(this.bBtnDodajKontrahenta);
            this.ribPageKlienci.ItemLinks.Add(this.bBtnPopraKontrahenta);
            this.ribPageKlienci.ItemLinks.Add(this.bBtnUsunKlienta);
            this.ribPageKlienci.ItemLinks.Add(this.bBtnPokazKlienta);
            this.ribPageKlienci.ItemLinks.Add(this.bBtnWyslijWiadomosc);
            this.ribPageKlienci.ItemLinks.Add(this.bBtnDodajDoCzarnejListy);
            this.ribPageKlienci.ItemLinks.Add(this.bBtnUsunZCzarnejListy);
            this.ribPageKlienci.ItemLinks.Add(this.bBtnSynchroCzarnaLista);
            this.ribPageKlienci.Name = "ribPageKlienci";
            this.ribPageKlienci.Text = "Klienci";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnOdswiez);
            this.ribbonPageGroup1.ItemLinks.Add(this.bBtnKasujWszystkieFiltry);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Widok";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup15.ItemLinks.Add(this.ribbonGalleryBarItem4);
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Zestaw filtrów";
            this.ribbonPageGroup15.Visible = false;
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl4.Appearance.Options.UseFont = true;
            this.xtraTabControl4.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl4.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl4.Location = new System.Drawing.Point(0, 153);
            this.xtraTabControl4.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtraTabControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl4.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl4.Size = new System.Drawing.Size(958, 558);
            this.xtraTabControl4.TabIndex = 3;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7});
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.klienci1);
            this.xtraTabPage7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(956, 556);
            this.xtraTabPage7.Text = "Wszyscy";
            // 
            // klienci1
            // 
            this.klienci1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.klienci1.gcDetAukcjeLoaded = false;
            this.klienci1.gcDetKomentarzeLoaded = false;
            this.klienci1.gcDetTransakcjeLoaded = false;
            this.klienci1.gcDetWiadomosciLoaded = false;
            this.klienci1.gcKlienciLoaded = false;
            this.klienci1.Location = new System.Drawing.Point(0, 0);
            this.klienci1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.klienci1.Name = "klienci1";
            this.klienci1.ParentMainKlienciForm = null;
            this.klienci1.Size = new System.Drawing.Size(956, 556);
            this.klienci1.TabIndex = 0;
            // 
            // MainKlienci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl4);
            this.Controls.Add(this.ribbonControl5);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainKlienci";
            this.Size = new System.Drawing.Size(958, 711);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            this.xtraTabControl4.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl5;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajKontrahenta;
        private DevExpress.XtraBars.BarButtonItem bBtnPopraKontrahenta;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageKlienci;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem bBtnOdswiez;
        private DevExpress.XtraBars.BarButtonItem bBtnPokazKlienta;
        private DevExpress.XtraBars.BarButtonItem bBtnWyslijWiadomosc;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajDoCzarnejListy;
        private DevExpress.XtraBars.BarButtonItem bBtnUsunZCzarnejListy;
        private DevExpress.XtraBars.BarButtonItem bBtnSynchroCzarnaLista;
        public Klienci klienci1;
        private DevExpress.XtraBars.BarButtonItem bBtnUsunKlienta;
        private DevExpress.XtraBars.BarButtonItem bBtnKasujWszystkieFiltry;
    }
}
