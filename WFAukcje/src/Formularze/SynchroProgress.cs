/*
 * Runs one long auction, transaction, category or parcel operation on a BackgroundWorker while a
 * dialog shows an animation and a progress label. The constructors pick the operation and size the
 * window. ZmienRozmiarOkna either hides the parameter panels for a pure progress view or shows the
 * profile-listing or account-copy parameters. For most operations the Load handler starts the
 * worker at once. For profile listing and copying, the worker starts only when the Wystaw/Kopiuj
 * button (or F10) is pressed. The worker and the UI share the _przerwij flag, the row counters and
 * the public result flag. The caller reads bRezultatWykonaniaOkna after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using DevExpress.XtraEditors;
using System.IO;
using WFAukcje.Klasy;
using DevExpress.Xpo;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using PELSANIA.RALSAVEL.Aukcje.Transakcje;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace WFAukcje.Formularze
{
    public partial class SynchroProgress : XtraForm
    {
        /// <summary>
        /// Target folder for downloaded parcel labels, set by the caller before the labels
        /// operation runs. Each PDF path is built as this prefix, a backslash and the file name.
        /// </summary>
        public string nazwaFolderu = "";
        /// <summary>
        /// Profile identifier in profile-listing mode. The second constructor rejects zero, and it
        /// is passed to the title, description, photo and listing procedures.
        /// </summary>
        private int _idAukcji = 0;
        /// <summary>
        /// Running count of processed rows, shown as the {0} in the progress templates. It is
        /// incremented before each row's work, so the label shows "3 z 10" while the third row is
        /// being handled.
        /// </summary>
        private int licznik = 0;
        private int ileRekordow = 0;
        /// <summary>
        /// Stop flag shared by the UI thread and the worker. Cancel, form closing and any row
        /// failure set it. Loops check it before each row, and RunWorkerCompleted leaves the form
        /// open while it is set so an error message stays visible.
        /// </summary>
        private bool _przerwij = false;
        /// <summary>
        /// Outcome read by the caller. Each branch sets it true only on full success, and several
        /// reset it to false after an abort.
        /// </summary>
        public bool bRezultatWykonaniaOkna = false;
        /// <summary>
        /// Last error text from profile listing, either an exception message or the string returned
        /// by the listing procedure. Cancel overwrites it with a fixed message.
        /// </summary>
        private string _bladWystawianie = "";
        private string _kategoriaAllegro = "";

        /// <summary>
        /// Allegro category name for the listing. The setter also updates the window title and the
        /// category label, so it must be assigned after InitializeComponent has run.
        /// </summary>
        public string KategoriaAllegro
        {
            get { return _kategoriaAllegro; }
            set
            {
                _kategoriaAllegro = value;
                // Appends to the current title instead of replacing it. A title "Wystawianie
                // aukcji" with value "Dom" becomes "Wystawianie aukcji - w Dom", and a second
                // assignment appends again.
                this.Text = string.Format("{0} - w {1}", this.Text, value);
                this.lblKatAllegro.Text = string.Format("Kat. Allegro - {0}", value);
            }
        }

        /// <summary>
        /// Operation chosen by the constructor. Every branch in the constructors, ZmienRozmiarOkna,
        /// the Load handler and backgroundWorker1_DoWork switches on it.
        /// </summary>
        private WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje _operacja;

        /// <summary>
        /// Constructor for operations without a profile id. Copy mode also fills the account list
        /// and retitles the dialog and button, so the user picks a target account before pressing
        /// Kopiuj.
        /// </summary>
        public SynchroProgress(WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje operacja)
        {
            InitializeComponent();
            _operacja = operacja;
            panelGorny.VerticalScroll.Visible = true;

            // Only profile listing and copying need the parameter panels (direction 1). Every
            // other operation gets the compact progress-only window (direction 0), which also
            // disables the Wystaw button.
            if (_operacja != WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu && _operacja != WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji)
            {
                ZmienRozmiarOkna(0);
            }
            else
            {
                ZmienRozmiarOkna(1);
            }

            // WypelnijListeKategorii selects the first account. That triggers loading of the price
            // lists and post-sale conditions shown in panelListaKont.
            if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji)
            {
                WypelnijListeKategorii();
                lblSynchro.Text = "Kopiowanie aukcji pomiędzy kontami.\r\nWybierz konto dla nowych aukcji.";
                sbtnWystaw.Text = "Kopiuj";
                this.Text = "Kopiowanie aukcji";
            }
        }

        /// <summary>
        /// Constructor used when a profile id is known. It validates the id and sizes the window
        /// like the first constructor, but also counts SynchronizacjaWnioskow as a direction-1
        /// operation.
        /// </summary>
        public SynchroProgress(WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje operacja, int idAukcji)
        {
            InitializeComponent();
            _operacja = operacja;
            _idAukcji = idAukcji;
            panelGorny.VerticalScroll.Visible = true;

            // The profile title is looked up from the database here so the header names the
            // profile before any parameters are chosen.
            if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu)
            {
                lblSynchro.Text = string.Format("Grupowe wystawianie towarów z profilu - {0}.\r\nWybierz parametry dla nowych aukcji.", Klasy.ProcedurySkladowane.PodajTytulAukcji(_idAukcji));
                this.Text = "Wystawianie aukcji";
            }

            // A zero id cannot identify a profile. The user is told, the form is asked to close,
            // and the method returns before the window is sized or the account list is filled.
            if (_idAukcji == 0)
            {
                Klasy.Utils.InfoMessage("Podano błędny identifykator profilu!");
                this.Close();
                return;
            }

            // For SynchronizacjaWnioskow, ZmienRozmiarOkna(1) matches neither of its inner
            // operation branches. Only the auto-size settings are applied, and the panels keep
            // their designer visibility.
            if (_operacja != WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu && _operacja != WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji && _operacja != WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.SynchronizacjaWnioskow)
            {
                ZmienRozmiarOkna(0);
            }
            else
            {
                ZmienRozmiarOkna(1);
            }

            if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji)
            {
                WypelnijListeKategorii();
            }
        }

        /// <summary>
        /// Keyboard shortcuts are handled before focused controls see them. F1 opens the help topic
        /// and Esc acts as Anuluj. F10 acts as Wystaw only while that button is enabled; otherwise
        /// the key falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if ((keyData == Keys.F1))
            {
                Help.ShowHelp(this, Klasy.Globalne.helpName, "synchronizacja.htm");
                return true;
            }
            else if ((keyData == Keys.Escape))
            {
                sbtnAnuluj.PerformClick();
                return true;
            }
            else if (keyData == Keys.F10)
            {
                // sbtnWystaw is disabled in progress-only mode, so F10 does nothing there.
                // PerformClick also reruns the button's license check.
                if (sbtnWystaw.Enabled)
                {
                    sbtnWystaw.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Button events

        private void pictMinimalizuj_Click(System.Object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion

        /// <summary>
        /// Worker body, run off the UI thread. It chooses the animation and header text, then runs
        /// the one branch matching _operacja. Label changes go through Invoke so they execute on
        /// the UI thread. Invoke is synchronous, so values set inside a lambda are ready when the
        /// worker continues.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The skin is registered and the default look-and-feel assigned at the start of each
            // worker run.
            Program.RejestrujSkorkeRalsavel();

            DevExpress.LookAndFeel.UserLookAndFeel.Default.Assign(Klasy.Utils._look);

            // Auction-related operations get the hammer animation, Komentarze the comments one,
            // and the four parcel operations the delivery one. Any other operation (Parametry,
            // PobieranieKategorii, RealizacjaTransakcji) falls back to the Allegro animation.
            pictAnimacja.Invoke((MethodInvoker)(() =>
            {
                if (_operacja == Enumeratory.SynchronizacjaOperacje.Wszystko
                    || _operacja == Enumeratory.SynchronizacjaOperacje.WystawianieGrupowoAukcji
                    || _operacja == Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu
                    || _operacja == Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji
                    || _operacja == Enumeratory.SynchronizacjaOperacje.SynchronizacjaWnioskow
                    || _operacja == Enumeratory.SynchronizacjaOperacje.AukcjeTrwajace)
                {
                    pictAnimacja.Image = WFAukcje.Properties.Resources.animacja_aukcje_mlotek;
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.Komentarze)
                {
                    pictAnimacja.Image = WFAukcje.Properties.Resources.animacja_komentarze;
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.NadawaniePaczek ||
                    _operacja == Enumeratory.SynchronizacjaOperacje.PobieranieEtykiet ||
                    _operacja == Enumeratory.SynchronizacjaOperacje.SynchronizacjaStatusuPaczek ||
                    _operacja == Enumeratory.SynchronizacjaOperacje.AnulowaniePaczek)
                {
                    pictAnimacja.Image = WFAukcje.Properties.Resources.animacja_formy_dostawy;
                }
                else
                {
                    pictAnimacja.Image = WFAukcje.Properties.Resources.animacja_allegro;
                }

            }));

            // Header text per operation. AnulowaniePaczek, SynchronizacjaStatusuPaczek and
            // WystawianieGrupowoAukcji have no case here. They keep the existing label text until
            // their loops write a per-row message.
            lblSynchro.Invoke((MethodInvoker)(() =>
            {

                if (_operacja == Enumeratory.SynchronizacjaOperacje.Komentarze)
                {
                    lblSynchro.Text = "Trwa synchronizacja komentarzy...";
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.Parametry)
                {
                    lblSynchro.Text = "Trwa synchronizacja parametrów i kategorii allegro...";
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.PobieranieKategorii)
                {
                    lblSynchro.Text = lblSynchroTxtKategorie;
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.Wszystko)
                {
                    lblSynchro.Text = "Trwa synchronizacja aukcji i transakcji...";
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.AukcjeTrwajace)
                {
                    lblSynchro.Text = "Trwa pobieranie aukcji...";
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.RealizacjaTransakcji)
                {
                    lblSynchro.Text = "Trwa realizacja transakcji na zamówienie...";
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu)
                {
                    lblSynchro.Text = string.Format("Trwa tworzenie i wystawianie aukcji z profilu {0}", Klasy.ProcedurySkladowane.PodajTytulAukcji(_idAukcji));
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji)
                {
                    lblSynchro.Text = "Trwa kopiowanie aukcji pomiędzy kontami...";
                }
                else if (_operacja == Enumeratory.SynchronizacjaOperacje.SynchronizacjaWnioskow)
                {
                    lblSynchro.Text = "Trwa synchronizcja wnioskow o zwrot prowizji...";
                }
                else if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.NadawaniePaczek)
                {
                    lblSynchro.Text = "Trwa wystawianie nadawanie paczek...";
                }
                else if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.PobieranieEtykiet)
                {
                    lblSynchro.Text = "Trwa pobieranie etykiet paczek...";
                }

            }));

            if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.Komentarze && !WFAukcje.Klasy.Globalne.synchroKomentarze)
            {
                try
                {
                    Klasy.Globalne.synchroKomentarze = true;
                    bRezultatWykonaniaOkna = true;

                    backgroundWorker1.CancelAsync();
                    Klasy.Globalne.synchroKomentarze = false;
                }
                catch
                {
                    Klasy.Globalne.synchroKomentarze = false;
                }
            }

            // Each of the Globalne.synchro* flags blocks a second concurrent run of the same kind.
            // It is set before the work and cleared afterwards, and the catch also clears it. If
            // the flag is already set, the whole branch is skipped and the result stays false.
            if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.Parametry && !WFAukcje.Klasy.Globalne.synchroParametry)
            {
                try
                {
                    Klasy.Globalne.synchroParametry = true;

                    string error = "";

                    if (Klasy.ProcedurySkladowane.SynchronizujAukcje(2))
                    {
                        bRezultatWykonaniaOkna = true;

                    }
                    // The category download runs even if the auction sync failed. A non-empty
                    // return is treated as an error and overrides any earlier success with false.
                    error = PELSANIA.RALSAVEL.Aukcje.Kategorie.SynchronizacjaKategorii.PobierzKategorie(Klasy.Globalne.ConnectionString, (int)Klasy.Globalne.IdKonfiguracji);
                    if (!string.IsNullOrEmpty(error))
                    {
                        // "invalid_token" is the only error code given a message here. Any other
                        // non-empty error only sets the result to false.
                        if (error == "invalid_token")
                        {
                            Klasy.Utils.InfoMessage("Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub token wygasł. \r\nWykonaj autoryzację aplikacji poprzez opcję w edycji danych użytkownika lub listę wyboru użytkownika w głównym oknie aplikacji.");
                        }
                        bRezultatWykonaniaOkna = false;
                    }

                    // The flag is cleared before the license check, so a slow or failing check no
                    // longer blocks later runs of this operation.
                    Klasy.Globalne.synchroParametry = false;
                    Program.SprawdzStanLicencji();
                    if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                    {
                        Klasy.Utils.PokazInfoPrzekroczonaLicencja();
                    }
                }
                catch
                {
                    Klasy.Globalne.synchroParametry = false;
                }
            }

            // Category download without any guard flag. On success the form closes directly, and
            // bRezultatWykonaniaOkna is not changed by this branch. On failure an authorization
            // hint or the raw error is shown.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.PobieranieKategorii)
            {
                string error = PELSANIA.RALSAVEL.Aukcje.Kategorie.SynchronizacjaKategorii.PobierzKategorie(Klasy.Globalne.ConnectionString, (int)Klasy.Globalne.IdKonfiguracji);
                if (string.IsNullOrEmpty(error))
                {
                    this.Close();
                }
                else
                {
                    if (error == "invalid_token")
                    {
                        Klasy.Utils.InfoMessage("Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub token wygasł.\r\nWykonaj autoryzację aplikacji poprzez opcję w edycji danych użytkownika lub listę wyboru użytkownika w głównym oknie aplikacji.");
                    }
                    else
                    {
                        Klasy.Utils.ErrorMessage(error);
                    }
                }
            }

            // Full sync of auctions and transactions. The Allegro part runs only when Allegro is
            // active, and bRezultatWykonaniaOkna reflects only that part.
            if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.Wszystko && !WFAukcje.Klasy.Globalne.synchroAukcjeTransakcje)
            {
                try
                {
                    if (Klasy.Globalne.czyAllegroAktywne)
                    {
                        Klasy.Globalne.synchroAukcjeTransakcje = true;
                        if (Klasy.ProcedurySkladowane.SynchronizujAukcje(1))
                        {
                            bRezultatWykonaniaOkna = true;
                        }
                        Klasy.Globalne.synchroAukcjeTransakcje = false;
                        Program.SprawdzStanLicencji();
                        if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                        {
                            Klasy.Utils.PokazInfoPrzekroczonaLicencja();
                        }
                    }

                    // Orders from the second source are fetched only when that integration is
                    // active and reachable. The API key is read from the configuration parameter
                    // "bsl_klucz_api" for the current configuration.
                    if (Klasy.Globalne.czyBaselinkerAktywny)
                    {
                        if (Klasy.Utils.SprawdzCzyBaseLinkerDostepny())
                        {
                            string apiKey = Klasy.ProcedurySkladowane.PobierzWartoscParametru("bsl_klucz_api", Klasy.Globalne.IdKonfiguracji);
                            PELSANIA.RALSAVEL.Aukcje.BaseLinker.Metody.PobierzZamowieniaBaselinker(Klasy.Globalne.ConnectionString, (int)Klasy.Globalne.IdKonfiguracji, (int)Klasy.Globalne.IdUzytkownika, apiKey);
                        }
                    }
                }
                catch
                {
                    Klasy.Globalne.synchroAukcjeTransakcje = false;
                }
            }


            // Forced download of currently running auctions. It shares the auctions/transactions
            // guard flag with Wszystko and SynchronizacjaWnioskow, so none of them starts while
            // another holds it. An empty return string means success.
            if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.AukcjeTrwajace && !WFAukcje.Klasy.Globalne.synchroAukcjeTransakcje)
            {
                try
                {
                    Klasy.Globalne.synchroAukcjeTransakcje = true;
                    if (string.IsNullOrEmpty(Klasy.ProcedurySkladowane.WymusPobranieAktualnieTrwajacych()))
                    {
                        bRezultatWykonaniaOkna = true;
                    }

                    Klasy.Globalne.synchroAukcjeTransakcje = false;
                    Program.SprawdzStanLicencji();
                    if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                    {
                        Klasy.Utils.PokazInfoPrzekroczonaLicencja();
                    }
                }
                catch
                {
                    Klasy.Globalne.synchroAukcjeTransakcje = false;
                }
            }

            // Moves each selected transaction to the warehouse module one row at a time and stops
            // at the first error. With 5 rows and a failure on the third, licznik ends at 3, rows
            // 4 and 5 are never attempted, and the result is false.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.RealizacjaTransakcji)
            {
                DataTable dTransakcje = Klasy.ProcedurySkladowane.ListaZaznaczonychAukcjiTransakcjiDoRealizacji();
                string idTransakcji = "";
                ileRekordow = dTransakcje.Rows.Count;
                string errorZamowienie = "";

                foreach (DataRow row in dTransakcje.Rows)
                {
                    idTransakcji = row["ID_TRANSAKCJI"].ToString();

                    // The stop check comes after the id is read but before the counter and the
                    // transfer. A Cancel click therefore takes effect at the next row boundary,
                    // never mid-transfer.
                    if (_przerwij)
                    {
                        break;
                    }
                    licznik++;
                    lblSynchro.Invoke((MethodInvoker)(() =>
                    {
                        lblSynchro.Text = string.Format(lblSynchroTxtTransakcje, licznik, ileRekordow, idTransakcji);
                    }));
                    // A non-empty return is the error text. It is shown in the header, and because
                    // _przerwij is set, RunWorkerCompleted keeps the form open to display it.
                    errorZamowienie = WFAukcje.Klasy.ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(idTransakcji);
                    if (!string.IsNullOrEmpty(errorZamowienie))
                    {
                        _przerwij = true;
                        backgroundWorker1.CancelAsync();
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_allegro1;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = "Wystąpił błąd:\r\n" + errorZamowienie;
                        }));
                        break;
                    }
                }
                // DialogResult OK and a true result only when every row was transferred. An empty
                // selection also counts as success.
                if (!_przerwij)
                {
                    DialogResult = DialogResult.OK;
                    bRezultatWykonaniaOkna = true;
                }
                else
                {
                    bRezultatWykonaniaOkna = false;
                }
            }

            // Lists each selected auction in turn and stops at the first one whose WystawAukcje
            // call returns false, showing its out error. This branch does not set
            // bRezultatWykonaniaOkna or DialogResult.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.WystawianieGrupowoAukcji)
            {
                DataTable dtOferty = Klasy.ProcedurySkladowane.ListaZaznaczonychAukcjiDoWystawienia();
                string error = string.Empty;
                ileRekordow = dtOferty.Rows.Count;

                foreach (DataRow row in dtOferty.Rows)
                {
                    if (_przerwij)
                    {
                        break;
                    }
                    licznik++;
                    lblSynchro.Invoke((MethodInvoker)(() =>
                    {
                        lblSynchro.Text = string.Format(lblSynchroTxtAukcje, licznik, ileRekordow, row["TYTUL"].ToString());
                    }));
                    if (!WFAukcje.Klasy.ProcedurySkladowane.WystawAukcje((int)WFAukcje.Klasy.Globalne.IdKonfiguracji, Convert.ToInt32(row["ID"]), out error))
                    {
                        _przerwij = true;
                        backgroundWorker1.CancelAsync();
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_aukcje_mlotek;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = string.Format("Wystąpił błąd - {0}", error);
                        }));
                        break;
                    }
                }
            }

            // Creates and lists one auction per selected article from the profile. Each article
            // can get its own description, rewritten from the profile's description so that its
            // photo references point at that article's photos.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu)
            {
                DataTable dtTowary = Klasy.ProcedurySkladowane.ListaZaznaczonychTowarowDoWystawienia();
                // Cleared here because this run starts from a button click, possibly after a
                // previous attempt on the same form.
                _przerwij = false;
                ileRekordow = dtTowary.Rows.Count;
                // The profile description JSON is loaded once. Every row then works on its own
                // copy so one article's photo swaps never leak into the next.
                string opisAukcji = Klasy.ProcedurySkladowane.ZwrocOpisAukcji(_idAukcji);
                List<string> oldPictures;
                foreach (DataRow row in dtTowary.Rows)
                {
                    // Recomputed for every row because PodmienZdjecia trims the list it receives
                    // in place with RemoveRange.
                    oldPictures = ZwrocZjdeciaOpisuProfilu(opisAukcji);
                    string opisTemp = opisAukcji;
                    if (_przerwij)
                    {
                        break;
                    }
                    try
                    {
                        // Ids of this article's photos, in the order PodmienZdjecia pairs them
                        // with the profile photos found in the description.
                        System.Collections.Generic.List<int> t = Klasy.ProcedurySkladowane.ZwrocIdZdjecArtykulu(Convert.ToInt32(row["ID_ARTYKULU"]));
                        licznik++;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = string.Format(lblSynchroTxtAukcje, licznik, ileRekordow, row["NAZWA"].ToString());
                        }));

                        // Rewriting happens only when the description references profile photos;
                        // otherwise the description is passed unchanged. With "wszystkie", profile
                        // photos are swapped for the article's photos. In every other case, all
                        // photos are stripped from the description.
                        if (oldPictures.Count > 0)
                        {
                            if (this.cmbZdjecia.Text == "wszystkie" && t.Count > 0 && !string.IsNullOrEmpty(opisTemp))
                            {
                                // If the article has fewer photos than the description references,
                                // the surplus profile photos come back from PodmienZdjecia. They
                                // are then removed from the deserialized Description object before
                                // it is serialized again.
                                System.Collections.Generic.List<string> usunietePhotos = PodmienZdjecia(oldPictures, t, ref opisTemp);
                                if (usunietePhotos.Count > 0)
                                {
                                    Description opisObject = JsonConvert.DeserializeObject<Description>(opisTemp);
                                    opisObject.UsunZjdecia(usunietePhotos);
                                    opisTemp = JsonConvert.SerializeObject(opisObject, Formatting.Indented);
                                }
                            }
                            else if (!string.IsNullOrEmpty(opisTemp))
                            {
                                // Without the "wszystkie" option, or when the article has no
                                // photos, every photo is removed. A description left with nothing
                                // else is sent as an empty string.
                                Description opisObject = JsonConvert.DeserializeObject<Description>(opisTemp);

                                opisObject.UsunZjdecia();
                                if (opisObject.CzyOpisPusty())
                                {
                                    opisTemp = "";
                                }
                                else
                                {
                                    opisTemp = JsonConvert.SerializeObject(opisObject, Formatting.Indented);
                                }
                            }
                            else
                            {
                                opisTemp = "";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while preparing the description stops the whole run. The
                        // Wystaw button is disabled and the message is shown in the header.
                        _bladWystawianie = ex.Message;
                        _przerwij = true;
                        sbtnWystaw.Enabled = false;
                        backgroundWorker1.CancelAsync();
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_aukcje_mlotek;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = "Wystąpił błąd:\r\n" + _bladWystawianie;
                        }));
                        break;
                    }


                    // Passes the visible combo texts, not indexes, for title, quantity, price,
                    // photos, already-listed handling and category. The procedure therefore
                    // depends on those exact Polish item strings. Only the auction-end option is
                    // passed as its index (0 to 3).
                    _bladWystawianie = Klasy.ProcedurySkladowane.WystawAukcjeZProfilu(_idAukcji, Convert.ToInt32(row["ID_ARTYKULU"]), cmbTytulAukcji.Text, cmbIlosc.Text, cmbCena.Text, cmbZdjecia.Text, cmbWystawiony.Text, Convert.ToInt16(cmbZmienKoniecAukcji.SelectedIndex), cmbKategoria.Text, opisTemp);

                    // Any non-empty returned text is an error. The loop stops, the button is
                    // disabled and the text is shown.
                    if (_bladWystawianie != "")
                    {
                        _przerwij = true;
                        backgroundWorker1.CancelAsync();
                        sbtnWystaw.Enabled = false;
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_aukcje_mlotek;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = "Wystąpił błąd:\r\n" + _bladWystawianie;
                        }));
                        break;
                    }
                }

                // The six choices are saved as user defaults after the loop, even when it was
                // aborted. ZmienRozmiarOkna reads them back by the same codes the next time the
                // profile dialog opens.
                Klasy.ProcedurySkladowane.DodajKonfiguracjePozUzytkownika("ProfilTytul", "", cmbTytulAukcji.Text);
                Klasy.ProcedurySkladowane.DodajKonfiguracjePozUzytkownika("ProfilIlosc", "", cmbIlosc.Text);
                Klasy.ProcedurySkladowane.DodajKonfiguracjePozUzytkownika("ProfilCena", "", cmbCena.Text);
                Klasy.ProcedurySkladowane.DodajKonfiguracjePozUzytkownika("ProfilZdjecia", "", cmbZdjecia.Text);
                // Stored as the index, not the text, matching how ZmienRozmiarOkna restores it
                // through SelectedIndex.
                Klasy.ProcedurySkladowane.DodajKonfiguracjePozUzytkownika("ProfilKoniecAukcji", "", Convert.ToInt16(cmbZmienKoniecAukcji.SelectedIndex).ToString());
                Klasy.ProcedurySkladowane.DodajKonfiguracjePozUzytkownika("ProfilKategoria", "", cmbKategoria.Text);
                if (!_przerwij)
                {
                    bRezultatWykonaniaOkna = true;
                    DialogResult = DialogResult.OK;
                }
                // Returns early so no later operation branch is evaluated after profile listing.
                return;
            }

            // Copies each selected auction to the account chosen in lookupKonta. It applies the
            // chosen shipping price list and the three post-sale condition UUIDs, and stops on the
            // first failed copy.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji)
            {
                DataTable dtOferty = Klasy.ProcedurySkladowane.ListaZaznaczonychAukcjiDoSkopiowania();
                ileRekordow = dtOferty.Rows.Count;
                string cennik = "";
                string UUIDReklamacje = "";
                string UUIDGwarancje = "";
                string UUIDZwroty = "";

                // The price list and condition ids are read once before the loop, so every copied
                // auction gets the same settings. Unset values are passed as empty strings.
                if (!string.IsNullOrEmpty((lookUpCennik.EditValue).ToString()))
                {
                    cennik = (lookUpCennik.EditValue).ToString();
                }

                if (!string.IsNullOrEmpty(warunkiPosprzedazowe1.UUIDReklamacje))
                {
                    UUIDReklamacje = warunkiPosprzedazowe1.UUIDReklamacje;
                }

                if (!string.IsNullOrEmpty(warunkiPosprzedazowe1.UUIDGwarancje))
                {
                    UUIDGwarancje = warunkiPosprzedazowe1.UUIDGwarancje;
                }

                if (!string.IsNullOrEmpty(warunkiPosprzedazowe1.UUIDZwroty))
                {
                    UUIDZwroty = warunkiPosprzedazowe1.UUIDZwroty;
                }


                foreach (DataRow row in dtOferty.Rows)
                {
                    if (_przerwij)
                    {
                        break;
                    }
                    licznik++;
                    lblSynchro.Invoke((MethodInvoker)(() =>
                    {
                        lblSynchro.Text = string.Format(lblSynchroTxtKopiujAukcje, licznik, ileRekordow, row["TYTUL"].ToString());
                    }));
                    // The target account is the lookup's value member (id_konta), cast directly to
                    // int.
                    if (!WFAukcje.Klasy.ProcedurySkladowane.KopiujAukcjeDoKonta((int)lookupKonta.EditValue, Convert.ToInt32(row["ID"]),cennik, UUIDReklamacje, UUIDZwroty, UUIDGwarancje))
                    {
                        _przerwij = true;
                        backgroundWorker1.CancelAsync();
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_aukcje_mlotek;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = string.Format("Wystąpił błąd. Sprawdź poprawność kopiowanych aukcji.");
                        }));
                        break;
                    }
                }
            }

            // Downloads commission refund requests using the current bearer token. An empty return
            // is success; any other text is shown as an error. It shares the guard flag with
            // auction and transaction sync.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.SynchronizacjaWnioskow && !WFAukcje.Klasy.Globalne.synchroAukcjeTransakcje)
            {
                try
                {
                    Klasy.Globalne.synchroAukcjeTransakcje = true;
                    string error = PELSANIA.RALSAVEL.Aukcje.Transakcje.PobieranieTransakcji.PobierzZwrotyProwizji(Klasy.ProcedurySkladowane.PobierzBearer(), Klasy.Globalne.ConnectionString, (int)Globalne.IdKonfiguracji, (int)Globalne.IdUzytkownika);
                    if (string.IsNullOrEmpty(error))
                    {
                        bRezultatWykonaniaOkna = true;
                    }
                    else
                    {
                        Klasy.Utils.ErrorMessage(error);
                    }

                    Klasy.Globalne.synchroAukcjeTransakcje = false;
                    Program.SprawdzStanLicencji();

                    if (Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
                    {
                        Klasy.Utils.PokazInfoPrzekroczonaLicencja();
                    }
                }
                catch
                {
                    Klasy.Globalne.synchroAukcjeTransakcje = false;
                }
            }
            // Dispatches each selected parcel and stops on the first false from NadajPaczke. The
            // recipient name is shown as the {2} part of the progress text.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.NadawaniePaczek)
            {
                DataTable dtPaczki = Klasy.ProcedurySkladowane.ListaZaznaczonychPaczekDoNadania();
                ileRekordow = dtPaczki.Rows.Count;

                foreach (DataRow row in dtPaczki.Rows)
                {
                    if (_przerwij)
                    {
                        break;
                    }
                    licznik++;
                    lblSynchro.Invoke((MethodInvoker)(() =>
                    {
                        lblSynchro.Text = string.Format(lblSynchroTxtNadawaniePaczek, licznik, ileRekordow, row["ODBIORCA"].ToString());
                    }));
                    if (!Klasy.ProcedurySkladowane.NadajPaczke(Convert.ToInt32(row["ID_PACZKI"])))
                    {
                        _przerwij = true;
                        backgroundWorker1.CancelAsync();
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_formy_dostawy;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = string.Format("Wystąpił błąd");
                        }));
                        break;
                    }
                }

                // Success (OK and true) requires every parcel to go through. An empty selection
                // also yields OK.
                if (!_przerwij)
                {
                    DialogResult = DialogResult.OK;
                    bRezultatWykonaniaOkna = true;
                }
                else
                {
                    bRezultatWykonaniaOkna = false;
                }
            }
            // Same loop pattern as dispatch, but cancels parcels and shows the parcel number
            // instead of the recipient.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.AnulowaniePaczek)
            {
                DataTable dtPaczki = Klasy.ProcedurySkladowane.ListaZaznaczonychPaczekDoAnulowania();
                ileRekordow = dtPaczki.Rows.Count;

                foreach (DataRow row in dtPaczki.Rows)
                {
                    if (_przerwij)
                    {
                        break;
                    }
                    licznik++;
                    lblSynchro.Invoke((MethodInvoker)(() =>
                    {
                        lblSynchro.Text = string.Format(lblSynchroTxtAnulowaniePaczek, licznik, ileRekordow, row["NR_PACZKI"].ToString());
                    }));
                    if (!Klasy.ProcedurySkladowane.AnulujPaczke(Convert.ToInt32(row["ID_PACZKI"])))
                    {
                        _przerwij = true;
                        backgroundWorker1.CancelAsync();
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_formy_dostawy;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = string.Format("Wystąpił błąd");
                        }));
                        break;
                    }
                }

                if (!_przerwij)
                {
                    DialogResult = DialogResult.OK;
                    bRezultatWykonaniaOkna = true;
                }
                else
                {
                    bRezultatWykonaniaOkna = false;
                }
            }

            // Refreshes the status of each selected parcel and stops at the first parcel whose
            // sync returns false.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.SynchronizacjaStatusuPaczek)
            {
                DataTable dtPaczki = Klasy.ProcedurySkladowane.ListaZaznaczonychPaczekDoSynchronizacji();
                ileRekordow = dtPaczki.Rows.Count;

                foreach (DataRow row in dtPaczki.Rows)
                {
                    if (_przerwij)
                    {
                        break;
                    }
                    licznik++;
                    lblSynchro.Invoke((MethodInvoker)(() =>
                    {
                        lblSynchro.Text = string.Format(lblSynchroTxtSynchronizacjaPaczek, licznik, ileRekordow, row["NR_PACZKI"].ToString());
                    }));
                    if (!Klasy.ProcedurySkladowane.SynchronizujStatusPaczki(Convert.ToInt32(row["ID_PACZKI"])))
                    {
                        _przerwij = true;
                        backgroundWorker1.CancelAsync();
                        pictAnimacja.Image = WFAukcje.Properties.Resources.blad_formy_dostawy;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            lblSynchro.Text = string.Format("Wystąpił błąd");
                        }));
                        break;
                    }
                }

                if (!_przerwij)
                {
                    DialogResult = DialogResult.OK;
                    bRezultatWykonaniaOkna = true;
                }
                else
                {
                    bRezultatWykonaniaOkna = false;
                }
            }

            // Downloads label PDFs for the parcels returned by the same selection query as status
            // sync. Depending on the carrier setting, it saves either one collective PDF or one
            // PDF per parcel into nazwaFolderu.
            if (_operacja == Enumeratory.SynchronizacjaOperacje.PobieranieEtykiet)
            {
                DataTable dtPaczki = Klasy.ProcedurySkladowane.ListaZaznaczonychPaczekDoSynchronizacji();
                ileRekordow = dtPaczki.Rows.Count;
                string nazwaPliku = "";
                byte[] pdf = null;
                int etykietaZbiorcza = 0;
                // The carrier is compared with the enum names APACZKA and SHIPX. Only those two
                // carriers have a collective-label setting; any other carrier keeps
                // etykietaZbiorcza at 0 and falls through to per-parcel labels.
                string operatorPaczek = Klasy.ProcedurySkladowane.PodajOperatoraZaznaczonychPaczek();

                if (operatorPaczek == Enumeratory.OperatorzyPrzesylek.APACZKA.ToString())
                {
                    etykietaZbiorcza = Convert.ToInt32(Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("aPaczkaZbiorczeEtykiety"));
                }
                else if (operatorPaczek == Enumeratory.OperatorzyPrzesylek.SHIPX.ToString())
                {
                    etykietaZbiorcza = Convert.ToInt32(Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("PaczkomatyZbiorczeEtykiety"));
                }

                // Collective mode makes a single PobierzEtykiete(0) call. licznik is still 0 here,
                // so the header reads "0 z N" with "[etykieta zbiorcza]" as the detail.
                if (etykietaZbiorcza == 1)
                {
                    lblSynchro.Invoke((MethodInvoker)(() =>
                    {
                        lblSynchro.Text = string.Format(lblSynchroTxtPobieranieEtykietPaczek, licznik, ileRekordow, "[etykieta zbiorcza]");
                    }));
                    pdf = Klasy.ProcedurySkladowane.PobierzEtykiete(0);
                    if(pdf != null)
                    {
                        // Backslashes in the short date are replaced with dashes because a
                        // backslash would be read as a folder separator in the path.
                        nazwaPliku = nazwaFolderu + @"\" + "etykieta_zbiorcza-" + System.DateTime.Now.ToShortDateString().Replace("\\", "-");
                        var i = 1;
                        // Finds a free name by adding a counter. If "etykieta_zbiorcza-<date>.pdf"
                        // and "etykieta_zbiorcza-<date> (1).pdf" both exist, the checks try "
                        // (1)", then " (2)", and the file is saved as "etykieta_zbiorcza-<date>
                        // (2).pdf".
                        while (File.Exists(nazwaPliku + ".pdf"))
                        {
                            nazwaPliku = nazwaFolderu + @"\" + "etykieta_zbiorcza-" + System.DateTime.Now.ToShortDateString().Replace("\\", "-") + " (" + i.ToString() + ")";
                            i++;
                        }
                        nazwaPliku += ".pdf";
                        Klasy.Utils.ZapiszPlikEtykiety2(nazwaPliku, pdf);
                        DialogResult = DialogResult.OK;
                        bRezultatWykonaniaOkna = true;
                    }
                    else
                    {
                        // A null PDF in collective mode only sets a false result. The form still
                        // closes because _przerwij is not set.
                        bRezultatWykonaniaOkna = false;
                    }
                }
                else
                {
                    foreach (DataRow row in dtPaczki.Rows)
                    {
                        if (_przerwij)
                        {
                            break;
                        }
                        licznik++;
                        lblSynchro.Invoke((MethodInvoker)(() =>
                        {
                            // The file name uses the Allegro login, or the recipient e-mail when
                            // the login is empty, with special characters removed, followed by " -
                            // " and the parcel number. It is built inside the Invoke, and the
                            // synchronous call guarantees it is ready before the download.
                            string nazwaOdbiorcy = row["LOGIN_ALLEGRO"].ToString();

                            if (string.IsNullOrEmpty(nazwaOdbiorcy))
                            {
                                nazwaOdbiorcy = row["ODBIORCA_EMAIL"].ToString();
                            }

                            lblSynchro.Text = string.Format(lblSynchroTxtPobieranieEtykietPaczek, licznik, ileRekordow, row["NR_PACZKI"].ToString());
                            nazwaPliku = nazwaFolderu + @"\" + Klasy.Utils.UsunZnakiSpecjalne(nazwaOdbiorcy) + " - " + row["NR_PACZKI"].ToString() + ".pdf";
                        }));
                        // A null PDF means the label could not be fetched. The loop stops before
                        // saving, so files already written for earlier parcels remain.
                        pdf = Klasy.ProcedurySkladowane.PobierzEtykiete(Convert.ToInt32(row["ID_PACZKI"]));
                        if (pdf == null)
                        {
                            _przerwij = true;
                            backgroundWorker1.CancelAsync();
                            pictAnimacja.Image = WFAukcje.Properties.Resources.blad_formy_dostawy;
                            lblSynchro.Invoke((MethodInvoker)(() =>
                            {
                                lblSynchro.Text = string.Format("Wystąpił błąd");
                            }));
                            break;
                        }
                        // Each parcel's file name is unique only through its parcel number. No
                        // existence check is made here, unlike the collective file.
                        WFAukcje.Klasy.Utils.ZapiszPlikEtykiety2(nazwaPliku, pdf);


                    }

                    if (!_przerwij)
                    {
                        DialogResult = DialogResult.OK;
                        bRezultatWykonaniaOkna = true;
                    }
                    else
                    {
                        bRezultatWykonaniaOkna = false;
                    }
                }

            }
        }

        /// <summary>
        /// Direction 0 hides all three lower panels, disables Wystaw and fixes the height 210 px
        /// below the designer size. Any other value shows the panels needed by profile listing or
        /// copying, restores saved profile defaults and enables auto-size.
        /// </summary>
        private void ZmienRozmiarOkna(int Kierunek)
        {
            if (Kierunek == 0)
            {
                this.panelParametry.Visible = false;
                this.panelButtony.Visible = false;
                this.panelListaKont.Visible = false;
                this.sbtnWystaw.Enabled = false;
                // Setting MinimumSize and MaximumSize to the same reduced size locks the compact
                // progress window's size. With the designer height of 656, both become 446.
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height - 210);
                this.MaximumSize = new System.Drawing.Size(this.Width, this.Height - 210);
                this.AutoSize = true;
                this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
            else
            {
                if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu)
                {
                    this.panelParametry.Visible = true;
                    this.panelButtony.Visible = true;
                    this.panelListaKont.Visible = false;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height - 60);
                    // Saved defaults come back as KOD/WARTOSC rows. Empty values are skipped so
                    // the designer defaults stay, and unknown codes are ignored.
                    System.Data.DataTable dtParametry = Klasy.ProcedurySkladowane.ZwrocDomyslneUstawieniaProfilu();

                    if (dtParametry != null)
                    {
                        string wartosc = string.Empty;

                        for (int i = 0; i < dtParametry.Rows.Count; i++)
                        {
                            wartosc = dtParametry.Rows[i]["WARTOSC"].ToString();
                            if (!string.IsNullOrEmpty(wartosc))
                            {
                                switch (dtParametry.Rows[i]["KOD"].ToString())
                                {
                                    case "ProfilTytul":
                                        this.cmbTytulAukcji.Text = wartosc;
                                        break;
                                    case "ProfilIlosc":
                                        this.cmbIlosc.Text = wartosc;
                                        break;
                                    case "ProfilCena":
                                        this.cmbCena.Text = wartosc;
                                        break;
                                    case "ProfilZdjecia":
                                        this.cmbZdjecia.Text = wartosc;
                                        break;
                                    case "ProfilKoniecAukcji":
                                        // ProfilKoniecAukcji holds the index saved by the worker,
                                        // parsed back to an int. A non-numeric value here would
                                        // throw during construction.
                                        this.cmbZmienKoniecAukcji.SelectedIndex = (Int32)Convert.ToInt16(wartosc);
                                        break;
                                    case "ProfilKategoria":
                                        this.cmbKategoria.Text = wartosc;
                                        break;
                                }
                            }
                        }
                    }
                }
                else if (_operacja == WFAukcje.Klasy.Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji)
                {
                    // Copy mode needs only the account, price list and condition controls, so the
                    // listing parameters stay hidden.
                    this.panelParametry.Visible = false;
                    this.panelListaKont.Visible = true;
                    this.panelButtony.Visible = true;
                    this.MinimumSize = new System.Drawing.Size(this.Width, this.Height - 100);
                }

                this.AutoSize = true;
                this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
        }

        /// <summary>
        /// Fills the target-account lookup from the list of configurations allowed for copying.
        /// id_konta is used as the value and nazwa_konta as the display text; the id columns are
        /// hidden and headers are off.
        /// </summary>
        private void WypelnijListeKategorii()
        {
            lookupKonta.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id_konta"));
            lookupKonta.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nazwa_konta"));
            lookupKonta.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id_magazynu"));

            lookupKonta.Properties.ValueMember = "id_konta";
            lookupKonta.Properties.DisplayMember = "nazwa_konta";
            lookupKonta.Properties.DataSource = Klasy.ProcedurySkladowane.PobierzListeKonfiguracjiDoKopiowaniaAukcji();
            lookupKonta.Properties.ForceInitialize();
            lookupKonta.Properties.PopulateColumns();
            // Selecting the first row raises lookupKonta_EditValueChanged, which loads that
            // account's price lists and post-sale conditions.
            lookupKonta.EditValue = lookupKonta.Properties.GetDataSourceValue("id_konta", 0);
            lookupKonta.Properties.Columns["id_konta"].Visible = false;
            lookupKonta.Properties.Columns["id_magazynu"].Visible = false;
            lookupKonta.Properties.ShowHeader = false;
        }

        /// <summary>
        /// Starts the worker automatically, except under a restricted license and for the two
        /// operations that wait for user parameters.
        /// </summary>
        private void SynchroProgress_Load(object sender, EventArgs e)
        {
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona && _operacja != Enumeratory.SynchronizacjaOperacje.WystawianieZProfilu && _operacja != Enumeratory.SynchronizacjaOperacje.KopiowanieAukcji)
            {
                backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Closes after the work only when nothing stopped it. After an error, the form stays open
        /// with the error text until the user closes it.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!_przerwij)
            {
                this.Close();
            }
        }



        #region Teksty komunikatów

        /// <summary>
        /// Progress templates take {0} for the current row, {1} for the total and {2} for a detail
        /// such as a title or parcel number. For example, 2, 7 and a parcel number give "Nadawanie
        /// paczki 2 z 7." followed by that number.
        /// </summary>
        private string lblSynchroTxtAukcje = "Wystawianie aukcji {0} z {1}.\r\n{2}\r\nProszę czekać.";
        private string lblSynchroTxtKategorie = "Pobieranie kategorii z Allegro API\r\nProszę czekać - proces może chwilę potrwać.";
        private string lblSynchroTxtKopiujAukcje = "Kopiowanie aukcji {0} z {1}.\r\n{2}\r\nProszę czekać.";
        private string lblSynchroTxtTransakcje = "Realizacja transakcji {0} z {1}.\r\n{2}\r\nProszę czekać.";
        private string lblSynchroTxtNadawaniePaczek = "Nadawanie paczki {0} z {1}.\r\n{2}\r\nProszę czekać.";
        private string lblSynchroTxtAnulowaniePaczek = "Anulowanie paczki {0} z {1}.\r\n{2}\r\nProszę czekać.";
        private string lblSynchroTxtSynchronizacjaPaczek = "Sprawdzanie statusu paczki {0} z {1}.\r\n{2}\r\nProszę czekać.";
        private string lblSynchroTxtPobieranieEtykietPaczek = "Pobieranie etykiety dla paczki {0} z {1}.\r\n{2}\r\nProszę czekać.";
        #endregion

        #region Zdarzenia

        /// <summary>
        /// Closing the window by any route sets the stop flag, so a running loop ends at its next
        /// row check. Because the flag is set, RunWorkerCompleted does not try to close the form
        /// again.
        /// </summary>
        private void SynchroProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            _przerwij = true;
        }

        /// <summary>
        /// Starts profile listing or copying unless the license is restricted. A restricted license
        /// gets a message and nothing runs.
        /// </summary>
        private void sbtnWystaw_Click(object sender, EventArgs e)
        {
            if (Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                Klasy.Utils.InfoMessage("Licecja jest w stanie ograniczonym - nie można grupowo wystawiać towarów!");
            }
        }

        /// <summary>
        /// Sets the stop flag and the cancel message, then closes. Work already in progress
        /// finishes its current row before the loop sees the flag.
        /// </summary>
        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            _przerwij = true;
            _bladWystawianie = "Przerwano operację!";
            this.Close();
        }

        /// <summary>
        /// Reloads everything tied to the chosen target account. The EditValue is parsed as an int,
        /// and ids of zero or below load nothing.
        /// </summary>
        private void lookupKonta_EditValueChanged(object sender, EventArgs e)
        {
            int idKonta = int.Parse((lookupKonta.EditValue).ToString());
            if (idKonta > 0)
            {
                // Guarantees, returns and complaints conditions are loaded for the account. Their
                // selected UUIDs are read later by the copy branch.
                warunkiPosprzedazowe1.ZaladujWarunki(Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_GWARANCJE, 0, idKonta);
                warunkiPosprzedazowe1.ZaladujWarunki(Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_ZWROTY, 0, idKonta);
                warunkiPosprzedazowe1.ZaladujWarunki(Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_REKLAMACJE, 0, idKonta);

                lookUpCennik.Properties.DataSource = Klasy.ProcedurySkladowane.GetListaCennikowWysylkiDataTable(idKonta);
                lookUpCennik.Properties.DisplayMember = "Nazwa";
                lookUpCennik.Properties.ValueMember = "guid";
                // The value is reset before the columns are rebuilt. The default price list is
                // then selected by its returned value, or the first row is selected when the
                // function returns "0".
                lookUpCennik.EditValue = 0;

                lookUpCennik.Properties.ForceInitialize();
                lookUpCennik.Properties.PopulateColumns();
                lookUpCennik.Properties.Columns["guid"].Visible = false;
                string DomyślnyCennik = Klasy.ProcedurySkladowane.FuncPodajNazweDomyslnegoCennika(idKonta);
                if (DomyślnyCennik != "0")
                {
                    lookUpCennik.EditValue = DomyślnyCennik;
                }
                else
                {
                    lookUpCennik.ItemIndex = 0;
                }
            }
        }
        #endregion

        #region Zdjęcia profili
        //Metoda zwraca listę zdjęć występujących w opisie profilu aukcji
        private List<string> ZwrocZjdeciaOpisuProfilu(string opis)
        {
            // Profile photo ids are kept in the profile's own order. A photo matches when the
            // description contains it either as "PHOTO_FID_<id>" or as the bare id. The returned
            // order decides which article photo replaces which in PodmienZdjecia.
            List<string> wszystkieZdjeciaProfilu = WFAukcje.Klasy.ProcedurySkladowane.ZwrocIdZdjecProfilu(_idAukcji);
            List<string> zdjeciaWOpisie = new List<string>();

            foreach(string photo in wszystkieZdjeciaProfilu)
            {
                if (opis.Contains("PHOTO_FID_" + photo.ToString()) || opis.Contains(photo.ToString()))
                {
                    zdjeciaWOpisie.Add(photo);
                }
            }


            return zdjeciaWOpisie;
        }

        //Podmienia Id zdjęć na nowe, jeżeli nowa lista zawiera mniej zdjęć niż domyślna, to usuwa w opisie zdjęcia domyślne
        //Dzięki temu opis będzie zawierał zdjęcia nowoprzypisane do aukcji z zadaną ilościa 
        private List<string> PodmienZdjecia(List<string> oldPic, List<int> newPic, ref string opis)
        {
            // Example: with oldPic ["11","12","13"] and newPic [501,502], "13" is returned for
            // removal and oldPic is trimmed to ["11","12"]. "PHOTO_FID_11" then becomes
            // "PHOTO_FID_501", and "12" becomes "PHOTO_FID_502". If newPic has more entries than
            // oldPic, the extra new ids are not used.
            List<string> usunietePhotos = new List<string>();

            if (oldPic.Count > newPic.Count)
            {
                for(int i = newPic.Count; i < oldPic.Count; i++)
                {
                    usunietePhotos.Add(oldPic[i].ToString());
                }
                oldPic.RemoveRange(newPic.Count, oldPic.Count - newPic.Count);
            }


            // Only quoted tokens are replaced. The prefixed form is tried first, and a bare quoted
            // id is replaced by the prefixed new id so both reference styles end up as PHOTO_FID_.
            for (int i = 0; i < oldPic.Count; i++)
            {
                if (opis.Contains("\"PHOTO_FID_" + oldPic[i] + "\""))
                {
                    opis = opis.Replace("\"PHOTO_FID_" + oldPic[i] + "\"", "\"PHOTO_FID_" + newPic[i].ToString() + "\"");
                }
                else
                {
                    opis = opis.Replace("\"" + oldPic[i] + "\"", "\"PHOTO_FID_" + newPic[i].ToString() + "\"");
                }

            }

            return usunietePhotos;
        }

        #endregion
    }
}
