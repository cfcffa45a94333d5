/*
 * Lists the account's shipping price lists and reloads the grid after every add, edit, copy or
 * delete, so the edit buttons always track whether any row exists. Add and edit open the
 * CennikWysylki editor modally, passing an empty string for a new list or the focused row's GUID
 * for an existing one. Copy and delete act on the focused row's ID through stored procedures.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Lista cenników wysyłki konta. Dodawanie i poprawianie otwiera edytor CennikWysylki;
    /// okno zamyka się z DialogResult.OK, żeby wołający odświeżył swoje listy cenników.
    /// </summary>
    public partial class CennikiWysylki : DevExpress.XtraEditors.XtraForm
    {
        public CennikiWysylki()
        {
            InitializeComponent();
            WczytajCenniki();
        }

        private void WczytajCenniki()
        {
            gcCenniki.DataSource = ProcedurySkladowane.GetCennikiWysylkiDataTable();
            // With no rows, Popraw, Powiel and Usuń are disabled. The handlers still check
            // RowCount, because double-clicking the grid calls Popraw directly.
            bool jestCennik = gvCenniki.RowCount > 0;
            sbtnPopraw.Enabled = jestCennik;
            sbtnPowiel.Enabled = jestCennik;
            sbtnUsun.Enabled = jestCennik;
        }

        private void sbtnDodaj_Click(object sender, EventArgs e)
        {
            new CennikWysylki("").ShowDialog();
            WczytajCenniki();
        }

        private void sbtnPopraw_Click(object sender, EventArgs e)
        {
            if (gvCenniki.RowCount == 0)
                return;
            new CennikWysylki(Utils.PodajWartoscKomorkiZGridString(gvCenniki, "GUID")).ShowDialog();
            WczytajCenniki();
        }

        private void sbtnPowiel_Click(object sender, EventArgs e)
        {
            if (gvCenniki.RowCount == 0)
                return;
            ProcedurySkladowane.PowielCennikWysylki(Utils.PodajWartoscKomorkiZGridInt(gvCenniki, "ID"));
            WczytajCenniki();
        }

        private void sbtnUsun_Click(object sender, EventArgs e)
        {
            if (gvCenniki.RowCount == 0)
                return;
            // The list is deleted only when the user answers Yes.
            if (Utils.Pytanie("Czy usunąć cennik " + Utils.PodajWartoscKomorkiZGridString(gvCenniki, "NAZWA") + "?") == DialogResult.Yes)
            {
                ProcedurySkladowane.UsunCennikWysylki(Utils.PodajWartoscKomorkiZGridInt(gvCenniki, "ID"));
                WczytajCenniki();
            }
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
