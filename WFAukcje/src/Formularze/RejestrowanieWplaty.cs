/*
 * Dialog that loads one transaction's payment figures. It shows the transaction value and the
 * service payment as read-only text and lets the user edit the manual payment and the delivery
 * cost. The constructor fills the controls from the first returned row. Zapisz sends the id with
 * both spin values and closes with OK only if the call succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Poprawa wpłat transakcji (F2 "Popraw"): wpłata ręczna i koszt dostawy transakcji o podanym
    /// identyfikatorze z serwisu. Zapis zamyka okno z DialogResult.OK.
    /// </summary>
    public partial class RejestrowanieWplaty : DevExpress.XtraEditors.XtraForm
    {
        private string idTransakcji;

        public RejestrowanieWplaty(string idTransakcji, string loginAllegro)
        {
            InitializeComponent();
            this.idTransakcji = idTransakcji;
            Text = "Popraw wpłaty transakcji " + idTransakcji + " (" + loginAllegro + ")";

            DataTable dtWplaty = ProcedurySkladowane.PobierzWplatyTransakcji(idTransakcji);
            // With a null table or no rows, the labels stay empty and Zapisz is disabled, so no
            // save can run.
            if (dtWplaty != null && dtWplaty.Rows.Count > 0)
            {
                DataRow row = dtWplaty.Rows[0];
                lblWartoscTransakcjiWartosc.Text = string.Format("{0:N2}", row["WARTOSC_TRANSAKCJA"]);
                lblWplataPayuWartosc.Text = string.Format("{0:N2}", row["WPLATA_PAYU"]);
                spinWplataReczna.Value = Convert.ToDecimal(row["WPLATA_RECZNA"]);
                spinKosztDostawy.Value = Convert.ToDecimal(row["KOSZT_DOSTAWY"]);
            }
            else
            {
                sbtnZapisz.Enabled = false;
            }
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // The delivery cost is passed before the manual payment; keep this argument order when
            // changing the call.
            if (ProcedurySkladowane.ZarejestrujWplateTransakcjiEdycja(idTransakcji, spinKosztDostawy.Value, spinWplataReczna.Value))
                DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
