/*
 * Dialog that ends one auction by its number, or runs a group ending when the number is "0". Both
 * paths pass the cancel-all-bids flag and the reason typed in the memo. The dialog closes with OK
 * only after the call reports success; otherwise it stays open.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Kończy ofertę o podanym numerze albo, dla numeru "0", wszystkie zaznaczone oferty konta,
    /// z możliwością odwołania ofert kupujących i podaniem powodu.
    /// </summary>
    public partial class OdwolanieOferty : DevExpress.XtraEditors.XtraForm
    {
        private readonly string numerOferty;

        public OdwolanieOferty(string numerOferty)
        {
            InitializeComponent();
            this.numerOferty = numerOferty;
            lblOferta.Text = numerOferty == "0" ? "Zakończenie zaznaczonych aukcji" : "Zakończenie aukcji nr " + numerOferty;
        }

        private void sbtnZakoncz_Click(object sender, EventArgs e)
        {
            // The checkbox goes to the stored procedures as an integer flag: 1 when checked, 0
            // otherwise.
            int odwolajWszystkieOferty = chkOdwolajWszystkieOferty.Checked ? 1 : 0;

            if (numerOferty == "0")
            {
                string bladAllegro = ProcedurySkladowane.ZakonczAukcjeGrupowo(odwolajWszystkieOferty, memoPowod.Text);
                // A non-empty string from the group call is an error message. It is shown and the
                // dialog stays open.
                if (!string.IsNullOrEmpty(bladAllegro))
                {
                    Utils.ErrorMessage(bladAllegro);
                    return;
                }
            }
            else if (!ProcedurySkladowane.ZakonczAukcje(numerOferty, odwolajWszystkieOferty, memoPowod.Text))
            {
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
