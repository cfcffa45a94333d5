/*
 * Ribbon and keyboard handlers for the auction view. Most actions read the shared tabPageName and
 * forward the call to whichever of the six list controls, aukcje1 through aukcje6, belongs to that
 * tab, after first copying the tab name into that control's strTabName. Actions on a single
 * listing first require Globalne.IdAukcji to be set, and otherwise show an info message.
 * ProcessCmdKey maps shortcut keys onto the same ribbon buttons through PerformClick, so a
 * shortcut fires only while UstawOpcjeGrupyAukcji has left its button enabled. Synchronization
 * opens a non-modal progress form and reloads the selected auction in sPrg_FormClosed once that
 * form closes with a positive result.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;

using WFAukcje.Klasy;
using DevExpress.XtraBars;

namespace WFAukcje.Kontrolki
{
    public partial class MainAukcje : DevExpress.XtraEditors.XtraUserControl
    {
        #region Usuwanie
        /// <summary>
        /// Deletes through the list control of the active tab. strTabName is written before
        /// UsunAukcje runs, so the control knows which tab it serves. A tab name outside
        /// xtraTabPage10 to xtraTabPage15 matches no case, and nothing happens, with no message.
        /// </summary>
        private void MainUsunAukcje()
        {
            // A null auction id means nothing is selected; the user gets the info message below
            // instead of any call into a list control.
            if (Globalne.IdAukcji != null)
            {
                // Each case pairs one tab page with one list control; the six cases differ only in
                // which control receives the call.
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.UsunAukcje(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.UsunAukcje(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.UsunAukcje(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.UsunAukcje(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.UsunAukcje(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.UsunAukcje(); break;
                }
            }
            else
            {
                Utils.InfoMessage("Wybierz lub zaznacz aukcje, które chcesz usunąć!");
            }
        }
        #endregion

        private void barButtonGroup1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #region Kliknięcie Odśwież
        /// <summary>
        /// Reloads the active tab's list. F5 in ProcessCmdKey clicks barButtonItem6, whose name
        /// this handler carries. Unlike the single-listing actions it needs no selected auction.
        /// The tab name is passed twice: once through strTabName and once as the WczytajAukcje
        /// argument.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (tabPageName)
            {
                case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.WczytajAukcje(tabPageName); break;
                case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.WczytajAukcje(tabPageName); break;
                case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.WczytajAukcje(tabPageName); break;
                case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.WczytajAukcje(tabPageName); break;
                case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.WczytajAukcje(tabPageName); break;
                case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.WczytajAukcje(tabPageName); break;
            }
        }
        #endregion

        #region Kliknięcie Pokaż w Serwisie
        /// <summary>
        /// Does nothing when NumerAukcji is null or empty, so no lookup runs without a listing
        /// number.
        /// </summary>
        private void barButtonItem22_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(Globalne.NumerAukcji))
            {
                //Aktualności
                Globalne.AktualnosciUrlPulpit = ProcedurySkladowane.FuncPodajURLPokazWSerwisie(Globalne.NumerAukcji);
                // The link is stored in the shared Globalne field before the main form's
                // ZmienBackStage flag is raised, so both values are already set together by the
                // time this handler returns.
                Formularze.MainForm.ZmienBackStage = true;
            }
        }
        #endregion

        #region Proces hotkeys dla Ribbona
        /// <summary>
        /// Public entry points for shortcut keys handled outside this control. Each one only clicks
        /// the matching ribbon button, so the same ItemClick handler runs as it would for a mouse
        /// click.
        /// </summary>
        public void PoprawAukcjeSkrotKlawiatury()
        {
            bBtnPopraw.PerformClick();
        }
        public void DodajAukcjeSkrotKlawiatury()
        {
            bBtnDodajAukcje.PerformClick();
        }
        public void UsunAukcjeSkrotKlawiatury()
        {
            bBtnUsun.PerformClick();
        }
        /// <summary>
        /// The ribbon click for ending listings goes through MainZakonczAukcje, which holds the
        /// selection check.
        /// </summary>
        private void sbtnZakoncz_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainZakonczAukcje();
        }
        #endregion

        #region Kończenie Aukcji
        /// <summary>
        /// Ends the selected listings via the active tab's control. The license check after the
        /// switch runs whenever an auction id is set, even if the tab name matched no case and
        /// nothing was ended.
        /// </summary>
        private void MainZakonczAukcje()
        {
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.ZakonczAukcje(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.ZakonczAukcje(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.ZakonczAukcje(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.ZakonczAukcje(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.ZakonczAukcje(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.ZakonczAukcje(); break;
                }
                //Dodaj wykonanie po zakończeniu działania funkcje w celu sprawdzenia ograniczeń licencyjnych
                Program.SprawdzStanLicencji();
            }
            else
            {
                Utils.InfoMessage("Wybierz lub zaznacz aukcje, które chcesz zakończyć!");
            }
        }
        #endregion

        #region Dodawanie Opisu
        /// <summary>
        /// Thin click handler; the selection check and tab dispatch live in MainDodajOpis.
        /// </summary>
        private void bBtnDodajOpis_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainDodajOpis();
        }
        /// <summary>
        /// Adds a description to the selection of the active tab, using the same null-id guard and
        /// tab-to-control mapping as deleting.
        /// </summary>
        private void MainDodajOpis()
        {
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.DodajOpis(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.DodajOpis(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.DodajOpis(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.DodajOpis(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.DodajOpis(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.DodajOpis(); break;
                }
            }
            else
            {
                Utils.InfoMessage("Wybierz lub zaznacz aukcje, do których chcesz dodać opis!");
            }
        }
        #endregion

        #region Archiwizacja Aukcji
        /// <summary>
        /// Thin click handler; the work is done in MainArchiwizujAukcje.
        /// </summary>
        private void bBtnArchiwizuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainArchiwizujAukcje();
        }
        /// <summary>
        /// Archives the selection through the active tab's control. With a null auction id only the
        /// info message is shown.
        /// </summary>
        private void MainArchiwizujAukcje()
        {
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.ArchiwizujAukcje(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.ArchiwizujAukcje(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.ArchiwizujAukcje(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.ArchiwizujAukcje(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.ArchiwizujAukcje(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.ArchiwizujAukcje(); break;
                }
            }
            else
            {
                Utils.InfoMessage("Wybierz lub zaznacz aukcje które chcesz archiwizować!");
            }
        }
        #endregion

        #region Wystawianie Ponowne Aukcji
        /// <summary>
        /// Thin click handler for relisting; the guard and dispatch are in
        /// MainWystawAukcjePonownie.
        /// </summary>
        private void sbtnWystawPonownie_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainWystawAukcjePonownie();
        }
        /// <summary>
        /// Relists the selection through the active tab's control, following the same pattern: null
        /// id gives a message, an unknown tab name does nothing.
        /// </summary>
        private void MainWystawAukcjePonownie()
        {
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.WystawAukcjePonownie(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.WystawAukcjePonownie(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.WystawAukcjePonownie(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.WystawAukcjePonownie(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.WystawAukcjePonownie(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.WystawAukcjePonownie(); break;
                }
            }
            else
            {
                Utils.InfoMessage("Wybierz lub zaznacz aukcje, które chcesz wystawić ponownie!");
            }
        }
        #endregion

        #region Tworzenie Towarów Z Aukcji
        private void bBtnDodajTowarDoMag_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainDodajTowarZAukcji();
        }
        /// <summary>
        /// This creates stock items in RALSAVEL Mag from the selected listings through the grid of the
        /// current tab.
        /// </summary>
        private void MainDodajTowarZAukcji()
        {
            // Same guard and dispatch as the other single-listing actions; only the method called
            // on the list control differs.
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.DodajTowarZaukcji(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.DodajTowarZaukcji(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.DodajTowarZaukcji(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.DodajTowarZaukcji(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.DodajTowarZaukcji(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.DodajTowarZaukcji(); break;
                }
            }
            else
            {
                // The \r\n splits the message box text over two lines.
                Utils.InfoMessage("Wybierz lub zaznacz aukcje na podstawie \r\n" + "których chcesz utworzyć towary w RALSAVEL Mag!");
            }
        }
        #endregion

        #region Synchronizacja Aukcji Z Serwisem Aukcyjnym
        /// <summary>
        /// Starts synchronizing listings with the auction service, but only while
        /// Globalne.synchroAukcjeTransakcje is false. When it is true the click is ignored without
        /// a message.
        /// </summary>
        private void bBtnSynchronizujAukcje_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Globalne.synchroAukcjeTransakcje)
            {
                // Each click creates a new progress form; the operation to perform is chosen by
                // the enum value passed to its constructor.
                Formularze.SynchroProgress sPrg = new Formularze.SynchroProgress(Enumeratory.SynchronizacjaOperacje.Aukcje);
                sPrg.FormClosed += new FormClosedEventHandler(sPrg_FormClosed);
                // Show is non-modal, so this method returns at once. The outcome is handled in
                // sPrg_FormClosed, which is why the handler is attached before showing.
                sPrg.Show();
            }
        }
        /// <summary>
        /// Same flow as the synchronize button, but with the AukcjeTrwajace operation. Both buttons
        /// share the one close handler.
        /// </summary>
        private void bBtnPobierzWszystkieAukcje_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Globalne.synchroAukcjeTransakcje)
            {
                Formularze.SynchroProgress sPrg = new Formularze.SynchroProgress(Enumeratory.SynchronizacjaOperacje.AukcjeTrwajace);
                sPrg.FormClosed += new FormClosedEventHandler(sPrg_FormClosed);
                sPrg.Show();
            }
        }
        /// <summary>
        /// Runs when either synchronization form closes. The selected auction is reloaded only if
        /// three things hold: the auctions backstage tab is still the active one, the form reports
        /// bRezultatWykonaniaOkna as true, and an auction id is set. For example, if the user
        /// switched to another backstage tab meanwhile, nothing is reloaded, even after a
        /// successful run.
        /// </summary>
        private void sPrg_FormClosed(object sender, FormClosedEventArgs e)
        {
            Formularze.SynchroProgress sPrg = sender as Formularze.SynchroProgress;
            if (Globalne.ActiveBackStageTab == "BackStageAukcje") //gdy nadal jest to formularz na wierzchu
            {
                if (sPrg.bRezultatWykonaniaOkna == true)
                {
                    if (Globalne.IdAukcji != null)
                        MainWczytajAukcje((int)Globalne.IdAukcji);
                }
            }
            // Detaches the handler from the closed form. A new delegate for the same method and
            // target compares equal to the one added, so this removes the earlier subscription.
            sPrg.FormClosed -= new FormClosedEventHandler(sPrg_FormClosed);
        }
        #endregion

        #region Hotkeys
        /// <summary>
        /// Maps shortcut keys to ribbon actions, but only when the license state is not
        /// Ograniczona; in that state every key goes straight to the base class. Returning true
        /// marks a key as handled. When a button is disabled its branch falls through, and the key
        /// reaches base.ProcessCmdKey. keyData carries the modifiers too, so Insert and
        /// Shift+Insert are different values and never match each other's branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                // Every button branch below follows the same rule: act only if the button is
                // enabled, because UstawOpcjeGrupyAukcji disables buttons by selection state and
                // access rights, and a shortcut must not get around that.
                if (keyData == Keys.Insert)//dodaj aukcje
                {
                    if (bBtnDodajAukcje.Enabled)
                    {
                        bBtnDodajAukcje.PerformClick();
                        return true;
                    }
                }
                if (keyData == Keys.F2) //modyfikuj aukcje
                {
                    if (bBtnPopraw.Enabled)
                    {
                        bBtnPopraw.PerformClick();
                        return true;
                    }
                }
                if (keyData == (Keys.Shift | Keys.Insert)) // kopiuj
                {
                    if (bBtnPowiel.Enabled)
                    {
                        bBtnPowiel.PerformClick();
                        return true;
                    }
                }
                if (keyData == Keys.Delete) //usun aukcje
                {
                    if (bBtnUsun.Enabled)
                    {
                        bBtnUsun.PerformClick();
                        return true;
                    }
                }
                if (keyData == Keys.F10) //wystaw aukcje
                {
                    if (bBtnWystaw.Enabled)
                    {
                        bBtnWystaw.PerformClick();
                        return true;
                    }
                }
                if (keyData == Keys.F3) //dodaj towar
                {
                    if (bBtnPrzypiszArtykul.Enabled)
                    {
                        bBtnPrzypiszArtykul.PerformClick();
                        return true;
                    }
                }
                if (keyData == (Keys.Control | Keys.K)) //zakoncz aukcje
                {
                    if (bBtnZakoncz.Enabled)
                    {
                        bBtnZakoncz.PerformClick();
                        return true;
                    }
                }
                if (keyData == (Keys.Control | Keys.T)) //Sprawdz Koszty Wystawienia aukcji
                {
                    if (bBtnSprawdzKosztyWyst.Enabled)
                    {
                        bBtnSprawdzKosztyWyst.PerformClick();
                        return true;
                    }
                }
                if (keyData == (Keys.Control | Keys.F10)) //wystaw aukcje ponownie
                {
                    if (bBtnWystawPonownie.Enabled)
                    {
                        bBtnWystawPonownie.PerformClick();
                        return true;
                    }
                }
                // Unlike the other shortcuts, this calls UkryjPanelPionowy directly; the button's
                // Enabled state serves only as a guard.
                if (keyData == (Keys.Control | Keys.Shift | Keys.B)) //pokaz/ukryj panel boczny
                {
                    if (bBtnPanelBoczny.Enabled)
                    {
                        this.UkryjPanelPionowy();
                        return true;
                    }
                }

                if (keyData == (Keys.Control | Keys.F5)) //Pobierz Aukcje / Synchronizuj ze strona aukcyjna
                {
                    if (bBtnSynchronizujAukcje.Enabled)
                    {
                        bBtnSynchronizujAukcje.PerformClick();
                        return true;
                    }
                }
                // Like the side panel shortcut, this calls UkryjPanelDolny directly instead of
                // clicking the button.
                if (keyData == (Keys.Control | Keys.Shift | Keys.D)) //pokaz/ukryj panel dolny
                {
                    if (bBtnPanelDolny.Enabled)
                    {
                        this.UkryjPanelDolny();
                        return true;
                    }
                }
                // Plain F5 and Ctrl+F5 are separate keyData values: F5 refreshes the list, while
                // Ctrl+F5 starts synchronization.
                if (keyData == Keys.F5) //Odśwież
                {
                    if (barButtonItem6.Enabled)
                    {
                        barButtonItem6.PerformClick();
                        return true;
                    }
                }
                if (keyData == (Keys.Control | Keys.S)) //Pokaż w serwisie
                {
                    if (barButtonItemPokazWSerwisie.Enabled)
                    {
                        barButtonItemPokazWSerwisie.PerformClick();
                        return true;
                    }
                }
                // Acts on the selected auction after a yes/no question, with no button guard. The
                // key counts as handled only when the stored procedure reports success. On No, on
                // a missing id, or on failure it falls through to the base class.
                if (keyData == (Keys.Control | Keys.Shift | Keys.F7)) //Oznacz aukcję jako zaimportowaną z allegro.
                {
                    DialogResult wynik = Utils.Pytanie("Czy chcesz oznaczyć aukcję jako zaimportowaną z Allegro?\r\nSpowoduje to brak możliwości pobrania szczegółów aukcji a tym samym możliwości jej powielania czy wystawiania ponownie.");
                    if (wynik == DialogResult.Yes)
                    {
                        // With a null id the lifted comparison with 0 yields false, so the block
                        // is skipped without any cast of a null value.
                        if (Globalne.IdAukcji > 0 && Globalne.IdAukcji != null)
                        {
                            if (ProcedurySkladowane.OznaczAukcjeJakoZaimportowana((int)Globalne.IdAukcji))
                            {
                                WFAukcje.Klasy.Utils.InfoMessage("Aukcja została oznaczona jako zaimportowana.");
                                return true;
                            }
                        }
                    }

                }
                // Downloads listing details after confirmation. Two checks come first: the auction
                // must have an assigned article, since ZwrocIdArtykuluAukcji returning 0 stops it,
                // and the REST token must be valid. On either failure the method returns false,
                // which also skips base.ProcessCmdKey.
                if (keyData == (Keys.Control | Keys.Shift | Keys.F8)) //Pobierz szczegóły aukcji z allegro.
                {
                    DialogResult wynik = Utils.Pytanie("Czy chcesz pobrać szczegóły aukcji z portalu Allegro?");
                    if (wynik == DialogResult.Yes)
                    {
                        if (Globalne.IdAukcji > 0 && Globalne.IdAukcji != null)
                        {
                            if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(Globalne.IdAukcji) == 0)
                            {
                                Utils.ErrorMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji((int)Globalne.IdAukcji) + "\" nie posiada przypisanego artykułu. Operacja została przerwana.");
                                return false;
                            }
                            if (!Utils.SprawdzWaznoscTokenaRest())
                            {
                                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
                                return false;
                            }
                            // The bearer is read only after the token check has passed, and it is
                            // handed to the request together with the auction id, connection
                            // string and configuration id.
                            string bearer = ProcedurySkladowane.PobierzBearer();
                            // An empty string from PobierzSzczegolyAukcji is treated as success.
                            // Any other return value shows nothing here and lets the key fall
                            // through to the base class.
                            if (PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(bearer, (int)Globalne.IdAukcji, Globalne.ConnectionString, (int)(Globalne.IdKonfiguracji)) == "")
                            {
                                Utils.InfoMessage("Pobrano szczegóły aukcji.");
                                return true;
                            }
                        }
                    }

                }
                // Opens the log dialog modally for the selected auction's number. No true is
                // returned afterwards, so once the dialog closes the key still goes on to the base
                // class.
                if (keyData == (Keys.Control | Keys.Shift | Keys.F9)) //otwórz dziennik
                {
                    if (Globalne.IdAukcji > 0 && Globalne.IdAukcji != null)
                    {
                        Formularze.DaneDziennikow DaneDziennikow = new Formularze.DaneDziennikow("aukcje", Globalne.NumerAukcji);
                        DaneDziennikow.ShowDialog();
                    }
                }
            }
            // Reached for unmapped keys, for disabled buttons, for the restricted license state,
            // and for the branches above that did not return.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Sprawdz Koszty Wystawienia Aukcji
        /// <summary>
        /// Thin click handler, also reached by Ctrl+T through PerformClick.
        /// </summary>
        private void bBtnSprawdzKosztyWyst_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainSprawdzKoszty();
        }
        /// <summary>
        /// Checks listing costs through the active tab's control. Like the other single-listing
        /// actions it needs a set auction id.
        /// </summary>
        private void MainSprawdzKoszty()
        {
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.SprawdzKoszty(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.SprawdzKoszty(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.SprawdzKoszty(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.SprawdzKoszty(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.SprawdzKoszty(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.SprawdzKoszty(); break;
                }
            }
            else
            {
                Utils.InfoMessage("Wybierz lub zaznacz aukcje, której koszty chcesz sprawdzić!");
            }
        }
        #endregion

        /// <summary>
        /// Opens the delivery forms dialog modally. It depends on neither the selected auction nor
        /// the active tab.
        /// </summary>
        private void bBtnFormyDostawy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Formularze.DaneDostawy dd = new Formularze.DaneDostawy();
            dd.ShowDialog();
        }

        #region Kasowanie filtrów we wszystkich tabelach aukcji
        /// <summary>
        /// Clears every filter of the active tab's list control through Utils.KasujWszystkieFiltry.
        /// No auction needs to be selected.
        /// </summary>
        private void bBtnKasujWszystkieFiltry_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (tabPageName)
            {
                case "xtraTabPage10": aukcje1.strTabName = tabPageName; Utils.KasujWszystkieFiltry(aukcje1); break;
                case "xtraTabPage11": aukcje2.strTabName = tabPageName; Utils.KasujWszystkieFiltry(aukcje2); break;
                case "xtraTabPage12": aukcje3.strTabName = tabPageName; Utils.KasujWszystkieFiltry(aukcje3); break;
                case "xtraTabPage13": aukcje4.strTabName = tabPageName; Utils.KasujWszystkieFiltry(aukcje4); break;
                case "xtraTabPage14": aukcje5.strTabName = tabPageName; Utils.KasujWszystkieFiltry(aukcje5); break;
                case "xtraTabPage15": aukcje6.strTabName = tabPageName; Utils.KasujWszystkieFiltry(aukcje6); break;
            }
        }
        #endregion

        /// <summary>
        /// Sets which auction buttons are enabled. When stan is false, every button here is
        /// disabled. When stan is true, each guarded group is enabled only if
        /// SprawdzDostepDoFunkcji grants its key. For example, with stan true, access to AukAukcjeE
        /// but not to AukAukcjeU, the add, edit, copy and end buttons are enabled while delete
        /// stays disabled. The hotkeys in ProcessCmdKey check these same Enabled flags.
        /// </summary>
        private void UstawOpcjeGrupyAukcji(bool stan)
        {
            if (stan == true && Utils.SprawdzDostepDoFunkcji("AukAukcjeE") == true)
            {
                bBtnDodajAukcje.Enabled = true;
                bBtnPopraw.Enabled = true;
                bBtnPowiel.Enabled = true;
                bBtnZakoncz.Enabled = true;
            }
            else
            {
                bBtnDodajAukcje.Enabled = false;
                bBtnPopraw.Enabled = false;
                bBtnPowiel.Enabled = false;
                bBtnZakoncz.Enabled = false;
            }
            // Listing and relisting share one access key, so they are always enabled or disabled
            // together.
            if (stan == true && Utils.SprawdzDostepDoFunkcji("AukAukcjeW") == true)
            {
                bBtnWystaw.Enabled = true;
                bBtnWystawPonownie.Enabled = true;
            }
            else
            {
                bBtnWystaw.Enabled = false;
                bBtnWystawPonownie.Enabled = false;
            }
            if (stan == true && Utils.SprawdzDostepDoFunkcji("AukAukcjePrzypTowar") == true)
            {
                bBtnPrzypiszArtykul.Enabled = true;
            }
            else
            {
                bBtnPrzypiszArtykul.Enabled = false;
            }
            if (stan == true && Utils.SprawdzDostepDoFunkcji("AukAukcjeU") == true)
            {
                bBtnUsun.Enabled = true;
            }
            else
            {
                bBtnUsun.Enabled = false;
            }
            // These five buttons follow stan alone, with no access check.
            bBtnArchiwizuj.Enabled = stan;
            bBtnDodajOpis.Enabled = stan;
            bBtnDodajTowarDoMag.Enabled = stan;
            bBtnSprawdzKosztyWyst.Enabled = stan;
            bBtnDodajUwagiAukcji.Enabled = stan;
        }
        /// <summary>
        /// Thin click handler; the guard and dispatch are in MainDodajUwagi.
        /// </summary>
        private void bBtnDodajUwagiAukcji_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainDodajUwagi();
        }
        #region Dodaj uwagi
        /// <summary>
        /// Adds notes to the selected auction through the active tab's control. A null auction id
        /// only shows the message.
        /// </summary>
        private void MainDodajUwagi()
        {
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.DodajUwagi(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.DodajUwagi(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.DodajUwagi(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.DodajUwagi(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.DodajUwagi(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.DodajUwagi(); break;
                }
            }
            else
            {
                Utils.InfoMessage("Wybierz aukcję, do której chcesz dodać uwagi!");
            }
        }
        #endregion

        /// <summary>
        /// Thin click handler; the guard and dispatch are in MainKopiujAukcje.
        /// </summary>
        private void bBtnKopiujAukcje_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainKopiujAukcje();
        }
        #region Kopiuj aukcje
        /// <summary>
        /// Copies the selected auction via the active tab's control. It needs a set auction id, as
        /// the other single-listing actions do.
        /// </summary>
        private void MainKopiujAukcje()
        {
            if (Globalne.IdAukcji != null)
            {
                switch (tabPageName)
                {
                    case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.KopiujAukcje(); break;
                    case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.KopiujAukcje(); break;
                    case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.KopiujAukcje(); break;
                    case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.KopiujAukcje(); break;
                    case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.KopiujAukcje(); break;
                    case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.KopiujAukcje(); break;
                }
            }
            else
            {
                Utils.InfoMessage("Wybierz aukcję, którą chcesz skopiować!");
            }
        }


        #endregion

        /// <summary>
        /// Thin click handler for fetching listings; the work is done in MainPobierzAukcje.
        /// </summary>
        private void bBtnPobierzAukcje_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainPobierzAukcje();
        }

        #region Pobierz aukcje
        /// <summary>
        /// Fetches listings through the active tab's control. Like refresh and clearing filters, it
        /// needs no selected auction, so there is no id guard here.
        /// </summary>
        private void MainPobierzAukcje()
        {
            switch (tabPageName)
            {
                case "xtraTabPage10": aukcje1.strTabName = tabPageName; aukcje1.PobierzAukcje(); break;
                case "xtraTabPage11": aukcje2.strTabName = tabPageName; aukcje2.PobierzAukcje(); break;
                case "xtraTabPage12": aukcje3.strTabName = tabPageName; aukcje3.PobierzAukcje(); break;
                case "xtraTabPage13": aukcje4.strTabName = tabPageName; aukcje4.PobierzAukcje(); break;
                case "xtraTabPage14": aukcje5.strTabName = tabPageName; aukcje5.PobierzAukcje(); break;
                case "xtraTabPage15": aukcje6.strTabName = tabPageName; aukcje6.PobierzAukcje(); break;
            }
        }
        #endregion
    }
}
