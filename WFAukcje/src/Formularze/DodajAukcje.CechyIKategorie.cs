/*
 * Manages the parameter and category side of the auction form. Values typed into the generated
 * parameter controls are written per auction through stored procedures, and they are read back
 * either from a saved auction or from a product's parameter list. A category, whether mapped or
 * picked in the tree, enables the editing tabs and clears the dynamic-control collections
 * (listaKontrolekCechTowaru, slownikKontrolekNiejednoznacznych and the extra-parameter list).
 * GenerujKontrolkiRest then rebuilds them and Dalej moves forward, so the clearing must come
 * before the rebuild. The same code also routes keyboard shortcuts and fills the article details
 * panel, quantity, price and unit fields from database lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WFAukcje.Klasy;
using PELSANIA.RALSAVEL.Aukcje.Oferty;

namespace WFAukcje.Formularze
{
    public partial class DodajAukcje : DevExpress.XtraEditors.XtraForm
    {
        #region Cechy dynamiczne

        /// <summary>
        /// Walks the generated parameter controls and writes each value for auction ID through
        /// AUK_ALL_ZapiszPoleAukcjiDynamiczneRest, branching on TypKontrolki. A control is skipped
        /// only when a product is linked (produkt.powiazany true) and the control is disabled. With
        /// no product or an unlinked one, disabled controls are saved too. Controls of any other
        /// TypKontrolki write nothing. The Allegro parameter id is parsed with int.Parse, so a
        /// non-numeric parametr.id throws.
        /// </summary>
        private void ZapiszPolaDynamiczne(List<CechyTowaruKontrolki> parListaKontrolekCechTowaru, List<AllegroFormPole> parListaPolDlaCechTowaru)
        {
                foreach (var ctk in parListaKontrolekCechTowaru)
                {
                    // strValue is declared inside the loop, so text never carries over from one
                    // control to the next.
                    string strValue = "";
                    int iFIDTypKontrolki;
                    int polIDAllegro;
                    if (ctk.TypKontrolki == "CheckedListBoxControl")
                    {
                        strValue = "";
                        DevExpress.XtraEditors.CheckedListBoxControl klbControlka = ctk.Kontrolka as DevExpress.XtraEditors.CheckedListBoxControl;
                        if (produkt == null || produkt.powiazany == false || klbControlka.Enabled)
                        {
                            // Each checked item is appended with a trailing comma; checked items
                            // "A" and "B" build "A,B," and the Substring below trims it to "A,B".
                            for (int k = 0; k < klbControlka.CheckedItems.Count; k++)
                            {
                                strValue = strValue + klbControlka.CheckedItems[k].ToString() + ",";
                            }

                            // With nothing checked no row is written at all, so an empty
                            // multi-select leaves no saved value rather than a blank one.
                            if (strValue.Length > 0)
                            {
                                int lenght = strValue.Length;
                                strValue = strValue.Substring(0, lenght - 1);
                                iFIDTypKontrolki = ZwrocFIDTypKontrolekRest(ctk);
                                polIDAllegro = Int32.Parse(ctk.parametr.id);
                                // Multi-select and lookup values pass 1 as the last argument,
                                // while numeric and plain text values pass 2 or 3.
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, iFIDTypKontrolki, strValue, 1);
                            }
                        }
                    }
                    else if (ctk.TypKontrolki == "LookUpEdit")
                    {
                        // An empty selection is not saved. A null EditValue counts as an empty
                        // selection.
                        if (((DevExpress.XtraEditors.LookUpEdit)ctk.Kontrolka).EditValue != null && ((DevExpress.XtraEditors.LookUpEdit)ctk.Kontrolka).EditValue.ToString() != "")
                        {
                            // EditValue holds the chosen option's key, which is what gets saved,
                            // not the displayed text.
                            strValue = ((DevExpress.XtraEditors.LookUpEdit)ctk.Kontrolka).EditValue.ToString();
                            if (produkt == null || produkt.powiazany == false || ((DevExpress.XtraEditors.LookUpEdit)ctk.Kontrolka).Enabled)
                            {
                                iFIDTypKontrolki = ZwrocFIDTypKontrolekRest(ctk);
                                polIDAllegro = int.Parse(ctk.parametr.id);
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, iFIDTypKontrolki, strValue, 1);
                                
                                //dodatkowa obsługa dla pola niejednoznacznego:
                                if(ctk.parametr.options.customValuesEnabled == true && ctk.parametr.options.ambiguousValueId == strValue)
                                {
                                    //do kolumny wartosc_tekst_ext idzie to info co zostało wpisane w kontrolce niejednoznacznej
                                    strValue = slownikKontrolekNiejednoznacznych[ctk.parametr.id+"_ext"].kontrolka.Text;
                                    // When custom values are enabled and the chosen key equals
                                    // ambiguousValueId, a second row is written for the same
                                    // parameter. It uses the fixed code 9 instead of
                                    // ZwrocFIDTypKontrolekRest and holds the free text from the
                                    // companion control stored under the key id + "_ext".
                                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, 9, strValue, 1);
                                }
                            }
                        }
                    }
                    else if (ctk.TypKontrolki == "SpinEdit")
                    {
                        // A null EditValue is skipped, and the linked-product rule is folded into
                        // the same condition.
                        if(((DevExpress.XtraEditors.SpinEdit)ctk.Kontrolka).EditValue != null && (produkt == null || produkt.powiazany == false ||((DevExpress.XtraEditors.SpinEdit)ctk.Kontrolka).Enabled))
                        {
                            // Only "integer" and "float" parameter types are written; a SpinEdit
                            // whose parametr.type is anything else saves nothing.
                            if (ctk.parametr.type == "integer")
                            {
                                    strValue = ((DevExpress.XtraEditors.SpinEdit)ctk.Kontrolka).EditValue.ToString();
                                    iFIDTypKontrolki = ZwrocFIDTypKontrolekRest(ctk);
                                    polIDAllegro = int.Parse(ctk.parametr.id);
                                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, iFIDTypKontrolki, strValue, 2);
                            }
                            else if (ctk.parametr.type == "float")
                            {
                                // The decimal comma is swapped for a dot, so under a comma culture
                                // 12,5 is stored as "12.5". Integers need no swap because they
                                // have no separator.
                                strValue = ((DevExpress.XtraEditors.SpinEdit)ctk.Kontrolka).EditValue.ToString().Replace(',', '.');
                                    iFIDTypKontrolki = ZwrocFIDTypKontrolekRest(ctk);
                                    polIDAllegro = int.Parse(ctk.parametr.id);
                                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, iFIDTypKontrolki, strValue, 2);
                            }
                        }
                    }
                    else if (ctk.TypKontrolki == "TextEdit")
                    {
                    // Only a null EditValue is skipped here, so unlike the lookup branch an empty
                    // string is saved.
                    if ((((DevExpress.XtraEditors.TextEdit)ctk.Kontrolka).EditValue != null))
                    {
                        if (produkt == null || produkt.powiazany == false || ((DevExpress.XtraEditors.TextEdit)ctk.Kontrolka).Enabled)
                        {
                            strValue = ((DevExpress.XtraEditors.TextEdit)ctk.Kontrolka).EditValue.ToString();
                            iFIDTypKontrolki = ZwrocFIDTypKontrolekRest(ctk);
                            polIDAllegro = int.Parse(ctk.parametr.id);
                            // restrictions.range is a nullable bool. Null or false saves with 2 as
                            // the last argument, and true saves with 3.
                            if (ctk.parametr.restrictions.range == null)
                                {
                                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, iFIDTypKontrolki, strValue, 2);
                                }
                                else
                                {
                                    if ((bool)ctk.parametr.restrictions.range)
                                    {
                                        ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, iFIDTypKontrolki, strValue, 3);
                                    }
                                    else
                                    {
                                        ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(ID, polIDAllegro, iFIDTypKontrolki, strValue, 2);
                                    }
                                }
                        }
                    }
                }
                }
        }
        /// <summary>
        /// Returns 2 when the parameter is required and 3 otherwise; a required field yields 2. The
        /// save calls pass this value as the third argument.
        /// </summary>
        private int ZwrocFIDTypKontrolekRest(CechyTowaruKontrolki ctk)
        {
            int iRetval = 3;
            if (ctk.parametr.required) iRetval = 2;

            return iRetval;
        }

        /// <summary>
        /// Restores the controls of an existing auction. For each control that has a parameter, it
        /// asks ZwrocWartoscDanegoPolaAukcji for the stored value of auction ID and that field id,
        /// then hands the value to CechyTowaru.UstawWartoscWKontrolce. Controls without parametr
        /// are left untouched.
        /// </summary>
        private void WczytajPolaDynamiczne(List<CechyTowaruKontrolki> parListaKontrolekCechTowaru, List<AllegroFormPole> parListaPolDlaCechTowaru)
        {
                foreach (var ctk in parListaKontrolekCechTowaru)
                {
                if (ctk.parametr != null)
                    {
                        // int.Parse requires a numeric parameter id and throws otherwise.
                        int FID = int.Parse(ctk.parametr.id);
                        string strValue = ProcedurySkladowane.ZwrocWartoscDanegoPolaAukcji(ID, FID);

                    CechyTowaru.UstawWartoscWKontrolce(ctk.Kontrolka, ctk.TypKontrolki, "", "", strValue);
                    
                }
            }
        }
        /// <summary>
        /// Works like WczytajPolaDynamiczne, but the values come from Produkt pro instead of the
        /// database, converted by pro.KonwertujFidy against the form's parameters. A control with
        /// no matching product parameter is still passed "", so whatever it showed is replaced with
        /// an empty value.
        /// </summary>
        private void WczytajPolaDynamiczneZProduktu(List<CechyTowaruKontrolki> parListaKontrolekCechTowaru, List<AllegroFormPole> parListaPolDlaCechTowaru, Produkt pro)
        {
            foreach (var ctk in parListaKontrolekCechTowaru)
            {
                if (ctk.parametr != null)
                {
                    string FID = ctk.parametr.id;
                    string strValue = "";

                    // The loop does not stop at the first match, so if several product parameters
                    // share the id, the last one's converted value is used.
                    foreach (Parameter pam in pro.parameters)
                    {
                        if (pam.id == FID)
                        {
                            strValue = pro.KonwertujFidy(pam, parameters);
                        }
                    }

                    CechyTowaru.UstawWartoscWKontrolce(ctk.Kontrolka, ctk.TypKontrolki, "", "", strValue);
                    
                }
            }
        }
        #endregion

        #region Zdarzenia

        /// <summary>
        /// Form-wide shortcuts, checked before the focused control handles the key. Every handled
        /// key returns true, so the control does not process it again. Ctrl+F, M, R, W and D run
        /// their action only when the matching button is enabled, yet the key is consumed either
        /// way. Unhandled keys fall through to base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Globalne.helpName, "dodawanie_aukcji.htm");
                return true;
            }

            if (keyData == Keys.F10)
            {
                ZapiszAukcjeZWalidacja();
                return true;
            }

            // keyData carries modifier bits, so plain F10 above never matches Ctrl+F10 and the two
            // shortcuts stay distinct.
            if (keyData == (Keys.F10 | Keys.Control))
            {
                ZapiszAukcjeDoProfiluZWalidacja();
                return true;
            }

            if (keyData == Keys.Escape)
            {
                ExitWindow();
                return true;
            }

            if (keyData == (Keys.F | Keys.Control))
            {
                // Checking Enabled keeps the shortcut from bypassing the button state that
                // UstawAktywnoscButtonow and the category flow set.
                if (simpleButtonZnajdzKat.Enabled == true)
                    UzyjKategoriiZmapowanej();

                return true;
            }

            if (keyData == (Keys.M | Keys.Control))
            {
                if (simpleButton_mapowanieKategorii.Enabled == true)
                    MapujKategorie();

                return true;
            }

            if (keyData == (Keys.R | Keys.Control))
            {
                if (simpleButton_odswiezKategorie.Enabled == true)
                    OdswiezKategorie();

                return true;
            }
            

            if (keyData == (Keys.W | Keys.Control))
            {
                if (simpleButton_wstecz.Enabled == true)
                    Wstecz();

                return true;
            }
            if (keyData == (Keys.D | Keys.Control))
            {
                if (simpleButton_dalej.Enabled == true)
                    Dalej();

                return true;
            }
            // Outside the description tab, Enter confirms the category through
            // simpleButton_Wybierz. On that tab Enter goes to base processing instead.
            if (!backstageViewTabItemOpis.Selected && keyData == Keys.Enter)
            {
                simpleButton_Wybierz.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void simpleButtonZnajdzKat_Click(object sender, EventArgs e)
        {
            UzyjKategoriiZmapowanej();
        }

        /// <summary>
        /// Uses the category mapped to the selected warehouse article instead of one picked in the
        /// tree. On success it follows the same steps as the "Wybierz" branch of
        /// PotwierdzWyborKategorii, except that WykluczeniaKategorii is not called: set catId and
        /// the labels, enable the tabs, lock the find button and the tree, clear the dynamic
        /// collections, regenerate and move on. A null mapping only shows a message and changes
        /// nothing.
        /// </summary>
        private void UzyjKategoriiZmapowanej()
        {
            string catIdStr = ProcedurySkladowane.ZwrocIDCatDlaArtykuluMaga(PobierzIDWybranegoArtykulu());
            if (catIdStr != null)
            {
                catId = catIdStr;
                labelControl_KategoriaAllegroPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);
                labelControl_KategoriaAllegroNumer.Text = catId;
                lblWybKategoriaPath.Text = labelControl_KategoriaAllegroPath.Text;

                WyswietlKategorieAllegro();
                if (bPoprawAukcje)
                {
                    // In edit mode (bPoprawAukcje) this flag records that the auction's category
                    // was replaced.
                    zmienionoKategorie = true;
                }

                UstawBackStageViews(true);
                UstawAktywnoscButtonow(false);

                treeList_Kategorie.Enabled = false;


                // These collections are cleared before GenerujKontrolkiRest so that controls built
                // for the previous category are not kept and saved alongside the new ones.
                if (listaPolDlaDodatkowychCechTowaru != null)
                {
                    listaPolDlaDodatkowychCechTowaru.Clear();
                }

                if (listaKontrolekCechTowaru != null)
                {
                    listaKontrolekCechTowaru.Clear();
                }

                if (slownikKontrolekNiejednoznacznych != null)
                {
                    slownikKontrolekNiejednoznacznych.Clear();
                }

                if (simpleButton_dalej.Enabled == false)
                {
                    simpleButton_dalej.Enabled = true;
                }

                // The "Zmień" label is state, not just text: PotwierdzWyborKategorii reads it to
                // decide whether the next press resets the choice.
                simpleButton_Wybierz.Text = "Zmień";

                GenerujKontrolkiRest();
                Dalej();
            }
            else
            {
                Utils.InfoMessage("Kategoria nie została zmapowana!\r\nDodaj mapowanie kategorii lub upewnij się, że \r\nkategoria wcześniej zmapowana istnieje jeszcze w Allegro.");
            }
        }

        private void simpleButton_przelaczWidokZdjec2_Click(object sender, EventArgs e)
        {
            xtraTabPage_galeriaZdjec.SelectedTabPageIndex = 0;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            xtraTabPage_galeriaZdjec.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// Decides per row and column whether a delivery price cell may be edited. The two payment
        /// rows are read-only in every column. The listed InPost rows are editable except in the
        /// KolejnaSztuka column. Any other row is fully editable. Matching uses the exact Nazwa
        /// text, so a name that differs by one character falls to the default case.
        /// </summary>
        private void treeList_cennikDostawPozycje_ShowingEditor(object sender, CancelEventArgs e)
        {
            switch (treeList_cennikDostawPozycje.FocusedNode.GetValue("Nazwa").ToString())
            {
                case "Płatność z góry":
                    e.Cancel = true;
                    break;
                case "Płatność przy odbiorze":
                    e.Cancel = true;
                    break;
                case "Allegro Polecony InPost":
                    if (treeList_cennikDostawPozycje.FocusedColumn.FieldName.ToString() == "KolejnaSztuka")
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    break;
                case "Odbiór w punkcie - Allegro Paczkomaty InPost":
                    if (treeList_cennikDostawPozycje.FocusedColumn.FieldName.ToString() == "KolejnaSztuka")
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    break;
                case "Odbiór w punkcie po przedpłacie - Allegro Paczkomaty InPost":
                    if (treeList_cennikDostawPozycje.FocusedColumn.FieldName.ToString() == "KolejnaSztuka")
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    break;
                case "Allegro Kurier InPost":
                    if (treeList_cennikDostawPozycje.FocusedColumn.FieldName.ToString() == "KolejnaSztuka")
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    break;
                case "Allegro Kurier InPost (za pobraniem)":
                    if (treeList_cennikDostawPozycje.FocusedColumn.FieldName.ToString() == "KolejnaSztuka")
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    break;
                default:
                    e.Cancel = false;
                    break;
            }
        }

        /// <summary>
        /// Fills the towarySzczegoly1 panel. Name, warehouse and trade number are first taken from
        /// the label and globals, then warehouse and trade number are overwritten from the query
        /// row when one exists. With no row, only the photos and the price grid are loaded.
        /// </summary>
        public void UstawSzczegolyTowaru()
        {
            int IdUzytkownikAutomat = 3000001;

            towarySzczegoly1.NazwaArtykulu = string.Format("{0}", lblNazwaTowaru.Text);
            towarySzczegoly1.Magazyn = string.Format("{0}", Globalne.strMagazynArtykulu);
            towarySzczegoly1.NumerHandlowy = string.Format("{0}", Globalne.strNrHandlowy);

            DataTable dt = ProcedurySkladowane.PobierzSzczegolyArtykulu(IdArtykulu.Value);
            if (dt.Rows.Count > 0)
            {
                towarySzczegoly1.Producent = string.Format("{0}", dt.Rows[0]["PRODUCENT"].ToString());
                towarySzczegoly1.Wystawiony = string.Format("{0}", dt.Rows[0]["WYSTAWIONY"].ToString());
                // A DBNull DATA_OST_AUKCJI becomes an empty string instead of reaching
                // Convert.ToDateTime.
                towarySzczegoly1.DataOstAukcji = string.Format("{0}", DBNull.Value != dt.Rows[0]["DATA_OST_AUKCJI"] ? Convert.ToDateTime(dt.Rows[0]["DATA_OST_AUKCJI"]).ToShortDateString() : "");

                // Purchase prices are masked unless the permission check returns 1 or the current
                // user id equals IdUzytkownikAutomat.
                if (ProcedurySkladowane.SprawdzUprawnienieMag("CenyDokMagOglCenZak") != 1 && Globalne.IdUzytkownika != IdUzytkownikAutomat)
                {
                    towarySzczegoly1.CenaZakupuBrutto = string.Format("{0}", maskaBrakUprawnien);
                    towarySzczegoly1.CenaZakupuNetto = string.Format("{0}", maskaBrakUprawnien);
                }
                else
                {
                    // Prices use the "0.00" pattern, so 12.5 is shown as 12.50, with the decimal
                    // separator of the current culture.
                    towarySzczegoly1.CenaZakupuBrutto = string.Format("{0}", string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["CENA_ZAKUPU_BRUTTO"])));
                    towarySzczegoly1.CenaZakupuNetto = string.Format("{0}", string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["CENA_ZAKUPU_NETTO"])));
                }

                // Each dimension is its value followed by the unit; SZEROKOSC 40 with JED_WYMIARU
                // "cm" shows as "40 cm".
                towarySzczegoly1.Szerokosc = string.Format("{0}", dt.Rows[0]["SZEROKOSC"].ToString() + " " + dt.Rows[0]["JED_WYMIARU"].ToString());
                towarySzczegoly1.Glebokosc = string.Format("{0}", dt.Rows[0]["GLEBOKOSC"].ToString() + " " + dt.Rows[0]["JED_WYMIARU"].ToString());
                towarySzczegoly1.Wysokosc = string.Format("{0}", dt.Rows[0]["WYSOKOSC"].ToString() + " " + dt.Rows[0]["JED_WYMIARU"].ToString());
                towarySzczegoly1.Waga = string.Format("{0}", dt.Rows[0]["WAGA"].ToString() + " " + dt.Rows[0]["JED_WAGI"].ToString());

                towarySzczegoly1.NumerHandlowy = string.Format("{0}", dt.Rows[0]["NRHANDLOWY"].ToString());
                towarySzczegoly1.NumerKatalogowy = string.Format("{0}", dt.Rows[0]["NRKATALOGOWY"].ToString());
                towarySzczegoly1.Magazyn = string.Format("{0}", dt.Rows[0]["MAGAZYN"].ToString());

                if (Globalne.IlosciBezPrzecinka == true)
                {
                    // With IlosciBezPrzecinka set, quantities go through Convert.ToInt32, which
                    // rounds half to even: 3.7 shows as 4 and 2.5 as 2.
                    towarySzczegoly1.Stan = string.Format("{0}", Convert.ToInt32(dt.Rows[0]["STAN"]).ToString());
                    towarySzczegoly1.IloscDostepna = string.Format("{0}", Convert.ToInt32(dt.Rows[0]["ILOSC_DOSTEPNA"]).ToString());
                }
                else
                {
                    towarySzczegoly1.Stan = string.Format("{0}", dt.Rows[0]["STAN"].ToString());
                    towarySzczegoly1.IloscDostepna = string.Format("{0}", dt.Rows[0]["ILOSC_DOSTEPNA"].ToString());
                }
            }

            towarySzczegoly1.PobierzZdjecia(IdArtykulu.Value);

            towarySzczegoly1.gridCeny.DataSource = ProcedurySkladowane.PobierzSzczegolyArtykuluCeny(IdArtykulu.Value);

            // The details table is no longer needed here; the price grid is bound to its own table
            // from PobierzSzczegolyArtykuluCeny.
            dt.Clear();
            dt.Dispose();
        }

        private void dockManager1_Sizing(object sender, DevExpress.XtraBars.Docking.SizingEventArgs e)
        {

        }

        private void dockManager1_EndSizing(object sender, DevExpress.XtraBars.Docking.EndSizingEventArgs e)
        {

        }

        private void sbtnSprawdzOpis_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Metody

        /// <summary>
        /// Switches all editing tabs together. The category flow calls it with true once a category
        /// is set, so offer details cannot be edited before a category exists.
        /// </summary>
        public void UstawBackStageViews(bool bEnabled)
        {
            backstageViewTabItemCechy.Enabled = bEnabled;
            backstageViewTabItem_dodatkoweCechyTowaru.Enabled = bEnabled;
            backstageViewTabItemForma.Enabled = bEnabled;
            backstageViewTabItemPlatnoscIDostawa.Enabled = bEnabled;
            backstageViewTabItemOpis.Enabled = bEnabled;
            backstageViewTabItemZdjecia.Enabled = bEnabled;
            
            backstageViewTabItemParametryRest.Enabled = bEnabled;
        }

        public void UstawAktywnoscButtonow(bool bEnabled)
        {
            simpleButtonZnajdzKat.Enabled = bEnabled;
        }

        /// <summary>
        /// Picks the title from the saved auction by ID, else from the product name, else from the
        /// warehouse article. Only the first two switch simpleButton_Wybierz to "Zmień"; a new
        /// auction built from an article keeps the current label.
        /// </summary>
        public void UstawNazweAukcji()
        {
            if (ID != null)
            {

                textEditNazwaAukcji.Text = ProcedurySkladowane.PobierzNazweAukcji(ID.Value);
                simpleButton_Wybierz.Text = "Zmień";
            }
            else if (produkt != null)
            {
                textEditNazwaAukcji.Text = produkt.name;
                simpleButton_Wybierz.Text = "Zmień";
            }
            else
            {
                textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu.Value, "");
            }
        }

        /// <summary>
        /// Refills the quantity only when it is still 1 or nadpiszIlosc is true, so a quantity the
        /// user raised above 1 survives. When the auction-type EditValue is above 0, the available
        /// quantity comes from the database; otherwise it is forced to 1.
        /// </summary>
        public void PobierzIloscArtykulu(int idArtykulu, bool nadpiszIlosc)
        {
            int iloscAukcji = Convert.ToInt32(spinEdit_liczbaSztuk.EditValue);

            if (iloscAukcji == 1 || nadpiszIlosc)
            {
                if ((int)radioGroup_rodzajAukcji.EditValue > 0)
                {
                    spinEdit_liczbaSztuk.EditValue = ProcedurySkladowane.PodajIloscDoAukcjiWybranegoArtykulu(idArtykulu, "");
                }
                else
                {
                    spinEdit_liczbaSztuk.EditValue = 1;
                }
            }
        }

        /// <summary>
        /// The current price goes through Convert.ToInt32 before the zero test, so a price of 0.40
        /// rounds to 0, counts as empty and is replaced. cenaMagJM keeps the fetched value as the
        /// warehouse price.
        /// </summary>
        public void PobierzCeneArtykulu(int idArtykulu, bool nadpiszCeny)
        {
            int cenaKupTerazAukcji = Convert.ToInt32(spinEdit_cenaKupTeraz.EditValue);
            if (cenaKupTerazAukcji == 0 | nadpiszCeny)
            {
                spinEdit_cenaKupTeraz.EditValue = ProcedurySkladowane.PodajCeneDoAukcjiWybranegoArtykulu(idArtykulu);
                cenaMagJM = spinEdit_cenaKupTeraz.Value;
            }
        }

        /// <summary>
        /// Takes the first unit row: the conversion factor goes to przelicznikJednMag and the
        /// tooltip, and the abbreviation goes to jednostkaMag, txtJednMag and
        /// jednostkaMagazynowaniaMag. A null table leaves all of them unchanged.
        /// </summary>
        public void PobierzJednostkeWybranegoTowaru(int idArtykulu, int iloscWybrana)
        {
            DataTable dt = ProcedurySkladowane.PobierzJednostkiArtykulu(idArtykulu, iloscWybrana);

            if (dt != null)
            {
                przelicznikJednMag = Convert.ToDecimal(dt.Rows[0]["PRZELICZNIK"]);
                txtJednMag.ToolTip = "Przelicznik jednostki " + przelicznikJednMag;
                jednostkaMag = dt.Rows[0]["SKROT"].ToString();
                txtJednMag.Text = jednostkaMag;
                jednostkaMagazynowaniaMag = jednostkaMag;
            }
        }

        /// <summary>
        /// Sets the conversion factor and tooltip like PobierzJednostkeWybranegoTowaru but only
        /// returns the abbreviation without storing it. Returns "" when the table is null.
        /// </summary>
        public string PobierzJednostkeWybranegoTowaru2(int idArtykulu, int iloscWybrana)
        {
            DataTable dt = ProcedurySkladowane.PobierzJednostkiArtykulu(idArtykulu, iloscWybrana);

            if (dt != null)
            {
                przelicznikJednMag = Convert.ToDecimal(dt.Rows[0]["PRZELICZNIK"]);
                txtJednMag.ToolTip = "Przelicznik jednostki " + przelicznikJednMag;

                return dt.Rows[0]["SKROT"].ToString();
            }

            return "";
        }

        /// <summary>
        /// Returns only the unit abbreviation and changes no form state; "" when the table is null.
        /// </summary>
        public string PobierzJednostkeWybranegoTowaru3(int idArtykulu, int iloscWybrana)
        {
            DataTable dt = ProcedurySkladowane.PobierzJednostkiArtykulu(idArtykulu, iloscWybrana);

            if (dt != null)
            {
                return dt.Rows[0]["SKROT"].ToString();
            }

            return "";
        }

        /// <summary>
        /// Loads the unit stored with auction idAukcji. The tooltip uses N4, so a factor of 1.5
        /// shows as 1.5000. jednostkaMagazynowaniaMag is taken from the article's current unit for
        /// the current quantity, not from the auction row, so it can differ from jednostkaMag.
        /// </summary>
        public void PobierzJednostkeZAukcji(int idAukcji)
        {
            DataTable dt = ProcedurySkladowane.PobierzJednostkeAukcji(idAukcji);

            if (dt != null)
            {
                przelicznikJednMag = Convert.ToDecimal(dt.Rows[0]["PRZELICZNIK_JEDNOSTKA_MAG"]);
                txtJednMag.ToolTip = "Przelicznik jednostki " + przelicznikJednMag.ToString("N4");
                jednostkaMag = dt.Rows[0]["JEDNOSTKA_MAG"].ToString();
                txtJednMag.Text = jednostkaMag;
                jednostkaMagazynowaniaMag = PobierzJednostkeWybranegoTowaru3(IdArtykulu.Value, (int)spinEdit_liczbaSztuk.Value);
            }
        }

        public void UstawNazweTowaru(string strValue)
        {
            // Names longer than 100 characters are cut to 100, with the full text in the tooltip.
            // Shorter names leave the tooltip as it was.
            if (strValue.Length > 100)
            {
                lblNazwaTowaru.ToolTip = strValue;
                lblNazwaTowaru.Text = strValue.Substring(0, 100);
            }
            else
            {
                lblNazwaTowaru.Text = strValue;
            }
        }

        public void UstawNazweKategoriiWlasnej(string strValue)
        {
            labelControl_KategoriaWlasna.Text = strValue;
        }

        public void UstawNazweKategoriiAllegro(string strValue)
        {
            // The path is looked up from the catId field.
            labelControl_KategoriaAllegroPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);
        }

        private void simpleButton_Wybierz_Click(object sender, EventArgs e)
        {
            PotwierdzWyborKategorii();
        }

        /// <summary>
        /// A two-state toggle keyed on the button text. "Wybierz": if WybierzKategorieDoAukcji
        /// returns true, it shows the category, enables the tabs only when catId is set, locks the
        /// tree, clears the dynamic collections, applies category exclusions, rebuilds the controls
        /// and calls Dalej. A false result changes nothing. "Zmień": it clears the labels, reopens
        /// the tree and the find button, and empties the control lists, including the
        /// required-controls list.
        /// </summary>
        private void PotwierdzWyborKategorii()
        {
            if (simpleButton_Wybierz.Text == "Wybierz")
            {
                if (WybierzKategorieDoAukcji() == true)
                {
                    labelControl_KategoriaAllegroPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);
                    lblWybKategoriaPath.Text = labelControl_KategoriaAllegroPath.Text;
                    labelControl_KategoriaAllegroNumer.Text = catId;
                    simpleButton_Wybierz.Text = "Zmień";

                    if (catId != null)
                        UstawBackStageViews(true);
                    else
                        UstawBackStageViews(false);

                    if (bPoprawAukcje)
                    {
                        zmienionoKategorie = true;
                    }

                    UstawAktywnoscButtonow(false);

                    treeList_Kategorie.Enabled = false;

                    if (listaPolDlaDodatkowychCechTowaru != null)
                    {
                        listaPolDlaDodatkowychCechTowaru.Clear();
                    }

                    if (listaKontrolekCechTowaru != null)
                    {
                        listaKontrolekCechTowaru.Clear();
                    }

                    if (slownikKontrolekNiejednoznacznych != null)
                    {
                        slownikKontrolekNiejednoznacznych.Clear();
                    }

                    if (simpleButton_dalej.Enabled == false)
                    {
                        simpleButton_dalej.Enabled = true;
                    }

                    WykluczeniaKategorii();

                    GenerujKontrolkiRest();
                    Dalej();
                }
            }
            else
            {
                // In the reset branch the tabs are disabled while catId is still set and enabled
                // when it is null, the reverse of the choose branch.
                if (catId != null)
                    UstawBackStageViews(false);
                else
                    UstawBackStageViews(true);

                lblWybKategoriaPath.Text = "";
                labelControl_KategoriaAllegroPath.Text = "";
                labelControl_KategoriaAllegroNumer.Text = "";
                simpleButton_Wybierz.Text = "Wybierz";
                UstawAktywnoscButtonow(true);

                treeList_Kategorie.Enabled = true;

                listaKontrolekCechTowaru.Clear();
                listaKontrolekWymaganychCechTowaru.Clear();

                if (slownikKontrolekNiejednoznacznych != null)
                {
                    slownikKontrolekNiejednoznacznych.Clear();
                }
            }
        }

        /// <summary>
        /// Applies per-category exclusions, where FuncSprawdzWykluczeniaKategorii returning 1 means
        /// excluded. The auction-type option at index 1 is disabled when excluded or when
        /// idWariantuZestawu is above 0. An excluded dispatch time is reset to 0 and locked. The
        /// cash-on-delivery checkbox has no else branch, so this method can only uncheck and
        /// disable it.
        /// </summary>
        private void WykluczeniaKategorii()
        {
            //sprawdzenie czy można zaznaczyć licytacje:
            if (ProcedurySkladowane.FuncSprawdzWykluczeniaKategorii(catId, "LICYTACJA") == 1 || idWariantuZestawu>0)
            {
                radioGroup_rodzajAukcji.Properties.Items[1].Enabled = false;
            }
            else
                radioGroup_rodzajAukcji.Properties.Items[1].Enabled = true;


            //wysyłka w ciągu dnia:
            if (ProcedurySkladowane.FuncSprawdzWykluczeniaKategorii(catId, "WYSYLKAWCIAGU") == 1)
            {
                lookUpEdit_wysylkaWCiagu.EditValue = 0;
                lookUpEdit_wysylkaWCiagu.Enabled = false;
            }
            else
                lookUpEdit_wysylkaWCiagu.Enabled = true;

            //płatność przy odbiorze:

            if (ProcedurySkladowane.FuncSprawdzWykluczeniaKategorii(catId, "PLATNEODBIOR") == 1)
            {
                checkEdit_PlatnoscPrzyOdbiorze.Checked = false;
                checkEdit_PlatnoscPrzyOdbiorze.Enabled = false;
            }
        }

        private void sbtnCzyscDodInfo_Click(object sender, EventArgs e)
        {
            memoEdit_dodatkoweInformacjeOPrzesylce.Text = "";
        }

        #region Zdjecia

        /// <summary>
        /// Reloads the panel photos when an article is known. The gallery controls are built only
        /// while bZdjeciaWygenerowano is false.
        /// </summary>
        public void WczytajZdjeciaDlaSzczegolow()
        {
            if (IdArtykulu != null)
                towarySzczegoly1.PobierzZdjecia(IdArtykulu.Value);

            if (bZdjeciaWygenerowano == false)
                GenerujKontrolkiDoWyswietlaniaZdjec(false);
        }

        #endregion

        #endregion

        #region Opis produktu

        #region Zdarzenia

        private void sbtnCzyscOpisHtml_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        #region Zmienne we wstawianiu

        private void sBtnWstawZmienna_Click(object sender, EventArgs e)
        {
            WybierzZmiennaZeSlownika();
        }

        private void WybierzZmiennaZeSlownika()
        {
            // The handler is attached before ShowDialog so that it runs when the modal dictionary
            // window closes.
            Form f = new SlownikZmiennych();

            f.FormClosed += OknoSlownikZmiennychClosed;

            f.ShowDialog();

        }

        private void OknoSlownikZmiennychClosed(object sender, FormClosedEventArgs e)
        {
            (sender as SlownikZmiennych).FormClosed -= OknoSlownikZmiennychClosed;
            // The handler first detaches itself from the closing form so that handlers do not pile
            // up across repeated openings.
            var wynik = (sender as SlownikZmiennych).DialogResult;


        }

        #endregion

        private void simpleButton4_Click_2(object sender, EventArgs e)
        {
            // Opens the details panel from this button.
            PokazPanelSzczegolow();
        }
    }
}
