/*
 * Shows the extension slots returned by PobierzListeGniazd in a read-only grid and switches the
 * focused slot on or off by its KOD.
 */
using System;
using System.Data;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// List of extension slots ("Lista gniazd"); a slot can be switched on and off.
    /// </summary>
    public partial class GniazdaRozszerzen : DevExpress.XtraEditors.XtraForm
    {
        public GniazdaRozszerzen()
        {
            InitializeComponent();
        }

        private void GniazdaRozszerzen_Load(object sender, EventArgs e)
        {
            Pobierz();
        }

        private void Pobierz()
        {
            gcGniazda.DataSource = ProcedurySkladowane.PobierzListeGniazd();
        }

        /// <summary>
        /// Sends 1 or 0 for the focused row's KOD, reloads the whole list and puts the focus back
        /// on the same row position. If the reload changes the row order, the focus lands on
        /// whichever slot now sits there. With no focused row nothing is sent.
        /// </summary>
        private void UstawAktywnosc(int wartosc)
        {
            DataRow wiersz = gvGniazda.GetDataRow(gvGniazda.FocusedRowHandle);
            if (wiersz == null)
                return;
            int pozycja = gvGniazda.FocusedRowHandle;
            ProcedurySkladowane.UstawAktywnoscGniazda(wiersz["KOD"].ToString(), wartosc);
            Pobierz();
            gvGniazda.FocusedRowHandle = pozycja;
        }

        private void sbtnWlacz_Click(object sender, EventArgs e)
        {
            UstawAktywnosc(1);
        }

        private void sbtnWylacz_Click(object sender, EventArgs e)
        {
            UstawAktywnosc(0);
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
