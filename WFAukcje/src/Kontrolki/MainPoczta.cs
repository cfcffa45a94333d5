/*
 * A mail panel made of a ribbon above three tabs: received mail in poczta1, sent mail in poczta2
 * and marketplace messages in pocztaAukcje1. Changing tabs, the refresh button and F5 all go
 * through MainWczytajEmaile, which loads only the selected tab's grid. tabPageName keeps the
 * selected page's name so that focusing and saving settings act on the right view. Sending works
 * in one of two ways. User and company accounts go through the external e-Poczta client, while no
 * account goes through a recipient dialog whose result reaches the shared bTempRezultat and
 * strTemp fields in WyborAdresata_FormClosed. Odbierz runs the fetch on a BackgroundWorker and
 * reloads the grid on the UI thread afterwards.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;
using System.Collections.Generic;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Holds the two folder views and the marketplace view as designer children. The public methods
    /// let the owning form select a tab, apply account permissions, focus the grid and save or
    /// restore layouts.
    /// </summary>
    public class MainPoczta : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Result of the most recent recipient dialog, false until a dialog reports success. It is
        /// written only in WyborAdresata_FormClosed and read right after ShowDialog returns in the
        /// send and reply handlers.
        /// </summary>
        bool bTempRezultat;
        #region ComponentsOther
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOdebrane;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWyslane;
        #endregion ComponentsOther
        #region ComponentsParentControl
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemePoczta;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNowaWiadomosc;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribPageWiadomosci;
        private DevExpress.XtraBars.BarButtonItem bBtnSzablony;
        #endregion ComponentsParentControl
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These four are copied from the recipient dialog only when it succeeds, so after a
        /// cancelled dialog they still hold the previous pick.
        /// </summary>
        private string strTempLogin = "";
        private string strTempIdLoginu = "";
        private string strTempAdresEmail = "";
        private string strIdKontrahenta = "";
        /// <summary>
        /// Name of the selected tab page. It starts as "xtraTabPageOdebrane" because the designer
        /// selects that page, and it is compared with exact casing in MainUstawFocusGrida and
        /// UruchomZapisUstawienKontrolek.
        /// </summary>
        public string tabPageName = "";

        /// <summary>
        /// poczta1 always shows the Odebrane folder and poczta2 the Wyslane folder, because
        /// MainWczytajEmaile passes those folders to them by tab index.
        /// </summary>
        public Poczta poczta1;
        public Poczta poczta2;
        private DevExpress.XtraBars.BarButtonItem barButtonPDolny;
        private DevExpress.XtraBars.BarButtonItem barButtonPBoczny;
        private DevExpress.XtraBars.BarButtonItem barButtonOdswiez;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWiadomosci;
        private PocztaAukcje pocztaAukcje1;
        private DevExpress.XtraBars.BarButtonItem barButtonKasujFiltry;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOdp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOdbierz;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are not attached in the designer;
        /// barButtonItemOdbierz_ItemClick attaches them before every start.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerPobierzPoczte;

        public MainPoczta()
        {
            // This must run first, since the next two lines read xtraTabControl5 and
            // ribPageWiadomosci, which exist only once the designer code has created them.
            InitializeComponent();
            // Takes the designer's selected page, the received tab, so tabPageName is valid before
            // the first tab change.
            tabPageName = xtraTabControl5.SelectedTabPage.Name;
            KontrolaLicencji();
        }

        /// <summary>
        /// With a restricted licence the Wiadomosci ribbon group is turned off. The group is turned
        /// back on only when the state differs both from its original value and from the restricted
        /// one; when the state is unchanged the group keeps whatever state it already has.
        /// </summary>
        public void KontrolaLicencji()
        {
            if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                WFAukcje.Klasy.Utils.UstawStanGrupyWstazki(ribPageWiadomosci, false);
            else
                if (Program.RalsavelAdmin.Licencja.State != Program.RalsavelAdmin.Licencja.StateOriginal && Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                WFAukcje.Klasy.Utils.UstawStanGrupyWstazki(ribPageWiadomosci, true);
        }
        #region Events
        /// <summary>
        /// The name is compared in lower case, so any casing of the tab page name matches. An
        /// unknown name leaves the current tab selected, and a null name throws.
        /// </summary>
        public void UstawZakladki(string strNazwaZakladki)
        {
            switch (strNazwaZakladki.ToLower())
            {
                // Indexes match the order of the AddRange call in the designer, so reordering the
                // pages there changes what each name selects.
                case "xtratabpageodebrane":
                    xtraTabControl5.SelectedTabPageIndex = 0;
                    break;

                case "xtratabpagewyslane":
                    xtraTabControl5.SelectedTabPageIndex = 1;
                    break;

                case "xtratabpagewiadomosci":
                    xtraTabControl5.SelectedTabPageIndex = 2;
                    break;
            }
        }
        /// <summary>
        /// Reply and Fetch apply only to received mail, so they are enabled on tab 0 alone. The
        /// grid of the new tab is reloaded before tabPageName is updated.
        /// </summary>
        private void xtraTabControl5_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A selected page with an empty name skips the whole update: the buttons keep their
            // state, nothing is reloaded and tabPageName is not changed.
            if (!string.IsNullOrEmpty(xtraTabControl5.SelectedTabPage.Name))
            {
                if (xtraTabControl5.SelectedTabPageIndex == 0)
                {
                    // Reply copies e-Poczta's enabled state, so the permission result applied in
                    // UstawAktywnoscKontrolek carries over to it.
                    barButtonItemOdp.Enabled = barButtonItemePoczta.Enabled;
                    // Fetch also stays off while the worker is busy. Returning to tab 0 during a
                    // fetch therefore does not enable a second start, which RunWorkerAsync would
                    // reject.
                    barButtonItemOdbierz.Enabled = barButtonItemePoczta.Enabled && !backgroundWorkerPobierzPoczte.IsBusy;
                }
                else
                {
                    barButtonItemOdp.Enabled = false;
                    barButtonItemOdbierz.Enabled = false;
                }
                // The reload runs before tabPageName is updated, so during MainWczytajEmaile
                // tabPageName still names the previous page.
                MainWczytajEmaile();
                tabPageName = xtraTabControl5.SelectedTabPage.Name;
            }
        }

        #endregion Events

        #region Methodes
        /// <summary>
        /// Every account type that has a mail client resets the panel to the received tab and
        /// disables the marketplace messages page. If there is no account the tabs are hidden and
        /// the other settings are left unchanged.
        /// </summary>
        public void UstawAktywnoscKontrolek()
        {
            // With no account, Nowa wiadomość is left as it is; its handler has a separate
            // no-account path through SendMailPopup.
            if (Globalne.TypKonta == Enumeratory.KlientPoczty.BrakKonta)
            {
                barButtonItemePoczta.Enabled = false;
                barButtonItemOdp.Enabled = false;
                xtraTabControl5.Visible = false;
                barButtonItemOdbierz.Enabled = false;
            }
            else
            {
                if (Globalne.TypKonta == Enumeratory.KlientPoczty.KontoUzytkownika)
                {
                    // An account type needs its own permission, "SerwerpocztowyU" for a user
                    // account or "SerwerpocztowyF" for a company account. Only the value 1 enables
                    // the buttons; any other value disables them.
                    if (WFAukcje.Klasy.ProcedurySkladowane.SprawdzUprawnienieMag("SerwerpocztowyU") == 1)
                    {
                        barButtonItemePoczta.Enabled = true;
                        barButtonItemNowaWiadomosc.Enabled = true;
                        barButtonItemOdp.Enabled = true;
                        barButtonItemOdbierz.Enabled = true;
                    }
                    else
                    {
                        barButtonItemePoczta.Enabled = false;
                        barButtonItemNowaWiadomosc.Enabled = false;
                        barButtonItemOdp.Enabled = false;
                        barButtonItemOdbierz.Enabled = false;
                    }
                }
                else
                    if (Globalne.TypKonta == Enumeratory.KlientPoczty.KontoFirmowe)
                {
                    if (WFAukcje.Klasy.ProcedurySkladowane.SprawdzUprawnienieMag("SerwerpocztowyF") == 1)
                    {
                        barButtonItemePoczta.Enabled = true;
                        barButtonItemNowaWiadomosc.Enabled = true;
                        barButtonItemOdp.Enabled = true;
                        barButtonItemOdbierz.Enabled = true;
                    }
                    else
                    {
                        barButtonItemePoczta.Enabled = false;
                        barButtonItemNowaWiadomosc.Enabled = false;
                        barButtonItemOdp.Enabled = false;
                        barButtonItemOdbierz.Enabled = false;
                    }
                }
                // Runs for every type except BrakKonta. It makes the tabs visible again after an
                // earlier BrakKonta call hid them.
                xtraTabControl5.Visible = true;
                ribbonPageGroup2.Visible = true;
                // Always returns to the received tab, whichever tab was shown before.
                xtraTabControl5.SelectedTabPageIndex = 0;
                xtraTabPageOdebrane.PageEnabled = true;
                xtraTabPageWyslane.PageEnabled = true;
                // The marketplace messages page stays disabled for any account type handled here,
                // so it cannot be picked from the tab headers.
                xtraTabPageWiadomosci.PageEnabled = false;
            }   
        }

        /// <summary>
        /// Index -1 means no tab is selected, and then nothing is loaded. The indexes follow the
        /// designer order: 0 received, 1 sent, 2 marketplace messages.
        /// </summary>
        public void MainWczytajEmaile()
        {
            if (xtraTabControl5.SelectedTabPageIndex != -1)
                if (xtraTabControl5.SelectedTabPageIndex == 0)
                {
                    // The folder is passed on every call, so one Poczta control type serves both
                    // the received and the sent tab.
                    poczta1.WczytajEmaile(Enumeratory.FolderEmaili.Odebrane);
                }
                else if (xtraTabControl5.SelectedTabPageIndex == 1)
                {
                    poczta2.WczytajEmaile(Enumeratory.FolderEmaili.Wyslane);
                }
                else if (xtraTabControl5.SelectedTabPageIndex == 2)
                {
                    pocztaAukcje1.WczytajEmaile();
                }
        }

        /// <summary>
        /// Opens the templates window with the argument 1. Show is non-modal, so the handler
        /// returns at once and each click opens another window.
        /// </summary>
        private void bBtnSzablony_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WFAukcje.Formularze.SzablonyBRW szablonyBRW = new WFAukcje.Formularze.SzablonyBRW(1);
            szablonyBRW.Show();
        }

        /// <summary>
        /// Wired to the e-Poczta button in the designer and also reached through Ctrl + E in
        /// ProcessCmdKey.
        /// </summary>
        private void barButtonItem40_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The mail client is started only for a user or company account. With no account a
            // click does nothing.
            if (Globalne.TypKonta == Enumeratory.KlientPoczty.KontoUzytkownika ||
                Globalne.TypKonta == Enumeratory.KlientPoczty.KontoFirmowe)
            {
                try
                {
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                    var programFilesPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);

                    string commonFilesPath = WFAukcje.Klasy.Utils.ZwrocSicezkeDoCommonFiles();
                    // The program path is the Common Files folder followed by a relative path from
                    // Globalne. The Program Files path above it is not used.
                    startInfo.FileName = commonFilesPath + WFAukcje.Klasy.Globalne.SciezkaDoEPoczty;
                    // The launch parameters come from Wspolne.PrzygotujParametry on every click,
                    // so each start gets freshly built arguments.
                    startInfo.Arguments = Wspolne.PrzygotujParametry();
                    System.Diagnostics.Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    // Any exception from building the path or starting the process ends here, and
                    // the user sees the exception text after the fixed prefix.
                    WFAukcje.Klasy.Utils.ErrorMessage("Wystąpił błąd w trakcie uruchamiania e-Poczty:" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Wired to the Nowa wiadomość button and to Ctrl + W. Both paths first ask for a recipient
        /// in a modal WyborAdresata dialog.
        /// </summary>
        private void barButtonItem41_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region WYSYŁANIE E-POCZTĄ
            // Accounts that have the mail client send through it. With no account the message is
            // handed to SendMailPopup instead.
            if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoUzytkownika || Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoFirmowe)
            {
                Form wyborAdresata = new WFAukcje.Formularze.WyborAdresata(Enumeratory.TypOdbiorcy.Adresat);
                wyborAdresata.FormClosed += new FormClosedEventHandler(WyborAdresata_FormClosed);
                // ShowDialog blocks until the dialog closes, and FormClosed has already set
                // bTempRezultat by then, so the check below sees this dialog's result.
                wyborAdresata.ShowDialog();

                if (bTempRezultat)
                {
                    // Only the picked address is passed; subject and body are empty for a new
                    // message.
                    WFAukcje.Klasy.Wspolne.WyslijEmailEpoczta(strTempAdresEmail, "", "");
                }
            }
            #endregion WYSYŁANIE E-POCZTĄ
            #region PLIKI OTWIERANE .EML W POCZCIE
            else if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.BrakKonta)
            {
                Form wyborAdresata = new WFAukcje.Formularze.WyborAdresata(Enumeratory.TypOdbiorcy.Adresat);
                wyborAdresata.FormClosed += new FormClosedEventHandler(WyborAdresata_FormClosed);
                wyborAdresata.ShowDialog();

                if (bTempRezultat)
                {
                    try
                    {
                        // The address goes in the third argument and subject and body stay empty.
                        // Any exception, for example from a missing or misconfigured mail client,
                        // is turned into the message below.
                        WFAukcje.Klasy.Wspolne.SendMailPopup("", "", strTempAdresEmail);
                    }
                    catch
                    {
                        WFAukcje.Klasy.Utils.ErrorMessage("Wystąpił błąd w trakcie próby utworzenia emaila. Sprawdź ustawienia zainstalowanego klienta poczty.");
                    }
                }
            }
            #endregion PLIKI .EML
        }

        private void WyborAdresata_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribes on close so that a reused dialog would not call this handler twice.
            WFAukcje.Formularze.WyborAdresata wyborAdresata = sender as WFAukcje.Formularze.WyborAdresata;
            // The as cast gives null for a sender that is not WyborAdresata, and then this line
            // would throw. In this code only WyborAdresata instances subscribe this handler.
            wyborAdresata.FormClosed -= new FormClosedEventHandler(WyborAdresata_FormClosed);

            // bTempRezultat is written on both paths, so a cancelled dialog clears the result of
            // an earlier successful pick; the address fields are left as they were and are read
            // only when the flag is true.
            if (wyborAdresata.RezultatWykonania)
            {
                bTempRezultat = wyborAdresata.RezultatWykonania;
                strTempIdLoginu = wyborAdresata.strIdLoginuAllegro;
                strTempLogin = wyborAdresata.strLogin;
                strTempAdresEmail = wyborAdresata.strEmail;
                strIdKontrahenta = wyborAdresata.strIdKontrahenta;
            }
            else
            {
                bTempRezultat = wyborAdresata.RezultatWykonania;
            }
        }

        /// <summary>
        /// Reloads only the selected tab; the other tabs keep whatever they last loaded.
        /// </summary>
        private void barButtonOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MainWczytajEmaile();
        }

        /// <summary>
        /// Only the received and sent tabs are handled; tabPageName holds the page name with its
        /// exact casing.
        /// </summary>
        public void MainUstawFocusGrida()
        {
            // The marketplace tab, or any other name, matches no case, so the call does nothing
            // there.
            switch (tabPageName)
            {
                case "xtraTabPageOdebrane":
                    poczta1.UstawFocusGrida();
                    break;
                case "xtraTabPageWyslane":
                    poczta2.UstawFocusGrida();
                    break;
            }
        }

        /// <summary>
        /// Settings are saved only for the tab shown now. The marketplace tab saves nothing.
        /// </summary>
        public void UruchomZapisUstawienKontrolek()
        {
            switch (tabPageName)
            {
                case "xtraTabPageOdebrane":
                    poczta1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Zapisz);
                    poczta1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
                case "xtraTabPageWyslane":
                    poczta2.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Zapisz);
                    poczta2.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Zapisz);
                    break;
            }
        }

        /// <summary>
        /// Reads the vertical split layout for both folder views at once, whatever tab is selected,
        /// so the layout is restored even for the view that is not shown.
        /// </summary>
        public void UruchomOdczytUstawienKontrolek()
        {
            poczta1.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Odczytaj);
            poczta2.UstawieniaKontrolekSplitPionowy(Enumeratory.UstawieniaKontrolek.Odczytaj);
        }
        #endregion Methodes

        #region Skróty klawiszowe
        /// <summary>
        /// With a restricted licence no shortcut from this control is handled and every key goes to
        /// the base class. A shortcut fires only when its button is enabled; otherwise the key is
        /// passed on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                // Ctrl + E - Poczta
                if (keyData == (Keys.E | Keys.Control))
                    if (barButtonItemePoczta.Enabled == true)
                    {
                        // PerformClick raises the same ItemClick handler as a mouse click.
                        // Returning true stops the key from reaching the base class and the
                        // focused child control.
                        barButtonItemePoczta.PerformClick();
                        return true;
                    }
                // Ctrl + Shift + S - Szablony wiadomości
                if (keyData == (Keys.S | Keys.Shift | Keys.Control))
                    if (bBtnSzablony.Enabled == true)
                    {
                        bBtnSzablony.PerformClick();
                        return true;
                    }
                // Ctrl + W - Nowa wiadomość
                if (keyData == (Keys.W | Keys.Control))
                    if (barButtonItemNowaWiadomosc.Enabled == true)
                    {
                        barButtonItemNowaWiadomosc.PerformClick();
                        return true;
                    }
                // F5 - Odśwież
                if (keyData == (Keys.F5))
                    if (barButtonOdswiez.Enabled == true)
                    {
                        barButtonOdswiez.PerformClick();
                        return true;
                    }
            }
            // Keys that match no shortcut, and every key under a restricted licence, follow normal
            // command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Skróty klawiszowe

        /// <summary>
        /// Clears the filters only on the view of the selected tab. With no tab selected (index -1)
        /// nothing is cleared.
        /// </summary>
        private void barButtonKasujFiltry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl5.SelectedTabPageIndex == 0)
                WFAukcje.Klasy.Utils.KasujWszystkieFiltry(poczta1);
            else if (xtraTabControl5.SelectedTabPageIndex == 1)
                WFAukcje.Klasy.Utils.KasujWszystkieFiltry(poczta2);
            else if (xtraTabControl5.SelectedTabPageIndex == 2)
                WFAukcje.Klasy.Utils.KasujWszystkieFiltry(pocztaAukcje1);
        }

        /// <summary>
        /// Wired to the Odpowiedz button. It reads the message currently shown in poczta1's
        /// details, so it depends on a message being selected in the received view.
        /// </summary>
        private void barButtonItemOdp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region WYSYŁANIE E-POCZTĄ
            if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoUzytkownika || Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoFirmowe)
            {
                // The reply always uses poczta1, the received folder, which is why this button is
                // enabled only on tab 0 in xtraTabControl5_SelectedPageChanged.
                WFAukcje.Klasy.Wspolne.WyslijEmailEpoczta(poczta1.strEmailOd, "Re: " + poczta1.szczegolyEmaila1.Temat, poczta1.szczegolyEmaila1.Tresc);
            }
            #endregion WYSYŁANIE E-POCZTĄ
            #region PLIKI OTWIERANE .EML W POCZCIE
            else if (Globalne.enumTypKonta == Enumeratory.KlientPoczty.BrakKonta)
            {
                Form wyborAdresata;
                wyborAdresata = new WFAukcje.Formularze.WyborAdresata(Enumeratory.TypOdbiorcy.Adresat);
                wyborAdresata.FormClosed += new FormClosedEventHandler(WyborAdresata_FormClosed);
                wyborAdresata.ShowDialog();
                if (bTempRezultat)
                {
                    try
                    {
                        // Without an account the recipient comes from the dialog, not from
                        // strEmailOd. "Re: " is added on every reply, so replying to "Re: Oferta"
                        // gives "Re: Re: Oferta".
                        WFAukcje.Klasy.Wspolne.SendMailPopup("Re: " + poczta1.szczegolyEmaila1.Temat, poczta1.szczegolyEmaila1.Tresc, strTempAdresEmail);
                    }
                    catch
                    {
                        WFAukcje.Klasy.Utils.ErrorMessage("Wystąpił błąd w trakcie próby utworzenia emaila. Sprawdź ustawienia zainstalowanego klienta poczty.");
                    }
                }
            }
            #endregion PLIKI .EML
        }

        private void barButtonItemOdbierz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The status label is set on the UI thread before the worker starts. It is cleared in
            // RunWorkerCompleted, or in DoWork's catch block when the fetch fails.
            WFAukcje.Formularze.MainForm.ZmienLabelOdbierzPoczte = "Trwa pobieranie poczty...";

            // The handlers are removed before being added again so that repeated clicks leave
            // exactly one subscription each; without the removal every click would add another
            // DoWork and RunWorkerCompleted handler and the fetch would run several times per
            // start.
            this.backgroundWorkerPobierzPoczte.DoWork -= new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPobierzPoczte_DoWork);
            this.backgroundWorkerPobierzPoczte.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPobierzPoczte_RunWorkerCompleted);
            this.backgroundWorkerPobierzPoczte.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPobierzPoczte_DoWork);
            this.backgroundWorkerPobierzPoczte.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPobierzPoczte_RunWorkerCompleted);
            backgroundWorkerPobierzPoczte.RunWorkerAsync();
            // The button is disabled right after the start because RunWorkerAsync throws if the
            // worker is still busy; RunWorkerCompleted enables it again.
            barButtonItemOdbierz.Enabled = false;

        }

        private void backgroundWorkerPobierzPoczte_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The status label is cleared through Invoke so the update happens on the UI thread
            // whichever thread raises the completion.
            this.Invoke((MethodInvoker)delegate
            {
                WFAukcje.Formularze.MainForm.ZmienLabelOdbierzPoczte = "";
            });
            // Re-enabled after both a successful and a failed fetch, so another fetch can be
            // started.
            barButtonItemOdbierz.Enabled = true;
        }

        /// <summary>
        /// Runs on a worker thread. Creating FormePoczta with the connection string, a fresh
        /// operation key, the company id, the user id and "U" for a user account or "F" otherwise
        /// is the whole fetch step; the object itself is not used afterwards.
        /// </summary>
        private void backgroundWorkerPobierzPoczte_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A new key is made for every fetch, so two fetches never share an operation key.
            string operationalKey = Guid.NewGuid().ToString();
            try
            {
                // The values are passed as they stand, including the literal 3. Any account type
                // other than a user account, BrakKonta included, sends "F".
                PELSANIA.RALSAVEL.DMS.Library.Formularze.FormePoczta poczta = new PELSANIA.RALSAVEL.DMS.Library.Formularze.FormePoczta(Globalne.ConnectionString, operationalKey, (int)Globalne.IdFirmy.Value, 3, (int)Globalne.IdUzytkownika.Value, Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoUzytkownika ? "U" : "F");
                // MainWczytajEmaile touches the tab control and grids, so it is marshalled to the
                // UI thread with Invoke.
                this.Invoke((MethodInvoker)delegate
                {
                    // Invoke blocks the worker until the reload finishes on the UI thread, so
                    // RunWorkerCompleted is raised only after the grid has been refreshed.
                    MainWczytajEmaile();
                });
            }
            catch (Exception ex)
            {
                // This handler catches the error itself, so RunWorkerCompleted still runs
                // afterwards and also resets the button and the label.
                if (barButtonItemOdbierz.Enabled != true) barButtonItemOdbierz.Enabled = true;
                // This is reset here as well as in RunWorkerCompleted, so the label is already
                // empty when the error message is shown.
                WFAukcje.Formularze.MainForm.ZmienLabelOdbierzPoczte = "";
                // The error message is shown from DoWork, so the worker stays unfinished until the
                // message returns.
                WFAukcje.Klasy.Utils.ErrorMessage("Wystąpił błąd:" + ex.Message);
            }
        }


        #region Component Designer generated code
        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose
        /// runs; the child controls are disposed through the base control's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageOdebrane = new DevExpress.XtraTab.XtraTabPage();
            this.poczta1 = new WFAukcje.Kontrolki.Poczta();
            this.xtraTabPageWyslane = new DevExpress.XtraTab.XtraTabPage();
            this.poczta2 = new WFAukcje.Kontrolki.Poczta();
            this.xtraTabPageWiadomosci = new DevExpress.XtraTab.XtraTabPage();
            this.pocztaAukcje1 = new WFAukcje.Kontrolki.PocztaAukcje();
            this.ribbonControl6 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemePoczta = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNowaWiadomosc = new DevExpress.XtraBars.BarButtonItem();
            this.bBtnSzablony = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPDolny = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPBoczny = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonKasujFiltry = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOdp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOdbierz = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribPageWiadomosci = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.backgroundWorkerPobierzPoczte = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            this.xtraTabControl5.SuspendLayout();
            this.xtraTabPageOdebrane.SuspendLayout();
            this.xtraTabPageWyslane.SuspendLayout();
            this.xtraTabPageWiadomosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl6)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl5
            // 
            this.xtraTabControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl5.Appearance.Options.UseFont = true;
            this.xtraTabControl5.AppearancePage.Header.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.xtraTabControl5.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl5.Location = new System.Drawing.Point(0, 128);
            this.xtraTabControl5.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtraTabControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl5.Name = "xtraTabControl5";
            this.xtraTabControl5.SelectedTabPage = this.xtraTabPageOdebrane;
            this.xtraTabControl5.Size = new System.Drawing.Size(896, 453);
            this.xtraTabControl5.TabIndex = 1;
            this.xtraTabControl5.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageOdebrane,
            this.xtraTabPageWyslane,
            this.xtraTabPageWiadomosci});
            this.xtraTabControl5.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl5_SelectedPageChanged);
            // 
            // xtraTabPageOdebrane
            // 
            this.xtraTabPageOdebrane.Controls.Add(this.poczta1);
            this.xtraTabPageOdebrane.Name = "xtraTabPageOdebrane";
            this.xtraTabPageOdebrane.Size = new System.Drawing.Size(894, 425);
            this.xtraTabPageOdebrane.Text = "Odebrane";
            // 
            // poczta1
            // 
            this.poczta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poczta1.gcPocztaLoaded = false;
            this.poczta1.Location = new System.Drawing.Point(0, 0);
            this.poczta1.Name = "poczta1";
            this.poczta1.Size = new System.Drawing.Size(894, 425);
            this.poczta1.TabIndex = 0;
            // 
            // xtraTabPageWyslane
            // 
            this.xtraTabPageWyslane.Controls.Add(this.poczta2);
            this.xtraTabPageWyslane.Name = "xtraTabPageWyslane";
            this.xtraTabPageWyslane.Size = new System.Drawing.Size(894, 425);
            this.xtraTabPageWyslane.Text = "Wysłane";
            // 
            // poczta2
            // 
            this.poczta2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poczta2.gcPocztaLoaded = false;
            this.poczta2.Location = new System.Drawing.Point(0, 0);
            this.poczta2.Name = "poczta2";
            this.poczta2.Size = new System.Drawing.Size(894, 425);
            this.poczta2.TabIndex = 0;
            // 
            // xtraTabPageWiadomosci
            // 
            this.xtraTabPageWiadomosci.Controls.Add(this.pocztaAukcje1);
            this.xtraTabPageWiadomosci.Name = "xtraTabPageWiadomosci";
            this.xtraTabPageWiadomosci.Size = new System.Drawing.Size(894, 425);
            this.xtraTabPageWiadomosci.Text = "Wiadomości";
            // 
            // pocztaAukcje1
            // 
            this.pocztaAukcje1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pocztaAukcje1.Location = new System.Drawing.Point(0, 0);
            this.pocztaAukcje1.Name = "pocztaAukcje1";
            this.pocztaAukcje1.Size = new System.Drawing.Size(894, 425);
            this.pocztaAukcje1.TabIndex = 0;
            // 
            // ribbonControl6
            // 
            // 
            // 
            // 
            this.ribbonControl6.ExpandCollapseItem.Id = 0;
            this.ribbonControl6.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl6.ExpandCollapseItem,
            this.barButtonItemePoczta,
            this.barButtonItemNowaWiadomosc,
            this.bBtnSzablony,
            this.barButtonPDolny,
            this.barButtonPBoczny,
            this.barButtonOdswiez,
            this.barButtonKasujFiltry,
            this.barButtonItemOdp,
            this.barButtonItemOdbierz,
            this.ribbonControl6.SearchEditItem});
            this.ribbonControl6.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl6.MaxItemId = 10;
            this.ribbonControl6.Name = "ribbonControl6";
            this.ribbonControl6.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl6.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage7});
            this.ribbonControl6.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl6.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl6.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl6.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl6.Size = new System.Drawing.Size(896, 128);
            this.ribbonControl6.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItemePoczta
            // 
            this.barButtonItemePoczta.Caption = "e-Poczta";
            this.barButtonItemePoczta.Id = 1;
            this.barButtonItemePoczta.ImageOptions.Image = global::WFAukcje.Properties.Resources._16x16_korespondencja;
            this.barButtonItemePoczta.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemePoczta.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItemePoczta.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemePoczta.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItemePoczta.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemePoczta.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.barButtonItemePoczta.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemePoczta.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemePoczta.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemePoczta.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItemePoczta.Name = "barButtonItemePoczta";
            toolTipItem1.Text = "Ctrl + E - Uruchom e-Poczta";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemePoczta.SuperTip = superToolTip1;
            this.barButtonItemePoczta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem40_ItemClick);
            // 
            // barButtonItemNowaWiadomosc
            // 
            this.barButtonItemNowaWiadomosc.Caption = "Nowa wiadomość";
            this.barButtonItemNowaWiadomosc.Id = 2;
            this.barButtonItemNowaWiadomosc.ImageOptions.Image = global::WFAukcje.Properties.Resources.toolbar_wiadomosc_ico;
            this.barButtonItemNowaWiadomosc.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemNowaWiadomosc.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItemNowaWiadomosc.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemNowaWiadomosc.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItemNowaWiadomosc.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemNowaWiadomosc.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.barButtonItemNowaWiadomosc.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemNowaWiadomosc.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItemNowaWiadomosc.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemNowaWiadomosc.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItemNowaWiadomosc.Name = "barButtonItemNowaWiadomosc";
            toolTipItem2.Text = "Ctrl + W - Nowa wiadomość";
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemNowaWiadomosc.SuperTip = superToolTip2;
            this.barButtonItemNowaWiadomosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem41_ItemClick);
            // 
            // bBtnSzablony
            // 
            this.bBtnSzablony.Caption = "Szablony wiadomości";
            this.bBtnSzablony.Id = 3;
            this.bBtnSzablony.ImageOptions.Image = global::WFAukcje.Properties.Resources.szablony_ico;
            this.bBtnSzablony.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSzablony.ItemAppearance.Disabled.Options.UseFont = true;
            this.bBtnSzablony.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSzablony.ItemAppearance.Hovered.Options.UseFont = true;
            this.bBtnSzablony.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSzablony.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.bBtnSzablony.ItemAppearance.Normal.Options.UseFont = true;
            this.bBtnSzablony.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bBtnSzablony.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.bBtnSzablony.ItemAppearance.Pressed.Options.UseFont = true;
            this.bBtnSzablony.Name = "bBtnSzablony";
            toolTipItem3.Text = "Ctrl + Shift + S - Szablony wiadomości";
            superToolTip3.Items.Add(toolTipItem3);
            this.bBtnSzablony.SuperTip = superToolTip3;
            this.bBtnSzablony.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnSzablony_ItemClick);
            // 
            // barButtonPDolny
            // 
            this.barButtonPDolny.Caption = "Panel dolny";
            this.barButtonPDolny.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonPDolny.Id = 4;
            this.barButtonPDolny.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_paneldolny_ico;
            this.barButtonPDolny.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPDolny.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonPDolny.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPDolny.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonPDolny.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPDolny.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonPDolny.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPDolny.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonPDolny.Name = "barButtonPDolny";
            this.barButtonPDolny.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonPBoczny
            // 
            this.barButtonPBoczny.Caption = "Panel boczny";
            this.barButtonPBoczny.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonPBoczny.Id = 5;
            this.barButtonPBoczny.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_paneldolny_ico;
            this.barButtonPBoczny.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPBoczny.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonPBoczny.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPBoczny.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonPBoczny.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPBoczny.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonPBoczny.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonPBoczny.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonPBoczny.Name = "barButtonPBoczny";
            this.barButtonPBoczny.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonOdswiez
            // 
            this.barButtonOdswiez.Caption = "Odśwież";
            this.barButtonOdswiez.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonOdswiez.Id = 6;
            this.barButtonOdswiez.ImageOptions.Image = global::WFAukcje.Properties.Resources.odswiez;
            this.barButtonOdswiez.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonOdswiez.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonOdswiez.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonOdswiez.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonOdswiez.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonOdswiez.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonOdswiez.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonOdswiez.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonOdswiez.Name = "barButtonOdswiez";
            toolTipItem4.Text = "F5 - Odśwież";
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonOdswiez.SuperTip = superToolTip4;
            this.barButtonOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOdswiez_ItemClick);
            // 
            // barButtonKasujFiltry
            // 
            this.barButtonKasujFiltry.Caption = "Kasuj wszystlkie filtry";
            this.barButtonKasujFiltry.Id = 7;
            this.barButtonKasujFiltry.ImageOptions.Image = global::WFAukcje.Properties.Resources.kasuj_filtry_ico;
            this.barButtonKasujFiltry.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonKasujFiltry.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonKasujFiltry.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonKasujFiltry.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonKasujFiltry.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonKasujFiltry.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonKasujFiltry.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonKasujFiltry.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonKasujFiltry.Name = "barButtonKasujFiltry";
            this.barButtonKasujFiltry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonKasujFiltry_ItemClick);
            // 
            // barButtonItemOdp
            // 
            this.barButtonItemOdp.Caption = "Odpowiedz";
            this.barButtonItemOdp.Id = 8;
            this.barButtonItemOdp.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_odpowiedz_ico;
            this.barButtonItemOdp.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdp.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItemOdp.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdp.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItemOdp.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdp.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemOdp.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdp.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItemOdp.Name = "barButtonItemOdp";
            toolTipItem5.Text = "Ctrl + R - Odpowiedz";
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItemOdp.SuperTip = superToolTip5;
            this.barButtonItemOdp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOdp_ItemClick);
            // 
            // barButtonItemOdbierz
            // 
            this.barButtonItemOdbierz.Caption = "Odbierz";
            this.barButtonItemOdbierz.Id = 9;
            this.barButtonItemOdbierz.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_odbierz_ico;
            this.barButtonItemOdbierz.ItemAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdbierz.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItemOdbierz.ItemAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdbierz.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItemOdbierz.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdbierz.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItemOdbierz.ItemAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.barButtonItemOdbierz.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItemOdbierz.Name = "barButtonItemOdbierz";
            this.barButtonItemOdbierz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOdbierz_ItemClick);
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ribbonPage7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.ribbonPage7.Appearance.Options.UseFont = true;
            this.ribbonPage7.Appearance.Options.UseForeColor = true;
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribPageWiadomosci,
            this.ribbonPageGroup2});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "Wiadomości";
            // 
            // ribPageWiadomosci
            // 
            this.ribPageWiadomosci.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribPageWiadomosci.ItemLinks.Add(this.barButtonItemePoczta);
            this.ribPageWiadomosci.ItemLinks.Add(this.barButtonItemNowaWiadomosc);
            this.ribPageWiadomosci.ItemLinks.Add(this.bBtnSzablony);
            this.ribPageWiadomosci.ItemLinks.Add(this.barButtonItemOdp);
            this.ribPageWiadomosci.ItemLinks.Add(this.barButtonItemOdbierz);
            this.ribPageWiadomosci.Name = "ribPageWiadomosci";
            this.ribPageWiadomosci.Text = "Wiadomości";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonPBoczny);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonPDolny);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonOdswiez);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonKasujFiltry);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Widok";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Widok";
            // 
            // backgroundWorkerPobierzPoczte
            // 
            // 
            // MainPoczta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl5);
            this.Controls.Add(this.ribbonControl6);
            this.Name = "MainPoczta";
            this.Size = new System.Drawing.Size(896, 581);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            this.xtraTabControl5.ResumeLayout(false);
            this.xtraTabPageOdebrane.ResumeLayout(false);
            this.xtraTabPageWyslane.ResumeLayout(false);
            this.xtraTabPageWiadomosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
