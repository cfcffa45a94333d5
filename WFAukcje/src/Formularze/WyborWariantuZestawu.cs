/*
 * Shows the variants of one article as a dialog, with the rows coming from
 * ProcedurySkladowane.PobierzWariantDlaTowaru and grouped by WARIANT in the designer. Choosing
 * with the button, Enter or a double-click sums WARTOSC_POZYCJI over the rows of the chosen
 * variant into wartoscZestawu. It also copies the focused row's ID_WARIANTU and WARIANT into the
 * public fields and sets DialogResult to OK. The caller reads those fields afterwards. While
 * idWariantu is still 0 and the grid has data rows, closing is cancelled.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    public partial class WyborWariantuZestawu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays 0 until a selection succeeds; FormClosing uses that 0 to block closing.
        /// </summary>
        public int idWariantu = 0;
        public decimal wartoscZestawu = 0;
        public string NazwaWariantu = "";
        private int _idArtykulu;

        #region Obsługa formularza
        public WyborWariantuZestawu(int idArtykulu)
        {
            InitializeComponent();
            this._idArtykulu = idArtykulu;
            gcWarianty.DataSource = ProcedurySkladowane.PobierzWariantDlaTowaru(this._idArtykulu);
            // Disables Wybierz when the data source yields no rows, which Enter in ProcessCmdKey
            // also checks.
            UstawAktywnoscPrzyciskow();
        }

        private void UstawAktywnoscPrzyciskow()
        {
            if (gcWarianty.MainView.RowCount == 0)
            {
                simpleButton_Wybierz.Enabled = false;
            }
            else
            {
                simpleButton_Wybierz.Enabled = true;
            }
        }

        public void UstawWariantNazwa()
        {
            this.NazwaWariantu = Utils.PodajWartoscKomorkiZGridString(gvWarianty, "WARIANT");

        }

        public void UstawWariantId()
        {
            this.idWariantu = Utils.PodajWartoscKomorkiZGridInt(gvWarianty, "ID_WARIANTU");
        }

        /// <summary>
        /// Returning true marks the key as handled, so the grid never sees Enter or Escape; Enter
        /// is swallowed even while the button is disabled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Globalne.helpName, "dodawanie_aukcji.htm");
                return true;
            }
            else if (keyData == Keys.Enter)
            {
                if (simpleButton_Wybierz.Enabled)
                {
                    simpleButton_Wybierz.PerformClick();
                }
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        private void simpleButton_Wybierz_Click(object sender, EventArgs e)
        {
            int idParent = 0;
            int idChild = 0;

            if (gvWarianty.RowCount > 0)
            {
                // Reset so that repeated clicks do not add onto an earlier total.
                this.wartoscZestawu = 0;
                if (gvWarianty.GroupCount > 0)
                {
                    // A group row carries no cell values, so focus moves to its first data row
                    // before the id and name are read; an exception from that move is ignored.
                    if (gvWarianty.IsGroupRow(gvWarianty.FocusedRowHandle))
                    {
                        idParent = gvWarianty.FocusedRowHandle;
                        try
                        {
                            gvWarianty.FocusedRowHandle = gvWarianty.GetChildRowHandle(idParent, 0);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // For a focused data row, its group is used so that the loop sums every
                        // row of the same variant, e.g. rows of 40.00 and 15.50 give
                        // wartoscZestawu 55.50.
                        idParent = gvWarianty.GetParentRowHandle(gvWarianty.FocusedRowHandle);
                    }
                    //zakładam, że jest tylko jedno poziomowe grupowanie

                    for (int i = 0; i < gvWarianty.GetChildRowCount(idParent); i++)
                    {
                        idChild = gvWarianty.GetChildRowHandle(idParent, i);
                        this.wartoscZestawu = this.wartoscZestawu + Utils.PodajWartoscKomorkiZGridDecimal(gvWarianty, "WARTOSC_POZYCJI", idChild);
                    }
                    //ustawiam przypisany wariant i jego wartość
                    this.UstawWariantId();
                    this.UstawWariantNazwa();
                    gvWarianty.FocusedRowHandle = gvWarianty.GetChildRowHandle(gvWarianty.FocusedRowHandle, 0);
                }
                else
                {
                    // Without grouping, rows are matched by the focused row's ID_WARIANTU across
                    // all data rows, indexed by data row position i.
                    int v_idWariantu = Utils.PodajWartoscKomorkiZGridInt(gvWarianty, "ID_WARIANTU");

                    for (int i = 0; i < gvWarianty.DataRowCount; i++)
                    {
                        //sprawdzam, czy do tego wiersza przypisane jest id wariantu
                        if (v_idWariantu == Utils.PodajWartoscKomorkiZGridInt(gvWarianty, "ID_WARIANTU", i))
                        {
                            //jeżeli tak, to sumuję sobie jego wartości pozycji
                            this.wartoscZestawu = this.wartoscZestawu + Utils.PodajWartoscKomorkiZGridDecimal(gvWarianty, "WARTOSC_POZYCJI", i);
                        }
                    }
                    this.UstawWariantId();
                    this.UstawWariantNazwa();
                }
                //sprawdzam, czy ktoś tam nie stworzył zestawu bez składników, bo wtedy wbubel
                if (this.idWariantu == 0)
                {
                    Utils.InfoMessage("Wybierz wariant, który ma składniki w definicji!");
                    return;
                }

                // When the form is shown with ShowDialog, this closes it, and FormClosing lets it
                // through because idWariantu is now non-zero.
                this.DialogResult = DialogResult.OK;
                
            }
        }

        private void gvWarianty_DoubleClick(object sender, EventArgs e)
        {
            simpleButton_Wybierz.PerformClick();
        }

        private void WyborWariantuZestawu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Escape and the title-bar close both pass through here; with no data rows, closing is
            // allowed while idWariantu is 0.
            if (idWariantu == 0 && gvWarianty.DataRowCount > 0)
            {
                Utils.InfoMessage("Wybierz wariant zestawu!");
                e.Cancel = true;
                return;
            }
        }
    }
}
