using System.IO;

namespace WFAukcje.Kontrolki
{
	public partial class MainAukcje : DevExpress.XtraEditors.XtraUserControl
    {
		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Kod generowany przez Projektanta składników

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajAukcje;
        private DevExpress.XtraBars.BarButtonItem bBtnPopraw;
        private DevExpress.XtraBars.BarButtonItem bBtnPowiel;
        private DevExpress.XtraBars.BarButtonItem bBtnUsun;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem bBtnWystaw;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraBars.BarButtonItem bBtnArchiwizuj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPokazWSerwisie;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_cennikiWysylki;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageAukcje;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageAllegro;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageKartoteki;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        public Aukcje aukcje1;
        public Aukcje aukcje2;
        public Aukcje aukcje3;
        public Aukcje aukcje4;
        public Aukcje aukcje5;
        public Aukcje aukcje6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_mapowanieKategorii;
        private DevExpress.XtraBars.BarButtonItem bBtnPrzypiszArtykul;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem bBtnWystawPonownie;
        private DevExpress.XtraBars.BarButtonItem bBtnZakoncz;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajOpis;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajTowarDoMag;
        private DevExpress.XtraBars.BarButtonItem bBtnSynchronizujAukcje;
        private DevExpress.XtraBars.BarButtonItem bBtnSprawdzKosztyWyst;
        private DevExpress.XtraBars.BarButtonItem bBtnFormyDostawy;
        private DevExpress.XtraBars.BarButtonItem bBtnKasujWszystkieFiltry;
        private DevExpress.XtraBars.BarButtonItem bBtnDodajUwagiAukcji;
        private DevExpress.XtraBars.BarButtonItem bBtnGrupowaZmiana;
        private DevExpress.XtraBars.BarButtonItem bBtnKopiujAukcje;
        private DevExpress.XtraBars.BarButtonItem bBtnPobierzAukcje;
        private DevExpress.XtraBars.BarButtonItem bBtnListaGniazd;
        private DevExpress.XtraBars.BarButtonItem bBtnDodatkoweMagazyny;
        public DevExpress.XtraBars.BarButtonItem bBtnPanelBoczny;
        public DevExpress.XtraBars.BarButtonItem bBtnPanelDolny;
        private DevExpress.XtraBars.BarButtonItem bBtnWarunkiPosprzedazowe;
        private DevExpress.XtraBars.BarButtonItem bBtnMapowanieFormPlatnosci;
        private DevExpress.XtraBars.BarButtonItem bBtnPobierzWszystkieAukcje;
		#endregion

        public void KontrolaLicencji()
        {
            if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                UstawOpcjeGrupyAukcji(false);
                Klasy.Utils.UstawStanGrupyWstazki(ribPageAllegro, false);
                Klasy.Utils.UstawStanGrupyWstazki(ribPageKartoteki, false);
            }
            else if (Program.RalsavelAdmin.Licencja.State != Program.RalsavelAdmin.Licencja.StateOriginal && Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                UstawOpcjeGrupyAukcji(true);
                Klasy.Utils.UstawStanGrupyWstazki(ribPageAllegro, true);
                Klasy.Utils.UstawStanGrupyWstazki(ribPageKartoteki, true);
            }
        }

        public string tabPageName = "";

        public MainAukcje()
        {
            InitializeComponent();
            tabPageName = xtraTabControl3.SelectedTabPage.Name;

            aukcje1.ParentMainAukcjeForm = this;
            aukcje2.ParentMainAukcjeForm = this;
            aukcje3.ParentMainAukcjeForm = this;
            aukcje4.ParentMainAukcjeForm = this;
            aukcje5.ParentMainAukcjeForm = this;
            aukcje6.ParentMainAukcjeForm = this;

            KontrolaLicencji();
        }

