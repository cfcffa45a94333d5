/*
 * Lists purchases eligible for a commission refund, lets the user set a quantity to return per
 * row, and submits one request per row on a background worker. The constructor fills the grid from
 * ProcedurySkladowane.PobierzAktyDoZwrotuProwizji and sets which buttons are enabled. The submit
 * click copies every grouped data row into dtWnioski, grows the top panel and starts the worker.
 * The worker reads dtWnioski and sets bylBlad when a submission returns a message. The completion
 * handler then either closes the form or reloads the grid and shrinks the panel again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Filter;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    public partial class ZwrotProwizji : XtraForm
    {
        // Zmienna która będzie zawierała wartość rowHandle focusa w danym momencie.
        private int? iRowHandle = null;
        List<GridColumn> groupedColumnsList = new List<GridColumn>();
        /// <summary>
        /// Filled on the UI thread by the submit click and then enumerated by the worker thread. It
        /// is cleared at the start of each submission.
        /// </summary>
        private DataTable dtWnioski = new DataTable();
        /// <summary>
        /// Set by the worker and read by the completion handler to choose between reloading the
        /// grid and closing the form.
        /// </summary>
        bool bylBlad;
        bool UstawionoPasekPrzewijania;

        public ZwrotProwizji()
        {
            InitializeComponent();
            // Starts with the compact top panel, 78 pixels high, because no submission is running
            // yet.
            ZmienRozmiarOkna(0);
            LadujPozycjeDoWniskow();
            // Must run after the data source is set, because it decides from the grid's RowCount.
            UstawAktywnoscButtonow();
            List<GridColumn> GrupujaceKolumny = new List<GridColumn>();
            foreach (GridColumn col in gridViewWnioski.GroupedColumns)
            {
                GrupujaceKolumny.Add(col);
            }
            // Rows.Add in the submit click passes values by position, so this column order (id,
            // quantity, title) must match it.
            dtWnioski.Columns.Add("ID_AKTU_ZAKUPOWEGO", typeof(string));
            dtWnioski.Columns.Add("ILOSC", typeof(int));
            dtWnioski.Columns.Add("TYTUL", typeof(string));

        }

        private void LadujPozycjeDoWniskow()
        {
            gridControlWnioski.DataSource = ProcedurySkladowane.PobierzAktyDoZwrotuProwizji();
        }

        private void UstawAktywnoscButtonow()
        {
            if (gridViewWnioski.RowCount == 0)
            {
                sbtnUstawUwagiGrupowo.Enabled = false;
                sbtnUstawPowod.Enabled = false;
                sbtnZlozWnioski.Enabled = false;
            }
            else
            {
                sbtnUstawUwagiGrupowo.Enabled = true;
                sbtnUstawPowod.Enabled = true;
                sbtnZlozWnioski.Enabled = true;
            }
        }


        private void gridViewWnioski_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            iRowHandle = e.FocusedRowHandle;
        }

        private void gridControlWnioski_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button.ToString() == "Left" && e.Clicks == 1)
            {
                GridView view = (GridView)gridControlWnioski.MainView;
                GridHitInfo hi = gridViewWnioski.CalcHitInfo(e.Location);
                if (hi.InRowCell)
                {
                }
            }
        }

        private void gridViewWnioski_HiddenEditor(object sender, EventArgs e)
        {
            // Reloads the view once a cell editor closes, so an edited "Ilość zwracana" value is
            // applied to the sorted, grouped rows.
            gridViewWnioski.RefreshData();
        }

        private void gridViewWnioski_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
        }

        private void sbtnSprawdz_Click(object sender, EventArgs e)
        {
            String ID_AKTU_ZAKUPOWEGO = "";
            int ilosc = 0;
            int ilosc2 = 0;
            String TYTUL = "";

            // Stops a second submission while the worker still enumerates dtWnioski, because
            // clearing the table under it would break that loop.
            if (backgroundWorker1.IsBusy)
                return;

            dtWnioski.Rows.Clear();

            // Group rows have negative handles, so the loop walks -1, -2, ... until a handle is no
            // longer valid. With two groups, it visits -1 and -2 and stops at -3. A first child
            // handle of 0 or more shows the group holds data rows.
            for (int i = -1; gridViewWnioski.IsValidRowHandle(i); i--)
            {
                // i - grupa
                if (gridViewWnioski.GetChildRowHandle(i, 0) > -1)
                {
                    // j -wiersze w grupie
                    for (int j = 0; j < gridViewWnioski.GetChildRowCount(i); j++)
                    {
                        // The id and title are read as display text. ILOSC and ILOSC2 are read as
                        // raw values, and an empty quantity counts as 0.
                        ID_AKTU_ZAKUPOWEGO = gridViewWnioski.GetRowCellDisplayText(gridViewWnioski.GetChildRowHandle(i, j), "ID_AKTU_ZAKUPOWEGO").ToString();
                        ilosc = PobierzLiczbe(gridViewWnioski.GetRowCellValue(gridViewWnioski.GetChildRowHandle(i, j), "ILOSC"));
                        ilosc2 = PobierzLiczbe(gridViewWnioski.GetRowCellValue(gridViewWnioski.GetChildRowHandle(i, j), "ILOSC2"));
                        TYTUL = gridViewWnioski.GetRowCellDisplayText(gridViewWnioski.GetChildRowHandle(i, j), "TYTUL").ToString();

                        // The returned quantity is capped at the bought quantity: ILOSC 3 with
                        // ILOSC2 5 sends 3. Values of zero or less pass through unchanged.
                        if (ilosc2 > ilosc)
                        {
                            ilosc2 = ilosc;
                        }

                        dtWnioski.Rows.Add(ID_AKTU_ZAKUPOWEGO, ilosc2, TYTUL);
                    }
                }

            }
            // Enlarges the top panel to 138 pixels so the progress image and the current title
            // fit.
            ZmienRozmiarOkna(1);
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Null, DBNull and blank text give 0. Any other value goes through Convert.ToInt32, which
        /// throws for text that is not an integer, such as "abc".
        /// </summary>
        private static int PobierzLiczbe(object wartosc)
        {
            if (wartosc == null || Convert.IsDBNull(wartosc) || string.IsNullOrWhiteSpace(wartosc.ToString()))
                return 0;
            return Convert.ToInt32(wartosc);
        }

        private void sbtnUstawUwagiGrupowo_Click(object sender, EventArgs e)
        {
        }

        private void ZwrotProwizji_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the column helper should not run.
            if (!DesignMode)
            {
                UstawionoPasekPrzewijania = true;
                Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gridViewWnioski);
                UstawionoPasekPrzewijania = false;
            }
        }

        private void gridViewWnioski_EndSorting(object sender, EventArgs e)
        {
            UstawAktywnoscButtonow();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 and Escape are handled only when the licence state is not Ograniczona. Otherwise
            // every key goes to the base handler.
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                if (keyData == Keys.F1)
                {
                    Help.ShowHelp(this, Globalne.helpName, "zwrot_prowizji.htm");
                    return true;
                }
                if (keyData == Keys.Escape)
                {
                    this.Close();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void sbtnUstawPowod_Click(object sender, EventArgs e)
        {
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so every control change is marshalled through Invoke.
            pictureProgress.Invoke(
              new MethodInvoker(() =>
              {
                  pictureProgress.Image = Properties.Resources.animacja_allegro;
              }));
            String komunikat = "";

            foreach (DataRow row in dtWnioski.Rows)
            {
                // Invoke waits for the UI thread, so the title appears before that row's request
                // is made.
                lblTytul.Invoke(
                    new MethodInvoker(() =>
                    {
                        lblTytul.Text = row["TYTUL"].ToString();
                    }));

                // An empty or null message counts as success. Any other message marks an error,
                // and the loop still goes on to the remaining rows.
                komunikat = ProcedurySkladowane.ZwrotyZlozWniosek(row["ID_AKTU_ZAKUPOWEGO"].ToString(), Convert.ToInt32(row["ILOSC"]));

                if (!string.IsNullOrEmpty(komunikat))
                    bylBlad = true;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // A flagged submission or an exception from DoWork keeps the form open, reloads the
            // grid and clears the progress display.
            if (bylBlad || e.Error != null)
            {
                LadujPozycjeDoWniskow();

                pictureProgress.Invoke(
                  new MethodInvoker(() =>
                  {
                      pictureProgress.Image = null;
                  }));

                lblTytul.Invoke(
                   new MethodInvoker(() =>
                   {
                       lblTytul.Text = "";
                   }));

                // The warning appears only if the reloaded list still has rows.
                if (gridViewWnioski.RowCount > 0)
                    Utils.InfoMessage("Nie wszystkie wnioski zostały złożone - na liście pozostały wnioski, których nie udało się złożyć.\r\nW dzienniku synchronizacji znajdują się szczegółowe informacje o błędzie.");

                backgroundWorker1.CancelAsync();
                ZmienRozmiarOkna(0);
            }
            else
            {
                // When every submission returned no message, the form closes.
                this.Close();
            }


        }

        /// <summary>
        /// Kierunek 0 selects a height of 78, and any other value selects 138. The image is placed
        /// at half the form width minus 20: a width of 1176 gives x = 568, with y fixed at 50.
        /// </summary>
        private void ZmienRozmiarOkna(int Kierunek)
        {
            if (Kierunek == 0)
                panelGorny.Size = new System.Drawing.Size(Width, 78);
            else
                panelGorny.Size = new System.Drawing.Size(Width, 138);

            pictureProgress.Location = new Point(panelGorny.Size.Width / 2 - 20, 50);
        }
    }
}
