/*
 * Runs the main window's startup and its event handlers. On first show it loads the connection
 * label and the stored configuration, and may send the user through setup, account-selection,
 * synchronization or REST-conversion dialogs; it then applies rights, restores layout and control
 * settings, and starts the auto-sync countdown. Switching accounts in lookUpListaKont or changing
 * the date range reloads only the data of the backstage tab named in Globalne.ActiveBackStageTab.
 * Much of this is coordinated through static Globalne fields, such as IdKonfiguracji,
 * PytajPrzyZamknieciu and GlowneOknoWyswietlone, which the closing, filter and timer handlers read
 * later.
 */
namespace WFAukcje.Formularze
{
    using PELSANIA.RALSAVEL.Administrator;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraSplashScreen;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using WFAukcje.Klasy;
    using WFAukcje.Kontrolki;
    using System.Data;

    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Runs once, when the form first appears. The order matters: the configuration and account
        /// list must be loaded before the lookup is bound, rights before the menu is set, and the
        /// window size before it is saved to Globalne. The splash screen stays up until nearly the
        /// end.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // A user whose id equals this constant skips the firm-access check below and in the
            // account-switch handler.
            const string superUser = "3000001";
            UstawNazweBazeDanych();
            UstawDataLayer();
            WykrytoKonfiguracje = Utils
                .WczytajKonfiguracjeDomyslna(Globalne.IdSystemu.Value, Globalne.IdUzytkownika.Value);
            // The account list is read even when a default configuration was found, because
            // InicjacjaKomponentowLookUpEdit binds the lookup to it.
            Globalne.ListaUzytkownikow = ProcedurySkladowane.PobierzListeKonfiguracji();
            if (WykrytoKonfiguracje)
            {
                InicjacjaKomponentowLookUpEdit();
            }
            else
            {
                // With no stored default, an empty or null account list means first use: the Start
                // dialog runs, then the account dialog. Otherwise only the account dialog runs.
                if (Globalne.ListaUzytkownikow == null || Globalne.ListaUzytkownikow.Rows.Count == 0)
                {
                    var Start = new Start();
                    if (Start.ShowDialog() == DialogResult.OK || Globalne.ListaUzytkownikow != null)
                    {
                        var OknoKOnfiguracji = new Uzytkownicy();
                        OknoKOnfiguracji.FormClosed += OknoKOnfiguracji_FormClosed;
                        OknoKOnfiguracji.ShowDialog();
                    }
                    else
                    {
                        // Clearing the flag before Close makes OnFormClosing skip the
                        // unpublished-auction question and the closing dialog, so a cancelled
                        // first-run setup just exits.
                        Globalne.PytajPrzyZamknieciu = false;
                        Close();
                        return;
                    }
                }
                else
                {
                    var Uzytkownicy = new Uzytkownicy();
                    // After an OK, the list is read again, because the dialog may have added or
                    // changed accounts. The chosen configuration is then reloaded before the
                    // lookup is bound.
                    if (Uzytkownicy.ShowDialog() == DialogResult.OK)
                    {
                        Globalne.ListaUzytkownikow = ProcedurySkladowane.PobierzListeKonfiguracji();
                        Utils.PrzeladujKonfiguracjeDomyslna(Globalne.IdKonfiguracji.Value);
                        InicjacjaKomponentowLookUpEdit();
                    }
                    else
                    {
                        // Here Close runs with PytajPrzyZamknieciu still at its current value, so
                        // OnFormClosing may still ask its questions.
                        Close();
                        return;
                    }
                }
            }
            // The id is compared as a decimal, so the constant string is converted first.
            if (Globalne.IdUzytkownika != Convert.ToDecimal(superUser))
            {
                // The parameterless overload checks the current configuration's firm. If access is
                // missing, the user gets one chance in the account dialog to pick another account,
                // and startup goes on either way.
                if (ProcedurySkladowane.SprawdzDostepFirmaMag() == 0)
                {
                    Utils.ErrorMessage("Nie posiadasz uprawnień do firmy, która jest skojarzona z wybranym kontem Allegro!\r\nDodaj odpowiednie uprawnienia w RALSAVEL Mag.");
                    var OknoKOnfiguracji = new Uzytkownicy();
                    if (OknoKOnfiguracji.ShowDialog() == DialogResult.OK)
                    {
                        Globalne.ListaUzytkownikow = ProcedurySkladowane.PobierzListeKonfiguracji();
                        Utils.PrzeladujKonfiguracjeDomyslna(Globalne.IdKonfiguracji.Value);
                        InicjacjaKomponentowLookUpEdit();
                    }
                }
                else
                    Globalne.PytajPrzyZamknieciu = true;
            }
            else
            {
                if (Globalne.KonfiguracjaDodana)
                    Globalne.PytajPrzyZamknieciu = true;
            }
            PobierzuPrawnienia();
            UstawUprawnieniaGlownegoMenu();
            // The value is matched as the exact string "Tak". Any other value leaves
            // IlosciBezPrzecinka at its previous value.
            if (ProcedurySkladowane.PobierzParametrWFMag("u", "IloscArtBezPrzecinka") == "Tak")
            {
                Globalne.IlosciBezPrzecinka = true;
            }
            UstawRozmiarOkna();
            // The geometry is captured after UstawRozmiarOkna, so the globals hold the restored
            // size and position rather than the designer's defaults.
            Globalne.WysokoscOkna = Height;
            Globalne.SzerokoscOkna = Width;
            Globalne.LokalizacjaOknaX = Location.X;
            Globalne.LokalizacjaOknaY = Location.Y;
            UstawZakresDat();
            UstawAktywnyBackstageTab();
            // Each page control reads back its own saved settings.
            // ZapiszWszystkieUstawieniaKontrolek in OnFormClosing is the saving side.
            mainAukcje1.UruchomOdczytUstawienKontrolek();
            mainTowary1.UruchomOdczytUstawienKontrolek();
            mainTransakcje1.UruchomOdczytUstawienKontrolek();
            mainKlienci1.UruchomOdczytUstawienKontrolek();
            mainPoczta1.UruchomOdczytUstawienKontrolek();
            mainPaczki1.UruchomOdczytUstawienKontrolek();
            UstawKontrolkiSynchronizacji();
            mainPoczta1.UstawAktywnoscKontrolek();
            if (Globalne.trybDebug == 1)
            {
                lblTrybDebugowania.Visible = true;
            }
            if (Globalne.AutoSynchronizacja)
            {
                // UstawKontrolkiSynchronizacji above may already have started the countdown. The
                // tick handler is attached only here, and only when auto-sync is on.
                UruchomOdliczanie();
                tAutoSynchronizacja.Tick += MinelaSekunda;
            }
            // The 3/6/9-month handlers are attached only at the end of startup, so these buttons
            // do nothing while Shown is still running.
            BarButtonItem3Miesiace.ItemClick += BarButtonItem3Miesiace_ItemClick;
            BarButtonItem6Miesiace.ItemClick += BarButtonItem6Miesiace_ItemClick;
            BarButtonItem9Miesiace.ItemClick += BarButtonItem9Miesiace_ItemClick;
            // The REST-conversion check runs only when the first condition fails: status is
            // non-zero, or the service is inactive.
            if (ProcedurySkladowane.InitFuncPodajStatus() == 0 && Globalne.czyAllegroAktywne)
            {
                var SynchronizacjaDanych = new SynchronizacjaDanych(Globalne.Login);
                if (SynchronizacjaDanych.ShowDialog() == DialogResult.OK)
                {
                    // If the status is still 0 after an OK, the account was not initialised, so
                    // the configuration falls back to idOstKonfiguracji and the lookup is
                    // reselected to match.
                    if (ProcedurySkladowane.InitFuncPodajStatus() == 0)
                    {
                        Globalne.IdKonfiguracji = idOstKonfiguracji;
                        Utils.PrzeladujKonfiguracjeDomyslna(Globalne.IdKonfiguracji.Value);
                        UstawUzytkownikaLookUpEdit();
                    }
                }
                else
                {
                    var OknoKOnfiguracji = new Uzytkownicy();
                    OknoKOnfiguracji.FormClosed += OknoKOnfiguracji_FormClosed1;
                    OknoKOnfiguracji.ShowDialog();
                }
            }
            else if (ProcedurySkladowane.InitFuncPodajRestStatus() == 0)
            {
                RestKonwerterKonta restKonwerterKonta = new RestKonwerterKonta();
                restKonwerterKonta.ShowDialog();
            }
            // From here on, picking "Dowolny zakres" opens the custom-range dialog, which
            // UstawZakresyDatFiltra suppresses while this flag is false.
            Globalne.GlowneOknoWyswietlone = true;
            SplashScreenManager.CloseForm();
            if (Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
            {
                Utils.PokazInfoPrzekroczonaLicencja();
            }
            UstawKontrolkiAllegroBsl();
        }
        /// <summary>
        /// Shows or hides the authorisation button and the auctions tab from
        /// Globalne.czyAllegroAktywne. It is called at the end of startup and after each account
        /// switch, because that flag follows the loaded configuration.
        /// </summary>
        public void UstawKontrolkiAllegroBsl()
        {
            if (Globalne.czyAllegroAktywne)
            {
                sBtnAutoryzujKonto.Visible = true;
                backstageViewTabAukcje.Visible = true;
            }
            else
            {
                sBtnAutoryzujKonto.Visible = false;
                backstageViewTabAukcje.Visible = false;
            }
        }
        /// <summary>
        /// Binds the account lookup to Globalne.ListaUzytkownikow. Display and value members are
        /// both nazwa_konta, so EditValue holds the account name, not the configuration id.
        /// </summary>
        private void InicjacjaKomponentowLookUpEdit()
        {
            lookUpListaKont.Properties.DataSource = Globalne.ListaUzytkownikow;
            lookUpListaKont.Properties.DisplayMember = "nazwa_konta";
            lookUpListaKont.Properties.ValueMember = "nazwa_konta";
            // The column is added on every call, and this method runs from several startup paths.
            lookUpListaKont.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa_konta", "Nazwa konta", 40));
            UstawUzytkownikaLookUpEdit();
            buttonEdit3.Text = Globalne.Firma;
        }
        /// <summary>
        /// Finds the row whose id_konfiguracji text equals the current IdKonfiguracji text and
        /// selects it by name. For example, id 12 matches a row holding "12". If no row matches,
        /// EditValue stays as it was, and nazwaKonta takes whatever the editor shows.
        /// </summary>
        private void UstawUzytkownikaLookUpEdit()
        {
            for (int i = 0; i < Globalne.ListaUzytkownikow.Rows.Count; i++)
            {
                if (Globalne.ListaUzytkownikow.Rows[i]["id_konfiguracji"].ToString() == Globalne.IdKonfiguracji.ToString())
                {
                    // The flag brackets the assignment so that lookUpEdit1_EditValueChanged, if it
                    // fires for it, skips its reload and access check.
                    PominUstawienilookUpEdit = true;
                    lookUpListaKont.EditValue = Globalne.ListaUzytkownikow.Rows[i]["nazwa_konta"].ToString();
                    PominUstawienilookUpEdit = false;
                    break;
                }
            }
            Globalne.nazwaKonta = lookUpListaKont.Text;
        }
        /// <summary>
        /// Handles the user picking another account. Marked selections are cleared in memory and in
        /// the database first, even when the change is programmatic. The previous configuration is
        /// kept in idOstKonfiguracji so a failed synchronization can roll back to it.
        /// </summary>
        private void lookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            const string superUser = "3000001";
            var editor = sender as LookUpEdit;
            decimal? Firma = null;
            bool PrzejdzDalej = true;
            Globalne.DictIdZaznaczen.Clear();
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            if (PominUstawienilookUpEdit == false)
            {
                DataRowView row = (DataRowView)editor.GetSelectedDataRow();
                idOstKonfiguracji = Globalne.IdKonfiguracji;
                // The selected row's third column is parsed as a decimal and used below both as
                // the firm for the access check and as the new IdKonfiguracji.
                Firma = decimal.Parse(row.Row[2].ToString());

                if (Globalne.IdUzytkownika != Convert.ToDecimal(superUser))
                {
                    if (ProcedurySkladowane.SprawdzDostepFirmaMag((int)Firma.Value) == 0)
                    {
                        PrzejdzDalej = false;
                        // If access is denied, the editor reverts to its previous value and no
                        // configuration is loaded.
                        lookUpListaKont.EditValue = lookUpListaKont.OldEditValue;
                        Utils.ErrorMessage("Nie posiadasz uprawnień do firmy, która jest skojarzona z wybranym kontem Allegro!\r\nDodaj odpowiednie uprawnienia w RALSAVEL Mag.");
                    }
                }

                if (PrzejdzDalej)
                {
                    Globalne.IdKonfiguracji = Firma;
                    Utils.PrzeladujKonfiguracjeDomyslna(Globalne.IdKonfiguracji.Value);

                    // The dialog gets the account name as shown in the editor. If it returns OK
                    // and the status is still 0, the old configuration is restored and reselected,
                    // as at startup.
                    if (ProcedurySkladowane.InitFuncPodajStatus() == 0 && Globalne.czyAllegroAktywne)
                    {
                        var okno = new SynchronizacjaDanych(editor.Text);
                        okno.ShowDialog();
                        if (okno.DialogResult == DialogResult.OK)
                        {
                            okno.Close();
                            if (ProcedurySkladowane.InitFuncPodajStatus() == 0)
                            {
                                Globalne.IdKonfiguracji = idOstKonfiguracji;
                                Utils.PrzeladujKonfiguracjeDomyslna(Globalne.IdKonfiguracji.Value);
                                UstawUzytkownikaLookUpEdit();
                            }
                        }
                    }

                    if (ProcedurySkladowane.InitFuncPodajRestStatus() == 0 && Globalne.czyAllegroAktywne)
                    {
                        RestKonwerterKonta okno = new RestKonwerterKonta();
                        okno.ShowDialog();
                    }

                    // Keys are exact strings that must match those stored in ActiveBackStageTab,
                    // including the spelling "BackStageTransakacje". Tabs not listed are not
                    // reloaded here.
                    switch (Globalne.ActiveBackStageTab)
                    {
                        case "BackStageAukcje":
                            mainAukcje1.MainWczytajAukcje();
                            mainAukcje1.OdswiezSzczegoly();
                            mainAukcje1.UstawBarButtonItems(mainAukcje1.tabPageName);
                            break;
                        case "BackStagePulpit":
                            mainPulpit1.PobierzLiczniki();
                            break;
                        case "BackStageTowary":
                            mainTowary1.MainWczytajTOwary();
                            mainTowary1.OdswiezSzczegoly();
                            break;
                        case "BackStageTransakacje":
                            mainTransakcje1.MainWczytajTranskacje();
                            mainTransakcje1.OdswiezSzczegoly();
                            break;
                        case "BackStageKlienci":
                            mainKlienci1.MainWczytajKlientow();
                            break;
                        case "BackStagePoczta":
                            mainPoczta1.UstawAktywnoscKontrolek();
                            mainPoczta1.MainWczytajEmaile();
                            break;
                        case "BackStageSynchronizacja":
                            mainSynchronizacja1.MainWczytajSynchronizacje();
                            break;
                        case "BackStagePaczki":
                            mainPaczki1.MainWczytajPaczki();
                            break;
                    }
                    // Read after any rollback above, so the global name follows the account
                    // actually selected.
                    Globalne.nazwaKonta = lookUpListaKont.Text;
                    UstawKontrolkiAllegroBsl();
                }
            }
        }
        /// <summary>
        /// Each tab handler clears the marked-row state in the database and in DictIdZaznaczen
        /// before loading, so ids marked on another tab do not carry over, and then focuses the
        /// grid.
        /// </summary>
        private void backstageViewTabTransakcje_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            Globalne.DictIdZaznaczen.Clear();
            mainTransakcje1.MainWczytajTranskacje();
            mainTransakcje1.MainUstawFocusGrida();
        }
        private void backstageViewTabSynchronizacja_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            Globalne.DictIdZaznaczen.Clear();
            mainSynchronizacja1.MainWczytajSynchronizacje();
            mainSynchronizacja1.MainUstawFocusGrida();
        }
        private void backstageViewTabIKlienci_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            Globalne.DictIdZaznaczen.Clear();
            mainKlienci1.MainWczytajKlientow();
            mainKlienci1.MainUstawFocusNaGrid();
        }
        private void backstageViewTabTowary_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            Globalne.DictIdZaznaczen.Clear();
            mainTowary1.MainWczytajTOwary();
            mainTowary1.MainUstawFocusGrid();
        }
        private void backstageViewTabPulpit_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
            Globalne.DictIdZaznaczen.Clear();
            mainPulpit1.PobierzLiczniki();
        }
        private void backstageViewTabPaczki_ItemPressed(object sender, BackstageViewItemEventArgs e)
        {
            // The parcels tab uses the Mag variant of the clearing call, with a fixed numeric
            // argument.
            ProcedurySkladowane.UsunWszystkieZaznaczeniaMag(570);
            Globalne.DictIdZaznaczen.Clear();
            mainPaczki1.MainWczytajPaczki();
            mainPaczki1.MainUstawFocusGrida();
        }
        /// <summary>
        /// Stores the selected index of cmbFiltrDatyPasek as the sort choice. Only the auctions tab
        /// reloads at once; other tabs use the value on their next load.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Globalne.SortujWedlug = cmbFiltrDatyPasek.SelectedIndex;
            if (Globalne.ActiveBackStageTab == "BackStageAukcje")
            {
                mainAukcje1.MainWczytajAukcje();
            }
        }
        /// <summary>
        /// Shows "server - database [Użytkownik: user]" from the connection parameters.
        /// </summary>
        private void UstawNazweBazeDanych()
        {
            lblNazwaBazy.Text = Program.RalsavelAdmin.Parametry.Server + " - " + Program.RalsavelAdmin.Parametry.Database
                + " [Użytkownik: " + Program.RalsavelAdmin.Parametry.UserName + "]";
        }
        /// <summary>
        /// If the custom-range dialog was cancelled, the combo goes back to the item recorded when
        /// its popup opened.
        /// </summary>
        private void FiltrCzasowy_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((sender as FiltrCzasowy).bAnuluj == true)
            {
                comboBoxZakresDat.SelectedItem = PoprzedniZakresDaty;
            }
        }
        /// <summary>
        /// With auto-sync off, the sync bar controls are hidden and the timer is stopped. With it
        /// on, they are shown and the countdown is restarted from the full interval.
        /// </summary>
        private void UstawKontrolkiSynchronizacji()
        {
            if (!Globalne.AutoSynchronizacja)
            {
                lblSynchronizujPasek.Visible = false;
                cmbSynchroTypPasek.Visible = false;
                lblTimerSynchroPasek.Visible = false;
                tAutoSynchronizacja.Stop();
                return;
            }
            lblSynchronizujPasek.Visible = true;
            cmbSynchroTypPasek.Visible = true;
            lblTimerSynchroPasek.Visible = true;
            UruchomOdliczanie();
        }
        /// <summary>
        /// Each tick subtracts Sekunda and shows minutes and zero-padded seconds. For example, with
        /// a 5-minute interval the first tick shows "4:59". When minutes and seconds both reach
        /// zero, the countdown is reset to the full interval and the background synchronization
        /// starts.
        /// </summary>
        private void MinelaSekunda(object sender, EventArgs e)
        {
            tsCzasPozostaly = tsCzasPozostaly.Add(-Sekunda);

            lblTimerSynchroPasek.Text =
                string.Format("{0}:{1:D2}",
                              tsCzasPozostaly.Minutes,
                              tsCzasPozostaly.Seconds);
            if (tsCzasPozostaly.Minutes == 0
            && tsCzasPozostaly.Seconds == 0)
            {
                tsCzasPozostaly = tsCzasStaly;
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// The countdown runs only when auto-sync is on and the licence is not limited. tsCzasStaly
        /// keeps the starting span so MinelaSekunda can reset to it.
        /// </summary>
        private void UruchomOdliczanie()
        {
            if (Globalne.AutoSynchronizacja && Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona)
            {
                tsCzasPozostaly = new TimeSpan(0, Globalne.Interwal, 0);
                tsCzasStaly = tsCzasPozostaly;
                tAutoSynchronizacja.Interval = Globalne.refreshIntervalSynchro;
                tAutoSynchronizacja.Start();
                lblTimerSynchroPasek.Text =
                    string.Format("{0}:{1:D2}",
                                  tsCzasPozostaly.Minutes,
                                  tsCzasPozostaly.Seconds);
                // The licence is checked again after the timer has started. If it has become
                // limited, the user is told, and the next call here will not restart the
                // countdown.
                Program.SprawdzStanLicencji();
                if (Program.RalsavelAdmin.Licencja.State == RalsavelAdmin.LicenseState.Ograniczona)
                {

                    Utils.PokazInfoPrzekroczonaLicencja();
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread. The label is updated through Invoke because the control
        /// belongs to the UI thread. Only the "Aukcje" choice triggers a call.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            tAutoSynchronizacja.Stop();
            lblTimerSynchroPasek.Invoke((MethodInvoker)(() => { lblTimerSynchroPasek.Text = "Synchronizuje..."; }));
            if (cmbSynchroTypPasek.Text == "Aukcje")
            {
                ProcedurySkladowane.SynchronizujAukcje(1);
            }
        }
        /// <summary>
        /// When the worker finishes, the countdown starts again from the full interval, so the next
        /// sync is timed from the end of this one.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UruchomOdliczanie();
        }

        /// <summary>
        /// Only 1 shows the debug label; any other value hides it, matching the trybDebug check at
        /// startup.
        /// </summary>
        public void pokazLabelDebug(int pokazLabel)
        {
            if (pokazLabel == 1)
            {
                lblTrybDebugowania.Visible = true;
            }
            else
            {
                lblTrybDebugowania.Visible = false;
            }
        }
        /// <summary>
        /// Closing first shuts down the news control. When a user is logged in and
        /// PytajPrzyZamknieciu is set, it asks about unpublished auctions and then shows the
        /// closing dialog. Only a Yes there saves the control settings and calls RejestrujKonto(0);
        /// any refusal cancels the close. Without the flag, it calls RejestrujKonto(0) without
        /// asking.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            mainAktualnosci1.closeControl();
            if (Program.RalsavelAdmin.IsLoggedIn)
            {
                if (Globalne.PytajPrzyZamknieciu)
                {
                    DialogResult dr = DialogResult.Yes;
                    if (ProcedurySkladowane.SprawdzCzySaAukcjeDoWystawienia() > 0)
                    {
                        if (Utils.Pytanie("W systemie znajdują się nie wystawione aukcje.\r\nCzy zakończyć działanie programu?") == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    if (dr == DialogResult.Yes)
                    {
                        var ZamykniePrgramu = new ZamykanieProgramu();
                        if (ZamykniePrgramu.ShowDialog() == DialogResult.Yes)
                        {
                            ZapiszWszystkieUstawieniaKontrolek();
                            ProcedurySkladowane.RejestrujKonto(0);
                        }
                        else
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {
                    ProcedurySkladowane.RejestrujKonto(0);
                }
            }
        }
        /// <summary>
        /// A double-click reopens the custom-range dialog when "Dowolny zakres" is already
        /// selected, since the selection itself does not change.
        /// </summary>
        private void comboBoxZakresDat_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (comboBoxZakresDat.SelectedItem.ToString() == "Dowolny zakres")
            {
                var FiltrCzasowy = new FiltrCzasowy();
                FiltrCzasowy.FormClosed += FiltrCzasowy_FormClosed;
                FiltrCzasowy.ShowDialog();
            }
        }
        /// <summary>
        /// Remembers the item before the user picks a new one, for FiltrCzasowy_FormClosed to
        /// restore on cancel.
        /// </summary>
        private void comboBoxZakresDat_Popup(object sender, EventArgs e)
        {
            PoprzedniZakresDaty = comboBoxZakresDat.SelectedItem.ToString();
        }
        private void comboBoxZakresDat_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            UstawZakresyDatFiltra();
        }
        /// <summary>
        /// Named ranges go to Utils.UstawZakresDat. The custom range opens its dialog only once the
        /// main window has finished showing, so programmatic selection during startup does not pop
        /// it up. The index is then stored and the active tab reloaded; clients and mail are not
        /// reloaded here.
        /// </summary>
        private void UstawZakresyDatFiltra()
        {
            if (comboBoxZakresDat.SelectedItem.ToString() != "Dowolny zakres")
            {
                Utils.UstawZakresDat(comboBoxZakresDat.SelectedItem.ToString());
            }
            else if (Globalne.GlowneOknoWyswietlone)
            {
                var FiltrCzasowy = new FiltrCzasowy();
                FiltrCzasowy.FormClosed += FiltrCzasowy_FormClosed;
                FiltrCzasowy.ShowDialog();
            }
            Globalne.WybranyIndexZakresuDat = comboBoxZakresDat.SelectedIndex;
            switch (Globalne.ActiveBackStageTab)
            {
                case "BackStageAukcje":
                    mainAukcje1.MainWczytajAukcje();
                    mainAukcje1.UstawBarButtonItems(mainAukcje1.tabPageName);
                    break;
                case "BackStagePulpit":
                    mainPulpit1.PobierzLiczniki();
                    break;
                case "BackStageTransakacje":
                    mainTransakcje1.MainWczytajTranskacje();
                    mainTransakcje1.UstawBarButtonItems();
                    break;
                case "BackStageTowary":
                    mainTowary1.MainWczytajTOwary();
                    break;
                case "BackStageSynchronizacja":
                    mainSynchronizacja1.MainWczytajSynchronizacje();
                    break;
                case "BackStagePaczki":
                    mainPaczki1.MainWczytajPaczki();
                    break;
            }
        }
        /// <summary>
        /// bUstawZakresDat is a one-shot flag: the first index change after it is set applies the
        /// range, and later user changes go through the Closed handler.
        /// </summary>
        private void comboBoxZakresDat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bUstawZakresDat)
            {
                UstawZakresyDatFiltra();
                bUstawZakresDat = false;
            }
        }
        /// <summary>
        /// Assembly-resolve handler. The simple name is the text before the first comma in
        /// args.Name; a name without a comma makes IndexOf return -1 and Substring throw. Only the
        /// two e-mail library names are loaded, from the mail program's folder under common files.
        /// Returning null leaves any other name unresolved.
        /// </summary>
        private Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            string dllName = args.Name.Substring(0, args.Name.IndexOf(','));
            if (dllName == "ePocztaLibrary" || dllName == "ePocztaLibraryExported")
            {
                // Neither matched name contains a dot, so czesciNazwy[0] equals dllName, and
                // "mailing.exe" in the stored path becomes that name plus ".dll".
                string[] czesciNazwy = dllName.Split('.');
                string sciezkaBiblioteki = Utils.ZwrocSicezkeDoCommonFiles() + Globalne.SciezkaDoEPoczty.Replace("mailing.exe", $"{czesciNazwy[0]}.dll");
                return Assembly.LoadFrom(sciezkaBiblioteki);
            }
            else
                return null;
        }
        /// <summary>
        /// The monitor name is saved on every move, so the global holds the monitor the window was
        /// on when it closed.
        /// </summary>
        private void MainForm_Move(object sender, EventArgs e)
        {
            Globalne.strMonitorName = WykryjMonitorNaKtorymOknoJestZamykane();
        }
        /// <summary>
        /// Shows the database's licence details for the Mag product. If the query returns false,
        /// nothing is shown.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            RalsavelAdmin.License lLicense;
            if (Program.RalsavelAdmin.GetRalsavelDBaseLicInfo(PELSANIA.RALSAVEL.ProductCodeId.Mag, out lLicense))
            {
                MessageBox.Show("Wariant " + lLicense.Variant.ToName() +
                              "\r\nWersja " + lLicense.Version.ToString() +
                              "\r\nStanowiska " + lLicense.Computers.ToString() +
                              "\r\nCzy demo " + lLicense.IsDemo.ToString() +
                              "\r\nZasoby " + lLicense.Resource.ToString() +
                              "\r\nGłówna/kliencka " + lLicense.Type.ToName() +
                              "\r\nStan licencji " + lLicense.StateText);
            }
        }
        private void sBtnAutoryzujKonto_Click(object sender, EventArgs e)
        {
            var UwRestOk = new UwierzytelnianieAplikacji();
            UwRestOk.ShowDialog();
        }
        /// <summary>
        /// Switches the backstage view to the news tab before starting its account page, so the
        /// result is visible.
        /// </summary>
        private void bBtnMojeKonto_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.backstageViewControl1.SelectedTab = this.backstageViewTabAktualnosci;
            mainAktualnosci1.UruchomMojeKonto();
        }
        /// <summary>
        /// Exceptions from the base Dispose are caught and dropped, so disposing the form does not
        /// throw from there.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            try { base.Dispose(disposing); }
            catch { }
        }
    }
}