        public void MainUstawFocusNaGrida()
        {
            switch(tabPageName)
            {
                case "xtraTabPage10":
                    aukcje1.UstawFocusNaGrida();
                    break;

                case "xtraTabPage11":
                    aukcje2.UstawFocusNaGrida();
                    break;

                case "xtraTabPage12":
                    aukcje3.UstawFocusNaGrida();
                    break;

                case "xtraTabPage13":
                    aukcje4.UstawFocusNaGrida();
                    break;

                case "xtraTabPage14":
                    aukcje5.UstawFocusNaGrida();
                    break;

                case "xtraTabPage15":
                    aukcje6.UstawFocusNaGrida();
                    break;
            }
        }

        public void UstawZakladki(string strNazwaZakladki)
        {
            switch (strNazwaZakladki)
            {
                case "xtraTabPage10":
                    xtraTabControl3.SelectedTabPageIndex = 0;
                    break;
                case "xtraTabPage11":
                    xtraTabControl3.SelectedTabPageIndex = 1;
                    break;
                case "xtraTabPage12":
                    xtraTabControl3.SelectedTabPageIndex = 2;
                    break;
                case "xtraTabPage13":
                    xtraTabControl3.SelectedTabPageIndex = 3;
                    break;
                case "xtraTabPage14":
                    xtraTabControl3.SelectedTabPageIndex = 4;
                    break;
                case "xtraTabPage15":
                    xtraTabControl3.SelectedTabPageIndex = 5;
                    break;
            }
        }

        public void PobierzZdjecia()
        {
        }

        public void UruchomZapisUstawienKontrolek()
        {
            switch (tabPageName)
            {
                case "xtraTabPage10":
                    aukcje1.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    aukcje1.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
                case "xtraTabPage11":
                    aukcje2.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    aukcje2.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
                case "xtraTabPage12":
                    aukcje3.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    aukcje3.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
                case "xtraTabPage13":
                    aukcje4.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    aukcje4.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
                case "xtraTabPage14":
                    aukcje5.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    aukcje5.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
                case "xtraTabPage15":
                    aukcje6.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    aukcje6.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
            }
        }

        public void MainWczytajAukcje()
        {
            switch(tabPageName)
            {
                case "xtraTabPage10":
                    aukcje1.strTabName = tabPageName;
                    aukcje1.WczytajAukcje(tabPageName);
                    break;

                case "xtraTabPage11":
                    aukcje2.strTabName = tabPageName;
                    aukcje2.WczytajAukcje(tabPageName);
                    break;

                case "xtraTabPage12":
                    aukcje3.strTabName = tabPageName;
                    aukcje3.WczytajAukcje(tabPageName);
                    break;

                case "xtraTabPage13":
                    aukcje4.strTabName = tabPageName;
                    aukcje4.WczytajAukcje(tabPageName);
                    break;

                case "xtraTabPage14":
                    aukcje5.strTabName = tabPageName;
                    aukcje5.WczytajAukcje(tabPageName);
                    break;

                case "xtraTabPage15":
                    aukcje6.strTabName = tabPageName;
                    aukcje6.WczytajAukcje(tabPageName);
                    break;
            }
        }

        public void MainWczytajAukcje(int idAukcji)
        {
            switch (tabPageName)
            {
                case "xtraTabPage10":
                    aukcje1.strTabName = tabPageName;
                    aukcje1.WczytajAukcje(tabPageName, idAukcji);
                    break;

                case "xtraTabPage11":
                    aukcje2.strTabName = tabPageName;
                    aukcje2.WczytajAukcje(tabPageName, idAukcji);
                    break;

                case "xtraTabPage12":
                    aukcje3.strTabName = tabPageName;
                    aukcje3.WczytajAukcje(tabPageName, idAukcji);
                    break;

                case "xtraTabPage13":
                    aukcje4.strTabName = tabPageName;
                    aukcje4.WczytajAukcje(tabPageName, idAukcji);
                    break;

                case "xtraTabPage14":
                    aukcje5.strTabName = tabPageName;
                    aukcje5.WczytajAukcje(tabPageName, idAukcji);
                    break;

                case "xtraTabPage15":
                    aukcje6.strTabName = tabPageName;
                    aukcje6.WczytajAukcje(tabPageName, idAukcji);
                    break;
            }
        }

