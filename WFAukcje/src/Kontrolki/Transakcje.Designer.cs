using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Windows.Forms;
using System.ComponentModel;

namespace WFAukcje.Kontrolki {
    partial class Transakcje {
        #region Component Designer generated code

        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transakcje));
            this.panelTransakcjeFiltry = new System.Windows.Forms.Panel();
            this.sBtnCzyscFiltrZrodlo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrZrodlo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gcDetAukcje = new DevExpress.XtraGrid.GridControl();
            this.gvDetAukcje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelDetAukcjeOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sbtnDetTranPrzypiszArtykul = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTranDodajAukcje = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDetTranPokazWserwisie = new DevExpress.XtraEditors.SimpleButton();
            this.transakcjeSzczegoly1 = new WFAukcje.Kontrolki.TransakcjeSzczegoly();
            this.paczkiKlienta1 = new WFAukcje.Kontrolki.PaczkiKlienta();
            this.aktywnoscUzytkownika1 = new WFAukcje.Kontrolki.HistoriaZapisu();
            this.lblZrodlo = new DevExpress.XtraEditors.LabelControl();
            this.sBtnCzyscFiltrSystem = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrSystem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSystem = new DevExpress.XtraEditors.LabelControl();
            this.lookupEditStatusy = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.bStExportDoExcela = new DevExpress.XtraBars.BarStaticItem();
            this.bStPopraw = new DevExpress.XtraBars.BarStaticItem();
            this.bStZarejestrujWplate = new DevExpress.XtraBars.BarStaticItem();
            this.bStPokazKlienta = new DevExpress.XtraBars.BarStaticItem();
            this.bStWyslijWiadomosc = new DevExpress.XtraBars.BarStaticItem();
            this.bStPrzeslijDoWfMag = new DevExpress.XtraBars.BarStaticItem();
            this.bStDodajDoCzarnejListy = new DevExpress.XtraBars.BarStaticItem();
            this.bStGrupujTransakcje = new DevExpress.XtraBars.BarStaticItem();
            this.bStRozgrupujTransakcje = new DevExpress.XtraBars.BarStaticItem();
            this.bBtnPopraw = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnZarejestrujWplate = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPrzeslijDoWFMag = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPokazKlienta = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWyslijWiadomosc = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajDoCzarnejListy = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnGrupujTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnRozgrupujTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnZaznaczWszystko = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnOdznaczWszystko = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnExportDoExcela = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnUsunTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnAnulujTransakcje = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWycofajAnulowanie = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnPrzeniesDoNieudanych = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnWycofajZNieudanych = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajInfoOPrzesylce = new DevExpress.XtraBars.BarButtonItem();
            this.bSubItemPaczki = new DevExpress.XtraBars.BarSubItem();
            this.bBtnDodajPaczkeInpost = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajPaczkeApaczkaPL = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnDodajPaczkeRuch = new DevExpress.XtraBars.BarButtonItem();
            this.chkComboStatusyZamowien = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.sbtnCzyscFiltrZZamowieniem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscFiltrPlatnosc = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnCzyscFiltrStanRealizacji = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscFiltrStatusZam = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscFiltrZaplacone = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFiltrZZamowieniem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZZamowieniem = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrStanRealizacji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatusZamowienia = new DevExpress.XtraEditors.LabelControl();
            this.lblStanRealizacji = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltrZaplacone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZaplacone = new DevExpress.XtraEditors.LabelControl();
            this.cmbPlatnosc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPlatnosc = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcTransakcje = new DevExpress.XtraGrid.GridControl();
            this.gvTransakcje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid_konta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_TRANSAKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colILOSC_TRANSAKCJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWARTOSC_TRANSAKCJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOSZT_DOSTAWY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFAKTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemImgFaktura = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.collectionIkonyDoGrida = new DevExpress.Utils.ImageCollection(this.components);
            this.colKodStatusuTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemStatusy = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgCollectionStatusy = new DevExpress.Utils.ImageCollection(this.components);
            this.colBladPrzetwarzania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemWarning = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgCollectionWarning = new DevExpress.Utils.ImageCollection(this.components);
            this.colWIADOMOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAZWA_KONTRAHENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAZWA_KONTRAHENTA_PELNA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWPLATA_PAYU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colANULOWANA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemImgAnulowana = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSTATUS_PLATNOSCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKOD_POCZTOWY_WYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMIEJSCOWOSC_WYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colULICA_LOKAL_WYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA_FIRMY_WYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAZWA_PELNA_WYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTELEFON_WYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP_WYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckZaznaczone = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDataTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZgrupowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemImgZgrupowana = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imgCollectionZgrupowana = new DevExpress.Utils.ImageCollection(this.components);
            this.colNrZamowienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWplataReczna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NR_PRZESYLKI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemLinkNrTransakcji = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colMetodaDostawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatuZamowienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NIEUDANA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemImgNieudana = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionTranNieudana = new DevExpress.Utils.ImageCollection(this.components);
            this.FORMA_PLATNOSCI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSMART = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repItemImgSmart = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colOperatorPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabAukcje = new DevExpress.XtraTab.XtraTabPage();
            this.xTabWiadomosci = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetWiadomosci = new DevExpress.XtraGrid.GridControl();
            this.gvDetWiadomosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xTabPowTransakcje = new DevExpress.XtraTab.XtraTabPage();
            this.gcDetTransakcjeWgrupie = new DevExpress.XtraGrid.GridControl();
            this.gvDetTransakcjeWgrupie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.id_transakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.data_transakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ilosc_transakcja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wartosc_transakcja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.koszt_dostawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wplata_payu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wplata_reczna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Faktura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xTabPaczki = new DevExpress.XtraTab.XtraTabPage();
            this.xTabHistoria = new DevExpress.XtraTab.XtraTabPage();
            this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
            this.session1 = new DevExpress.Xpo.Session(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.timerOdswierzSzczegoly = new System.Windows.Forms.Timer(this.components);
            this.panelTransakcjeFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZrodlo.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetAukcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetAukcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetAukcjeOpcje)).BeginInit();
            this.panelDetAukcjeOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditStatusy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComboStatusyZamowien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZZamowieniem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrStanRealizacji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZaplacone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlatnosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransakcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransakcje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgFaktura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionIkonyDoGrida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemStatusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionStatusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgAnulowana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgZgrupowana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionZgrupowana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLinkNrTransakcji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgNieudana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTranNieudana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgSmart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xTabAukcje.SuspendLayout();
            this.xTabWiadomosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetWiadomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetWiadomosci)).BeginInit();
            this.xTabPowTransakcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetTransakcjeWgrupie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetTransakcjeWgrupie)).BeginInit();
            this.xTabPaczki.SuspendLayout();
            this.xTabHistoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            this.defaultToolTipController1.SetAllowHtmlText(this.panelTransakcjeFiltry, DevExpress.Utils.DefaultBoolean.Default);
            this.panelTransakcjeFiltry.BackColor = System.Drawing.Color.White;
            this.panelTransakcjeFiltry.Controls.Add(this.sBtnCzyscFiltrZrodlo);
            this.panelTransakcjeFiltry.Controls.Add(this.cmbFiltrZrodlo);
            this.panelTransakcjeFiltry.Controls.Add(this.lblZrodlo);
            this.panelTransakcjeFiltry.Controls.Add(this.sBtnCzyscFiltrSystem);
            this.panelTransakcjeFiltry.Controls.Add(this.cmbFiltrSystem);
            this.panelTransakcjeFiltry.Controls.Add(this.lblSystem);
            this.panelTransakcjeFiltry.Controls.Add(this.lookupEditStatusy);
            this.panelTransakcjeFiltry.Controls.Add(this.chkComboStatusyZamowien);
            this.panelTransakcjeFiltry.Controls.Add(this.sbtnCzyscFiltrZZamowieniem);
            this.panelTransakcjeFiltry.Controls.Add(this.sbtnCzyscFiltrPlatnosc);
            this.panelTransakcjeFiltry.Controls.Add(this.sBtnCzyscFiltrStanRealizacji);
            this.panelTransakcjeFiltry.Controls.Add(this.sbtnCzyscFiltrStatusZam);
            this.panelTransakcjeFiltry.Controls.Add(this.sbtnCzyscFiltrZaplacone);
            this.panelTransakcjeFiltry.Controls.Add(this.cmbFiltrZZamowieniem);
            this.panelTransakcjeFiltry.Controls.Add(this.lblZZamowieniem);
            this.panelTransakcjeFiltry.Controls.Add(this.cmbFiltrStanRealizacji);
            this.panelTransakcjeFiltry.Controls.Add(this.lblStatusZamowienia);
            this.panelTransakcjeFiltry.Controls.Add(this.lblStanRealizacji);
            this.panelTransakcjeFiltry.Controls.Add(this.cmbFiltrZaplacone);
            this.panelTransakcjeFiltry.Controls.Add(this.lblZaplacone);
            this.panelTransakcjeFiltry.Controls.Add(this.cmbPlatnosc);
            this.panelTransakcjeFiltry.Controls.Add(this.lblPlatnosc);
            this.panelTransakcjeFiltry.Controls.Add(this.panel3);
            this.panelTransakcjeFiltry.Controls.Add(this.buttonEdit1);
            this.panelTransakcjeFiltry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTransakcjeFiltry.ForeColor = System.Drawing.Color.Black;
            this.panelTransakcjeFiltry.Location = new System.Drawing.Point(0, 0);
            this.panelTransakcjeFiltry.Name = "panelTransakcjeFiltry";
            this.panelTransakcjeFiltry.Size = new System.Drawing.Size(1600, 35);
            this.panelTransakcjeFiltry.TabIndex = 19;
            this.sBtnCzyscFiltrZrodlo.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrZrodlo.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrZrodlo.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrZrodlo.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrZrodlo.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrZrodlo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnCzyscFiltrZrodlo.Location = new System.Drawing.Point(1392, 7);
            this.sBtnCzyscFiltrZrodlo.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrZrodlo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrZrodlo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrZrodlo.Name = "sBtnCzyscFiltrZrodlo";
            this.sBtnCzyscFiltrZrodlo.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrZrodlo.TabIndex = 64;
            this.sBtnCzyscFiltrZrodlo.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrZrodlo.Visible = false;
            this.sBtnCzyscFiltrZrodlo.Click += new System.EventHandler(this.sBtnCzyscFiltrZrodlo_Click);
            this.cmbFiltrZrodlo.EditValue = "Wszystkie";
            this.cmbFiltrZrodlo.Location = new System.Drawing.Point(1279, 9);
            this.cmbFiltrZrodlo.Name = "cmbFiltrZrodlo";
            this.cmbFiltrZrodlo.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrZrodlo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrZrodlo.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrZrodlo.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrZrodlo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrZrodlo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrZrodlo.Properties.DropDownRows = 4;
            this.cmbFiltrZrodlo.Properties.Items.AddRange(new object[] {
            "Wszystkie"});
            this.cmbFiltrZrodlo.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrZrodlo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrZrodlo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrZrodlo.Size = new System.Drawing.Size(107, 18);
            this.cmbFiltrZrodlo.TabIndex = 63;
            this.cmbFiltrZrodlo.ToolTip = "Filtr bazuje na statusie realizacji zamówienia powiązanego z transakcją.\r\n";
            this.cmbFiltrZrodlo.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.cmbFiltrZrodlo.EditValueChanged += new System.EventHandler(this.cmbFiltrZrodlo_EditValueChanged);
            this.defaultToolTipController1.DefaultController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.defaultToolTipController1_DefaultController_BeforeShow);
            this.defaultToolTipController1.SetAllowHtmlText(this.panel3, DevExpress.Utils.DefaultBoolean.Default);
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(1490, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 36);
            this.panel3.TabIndex = 19;
            this.panel3.Visible = false;
            this.defaultToolTipController1.SetAllowHtmlText(this.panel4, DevExpress.Utils.DefaultBoolean.Default);
            this.panel4.Controls.Add(this.gcDetAukcje);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 36);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(756, 886);
            this.panel4.TabIndex = 5;
            this.gcDetAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetAukcje.Location = new System.Drawing.Point(0, 0);
            this.gcDetAukcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetAukcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetAukcje.MainView = this.gvDetAukcje;
            this.gcDetAukcje.Name = "gcDetAukcje";
            this.gcDetAukcje.Size = new System.Drawing.Size(756, 886);
            this.gcDetAukcje.TabIndex = 4;
            this.gcDetAukcje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetAukcje});
            this.gcDetAukcje.Load += new System.EventHandler(this.gcDetAukcje_Load);
            this.gcDetAukcje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetAukcje_KeyDown);
            this.gvDetAukcje.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvDetAukcje.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvDetAukcje.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvDetAukcje.Appearance.Row.Options.UseFont = true;
            this.gvDetAukcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gvDetAukcje.GridControl = this.gcDetAukcje;
            this.gvDetAukcje.Name = "gvDetAukcje";
            this.gvDetAukcje.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetAukcje.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetAukcje.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDetAukcje.OptionsView.ShowGroupPanel = false;
            this.gvDetAukcje.OptionsView.ShowIndicator = false;
            this.gvDetAukcje.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn2, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvDetAukcje.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetAukcje_PopupMenuShowing);
            this.gvDetAukcje.ColumnPositionChanged += new System.EventHandler(this.gvDetAukcje_ColumnPositionChanged);
            this.gridColumn9.Caption = "Artykuł";
            this.gridColumn9.FieldName = "ARTYKUL";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn8.Caption = "Nazwa";
            this.gridColumn8.FieldName = "TYTUL";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.ToolTip = "Nazwa";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn1.Caption = "Numer aukcji";
            this.gridColumn1.FieldName = "NUMER_AUKCJI";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.ToolTip = "Numer aukcji";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "DATA";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.ToolTip = "Data";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn3.Caption = "Ilość";
            this.gridColumn3.DisplayFormat.FormatString = "N2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "ILOSC";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.ToolTip = "Ilość";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn4.Caption = "Cena";
            this.gridColumn4.DisplayFormat.FormatString = "N2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "CENA";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.ToolTip = "Cena";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn5.Caption = "Cena z rabatem";
            this.gridColumn5.DisplayFormat.FormatString = "N2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "CENA_R";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.ToolTip = "Cena z rabatem";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn6.Caption = "Wartość pozycji";
            this.gridColumn6.DisplayFormat.FormatString = "N2";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "WARTOSC_POZYCJI";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.ToolTip = "Wartość pozycji";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn7.Caption = "Id aukcji";
            this.gridColumn7.FieldName = "ID_AUKCJI";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn10.Caption = "Id artykułu";
            this.gridColumn10.FieldName = "ID_ARTYKULU";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn11.Caption = "Kod kreskowy";
            this.gridColumn11.FieldName = "KOD_KRESKOWY";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn12.Caption = "Indeks katalogowy";
            this.gridColumn12.FieldName = "INDEKS_KATALOGOWY";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 9;
            this.gridColumn13.Caption = "Indeks handlowy";
            this.gridColumn13.FieldName = "INDEKS_HANDLOWY";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 10;
            this.gridColumn14.Caption = "ID zewnętrzne produktu ";
            this.gridColumn14.FieldName = "ID_PRODUKTU_ZEW";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 11;
            this.defaultToolTipController1.SetAllowHtmlText(this.panelDetAukcjeOpcje, DevExpress.Utils.DefaultBoolean.Default);
            this.panelDetAukcjeOpcje.Appearance.BackColor = System.Drawing.Color.White;
            this.panelDetAukcjeOpcje.Appearance.Options.UseBackColor = true;
            this.panelDetAukcjeOpcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetTranPrzypiszArtykul);
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetTranDodajAukcje);
            this.panelDetAukcjeOpcje.Controls.Add(this.sbtnDetTranPokazWserwisie);
            this.panelDetAukcjeOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetAukcjeOpcje.Location = new System.Drawing.Point(0, 0);
            this.panelDetAukcjeOpcje.Name = "panelDetAukcjeOpcje";
            this.panelDetAukcjeOpcje.Size = new System.Drawing.Size(756, 36);
            this.panelDetAukcjeOpcje.TabIndex = 21;
            this.sbtnDetTranPrzypiszArtykul.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetTranPrzypiszArtykul.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetTranPrzypiszArtykul.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetTranPrzypiszArtykul.Appearance.Options.UseBackColor = true;
            this.sbtnDetTranPrzypiszArtykul.Appearance.Options.UseFont = true;
            this.sbtnDetTranPrzypiszArtykul.Appearance.Options.UseForeColor = true;
            this.sbtnDetTranPrzypiszArtykul.ImageOptions.Image = global::WFAukcje.Properties.Resources.przypisz_artykul;
            this.sbtnDetTranPrzypiszArtykul.Location = new System.Drawing.Point(9, 7);
            this.sbtnDetTranPrzypiszArtykul.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetTranPrzypiszArtykul.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDetTranPrzypiszArtykul.Name = "sbtnDetTranPrzypiszArtykul";
            this.sbtnDetTranPrzypiszArtykul.Size = new System.Drawing.Size(123, 23);
            this.sbtnDetTranPrzypiszArtykul.TabIndex = 4;
            this.sbtnDetTranPrzypiszArtykul.Text = "Przypisz artykuł";
            this.sbtnDetTranPrzypiszArtykul.Click += new System.EventHandler(this.sbtnDetTranPrzypiszArtykul_Click);
            this.sbtnDetTranDodajAukcje.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetTranDodajAukcje.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetTranDodajAukcje.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetTranDodajAukcje.Appearance.Options.UseBackColor = true;
            this.sbtnDetTranDodajAukcje.Appearance.Options.UseFont = true;
            this.sbtnDetTranDodajAukcje.Appearance.Options.UseForeColor = true;
            this.sbtnDetTranDodajAukcje.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_16x16;
            this.sbtnDetTranDodajAukcje.Location = new System.Drawing.Point(138, 7);
            this.sbtnDetTranDodajAukcje.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetTranDodajAukcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDetTranDodajAukcje.Name = "sbtnDetTranDodajAukcje";
            this.sbtnDetTranDodajAukcje.Size = new System.Drawing.Size(97, 23);
            this.sbtnDetTranDodajAukcje.TabIndex = 0;
            this.sbtnDetTranDodajAukcje.Text = "Dodaj aukcję";
            this.sbtnDetTranDodajAukcje.Click += new System.EventHandler(this.sbtnDetTranDodajAukcje_Click);
            this.sbtnDetTranPokazWserwisie.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnDetTranPokazWserwisie.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sbtnDetTranPokazWserwisie.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.sbtnDetTranPokazWserwisie.Appearance.Options.UseBackColor = true;
            this.sbtnDetTranPokazWserwisie.Appearance.Options.UseFont = true;
            this.sbtnDetTranPokazWserwisie.Appearance.Options.UseForeColor = true;
            this.sbtnDetTranPokazWserwisie.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("sbtnDetTranPokazWserwisie.ImageOptions.Image"));
            this.sbtnDetTranPokazWserwisie.Location = new System.Drawing.Point(241, 7);
            this.sbtnDetTranPokazWserwisie.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnDetTranPokazWserwisie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDetTranPokazWserwisie.Name = "sbtnDetTranPokazWserwisie";
            this.sbtnDetTranPokazWserwisie.Size = new System.Drawing.Size(123, 23);
            this.sbtnDetTranPokazWserwisie.TabIndex = 3;
            this.sbtnDetTranPokazWserwisie.Text = "Pokaż w serwisie";
            this.sbtnDetTranPokazWserwisie.Click += new System.EventHandler(this.sbtnDetTranPokazWserwisie_Click);
            this.defaultToolTipController1.SetAllowHtmlText(this.transakcjeSzczegoly1, DevExpress.Utils.DefaultBoolean.Default);
            this.transakcjeSzczegoly1.AutoSize = true;
            this.transakcjeSzczegoly1.DataRozpoczeciaPlatnosci = "";
            this.transakcjeSzczegoly1.DataZakonczeniaPlatnosci = "";
            this.transakcjeSzczegoly1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transakcjeSzczegoly1.IdPlatnosci = "";
            this.transakcjeSzczegoly1.IdTransakcji = "";
            this.transakcjeSzczegoly1.KodPocztowy = "";
            this.transakcjeSzczegoly1.KodPunktu = "";
            this.transakcjeSzczegoly1.Kraj = "";
            this.transakcjeSzczegoly1.Location = new System.Drawing.Point(0, 0);
            this.transakcjeSzczegoly1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.transakcjeSzczegoly1.MetodaDostawy = "{0}";
            this.transakcjeSzczegoly1.Miejscowosc = "";
            this.transakcjeSzczegoly1.Name = "transakcjeSzczegoly1";
            this.transakcjeSzczegoly1.NazwaFirmy = "";
            this.transakcjeSzczegoly1.NazwaPelna = "";
            this.transakcjeSzczegoly1.NIP = "";
            this.transakcjeSzczegoly1.NrPrzesylki = "";
            this.transakcjeSzczegoly1.Odbiorca = "";
            this.transakcjeSzczegoly1.OperatorPaczki = "";
            this.transakcjeSzczegoly1.OperatorPrzesylki = "";
            this.transakcjeSzczegoly1.Size = new System.Drawing.Size(828, 1161);
            this.transakcjeSzczegoly1.StatusPlatnosci = "";
            this.transakcjeSzczegoly1.TabIndex = 0;
            this.transakcjeSzczegoly1.Telefon = "";
            this.transakcjeSzczegoly1.Ulica = "";
            this.transakcjeSzczegoly1.Wiadomosc = "";
            this.transakcjeSzczegoly1.Load += new System.EventHandler(this.transakcjeSzczegoly1_Load);
            this.defaultToolTipController1.SetAllowHtmlText(this.paczkiKlienta1, DevExpress.Utils.DefaultBoolean.Default);
            this.paczkiKlienta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paczkiKlienta1.gcDetPaczkiKlientaLoaded = false;
            this.paczkiKlienta1.Location = new System.Drawing.Point(0, 0);
            this.paczkiKlienta1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.paczkiKlienta1.Name = "paczkiKlienta1";
            this.paczkiKlienta1.Size = new System.Drawing.Size(756, 922);
            this.paczkiKlienta1.TabIndex = 0;
            this.defaultToolTipController1.SetAllowHtmlText(this.aktywnoscUzytkownika1, DevExpress.Utils.DefaultBoolean.Default);
            this.aktywnoscUzytkownika1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aktywnoscUzytkownika1.gcHistoriaZapisuLoaded = true;
            this.aktywnoscUzytkownika1.Location = new System.Drawing.Point(0, 0);
            this.aktywnoscUzytkownika1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.aktywnoscUzytkownika1.Name = "aktywnoscUzytkownika1";
            this.aktywnoscUzytkownika1.Size = new System.Drawing.Size(756, 922);
            this.aktywnoscUzytkownika1.TabIndex = 0;
            this.lblZrodlo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZrodlo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblZrodlo.Appearance.Options.UseFont = true;
            this.lblZrodlo.Appearance.Options.UseForeColor = true;
            this.lblZrodlo.Location = new System.Drawing.Point(1199, 10);
            this.lblZrodlo.Name = "lblZrodlo";
            this.lblZrodlo.Size = new System.Drawing.Size(75, 13);
            this.lblZrodlo.TabIndex = 62;
            this.lblZrodlo.Text = "Żródło zakupu";
            this.lblZrodlo.ToolTip = "Filtr bazuje na statusie realizacji zamówienia powiązanego z transakcją.\r\n";
            this.lblZrodlo.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.sBtnCzyscFiltrSystem.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrSystem.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrSystem.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrSystem.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrSystem.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrSystem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnCzyscFiltrSystem.Location = new System.Drawing.Point(1164, 6);
            this.sBtnCzyscFiltrSystem.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrSystem.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrSystem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrSystem.Name = "sBtnCzyscFiltrSystem";
            this.sBtnCzyscFiltrSystem.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrSystem.TabIndex = 61;
            this.sBtnCzyscFiltrSystem.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrSystem.Visible = false;
            this.sBtnCzyscFiltrSystem.Click += new System.EventHandler(this.sBtnCzyscFiltrSystem_Click);
            this.cmbFiltrSystem.EditValue = "Wszystkie";
            this.cmbFiltrSystem.Location = new System.Drawing.Point(1051, 8);
            this.cmbFiltrSystem.Name = "cmbFiltrSystem";
            this.cmbFiltrSystem.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrSystem.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrSystem.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrSystem.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrSystem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrSystem.Properties.DropDownRows = 4;
            this.cmbFiltrSystem.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Allegro",
            "BaseLinker"});
            this.cmbFiltrSystem.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrSystem.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrSystem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrSystem.Size = new System.Drawing.Size(107, 18);
            this.cmbFiltrSystem.TabIndex = 60;
            this.cmbFiltrSystem.ToolTip = "Filtr bazuje na statusie realizacji zamówienia powiązanego z transakcją.\r\n";
            this.cmbFiltrSystem.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.cmbFiltrSystem.EditValueChanged += new System.EventHandler(this.cmbFiltrSystem_EditValueChanged);
            this.lblSystem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSystem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSystem.Appearance.Options.UseFont = true;
            this.lblSystem.Appearance.Options.UseForeColor = true;
            this.lblSystem.Location = new System.Drawing.Point(1010, 9);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(35, 13);
            this.lblSystem.TabIndex = 59;
            this.lblSystem.Text = "System";
            this.lblSystem.ToolTip = "Filtr bazuje na statusie realizacji zamówienia powiązanego z transakcją.\r\n";
            this.lblSystem.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.lookupEditStatusy.Location = new System.Drawing.Point(567, 7);
            this.lookupEditStatusy.MenuManager = this.barManager1;
            this.lookupEditStatusy.Name = "lookupEditStatusy";
            this.lookupEditStatusy.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lookupEditStatusy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.lookupEditStatusy.Properties.Appearance.Options.UseFont = true;
            this.lookupEditStatusy.Properties.Appearance.Options.UseForeColor = true;
            this.lookupEditStatusy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lookupEditStatusy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEditStatusy.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.lookupEditStatusy.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lookupEditStatusy.Size = new System.Drawing.Size(181, 18);
            this.lookupEditStatusy.TabIndex = 45;
            this.lookupEditStatusy.EditValueChanged += new System.EventHandler(this.lookupEditStatusy_EditValueChanged);
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItem2,
            this.bStExportDoExcela,
            this.bStPopraw,
            this.bStZarejestrujWplate,
            this.bStPokazKlienta,
            this.bStWyslijWiadomosc,
            this.bStPrzeslijDoWfMag,
            this.bStDodajDoCzarnejListy,
            this.bStGrupujTransakcje,
            this.bStRozgrupujTransakcje,
            this.bBtnPopraw,
            this.bBtnZarejestrujWplate,
            this.bBtnPrzeslijDoWFMag,
            this.bBtnPokazKlienta,
            this.bBtnWyslijWiadomosc,
            this.bBtnDodajDoCzarnejListy,
            this.bBtnGrupujTransakcje,
            this.bBtnRozgrupujTransakcje,
            this.bBtnZaznaczWszystko,
            this.bBtnOdznaczWszystko,
            this.bBtnExportDoExcela,
            this.bBtnUsunTransakcje,
            this.bBtnAnulujTransakcje,
            this.bBtnWycofajAnulowanie,
            this.bBtnPrzeniesDoNieudanych,
            this.bBtnWycofajZNieudanych,
            this.bBtnDodajInfoOPrzesylce,
            this.bSubItemPaczki,
            this.bBtnDodajPaczkeInpost,
            this.bBtnDodajPaczkeApaczkaPL,
            this.bBtnDodajPaczkeRuch});
            this.barManager1.MaxItemId = 44;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1600, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 1200);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1600, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 1200);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1600, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 1200);
            this.barStaticItem1.Id = 27;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem2.Id = 28;
            this.barStaticItem2.Name = "barStaticItem2";
            this.bStExportDoExcela.Id = 29;
            this.bStExportDoExcela.Name = "bStExportDoExcela";
            this.bStPopraw.Id = 15;
            this.bStPopraw.Name = "bStPopraw";
            this.bStZarejestrujWplate.Id = 16;
            this.bStZarejestrujWplate.Name = "bStZarejestrujWplate";
            this.bStPokazKlienta.Id = 19;
            this.bStPokazKlienta.Name = "bStPokazKlienta";
            this.bStWyslijWiadomosc.Id = 30;
            this.bStWyslijWiadomosc.Name = "bStWyslijWiadomosc";
            this.bStPrzeslijDoWfMag.Id = 17;
            this.bStPrzeslijDoWfMag.Name = "bStPrzeslijDoWfMag";
            this.bStDodajDoCzarnejListy.Id = 31;
            this.bStDodajDoCzarnejListy.Name = "bStDodajDoCzarnejListy";
            this.bStGrupujTransakcje.Id = 32;
            this.bStGrupujTransakcje.Name = "bStGrupujTransakcje";
            this.bStRozgrupujTransakcje.Id = 33;
            this.bStRozgrupujTransakcje.Name = "bStRozgrupujTransakcje";
            this.bBtnPopraw.Caption = "Popraw";
            this.bBtnPopraw.Id = 12;
            this.bBtnPopraw.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bBtnPopraw.ImageOptions.Image"));
            this.bBtnPopraw.Name = "bBtnPopraw";
            this.bBtnPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPopraw_ItemClick);
            this.bBtnZarejestrujWplate.Caption = "Zarejestruj wpłatę";
            this.bBtnZarejestrujWplate.Id = 13;
            this.bBtnZarejestrujWplate.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_zarejestruj_wyplate_ico;
            this.bBtnZarejestrujWplate.Name = "bBtnZarejestrujWplate";
            this.bBtnZarejestrujWplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnZarejestrujWplate_ItemClick);
            this.bBtnPrzeslijDoWFMag.Caption = "Prześlij do RALSAVEL Mag";
            this.bBtnPrzeslijDoWFMag.Id = 14;
            this.bBtnPrzeslijDoWFMag.ImageOptions.Image = global::WFAukcje.Properties.Resources.przeslij_do_wfmag;
            this.bBtnPrzeslijDoWFMag.Name = "bBtnPrzeslijDoWFMag";
            this.bBtnPrzeslijDoWFMag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPrzeslijDoWFMag_ItemClick);
            this.bBtnPokazKlienta.Caption = "Pokaż klienta";
            this.bBtnPokazKlienta.Id = 18;
            this.bBtnPokazKlienta.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_pokaz_ico;
            this.bBtnPokazKlienta.Name = "bBtnPokazKlienta";
            this.bBtnPokazKlienta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPokazKlienta_ItemClick);
            this.bBtnWyslijWiadomosc.Caption = "Wyślij wiadomość";
            this.bBtnWyslijWiadomosc.Id = 20;
            this.bBtnWyslijWiadomosc.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_wiadomosc_ico;
            this.bBtnWyslijWiadomosc.Name = "bBtnWyslijWiadomosc";
            this.bBtnWyslijWiadomosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWyslijWiadomosc_ItemClick);
            this.bBtnDodajDoCzarnejListy.Caption = "Dodaj do czarnej listy";
            this.bBtnDodajDoCzarnejListy.Id = 21;
            this.bBtnDodajDoCzarnejListy.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_do_czarnej_listy;
            this.bBtnDodajDoCzarnejListy.Name = "bBtnDodajDoCzarnejListy";
            this.bBtnDodajDoCzarnejListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajDoCzarnejListy_ItemClick);
            this.bBtnGrupujTransakcje.Caption = "Grupuj transakcje";
            this.bBtnGrupujTransakcje.Id = 22;
            this.bBtnGrupujTransakcje.ImageOptions.Image = global::WFAukcje.Properties.Resources.grupowanie_ico;
            this.bBtnGrupujTransakcje.Name = "bBtnGrupujTransakcje";
            this.bBtnGrupujTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnGrupujTransakcje_ItemClick);
            this.bBtnRozgrupujTransakcje.Caption = "Rozgrupuj transakcje";
            this.bBtnRozgrupujTransakcje.Id = 23;
            this.bBtnRozgrupujTransakcje.ImageOptions.Image = global::WFAukcje.Properties.Resources.rozgrupuj_ico;
            this.bBtnRozgrupujTransakcje.Name = "bBtnRozgrupujTransakcje";
            this.bBtnRozgrupujTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnRozgrupujTransakcje_ItemClick);
            this.bBtnZaznaczWszystko.Caption = "Zaznacz wszystko";
            this.bBtnZaznaczWszystko.Id = 24;
            this.bBtnZaznaczWszystko.ImageOptions.Image = global::WFAukcje.Properties.Resources.zaznall;
            this.bBtnZaznaczWszystko.Name = "bBtnZaznaczWszystko";
            this.bBtnZaznaczWszystko.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnZaznaczWszystko_ItemClick);
            this.bBtnOdznaczWszystko.Caption = "Odznacz wszystko";
            this.bBtnOdznaczWszystko.Id = 25;
            this.bBtnOdznaczWszystko.ImageOptions.Image = global::WFAukcje.Properties.Resources.odznall;
            this.bBtnOdznaczWszystko.Name = "bBtnOdznaczWszystko";
            this.bBtnOdznaczWszystko.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnOdznaczWszystko_ItemClick);
            this.bBtnExportDoExcela.Caption = "Export do Excela";
            this.bBtnExportDoExcela.Id = 26;
            this.bBtnExportDoExcela.ImageOptions.Image = global::WFAukcje.Properties.Resources.Excel;
            this.bBtnExportDoExcela.Name = "bBtnExportDoExcela";
            this.bBtnExportDoExcela.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnExportDoExcela_ItemClick);
            this.bBtnUsunTransakcje.Caption = "Usuń transakcje";
            this.bBtnUsunTransakcje.Id = 34;
            this.bBtnUsunTransakcje.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bBtnUsunTransakcje.ImageOptions.Image"));
            this.bBtnUsunTransakcje.Name = "bBtnUsunTransakcje";
            this.bBtnUsunTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnUsunTransakcje_ItemClick);
            this.bBtnAnulujTransakcje.Caption = "Anuluj transakcje";
            this.bBtnAnulujTransakcje.Id = 35;
            this.bBtnAnulujTransakcje.ImageOptions.Image = global::WFAukcje.Properties.Resources.oznaczony_nie;
            this.bBtnAnulujTransakcje.Name = "bBtnAnulujTransakcje";
            this.bBtnAnulujTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnAnulujTransakcje_ItemClick);
            this.bBtnWycofajAnulowanie.Caption = "Wycofaj anulowanie";
            this.bBtnWycofajAnulowanie.Id = 36;
            this.bBtnWycofajAnulowanie.ImageOptions.Image = global::WFAukcje.Properties.Resources.oznaczony_tak;
            this.bBtnWycofajAnulowanie.Name = "bBtnWycofajAnulowanie";
            this.bBtnWycofajAnulowanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWycofajAnulowanie_ItemClick);
            this.bBtnPrzeniesDoNieudanych.Caption = "Przenieś do nieudanych";
            this.bBtnPrzeniesDoNieudanych.Id = 37;
            this.bBtnPrzeniesDoNieudanych.ImageOptions.Image = global::WFAukcje.Properties.Resources.transakcje_przenies_nieudane;
            this.bBtnPrzeniesDoNieudanych.Name = "bBtnPrzeniesDoNieudanych";
            this.bBtnPrzeniesDoNieudanych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnPrzeniesDoNieudanych_ItemClick);
            this.bBtnWycofajZNieudanych.Caption = "Wycofaj z nieudanych";
            this.bBtnWycofajZNieudanych.Id = 38;
            this.bBtnWycofajZNieudanych.ImageOptions.Image = global::WFAukcje.Properties.Resources.transakcje_wycofaj_nieudane;
            this.bBtnWycofajZNieudanych.Name = "bBtnWycofajZNieudanych";
            this.bBtnWycofajZNieudanych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnWycofajZNieudanych_ItemClick);
            this.bBtnDodajInfoOPrzesylce.Caption = "Dodaj informację o przesyłce";
            this.bBtnDodajInfoOPrzesylce.Id = 39;
            this.bBtnDodajInfoOPrzesylce.ImageOptions.Image = global::WFAukcje.Properties.Resources.Dodaj_info_o_przesylce;
            this.bBtnDodajInfoOPrzesylce.Name = "bBtnDodajInfoOPrzesylce";
            this.bBtnDodajInfoOPrzesylce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajInfoOPrzesylce_ItemClick);
            this.bSubItemPaczki.Caption = "Paczki";
            this.bSubItemPaczki.Id = 40;
            this.bSubItemPaczki.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("bSubItemPaczki.ImageOptions.Image"));
            this.bSubItemPaczki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnDodajPaczkeInpost),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnDodajPaczkeApaczkaPL),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnDodajPaczkeRuch)});
            this.bSubItemPaczki.Name = "bSubItemPaczki";
            this.bSubItemPaczki.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bBtnDodajPaczkeInpost.Caption = "Dodaj paczkę Inpost Shipx";
            this.bBtnDodajPaczkeInpost.Id = 41;
            this.bBtnDodajPaczkeInpost.Name = "bBtnDodajPaczkeInpost";
            this.bBtnDodajPaczkeInpost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajPaczkeInpost_ItemClick);
            this.bBtnDodajPaczkeApaczkaPL.Caption = "Dodaj paczkę aPaczka.pl";
            this.bBtnDodajPaczkeApaczkaPL.Id = 42;
            this.bBtnDodajPaczkeApaczkaPL.Name = "bBtnDodajPaczkeApaczkaPL";
            this.bBtnDodajPaczkeApaczkaPL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajPaczkeApaczkaPL_ItemClick);
            this.bBtnDodajPaczkeRuch.Caption = "Dodaj paczkę Ruch24";
            this.bBtnDodajPaczkeRuch.Id = 43;
            this.bBtnDodajPaczkeRuch.Name = "bBtnDodajPaczkeRuch";
            this.bBtnDodajPaczkeRuch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnDodajPaczkeRuch_ItemClick);
            this.chkComboStatusyZamowien.Location = new System.Drawing.Point(699, 55);
            this.chkComboStatusyZamowien.MenuManager = this.barManager1;
            this.chkComboStatusyZamowien.Name = "chkComboStatusyZamowien";
            this.chkComboStatusyZamowien.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.chkComboStatusyZamowien.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.chkComboStatusyZamowien.Properties.Appearance.Options.UseFont = true;
            this.chkComboStatusyZamowien.Properties.Appearance.Options.UseForeColor = true;
            this.chkComboStatusyZamowien.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkComboStatusyZamowien.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.chkComboStatusyZamowien.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkComboStatusyZamowien.Properties.SelectAllItemVisible = false;
            this.chkComboStatusyZamowien.Size = new System.Drawing.Size(156, 18);
            this.chkComboStatusyZamowien.TabIndex = 58;
            this.sbtnCzyscFiltrZZamowieniem.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnCzyscFiltrZZamowieniem.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrZZamowieniem.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrZZamowieniem.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrZZamowieniem.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrZZamowieniem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnCzyscFiltrZZamowieniem.Location = new System.Drawing.Point(330, 5);
            this.sbtnCzyscFiltrZZamowieniem.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrZZamowieniem.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrZZamowieniem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrZZamowieniem.Name = "sbtnCzyscFiltrZZamowieniem";
            this.sbtnCzyscFiltrZZamowieniem.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrZZamowieniem.TabIndex = 42;
            this.sbtnCzyscFiltrZZamowieniem.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrZZamowieniem.Visible = false;
            this.sbtnCzyscFiltrZZamowieniem.Click += new System.EventHandler(this.sbtnCzyscFiltrZZamowieniem_Click);
            this.sbtnCzyscFiltrPlatnosc.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnCzyscFiltrPlatnosc.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrPlatnosc.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrPlatnosc.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrPlatnosc.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrPlatnosc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnCzyscFiltrPlatnosc.Location = new System.Drawing.Point(478, 6);
            this.sbtnCzyscFiltrPlatnosc.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrPlatnosc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrPlatnosc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrPlatnosc.Name = "sbtnCzyscFiltrPlatnosc";
            this.sbtnCzyscFiltrPlatnosc.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrPlatnosc.TabIndex = 44;
            this.sbtnCzyscFiltrPlatnosc.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrPlatnosc.Visible = false;
            this.sbtnCzyscFiltrPlatnosc.Click += new System.EventHandler(this.sbtnCzyscFiltrPlatnosc_Click);
            this.sBtnCzyscFiltrStanRealizacji.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sBtnCzyscFiltrStanRealizacji.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrStanRealizacji.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscFiltrStanRealizacji.Appearance.Options.UseImage = true;
            this.sBtnCzyscFiltrStanRealizacji.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sBtnCzyscFiltrStanRealizacji.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnCzyscFiltrStanRealizacji.Location = new System.Drawing.Point(976, 7);
            this.sBtnCzyscFiltrStanRealizacji.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnCzyscFiltrStanRealizacji.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sBtnCzyscFiltrStanRealizacji.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnCzyscFiltrStanRealizacji.Name = "sBtnCzyscFiltrStanRealizacji";
            this.sBtnCzyscFiltrStanRealizacji.Size = new System.Drawing.Size(19, 22);
            this.sBtnCzyscFiltrStanRealizacji.TabIndex = 48;
            this.sBtnCzyscFiltrStanRealizacji.ToolTip = "Czyść filtr";
            this.sBtnCzyscFiltrStanRealizacji.Visible = false;
            this.sBtnCzyscFiltrStanRealizacji.Click += new System.EventHandler(this.sBtnCzyscFiltrStanRealizacji_Click);
            this.sbtnCzyscFiltrStatusZam.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnCzyscFiltrStatusZam.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrStatusZam.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrStatusZam.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrStatusZam.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrStatusZam.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnCzyscFiltrStatusZam.Location = new System.Drawing.Point(748, 6);
            this.sbtnCzyscFiltrStatusZam.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrStatusZam.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrStatusZam.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrStatusZam.Name = "sbtnCzyscFiltrStatusZam";
            this.sbtnCzyscFiltrStatusZam.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrStatusZam.TabIndex = 46;
            this.sbtnCzyscFiltrStatusZam.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrStatusZam.Visible = false;
            this.sbtnCzyscFiltrStatusZam.Click += new System.EventHandler(this.sbtnCzyscFiltrStatusZam_Click);
            this.sbtnCzyscFiltrZaplacone.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.sbtnCzyscFiltrZaplacone.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrZaplacone.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrZaplacone.Appearance.Options.UseFont = true;
            this.sbtnCzyscFiltrZaplacone.Appearance.Options.UseForeColor = true;
            this.sbtnCzyscFiltrZaplacone.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrZaplacone.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrZaplacone.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnCzyscFiltrZaplacone.Location = new System.Drawing.Point(143, 5);
            this.sbtnCzyscFiltrZaplacone.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrZaplacone.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrZaplacone.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrZaplacone.Name = "sbtnCzyscFiltrZaplacone";
            this.sbtnCzyscFiltrZaplacone.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrZaplacone.TabIndex = 40;
            this.sbtnCzyscFiltrZaplacone.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrZaplacone.Visible = false;
            this.sbtnCzyscFiltrZaplacone.Click += new System.EventHandler(this.sbtnCzyscFiltrZaplacone_Click);
            this.cmbFiltrZZamowieniem.EditValue = "Wszystkie";
            this.cmbFiltrZZamowieniem.Location = new System.Drawing.Point(258, 6);
            this.cmbFiltrZZamowieniem.Name = "cmbFiltrZZamowieniem";
            this.cmbFiltrZZamowieniem.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrZZamowieniem.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrZZamowieniem.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrZZamowieniem.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrZZamowieniem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrZZamowieniem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrZZamowieniem.Properties.DropDownRows = 3;
            this.cmbFiltrZZamowieniem.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tak",
            "Nie"});
            this.cmbFiltrZZamowieniem.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrZZamowieniem.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrZZamowieniem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrZZamowieniem.Size = new System.Drawing.Size(73, 18);
            this.cmbFiltrZZamowieniem.TabIndex = 41;
            this.cmbFiltrZZamowieniem.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrZZamowieniem_EditValueChanged);
            this.lblZZamowieniem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZZamowieniem.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblZZamowieniem.Appearance.Options.UseFont = true;
            this.lblZZamowieniem.Appearance.Options.UseForeColor = true;
            this.lblZZamowieniem.Location = new System.Drawing.Point(173, 8);
            this.lblZZamowieniem.Name = "lblZZamowieniem";
            this.lblZZamowieniem.Size = new System.Drawing.Size(79, 13);
            this.lblZZamowieniem.TabIndex = 49;
            this.lblZZamowieniem.Text = "Z zamówieniem";
            this.cmbFiltrStanRealizacji.EditValue = "Wszystkie";
            this.cmbFiltrStanRealizacji.Location = new System.Drawing.Point(850, 8);
            this.cmbFiltrStanRealizacji.Name = "cmbFiltrStanRealizacji";
            this.cmbFiltrStanRealizacji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrStanRealizacji.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrStanRealizacji.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrStanRealizacji.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrStanRealizacji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrStanRealizacji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrStanRealizacji.Properties.DropDownRows = 4;
            this.cmbFiltrStanRealizacji.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Niezrealizowane",
            "Częściowo zrealizowane",
            "Zrealizowane"});
            this.cmbFiltrStanRealizacji.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrStanRealizacji.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrStanRealizacji.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrStanRealizacji.Size = new System.Drawing.Size(128, 18);
            this.cmbFiltrStanRealizacji.TabIndex = 47;
            this.cmbFiltrStanRealizacji.ToolTip = "Filtr bazuje na statusie realizacji zamówienia powiązanego z transakcją.\r\n";
            this.cmbFiltrStanRealizacji.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.cmbFiltrStanRealizacji.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrStanRealizacji_EditValueChanged);
            this.lblStatusZamowienia.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStatusZamowienia.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStatusZamowienia.Appearance.Options.UseFont = true;
            this.lblStatusZamowienia.Appearance.Options.UseForeColor = true;
            this.lblStatusZamowienia.Location = new System.Drawing.Point(503, 9);
            this.lblStatusZamowienia.Name = "lblStatusZamowienia";
            this.lblStatusZamowienia.Size = new System.Drawing.Size(58, 13);
            this.lblStatusZamowienia.TabIndex = 46;
            this.lblStatusZamowienia.Text = "Status zam.";
            this.lblStanRealizacji.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblStanRealizacji.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStanRealizacji.Appearance.Options.UseFont = true;
            this.lblStanRealizacji.Appearance.Options.UseForeColor = true;
            this.lblStanRealizacji.Location = new System.Drawing.Point(774, 9);
            this.lblStanRealizacji.Name = "lblStanRealizacji";
            this.lblStanRealizacji.Size = new System.Drawing.Size(70, 13);
            this.lblStanRealizacji.TabIndex = 43;
            this.lblStanRealizacji.Text = "Stan realizacji";
            this.lblStanRealizacji.ToolTip = "Filtr bazuje na statusie realizacji zamówienia powiązanego z transakcją.\r\n";
            this.lblStanRealizacji.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.cmbFiltrZaplacone.EditValue = "Wszystkie";
            this.cmbFiltrZaplacone.Location = new System.Drawing.Point(67, 6);
            this.cmbFiltrZaplacone.Name = "cmbFiltrZaplacone";
            this.cmbFiltrZaplacone.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrZaplacone.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrZaplacone.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrZaplacone.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrZaplacone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrZaplacone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrZaplacone.Properties.DropDownRows = 4;
            this.cmbFiltrZaplacone.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Całkowicie",
            "Częściowo",
            "Nie"});
            this.cmbFiltrZaplacone.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrZaplacone.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrZaplacone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrZaplacone.Size = new System.Drawing.Size(76, 18);
            this.cmbFiltrZaplacone.TabIndex = 39;
            this.cmbFiltrZaplacone.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrZaplacone_EditValueChanged);
            this.lblZaplacone.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblZaplacone.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblZaplacone.Appearance.Options.UseFont = true;
            this.lblZaplacone.Appearance.Options.UseForeColor = true;
            this.lblZaplacone.Location = new System.Drawing.Point(10, 7);
            this.lblZaplacone.Name = "lblZaplacone";
            this.lblZaplacone.Size = new System.Drawing.Size(53, 13);
            this.lblZaplacone.TabIndex = 40;
            this.lblZaplacone.Text = "Zapłacone";
            this.cmbPlatnosc.EditValue = "Wszystkie";
            this.cmbPlatnosc.Location = new System.Drawing.Point(404, 7);
            this.cmbPlatnosc.Name = "cmbPlatnosc";
            this.cmbPlatnosc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbPlatnosc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbPlatnosc.Properties.Appearance.Options.UseFont = true;
            this.cmbPlatnosc.Properties.Appearance.Options.UseForeColor = true;
            this.cmbPlatnosc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbPlatnosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPlatnosc.Properties.DropDownRows = 3;
            this.cmbPlatnosc.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "PayU",
            "Ręczna"});
            this.cmbPlatnosc.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbPlatnosc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbPlatnosc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPlatnosc.Size = new System.Drawing.Size(76, 18);
            this.cmbPlatnosc.TabIndex = 43;
            this.cmbPlatnosc.SelectedIndexChanged += new System.EventHandler(this.cmbPlatnosc_EditValueChanged);
            this.lblPlatnosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPlatnosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPlatnosc.Appearance.Options.UseFont = true;
            this.lblPlatnosc.Appearance.Options.UseForeColor = true;
            this.lblPlatnosc.Location = new System.Drawing.Point(355, 9);
            this.lblPlatnosc.Name = "lblPlatnosc";
            this.lblPlatnosc.Size = new System.Drawing.Size(43, 13);
            this.lblPlatnosc.TabIndex = 37;
            this.lblPlatnosc.Text = "Płatność";
            this.buttonEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit1.Location = new System.Drawing.Point(1497, 30);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.buttonEdit1.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.buttonEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonEdit1.Size = new System.Drawing.Size(91, 20);
            this.buttonEdit1.TabIndex = 18;
            this.buttonEdit1.Visible = false;
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 35);
            this.splitContainerControl1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.transakcjeSzczegoly1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1600, 1165);
            this.splitContainerControl1.SplitterPosition = 832;
            this.splitContainerControl1.TabIndex = 20;
            this.splitContainerControl1.Text = "splitContainerControl1";
            this.splitContainerControl1.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.splitContainerControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.splitContainerControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl2.Panel1.Controls.Add(this.gcTransakcje);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(758, 1165);
            this.splitContainerControl2.SplitterPosition = 205;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            this.splitContainerControl2.ToolTipController = this.defaultToolTipController1.DefaultController;
            this.gcTransakcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransakcje.Location = new System.Drawing.Point(0, 0);
            this.gcTransakcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcTransakcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcTransakcje.MainView = this.gvTransakcje;
            this.gcTransakcje.Name = "gcTransakcje";
            this.gcTransakcje.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheckZaznaczone,
            this.repositoryItemCheckEdit2,
            this.repItemImgFaktura,
            this.repItemImgAnulowana,
            this.repItemImgZgrupowana,
            this.repItemLinkNrTransakcji,
            this.repItemImgNieudana,
            this.repItemImgSmart,
            this.repItemWarning,
            this.repItemStatusy});
            this.gcTransakcje.Size = new System.Drawing.Size(754, 201);
            this.gcTransakcje.TabIndex = 0;
            this.gcTransakcje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransakcje});
            this.gcTransakcje.Load += new System.EventHandler(this.gcTransakcje_Load);
            this.gcTransakcje.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcTransakcje_KeyDown);
            this.gcTransakcje.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcTransakcje_MouseUp);
            this.gvTransakcje.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
            this.gvTransakcje.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvTransakcje.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTransakcje.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.gvTransakcje.Appearance.Row.Options.UseFont = true;
            this.gvTransakcje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid_konta,
            this.colID_TRANSAKCJI,
            this.colILOSC_TRANSAKCJA,
            this.colWARTOSC_TRANSAKCJA,
            this.colKOSZT_DOSTAWY,
            this.colFAKTURA,
            this.colKodStatusuTransakcji,
            this.colBladPrzetwarzania,
            this.colWIADOMOSC,
            this.colLOGIN_ALLEGRO,
            this.NAZWA_KONTRAHENTA,
            this.NAZWA_KONTRAHENTA_PELNA,
            this.colEMAIL,
            this.colWPLATA_PAYU,
            this.colANULOWANA,
            this.colSTATUS_PLATNOSCI,
            this.colKOD_POCZTOWY_WYS,
            this.colMIEJSCOWOSC_WYS,
            this.colULICA_LOKAL_WYS,
            this.colNAZWA_FIRMY_WYS,
            this.colNAZWA_PELNA_WYS,
            this.colTELEFON_WYS,
            this.colNIP_WYS,
            this.colZ,
            this.colDataTransakcji,
            this.colZgrupowana,
            this.colNrZamowienia,
            this.colWplataReczna,
            this.colStanRealizacji,
            this.NR_PRZESYLKI,
            this.colMetodaDostawy,
            this.colID,
            this.colStatuZamowienia,
            this.NIEUDANA,
            this.FORMA_PLATNOSCI,
            this.colSMART,
            this.colOperatorPlatnosci,
            this.colSystem,
            this.colSource});
            this.gvTransakcje.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTransakcje.GridControl = this.gcTransakcje;
            this.gvTransakcje.Images = this.collectionIkonyDoGrida;
            this.gvTransakcje.Name = "gvTransakcje";
            this.gvTransakcje.OptionsView.EnableAppearanceEvenRow = true;
            this.gvTransakcje.OptionsView.EnableAppearanceOddRow = true;
            this.gvTransakcje.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvTransakcje.OptionsView.ShowGroupPanel = false;
            this.gvTransakcje.OptionsView.ShowIndicator = false;
            this.gvTransakcje.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataTransakcji, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvTransakcje.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTransakcje_RowCellStyle);
            this.gvTransakcje.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvTransakcje_PopupMenuShowing);
            this.gvTransakcje.EndSorting += new System.EventHandler(this.gvTransakcje_EndSorting);
            this.gvTransakcje.ColumnPositionChanged += new System.EventHandler(this.gv_ColumnPositionChanged);
            this.gvTransakcje.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTransakcje_FocusedRowChanged);
            this.gvTransakcje.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvTransakcje_KeyUp);
            this.colid_konta.FieldName = "id_konta";
            this.colid_konta.MaxWidth = 20;
            this.colid_konta.Name = "colid_konta";
            this.colid_konta.OptionsColumn.AllowEdit = false;
            this.colid_konta.Width = 20;
            this.colID_TRANSAKCJI.Caption = "Id transakcji";
            this.colID_TRANSAKCJI.FieldName = "ID_TRANSAKCJI";
            this.colID_TRANSAKCJI.Name = "colID_TRANSAKCJI";
            this.colID_TRANSAKCJI.OptionsColumn.AllowEdit = false;
            this.colID_TRANSAKCJI.ToolTip = "Id transakcji";
            this.colID_TRANSAKCJI.Visible = true;
            this.colID_TRANSAKCJI.VisibleIndex = 9;
            this.colID_TRANSAKCJI.Width = 28;
            this.colILOSC_TRANSAKCJA.Caption = "Ilość łącznie w tran.";
            this.colILOSC_TRANSAKCJA.DisplayFormat.FormatString = "N2";
            this.colILOSC_TRANSAKCJA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colILOSC_TRANSAKCJA.FieldName = "ILOSC_TRANSAKCJA";
            this.colILOSC_TRANSAKCJA.Name = "colILOSC_TRANSAKCJA";
            this.colILOSC_TRANSAKCJA.OptionsColumn.AllowEdit = false;
            this.colILOSC_TRANSAKCJA.Visible = true;
            this.colILOSC_TRANSAKCJA.VisibleIndex = 10;
            this.colILOSC_TRANSAKCJA.Width = 22;
            this.colWARTOSC_TRANSAKCJA.Caption = "Wartość transakcji";
            this.colWARTOSC_TRANSAKCJA.DisplayFormat.FormatString = "N2";
            this.colWARTOSC_TRANSAKCJA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWARTOSC_TRANSAKCJA.FieldName = "WARTOSC_TRANSAKCJA";
            this.colWARTOSC_TRANSAKCJA.Name = "colWARTOSC_TRANSAKCJA";
            this.colWARTOSC_TRANSAKCJA.OptionsColumn.AllowEdit = false;
            this.colWARTOSC_TRANSAKCJA.Visible = true;
            this.colWARTOSC_TRANSAKCJA.VisibleIndex = 11;
            this.colWARTOSC_TRANSAKCJA.Width = 27;
            this.colKOSZT_DOSTAWY.Caption = "Dostawa";
            this.colKOSZT_DOSTAWY.DisplayFormat.FormatString = "N2";
            this.colKOSZT_DOSTAWY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKOSZT_DOSTAWY.FieldName = "KOSZT_DOSTAWY";
            this.colKOSZT_DOSTAWY.Name = "colKOSZT_DOSTAWY";
            this.colKOSZT_DOSTAWY.OptionsColumn.AllowEdit = false;
            this.colKOSZT_DOSTAWY.ToolTip = "Koszt dostawy";
            this.colKOSZT_DOSTAWY.Visible = true;
            this.colKOSZT_DOSTAWY.VisibleIndex = 12;
            this.colKOSZT_DOSTAWY.Width = 27;
            this.colFAKTURA.AppearanceCell.Options.UseTextOptions = true;
            this.colFAKTURA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFAKTURA.AppearanceHeader.Options.UseTextOptions = true;
            this.colFAKTURA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFAKTURA.Caption = "F";
            this.colFAKTURA.ColumnEdit = this.repItemImgFaktura;
            this.colFAKTURA.FieldName = "FAKTURA";
            this.colFAKTURA.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colFAKTURA.MaxWidth = 30;
            this.colFAKTURA.MinWidth = 25;
            this.colFAKTURA.Name = "colFAKTURA";
            this.colFAKTURA.OptionsColumn.AllowEdit = false;
            this.colFAKTURA.OptionsColumn.AllowMove = false;
            this.colFAKTURA.ToolTip = "Klient oczekuje faktury";
            this.colFAKTURA.Visible = true;
            this.colFAKTURA.VisibleIndex = 1;
            this.colFAKTURA.Width = 25;
            this.repItemImgFaktura.AutoHeight = false;
            this.repItemImgFaktura.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemImgFaktura.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Faktura", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Bez faktury", false, -1)});
            this.repItemImgFaktura.Name = "repItemImgFaktura";
            this.repItemImgFaktura.SmallImages = this.collectionIkonyDoGrida;
            this.collectionIkonyDoGrida.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collectionIkonyDoGrida.ImageStream")));
            this.collectionIkonyDoGrida.Images.SetKeyName(0, "oznaczony-tak.png");
            this.collectionIkonyDoGrida.Images.SetKeyName(1, "oznaczony-nie.png");
            this.colKodStatusuTransakcji.AppearanceCell.Options.UseTextOptions = true;
            this.colKodStatusuTransakcji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKodStatusuTransakcji.AppearanceHeader.Options.UseTextOptions = true;
            this.colKodStatusuTransakcji.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colKodStatusuTransakcji.Caption = "S";
            this.colKodStatusuTransakcji.ColumnEdit = this.repItemStatusy;
            this.colKodStatusuTransakcji.FieldName = "KOD_STATUSU_TRANSAKCJI";
            this.colKodStatusuTransakcji.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colKodStatusuTransakcji.MaxWidth = 30;
            this.colKodStatusuTransakcji.MinWidth = 25;
            this.colKodStatusuTransakcji.Name = "colKodStatusuTransakcji";
            this.colKodStatusuTransakcji.OptionsColumn.AllowEdit = false;
            this.colKodStatusuTransakcji.ToolTip = "Kolor: szary oznacza, że transakcja nie jest zakończona przez kupującego i może z" +
                "mienić sie jej forma dostawy i jej koszt, zielony oznacza, że transakcja jest op" +
                "łacona i zakończona w Allegro";
            this.colKodStatusuTransakcji.Visible = true;
            this.colKodStatusuTransakcji.VisibleIndex = 25;
            this.colKodStatusuTransakcji.Width = 25;
            this.repItemStatusy.AutoHeight = false;
            this.repItemStatusy.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemStatusy.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "READY_FOR_PROCESSING", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "FILLED_IN", 1)});
            this.repItemStatusy.Name = "repItemStatusy";
            this.repItemStatusy.SmallImages = this.imgCollectionStatusy;
            this.imgCollectionStatusy.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionStatusy.ImageStream")));
            this.imgCollectionStatusy.Images.SetKeyName(0, "Status_czerwony_16x16.png");
            this.imgCollectionStatusy.Images.SetKeyName(1, "Status_szary_16x16.png");
            this.imgCollectionStatusy.Images.SetKeyName(2, "Status_zielony_16x16.png");
            this.colBladPrzetwarzania.AppearanceCell.Options.UseTextOptions = true;
            this.colBladPrzetwarzania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBladPrzetwarzania.AppearanceHeader.Options.UseTextOptions = true;
            this.colBladPrzetwarzania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBladPrzetwarzania.Caption = "B";
            this.colBladPrzetwarzania.ColumnEdit = this.repItemWarning;
            this.colBladPrzetwarzania.FieldName = "BLAD_PRZETWARZANIA";
            this.colBladPrzetwarzania.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colBladPrzetwarzania.MaxWidth = 30;
            this.colBladPrzetwarzania.MinWidth = 10;
            this.colBladPrzetwarzania.Name = "colBladPrzetwarzania";
            this.colBladPrzetwarzania.OptionsColumn.AllowEdit = false;
            this.colBladPrzetwarzania.ToolTip = "Transakcja zawiera pozycje, które znajdują się w innej transakcji (wcześniejsze z" +
                "akupy klienta).";
            this.colBladPrzetwarzania.Visible = true;
            this.colBladPrzetwarzania.VisibleIndex = 26;
            this.colBladPrzetwarzania.Width = 26;
            this.repItemWarning.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.repItemWarning.Appearance.Options.UseBackColor = true;
            this.repItemWarning.AutoHeight = false;
            this.repItemWarning.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemWarning.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Blad przetwarzania", 1, 0)});
            this.repItemWarning.Name = "repItemWarning";
            this.repItemWarning.SmallImages = this.imgCollectionWarning;
            this.imgCollectionWarning.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionWarning.ImageStream")));
            this.imgCollectionWarning.Images.SetKeyName(0, "warning.png");
            this.colWIADOMOSC.Caption = "Wiadomość";
            this.colWIADOMOSC.FieldName = "WIADOMOSC";
            this.colWIADOMOSC.Name = "colWIADOMOSC";
            this.colWIADOMOSC.OptionsColumn.AllowEdit = false;
            this.colWIADOMOSC.ToolTip = "Wiadomość od kupującego";
            this.colWIADOMOSC.Visible = true;
            this.colWIADOMOSC.VisibleIndex = 15;
            this.colWIADOMOSC.Width = 55;
            this.colLOGIN_ALLEGRO.Caption = "Login";
            this.colLOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.Name = "colLOGIN_ALLEGRO";
            this.colLOGIN_ALLEGRO.OptionsColumn.AllowEdit = false;
            this.colLOGIN_ALLEGRO.ToolTip = "Login allegro";
            this.colLOGIN_ALLEGRO.Visible = true;
            this.colLOGIN_ALLEGRO.VisibleIndex = 6;
            this.colLOGIN_ALLEGRO.Width = 35;
            this.NAZWA_KONTRAHENTA.Caption = "Nazwa klienta";
            this.NAZWA_KONTRAHENTA.FieldName = "NAZWA_KONTRAHENTA";
            this.NAZWA_KONTRAHENTA.Name = "NAZWA_KONTRAHENTA";
            this.NAZWA_KONTRAHENTA.OptionsColumn.AllowEdit = false;
            this.NAZWA_KONTRAHENTA.Visible = true;
            this.NAZWA_KONTRAHENTA.VisibleIndex = 7;
            this.NAZWA_KONTRAHENTA.Width = 30;
            this.NAZWA_KONTRAHENTA_PELNA.Caption = "Nazwa klienta pełna";
            this.NAZWA_KONTRAHENTA_PELNA.FieldName = "NAZWA_KONTRAHENTA_PELNA";
            this.NAZWA_KONTRAHENTA_PELNA.Name = "NAZWA_KONTRAHENTA_PELNA";
            this.NAZWA_KONTRAHENTA_PELNA.OptionsColumn.AllowEdit = false;
            this.NAZWA_KONTRAHENTA_PELNA.Visible = true;
            this.NAZWA_KONTRAHENTA_PELNA.VisibleIndex = 22;
            this.NAZWA_KONTRAHENTA_PELNA.Width = 20;
            this.colEMAIL.Caption = "Email";
            this.colEMAIL.FieldName = "EMAIL";
            this.colEMAIL.Name = "colEMAIL";
            this.colEMAIL.OptionsColumn.AllowEdit = false;
            this.colEMAIL.ToolTip = "Email użytkownika";
            this.colEMAIL.Visible = true;
            this.colEMAIL.VisibleIndex = 8;
            this.colEMAIL.Width = 37;
            this.colWPLATA_PAYU.Caption = "PayU/P24";
            this.colWPLATA_PAYU.DisplayFormat.FormatString = "N2";
            this.colWPLATA_PAYU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWPLATA_PAYU.FieldName = "WPLATA_PAYU";
            this.colWPLATA_PAYU.Name = "colWPLATA_PAYU";
            this.colWPLATA_PAYU.OptionsColumn.AllowEdit = false;
            this.colWPLATA_PAYU.ToolTip = "Wpłata PayU / Przelewy 24";
            this.colWPLATA_PAYU.Visible = true;
            this.colWPLATA_PAYU.VisibleIndex = 13;
            this.colWPLATA_PAYU.Width = 27;
            this.colANULOWANA.AppearanceCell.Options.UseTextOptions = true;
            this.colANULOWANA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colANULOWANA.AppearanceHeader.Options.UseTextOptions = true;
            this.colANULOWANA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colANULOWANA.Caption = "A";
            this.colANULOWANA.ColumnEdit = this.repItemImgAnulowana;
            this.colANULOWANA.FieldName = "ANULOWANA";
            this.colANULOWANA.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colANULOWANA.MaxWidth = 30;
            this.colANULOWANA.MinWidth = 25;
            this.colANULOWANA.Name = "colANULOWANA";
            this.colANULOWANA.OptionsColumn.AllowEdit = false;
            this.colANULOWANA.OptionsColumn.AllowMove = false;
            this.colANULOWANA.ToolTip = "Transakcja anulowana";
            this.colANULOWANA.Visible = true;
            this.colANULOWANA.VisibleIndex = 2;
            this.colANULOWANA.Width = 25;
            this.repItemImgAnulowana.AutoHeight = false;
            this.repItemImgAnulowana.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemImgAnulowana.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Anulowana", true, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie anulowana", false, -1)});
            this.repItemImgAnulowana.Name = "repItemImgAnulowana";
            this.repItemImgAnulowana.SmallImages = this.collectionIkonyDoGrida;
            this.colSTATUS_PLATNOSCI.Caption = "Status płatności";
            this.colSTATUS_PLATNOSCI.FieldName = "STATUS_PLATNOSCI";
            this.colSTATUS_PLATNOSCI.Name = "colSTATUS_PLATNOSCI";
            this.colSTATUS_PLATNOSCI.OptionsColumn.AllowEdit = false;
            this.colSTATUS_PLATNOSCI.Width = 28;
            this.colKOD_POCZTOWY_WYS.Caption = "Kod pocztowy wysyłki";
            this.colKOD_POCZTOWY_WYS.FieldName = "KOD_POCZTOWY_WYS";
            this.colKOD_POCZTOWY_WYS.Name = "colKOD_POCZTOWY_WYS";
            this.colKOD_POCZTOWY_WYS.OptionsColumn.AllowEdit = false;
            this.colKOD_POCZTOWY_WYS.Width = 28;
            this.colMIEJSCOWOSC_WYS.Caption = "Miejscowość wysyłki";
            this.colMIEJSCOWOSC_WYS.FieldName = "MIEJSCOWOSC_WYS";
            this.colMIEJSCOWOSC_WYS.Name = "colMIEJSCOWOSC_WYS";
            this.colMIEJSCOWOSC_WYS.OptionsColumn.AllowEdit = false;
            this.colMIEJSCOWOSC_WYS.Width = 28;
            this.colULICA_LOKAL_WYS.Caption = "Ulica wysyłki";
            this.colULICA_LOKAL_WYS.FieldName = "ULICA_LOKAL_WYS";
            this.colULICA_LOKAL_WYS.Name = "colULICA_LOKAL_WYS";
            this.colULICA_LOKAL_WYS.OptionsColumn.AllowEdit = false;
            this.colULICA_LOKAL_WYS.Width = 28;
            this.colNAZWA_FIRMY_WYS.Caption = "Nazwa firmy wysyłki";
            this.colNAZWA_FIRMY_WYS.Name = "colNAZWA_FIRMY_WYS";
            this.colNAZWA_FIRMY_WYS.OptionsColumn.AllowEdit = false;
            this.colNAZWA_FIRMY_WYS.Width = 28;
            this.colNAZWA_PELNA_WYS.Caption = "Nazwa pełna wysyłki";
            this.colNAZWA_PELNA_WYS.FieldName = "NAZWA_PELNA_WYS";
            this.colNAZWA_PELNA_WYS.Name = "colNAZWA_PELNA_WYS";
            this.colNAZWA_PELNA_WYS.OptionsColumn.AllowEdit = false;
            this.colNAZWA_PELNA_WYS.Width = 28;
            this.colTELEFON_WYS.Caption = "Telefon";
            this.colTELEFON_WYS.FieldName = "TELEFON_WYS";
            this.colTELEFON_WYS.Name = "colTELEFON_WYS";
            this.colTELEFON_WYS.OptionsColumn.AllowEdit = false;
            this.colTELEFON_WYS.Width = 28;
            this.colNIP_WYS.Caption = "Nip";
            this.colNIP_WYS.Name = "colNIP_WYS";
            this.colNIP_WYS.OptionsColumn.AllowEdit = false;
            this.colNIP_WYS.Width = 35;
            this.colZ.AppearanceCell.Options.UseTextOptions = true;
            this.colZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZ.AppearanceHeader.Options.UseTextOptions = true;
            this.colZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZ.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colZ.Caption = "Z";
            this.colZ.ColumnEdit = this.repCheckZaznaczone;
            this.colZ.FieldName = "ZAZNACZONE";
            this.colZ.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colZ.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colZ.MaxWidth = 50;
            this.colZ.MinWidth = 35;
            this.colZ.Name = "colZ";
            this.colZ.OptionsColumn.AllowSize = false;
            this.colZ.OptionsFilter.AllowAutoFilter = false;
            this.colZ.ToolTip = "Zaznaczone";
            this.colZ.Visible = true;
            this.colZ.VisibleIndex = 0;
            this.colZ.Width = 35;
            this.repCheckZaznaczone.AutoHeight = false;
            this.repCheckZaznaczone.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repCheckZaznaczone.ImageOptions.ImageChecked")));
            this.repCheckZaznaczone.ImageOptions.Images = this.collectionIkonyDoGrida;
            this.repCheckZaznaczone.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repCheckZaznaczone.ImageOptions.ImageUnchecked")));
            this.repCheckZaznaczone.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repCheckZaznaczone.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.repCheckZaznaczone.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repCheckZaznaczone.Name = "repCheckZaznaczone";
            this.repCheckZaznaczone.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repCheckZaznaczone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.repCheckZaznaczone_KeyUp);
            this.repCheckZaznaczone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.repCheckZaznaczone_MouseDown);
            this.colDataTransakcji.Caption = "Data";
            this.colDataTransakcji.DisplayFormat.FormatString = "Custom \"yyyy-MM-dd HH:mm\"";
            this.colDataTransakcji.FieldName = "data_transakcji";
            this.colDataTransakcji.Name = "colDataTransakcji";
            this.colDataTransakcji.OptionsColumn.AllowEdit = false;
            this.colDataTransakcji.ToolTip = "Data transakcji";
            this.colDataTransakcji.Visible = true;
            this.colDataTransakcji.VisibleIndex = 5;
            this.colDataTransakcji.Width = 38;
            this.colZgrupowana.AppearanceCell.Options.UseTextOptions = true;
            this.colZgrupowana.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZgrupowana.AppearanceHeader.Options.UseTextOptions = true;
            this.colZgrupowana.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZgrupowana.Caption = "G";
            this.colZgrupowana.ColumnEdit = this.repItemImgZgrupowana;
            this.colZgrupowana.FieldName = "ZGRUPOWANA";
            this.colZgrupowana.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colZgrupowana.MaxWidth = 30;
            this.colZgrupowana.MinWidth = 25;
            this.colZgrupowana.Name = "colZgrupowana";
            this.colZgrupowana.OptionsColumn.AllowEdit = false;
            this.colZgrupowana.ToolTip = "Transakcja zgrupowana";
            this.colZgrupowana.Visible = true;
            this.colZgrupowana.VisibleIndex = 3;
            this.colZgrupowana.Width = 25;
            this.repItemImgZgrupowana.AutoHeight = false;
            this.repItemImgZgrupowana.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemImgZgrupowana.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zgrupowane", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie zgrupowane", false, -1)});
            this.repItemImgZgrupowana.Name = "repItemImgZgrupowana";
            this.repItemImgZgrupowana.SmallImages = this.imgCollectionZgrupowana;
            this.imgCollectionZgrupowana.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgCollectionZgrupowana.ImageStream")));
            this.imgCollectionZgrupowana.Images.SetKeyName(0, "grupowanie-ico.png");
            this.colNrZamowienia.Caption = "Nr zam.";
            this.colNrZamowienia.FieldName = "NUMER_ZAM_MAG";
            this.colNrZamowienia.Name = "colNrZamowienia";
            this.colNrZamowienia.OptionsColumn.AllowEdit = false;
            this.colNrZamowienia.Visible = true;
            this.colNrZamowienia.VisibleIndex = 18;
            this.colNrZamowienia.Width = 20;
            this.colWplataReczna.Caption = "Wp. ręczna";
            this.colWplataReczna.DisplayFormat.FormatString = "N2";
            this.colWplataReczna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWplataReczna.FieldName = "WPLATA_RECZNA";
            this.colWplataReczna.Name = "colWplataReczna";
            this.colWplataReczna.OptionsColumn.AllowEdit = false;
            this.colWplataReczna.ToolTip = "Wpłata ręczna";
            this.colWplataReczna.Visible = true;
            this.colWplataReczna.VisibleIndex = 14;
            this.colWplataReczna.Width = 29;
            this.colStanRealizacji.AppearanceCell.Options.UseTextOptions = true;
            this.colStanRealizacji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStanRealizacji.Caption = "Stan real.";
            this.colStanRealizacji.FieldName = "STAN_REALIZ";
            this.colStanRealizacji.MinWidth = 30;
            this.colStanRealizacji.Name = "colStanRealizacji";
            this.colStanRealizacji.OptionsColumn.AllowEdit = false;
            this.colStanRealizacji.ToolTip = "Filtr bazuje na statusie realizacji zamówienia powiązanego z transakcją.";
            this.colStanRealizacji.Visible = true;
            this.colStanRealizacji.VisibleIndex = 19;
            this.colStanRealizacji.Width = 30;
            this.NR_PRZESYLKI.Caption = "Nr przesyłki";
            this.NR_PRZESYLKI.ColumnEdit = this.repItemLinkNrTransakcji;
            this.NR_PRZESYLKI.FieldName = "NR_PRZESYLKI";
            this.NR_PRZESYLKI.Name = "NR_PRZESYLKI";
            this.NR_PRZESYLKI.ToolTip = "Numer przesyłki";
            this.NR_PRZESYLKI.Visible = true;
            this.NR_PRZESYLKI.VisibleIndex = 17;
            this.NR_PRZESYLKI.Width = 20;
            this.repItemLinkNrTransakcji.AutoHeight = false;
            this.repItemLinkNrTransakcji.Name = "repItemLinkNrTransakcji";
            this.repItemLinkNrTransakcji.SingleClick = true;
            this.repItemLinkNrTransakcji.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            this.colMetodaDostawy.Caption = "Metoda dostawy";
            this.colMetodaDostawy.FieldName = "METODA_DOSTAWY";
            this.colMetodaDostawy.Name = "colMetodaDostawy";
            this.colMetodaDostawy.OptionsColumn.AllowEdit = false;
            this.colMetodaDostawy.Visible = true;
            this.colMetodaDostawy.VisibleIndex = 16;
            this.colMetodaDostawy.Width = 20;
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.Width = 52;
            this.colStatuZamowienia.AppearanceCell.Options.UseTextOptions = true;
            this.colStatuZamowienia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatuZamowienia.Caption = "Status zam.";
            this.colStatuZamowienia.FieldName = "STATUS_ZAM";
            this.colStatuZamowienia.MinWidth = 60;
            this.colStatuZamowienia.Name = "colStatuZamowienia";
            this.colStatuZamowienia.OptionsColumn.AllowEdit = false;
            this.colStatuZamowienia.ToolTip = "Filtr bazuje na statusie zamówienia powiązanego z transakcją.";
            this.colStatuZamowienia.Visible = true;
            this.colStatuZamowienia.VisibleIndex = 20;
            this.colStatuZamowienia.Width = 60;
            this.NIEUDANA.AppearanceHeader.Options.UseTextOptions = true;
            this.NIEUDANA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NIEUDANA.Caption = "N";
            this.NIEUDANA.ColumnEdit = this.repItemImgNieudana;
            this.NIEUDANA.FieldName = "NIEUDANA";
            this.NIEUDANA.MaxWidth = 30;
            this.NIEUDANA.MinWidth = 25;
            this.NIEUDANA.Name = "NIEUDANA";
            this.NIEUDANA.OptionsColumn.AllowEdit = false;
            this.NIEUDANA.Visible = true;
            this.NIEUDANA.VisibleIndex = 4;
            this.NIEUDANA.Width = 25;
            this.repItemImgNieudana.AutoHeight = false;
            this.repItemImgNieudana.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemImgNieudana.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nieudana", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Udana", false, -1)});
            this.repItemImgNieudana.Name = "repItemImgNieudana";
            this.repItemImgNieudana.SmallImages = this.imageCollectionTranNieudana;
            this.imageCollectionTranNieudana.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionTranNieudana.ImageStream")));
            this.imageCollectionTranNieudana.Images.SetKeyName(0, "transakcje_przenies_nieudane.png");
            this.FORMA_PLATNOSCI.Caption = "Forma płatności";
            this.FORMA_PLATNOSCI.FieldName = "FORMA_PLATNOSCI";
            this.FORMA_PLATNOSCI.Name = "FORMA_PLATNOSCI";
            this.FORMA_PLATNOSCI.OptionsColumn.AllowEdit = false;
            this.FORMA_PLATNOSCI.Visible = true;
            this.FORMA_PLATNOSCI.VisibleIndex = 21;
            this.FORMA_PLATNOSCI.Width = 20;
            this.colSMART.Caption = "S";
            this.colSMART.ColumnEdit = this.repItemImgSmart;
            this.colSMART.FieldName = "SMART";
            this.colSMART.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colSMART.Name = "colSMART";
            this.colSMART.OptionsColumn.AllowEdit = false;
            this.colSMART.ToolTip = "Przesyłka SMART";
            this.colSMART.Visible = true;
            this.colSMART.VisibleIndex = 23;
            this.colSMART.Width = 20;
            this.repItemImgSmart.AutoHeight = false;
            this.repItemImgSmart.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repItemImgSmart.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("SMART", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Brak SMART", false, -1)});
            this.repItemImgSmart.Name = "repItemImgSmart";
            this.repItemImgSmart.SmallImages = this.collectionIkonyDoGrida;
            this.colOperatorPlatnosci.Caption = "Operator płat.";
            this.colOperatorPlatnosci.FieldName = "OPERATOR_PLATNOSCI";
            this.colOperatorPlatnosci.Name = "colOperatorPlatnosci";
            this.colOperatorPlatnosci.OptionsColumn.AllowEdit = false;
            this.colOperatorPlatnosci.Visible = true;
            this.colOperatorPlatnosci.VisibleIndex = 24;
            this.colOperatorPlatnosci.Width = 20;
            this.colSystem.Caption = "System";
            this.colSystem.FieldName = "ID_SYSTEMU";
            this.colSystem.Name = "colSystem";
            this.colSystem.OptionsColumn.AllowEdit = false;
            this.colSource.Caption = "Źródło zakupu";
            this.colSource.FieldName = "ZRODLO";
            this.colSource.Name = "colSource";
            this.colSource.OptionsColumn.AllowEdit = false;
            this.colSource.Visible = true;
            this.colSource.VisibleIndex = 27;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repositoryItemCheckEdit2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.xtraTabControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl2.Appearance.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtraTabControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xTabAukcje;
            this.xtraTabControl2.Size = new System.Drawing.Size(758, 950);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabAukcje,
            this.xTabWiadomosci,
            this.xTabPowTransakcje,
            this.xTabPaczki,
            this.xTabHistoria});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            this.xTabAukcje.Controls.Add(this.panel4);
            this.xTabAukcje.Controls.Add(this.panelDetAukcjeOpcje);
            this.xTabAukcje.Name = "xTabAukcje";
            this.xTabAukcje.Size = new System.Drawing.Size(756, 922);
            this.xTabAukcje.Text = "Aukcje";
            this.xTabWiadomosci.Controls.Add(this.gcDetWiadomosci);
            this.xTabWiadomosci.Name = "xTabWiadomosci";
            this.xTabWiadomosci.Size = new System.Drawing.Size(756, 922);
            this.xTabWiadomosci.Text = "Wiadomości";
            this.gcDetWiadomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetWiadomosci.Location = new System.Drawing.Point(0, 0);
            this.gcDetWiadomosci.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetWiadomosci.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetWiadomosci.MainView = this.gvDetWiadomosci;
            this.gcDetWiadomosci.MenuManager = this.barManager1;
            this.gcDetWiadomosci.Name = "gcDetWiadomosci";
            this.gcDetWiadomosci.Size = new System.Drawing.Size(756, 922);
            this.gcDetWiadomosci.TabIndex = 0;
            this.gcDetWiadomosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetWiadomosci});
            this.gcDetWiadomosci.Load += new System.EventHandler(this.gcDetWiadomosci_Load);
            this.gcDetWiadomosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetWiadomosci_KeyDown);
            this.gvDetWiadomosci.GridControl = this.gcDetWiadomosci;
            this.gvDetWiadomosci.Name = "gvDetWiadomosci";
            this.gvDetWiadomosci.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDetWiadomosci.OptionsView.ShowGroupPanel = false;
            this.gvDetWiadomosci.OptionsView.ShowIndicator = false;
            this.gvDetWiadomosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetWiadomosci_PopupMenuShowing);
            this.gvDetWiadomosci.ColumnPositionChanged += new System.EventHandler(this.gvDetWiadomosci_ColumnPositionChanged);
            this.xTabPowTransakcje.Controls.Add(this.gcDetTransakcjeWgrupie);
            this.xTabPowTransakcje.Name = "xTabPowTransakcje";
            this.xTabPowTransakcje.Size = new System.Drawing.Size(756, 922);
            this.xTabPowTransakcje.Text = "Transakcje w grupie";
            this.gcDetTransakcjeWgrupie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetTransakcjeWgrupie.Location = new System.Drawing.Point(0, 0);
            this.gcDetTransakcjeWgrupie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDetTransakcjeWgrupie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDetTransakcjeWgrupie.MainView = this.gvDetTransakcjeWgrupie;
            this.gcDetTransakcjeWgrupie.MenuManager = this.barManager1;
            this.gcDetTransakcjeWgrupie.Name = "gcDetTransakcjeWgrupie";
            this.gcDetTransakcjeWgrupie.Size = new System.Drawing.Size(756, 922);
            this.gcDetTransakcjeWgrupie.TabIndex = 0;
            this.gcDetTransakcjeWgrupie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetTransakcjeWgrupie});
            this.gcDetTransakcjeWgrupie.Load += new System.EventHandler(this.gcDetTransakcjeWgrupie_Load);
            this.gcDetTransakcjeWgrupie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcDetTransakcjeWgrupie_KeyDown);
            this.gvDetTransakcjeWgrupie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.id_transakcji,
            this.data_transakcji,
            this.ilosc_transakcja,
            this.wartosc_transakcja,
            this.koszt_dostawy,
            this.wplata_payu,
            this.wplata_reczna,
            this.Faktura});
            this.gvDetTransakcjeWgrupie.GridControl = this.gcDetTransakcjeWgrupie;
            this.gvDetTransakcjeWgrupie.Name = "gvDetTransakcjeWgrupie";
            this.gvDetTransakcjeWgrupie.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDetTransakcjeWgrupie.OptionsView.ShowGroupPanel = false;
            this.gvDetTransakcjeWgrupie.OptionsView.ShowIndicator = false;
            this.gvDetTransakcjeWgrupie.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetTransakcjeWgrupie_PopupMenuShowing);
            this.gvDetTransakcjeWgrupie.ColumnPositionChanged += new System.EventHandler(this.gvDetTransakcjeWgrupie_ColumnPositionChanged);
            this.id_transakcji.Caption = "Id transakcji";
            this.id_transakcji.FieldName = "id_transakcji";
            this.id_transakcji.Name = "id_transakcji";
            this.id_transakcji.OptionsColumn.AllowEdit = false;
            this.id_transakcji.Visible = true;
            this.id_transakcji.VisibleIndex = 0;
            this.data_transakcji.Caption = "Data transakcji";
            this.data_transakcji.FieldName = "data_transakcji";
            this.data_transakcji.Name = "data_transakcji";
            this.data_transakcji.OptionsColumn.AllowEdit = false;
            this.data_transakcji.Visible = true;
            this.data_transakcji.VisibleIndex = 1;
            this.ilosc_transakcja.Caption = "Ilość";
            this.ilosc_transakcja.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ilosc_transakcja.FieldName = "ilosc_transakcja";
            this.ilosc_transakcja.Name = "ilosc_transakcja";
            this.ilosc_transakcja.OptionsColumn.AllowEdit = false;
            this.ilosc_transakcja.Visible = true;
            this.ilosc_transakcja.VisibleIndex = 2;
            this.wartosc_transakcja.Caption = "Wartość";
            this.wartosc_transakcja.DisplayFormat.FormatString = "N2";
            this.wartosc_transakcja.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wartosc_transakcja.FieldName = "wartosc_transakcja";
            this.wartosc_transakcja.Name = "wartosc_transakcja";
            this.wartosc_transakcja.OptionsColumn.AllowEdit = false;
            this.wartosc_transakcja.Visible = true;
            this.wartosc_transakcja.VisibleIndex = 3;
            this.koszt_dostawy.Caption = "Koszt dostawy";
            this.koszt_dostawy.DisplayFormat.FormatString = "N2";
            this.koszt_dostawy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.koszt_dostawy.FieldName = "koszt_dostawy";
            this.koszt_dostawy.Name = "koszt_dostawy";
            this.koszt_dostawy.OptionsColumn.AllowEdit = false;
            this.koszt_dostawy.Visible = true;
            this.koszt_dostawy.VisibleIndex = 4;
            this.wplata_payu.Caption = "PayU";
            this.wplata_payu.DisplayFormat.FormatString = "N2";
            this.wplata_payu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wplata_payu.FieldName = "wplata_payu";
            this.wplata_payu.Name = "wplata_payu";
            this.wplata_payu.OptionsColumn.AllowEdit = false;
            this.wplata_payu.Visible = true;
            this.wplata_payu.VisibleIndex = 5;
            this.wplata_reczna.Caption = "Wpłata ręczna";
            this.wplata_reczna.DisplayFormat.FormatString = "N2";
            this.wplata_reczna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wplata_reczna.FieldName = "wplata_reczna";
            this.wplata_reczna.Name = "wplata_reczna";
            this.wplata_reczna.OptionsColumn.AllowEdit = false;
            this.wplata_reczna.Visible = true;
            this.wplata_reczna.VisibleIndex = 6;
            this.Faktura.Caption = "Faktura";
            this.Faktura.FieldName = "faktura";
            this.Faktura.Name = "Faktura";
            this.Faktura.OptionsColumn.AllowEdit = false;
            this.Faktura.Visible = true;
            this.Faktura.VisibleIndex = 7;
            this.xTabPaczki.Controls.Add(this.paczkiKlienta1);
            this.xTabPaczki.Name = "xTabPaczki";
            this.xTabPaczki.Size = new System.Drawing.Size(756, 922);
            this.xTabPaczki.Text = "Paczki";
            this.xTabHistoria.Controls.Add(this.aktywnoscUzytkownika1);
            this.xTabHistoria.Name = "xTabHistoria";
            this.xTabHistoria.Size = new System.Drawing.Size(756, 922);
            this.xTabHistoria.Text = "Historia";
            this.xpServerCollectionSource1.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_TRANSAKCJE_V_BRW);
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnPopraw),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnZarejestrujWplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnPrzeslijDoWFMag),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnDodajInfoOPrzesylce),
            new DevExpress.XtraBars.LinkPersistInfo(this.bSubItemPaczki),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnUsunTransakcje, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnAnulujTransakcje),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnWycofajAnulowanie),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnPrzeniesDoNieudanych),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnWycofajZNieudanych),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnPokazKlienta, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnWyslijWiadomosc),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnDodajDoCzarnejListy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnGrupujTransakcje, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnRozgrupujTransakcje),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnZaznaczWszystko, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnOdznaczWszystko),
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnExportDoExcela, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.timerOdswierzSzczegoly.Tick += new System.EventHandler(this.timerOdswierzSzczegoly_Tick);
            this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelTransakcjeFiltry);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Transakcje";
            this.Size = new System.Drawing.Size(1600, 1200);
            this.Load += new System.EventHandler(this.Transakcje_Load);
            this.panelTransakcjeFiltry.ResumeLayout(false);
            this.panelTransakcjeFiltry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZrodlo.Properties)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetAukcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetAukcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetAukcjeOpcje)).EndInit();
            this.panelDetAukcjeOpcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditStatusy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComboStatusyZamowien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZZamowieniem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrStanRealizacji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrZaplacone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlatnosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransakcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransakcje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgFaktura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collectionIkonyDoGrida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemStatusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionStatusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgAnulowana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckZaznaczone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgZgrupowana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCollectionZgrupowana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemLinkNrTransakcji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgNieudana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionTranNieudana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repItemImgSmart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xTabAukcje.ResumeLayout(false);
            this.xTabWiadomosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetWiadomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetWiadomosci)).EndInit();
            this.xTabPowTransakcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetTransakcjeWgrupie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetTransakcjeWgrupie)).EndInit();
            this.xTabPaczki.ResumeLayout(false);
            this.xTabHistoria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpServerCollectionSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.session1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
