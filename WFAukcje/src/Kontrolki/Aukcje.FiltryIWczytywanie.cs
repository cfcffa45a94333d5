/*
 * Builds the criteria string that selects auctions for the grid, loads the rows through an XPO
 * server-mode source, and keeps the grid's focus, selection and detail panels in step with them.
 * ZbudujFiltr starts with account and session conditions. It then adds date and status conditions
 * chosen by the strTabName field, and one condition for each filter control not set to
 * "Wszystkie". Each filter change handler reloads through WczytajAukcje, which re-parses that
 * string, rebinds the grid and restores the earlier row by handle or by auction id. Focus changes
 * go through PobierzRekordZgrida, which restarts a one-shot timer whose tick refreshes the open
 * detail tab. The iRowHandle field holds the current row and is read by every reload and cell
 * update.
 */
using PELSANIA.RALSAVEL.Administrator;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using System;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
  public partial class Aukcje : XtraUserControl
  {
    /// <summary>
    /// Returns a DevExpress criteria string that WczytajAukcje parses with CriteriaOperator.Parse.
    /// Every clause is appended with AND, so each active filter can only narrow the result.
    /// </summary>
    private string ZbudujFiltr()
    {
      // Base condition present in every result. For example, IdKonfiguracji 3 and IdUzytkownika 7
      // give "id_konta = 3 and ID_SESJI=7".
      string str = "id_konta = " + Globalne.IdKonfiguracji.ToString() + " and ID_SESJI=" + Globalne.IdUzytkownika.ToString();
      // Date bounds apply only when PelnyZakres is false. Each tab block tests its own tab name,
      // so at most one block runs. A null date still passes the lower bound.
      if (!Globalne.PelnyZakres && this.strTabName == "xtraTabPage10")
      {
        // SortujWedlug 0 bounds on data_wystawienia_date. Any other value bounds on
        // data_utworzenia_date.
        if (Globalne.SortujWedlug == 0)
        {
          str = str + " AND (data_wystawienia_date >= '" + Globalne.DataOdSQL + "' or data_wystawienia_date is null)";
          // The upper bound is added only when ZakresDat is exactly "Dowolny zakres". Any other
          // range keeps only the lower bound from DataOdSQL.
          if (Globalne.ZakresDat == "Dowolny zakres")
            str = str + " AND (data_wystawienia_date <= '" + Globalne.DataDoSQL + "')";
        }
        else
        {
          str = str + " AND (data_utworzenia_date >= '" + Globalne.DataOdSQL + "' or data_utworzenia_date is null)";
          if (Globalne.ZakresDat == "Dowolny zakres")
            str = str + " AND (data_utworzenia_date <= '" + Globalne.DataDoSQL + "')";
        }
      }
      // For xtraTabPage12 the kod_statusu = 'T' condition sits inside this date block. It is
      // therefore applied only when PelnyZakres is false.
      if (!Globalne.PelnyZakres && this.strTabName == "xtraTabPage12")
      {
        if (Globalne.SortujWedlug == 0)
        {
          str = str + " AND ((data_wystawienia_date >= '" + Globalne.DataOdSQL + "' or data_wystawienia_date is null) and kod_statusu = 'T')";
          if (Globalne.ZakresDat == "Dowolny zakres")
            str = str + " AND (data_wystawienia_date <= '" + Globalne.DataDoSQL + "')";
        }
        else
        {
          str = str + " AND ((data_utworzenia_date >= '" + Globalne.DataOdSQL + "' or data_utworzenia_date is null) and kod_statusu = 'T')";
          if (Globalne.ZakresDat == "Dowolny zakres")
            str = str + " AND (data_utworzenia_date <= '" + Globalne.DataDoSQL + "')";
        }
      }
      // xtraTabPage13 always bounds on data_zakonczenia_date, whatever SortujWedlug is set to.
      if (!Globalne.PelnyZakres && this.strTabName == "xtraTabPage13")
      {
        str = str + " AND ((data_zakonczenia_date >= '" + Globalne.DataOdSQL + "' or data_zakonczenia_date is null))";
        if (Globalne.ZakresDat == "Dowolny zakres")
          str = str + " AND (data_zakonczenia_date <= '" + Globalne.DataDoSQL + "')";
      }
      if (!Globalne.PelnyZakres && this.strTabName == "xtraTabPage14")
      {
        if (Globalne.SortujWedlug == 0)
        {
          str = str + " AND ((data_wystawienia_date >= '" + Globalne.DataOdSQL + "' or data_wystawienia_date is null))";
          if (Globalne.ZakresDat == "Dowolny zakres")
            str = str + " AND (data_wystawienia_date <= '" + Globalne.DataDoSQL + "')";
        }
        else
        {
          str = str + " AND ((data_utworzenia_date >= '" + Globalne.DataOdSQL + "' or data_utworzenia_date is null))";
          if (Globalne.ZakresDat == "Dowolny zakres")
            str = str + " AND (data_utworzenia_date <= '" + Globalne.DataDoSQL + "')";
        }
      }
      // Status conditions for each tab. xtraTabPage10 and any unlisted name add nothing here.
      // xtraTabPage11 and xtraTabPage15 get no date bounds at all.
      switch (this.strTabName)
      {
        case "xtraTabPage11":
          str += " and wystawiona = 0 and profil = 0 and kod_statusu = 'D'";
          break;
        case "xtraTabPage12":
          str += " and wystawiona = 1 and zakonczona = 0 and profil <> 1";
          break;
        case "xtraTabPage13":
          str += " and zakonczona = 1 and archiwum = 0";
          break;
        case "xtraTabPage14":
          str += " and archiwum = 1";
          break;
        case "xtraTabPage15":
          str += " and profil = 1";
          break;
      }
      // Each combo is skipped when it shows "Wszystkie". A text matching none of the cases also
      // adds nothing.
      if (((Control) this.cmbFiltrTypAukcji).Text != "Wszystkie")
      {
        switch (((Control) this.cmbFiltrTypAukcji).Text)
        {
          case "Licytacja":
            // IsNull maps a missing aktywny_kt to 0, so rows with no value also count as
            // "Licytacja".
            str += " AND ISNULL(aktywny_kt,0) = 0";
            break;
          case "Kup Teraz":
            str += " AND aktywny_kt >= 1";
            break;
          case "Do wyczerpania":
            str += " AND data_zakonczenia is null";
            break;
        }
      }
      if (((Control) this.cmbFiltrSprzedaz).Text != "Wszystkie")
      {
        switch (((Control) this.cmbFiltrSprzedaz).Text)
        {
          case "Ze sprzedażą":
            str += " AND ilosc_ofert > 0";
            break;
          case "Bez sprzedaży":
            str += " AND ilosc_ofert = 0";
            break;
        }
      }
      // Items are read by position, so the six item indexes must match these columns in order.
      // Checked options are ANDed, so a row must have every checked option. For example, items 0
      // and 2 checked give " AND miniatura = 1 AND pogrubienie = 1".
      if (((Control) this.chkCmbOpcjePromowania).Text != "Wszystkie")
      {
        if (this.chkCmbOpcjePromowania.Properties.Items[0].CheckState == CheckState.Checked)
          str += " AND miniatura = 1";
        if (this.chkCmbOpcjePromowania.Properties.Items[1].CheckState == CheckState.Checked)
          str += " AND oferta_sklepowa = 1";
        if (this.chkCmbOpcjePromowania.Properties.Items[2].CheckState == CheckState.Checked)
          str += " AND pogrubienie = 1";
        if (this.chkCmbOpcjePromowania.Properties.Items[3].CheckState == CheckState.Checked)
          str += " AND podswietlenie = 1";
        if (this.chkCmbOpcjePromowania.Properties.Items[4].CheckState == CheckState.Checked)
          str += " AND promowanie_str_dzialu = 1";
        if (this.chkCmbOpcjePromowania.Properties.Items[5].CheckState == CheckState.Checked)
          str += " AND wyroznienie = 1";
      }
      if (((Control) this.cmbFiltrStandardAllegro).Text != "Wszystkie")
      {
        switch (((Control) this.cmbFiltrStandardAllegro).Text)
        {
          case "Tak":
            str += " AND standard_allegro = 1";
            break;
          case "Nie":
            str += " AND standard_allegro <> 1";
            break;
        }
      }
      if (((Control) this.cmbFiltrPayU).Text != "Wszystkie")
      {
        switch (((Control) this.cmbFiltrPayU).Text)
        {
          case "Tak":
            str += " AND dostepne_payu = 1";
            break;
          case "Nie":
            str += " AND dostepne_payu = 0";
            break;
        }
      }
      if (((Control) this.cmbFiltrWarianty).Text != "Wszystkie")
      {
        switch (((Control) this.cmbFiltrWarianty).Text)
        {
          case "Tak":
            str += " AND warianty = 1";
            break;
          case "Nie":
            str += " AND warianty = 0";
            break;
        }
      }
      // "Tak" needs a positive id and "Nie" needs null, so a row with id_wariantu_zestawu of 0
      // matches neither.
      if (((Control) this.cmbFiltrZestaw).Text != "Wszystkie")
      {
        switch (((Control) this.cmbFiltrZestaw).Text)
        {
          case "Tak":
            str += " AND id_wariantu_zestawu > 0";
            break;
          case "Nie":
            str += " AND id_wariantu_zestawu is null";
            break;
        }
      }
      // Compares the base gross price with cena_kt in the same row. For example, 100 against 90
      // matches "Tak" only.
      if (((Control) this.cmbFiltrCenaKtRozna).Text != "Wszystkie")
      {
        switch (((Control) this.cmbFiltrCenaKtRozna).Text)
        {
          case "Tak":
            str += " AND cena_brutto_bazowa <> cena_kt";
            break;
          case "Nie":
            str += " AND cena_brutto_bazowa = cena_kt";
            break;
        }
      }
      return str;
    }

    /// <summary>
    /// Gives keyboard focus to the auction grid view.
    /// </summary>
    public void UstawFocusNaGrida()
    {
      ((BaseView) this.gvAukcje).Focus();
    }

    /// <summary>
    /// Restores focus after a rebind using the row handle stored in iRowHandle, not the irowHandle
    /// argument. The restore is by position, so after the rows change a different auction may sit
    /// at that handle.
    /// </summary>
    private void PrzywrocPodswietlenieNaGridzie(int irowHandle, int topRowIndex)
    {
      // int.MinValue is the grid's invalid row handle. For any other value, the stored row is
      // focused and selected alone, and the saved TopRowIndex restores the scroll position.
      if (this.iRowHandle != int.MinValue)
      {
        ((ColumnView) this.gvAukcje).ClearSelection();
        ((ColumnView) this.gvAukcje).FocusedRowHandle = this.iRowHandle;
        ((ColumnView) this.gvAukcje).SelectRow(this.iRowHandle);
        this.gvAukcje.TopRowIndex = topRowIndex;
      }
      else
      {
        // With no valid stored handle, the grid's own focused row is adopted into iRowHandle and
        // selected.
        this.iRowHandle = ((ColumnView) this.gvAukcje).FocusedRowHandle;
        ((ColumnView) this.gvAukcje).SelectRow(this.iRowHandle);
      }
    }

    /// <summary>
    /// Restores focus by auction id. LocateByValue searches the "id" column and returns
    /// int.MinValue when no row has that id.
    /// </summary>
    private void PrzywrocPodswietlenieNaGridzie(int irowHandle, int topRowIndex, int idAukcji)
    {
      // -1 means "no auction to keep", so the first row, handle 0, is focused.
      if (idAukcji == -1)
        this.iRowHandle = 0;
      else
        this.iRowHandle = ((ColumnView) this.gvAukcje).LocateByValue("id", (object) idAukcji);
      if (this.iRowHandle != int.MinValue)
      {
        ((ColumnView) this.gvAukcje).ClearSelection();
        ((ColumnView) this.gvAukcje).FocusedRowHandle = this.iRowHandle;
        ((ColumnView) this.gvAukcje).SelectRow(this.iRowHandle);
        this.gvAukcje.TopRowIndex = topRowIndex;
      }
      else
      {
        this.iRowHandle = ((ColumnView) this.gvAukcje).FocusedRowHandle;
        ((ColumnView) this.gvAukcje).SelectRow(this.iRowHandle);
      }
    }

    /// <summary>
    /// Reloads the grid from the database with the current filters and restores the previous row by
    /// handle. The filter follows the strTabName field through ZbudujFiltr, not the argument.
    /// Nothing happens until Globalne.GlowneOknoWyswietlone is true.
    /// </summary>
    public void WczytajAukcje(string strTabName)
    {
      if (!Globalne.GlowneOknoWyswietlone)
        return;
      // BeginUpdate here is paired with EndUpdate at the end, so the grid repaints once after the
      // swap.
      this.gcAukcje.BeginUpdate();
      // TopRowIndex and the handle are captured before the data source is replaced, because
      // rebinding resets them.
      this.topRowIndex = this.gvAukcje.TopRowIndex;
      this.biezacyRekord = this.iRowHandle;
      // Dropping the identity map makes the session discard cached objects, so the new query
      // returns current database values instead of stale copies.
      this.xpServerCollectionSource1.Session.DropIdentityMap();
      // A fresh server-mode source is built on session1 for every reload. The filter string is
      // parsed with no positional parameters.
      this.xpServerCollectionSource1 = new XPServerCollectionSource(this.session1, typeof (AUK_ALL_AUKCJE_V_BRW), CriteriaOperator.Parse(this.ZbudujFiltr(), new object[0]));
      this.gcAukcje.DataSource = (object) this.xpServerCollectionSource1;
      this.PrzywrocPodswietlenieNaGridzie(this.iRowHandle, this.topRowIndex);
      // Publishes the number of rows after the rebind to Globalne.IloscRekordowNaGridzie.
      Globalne.IloscRekordowNaGridzie = (Decimal) ((BaseView) this.gvAukcje).DataRowCount;
      // Re-arms the details timer and stores the focused handle.
      this.PobierzRekordZgrida();
      XPBaseObject.AutoSaveOnEndEdit = false;
      this.gcAukcje.EndUpdate();
    }

    /// <summary>
    /// Same reload as the first overload, but it refocuses the auction with IdAukcji. It then
    /// refreshes the details directly instead of through the timer. It does not update
    /// Globalne.IloscRekordowNaGridzie.
    /// </summary>
    public void WczytajAukcje(string strTabName, int IdAukcji)
    {
      if (!Globalne.GlowneOknoWyswietlone)
        return;
      this.gcAukcje.BeginUpdate();
      this.biezacyRekord = this.iRowHandle;
      this.topRowIndex = this.gvAukcje.TopRowIndex;
      this.xpServerCollectionSource1.Session.DropIdentityMap();
      this.xpServerCollectionSource1 = new XPServerCollectionSource(this.session1, typeof (AUK_ALL_AUKCJE_V_BRW), CriteriaOperator.Parse(this.ZbudujFiltr(), new object[0]));
      this.gcAukcje.DataSource = (object) this.xpServerCollectionSource1;
      this.PrzywrocPodswietlenieNaGridzie(this.iRowHandle, this.topRowIndex, IdAukcji);
      this.OdswiezSzczegoly();
      XPBaseObject.AutoSaveOnEndEdit = false;
      this.gcAukcje.EndUpdate();
    }

    /// <summary>
    /// Writes an integer into the named column of the row at iRowHandle. It then refreshes the view
    /// data and layout so the new value is shown.
    /// </summary>
    public void OdswiezRekord(string strNazwaKolumny, int iWartosc)
    {
      ((ColumnView) this.gvAukcje).SetRowCellValue(this.iRowHandle, strNazwaKolumny, (object) iWartosc);
      ((BaseView) this.gvAukcje).RefreshData();
      ((BaseView) this.gvAukcje).LayoutChanged();
    }

    public void OdswiezRekord(string strNazwaKolumny, string strWartosc)
    {
      ((ColumnView) this.gvAukcje).SetRowCellValue(this.iRowHandle, strNazwaKolumny, (object) strWartosc);
      ((BaseView) this.gvAukcje).RefreshData();
      ((BaseView) this.gvAukcje).LayoutChanged();
    }

    /// <summary>
    /// Writes a bool into the given row and column without refreshing the view.
    /// </summary>
    public void OdswierzRekord(int iRow, string strNazwaKolumny, bool bWartosc)
    {
      ((ColumnView) this.gvAukcje).SetRowCellValue(iRow, strNazwaKolumny, (object) bWartosc);
    }

    /// <summary>
    /// Reloads the grid for the cmbFiltrTypAukcji selection and keeps the focused auction. An id of
    /// 0 from the id cell makes the reload use -1, which focuses the first row. Both branches
    /// reload the same way and differ only in whether the clear button is shown.
    /// </summary>
    private void comboBoxEdit4_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (((Control) this.cmbFiltrTypAukcji).Text != "Wszystkie")
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sbtnCzyscFiltrTypAukcji).Visible = true;
      }
      else
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sbtnCzyscFiltrTypAukcji).Visible = false;
      }
    }

    /// <summary>
    /// Resetting SelectedIndex raises SelectedIndexChanged when the index actually changes, and
    /// that handler reloads the grid.
    /// </summary>
    private void buttonEdit3_Click(object sender, EventArgs e)
    {
      this.cmbFiltrTypAukcji.SelectedIndex = 0;
    }

    private void buttonEdit3_EditValueChanged(object sender, EventArgs e)
    {
      this.cmbFiltrTypAukcji.SelectedIndex = 0;
    }

    /// <summary>
    /// Same pattern as the type filter, driven by cmbFiltrSprzedaz and its clear button.
    /// </summary>
    private void cmbFiltrSprzedaz_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (((Control) this.cmbFiltrSprzedaz).Text != "Wszystkie")
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrSprzedaz).Visible = true;
      }
      else
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrSprzedaz).Visible = false;
      }
    }

    private void buttonEdit4_Click(object sender, EventArgs e)
    {
      this.cmbFiltrSprzedaz.SelectedIndex = 0;
    }

    /// <summary>
    /// Same pattern, driven by cmbFiltrStandardAllegro and sBtnCzyscFiltrStdAllegro.
    /// </summary>
    private void cmbFiltrStandardAllegro_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (((Control) this.cmbFiltrStandardAllegro).Text != "Wszystkie")
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrStdAllegro).Visible = true;
      }
      else
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrStdAllegro).Visible = false;
      }
    }

    private void buttonEdit6_Click(object sender, EventArgs e)
    {
      this.cmbFiltrStandardAllegro.SelectedIndex = 0;
    }

    /// <summary>
    /// Same pattern, driven by cmbFiltrPayU and sBtnCzyscFiltrPayu.
    /// </summary>
    private void cmbFiltrPayU_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (((Control) this.cmbFiltrPayU).Text != "Wszystkie")
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrPayu).Visible = true;
      }
      else
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrPayu).Visible = false;
      }
    }

    /// <summary>
    /// Same pattern, driven by cmbFiltrWarianty and sBtnCzyscFiltrWarianty.
    /// </summary>
    private void cmbFiltrWarianty_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (((Control) this.cmbFiltrWarianty).Text != "Wszystkie")
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrWarianty).Visible = true;
      }
      else
      {
        if (Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") != 0)
          this.WczytajAukcje(this.strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        else
          this.WczytajAukcje(this.strTabName, -1);
        ((Control) this.sBtnCzyscFiltrWarianty).Visible = false;
      }
    }

    private void buttonEdit5_Click(object sender, EventArgs e)
    {
      this.cmbFiltrPayU.SelectedIndex = 0;
    }

    private void buttonEdit6_Click_1(object sender, EventArgs e)
    {
      this.cmbFiltrStandardAllegro.SelectedIndex = 0;
    }

    /// <summary>
    /// Sets the promotion check combo's text to "Wszystkie" so ZbudujFiltr skips every promotion
    /// condition. The clear button is hidden until the user chooses options.
    /// </summary>
    private void Aukcje_Load(object sender, EventArgs e)
    {
      ((Control) this.chkCmbOpcjePromowania).Text = "Wszystkie";
      ((Control) this.sbtnCzyscFiltrPromowanie).Visible = false;
    }

    /// <summary>
    /// Shows the auction popup menu only for a right click over a row cell, and only when the
    /// license state is not Ograniczona.
    /// </summary>
    private void gridControl1_MouseUp(object sender, MouseEventArgs e)
    {
      GridHitInfo gridHitInfo = this.gvAukcje.CalcHitInfo(e.Location);
      // The mouse button is tested through its enum name, so only MouseButtons.Right passes.
      if (!(e.Button.ToString() == "Right") || Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
        return;
      if (gridHitInfo.InRowCell)
      {
        Point point = new Point(e.X, e.Y);
        // Converts the click point to screen coordinates and moves the popup 50 pixels down.
        Point screen = new Point(this.PointToScreen(point).X, this.PointToScreen(point).Y + 50);
        this.popupAukcje.ShowPopup(this.barManager1, screen);
      }
    }

    /// <summary>
    /// Same popup check as the MouseUp handler, run on mouse down instead.
    /// </summary>
    private void gvAukcje_MouseDown(object sender, MouseEventArgs e)
    {
      GridHitInfo gridHitInfo = this.gvAukcje.CalcHitInfo(e.Location);
      if (!(e.Button.ToString() == "Right") || !gridHitInfo.InRowCell || Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
        return;
      Point point = new Point(e.X, e.Y);
      Point screen = new Point(this.PointToScreen(point).X, this.PointToScreen(point).Y + 50);
      this.popupAukcje.ShowPopup(this.barManager1, screen);
    }

    /// <summary>
    /// Does nothing when the default view has no rows. Otherwise it focuses and selects the given
    /// row and moves focus to the gc_aukcje_NazwaPrzed column.
    /// </summary>
    public void UstawFocus(int iRowFocus)
    {
      if (this.gcAukcje.DefaultView.RowCount <= 0)
        return;
      ((ColumnView) this.gvAukcje).FocusedRowHandle = iRowFocus;
      ((ColumnView) this.gvAukcje).SelectRow(iRowFocus);
      ((ColumnView) this.gvAukcje).FocusedColumn = this.gc_aukcje_NazwaPrzed;
    }

    private void gvAukcje_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      this.PobierzRekordZgrida();
    }

    /// <summary>
    /// One-shot handler. It unsubscribes and stops the timer first, so it runs once for each
    /// PobierzRekordZgrida call. It then refreshes the details and loads only the detail tab that
    /// is selected in xtraTabControl2.
    /// </summary>
    private void timerOdswierzSzczegoly_Tick(object sender, EventArgs e)
    {
      this.timerOdswierzSzczegoly.Tick -= new EventHandler(this.timerOdswierzSzczegoly_Tick);
      this.timerOdswierzSzczegoly.Stop();
      this.OdswiezSzczegoly();
      // An empty tab name is treated like xtraTabPage10 when setting the parent form's bar
      // buttons.
      if (this.strTabName == "xtraTabPage10" || this.strTabName == "")
        this.ParentMainAukcjeForm.UstawBarButtonItems("xtraTabPage10");
      if (((Control) this.xtraTabControl2.SelectedTabPage).Name == "xtraTabPage7")
      {
        // Transactions are fetched by the numer_aukcji of the focused row. The grid buttons are
        // enabled only when at least one transaction came back.
        this.gcDetTransakcje.DataSource = (object) ProcedurySkladowane.PobierzTransakcjeDlaAukcji(Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "numer_aukcji"));
        if (((BaseView) this.gvDetTransakcje).RowCount == 0)
          this.UstawButtonyNaGridzieTranskacji(false);
        else
          this.UstawButtonyNaGridzieTranskacji(true);
      }
      else if (((Control) this.xtraTabControl2.SelectedTabPage).Name == "xtraTabPage8")
        this.WczytajKomentarze();
      else if (((Control) this.xtraTabControl2.SelectedTabPage).Name == "xtabDetKoszty")
      {
        this.PobierzKosztyAukcji();
        // The row count checked here is that of the auction grid. When it has no rows, the handler
        // returns and the cost buttons keep their previous state.
        if (((BaseView) this.gvAukcje).RowCount <= 0)
          return;
        this.UstawButtonyNaGridzieKosztow(true);
      }
      else if (((Control) this.xtraTabControl2.SelectedTabPage).Name == "xtabDetHistoria")
      {
        // The history control is loaded for the focused auction id with the Aukcja record type.
        this.aktywnoscUzytkownika1.idZapisu = Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id");
        this.aktywnoscUzytkownika1.typZapisu = Enumeratory.TypyZapisu.Aukcja;
        this.aktywnoscUzytkownika1.ZaladujDane();
      }
      else
      {
        // Any other detail tab loads nothing.
        if (!(((Control) this.xtraTabControl2.SelectedTabPage).Name == "xTabDetSkladnikiZestawu"))
          return;
        this.PobierzSkladnikiZestawuAukcji();
      }
    }

    /// <summary>
    /// Stopping and starting restarts the interval, so fast focus moves trigger a single refresh
    /// once they settle. Removing the handler before adding it keeps exactly one subscription, even
    /// after repeated calls.
    /// </summary>
    private void PobierzRekordZgrida()
    {
      this.timerOdswierzSzczegoly.Stop();
      this.timerOdswierzSzczegoly.Tick -= new EventHandler(this.timerOdswierzSzczegoly_Tick);
      this.timerOdswierzSzczegoly.Start();
      this.timerOdswierzSzczegoly.Tick += new EventHandler(this.timerOdswierzSzczegoly_Tick);
      // Stores the focused handle, which later reloads and OdswiezRekord use.
      this.iRowHandle = ((ColumnView) this.gvAukcje).FocusedRowHandle;
    }

    /// <summary>
    /// Returns nazwa1 of the focused row. It returns "" when there is no focused row object or the
    /// row is not an AUK_ALL_AUKCJE_V_BRW.
    /// </summary>
    public string PobierzNazweTowaru()
    {
      return (XPBaseObject) ((ColumnView) this.gvAukcje).GetRow(((ColumnView) this.gvAukcje).FocusedRowHandle) is AUK_ALL_AUKCJE_V_BRW obj ? obj.nazwa1 : "";
    }

    /// <summary>
    /// Returns kategoria_mag of the focused row, or "" under the same conditions as
    /// PobierzNazweTowaru.
    /// </summary>
    public string PobierzNazweKategoriWlasnej()
    {
      return (XPBaseObject) ((ColumnView) this.gvAukcje).GetRow(((ColumnView) this.gvAukcje).FocusedRowHandle) is AUK_ALL_AUKCJE_V_BRW obj ? obj.kategoria_mag : "";
    }

    /// <summary>
    /// Returns numer_aukcji of the focused row, or "" when no auction object is focused.
    /// </summary>
    public string PobierzNumerAukcji()
    {
      return (XPBaseObject) ((ColumnView) this.gvAukcje).GetRow(((ColumnView) this.gvAukcje).FocusedRowHandle) is AUK_ALL_AUKCJE_V_BRW obj ? obj.numer_aukcji : "";
    }

    /// <summary>
    /// Returns kategoria_allegro of the focused row, or "" when no auction object is focused.
    /// </summary>
    public string PobierzNazweKategoriAllegro()
    {
      return (XPBaseObject) ((ColumnView) this.gvAukcje).GetRow(((ColumnView) this.gvAukcje).FocusedRowHandle) is AUK_ALL_AUKCJE_V_BRW obj ? obj.kategoria_allegro : "";
    }
  }
}
