/*
 * Dialog that lists profiles from ProcedurySkladowane.ListaProfili in a grid. Choosing copies the
 * focused row's ID and KATEGORIA_OPIS into the public fields and closes with OK. Callers read
 * idAukcji and kategoriaAllegro after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Wybór profilu (aukcji-szablonu) konta. idAukcji 0 oznacza, że nic nie wybrano.
    /// </summary>
    public partial class ListaProfili : DevExpress.XtraEditors.XtraForm
    {
        public int idAukcji = 0;
        public string kategoriaAllegro = "";

        public ListaProfili()
        {
            InitializeComponent();
            gcProfile.DataSource = ProcedurySkladowane.ListaProfili();
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            // An empty grid leaves idAukcji at 0 and keeps the dialog open, because no
            // DialogResult is set.
            if (gvProfile.RowCount == 0)
                return;
            idAukcji = Utils.PodajWartoscKomorkiZGridInt(gvProfile, "ID");
            kategoriaAllegro = Utils.PodajWartoscKomorkiZGridString(gvProfile, "KATEGORIA_OPIS");
            DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
