/*
 * Loads the shipping operators for the current system into a lookup and prefills the form with any
 * shipment already recorded for the transaction. Saving checks both fields and passes the operator
 * code and trimmed number to DodajNrPrzesylki, and DialogResult becomes OK only when that call
 * returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Informacja o przesyłce do transakcji: operator i numer nadania wysyłane do serwisu
    /// (AUK_ALL_doAddPackageInfoToPostBuyFormRequest). Paczki kurierskie tworzy osobno
    /// DodawaniePaczki; to okno tylko przekazuje numer już nadanej przesyłki.
    /// </summary>
    public partial class DodawaniePrzesylki : DevExpress.XtraEditors.XtraForm
    {
        private string idTransakcji;

        public DodawaniePrzesylki(string idTransakcji)
        {
            InitializeComponent();
            this.idTransakcji = idTransakcji;
            Text = "Dodaj informację o przesyłce - transakcja " + idTransakcji;

            // When Globalne.IdSystemu is null, 1 is passed. The lookup shows NAZWA and yields
            // KOD_OPERATORA as its EditValue.
            lookupOperator.Properties.DataSource = ProcedurySkladowane.PobierzOperatorowPrzesylki(Convert.ToInt32(Globalne.IdSystemu ?? 1));
            lookupOperator.Properties.DisplayMember = "NAZWA";
            lookupOperator.Properties.ValueMember = "KOD_OPERATORA";

            // Przesyłka już wysłana do serwisu jest pokazywana do poprawy.
            DataTable dtPrzesylka = ProcedurySkladowane.PodajDanePrzesylkiDlaTransakcji(idTransakcji);
            // With no rows, both fields stay empty.
            if (dtPrzesylka.Rows.Count > 0)
            {
                txtNrPrzesylki.Text = dtPrzesylka.Rows[0]["NR_PRZESYLKI"].ToString();
                // The stored row carries the operator's name, not its code, so the code is found
                // by matching NAZWA. If no name matches, the lookup stays empty; if several match,
                // the last one wins.
                string nazwa = dtPrzesylka.Rows[0]["NAZWA_OPERATORA"].ToString();
                DataTable dtOperatorzy = lookupOperator.Properties.DataSource as DataTable;
                if (dtOperatorzy != null)
                    foreach (DataRow row in dtOperatorzy.Rows)
                        if (row["NAZWA"].ToString() == nazwa)
                            lookupOperator.EditValue = row["KOD_OPERATORA"];
            }
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // A number made only of spaces counts as empty.
            if (lookupOperator.EditValue == null || string.IsNullOrWhiteSpace(txtNrPrzesylki.Text))
            {
                Utils.InfoMessage("Wybierz operatora i wpisz numer przesyłki.");
                return;
            }
            if (ProcedurySkladowane.DodajNrPrzesylki(idTransakcji, lookupOperator.EditValue.ToString(), txtNrPrzesylki.Text.Trim()))
                DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
