/*
 * Hosts the transactions module: a ribbon of actions above a tab control whose three pages hold
 * the normal, failed and buyer-cancelled transaction controls. Ribbon clicks and keyboard
 * shortcuts go to the child control of the selected tab, which is chosen by comparing the tab page
 * Name with string literals. Most actions end by calling UstawButtonyNaRibbonieDlaZakladki. That
 * method sets each button's Enabled state from the visible grid's row count and the licence state,
 * passes the rights checks to UstawbuttonyNaRibbonie, and then forces off what the tab does not
 * allow. ProcessCmdKey fires a shortcut only while its button is enabled, so the same rules govern
 * the keyboard. Shared state comes through static members of Globalne and
 * Program.RalsavelAdmin.Licencja.
 */
using PELSANIA.RALSAVEL.Administrator;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using WFAukcje.Klasy;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using WFAukcje.Formularze;

namespace WFAukcje.Kontrolki;
/// <summary>
/// Kontrolka główna modułu transakcji
/// </summary>
public class MainTransakcje : XtraUserControl
{
    /// <summary>
    /// Container created first in InitializeComponent and passed to the popup menu, so Dispose
    /// releases the popup through it.
    /// </summary>
    private IContainer components;

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;

    private BarButtonItem bBtnTranDodaj;

    private BarButtonItem bBtnTranPopraw;

    private BarButtonItem bBtnTranZarejestrujWplate;

    private RibbonGalleryBarItem ribbonGalleryBarItem2;

    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;

    /// <summary>
    /// The "Transakcje" group holding the row actions. KontrolaLicencji switches it together with
    /// the Allegro group.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageTransakcje;

    /// <summary>
    /// Every per-tab decision in this control reads SelectedTabPage.Name and compares it with the
    /// literal page names, so renaming a page's Name silently stops its dispatch and its ribbon
    /// rules.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

    private DevExpress.XtraTab.XtraTabPage xtraTabPageTransakcje;

    /// <summary>
    /// Check-style button. Its Down state doubles as the record of whether the side panel of the
    /// normal grid is hidden.
    /// </summary>
    private BarButtonItem bBtnPanelBoczny;

    /// <summary>
    /// Check-style button whose Down state records whether the bottom panel of the normal grid is
    /// hidden.
    /// </summary>
    private BarButtonItem bBtnPanelDolny;

    /// <summary>
    /// The "Widok" group: panel toggles, refresh and clearing filters. KontrolaLicencji never
    /// touches it, so it keeps working under a restricted licence.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;

    private BarButtonItem bBtnPokazKlienta;

    private BarButtonItem bBtnWyslijWiadomosc;

    private BarButtonItem bBtnOdswiez;

    /// <summary>
    /// Enabled only when the user has the "AukTransakcjeReal" right. It is also forced off on the
    /// failed and buyer-cancelled tabs.
    /// </summary>
    private BarButtonItem bBtnPrzeslijDoWFMag;

    private BarButtonItem bBtnTranDodajDoczarnejListy;

    private BarButtonItem bBtnGrupujTransakcje;

    private BarButtonItem bBtnRozgrupujTransakcje;

    private BarButtonItem bBtnDodajInfoOPrzesylce;

    private BarButtonItem bBtnSynchronizujTran;

    /// <summary>
    /// The "Allegro" group: the sync button and the commission-refund drop-down. It is switched off
    /// together with the Transakcje group under a restricted licence.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageAllegro;

    private BarButtonItem bBtnKasujWszystkieFiltry;

    /// <summary>
    /// Delete has its own right, "AukTransakcjeU", separate from the edit right.
    /// </summary>
    private BarButtonItem bBtnUsunTransakcje;

    private BarButtonItem bBtnAnulujTransakcje;

    private BarButtonItem bBtnWycofajAnulowanie;

    private BarButtonItem bBtnPrzeniesDoNieudanych;

    private BarButtonItem bBtnWycofajZNieudanych;

    private XtraTabPage xtraTabPageNieudane;

    /// <summary>
    /// Drop-down button with no click handler of its own. Its actions live in popupZwrotProwizji.
    /// Within this control only setSystemMode and the Allegro visibility setting change it.
    /// </summary>
    private BarButtonItem bBtnZwrotProwizji;

    /// <summary>
    /// Popup holding the two refund actions, filing a claim and syncing claims. It is created with
    /// the components container, which owns it.
    /// </summary>
    private PopupMenu popupZwrotProwizji;

    private BarButtonItem bBtnZlozWniosek;

    private BarButtonItem bBtnSynchronizujWnioski;

    private XtraTabPage xtraTabPageBezFOD;

    /// <summary>
    /// The normal-tab control. Most ribbon actions call it directly whichever tab is selected, so
    /// it must exist for the whole life of this control.
    /// </summary>
    public Transakcje transakcje1;

    /// <summary>
    /// The failed-tab control. It gets the same back-reference as transakcje1 in the constructor.
    /// </summary>
    public TransakcjeNieudane transakcjeNieudane;

    /// <summary>
    /// The buyer-cancelled-tab control. The constructor gives it no back-reference, so its
    /// ParentMainTransakcjeForm keeps the null value set in InitializeComponent.
    /// </summary>
    public TransakcjeBezFOD transakcjeBezFOD1;

    private BarButtonItem bBtnPobierzKlienta;

    private BarButtonItem bBtnDodajTranBezFOD;

    /// <summary>
    /// Group for the two no-FOD actions. InitializeComponent creates it with Visible false.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageGrTranBezFOD;

    /// <summary>
    /// The remarks button. None of the enable methods in this control set its Enabled state.
    /// </summary>
    private BarButtonItem bBtnUwagi;

    /// <summary>Zmienna określa nazwę aktywnej karty Tabu</summary>

    public string tabPageName = "";

    /// <summary>
    /// Konstruktor bezparametrowy klasy MainTransakcje
    /// </summary>
    public MainTransakcje()
    {
        // InitializeComponent creates every field used below, so it must run before any member is
        // touched.
        InitializeComponent();
        // The child grids call back into this control, so the back-reference is set right after
        // InitializeComponent, which leaves it null, and before anything else runs.
        transakcje1.ParentMainTransakcjeForm = this;
        // The buyer-cancelled control gets no back-reference here.
        transakcjeNieudane.ParentMainTransakcjeForm = this;
        // The licence check runs last so the ribbon groups it toggles already exist.
        KontrolaLicencji();
    }

    ///<summary>
    ///W zalezności od licencji uaktywnia lub dezaktywuje grupy "Transakcje" i "Allegro" na ribbonie
    /// </summary>
    public void KontrolaLicencji()
    {
        // A restricted licence turns off both the "Transakcje" and "Allegro" ribbon groups.
        if (Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
        {
            // Restricted licence: both row-action groups are switched off. The "Widok" group stays
            // usable.
            Utils.UstawStanGrupyWstazki(ribPageTransakcje, false);
            Utils.UstawStanGrupyWstazki(ribPageAllegro, false);
        }
        else if (Program.RalsavelAdmin.Licencja.State == Program.RalsavelAdmin.Licencja.StateOriginal && Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
        {
            // The groups are switched back on only when the current state equals StateOriginal. A
            // state that is neither restricted nor equal to StateOriginal leaves the groups as
            // they were.
            Utils.UstawStanGrupyWstazki(ribPageTransakcje, true);
            Utils.UstawStanGrupyWstazki(ribPageAllegro, true);
        }
    }

    /// <summary>
    /// Metoda ustawia focus na gridzie na zakładce transakcje
    /// </summary>
    public void MainUstawFocusGrida()
    {
        // Always the normal grid, even if another tab is visible.
        transakcje1.UstawFocusGrida();
    }

    /// <summary>Zdarzenie zmiany karty w XtraTabControl na głównej kontrolcie.
    /// Metoda odpowiedzialna za wczytanie danych w gridzie, w zależności od wybranej karty w XtraTabControl. Metoda ustawia odpowiedni tryb wyświetlania przycisków na Ribbonie.</summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        // This event can also fire inside the designer, where no data may be loaded and the ribbon
        // must not be touched.
        if (!base.DesignMode)
        {
            // The tab name is recorded before the reload. MainWczytajTranskacje sets it again from
            // the same SelectedTabPage.
            tabPageName = xtraTabControl1.SelectedTabPage.Name;
            MainWczytajTranskacje();
            // MainWczytajTranskacje has already recomputed the ribbon once. This second pass reads
            // the same state and assigns the same Enabled values.
            UstawButtonyNaRibbonieDlaZakladki();
        }
    }

    /// <summary>
    /// Wczytanie Transakcji w zależnośći od wybranej zakładki
    /// </summary>
    public void MainWczytajTranskacje()
    {
        // Only the normal and failed tabs are reloaded here. For any other tab this block loads
        // nothing, and only the ribbon state below is refreshed.
        if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPageTransakcje")
        {
            // Marks are cleared before reloading so that no selection is left pointing at rows
            // from the previous load.
            transakcje1.OdznaczWszystko();
            // Reloads the normal grid after its marks were cleared.
            transakcje1.WczytajTransakcje();
        }
        else if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPageNieudane")
        {
            // Marks are cleared on the failed grid before its reload, for the same reason as on
            // the normal tab.
            transakcjeNieudane.OdznaczWszystko();
            // Reloads the failed grid. The buyer-cancelled grid has no branch here and is reloaded
            // only by refresh or claim sync.
            transakcjeNieudane.WczytajTransakcjeNieudane();
        }
        // The tab name is set here too because this method is also public and can be called
        // outside the tab-change event.
        tabPageName = xtraTabControl1.SelectedTabPage.Name;
        // Recomputes button state for the tab just loaded, using that grid's RowCount.
        UstawButtonyNaRibbonieDlaZakladki();
        // Allegro visibility is applied after the per-tab ribbon state. It hides links rather than
        // disabling items, so both settings apply.
        UstawKontrolkiAllegroBsl();
    }

    /// <summary>
    /// Metoda ustawia widoczność Kontrolek do Allegro
    /// </summary>
    public void UstawKontrolkiAllegroBsl()
    {
        // Links[0] is the item's link in its ribbon group. Each of these items is added to exactly
        // one group, so this hides the button in that group only.
        bBtnPokazKlienta.Links[0].Visible = Globalne.czyAllegroAktywne;
        // Each line copies the same Globalne.czyAllegroAktywne flag to one Allegro-only button.
        bBtnTranDodajDoczarnejListy.Links[0].Visible = Globalne.czyAllegroAktywne;
        bBtnDodajInfoOPrzesylce.Links[0].Visible = Globalne.czyAllegroAktywne;
        bBtnAnulujTransakcje.Links[0].Visible = Globalne.czyAllegroAktywne;
        bBtnWycofajAnulowanie.Links[0].Visible = Globalne.czyAllegroAktywne;
        bBtnPrzeniesDoNieudanych.Links[0].Visible = Globalne.czyAllegroAktywne;
        bBtnWycofajZNieudanych.Links[0].Visible = Globalne.czyAllegroAktywne;
        // The refund drop-down is hidden the same way. Its popup items then cannot be reached from
        // the ribbon.
        bBtnZwrotProwizji.Links[0].Visible = Globalne.czyAllegroAktywne;
        // The child control applies the same Allegro flag to its own controls.
        transakcje1.UstawKontrolkiAllegroBsl();
    }

    /// <summary>
    /// Odświeżanie szczegółów transakcji
    /// </summary>
    public void OdswiezSzczegoly()
    {
        // Only the normal tab's details are refreshed. The failed tab has its own refresh after
        // claim sync.
        transakcje1.OdswiezSzczegoly();
    }

    /// <summary>
    /// Metoda usuwa zaznaczenia na widoku transakcji
    /// </summary>
    public void UruchomUsuwanieZaznaczonychNawidoku()
    {
        // Removes marks on the normal grid only.
        transakcje1.UsunZaznaczeniaNaWidoku();
    }

    /// <summary>
    /// Metoda przełącza stan przycisku panelu bocznego
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The panel button uses the Check style, and its ItemPress handler also flips Down. Both
        // handlers are attached to this button.
        if (bBtnPanelBoczny.Down)
        {
            // A pressed button is released on click.
            bBtnPanelBoczny.Down = false;
        }
        else
        {
            // A released button is pressed on click.
            bBtnPanelBoczny.Down = true;
        }
    }

