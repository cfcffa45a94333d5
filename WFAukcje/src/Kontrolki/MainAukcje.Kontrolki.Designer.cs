namespace WFAukcje.Kontrolki
{
    partial class MainAukcje
    {
        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bBtnDodajAukcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPowiel = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsun = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWystaw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWystawPonownie = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnZakoncz = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnArchiwizuj = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPrzypiszArtykul = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnGrupowaZmiana = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajOpis = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajUwagiAukcji = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajTowarDoMag = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnKopiujAukcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnSynchronizujAukcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPobierzAukcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPobierzWszystkieAukcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnSprawdzKosztyWyst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPokazWSerwisie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_cennikiWysylki = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_mapowanieKategorii = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnMapowanieFormPlatnosci = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnFormyDostawy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWarunkiPosprzedazowe = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnListaGniazd = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodatkoweMagazyny = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPanelBoczny = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPanelDolny = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnKasujWszystkieFiltry = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageAukcje = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageAllegro = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPageKartoteki = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.aukcje1 = new WFAukcje.Kontrolki.Aukcje();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.aukcje2 = new WFAukcje.Kontrolki.Aukcje();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.aukcje3 = new WFAukcje.Kontrolki.Aukcje();
            this.xtraTabPage13 = new DevExpress.XtraTab.XtraTabPage();
            this.aukcje4 = new WFAukcje.Kontrolki.Aukcje();
            this.xtraTabPage14 = new DevExpress.XtraTab.XtraTabPage();
            this.aukcje5 = new WFAukcje.Kontrolki.Aukcje();
            this.xtraTabPage15 = new DevExpress.XtraTab.XtraTabPage();
            this.aukcje6 = new WFAukcje.Kontrolki.Aukcje();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bBtnDodajAukcje,
            this.bBtnPopraw,
            this.bBtnPowiel,
            this.bBtnUsun,
            this.bBtnWystaw,
            this.bBtnWystawPonownie,
            this.bBtnZakoncz,
            this.bBtnArchiwizuj,
            this.bBtnPrzypiszArtykul,
            this.bBtnGrupowaZmiana,
            this.bBtnDodajOpis,
            this.bBtnDodajUwagiAukcji,
            this.bBtnDodajTowarDoMag,
            this.bBtnKopiujAukcje,
            this.bBtnSynchronizujAukcje,
            this.bBtnPobierzAukcje,
            this.bBtnPobierzWszystkieAukcje,
            this.bBtnSprawdzKosztyWyst,
            this.barButtonItemPokazWSerwisie,
            this.barButtonItem_cennikiWysylki,
            this.barButtonItem_mapowanieKategorii,
            this.bBtnMapowanieFormPlatnosci,
            this.bBtnFormyDostawy,
            this.bBtnWarunkiPosprzedazowe,
            this.bBtnListaGniazd,
            this.bBtnDodatkoweMagazyny,
            this.bBtnPanelBoczny,
            this.bBtnPanelDolny,
            this.barButtonItem6,
            this.bBtnKasujWszystkieFiltry,
            this.barButtonItem19,
            this.barListItem2});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 33;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.ShowToolbarCustomizeItem = false;
            this.ribbonControl2.Size = new System.Drawing.Size(1400, 128);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.bBtnDodajAukcje.Caption = "Dodaj";
            this.bBtnDodajAukcje.Id = 1;
            this.bBtnDodajAukcje.Name = "bBtnDodajAukcje";
            this.bBtnDodajAukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            this.bBtnPopraw.Caption = "Popraw";
            this.bBtnPopraw.Id = 2;
            this.bBtnPopraw.Name = "bBtnPopraw";
            this.bBtnPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            this.bBtnPowiel.Caption = "Powiel";
            this.bBtnPowiel.Id = 3;
            this.bBtnPowiel.Name = "bBtnPowiel";
            this.bBtnPowiel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            this.bBtnUsun.Caption = "Usuń";
            this.bBtnUsun.Id = 4;
            this.bBtnUsun.Name = "bBtnUsun";
            this.bBtnUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            this.bBtnWystaw.Caption = "Wystaw";
            this.bBtnWystaw.Id = 5;
            this.bBtnWystaw.Name = "bBtnWystaw";
            this.bBtnWystaw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            this.bBtnWystawPonownie.Caption = "Wystaw ponownie";
            this.bBtnWystawPonownie.Id = 6;
            this.bBtnWystawPonownie.Name = "bBtnWystawPonownie";
            this.bBtnWystawPonownie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbtnWystawPonownie_ItemClick);
            this.bBtnZakoncz.Caption = "Zakończ";
            this.bBtnZakoncz.Id = 7;
            this.bBtnZakoncz.Name = "bBtnZakoncz";
            this.bBtnZakoncz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sbtnZakoncz_ItemClick);
            this.bBtnArchiwizuj.Caption = "Archiwizuj";
            this.bBtnArchiwizuj.Id = 8;
            this.bBtnArchiwizuj.Name = "bBtnArchiwizuj";
            this.bBtnArchiwizuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnArchiwizuj_ItemClick);
            this.bBtnPrzypiszArtykul.Caption = "Przypisz artykuł";
            this.bBtnPrzypiszArtykul.Id = 9;
            this.bBtnPrzypiszArtykul.Name = "bBtnPrzypiszArtykul";
            this.bBtnPrzypiszArtykul.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.bBtnGrupowaZmiana.Caption = "Grupowa zmiana";
            this.bBtnGrupowaZmiana.Id = 10;
            this.bBtnGrupowaZmiana.Name = "bBtnGrupowaZmiana";
            this.bBtnGrupowaZmiana.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            this.bBtnDodajOpis.Caption = "Dodaj opis";
            this.bBtnDodajOpis.Id = 11;
            this.bBtnDodajOpis.Name = "bBtnDodajOpis";
            this.bBtnDodajOpis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajOpis_ItemClick);
            this.bBtnDodajUwagiAukcji.Caption = "Uwagi";
            this.bBtnDodajUwagiAukcji.Id = 12;
            this.bBtnDodajUwagiAukcji.Name = "bBtnDodajUwagiAukcji";
            this.bBtnDodajUwagiAukcji.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajUwagiAukcji_ItemClick);
            this.bBtnDodajTowarDoMag.Caption = "Utwórz towary w Mag";
            this.bBtnDodajTowarDoMag.Id = 13;
            this.bBtnDodajTowarDoMag.Name = "bBtnDodajTowarDoMag";
            this.bBtnDodajTowarDoMag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajTowarDoMag_ItemClick);
            this.bBtnKopiujAukcje.Caption = "Kopiuj do konta";
            this.bBtnKopiujAukcje.Id = 14;
            this.bBtnKopiujAukcje.Name = "bBtnKopiujAukcje";
            this.bBtnKopiujAukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnKopiujAukcje_ItemClick);
            this.bBtnSynchronizujAukcje.Caption = "Synchronizuj aukcje i transakcje";
            this.bBtnSynchronizujAukcje.Id = 15;
            this.bBtnSynchronizujAukcje.Name = "bBtnSynchronizujAukcje";
            this.bBtnSynchronizujAukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnSynchronizujAukcje_ItemClick);
            this.bBtnPobierzAukcje.Caption = "Pobierz aukcję";
            this.bBtnPobierzAukcje.Id = 16;
            this.bBtnPobierzAukcje.Name = "bBtnPobierzAukcje";
            this.bBtnPobierzAukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPobierzAukcje_ItemClick);
            this.bBtnPobierzWszystkieAukcje.Caption = "Pobierz trwające aukcje";
            this.bBtnPobierzWszystkieAukcje.Id = 17;
            this.bBtnPobierzWszystkieAukcje.Name = "bBtnPobierzWszystkieAukcje";
            this.bBtnPobierzWszystkieAukcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPobierzWszystkieAukcje_ItemClick);
            this.bBtnSprawdzKosztyWyst.Caption = "Sprawdź koszty wystawienia";
            this.bBtnSprawdzKosztyWyst.Id = 18;
            this.bBtnSprawdzKosztyWyst.Name = "bBtnSprawdzKosztyWyst";
            this.bBtnSprawdzKosztyWyst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnSprawdzKosztyWyst_ItemClick);
            this.barButtonItemPokazWSerwisie.Caption = "Pokaż w serwisie";
            this.barButtonItemPokazWSerwisie.Id = 19;
            this.barButtonItemPokazWSerwisie.Name = "barButtonItemPokazWSerwisie";
            this.barButtonItemPokazWSerwisie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            this.barButtonItem_cennikiWysylki.Caption = "Cenniki wysyłki";
            this.barButtonItem_cennikiWysylki.Id = 20;
            this.barButtonItem_cennikiWysylki.Name = "barButtonItem_cennikiWysylki";
            this.barButtonItem_cennikiWysylki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_cennikiWysylki_ItemClick);
            this.barButtonItem_mapowanieKategorii.Caption = "Mapowanie kategorii";
            this.barButtonItem_mapowanieKategorii.Id = 21;
            this.barButtonItem_mapowanieKategorii.Name = "barButtonItem_mapowanieKategorii";
            this.barButtonItem_mapowanieKategorii.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_mapowanieKategorii_ItemClick);
            this.bBtnMapowanieFormPlatnosci.Caption = "Mapowanie form płatności";
            this.bBtnMapowanieFormPlatnosci.Id = 22;
            this.bBtnMapowanieFormPlatnosci.Name = "bBtnMapowanieFormPlatnosci";
            this.bBtnMapowanieFormPlatnosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnMapowanieFormPlatnosci_ItemClick);
            this.bBtnFormyDostawy.Caption = "Formy dostawy";
            this.bBtnFormyDostawy.Id = 23;
            this.bBtnFormyDostawy.Name = "bBtnFormyDostawy";
            this.bBtnFormyDostawy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnFormyDostawy_ItemClick);
            this.bBtnWarunkiPosprzedazowe.Caption = "Warunki posprzedażowe";
            this.bBtnWarunkiPosprzedazowe.Id = 24;
            this.bBtnWarunkiPosprzedazowe.Name = "bBtnWarunkiPosprzedazowe";
            this.bBtnWarunkiPosprzedazowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWarunkiPosprzedazowe_ItemClick);
            this.bBtnListaGniazd.Caption = "Gniazda rozszerzeń";
            this.bBtnListaGniazd.Id = 25;
            this.bBtnListaGniazd.Name = "bBtnListaGniazd";
            this.bBtnListaGniazd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnListaGniazd_ItemClick);
            this.bBtnDodatkoweMagazyny.Caption = "Dodatkowe magazyny";
            this.bBtnDodatkoweMagazyny.Id = 26;
            this.bBtnDodatkoweMagazyny.Name = "bBtnDodatkoweMagazyny";
            this.bBtnDodatkoweMagazyny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodatkoweMagazyny_ItemClick);
            this.bBtnPanelBoczny.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bBtnPanelBoczny.Caption = "Panel boczny";
            this.bBtnPanelBoczny.Id = 27;
            this.bBtnPanelBoczny.Name = "bBtnPanelBoczny";
            this.bBtnPanelBoczny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick);
            this.bBtnPanelBoczny.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemPress);
            this.bBtnPanelDolny.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bBtnPanelDolny.Caption = "Panel dolny";
            this.bBtnPanelDolny.Id = 28;
            this.bBtnPanelDolny.Name = "bBtnPanelDolny";
            this.bBtnPanelDolny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            this.bBtnPanelDolny.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemPress);
            this.barButtonItem6.Caption = "Odśwież";
            this.barButtonItem6.Id = 29;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.bBtnKasujWszystkieFiltry.Caption = "Kasuj wszystkie filtry";
            this.bBtnKasujWszystkieFiltry.Id = 30;
            this.bBtnKasujWszystkieFiltry.Name = "bBtnKasujWszystkieFiltry";
            this.bBtnKasujWszystkieFiltry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnKasujWszystkieFiltry_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Id = 31;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barListItem2
            // 
            this.barListItem2.Id = 32;
            this.barListItem2.Name = "barListItem2";
            this.barListItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageAukcje,
            this.ribPageAllegro,
            this.ribPageKartoteki,
            this.ribbonPageGroup7});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Aukcje";
            // 
            // ribPageAukcje
            // 
            this.ribPageAukcje.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageAukcje.ItemLinks.Add(this.bBtnDodajAukcje);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnPopraw);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnPowiel);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnUsun);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnWystaw);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnWystawPonownie);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnZakoncz);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnArchiwizuj);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnPrzypiszArtykul);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnGrupowaZmiana);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnDodajOpis);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnDodajUwagiAukcji);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnDodajTowarDoMag);
            this.ribPageAukcje.ItemLinks.Add(this.bBtnKopiujAukcje);
            this.ribPageAukcje.Name = "ribPageAukcje";
            this.ribPageAukcje.Text = "Aukcje";
            // 
            // ribPageAllegro
            // 
            this.ribPageAllegro.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageAllegro.ItemLinks.Add(this.bBtnSynchronizujAukcje);
            this.ribPageAllegro.ItemLinks.Add(this.bBtnPobierzAukcje);
            this.ribPageAllegro.ItemLinks.Add(this.bBtnPobierzWszystkieAukcje);
            this.ribPageAllegro.ItemLinks.Add(this.bBtnSprawdzKosztyWyst);
            this.ribPageAllegro.ItemLinks.Add(this.barButtonItemPokazWSerwisie);
            this.ribPageAllegro.Name = "ribPageAllegro";
            this.ribPageAllegro.Text = "Allegro";
            // 
            // ribPageKartoteki
            // 
            this.ribPageKartoteki.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageKartoteki.ItemLinks.Add(this.barButtonItem_cennikiWysylki);
            this.ribPageKartoteki.ItemLinks.Add(this.barButtonItem_mapowanieKategorii);
            this.ribPageKartoteki.ItemLinks.Add(this.bBtnMapowanieFormPlatnosci);
            this.ribPageKartoteki.ItemLinks.Add(this.bBtnFormyDostawy);
            this.ribPageKartoteki.ItemLinks.Add(this.bBtnWarunkiPosprzedazowe);
            this.ribPageKartoteki.ItemLinks.Add(this.bBtnListaGniazd);
            this.ribPageKartoteki.ItemLinks.Add(this.bBtnDodatkoweMagazyny);
            this.ribPageKartoteki.Name = "ribPageKartoteki";
            this.ribPageKartoteki.Text = "Kartoteki";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup7.ItemLinks.Add(this.bBtnPanelBoczny);
            this.ribbonPageGroup7.ItemLinks.Add(this.bBtnPanelDolny);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup7.ItemLinks.Add(this.bBtnKasujWszystkieFiltry);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Widok";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 128);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage10;
            this.xtraTabControl3.Size = new System.Drawing.Size(1400, 541);
            this.xtraTabControl3.TabIndex = 1;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage10,
            this.xtraTabPage11,
            this.xtraTabPage12,
            this.xtraTabPage13,
            this.xtraTabPage14,
            this.xtraTabPage15});
            this.xtraTabControl3.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl3_SelectedPageChanged);
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.aukcje1);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(1398, 516);
            this.xtraTabPage10.Text = "Wszystkie";
            // 
            // aukcje1
            // 
            this.aukcje1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aukcje1.Location = new System.Drawing.Point(0, 0);
            this.aukcje1.Name = "aukcje1";
            this.aukcje1.Size = new System.Drawing.Size(1398, 516);
            this.aukcje1.TabIndex = 0;
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Controls.Add(this.aukcje2);
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(1398, 516);
            this.xtraTabPage11.Text = "Do wystawienia";
            // 
            // aukcje2
            // 
            this.aukcje2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aukcje2.Location = new System.Drawing.Point(0, 0);
            this.aukcje2.Name = "aukcje2";
            this.aukcje2.Size = new System.Drawing.Size(1398, 516);
            this.aukcje2.TabIndex = 0;
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Controls.Add(this.aukcje3);
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(1398, 516);
            this.xtraTabPage12.Text = "Trwające";
            // 
            // aukcje3
            // 
            this.aukcje3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aukcje3.Location = new System.Drawing.Point(0, 0);
            this.aukcje3.Name = "aukcje3";
            this.aukcje3.Size = new System.Drawing.Size(1398, 516);
            this.aukcje3.TabIndex = 0;
            // 
            // xtraTabPage13
            // 
            this.xtraTabPage13.Controls.Add(this.aukcje4);
            this.xtraTabPage13.Name = "xtraTabPage13";
            this.xtraTabPage13.Size = new System.Drawing.Size(1398, 516);
            this.xtraTabPage13.Text = "Zakończone";
            // 
            // aukcje4
            // 
            this.aukcje4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aukcje4.Location = new System.Drawing.Point(0, 0);
            this.aukcje4.Name = "aukcje4";
            this.aukcje4.Size = new System.Drawing.Size(1398, 516);
            this.aukcje4.TabIndex = 0;
            // 
            // xtraTabPage14
            // 
            this.xtraTabPage14.Controls.Add(this.aukcje5);
            this.xtraTabPage14.Name = "xtraTabPage14";
            this.xtraTabPage14.Size = new System.Drawing.Size(1398, 516);
            this.xtraTabPage14.Text = "Archiwum";
            // 
            // aukcje5
            // 
            this.aukcje5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aukcje5.Location = new System.Drawing.Point(0, 0);
            this.aukcje5.Name = "aukcje5";
            this.aukcje5.Size = new System.Drawing.Size(1398, 516);
            this.aukcje5.TabIndex = 0;
            // 
            // xtraTabPage15
            // 
            this.xtraTabPage15.Controls.Add(this.aukcje6);
            this.xtraTabPage15.Name = "xtraTabPage15";
            this.xtraTabPage15.Size = new System.Drawing.Size(1398, 516);
            this.xtraTabPage15.Text = "Profile";
            // 
            // aukcje6
            // 
            this.aukcje6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aukcje6.Location = new System.Drawing.Point(0, 0);
            this.aukcje6.Name = "aukcje6";
            this.aukcje6.Size = new System.Drawing.Size(1398, 516);
            this.aukcje6.TabIndex = 0;
            // 
            // MainAukcje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl3);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "MainAukcje";
            this.Size = new System.Drawing.Size(1400, 669);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
