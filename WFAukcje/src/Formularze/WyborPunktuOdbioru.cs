/*
 * Lets the user pick one parcel point of a given operator from a list loaded from the database and
 * hands the chosen point's fields back through its public fields. The constructor stores the
 * operator code and loads the list. Each load rebinds the grid and reapplies the current search
 * text. The sync button reloads only after a successful sync. Wybierz copies the point's cells and
 * closes the dialog with Yes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Wybór punktu odbioru/nadania operatora paczek z listy zapisanej w bazie; listę można
    /// odświeżyć u operatora. Wybór zatwierdza DialogResult.Yes.
    /// </summary>
    public partial class WyborPunktuOdbioru : DevExpress.XtraEditors.XtraForm
    {
        private string kodOperatora;
        private DataTable dtPunkty;

        /// <summary>
        /// The caller should read these five fields only after DialogResult.Yes; before that they
        /// stay empty strings.
        /// </summary>
        public string kodPunktu = "";
        public string kodPocztowy = "";
        public string miejscowosc = "";
        public string ulica = "";
        public string nrBudynku = "";

        public WyborPunktuOdbioru(string kodOperatora)
        {
            InitializeComponent();
            this.kodOperatora = kodOperatora;
            WczytajPunkty();
        }

        private void WczytajPunkty()
        {
            // A null result becomes an empty table, so the filter code never dereferences null.
            dtPunkty = ProcedurySkladowane.PobierzListePaczkomatow(kodOperatora) ?? new DataTable();
            gcPunkty.DataSource = dtPunkty;
            // RowFilter belongs to the previous table's DefaultView, so the current search text
            // must be applied again to the new table.
            txtSzukaj_TextChanged(this, EventArgs.Empty);
        }

        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            // Doubling apostrophes keeps the text inside the LIKE string literal, so O'Neil
            // becomes 'O''Neil'.
            string szukaj = txtSzukaj.Text.Replace("'", "''");
            // An empty fallback table has no columns, and a RowFilter naming missing columns would
            // throw. Empty text clears the filter. "Wars" keeps rows whose code, town, street or
            // postcode contains it.
            if (dtPunkty.Columns.Contains("MIEJSCOWOSC"))
                dtPunkty.DefaultView.RowFilter = szukaj == "" ? "" :
                    string.Format("KOD_PUNKTU LIKE '%{0}%' OR MIEJSCOWOSC LIKE '%{0}%' OR ULICA LIKE '%{0}%' OR KOD_POCZTOWY LIKE '%{0}%'", szukaj);
        }

        private void sbtnSynchronizuj_Click(object sender, EventArgs e)
        {
            // When the sync fails, the current list and filter stay as they are.
            if (ProcedurySkladowane.SynchronizujListePaczkomatow(kodOperatora))
                WczytajPunkty();
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            // When no row is visible, for example because the filter matches nothing, no fields
            // are set and the dialog stays open.
            if (gvPunkty.RowCount == 0)
                return;
            kodPunktu = Utils.PodajWartoscKomorkiZGridString(gvPunkty, "KOD_PUNKTU");
            kodPocztowy = Utils.PodajWartoscKomorkiZGridString(gvPunkty, "KOD_POCZTOWY");
            miejscowosc = Utils.PodajWartoscKomorkiZGridString(gvPunkty, "MIEJSCOWOSC");
            ulica = Utils.PodajWartoscKomorkiZGridString(gvPunkty, "ULICA");
            nrBudynku = Utils.PodajWartoscKomorkiZGridString(gvPunkty, "NR_BUDYNKU");
            // Setting DialogResult closes the modal form.
            DialogResult = DialogResult.Yes;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
