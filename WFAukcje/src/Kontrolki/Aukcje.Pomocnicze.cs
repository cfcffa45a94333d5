/*
 * Event handlers and helpers for the auction list control: filter combos and their clear buttons,
 * keyboard marking of grid rows, the transaction, cost and bundle-component detail grids, cost
 * checking and copying auctions to another account. Most handlers read the focused auction or
 * transaction from a grid cell through Utils, call a ProcedurySkladowane routine, and then rebind
 * or reload the affected grid. Changing a filter ends in WczytajAukcje(strTabName, ...), which
 * rebuilds the main list. Marked auctions are kept in Globalne.DictIdZaznaczen and shared with the
 * copy and profile actions. Cost checking and copying first check each auction's status code and
 * REST compatibility, and may convert an auction before stopping.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using WFAukcje.Klasy;
using static WFAukcje.Klasy.Enumeratory;

namespace WFAukcje.Kontrolki
{
    public partial class Aukcje : DevExpress.XtraEditors.XtraUserControl
    {
        private void chkCmbOpcjePromowania_EditValueChanged(object sender, EventArgs e)
        {
            // A non-empty checked-items value means at least one promotion option is chosen, so
            // the clear button is shown. With nothing checked, the display text is set back to
            // "Wszystkie" so the box does not look blank.
            if (!string.IsNullOrEmpty(chkCmbOpcjePromowania.EditValue.ToString()))
            {
                sbtnCzyscFiltrPromowanie.Visible = true;
            }
            else
            {
                chkCmbOpcjePromowania.Text = "Wszystkie";
                sbtnCzyscFiltrPromowanie.Visible = false;
            }
            // The list is reloaded only once a tab name has been set, so changes made before any
            // tab is chosen do not start a load.
            if (!string.IsNullOrEmpty(strTabName))
            {
                WczytajAukcje(strTabName);
            }
        }

        private void sbtnCzyscFiltrPromowanie_Click(object sender, EventArgs e)
        {
            // Unchecking the items raises chkCmbOpcjePromowania_EditValueChanged, which reloads
            // the list; hiding the button here keeps it hidden even if that handler's check sees
            // leftover text.
            Utils.UsunZaznaczeniaWLiscieCheck(chkCmbOpcjePromowania);
            sbtnCzyscFiltrPromowanie.Visible = false;
        }
        private void sBtnCzyscFiltrStdAllegro_Click(object sender, EventArgs e)
        {
            // Resets the filter to its "Wszystkie" text and hides its own clear button; any reload
            // comes from the combo's change handler, not from this click. The other clear buttons
            // below follow the same pattern.
            cmbFiltrStandardAllegro.Text = "Wszystkie";
            sBtnCzyscFiltrStdAllegro.Visible = false;
        }
        private void sBtnCzyscFiltrSprzedaz_Click(object sender, EventArgs e)
        {
            cmbFiltrSprzedaz.Text = "Wszystkie";
            sBtnCzyscFiltrSprzedaz.Visible = false;
        }
        private void sbtnCzyscFiltrTypAukcji_Click(object sender, EventArgs e)
        {
            cmbFiltrTypAukcji.Text = "Wszystkie";
            sbtnCzyscFiltrTypAukcji.Visible = false;
        }
        private void sBtnCzyscFiltrPayu_Click(object sender, EventArgs e)
        {
            cmbFiltrPayU.Text = "Wszystkie";
            sBtnCzyscFiltrPayu.Visible = false;
        }
        private void sBtnCzyscFiltrWarianty_Click(object sender, EventArgs e)
        {
            cmbFiltrWarianty.Text = "Wszystkie";
            sBtnCzyscFiltrWarianty.Visible = false;
        }
        private void gvAukcje_KeyUp(object sender, KeyEventArgs e)
        {
            // Space toggles the mark on the row at iRowHandle through Utils, which keys the row by
            // its "id" column and stores the state in the "ZAZNACZONE" column.
            if (e.KeyCode == Keys.Space)
            {
                Utils.ZaznaczUzywajacSpacji(gcAukcje, gvAukcje, iRowHandle, "ZAZNACZONE", "id", idUzycia);
            }
            // Keys.Add and Keys.Subtract are the numeric-keypad plus and minus keys, used to mark
            // or unmark every row.
            if (e.KeyCode == Keys.Add)
            {
                ZaznaczWszystko();
            }
            if (e.KeyCode == Keys.Subtract)
            {
                Utils.OdznaczWszystko(iRowHandle, gvAukcje, "ZAZNACZONE", popupAukcje);
            }
            // KeyData is compared to exactly Control|L, so Ctrl+Shift+L or Ctrl+Alt+L do not copy
            // the link.
            if (e.KeyData == (Keys.L | Keys.Control))
            {
                barButonKopiujLink.PerformClick();
            }
        }
        /// <summary>
        /// Repeats the marking keys of gvAukcje_KeyUp for when the checkbox editor in the cell has
        /// focus, because the key can then reach the editor instead of the view. Ctrl+L is not
        /// handled here.
        /// </summary>
        private void repCheckZaznaczone_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                Utils.ZaznaczUzywajacSpacji(gcAukcje, gvAukcje, iRowHandle, "ZAZNACZONE", "id", idUzycia);
            }
            if (e.KeyCode == Keys.Add)
            {
                ZaznaczWszystko();
            }
            if (e.KeyCode == Keys.Subtract)
            {
                Utils.OdznaczWszystko(iRowHandle, gvAukcje, "ZAZNACZONE", popupAukcje);
            }
        }
        private void sbtnDetAukZarejestrujWplate_Click(object sender, EventArgs e)
        {
            // The int "ID" column of the focused transaction is used; 0 or less means no usable
            // row, and the user is not asked anything.
            int id = PobierzIdTransakcjiSzczegoly();
            if (id > 0 && Utils.Pytanie("Czy chcesz zarejestrować wpłatę ręczną dla wybranej transakcji w kwocie wartości transakcji?") == DialogResult.Yes)
            {
                // The detail grid is refreshed only when the stored procedure reports success; a
                // false result leaves the grid unchanged and shows nothing here.
                if (ProcedurySkladowane.ZarejestrujWplateTransakcji(id))
                {
                    OdswiezSzczegolyTransakcji();
                }
            }
        }
        private void sbtnDetAukPrzeslijDoMag_Click(object sender, EventArgs e)
        {
            int iIdTransakcji = PobierzIdTransakcjiSzczegoly();
            string strMessage = String.Empty;
            if (iIdTransakcji > 0)
            {
                string strCzy = "";
                // A non-empty NUMER_ZAM_MAG means the transaction already produced an order, so
                // the question warns that a second order would be created from the same
                // transaction.
                if (!string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "NUMER_ZAM_MAG")))
                {
                    strCzy = "Transakcja była już przeniesiona na zamówienie.\r\nCzy chcesz utworzyć nowe zamówienie z tej samej transakcji?";
                }
                else
                {
                    strCzy = "Czy przenieść jako zamówienie RALSAVEL Mag?";
                }
                if (Utils.Pytanie(strCzy) == DialogResult.Yes)
                {
                    // This call takes the string ID_TRANSAKCJI column, while the guard above used
                    // the int "ID" column. An empty returned string means success; any other text
                    // is shown as the error.
                    strMessage = ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_TRANSAKCJI"));
                    if (string.IsNullOrEmpty(strMessage))
                    {
                        OdswiezSzczegolyTransakcji();
                    }
                    else
                    {
                        Utils.ErrorMessage(strMessage);
                    }
                }
            }
        }
        private void sbtnDetAukcjePopraw_Click(object sender, EventArgs e)
        {
            // An empty ID_TRANSAKCJI means no transaction row is focused, so the payment form is
            // not opened. The grid is refreshed only when the form closes with OK.
            if (!string.IsNullOrEmpty(PobierzIdTransakcjiAllegroSzczegoly()))
            {
                WFAukcje.Formularze.RejestrowanieWplaty formularz = new Formularze.RejestrowanieWplaty(PobierzIdTransakcjiAllegroSzczegoly(), Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "LOGIN_ALLEGRO"));
                if (formularz.ShowDialog() == DialogResult.OK)
                {
                    OdswiezSzczegolyTransakcji();
                }
            }
        }

        /// <summary>
        /// Rebinds the transaction grid for the focused auction and tries to keep the user's place
        /// in it.
        /// </summary>
        private void OdswiezSzczegolyTransakcji()
        {
            int row = 0;
            // The scroll position and the row handle are read before rebinding because a new
            // DataSource resets both.
            int topindexrow = gvDetTransakcje.TopRowIndex;
            // LocateByValue returns int.MinValue when no row has a matching ID_TRANSAKCJI, for
            // example when nothing was focused. In that case focus and scroll are left at the
            // grid's defaults.
            row = gvDetTransakcje.LocateByValue("ID_TRANSAKCJI", PobierzIdTransakcjiAllegroSzczegoly());
            gcDetTransakcje.DataSource = ProcedurySkladowane.PobierzTransakcjeDlaAukcji(Utils.PodajWartoscKomorkiZGridString(gvAukcje, "numer_aukcji"));
            // The handle was found before rebinding, so it points at the same record only if the
            // reloaded rows come back in the same order.
            if (row != int.MinValue)
            {
                gvDetTransakcje.FocusedRowHandle = row;
                gvDetTransakcje.SelectRow(row);
                gvDetTransakcje.TopRowIndex = topindexrow;
            }
        }

        private int PobierzIdTransakcjiSzczegoly()
        {
            return Utils.PodajWartoscKomorkiZGridInt(gvDetTransakcje, "ID");
        }

        private string PobierzIdTransakcjiAllegroSzczegoly()
        {
            return Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_TRANSAKCJI");
        }

        private void barButtonItemWystawP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupAukcje.HidePopup();
            WystawAukcjePonownie();
        }
        /// <summary>
        /// An "id" of 0 means no auction row is focused, so the costs grid keeps its previous
        /// contents.
        /// </summary>
        private void PobierzKosztyAukcji()
        {
            if (Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id") != 0)
            {
                gcDetKoszty.DataSource = ProcedurySkladowane.PobierzKosztyAukcji(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                gvDetKoszty.RefreshData();
            }
        }
        private void PobierzSkladnikiZestawuAukcji()
        {
            if (Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id") != 0)
            {
                DataTable dtSkladnikiZestawu = ProcedurySkladowane.PobierzWariantZestawuDlaAukcji(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                gcDetSkladnikiZestawu.DataSource = dtSkladnikiZestawu;
                gvDetSkladnikiZestawu.RefreshData();
                // The change-bundle button is enabled only when the auction has at least one
                // bundle component row.
                if (dtSkladnikiZestawu.Rows.Count > 0)
                {
                    sbtnDetAukZmienZestaw.Enabled = true;
                }
                else
                {
                    sbtnDetAukZmienZestaw.Enabled = false;
                }
            }
        }

        private void sBtnPobierzKoszty_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvAukcje, "numer_aukcji")))
            {
                // The costs are first recalculated on the database side by auction number, and
                // then the grid is reloaded by the auction's "id", so the grid shows the updated
                // values.
                ProcedurySkladowane.AktualizujKosztyAukcji(Utils.PodajWartoscKomorkiZGridString(gvAukcje, "numer_aukcji"));
                PobierzKosztyAukcji();
            }
        }

        private void gcDetKoszty_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        /// <summary>
        /// Shows the listing costs of the focused auction. It stops early if the REST token is not
        /// valid, if the auction has no article, or if its status and REST checks fail; otherwise
        /// it lists the cost rows from SprawdzKosztyWystawieniaRest.
        /// </summary>
        public void SprawdzKoszty()
        {
            if (!Utils.SprawdzWaznoscTokenaRest())
            {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
                return;
            }
            int idAukcji = Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id");
            // An article id of 0 means no article is linked, and the check stops before any REST
            // call.
            if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(idAukcji) == 0)
            {
                Utils.ErrorMessage($"Aukcja \"{ProcedurySkladowane.FuncPodajTytulAukcji((idAukcji))}\" nie posiada przypisanego artykułu. Operacja została przerwana.");
                return;
            }
            string StatusAukcji = ProcedurySkladowane.FuncPodajKodStatusuAukcji(idAukcji);
            // For status "T", auction details are fetched over REST. An empty return string means
            // the fetch succeeded and the check continues; any returned text aborts with an error.
            if (StatusAukcji == "T")
            {
                if (string.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), idAukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji)))
                {

                }
                else
                {
                    Utils.ErrorMessage("Błąd pobrania parematórw aukcji. Operacja została przerwana.");
                    return;
                }
            }
            else if (StatusAukcji == "Y" || StatusAukcji == "Z")
            {
                if (string.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), idAukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji)))
                {

                }
                else
                {
                    // For "Y" or "Z", a failed fetch is an error only when the auction is already
                    // marked as REST (1). Otherwise the user is told to duplicate the auction and
                    // fill in its parameters.
                    if (ProcedurySkladowane.SprawdzCzyAukcjaRest(idAukcji) == 1)
                    {
                        Utils.ErrorMessage("Błąd pobrania parematórw aukcji. Operacja została przerwana.");
                        return;
                    }
                    else
                    {
                        Utils.InfoMessage($"Aukcja \"{ProcedurySkladowane.FuncPodajTytulAukcji((idAukcji))}\" nie jest zgodna z nowym REST api allegro. Aby sprawdzić koszty aukcji należy powielić ją i uzupełnić parametry aukcji. Operacja została przerwana.");
                        return;
                    }
                }
            }
            else
            {
                // For any other status no REST fetch is made. A non-REST auction is converted
                // after the message is shown, and the check still stops, so the costs can be
                // checked only after the parameters are filled in.
                if (ProcedurySkladowane.SprawdzCzyAukcjaRest(idAukcji) == 1)
                {
                 
                }
                else
                {
                    Utils.InfoMessage($"Aukcja \"{ProcedurySkladowane.FuncPodajTytulAukcji((idAukcji))}\" nie jest zgodna z nowym REST api allegro. Została przeprowadzona jej konwersja, aby sprawdzić koszty aukcji należy uzupełnić parametry aukcji. Operacja została przerwana.");
                    ProcedurySkladowane.KonwertujAukcjeNaRest(idAukcji);
                    return;
                }
            }


            DataTable dtKoszty = ProcedurySkladowane.SprawdzKosztyWystawieniaRest(idAukcji);

            // A null or empty cost table gives one generic failure message instead of an empty
            // list.
            if (dtKoszty != null && dtKoszty.Rows.Count > 0)
            {
                string strMessage = "";
                int rowNr = 0;
                foreach (DataRow row in dtKoszty.Rows)
                {
                    // Rows are joined as "nazwa: cena" with CRLF only between them. Two rows, A
                    // costing 1.00 and B costing 2.50, give "A: 1.00\r\nB: 2.50" with no trailing
                    // line break.
                    if (rowNr != 0)
                    {
                        strMessage = strMessage + "\r\n";
                    }
                    rowNr++;
                    strMessage = strMessage + row["nazwa"].ToString() + ": " + row["cena"].ToString();
                }

                Utils.InfoMessage(strMessage);
            }
            else
            {
                Utils.InfoMessage($"Nie udało się zweryfikować kosztów wystawienia aukcji!");
            }
        }

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this handler, which runs every time a
        /// tooltip is about to show.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void defaultToolTipController1_DefaultController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            // Only the tooltip whose text is exactly "Zaznaczone" is replaced, with the number of
            // entries in Globalne.DictIdZaznaczen. All other tooltips pass through unchanged.
            if (e.ToolTip == "Zaznaczone")
            {
                e.ToolTip = "Zaznaczono " + Globalne.DictIdZaznaczen.Count().ToString();
            }
        }

        private void gvAukcje_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (e.RowHandle == 0)
            {
                gvAukcje.FocusedRowHandle = e.RowHandle;
                gvAukcje.SelectRow(2);
            }
        }

        private void barButtonItemArchiwizuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ArchiwizujAukcje();
        }

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on the filter row does not open the auction editor.
            if (gvAukcje.IsFilterRow(iRowHandle))
            {
                return;
            }
            GridHitInfo hi = gvAukcje.CalcHitInfo(e.Location);
            // Only a left-button double click on a data cell counts; clicks on headers, empty
            // space or row indicators are ignored.
            if (e.Button.ToString().Equals("Left") && hi.InRowCell)
            {
                // The handler is detached while PoprawAukcje runs and attached again afterwards,
                // so this handler cannot start a second edit in the meantime.
                gcAukcje.MouseDoubleClick -= new MouseEventHandler(this.gridControl1_MouseDoubleClick);
                PoprawAukcje();
                gcAukcje.MouseDoubleClick += new MouseEventHandler(this.gridControl1_MouseDoubleClick);
            }
        }

        private void gvAukcje_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //czy pokazywać DXMenu czy normalny popup z przyciskami
            if (e.MenuType == GridMenuType.Column)
            {
                // For column header menus the menu is shown explicitly at the click point. The two
                // calls below then hide the Best Fit and Clear Sorting items, and the same
                // sequence is used for all four grids.
                e.Menu.Show(e.Point);
            }

            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnClearSorting);
        }
        private void gvDetTransakcje_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //czy pokazywać DXMenu czy normalny popup z przyciskami
            if (e.MenuType == GridMenuType.Column)
            {
                e.Menu.Show(e.Point);
            }

            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnClearSorting);

        }
        private void gvDetKomentarze_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //czy pokazywać DXMenu czy normalny popup z przyciskami
            if (e.MenuType == GridMenuType.Column)
            {
                e.Menu.Show(e.Point);
            }
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnClearSorting);
        }
        private void gvDetKoszty_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //czy pokazywać DXMenu czy normalny popup z przyciskami
            if (e.MenuType == GridMenuType.Column)
            {
                e.Menu.Show(e.Point);
            }
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnBestFit);
            Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnClearSorting);

        }

        /// <summary>
        /// Step-through for the same reason as the tooltip handler: this style callback runs for
        /// every visible cell on each repaint.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void gvAukcje_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Utils marks the cells of the sorted column in bold, so the sort key stays visible in
            // the rows and not only in the header.
            Utils.UstawPogrubienieSortowanejKolumny(sender, e);
        }

        /// <summary>
        /// Copies the marked auctions to another account. Each marked auction is checked first,
        /// non-REST auctions are converted as they are found, and then the copy runs in a
        /// SynchroProgress dialog.
        /// </summary>
        public void KopiujAukcje()
        {
            WFAukcje.Formularze.SynchroProgress frm;
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                DialogResult Czy = Utils.Pytanie("Czy skopiować zaznaczone aukcje do innego konta?");
                if (Czy == DialogResult.Yes)
                {
                    // A true result from SprzwdzCzyAutoryzowac stops the copy with the
                    // authentication message before any auction is checked.
                    if (SprzwdzCzyAutoryzowac())
                    {
                        Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
                        return;
                    }
                    string strNiezgodneAukcje = "";
                    int iNrNiezgodnychAukcji = 0;
                    // The dictionary values are used as auction ids. A missing article aborts the
                    // whole operation at once, even if earlier auctions in the loop were already
                    // converted.
                    foreach (KeyValuePair<int, int> item in Globalne.DictIdZaznaczen)
                    {
                        int numerArtykulu = ProcedurySkladowane.ZwrocIdArtykuluAukcji(item.Value);
                        string StatusAukcji = ProcedurySkladowane.FuncPodajKodStatusuAukcji(item.Value);
                        if (numerArtykulu == 0)
                        {
                            Utils.ErrorMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(item.Value) + "\" nie posiada przypisanego artykułu. Operacja została przerwana.");
                            return;
                        }

                        if (StatusAukcji == "T")
                        {
                            if (string.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), item.Value, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji)))
                            {

                            }
                            else
                            {
                                Utils.ErrorMessage("Błąd pobrania parematórw aukcji. Operacja została przerwana.");
                                return;
                            }
                        }
                        else if (StatusAukcji == "Y" || StatusAukcji == "Z")
                        {
                            if (string.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), item.Value, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji)))
                            {

                            }
                            else if (ProcedurySkladowane.SprawdzCzyAukcjaRest(item.Value) != 1)
                            {
                                // Titles are joined with ", " only between them. Two non-REST
                                // auctions titled A and B give "A", "B" with each title in quotes,
                                // and the counter reaches 2.
                                if (iNrNiezgodnychAukcji == 0)
                                {
                                    strNiezgodneAukcje = "\"" + ProcedurySkladowane.FuncPodajTytulAukcji(item.Value) + "\"";
                                }
                                else
                                {
                                    strNiezgodneAukcje = strNiezgodneAukcje + ", \"" + ProcedurySkladowane.FuncPodajTytulAukcji(item.Value) + "\"";
                                }
                                iNrNiezgodnychAukcji++;
                                ProcedurySkladowane.KonwertujAukcjeNaRest(item.Value);
                            }
                        }
                        else
                        {
                            if (ProcedurySkladowane.SprawdzCzyAukcjaRest(item.Value) == 1)
                            {

                            }
                            else
                            {
                                if (iNrNiezgodnychAukcji == 0)
                                {
                                    strNiezgodneAukcje = "\"" + ProcedurySkladowane.FuncPodajTytulAukcji(item.Value) + "\"";
                                }
                                else
                                {
                                    strNiezgodneAukcje = strNiezgodneAukcje + ", \"" + ProcedurySkladowane.FuncPodajTytulAukcji(item.Value) + "\"";
                                }
                                iNrNiezgodnychAukcji++;
                                ProcedurySkladowane.KonwertujAukcjeNaRest(item.Value);
                            }
                        }
                    }

                    // The plural message is used for two or more converted auctions, the singular
                    // one for exactly one, and no message is shown when none were converted.
                    if (iNrNiezgodnychAukcji > 1)
                    {
                        Utils.InfoMessage($"Aukcje {strNiezgodneAukcje} są niezgodne z nowym api allegro. Została przeprowadzona ich konwersja i do wystawienia wymagane jest uzupełnienie ich parametórów.");
                    }
                    else if (iNrNiezgodnychAukcji == 1)
                    {

                        Utils.InfoMessage($"Aukcja {strNiezgodneAukcje} jest niezgodna z nowym api allegro. Została przeprowadzona jej konwersja i do wystawienia wymagane jest uzupełnienie parametórów aukcji.");
                    }

                    // The copy dialog opens only when at least one other configuration is
                    // available for copying. Conversions done above are kept even when this check
                    // fails.
                    if (ProcedurySkladowane.PobierzListeKonfiguracjiDoKopiowaniaAukcji().Rows.Count > 0)
                    {
                        frm = new WFAukcje.Formularze.SynchroProgress(WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji);
                        frm.ShowDialog();
                    }
                    else
                    {
                        Utils.InfoMessage($"Nie zdefiniowano innych kont powiązanych z tym samym magazynem co w bieżącym koncie!");
                    }
                }
            }
            else
            {
                Utils.InfoMessage("Zaznacz aukcje, które chcesz skopiować do innego konta!");
            }
        }

        public void PobierzAukcje()
        {
            // This local variable hides the iRowHandle field, so the reload after a successful
            // import always receives 0.
            int iRowHandle = 0;
            WFAukcje.Formularze.PobierzAukcje frm = new Formularze.PobierzAukcje();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                bSelectedTabChenged = true;
                WczytajAukcje(strTabName, iRowHandle);
            }
        }
       
        private void cmbFiltrZestaw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both branches reload the list the same way: with the focused auction's id, or -1
            // when the focused id is 0. Only the visibility of the clear button depends on whether
            // a specific filter value is chosen.
            if (cmbFiltrZestaw.Text != "Wszystkie")
            {
                if (Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id") != 0)
                {
                    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                }
                else
                {
                    WczytajAukcje(strTabName, -1);
                }
                sbtnCzyscFiltrZestaw.Visible = true;
            }
            else
            {
                if (Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id") != 0)
                {
                    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                }
                else
                {
                    WczytajAukcje(strTabName, -1);
                }
                sbtnCzyscFiltrZestaw.Visible = false;
            }
        }

        private void sbtnCzyscFiltrZestaw_Click(object sender, EventArgs e)
        {
            cmbFiltrZestaw.Text = "Wszystkie";
            sbtnCzyscFiltrZestaw.Visible = false;
        }


        private void gcDetSkladnikiZestawu_KeyDown(object sender, KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcDetSkladnikiZestawu_Load(object sender, EventArgs e)
        {
            // In the designer the saved column layout is not read. At run time the layout stored
            // under the DetSkladnikiZestawu grid name is applied before the flag marks the grid as
            // loaded.
            if (!this.DesignMode)
            {
                Utils.OdczytajKonfiguracjeKolumn(gvDetSkladnikiZestawu, Globalne.nazwaGridAukcje_DetSkladnikiZestawu);
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetSkladnikiZestawu);
                gcDetSkladnikiZestawuLoaded = true;
            }
        }

        private void sbtnDetAukZmienZestaw_Click(object sender, EventArgs e)
        {
            int idAukcji = Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id");
            // The variant picker receives the article linked to the focused auction. The same
            // article id is looked up again when the chosen variant is applied.
            Formularze.WyborWariantuZestawu frm = new Formularze.WyborWariantuZestawu(ProcedurySkladowane.ZwrocIdArtykuluAukcji(idAukcji));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen variant id is read from the form only after an OK result, and the
                // component grid is reloaded at once so it shows the new set.
                ProcedurySkladowane.ZmienSkladnikiZestawu(idAukcji, ProcedurySkladowane.ZwrocIdArtykuluAukcji(idAukcji), frm.idWariantu);
                PobierzSkladnikiZestawuAukcji();
            }
        }



        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When any auctions are marked, 0 is passed in place of an auction id; with no marks,
            // only the focused auction's id is passed. The list is reloaded after either call.
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Utils.Pytanie("Czy przenieść do/z profilu zaznaczone aukcje?\r\nAukcje inne niż do wystawienia zostaną powielone a do wystawienia przeniesione do profili.") == DialogResult.Yes)
                {
                    ProcedurySkladowane.PrzeniesDoZProfilu(0);
                    WczytajAukcje(strTabName);
                }
            }
            else
            {
                if (Utils.Pytanie("Czy przenieść do/z profilu wybraną aukcję?") == DialogResult.Yes)
                {
                    ProcedurySkladowane.PrzeniesDoZProfilu(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                    WczytajAukcje(strTabName);
                }
            }
        }

        private void barButonKopiujLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string link = string.Empty;
            // The service URL is looked up by the focused auction's number.
            link = ProcedurySkladowane.FuncPodajURLPokazWSerwisie(Utils.PodajWartoscKomorkiZGridString(gvAukcje, "numer_aukcji"));
            if (!string.IsNullOrEmpty(link))
            {
                System.Windows.Forms.Clipboard.SetText(link);
            }
            else
            {
                // When no URL is found, the clipboard is cleared instead of left alone, so an
                // earlier link cannot be pasted by mistake.
                System.Windows.Forms.Clipboard.Clear();
            }
        }
        private void sBtnCzyscFiltrCenaKtRozna_Click(object sender, EventArgs e)
        {
            cmbFiltrCenaKtRozna.Text = "Wszystkie";
            sBtnCzyscFiltrCenaKtRozna.Visible = false;
        }

        private void cmbFiltrCenaKtRozna_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same reload rule as the bundle filter: the focused id, or -1 when it is 0, is passed
            // in both branches, and only the clear button's visibility differs.
            if (cmbFiltrCenaKtRozna.Text != "Wszystkie")
            {
                if (Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id") != 0)
                {
                    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                }
                else
                {
                    WczytajAukcje(strTabName, -1);
                }
                sBtnCzyscFiltrCenaKtRozna.Visible = true;
            }
            else
            {
                if (Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id") != 0)
                {
                    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                }
                else
                {
                    WczytajAukcje(strTabName, -1);
                }
                sBtnCzyscFiltrCenaKtRozna.Visible = false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call. During
            // finalization (disposing false) only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
