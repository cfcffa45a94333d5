/*
 * Dialog that lists description variables from PobierzZmienneGrupy. The Wstaw button and a
 * double-click on the grid share one handler, which stores the focused row's ZMIENNA in
 * WybranaZmienna and closes with OK.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Zmienne personalizacji opisu pogrupowane wg grup; WybranaZmienna to tekst do wstawienia.
    /// </summary>
    public partial class SlownikZmiennych : DevExpress.XtraEditors.XtraForm
    {
        public string WybranaZmienna = "";

        public SlownikZmiennych()
        {
            InitializeComponent();
            gcZmienne.DataSource = ProcedurySkladowane.PobierzZmienneGrupy();
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            // With no rows, WybranaZmienna stays empty and the dialog stays open.
            if (gvZmienne.RowCount == 0)
                return;
            WybranaZmienna = Utils.PodajWartoscKomorkiZGridString(gvZmienne, "ZMIENNA");
            DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
