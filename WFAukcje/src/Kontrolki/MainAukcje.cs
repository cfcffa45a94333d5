/*
 * Controls which ribbon buttons and grid popup-menu items are enabled, and sends row actions to
 * the grid control of the active tab. The six tab page names, xtraTabPage10 to xtraTabPage15, each
 * map to one grid control, aukcje1 to aukcje6, and the routing methods switch on the shared
 * tabPageName field to pick one. Button state depends on three things: the license state in
 * Program.RalsavelAdmin, per-function rights from Utils.SprawdzDostepDoFunkcji, and the row count
 * in Globalne.IloscRekordowNaGridzie, which must be current before UstawBarButtonItems runs.
 * UstawbuttonyNaRibbonie sets a common baseline and each tab then forces off what does not fit it,
 * so the baseline call has to come first. The action methods check Globalne.IdAukcji for a
 * selection, pass the tab name to the grid and let the grid do the work.
 */
using DevExpress.XtraBars;

namespace WFAukcje.Kontrolki
{
    public partial class MainAukcje : DevExpress.XtraEditors.XtraUserControl
    {
        #region Buttony na ribbonie

        // UstawBUttonyNaRibbonieDlaZakladkiWszystkie
        // bBtnDodajAukcje
        // bBtnPopraw
        // bBtnPowiel
        // bBtnWystaw
        // bBtnUsun

        // bBtnWystawPonownie
        // barButtonItemPokazWSerwisie
        // bBtnArchiwizuj
        // bBtnZakoncz
        // bBtnDodajOpis

