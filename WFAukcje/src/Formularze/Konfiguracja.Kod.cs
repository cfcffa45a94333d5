/*
 * Loads, edits and saves the settings of the account whose id is in Globalne.IdKonfiguracji.
 * KontrolkiUstawien walks the form's editor fields by reflection and pairs each with a setting
 * code. Konfiguracja_Load reads every row of the account into a code-to-value map and pushes the
 * values into those editors through UstawKontrolke. sbtnZapisz_Click turns each editor back into
 * text with WartoscKontrolki and writes it, together with the four ids held in wybraneId that the
 * pop-up lists of PokazListeWyboru fill. Handlers near the end enable or disable dependent editors
 * to match the options they depend on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Account configuration. Every editor of the window holds one setting of the current account
    /// (AUK_KONFIGURACJA_POZ): the code is the editor's name without its type prefix, except for the
    /// settings the rest of the program reads under their own codes (kodyUstawien). Document label,
    /// message template, order status and customer are chosen from lists and stored by id.
    /// bAnuluj stays true unless the settings were saved.
    /// </summary>
    public partial class Konfiguracja : DevExpress.XtraEditors.XtraForm
    {
        public bool bAnuluj = true;

        /// <summary>
        /// Prefixes are tried in this order and only the first match is cut, so a longer prefix
        /// must come before a shorter one it starts with: spinEditCzasSesji gives CzasSesji, while
        /// with spin first it would give EditCzasSesji. A name with no listed prefix is used whole
        /// as its code.
        /// </summary>
        private static readonly string[] prefiksyKontrolek = { "spinEdit", "spin", "comboBox", "chk", "cmb", "txt", "lookup" };

        /// <summary>
        /// Maps a field name to its stored code for settings whose code is not simply the stripped
        /// field name. These entries win over prefix stripping, so chkaPaczkaGenZbiorczeEtykiety is
        /// stored as aPaczkaZbiorczeEtykiety, not aPaczkaGenZbiorczeEtykiety. If one of these
        /// fields is renamed without updating its key, the setting falls back to the stripped name.
        /// </summary>
        private static readonly Dictionary<string, string> kodyUstawien = new Dictionary<string, string>
        {
            { "chkAutoSynchro", "autosynchronizacja" },
            { "spinAutoSynchroInterwal", "interwal" },
            { "comboBoxKonto", "Poczta" },
            { "cmbKojarzAukcjeTowar", "KojarzenieAukcjiTowaru" },
            { "cmbKojarzNrKatalogowy", "KojarzenieIndeksuKatalogowego" },
            { "chkWystawiamFaktury", "WystawiamFV" },
            { "chkUstawiajDomJakoMiniature", "UstawDomZdjecieJakoMiniature" },
            { "cmbProponujStan", "IloscAukcji" },
            { "spinEditProponujStanIlosc", "IloscAukcjiWartosc" },
            { "txtPaczkomatyPunktNadania", "PaczkomatyPktNadania" },
            { "chkPaczkomatyGenZbiorczeEtykiety", "PaczkomatyZbiorczeEtykiety" },
            { "chkaPaczkaGenZbiorczeEtykiety", "aPaczkaZbiorczeEtykiety" },
            { "lookupaPaczkaDomKurier", "aPaczkaDomKurier" }
        };

        /// <summary>
        /// These boxes only show the name of what was chosen; the id is the stored setting.
        /// </summary>
        private static readonly string[] kontrolkiWyboru = { "txtNazwaSzablonu", "txtNazwaEtykiety", "txtPaczkaZmienStatus", "txtNazwaKontrahenta" };

        /// <summary>
        /// Maps a setting code to the chosen id as text, where an empty string means nothing is
        /// chosen and is saved as such. Load overwrites all four entries and the pick and clear
        /// buttons change them, so the name boxes never supply the saved value.
        /// </summary>
        private readonly Dictionary<string, string> wybraneId = new Dictionary<string, string>
        {
            { "IdSzablonu", "" }, { "IdEtykiety", "" }, { "IdStatusuPoNadaniu", "" }, { "IdKontrahenta", "" }
        };

        public Konfiguracja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer's components container, when there is one, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Odczyt i zapis ustawień

        /// <summary>
        /// The editors of the window with the code each one is stored under.
        /// </summary>
        private List<KeyValuePair<BaseEdit, string>> KontrolkiUstawien()
        {
            List<KeyValuePair<BaseEdit, string>> lista = new List<KeyValuePair<BaseEdit, string>>();
            // GetFields with Instance and NonPublic returns the private fields declared on this
            // form, designer controls included. Anything that is not a DevExpress BaseEdit, such
            // as labels, panels and the dictionaries, is dropped by the as-cast, and the name-only
            // boxes in kontrolkiWyboru are skipped.
            foreach (FieldInfo pole in typeof(Konfiguracja).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                BaseEdit edytor = pole.GetValue(this) as BaseEdit;
                if (edytor == null || Array.IndexOf(kontrolkiWyboru, pole.Name) >= 0)
                    continue;
                string kod;
                // A mapped field takes its code from kodyUstawien; otherwise the first matching
                // prefix is cut, so txtaPaczkaLogin becomes aPaczkaLogin and cmbRUCHDomRozmiar
                // becomes RUCHDomRozmiar.
                if (!kodyUstawien.TryGetValue(pole.Name, out kod))
                {
                    kod = pole.Name;
                    foreach (string prefiks in prefiksyKontrolek)
                    {
                        // The comparison is ordinal, so case matters: a field starting with Txt
                        // keeps its whole name as its code.
                        if (kod.StartsWith(prefiks, StringComparison.Ordinal))
                        {
                            kod = kod.Substring(prefiks.Length);
                            break;
                        }
                    }
                }
                lista.Add(new KeyValuePair<BaseEdit, string>(edytor, kod));
            }
            return lista;
        }

        /// <summary>
        /// Turns an editor into the text stored for it. Check boxes give 1 or 0 and numbers use the
        /// invariant culture. Every other editor gives its trimmed value, or an empty string when
        /// unset.
        /// </summary>
        private static string WartoscKontrolki(BaseEdit edytor)
        {
            if (edytor is CheckEdit)
                return ((CheckEdit)edytor).Checked ? "1" : "0";
            if (edytor is SpinEdit)
            {
                decimal wartosc = ((SpinEdit)edytor).Value;
                // Whole spin values lose their decimals, so 15.00 is stored as 15, while 2.5 stays
                // 2.5 with a dot whatever the Windows locale.
                return wartosc == Math.Truncate(wartosc) ? ((long)wartosc).ToString(CultureInfo.InvariantCulture) : wartosc.ToString(CultureInfo.InvariantCulture);
            }
            // A LookUpEdit with nothing selected ends here and is stored as an empty string; with
            // a selection its id, for example 3, is stored as 3.
            if (edytor.EditValue == null || edytor.EditValue == DBNull.Value)
                return "";
            return Convert.ToString(edytor.EditValue, CultureInfo.InvariantCulture).Trim();
        }

        /// <summary>
        /// Does the reverse of WartoscKontrolki by applying a stored text to an editor. It accepts
        /// what that method writes, and check boxes also accept true in any letter case.
        /// </summary>
        private static void UstawKontrolke(BaseEdit edytor, string wartosc)
        {
            if (edytor is CheckEdit)
            {
                ((CheckEdit)edytor).Checked = wartosc == "1" || wartosc.ToLower() == "true";
            }
            else if (edytor is SpinEdit)
            {
                decimal liczba;
                // A value that does not parse in the invariant culture leaves the spin at its
                // current value instead of resetting it.
                if (decimal.TryParse(wartosc, NumberStyles.Number, CultureInfo.InvariantCulture, out liczba))
                    ((SpinEdit)edytor).Value = liczba;
            }
            else if (edytor is LookUpEdit)
            {
                int id;
                // The stored id is turned back into a number, so a stored 3 is assigned as the
                // integer 3 rather than the text "3"; text that is not a number clears the
                // selection.
                edytor.EditValue = int.TryParse(wartosc, out id) ? (object)id : null;
            }
            else
            {
                // Text and combo editors take the stored text as it is.
                edytor.EditValue = wartosc;
            }
        }

        /// <summary>
        /// With no account chosen the form keeps its designer defaults and nothing is loaded;
        /// saving then refuses in sbtnZapisz_Click.
        /// </summary>
        private void Konfiguracja_Load(object sender, EventArgs e)
        {
            if (Globalne.IdKonfiguracji == null)
                return;
            this.Text = "Konfiguracja konta " + Globalne.nazwaKonta;

            // The courier list is attached before the settings are applied so the stored default
            // courier id has rows to match; lookupaPaczkaDomKurier_EditValueChanged reads parcel
            // sizes from this same table.
            DataTable dtKurierzy = ProcedurySkladowane.PobierzListeKurierowPaczek("APACZKA");
            lookupaPaczkaDomKurier.Properties.DataSource = dtKurierzy;
            lookupaPaczkaDomKurier.Properties.DisplayMember = "NAZWA";
            lookupaPaczkaDomKurier.Properties.ValueMember = "ID";
            // RUCH offers the sizes from the first row of its courier list only.
            UstawRozmiaryPaczek(cmbRUCHDomRozmiar, ProcedurySkladowane.PobierzListeKurierowPaczek("RUCH"), 0);

            // Holds every stored row of the account keyed by its code, so a code that appears
            // twice keeps the later row's value. Keys compare case-sensitively, so a stored code
            // must match the derived code exactly.
            Dictionary<string, string> ustawienia = new Dictionary<string, string>();
            DataTable dtKonfiguracja = ProcedurySkladowane.PobierzKonfiguracje(Globalne.IdKonfiguracji.Value);
            if (dtKonfiguracja != null)
            {
                foreach (DataRow wiersz in dtKonfiguracja.Rows)
                    ustawienia[wiersz["kod"].ToString()] = wiersz["wartosc"].ToString();
            }

            // Only editors whose code has a stored row are set; the rest keep their designer
            // values, and saving writes those values under their codes.
            foreach (KeyValuePair<BaseEdit, string> kontrolka in KontrolkiUstawien())
            {
                string wartosc;
                if (ustawienia.TryGetValue(kontrolka.Value, out wartosc))
                    UstawKontrolke(kontrolka.Key, wartosc);
            }

            // The keys are copied first so the dictionary is not changed while its own key
            // collection is being enumerated; a code with no stored row becomes empty.
            foreach (string kod in new List<string>(wybraneId.Keys))
            {
                string wartosc;
                wybraneId[kod] = ustawienia.TryGetValue(kod, out wartosc) ? wartosc : "";
            }
            // Names are looked up only for ids that parse as integers, and an empty or non-numeric
            // id shows an empty box. The customer id is passed on as text without that check.
            int id;
            txtNazwaSzablonu.EditValue = int.TryParse(wybraneId["IdSzablonu"], out id) ? ProcedurySkladowane.PodajNazweSzablonu(id) : "";
            txtNazwaEtykiety.EditValue = int.TryParse(wybraneId["IdEtykiety"], out id) ? ProcedurySkladowane.PodajNazweEtykiety(id) : "";
            txtPaczkaZmienStatus.EditValue = int.TryParse(wybraneId["IdStatusuPoNadaniu"], out id) ? ProcedurySkladowane.PodajOpisStatusu(id) : "";
            txtNazwaKontrahenta.EditValue = ProcedurySkladowane.PodajNazweKontrahenta(wybraneId["IdKontrahenta"]);

            // The dependency handlers are called directly so the enabled state of dependent
            // editors matches the loaded values, whether or not applying them raised the events.
            checkEdit1_CheckedChanged(chkAutoSynchro, EventArgs.Empty);
            chkWymusRozmiarZdjecia_CheckedChanged(chkWymusRozmiarZdjecia, EventArgs.Empty);
            cmbKosztyDlaTransakcjiWGrupie_TextChanged(cmbKosztyDlaTransakcjiWGrupie, EventArgs.Empty);
            cmbProponujStan_SelectedValueChanged(cmbProponujStan, EventArgs.Empty);
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            if (Globalne.IdKonfiguracji == null)
            {
                Utils.ErrorMessage("Brak wybranego konta, którego konfigurację można zapisać!");
                return;
            }
            // The interval is checked only while automatic synchronisation is on; with it off any
            // value, 0 included, is saved.
            if (chkAutoSynchro.Checked && spinAutoSynchroInterwal.Value < 1)
            {
                Utils.ErrorMessage("Częstotliwość synchronizacji musi wynosić co najmniej 1 minutę!");
                return;
            }
            decimal idKonta = Globalne.IdKonfiguracji.Value;
            // Each editor is written by its own call, with its text from WartoscKontrolki; the
            // second argument is always empty here.
            foreach (KeyValuePair<BaseEdit, string> kontrolka in KontrolkiUstawien())
            {
                ProcedurySkladowane.ModyfkujKonfiguracje(kontrolka.Value, "", WartoscKontrolki(kontrolka.Key), idKonta);
            }
            // The four chosen ids follow as text, written empty when cleared.
            foreach (KeyValuePair<string, string> wybor in wybraneId)
            {
                ProcedurySkladowane.ModyfkujKonfiguracje(wybor.Key, "", wybor.Value, idKonta);
            }
            // The program keeps the synchronisation and mail settings in Globalne, so they are read
            // again from what was just stored.
            Utils.PrzeladujKonfiguracjeDomyslna(idKonta);
            // Set only after every write and the reload have run, so bAnuluj turns false only on
            // this path.
            bAnuluj = false;
            Close();
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            // Closing the window by its own close button also leaves bAnuluj true, since only
            // saving sets it to false.
            bAnuluj = true;
            Close();
        }

        #endregion

        #region Wybór z listy

        /// <summary>
        /// Shows the rows of a list as a menu under the button; the chosen row's id and name are
        /// handed to wybor.
        /// </summary>
        private void PokazListeWyboru(Control przycisk, DataTable lista, string kolumnaId, string kolumnaNazwa, Action<string, string> wybor)
        {
            // A null list returns with no message, while an empty one tells the user.
            if (lista == null)
                return;
            if (lista.Rows.Count == 0)
            {
                Utils.InfoMessage("Lista jest pusta.");
                return;
            }
            // The shared menu is emptied first so it holds only the rows of the list now being
            // shown.
            contextMenuStrip1.Items.Clear();
            foreach (DataRow wiersz in lista.Rows)
            {
                string id = wiersz[kolumnaId].ToString();
                string nazwa = wiersz[kolumnaNazwa].ToString();
                // id and nazwa are declared inside the loop, so each item's handler keeps its own
                // row's values rather than the last row's.
                contextMenuStrip1.Items.Add(nazwa, null, (s, a) => wybor(id, nazwa));
            }
            // The point (0, Height) in the button's coordinates opens the menu just under its left
            // edge.
            contextMenuStrip1.Show(przycisk, new System.Drawing.Point(0, przycisk.Height));
        }

        private void sbtnWybierzSzablon_Click(object sender, EventArgs e)
        {
            // The chosen template's id goes to wybraneId and its name to the display box; nothing
            // is written until saving.
            PokazListeWyboru((Control)sender, ProcedurySkladowane.PobierzListeSzablonow(), "id", "nazwa",
                (id, nazwa) => { wybraneId["IdSzablonu"] = id; txtNazwaSzablonu.EditValue = nazwa; });
        }

        private void sBtnWybierzEtykiete_Click(object sender, EventArgs e)
        {
            // Follows the same pattern with the document label list, whose id column is
            // id_etykiety.
            PokazListeWyboru((Control)sender, ProcedurySkladowane.PobierzListeEtykietDokumentow(), "id_etykiety", "nazwa",
                (id, nazwa) => { wybraneId["IdEtykiety"] = id; txtNazwaEtykiety.EditValue = nazwa; });
        }

        private void sbtnPaczkaZmienStatusWybor_Click(object sender, EventArgs e)
        {
            // Order statuses give ID_STATUSU as the id and OPIS_STATUSU as the text shown.
            PokazListeWyboru((Control)sender, ProcedurySkladowane.PobierzListeStatusowDokumentow(), "ID_STATUSU", "OPIS_STATUSU",
                (id, nazwa) => { wybraneId["IdStatusuPoNadaniu"] = id; txtPaczkaZmienStatus.EditValue = nazwa; });
        }

        private void sbtnPaczkiCzyscZmianeStatusu_Click(object sender, EventArgs e)
        {
            // Clearing stores an empty id on the next save, and the name box is emptied to match.
            wybraneId["IdStatusuPoNadaniu"] = "";
            txtPaczkaZmienStatus.EditValue = "";
        }

        /// <summary>
        /// Customers whose name starts with the text typed in the box (the first 50).
        /// </summary>
        private void sBtnWyborKontrahenta_Click(object sender, EventArgs e)
        {
            DataTable dtKontrahenci = new DataTable();
            try
            {
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    // Searches only customers of the current company, Globalne.IdFirmy, sorted by
                    // name, at most 50.
                    using (SqlCommand cmd = new SqlCommand("select top 50 ID_KONTRAHENTA, NAZWA from KONTRAHENT where ID_FIRMY = @id_firmy and NAZWA like @nazwa order by NAZWA", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_firmy", SqlDbType.Int).Value = Globalne.IdFirmy;
                        // The typed text is trimmed and gets a trailing %, so Kow finds names
                        // starting with Kow and an empty box lists the first 50 customers by name;
                        // any % or _ the user types also acts as a LIKE wildcard.
                        cmd.Parameters.Add("@nazwa", SqlDbType.VarChar, 101).Value = txtNazwaKontrahenta.Text.Trim() + "%";
                        // DataTable.Load reads the whole result set into the table.
                        dtKontrahenci.Load(cmd.ExecuteReader());
                    }
                }
            }
            catch (Exception ex)
            {
                // On a query error only the message is shown, no menu appears and the previous
                // choice in wybraneId stays.
                Utils.ErrorMessage(ex.Message);
                return;
            }
            // An empty result reaches PokazListeWyboru, which reports the list as empty.
            PokazListeWyboru((Control)sender, dtKontrahenci, "ID_KONTRAHENTA", "NAZWA",
                (id, nazwa) => { wybraneId["IdKontrahenta"] = id; txtNazwaKontrahenta.EditValue = nazwa; });
        }

        private void sBtnCzyscKontrahenta_Click(object sender, EventArgs e)
        {
            wybraneId["IdKontrahenta"] = "";
            txtNazwaKontrahenta.EditValue = "";
        }

        private void sbtnPaczkomatyWybierzPktNadania_Click(object sender, EventArgs e)
        {
            // The point code serves as both id and text and goes straight into
            // txtPaczkomatyPunktNadania. That box is saved as an ordinary setting under
            // PaczkomatyPktNadania, not through wybraneId.
            PokazListeWyboru((Control)sender, ProcedurySkladowane.PobierzListePaczkomatow(Enumeratory.OperatorzyPrzesylek.PACZKOMATY.ToString()), "KOD_PUNKTU", "KOD_PUNKTU",
                (id, nazwa) => { txtPaczkomatyPunktNadania.EditValue = id; });
        }

        private void sBtnPaczkomatyCzyscPktNadania_Click(object sender, EventArgs e)
        {
            // The emptied box is saved as an empty pick-up point on the next save.
            txtPaczkomatyPunktNadania.EditValue = "";
        }

        #endregion

        #region Paczki

        /// <summary>
        /// Fills a size combo from the ROZMIARY_PACZEK text of one courier row. The items are
        /// cleared first, so a missing table or a row index past the end leaves the combo with no
        /// items.
        /// </summary>
        private static void UstawRozmiaryPaczek(ComboBoxEdit rozmiary, DataTable kurierzy, int wiersz)
        {
            rozmiary.Properties.Items.Clear();
            if (kurierzy == null || kurierzy.Rows.Count <= wiersz)
                return;
            // Sizes may be separated by ; or , and empty pieces are dropped, so "S; M,,L" gives S,
            // M and L.
            foreach (string rozmiar in kurierzy.Rows[wiersz]["ROZMIARY_PACZEK"].ToString().Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
                rozmiary.Properties.Items.Add(rozmiar.Trim());
        }

        /// <summary>
        /// The parcel sizes offered depend on the default courier.
        /// </summary>
        private void lookupaPaczkaDomKurier_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dtKurierzy = lookupaPaczkaDomKurier.Properties.DataSource as DataTable;
            // Without the courier table or a selected courier, the size list is left as it was.
            if (dtKurierzy == null || lookupaPaczkaDomKurier.EditValue == null)
                return;
            for (int i = 0; i < dtKurierzy.Rows.Count; i++)
            {
                // IDs are compared as text, so the integer set by UstawKontrolke matches an ID
                // cell with the same digits. Every matching row refills the list, so with repeated
                // IDs the last one wins, and with no match the previous sizes stay.
                if (dtKurierzy.Rows[i]["ID"].ToString() == lookupaPaczkaDomKurier.EditValue.ToString())
                    UstawRozmiaryPaczek(cmbaPaczkaDomRozmiar, dtKurierzy, i);
            }
        }

        /// <summary>
        /// The company's address becomes the aPaczka pick-up (adresZwrotny 0) or return
        /// (adresZwrotny 1) address of the account.
        /// </summary>
        private void ZapiszAdresAPaczki(int adresZwrotny)
        {
            // Only the first row of the company address is used; with none an error is shown and
            // nothing is written.
            DataTable dtAdres = ProcedurySkladowane.PodajAdresOdbioruDlaKurieraZFirmy();
            if (dtAdres == null || dtAdres.Rows.Count == 0)
            {
                Utils.ErrorMessage("Nie znaleziono adresu firmy w RALSAVEL Mag.");
                return;
            }
            DataRow a = dtAdres.Rows[0];
            // The contact person and e-mail come from Globalne.ImieNazwisko and Globalne.Email and
            // the rest from the address row; adresZwrotny picks which of the two addresses is
            // written.
            if (ProcedurySkladowane.ZapiszAdresOdbioruDlaKuriera(Enumeratory.OperatorzyPrzesylek.APACZKA, a["SYM_KRAJU"].ToString(), a["NAZWA_PELNA"].ToString(),
                a["ULICA"].ToString(), a["NR_DOMU"].ToString(), a["NR_LOKALU"].ToString(), a["KOD_POCZTOWY"].ToString(), a["MIEJSCOWOSC"].ToString(),
                Globalne.ImieNazwisko, Globalne.Email, a["TELEFON"].ToString(), adresZwrotny))
            {
                // The confirmation appears only when the write reports success, showing the name,
                // street with house number, and postcode with town on separate lines.
                Utils.InfoMessage((adresZwrotny == 1 ? "Adres zwrotu" : "Adres odbioru") + " aPaczka.pl:\r\n" + a["NAZWA_PELNA"] + "\r\n" + a["ULICA"] + " " + a["NR_DOMU"]
                    + "\r\n" + a["KOD_POCZTOWY"] + " " + a["MIEJSCOWOSC"]);
            }
        }

        private void sbtnApaczkaAdresZwrotu_Click(object sender, EventArgs e)
        {
            ZapiszAdresAPaczki(1);
        }

        private void sbtnApaczkaAdresyOdbioru_Click(object sender, EventArgs e)
        {
            ZapiszAdresAPaczki(0);
        }

        /// <summary>
        /// Fetches the registration link stored under the given code and opens it with the shell,
        /// which for a web address means the default browser; an empty link does nothing.
        /// </summary>
        private static void OtworzRejestracje(string kod)
        {
            string adres = ProcedurySkladowane.PodajLinkDoRejestracji(kod);
            if (string.IsNullOrEmpty(adres))
                return;
            try
            {
                System.Diagnostics.Process.Start(adres);
            }
            catch (Exception ex)
            {
                // If the shell cannot open it, the address is shown with the error so it can be
                // opened by hand.
                Utils.InfoMessage("Rejestracja w usłudze: " + adres + "\r\n" + ex.Message);
            }
        }

        private void hpLblaRuch_Click(object sender, EventArgs e)
        {
            // The code passed is the enum member's name as text, here RUCH.
            OtworzRejestracje(Enumeratory.OperatorzyPrzesylek.RUCH.ToString());
        }

        private void hpLblaPaczkaRejestracja_Click(object sender, EventArgs e)
        {
            OtworzRejestracje(Enumeratory.KodyAdresowRejestracji.APACZKA_REJESTRACJA.ToString());
        }

        private void hpLblPaczkomatyRejestracja_Click(object sender, EventArgs e)
        {
            OtworzRejestracje(Enumeratory.KodyAdresowRejestracji.PACZKOMATY_REJESTRACJA.ToString());
        }

        private void sBtnPaczkomatyPunktNadaniaInfo_Click(object sender, EventArgs e)
        {
            // Shows the tooltip text of the pick-up point box as a message.
            Utils.InfoMessage(txtPaczkomatyPunktNadania.ToolTip);
        }

        private void sbtnDataRozpInfo_Click(object sender, EventArgs e)
        {
            Utils.InfoMessage(txtPaczkomatyPunktOdbioru.ToolTip);
        }

        #endregion

        #region Zależności między ustawieniami

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The interval can be edited only while automatic synchronisation is on, but its value
            // is still saved when disabled.
            spinAutoSynchroInterwal.Enabled = chkAutoSynchro.Checked;
        }

        private void chkWymusRozmiarZdjecia_CheckedChanged(object sender, EventArgs e)
        {
            // The width and height boxes follow the force-size option; disabled boxes are still
            // saved with whatever they hold.
            txtSzerokosc.Enabled = chkWymusRozmiarZdjecia.Checked;
            txtWysokosc.Enabled = chkWymusRozmiarZdjecia.Checked;
        }

        private void chkDodajTagImgDoLinkowZdjec_CheckedChanged(object sender, EventArgs e)
        {
            // Forcing the picture size is offered only while img tags are added to picture links.
            chkWymusRozmiarZdjecia.Enabled = chkDodajTagImgDoLinkowZdjec.Checked;
        }

        private void chkDodajTagImgDoLinkowZdjec_EditValueChanged(object sender, EventArgs e)
        {
            // Routes EditValueChanged to the same logic so both events give the same enabled
            // state.
            chkDodajTagImgDoLinkowZdjec_CheckedChanged(sender, e);
        }

        private void cmbKosztyDlaTransakcjiWGrupie_TextChanged(object sender, EventArgs e)
        {
            // The value must equal the combo item text exactly, Polish letter included; renaming
            // that item in the designer would leave the value box disabled.
            txtKosztyDlaTransakcjiWGrupieWartosc.Enabled = Convert.ToString(cmbKosztyDlaTransakcjiWGrupie.EditValue) == "Własne";
        }

        private void cmbProponujStan_SelectedValueChanged(object sender, EventArgs e)
        {
            // As above, the quantity box is enabled only for the exact item text "Wybrana ilość".
            spinEditProponujStanIlosc.Enabled = Convert.ToString(cmbProponujStan.EditValue) == "Wybrana ilość";
        }

        /// <summary>
        /// The settings below need no other setting changed with them.
        /// </summary>
        private void chkDodajNrPrzesylkiDoTran_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDodajZaliczkeDoZamowienia_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxKonto_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void backstageViewControl1_SelectedTabChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
        }

        private void bTabPoczta_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
        }

        #endregion

        #region Usługa synchronizacji

        private void sBtnZarzadzajUsluga_Click(object sender, EventArgs e)
        {
            // Only shows information; nothing is started or changed.
            Utils.InfoMessage("Usługa synchronizacji działa poza programem. Synchronizację w programie włącza opcja \"Synchronizuj dane automatycznie\".");
        }

        private void sBtnInfoKonfiguracjaUslugi_Click(object sender, EventArgs e)
        {
            Utils.InfoMessage("Konto z zaznaczoną opcją \"Uwzględnij konto w synchronizacji\" jest synchronizowane co podaną liczbę minut.");
        }

        #endregion

        /// <summary>
        /// KontrolkiUstawien finds every private BaseEdit field below through reflection. Adding an
        /// editor field here adds a saved setting named after it, and renaming one changes the code
        /// it is read and written under.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bTabAUkcje;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bTabPaczki;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bTabPoczta;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bTabSynchronizacja;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientAukcje;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientPaczki;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientPoczta;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientSynchronizacja;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientTransakcje;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraEditors.CheckEdit chkAdresWielkimiLiterami;
        private DevExpress.XtraEditors.CheckEdit chkAnulujZamPoAnulowaniuTransakcji;
        private DevExpress.XtraEditors.CheckEdit chkAutoSynchro;
        private DevExpress.XtraEditors.CheckEdit chkAutoSynchronizacjaKomentarzy;
        private DevExpress.XtraEditors.CheckEdit chkBlokujKolejneZamowienie;
        private DevExpress.XtraEditors.CheckEdit chkDodajFormeWOpisPozycji;
        private DevExpress.XtraEditors.CheckEdit chkDodajNrPrzesylkiDoTran;
        private DevExpress.XtraEditors.CheckEdit chkDodajTagImgDoLinkowZdjec;
        private DevExpress.XtraEditors.CheckEdit chkDodajZaliczkeDoZamowienia;
        private DevExpress.XtraEditors.CheckEdit chkKojarzAukcjePoTytule;
        private DevExpress.XtraEditors.CheckEdit chkKojarzKlientow;
        private DevExpress.XtraEditors.CheckEdit chkLoginKupujacegoZamowienie;
        private DevExpress.XtraEditors.CheckEdit chkNazwaWielkimiLiterami;
        private DevExpress.XtraEditors.CheckEdit chkNiePobierajNaglowkow;
        private DevExpress.XtraEditors.CheckEdit chkNiePobierajZdjecAukcji;
        private DevExpress.XtraEditors.CheckEdit chkNiePobierajZmianAukcji;
        private DevExpress.XtraEditors.CheckEdit chkPaczkomatyGenZbiorczeEtykiety;
        private DevExpress.XtraEditors.CheckEdit chkPodpowiadajEAN;
        private DevExpress.XtraEditors.CheckEdit chkPodpowiadajOstatniTytulAukcji;
        private DevExpress.XtraEditors.CheckEdit chkPolaFormularzaOnline;
        private DevExpress.XtraEditors.CheckEdit chkPozytywZaPozytyw;
        private DevExpress.XtraEditors.CheckEdit chkPrzypiszEtykieteDoZamowienia;
        private DevExpress.XtraEditors.CheckEdit chkTranPobierajNieoplacone;
        private DevExpress.XtraEditors.CheckEdit chkUcinajNazweDoOstSpacji;
        private DevExpress.XtraEditors.CheckEdit chkUstawLoginJakoNazweKrotka;
        private DevExpress.XtraEditors.CheckEdit chkUstawiajDomJakoMiniature;
        private DevExpress.XtraEditors.CheckEdit chkUwzglednijWSynchronizacji;
        private DevExpress.XtraEditors.CheckEdit chkWymusRozmiarZdjecia;
        private DevExpress.XtraEditors.CheckEdit chkWyslijAutoWiadomoscOplacone;
        private DevExpress.XtraEditors.CheckEdit chkWystawiamFaktury;
        private DevExpress.XtraEditors.CheckEdit chkZezwalajNaAukcjeBezZdjec;
        private DevExpress.XtraEditors.CheckEdit chkZmienStatusDlaOplaconychZam;
        private DevExpress.XtraEditors.CheckEdit chkaPaczkaGenZbiorczeEtykiety;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAutoWystawAukcje;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAutoZamowienie;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBlokadaTransakcji;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDataRealizacjiTransakcji;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDataZamowienia;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKodRefenrecyjnyWartosc;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKojarzAukcjeTowar;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKojarzNrKatalogowy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKosztyDlaTransakcjiWGrupie;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPaczkomatyRozmiarEtykiety;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProponujStan;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRUCHDomRozmiar;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypDokFinansowego;
        private DevExpress.XtraEditors.ComboBoxEdit cmbaPaczkaDomRozmiar;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxKonto;
        /// <summary>
        /// Shared by every pick button through PokazListeWyboru, with each use replacing its items.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.GroupControl gcPaczkomaty;
        private DevExpress.XtraEditors.GroupControl gcRuch;
        private DevExpress.XtraEditors.GroupControl gcUwagaUslugaSynchro;
        private DevExpress.XtraEditors.GroupControl gcaPaczka;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpLblPaczkomatyRejestracja;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpLblaPaczkaRejestracja;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpLblaRuch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelTypKonta;
        private DevExpress.XtraEditors.LabelControl lblAutoZamowienie;
        private DevExpress.XtraEditors.LabelControl lblBlokTransakcji;
        private DevExpress.XtraEditors.LabelControl lblCzasSesji;
        private DevExpress.XtraEditors.LabelControl lblCzestotliwosc;
        private DevExpress.XtraEditors.LabelControl lblDataRealizacjiTransakcji;
        private DevExpress.XtraEditors.LabelControl lblDataZamowienia;
        private DevExpress.XtraEditors.LabelControl lblKojarzAukcjeTowar;
        private DevExpress.XtraEditors.LabelControl lblKojarzNrKatalogowy;
        private DevExpress.XtraEditors.LabelControl lblKonfiguracjaUslugi;
        private DevExpress.XtraEditors.LabelControl lblKosztyDlaTransakcjiWGrupie;
        private DevExpress.XtraEditors.LabelControl lblKosztyDlaTransakcjiWGrupieWaluta;
        private DevExpress.XtraEditors.LabelControl lblLokalizacja;
        private DevExpress.XtraEditors.LabelControl lblNazwaKontrahenta;
        private DevExpress.XtraEditors.LabelControl lblNrRef;
        private DevExpress.XtraEditors.LabelControl lblPaczkiInfo;
        private DevExpress.XtraEditors.LabelControl lblPaczkiZmienStatus;
        private DevExpress.XtraEditors.LabelControl lblPaczkomatyHaslo;
        private DevExpress.XtraEditors.LabelControl lblPaczkomatyLogin;
        private DevExpress.XtraEditors.LabelControl lblPaczkomatyPunktNadania;
        private DevExpress.XtraEditors.LabelControl lblPaczkomatyPunktOdbioru;
        private DevExpress.XtraEditors.LabelControl lblPaczkomatyRozmiarEtykiety;
        private DevExpress.XtraEditors.LabelControl lblProponujStan;
        private DevExpress.XtraEditors.LabelControl lblProponujStanIlosc;
        private DevExpress.XtraEditors.LabelControl lblRUCHDomyslnyRozmiar;
        private DevExpress.XtraEditors.LabelControl lblRUCHKluczApi;
        private DevExpress.XtraEditors.LabelControl lblRUCHLogin;
        private DevExpress.XtraEditors.LabelControl lblSzer;
        private DevExpress.XtraEditors.LabelControl lblTimeout;
        private DevExpress.XtraEditors.LabelControl lblTypDokFinansowego;
        private DevExpress.XtraEditors.LabelControl lblUwagaUslugaSynchro;
        private DevExpress.XtraEditors.LabelControl lblWysokosc;
        private DevExpress.XtraEditors.LabelControl lblWystawWSynchro;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaDomKurier;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaDomRozmiar;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaDomWymiarCm;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaDomWymiary;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaHaslo;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaKluczAPI;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaLogin;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaX1;
        private DevExpress.XtraEditors.LabelControl lblaPaczkaX2;
        /// <summary>
        /// Its value is a courier ID from the APACZKA list, stored under aPaczkaDomKurier.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupaPaczkaDomKurier;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sBtnCzyscKontrahenta;
        private DevExpress.XtraEditors.SimpleButton sBtnInfoKonfiguracjaUslugi;
        private DevExpress.XtraEditors.SimpleButton sBtnPaczkomatyCzyscPktNadania;
        private DevExpress.XtraEditors.SimpleButton sBtnPaczkomatyPunktNadaniaInfo;
        private DevExpress.XtraEditors.SimpleButton sBtnPaczkomatyPunktOdbioruKurierInfo;
        private DevExpress.XtraEditors.SimpleButton sBtnWybierzEtykiete;
        private DevExpress.XtraEditors.SimpleButton sBtnWyborKontrahenta;
        private DevExpress.XtraEditors.SimpleButton sBtnZarzadzajUsluga;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
        private DevExpress.XtraEditors.SimpleButton sbtnApaczkaAdresZwrotu;
        private DevExpress.XtraEditors.SimpleButton sbtnApaczkaAdresyOdbioru;
        private DevExpress.XtraEditors.SimpleButton sbtnPaczkaZmienStatusWybor;
        private DevExpress.XtraEditors.SimpleButton sbtnPaczkiCzyscZmianeStatusu;
        private DevExpress.XtraEditors.SimpleButton sbtnPaczkomatyWybierzPktNadania;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierzSzablon;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanelPaczki;
        private DevExpress.XtraEditors.SpinEdit spinAutoSynchroInterwal;
        private DevExpress.XtraEditors.SpinEdit spinEditCzasSesji;
        private DevExpress.XtraEditors.SpinEdit spinEditProponujStanIlosc;
        private DevExpress.XtraEditors.SpinEdit spinEditTimeout;
        private DevExpress.XtraEditors.SpinEdit spinaPaczkaDomWaga;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.TextEdit txtKosztyDlaTransakcjiWGrupieWartosc;
        private DevExpress.XtraEditors.TextEdit txtLokalizacja;
        /// <summary>
        /// These four name boxes are listed in kontrolkiWyboru and are never saved themselves;
        /// their ids live in wybraneId.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNazwaEtykiety;
        private DevExpress.XtraEditors.TextEdit txtNazwaKontrahenta;
        private DevExpress.XtraEditors.TextEdit txtNazwaSzablonu;
        private DevExpress.XtraEditors.TextEdit txtPaczkaZmienStatus;
        private DevExpress.XtraEditors.TextEdit txtPaczkomatyHaslo;
        private DevExpress.XtraEditors.TextEdit txtPaczkomatyLogin;
        private DevExpress.XtraEditors.TextEdit txtPaczkomatyPunktNadania;
        private DevExpress.XtraEditors.TextEdit txtPaczkomatyPunktOdbioru;
        private DevExpress.XtraEditors.TextEdit txtRUCHKluczAPI;
        private DevExpress.XtraEditors.TextEdit txtRUCHLogin;
        private DevExpress.XtraEditors.TextEdit txtSzerokosc;
        private DevExpress.XtraEditors.TextEdit txtWysokosc;
        private DevExpress.XtraEditors.TextEdit txtaPaczkaDomW1;
        private DevExpress.XtraEditors.TextEdit txtaPaczkaDomW2;
        private DevExpress.XtraEditors.TextEdit txtaPaczkaDomW3;
        private DevExpress.XtraEditors.TextEdit txtaPaczkaHaslo;
        private DevExpress.XtraEditors.TextEdit txtaPaczkaKluczAPI;
        private DevExpress.XtraEditors.TextEdit txtaPaczkaLogin;
        private DevExpress.XtraTab.XtraTabPage xTabAukcje;
        private DevExpress.XtraTab.XtraTabPage xTabPaczki;
        private DevExpress.XtraTab.XtraTabPage xtAukcje;
        private DevExpress.XtraTab.XtraTabControl xtContolPoczta;
        private DevExpress.XtraTab.XtraTabControl xtControlAukcje;
        private DevExpress.XtraTab.XtraTabControl xtControlPaczki;
        private DevExpress.XtraTab.XtraTabControl xtControlSynchronizacja;
        private DevExpress.XtraTab.XtraTabControl xtControlTransakcje;
        private DevExpress.XtraTab.XtraTabPage xtSynchronizacja;
        private DevExpress.XtraTab.XtraTabPage xtUslugaSynchronizacji;
        private DevExpress.XtraTab.XtraTabPage xtpTransakcje;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    }
}
