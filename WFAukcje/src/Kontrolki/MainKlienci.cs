/*
 * Hosts the Klienci grid control under a ribbon and passes ribbon clicks and keyboard shortcuts on
 * to it, so almost every action here is a one-line call into klienci1. The constructor links
 * klienci1 back to this control and applies the license state to the Klienci ribbon group. After
 * each load, the record count in Globalne.IloscRekordowNaGridzie and the user's rights decide
 * which ribbon buttons are enabled, and Globalne.czyAllegroAktywne decides whether five of them
 * are shown. Two check buttons track whether the vertical and bottom panels of klienci1 are
 * hidden, and their Down state can be restored from saved control settings.
 */
using System.Windows.Forms;
using WFAukcje.Klasy;
using DevExpress.XtraBars;
using DevExpress.Utils;
using PELSANIA.RALSAVEL.Administrator;

namespace WFAukcje.Kontrolki
{
    public partial class MainKlienci : DevExpress.XtraEditors.XtraUserControl
    {
        public string tabPageName = "";


        public MainKlienci()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the designer code sets
            // ParentMainKlienciForm to null while building klienci1 and would overwrite an earlier
            // assignment.
            klienci1.ParentMainKlienciForm = this;
            KontrolaLicencji();
        }

        /// <summary>
        /// Disables the Klienci ribbon group when the license state is Ograniczona, and re-enables
        /// it only when the state equals StateOriginal. Any other state leaves the group as it was.
        /// </summary>
        public void KontrolaLicencji()
        {
            if (Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
            {
                Utils.UstawStanGrupyWstazki(ribPageKlienci, false);
            }
            else if (Program.RalsavelAdmin.Licencja.State == Program.RalsavelAdmin.Licencja.StateOriginal && Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
            {
                Utils.UstawStanGrupyWstazki(ribPageKlienci, true);
            }
        }

        public void MainUstawFocusNaGrid()
        {
            klienci1.UstawFocusNaGrida();
        }

        /// <summary>
        /// The enabling branch reads the record count after the grid has been reloaded. With zero
        /// rows only the ribbon is updated, and the popup buttons of klienci1 keep whatever state
        /// they had.
        /// </summary>
        public void MainWczytajKlientow()
        {
            klienci1.WczytajKlientow();
            UstawKontrolkiAllegroBsl();
            if (Globalne.IloscRekordowNaGridzie != 0)
            {
                UstawAktywnoscButtonowNaRibbonie(true);
                klienci1.UstawAktywnoscButtonowNaPopup(true);
            }
            else
            {
                UstawAktywnoscButtonowNaRibbonie(false);
                return;
            }
        }

        /// <summary>
        /// Hides rather than disables. Each of these buttons is linked once, in ribPageKlienci, so
        /// Links[0] is that single link. Its Enabled state is untouched, and ProcessCmdKey checks
        /// only Enabled, so the shortcuts of hidden buttons still fire.
        /// </summary>
        public void UstawKontrolkiAllegroBsl()
        {
            bBtnPokazKlienta.Links[0].Visible = Globalne.czyAllegroAktywne;
            bBtnWyslijWiadomosc.Links[0].Visible = Globalne.czyAllegroAktywne;
            bBtnDodajDoCzarnejListy.Links[0].Visible = Globalne.czyAllegroAktywne;
            bBtnUsunZCzarnejListy.Links[0].Visible = Globalne.czyAllegroAktywne;
            bBtnSynchroCzarnaLista.Links[0].Visible = Globalne.czyAllegroAktywne;
        }

        public void OdswiezSzczegoly()
        {
            klienci1.OdswiezSzczegoly();
        }

        /// <summary>
        /// Down is read as "panel hidden". If the button is not down, the vertical panel is hidden
        /// and the button is marked down; otherwise the panel is shown again.
        /// barButtonItem4_ItemClick, wired to the same button, also flips Down.
        /// </summary>
        private void barButtonItem4_ItemPress(object sender, ItemClickEventArgs e)
        {
            if (!barButtonItem4.Down)
            {
                klienci1.UkryjPanelPionowy(true);
                barButtonItem4.Down = true;
            }
            else
            {
                klienci1.UkryjPanelPionowy(false);
                barButtonItem4.Down = false;
            }
        }

        /// <summary>
        /// Same scheme as barButtonItem4_ItemPress, applied to the bottom (horizontal) panel and
        /// barButtonItem5.
        /// </summary>
        private void barButtonItem5_ItemPress(object sender, ItemClickEventArgs e)
        {
            if (!barButtonItem5.Down)
            {
                klienci1.UkryjPanelPoziomy(true);
                barButtonItem5.Down = true;
            }
            else
            {
                klienci1.UkryjPanelPoziomy(false);
                barButtonItem5.Down = false;
            }
        }

        /// <summary>
        /// Saves the layout of both split panels of klienci1; UruchomOdczytUstawienKontrolek reads
        /// them back.
        /// </summary>
        public void UruchomZapisUstawienKontrolek()
        {
            klienci1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Zapisz);
            klienci1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Zapisz);
        }

