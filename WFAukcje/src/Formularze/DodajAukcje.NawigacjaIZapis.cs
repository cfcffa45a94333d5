/*
 * Builds and saves an auction-creation form: it moves the user through a fixed sequence of
 * backstage tabs, toggles price and date editors to match the chosen auction type and start plan,
 * and persists the result through stored procedures. Dalej and Wstecz pick the next tab from the
 * current one and set the Next/Back buttons, while each tab's SelectedChanged handler also sets
 * those buttons when that tab is selected. Saving runs in a required order: ZapiszAukcje writes or
 * updates the auction header and gets ID, then ZapiszPozycjeAukcji writes each field row keyed by
 * that ID. ZapiszAukcjeDoProfiluZWalidacja then approves the auction, saves photos and releases
 * the lock. The Zwroc* helpers translate between editor texts and ISO 8601 duration strings in
 * both directions.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using WFAukcje.Klasy;
using DevExpress.XtraGrid.Views.BandedGrid;
using WFAukcje.Kontrolki;
using DevExpress.Utils;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using WFAukcje.Formularze;

namespace WFAukcje.Formularze
{
    public partial class DodajAukcje : DevExpress.XtraEditors.XtraForm
    {
        #region Zdarzenia

        private void radioGroup_planPoczatkuAukcji_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 clears and locks the start date; indices 1 and 2 both reset it to the
            // current time and unlock it for editing.
            RadioGroup radioGroup = sender as RadioGroup;
            if (radioGroup.SelectedIndex == 0)
            {
                dateEdit_dataRozpoczecia.EditValue = "";
                dateEdit_dataRozpoczecia.Enabled = false;
            }
            else if (radioGroup.SelectedIndex == 1)
            {
                dateEdit_dataRozpoczecia.EditValue = DateTime.Now;
                dateEdit_dataRozpoczecia.Enabled = true;
            }
            else if (radioGroup.SelectedIndex == 2)
            {
                dateEdit_dataRozpoczecia.EditValue = DateTime.Now;
                dateEdit_dataRozpoczecia.Enabled = true;
            }
        }

        /// <summary>
        /// Forwards to Dalej so the tab-advance logic has one entry point.
        /// </summary>
        private void simpleButtonDalej_Click(object sender, EventArgs e)
        {
            Dalej();
        }

        /// <summary>
        /// Finds the next tab by comparing the current tab against each known tab, so the forward
        /// path is Towar, ParametryRest, Forma, PlatnoscIDostawa, Opis; Cechy and
        /// dodatkoweCechyTowaru also lead on toward Forma.
        /// </summary>
        private void Dalej()
        {
            if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemTowar)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemParametryRest;
                // The delivery price-list tree is filled whenever the user leaves the first tab,
                // before the later tabs that use it are shown.
                WypelnijDrzewoCennika();
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemCechy)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItem_dodatkoweCechyTowaru;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItem_dodatkoweCechyTowaru)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemForma;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemForma)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemPlatnoscIDostawa;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
                xTabPanelPoPrawej.SelectedTabPage = xTabPageTowar;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemPlatnoscIDostawa)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemOpis;
                simpleButton_wstecz.Enabled = true;
                // Opis is the last step, so Next is disabled here.
                simpleButton_dalej.Enabled = false;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemParametryRest)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemForma;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
            // Runs after every call, whichever branch matched and even if none did, so the
            // shipping-time control is reloaded on each Next click.
            ZaladujUstawieniaWysylkaWCiaguKontrolka();
        }

        /// <summary>
        /// Forwards to Wstecz so the step-back logic has one entry point.
        /// </summary>
        private void simpleButtonWstecz_Click(object sender, EventArgs e)
        {
            Wstecz();
        }

        /// <summary>
        /// Mirrors Dalej in reverse; for an auction already listed (wystawiona true) the user
        /// cannot step back past ParametryRest to the item tab.
        /// </summary>
        private void Wstecz()
        {
            if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemCechy)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemTowar;
                simpleButton_wstecz.Enabled = false;
                simpleButton_dalej.Enabled = true;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItem_dodatkoweCechyTowaru)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemCechy;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemForma)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemParametryRest;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
                // On a listed auction, ParametryRest becomes the first reachable tab, so Back is
                // switched off again after being enabled above.
                if (wystawiona)
                {
                    simpleButton_wstecz.Enabled = false;
                }
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemPlatnoscIDostawa)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemForma;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
            else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemOpis)
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemPlatnoscIDostawa;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
            else if ((backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemParametryRest) && (wystawiona == false))
            {
                backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemTowar;
                simpleButton_wstecz.Enabled = true;
                simpleButton_dalej.Enabled = true;
            }
        }

        private void radioGroup_rodzajAukcji_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue 1 selects a fixed-quantity offer: quantity and buy-now price are editable
            // while starting and minimum prices are disabled. Any other value selects a bidding
            // auction. ZapiszPolaStatyczne later saves or removes each price according to these
            // Enabled flags.
            if ((int)(sender as RadioGroup).EditValue == 1)
            {
                spinEdit_liczbaSztuk.Enabled = true;
                labelControl_liczba.Visible = true;

                spinEdit_cenaWywolawcza.Enabled = false;
                labelControl_cenaWywolawcza.Visible = false;

                labelControl_kupTeraz.Visible = true;
                spinEdit_cenaKupTeraz.Enabled = true;
                spinEdit_cenaMinimalna.Enabled = false;

                // The buy-now and minimum checkboxes are hidden here because the buy-now editor is
                // enabled directly and the minimum price is not used for this type.
                checkEdit_KupTeraz.Visible = false;
                checkEdit_minimalna.Visible = false;
                chkSynchronizujCene.Enabled = true;

            }
            else
            {
                spinEdit_liczbaSztuk.Enabled = false;
                labelControl_liczba.Visible = false;

                spinEdit_cenaWywolawcza.Enabled = true;
                labelControl_cenaWywolawcza.Visible = true;
                labelControl_kupTeraz.Visible = true;

                // A bidding auction always sells a single item, so the quantity is reset to 1
                // before its editor is locked.
                spinEdit_liczbaSztuk.Value = 1;

                checkEdit_KupTeraz.Visible = true;
                checkEdit_minimalna.Visible = true;

                // In bidding mode the optional price editors follow their checkboxes, so
                // unchecking one means its price is removed on save.
                spinEdit_cenaMinimalna.Enabled = checkEdit_minimalna.Checked;
                spinEdit_cenaKupTeraz.Enabled = checkEdit_KupTeraz.Checked;

                // Price synchronisation is only offered for the fixed-quantity type, so it is also
                // unchecked here and not just disabled.
                chkSynchronizujCene.Enabled = false;
                chkSynchronizujCene.Checked = false;

            }

        }

        /// <summary>
        /// Photos tab has no following step, so only Back is offered.
        /// </summary>
        private void backstageViewTabItemZdjecia_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            simpleButton_dalej.Enabled = false;
            simpleButton_wstecz.Enabled = true;
        }

        /// <summary>
        /// After setting the photo properties, the gallery's photo list is assigned to the HTML
        /// description panel, so the description panel and the gallery refer to the same list.
        /// </summary>
        private void GenerujKontrolkiDoWyswietlaniaZdjec(Boolean zmienionoArtykul)
        {
            UstawWlasciwosciDoZdjec(zmienionoArtykul);
            panelOpisuHtmlGrupa2.zdjecia = galeriaZdjecWyborAukcja.listaZdjec;
        }

        /// <summary>
        /// The item tab is the first step, so Back is disabled and the right-hand panel returns to
        /// the item page.
        /// </summary>
        private void backstageViewTabItemTowar_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            simpleButton_wstecz.Enabled = false;
            simpleButton_dalej.Enabled = true;
            xTabPanelPoPrawej.SelectedTabPage = xTabPageTowar;
        }

        private void backstageViewTabItemForma_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            UaktywnijPrzyciskiDalejIWstecz();
        }

        private void backstageViewTabItemPlatnoscIDostawa_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            UaktywnijPrzyciskiDalejIWstecz();
        }

        private void backstageViewTabItemOpis_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The handler does nothing until the form's window handle exists, so a selection
            // change raised before that does not switch buttons or the right-hand panel.
            if (this.IsHandleCreated)
            {
                UaktywnijPrzyciskiDalejIWstecz();
                // On the description tab the right-hand panel switches to the photos page.
                xTabPanelPoPrawej.SelectedTabPage = xTabPageZdjecia;
            }
        }

        /// <summary>
        /// Shared by the middle tabs, where both directions are always allowed.
        /// </summary>
        private void UaktywnijPrzyciskiDalejIWstecz()
        {
            simpleButton_wstecz.Enabled = true;
            simpleButton_dalej.Enabled = true;
        }

        private void backstageViewTabItem_dodatkoweCechyTowaru_SelectedChanged(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            UaktywnijPrzyciskiDalejIWstecz();
        }

        private void simpleButton_mapowanieKategorii_Click(object sender, EventArgs e)
        {
            MapujKategorie();
        }

        /// <summary>
        /// Opens the category-mapping window for the current catId as a modal dialog; ShowDialog
        /// blocks until the user closes it.
        /// </summary>
        private void MapujKategorie()
        {
            Form formMapowanie = new MapowanieKategorii(catId);
            formMapowanie.FormClosed += new FormClosedEventHandler(OknoMapowanieKategoriiClosed);
            formMapowanie.ShowDialog();
        }

        /// <summary>
        /// The handler removes itself on close; the new delegate instance still matches because
        /// delegate equality compares target and method.
        /// </summary>
        private void OknoMapowanieKategoriiClosed(object sender, FormClosedEventArgs e)
        {
            (sender as MapowanieKategorii).FormClosed -= new FormClosedEventHandler(OknoMapowanieKategoriiClosed);
        }

        private void simpleButtonZapiszJakoProfil_Click(object sender, EventArgs e)
        {
            ZapiszAukcjeDoProfiluZWalidacja();
        }

        /// <summary>
        /// Nothing is saved unless required fields pass validation. The header and fields are saved
        /// with profil 1, then the auction is approved, photos are saved, the lock taken in
        /// ZapiszAukcje is released and the form closes. If no positive ID came back, the method
        /// stops after ZapiszAukcje and the form stays open.
        /// </summary>
        private void ZapiszAukcjeDoProfiluZWalidacja()
        {
            if (CzyWypelnionoPolaWymagane())
            {
                ZapiszAukcje(1);
                // Both tests are needed: for a null int?, ID <= 0 is false, so a null ID would
                // otherwise pass on to ID.Value.
                if (ID == null || ID <= 0)
                    return;
                ProcedurySkladowane.ZatwierdzAukcje(ID.Value, true, cmbKonczenieAukcji.SelectedIndex, chkSynchronizujStan.Checked, chkSynchronizujCene.Checked);
                ZapiszZdjecia();
                ProcedurySkladowane.ZdejmijSemafor("Aukcja", ID);
                // Reset before closing so the static flag on CechyTowaru does not carry into the
                // next form instance.
                CechyTowaru.bWlaczKontrolke = false;
                this.Close();
            }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Inserts a new auction header when ID is null and stores the returned ID, otherwise
        /// updates the existing header; field rows are written only when ID ends up positive. The
        /// insert passes the local IdArtykulu and the two sync checkboxes, while the update passes
        /// the field this.IdArtykulu and no sync flags.
        /// </summary>
        private void ZapiszAukcje(int profil)
        {

            int IdArtykulu = PobierzIDWybranegoArtykulu();
            int iLiczbaDniDoStartuAukcji = 0;
            int rodzajAukcji = (int)radioGroup_rodzajAukcji.EditValue;
            // Days until start are computed only for start plan value 3 on a not-yet-listed
            // auction; the cast requires the date editor to hold a DateTime.
            if ((int)radioGroup_planPoczatkuAukcji.EditValue == 3 && wystawiona == false)
            {
                TimeSpan dataStartuAukcji = (DateTime)dateEdit_dataRozpoczecia.EditValue - DateTime.Now;
                // TimeSpan.Days keeps only whole days, truncated toward zero: a start 2 days 23
                // hours ahead gives 2, and a start less than a day ahead gives 0.
                iLiczbaDniDoStartuAukcji = dataStartuAukcji.Days;
            }
            if (ID == null)
            {
                ID = ProcedurySkladowane.ZapiszAukcje(IdArtykulu, jednostkaMag,
                        przelicznikJednMag,
                       profil,
                       (int)radioGroup_planPoczatkuAukcji.EditValue,
                       iLiczbaDniDoStartuAukcji, rodzajAukcji, PodajCennikAukcjiWEdycji(), idWariantuZestawu,
                       chkSynchronizujStan.Checked, cmbWznawianieAukcji.SelectedIndex, cmbKonczenieAukcji.SelectedIndex,
                       chkSynchronizujCene.Checked);

                if (ID != null)
                {
                    if (ID > 0)
                    {
                        // A newly created positive ID is also recorded globally and locked for the
                        // current user under the "Aukcja" key; ZapiszAukcjeDoProfiluZWalidacja
                        // releases this lock.
                        Globalne.iTempNowejAukcji = ID;
                        ProcedurySkladowane.UstawSemafor("Aukcja", ID, 1, (int)Globalne.IdUzytkownika.Value);
                    }
                }
            }

            else
            {
                ProcedurySkladowane.ModyfikujAukcje(ID, this.IdArtykulu, jednostkaMag,
                    przelicznikJednMag,
                   profil,
                 (int)radioGroup_planPoczatkuAukcji.EditValue,
                 iLiczbaDniDoStartuAukcji,
                  rodzajAukcji, PodajCennikAukcjiWEdycji(), idWariantuZestawu,
                 cmbWznawianieAukcji.SelectedIndex, cmbKonczenieAukcji.SelectedIndex);
            }

            // When correcting an auction, all stored fields are deleted first so
            // ZapiszPozycjeAukcji rewrites them from scratch. ID.Value needs ID to have a value at
            // this point.
            if (bPoprawAukcje)
                ProcedurySkladowane.UsunPolaAukcji(ID.Value);

            if (ID != null && ID > 0)
            {
                ZapiszPozycjeAukcji();
            }
            else Utils.ErrorMessage("Wystąpił błąd podczas dodawania nagłówka aukcji!");
        }

        /// <summary>
        /// Returns the selected delivery price-list value as text, or null when nothing is
        /// selected; both branches overwrite the initial "0".
        /// </summary>
        private string PodajCennikAukcjiWEdycji()
        {
            string cennikWartosc = "0";
            if (lookUpEdit_cennikDostawy.EditValue != null)
            {
                cennikWartosc = lookUpEdit_cennikDostawy.EditValue.ToString();
            }
            else
            {
                cennikWartosc = null;
            }

            return cennikWartosc;
        }

        /// <summary>
        /// Static fields come from fixed editors; dynamic fields come from the generated
        /// item-feature controls paired with their field definitions.
        /// </summary>
        private void ZapiszPozycjeAukcji()
        {
            ZapiszPolaStatyczne();
            ZapiszPolaDynamiczne(listaKontrolekCechTowaru, listaPolDlaCechTowaru);
        }

        private void ZapiszPolaStatyczne()
        {
            // The description JSON is built before any field is saved and written near the end
            // under RestOpis.
            string rest_opis = panelOpisuHtmlGrupa2.GenerujJSONOpisuAukcji();
            // The auction type field is written only for type values up to 1.
            if ((int)radioGroup_rodzajAukcji.EditValue <= 1)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestRodzajAukcji, 1, radioGroup_rodzajAukcji.EditValue.ToString(), 0);
            }
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestKategoria, 1, catId, 0);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestTytul, 1, textEditNazwaAukcji.Text, 0);
            // Decimal commas are turned into dots so the stored text does not depend on the
            // culture, e.g. "12,50" becomes "12.50"; the prices below use the same conversion.
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestStan, 1, spinEdit_liczbaSztuk.EditValue.ToString().Replace(',', '.'), 0);
            // Stores the combo's position, not its text, so reordering the combo items changes the
            // saved meaning.
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestSztukKomplet, 1, combo_sztukKompletowPar.SelectedIndex.ToString(), 0);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestCzasStartuAukcji, 1, radioGroup_planPoczatkuAukcji.EditValue.ToString(), 0);

            // A price is saved only while its editor is enabled and non-negative; otherwise any
            // earlier stored value is deleted, so the Enabled state set by radioGroup_rodzajAukcji
            // decides which prices survive.
            if (spinEdit_cenaWywolawcza.Enabled && Convert.ToDecimal(spinEdit_cenaWywolawcza.EditValue) >= 0)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestCena, 1, spinEdit_cenaWywolawcza.EditValue.ToString().Replace(',', '.'), 0);
            }
            else
            {
                ProcedurySkladowane.UsunPoleAukcjiRest(ID, (int)Globalne.SlownikPolAukcji.RestCena, 1);
            }

            // The buy-now price is also saved for a set variant (idWariantuZestawu > 0) even when
            // its editor is disabled. Otherwise a disabled editor removes an earlier buy-now value,
            // as for the other prices.
            if (spinEdit_cenaKupTeraz.Enabled || idWariantuZestawu > 0)
            {
                if(Convert.ToDecimal(spinEdit_cenaKupTeraz.EditValue) >= 0)
                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestCenaKup, 1, spinEdit_cenaKupTeraz.EditValue.ToString().Replace(',', '.'), 0);
            }
            else
            {
                ProcedurySkladowane.UsunPoleAukcjiRest(ID, (int)Globalne.SlownikPolAukcji.RestCenaKup, 1);
            }

            if (spinEdit_cenaMinimalna.Enabled && Convert.ToDecimal(spinEdit_cenaMinimalna.EditValue) >= 0)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestCenaMinimalna, 1, spinEdit_cenaMinimalna.EditValue.ToString().Replace(',', '.'), 0);
            }
            else
            {
                ProcedurySkladowane.UsunPoleAukcjiRest(ID, (int)Globalne.SlownikPolAukcji.RestCenaMinimalna, 1);
            }

            // The start date is written only for start plan value 3 with the editor enabled. The
            // format gives eight date digits, a space, then a 24-hour time.
            if (dateEdit_dataRozpoczecia.Enabled && (int)radioGroup_planPoczatkuAukcji.EditValue == 3)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestCzasOdkad, 1, Convert.ToDateTime(dateEdit_dataRozpoczecia.EditValue).ToString("yyyyMMdd HH:mm:ss"), 0);
            }

            // The duration combo text is converted to an ISO 8601 duration, e.g. "7" becomes
            // "PT168H".
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestCzasTrwania, 1, ZwrocWartoscCzasuTrwaniaAukcji(comboBoxEdit_czasTrwania.Text).ToString(), 0);
            // Each promotion option writes "true" only when checked; an unchecked option adds no
            // row here, so an earlier value is cleared only by the UsunPolaAukcji pass.
            if (checkBox_wyroznione.Checked)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestOpcjaWyroznione, 1, "true", 0);
            }
            if (checkBox_pogrupienie.Checked)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestOpcjaPogrupowanie, 1, "true", 0);
            }
            if (checkBox_podswietlenie.Checked)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestOpcjaPodswietlenie, 1, "true", 0);
            }
            if (checkBox_promowanieNaStronieDzialu.Checked)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestOpcjaPromowanie, 1, "true", 0);
            }

            // The invoice field is always written, as either "VAT" or "NO_INVOICE".
            if (checkEdit_fakturyVat.Checked)
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestDostawcaFaktura, 1, "VAT", 0);
            }
            else
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestDostawcaFaktura, 1, "NO_INVOICE", 0);
            }
            // Requires a delivery price list to be selected; ToString on a null EditValue would
            // throw.
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestDostawcaKoszty, 1, lookUpEdit_cennikDostawy.EditValue.ToString(), 0);
            // The shipping-time lookup value, e.g. "48", is stored as "PT48H" by
            // ZwrocWartoscCzasuWysylki.
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestWysLim, 1, ZwrocWartoscCzasuWysylki(lookUpEdit_wysylkaWCiagu.EditValue.ToString()), 0);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestWysKraj, 1, "PL", 0);
            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestOpis, 1, rest_opis, 0);

            // Each after-sales policy id is stored only when non-empty.
            if (!string.IsNullOrEmpty(warunkiPosprzedazowe.UUIDReklamacje))
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestUUIDPolReklamacja, 1, this.warunkiPosprzedazowe.UUIDReklamacje, 0);
            }
            if (!string.IsNullOrEmpty(warunkiPosprzedazowe.UUIDZwroty))
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestUUIDPolZwrot, 1, warunkiPosprzedazowe.UUIDZwroty, 0);
            }
            if (!string.IsNullOrEmpty(warunkiPosprzedazowe.UUIDGwarancje))
            {
                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestUUIDPolGwarancja, 1, warunkiPosprzedazowe.UUIDGwarancje, 0);
            }

            // The product card id is saved only for a product that exists and is marked as linked.
            if (produkt != null)
            {
                if (produkt.powiazany)
                {
                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, (int)Globalne.SlownikPolAukcji.RestIdKartyProduktowej, 1, produkt.id, 0);
                }

            }
        }

        /// <summary>
        /// Maps the duration combo text in days to an ISO 8601 hour duration, e.g. "30" to
        /// "PT720H". Unknown text falls back to "PT240H", the 10-day value. "Do wyczerpania" maps
        /// to the four-letter string "null", not a null reference.
        /// </summary>
        private string ZwrocWartoscCzasuTrwaniaAukcji(string czasTrwania)
        {
            string czasTrwaniaWartosc = "PT240H";
            switch (czasTrwania)
            {
                case "3":
                    czasTrwaniaWartosc = "PT72H";
                    break;
                case "5":
                    czasTrwaniaWartosc = "PT120H";
                    break;
                case "7":
                    czasTrwaniaWartosc = "PT168H";
                    break;
                case "10":
                    czasTrwaniaWartosc = "PT240H";
                    break;
                case "20":
                    czasTrwaniaWartosc = "PT480H";
                    break;
                case "30":
                    czasTrwaniaWartosc = "PT720H";
                    break;
                case "Do wyczerpania":
                    czasTrwaniaWartosc = "null";
                    break;
            }

            return czasTrwaniaWartosc;
        }
        /// <summary>
        /// Reverse of ZwrocWartoscCzasuTrwaniaAukcji: accepts both day form (P5D) and hour form
        /// (PT120H) for the same duration, and returns "" for anything unrecognised.
        /// </summary>
        private string ZwrocWartoscCzasuTrwaniaAukcjiDoKontrolki(string czasTrwaniaWartosc)
        {
            string czasTrwania = "";
            switch (czasTrwaniaWartosc)
            {
                case "P3D":
                    czasTrwania = "3";
                    break;
                case "PT72H":
                    czasTrwania = "3";
                    break;
                case "P5D":
                    czasTrwania = "5";
                    break;
                case "PT120H":
                    czasTrwania = "5";
                    break;
                case "P7D":
                    czasTrwania = "7";
                    break;
                case "PT168H":
                    czasTrwania = "7";
                    break;
                case "P10D":
                    czasTrwania = "10";
                    break;
                case "PT240H":
                    czasTrwania = "10";
                    break;
                case "P20D":
                    czasTrwania = "20";
                    break;
                case "PT480H":
                    czasTrwania = "20";
                    break;
                case "P30D":
                    czasTrwania = "30";
                    break;
                case "PT720H":
                    czasTrwania = "30";
                    break;

                // Matches the literal text "null" written by ZwrocWartoscCzasuTrwaniaAukcji.
                case "null":
                    czasTrwania = "Do wyczerpania";
                    break;

            }

            return czasTrwania;
        }
        /// <summary>
        /// Maps a shipping-time lookup value in hours to an ISO 8601 duration; "1" maps to "PT0S",
        /// zero time, and unknown values fall back to "PT24H".
        /// </summary>
        private string ZwrocWartoscCzasuWysylki(string czasTrwania)
        {
            string czasWysylki = "PT24H";
            switch (czasTrwania)
            {
                case "24":
                    czasWysylki = "PT24H";
                    break;
                case "48":
                    czasWysylki = "PT48H";
                    break;
                case "72":
                    czasWysylki = "PT72H";
                    break;
                case "96":
                    czasWysylki = "PT96H";
                    break;
                case "120":
                    czasWysylki = "PT120H";
                    break;
                case "168":
                    czasWysylki = "PT168H";
                    break;
                case "240":
                    czasWysylki = "PT240H";
                    break;
                case "336":
                    czasWysylki = "PT336H";
                    break;
                case "504":
                    czasWysylki = "PT504H";
                    break;
                case "720":
                    czasWysylki = "PT720H";
                    break;
                case "1440":
                    czasWysylki = "PT1440H";
                    break;
                case "1":
                    czasWysylki = "PT0S";
                    break;
            }

            return czasWysylki;
        }

        /// <summary>
        /// Reverse of ZwrocWartoscCzasuWysylki: both day and hour forms map to the hour count, e.g.
        /// "P14D" and "PT336H" give "336", and "PT0S" gives "1".
        /// </summary>
        private string ZwrocWartoscCzasuWysylkiDoKontrolki(string czasTrwaniaWartosc)
        {
            string czasTrwania = "";
            switch (czasTrwaniaWartosc)
            {
                case "PT24H":
                    czasTrwania = "24";
                    break;
                case "P2D":
                    czasTrwania = "48";
                    break;
                case "PT48H":
                    czasTrwania = "48";
                    break;
                case "P3D":
                    czasTrwania = "72";
                    break;
                case "PT72H":
                    czasTrwania = "72";
                    break;

                case "P4D":
                    czasTrwania = "96";
                    break;
                case "PT96H":
                    czasTrwania = "96";
                    break;
                case "P5D":
                    czasTrwania = "120";
                    break;
                case "PT120H":
                    czasTrwania = "120";
                    break;
                case "P7D":
                    czasTrwania = "168";
                    break;
                case "PT168H":
                    czasTrwania = "168";
                    break;

                case "P10D":
                    czasTrwania = "240";
                    break;
                case "PT240H":
                    czasTrwania = "240";
                    break;
                case "P14D":
                    czasTrwania = "336";
                    break;
                case "PT336H":
                    czasTrwania = "336";
                    break;
                case "P21D":
                    czasTrwania = "504";
                    break;
                case "PT504H":
                    czasTrwania = "504";
                    break;
                case "P30D":
                    czasTrwania = "720";
                    break;
                case "PT720H":
                    czasTrwania = "720";
                    break;
                case "P60D":
                    czasTrwania = "1440";
                    break;
                case "PT1440H":
                    czasTrwania = "1440";
                    break;
                case "PT0S":
                    czasTrwania = "1";
                    break;
                // Unrecognised values select the "--Wybierz--" prompt entry rather than a wrong
                // duration.
                default:
                    czasTrwania = "--Wybierz--";
                    break;
            }

            return czasTrwania;
        }


        #endregion

    }
}
