/*
 * Edits the set of extra warehouses. On Load it fetches the available and already chosen
 * warehouses into two in-memory tables, and the arrow buttons move rows between them. Only Zapisz
 * writes the set back, by deleting the stored set and re-adding each chosen row.
 */
using System;
using System.Data;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Additional warehouses whose stock is checked for the account ("Dodatkowe magazyny"). The
    /// choice is stored only on "Zapisz".
    /// </summary>
    public partial class WyborMagazynow : DevExpress.XtraEditors.XtraForm
    {
        private DataTable dtDostepne;
        private DataTable dtWybrane;

        public WyborMagazynow()
        {
            InitializeComponent();
        }

        private void WyborMagazynow_Load(object sender, EventArgs e)
        {
            dtDostepne = ProcedurySkladowane.PobierzDostepneMagazyny();
            dtWybrane = ProcedurySkladowane.PobierzDodatkowoWybraneMagazyny();
            gcDostepne.DataSource = dtDostepne;
            gcWybrane.DataSource = dtWybrane;
        }

        private static void Przenies(DevExpress.XtraGrid.Views.Grid.GridView widokZ, DataTable z, DataTable doTabeli)
        {
            // No focused row, as in an empty grid, gives null and nothing moves.
            DataRow wiersz = widokZ.GetDataRow(widokZ.FocusedRowHandle);
            if (wiersz == null)
                return;
            // The copy is taken before Remove detaches the row from its source table.
            doTabeli.ImportRow(wiersz);
            z.Rows.Remove(wiersz);
        }

        private void sbtnDodaj_Click(object sender, EventArgs e)
        {
            Przenies(gvDostepne, dtDostepne, dtWybrane);
        }

        private void sbtnUsun_Click(object sender, EventArgs e)
        {
            Przenies(gvWybrane, dtWybrane, dtDostepne);
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // If clearing the stored set fails, nothing is written and the form stays open.
            if (!ProcedurySkladowane.UsunWybraneDodatkoweMagazyny())
                return;
            foreach (DataRow wiersz in dtWybrane.Rows)
            {
                // A DBNull ID_MAGAZYNU makes Convert.ToInt32 throw after the old set is already
                // deleted.
                ProcedurySkladowane.ZapiszDodatkowyMagazyn(Convert.ToInt32(wiersz["ID_MAGAZYNU"]));
            }
            Close();
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            // Moves live only in the in-memory tables, so closing here drops them.
            Close();
        }
    }
}
