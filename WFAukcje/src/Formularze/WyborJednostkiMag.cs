/*
 * Dialog that lists an article's units with their conversion factors, fetched for the given
 * article id and quantity, and returns the picked unit through public fields with DialogResult.OK.
 * The button and a grid double-click share one selection handler.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Wybór jednostki towaru (podstawowej lub dodatkowej) z przelicznikiem na jednostkę
    /// magazynową. Wyniki czytać po DialogResult.OK.
    /// </summary>
    public partial class WyborJednostkiMag : DevExpress.XtraEditors.XtraForm
    {
        public string skrotJednostki = "";
        public decimal przelicznik = 1;
        public decimal iloscWybrana;

        public WyborJednostkiMag(int idArtykulu, decimal iloscWybrana)
        {
            InitializeComponent();
            // Holds the caller's quantity until a pick overwrites it with the row's ILOSC_WYBRANA
            // value.
            this.iloscWybrana = iloscWybrana;
            gcJednostki.DataSource = ProcedurySkladowane.PobierzJednostkiArtykulu(idArtykulu, iloscWybrana);
            sbtnWybierz.Enabled = gvJednostki.RowCount > 0;
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            // Guards the double-click path, which a disabled button does not block.
            if (gvJednostki.RowCount == 0)
                return;
            skrotJednostki = Utils.PodajWartoscKomorkiZGridString(gvJednostki, "SKROT");
            przelicznik = Utils.PodajWartoscKomorkiZGridDecimal(gvJednostki, "PRZELICZNIK");
            iloscWybrana = Utils.PodajWartoscKomorkiZGridDecimal(gvJednostki, "ILOSC_WYBRANA");
            DialogResult = DialogResult.OK;
        }

        private void gvJednostki_DoubleClick(object sender, EventArgs e)
        {
            sbtnWybierz_Click(sender, e);
        }
    }
}
