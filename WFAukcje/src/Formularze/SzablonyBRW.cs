/*
 * Lists message templates in a grid and edits the focused row in the side fields, with idSzablonu
 * recording which record those fields hold. Loading, focusing a row and "Nowy" all reset the
 * fields. Saving and deleting go through ProcedurySkladowane and, on success, reload the grid,
 * which refills the fields from the newly focused row.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Szablony wiadomości do kupujących bieżącego konta: lista, edycja nazwy i treści ze
    /// zmiennymi personalizacji, znacznik szablonu domyślnego, usuwanie.
    /// </summary>
    public partial class SzablonyBRW : DevExpress.XtraEditors.XtraForm
    {
        // 1 = zarządzanie szablonami (okno otwierane z poczty).
        private int tryb;
        /// <summary>
        /// ID of the template shown in the fields; 0 marks an unsaved new one, so DodajSzablon
        /// receives 0 and Usuń stays disabled.
        /// </summary>
        private int idSzablonu;

        public SzablonyBRW(int tryb)
        {
            InitializeComponent();
            this.tryb = tryb;
            WczytajSzablony();
        }

        private void WczytajSzablony()
        {
            gcSzablony.DataSource = ProcedurySkladowane.PobierzListeSzablonow();
            PokazSzablon();
        }

        private void PokazSzablon()
        {
            // With an empty grid the ID falls back to 0, so a later save adds a new template.
            idSzablonu = gvSzablony.RowCount > 0 ? Utils.PodajWartoscKomorkiZGridInt(gvSzablony, "ID") : 0;
            txtNazwa.Text = Utils.PodajWartoscKomorkiZGridString(gvSzablony, "NAZWA");
            memoTresc.Text = Utils.PodajWartoscKomorkiZGridString(gvSzablony, "TRESC");
            // DOMYSLNY is compared as text, so only a cell reading exactly "1" ticks the box.
            chkDomyslny.Checked = Utils.PodajWartoscKomorkiZGridString(gvSzablony, "DOMYSLNY") == "1";
            sbtnUsun.Enabled = idSzablonu > 0;
        }

        private void gvSzablony_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PokazSzablon();
        }

        private void sbtnNowy_Click(object sender, EventArgs e)
        {
            idSzablonu = 0;
            txtNazwa.Text = "";
            memoTresc.Text = "";
            chkDomyslny.Checked = false;
            sbtnUsun.Enabled = false;
            txtNazwa.Focus();
        }

        private void sbtnWstawZmienna_Click(object sender, EventArgs e)
        {
            using (SlownikZmiennych slownikZmiennych = new SlownikZmiennych())
            {
                // The chosen variable is appended at the end of the content, not at the cursor.
                if (slownikZmiennych.ShowDialog() == DialogResult.OK)
                    memoTresc.Text += slownikZmiennych.WybranaZmienna;
            }
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNazwa.Text))
            {
                Utils.InfoMessage("Podaj nazwę szablonu.");
                return;
            }
            // The name is trimmed but the content is kept as typed. The grid reloads only when the
            // call returns true, so after a failure the edits stay in the fields.
            if (ProcedurySkladowane.DodajSzablon(idSzablonu, chkDomyslny.Checked ? 1 : 0, txtNazwa.Text.Trim(), memoTresc.Text))
                WczytajSzablony();
        }

        private void sbtnUsun_Click(object sender, EventArgs e)
        {
            // The question is asked only for a saved template, and the grid reloads only after the
            // deletion reports success.
            if (idSzablonu > 0 && Utils.Pytanie("Czy chcesz usunąć szablon \"" + txtNazwa.Text + "\"?") == DialogResult.Yes
                && ProcedurySkladowane.UsunSzablon(idSzablonu))
                WczytajSzablony();
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