        public void UstawBUttonyNaRibbonieDlaZakladkiWszystkie()
        {
            // Ustawia przyciski na ribbonie jezeli wybrana jest odpowiednia zakladka
            // Do wystaiwienia
            if (WFAukcje.Klasy.Globalne.enumZakladka == WFAukcje.Klasy.Enumeratory.ZakladkiAukcji.DoWystawienia)
            {
                // The branch is chosen by Globalne.enumZakladka rather than by a tab name, and
                // every popup call in this method goes to aukcje1. A value outside the five
                // handled ones changes nothing. In each branch, a license other than Ograniczona
                // starts from the rights-based baseline of UstawbuttonyNaRibbonie(true) and then
                // switches individual buttons off. A limited license takes the else branch.
                if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                {
                    this.UstawbuttonyNaRibbonie(true);

                    // These five lines must follow the baseline call. UstawbuttonyNaRibbonie(true)
                    // turns on bBtnArchiwizuj, bBtnDodajOpis and barButtonItemPokazWSerwisie
                    // unconditionally, and it turns on bBtnZakoncz and bBtnWystawPonownie whenever
                    // the AukAukcjeE and AukAukcjeW rights allow.
                    this.bBtnWystawPonownie.Enabled = false;
                    this.barButtonItemPokazWSerwisie.Enabled = false;
                    this.bBtnArchiwizuj.Enabled = false;
                    this.bBtnZakoncz.Enabled = false;
                    this.bBtnDodajOpis.Enabled = false;
                }
                else
                {
                    // With a limited license this method changes the ribbon only through
                    // UstawOpcjeGrupyAukcji(false). The popup setup below still runs in both
                    // cases.
                    this.UstawOpcjeGrupyAukcji(false);
                }

                // Popup'y
                this.aukcje1.UstawPopMenu(true);
                // Adding from the popup follows the same AukAukcjeE right that guards the Dodaj
                // ribbon button. Without that right the Dodaj item is switched off.
                this.aukcje1.UstawPopMenuDodaj(WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE"));
                // The popup mirrors the ribbon: the four actions switched off above are disabled
                // here as well. barButtonItemPokazWSerwisie is changed only on the ribbon in this
                // branch.
                this.aukcje1.UstawPopMenuWystawPonownie(false);
                this.aukcje1.UstawPopMenuArchiwizuj(false);
                this.aukcje1.UstawPopMenuZakoncz(false);
                this.aukcje1.UstawPopMenuDodajOpis(false);
                this.aukcje1.UstawPopMenuDodajOpis(false);

            }
            else if (WFAukcje.Klasy.Globalne.enumZakladka == WFAukcje.Klasy.Enumeratory.ZakladkiAukcji.Trwajace)
            {
                // Same pattern for Trwające: baseline first, then Wystaw, Archiwizuj and
                // WystawPonownie are forced off. The popup below disables the same three items.
                if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                {
                    this.UstawbuttonyNaRibbonie(true);

                    this.bBtnWystaw.Enabled = false;
                    this.bBtnArchiwizuj.Enabled = false;
                    this.bBtnWystawPonownie.Enabled = false;
                }
                else
                {
                    this.UstawOpcjeGrupyAukcji(false);
                }

                // Popup'y
                this.aukcje1.UstawPopMenu(true);
                this.aukcje1.UstawPopMenuWystaw(false);
                this.aukcje1.UstawPopMenuArchiwizuj(false);
                this.aukcje1.UstawPopMenuWystawPonownie(false);
            }
            else if (WFAukcje.Klasy.Globalne.enumZakladka == WFAukcje.Klasy.Enumeratory.ZakladkiAukcji.Zakonczone)
            {
                // For Zakonczone the ribbon loses DodajOpis, PokazWSerwisie, Wystaw and Zakoncz
                // after the baseline. The popup below disables DodajOpis, Wystaw and Zakoncz.
                if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                {
                    this.UstawbuttonyNaRibbonie(true);

                    this.bBtnDodajOpis.Enabled = false;
                    this.barButtonItemPokazWSerwisie.Enabled = false;
                    this.bBtnWystaw.Enabled = false;
                    this.bBtnZakoncz.Enabled = false;
                }
                else
                {
                    this.UstawOpcjeGrupyAukcji(false);
                }

                // Popup'y
                this.aukcje1.UstawPopMenu(true);
                this.aukcje1.UstawPopMenuDodajOpis(false);
                this.aukcje1.UstawPopMenuWystaw(false);
                this.aukcje1.UstawPopMenuZakoncz(false);
            }
            // Archiwum
            else if (WFAukcje.Klasy.Globalne.enumZakladka == WFAukcje.Klasy.Enumeratory.ZakladkiAukcji.Archiwum)
            {
                // The Archiwum branch makes no UstawbuttonyNaRibbonie(true) call. Every other
                // ribbon button keeps whatever state an earlier call left, and only Zakoncz,
                // Archiwizuj and PokazWSerwisie are forced off.
                if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                {
                    this.bBtnZakoncz.Enabled = false;
                    this.bBtnArchiwizuj.Enabled = false;
                    this.barButtonItemPokazWSerwisie.Enabled = false;
                }
                else
                {
                    this.UstawOpcjeGrupyAukcji(false);
                }

                // Popup'y
                this.aukcje1.UstawPopMenu(true);
                this.aukcje1.UstawPopMenuZakoncz(false);
                this.aukcje1.UstawPopMenuArchiwizuj(false);
            }
            else if (WFAukcje.Klasy.Globalne.enumZakladka == WFAukcje.Klasy.Enumeratory.ZakladkiAukcji.Profile)
            {
                // The Profile branch only touches the ribbon. Unlike the other four branches, it
                // makes no aukcje1 popup call.
                if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                {
                    // Here all buttons go off first and only the five profile actions are turned
                    // back on, each under the same rights check that UstawbuttonyNaRibbonie
                    // applies.
                    this.UstawbuttonyNaRibbonie(false);

                    this.bBtnPopraw.Enabled = WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE");
                    this.bBtnPowiel.Enabled = WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE");
                    this.bBtnWystaw.Enabled = WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeW");
                    this.bBtnUsun.Enabled = WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeU");
                    // Dodaj depends here on the AukAukcjeE right alone, because this block already
                    // runs only for a license other than Ograniczona.
                    this.bBtnDodajAukcje.Enabled = WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE");
                }
                else
                {
                    this.UstawOpcjeGrupyAukcji(false);
                }
            }
        }
        #endregion

        #region Wczytanie odpowiedniego gridu

        /// <summary>
        /// Sets ribbon and popup state for the tab named strTabName. Each case first checks
        /// Globalne.IloscRekordowNaGridzie. With zero rows it clears the ribbon baseline, sets the
        /// bottom panel and, in most cases, disables that tab's popup, then returns early and skips
        /// the per-item setup. A name that matches no case leaves everything unchanged.
        /// </summary>
        public void UstawBarButtonItems(string strTabName)
        {
            // These strings must match the tab page names exactly. The same six names drive
            // WczytajAukcje, OdswiezRekord and the action methods.
            switch (strTabName)
            {
                #region Do wystawienia
                case  "xtraTabPage10": // Do wystawienia
                    // Empty-grid example: with a full license and AukAukcjeE granted,
                    // UstawbuttonyNaRibbonie(false) disables every row action but leaves Dodaj,
                    // Synchronizuj and Pobierz on, and the explicit Dodaj check below gives the
                    // same result. Unlike cases 11 to 15, this case leaves the aukcje1 popup
                    // untouched.
                    if (WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie == 0)
                    {
                        this.UstawbuttonyNaRibbonie(false);
                        if ((Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                            && (WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE")))
                            this.bBtnDodajAukcje.Enabled = true;
                        else
                            this.bBtnDodajAukcje.Enabled = false;

                        this.WylaczPanelPoziomy(false);
                        return;
                    }

                    // A non-empty grid with a full license is handed to
                    // UstawBUttonyNaRibbonieDlaZakladkiWszystkie. That method picks its branch
                    // from Globalne.enumZakladka, so the value must already be DoWystawienia for
                    // the aukcje1 popup to be set for this tab. With a limited license this case
                    // does not configure the popup at all.
                    if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                        this.UstawBUttonyNaRibbonieDlaZakladkiWszystkie();
                    else
                        this.UstawOpcjeGrupyAukcji(false);

                    this.WylaczPanelPoziomy(false);
                    break;
                #endregion

                #region Trwające
                case "xtraTabPage11":
                    // With zero rows the aukcje2 popup is switched off entirely. Dodaj is then
                    // recomputed from the license and AukAukcjeE, which gives the same value
                    // UstawbuttonyNaRibbonie(false) just set.
                    if (WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie == 0)
                    {
                        this.UstawbuttonyNaRibbonie(false);
                        this.WylaczPanelPoziomy(false);
                        this.aukcje2.UstawPopMenu(false);

                        if ((Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                            && (WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE")))
                            this.bBtnDodajAukcje.Enabled = true;
                        else
                            this.bBtnDodajAukcje.Enabled = false;

                        return;
                    }

                    // Only the baseline call depends on the license here. The popup lines and the
                    // forced-off ribbon lines further down sit outside this check, so they also
                    // apply with a limited license.
                    if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                        this.UstawbuttonyNaRibbonie(true);
                    else
                        this.UstawOpcjeGrupyAukcji(false);

                    this.WylaczPanelPoziomy(false);


                    // Popup'y
                    this.aukcje2.UstawPopMenu(true);
                    this.aukcje2.UstawPopMenuWystawPonownie(false);
                    this.aukcje2.UstawPopMenuArchiwizuj(false);
                    this.aukcje2.UstawPopMenuZakoncz(false);
                    this.aukcje2.UstawPopMenuDodajOpis(false);

                    // These lines run after the baseline, which would otherwise have enabled them.
                    // Wystaw, Popraw, Powiel and Usun keep their rights-based state while these
                    // five are off.
                    this.bBtnWystawPonownie.Enabled = false;
                    this.barButtonItemPokazWSerwisie.Enabled = false;
                    this.bBtnArchiwizuj.Enabled = false;
                    this.bBtnZakoncz.Enabled = false;
                    this.bBtnZakoncz.Enabled = false;
                    this.bBtnDodajOpis.Enabled = false;
                    break;
                #endregion

                #region Zakończone
                case "xtraTabPage12":
                    // With zero rows this case only clears the ribbon baseline and the aukcje3
                    // popup. Dodaj is not recomputed here, so it keeps the value
                    // UstawbuttonyNaRibbonie(false) derived from the license and AukAukcjeE.
                    if (WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie == 0)
                    {
                        this.UstawbuttonyNaRibbonie(false);
                        this.WylaczPanelPoziomy(false);
                        this.aukcje3.UstawPopMenu(false);
                        return;
                    }

                    if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                        this.UstawbuttonyNaRibbonie(true);
                    else
                        this.UstawOpcjeGrupyAukcji(false);

                    this.WylaczPanelPoziomy(false);

                    // Popup'y
                    this.aukcje3.UstawPopMenu(true);
                    // The popup disables the same four actions that the ribbon lines below switch
                    // off: Archiwizuj, WystawPonownie, Wystaw and Usun.
                    this.aukcje3.UstawPopMenuArchiwizuj(false);
                    this.aukcje3.UstawPopMenuWystawPonownie(false);
                    this.aukcje3.UstawPopMenuWystaw(false);
                    this.aukcje3.UstawPopMenuUsun(false);

                    // Because these run after the baseline, Popraw, Powiel, Zakoncz, DodajOpis and
                    // PokazWSerwisie keep whatever the baseline gave them on this tab.
                    this.bBtnWystaw.Enabled = false;
                    this.bBtnArchiwizuj.Enabled = false;
                    this.bBtnWystawPonownie.Enabled = false;
                    this.bBtnUsun.Enabled = false;
                    break;
                #endregion

                #region Archiwum
                case "xtraTabPage13":
                    if (WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie == 0)
                    {
                        this.UstawbuttonyNaRibbonie(false);
                        this.WylaczPanelPoziomy(false);
                        this.aukcje4.UstawPopMenu(false);
                        return;
                    }

                    // On an empty Archiwum grid the early return skips every line below, including
                    // the explicit bBtnDodajTowarDoMag enable, so that button stays off after
                    // UstawbuttonyNaRibbonie(false).
                    if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                        this.UstawbuttonyNaRibbonie(true);
                    else
                        this.UstawOpcjeGrupyAukcji(false);

                    // Popup'y
                    this.aukcje4.UstawPopMenu(true);
                    this.WylaczPanelPoziomy(false);

                    // On aukcje4 the Przypisz popup item is explicitly switched on. In this method
                    // this is the only popup item set to true after UstawPopMenu(true).
                    this.aukcje4.UstawPopMenuZakoncz(false);
                    this.aukcje4.UstawPopMenuDodajOpis(false);
                    this.aukcje4.UstawPopMenuPopraw(false);
                    this.aukcje4.UstawPopMenuWystaw(false);
                    this.aukcje4.UstawPopMenuPrzypisz(true);

                    // Archiwizuj, Usun, Powiel, WystawPonownie and bBtnPrzypiszArtykul are not in
                    // this list, so they keep the baseline state on this tab.
                    this.bBtnZakoncz.Enabled = false;
                    this.bBtnDodajOpis.Enabled = false;
                    this.barButtonItemPokazWSerwisie.Enabled = false;
                    this.bBtnZakoncz.Enabled = false;
                    this.bBtnPopraw.Enabled = false;
                    this.bBtnWystaw.Enabled = false;
                    // This enable sits outside the license check, so bBtnDodajTowarDoMag is on
                    // here even with a limited license, whereas the baseline ties it to bValue.
                    this.bBtnDodajTowarDoMag.Enabled = true;
                    break;
                #endregion

                #region Profile
                case "xtraTabPage14":
                    if (WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie == 0)
                    {
                        this.UstawbuttonyNaRibbonie(false);
                        this.WylaczPanelPoziomy(false);
                        this.aukcje5.UstawPopMenu(false);
                        return;
                    }

                    // With a limited license UstawOpcjeGrupyAukcji(false) runs instead, but the
                    // forced-off lines below still run after it.
                    if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                        this.UstawbuttonyNaRibbonie(true);
                    else
                        this.UstawOpcjeGrupyAukcji(false);

                    this.WylaczPanelPoziomy(false);

                    // Popup'y
                    this.aukcje5.UstawPopMenu(true);
                    // Profile switches off nearly every row action on both the popup and the
                    // ribbon.
                    this.aukcje5.UstawPopMenuZakoncz(false);
                    this.aukcje5.UstawPopMenuArchiwizuj(false);
                    this.aukcje5.UstawPopMenuPopraw(false);
                    this.aukcje5.UstawPopMenuPowiel(false);
                    this.aukcje5.UstawPopMenuWystaw(false);
                    this.aukcje5.UstawPopMenuWystawPonownie(false);
                    this.aukcje5.UstawPopMenuDodajOpis(false);

                    // On the ribbon, what remains on is Usun and bBtnPrzypiszArtykul under their
                    // rights, plus the bValue-only items such as bBtnKopiujAukcje and
                    // bBtnSprawdzKosztyWyst. This differs from the Profile branch of
                    // UstawBUttonyNaRibbonieDlaZakladkiWszystkie, which re-enables Popraw, Powiel
                    // and Wystaw.
                    this.bBtnZakoncz.Enabled = false;
                    this.bBtnArchiwizuj.Enabled = false;
                    this.barButtonItemPokazWSerwisie.Enabled = false;
                    this.bBtnPopraw.Enabled = false;
                    this.bBtnPowiel.Enabled = false;
                    this.bBtnWystaw.Enabled = false;
                    this.bBtnDodajOpis.Enabled = false;
                    this.bBtnWystawPonownie.Enabled = false;
                    this.bBtnDodajTowarDoMag.Enabled = false;
                    break;
                #endregion

                #region  Wszystkie
                case "xtraTabPage15":
                    if (WFAukcje.Klasy.Globalne.IloscRekordowNaGridzie == 0)
                    {
                        this.UstawbuttonyNaRibbonie(false);
                        // This tab passes true to WylaczPanelPoziomy, both with and without rows,
                        // which disables bBtnPanelDolny and calls aukcje6.UkryjPanelPoziomy(true).
                        this.WylaczPanelPoziomy(true);
                        this.aukcje6.UstawPopMenu(false);
                        return;
                    }

                    // Here the baseline call has no license check around it. The license still
                    // decides Dodaj, Synchronizuj and Pobierz inside UstawbuttonyNaRibbonie, but
                    // every other button follows rights and bValue alone.
                    this.UstawbuttonyNaRibbonie(true);
                    this.bBtnDodajOpis.Enabled = false;
                    this.bBtnWystawPonownie.Enabled = false;
                    this.bBtnDodajTowarDoMag.Enabled = false;
                    this.bBtnArchiwizuj.Enabled = false;
                    this.bBtnZakoncz.Enabled = false;
                    this.barButtonItemPokazWSerwisie.Enabled = false;
                    this.WylaczPanelPoziomy(true);

                    // Popup'y
                    this.aukcje6.UstawPopMenu(true);
                    // UstawPopMenuPrzypisz(false) appears twice in this list. A single call gives
                    // the same result, since both pass false.
                    this.aukcje6.UstawPopMenuArchiwizuj(false);
                    this.aukcje6.UstawPopMenuPrzypisz(false);
                    this.aukcje6.UstawPopMenuWystawPonownie(false);
                    this.aukcje6.UstawPopMenuZakoncz(false);
                    this.aukcje6.UstawPopMenuPrzypisz(false);
                    this.aukcje6.UstawPopMenuDodajOpis(false);
                    break;
                #endregion
            }
        }
        #endregion

        #region Pomocnicze

        /// <summary>
        /// Włącza/Wyłącza widoczność panelu z przyciskami na dole
        /// </summary>
        private void WylaczPanelPoziomy(bool bWylacz)
        {
            // bWylacz true disables the ribbon toggle and false re-enables it. The flag is passed
            // on to aukcje6 whichever tab is active, so tabs that call this with false also reset
            // aukcje6.
            this.bBtnPanelDolny.Enabled = !bWylacz;
            this.aukcje6.UkryjPanelPoziomy(bWylacz);
        }

        /// <summary>
        /// Ustawia buttony na ribbonie
        /// </summary>
        public void UstawbuttonyNaRibbonie(bool bValue)
        {
            // bValue false turns off every row action, but Dodaj, Synchronizuj and Pobierz depend
            // only on the license and AukAukcjeE. Example: a full license with rights E and U, but
            // without W and AukAukcjePrzypTowar, and bValue true gives Popraw, Powiel, Zakoncz and
            // Usun on, and Wystaw, WystawPonownie and Przypisz off.
            this.barListItem2.Enabled = bValue;

            if (bValue && WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjePrzypTowar"))
                this.bBtnPrzypiszArtykul.Enabled = true;
            else
                this.bBtnPrzypiszArtykul.Enabled = false;

            // One right, AukAukcjeE, gates these three buttons together. Callers that switch
            // Zakoncz off per tab rely on this method running before them.
            if (bValue && WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
            {
                this.bBtnPopraw.Enabled = true;
                this.bBtnPowiel.Enabled = true;
                this.bBtnZakoncz.Enabled = true;
            }
            else
            {
                this.bBtnPopraw.Enabled = false;
                this.bBtnPowiel.Enabled = false;
                this.bBtnZakoncz.Enabled = false;
            }

            if (bValue && WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeU"))
                this.bBtnUsun.Enabled = true;
            else
                this.bBtnUsun.Enabled = false;

            // AukAukcjeW gates both Wystaw and WystawPonownie, so a tab can only show
            // WystawPonownie when Wystaw is also allowed.
            if (bValue && WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeW"))
            {
                this.bBtnWystaw.Enabled = true;
                this.bBtnWystawPonownie.Enabled = true;
            }
            else
            {
                this.bBtnWystaw.Enabled = false;
                this.bBtnWystawPonownie.Enabled = false;
            }

            // From here to the license block, buttons follow bValue alone with no rights check.
            // Any user sees them enabled whenever a caller passes true.
            this.barButtonItem19.Enabled = bValue;

            this.bBtnArchiwizuj.Enabled = bValue;
            this.bBtnDodajOpis.Enabled = bValue;
            this.barButtonItemPokazWSerwisie.Enabled = bValue;
            this.bBtnDodajTowarDoMag.Enabled = bValue;
            this.bBtnSprawdzKosztyWyst.Enabled = bValue;

            this.bBtnDodajUwagiAukcji.Enabled = bValue;
            this.bBtnKopiujAukcje.Enabled = bValue;

            // This block ignores bValue. Even a call with false on an empty grid leaves
            // Synchronizuj and Pobierz enabled under a full license.
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                // Without the AukAukcjeE right, Dodaj is switched off.
                if (WFAukcje.Klasy.Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
                    this.bBtnDodajAukcje.Enabled = true;
                else
                    this.bBtnDodajAukcje.Enabled = false;

                this.bBtnSynchronizujAukcje.Enabled = true;
                this.bBtnPobierzAukcje.Enabled = true;
            }
            else
            {
                // With a limited license these three are off regardless of bValue and rights.
                this.bBtnDodajAukcje.Enabled = false;
                this.bBtnSynchronizujAukcje.Enabled = false;
                this.bBtnPobierzAukcje.Enabled = false;
            }
        }
        #endregion

        #region Wczytanie wszystkich Aukcji

        /// <summary>
        /// Wczytuje Aukcje w gridzie
        /// </summary>
        private void WczytajAukcje()
        {
            // Reloads the grid of the active tab. It sets the tab-change flag, passes the tab name
            // both as strTabName and as the load argument, resizes both splitters and then focuses
            // index 0, all after the load call. An unknown tabPageName loads nothing.
            string tabName = this.tabPageName;
            switch (tabName)
            {
                // "xtraTabPage10", "xtraTabPage11", "xtraTabPage12", "xtraTabPage13", "xtraTabPage14", "xtraTabPage15"
                case "xtraTabPage10":
                    this.aukcje1.bSelectedTabChenged = true;
                    this.aukcje1.strTabName = this.tabPageName;
                    this.aukcje1.WczytajAukcje(this.tabPageName);
                    this.aukcje1.UstawSzerokoscSplitteraPionowego();
                    this.aukcje1.UstawWysykoscSplitteraPoziomego();
                    this.aukcje1.UstawFocus(0);
                    break;

                // "Trwające"
                case "xtraTabPage11":
                    this.aukcje2.bSelectedTabChenged = true;
                    this.aukcje2.strTabName = this.tabPageName;
                    this.aukcje2.WczytajAukcje(this.tabPageName);
                    this.aukcje2.UstawSzerokoscSplitteraPionowego();
                    this.aukcje2.UstawWysykoscSplitteraPoziomego();
                    this.aukcje2.UstawFocus(0);
                    break;

                // 12 "Zakończone"
                case "xtraTabPage12":
                    this.aukcje3.bSelectedTabChenged = true;
                    this.aukcje3.strTabName = this.tabPageName;
                    this.aukcje3.WczytajAukcje(this.tabPageName);
                    this.aukcje3.UstawSzerokoscSplitteraPionowego();
                    this.aukcje3.UstawWysykoscSplitteraPoziomego();
                    this.aukcje3.UstawFocus(0);
                    break;

                // 13 "Archiwum"
                case "xtraTabPage13":
                    this.aukcje4.bSelectedTabChenged = true;
                    this.aukcje4.strTabName = this.tabPageName;
                    this.aukcje4.WczytajAukcje(this.tabPageName);
                    this.aukcje4.UstawSzerokoscSplitteraPionowego();
                    this.aukcje4.UstawWysykoscSplitteraPoziomego();
                    this.aukcje4.UstawFocus(0);
                    break;

                // "Profile"
                case "xtraTabPage14":
                    this.aukcje5.bSelectedTabChenged = true;
                    this.aukcje5.strTabName = this.tabPageName;
                    this.aukcje5.WczytajAukcje(this.tabPageName);
                    this.aukcje5.UstawSzerokoscSplitteraPionowego();
                    this.aukcje5.UstawWysykoscSplitteraPoziomego();
                    this.aukcje5.UstawFocus(0);
                    break;

                // "Wszystkie"
                case "xtraTabPage15":
                    this.aukcje6.bSelectedTabChenged = true;
                    this.aukcje6.strTabName = this.tabPageName;
                    this.aukcje6.WczytajAukcje(this.tabPageName);
                    this.aukcje6.UstawSzerokoscSplitteraPionowego();
                    this.aukcje6.UstawWysykoscSplitteraPoziomego();
                    this.aukcje6.UstawFocus(0);
                    break;
            }
        }

        /// <summary>
        /// Wczytuje Aukcje w gridzie
        /// </summary>
        private void WczytajAukcje(int idAukcji)
        {
            // Same sequence as the parameterless overload, but it passes idAukcji to the grid's
            // load and makes no UstawFocus(0) call. przypiszArtykul_FormClosed calls it with
            // Globalne.IdAukcji.
            string tabName = this.tabPageName;
            switch (tabName)
            {
                // "xtraTabPage10", "xtraTabPage11", "xtraTabPage12", "xtraTabPage13", "xtraTabPage14", "xtraTabPage15"
                case "xtraTabPage10":
                    this.aukcje1.bSelectedTabChenged = true;
                    this.aukcje1.strTabName = this.tabPageName;
                    this.aukcje1.WczytajAukcje(this.tabPageName, idAukcji);
                    this.aukcje1.UstawSzerokoscSplitteraPionowego();
                    this.aukcje1.UstawWysykoscSplitteraPoziomego();
                    break;

                // "Trwające"
                case "xtraTabPage11":
                    this.aukcje2.bSelectedTabChenged = true;
                    this.aukcje2.strTabName = this.tabPageName;
                    this.aukcje2.WczytajAukcje(this.tabPageName, idAukcji);
                    this.aukcje2.UstawSzerokoscSplitteraPionowego();
                    this.aukcje2.UstawWysykoscSplitteraPoziomego();
                    break;

                // 12 "Zakończone"
                case "xtraTabPage12":
                    this.aukcje3.bSelectedTabChenged = true;
                    this.aukcje3.strTabName = this.tabPageName;
                    this.aukcje3.WczytajAukcje(this.tabPageName, idAukcji);
                    this.aukcje3.UstawSzerokoscSplitteraPionowego();
                    this.aukcje3.UstawWysykoscSplitteraPoziomego();
                    break;

                // 13 "Archiwum"
                case "xtraTabPage13":
                    this.aukcje4.bSelectedTabChenged = true;
                    this.aukcje4.strTabName = this.tabPageName;
                    this.aukcje4.WczytajAukcje(this.tabPageName, idAukcji);
                    this.aukcje4.UstawSzerokoscSplitteraPionowego();
                    this.aukcje4.UstawWysykoscSplitteraPoziomego();
                    break;

                // "Profile"
                case "xtraTabPage14":
                    this.aukcje5.bSelectedTabChenged = true;
                    this.aukcje5.strTabName = this.tabPageName;
                    this.aukcje5.WczytajAukcje(this.tabPageName, idAukcji);
                    this.aukcje5.UstawSzerokoscSplitteraPionowego();
                    this.aukcje5.UstawWysykoscSplitteraPoziomego();
                    break;

                // "Wszystkie"
                case "xtraTabPage15":
                    this.aukcje6.bSelectedTabChenged = true;
                    this.aukcje6.strTabName = this.tabPageName;
                    this.aukcje6.WczytajAukcje(this.tabPageName, idAukcji);
                    this.aukcje6.UstawSzerokoscSplitteraPionowego();
                    this.aukcje6.UstawWysykoscSplitteraPoziomego();
                    break;
            }
        }
        #endregion

        #region Odswież wybrany rekord
        /// <summary>
        /// Odświeża wybrany rekord
        /// </summary>
        private void OdswiezRekord(string strNazwaKolumny, string strWartosc)
        {
            // Forwards a single-record refresh with a text value to the active tab's grid. It does
            // not touch the ribbon, and an unknown tab name does nothing.
            string tabName = this.tabPageName;
            switch (tabName)
            {
                // "xtraTabPage10", "xtraTabPage11", "xtraTabPage12", "xtraTabPage13", "xtraTabPage14", "xtraTabPage15"
                case "xtraTabPage10": // Do wystawienia
                    this.aukcje1.OdswiezRekord(strNazwaKolumny, strWartosc);
                    break;
                // "Trwające":
                case "xtraTabPage11":
                    this.aukcje2.OdswiezRekord(strNazwaKolumny, strWartosc);
                    break;
                // "Zakończone":
                case "xtraTabPage12":
                    this.aukcje3.OdswiezRekord(strNazwaKolumny, strWartosc);
                    break;
                // "Archiwum":
                case "xtraTabPage13":
                    this.aukcje4.OdswiezRekord(strNazwaKolumny, strWartosc);
                    break;
                // "Profile":
                case "xtraTabPage14":
                    this.aukcje5.OdswiezRekord(strNazwaKolumny, strWartosc);
                    break;
                // "Wszystkie" :
                case "xtraTabPage15":
                    this.aukcje6.OdswiezRekord(strNazwaKolumny, strWartosc);
                    break;
            }
        }

        /// <summary>
        /// Odświeża wybrany rekord
        /// </summary>
        private void OdswiezRekord(string strNazwaKolumny, int iWartosc)
        {
            // Integer counterpart of the string overload. C# overload resolution picks it for int
            // arguments, so an int value reaches the grid's int OdswiezRekord.
            string tabName = this.tabPageName;
            switch (tabName)
            {
                // "xtraTabPage10", "xtraTabPage11", "xtraTabPage12", "xtraTabPage13", "xtraTabPage14", "xtraTabPage15"
                case "xtraTabPage10": // Do wystawienia
                    this.aukcje1.OdswiezRekord(strNazwaKolumny, iWartosc);
                    break;
                // "Trwające":
                case "xtraTabPage11":
                    this.aukcje2.OdswiezRekord(strNazwaKolumny, iWartosc);
                    break;
                // "Zakończone":
                case "xtraTabPage12":
                    this.aukcje3.OdswiezRekord(strNazwaKolumny, iWartosc);
                    break;
                // "Archiwum":
                case "xtraTabPage13":
                    this.aukcje4.OdswiezRekord(strNazwaKolumny, iWartosc);
                    break;
                // "Profile":
                case "xtraTabPage14":
                    this.aukcje5.OdswiezRekord(strNazwaKolumny, iWartosc);
                    break;
                // "Wszystkie" :
                case "xtraTabPage15":
                    this.aukcje6.OdswiezRekord(strNazwaKolumny, iWartosc);
                    break;
            }
        }
        #endregion

        #region Przypisz artykuł
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the click to MainPrzypiszArtykul, which holds the selection check and the
            // tab routing.
            this.MainPrzypiszArtykul();
        }

        private void MainPrzypiszArtykul()
        {
            // Globalne.IdAukcji is a nullable id shared with the grids, and null means nothing is
            // selected. In that case the user only gets a message, and no grid call is made.
            if (WFAukcje.Klasy.Globalne.IdAukcji != null)
            {
                string tabName = this.tabPageName;

                switch (tabName)
                {
                    // "xtraTabPage10", "xtraTabPage11", "xtraTabPage12", "xtraTabPage13", "xtraTabPage14", "xtraTabPage15"
                    case "xtraTabPage10":
                        // strTabName is reassigned just before the action, so the grid sees the
                        // current tab name when PrzypiszArtykul runs.
                        this.aukcje1.strTabName = this.tabPageName;
                        this.aukcje1.PrzypiszArtykul();
                        break;
                    case "xtraTabPage11":
                        this.aukcje2.strTabName = this.tabPageName;
                        this.aukcje2.PrzypiszArtykul();
                        break;
                    case "xtraTabPage12":
                        this.aukcje3.strTabName = this.tabPageName;
                        this.aukcje3.PrzypiszArtykul();
                        break;
                    case "xtraTabPage13":
                        this.aukcje4.strTabName = this.tabPageName;
                        this.aukcje4.PrzypiszArtykul();
                        break;
                    case "xtraTabPage14":
                        this.aukcje5.strTabName = this.tabPageName;
                        this.aukcje5.PrzypiszArtykul();
                        break;
                    case "xtraTabPage15":
                        this.aukcje6.strTabName = this.tabPageName;
                        this.aukcje6.PrzypiszArtykul();
                        break;
                }
            }
            else
            {
                WFAukcje.Klasy.Utils.InfoMessage("Wybierz lub zaznacz aukcje, do których chcesz przypisać artykuł!");
            }
        }

        /// <summary>
        /// Detaches itself first, so the handler runs at most once for a given subscription. Sender
        /// must be a PrzypiszArtykul form: the as-cast yields null for any other sender, and the
        /// next member access then throws NullReferenceException.
        /// </summary>
        private void przypiszArtykul_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            (sender as WFAukcje.Formularze.PrzypiszArtykul).FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.przypiszArtykul_FormClosed);
            if ((sender as WFAukcje.Formularze.PrzypiszArtykul).bPrzypisanoArtykul)
            {
                // The grid is reloaded only when bPrzypisanoArtykul reports an assignment.
                // IdAukcji.Value throws InvalidOperationException if the shared id is null at this
                // point.
                this.WczytajAukcje(WFAukcje.Klasy.Globalne.IdAukcji.Value);
            }
        }
        #endregion

        #region Usun Aukcje

        private void barButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the click to MainUsunAukcje.
            this.MainUsunAukcje();
        }
        #endregion

        #region Powiel Aukcje
        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the click to MainPowielAukcje, which holds the selection check and the tab
            // routing.
            this.MainPowielAukcje();
        }

        private void MainPowielAukcje()
        {
            // Same guard as MainPrzypiszArtykul: with no selected id only a message is shown,
            // otherwise the active tab's grid runs PowielAukcje. An unmatched tab name does
            // nothing and shows no message.
            if (WFAukcje.Klasy.Globalne.IdAukcji != null)
            {
                string tabName = this.tabPageName;
                switch (tabName)
                {
                    // "xtraTabPage10", "xtraTabPage11", "xtraTabPage12", "xtraTabPage13", "xtraTabPage14", "xtraTabPage15"
                    case "xtraTabPage10":
                        this.aukcje1.strTabName = this.tabPageName;
                        this.aukcje1.PowielAukcje();
                        break;
                    case "xtraTabPage11":
                        this.aukcje2.strTabName = this.tabPageName;
                        this.aukcje2.PowielAukcje();
                        break;
                    case "xtraTabPage12":
                        this.aukcje3.strTabName = this.tabPageName;
                        this.aukcje3.PowielAukcje();
                        break;
                    case "xtraTabPage13":
                        this.aukcje4.strTabName = this.tabPageName;
                        this.aukcje4.PowielAukcje();
                        break;
                    case "xtraTabPage14":
                        this.aukcje5.strTabName = this.tabPageName;
                        this.aukcje5.PowielAukcje();
                        break;
                    case "xtraTabPage15":
                        this.aukcje6.strTabName = this.tabPageName;
                        this.aukcje6.PowielAukcje();
                        break;
                }
            }
            else
            {
                WFAukcje.Klasy.Utils.InfoMessage("Wybierz lub zaznacz aukcje, które chcesz powielić!");
            }
        }
        #endregion

        #region Wystaw Aukcje

        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the click to MainWystawAukcje.
            this.MainWystawAukcje();
        }

        private void MainWystawAukcje()
        {
            // The routing does not repeat the per-tab button rules. If this method is called
            // directly, a tab whose bBtnWystaw is disabled still reaches WystawAukcje on its grid,
            // and only the selection check applies.
            if (WFAukcje.Klasy.Globalne.IdAukcji != null)
            {
                string tabName = this.tabPageName;
                switch (tabName)
                {
                    // "xtraTabPage10", "xtraTabPage11", "xtraTabPage12", "xtraTabPage13", "xtraTabPage14", "xtraTabPage15"
                    case "xtraTabPage10":
                        this.aukcje1.strTabName = this.tabPageName;
                        this.aukcje1.WystawAukcje();
                        break;
                    case "xtraTabPage11":
                        this.aukcje2.strTabName = this.tabPageName;
                        this.aukcje2.WystawAukcje();
                        break;
                    case "xtraTabPage12":
                        this.aukcje3.strTabName = this.tabPageName;
                        this.aukcje3.WystawAukcje();
                        break;
                    case "xtraTabPage13":
                        this.aukcje4.strTabName = this.tabPageName;
                        this.aukcje4.WystawAukcje();
                        break;
                    case "xtraTabPage14":
                        this.aukcje5.strTabName = this.tabPageName;
                        this.aukcje5.WystawAukcje();
                        break;
                    case "xtraTabPage15":
                        this.aukcje6.strTabName = this.tabPageName;
                        this.aukcje6.WystawAukcje();
                        break;
                }
            }
            else
            {
                WFAukcje.Klasy.Utils.InfoMessage("Wybierz lub zaznacz aukcje, które chcesz wystawić!");
            }
        }
        #endregion
    }
}
