/*
 * A dialog that turns one auction, or every selected auction without a linked product, into new
 * warehouse products. The user picks a category, purchase VAT, sales VAT and unit, and these are
 * applied to each product. The constructor shrinks the window to hide the progress panel, and Load
 * fills the four lookups. Save locks the choices, grows the window and starts the background
 * worker. The worker calls DodajTowarZAukcji once per auction, and RunWorkerCompleted closes the
 * form unless an error was recorded. The fields _error, _przerwij and _idAukcji are shared between
 * the UI handlers and the worker thread.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WFAukcje.Klasy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WFAukcje.Formularze
{
    public class TworzenieTowaruZAukcji : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Zero selects batch mode over the selected auctions. Any other value is the single
        /// auction to convert. In batch mode the loop overwrites it with each successful id.
        /// </summary>
        private int _idAukcji;
        /// <summary>
        /// Set only by DoWork when the procedure returns a message. RunWorkerCompleted reads it to
        /// keep the form open so the error stays visible.
        /// </summary>
        private bool _error;
        /// <summary>
        /// Stop flag set by Cancel, Escape or the first batch failure. The batch loop checks it
        /// before each row, and RunWorkerCompleted checks it to decide whether to set
        /// DialogResult.OK.
        /// </summary>
        bool _przerwij = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblKategoria;
        private DevExpress.XtraEditors.LabelControl lblF10;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sBtnAnuluj;
        private DevExpress.XtraEditors.LabelControl lblEsc;
        private DevExpress.XtraEditors.LookUpEdit lookupKategorie;
        private DevExpress.XtraEditors.LabelControl lblVatZ;
        private DevExpress.XtraEditors.LabelControl lblVatS;
        private DevExpress.XtraEditors.LookUpEdit lookupVatZ;
        private DevExpress.XtraEditors.LookUpEdit lookupVatS;
        private DevExpress.XtraEditors.LabelControl lblJednostka;
        private DevExpress.XtraEditors.LookUpEdit lookupJednostka;
        private DevExpress.XtraEditors.PanelControl panelGorny;
        private DevExpress.XtraEditors.PanelControl panelButony;
        private DevExpress.XtraEditors.PanelControl panelProgres;
        private System.Windows.Forms.PictureBox pictureProgress;
        private DevExpress.XtraEditors.LabelControl lblSynchro;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

        Dictionary<string, string> DictionaryKotrolkaPlik = new Dictionary<string, string>();
        List<string> GuidZdjecList = new List<string>();


        /// <summary>
        /// ZmienRozmiarOkna runs after InitializeComponent because it computes the new limits from
        /// the designer height. For example, a window 380 high gets its minimum and maximum height
        /// pinned to 240.
        /// </summary>
        public TworzenieTowaruZAukcji(int idAukcji)
        {
            InitializeComponent();
            _idAukcji = idAukcji;
            ZmienRozmiarOkna(0);
        }

        /// <summary>
        /// Loads the categories of the current warehouse, preselects the first row and hides the id
        /// column, so only names are shown.
        /// </summary>
        private void WypelnijListeKategorii()
        {
            lookupKategorie.Properties.Columns.Add(new LookUpColumnInfo("id_kategorii"));
            lookupKategorie.Properties.Columns.Add(new LookUpColumnInfo("nazwa"));

            lookupKategorie.Properties.ValueMember = "id_kategorii";
            lookupKategorie.Properties.DisplayMember = "nazwa";

            // The warehouse id is read once, when the form loads. A later change to
            // Globalne.IdMagazynu is not reflected in the list.
            lookupKategorie.Properties.DataSource = ProcedurySkladowane.PobierzKategorieMagazynu(Globalne.IdMagazynu);
            lookupKategorie.SuperTip = Utils.ZwrocSuperToolTip("Wybór kategorii dla nowych towarów");
            lookupKategorie.Properties.ForceInitialize();
            lookupKategorie.Properties.PopulateColumns();

            // Preselects the first row of the data source; with an empty list there is no
            // preselected category.
            lookupKategorie.EditValue = lookupKategorie.Properties.GetDataSourceValue("id_kategorii", 0);
            // This needs the id_kategorii column added above; the indexer looks it up by that
            // name.
            lookupKategorie.Properties.Columns["id_kategorii"].Visible = false;
            lookupKategorie.Properties.ShowHeader = false;
        }
        /// <summary>
        /// Values are VAT codes, and the rate is what is displayed; the first rate is selected by
        /// default.
        /// </summary>
        private void WypelnijVatS()
        {
            lookupVatS.Properties.Columns.Add(new LookUpColumnInfo("KOD_VAT"));
            lookupVatS.Properties.Columns.Add(new LookUpColumnInfo("STAWKA"));


            lookupVatS.Properties.DisplayMember = "STAWKA";
            lookupVatS.Properties.ValueMember = "KOD_VAT";
            lookupVatS.Properties.DataSource = ProcedurySkladowane.PobierzStawkiVAT();

            lookupVatS.SuperTip = Utils.ZwrocSuperToolTip("Wybór stawki VAT dla nowych towarów");
            lookupVatS.Properties.ForceInitialize();
            lookupVatS.Properties.PopulateColumns();

            lookupVatS.EditValue = lookupVatS.Properties.GetDataSourceValue("KOD_VAT", 0);
        }
        /// <summary>
        /// Builds the purchase VAT lookup with the same columns and members as the sales lookup,
        /// from its own PobierzStawkiVAT call. Its value becomes the third argument of
        /// DodajTowarZAukcji, and the sales value becomes the fourth.
        /// </summary>
        private void WypelnijVatZ()
        {
            lookupVatZ.Properties.Columns.Add(new LookUpColumnInfo("KOD_VAT"));
            lookupVatZ.Properties.Columns.Add(new LookUpColumnInfo("STAWKA"));


            lookupVatZ.Properties.DisplayMember = "STAWKA";
            lookupVatZ.Properties.ValueMember = "KOD_VAT";
            lookupVatZ.Properties.DataSource = ProcedurySkladowane.PobierzStawkiVAT();

            lookupVatZ.SuperTip = Utils.ZwrocSuperToolTip("Wybór stawki VAT dla nowych towarów");
            lookupVatZ.Properties.ForceInitialize();
            lookupVatZ.Properties.PopulateColumns();

            lookupVatZ.EditValue = lookupVatS.Properties.GetDataSourceValue("KOD_VAT", 0);
        }
        /// <summary>
        /// Values are unit ids, shown by abbreviation; the first unit is preselected and the header
        /// is hidden.
        /// </summary>
        private void WypelnijJednostki()
        {
            lookupJednostka.Properties.Columns.Add(new LookUpColumnInfo("ID_JEDNOSTKI"));
            lookupJednostka.Properties.Columns.Add(new LookUpColumnInfo("SKROT"));


            lookupJednostka.Properties.DisplayMember = "SKROT";
            lookupJednostka.Properties.ValueMember = "ID_JEDNOSTKI";
            lookupJednostka.Properties.DataSource = ProcedurySkladowane.PobierzJednostki();

            lookupJednostka.SuperTip = Utils.ZwrocSuperToolTip("Wybór jednostki dla nowych towarów");
            lookupJednostka.Properties.ForceInitialize();
            lookupJednostka.Properties.PopulateColumns();

            lookupJednostka.EditValue = lookupJednostka.Properties.GetDataSourceValue("ID_JEDNOSTKI", 0);
            lookupJednostka.Properties.Columns["ID_JEDNOSTKI"].Visible = false;
            lookupJednostka.Properties.ShowHeader = false;
        }

        /// <summary>
        /// All four lookups are filled before the form is shown, so each has a default value when
        /// Save is pressed.
        /// </summary>
        private void TworzenieTowaruZAukcji_Load(object sender, EventArgs e)
        {
            WypelnijListeKategorii();
            WypelnijVatS();
            WypelnijVatZ();
            WypelnijJednostki();
        }

        /// <summary>
        /// Cancelling while the worker runs gives DialogResult.Cancel; closing when idle gives OK,
        /// even if nothing was created.
        /// </summary>
        private void sBtnAnuluj_Click(object sender, EventArgs e)
        {
            // The flag is set before the busy check, so a running batch stops at its next row
            // whichever branch is taken.
            _przerwij = true;

            if (backgroundWorker1.IsBusy)
            {
                // CancelAsync only raises a request; DoWork never reads CancellationPending, so
                // the loop stops through _przerwij.
                backgroundWorker1.CancelAsync();
                DialogResult = DialogResult.Cancel;
            }
            else
                DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// F10 goes through the save button, so it is ignored once that button has been disabled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so it is not passed on to the focused
            // control.
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Globalne.helpName, "Tworzenie_towaru_z_aukcji.htm");
                return true;
            }

            if (keyData == Keys.F10)
            {
                // PerformClick goes through the button, so F10 only starts a save while sbtnZapisz
                // is enabled.
                sbtnZapisz.PerformClick();
                return true;
            }

            if (keyData == Keys.Escape)
            {
                // Escape sets the stop flag and calls Close directly, skipping the CancelAsync
                // that the Cancel button sets.
                _przerwij = true;
                Close();
                return true;
            }
            // Any other key gets the normal form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Locks every choice before the worker starts, so the values it reads stay the same for
        /// all auctions in one run.
        /// </summary>
        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // Disabling the button first stops a second click or F10 from calling RunWorkerAsync
            // while the worker is busy, which BackgroundWorker rejects with
            // InvalidOperationException.
            sbtnZapisz.Enabled = false;
            lookupJednostka.Enabled = false;
            lookupKategorie.Enabled = false;
            lookupVatS.Enabled = false;
            lookupVatZ.Enabled = false;
            // The window grows before the worker starts, so the progress panel is on screen when
            // DoWork first writes to it.
            ZmienRozmiarOkna(1);
            backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// Kierunek 0 hides the progress panel and shrinks the window by 140 pixels; any other
        /// value shows the panel and grows it back by 140. Called with 0 once in the constructor
        /// and with 1 when saving starts.
        /// </summary>
        private void ZmienRozmiarOkna(int Kierunek)
        {
            if (Kierunek == 0)
            {
                panelProgres.Visible = false;
                // The minimum and maximum are both pinned to the reduced height, so the user
                // cannot resize the window while only the choices are shown.
                this.MinimumSize = new System.Drawing.Size(base.Width, base.Height - 140);
                this.MaximumSize = new Size(base.Width, base.Height - 140);
                this.AutoSize = true;
                this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
            else
            {
                panelProgres.Visible = true;
                // Only the minimum is raised here. Starting from the reduced height, this restores
                // the earlier size, for example 240 back to 380.
                this.MinimumSize = new System.Drawing.Size(base.Width, base.Height + 140);
                this.AutoSize = true;
                this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
        }

        void GenerujNazwyZdjec()
        {
        }
        /// <summary>
        /// Runs on the worker thread, so every control change is marshalled with Invoke; an empty
        /// string from DodajTowarZAukcji counts as success and any other text is shown to the user
        /// as the error message.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The lambdas below capture this local, so a value assigned inside Invoke can be read
            // after the call returns.
            string wynikProc = "";

            // Invoke blocks until the UI thread has run the delegate, so the animation is set
            // before any procedure call starts.
            pictureProgress.Invoke(new MethodInvoker(() =>
            {
                pictureProgress.Image = global::WFAukcje.Properties.Resources.animacja_towary;
            }));
            Invoke(new MethodInvoker(() =>
            {
                sbtnZapisz.Enabled = false;
                sBtnAnuluj.Text = "Przerwij";
            }));

            

            // A non-zero id converts just that auction; zero switches to every selected auction
            // without a linked product.
            if (_idAukcji != 0)
            {
                // The stored procedure call for the single auction runs on the UI thread, so the
                // dialog stays unresponsive until it returns.
                Invoke(new MethodInvoker(() =>
                {
                    wynikProc = ProcedurySkladowane.DodajTowarZAukcji(_idAukcji,
                        Convert.ToInt32(lookupKategorie.EditValue),
                        lookupVatZ.EditValue.ToString(),
                        lookupVatS.EditValue.ToString(),
                        Convert.ToInt32(lookupJednostka.EditValue)
                    );
                }));

                // On success the form is not closed here; RunWorkerCompleted closes it because
                // _error is still false.
                if (wynikProc == "")
                {
                    GenerujNazwyZdjec();
                    DictionaryKotrolkaPlik.Clear();
                    GuidZdjecList.Clear();
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Setting _error keeps RunWorkerCompleted from closing the form, so the
                    // message stays visible and the button, now labelled "Zamknij", closes it.
                    _error = true;
                    // This only sets CancellationPending. The method ends after this branch
                    // anyway, and the code that follows still updates the picture, label and
                    // button.
                    backgroundWorker1.CancelAsync();
                    pictureProgress.Invoke(new MethodInvoker(() =>
                    {
                        pictureProgress.Image = global::WFAukcje.Properties.Resources.blad_towary;
                    }));
                    lblSynchro.Invoke(new MethodInvoker(() =>
                    {
                        lblSynchro.Text = "Wystąpił błąd\r\n" + wynikProc;
                    }));
                    sBtnAnuluj.Invoke(new MethodInvoker(() =>
                    {
                        sBtnAnuluj.Text = "Zamknij";
                    }));
                }
            }
            else
            {
                // The auction list is fetched on the worker thread. With an empty table the loop
                // does nothing and RunWorkerCompleted closes the form as a normal finish.
                DataTable listaZaznaczonychAukcji = ProcedurySkladowane.ListaZaznaczonychAukcjiBezArtykulu();

                int ileRekordow = listaZaznaczonychAukcji.Rows.Count;
                // The placeholders are {0} the current position, {1} the total rows and {2} the
                // auction title from the TYTUL column.
                string lblSynchroTxt = "Trwa tworzenie towarów {0} z {1} dla:\r\n{2}\r\nProszę czekać...";
                string lblSynchroTxt2 = "Trwa nawiązywania sesji oraz tworzenie towarów {0} z {1} dla:\r\n{2}\r\nProszę czekać...";
                int licznik = 0;

                foreach (DataRow row in listaZaznaczonychAukcji.Rows)
                {
                    // Checked once per row, so Cancel takes effect only after the auction being
                    // processed has finished; products already created stay created.
                    if (_przerwij)
                        break;

                    licznik += 1;

                    // Invoke waits for the UI thread, so the lambda sees this iteration's licznik
                    // and row rather than later values.
                    lblSynchro.Invoke(new MethodInvoker(() =>
                    {
                        // Only the first row uses the longer text that also mentions opening a
                        // session; licznik starts at 1, so for 3 rows the label shows "1 z 3", "2
                        // z 3", "3 z 3".
                        if (licznik < 2)
                            lblSynchro.Text = String.Format(lblSynchroTxt2, licznik, ileRekordow,row["TYTUL"].ToString());
                        else
                            lblSynchro.Text = String.Format(lblSynchroTxt, licznik, ileRekordow, row["TYTUL"].ToString());
                    }));

                    // Unlike the single-auction path, this call runs on the worker thread. The
                    // lookup values it reads cannot change, because sbtnZapisz_Click disabled
                    // every lookup before the worker started.
                    wynikProc = ProcedurySkladowane.DodajTowarZAukcji(Convert.ToInt32(row[("ID")]),
                            Convert.ToInt32(lookupKategorie.EditValue),
                            lookupVatZ.EditValue.ToString(),
                            lookupVatS.EditValue.ToString(),
                            Convert.ToInt32(lookupJednostka.EditValue)
                        );

                    // The first failure stops the loop, so remaining rows are not attempted;
                    // _przerwij is set as well, so a later Cancel click is not treated as a normal
                    // finish.
                    if (wynikProc != "")
                    {
                        
                        _przerwij = true;
                        _error = true;
                        backgroundWorker1.CancelAsync();
                        pictureProgress.Invoke(new MethodInvoker(() =>
                        {
                            pictureProgress.Image = global::WFAukcje.Properties.Resources.blad_allegro1;
                        }));
                        lblSynchro.Invoke(new MethodInvoker(() =>
                        {
                            lblSynchro.Text = "Wystąpił błąd\r\n" + wynikProc;
                        }));

                        sBtnAnuluj.Invoke(new MethodInvoker(() =>
                        {
                            sBtnAnuluj.Text = "Zamknij";
                        }));
                        // Returning here still raises RunWorkerCompleted, but _error is already
                        // true, so the form stays open.
                        return;
                    }

                    // The last successfully processed id is kept in _idAukcji.
                    _idAukcji = Convert.ToInt32(row["ID"]);
                    GenerujNazwyZdjec();
                    DictionaryKotrolkaPlik.Clear();
                    GuidZdjecList.Clear();
                }
            }
        }

        /// <summary>
        /// The worker was started from the UI thread, so this handler runs there and can close the
        /// form directly.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes automatically only when every auction succeeded; after an error the user
            // closes the dialog.
            if (!_error)
            {
                // After Cancel or Escape the DialogResult already set, or none, is kept. Only an
                // uninterrupted run reports OK.
                if (!_przerwij)
                    DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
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
        /// Lays out three docked panels in a 505×349 client area: the choices on top (151 high),
        /// the buttons at the bottom (62) and the progress panel filling the middle (136). It also
        /// wires DoWork, RunWorkerCompleted, the button clicks and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TworzenieTowaruZAukcji));
            this.lblKategoria = new DevExpress.XtraEditors.LabelControl();
            this.lblF10 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.lblEsc = new DevExpress.XtraEditors.LabelControl();
            this.lookupKategorie = new DevExpress.XtraEditors.LookUpEdit();
            this.lblVatZ = new DevExpress.XtraEditors.LabelControl();
            this.lblVatS = new DevExpress.XtraEditors.LabelControl();
            this.lookupVatZ = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupVatS = new DevExpress.XtraEditors.LookUpEdit();
            this.lblJednostka = new DevExpress.XtraEditors.LabelControl();
            this.lookupJednostka = new DevExpress.XtraEditors.LookUpEdit();
            this.panelGorny = new DevExpress.XtraEditors.PanelControl();
            this.panelButony = new DevExpress.XtraEditors.PanelControl();
            this.panelProgres = new DevExpress.XtraEditors.PanelControl();
            this.lblSynchro = new DevExpress.XtraEditors.LabelControl();
            this.pictureProgress = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.lookupKategorie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVatZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVatS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupJednostka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).BeginInit();
            this.panelGorny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButony)).BeginInit();
            this.panelButony.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProgres)).BeginInit();
            this.panelProgres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKategoria
            // 
            this.lblKategoria.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblKategoria.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblKategoria.Location = new System.Drawing.Point(141, 23);
            this.lblKategoria.Name = "lblKategoria";
            this.lblKategoria.Size = new System.Drawing.Size(50, 15);
            this.lblKategoria.TabIndex = 0;
            this.lblKategoria.Text = "Kategoria";
            // 
            // lblF10
            // 
            this.lblF10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblF10.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblF10.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblF10.Location = new System.Drawing.Point(337, 8);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new System.Drawing.Size(18, 13);
            this.lblF10.TabIndex = 1;
            this.lblF10.Text = "F10";
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnZapisz.Location = new System.Drawing.Point(337, 27);
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(75, 23);
            this.sbtnZapisz.TabIndex = 2;
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sBtnAnuluj
            // 
            this.sBtnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sBtnAnuluj.Location = new System.Drawing.Point(418, 27);
            this.sBtnAnuluj.Name = "sBtnAnuluj";
            this.sBtnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.sBtnAnuluj.TabIndex = 2;
            this.sBtnAnuluj.Text = "Anuluj";
            this.sBtnAnuluj.Click += new System.EventHandler(this.sBtnAnuluj_Click);
            // 
            // lblEsc
            // 
            this.lblEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEsc.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblEsc.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblEsc.Location = new System.Drawing.Point(418, 7);
            this.lblEsc.Name = "lblEsc";
            this.lblEsc.Size = new System.Drawing.Size(16, 13);
            this.lblEsc.TabIndex = 1;
            this.lblEsc.Text = "Esc";
            // 
            // lookupKategorie
            // 
            this.lookupKategorie.Location = new System.Drawing.Point(202, 21);
            this.lookupKategorie.Name = "lookupKategorie";
            this.lookupKategorie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupKategorie.Properties.NullText = "";
            this.lookupKategorie.Size = new System.Drawing.Size(194, 20);
            this.lookupKategorie.TabIndex = 3;
            // 
            // lblVatZ
            // 
            this.lblVatZ.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblVatZ.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblVatZ.Location = new System.Drawing.Point(132, 54);
            this.lblVatZ.Name = "lblVatZ";
            this.lblVatZ.Size = new System.Drawing.Size(58, 15);
            this.lblVatZ.TabIndex = 0;
            this.lblVatZ.Text = "Vat zakupu";
            // 
            // lblVatS
            // 
            this.lblVatS.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblVatS.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblVatS.Location = new System.Drawing.Point(120, 83);
            this.lblVatS.Name = "lblVatS";
            this.lblVatS.Size = new System.Drawing.Size(71, 15);
            this.lblVatS.TabIndex = 0;
            this.lblVatS.Text = "Vat sprzedaży";
            // 
            // lookupVatZ
            // 
            this.lookupVatZ.Location = new System.Drawing.Point(202, 52);
            this.lookupVatZ.Name = "lookupVatZ";
            this.lookupVatZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVatZ.Properties.NullText = "";
            this.lookupVatZ.Size = new System.Drawing.Size(194, 20);
            this.lookupVatZ.TabIndex = 3;
            // 
            // lookupVatS
            // 
            this.lookupVatS.Location = new System.Drawing.Point(202, 81);
            this.lookupVatS.Name = "lookupVatS";
            this.lookupVatS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupVatS.Properties.NullText = "";
            this.lookupVatS.Size = new System.Drawing.Size(194, 20);
            this.lookupVatS.TabIndex = 3;
            // 
            // lblJednostka
            // 
            this.lblJednostka.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblJednostka.Appearance.ForeColor = System.Drawing.Color.FromArgb(55, 58, 61);
            this.lblJednostka.Location = new System.Drawing.Point(50, 112);
            this.lblJednostka.Name = "lblJednostka";
            this.lblJednostka.Size = new System.Drawing.Size(141, 15);
            this.lblJednostka.TabIndex = 0;
            this.lblJednostka.Text = "Jednostka magazynowania";
            // 
            // lookupJednostka
            // 
            this.lookupJednostka.Location = new System.Drawing.Point(202, 110);
            this.lookupJednostka.Name = "lookupJednostka";
            this.lookupJednostka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupJednostka.Properties.NullText = "";
            this.lookupJednostka.Size = new System.Drawing.Size(194, 20);
            this.lookupJednostka.TabIndex = 3;
            // 
            // panelGorny
            // 
            this.panelGorny.Controls.Add(this.lookupVatZ);
            this.panelGorny.Controls.Add(this.lookupJednostka);
            this.panelGorny.Controls.Add(this.lblKategoria);
            this.panelGorny.Controls.Add(this.lookupVatS);
            this.panelGorny.Controls.Add(this.lblVatZ);
            this.panelGorny.Controls.Add(this.lblVatS);
            this.panelGorny.Controls.Add(this.lookupKategorie);
            this.panelGorny.Controls.Add(this.lblJednostka);
            this.panelGorny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGorny.Location = new System.Drawing.Point(0, 0);
            this.panelGorny.Name = "panelGorny";
            this.panelGorny.Size = new System.Drawing.Size(505, 151);
            this.panelGorny.TabIndex = 4;
            // 
            // panelButony
            // 
            this.panelButony.Controls.Add(this.sBtnAnuluj);
            this.panelButony.Controls.Add(this.lblF10);
            this.panelButony.Controls.Add(this.lblEsc);
            this.panelButony.Controls.Add(this.sbtnZapisz);
            this.panelButony.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButony.Location = new System.Drawing.Point(0, 287);
            this.panelButony.Name = "panelButony";
            this.panelButony.Size = new System.Drawing.Size(505, 62);
            this.panelButony.TabIndex = 5;
            // 
            // panelProgres
            // 
            this.panelProgres.Controls.Add(this.lblSynchro);
            this.panelProgres.Controls.Add(this.pictureProgress);
            this.panelProgres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProgres.Location = new System.Drawing.Point(0, 151);
            this.panelProgres.Name = "panelProgres";
            this.panelProgres.Size = new System.Drawing.Size(505, 136);
            this.panelProgres.TabIndex = 6;
            // 
            // lblSynchro
            // 
            this.lblSynchro.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSynchro.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblSynchro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSynchro.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSynchro.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblSynchro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSynchro.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSynchro.Location = new System.Drawing.Point(2, 68);
            this.lblSynchro.Name = "lblSynchro";
            this.lblSynchro.Size = new System.Drawing.Size(501, 66);
            this.lblSynchro.TabIndex = 2;
            this.lblSynchro.Text = "Trwa tworzenie towarów. Proszę czekać.";
            // 
            // pictureProgress
            // 
            this.pictureProgress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureProgress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureProgress.Location = new System.Drawing.Point(236, 3);
            this.pictureProgress.Name = "pictureProgress";
            this.pictureProgress.Size = new System.Drawing.Size(67, 66);
            this.pictureProgress.TabIndex = 0;
            this.pictureProgress.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // TworzenieTowaruZAukcji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 349);
            this.Controls.Add(this.panelProgres);
            this.Controls.Add(this.panelButony);
            this.Controls.Add(this.panelGorny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TworzenieTowaruZAukcji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atrybuty nowych towarów";
            this.Load += new System.EventHandler(this.TworzenieTowaruZAukcji_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookupKategorie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVatZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVatS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupJednostka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).EndInit();
            this.panelGorny.ResumeLayout(false);
            this.panelGorny.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButony)).EndInit();
            this.panelButony.ResumeLayout(false);
            this.panelButony.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProgres)).EndInit();
            this.panelProgres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