        public void OdswiezSzczegoly()
        {
            switch(tabPageName)
            {
                case "xtraTabPage10":
                    aukcje1.OdswiezSzczegoly();
                    break;

                case "xtraTabPage11":
                    aukcje2.OdswiezSzczegoly();
                    break;

                case "xtraTabPage12":
                    aukcje3.OdswiezSzczegoly();
                    break;

                case "xtraTabPage13":
                    aukcje4.OdswiezSzczegoly();
                    break;

                case "xtraTabPage14":
                    aukcje5.OdswiezSzczegoly();
                    break;

                case "xtraTabPage15":
                    aukcje6.OdswiezSzczegoly();
                    break;
            }
        }

        public void UruchomOdczytUstawienKontrolek()
        {
            if(aukcje1.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj))
                bBtnPanelBoczny.Down = true;

            aukcje2.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje3.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje4.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje5.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje6.UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);

            Klasy.Globalne.AukcjeUstawieniaKontrolek.Dispose();
            Klasy.Globalne.AukcjeUstawieniaKontrolek = null;

            if (aukcje1.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj))
                bBtnPanelDolny.Down = true;

            aukcje2.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje3.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje4.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje5.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
            aukcje6.UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek.Odczytaj);
        }

        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainDodajAukcje();
        }

        private void MainDodajAukcje()
        {
            switch(tabPageName)
            {
                case "xtraTabPage10":
                    aukcje1.strTabName = tabPageName;
                    aukcje1.DodajAukcje();
                    break;

                case "xtraTabPage11":
                    aukcje2.strTabName = tabPageName;
                    aukcje2.DodajAukcje();
                    break;

                case "xtraTabPage12":
                    aukcje3.strTabName = tabPageName;
                    aukcje3.DodajAukcje();
                    break;

                case "xtraTabPage13":
                    aukcje4.strTabName = tabPageName;
                    aukcje4.DodajAukcje();
                    break;

                case "xtraTabPage14":
                    aukcje5.strTabName = tabPageName;
                    aukcje5.DodajAukcje();
                    break;

                case "xtraTabPage15":
                    aukcje6.strTabName = tabPageName;
                    aukcje6.DodajAukcje();
                    break;
            }
        }

        private void DodajAukcje_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            (sender as Formularze.PrzypiszArtykul).FormClosed -= DodajAukcje_FormClosed;
            WczytajAukcje();
        }

        private void barButtonItem_cennikiWysylki_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Formularze.CennikiWysylki frmCennikiWysylki = new Formularze.CennikiWysylki();
            frmCennikiWysylki.ShowDialog();
        }

        private void barButtonItem27_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UkryjPanelPionowy();
        }

        public void UkryjPanelPionowy()
        {
            if (!bBtnPanelBoczny.Down)
            {
                aukcje1.UkryjPanelPionowy(true);
                aukcje2.UkryjPanelPionowy(true);
                aukcje3.UkryjPanelPionowy(true);
                aukcje4.UkryjPanelPionowy(true);
                aukcje5.UkryjPanelPionowy(true);
                aukcje6.UkryjPanelPionowy(true);
                bBtnPanelBoczny.Down = true;
            }
            else
            {
                aukcje1.UkryjPanelPionowy(false);
                aukcje2.UkryjPanelPionowy(false);
                aukcje3.UkryjPanelPionowy(false);
                aukcje4.UkryjPanelPionowy(false);
                aukcje5.UkryjPanelPionowy(false);
                aukcje6.UkryjPanelPionowy(false);
                bBtnPanelBoczny.Down = false;
            }
        }

        private void barButtonItem28_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UkryjPanelDolny();
        }

        public void UkryjPanelDolny()
        {
            if (!bBtnPanelDolny.Down)
            {
                aukcje1.UkryjPanelPoziomy(true);
                aukcje2.UkryjPanelPoziomy(true);
                aukcje3.UkryjPanelPoziomy(true);
                aukcje4.UkryjPanelPoziomy(true);
                aukcje5.UkryjPanelPoziomy(true);
                aukcje6.UkryjPanelPoziomy(true);
                bBtnPanelDolny.Down = true;
            }
            else
            {
                aukcje1.UkryjPanelPoziomy(false);
                aukcje2.UkryjPanelPoziomy(false);
                aukcje3.UkryjPanelPoziomy(false);
                aukcje4.UkryjPanelPoziomy(false);
                aukcje5.UkryjPanelPoziomy(false);
                aukcje6.UkryjPanelPoziomy(false);
                bBtnPanelDolny.Down = false;
            }
        }

        private void barButtonItem27_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bBtnPanelBoczny.Down)
                bBtnPanelBoczny.Down = false;
            else
                bBtnPanelBoczny.Down = true;
        }

        private void barButtonItem28_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bBtnPanelDolny.Down)
                bBtnPanelDolny.Down = false;
            else
                bBtnPanelDolny.Down = true;
        }

        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bBtnPopraw.ItemClick -= barButtonItem16_ItemClick;
            MainPoprawAukcje();
            bBtnPopraw.ItemClick += barButtonItem16_ItemClick;
        }

        public void MainPoprawAukcje()
        {
            switch (tabPageName)
            {
                case "xtraTabPage10":
                    aukcje1.strTabName = tabPageName;
                    aukcje1.PoprawAukcje();
                    break;

                case "xtraTabPage11":
                    aukcje2.strTabName = tabPageName;
                    aukcje2.PoprawAukcje();
                    break;

                case "xtraTabPage12":
                    aukcje3.strTabName = tabPageName;
                    aukcje3.PoprawAukcje();
                    break;

                case "xtraTabPage13":
                    aukcje4.strTabName = tabPageName;
                    aukcje4.PoprawAukcje();
                    break;

                case "xtraTabPage14":
                    aukcje5.strTabName = tabPageName;
                    aukcje5.PoprawAukcje();
                    break;

                case "xtraTabPage15":
                    aukcje6.strTabName = tabPageName;
                    aukcje6.PoprawAukcje();
                    break;
            }
        }

        private string MainPobierzNazweTowaru()
        {
            switch(tabPageName)
            {
                case "xtraTabPage10":
                    return aukcje1.PobierzNazweTowaru();

                case "xtraTabPage11":
                    return aukcje2.PobierzNazweTowaru();

                case "xtraTabPage12":
                    return aukcje3.PobierzNazweTowaru();

                case "xtraTabPage13":
                    return aukcje4.PobierzNazweTowaru();

                case "xtraTabPage14":
                    return aukcje5.PobierzNazweTowaru();

                case "xtraTabPage15":
                    return aukcje6.PobierzNazweTowaru();

                default:
                    return "";
            }
        }

        private string MainPobierzNazweKategoriiWlasnej()
        {
            switch (tabPageName)
            {
                case "xtraTabPage10":
                    return aukcje1.PobierzNazweKategoriWlasnej();

                case "xtraTabPage11":
                    return aukcje2.PobierzNazweKategoriWlasnej();

                case "xtraTabPage12":
                    return aukcje3.PobierzNazweKategoriWlasnej();

                case "xtraTabPage13":
                    return aukcje4.PobierzNazweKategoriWlasnej();

                case "xtraTabPage14":
                    return aukcje5.PobierzNazweKategoriWlasnej();

                case "xtraTabPage15":
                    return aukcje6.PobierzNazweKategoriWlasnej();

                default:
                    return "";
            }
        }

        private string MainPobierzKategorieAllegro()
        {
            switch (tabPageName)
            {
                case "xtraTabPage10":
                    return aukcje1.PobierzNazweKategoriAllegro();

                case "xtraTabPage11":
                    return aukcje2.PobierzNazweKategoriAllegro();

                case "xtraTabPage12":
                    return aukcje3.PobierzNazweKategoriAllegro();

                case "xtraTabPage13":
                    return aukcje4.PobierzNazweKategoriAllegro();

                case "xtraTabPage14":
                    return aukcje5.PobierzNazweKategoriAllegro();

                case "xtraTabPage15":
                    return aukcje6.PobierzNazweKategoriAllegro();

                default:
                    return "";
            }
        }

        private void barButtonItem_mapowanieKategorii_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Formularze.MapowanieKategorii frmMapowanieKategorii = new Formularze.MapowanieKategorii("0");
            frmMapowanieKategorii.ShowDialog();
        }

        private void xtraTabControl3_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            tabPageName = e.Page.Name;

            Klasy.ProcedurySkladowane.UsunWszystkieZaznaczenia();
            
            if(Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                Klasy.Globalne.DictIdZaznaczen.Clear();
                UruchomCzyszczenieWidoku(e.PrevPage.Name);
            }
            else
            {
                Klasy.Globalne.DictIdZaznaczen.Clear();
            }

            UstawLayoutGridowStream(e.Page.Name, e.PrevPage.Name);
            WczytajAukcje();
            UstawBarButtonItems(tabPageName);
        }

        private void UstawLayoutGridowStream(string strCurrentTabPageName, string strPrvTabPageName)
        {
            using (MemoryStream GridLayoutStream = new MemoryStream())
            {
                Stream TempStream = GridLayoutStream;

                switch (strPrvTabPageName)
                {
                    case "xtraTabPage10":
                        TempStream = aukcje1.ZapamietajUstawieniaGridowStream();
                        break;
                    case "xtraTabPage11":
                        TempStream = aukcje2.ZapamietajUstawieniaGridowStream();
                        break;
                    case "xtraTabPage12":
                        TempStream = aukcje3.ZapamietajUstawieniaGridowStream();
                        break;
                    case "xtraTabPage13":
                        TempStream = aukcje4.ZapamietajUstawieniaGridowStream();
                        break;
                    case "xtraTabPage14":
                        TempStream = aukcje5.ZapamietajUstawieniaGridowStream();
                        break;
                    case "xtraTabPage15":
                        TempStream = aukcje6.ZapamietajUstawieniaGridowStream();
                        break;
                    case "":
                        break;
                }

                switch (strCurrentTabPageName)
                {
                    case "xtraTabPage10":
                        aukcje1.PobierzUstawieniaGridowStream(TempStream);
                        break;
                    case "xtraTabPage11":
                        aukcje2.PobierzUstawieniaGridowStream(TempStream);
                        break;
                    case "xtraTabPage12":
                        aukcje3.PobierzUstawieniaGridowStream(TempStream);
                        break;
                    case "xtraTabPage13":
                        aukcje4.PobierzUstawieniaGridowStream(TempStream);
                        break;
                    case "xtraTabPage14":
                        aukcje5.PobierzUstawieniaGridowStream(TempStream);
                        break;
                    case "xtraTabPage15":
                        aukcje6.PobierzUstawieniaGridowStream(TempStream);
                        break;
                    case "":
                        break;
                }

                TempStream.Flush();
                TempStream.Close();
            }
        }

        public void UruchomCzyszczenieWidoku(string strPrevTabPage)
        {
            switch(strPrevTabPage)
            {
                case "xtraTabPage10":
                    aukcje1.UsunZaznaczeniaNaWidoku();
                    break;

                case "xtraTabPage11":
                    aukcje2.UsunZaznaczeniaNaWidoku();
                    break;

                case "xtraTabPage12":
                    aukcje3.UsunZaznaczeniaNaWidoku();
                    break;

                case "xtraTabPage13":
                    aukcje4.UsunZaznaczeniaNaWidoku();
                    break;

                case "xtraTabPage14":
                    aukcje5.UsunZaznaczeniaNaWidoku();
                    break;

                case "xtraTabPage15":
                    aukcje6.UsunZaznaczeniaNaWidoku();
                    break;

                case "":
                    UruchomCzyszczenieWidoku(tabPageName);
                    break;
                default:
                    break;
            }
        }
    }
}
