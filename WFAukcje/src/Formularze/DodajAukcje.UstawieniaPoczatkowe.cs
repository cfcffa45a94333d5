/*
 * Holds the setup, loading, validation and saving logic of the auction form. WczytajPolaStatyczne
 * turns each stored (FIDNr, WartoscPola) row of an auction into a control value. It then lays out
 * the shipping price tree and fills in its per-shipment prices. The shipping price-list lookup and
 * the tree are linked: picking a list, closing the price-list dialog or calling
 * WypelnijDrzewoCennika rebinds the tree, and WysterujTreeList reapplies the column layout. Saving
 * runs CzyWypelnionoPolaWymagane, ZapiszAukcje and ZapiszZdjecia, then edits the listing on the
 * portal or approves it, and only after success releases the "Aukcja" semaphore and closes. The
 * bPoprawAukcje flag switches many methods between new-auction and edit behaviour.
 */
#region
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using WFAukcje.Klasy;
using System.Windows;
#endregion

namespace WFAukcje.Formularze
{
    public partial class DodajAukcje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the stored field values of auction ID into the form, one row at a time, and then
        /// fills the shipping price tree. ID must hold a value, because ID.Value is read at once.
        /// </summary>
        private void WczytajPolaStatyczne()
        {
            // Each row pairs a field number (FIDNr) with its value as text (WartoscPola), and the
            // switch below picks the control from the field number.
            var aukcjaParametrySlownikowe = Klasy.ProcedurySkladowane.ZwrocWartoscPolaStatyczneAukcji(this.ID.Value);
            int m_FiDNr = 0;
            string m_PoleWartosc = "";

            // Rows whose FIDNr matches no case are skipped without error. Most cases also skip an
            // empty value, so the control keeps whatever the setup methods put there.
            for (int i = 0; i < aukcjaParametrySlownikowe.Rows.Count; i++)
            {
                m_FiDNr = Convert.ToInt32(aukcjaParametrySlownikowe.Rows[i]["FIDNr"]);
                m_PoleWartosc = aukcjaParametrySlownikowe.Rows[i]["WartoscPola"].ToString();

                switch (m_FiDNr)
                {
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestKategoria:
                        {
                            if (m_PoleWartosc != "")
                            {
            labelControl_KategoriaAllegroNumer.Text = m_PoleWartosc;
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestCzasOdkad:
                        {
                            if (m_PoleWartosc != "")
                            {
                                // The text must match the exact pattern "yyyyMMdd HH:mm:ss" with
                                // invariant culture. Any other shape throws a FormatException, and
                                // this loop does not catch it.
                                var dateRozp = DateTime.ParseExact(m_PoleWartosc, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
                                dateEdit_dataRozpoczecia.EditValue = dateRozp;
                            }
                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestCzasTrwania:
                        {
                            if (m_PoleWartosc != "")
                            {
                                comboBoxEdit_czasTrwania.Text = ZwrocWartoscCzasuTrwaniaAukcjiDoKontrolki(m_PoleWartosc.ToString());
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestStan:
                        {
                            if (m_PoleWartosc != "")
                            {
                                // The invariant culture makes "12.50" parse as 12.5 whatever the
                                // Windows regional settings are; a comma decimal separator would
                                // not parse this way.
                                spinEdit_liczbaSztuk.EditValue = float.Parse(m_PoleWartosc, CultureInfo.InvariantCulture);
                                // When SprawdzCzyWariantyWAukcji returns 1, the quantity field is
                                // locked, so the user cannot change the loaded stock count.
                                if (Klasy.ProcedurySkladowane.SprawdzCzyWariantyWAukcji(ID) == 1)
                                {
                                    spinEdit_liczbaSztuk.Enabled = false;
                                }
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestCena:
                        {
                            if (m_PoleWartosc != "")
                            {
                                spinEdit_cenaWywolawcza.EditValue = float.Parse(m_PoleWartosc, CultureInfo.InvariantCulture);
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestCenaMinimalna:
                        {
                            if (m_PoleWartosc != "")
                            {
                                spinEdit_cenaMinimalna.EditValue = float.Parse(m_PoleWartosc, CultureInfo.InvariantCulture);
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestCenaKup:
                        {
                            if (m_PoleWartosc != "")
                            {
                                spinEdit_cenaKupTeraz.EditValue = float.Parse(m_PoleWartosc, CultureInfo.InvariantCulture);
                                // Keeps the loaded buy-now price in cenaMagJAukcji, read back from
                                // the spin editor after the parse so it holds the editor's decimal
                                // value.
                                cenaMagJAukcji = spinEdit_cenaKupTeraz.Value;
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestWysKraj:
                        {
                            if (m_PoleWartosc != "")
                            {
                                // Any non-empty stored value leads to the same result: location 1
                                // and the country name stored under key "1" in WyborKraju's
                                // dictionary. The stored text itself is not used.
                                spinEdit_lokalizacja.EditValue = 1;
                                WyborKraju kraj = new WyborKraju(true);
                                memoEdit_Kraj.EditValue = kraj.DictIdNazwaKraju["1"];
                            }

                            break;
                        }
                    // The literal 27 sends the stored text straight into the extra shipping
                    // information memo.
                    case 27:
                        {
                            if (m_PoleWartosc != "")
                            {
                                memoEdit_dodatkoweInformacjeOPrzesylce.Text = m_PoleWartosc;
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestRodzajAukcji:
                        {
                            if (m_PoleWartosc != "")
                            {
                                // A value of "2" and every other numeric value both end up as an
                                // int in the radio group. A non-numeric value throws in int.Parse.
                                if (m_PoleWartosc == "2")
                                {
                                    radioGroup_rodzajAukcji.EditValue = 2;
                                }
                                else
                                {
                                    radioGroup_rodzajAukcji.EditValue = int.Parse(m_PoleWartosc);
                                }

                                // Calls the change handler by hand so the controls that depend on
                                // the auction type are switched the same way as when the user
                                // picks a type.
                                radioGroup_rodzajAukcji_SelectedIndexChanged(radioGroup_rodzajAukcji, new EventArgs());
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestSztukKomplet:
                        {
                            if (m_PoleWartosc != "")
                            {
                                // The stored number is used directly as the combo index. For
                                // example, "0" selects the first entry, and a number past the item
                                // count is not checked here.
                                combo_sztukKompletowPar.SelectedIndex = int.Parse(m_PoleWartosc);
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestDostawcaFaktura:
                        {
                            // The next five cases compare exact text ("VAT" or "true") and can
                            // only tick a box, never untick it. A box ticked earlier, for example
                            // by ZaladujUstawieniaOpcjePlatnosci, stays ticked.
                            if (m_PoleWartosc == "VAT")
                            {
                                checkEdit_fakturyVat.Checked = true;
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestOpcjaWyroznione:
                        {
                            if (m_PoleWartosc == "true")
                            {
                                checkBox_wyroznione.Checked = true;
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestOpcjaPogrupowanie:
                        {
                            if (m_PoleWartosc == "true")
                            {
                                checkBox_pogrupienie.Checked = true;
                            }

                            break;
                        }

                    case (int)Klasy.Globalne.SlownikPolAukcji.RestOpcjaPodswietlenie:
                        {
                            if (m_PoleWartosc == "true")
                            {
                                checkBox_podswietlenie.Checked = true;
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestOpcjaPromowanie:
                        {
                            if (m_PoleWartosc == "true")
                            {
                                checkBox_promowanieNaStronieDzialu.Checked = true;
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestWysLim:
                        {
                            if (m_PoleWartosc != "")
                            {
                                lookUpEdit_wysylkaWCiagu.EditValue = ZwrocWartoscCzasuWysylkiDoKontrolki(m_PoleWartosc);
                            }

                            break;
                        }
                    case (int)Klasy.Globalne.SlownikPolAukcji.RestOpis:
                        {
                            if (m_PoleWartosc != "")
                            {
                                // The HTML description panel rebuilds its rows from the stored
                                // value as a whole.
                                panelOpisuHtmlGrupa2.OdbudujFormularz(m_PoleWartosc);
                            }

                            break;
                        }
                }
            }

            //Pobieranie jednostki 
            PobierzJednostkeZAukcji((int)ID);

            // The tree layout is applied before the prices are read, because the loop below
            // addresses cells by column index 1 to 4.
            WysterujTreeList();

            try
            {
                // BeginUpdate pauses repainting while many cells change. The finally block makes
                // sure EndUpdate runs to match it.
                treeList_cennikDostawPozycje.BeginUpdate();
                // Only second-level nodes are filled. Each one holds the shipment id in column 1,
                // and the three lookups below ask for value kinds 1, 2 and 3 for that id.
                foreach (TreeListNode parentNode in treeList_cennikDostawPozycje.Nodes)
                {
                    foreach (TreeListNode child in parentNode.Nodes)
                    {
                        var shipmentId = child[1].ToString();
                        // m_PoleWartosc is reused here, and a blank result leaves the cell at the
                        // value it got from the data source.
                        m_PoleWartosc = WFAukcje.Klasy.ProcedurySkladowane.ZwrocPozycjeCennikaWystlkiWartosc(ID, 1, shipmentId);
                        if (m_PoleWartosc != "")
                        {
                            child[2] = float.Parse(m_PoleWartosc, CultureInfo.InvariantCulture);
                        } //price1

                        m_PoleWartosc = WFAukcje.Klasy.ProcedurySkladowane.ZwrocPozycjeCennikaWystlkiWartosc(ID, 2, shipmentId);
                        if (m_PoleWartosc != "")
                        {
                            child[3] = float.Parse(m_PoleWartosc, CultureInfo.InvariantCulture);
                        } //price2

                        m_PoleWartosc = WFAukcje.Klasy.ProcedurySkladowane.ZwrocPozycjeCennikaWystlkiWartosc(ID, 3, shipmentId);
                        if (m_PoleWartosc != "")
                        {
                            // The quantity per package is parsed as an integer, so a stored "2.5"
                            // would throw and be caught below.
                            child[4] = int.Parse(m_PoleWartosc);
                        } //qty in package
                    }
                }

                // If anything in the block throws, the error is shown and EndUpdate still runs,
                // so the tree leaves update mode with only part of the prices filled.
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                treeList_cennikDostawPozycje.EndUpdate();
            }
        }

        /// <summary>
        /// Rebuilds the shipping price tree's columns from its current data source and sets
        /// captions and editors. Because PopulateColumns recreates the columns, this has to run
        /// again after each new DataSource.
        /// </summary>
        private void WysterujTreeList()
        {
            treeList_cennikDostawPozycje.PopulateColumns();
            treeList_cennikDostawPozycje.BestFitColumns();
            treeList_cennikDostawPozycje.ExpandAll();

            // Column 1 holds the shipment name. It is read-only and wider than the rest, so the
            // user only edits the price and quantity columns.
            treeList_cennikDostawPozycje.Columns[1].OptionsColumn.AllowEdit = false;
            treeList_cennikDostawPozycje.Columns[1].Width = 300;

            treeList_cennikDostawPozycje.Columns[2].ColumnEdit = this.repositoryItemSpinEdit_Money; //price 1
            treeList_cennikDostawPozycje.Columns[3].ColumnEdit = this.repositoryItemSpinEdit_Money; //price 2
            treeList_cennikDostawPozycje.Columns[4].ColumnEdit = repositoryItemSpinEdit_Money;  //pieces in pack
            // Looks up the column by name, so the data source must contain a "shipmentId" column
            // or this line throws.
            treeList_cennikDostawPozycje.Columns["shipmentId"].Visible = false; //hide column holding guid

            treeList_cennikDostawPozycje.Columns[2].Caption = "Pierwsza sztuka";
            treeList_cennikDostawPozycje.Columns[3].Caption = "Kolejna sztuka";
            treeList_cennikDostawPozycje.Columns[4].Caption = "Liczba w paczce";

            //money
            this.repositoryItemSpinEdit_Money.EditMask = "F";
            this.repositoryItemSpinEdit_Money.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemSpinEdit_Money.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit_Money.MinValue = 0.00m;

            //integer
            this.repositoryItemSpinEdit_Integer.EditMask = "N00";
            this.repositoryItemSpinEdit_Integer.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemSpinEdit_Integer.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit_Integer.MinValue = 0;

        }

        /// <summary>
        /// Switches the form to buy-now-only mode. The type becomes 1, quantity and buy-now price
        /// stay editable, the starting and minimum prices are disabled, and their tick boxes are
        /// hidden. CzyWypelnionoPolaWymagane then requires a non-zero buy-now price for type 1.
        /// </summary>
        private void UstawienieTylkoKupTeraz()
        {
            radioGroup_rodzajAukcji.EditValue = 1;
            spinEdit_liczbaSztuk.Enabled = true;
            labelControl_liczba.Visible = true;
            spinEdit_cenaWywolawcza.Enabled = false;
            labelControl_cenaWywolawcza.Visible = false;
            spinEdit_cenaKupTeraz.Enabled = true;
            labelControl_kupTeraz.Visible = true;
            spinEdit_cenaMinimalna.Enabled = false;
            checkEdit_KupTeraz.Visible = false;
            checkEdit_minimalna.Visible = false;
        }

        private void ZaladujUstawieniaWysylkaWCiaguKontrolka()
        {
            // Remembers the current choice before the list is reloaded. Null and "0" both count as
            // no choice, so in those cases nothing is restored.
            string idZaznaczone = "0";
            if ((lookUpEdit_wysylkaWCiagu.EditValue != null) && (lookUpEdit_wysylkaWCiagu.EditValue.ToString() != "0"))
            {
                idZaznaczone = lookUpEdit_wysylkaWCiagu.EditValue.ToString();
            }

            Klasy.Utils.ZaladujUstawieniaWysylkaWCiaguKontrolka(lookUpEdit_wysylkaWCiagu, (int)Klasy.Globalne.SlownikPolAukcji.RestWysLim, IdArtykulu, Klasy.Globalne.OpisWlasnyWysylkaWCiagu);

            if (idZaznaczone != "0")
            {
                // Puts the remembered id back after the reload, so refreshing the list does not
                // lose what the user picked.
                lookUpEdit_wysylkaWCiagu.EditValue = idZaznaczone;
            }
        }

        private void ZaladujUstawieniaCzasTrwaniaKontrolka()
        {
            // Czas trwania aukcji
            comboBoxEdit_czasTrwania.Properties.Items.Clear();
            // The items are 3, 5, 7, 10, 20 and 30 as numbers, followed by the text entry "Do
            // wyczerpania".
            comboBoxEdit_czasTrwania.Properties.Items.Add(3);
            comboBoxEdit_czasTrwania.Properties.Items.Add(5);
            comboBoxEdit_czasTrwania.Properties.Items.Add(7);
            comboBoxEdit_czasTrwania.Properties.Items.Add(10);
            comboBoxEdit_czasTrwania.Properties.Items.Add(20);
            comboBoxEdit_czasTrwania.Properties.Items.Add(30);
            comboBoxEdit_czasTrwania.Properties.Items.Add("Do wyczerpania");
            comboBoxEdit_czasTrwania.SelectedIndex = 1;
            // The last assignment sets the index to 4, so the combo shows the 20 entry at start.
            comboBoxEdit_czasTrwania.SelectedIndex = 4;
        }

        private void ZaladujUstawieniaOpcjePlatnosci()
        {
            // fv vat
            if (Klasy.ProcedurySkladowane.PobierzWartoscParametru("WystawiamFV") == "1")
            {
                checkEdit_fakturyVat.Checked = true;
            }
        }

        /// <summary>
        /// Opens the form on the goods tab with Back disabled. Next is enabled only when editing an
        /// existing auction; in new mode it stays off until something else enables it.
        /// </summary>
        private void UstawieniaPoczatkowe()
        {
            backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemTowar;
            simpleButton_wstecz.Enabled = false;
            if (bPoprawAukcje == false)
            {
                simpleButton_dalej.Enabled = false;
            }
            else
            {
                if (produkt != null)
                {
                    simpleButton_dalej.Enabled = true;
                }
                else
                {
                    simpleButton_dalej.Enabled = true;
                }
            }

            ZaladujUstawieniaCzasTrwaniaKontrolka();
        }

        private void ZaladujUstawieniaDatyRozpoczeciaKontrolki()
        {
        }

        /// <summary>
        /// Each price editor takes decimals from 0 to int.MaxValue. Buy-now and minimum price start
        /// ticked, which switches on the price comparisons in CzyWypelnionoPolaWymagane.
        /// </summary>
        private void ZaladujUstawieniaCenDoKontrolek()
        {
            // cena wywolawcza
            spinEdit_cenaWywolawcza.Properties.MaxValue = int.MaxValue;
            spinEdit_cenaWywolawcza.Properties.MinValue = 0;
            spinEdit_cenaWywolawcza.Properties.IsFloatValue = true;

            // cena kup teraz
            spinEdit_cenaKupTeraz.Properties.MaxValue = int.MaxValue;
            spinEdit_cenaKupTeraz.Properties.MinValue = 0;
            spinEdit_cenaKupTeraz.Properties.IsFloatValue = true;
            checkEdit_KupTeraz.Checked = true;

            // cena minimalna
            spinEdit_cenaMinimalna.Properties.MaxValue = int.MaxValue;
            spinEdit_cenaMinimalna.Properties.MinValue = 0;
            spinEdit_cenaMinimalna.Properties.IsFloatValue = true;
            checkEdit_minimalna.Checked = true;
        }

        private void ZaladujUstawieniaIloscISztukiKompletyIParyDoKontrolek()
        {
            // liczba sztuk
            spinEdit_liczbaSztuk.Properties.MaxValue = int.MaxValue;
            spinEdit_liczbaSztuk.Properties.MinValue = 0;
            // IsFloatValue false limits the quantity to whole numbers.
            spinEdit_liczbaSztuk.Properties.IsFloatValue = false;
        }

        /// <summary>
        /// Binds the shipping price-list lookup to the lists of the current configuration and picks
        /// a starting list. EditValue 0 means no list, and the validation treats "0" as missing.
        /// </summary>
        private void ZaladujListeCennikowWysylki()
        {
            lookUpEdit_cennikDostawy.Properties.DataSource = Klasy.ProcedurySkladowane.GetListaCennikowWysylkiDataTable((int)Klasy.Globalne.IdKonfiguracji.Value);
            lookUpEdit_cennikDostawy.Properties.DisplayMember = "Nazwa";
            lookUpEdit_cennikDostawy.Properties.ValueMember = "guid";
            lookUpEdit_cennikDostawy.EditValue = 0;
            // ForceInitialize and PopulateColumns create the lookup columns from the data source,
            // so the "guid" column exists before it is hidden on the next line.
            lookUpEdit_cennikDostawy.Properties.ForceInitialize();
            lookUpEdit_cennikDostawy.Properties.PopulateColumns();
            lookUpEdit_cennikDostawy.Properties.Columns["guid"].Visible = false;
            if (bPoprawAukcje == false)
            {
                // In new mode the default list is used. A returned "0" means there is none, and
                // then EditValue stays 0.
                var cennik = Klasy.ProcedurySkladowane.FuncPodajNazweDomyslnegoCennika((int)Klasy.Globalne.IdKonfiguracji.Value);
                if (cennik != "0")
                {
                    lookUpEdit_cennikDostawy.EditValue = cennik;
                }
            }
            else
            {
                // In edit mode the auction's own list comes first, read for Globalne.IdAukcji. It
                // falls back to the default list when the auction has none ("0").
                var cennik = Klasy.ProcedurySkladowane.PodajCennikAukcji(Klasy.Globalne.IdAukcji.Value);
                if (cennik != "0")
                {
                    lookUpEdit_cennikDostawy.EditValue = cennik;
                }
                else
                {
                    var cennikDomyslny = Klasy.ProcedurySkladowane.FuncPodajNazweDomyslnegoCennika((int)Klasy.Globalne.IdKonfiguracji.Value);
                    if (cennikDomyslny != "0")
                    {
                        lookUpEdit_cennikDostawy.EditValue = cennikDomyslny;
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the shipping price tree in new mode only. In edit mode the tree is not rebound
        /// here, only expanded.
        /// </summary>
        private void WypelnijDrzewoCennika()
        {
            string idCennika = null;
            if (lookUpEdit_cennikDostawy.EditValue != null)
            {
                // After ZaladujListeCennikowWysylki, EditValue is at least 0, so idCennika becomes
                // "0" rather than null. The empty-table branch is taken only when EditValue is
                // null.
                idCennika = lookUpEdit_cennikDostawy.EditValue.ToString();
            }

            if (bPoprawAukcje == false)
            {
                if (idCennika != null)
                {
                    // The layout is applied before the new data source is set in this branch, and
                    // after it in the empty-table branch.
                    WysterujTreeList();
                    treeList_cennikDostawPozycje.DataSource = WFAukcje.Klasy.ProcedurySkladowane.GetCennikDostawDataTable(idCennika);
                }
                else
                {
                    treeList_cennikDostawPozycje.DataSource = WFAukcje.Klasy.ProcedurySkladowane.GetCennikDostawPustyDataTable();
                    WysterujTreeList();
                }
            }

            treeList_cennikDostawPozycje.ExpandAll();
        }

        /// <summary>
        /// Starts fresh collections for the required product-feature controls and the ambiguous
        /// controls. This has to run before CzyWypelnionoPolaWymagane, which loops over
        /// listaKontrolekWymaganychCechTowaru.
        /// </summary>
        private void UtworzListeKontrolekCechTowaru()
        {
            listaKontrolekWymaganychCechTowaru = new List<CechyTowaruKontrolki>();
            slownikKontrolekNiejednoznacznych = new Dictionary<string, AllegroKontrolkaNiejednoznaczna>();
        }

        private void UtworzListeKontrolekDodatkowychCechTowaru()
        {
            listaKontrolekCechTowaru = new List<CechyTowaruKontrolki>();
        }

        /// <summary>
        /// Copies the globally selected article id into IdArtykulu and returns it. IdArtykulu.Value
        /// throws if that id is null.
        /// </summary>
        private int PobierzIDWybranegoArtykulu()
        {
            IdArtykulu = Klasy.Globalne.iIdWybranegoArtykulu;
            return IdArtykulu.Value;
        }

        private void simpleButtonZapisz_Click(object sender, EventArgs e)
        {
            ZapiszAukcjeZWalidacja();
        }

        /// <summary>
        /// Saves the gallery photos only when bZdjeciaWygenerowano is set. When nothing was
        /// generated it still returns true, so saving goes on.
        /// </summary>
        private bool ZapiszZdjecia()
        {
            try
            {
                if (bZdjeciaWygenerowano)
                {
                    if (bPoprawAukcje)
                    {
                        // When editing, UsunZbedneFidNumeryZdjec is called for this auction with
                        // 201 before the current photo list is written.
                        Klasy.ProcedurySkladowane.UsunZbedneFidNumeryZdjec(ID.Value, 201);
                    }

                    // The gallery list gets the auction id first, because ZapiszZdjeciaAukcji
                    // works on the id set by UstawIdAukcji.
                    galeriaZdjecWyborAukcja.listaZdjec.UstawIdAukcji(ID.Value);
                    galeriaZdjecWyborAukcja.listaZdjec.ZapiszZdjeciaAukcji();
                }

                return true;
            }
            catch (Exception e)
            {
                // Any error is shown in full, and false stops ZapiszAukcjeZWalidacja before the
                // portal step.
                System.Windows.Forms.MessageBox.Show(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Runs the whole save chain. Each step runs only if the one before it succeeded; if a step
        /// fails, the form stays open and the semaphore is kept.
        /// </summary>
        private void ZapiszAukcjeZWalidacja()
        {
            if (CzyWypelnionoPolaWymagane())
            {
                // After ZapiszAukcje, ID must be a positive value. A null or non-positive ID ends
                // the chain quietly.
                ZapiszAukcje(0);
                if (ID == null || ID <= 0)
                    return;
                if (ZapiszZdjecia())
                {
                    // wystawiona chooses the path: an auction already listed is edited on the
                    // portal, and any other is approved. The synchronisation settings go through a
                    // separate call only in the edit path, and through ZatwierdzAukcje's own
                    // arguments in the approve path.
                    if (wystawiona)
                    {
                        if (Klasy.ProcedurySkladowane.EdycjaAukcjiNaPoratlu(ID.Value))
                        {
                            Klasy.ProcedurySkladowane.AktualizujUstawieniaSynchroAukcji(ID.Value, cmbKonczenieAukcji.SelectedIndex, chkSynchronizujStan.Checked, chkSynchronizujCene.Checked);
                            // The "Aukcja" semaphore is released only after the portal call
                            // returns true, just before closing.
                            Klasy.ProcedurySkladowane.ZdejmijSemafor("Aukcja", ID);
                            Close();
                        }
                    }
                    else
                    {
                        if (Klasy.ProcedurySkladowane.ZatwierdzAukcje(ID.Value, false, cmbKonczenieAukcji.SelectedIndex, chkSynchronizujStan.Checked, chkSynchronizujCene.Checked))
                        {
                            Klasy.ProcedurySkladowane.ZdejmijSemafor("Aukcja", ID);
                            Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the form and shows a message for each problem. Some problems only mark the form
        /// as incomplete so more messages can follow, while the photo-count, price-list and
        /// description-photo checks return false at once.
        /// </summary>
        private bool CzyWypelnionoPolaWymagane()
        {
            bool pelneWypelnienie = true;

            // walidacja nazwy aukcji
            if (string.IsNullOrEmpty(textEditNazwaAukcji.Text))
            {
                Klasy.Utils.InfoMessage("Brak nazwy aukcji! Należy podać nazwę aukcji.");
                pelneWypelnienie = false;
            }

            // walidacja nowego opisu aukcji - ilość dołączonych zdjęć
            if (panelOpisuHtmlGrupa2.zdjecia.PoliczWybrane() > 16)
            {
                if (panelOpisuHtmlGrupa2.zdjecia.PoliczWybrane() > 16)
                {
                    Klasy.Utils.InfoMessage("Nie możesz wybrać do aukcji więcej niż 16 zdjęć na koncie firmowym");
                    return false;
                }
            }

           // walidacja cennika wysyłki
            if (lookUpEdit_cennikDostawy.EditValue == null || lookUpEdit_cennikDostawy.EditValue.ToString() == "0")
            {
                Klasy.Utils.InfoMessage("Nie przypisano cennika wysyłki do aukcji. Wybierz cennik z listy.");
                return false;
            }

            // walidacja dołączonych zdjęć do nowego opisu aukcji
            if (panelOpisuHtmlGrupa2.SprawdzCzyWybranoZdjeciaWKontrolkach() == false)
            {
                Klasy.Utils.InfoMessage("Wybierz zdjęcia we wszystkich wierszach nowego opisu aukcji, które mają pokazywać zdjęcie!");
                return false;
            }

            // Walidacja ceny kup teraz z ceną minimalną
            if ((int)radioGroup_rodzajAukcji.EditValue > 0 && spinEdit_cenaWywolawcza.Enabled && spinEdit_cenaKupTeraz.Value < spinEdit_cenaWywolawcza.Value && checkEdit_KupTeraz.Checked)
            {
                Klasy.Utils.InfoMessage("Cena Kup Teraz! nie może być mniejsza niż cena wywoławcza.");
                pelneWypelnienie = false;
            }
            else if (spinEdit_cenaMinimalna.Enabled && spinEdit_cenaKupTeraz.Value < spinEdit_cenaMinimalna.Value && checkEdit_KupTeraz.Checked && checkEdit_minimalna.Checked)
            {
                Klasy.Utils.InfoMessage("Cena Kup Teraz! nie może być mniejsza niż cena minimalna.");
                pelneWypelnienie = false;
            }
            else if (spinEdit_cenaMinimalna.Enabled && spinEdit_cenaWywolawcza.Value == spinEdit_cenaMinimalna.Value && checkEdit_minimalna.Checked)
            {
                Klasy.Utils.InfoMessage("Cena wywoławcza nie może być równa cenie minimalnej.");
                pelneWypelnienie = false;
            }
            else if ((int)radioGroup_rodzajAukcji.EditValue == 1 && float.Parse(spinEdit_cenaKupTeraz.EditValue.ToString()) == 0)
            {
                Klasy.Utils.InfoMessage("Brak kwoty kup teraz! Przy wybranej opcji aukcji kup teraz lub sklep należy podać cenę kup teraz.");
                pelneWypelnienie = false;
            }

            // Walidacja czasu wystawienia aukcji
            if ((int)radioGroup_planPoczatkuAukcji.EditValue == 3)
            {
                if (dateEdit_dataRozpoczecia.EditValue == null)
                {
                    Klasy.Utils.InfoMessage("Wybrano wystawienie aukcji określonego dnia, nie podano jednak daty wystawienia. Ustaw datę wystawienia aukcji.");
                    pelneWypelnienie = false;
                }
            }

            // Walidacja cech towaru
            string eTxt = "Wymagane pola nie zostały wypełnione:";
            // Disabled controls are never reported. Each branch casts Kontrolka with "as" to the
            // type the parameter kind implies, and a mismatched control leads to a null reference.
            foreach (CechyTowaruKontrolki kontrolaDotyczaca in listaKontrolekWymaganychCechTowaru)
            {
                if (kontrolaDotyczaca.parametr.type == "dictionary")
                {
                    // walidacja słownikowych kontrolek checkedlistbox
                    if (kontrolaDotyczaca.parametr.restrictions.multipleChoices.Value)
                    {
                        string sWybraneWartosci = "";
                        CheckedListBoxControl checkedList = kontrolaDotyczaca.Kontrolka as CheckedListBoxControl;
                        for (int i = 0; i < checkedList.CheckedItems.Count; i++)
                        {
                            sWybraneWartosci = sWybraneWartosci + checkedList.CheckedItems[i].ToString() + ",";
                        }

                        if (string.IsNullOrEmpty(sWybraneWartosci) && (checkedList.Enabled == true))
                        {
                            eTxt = eTxt + Environment.NewLine + "-" + kontrolaDotyczaca.parametr.name;
                        }

                        continue;
                    }
                }

                // Single-choice dictionaries are LookUpEdit controls, and an empty or null
                // EditValue counts as missing.
                if (kontrolaDotyczaca.parametr.type == "dictionary")
                {
                    // walidacja słownikowych kontrolek lookupedit
                    if ((kontrolaDotyczaca.Kontrolka as LookUpEdit).EditValue == null || string.IsNullOrEmpty((kontrolaDotyczaca.Kontrolka as LookUpEdit).EditValue.ToString()))
                    {
                        if ((kontrolaDotyczaca.Kontrolka as LookUpEdit).Enabled == true)
                        {
                            eTxt = eTxt + Environment.NewLine + "-" + kontrolaDotyczaca.parametr.name;
                        }
                    }
                }
                else if (kontrolaDotyczaca.parametr.type == "integer" || kontrolaDotyczaca.parametr.type == "float")
                {
                    // Numeric parameters with a range restriction use a TextEdit checked by its
                    // text; the others use a SpinEdit checked by EditValue.
                    if (kontrolaDotyczaca.parametr.restrictions.range.Value)
                    {
                        // walidacja słownikowych kontrolek texteditor
                        if (string.IsNullOrEmpty((kontrolaDotyczaca.Kontrolka as TextEdit).Text) && (kontrolaDotyczaca.Kontrolka as TextEdit).Enabled == true)
                        {
                            eTxt = eTxt + Environment.NewLine + "-" + kontrolaDotyczaca.parametr.name;
                        }
                    }
                    else
                    {
                        // walidacja słownikowych kontrolek spineditor
                        if ((kontrolaDotyczaca.Kontrolka as SpinEdit).EditValue == null || string.IsNullOrEmpty((kontrolaDotyczaca.Kontrolka as SpinEdit).EditValue.ToString()))
                        {
                            if ((kontrolaDotyczaca.Kontrolka as SpinEdit).Enabled == true)
                            {
                                eTxt = eTxt + Environment.NewLine + "-" + kontrolaDotyczaca.parametr.name;
                            }
                        }
                    }
                }
                else if (kontrolaDotyczaca.parametr.type == "string")
                {
                    // walidacja słownikowych kontrolek texteditor
                    if (string.IsNullOrEmpty((kontrolaDotyczaca.Kontrolka as TextEdit).Text) && (kontrolaDotyczaca.Kontrolka as TextEdit).Enabled == true)
                    {
                        eTxt = eTxt + Environment.NewLine + "-" + kontrolaDotyczaca.parametr.name;
                    }
                }
            }

            // Any added line makes the text differ from the bare header, so the collected list is
            // shown in one message.
            if (eTxt != "Wymagane pola nie zostały wypełnione:")
            {
                Klasy.Utils.InfoMessage(eTxt);
                pelneWypelnienie = false;
            }

            return pelneWypelnienie;
        }

        private void simpleAnuluj_Click(object sender, EventArgs e)
        {
            ExitWindow();
        }

        /// <summary>
        /// Asks the user to confirm cancelling, with the wording picked by bPoprawAukcje. Nothing
        /// happens on any answer other than Yes.
        /// </summary>
        private void ExitWindow()
        {
            string pytanie = "Czy chcesz anulować dodawanie aukcji?";

            if (bPoprawAukcje)
            {
                pytanie = "Czy chcesz anulować poprawianie aukcji?";
            }

            if (Klasy.Utils.Pytanie(pytanie) == DialogResult.Yes)
            {
                // The semaphore is released only in edit mode and only when ID has a value.
                if (ID.HasValue && this.bPoprawAukcje == true)
                {
                    Klasy.ProcedurySkladowane.ZdejmijSemafor("Aukcja", this.ID);
                }
                // Clears the shared CechyTowaru.bWlaczKontrolke flag before closing, since it is
                // static and would otherwise stay set.
                Klasy.CechyTowaru.bWlaczKontrolke = false;
                Close();
            }
        }

        private void WybierzKategorieRecznie()
        {
            // The closed handler is attached before ShowDialog, so the result is handled when the
            // modal dialog closes.
            WybierzKategorie wybierzKategorie = new WybierzKategorie();
            wybierzKategorie.FormClosed += OknoWybierzKategorieClosed;
            wybierzKategorie.ShowDialog();
        }

        private void OknoWybierzKategorieClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the current category as text before it is replaced, so the change can be
            // detected.
            string aktKat = catId.ToString();

            WybierzKategorie okno = sender as WybierzKategorie;
            // Detaches the handler so the dialog instance does not keep a reference back to this
            // form.
            okno.FormClosed -= OknoWybierzKategorieClosed;
            if (okno.DialogResult == DialogResult.OK)
            {
                catId = okno.catId;
                // zmienionoKategorie is only ever set to true here, never reset. The backstage
                // views are rebuilt on every OK, whether or not the category changed.
                if (aktKat.ToString() != catId)
                {
                    zmienionoKategorie = true;
                }
                UstawBackStageViews(true);
            }
        }
        private void backstageViewTabItemCechy_ItemPressed(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            ZbudujFormularzCechTowaruIUaktywnijPrzyciskiNawigacji();
        }

        private void ZbudujFormularzCechTowaruIUaktywnijPrzyciskiNawigacji()
        {
            ZaladujDaneZMagaNaFormularzCechTowaru();
            UaktywnijPrzyciskiDalejIWstecz();
        }

        /// <summary>
        /// Fills the product-feature controls from the stock data. Quantity, price and unit are
        /// loaded only for a new auction, so edit mode keeps the values restored from the stored
        /// fields.
        /// </summary>
        private void ZaladujDaneZMagaNaFormularzCechTowaru()
        {
            Klasy.ProcedurySkladowane.GetNazweTowaruZMaga(Klasy.Globalne.iIdWybranegoArtykulu, "");
            UzupelnijKonrtolkiParametramiArtykuluMag();

            if (bPoprawAukcje == false)
            {
                PobierzIloscArtykulu(PobierzIDWybranegoArtykulu(), false);
                PobierzCeneArtykulu(PobierzIDWybranegoArtykulu(), false);
                // The unit call reads spinEdit_liczbaSztuk.Value as it stands after the quantity
                // load just above, so these calls run in this order.
                PobierzJednostkeWybranegoTowaru(PobierzIDWybranegoArtykulu(), (int)spinEdit_liczbaSztuk.Value);
            }
        }

        public void simpleButton2_wyborKraju(object sender, EventArgs e)
        {
            WyborKraju cPodmioty = new WyborKraju();
            cPodmioty.ShowDialog();
            // This dialog reports acceptance with DialogResult.Yes, not OK. countryId must hold a
            // value or .Value throws.
            if (cPodmioty.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                spinEdit_lokalizacja.Value = (decimal)cPodmioty.countryId.Value;
                memoEdit_Kraj.Text = cPodmioty.kraj;
            }
        }

        private void simpleButton_cenniki_Click(object sender, EventArgs e)
        {
            CennikiWysylki zmienne = new CennikiWysylki();
            zmienne.FormClosed += OknoCennikiWysylkiClosed;
            zmienne.ShowDialog();
        }

        private void OknoCennikiWysylkiClosed(object sender, FormClosedEventArgs e)
        {
            var okno = sender as CennikiWysylki;
            okno.FormClosed -= OknoCennikiWysylkiClosed;

            // The list is reloaded whatever result the dialog closed with. The tree is refilled
            // only on OK.
            ZaladujListeCennikowWysylki();

            if (okno.DialogResult == DialogResult.OK)
            {
                WypelnijDrzewoCennika();
            }
        }

        /// <summary>
        /// Rebinds the tree to the chosen price list, or to an empty table when nothing is chosen.
        /// WysterujTreeList then runs after the binding so the columns match the new data source.
        /// </summary>
        private void lookUpEdit_cennikDostawy_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_cennikDostawy.EditValue != null)
            {
                treeList_cennikDostawPozycje.DataSource = WFAukcje.Klasy.ProcedurySkladowane.GetCennikDostawDataTable(lookUpEdit_cennikDostawy.EditValue.ToString());
            }
            else
            {
                treeList_cennikDostawPozycje.DataSource = WFAukcje.Klasy.ProcedurySkladowane.GetCennikDostawPustyDataTable();
            }

            WysterujTreeList();
        }
    }
}
