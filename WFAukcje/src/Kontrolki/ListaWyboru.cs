/*
 * A two-pane picker that moves DataTable rows between an "available" grid on the left and a
 * "selected" grid on the right. The host assigns both tables through ListaDostepne and
 * ListaWybrane and reads them back the same way. Rows move through the arrow buttons,
 * Insert/Delete keys (Ctrl for all rows), double-click, or drag and drop. Each move copies the row
 * into the target table with ImportRow, then deletes it and removes it from its source table. Any
 * move sets both change flags, and button enablement follows the row counts and also gates the
 * keyboard shortcuts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using WFAukcje.Klasy;
using DevExpress.XtraGrid.Views.Grid;

namespace WFAukcje.Kontrolki
{
    public partial class ListaWyboru : XtraUserControl
    {
        /// <summary>
        /// Press state shared by both grid views' mouse handlers: set only by a plain left-button
        /// press on a data row, cleared on the next press or once a drag starts; view_MouseMove
        /// starts a drag only while it is non-null.
        /// </summary>
        private GridHitInfo downHitInfo = null;

        public string GbDostepneText
        {
            get
            {
                return gbDostepneMagazyny.Text;
            }

            set
            {
                gbDostepneMagazyny.Text = value;
            }
        }

        public string GbWybraneText
        {
            get
            {
                return gbWybraneMagazyny.Text;
            }

            set
            {
                gbWybraneMagazyny.Text = value;
            }
        }

        /// <summary>
        /// Określa czy lista dostępnych magazynów została zmieniona
        /// </summary>
        public Boolean ZmienionoDostepne { get; set; }

        /// <summary>
        /// Określa czy lista wybranych magazynów została zmieniona
        /// </summary>
        public Boolean ZmienionoWybrane { get; set; }

        /// <summary>
        /// Lista dostępnych magazynów
        /// </summary>
        public DataTable ListaDostepne
        {
            get
            {
                return (DataTable)gcDostepne.DataSource;
            }

            // Assigning a table rebinds the grid, reapplies column hiding and naming for the new
            // columns, refreshes the buttons, and clears ZmienionoDostepne, so a freshly loaded
            // list counts as unchanged until a row moves.
            set
            {
                gcDostepne.DataSource = value;
                gvDostepne.UkryjKolumnyIdentyfikatorow();
                gvDostepne.UstawPrzyjazneNazwyKolumn();
                gvDostepne.LayoutChanged();
                UstawAktywnoscPrzyciskow();
                ZmienionoDostepne = false;
            }
        }

        /// <summary>
        /// Lista wybranych magazynów
        /// </summary>
        public DataTable ListaWybrane
        {
            get
            {
                return (DataTable)gcWybrane.DataSource;
            }

            // Same steps as the ListaDostepne setter for the right pane; only ZmienionoWybrane is
            // cleared, and the other flag keeps its value.
            set
            {
                gcWybrane.DataSource = value;
                gvWybrane.UkryjKolumnyIdentyfikatorow();
                gvWybrane.UstawPrzyjazneNazwyKolumn();
                gvWybrane.LayoutChanged();
                UstawAktywnoscPrzyciskow();
                ZmienionoWybrane = false;
            }
        }

        public int IleDostepnych
        {
            get
            {
                // Counts through the grid view's DataRowCount rather than the bound table's Rows
                // collection.
                return gvDostepne.DataRowCount;
            }
        }

        public int IleWybranych
        {
            get
            {
                return gvWybrane.DataRowCount;
            }
        }

        /// <summary>
        /// Tworzy nową instację kontrolki ListaWyboru
        /// </summary>
        public ListaWyboru()
        {
            // Both change flags start false; a move sets them true, and only reassigning a list
            // resets one of them.
            InitializeComponent();
            this.ZmienionoDostepne = false;
            this.ZmienionoWybrane = false;
        }

        /// <summary>
        /// Ustawia aktywność przycisków w zależności od ilości danych w list
        /// </summary>
        private void UstawAktywnoscPrzyciskow()
        {
            // ProcessCmdKey checks these Enabled values, so this also turns shortcuts on and off.
            // Example: an empty available list with 2 selected rows disables both add buttons and
            // enables both remove buttons.
            if (gvDostepne.DataRowCount == 0)
            {
                sBtnDodaj.Enabled = false;
                sbtnWybierzWszystkie.Enabled = false;
            }
            else
            {
                sBtnDodaj.Enabled = true;
                sbtnWybierzWszystkie.Enabled = true;
            }

            if (gvWybrane.DataRowCount == 0)
            {
                sbtnUsun.Enabled = false;
                sbtnUsunWszystkie.Enabled = false;
            }
            else
            {
                sbtnUsun.Enabled = true;
                sbtnUsunWszystkie.Enabled = true;
            }
        }

        /// <summary>
        /// Przenosi dane z listy dostępnych magazynów do listy wybranych.
        /// </summary>
        private void Dodaj()
        {
            // Only the focused row moves; when the focused handle is not a data row, GetDataRow
            // gives null and nothing happens.
            DataRow rowDostepny = gvDostepne.GetDataRow(gvDostepne.FocusedRowHandle);
            DataTable tabelaWybrane = gcWybrane.DataSource as DataTable;
            DataTable tabelaDostepne = gcDostepne.DataSource as DataTable;
            // The Table comparison skips the move when both grids are bound to the same table.
            if (rowDostepny != null && tabelaWybrane != null && rowDostepny.Table != tabelaWybrane)
            {
                // ImportRow copies values and row state into the target first; the source row is
                // then deleted and removed from the collection, so it disappears from the source
                // table rather than staying there as a Deleted row.
                tabelaWybrane.ImportRow(rowDostepny);
                rowDostepny.Delete();
                tabelaDostepne.Rows.Remove(rowDostepny);
                UstawAktywnoscPrzyciskow();
                ZmienionoWybrane = true;
                ZmienionoDostepne = true;
            }
        }

        /// <summary>
        /// Przenosi dane z listy wybranych magazynów do listy dostępnych.
        /// </summary>
        private void Usun()
        {
            // Mirror of Dodaj in the other direction, with the same null and same-table checks.
            DataRow rowWybrane = gvWybrane.GetDataRow(gvWybrane.FocusedRowHandle);
            DataTable tabelaDostepne = gcDostepne.DataSource as DataTable;
            DataTable tabelaWybrane = gcWybrane.DataSource as DataTable;
            if (rowWybrane != null && tabelaDostepne != null && rowWybrane.Table != tabelaDostepne)
            {
                tabelaDostepne.ImportRow(rowWybrane);
                rowWybrane.Delete();
                tabelaWybrane.Rows.Remove(rowWybrane);
                UstawAktywnoscPrzyciskow();
                ZmienionoWybrane = true;
                ZmienionoDostepne = true;
            }
        }

        /// <summary>
        /// Dodaje wszystkie magazyny z panelu lewego do panelu prawego
        /// </summary>
        private void DodajWszystkie()
        {
            DataRow rowDostepny = null;
            DataTable tabelaWybrane = gcWybrane.DataSource as DataTable;
            DataTable tabelaDostepne = gcDostepne.DataSource as DataTable;

            // The count is captured before the loop because each move shrinks DataRowCount. Each
            // pass moves whatever row is focused at that moment, so 3 rows give three passes and
            // rely on focus landing on a remaining row after each removal; a pass with no focused
            // data row moves nothing.
            Int32 count = gvDostepne.DataRowCount;
            for (Int32 i = 0; i < count; i++)
            {
                rowDostepny = gvDostepne.GetDataRow(gvDostepne.FocusedRowHandle);
                if (rowDostepny != null && tabelaWybrane != null && rowDostepny.Table != tabelaWybrane)
                {
                    tabelaWybrane.ImportRow(rowDostepny);
                    rowDostepny.Delete();
                    tabelaDostepne.Rows.Remove(rowDostepny);
                    ZmienionoWybrane = true;
                    ZmienionoDostepne = true;
                }

                rowDostepny = null;
            }

            // Buttons are refreshed once after the loop rather than per row.
            UstawAktywnoscPrzyciskow();
        }

        /// <summary>
        /// Dodaje wszystkie magazyny z panelu lewego do panelu prawego
        /// </summary>
        private void sbtnDodajWszystkie_Click(object sender, EventArgs e)
        {
            DodajWszystkie();
        }

        /// <summary>
        /// Przenosi wszystkie magazyny z panelu prawego do panelu lewego
        /// </summary>
        private void UsunWszystkie()
        {
            DataRow rowWybrane = null;
            DataTable tabelaDostepne = gcDostepne.DataSource as DataTable;
            DataTable tabelaWybrane = gcWybrane.DataSource as DataTable;

            // Same focused-row loop as DodajWszystkie, moving rows from the selected table back to
            // the available one.
            Int32 count = gvWybrane.DataRowCount;
            for (Int32 i = 0; i < count; i++)
            {
                rowWybrane = gvWybrane.GetDataRow(gvWybrane.FocusedRowHandle);
                if (rowWybrane != null && tabelaDostepne != null && rowWybrane.Table != tabelaDostepne)
                {
                    tabelaDostepne.ImportRow(rowWybrane);
                    rowWybrane.Delete();
                    tabelaWybrane.Rows.Remove(rowWybrane);
                    ZmienionoWybrane = true;
                    ZmienionoDostepne = true;
                }

                rowWybrane = null;
            }

            this.UstawAktywnoscPrzyciskow();
            // Commits pending row changes in the available table after all rows are back; the
            // selected table is not committed here.
            tabelaDostepne.AcceptChanges();
        }

        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            // Cleared first so that any press that does not qualify (modifier held, other button,
            // non-data row) cancels a pending drag.
            this.downHitInfo = null;

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

            if (ModifierKeys != Keys.None)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                // Negative row handles are not data rows, for example group rows, so pressing on
                // them never arms a drag.
                if (hitInfo.RowHandle >= 0)
                {
                    downHitInfo = hitInfo;
                }
            }
        }

        private void view_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Point newPos = new Point(e.X, e.Y);

                // A drag starts only once the pointer leaves a DragSize rectangle centred on the
                // press point. Example: a 4×4 DragSize and a press at (100,50) give a rectangle
                // from (98,48) covering x 98–101 and y 48–51, so moving to (102,50) starts the
                // drag.
                System.Drawing.Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(newPos))
                {
                    DataRow row = view.GetDataRow(downHitInfo.RowHandle);
                    // DoDragDrop runs the whole drag, including grid_DragDrop, before it returns;
                    // afterwards the press state is cleared and the move is marked handled so the
                    // grid does not act on it further.
                    view.GridControl.DoDragDrop(row, DragDropEffects.Move);
                    this.downHitInfo = null;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        private void grid_DragOver(object sender, DragEventArgs e)
        {
            // Both grids accept any DataRow payload, including a drop back onto the grid it came
            // from; grid_DragDrop turns that case into a no-op through its Table comparison.
            if (e.Data.GetDataPresent(typeof(DataRow)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void grid_DragDrop(object sender, DragEventArgs e)
        {
            // The target table comes from whichever grid raised the event, and the source table
            // comes from the dragged row itself, so one handler serves both directions.
            DataTable table = (sender as DevExpress.XtraGrid.GridControl).DataSource as DataTable;
            object source = downHitInfo.View.DataSource;

            DataRow dropRow = e.Data.GetData(typeof(DataRow)) as DataRow;
            if (dropRow != null && table != null && dropRow.Table != table)
            {
                table.ImportRow(dropRow);
                DataTable sourceTable = dropRow.Table;
                dropRow.Delete();
                // Delete detaches a row in Added state instead of marking it, so Rows.Remove is
                // called only while the row is still attached to sourceTable.
                if (dropRow.RowState != DataRowState.Detached)
                {
                    sourceTable.Rows.Remove(dropRow);
                }
                ZmienionoWybrane = true;
                ZmienionoDostepne = true;
            }
        }

        private void sBtnDodaj_Click(object sender, EventArgs e)
        {
            Dodaj();
        }

        private void sbtnUsun_Click(object sender, EventArgs e)
        {
            Usun();
        }

        private void sbtnUsunWszystkie_Click(object sender, EventArgs e)
        {
            UsunWszystkie();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData carries modifiers, so plain Insert and Ctrl+Insert are separate cases, and
            // other combinations fall through to the base. Each shortcut acts only while its
            // button is enabled, and returning true consumes the key so child controls do not
            // handle it too.
            if (keyData == Keys.Insert && sBtnDodaj.Enabled)
            {
                Dodaj();
                return true;
            }

            if (keyData == Keys.Delete && sbtnUsun.Enabled)
            {
                Usun();
                return true;
            }

            if (keyData == (Keys.Control | Keys.Insert) && sbtnWybierzWszystkie.Enabled)
            {
                DodajWszystkie();
                return true;
            }

            if (keyData == (Keys.Control | Keys.Delete) && sbtnUsunWszystkie.Enabled)
            {
                UsunWszystkie();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gcDostepne_DoubleClick(object sender, EventArgs e)
        {
            // Moves the currently focused row, the same as the Dodaj button.
            Dodaj();
        }

        private void gcWybrane_DoubleClick(object sender, EventArgs e)
        {
            // Moves the currently focused selected row back, the same as the Usuń button.
            Usun();
        }
    }
}
