/*
 * Shows the warehouse system's country list and returns the picked symbol in symKraju, confirmed
 * with DialogResult.Yes. The button and a grid double-click share one handler.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Wybór kraju ze słownika systemu magazynowego; wybór (symKraju) zatwierdza DialogResult.Yes.
    /// </summary>
    public partial class WyborKrajuMag : DevExpress.XtraEditors.XtraForm
    {
        public string symKraju = "";

        public WyborKrajuMag()
        {
            InitializeComponent();
            gcKraje.DataSource = ProcedurySkladowane.GetListeKrajowMagDataTable();
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            // An empty list leaves symKraju empty and the dialog open.
            if (gvKraje.RowCount == 0)
                return;
            symKraju = Utils.PodajWartoscKomorkiZGridString(gvKraje, "SYM_KRAJU");
            DialogResult = DialogResult.Yes;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
