/*
 * Shows a server-mode grid of articles for the current warehouse and session, narrowed by Tak/Nie
 * filter combos, and fills a details panel for the focused row. ZbudujFiltr turns the combo texts
 * into a criteria string, and both WczytajTowary overloads parse it into a new
 * XPServerCollectionSource and then refocus the row saved in iRowHandle. Focus changes keep
 * iRowHandle current and restart timerOdswiezSzczegoly, so the focus-driven OdswiezSzczegoly and
 * its stored-procedure calls run only after the focus has stayed put for the timer's interval.
 * Keyboard shortcuts, the right-click menu and the splitter-settings helpers all act on the same
 * gvTowary view.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
  public partial class Towary : XtraUserControl
  {
    /// <summary>
    /// Row handle copied from iRowHandle at the start of a reload and refocused once the new data
    /// source is bound; int.MinValue means keep whatever row the grid focuses by itself.
    /// </summary>
    private int biezacyRekord = 0;
    /// <summary>
    /// idUzycia is the fixed value 120 handed to Utils.ZaznaczWierszNaGridzie; iRowHandle is the
    /// focused handle last recorded by PobierzRekordZgrida; topRowIndex holds the first visible row
    /// so the parameterless reload can restore the scroll position.
    /// </summary>
    private int idUzycia = 120, iRowHandle, topRowIndex;
    /// <summary>
    /// ID_ARTYKULU of the row last shown by OdswiezSzczegoly; null until a row is shown, and it
    /// keeps its previous value when the grid has no focused row.
    /// </summary>
    public int? idArtykulu;
    /// <summary>
    /// Same text that OdswiezSzczegoly writes into both purchase-price fields when
    /// uprOgladanieCenZakupu is false.
    /// </summary>
    private const string maskaBrakUprawnien = "*****";
    /// <summary>
    /// Defaults to true; when false the details panel shows the mask instead of the purchase
    /// prices.
    /// </summary>
    public bool uprOgladanieCenZakupu = true;
    private IContainer components = (IContainer) null;
    private ComboBoxEdit cmbFiltrWPromocji;
    private LabelControl lblWPromocji;
    private SplitContainerControl splitContainerControl2;
    private SplitContainerControl splitContainerControl1;
    private ComboBoxEdit cmbFiltrWystawiony;
    private LabelControl lblWystawiony;
    private Panel panel3;
    private ButtonEdit buttonEdit1;
    private Panel panelTowaryFiltry;
    private DevExpress.Xpo.XPServerCollectionSource xpServerCollectionSource1;
    private GridColumn colID_ARTYKULU;
    private GridColumn colNAZWA1;
    private GridColumn colNAZWA2;
    private GridColumn colNRKATALOGOWY;
    private GridColumn colNRHANDLOWY;
    private GridColumn colSTAN;
    private GridColumn colILOSCDOSTEPNA;
    private GridColumn colCENA_BRUTTO_BAZOWA;
    private GridColumn colID_MAGAZYNU;
    private DevExpress.Xpo.Session session1;
    private GridColumn colID_WYSTAWIONY;
    private TowarySzczegoly towarySzczegoly1;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    private ImageCollection imageCollection1;
    private GridColumn colId_Z;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckZaznaczone;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private BarStaticItem barStaticItem1;
    private BarStaticItem barStaticItem2;
    private PopupMenu popupMenu1;
    private BarButtonItem barButtonItem1;
    private BarButtonItem barButtonItem2;
    private System.Windows.Forms.Timer timerOdswiezSzczegoly;
    private ComboBoxEdit cmbFiltrMagazyn;
    private LabelControl labelControl4;
    private ImageList imageList1;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
    private PanelControl panelDetAukcjeOpcje;
    private SimpleButton sbtnDetTowDodajAukcje;
    private Panel panel4;
    private DevExpress.XtraGrid.GridControl gcDetAukcje;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private GridColumn gridColumn3;
    private GridColumn gridColumn4;
    private GridColumn gridColumn5;
    private GridColumn gridColumn6;
    private GridColumn gridColumn7;
    private GridColumn gridColumn8;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
    private DevExpress.XtraGrid.GridControl gcDetKlienci;
    private GridColumn gridColumn11;
    private GridColumn gridColumn12;
    private GridColumn gridColumn13;
    private GridColumn gridColumn14;
    private GridColumn gridColumn15;
    private GridColumn gridColumn16;
    private GridColumn gridColumn17;
    private GridColumn gridColumn18;
    private GridColumn gridColumn19;
    private GridColumn gridColumn20;
    private GridColumn gridColumn21;
    private GridColumn gridColumn22;
    private GridColumn gridColumn23;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private GridColumn gridColumn24;
    private Panel panel2;
    private PanelControl panelDetKlienciOpcje;
    private SimpleButton sbtnDetTowPokazKlienta;
    private SimpleButton sbtnDetTowDodajDoCzarnejListy;
    private SimpleButton sbtnDetTowPokazWserwisie;
    private GridColumn colKATEGORIA;
    private BarStaticItem bStPopraw;
    private BarStaticItem bStWylaczWidocznosc;
    private BarButtonItem bBtnPopraw;
    private BarButtonItem bBtnWylaczWidocznosc;
    private BarButtonItem bBtnExportDoExcela;
    public DevExpress.XtraGrid.GridControl gcTowary;
    public DevExpress.XtraGrid.Views.Grid.GridView gvDetAukcje;
    public DevExpress.XtraGrid.Views.Grid.GridView gvTowary;
    private SimpleButton sbtnCzyscFiltrMagazyn;
    private SimpleButton sbtnCzyscFiltrWPromocji;
    private SimpleButton sbtnCzyscFiltrWystawiony;
    private GridColumn colPromocja;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
    private ImageCollection imageCollection2;
    public DevExpress.XtraGrid.Views.Grid.GridView gvDetKlienci;
    private SimpleButton sbtnCzyscFiltrZeZdjeciem;
    private ComboBoxEdit cmbFiltrZeZdjeciem;
    private LabelControl lblZeZdjeciem;
    private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
    private GridColumn gridColumn27;
    private GridColumn gridColumn28;
    private GridColumn gridColumn29;
    private GridColumn gridColumn30;
    private GridColumn konto;
    private GridColumn gridColumn25;
    private GridColumn colZdjecia;
    private GridColumn RODZAJ;
    private GridColumn colProducent;
    private GridColumn NAZWA_PELNA;
    private SimpleButton sbtnCzyscFiltrIloscDostepnaWiekszaZero;
    private ComboBoxEdit cmbFiltrIloscDosWiekszaZero;
    private LabelControl lblIloscDostepnaWZero;
    private GridColumn POLE1;
    private GridColumn POLE2;
    private GridColumn POLE3;
    private GridColumn POLE4;
    private GridColumn POLE5;
    private GridColumn POLE6;
    private GridColumn POLE7;
    private GridColumn POLE8;
    private GridColumn POLE9;
    private GridColumn POLE10;
    private SimpleButton sbtnDetTowZamknijAukcje;
    private SimpleButton sbtnDetTowWystawPonownie;

    /// <summary>
    /// Must be set before OdswiezSzczegoly runs with a focused row, because that method reads its
    /// bBtnPanelBoczny button.
    /// </summary>
    public MainTowary ParentMainTowaryForm { get; set; }

    /// <summary>
    /// Switches the "available quantity above zero" filter from ILOSCDOSTEPNA to STAN; its default
    /// false tests ILOSCDOSTEPNA.
    /// </summary>
    private bool NieUwzgledniajRezerwacjeFiltr { get; set; }

    public bool gcTowaryLoaded { get; set; }

    public bool gcDetAukcjeLoaded { get; set; }

    public bool gcDetKlienciLoaded { get; set; }

    public Towary()
    {
      this.InitializeComponent();
      // The timer interval is the debounce delay between a focus change and the details refresh.
      this.timerOdswiezSzczegoly.Interval = Globalne.refreshInterval;
      this.splitContainerControl1.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
      this.splitContainerControl1.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
      this.splitContainerControl2.Panel1.MinSize = Globalne.minRozmiarSplitPanel;
      this.splitContainerControl2.Panel2.MinSize = Globalne.minRozmiarSplitPanel;
      // A limited licence disables the four buttons in the details tabs that add auctions or act
      // on clients.
      if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
      {
        this.sbtnDetTowDodajAukcje.Enabled = false;
        this.sbtnDetTowDodajDoCzarnejListy.Enabled = false;
        this.sbtnDetTowPokazKlienta.Enabled = false;
        this.sbtnDetTowPokazWserwisie.Enabled = false;
      }
      // Users who pass the AukAukcjeE check keep the add-auction button; everyone else has it
      // disabled, even with a full licence.
      if (Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
        return;
      this.sbtnDetTowDodajAukcje.Enabled = false;
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // F2, F3 and Insert act only when the grid has rows and the user passes the AukTowaryE
      // check; otherwise the key falls through to the base handler, because it is not F5.
      if (keyData == Keys.F2 && this.gvTowary.RowCount > 0 && Utils.SprawdzDostepDoFunkcji("AukTowaryE"))
      {
        this.PoprawTowar();
        return true;
      }
      if (keyData == Keys.F3 && this.gvTowary.RowCount > 0 && Utils.SprawdzDostepDoFunkcji("AukTowaryE"))
      {
        this.WylaczWidocznosc();
        return true;
      }
      if (keyData == Keys.Insert && this.gvTowary.RowCount > 0 && Utils.SprawdzDostepDoFunkcji("AukTowaryE"))
      {
        this.WystawGrupowoAukcjeZProfilu();
        return true;
      }
      // F5 reloads the grid without any row or permission check.
      if (keyData != Keys.F5)
        return base.ProcessCmdKey(ref msg, keyData);
      this.WczytajTowary();
      return true;
    }

    private string ZbudujFiltr()
    {
      // The filter always starts with the warehouse and session clauses, and the session value is
      // Globalne.IdUzytkownika. For example, with IdMagazynu 3, IdUzytkownika 7 and "Tak" in the
      // promotion combo, the result is " ID_MAGAZYNU = 3 and ID_SESJI=7 AND PROMOCJA = 1".
      string str = " ID_MAGAZYNU = " + Globalne.IdMagazynu.ToString() + " and ID_SESJI=" + Globalne.IdUzytkownika.ToString();
      // Any combo text other than "Tak" or "Nie", such as an empty one, adds no clause, so that
      // column is not filtered.
      switch (this.cmbFiltrWPromocji.Text)
      {
        case "Tak":
          str += " AND PROMOCJA = 1";
          break;
        case "Nie":
          str += " AND PROMOCJA = 0";
          break;
      }
      switch (this.cmbFiltrWystawiony.Text)
      {
        case "Tak":
          str += " AND WYSTAWIONY = 1";
          break;
        case "Nie":
          // ISNULL treats a missing WYSTAWIONY as 0, so "Nie" also matches rows with no value; the
          // photo filter below works the same way.
          str += " AND ISNULL(WYSTAWIONY,0) = 0";
          break;
      }
      switch (this.cmbFiltrZeZdjeciem.Text)
      {
        case "Tak":
          str += " AND ZDJECIE > 0";
          break;
        case "Nie":
          str += " AND ISNULL(ZDJECIE,0) = 0";
          break;
      }
      // This filter has no "Nie" branch: only "Tak" narrows the rows.
      if (this.cmbFiltrIloscDosWiekszaZero.Text == "Tak")
      {
        if (this.NieUwzgledniajRezerwacjeFiltr)
          str += " AND STAN > 0";
        else
          str += " AND ILOSCDOSTEPNA > 0";
      }
      return str;
    }

    public void WczytajTowary()
    {
      // Both the focused handle and the top row are captured before the data source is replaced,
      // because binding a new source resets them.
      this.biezacyRekord = this.iRowHandle;
      this.topRowIndex = this.gvTowary.TopRowIndex;
      string expValue = this.ZbudujFiltr();
      // BeginUpdate and the closing EndUpdate wrap the rebinding so the grid repaints once.
      this.gcTowary.BeginUpdate();
      // Dropping the identity map makes XPO re-read rows instead of reusing cached objects, so
      // changes made in the database show up after the reload.
      this.xpServerCollectionSource1.Session.DropIdentityMap();
      this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource((DevExpress.Xpo.Session) this.session1, typeof (AUK_ALL_ARTYKUL_V_BRW), DevExpress.Data.Filtering.CriteriaOperator.Parse(expValue));
      this.gcTowary.DataSource = (object) this.xpServerCollectionSource1;
      // If the saved handle is int.MinValue, the row the grid focused after binding is taken and
      // selected; otherwise the old handle, its selection and the scroll position are restored.
      if (this.biezacyRekord == int.MinValue)
      {
        this.iRowHandle = this.gvTowary.FocusedRowHandle;
        this.gvTowary.SelectRow(this.iRowHandle);
      }
      else
      {
        this.gvTowary.ClearSelection();
        this.gvTowary.FocusedRowHandle = this.biezacyRekord;
        this.gvTowary.SelectRow(this.biezacyRekord);
        this.gvTowary.TopRowIndex = this.topRowIndex;
      }
      // DataRowCount after binding is published as a decimal for other parts of the application.
      Globalne.IloscRekordowNaGridzie = (Decimal) this.gvTowary.DataRowCount;
      // This static XPO switch applies to every persistent object, so ending an edit in any grid
      // no longer saves it automatically.
      DevExpress.Xpo.XPBaseObject.AutoSaveOnEndEdit = false;
      this.gvTowary.Focus();
      this.gcTowary.EndUpdate();
    }

    /// <summary>
    /// Same reload as the parameterless overload, but it does not restore the scroll position.
    /// </summary>
    public void WczytajTowary(int idTowaru)
    {
      this.biezacyRekord = this.iRowHandle;
      this.gcTowary.BeginUpdate();
      string expValue = this.ZbudujFiltr();
      this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource((DevExpress.Xpo.Session) this.session1, typeof (AUK_ALL_ARTYKUL_V_BRW), DevExpress.Data.Filtering.CriteriaOperator.Parse(expValue));
      // In this overload the identity map is dropped on the session of the new source after it is
      // created, before the grid is bound to it.
      this.xpServerCollectionSource1.Session.DropIdentityMap();
      this.gcTowary.DataSource = (object) this.xpServerCollectionSource1;
      // LocateByValue returns the handle of the row with this ID_ARTYKULU, but iRowHandle is
      // overwritten in the int.MinValue branch, and the else branch focuses biezacyRekord.
      this.iRowHandle = this.gvTowary.LocateByValue("ID_ARTYKULU", (object) idTowaru);
      if (this.biezacyRekord == int.MinValue)
      {
        this.iRowHandle = this.gvTowary.FocusedRowHandle;
        this.gvTowary.SelectRow(this.iRowHandle);
      }
      else
      {
        this.gvTowary.ClearSelection();
        this.gvTowary.FocusedRowHandle = this.biezacyRekord;
        this.gvTowary.SelectRow(this.biezacyRekord);
      }
      Globalne.IloscRekordowNaGridzie = (Decimal) this.gvTowary.DataRowCount;
      DevExpress.Xpo.XPBaseObject.AutoSaveOnEndEdit = false;
      this.gcTowary.EndUpdate();
    }

    public void UstawFocusGrida()
    {
      this.gvTowary.Focus();
    }

    public void UstawKontrolkiAllegroBsl()
    {
      // The auctions tab is shown only while Globalne.czyAllegroAktywne is true.
      this.xtraTabPage7.PageVisible = Globalne.czyAllegroAktywne;
    }

    private void gvTowary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      this.PobierzRekordZgrida();
    }

    private void PobierzRekordZgrida()
    {
      // Stopping and restarting the timer on every focus change delays the details refresh until
      // the focus stops moving. Removing the handler before adding it keeps exactly one
      // subscription, so a tick calls OdswiezSzczegoly once.
      this.timerOdswiezSzczegoly.Stop();
      this.timerOdswiezSzczegoly.Tick -= new EventHandler(this.timerOdswiezSzczegoly_Tick);
      this.timerOdswiezSzczegoly.Start();
      this.timerOdswiezSzczegoly.Tick += new EventHandler(this.timerOdswiezSzczegoly_Tick);
      // iRowHandle is the handle that reloads and row-marking later use.
      this.iRowHandle = this.gvTowary.FocusedRowHandle;
    }

    private void timerOdswiezSzczegoly_Tick(object sender, EventArgs e)
    {
      // The handler unsubscribes itself, so the next tick happens only after the next focus
      // change.
      this.timerOdswiezSzczegoly.Stop();
      this.timerOdswiezSzczegoly.Tick -= new EventHandler(this.timerOdswiezSzczegoly_Tick);
      this.OdswiezSzczegoly();
    }

    public void OdswiezSzczegoly()
    {
      // Stopping the timer here also cancels a pending debounced refresh when this method is
      // called directly.
      this.timerOdswiezSzczegoly.Stop();
      this.timerOdswiezSzczegoly.Tick -= new EventHandler(this.timerOdswiezSzczegoly_Tick);
      DevExpress.Xpo.XPBaseObject row = (DevExpress.Xpo.XPBaseObject) this.gvTowary.GetRow(this.gvTowary.FocusedRowHandle);
      if (row != null)
      {
        this.idArtykulu = new int?(((AUK_ALL_ARTYKUL_V_BRW) row.This).ID_ARTYKULU);
        // While bBtnPanelBoczny is down the details panel is left as it is, but idArtykulu is
        // still updated and the auctions and clients are still reloaded at the end.
        if (!this.ParentMainTowaryForm.bBtnPanelBoczny.Down)
        {
          this.towarySzczegoly1.NazwaArtykulu = string.Format("{0}", (object) ((AUK_ALL_ARTYKUL_V_BRW) row.This).NAZWA_PELNA.ToString());
          this.towarySzczegoly1.Magazyn = string.Format("{0}", (object) ((AUK_ALL_ARTYKUL_V_BRW) row.This).MAGAZYN.ToString());
          this.towarySzczegoly1.NumerHandlowy = string.Format("{0}", (object) ((AUK_ALL_ARTYKUL_V_BRW) row.This).NRHANDLOWY.ToString());
          this.towarySzczegoly1.NumerKatalogowy = string.Format("{0}", (object) ((AUK_ALL_ARTYKUL_V_BRW) row.This).NRKATALOGOWY.ToString());
          DataTable dataTable = ProcedurySkladowane.PobierzSzczegolyArtykulu(this.idArtykulu.Value);
          // If the procedure returns no rows, only the name, warehouse and number fields from the
          // grid row are updated; the other fields keep the previous article's values.
          if (dataTable.Rows.Count > 0)
          {
            this.towarySzczegoly1.Producent = string.Format("{0}", (object) dataTable.Rows[0]["PRODUCENT"].ToString());
            this.towarySzczegoly1.Wystawiony = string.Format("{0}", (object) dataTable.Rows[0]["WYSTAWIONY"].ToString());
            // A DBNull last-auction date shows as an empty string, and any other value is shown as
            // a short date.
            if (DBNull.Value != dataTable.Rows[0]["DATA_OST_AUKCJI"])
              this.towarySzczegoly1.DataOstAukcji = string.Format("{0}", (object) Convert.ToDateTime(dataTable.Rows[0]["DATA_OST_AUKCJI"]).ToShortDateString());
            else
              this.towarySzczegoly1.DataOstAukcji = string.Format("{0}", (object) "");
            if (this.uprOgladanieCenZakupu)
            {
              this.towarySzczegoly1.CenaZakupuBrutto = string.Format("{0}", (object) string.Format("{0:0.00}", (object) Convert.ToDecimal(dataTable.Rows[0]["CENA_ZAKUPU_BRUTTO"])));
              this.towarySzczegoly1.CenaZakupuNetto = string.Format("{0}", (object) string.Format("{0:0.00}", (object) Convert.ToDecimal(dataTable.Rows[0]["CENA_ZAKUPU_NETTO"])));
            }
            else
            {
              this.towarySzczegoly1.CenaZakupuBrutto = string.Format("{0}", (object) "*****");
              this.towarySzczegoly1.CenaZakupuNetto = string.Format("{0}", (object) "*****");
            }
            // Each dimension is the value, a space and the unit, so SZEROKOSC 12 with JED_WYMIARU
            // cm displays "12 cm". Weight uses JED_WAGI instead.
            this.towarySzczegoly1.Szerokosc = string.Format("{0}", (object) (dataTable.Rows[0]["SZEROKOSC"].ToString() + " " + dataTable.Rows[0]["JED_WYMIARU"].ToString()));
            this.towarySzczegoly1.Glebokosc = string.Format("{0}", (object) (dataTable.Rows[0]["GLEBOKOSC"].ToString() + " " + dataTable.Rows[0]["JED_WYMIARU"].ToString()));
            this.towarySzczegoly1.Wysokosc = string.Format("{0}", (object) (dataTable.Rows[0]["WYSOKOSC"].ToString() + " " + dataTable.Rows[0]["JED_WYMIARU"].ToString()));
            this.towarySzczegoly1.Waga = string.Format("{0}", (object) (dataTable.Rows[0]["WAGA"].ToString() + " " + dataTable.Rows[0]["JED_WAGI"].ToString()));
            // With IlosciBezPrzecinka set, Convert.ToInt32 rounds a fractional decimal or double
            // to the nearest integer, with ties going to the even number, so 3.7 shows as 4 and
            // 2.5 as 2.
            if (Globalne.IlosciBezPrzecinka)
            {
              this.towarySzczegoly1.Stan = string.Format("{0}", (object) Convert.ToInt32(dataTable.Rows[0]["STAN"]).ToString());
              this.towarySzczegoly1.IloscDostepna = string.Format("{0}", (object) Convert.ToInt32(dataTable.Rows[0]["ILOSC_DOSTEPNA"]).ToString());
            }
            else
            {
              this.towarySzczegoly1.Stan = string.Format("{0}", (object) dataTable.Rows[0]["STAN"].ToString());
              this.towarySzczegoly1.IloscDostepna = string.Format("{0}", (object) dataTable.Rows[0]["ILOSC_DOSTEPNA"].ToString());
            }
          }
          // Photos and the price grid are loaded even when the details table was empty.
          this.towarySzczegoly1.PobierzZdjecia(this.idArtykulu.Value);
          this.towarySzczegoly1.gridCeny.DataSource = (object) ProcedurySkladowane.PobierzSzczegolyArtykuluCeny(this.idArtykulu.Value);
        }
      }
      else
      {
        // With no focused row every field is cleared, and the price grid and photos are loaded for
        // article id 0.
        this.towarySzczegoly1.NazwaArtykulu = "";
        this.towarySzczegoly1.Magazyn = "";
        this.towarySzczegoly1.NumerHandlowy = "";
        this.towarySzczegoly1.NumerKatalogowy = "";
        this.towarySzczegoly1.Szerokosc = "";
        this.towarySzczegoly1.Glebokosc = "";
        this.towarySzczegoly1.Wysokosc = "";
        this.towarySzczegoly1.Producent = "";
        this.towarySzczegoly1.Wystawiony = "";
        this.towarySzczegoly1.DataOstAukcji = "";
        this.towarySzczegoly1.CenaZakupuBrutto = "";
        this.towarySzczegoly1.CenaZakupuNetto = "";
        this.towarySzczegoly1.Waga = "";
        this.towarySzczegoly1.Stan = "";
        this.towarySzczegoly1.IloscDostepna = "";
        this.towarySzczegoly1.gridCeny.DataSource = (object) ProcedurySkladowane.PobierzSzczegolyArtykuluCeny(0);
        this.towarySzczegoly1.PobierzZdjecia(0);
      }
      // Runs in both branches, so the auctions and clients tabs follow the focused row even when
      // the details panel is hidden.
      this.WczytajAukcjeIKlientow();
    }

    public void PobierzMagazynyDoFiltrowania()
    {
      // The using block disposes the table once the combo is filled.
      using (DataTable table = ProcedurySkladowane.GetMagazynyZMagaDataTable())
      {
        this.cmbFiltrMagazyn.Properties.Items.Clear();
        // "Wszystkie" is always the first item, followed by one item per warehouse name.
        this.cmbFiltrMagazyn.Properties.Items.Add((object) "Wszystkie");
        for (int index = 0; index < table.Rows.Count; ++index)
        {
          this.cmbFiltrMagazyn.Properties.Items.Add(table.Rows[index]["Nazwa"]);
          // Text is set on each pass, so the combo ends up showing the last warehouse in the
          // table; an empty table leaves the text unchanged.
          this.cmbFiltrMagazyn.Text = table.Rows[index]["Nazwa"].ToString();
        }
      }
    }

    private void repCheckZaznaczone_MouseUp(object sender, MouseEventArgs e)
    {
      // The handle passed is iRowHandle as last recorded on a focus change, together with the
      // column names used to mark the row and identify the article.
      Utils.ZaznaczWierszNaGridzie(sender, e, this.gcTowary, this.gvTowary, this.iRowHandle, "ZAZNACZONE", "ID_ARTYKULU", this.idUzycia);
    }

    private void gcTowary_MouseUp(object sender, MouseEventArgs e)
    {
      GridHitInfo gridHitInfo = this.gvTowary.CalcHitInfo(e.Location);
      // The menu opens only for a right click that lands on a row cell, and is placed 50 pixels
      // below the pointer in screen coordinates.
      if (!(e.Button.ToString() == "Right") || !gridHitInfo.InRowCell)
        return;
      Point state = new Point(e.X, e.Y);
      Point location = new Point(this.PointToScreen(state).X, this.PointToScreen(state).Y + 50);
      this.popupMenu1.ShowPopup(this.barManager1, location);
    }

    public void OdswiezRekord(int iRow, string strNazwaKolumny, bool bWartosc)
    {
      // Writes the value into the cell through the grid view, so the change is visible without a
      // reload.
      this.gvTowary.SetRowCellValue(iRow, strNazwaKolumny, (object) bWartosc);
    }

    private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The menu is hidden before marking all rows.
      this.popupMenu1.HidePopup();
      this.ZaznaczWszystko();
    }

    private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
    {
      Utils.OdznaczWszystko(this.iRowHandle, this.gvTowary, "ZAZNACZONE", this.popupMenu1);
    }

    private void comboBoxEdit4_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Any change of this combo reloads the grid with the rebuilt filter.
      this.WczytajTowary();
    }

    public void UkryjPanelPionowy(bool bUkryj)
    {
      // Showing only Panel1 hides the details side of the vertical split; false shows both panels
      // again.
      if (bUkryj)
        this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
      else
        this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
    }

    public void UkryjPanelPoziomy(bool bUkryj)
    {
      // Same pattern for the horizontal split, where hiding collapses Panel2.
      if (bUkryj)
        this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
      else
        this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
    }

    /// <summary>
    /// In Formatki mode it saves the horizontal splitter and always returns false. In any other
    /// mode it restores the saved state and returns true only when the bottom panel was saved as
    /// hidden.
    /// </summary>
    public bool UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
    {
      if (EnumUstawieniaKontrolek == Enumeratory.UstawieniaKontrolek.Formatki)
      {
        // With both panels visible it stores 0 and the splitter position. A hidden panel is stored
        // as -1, -1, and that pair marks it as hidden when the settings are read back.
        if (this.splitContainerControl2.PanelVisibility == SplitPanelVisibility.Both)
        {
          ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "TowarySplitPanelPoziomy", 0, this.splitContainerControl2.SplitterPosition, "");
          return false;
        }
        ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "TowarySplitPanelPoziomy", -1, -1, "");
        return false;
      }
      // The settings table is fetched once and cached in Globalne, so later calls reuse it even
      // after a new save in this session.
      if (Globalne.TowaryUstawieniaKontrolek == null)
        Globalne.TowaryUstawieniaKontrolek = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "TowarySplitPanelPoziomy");
      // If nothing has been saved, the current layout is left as it is.
      if (Globalne.TowaryUstawieniaKontrolek.Rows.Count == 0)
        return false;
      if (Globalne.TowaryUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.TowaryUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
      {
        this.splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
        Globalne.TowaryWysokoscSplitPoziomy = -1;
        return true;
      }
      // The stored wysokosc column becomes the splitter position; int.Parse throws if it is not an
      // integer.
      this.splitContainerControl2.SplitterPosition = int.Parse(Globalne.TowaryUstawieniaKontrolek.Rows[0]["wysokosc"].ToString());
      Globalne.TowaryWysokoscSplitPoziomy = this.splitContainerControl2.SplitterPosition;
      return false;
    }
  }
}
