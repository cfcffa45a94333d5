namespace WFAukcje.Formularze
{
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Konfiguracja : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfiguracja));
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientSynchronizacja = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.xtControlSynchronizacja = new DevExpress.XtraTab.XtraTabControl();
            this.xtSynchronizacja = new DevExpress.XtraTab.XtraTabPage();
            this.lblCzestotliwosc = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCzasSesji = new DevExpress.XtraEditors.SpinEdit();
            this.chkNiePobierajZdjecAukcji = new DevExpress.XtraEditors.CheckEdit();
            this.chkAdresWielkimiLiterami = new DevExpress.XtraEditors.CheckEdit();
            this.chkNazwaWielkimiLiterami = new DevExpress.XtraEditors.CheckEdit();
            this.chkUstawLoginJakoNazweKrotka = new DevExpress.XtraEditors.CheckEdit();
            this.chkKojarzKlientow = new DevExpress.XtraEditors.CheckEdit();
            this.chkKojarzAukcjePoTytule = new DevExpress.XtraEditors.CheckEdit();
            this.chkNiePobierajZmianAukcji = new DevExpress.XtraEditors.CheckEdit();
            this.txtNazwaSzablonu = new DevExpress.XtraEditors.TextEdit();
            this.sbtnWybierzSzablon = new DevExpress.XtraEditors.SimpleButton();
            this.chkWyslijAutoWiadomoscOplacone = new DevExpress.XtraEditors.CheckEdit();
            this.chkDodajZaliczkeDoZamowienia = new DevExpress.XtraEditors.CheckEdit();
            this.chkZmienStatusDlaOplaconychZam = new DevExpress.XtraEditors.CheckEdit();
            this.chkNiePobierajNaglowkow = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoSynchronizacjaKomentarzy = new DevExpress.XtraEditors.CheckEdit();
            this.chkPozytywZaPozytyw = new DevExpress.XtraEditors.CheckEdit();
            this.chkTranPobierajNieoplacone = new DevExpress.XtraEditors.CheckEdit();
            this.chkUwzglednijWSynchronizacji = new DevExpress.XtraEditors.CheckEdit();
            this.lblCzasSesji = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeout = new DevExpress.XtraEditors.LabelControl();
            this.lblWystawWSynchro = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoZamowienie = new DevExpress.XtraEditors.LabelControl();
            this.cmbAutoWystawAukcje = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.cmbAutoZamowienie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAutoSynchro = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.spinAutoSynchroInterwal = new DevExpress.XtraEditors.SpinEdit();
            this.xtUslugaSynchronizacji = new DevExpress.XtraTab.XtraTabPage();
            this.gcUwagaUslugaSynchro = new DevExpress.XtraEditors.GroupControl();
            this.lblUwagaUslugaSynchro = new DevExpress.XtraEditors.LabelControl();
            this.sBtnZarzadzajUsluga = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnInfoKonfiguracjaUslugi = new DevExpress.XtraEditors.SimpleButton();
            this.lblKonfiguracjaUslugi = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientAukcje = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.xtControlAukcje = new DevExpress.XtraTab.XtraTabControl();
            this.xTabAukcje = new DevExpress.XtraTab.XtraTabPage();
            this.lblKojarzAukcjeTowar = new DevExpress.XtraEditors.LabelControl();
            this.cmbKojarzAukcjeTowar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKojarzNrKatalogowy = new DevExpress.XtraEditors.LabelControl();
            this.cmbKojarzNrKatalogowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSzerokosc = new DevExpress.XtraEditors.TextEdit();
            this.txtWysokosc = new DevExpress.XtraEditors.TextEdit();
            this.chkWymusRozmiarZdjecia = new DevExpress.XtraEditors.CheckEdit();
            this.chkUstawiajDomJakoMiniature = new DevExpress.XtraEditors.CheckEdit();
            this.chkUcinajNazweDoOstSpacji = new DevExpress.XtraEditors.CheckEdit();
            this.chkWystawiamFaktury = new DevExpress.XtraEditors.CheckEdit();
            this.chkPodpowiadajEAN = new DevExpress.XtraEditors.CheckEdit();
            this.chkPodpowiadajOstatniTytulAukcji = new DevExpress.XtraEditors.CheckEdit();
            this.chkZezwalajNaAukcjeBezZdjec = new DevExpress.XtraEditors.CheckEdit();
            this.chkDodajTagImgDoLinkowZdjec = new DevExpress.XtraEditors.CheckEdit();
            this.chkPolaFormularzaOnline = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditProponujStanIlosc = new DevExpress.XtraEditors.SpinEdit();
            this.cmbProponujStan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLokalizacja = new DevExpress.XtraEditors.TextEdit();
            this.lblProponujStanIlosc = new DevExpress.XtraEditors.LabelControl();
            this.lblProponujStan = new DevExpress.XtraEditors.LabelControl();
            this.lblSzer = new DevExpress.XtraEditors.LabelControl();
            this.lblWysokosc = new DevExpress.XtraEditors.LabelControl();
            this.lblLokalizacja = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientTransakcje = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.xtControlTransakcje = new DevExpress.XtraTab.XtraTabControl();
            this.xtpTransakcje = new DevExpress.XtraTab.XtraTabPage();
            this.chkLoginKupujacegoZamowienie = new DevExpress.XtraEditors.CheckEdit();
            this.lblBlokTransakcji = new DevExpress.XtraEditors.LabelControl();
            this.cmbBlokadaTransakcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkBlokujKolejneZamowienie = new DevExpress.XtraEditors.CheckEdit();
            this.lblTypDokFinansowego = new DevExpress.XtraEditors.LabelControl();
            this.cmbTypDokFinansowego = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDataRealizacjiTransakcji = new DevExpress.XtraEditors.LabelControl();
            this.cmbDataRealizacjiTransakcji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDataZamowienia = new DevExpress.XtraEditors.LabelControl();
            this.cmbDataZamowienia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKosztyDlaTransakcjiWGrupieWaluta = new DevExpress.XtraEditors.LabelControl();
            this.txtKosztyDlaTransakcjiWGrupieWartosc = new DevExpress.XtraEditors.TextEdit();
            this.lblKosztyDlaTransakcjiWGrupie = new DevExpress.XtraEditors.LabelControl();
            this.cmbKosztyDlaTransakcjiWGrupie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkDodajFormeWOpisPozycji = new DevExpress.XtraEditors.CheckEdit();
            this.sBtnCzyscKontrahenta = new DevExpress.XtraEditors.SimpleButton();
            this.lblNazwaKontrahenta = new DevExpress.XtraEditors.LabelControl();
            this.sBtnWyborKontrahenta = new DevExpress.XtraEditors.SimpleButton();
            this.txtNazwaKontrahenta = new DevExpress.XtraEditors.TextEdit();
            this.sBtnWybierzEtykiete = new DevExpress.XtraEditors.SimpleButton();
            this.txtNazwaEtykiety = new DevExpress.XtraEditors.TextEdit();
            this.chkPrzypiszEtykieteDoZamowienia = new DevExpress.XtraEditors.CheckEdit();
            this.chkAnulujZamPoAnulowaniuTransakcji = new DevExpress.XtraEditors.CheckEdit();
            this.backstageViewClientPaczki = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.xtControlPaczki = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPaczki = new DevExpress.XtraTab.XtraTabPage();
            this.scrollPanelPaczki = new DevExpress.XtraEditors.XtraScrollableControl();
            this.cmbKodRefenrecyjnyWartosc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcRuch = new DevExpress.XtraEditors.GroupControl();
            this.hpLblaRuch = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.cmbRUCHDomRozmiar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRUCHDomyslnyRozmiar = new DevExpress.XtraEditors.LabelControl();
            this.txtRUCHLogin = new DevExpress.XtraEditors.TextEdit();
            this.lblRUCHLogin = new DevExpress.XtraEditors.LabelControl();
            this.lblRUCHKluczApi = new DevExpress.XtraEditors.LabelControl();
            this.txtRUCHKluczAPI = new DevExpress.XtraEditors.TextEdit();
            this.sbtnPaczkiCzyscZmianeStatusu = new DevExpress.XtraEditors.SimpleButton();
            this.lblNrRef = new DevExpress.XtraEditors.LabelControl();
            this.lblPaczkiZmienStatus = new DevExpress.XtraEditors.LabelControl();
            this.sbtnPaczkaZmienStatusWybor = new DevExpress.XtraEditors.SimpleButton();
            this.txtPaczkaZmienStatus = new DevExpress.XtraEditors.TextEdit();
            this.gcaPaczka = new DevExpress.XtraEditors.GroupControl();
            this.spinaPaczkaDomWaga = new DevExpress.XtraEditors.SpinEdit();
            this.hpLblaPaczkaRejestracja = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.cmbaPaczkaDomRozmiar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lookupaPaczkaDomKurier = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnApaczkaAdresZwrotu = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnApaczkaAdresyOdbioru = new DevExpress.XtraEditors.SimpleButton();
            this.txtaPaczkaDomW3 = new DevExpress.XtraEditors.TextEdit();
            this.txtaPaczkaDomW2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblaPaczkaDomWymiarCm = new DevExpress.XtraEditors.LabelControl();
            this.chkaPaczkaGenZbiorczeEtykiety = new DevExpress.XtraEditors.CheckEdit();
            this.lblaPaczkaX2 = new DevExpress.XtraEditors.LabelControl();
            this.txtaPaczkaDomW1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblaPaczkaX1 = new DevExpress.XtraEditors.LabelControl();
            this.lblaPaczkaDomWymiary = new DevExpress.XtraEditors.LabelControl();
            this.txtaPaczkaLogin = new DevExpress.XtraEditors.TextEdit();
            this.lblaPaczkaLogin = new DevExpress.XtraEditors.LabelControl();
            this.lblaPaczkaDomRozmiar = new DevExpress.XtraEditors.LabelControl();
            this.lblaPaczkaDomKurier = new DevExpress.XtraEditors.LabelControl();
            this.lblaPaczkaKluczAPI = new DevExpress.XtraEditors.LabelControl();
            this.lblaPaczkaHaslo = new DevExpress.XtraEditors.LabelControl();
            this.txtaPaczkaKluczAPI = new DevExpress.XtraEditors.TextEdit();
            this.txtaPaczkaHaslo = new DevExpress.XtraEditors.TextEdit();
            this.lblPaczkiInfo = new DevExpress.XtraEditors.LabelControl();
            this.chkDodajNrPrzesylkiDoTran = new DevExpress.XtraEditors.CheckEdit();
            this.gcPaczkomaty = new DevExpress.XtraEditors.GroupControl();
            this.sBtnPaczkomatyPunktNadaniaInfo = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnPaczkomatyPunktOdbioruKurierInfo = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnPaczkomatyCzyscPktNadania = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPaczkomatyWybierzPktNadania = new DevExpress.XtraEditors.SimpleButton();
            this.lblPaczkomatyPunktOdbioru = new DevExpress.XtraEditors.LabelControl();
            this.lblPaczkomatyPunktNadania = new DevExpress.XtraEditors.LabelControl();
            this.txtPaczkomatyPunktOdbioru = new DevExpress.XtraEditors.TextEdit();
            this.txtPaczkomatyPunktNadania = new DevExpress.XtraEditors.TextEdit();
            this.chkPaczkomatyGenZbiorczeEtykiety = new DevExpress.XtraEditors.CheckEdit();
            this.lblPaczkomatyRozmiarEtykiety = new DevExpress.XtraEditors.LabelControl();
            this.cmbPaczkomatyRozmiarEtykiety = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hpLblPaczkomatyRejestracja = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.txtPaczkomatyHaslo = new DevExpress.XtraEditors.TextEdit();
            this.txtPaczkomatyLogin = new DevExpress.XtraEditors.TextEdit();
            this.lblPaczkomatyHaslo = new DevExpress.XtraEditors.LabelControl();
            this.lblPaczkomatyLogin = new DevExpress.XtraEditors.LabelControl();
            this.backstageViewClientPoczta = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.xtContolPoczta = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelTypKonta = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxKonto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bTabSynchronizacja = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bTabAUkcje = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bTabPaczki = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bTabPoczta = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xtAukcje = new DevExpress.XtraTab.XtraTabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientSynchronizacja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtControlSynchronizacja)).BeginInit();
            this.xtControlSynchronizacja.SuspendLayout();
            this.xtSynchronizacja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCzasSesji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNiePobierajZdjecAukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdresWielkimiLiterami.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNazwaWielkimiLiterami.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUstawLoginJakoNazweKrotka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKojarzKlientow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKojarzAukcjePoTytule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNiePobierajZmianAukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaSzablonu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWyslijAutoWiadomoscOplacone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDodajZaliczkeDoZamowienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZmienStatusDlaOplaconychZam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNiePobierajNaglowkow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSynchronizacjaKomentarzy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPozytywZaPozytyw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTranPobierajNieoplacone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUwzglednijWSynchronizacji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoWystawAukcje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoZamowienie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSynchro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAutoSynchroInterwal.Properties)).BeginInit();
            this.xtUslugaSynchronizacji.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUwagaUslugaSynchro)).BeginInit();
            this.gcUwagaUslugaSynchro.SuspendLayout();
            this.backstageViewClientAukcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtControlAukcje)).BeginInit();
            this.xtControlAukcje.SuspendLayout();
            this.xTabAukcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKojarzAukcjeTowar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKojarzNrKatalogowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSzerokosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWysokosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWymusRozmiarZdjecia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUstawiajDomJakoMiniature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUcinajNazweDoOstSpacji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWystawiamFaktury.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPodpowiadajEAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPodpowiadajOstatniTytulAukcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZezwalajNaAukcjeBezZdjec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDodajTagImgDoLinkowZdjec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPolaFormularzaOnline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProponujStanIlosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProponujStan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLokalizacja.Properties)).BeginInit();
            this.backstageViewClientTransakcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtControlTransakcje)).BeginInit();
            this.xtControlTransakcje.SuspendLayout();
            this.xtpTransakcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoginKupujacegoZamowienie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBlokadaTransakcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlokujKolejneZamowienie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypDokFinansowego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataRealizacjiTransakcji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDataZamowienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKosztyDlaTransakcjiWGrupieWartosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKosztyDlaTransakcjiWGrupie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDodajFormeWOpisPozycji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaKontrahenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaEtykiety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrzypiszEtykieteDoZamowienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnulujZamPoAnulowaniuTransakcji.Properties)).BeginInit();
            this.backstageViewClientPaczki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtControlPaczki)).BeginInit();
            this.xtControlPaczki.SuspendLayout();
            this.xTabPaczki.SuspendLayout();
            this.scrollPanelPaczki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKodRefenrecyjnyWartosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRuch)).BeginInit();
            this.gcRuch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRUCHDomRozmiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRUCHLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRUCHKluczAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaczkaZmienStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcaPaczka)).BeginInit();
            this.gcaPaczka.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinaPaczkaDomWaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbaPaczkaDomRozmiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupaPaczkaDomKurier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaPaczkaDomW3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaPaczkaDomW2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkaPaczkaGenZbiorczeEtykiety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaPaczkaDomW1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaPaczkaLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaPaczkaKluczAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtaPaczkaHaslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDodajNrPrzesylkiDoTran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPaczkomaty)).BeginInit();
            this.gcPaczkomaty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaczkomatyPunktOdbioru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaczkomatyPunktNadania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaczkomatyGenZbiorczeEtykiety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaczkomatyRozmiarEtykiety.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaczkomatyHaslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaczkomatyLogin.Properties)).BeginInit();
            this.backstageViewClientPoczta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtContolPoczta)).BeginInit();
            this.xtContolPoczta.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxKonto.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // backstageViewControl1
            this.backstageViewControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.backstageViewControl1.Appearance.Options.UseFont = true;
            this.backstageViewControl1.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientSynchronizacja);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientAukcje);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientTransakcje);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientPaczki);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientPoczta);
            this.backstageViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backstageViewControl1.Items.AddRange(new DevExpress.XtraBars.Ribbon.BackstageViewItemBase[] {
            this.bTabSynchronizacja,
            this.bTabAUkcje,
            this.backstageViewTabItem1,
            this.bTabPaczki,
            this.bTabPoczta});
            this.backstageViewControl1.Location = new System.Drawing.Point(0, 0);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.Office2013StyleOptions.LeftPaneContentVerticalOffset = 30;
            this.backstageViewControl1.PaintStyle = DevExpress.XtraBars.Ribbon.BackstageViewPaintStyle.Flat;
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItem1;
            this.backstageViewControl1.SelectedTabIndex = 2;
            this.backstageViewControl1.Size = new System.Drawing.Size(845, 685);
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControl1";
            this.backstageViewControl1.VisibleInDesignTime = true;
            this.backstageViewControl1.SelectedTabChanged += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewControl1_SelectedTabChanged);
            // backstageViewClientSynchronizacja
            this.backstageViewClientSynchronizacja.Controls.Add(this.xtControlSynchronizacja);
            this.backstageViewClientSynchronizacja.Location = new System.Drawing.Point(204, 0);
            this.backstageViewClientSynchronizacja.Name = "backstageViewClientSynchronizacja";
            this.backstageViewClientSynchronizacja.Size = new System.Drawing.Size(641, 685);
            this.backstageViewClientSynchronizacja.TabIndex = 0;
            // xtControlSynchronizacja
            this.xtControlSynchronizacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControlSynchronizacja.Location = new System.Drawing.Point(0, 0);
            this.xtControlSynchronizacja.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtControlSynchronizacja.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtControlSynchronizacja.Name = "xtControlSynchronizacja";
            this.xtControlSynchronizacja.SelectedTabPage = this.xtSynchronizacja;
            this.xtControlSynchronizacja.Size = new System.Drawing.Size(641, 685);
            this.xtControlSynchronizacja.TabIndex = 0;
            this.xtControlSynchronizacja.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtSynchronizacja,
            this.xtUslugaSynchronizacji});

            // xtSynchronizacja
            this.xtSynchronizacja.Controls.Add(this.lblCzestotliwosc);
            this.xtSynchronizacja.Controls.Add(this.spinEditCzasSesji);
            this.xtSynchronizacja.Controls.Add(this.chkNiePobierajZdjecAukcji);
            this.xtSynchronizacja.Controls.Add(this.chkAdresWielkimiLiterami);
            this.xtSynchronizacja.Controls.Add(this.chkNazwaWielkimiLiterami);
            this.xtSynchronizacja.Controls.Add(this.chkUstawLoginJakoNazweKrotka);
            this.xtSynchronizacja.Controls.Add(this.chkKojarzKlientow);
            this.xtSynchronizacja.Controls.Add(this.chkKojarzAukcjePoTytule);
            this.xtSynchronizacja.Controls.Add(this.chkNiePobierajZmianAukcji);
            this.xtSynchronizacja.Controls.Add(this.txtNazwaSzablonu);
            this.xtSynchronizacja.Controls.Add(this.sbtnWybierzSzablon);
            this.xtSynchronizacja.Controls.Add(this.chkWyslijAutoWiadomoscOplacone);
            this.xtSynchronizacja.Controls.Add(this.chkDodajZaliczkeDoZamowienia);
            this.xtSynchronizacja.Controls.Add(this.chkZmienStatusDlaOplaconychZam);
            this.xtSynchronizacja.Controls.Add(this.chkNiePobierajNaglowkow);
            this.xtSynchronizacja.Controls.Add(this.chkAutoSynchronizacjaKomentarzy);
            this.xtSynchronizacja.Controls.Add(this.chkPozytywZaPozytyw);
            this.xtSynchronizacja.Controls.Add(this.chkTranPobierajNieoplacone);
            this.xtSynchronizacja.Controls.Add(this.chkUwzglednijWSynchronizacji);
            this.xtSynchronizacja.Controls.Add(this.lblCzasSesji);
            this.xtSynchronizacja.Controls.Add(this.lblTimeout);
            this.xtSynchronizacja.Controls.Add(this.lblWystawWSynchro);
            this.xtSynchronizacja.Controls.Add(this.lblAutoZamowienie);
            this.xtSynchronizacja.Controls.Add(this.cmbAutoWystawAukcje);
            this.xtSynchronizacja.Controls.Add(this.cmbAutoZamowienie);
            this.xtSynchronizacja.Controls.Add(this.chkAutoSynchro);
            this.xtSynchronizacja.Controls.Add(this.spinEditTimeout);
            this.xtSynchronizacja.Controls.Add(this.spinAutoSynchroInterwal);
            this.xtSynchronizacja.Name = "xtSynchronizacja";
            this.xtSynchronizacja.Size = new System.Drawing.Size(639, 660);
            this.xtSynchronizacja.Text = "Ustawienia synchronizacji";
            // lblCzestotliwosc
            this.lblCzestotliwosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCzestotliwosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lblCzestotliwosc.Appearance.Options.UseFont = true;
            this.lblCzestotliwosc.Appearance.Options.UseForeColor = true;
            this.lblCzestotliwosc.Location = new System.Drawing.Point(315, 19);
            this.lblCzestotliwosc.Name = "lblCzestotliwosc";
            this.lblCzestotliwosc.Size = new System.Drawing.Size(139, 13);
            this.lblCzestotliwosc.TabIndex = 23;
            this.lblCzestotliwosc.Text = "Częstotliwość (w minutach)";
            // spinEditCzasSesji
            this.spinEditCzasSesji.EditValue = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.spinEditCzasSesji.Location = new System.Drawing.Point(91, 166);
            this.spinEditCzasSesji.Name = "spinEditCzasSesji";
            this.spinEditCzasSesji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCzasSesji.Properties.IsFloatValue = false;
            this.spinEditCzasSesji.Properties.Mask.EditMask = "N00";
            this.spinEditCzasSesji.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spinEditCzasSesji.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCzasSesji.Size = new System.Drawing.Size(67, 20);
            this.spinEditCzasSesji.TabIndex = 22;
            // chkNiePobierajZdjecAukcji
            this.chkNiePobierajZdjecAukcji.EditValue = ((byte)(0));
            this.chkNiePobierajZdjecAukcji.Location = new System.Drawing.Point(14, 493);
            this.chkNiePobierajZdjecAukcji.Name = "chkNiePobierajZdjecAukcji";
            this.chkNiePobierajZdjecAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkNiePobierajZdjecAukcji.Properties.Appearance.Options.UseFont = true;
            this.chkNiePobierajZdjecAukcji.Properties.Caption = "Nie pobieraj zdjęć z aukcji Allegro dodanych poza RALSAVEL Aukcje";
            this.chkNiePobierajZdjecAukcji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkNiePobierajZdjecAukcji.Properties.ValueChecked = ((byte)(1));
            this.chkNiePobierajZdjecAukcji.Properties.ValueUnchecked = ((byte)(0));
            this.chkNiePobierajZdjecAukcji.Size = new System.Drawing.Size(409, 20);
            this.chkNiePobierajZdjecAukcji.TabIndex = 21;
            this.chkNiePobierajZdjecAukcji.ToolTip = resources.GetString("chkNiePobierajZdjecAukcji.ToolTip");
            this.chkNiePobierajZdjecAukcji.Visible = false;
            // chkAdresWielkimiLiterami
            this.chkAdresWielkimiLiterami.EditValue = ((byte)(0));
            this.chkAdresWielkimiLiterami.Location = new System.Drawing.Point(14, 400);
            this.chkAdresWielkimiLiterami.Name = "chkAdresWielkimiLiterami";
            this.chkAdresWielkimiLiterami.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkAdresWielkimiLiterami.Properties.Appearance.Options.UseFont = true;
            this.chkAdresWielkimiLiterami.Properties.Caption = "Użyj WIELKICH LITER dla adresu kontrahenta";
            this.chkAdresWielkimiLiterami.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAdresWielkimiLiterami.Properties.ValueChecked = ((byte)(1));
            this.chkAdresWielkimiLiterami.Properties.ValueUnchecked = ((byte)(0));
            this.chkAdresWielkimiLiterami.Size = new System.Drawing.Size(342, 20);
            this.chkAdresWielkimiLiterami.TabIndex = 20;
            this.chkAdresWielkimiLiterami.ToolTip = "Opcja pozwala wprowadzić adres klienta (miejscowość i ulica)\r\nwielkimi literami p" +
                "odczas importowania danych kontrahenta z Allegro.";
            // chkNazwaWielkimiLiterami
            this.chkNazwaWielkimiLiterami.EditValue = ((byte)(0));
            this.chkNazwaWielkimiLiterami.Location = new System.Drawing.Point(14, 375);
            this.chkNazwaWielkimiLiterami.Name = "chkNazwaWielkimiLiterami";
            this.chkNazwaWielkimiLiterami.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkNazwaWielkimiLiterami.Properties.Appearance.Options.UseFont = true;
            this.chkNazwaWielkimiLiterami.Properties.Caption = "Użyj WIELKICH LITER dla nazwy kontrahenta";
            this.chkNazwaWielkimiLiterami.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkNazwaWielkimiLiterami.Properties.ValueChecked = ((byte)(1));
            this.chkNazwaWielkimiLiterami.Properties.ValueUnchecked = ((byte)(0));
            this.chkNazwaWielkimiLiterami.Size = new System.Drawing.Size(342, 20);
            this.chkNazwaWielkimiLiterami.TabIndex = 20;
            this.chkNazwaWielkimiLiterami.ToolTip = "Opcja pozwala wprowadzić nazwę klienta (skróconą i pełną)\r\nwielkimi literami podc" +
                "zas importowania danych kontrahenta z Allegro.";
            // chkUstawLoginJakoNazweKrotka
            this.chkUstawLoginJakoNazweKrotka.EditValue = ((byte)(0));
            this.chkUstawLoginJakoNazweKrotka.Location = new System.Drawing.Point(14, 352);
            this.chkUstawLoginJakoNazweKrotka.Name = "chkUstawLoginJakoNazweKrotka";
            this.chkUstawLoginJakoNazweKrotka.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkUstawLoginJakoNazweKrotka.Properties.Appearance.Options.UseFont = true;
            this.chkUstawLoginJakoNazweKrotka.Properties.Caption = "Ustaw login allegro jako nazwę skróconą kontrahenta";
            this.chkUstawLoginJakoNazweKrotka.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkUstawLoginJakoNazweKrotka.Properties.ValueChecked = ((byte)(1));
            this.chkUstawLoginJakoNazweKrotka.Properties.ValueUnchecked = ((byte)(0));
            this.chkUstawLoginJakoNazweKrotka.Size = new System.Drawing.Size(342, 20);
            this.chkUstawLoginJakoNazweKrotka.TabIndex = 19;
            this.chkUstawLoginJakoNazweKrotka.ToolTip = "Opcja pozwala ustawić podczas tworzenia nowego kontrahenta login allegro\r\njako naz" +
                "wę krótką kontrahenta.\r\nPozwala to szybko wyszukiwać kontrahentów i ich dokument" +
                "y na listach wg\r\nloginu allegro.";
            // chkKojarzKlientow
            this.chkKojarzKlientow.EditValue = ((byte)(1));
            this.chkKojarzKlientow.Location = new System.Drawing.Point(14, 329);
            this.chkKojarzKlientow.Name = "chkKojarzKlientow";
            this.chkKojarzKlientow.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkKojarzKlientow.Properties.Appearance.Options.UseFont = true;
            this.chkKojarzKlientow.Properties.Caption = "Kojarz nowych klientów wg e-mail przy imporcie transakcji";
            this.chkKojarzKlientow.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkKojarzKlientow.Properties.ValueChecked = ((byte)(1));
            this.chkKojarzKlientow.Properties.ValueUnchecked = ((byte)(0));
            this.chkKojarzKlientow.Size = new System.Drawing.Size(409, 20);
            this.chkKojarzKlientow.TabIndex = 17;
            this.chkKojarzKlientow.ToolTip = resources.GetString("chkKojarzKlientow.ToolTip");
            // chkKojarzAukcjePoTytule
            this.chkKojarzAukcjePoTytule.EditValue = ((byte)(1));
            this.chkKojarzAukcjePoTytule.Location = new System.Drawing.Point(14, 306);
            this.chkKojarzAukcjePoTytule.Name = "chkKojarzAukcjePoTytule";
            this.chkKojarzAukcjePoTytule.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkKojarzAukcjePoTytule.Properties.Appearance.Options.UseFont = true;
            this.chkKojarzAukcjePoTytule.Properties.Caption = "Kojarz importowane aukcje z towarem wg tytułu aukcji";
            this.chkKojarzAukcjePoTytule.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkKojarzAukcjePoTytule.Properties.ValueChecked = ((byte)(1));
            this.chkKojarzAukcjePoTytule.Properties.ValueUnchecked = ((byte)(0));
            this.chkKojarzAukcjePoTytule.Size = new System.Drawing.Size(409, 20);
            this.chkKojarzAukcjePoTytule.TabIndex = 16;
            this.chkKojarzAukcjePoTytule.ToolTip = "Opcja powoduje automatyczne kojarzenie dodanej aukcji z \r\nostatnim towarem, który" +
                " był przypisany do aukcji o takim samym tytule.";
            // chkNiePobierajZmianAukcji
            this.chkNiePobierajZmianAukcji.EditValue = ((byte)(1));
            this.chkNiePobierajZmianAukcji.Location = new System.Drawing.Point(14, 283);
            this.chkNiePobierajZmianAukcji.Name = "chkNiePobierajZmianAukcji";
            this.chkNiePobierajZmianAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkNiePobierajZmianAukcji.Properties.Appearance.Options.UseFont = true;
            this.chkNiePobierajZmianAukcji.Properties.Caption = "Nie pobieraj zmian w aukcjach dodanych poza RALSAVEL Aukcje";
            this.chkNiePobierajZmianAukcji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkNiePobierajZmianAukcji.Properties.ValueChecked = ((byte)(1));
            this.chkNiePobierajZmianAukcji.Properties.ValueUnchecked = ((byte)(0));
            this.chkNiePobierajZmianAukcji.Size = new System.Drawing.Size(409, 20);
            this.chkNiePobierajZmianAukcji.TabIndex = 15;
            this.chkNiePobierajZmianAukcji.ToolTip = "Opcja powoduje wyłączenie pobierania zmian wprowadzonych\r\nw aukcjach Allegro poza" +
                " systemem RALSAVEL Aukcje np. bezpośrednio w Allegro.\r\nWłączenie opcji powoduje p" +
                "rzyspieszenie procesu synchronizacji.";
            // txtNazwaSzablonu
            this.txtNazwaSzablonu.Location = new System.Drawing.Point(350, 192);
            this.txtNazwaSzablonu.Name = "txtNazwaSzablonu";
            this.txtNazwaSzablonu.Properties.ReadOnly = true;
            this.txtNazwaSzablonu.Size = new System.Drawing.Size(116, 20);
            this.txtNazwaSzablonu.TabIndex = 13;
            this.txtNazwaSzablonu.TabStop = false;
            this.txtNazwaSzablonu.Visible = false;
            // sbtnWybierzSzablon
            this.sbtnWybierzSzablon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnWybierzSzablon.Appearance.Options.UseBackColor = true;
            this.sbtnWybierzSzablon.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnWybierzSzablon.ImageOptions.Image = global::WFAukcje.Properties.Resources.wybor;
            this.sbtnWybierzSzablon.Location = new System.Drawing.Point(471, 192);
            this.sbtnWybierzSzablon.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnWybierzSzablon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnWybierzSzablon.Name = "sbtnWybierzSzablon";
            this.sbtnWybierzSzablon.Size = new System.Drawing.Size(29, 22);
            this.sbtnWybierzSzablon.TabIndex = 11;
            this.sbtnWybierzSzablon.Visible = false;
            this.sbtnWybierzSzablon.Click += new System.EventHandler(this.sbtnWybierzSzablon_Click);
            // chkWyslijAutoWiadomoscOplacone
            this.chkWyslijAutoWiadomoscOplacone.EditValue = ((byte)(0));
            this.chkWyslijAutoWiadomoscOplacone.Location = new System.Drawing.Point(14, 192);
            this.chkWyslijAutoWiadomoscOplacone.Name = "chkWyslijAutoWiadomoscOplacone";
            this.chkWyslijAutoWiadomoscOplacone.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkWyslijAutoWiadomoscOplacone.Properties.Appearance.Options.UseFont = true;
            this.chkWyslijAutoWiadomoscOplacone.Properties.Caption = "Wysyłaj automatycznie wiadomość dla transakcji opłaconych";
            this.chkWyslijAutoWiadomoscOplacone.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkWyslijAutoWiadomoscOplacone.Properties.ValueChecked = ((byte)(1));
            this.chkWyslijAutoWiadomoscOplacone.Properties.ValueUnchecked = ((byte)(0));
            this.chkWyslijAutoWiadomoscOplacone.Size = new System.Drawing.Size(447, 20);
            this.chkWyslijAutoWiadomoscOplacone.TabIndex = 10;
            this.chkWyslijAutoWiadomoscOplacone.Visible = false;
            // chkDodajZaliczkeDoZamowienia
            this.chkDodajZaliczkeDoZamowienia.EditValue = ((byte)(1));
            this.chkDodajZaliczkeDoZamowienia.Location = new System.Drawing.Point(14, 216);
            this.chkDodajZaliczkeDoZamowienia.Name = "chkDodajZaliczkeDoZamowienia";
            this.chkDodajZaliczkeDoZamowienia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkDodajZaliczkeDoZamowienia.Properties.Appearance.Options.UseFont = true;
            this.chkDodajZaliczkeDoZamowienia.Properties.Caption = "Dodaj automatycznie zaliczkę do zamówienia z opłaconej transakcji";
            this.chkDodajZaliczkeDoZamowienia.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDodajZaliczkeDoZamowienia.Properties.ValueChecked = ((byte)(1));
            this.chkDodajZaliczkeDoZamowienia.Properties.ValueUnchecked = ((byte)(0));
            this.chkDodajZaliczkeDoZamowienia.Size = new System.Drawing.Size(409, 20);
            this.chkDodajZaliczkeDoZamowienia.TabIndex = 12;
            this.chkDodajZaliczkeDoZamowienia.ToolTip = resources.GetString("chkDodajZaliczkeDoZamowienia.ToolTip");
            this.chkDodajZaliczkeDoZamowienia.CheckedChanged += new System.EventHandler(this.chkDodajZaliczkeDoZamowienia_CheckedChanged);
            // chkZmienStatusDlaOplaconychZam
            this.chkZmienStatusDlaOplaconychZam.EditValue = ((byte)(0));
            this.chkZmienStatusDlaOplaconychZam.Location = new System.Drawing.Point(14, 260);
            this.chkZmienStatusDlaOplaconychZam.Name = "chkZmienStatusDlaOplaconychZam";
            this.chkZmienStatusDlaOplaconychZam.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkZmienStatusDlaOplaconychZam.Properties.Appearance.Options.UseFont = true;
            this.chkZmienStatusDlaOplaconychZam.Properties.Caption = "Zmień status na \"Opłacone\" dla opłaconych zamówień";
            this.chkZmienStatusDlaOplaconychZam.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkZmienStatusDlaOplaconychZam.Properties.ValueChecked = ((byte)(1));
            this.chkZmienStatusDlaOplaconychZam.Properties.ValueUnchecked = ((byte)(0));
            this.chkZmienStatusDlaOplaconychZam.Size = new System.Drawing.Size(409, 20);
            this.chkZmienStatusDlaOplaconychZam.TabIndex = 14;
            this.chkZmienStatusDlaOplaconychZam.ToolTip = "Opcja powoduje automatyczną zmianę statusu podczas\r\nrealizacji transakcji na z" +
                "amówienie jeśli w transakcji\r\nzarejestrowano wpłatę PayU lub ręczną.";
            // chkNiePobierajNaglowkow
            this.chkNiePobierajNaglowkow.EditValue = ((byte)(0));
            this.chkNiePobierajNaglowkow.Location = new System.Drawing.Point(14, 237);
            this.chkNiePobierajNaglowkow.Name = "chkNiePobierajNaglowkow";
            this.chkNiePobierajNaglowkow.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkNiePobierajNaglowkow.Properties.Appearance.Options.UseFont = true;
            this.chkNiePobierajNaglowkow.Properties.Caption = "Nie pobieraj nagłówków wszystkich aukcji w trakcie synchronizacji";
            this.chkNiePobierajNaglowkow.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkNiePobierajNaglowkow.Properties.ValueChecked = ((byte)(1));
            this.chkNiePobierajNaglowkow.Properties.ValueUnchecked = ((byte)(0));
            this.chkNiePobierajNaglowkow.Size = new System.Drawing.Size(409, 20);
            this.chkNiePobierajNaglowkow.TabIndex = 13;
            this.chkNiePobierajNaglowkow.ToolTip = resources.GetString("chkNiePobierajNaglowkow.ToolTip");
            // chkAutoSynchronizacjaKomentarzy
            this.chkAutoSynchronizacjaKomentarzy.EditValue = ((byte)(0));
            this.chkAutoSynchronizacjaKomentarzy.Enabled = false;
            this.chkAutoSynchronizacjaKomentarzy.Location = new System.Drawing.Point(296, 447);
            this.chkAutoSynchronizacjaKomentarzy.Name = "chkAutoSynchronizacjaKomentarzy";
            this.chkAutoSynchronizacjaKomentarzy.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkAutoSynchronizacjaKomentarzy.Properties.Appearance.Options.UseFont = true;
            this.chkAutoSynchronizacjaKomentarzy.Properties.Caption = "Synchronizuj komentarze oczekujące w trakcie synchronizacji dzienników";
            this.chkAutoSynchronizacjaKomentarzy.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAutoSynchronizacjaKomentarzy.Properties.ValueChecked = ((byte)(1));
            this.chkAutoSynchronizacjaKomentarzy.Properties.ValueUnchecked = ((byte)(0));
            this.chkAutoSynchronizacjaKomentarzy.Size = new System.Drawing.Size(294, 20);
            this.chkAutoSynchronizacjaKomentarzy.TabIndex = 4;
            this.chkAutoSynchronizacjaKomentarzy.ToolTip = resources.GetString("chkAutoSynchronizacjaKomentarzy.ToolTip");
            this.chkAutoSynchronizacjaKomentarzy.Visible = false;
            // chkPozytywZaPozytyw
            this.chkPozytywZaPozytyw.EditValue = ((byte)(0));
            this.chkPozytywZaPozytyw.Enabled = false;
            this.chkPozytywZaPozytyw.Location = new System.Drawing.Point(296, 467);
            this.chkPozytywZaPozytyw.Name = "chkPozytywZaPozytyw";
            this.chkPozytywZaPozytyw.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPozytywZaPozytyw.Properties.Appearance.Options.UseFont = true;
            this.chkPozytywZaPozytyw.Properties.Caption = "Wystaw pozytyw za pozytyw";
            this.chkPozytywZaPozytyw.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPozytywZaPozytyw.Properties.ValueChecked = ((byte)(1));
            this.chkPozytywZaPozytyw.Properties.ValueUnchecked = ((byte)(0));
            this.chkPozytywZaPozytyw.Size = new System.Drawing.Size(231, 20);
            this.chkPozytywZaPozytyw.TabIndex = 4;
            this.chkPozytywZaPozytyw.ToolTip = "Opcja pozwala obecnie wyłączona w Allegro. Sprzedający nie może wystawić komenta" +
                "rza.";
            this.chkPozytywZaPozytyw.Visible = false;
            // chkTranPobierajNieoplacone
            this.chkTranPobierajNieoplacone.EditValue = ((byte)(0));

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
