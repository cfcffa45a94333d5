/*
 * Adds or edits one customer together with a single shipping address of type 4. The constructor
 * picks the mode. With tryb 1 every box stays empty. Any other value fills the customer boxes and
 * the shipping boxes from the first rows of two stored-procedure queries and keeps the address id.
 * Saving writes the customer first and then the address, and it closes with OK only when the
 * customer write succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Dodawanie (tryb 1) i poprawa (tryb 2) kontrahenta razem z jego adresem wysyłki (typ 4).
    /// Po dodaniu idKontrDodanegoOUT wskazuje nowy rekord, żeby lista mogła na nim ustawić fokus.
    /// </summary>
    public partial class EdycjaKontrahenta : DevExpress.XtraEditors.XtraForm
    {
        private const int typAdresuWysylki = 4;
        private int tryb;
        private int idKontrahenta;
        /// <summary>
        /// Stays 0 until a type-4 address row is loaded in edit mode; a value above 0 makes saving
        /// write the address even when all of its boxes were emptied.
        /// </summary>
        private int idAdresu;

        public int idKontrDodanegoOUT;

        public EdycjaKontrahenta(int tryb, int idKontrahenta)
        {
            InitializeComponent();
            this.tryb = tryb;
            this.idKontrahenta = idKontrahenta;
            // Only tryb 1 counts as adding; every other value loads the customer given by
            // idKontrahenta.
            if (tryb == 1)
            {
                Text = "Dodawanie kontrahenta";
                return;
            }

            Text = "Edycja kontrahenta";
            // Login and Allegro id are read-only when editing because ZapiszDaneKontrahenta takes
            // neither of them, so changes to them could not be saved.
            txtLoginAllegro.Properties.ReadOnly = true;
            txtIdAllegro.Properties.ReadOnly = true;
            DataTable dtKontrahent = ProcedurySkladowane.PobierzDaneKontrahenta(idKontrahenta);
            // With no customer row the boxes stay empty, and saving would then update
            // idKontrahenta with whatever was typed.
            if (dtKontrahent != null && dtKontrahent.Rows.Count > 0)
            {
                DataRow row = dtKontrahent.Rows[0];
                txtLoginAllegro.Text = row["LOGIN_ALLEGRO"].ToString();
                txtIdAllegro.Text = row["ID_ALLEGRO"].ToString();
                txtEmail.Text = row["EMAIL"].ToString();
                txtNazwa.Text = row["NAZWA"].ToString();
                txtNazwaFirmy.Text = row["NAZWA_FIRMY"].ToString();
                txtNIP.Text = row["NIP"].ToString();
                txtTelefon.Text = row["TELEFON1"].ToString();
                txtUlica.Text = row["ULICA_LOKAL"].ToString();
                txtKodPocztowy.Text = row["KOD_POCZTOWY"].ToString();
                txtMiejscowosc.Text = row["MIEJSCOWOSC"].ToString();
                txtKraj.Text = row["SYM_KRAJU"].ToString();
                txtWojewodztwo.Text = row["WOJEWODZTWO"].ToString();
            }
            // Only the first shipping address returned is shown and kept.
            DataTable dtAdres = ProcedurySkladowane.PobierzAdresyKontrahenta(idKontrahenta, typAdresuWysylki);
            if (dtAdres != null && dtAdres.Rows.Count > 0)
            {
                DataRow row = dtAdres.Rows[0];
                idAdresu = Convert.ToInt32(row["ID_ADRESU"]);
                txtWysFirma.Text = row["NAZWA_FIRMY"].ToString();
                txtWysOdbiorca.Text = row["ODBIORCA"].ToString();
                txtWysTelefon.Text = row["TELEFON"].ToString();
                txtWysUlica.Text = row["ULICA_LOKAL"].ToString();
                txtWysKodPocztowy.Text = row["KOD_POCZTOWY"].ToString();
                txtWysMiejscowosc.Text = row["MIEJSCOWOSC"].ToString();
                txtWysKraj.Text = row["SYM_KRAJU"].ToString();
            }
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as missing.
            if (string.IsNullOrWhiteSpace(txtNazwa.Text))
            {
                Utils.InfoMessage("Podaj nazwę kontrahenta.");
                return;
            }

            if (tryb == 1)
            {
                idKontrahenta = ProcedurySkladowane.DodajKontrahenta(txtLoginAllegro.Text, txtIdAllegro.Text, txtEmail.Text, txtNazwa.Text, txtNazwaFirmy.Text,
                    txtTelefon.Text, txtNIP.Text, txtMiejscowosc.Text, txtUlica.Text, txtKodPocztowy.Text, txtKraj.Text, txtWojewodztwo.Text);
                // A 0 from DodajKontrahenta means the customer was not added, so the form stays
                // open and no address is written.
                if (idKontrahenta == 0)
                    return;
                // idKontrahenta now holds the new id, so the address written below is tied to the
                // new customer.
                idKontrDodanegoOUT = idKontrahenta;
            }
            else if (!ProcedurySkladowane.ZapiszDaneKontrahenta(idKontrahenta, txtNazwa.Text, txtNazwaFirmy.Text, txtTelefon.Text, txtNIP.Text,
                    txtMiejscowosc.Text, txtUlica.Text, txtKodPocztowy.Text, txtEmail.Text, txtKraj.Text, txtWojewodztwo.Text))
            {
                // A failed update keeps the form open and skips the address.
                return;
            }

            // Adres wysyłki zapisuje się tylko wtedy, gdy coś w nim wpisano albo już istniał.
            if (idAdresu > 0 || !string.IsNullOrWhiteSpace(txtWysOdbiorca.Text + txtWysUlica.Text + txtWysMiejscowosc.Text))
                ProcedurySkladowane.DodajAdresDostawyKontrahenta(idKontrahenta, txtWysKraj.Text, txtWysOdbiorca.Text, txtWysTelefon.Text, txtWysMiejscowosc.Text,
                    txtWysUlica.Text, txtWysKodPocztowy.Text, typAdresuWysylki, idAdresu, txtWysFirma.Text);

            // Setting DialogResult closes a window shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
