/*
 * Loads the counterparties of the current session and company once, in the constructor, into
 * dtKontrahenci and binds that table to the grid. Typing in the search box filters the table in
 * memory. Choosing copies the focused row's cells into the public string fields, which callers
 * read after DialogResult.OK or RezultatWykonania.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Wybór odbiorcy wiadomości (TypOdbiorcy.Adresat, wymagany adres e-mail) albo kontrahenta
    /// paczki (TypOdbiorcy.Kontrahent). Wybór ustawia RezultatWykonania i DialogResult.OK.
    /// </summary>
    public partial class WyborAdresata : DevExpress.XtraEditors.XtraForm
    {
        private Enumeratory.TypOdbiorcy typOdbiorcy;
        /// <summary>
        /// Created empty so the grid can still be bound when the query fails.
        /// </summary>
        private DataTable dtKontrahenci = new DataTable();

        public bool RezultatWykonania;
        public string strIdKontrahenta = "";
        public string strIdLoginuAllegro = "";
        public string strLogin = "";
        public string strEmail = "";

        public WyborAdresata(Enumeratory.TypOdbiorcy typOdbiorcy)
        {
            InitializeComponent();
            this.typOdbiorcy = typOdbiorcy;
            Text = typOdbiorcy == Enumeratory.TypOdbiorcy.Adresat ? "Wybór adresata" : "Wybór kontrahenta";
            try
            {
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("select ID_KONTRAHENTA, NAZWA, LOGIN_ALLEGRO, ID_ALLEGRO, ADRES_EMAIL, MIEJSCOWOSC from AUK_KONTRAHENT_V_BRW where ID_SESJI = @id_sesji and ID_FIRMY = @id_firmy order by NAZWA", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        // Rows are limited to the current session's user id and the current
                        // company.
                        cmd.Parameters.Add("@id_sesji", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        dtKontrahenci.Load(cmd.ExecuteReader());
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed load leaves the table empty. Messages that are empty or a single space
                // are not shown.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
            }
            gcKontrahenci.DataSource = dtKontrahenci;
        }

        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled for the RowFilter string literal, e.g. O'Neil becomes O''Neil.
            // Empty text removes the filter.
            string szukaj = txtSzukaj.Text.Replace("'", "''");
            // After a failed load the table has no columns, and a filter naming missing columns
            // would throw, so filtering is skipped.
            if (dtKontrahenci.Columns.Contains("NAZWA"))
                dtKontrahenci.DefaultView.RowFilter = szukaj == "" ? "" :
                    string.Format("NAZWA LIKE '%{0}%' OR LOGIN_ALLEGRO LIKE '%{0}%' OR ADRES_EMAIL LIKE '%{0}%'", szukaj);
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            // Returns when the filter leaves no rows.
            if (gvKontrahenci.RowCount == 0)
                return;
            // strEmail is assigned before the address check, so a rejected choice still changes it
            // while the other fields keep their earlier values.
            strEmail = Utils.PodajWartoscKomorkiZGridString(gvKontrahenci, "ADRES_EMAIL");
            if (typOdbiorcy == Enumeratory.TypOdbiorcy.Adresat && string.IsNullOrEmpty(strEmail))
            {
                Utils.InfoMessage("Wybrany kontrahent nie ma adresu e-mail.");
                return;
            }
            strIdKontrahenta = Utils.PodajWartoscKomorkiZGridString(gvKontrahenci, "ID_KONTRAHENTA");
            strIdLoginuAllegro = Utils.PodajWartoscKomorkiZGridString(gvKontrahenci, "ID_ALLEGRO");
            strLogin = Utils.PodajWartoscKomorkiZGridString(gvKontrahenci, "LOGIN_ALLEGRO");
            RezultatWykonania = true;
            DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
