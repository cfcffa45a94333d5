/*
 * Shows a read-only DataTable in a grid, with the window title taken from NaglowekOkna. Assigning
 * daneGrid binds the table straight to the grid. A right-click on a data cell opens a menu whose
 * single item exports the grid to Excel. Key presses in the grid go to a shared clipboard-copy
 * helper, and Esc or the button closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace WFAukcje.Formularze
{
    public partial class InfoGrid : DevExpress.XtraEditors.XtraForm
    {
        private DataTable dtInfoGrid;

        public string NaglowekOkna { get { return this.Text; } set { this.Text = value; } }
        public DataTable daneGrid
        {
            get { return dtInfoGrid; }
            set
            {
                dtInfoGrid = value;
                gcInfoGrid.DataSource = dtInfoGrid;
            }
        }

        public InfoGrid()
        {
            InitializeComponent();
        }

        private void simpleButton_Anulowanie_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape is caught here, before the grid sees it, so it closes the form even while a cell
        /// has focus; returning true stops further handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gcInfoGrid_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo HitInfo = gvInfoGrid.CalcHitInfo(e.Location);

            // The menu opens only for right-clicks on a row cell, not on headers or empty space.
            if (e.Button.ToString() == "Right")
            {
                if (HitInfo.InRowCell)
                {
                    // The grid fills the form from (0,0), so grid-relative mouse coordinates match
                    // the form's client coordinates for PointToScreen; the menu then appears 5
                    // pixels below the cursor.
                    Point p = new Point(e.X, e.Y);
                    Point pp = new Point(PointToScreen(p).X, PointToScreen(p).Y + 5);
                    popupMenu1.ShowPopup(barManager1, pp);
                }
            }
        }

        private void bBtnExportDoExcela_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The export title is this fixed text whatever table was bound.
            Klasy.Utils.ExportDoExcel(this.gvInfoGrid, "Nie zmodyfikowane aukcje");
        }

        private void gcInfoGrid_KeyDown(object sender, KeyEventArgs e)
        {
            Klasy.Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcInfoGrid_Load(object sender, EventArgs e)
        {
            this.gvInfoGrid.BestFitColumns();
        }
    }
}
