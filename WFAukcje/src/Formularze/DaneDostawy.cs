/*
 * Shows the delivery methods and sets the VAT flag of the focused one through a stored procedure:
 * the Naliczaj VAT button writes 1 and the other button writes 0, after which the grid reloads.
 */
using System;
using System.Data;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Delivery methods of the system ("Formy dostawy") and whether VAT is charged on each of them.
    /// </summary>
    public partial class DaneDostawy : DevExpress.XtraEditors.XtraForm
    {
        public DaneDostawy()
        {
            InitializeComponent();
        }

        private void DaneDostawy_Load(object sender, EventArgs e)
        {
            Pobierz();
        }

        private void Pobierz()
        {
            gcDaneDostawy.DataSource = ProcedurySkladowane.PobierzDaneDostawy();
        }

        private void UstawNaliczanieVat(int wartosc)
        {
            // Nothing happens when no row is focused.
            DataRow wiersz = gvDaneDostawy.GetDataRow(gvDaneDostawy.FocusedRowHandle);
            if (wiersz == null)
                return;
            // The focused handle is saved before the reload and restored after it, so the same
            // grid position stays selected.
            int pozycja = gvDaneDostawy.FocusedRowHandle;
            ProcedurySkladowane.DaneDostawyUstawNaliczanieVat(wiersz["shipmentId"].ToString(), wartosc);
            Pobierz();
            gvDaneDostawy.FocusedRowHandle = pozycja;
        }

        private void sbtnNaliczajVat_Click(object sender, EventArgs e)
        {
            UstawNaliczanieVat(1);
        }

        private void sbtnNieNaliczajVat_Click(object sender, EventArgs e)
        {
            UstawNaliczanieVat(0);
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