        /// <summary>
        /// A panel button is set down only when its read returns true. A false result leaves Down
        /// unchanged rather than clearing it.
        /// </summary>
        public void UruchomOdczytUstawienKontrolek()
        {
            if (klienci1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Odczytaj))
            {
                barButtonItem4.Down = true;
            }
            // Globalne.KlienciUstawieniaKontrolek must be non-null on entry, since Dispose is
            // called without a check. Because it is nulled here, a second call of this method
            // throws NullReferenceException unless the field is set again.
            Globalne.KlienciUstawieniaKontrolek.Dispose();
            Globalne.KlienciUstawieniaKontrolek = null;
            if (klienci1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Odczytaj))
            {
                barButtonItem5.Down = true;
            }
        }

        #region Buttony glowne
        /// <summary>
        /// Only flips Down; the panel itself is changed in barButtonItem4_ItemPress, not here.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barButtonItem4.Down)
            {
                barButtonItem4.Down = false;
            }
            else
            {
                barButtonItem4.Down = true;
            }
        }

        /// <summary>
        /// Only flips Down; the bottom panel is changed in barButtonItem5_ItemPress.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barButtonItem5.Down)
            {
                barButtonItem5.Down = false;
            }
            else
            {
                barButtonItem5.Down = true;
            }
        }

        /// <summary>
        /// Handlers in this region pass the action straight to klienci1. Apart from the Enabled
        /// state of the button, this control makes no checks of its own.
        /// </summary>
        private void bBtnPokazKlienta_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.PokazKlienta();
        }

        /// <summary>
        /// Refresh runs the full MainWczytajKlientow, so Allegro visibility and button enabling are
        /// recomputed as well. F5 reaches this handler through ProcessCmdKey.
        /// </summary>
        private void bBtnOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            MainWczytajKlientow();
        }

        private void bBtnDodajDoCzarnejListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.DodajDoCzarnejListy();
        }

        private void bBtnUsunZCzarnejListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.UsunZCzarnejListy();
        }

        private void bBtnSynchroCzarnaLista_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.SynchronizujCzarnaListe();
        }

        private void bBtnWyslijWiadomosc_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.WyslijWiadomosc();
        }

        private void bBtnPrzeniesKontrahentaDoWFMAG_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void bBtnDodajKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.DodajKlienta();
        }

        private void bBtnPopraKontrahenta_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.PoprawKlienta();
        }

        private void bBtnUsunKlienta_ItemClick(object sender, ItemClickEventArgs e)
        {
            klienci1.UsunKontrahenta();
        }
        #endregion

        /// <summary>
        /// Enabling needs both rows on the grid and a rights check, except add, which needs only the
        /// rights check. "AukKlienciE" gates add, edit
        /// and both blacklist buttons, and "AukKlienciU" gates delete. Show and message depend only
        /// on bValue.
        /// </summary>
        private void UstawAktywnoscButtonowNaRibbonie(bool bValue)
        {
            if (bValue && Utils.SprawdzDostepDoFunkcji("AukKlienciE")) //jezeli rekordow na grisie jest conajmniej 1 i uzytkownik ma uprawnienia do edytowania klientow to wtedy pozwalaj mu na dodawanie, edytowanie i przenoszenie na czarna liste//
            {
                bBtnDodajKontrahenta.Enabled = true;
                bBtnPopraKontrahenta.Enabled = true;
                bBtnDodajDoCzarnejListy.Enabled = true;
                bBtnUsunZCzarnejListy.Enabled = true;
            }
            else
            {
                // Example: no rows, but the user has AukKlienciE, so add stays enabled while edit
                // and both blacklist buttons are off. With rows but without AukKlienciE, all four
                // are off.
                bBtnDodajKontrahenta.Enabled = Utils.SprawdzDostepDoFunkcji("AukKlienciE");
                bBtnPopraKontrahenta.Enabled = false;
                bBtnDodajDoCzarnejListy.Enabled = false;
                bBtnUsunZCzarnejListy.Enabled = false;
            }

            if (bValue && Utils.SprawdzDostepDoFunkcji("AukKlienciU"))//jesli mamy rekordy i uzytkownik ma uprawnienia do usuwania to wtedy mozemy usuwac recznie klientow//
            {
                bBtnUsunKlienta.Enabled = true;
            }
            else
            {
                bBtnUsunKlienta.Enabled = false;
            }

            // bBtnSynchroCzarnaLista is never set in this method, so it stays enabled even with
            // zero rows.
            bBtnPokazKlienta.Enabled = bValue; //bez limit ograniczen//
            bBtnWyslijWiadomosc.Enabled = bValue; //bez limit ograniczen//
        }

        public void UstawBarButtonItems()
        {
            // Same row-count branching as the end of MainWczytajKlientow, but it neither reloads
            // the grid nor touches Allegro visibility.
            if (Globalne.IloscRekordowNaGridzie != 0)
            {
                UstawAktywnoscButtonowNaRibbonie(true);
                klienci1.UstawAktywnoscButtonowNaPopup(true);
            }
            else
            {
                UstawAktywnoscButtonowNaRibbonie(false);
                return;
            }
        }

        /// <summary>
        /// Shortcuts are handled only when the license state is not Ograniczona. Each one fires
        /// only if its button is Enabled, so it follows the same rights and row-count rules as the
        /// ribbon. keyData includes modifiers and is compared for equality: Ctrl+Delete gives
        /// Delete | Control, which does not equal Keys.Delete, so it reaches only the
        /// blacklist-removal branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
            {
                if (keyData == Keys.Insert && bBtnDodajKontrahenta.Enabled)
                {
                    bBtnDodajKontrahenta.PerformClick();
                    // Returning true marks the key as handled, so it is not passed on to the
                    // focused control.
                    return true;
                }
                if (keyData == Keys.F2 && bBtnPopraKontrahenta.Enabled)
                {
                    bBtnPopraKontrahenta.PerformClick();
                    return true;
                }
                if (keyData == Keys.Delete && bBtnUsunKlienta.Enabled)
                {
                    bBtnUsunKlienta.PerformClick();
                    return true;
                }
                if (keyData == (Keys.W | Keys.Control) && bBtnWyslijWiadomosc.Enabled)
                {
                    bBtnWyslijWiadomosc.PerformClick();
                    return true;
                }
                if (keyData == (Keys.K | Keys.Shift | Keys.Control) && bBtnDodajDoCzarnejListy.Enabled)
                {
                    bBtnDodajDoCzarnejListy.PerformClick();
                    return true;
                }
                if (keyData == (Keys.Delete | Keys.Control) && bBtnUsunZCzarnejListy.Enabled)
                {
                    bBtnUsunZCzarnejListy.PerformClick();
                    return true;
                }
                if (keyData == (Keys.K | Keys.Control) && bBtnPokazKlienta.Enabled)
                {
                    bBtnPokazKlienta.PerformClick();
                    return true;
                }
                if (keyData == (Keys.W | Keys.Control) && bBtnWyslijWiadomosc.Enabled)
                {
                    bBtnWyslijWiadomosc.PerformClick();
                    return true;
                }
                if (keyData == (Keys.B | Keys.Shift | Keys.Control) && barButtonItem4.Enabled)
                {
                    // Calls UkryjPanelPionowy directly instead of PerformClick, so neither
                    // ItemPress nor ItemClick runs and Down is flipped exactly once.
                    UkryjPanelPionowy();
                    return true;
                }
                if (keyData == (Keys.D | Keys.Shift | Keys.Control) && barButtonItem5.Enabled)
                {
                    UkryjPanelDolny();
                    return true;
                }
                if (keyData == Keys.F5 && bBtnOdswiez.Enabled)
                {
                    bBtnOdswiez.PerformClick();
                    return true;
                }
                if (keyData == (Keys.S | Keys.Control) && bBtnSynchroCzarnaLista.Enabled)
                {
                    bBtnSynchroCzarnaLista.PerformClick();
                    return true;
                }
            }
            // Keys not matched above, and every key under an Ograniczona license, fall through to
            // default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keyboard counterpart of barButtonItem4_ItemPress, using the same down-means-hidden
        /// logic. It is public, so it can also be called from outside this control.
        /// </summary>
        public void UkryjPanelPionowy()
        {
            if (!barButtonItem4.Down)
            {
                klienci1.UkryjPanelPionowy(true);
                barButtonItem4.Down = true;
            }
            else
            {
                klienci1.UkryjPanelPionowy(false);
                barButtonItem4.Down = false;
            }
        }

        /// <summary>
        /// Keyboard counterpart of barButtonItem5_ItemPress for the bottom panel.
        /// </summary>
        public void UkryjPanelDolny()
        {
            if (!barButtonItem5.Down)
            {
                klienci1.UkryjPanelPoziomy(true);
                barButtonItem5.Down = true;
            }
            else
            {
                klienci1.UkryjPanelPoziomy(false);
                barButtonItem5.Down = false;
            }
        }

        /// <summary>
        /// Clears filters across the whole klienci1 control. This handler does not reload the grid
        /// or recompute button states afterwards.
        /// </summary>
        private void bBtnKasujWszystkieFiltry_ItemClick(object sender, ItemClickEventArgs e)
        {
            Utils.KasujWszystkieFiltry(klienci1);
        }
    }
}
