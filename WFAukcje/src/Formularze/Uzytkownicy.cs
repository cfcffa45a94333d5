/*
 * Manages the user's marketplace accounts, each stored as a header row plus key/value settings
 * read and written by code. Loading puts the account list into Globalne.ListaUzytkownikow and
 * binds that same table to the grid. Focusing a row copies its settings into the editors and sets
 * idEdytowanegoKonta, which every button then acts on; 0 there means the next save creates a new
 * account. Company-dependent calls such as PobierzMagazyny and DodajKonfiguracje take no company
 * argument, so the code sets Globalne.IdFirmy to the chosen company just around them and then puts
 * back the previous value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Marketplace accounts of the user: add, change, delete, mark as default and choose the one
    /// to work on. "Wybierz" returns DialogResult.OK with Globalne.IdKonfiguracji set to the chosen
    /// account; Globalne.ListaUzytkownikow always holds the list as it is when the window closes.
    /// </summary>
    public partial class Uzytkownicy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the account shown in the editors; 0 while a new account is being typed in.
        /// </summary>
        private decimal idEdytowanegoKonta = 0;

        public Uzytkownicy()
        {
            InitializeComponent();
        }

        private void Uzytkownicy_Load(object sender, EventArgs e)
        {
            // The warehouse lookup gets only its member names here; its rows are loaded in
            // lookUpFirma_EditValueChanged once a company is set.
            lookUpFirma.Properties.DataSource = ProcedurySkladowane.PobierzFirmy();
            lookUpFirma.Properties.DisplayMember = "nazwa";
            lookUpFirma.Properties.ValueMember = "id_firmy";
            lookUpMagazyn.Properties.DisplayMember = "Nazwa";
            lookUpMagazyn.Properties.ValueMember = "id_magazynu";
            OdswiezListe();
            // With no accounts the editors are prepared for a new one. Otherwise the focused-row
            // handler is called directly; passing null is fine because that handler reads only
            // gvKonta.
            if (gvKonta.RowCount == 0)
                WyczyscEdycje();
            else
                gvKonta_FocusedRowChanged(gvKonta, null);
        }

        private void OdswiezListe()
        {
            // The grid and Globalne.ListaUzytkownikow share one object, so the global list always
            // matches what the grid shows after a refresh.
            Globalne.ListaUzytkownikow = ProcedurySkladowane.PobierzListeKonfiguracji();
            gcKonta.DataSource = Globalne.ListaUzytkownikow;
        }

        private void WyczyscEdycje()
        {
            // Resetting the id to 0 makes the next save create an account instead of changing one.
            // Setting the company to Globalne.IdFirmy reloads the warehouse list when the value
            // changes.
            idEdytowanegoKonta = 0;
            txtNazwaKonta.EditValue = "";
            txtLogin.EditValue = "";
            txtEmail.EditValue = "";
            txtKluczApiBsl.EditValue = "";
            lookUpFirma.EditValue = Globalne.IdFirmy;
            lookUpMagazyn.EditValue = null;
            chkAllegro.Checked = true;
            chkBaseLinker.Checked = false;
            txtNazwaKonta.Focus();
        }

        /// <summary>
        /// Shows the settings of the focused account in the editors.
        /// </summary>
        private void gvKonta_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow returns null when no data row is focused, for example on an empty grid.
            DataRow wiersz = gvKonta.GetDataRow(gvKonta.FocusedRowHandle);
            if (wiersz == null)
                return;
            idEdytowanegoKonta = Convert.ToDecimal(wiersz["id_konfiguracji"]);
            Dictionary<string, string> ustawienia = new Dictionary<string, string>();
            DataTable dtKonfiguracja = ProcedurySkladowane.PobierzKonfiguracje(idEdytowanegoKonta);
            if (dtKonfiguracja != null)
            {
                // Builds a map from setting code to value; if two rows have the same code, the
                // later one wins.
                foreach (DataRow poz in dtKonfiguracja.Rows)
                    ustawienia[poz["kod"].ToString()] = poz["wartosc"].ToString();
            }
            // The name falls back to the grid's nazwa_konta when the account has no "nazwa"
            // setting.
            txtNazwaKonta.EditValue = Wartosc(ustawienia, "nazwa", wiersz["nazwa_konta"].ToString());
            txtLogin.EditValue = Wartosc(ustawienia, "login", "");
            txtEmail.EditValue = Wartosc(ustawienia, "email", "");
            txtKluczApiBsl.EditValue = Wartosc(ustawienia, "bsl_klucz_api", "");
            // Flags are stored as "True"/"False" and compared in lower case. A missing allAkt
            // counts as on and a missing bslAkt as off, matching the defaults in WyczyscEdycje.
            chkAllegro.Checked = Wartosc(ustawienia, "allAkt", "True").ToLower() == "true";
            chkBaseLinker.Checked = Wartosc(ustawienia, "bslAkt", "False").ToLower() == "true";
            string idFirmy = Wartosc(ustawienia, "id_firma", "");
            // An empty company id clears the lookup, which also clears the warehouse list. A
            // non-numeric value makes Convert.ToInt32 throw.
            lookUpFirma.EditValue = idFirmy == "" ? null : (object)Convert.ToInt32(idFirmy);
            // id_magazyn may hold several ids separated by ';', and only the first is shown, e.g.
            // "12;15" gives 12. Saving writes back that single id.
            string idMagazynu = Wartosc(ustawienia, "id_magazyn", "").Split(';')[0];
            lookUpMagazyn.EditValue = idMagazynu == "" ? null : (object)Convert.ToInt32(idMagazynu);
        }

        /// <summary>
        /// Returns the default only when the code is absent; a stored empty string is returned as
        /// it is.
        /// </summary>
        private static string Wartosc(Dictionary<string, string> ustawienia, string kod, string domyslna)
        {
            string wartosc;
            return ustawienia.TryGetValue(kod, out wartosc) ? wartosc : domyslna;
        }

        /// <summary>
        /// The warehouse list depends on the company chosen for the account.
        /// </summary>
        private void lookUpFirma_EditValueChanged(object sender, EventArgs e)
        {
            // With no company there is nothing to list, so the warehouse lookup is emptied and
            // Globalne.IdFirmy is left untouched.
            if (lookUpFirma.EditValue == null)
            {
                lookUpMagazyn.Properties.DataSource = null;
                return;
            }
            decimal? idFirmy = Globalne.IdFirmy;
            Globalne.IdFirmy = Convert.ToDecimal(lookUpFirma.EditValue);
            lookUpMagazyn.Properties.DataSource = ProcedurySkladowane.PobierzMagazyny();
            Globalne.IdFirmy = idFirmy;
        }

        private void sbtnNowe_Click(object sender, EventArgs e)
        {
            WyczyscEdycje();
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // Checks run in order: non-empty name, chosen company, then a name-uniqueness query.
            // The first one that fails shows a message and stops the save before anything is
            // written.
            string nazwa = txtNazwaKonta.Text.Trim();
            if (nazwa == "")
            {
                Utils.ErrorMessage("Podaj nazwę konta!");
                return;
            }
            if (lookUpFirma.EditValue == null)
            {
                Utils.ErrorMessage("Wybierz firmę, z którą konto ma być skojarzone!");
                return;
            }
            // A positive result from the uniqueness query stops the save.
            if (ProcedurySkladowane.SprawdzUnikalnoscLoginu(nazwa, (int)idEdytowanegoKonta, true) > 0)
            {
                Utils.ErrorMessage("Konto o nazwie \"" + nazwa + "\" już istnieje!");
                return;
            }

            // Captured before idEdytowanegoKonta is replaced by the new id, because the steps
            // after the settings loop still need to know the account was new.
            bool noweKonto = idEdytowanegoKonta == 0;
            if (noweKonto)
            {
                // The new header is created for the chosen company, then filled with the default
                // parameters before the values typed in here are stored.
                decimal? idFirmy = Globalne.IdFirmy;
                Globalne.IdFirmy = Convert.ToDecimal(lookUpFirma.EditValue);
                int idNowegoKonta = ProcedurySkladowane.DodajKonfiguracje();
                Globalne.IdFirmy = idFirmy;
                // An id of 0 means no header was created, so no settings are written.
                if (idNowegoKonta == 0)
                    return;
                ProcedurySkladowane.IniciujParametryUzytkownika(idNowegoKonta);
                idEdytowanegoKonta = idNowegoKonta;
            }

            // Every field is written on each save, empty strings included. id_magazyn is written
            // only when a warehouse is chosen, so clearing the warehouse leaves the stored value
            // unchanged.
            Dictionary<string, string> ustawienia = new Dictionary<string, string>();
            ustawienia["nazwa"] = nazwa;
            ustawienia["login"] = txtLogin.Text.Trim();
            ustawienia["email"] = txtEmail.Text.Trim();
            ustawienia["bsl_klucz_api"] = txtKluczApiBsl.Text.Trim();
            ustawienia["allAkt"] = chkAllegro.Checked ? "True" : "False";
            ustawienia["bslAkt"] = chkBaseLinker.Checked ? "True" : "False";
            ustawienia["id_firma"] = Convert.ToInt32(lookUpFirma.EditValue).ToString();
            if (lookUpMagazyn.EditValue != null)
                ustawienia["id_magazyn"] = Convert.ToInt32(lookUpMagazyn.EditValue).ToString();
            foreach (KeyValuePair<string, string> ustawienie in ustawienia)
            {
                // One call per setting code, with an empty second argument.
                ProcedurySkladowane.ModyfkujKonfiguracje(ustawienie.Key, "", ustawienie.Value, idEdytowanegoKonta);
            }

            if (noweKonto)
            {
                // sbtnZamknij_Click reads this flag to load the added account even when the window
                // is closed without choosing.
                Globalne.KonfiguracjaDodana = true;
                // The first account becomes the default one, so the program finds it at the next
                // start.
                if (Globalne.ListaUzytkownikow == null || Globalne.ListaUzytkownikow.Rows.Count == 0)
                    ProcedurySkladowane.UstawKonfiguracjeDomyslna(idEdytowanegoKonta);
                // If no working account is set yet, the new account becomes the working one.
                if (Globalne.IdKonfiguracji == null || Globalne.IdKonfiguracji == 0)
                    Globalne.IdKonfiguracji = idEdytowanegoKonta;
            }
            // Rebinding the grid in OdswiezListe can move focus and run gvKonta_FocusedRowChanged,
            // which overwrites idEdytowanegoKonta. The saved id is therefore kept here first.
            decimal idZapisanego = idEdytowanegoKonta;
            OdswiezListe();
            UstawFocusNaKoncie(idZapisanego);
        }

        private void UstawFocusNaKoncie(decimal idKonta)
        {
            // LocateByValue returns a negative handle when the id is not in the list. Setting the
            // handle fires the focused-row handler, which reloads the editors.
            int wiersz = gvKonta.LocateByValue("id_konfiguracji", (int)idKonta);
            if (wiersz >= 0)
                gvKonta.FocusedRowHandle = wiersz;
        }

        /// <summary>
        /// Nothing happens while a new, unsaved account is being edited. If the deleted account is
        /// the working one, Globalne.IdKonfiguracji is cleared so it is no longer used.
        /// </summary>
        private void sbtnUsun_Click(object sender, EventArgs e)
        {
            if (idEdytowanegoKonta == 0)
                return;
            if (Utils.Pytanie("Czy na pewno usunąć konto \"" + txtNazwaKonta.Text + "\" razem z jego danymi?") != DialogResult.Yes)
                return;
            ProcedurySkladowane.UsunKonfiguracje(idEdytowanegoKonta);
            if (Globalne.IdKonfiguracji == idEdytowanegoKonta)
                Globalne.IdKonfiguracji = null;
            OdswiezListe();
            if (gvKonta.RowCount == 0)
                WyczyscEdycje();
        }

        private void sbtnDomyslne_Click(object sender, EventArgs e)
        {
            if (idEdytowanegoKonta == 0)
                return;
            // Marks the edited account as the default in the database; the working account in
            // Globalne does not change here.
            ProcedurySkladowane.UstawKonfiguracjeDomyslna(idEdytowanegoKonta);
            Utils.InfoMessage("Konto \"" + txtNazwaKonta.Text + "\" będzie wybierane przy uruchomieniu programu.");
        }

        /// <summary>
        /// Makes the focused account the working one and loads its settings into Globalne.
        /// </summary>
        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            // Choosing needs a saved account; an unsaved new entry has id 0.
            if (idEdytowanegoKonta == 0)
            {
                Utils.ErrorMessage("Zapisz lub wskaż konto, na którym chcesz pracować!");
                return;
            }
            // The global id is set before the reload so both refer to the same account when the
            // dialog returns OK.
            Globalne.IdKonfiguracji = idEdytowanegoKonta;
            Utils.PrzeladujKonfiguracjeDomyslna(idEdytowanegoKonta);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            // After the first account was added the program has to work on some account, so the
            // window closes as if that account was chosen.
            if (Globalne.KonfiguracjaDodana && Globalne.IdKonfiguracji != null && Globalne.IdKonfiguracji != 0)
                Utils.PrzeladujKonfiguracjeDomyslna(Globalne.IdKonfiguracji.Value);
            // Cancel is returned even when an added account was loaded above, so only Wybierz
            // gives callers OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
