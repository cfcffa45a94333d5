/*
 * Drives the auction grid's toolbar actions, row marking, splitter persistence and the detail area
 * below the grid. The Utils helpers mark or unmark rows through the ZAZNACZONE and id columns.
 * When sorting ends, the record count, bar items and transaction buttons are refreshed, and then
 * OdswiezSzczegoly runs. OdswiezSzczegoly copies the focused row into Globalne statics and into
 * this control's fields strNumerAukcji, kod_statusu, warianty and importowana. The side panel is
 * filled from the same row. Detail tabs load their data only when selected, and comments are
 * filtered by strNumerAukcji, so a detail refresh must happen first for the current row.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    public partial class Aukcje : DevExpress.XtraEditors.XtraUserControl
    {
        #region Buttony

        /// <summary>
        /// Toolbar handler that only forwards to ZaznaczWszystko, so the menu and code share one
        /// path.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZaznaczWszystko();
        }

        /// <summary>
        /// Marks every row, then reloads the auction list for the current tab, but only when the
        /// Utils call reports true.
        /// </summary>
        private void ZaznaczWszystko()
        {
            if (Utils.ZaznaczWszystko(gcAukcje, gvAukcje, "id", idUzycia, popupAukcje))
            {
                // An id of 0 is treated as no focused auction, so the overload without an id is
                // used; otherwise the focused row's id is passed along to the reload.
                if (Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id") != 0)
                    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                else
                    WczytajAukcje(strTabName);
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears marks in the ZAZNACZONE column; the popup is passed along so Utils can handle
            // it together with the grid.
            Utils.OdznaczWszystko(iRowHandle, gvAukcje, "ZAZNACZONE", popupAukcje);
        }

        public void UsunZaznaczeniaNaWidoku()
        {
            // Removes only the visual marks in the ZAZNACZONE column of this view.
            Utils.UsunZaznaczeniaNaWidoku(gvAukcje, "ZAZNACZONE");
        }
        private void repCheckZaznaczone_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse-down on the check editor toggles one row, using the same ZAZNACZONE and id
            // columns and idUzycia as ZaznaczWszystko.
            Utils.ZaznaczWierszNaGridzie(sender, e, gcAukcje, gvAukcje, iRowHandle, "ZAZNACZONE", "id", idUzycia);
        }
        #endregion

        public void UstawSzerokoscSplitteraPionowego()
        {
            // Restores the width saved by splitContainerControl1_SplitterMoved, so the two methods
            // round-trip through Globalne.SzerokoscSplitPionowy.
            splitContainerControl1.SplitterPosition = Globalne.SzerokoscSplitPionowy;
        }
        public void UstawWysykoscSplitteraPoziomego()
        {
            // Counterpart of splitContainerControl2_SplitterMoved, reading back
            // Globalne.WysokoscSplitPoziomy.
            splitContainerControl2.SplitterPosition = Globalne.WysokoscSplitPoziomy;
        }

        private void splitContainerControl1_SplitterMoved(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SplitContainerControl control = sender as DevExpress.XtraEditors.SplitContainerControl;
            // Positions are stored only once the main window is shown, so splitter moves during
            // startup layout do not overwrite the saved value.
            if (Globalne.GlowneOknoWyswietlone)
                Globalne.SzerokoscSplitPionowy = control.SplitterPosition;
        }

        private void splitContainerControl2_SplitterMoved(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SplitContainerControl control = sender as DevExpress.XtraEditors.SplitContainerControl;
            // Same rule as the vertical splitter: moves made before GlowneOknoWyswietlone is set
            // are not kept.
            if (Globalne.GlowneOknoWyswietlone)
                Globalne.WysokoscSplitPoziomy = control.SplitterPosition;
        }

        private void btnAukPokazKlienta_Click(object sender, EventArgs e)
        {
            string strLogin = "";
            // The login comes from the focused row of the transaction grid; with no row or an
            // empty cell nothing happens.
            strLogin = Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "LOGIN_ALLEGRO");
            if (!String.IsNullOrEmpty(strLogin))
            {
                // Nothing is opened here: the search URL is left in a global and the main form is
                // only flagged through ZmienBackStage.
                Globalne.AktualnosciUrlPulpit = ProcedurySkladowane.FuncPodajURLWyszukiwanieUzytkownika(strLogin);
                Formularze.MainForm.ZmienBackStage = true;
            }
        }

        /// <summary>
        /// Payment, edit and send-to-warehouse buttons need both bWartosc and a permission from
        /// SprawdzDostepDoFunkcji. Message, blacklist and show-client buttons follow bWartosc
        /// alone. Passing false disables all six whatever the permissions.
        /// </summary>
        private void UstawButtonyNaGridzieTranskacji(bool bWartosc)
        {
            // zarejestrowanie wpłaty
            if (bWartosc && Utils.SprawdzDostepDoFunkcji("AukTransakcjeRejWpl")) sbtnDetAukZarejestrujWplate.Enabled = true;
            else sbtnDetAukZarejestrujWplate.Enabled = false;

            //zmiana - edycja transakcji
            if (bWartosc && Utils.SprawdzDostepDoFunkcji("AukTransakcjeE")) sbtnDetAukcjePopraw.Enabled = true;
            else sbtnDetAukcjePopraw.Enabled = false;

            //zatwierdź dokumenty
            if (bWartosc && Utils.SprawdzDostepDoFunkcji("AukTransakcjeReal")) sbtnDetAukPrzeslijDoMag.Enabled = true;
            else sbtnDetAukPrzeslijDoMag.Enabled = false;

            //wyślij wiadomość
            sbtnDetAukWyslijWiadomosc.Enabled = bWartosc;

            //dodaj do czarnej listy
            sbtnDetAukDodajDoCzarnejListy.Enabled = bWartosc;

            //pokaż klienta
            sbtnDetAukPokazKlienta.Enabled = bWartosc;
        }

        private void UstawButtonyNaGridzieKosztow(bool bWartosc)
        {
            // Only this one cost button is switched here.
            sBtnPobierzKoszty.Enabled = bWartosc;
        }

        private void sbtnDetAukDodajDoCzarnejListy_Click(object sender, EventArgs e)
        {
            string strLogin = "";
            strLogin = Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "LOGIN_ALLEGRO");
            // An empty login skips the question entirely.
            if (!String.IsNullOrEmpty(strLogin))
            {
                //parametry id konfiguracji, login, opis
                DialogResult Odp = Utils.Pytanie("Dodać użytkownika " + strLogin + " do czarnej listy?");
                if (Odp == DialogResult.Yes)
                {
                    // The entry goes to the current configuration with an empty description; the
                    // info message appears only when the procedure returns true, and nothing is
                    // shown on false.
                    if (ProcedurySkladowane.DodajDoCzarnejListy((int)Globalne.IdKonfiguracji, strLogin, ""))
                        Utils.InfoMessage("Użytkownik został dodany do czarnej listy.");
                }
            }
        }
        
        private void gvAukcje_EndSorting(object sender, EventArgs e)
        {
            // The count is taken after sorting, so it reflects the rows now visible in the view.
            Globalne.IloscRekordowNaGridzie = gvAukcje.RowCount;
            // An empty grid or a limited licence disables the transaction buttons and skips
            // PobierzRekordZgrida. Details are still refreshed, which clears them when no row is
            // focused.
            if (gvAukcje.RowCount == 0 || Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                ParentMainAukcjeForm.UstawBarButtonItems(strTabName);
                UstawButtonyNaGridzieTranskacji(false);
                OdswiezSzczegoly();
            }
            else
            {
                ParentMainAukcjeForm.UstawBarButtonItems(strTabName);
                UstawButtonyNaGridzieTranskacji(true);
                UstawButtonyNaGridzieKosztow(true);
                // The focused record is read before OdswiezSzczegoly, so the details use the row
                // chosen after the sort.
                PobierzRekordZgrida();
                OdswiezSzczegoly();
            }
            // Index 2 is the third column by position, and it is set bold again after every sort
            // using the control's font.
            gvAukcje.Columns[2].AppearanceCell.Font = new System.Drawing.Font(Appearance.Font, System.Drawing.FontStyle.Bold);

        }

        private void sbtnDetAukWyslijWiadomosc_Click(object sender, EventArgs e)
        {
            // Each value stays empty when its cell is empty, so the message can still open with a
            // blank address or id.
            string strId = "", strEmail = "", strLoginAllegro = "";
            if (!String.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_TRANSAKCJI")))
                strId = Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_TRANSAKCJI");
            if (!String.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "EMAIL")))
                strEmail = Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "EMAIL");
            if (!String.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_ALLEGRO")))
                strLoginAllegro = Utils.PodajWartoscKomorkiZGridString(gvDetTransakcje, "ID_ALLEGRO");

            // The sending route depends on the account type: company and user accounts use
            // WyslijEmailEpoczta (address first), and ClientProtocol uses SendMailPopup (subject
            // first). Any other type sends nothing. In both routes the subject is the transaction
            // id and the body is empty.
            if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoFirmowe || Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoUzytkownika)
            {
                Wspolne.WyslijEmailEpoczta(strEmail, "Dot. transakcji Id: " + strId, "");
            }
            else if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.ClientProtocol)
            {
                // Only the popup route is wrapped, and its exception text is shown to the user
                // instead of propagating.
                try
                {
                    Wspolne.SendMailPopup("Dot. transakcji Id: " + strId, "", strEmail);
                }
                catch (Exception i)
                {
                    Utils.ErrorMessage(i.Message);
                }
            }
        }

        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl control = sender as DevExpress.XtraTab.XtraTabControl;

            // Every tab loads lazily, and only when the focused auction has a number; otherwise
            // switching tabs leaves the old detail data in place.
            if (!String.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvAukcje, "numer_aukcji")))
            {
                if (control.SelectedTabPage.Name == "xtraTabPage7")
                {
                    //transakcje aukcji
                    // The buttons follow the row count of the reloaded transactions.
                    gcDetTransakcje.DataSource = ProcedurySkladowane.PobierzTransakcjeDlaAukcji(Utils.PodajWartoscKomorkiZGridString(gvAukcje, "numer_aukcji"));
                    if ((gvDetTransakcje.RowCount == 0))
                    {
                        UstawButtonyNaGridzieTranskacji(false);
                        return;
                    }
                    UstawButtonyNaGridzieTranskacji(true);
                }
                else if (control.SelectedTabPage.Name == "xtraTabPage8")
                {
                    //komentarze
                    WczytajKomentarze();
                }
                else if (control.SelectedTabPage.Name == "xtabDetKoszty")
                {
                    //koszty
                    PobierzKosztyAukcji();
                }
                else if (control.SelectedTabPage.Name == "xtabDetHistoria")
                {
                    //aktywność użytkownika
                    aktywnoscUzytkownika1.idZapisu = Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id");
                    // Both idZapisu and typZapisu must be set before ZaladujDane, because the
                    // history control loads by this pair.
                    aktywnoscUzytkownika1.typZapisu = Enumeratory.TypyZapisu.Aukcja;
                    aktywnoscUzytkownika1.ZaladujDane();
                }
                else if (control.SelectedTabPage.Name == "xTabDetSkladnikiZestawu")
                {
                    // Set components are fetched each time their tab is selected, not cached.
                    PobierzSkladnikiZestawuAukcji();
                }
            }

        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The popup is closed before duplicating, so it does not stay open over any follow-up
            // UI.
            popupAukcje.HidePopup();
            PowielAukcje();
        }

        private void WczytajKomentarze()
        {
            // A new server-mode source is built on every call, and the ? is bound to
            // strNumerAukcji as last set by OdswiezSzczegoly.
            xpServerCollectionSource2 = new XPServerCollectionSource(session1, typeof(AUK_ALL_KOMENTARZE_OCZEKUJACE_V_BRW), CriteriaOperator.Parse("numer_aukcji = ?", this.strNumerAukcji));
            gcDetKomentarze.DataSource = xpServerCollectionSource2;
            // This static XPO switch means objects are no longer saved when a grid edit ends; it
            // affects all XPO objects, not only the comments.
            XPBaseObject.AutoSaveOnEndEdit = false;
        }

        public void OdswiezSzczegoly()
        {
            // GetRow returns null when no row is focused, for example on an empty grid, which
            // selects the clearing branch.
            XPBaseObject TempXpo = (XPBaseObject)gvAukcje.GetRow(gvAukcje.FocusedRowHandle);
            if (TempXpo != null)
            {
                Globalne.IdAukcji = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).id;
                Globalne.NumerAukcji = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).numer_aukcji;
                Globalne.IdArtykulu = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).id_artykulu;
                // A null auction number becomes an empty string, so WczytajKomentarze then filters
                // by "".
                strNumerAukcji = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).numer_aukcji != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).numer_aukcji.ToString() : "";
                importowana = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).importowana;
                wystawiona = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).wystawiona.Value;
                warianty = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).warianty.Value;
                // The char code becomes a one-letter string, e.g. 'T' gives "T", the same form
                // that SprzwdzCzyAutoryzowac compares.
                kod_statusu = ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kod_statusu.ToString();
                // The tab enum is updated from the same row before the popup menu is set.
                SprawdzRodzajAukcji(TempXpo);

                // The popup menu is enabled only when a row exists, and disabled in the else
                // branch.
                UstawPopMenu(true);               
            }
            else
            {
                Globalne.NumerAukcji = null;
                Globalne.IdAukcji = null;
                strNumerAukcji = "";
                kod_statusu = "";
                warianty = 0;
                importowana = false;
                UstawPopMenu(false);
            }

            // The side panel is filled only while the side-panel button is not pressed. When it is
            // pressed, the globals above are still updated, but the panel keeps its old text.
            if (!ParentMainAukcjeForm.bBtnPanelBoczny.Down)
            {
                if (TempXpo != null)
                {
                    // Each field uses the same pattern: a null or missing value becomes "",
                    // otherwise the value's ToString is shown.
                    aukcjeSzczegoly1.Nazwa = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).tytul != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).tytul.ToString() : "");
                    aukcjeSzczegoly1.CenaMinimalna = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).cena_min.HasValue ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).cena_min.ToString() : "");
                    aukcjeSzczegoly1.CenaKupTeraz = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).cena_kt.HasValue ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).cena_kt.ToString() : "");
                    aukcjeSzczegoly1.MaksymalnaOferta = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).maksymalna_oferta != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).maksymalna_oferta.ToString() : "");
                    aukcjeSzczegoly1.Towar = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).nazwa1 != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).nazwa1.ToString() : "");
                    aukcjeSzczegoly1.CenaMaksymalna = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).cena_max.HasValue ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).cena_max.ToString() : "");
                    aukcjeSzczegoly1.DataUtworzenia = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).data_utworzenia.HasValue ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).data_utworzenia.ToString() : "");
                    aukcjeSzczegoly1.DataWystawienia = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).data_wystawienia.HasValue ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).data_wystawienia.ToString() : "");
                    aukcjeSzczegoly1.DataZakonczenia = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).data_zakonczenia.HasValue ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).data_zakonczenia.ToString() : "");
                    aukcjeSzczegoly1.KategoriaAllegro = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kategoria_opis_pelny != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kategoria_opis_pelny.ToString() : "");
                    aukcjeSzczegoly1.KategoriaMag = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kategoria_mag != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kategoria_mag.ToString() : "");
                    aukcjeSzczegoly1.StatusAukcji = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).status != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).status.ToString() : "");
                    if (Globalne.IlosciBezPrzecinka)
                    {
                        // With IlosciBezPrzecinka set, quantities get no decimals, e.g. 3.25 shows
                        // as "3". The else branch shows "3.2500".
                        aukcjeSzczegoly1.Stan = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).stan.HasValue ? String.Format("{0:0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).stan).ToString() : "");
                        aukcjeSzczegoly1.IloscDostepna = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).iloscdostepna.HasValue ? String.Format("{0:0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).iloscdostepna).ToString() : "");
                    }
                    else
                    {
                        aukcjeSzczegoly1.Stan = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).stan.HasValue ? String.Format("{0:0.0000}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).stan).ToString() : "");
                        aukcjeSzczegoly1.IloscDostepna = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).iloscdostepna.HasValue ? String.Format("{0:0.0000}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).iloscdostepna).ToString() : "");
                    }
                    aukcjeSzczegoly1.KosztyWystawienia = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).KOSZT_WYSTAWIENIA.HasValue ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).KOSZT_WYSTAWIENIA.ToString() : "");
                    // An empty unit gives an empty label. Otherwise the factor string is parsed
                    // with the invariant culture, so it must use '.' as the separator. It is then
                    // printed with N4 in the current culture, e.g. "2.5" becomes 2.5 shown with
                    // four decimals in brackets.
                    aukcjeSzczegoly1.JednostkaSprzedazy = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).jednostka_mag != "" ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).jednostka_mag + " [przelicznik " + decimal.Parse(((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).przelicznik_jednostka_mag, System.Globalization.CultureInfo.InvariantCulture).ToString("N4") + "]" : "");

                    // Photos are loaded by the id read from the grid cell, not from TempXpo.
                    aukcjeSzczegoly1.PobierzZdjecia(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
                    aukcjeSzczegoly1.Uwagi = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).uwagi);
                    aukcjeSzczegoly1.konczAukcje = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).koncz_aukcje_opis != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).koncz_aukcje_opis.ToString() : "");
                    aukcjeSzczegoly1.wznawianieAukcji = string.Format("{0}", ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).WZNOW_AUKCJE_OPIS != null ? ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).WZNOW_AUKCJE_OPIS.ToString() : "");
                }
                else
                {               
                    // The globals are cleared again here, matching the first else branch.
                    Globalne.NumerAukcji = null;
                    Globalne.IdAukcji = null;
                    aukcjeSzczegoly1.Nazwa = string.Format("{0}", "");
                    aukcjeSzczegoly1.CenaMinimalna = string.Format("{0}", "");
                    aukcjeSzczegoly1.CenaKupTeraz = string.Format("{0}", "");
                    aukcjeSzczegoly1.MaksymalnaOferta = string.Format("{0}", "");
                    aukcjeSzczegoly1.Towar = string.Format("{0}", "");
                    aukcjeSzczegoly1.CenaMaksymalna = string.Format("{0}", "");
                    aukcjeSzczegoly1.DataWystawienia = string.Format("{0}", "");
                    aukcjeSzczegoly1.DataUtworzenia = string.Format("{0}", "");
                    aukcjeSzczegoly1.DataZakonczenia = string.Format("{0}", "");
                    aukcjeSzczegoly1.KategoriaAllegro = string.Format("{0}", "");
                    aukcjeSzczegoly1.KategoriaMag = string.Format("{0}", "");
                    aukcjeSzczegoly1.StatusAukcji = string.Format("{0}", "");
                    aukcjeSzczegoly1.Stan = string.Format("{0}", "");
                    aukcjeSzczegoly1.IloscDostepna = string.Format("{0}", "");
                    aukcjeSzczegoly1.KosztyWystawienia = string.Format("{0}", "");
                    // -1 is passed when no auction is focused.
                    aukcjeSzczegoly1.PobierzZdjecia(-1);
                    strNumerAukcji = "";
                    kod_statusu = "";
                    warianty = 0;
                    importowana = false;
                    aukcjeSzczegoly1.JednostkaSprzedazy = string.Format("{0}", "");
                    aukcjeSzczegoly1.Uwagi = string.Format("{0}", "");
                    aukcjeSzczegoly1.konczAukcje = string.Format("{0}", "");
                    aukcjeSzczegoly1.wznawianieAukcji = string.Format("{0}", "");
                    UstawPopMenu(false);
                }
            }
        }

        /// <summary>
        /// The checks run in order: status codes 'D', 'T', 'Y' and 'Z' come before the profil and
        /// archiwum flags. So a row with 'T' and archiwum 1 maps to Trwajace. If nothing matches,
        /// Globalne.enumZakladka keeps its previous value.
        /// </summary>
        private void SprawdzRodzajAukcji(XPBaseObject TempXpo)
        {
            if (TempXpo != null)
            {
                if (((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kod_statusu == 'D')
                    Globalne.enumZakladka = Enumeratory.ZakladkiAukcji.DoWystawienia;
                else if (((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kod_statusu == 'T')
                    Globalne.enumZakladka = Enumeratory.ZakladkiAukcji.Trwajace;
                else if (((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kod_statusu == 'Y' || ((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).kod_statusu == 'Z')
                    Globalne.enumZakladka = Enumeratory.ZakladkiAukcji.Zakonczone;
                else if (((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).profil == 1)
                    Globalne.enumZakladka = Enumeratory.ZakladkiAukcji.Profile;
                else if (((AUK_ALL_AUKCJE_V_BRW)TempXpo.This).archiwum == 1)
                    Globalne.enumZakladka = Enumeratory.ZakladkiAukcji.Archiwum;
            }
        }

        /// <summary>
        /// Returns true when at least one involved auction has status "T" and the REST token check
        /// fails; in every other case it returns false.
        /// </summary>
        public bool SprzwdzCzyAutoryzowac()
        {
            bool bCzyJest = false;
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                bool bCzyAktualna = false;
                // With marked rows, the dictionary values are treated as auction ids and queried
                // one by one. The loop stops at the first "T", so at most one match is needed.
                foreach (KeyValuePair<int, int> entry in Globalne.DictIdZaznaczen)
                {
                    if (ProcedurySkladowane.FuncPodajKodStatusuAukcji(entry.Value) == "T")
                    {
                        bCzyAktualna = true;
                        break;
                    }
                }
                // The token is checked only when an ongoing auction is involved, so no token call
                // is made otherwise.
                if (bCzyAktualna)
                {
                    if (!Utils.SprawdzWaznoscTokenaRest()) return true;
                }
            }
            else if (ProcedurySkladowane.FuncPodajKodStatusuAukcji(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id")) == "T")
            {
                if (!Utils.SprawdzWaznoscTokenaRest()) return true;
            }
            return bCzyJest;
        }

        
    }
}