    /// <summary>
    /// Metoda przełącza stan przycisku panelu dolnego
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Same click toggle as the side-panel button, applied to the bottom-panel button.
        if (bBtnPanelDolny.Down)
        {
            // A pressed button is released.
            bBtnPanelDolny.Down = false;
        }
        else
        {
            // A released button is pressed.
            bBtnPanelDolny.Down = true;
        }
    }

    /// <summary>
    /// Atrybut określa pokazanie/ukrycie panelu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItem1_ItemPress(object sender, ItemClickEventArgs e)
    {
        // If the button is not down, the panel is hidden and the button is pressed. So "down" here
        // means the panel is hidden.
        if (!bBtnPanelBoczny.Down)
        {
            // Passing true hides the normal grid's vertical split panel.
            transakcje1.UkryjPanelPionowy(true);
            bBtnPanelBoczny.Down = true;
        }
        else
        {
            // Passing false shows the vertical split panel again, and the button is released to
            // match.
            transakcje1.UkryjPanelPionowy(false);
            bBtnPanelBoczny.Down = false;
        }
    }

    /// <summary>
    /// Metoda uruchamia odczyt ustawień kontrolek
    /// </summary>
    public void UruchomOdczytUstawienKontrolek()
    {
        // A true result means the stored layout had the side panel hidden, so the button is shown
        // as pressed to match.
        if (transakcje1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Odczytaj))
        {
            // Only a true result changes Down here. A false result leaves any earlier Down state
            // unchanged.
            bBtnPanelBoczny.Down = true;
        }
        // The shared settings object is disposed and cleared between the two reads. The horizontal
        // read below therefore runs with Globalne.TransakcjeUstawieniaKontrolek set to null.
        Globalne.TransakcjeUstawieniaKontrolek.Dispose();
        // Dispose is called without a null check, so Globalne.TransakcjeUstawieniaKontrolek must
        // already be set when this method runs, or this line throws a NullReferenceException.
        Globalne.TransakcjeUstawieniaKontrolek = null;
        // The horizontal splitter layout is read the same way as the vertical one.
        if (transakcje1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Odczytaj))
        {
            // A stored layout with the bottom panel hidden is shown as a pressed button.
            bBtnPanelDolny.Down = true;
        }
    }

    /// <summary>
    /// Atrybut określa ukrycie/pokazanie panelu dolnego
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void barButtonItem2_ItemPress(object sender, ItemClickEventArgs e)
    {
        // "Down" means the bottom panel is hidden, matching the side-panel toggle.
        if (!bBtnPanelDolny.Down)
        {
            // Passing true hides the horizontal split panel of the normal grid.
            transakcje1.UkryjPanelPoziomy(true);
            // Down marks the bottom panel as hidden.
            bBtnPanelDolny.Down = true;
        }
        else
        {
            // Passing false shows the bottom panel again.
            transakcje1.UkryjPanelPoziomy(false);
            // The button is released to match the visible panel.
            bBtnPanelDolny.Down = false;
        }
    }

    /// <summary>
    /// Metoda uruchamia zapis ustawień kontrolek.
    /// </summary>
    public void UruchomZapisUstawienKontrolek()
    {
        // Both splitter layouts are saved, in the same order they are read.
        transakcje1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Zapisz);
        // Saving the horizontal layout needs no shared settings object cleared in between, unlike
        // the read path.
        transakcje1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Zapisz);
    }

    /// <summary>
    /// Pokazanie klienta w serwisie Allegro
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnPokazKlienta_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Showing a client only applies to the normal transactions grid. On other tabs this does
        // nothing.
        if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPageTransakcje")
        {
            // Opens the client for the selected row of the normal grid.
            transakcje1.PokazKlienta();
        }
    }

    /// <summary>
    /// Odświeżanie zawartości modułu transakcje
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnOdswiez_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Only the grid of the visible tab is reloaded. Button state is recomputed afterwards
        // because the row count may have changed.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            // Each case reloads the grid of the tab with that Name. A page with any other name
            // matches no case, and only the ribbon is recomputed.
            case "xtraTabPageTransakcje":
                transakcje1.WczytajTransakcje();
                break;
            case "xtraTabPageNieudane":
                transakcjeNieudane.WczytajTransakcjeNieudane();
                break;
            // The buyer-cancelled grid is reloaded here but not in MainWczytajTranskacje, so F5 or
            // this button is the way to refresh it.
            case "xtraTabPageBezFOD":
                transakcjeBezFOD1.WczytajTransakcjeBezFOD();
                break;
        }

        // Runs after the reload so that RowCount reflects the new rows. An empty grid then
        // disables the row actions.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Dodanie kontrahenta do czarnej listy w serwisie Allegro
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnTranDodajDoczarnejListy_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPageTransakcje")
        {
            // Only rows of the normal grid are sent to the blacklist action. On other tabs the
            // click just refreshes the ribbon.
            transakcje1.DodajDoCzarnejListy();
        }

        // Button state is refreshed after every action, since the action may change the rows or
        // the selection.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Wysyłanie wiadomości do klienta w serwisie Allegro
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnWyslijWiadomosc_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Messages are sent only from the normal tab. The button is still enabled on the failed
        // tab, where a click only refreshes the ribbon.
        if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPageTransakcje")
        {
            // Sends a message for the selected row of the normal grid.
            transakcje1.WyslijWiadomosc();
        }

        // The ribbon is refreshed whether or not the action ran.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Wywolanie Panelu grupowania transakcji zakupu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnGrupujTransakcje_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Grouping acts on the normal grid whichever tab is active. The ribbon state for the
        // failed and buyer-cancelled tabs keeps this button disabled there.
        transakcje1.GrupujTransakcje();
        // The ribbon is refreshed because grouping may change the rows on the grid.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Wywolanie Panelu rozgrupowania transakcji zakupu
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnRozgrupujTransakcje_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Ungrouping also targets the normal grid whatever tab is active. The per-tab rules keep
        // the button off elsewhere.
        transakcje1.RozgrupujTransakcje();
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Sends the selected normal-grid transactions to the warehouse module. The button needs the
    /// "AukTransakcjeReal" right and is off on the failed and buyer-cancelled tabs.
    /// </summary>
    private void bBtnPrzeslijDoWFMag_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Always acts on the normal grid.
        transakcje1.PrzeslijDoWFMag();
        // The ribbon is refreshed so that the new row state shows in the buttons.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Metoda odpowiedzialna za rejestrację wpłaty dla transakcji
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnTranZarejestrujWplate_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Registers a payment on the normal grid. The button is forced off on the failed tab.
        transakcje1.ZarejestrujWplate();
        // The ribbon is refreshed after the payment registration.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Metoda odpowiedzialna za poprawę wpłat transakcji
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnTranPopraw_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Edits payments on the normal grid. It needs the payment or edit right, and the button is
        // off on the failed tab.
        transakcje1.PoprawTransakcje();
        // The ribbon is refreshed after the edit.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Dodanie Informacji o Przesyłce
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnDodajInfoOPrzesylce_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Shipping info is added on the normal grid only. The button is forced off on the failed
        // tab.
        transakcje1.DodajInformacjeOPrzesylce();
        // The ribbon is refreshed after the shipping info is added.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Metoda określa stan widoczności/niewidoczności przycisków dla poszczególnych operacji na ribbonie (Dostęp zależny od uprawnień)
    /// </summary>
    public void UstawBarButtonItems()
    {
        // The record count is a decimal, compared with 0m. An empty grid or a restricted licence
        // disables every row action.
        if (Globalne.IloscRekordowNaGridzie == 0m || Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
        {
            // The per-tab method below bases this decision on the visible grid's RowCount instead
            // of this global count.
            UstawbuttonyNaRibbonie(bValue: false);
        }
        else
        {
            // With rows present and a licence that is not restricted, the rights checks decide
            // each button. No per-tab overrides are applied here, so a later
            // UstawButtonyNaRibbonieDlaZakladki call replaces this result.
            UstawbuttonyNaRibbonie(bValue: true);
        }

        // The details panel buttons are refreshed on every call, whatever the outcome above.
        transakcje1.UstawButtonyWSzczegolach();
    }

    /// <summary>
    /// Metoda wywoływana z metody UstawBarButtonItems - ustawia odpowiedni tryb przycisków zgodnie z uprawnieniami użytkownika
    /// </summary>
    private void UstawbuttonyNaRibbonie(bool bValue)
    {
        // bValue is the master switch: false always disables everything, whatever the user's
        // rights. True still requires the matching right for each group of buttons.
        if (bValue)
        {
            // Either the payment-registration right or the edit right is enough to correct or
            // register payments.
            if (Utils.SprawdzDostepDoFunkcji("AukTransakcjeRejWpl") || Utils.SprawdzDostepDoFunkcji("AukTransakcjeE"))
            {
                // Example: a user with only "AukTransakcjeRejWpl" gets both payment buttons
                // enabled here, while the edit-right group below stays off.
                bBtnTranPopraw.Enabled = true;
                // Payment registration follows the same right as payment correction.
                bBtnTranZarejestrujWplate.Enabled = true;
            }
            else
            {
                // Neither payment right is held, so both payment buttons are off.
                bBtnTranPopraw.Enabled = false;
                // Payment registration is disabled together with correction.
                bBtnTranZarejestrujWplate.Enabled = false;
            }
        }
        else
        {
            // The master switch is off, so both payment buttons are off whatever the rights.
            bBtnTranPopraw.Enabled = false;
            // Payment registration is off together with correction.
            bBtnTranZarejestrujWplate.Enabled = false;
        }

        // Cancelling, undoing a cancel, moving to or from failed, and adding without FOD all need
        // the edit right.
        if (bValue && Utils.SprawdzDostepDoFunkcji("AukTransakcjeE"))
        {
            // All five buttons in this block share the edit right "AukTransakcjeE" and are enabled
            // or disabled as one set.
            bBtnWycofajAnulowanie.Enabled = true;
            bBtnAnulujTransakcje.Enabled = true;
            bBtnPrzeniesDoNieudanych.Enabled = true;
            bBtnWycofajZNieudanych.Enabled = true;
            // The no-FOD add button is enabled here, but every tab rule below turns it back off.
            bBtnDodajTranBezFOD.Enabled = true;
        }
        else
        {
            // Without the edit right or with the master switch off, the whole set is off.
            bBtnWycofajAnulowanie.Enabled = false;
            bBtnAnulujTransakcje.Enabled = false;
            bBtnPrzeniesDoNieudanych.Enabled = false;
            bBtnWycofajZNieudanych.Enabled = false;
            // The no-FOD add button goes off with the rest of the set.
            bBtnDodajTranBezFOD.Enabled = false;
        }

        // Deleting needs its own right, separate from editing.
        if (bValue && Utils.SprawdzDostepDoFunkcji("AukTransakcjeU"))
        {
            // Enabled only with the delete right and with the master switch on.
            bBtnUsunTransakcje.Enabled = true;
        }
        else
        {
            // The delete button is off without the delete right or when the master switch is off.
            bBtnUsunTransakcje.Enabled = false;
        }

        // Sending to the warehouse module needs the "Real" right.
        if (bValue && Utils.SprawdzDostepDoFunkcji("AukTransakcjeReal"))
        {
            // Enabled only with the "Real" right and with the master switch on.
            bBtnPrzeslijDoWFMag.Enabled = true;
        }
        else
        {
            // The warehouse button is off without the "Real" right or when the master switch is
            // off.
            bBtnPrzeslijDoWFMag.Enabled = false;
        }

        // These buttons depend only on bValue, with no rights check.
        bBtnPokazKlienta.Enabled = bValue;
        // Messaging follows the master switch only.
        bBtnWyslijWiadomosc.Enabled = bValue;
        bBtnTranDodajDoczarnejListy.Enabled = bValue;
        bBtnGrupujTransakcje.Enabled = bValue;
        bBtnRozgrupujTransakcje.Enabled = bValue;
        bBtnDodajInfoOPrzesylce.Enabled = bValue;
        // Refresh, clearing filters, sync, the refund drop-down, remarks and the panel toggles are
        // not set in this method. Their state comes from elsewhere.
        bBtnPobierzKlienta.Enabled = bValue;
    }

    /// <summary>
    /// Metoda ustawia wartości przycisków na Ribbonie w zależności od wybranej zakładki
    /// </summary>
    public void UstawButtonyNaRibbonieDlaZakladki()
    {
        // The per-tab rules below first call the shared rights logic, then turn off what makes no
        // sense on that tab. The overrides must stay after the call or they would be overwritten.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            // Normal tab: the row count of gvTransakcje decides first, then the licence state.
            case "xtraTabPageTransakcje":
                // An empty grid disables all actions even with a full licence.
                if (transakcje1.gvTransakcje.RowCount == 0)
                {
                    // An empty normal grid disables every row action.
                    UstawbuttonyNaRibbonie(bValue: false);
                }
                else if (Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
                {
                    // Rows are present and the licence is not restricted, so the rights checks
                    // apply.
                    UstawbuttonyNaRibbonie(bValue: true);
                    // The child's context-menu buttons are enabled together with the ribbon here.
                    transakcje1.UstawbuttonyNaPopup(bValue: true);
                    // The no-FOD add and client download actions are never available on the normal
                    // tab.
                    bBtnDodajTranBezFOD.Enabled = false;
                    // The client-download button is off on this tab as well.
                    bBtnPobierzKlienta.Enabled = false;
                }
                else
                {
                    // Rows are present but the licence is restricted, so everything is off.
                    UstawbuttonyNaRibbonie(bValue: false);
                }

                // The panel toggles work only on the normal tab, because only its child control
                // has split panels.
                bBtnPanelBoczny.Enabled = true;
                // The bottom-panel toggle is enabled together with the side-panel toggle.
                bBtnPanelDolny.Enabled = true;
                // Undoing "failed" is always off on the normal tab, since its rows are not failed.
                bBtnWycofajZNieudanych.Enabled = false;
                // The case ends after the normal-tab overrides.
                break;
            // Failed tab: the same three-way decision, based on gvTransakcjeNieudane.
            case "xtraTabPageNieudane":
                // An empty failed grid disables every row action.
                if (transakcjeNieudane.gvTransakcjeNieudane.RowCount == 0)
                {
                    // Nothing is enabled for an empty failed grid.
                    UstawbuttonyNaRibbonie(bValue: false);
                }
                else if (Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
                {
                    // After the overrides below, only cancel, undo cancel and undo failed (each
                    // needing the edit right), plus show client, send message and blacklist, can
                    // stay enabled on this tab.
                    UstawbuttonyNaRibbonie(bValue: true);
                    // On the failed tab, editing, deleting, payments, warehouse, grouping,
                    // shipping, moving to failed, no-FOD add and client download are all forced
                    // off.
                    bBtnTranPopraw.Enabled = false;
                    bBtnUsunTransakcje.Enabled = false;
                    bBtnTranZarejestrujWplate.Enabled = false;
                    bBtnPrzeslijDoWFMag.Enabled = false;
                    bBtnGrupujTransakcje.Enabled = false;
                    bBtnRozgrupujTransakcje.Enabled = false;
                    bBtnDodajInfoOPrzesylce.Enabled = false;
                    bBtnPrzeniesDoNieudanych.Enabled = false;
                    bBtnDodajTranBezFOD.Enabled = false;
                    // The client-download button is also off on the failed tab.
                    bBtnPobierzKlienta.Enabled = false;
                }
                else
                {
                    // Restricted licence on the failed tab: everything is off.
                    UstawbuttonyNaRibbonie(bValue: false);
                }

                // The panel toggles are disabled here, which also blocks their keyboard shortcuts.
                bBtnPanelBoczny.Enabled = false;
                // The bottom-panel toggle is off together with the side-panel toggle.
                bBtnPanelDolny.Enabled = false;
                // The case ends after the failed-tab overrides.
                break;
            // Buyer-cancelled tab, matched by the page Name "xtraTabPageBezFOD".
            case "xtraTabPageBezFOD":
                // On the buyer-cancelled tab every branch disables all actions, whatever the row
                // count or licence.
                if (transakcjeBezFOD1.gvTransakcjeBezFOD.RowCount == 0)
                {
                    // Nothing is enabled with no rows.
                    UstawbuttonyNaRibbonie(bValue: false);
                }
                else if (Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
                {
                    // Nothing is enabled even with rows and a full licence.
                    UstawbuttonyNaRibbonie(bValue: false);
                }
                else
                {
                    // Nothing is enabled under a restricted licence.
                    UstawbuttonyNaRibbonie(bValue: false);
                }

                // The panel toggles only affect the normal grid, so they are off here.
                bBtnPanelBoczny.Enabled = false;
                // The bottom-panel toggle is off as well.
                bBtnPanelDolny.Enabled = false;
                // Any page name not listed in this switch leaves every button as it was.
                break;
        }
    }

    /// <summary>
    /// Synchronizacja transakcji i aukcji
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnSynchronizujTran_ItemClick(object sender, ItemClickEventArgs e)
    {
        // A sync already running, as shown by the global flag, makes this click do nothing. Only
        // one aukcje/transakcje sync window is opened at a time.
        if (!Globalne.synchroAukcjeTransakcje)
        {
            // The Aukcje operation drives the auction and transaction sync window.
            SynchroProgress synchroProgress = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.Aukcje);
            // The window is non-modal, so the reload happens in its close handler rather than
            // after Show returns.
            synchroProgress.FormClosed += sPrg_FormClosed;
            // Show returns at once. The reload happens later in sPrg_FormClosed.
            synchroProgress.Show();
        }
    }

    /// <summary>
    /// Runs when the auction sync window closes. The window only reports its result through
    /// bRezultatWykonaniaOkna.
    /// </summary>
    private void sPrg_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The handler is attached only to SynchroProgress instances, so the cast matches the
        // sender.
        SynchroProgress sPrg = sender as SynchroProgress;
        // The grid is reloaded only when the transactions backstage tab is active and the sync
        // window reported success.
        if (Globalne.ActiveBackStageTab == "BackStageTransakacje" && sPrg.bRezultatWykonaniaOkna)
        {
            // Reloads the selected tab and recomputes the ribbon and Allegro visibility.
            MainWczytajTranskacje();
        }
        // The handler is detached so the closed window keeps no reference to this control.
        sPrg.FormClosed -= sPrg_FormClosed;
    }

    /// <summary>
    /// Metoda odpowiedzialna za aktywowanie skrótów klawiaturowych
    /// </summary>
    /// <param name="msg"></param>
    /// <param name="keyData"></param>
    /// <returns></returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // No shortcut works under a restricted licence. Keys fall through to the base handler
        // instead.
        if (Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
        {
            // Each shortcut fires only while its button is enabled, so the rights and per-tab
            // rules above apply to the keyboard too. Returning true stops the key going further.
            if (keyData == Keys.Insert && bBtnTranDodaj.Enabled)
            {
                // bBtnTranDodaj is created disabled and never visible, so Insert only reaches it
                // if it is enabled somewhere else.
                bBtnTranDodaj.PerformClick();
                // Insert is consumed only when the hidden add button is enabled.
                return true;
            }

            // F2 corrects payments. It is available when the payment or edit right allows it on
            // the normal tab.
            if (keyData == Keys.F2 && bBtnTranPopraw.Enabled)
            {
                // PerformClick raises ItemClick, so the handler runs and also refreshes the
                // ribbon.
                bBtnTranPopraw.PerformClick();
                // Consumed so the key does not reach other handlers.
                return true;
            }

            // Delete runs the delete action whenever the delete button is enabled, that is on the
            // normal tab with rows, a licence that is not restricted and the delete right.
            if (keyData == Keys.Delete && bBtnUsunTransakcje.Enabled)
            {
                // Goes through the ribbon handler, which deletes on the normal grid.
                bBtnUsunTransakcje.PerformClick();
                // Consumed, so the key is not passed on.
                return true;
            }

            // keyData carries the modifiers, so each comparison needs the exact combination.
            // Shift+R does not match R or Ctrl+Shift+R.
            if (keyData == (Keys.R | Keys.Shift) && bBtnPrzeslijDoWFMag.Enabled)
            {
                // Shift+R sends rows to the warehouse module.
                bBtnPrzeslijDoWFMag.PerformClick();
                return true;
            }

            // Ctrl+Shift+G ungroups. Plain Ctrl+G, grouping, is checked further down and is a
            // different keyData value.
            if (keyData == (Keys.G | Keys.Shift | Keys.Control) && bBtnRozgrupujTransakcje.Enabled)
            {
                // Ungroups through the ribbon handler.
                bBtnRozgrupujTransakcje.PerformClick();
                // Consumed after ungrouping.
                return true;
            }

            // Shift+P adds shipping info.
            if (keyData == (Keys.P | Keys.Shift) && bBtnDodajInfoOPrzesylce.Enabled)
            {
                // Runs the shipping-info handler.
                bBtnDodajInfoOPrzesylce.PerformClick();
                // Consumed after the shipping-info action.
                return true;
            }

            // Ctrl+Shift+K adds to the blacklist. Ctrl+K alone shows the client.
            if (keyData == (Keys.K | Keys.Shift | Keys.Control) && bBtnTranDodajDoczarnejListy.Enabled)
            {
                // Runs the blacklist handler.
                bBtnTranDodajDoczarnejListy.PerformClick();
                // Consumed after the blacklist action.
                return true;
            }

            // F3 registers a payment.
            if (keyData == Keys.F3 && bBtnTranZarejestrujWplate.Enabled)
            {
                // Runs the payment-registration handler.
                bBtnTranZarejestrujWplate.PerformClick();
                // Consumed after payment registration.
                return true;
            }

            // Ctrl+K shows the client.
            if (keyData == (Keys.K | Keys.Control) && bBtnPokazKlienta.Enabled)
            {
                // Runs the show-client handler, which acts only on the normal tab.
                bBtnPokazKlienta.PerformClick();
                // Consumed after showing the client.
                return true;
            }

            // Ctrl+W sends a message.
            if (keyData == (Keys.W | Keys.Control) && bBtnWyslijWiadomosc.Enabled)
            {
                // Runs the send-message handler.
                bBtnWyslijWiadomosc.PerformClick();
                // Consumed after sending the message.
                return true;
            }

            // Ctrl+F5 and plain F5 are different keyData values, so their order in this list does
            // not matter.
            if (keyData == (Keys.F5 | Keys.Control) && bBtnSynchronizujTran.Enabled)
            {
                // Starts the auction and transaction sync unless one is already running. This
                // control never sets bBtnSynchronizujTran.Enabled directly.
                bBtnSynchronizujTran.PerformClick();
                // Consumed after starting the sync.
                return true;
            }

            // The panel shortcuts call the toggle methods directly instead of PerformClick. The
            // disabled state on non-normal tabs is checked by hand.
            if (keyData == (Keys.B | Keys.Shift | Keys.Control) && bBtnPanelBoczny.Enabled)
            {
                // Toggles the side panel and its button state together.
                UkryjPanelPionowy();
                // Consumed after toggling the side panel.
                return true;
            }

            // Ctrl+Shift+D toggles the bottom panel, guarded by the same per-tab Enabled state as
            // the button.
            if (keyData == (Keys.D | Keys.Shift | Keys.Control) && bBtnPanelDolny.Enabled)
            {
                // Toggles the bottom panel and its button state together.
                UkryjPanelDolny();
                // Consumed after toggling the bottom panel.
                return true;
            }

            // Plain F5 refreshes the visible tab.
            if (keyData == Keys.F5 && bBtnOdswiez.Enabled)
            {
                // Runs the refresh handler for the selected tab.
                bBtnOdswiez.PerformClick();
                // Consumed after the refresh.
                return true;
            }

            // Ctrl+G groups the marked transactions.
            if (keyData == (Keys.G | Keys.Control) && bBtnGrupujTransakcje.Enabled)
            {
                // Runs the grouping handler.
                bBtnGrupujTransakcje.PerformClick();
                // Consumed after grouping.
                return true;
            }
        }

        // Keys that matched nothing, or any key under a restricted licence, get the default
        // processing.
        return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Metoda odpowiedzialna za dostępność przycisków do Allegro na ribbonie
    /// </summary>
    /// <param name="flag"></param>
    public void setSystemMode(bool flag)
    {
        // This enables or disables the Allegro-dependent buttons as a set. The per-tab methods can
        // later override it.
        bBtnPokazKlienta.Enabled = flag;
        // Blacklist follows the same flag.
        bBtnTranDodajDoczarnejListy.Enabled = flag;
        // Shipping info follows the same flag.
        bBtnDodajInfoOPrzesylce.Enabled = flag;
        // Cancel follows the same flag.
        bBtnAnulujTransakcje.Enabled = flag;
        // Undo cancel follows the same flag.
        bBtnWycofajAnulowanie.Enabled = flag;
        // Moving to failed follows the same flag.
        bBtnPrzeniesDoNieudanych.Enabled = flag;
        // Undoing failed follows the same flag.
        bBtnWycofajZNieudanych.Enabled = flag;
        // The refund drop-down is enabled or disabled here only. The rights logic does not cover
        // it.
        bBtnZwrotProwizji.Enabled = flag;
    }

    /// <summary>
    /// Określenie stanu panelu pionowego
    /// </summary>
    public void UkryjPanelPionowy()
    {
        // The logic is the same as the side-panel ItemPress handler. It is kept for the keyboard
        // path.
        if (!bBtnPanelBoczny.Down)
        {
            // Same branch as the button press: hides the vertical panel and presses the button.
            transakcje1.UkryjPanelPionowy(true);
            // The button is pressed to match the hidden panel.
            bBtnPanelBoczny.Down = true;
        }
        else
        {
            // Shows the vertical panel again.
            transakcje1.UkryjPanelPionowy(false);
            // The button is released to match the visible panel.
            bBtnPanelBoczny.Down = false;
        }
    }

    /// <summary>
    /// Określenie stanu panelu dolnego
    /// </summary>
    public void UkryjPanelDolny()
    {
        // Same logic as barButtonItem2_ItemPress, used by the Ctrl+Shift+D shortcut.
        if (!bBtnPanelDolny.Down)
        {
            // Hides the horizontal panel of the normal grid.
            transakcje1.UkryjPanelPoziomy(true);
            // The button is pressed to match the hidden bottom panel.
            bBtnPanelDolny.Down = true;
        }
        else
        {
            // Shows the horizontal panel again.
            transakcje1.UkryjPanelPoziomy(false);
            // The button is released to match the visible bottom panel.
            bBtnPanelDolny.Down = false;
        }
    }

    /// <summary>
    /// Metoda wywoływana przez przycisk odpowiedzialny za kasowanie wszystkich filtrów
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnKasujWszystkieFiltry_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Filters are cleared only on the visible tab's control.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            // Each case passes the whole child control to Utils.KasujWszystkieFiltry.
            case "xtraTabPageTransakcje":
                // Clears the normal tab's filters.
                Utils.KasujWszystkieFiltry(transakcje1);
                break;
            case "xtraTabPageNieudane":
                // Clears the failed tab's filters.
                Utils.KasujWszystkieFiltry(transakcjeNieudane);
                break;
            case "xtraTabPageBezFOD":
                // Clears the buyer-cancelled tab's filters. The button is not disabled on that
                // tab, so filters can be cleared there.
                Utils.KasujWszystkieFiltry(transakcjeBezFOD1);
                break;
        }
    }

    /// <summary>
    /// Metoda usuwania transakcji
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnUsunTransakcje_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Delete always targets the normal grid. The button is forced off on the failed tab.
        transakcje1.UsunTransakcje();
        // The ribbon is recomputed after deletion because the row count may have dropped to zero.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Metoda anulowania transakcji
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnBlokujTransakcje_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The buyer-cancelled tab has no cancel action, so the click only refreshes the ribbon
        // there.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            // Cancels on the normal grid.
            case "xtraTabPageTransakcje":
                transakcje1.AnulujTransakcje();
                break;
            case "xtraTabPageNieudane":
                // The failed control has its own cancel, so this action is available on that tab.
                transakcjeNieudane.AnulujTransakcje();
                break;
        }
        // The ribbon is recomputed on every tab, including the ones with no case.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Metoda usuwa anulowanie transakcji
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnWycofajAnulowanie_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Undo cancel works on the normal and failed tabs. Other tabs only refresh the ribbon.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            case "xtraTabPageTransakcje":
                // Undoes the cancel on the normal grid.
                transakcje1.WycofajAnulowanieTransakcji();
                break;
            case "xtraTabPageNieudane":
                // Undoes the cancel on the failed grid.
                transakcjeNieudane.WycofajAnulowanieTransakcji();
                break;
        }

        // The ribbon is recomputed after undoing the cancel.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Oznacza transakcję jako nieudaną i przenosi na zakładkę nieudane
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnPrzeniesDoNieudanych_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Moves the selected rows from the grid of the active tab.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            case "xtraTabPageTransakcje":
                // Marks the normal-grid rows as failed.
                transakcje1.PrzeniesDoNieudanych();
                break;
            case "xtraTabPageNieudane":
                // The failed control also provides PrzeniesDoNieudanych, but the per-tab rule
                // keeps this button off on its tab.
                transakcjeNieudane.PrzeniesDoNieudanych();
                break;
        }

        // The ribbon is recomputed after the move.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Odznacza transakcję jako nieudaną i wycofuje ją z zakładki nieudane
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnWycofajZNieudanych_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Undoes the failed mark on the grid of the active tab.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            case "xtraTabPageTransakcje":
                // The per-tab rule keeps this button off on the normal tab, so this case is
                // reached only through an explicit call.
                transakcje1.WycofajNieudanie();
                break;
            case "xtraTabPageNieudane":
                // Undoes the failed mark on the failed grid.
                transakcjeNieudane.WycofajNieudanie();
                break;
        }

        // The ribbon is recomputed after undoing the failed mark.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Metoda wywołuje formularz złożenia wniosków o zwrot środków
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnZlozWniosek_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Refund claims are filed only from the failed tab. On the normal tab the user is told to
        // move the rows there first.
        if (xtraTabControl1.SelectedTabPage.Name == "xtraTabPageTransakcje")
        {
            // The normal tab never files a claim. It only shows guidance.
            Utils.InfoMessage("Zaznacz transakcje i oznacz je jako nieudane a następnie zmień zakładkę na \"Transakcje nieudane\"");
        }
        else if (Globalne.DictIdZaznaczen.Count == 0)
        {
            // Globalne.DictIdZaznaczen holds the marked row ids. An empty dictionary means nothing
            // is marked, so the form is not opened. Any tab other than the normal one reaches this
            // check, including the buyer-cancelled tab.
            Utils.InfoMessage("Zaznacz pozycje transakcji dla których chcesz złożyć wniosek");
        }
        else
        {
            // With at least one marked id, the refund form of the failed control opens.
            transakcjeNieudane.PokazFormularzZwrotow();
        }

        // The ribbon is recomputed after the claim action.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Metoda synchronizuje wnioski o zwrot środków
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnSynchronizujWnioski_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The request sync is modal, so the reload below runs only after it has finished.
        SynchroProgress synchroProgress = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.SynchronizacjaWnioskow);
        // ShowDialog blocks until the claim sync window closes.
        synchroProgress.ShowDialog();

        // The grid of the active tab is reloaded after the claim sync.
        switch (xtraTabControl1.SelectedTabPage.Name)
        {
            case "xtraTabPageTransakcje":
                // Reloads the normal grid after the claim sync.
                transakcje1.WczytajTransakcje();
                break;
            case "xtraTabPageNieudane":
                // Reloads the failed grid after the claim sync.
                transakcjeNieudane.WczytajTransakcjeNieudane();
                // On the failed tab the details are also refreshed, because synced claim statuses
                // appear there.
                transakcjeNieudane.OdswiezSzczegolyPoSynchronizacji();
                break;
            case "xtraTabPageBezFOD":
                // Reloads the buyer-cancelled grid after the claim sync.
                transakcjeBezFOD1.WczytajTransakcjeBezFOD();
                break;
        }
        // Recomputed after the reload so that RowCount is current.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    private void bBtnPobierzKlienta_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void bBtnDodajTranBezFOD_ItemClick(object sender, ItemClickEventArgs e)
    {
    }

    /// <summary>
    /// Metoda wywołuje edycję uwag transakcji
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void bBtnUwagi_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Edits remarks on the normal grid whichever tab is active. The remarks button is not
        // covered by the enable rules in this control.
        transakcje1.EdytujUwagi();
        // The ribbon is recomputed after the remarks are edited.
        UstawButtonyNaRibbonieDlaZakladki();
    }

    /// <summary>
    /// Standard dispose. Managed components are released only when disposing is true.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The components container holds the popup menu, so disposing it releases that too.
        if (disposing && components != null)
        {
            // Releases the popup and anything else added to the container.
            components.Dispose();
        }
        // The base class then disposes the child controls and the ribbon.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control in the designer's style: it creates every bar item and registers it with
    /// the ribbon, sets captions, images, fonts and tooltips, and wires each ItemClick handler. It
    /// links the items into the four page groups and fills the tab control with three pages, each
    /// hosting a child control docked to fill. BeginInit/EndInit and SuspendLayout/ResumeLayout
    /// bracket the setup so that layout runs once at the end. Tooltip texts only display shortcuts;
    /// the keys themselves are handled in ProcessCmdKey, apart from the ItemShortcut set on the
    /// bottom-panel button.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
        this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
        this.bBtnTranDodaj = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnTranPopraw = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnTranZarejestrujWplate = new DevExpress.XtraBars.BarButtonItem();
        this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
        this.bBtnPanelBoczny = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnPanelDolny = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnPokazKlienta = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnWyslijWiadomosc = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnOdswiez = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnPrzeslijDoWFMag = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnTranDodajDoczarnejListy = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnGrupujTransakcje = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnRozgrupujTransakcje = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnDodajInfoOPrzesylce = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnSynchronizujTran = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnKasujWszystkieFiltry = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnUsunTransakcje = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnAnulujTransakcje = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnWycofajAnulowanie = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnPrzeniesDoNieudanych = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnWycofajZNieudanych = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnZwrotProwizji = new DevExpress.XtraBars.BarButtonItem();
        this.popupZwrotProwizji = new DevExpress.XtraBars.PopupMenu(this.components);
        this.bBtnZlozWniosek = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnSynchronizujWnioski = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnPobierzKlienta = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnDodajTranBezFOD = new DevExpress.XtraBars.BarButtonItem();
        this.bBtnUwagi = new DevExpress.XtraBars.BarButtonItem();
        this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribPageTransakcje = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribPageGrTranBezFOD = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribPageAllegro = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPageTransakcje = new DevExpress.XtraTab.XtraTabPage();
        this.transakcje1 = new WFAukcje.Kontrolki.Transakcje();
        this.xtraTabPageNieudane = new DevExpress.XtraTab.XtraTabPage();
        this.transakcjeNieudane = new WFAukcje.Kontrolki.TransakcjeNieudane();
        this.xtraTabPageBezFOD = new DevExpress.XtraTab.XtraTabPage();
        this.transakcjeBezFOD1 = new WFAukcje.Kontrolki.TransakcjeBezFOD();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupZwrotProwizji)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
        this.xtraTabControl1.SuspendLayout();
        this.xtraTabPageTransakcje.SuspendLayout();
        this.xtraTabPageNieudane.SuspendLayout();
        this.xtraTabPageBezFOD.SuspendLayout();
        base.SuspendLayout();
        this.ribbonControl3.ExpandCollapseItem.Id = 0;
        this.ribbonControl3.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.ribbonControl3.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[29]
        {
            this.ribbonControl3.ExpandCollapseItem, this.bBtnTranDodaj, this.bBtnTranPopraw, this.bBtnTranZarejestrujWplate, this.ribbonGalleryBarItem2, this.bBtnPanelBoczny, this.bBtnPanelDolny, this.bBtnPokazKlienta, this.bBtnWyslijWiadomosc, this.bBtnOdswiez,
            this.bBtnPrzeslijDoWFMag, this.bBtnTranDodajDoczarnejListy, this.bBtnGrupujTransakcje, this.bBtnRozgrupujTransakcje, this.bBtnDodajInfoOPrzesylce, this.bBtnSynchronizujTran, this.bBtnKasujWszystkieFiltry, this.bBtnUsunTransakcje, this.bBtnAnulujTransakcje, this.bBtnWycofajAnulowanie,
            this.bBtnPrzeniesDoNieudanych, this.bBtnWycofajZNieudanych, this.bBtnZwrotProwizji, this.bBtnZlozWniosek, this.bBtnSynchronizujWnioski, this.bBtnPobierzKlienta, this.bBtnDodajTranBezFOD, this.bBtnUwagi, this.ribbonControl3.SearchEditItem
        });
        this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
        this.ribbonControl3.MaxItemId = 4;
        this.ribbonControl3.Name = "ribbonControl3";
        this.ribbonControl3.OptionsMenuMinWidth = 283;
        this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[1] { this.ribbonPage3 });
        this.ribbonControl3.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonControl3.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
        this.ribbonControl3.ShowToolbarCustomizeItem = false;
        this.ribbonControl3.Size = new System.Drawing.Size(1400, 128);
        this.ribbonControl3.Toolbar.ShowCustomizeItem = false;
        this.ribbonControl3.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
        this.bBtnTranDodaj.Caption = "Dodaj";
        this.bBtnTranDodaj.Enabled = false;
        this.bBtnTranDodaj.Id = 1;
        this.bBtnTranDodaj.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_nowa_aukcja_ico;
        this.bBtnTranDodaj.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodaj.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnTranDodaj.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodaj.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnTranDodaj.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodaj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnTranDodaj.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnTranDodaj.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnTranDodaj.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodaj.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnTranDodaj.Name = "bBtnTranDodaj";
        this.bBtnTranDodaj.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.bBtnTranPopraw.Caption = "Popraw";
        this.bBtnTranPopraw.Id = 2;
        this.bBtnTranPopraw.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_edytuj_ico;
        this.bBtnTranPopraw.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranPopraw.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnTranPopraw.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranPopraw.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnTranPopraw.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranPopraw.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnTranPopraw.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnTranPopraw.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnTranPopraw.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranPopraw.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnTranPopraw.Name = "bBtnTranPopraw";
        toolTipItem1.Text = "F2 - Popraw wpłaty transakcji";
        superToolTip1.Items.Add(toolTipItem1);
        this.bBtnTranPopraw.SuperTip = superToolTip1;
        this.bBtnTranPopraw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnTranPopraw_ItemClick);
        this.bBtnTranZarejestrujWplate.Caption = "Zarejestruj wpłatę";
        this.bBtnTranZarejestrujWplate.Id = 3;
        this.bBtnTranZarejestrujWplate.ImageOptions.Image = WFAukcje.Properties.Resources.toolbar_zarejestruj_wyplate_ico;
        this.bBtnTranZarejestrujWplate.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranZarejestrujWplate.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnTranZarejestrujWplate.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranZarejestrujWplate.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnTranZarejestrujWplate.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranZarejestrujWplate.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnTranZarejestrujWplate.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnTranZarejestrujWplate.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnTranZarejestrujWplate.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranZarejestrujWplate.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnTranZarejestrujWplate.Name = "bBtnTranZarejestrujWplate";
        toolTipItem2.Text = "F3 - Rejestruj automatycznie wpłatę ręczną\r\nrówną wartości transakcji.";
        superToolTip2.Items.Add(toolTipItem2);
        this.bBtnTranZarejestrujWplate.SuperTip = superToolTip2;
        this.bBtnTranZarejestrujWplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnTranZarejestrujWplate_ItemClick);
        this.ribbonGalleryBarItem2.Caption = "ribbonGalleryBarItem2";
        this.ribbonGalleryBarItem2.Id = 6;
        this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
        this.bBtnPanelBoczny.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.bBtnPanelBoczny.Caption = "Panel boczny";
        this.bBtnPanelBoczny.Id = 7;
        this.bBtnPanelBoczny.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_panelboczny_ico;
        this.bBtnPanelBoczny.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelBoczny.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnPanelBoczny.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelBoczny.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnPanelBoczny.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelBoczny.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnPanelBoczny.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnPanelBoczny.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnPanelBoczny.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelBoczny.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnPanelBoczny.Name = "bBtnPanelBoczny";
        toolTipItem3.Text = "Control + Shift + B - Pokaż/ukryj panel boczny.";
        superToolTip3.Items.Add(toolTipItem3);
        this.bBtnPanelBoczny.SuperTip = superToolTip3;
        this.bBtnPanelBoczny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
        this.bBtnPanelBoczny.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemPress);
        this.bBtnPanelDolny.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
        this.bBtnPanelDolny.Caption = "Panel dolny";
        this.bBtnPanelDolny.Id = 8;
        this.bBtnPanelDolny.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_paneldolny_ico;
        this.bBtnPanelDolny.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelDolny.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnPanelDolny.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelDolny.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnPanelDolny.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelDolny.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnPanelDolny.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnPanelDolny.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnPanelDolny.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPanelDolny.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnPanelDolny.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control);
        this.bBtnPanelDolny.Name = "bBtnPanelDolny";
        toolTipItem4.Text = "Shiftl + D - Pokaż/ukryj panel dolny.";
        superToolTip4.Items.Add(toolTipItem4);
        this.bBtnPanelDolny.SuperTip = superToolTip4;
        this.bBtnPanelDolny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemClick);
        this.bBtnPanelDolny.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemPress);
        this.bBtnPokazKlienta.Caption = "Pokaż klienta";
        this.bBtnPokazKlienta.Id = 9;
        this.bBtnPokazKlienta.ImageOptions.Image = WFAukcje.Properties.Resources.toolbar_pokaz_ico;
        this.bBtnPokazKlienta.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPokazKlienta.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnPokazKlienta.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPokazKlienta.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnPokazKlienta.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPokazKlienta.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnPokazKlienta.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnPokazKlienta.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnPokazKlienta.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPokazKlienta.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnPokazKlienta.Name = "bBtnPokazKlienta";
        toolTipItem5.Text = "Ctrl + K - Pokaż klienta w serwisie Allegro.";
        superToolTip5.Items.Add(toolTipItem5);
        this.bBtnPokazKlienta.SuperTip = superToolTip5;
        this.bBtnPokazKlienta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnPokazKlienta_ItemClick);
        this.bBtnWyslijWiadomosc.Caption = "Wyślij wiadomość";
        this.bBtnWyslijWiadomosc.Id = 10;
        this.bBtnWyslijWiadomosc.ImageOptions.Image = WFAukcje.Properties.Resources.toolbar_wiadomosc_ico;
        this.bBtnWyslijWiadomosc.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWyslijWiadomosc.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnWyslijWiadomosc.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWyslijWiadomosc.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnWyslijWiadomosc.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWyslijWiadomosc.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnWyslijWiadomosc.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnWyslijWiadomosc.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnWyslijWiadomosc.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWyslijWiadomosc.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnWyslijWiadomosc.Name = "bBtnWyslijWiadomosc";
        toolTipItem6.Text = "Ctrl + W - Wyślij wiadomość do klienta.";
        superToolTip6.Items.Add(toolTipItem6);
        this.bBtnWyslijWiadomosc.SuperTip = superToolTip6;
        this.bBtnWyslijWiadomosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnWyslijWiadomosc_ItemClick);
        this.bBtnOdswiez.Caption = "Odśwież";
        this.bBtnOdswiez.Id = 11;
        this.bBtnOdswiez.ImageOptions.Image = WFAukcje.Properties.Resources.odswiez;
        this.bBtnOdswiez.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnOdswiez.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnOdswiez.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnOdswiez.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnOdswiez.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnOdswiez.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnOdswiez.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnOdswiez.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnOdswiez.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnOdswiez.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnOdswiez.Name = "bBtnOdswiez";
        toolTipItem7.Text = "F5 - Odśwież zawartość ekranu.";
        superToolTip7.Items.Add(toolTipItem7);
        this.bBtnOdswiez.SuperTip = superToolTip7;
        this.bBtnOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnOdswiez_ItemClick);
        this.bBtnPrzeslijDoWFMag.Caption = "Prześlij do RALSAVEL Mag";
        this.bBtnPrzeslijDoWFMag.Id = 12;
        this.bBtnPrzeslijDoWFMag.ImageOptions.Image = WFAukcje.Properties.Resources.przeslij_do_wfmag;
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeslijDoWFMag.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnPrzeslijDoWFMag.Name = "bBtnPrzeslijDoWFMag";
        toolTipItem8.Text = "Ctrl + R - Prześlij transakcję na zamówienie w RALSAVEL Mag.";
        superToolTip8.Items.Add(toolTipItem8);
        this.bBtnPrzeslijDoWFMag.SuperTip = superToolTip8;
        this.bBtnPrzeslijDoWFMag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnPrzeslijDoWFMag_ItemClick);
        this.bBtnTranDodajDoczarnejListy.Caption = "Dodaj do czarnej listy";
        this.bBtnTranDodajDoczarnejListy.Id = 13;
        this.bBtnTranDodajDoczarnejListy.ImageOptions.Image = WFAukcje.Properties.Resources.dodaj_do_czarnej_listy;
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnTranDodajDoczarnejListy.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnTranDodajDoczarnejListy.Name = "bBtnTranDodajDoczarnejListy";
        toolTipItem9.Text = "Ctrl + Shift + K - Dodaj kontrahenta do czarnej listy.";
        superToolTip9.Items.Add(toolTipItem9);
        this.bBtnTranDodajDoczarnejListy.SuperTip = superToolTip9;
        this.bBtnTranDodajDoczarnejListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnTranDodajDoczarnejListy_ItemClick);
        this.bBtnGrupujTransakcje.Caption = "Grupuj transakcje";
        this.bBtnGrupujTransakcje.Id = 14;
        this.bBtnGrupujTransakcje.ImageOptions.Image = WFAukcje.Properties.Resources.grupowanie_ico;
        this.bBtnGrupujTransakcje.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnGrupujTransakcje.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnGrupujTransakcje.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnGrupujTransakcje.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnGrupujTransakcje.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnGrupujTransakcje.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnGrupujTransakcje.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnGrupujTransakcje.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnGrupujTransakcje.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnGrupujTransakcje.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnGrupujTransakcje.Name = "bBtnGrupujTransakcje";
        toolTipItem10.Text = "Ctrl + G - Utwórz grupę z zaznaczonych transakcji.";
        superToolTip10.Items.Add(toolTipItem10);
        this.bBtnGrupujTransakcje.SuperTip = superToolTip10;
        this.bBtnGrupujTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnGrupujTransakcje_ItemClick);
        this.bBtnRozgrupujTransakcje.Caption = "Rozgrupuj transakcje";
        this.bBtnRozgrupujTransakcje.Id = 15;
        this.bBtnRozgrupujTransakcje.ImageOptions.Image = WFAukcje.Properties.Resources.rozgrupuj_ico;
        this.bBtnRozgrupujTransakcje.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnRozgrupujTransakcje.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnRozgrupujTransakcje.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnRozgrupujTransakcje.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnRozgrupujTransakcje.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnRozgrupujTransakcje.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnRozgrupujTransakcje.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnRozgrupujTransakcje.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnRozgrupujTransakcje.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnRozgrupujTransakcje.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnRozgrupujTransakcje.Name = "bBtnRozgrupujTransakcje";
        toolTipItem11.Text = "Ctrl + Shift + G - Usuń grupę, do której należy wybrana transakcja.";
        superToolTip11.Items.Add(toolTipItem11);
        this.bBtnRozgrupujTransakcje.SuperTip = superToolTip11;
        this.bBtnRozgrupujTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnRozgrupujTransakcje_ItemClick);
        this.bBtnDodajInfoOPrzesylce.Caption = "Dodaj informacje o przesyłce";
        this.bBtnDodajInfoOPrzesylce.Id = 16;
        this.bBtnDodajInfoOPrzesylce.ImageOptions.Image = WFAukcje.Properties.Resources.Dodaj_info_o_przesylce;
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajInfoOPrzesylce.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnDodajInfoOPrzesylce.Name = "bBtnDodajInfoOPrzesylce";
        toolTipItem12.Text = "Shift + P - Dodaj informacje o przesyłce";
        superToolTip12.Items.Add(toolTipItem12);
        this.bBtnDodajInfoOPrzesylce.SuperTip = superToolTip12;
        this.bBtnDodajInfoOPrzesylce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnDodajInfoOPrzesylce_ItemClick);
        this.bBtnSynchronizujTran.Caption = "Synchronizuj aukcje i transakcje";
        this.bBtnSynchronizujTran.Id = 18;
        this.bBtnSynchronizujTran.ImageOptions.LargeImage = WFAukcje.Properties.Resources.synchronizacja_aukcji;
        this.bBtnSynchronizujTran.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujTran.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnSynchronizujTran.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujTran.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnSynchronizujTran.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujTran.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnSynchronizujTran.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnSynchronizujTran.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnSynchronizujTran.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujTran.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnSynchronizujTran.Name = "bBtnSynchronizujTran";
        toolTipItem13.Text = "Ctrl + F5 Synchronizuj aukcje i transakcje";
        superToolTip13.Items.Add(toolTipItem13);
        this.bBtnSynchronizujTran.SuperTip = superToolTip13;
        this.bBtnSynchronizujTran.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnSynchronizujTran_ItemClick);
        this.bBtnKasujWszystkieFiltry.Caption = "Kasuj wszystkie filtry";
        this.bBtnKasujWszystkieFiltry.Id = 19;
        this.bBtnKasujWszystkieFiltry.ImageOptions.Image = WFAukcje.Properties.Resources.kasuj_filtry_ico;
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnKasujWszystkieFiltry.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnKasujWszystkieFiltry.Name = "bBtnKasujWszystkieFiltry";
        toolTipItem14.Text = "Kasuje wszystkie filtry ustawione w listach, nagłówkach tabeli głównej i tabel sz" +
            "czegółów.";
        superToolTip14.Items.Add(toolTipItem14);
        this.bBtnKasujWszystkieFiltry.SuperTip = superToolTip14;
        this.bBtnKasujWszystkieFiltry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnKasujWszystkieFiltry_ItemClick);
        this.bBtnUsunTransakcje.Caption = "Usuń transakcje";
        this.bBtnUsunTransakcje.Id = 20;
        this.bBtnUsunTransakcje.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_usun_ico;
        this.bBtnUsunTransakcje.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUsunTransakcje.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnUsunTransakcje.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUsunTransakcje.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnUsunTransakcje.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUsunTransakcje.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnUsunTransakcje.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnUsunTransakcje.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnUsunTransakcje.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUsunTransakcje.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnUsunTransakcje.Name = "bBtnUsunTransakcje";
        toolTipItem15.Text = "Del - usuń transakcje";
        superToolTip15.Items.Add(toolTipItem15);
        this.bBtnUsunTransakcje.SuperTip = superToolTip15;
        this.bBtnUsunTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnUsunTransakcje_ItemClick);
        this.bBtnAnulujTransakcje.Caption = "Anuluj transakcje";
        this.bBtnAnulujTransakcje.Id = 21;
        this.bBtnAnulujTransakcje.ImageOptions.Image = WFAukcje.Properties.Resources.oznaczony_nie;
        this.bBtnAnulujTransakcje.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnAnulujTransakcje.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnAnulujTransakcje.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnAnulujTransakcje.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnAnulujTransakcje.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnAnulujTransakcje.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnAnulujTransakcje.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnAnulujTransakcje.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnAnulujTransakcje.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnAnulujTransakcje.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnAnulujTransakcje.Name = "bBtnAnulujTransakcje";
        this.bBtnAnulujTransakcje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnBlokujTransakcje_ItemClick);
        this.bBtnWycofajAnulowanie.Caption = "Wycofaj anulowanie";
        this.bBtnWycofajAnulowanie.Id = 22;
        this.bBtnWycofajAnulowanie.ImageOptions.Image = WFAukcje.Properties.Resources.oznaczony_tak;
        this.bBtnWycofajAnulowanie.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajAnulowanie.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnWycofajAnulowanie.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajAnulowanie.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnWycofajAnulowanie.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajAnulowanie.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnWycofajAnulowanie.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnWycofajAnulowanie.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnWycofajAnulowanie.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajAnulowanie.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnWycofajAnulowanie.Name = "bBtnWycofajAnulowanie";
        this.bBtnWycofajAnulowanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnWycofajAnulowanie_ItemClick);
        this.bBtnPrzeniesDoNieudanych.Caption = "Przenieś do nieudanych";
        this.bBtnPrzeniesDoNieudanych.Id = 23;
        this.bBtnPrzeniesDoNieudanych.ImageOptions.Image = WFAukcje.Properties.Resources.transakcje_przenies_nieudane;
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPrzeniesDoNieudanych.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnPrzeniesDoNieudanych.Name = "bBtnPrzeniesDoNieudanych";
        this.bBtnPrzeniesDoNieudanych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnPrzeniesDoNieudanych_ItemClick);
        this.bBtnWycofajZNieudanych.Caption = "Wycofaj z nieudanych";
        this.bBtnWycofajZNieudanych.Id = 24;
        this.bBtnWycofajZNieudanych.ImageOptions.Image = WFAukcje.Properties.Resources.transakcje_wycofaj_nieudane;
        this.bBtnWycofajZNieudanych.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajZNieudanych.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnWycofajZNieudanych.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajZNieudanych.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnWycofajZNieudanych.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajZNieudanych.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnWycofajZNieudanych.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnWycofajZNieudanych.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnWycofajZNieudanych.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnWycofajZNieudanych.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnWycofajZNieudanych.Name = "bBtnWycofajZNieudanych";
        this.bBtnWycofajZNieudanych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnWycofajZNieudanych_ItemClick);
        this.bBtnZwrotProwizji.ActAsDropDown = true;
        this.bBtnZwrotProwizji.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
        this.bBtnZwrotProwizji.Caption = "Zwrot\r\nprowizji  ";
        this.bBtnZwrotProwizji.DropDownControl = this.popupZwrotProwizji;
        this.bBtnZwrotProwizji.Id = 25;
        this.bBtnZwrotProwizji.ImageOptions.Image = WFAukcje.Properties.Resources.ribbon_zwrot_prowizji_ico;
        this.bBtnZwrotProwizji.ImageOptions.LargeImage = WFAukcje.Properties.Resources.ribbon_zwrot_prowizji_ico;
        this.bBtnZwrotProwizji.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZwrotProwizji.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnZwrotProwizji.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZwrotProwizji.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnZwrotProwizji.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZwrotProwizji.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnZwrotProwizji.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnZwrotProwizji.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnZwrotProwizji.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZwrotProwizji.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnZwrotProwizji.Name = "bBtnZwrotProwizji";
        this.popupZwrotProwizji.ItemLinks.Add(this.bBtnZlozWniosek);
        this.popupZwrotProwizji.ItemLinks.Add(this.bBtnSynchronizujWnioski);
        this.popupZwrotProwizji.Name = "popupZwrotProwizji";
        this.popupZwrotProwizji.Ribbon = this.ribbonControl3;
        this.bBtnZlozWniosek.Caption = "Złóż wniosek";
        this.bBtnZlozWniosek.Id = 47;
        this.bBtnZlozWniosek.ImageOptions.Image = WFAukcje.Properties.Resources.dodaj_16x16;
        this.bBtnZlozWniosek.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZlozWniosek.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnZlozWniosek.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZlozWniosek.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnZlozWniosek.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZlozWniosek.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnZlozWniosek.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnZlozWniosek.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnZlozWniosek.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnZlozWniosek.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnZlozWniosek.Name = "bBtnZlozWniosek";
        this.bBtnZlozWniosek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnZlozWniosek_ItemClick);
        this.bBtnSynchronizujWnioski.Caption = "Synchronizuj wnioski";
        this.bBtnSynchronizujWnioski.Id = 49;
        this.bBtnSynchronizujWnioski.ImageOptions.Image = WFAukcje.Properties.Resources.odswiez;
        this.bBtnSynchronizujWnioski.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujWnioski.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnSynchronizujWnioski.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujWnioski.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnSynchronizujWnioski.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujWnioski.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnSynchronizujWnioski.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnSynchronizujWnioski.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnSynchronizujWnioski.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnSynchronizujWnioski.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnSynchronizujWnioski.Name = "bBtnSynchronizujWnioski";
        this.bBtnSynchronizujWnioski.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnSynchronizujWnioski_ItemClick);
        this.bBtnPobierzKlienta.Caption = "Pobierz klienta";
        this.bBtnPobierzKlienta.Id = 1;
        this.bBtnPobierzKlienta.ImageOptions.Image = WFAukcje.Properties.Resources.przeslij_kontrahenta_ico;
        this.bBtnPobierzKlienta.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPobierzKlienta.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnPobierzKlienta.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPobierzKlienta.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnPobierzKlienta.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPobierzKlienta.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnPobierzKlienta.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnPobierzKlienta.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnPobierzKlienta.Name = "bBtnPobierzKlienta";
        this.bBtnPobierzKlienta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnPobierzKlienta_ItemClick);
        this.bBtnDodajTranBezFOD.Caption = "Dodaj transakcje bez FOD";
        this.bBtnDodajTranBezFOD.Id = 2;
        this.bBtnDodajTranBezFOD.ImageOptions.Image = WFAukcje.Properties.Resources.dodaj_16x16;
        this.bBtnDodajTranBezFOD.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajTranBezFOD.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnDodajTranBezFOD.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajTranBezFOD.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnDodajTranBezFOD.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajTranBezFOD.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnDodajTranBezFOD.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnDodajTranBezFOD.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnDodajTranBezFOD.Name = "bBtnDodajTranBezFOD";
        this.bBtnDodajTranBezFOD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnDodajTranBezFOD_ItemClick);
        this.bBtnUwagi.Caption = "Uwagi";
        this.bBtnUwagi.Id = 3;
        this.bBtnUwagi.ImageOptions.Image = WFAukcje.Properties.Resources.wybor;
        this.bBtnUwagi.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUwagi.ItemAppearance.Disabled.Options.UseFont = true;
        this.bBtnUwagi.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUwagi.ItemAppearance.Hovered.Options.UseFont = true;
        this.bBtnUwagi.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUwagi.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.bBtnUwagi.ItemAppearance.Normal.Options.UseFont = true;
        this.bBtnUwagi.ItemAppearance.Normal.Options.UseForeColor = true;
        this.bBtnUwagi.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.bBtnUwagi.ItemAppearance.Pressed.Options.UseFont = true;
        this.bBtnUwagi.Name = "bBtnUwagi";
        this.bBtnUwagi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bBtnUwagi_ItemClick);
        this.ribbonPage3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.ribbonPage3.Appearance.ForeColor = System.Drawing.Color.FromArgb(119, 119, 119);
        this.ribbonPage3.Appearance.Options.UseFont = true;
        this.ribbonPage3.Appearance.Options.UseForeColor = true;
        this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[4] { this.ribPageTransakcje, this.ribPageGrTranBezFOD, this.ribPageAllegro, this.ribbonPageGroup1 });
        this.ribbonPage3.Name = "ribbonPage3";
        this.ribbonPage3.Text = "Transakcje";
        this.ribPageTransakcje.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnTranDodaj);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnTranPopraw);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnUsunTransakcje);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnTranZarejestrujWplate);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnPrzeslijDoWFMag);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnPokazKlienta);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnWyslijWiadomosc);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnTranDodajDoczarnejListy);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnGrupujTransakcje);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnRozgrupujTransakcje);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnDodajInfoOPrzesylce);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnAnulujTransakcje);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnWycofajAnulowanie);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnPrzeniesDoNieudanych);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnWycofajZNieudanych);
        this.ribPageTransakcje.ItemLinks.Add(this.bBtnUwagi);
        this.ribPageTransakcje.Name = "ribPageTransakcje";
        this.ribPageTransakcje.Text = "Transakcje";
        this.ribPageGrTranBezFOD.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
        this.ribPageGrTranBezFOD.ItemLinks.Add(this.bBtnPobierzKlienta);
        this.ribPageGrTranBezFOD.ItemLinks.Add(this.bBtnDodajTranBezFOD);
        this.ribPageGrTranBezFOD.Name = "ribPageGrTranBezFOD";
        this.ribPageGrTranBezFOD.Text = "Transakcje bez FOD";
        this.ribPageGrTranBezFOD.Visible = false;
        this.ribPageAllegro.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
        this.ribPageAllegro.ItemLinks.Add(this.bBtnSynchronizujTran);
        this.ribPageAllegro.ItemLinks.Add(this.bBtnZwrotProwizji);
        this.ribPageAllegro.Name = "ribPageAllegro";
        this.ribPageAllegro.Text = "Allegro";
        this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
        this.ribbonPageGroup1.ItemLinks.Add(this.bBtnPanelBoczny);
        this.ribbonPageGroup1.ItemLinks.Add(this.bBtnPanelDolny);
        this.ribbonPageGroup1.ItemLinks.Add(this.bBtnOdswiez);
        this.ribbonPageGroup1.ItemLinks.Add(this.bBtnKasujWszystkieFiltry);
        this.ribbonPageGroup1.Name = "ribbonPageGroup1";
        this.ribbonPageGroup1.Text = "Widok";
        this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f);
        this.xtraTabControl1.Appearance.Options.UseFont = true;
        this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25f);
        this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
        this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.xtraTabControl1.Location = new System.Drawing.Point(0, 128);
        this.xtraTabControl1.LookAndFeel.SkinName = "RALSAVEL-Skin";
        this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
        this.xtraTabControl1.Name = "xtraTabControl1";
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPageTransakcje;
        this.xtraTabControl1.Size = new System.Drawing.Size(1400, 541);
        this.xtraTabControl1.TabIndex = 0;
        this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[3] { this.xtraTabPageTransakcje, this.xtraTabPageNieudane, this.xtraTabPageBezFOD });
        this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
        this.xtraTabPageTransakcje.Controls.Add(this.transakcje1);
        this.xtraTabPageTransakcje.Name = "xtraTabPageTransakcje";
        this.xtraTabPageTransakcje.Size = new System.Drawing.Size(1398, 516);
        this.xtraTabPageTransakcje.Text = "Transakcje";
        this.transakcje1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f);
        this.transakcje1.Appearance.Options.UseFont = true;
        this.transakcje1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.transakcje1.gcDetAukcjeLoaded = false;
        this.transakcje1.gcDetTransakcjeWgrupieLoaded = false;
        this.transakcje1.gcDetWiadomosciLoaded = false;
        this.transakcje1.gcTransakcjeLoaded = false;
        this.transakcje1.Location = new System.Drawing.Point(0, 0);
        this.transakcje1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        this.transakcje1.Name = "transakcje1";
        this.transakcje1.ParentMainTransakcjeForm = null;
        this.transakcje1.Size = new System.Drawing.Size(1398, 516);
        this.transakcje1.TabIndex = 0;
        this.xtraTabPageNieudane.Controls.Add(this.transakcjeNieudane);
        this.xtraTabPageNieudane.Name = "xtraTabPageNieudane";
        this.xtraTabPageNieudane.Size = new System.Drawing.Size(1398, 535);
        this.xtraTabPageNieudane.Text = "Transakcje nieudane";
        this.transakcjeNieudane.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f);
        this.transakcjeNieudane.Appearance.Options.UseFont = true;
        this.transakcjeNieudane.Dock = System.Windows.Forms.DockStyle.Fill;
        this.transakcjeNieudane.gcTransakcjeNieudaneLoaded = false;
        this.transakcjeNieudane.Location = new System.Drawing.Point(0, 0);
        this.transakcjeNieudane.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
        this.transakcjeNieudane.Name = "transakcjeNieudane";
        this.transakcjeNieudane.ParentMainTransakcjeForm = null;
        this.transakcjeNieudane.Size = new System.Drawing.Size(1398, 535);
        this.transakcjeNieudane.TabIndex = 0;
        this.xtraTabPageBezFOD.Controls.Add(this.transakcjeBezFOD1);
        this.xtraTabPageBezFOD.Name = "xtraTabPageBezFOD";
        this.xtraTabPageBezFOD.Size = new System.Drawing.Size(1398, 516);
        this.xtraTabPageBezFOD.Text = "Transakcje anulowane przez kupującego";
        this.transakcjeBezFOD1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.transakcjeBezFOD1.gcTransakcjeBezFODLoaded = false;
        this.transakcjeBezFOD1.Location = new System.Drawing.Point(0, 0);
        this.transakcjeBezFOD1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.transakcjeBezFOD1.Name = "transakcjeBezFOD1";
        this.transakcjeBezFOD1.ParentMainTransakcjeForm = null;
        this.transakcjeBezFOD1.Size = new System.Drawing.Size(1398, 516);
        this.transakcjeBezFOD1.TabIndex = 0;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(this.xtraTabControl1);
        base.Controls.Add(this.ribbonControl3);
        base.Name = "MainTransakcje";
        base.Size = new System.Drawing.Size(1400, 669);
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.popupZwrotProwizji)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
        this.xtraTabControl1.ResumeLayout(false);
        this.xtraTabPageTransakcje.ResumeLayout(false);
        this.xtraTabPageNieudane.ResumeLayout(false);
        this.xtraTabPageBezFOD.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
