/*
 * Runs the marketplace's browser-based authorization for one configuration inside a dialog. On
 * Load a browser control opens the logout page. When a navigation completes with logout=1 in its
 * query, the authorization link from the stored procedures is loaded. A later redirect carrying
 * code exchanges it for a token and closes with OK, while error cancels. If no link can be built
 * because client id or secret is missing, a panel takes new values, stores them and requests the
 * link again; every stored-procedure call uses the configuration id set by the constructor.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Kontrolki;
using WFAukcje.Properties;
using WFAukcje.Klasy;
using System.Runtime.InteropServices;
using System.Web;
using System.Collections.Specialized;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Dialog that logs out of the marketplace, loads the authorization page and exchanges the
    /// returned code for a token; DialogResult is OK only after a code arrives.
    /// </summary>
    public class UwierzytelnianieAplikacji : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed with a null buffer and zero length, since ending the session carries no data.
        /// </summary>
        private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;
        /// <summary>
        /// SetLastError makes the failure code readable through Marshal.GetLastWin32Error; the call
        /// site catches only a missing DLL and does not read the returned bool.
        /// </summary>
        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);

        // The program's setting AllegroLogowanieUrl, when present, replaces both hosts of the logout page.
        private static readonly string logoutPage = (System.Configuration.ConfigurationManager.AppSettings["AllegroLogowanieUrl"] ?? @"https://allegro.pl") + "/logout.php";
        /// <summary>
        /// Both paths are static readonly, so they are evaluated once at type initialization and a
        /// setting changed while the program runs is not seen until restart.
        /// </summary>
        private static readonly string logoutPageSandBox = (System.Configuration.ConfigurationManager.AppSettings["AllegroLogowanieUrl"] ?? @"https://allegro.pl.allegrosandbox.pl") + "/logout.php";
        private const string logoutPageConfirm = @"https://allegro.pl/?logout=1";
        private const string logoutPageConfirmSandBox = @"https://allegro.pl.allegrosandbox.pl/?logout=1";

        /// <summary>
        /// Backing field for WidoczneParametry; starts false and is flipped, never assigned
        /// directly, by each set.
        /// </summary>
        private bool widoczneParametry;
        /// <summary>
        /// Configuration whose client id, secret, link and token are read or written; nullable, and
        /// ZapiszParametryRestAPI needs it to hold a value.
        /// </summary>
        private decimal? idKonfiguracji;

        private bool WidoczneParametry
        {
            get
            {
                return widoczneParametry;
            }
            // The assigned value is ignored: each set flips the backing field. The panel is shown
            // when the field becomes false, so the constructors' "= false" leaves it hidden and
            // each button click toggles it.
            set
            {
                widoczneParametry = !widoczneParametry;
                if (!widoczneParametry)
                {
                    panelParametryRest.Visible = true;
                    sBtnPokazParametryRest.Text = "Ukryj parametry aplikacji REST";
                }
                else
                {
                    panelParametryRest.Visible = false;
                    sBtnPokazParametryRest.Text = "Pokaż parametry aplikacji REST";
                }
            }
        }

        /// <summary>
        /// Null until the Load handler runs; the navigation, refresh and close paths all use this
        /// one instance.
        /// </summary>
        WebViewWindow wbAllegro;

        /// <summary>
        /// Takes the configuration id from Globalne.IdKonfiguracji; the other constructor takes it
        /// from the caller.
        /// </summary>
        public UwierzytelnianieAplikacji()
        {
            this.InitializeComponent();
            WidoczneParametry = false;
            this.idKonfiguracji = Globalne.IdKonfiguracji;
        }

        public UwierzytelnianieAplikacji(decimal? idKonfiguracji)
        {
            this.InitializeComponent();
            WidoczneParametry = false;
            this.idKonfiguracji = idKonfiguracji;
        }

        /// <summary>
        /// Called after each logout redirect and after new parameters are saved; stores the link in
        /// the hidden textBox1 and navigates the browser there.
        /// </summary>
        private void LadujStrone()
        {
            // Ends the WinINet browser session so its session cookies are dropped before the
            // authorization page loads.
            try { InternetSetOption(IntPtr.Zero, INTERNET_OPTION_END_BROWSER_SESSION, IntPtr.Zero, 0); } catch (DllNotFoundException) { }

            // The link is built from the stored configuration identified by idKonfiguracji.
            var link = ProcedurySkladowane.FuncPodajLinkDoAutoryzacji(idKonfiguracji);

            // An empty link means the authorization address could not be built for this
            // configuration.
            if (!String.IsNullOrEmpty(link))
            {
                textBox1.Text = link;
                wbAllegro.Navigate(link);
            }
            else
            {
                // With client id or secret missing, the parameters panel is shown instead and the
                // dialog stays open for the user to enter them. The error and close happen only
                // when both are present.
                if(SprawdzWymaganeParametryRestAPI())
                {
                    Utils.ErrorMessage("Nie udało się pobrać adresu strony do uwierzytelniania. Operacja została przerwana");
                    // This path is reached only from the navigation handler or the save button,
                    // both after Load, so FormClosed finds wbAllegro assigned.
                    Close();
                }
            }
        }

        /// <summary>
        /// Returns false when either the client id or the secret is empty, and reveals the panel as
        /// a side effect.
        /// </summary>
        private bool SprawdzWymaganeParametryRestAPI()
        {
            // The same two parameters that PobierzParametryRestAPI loads into the text boxes and
            // ZapiszParametryRestAPI writes.
            var login = ProcedurySkladowane.PobierzWartoscParametru("allegro_client_id", idKonfiguracji);
            var haslo = ProcedurySkladowane.PobierzWartoscParametru("allegro_client_secret", idKonfiguracji);
            if (String.IsNullOrEmpty(login) || String.IsNullOrEmpty(haslo))
            {
                panelParametryRest.Visible = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills the text boxes from stored values so the panel shows what is currently saved.
        /// </summary>
        private void PobierzParametryRestAPI()
        {
            txtClientId.Text = ProcedurySkladowane.PobierzWartoscParametru("allegro_client_id", idKonfiguracji);
            txtClientSecret.Text = ProcedurySkladowane.PobierzWartoscParametru("allegro_client_secret", idKonfiguracji);
        }

        /// <summary>
        /// Both fields must be non-empty before anything is stored. On success the page is loaded
        /// again with the new values.
        /// </summary>
        private void ZapiszParametryRestAPI()
        {
            // Only empty is rejected; whitespace passes IsNullOrEmpty and is stored as entered.
            if (String.IsNullOrEmpty(txtClientId.Text))
            {
                Utils.InfoMessage("Pole client id wymagane jest do wykonania autoryzacji aplikacji." +
                    "\r\nNależy je wpisać w każdym koncie Allegro używanym w aplikacji" +
                    "\r\nPobierz je ze strony https://apps.developer.allegro.pl");
                return;
            }
            if (String.IsNullOrEmpty(txtClientSecret.Text))
            {
                Utils.InfoMessage("Pole client secret wymagane jest do wykonania autoryzacji aplikacji." +
                    "\r\nNależy je wpisać w każdym koncie Allegro używanym w aplikacji" +
                    "\r\nPobierz je ze strony https://apps.developer.allegro.pl");
                return;
            }

            // Requires idKonfiguracji to have a value; Value throws on null.
            ProcedurySkladowane.ModyfkujKonfiguracje("allegro_client_id", "", txtClientId.Text, idKonfiguracji.Value);
            ProcedurySkladowane.ModyfkujKonfiguracje("allegro_client_secret", "", txtClientSecret.Text, idKonfiguracji.Value);

            // Toggles the panel rather than assigning false; see the setter.
            WidoczneParametry = false;
            // Requests the link again; with both values now stored, an empty link leads to the
            // error message and Close in LadujStrone.
            LadujStrone();
        }

        /// <summary>
        /// Runs on Load. It creates the browser control that the other handlers use, starting on
        /// the logout page so any earlier session is ended.
        /// </summary>
        private void WylogujZAllegro()
        {
            // "P" selects the production logout page; any other mode uses the sandbox.
            if (ProcedurySkladowane.SprawdzTrybTest(1) == "P")
            {
                wbAllegro = new WebViewWindow(logoutPage);
            }
            else
            {
                wbAllegro = new WebViewWindow(logoutPageSandBox);
            }
            // panelGorny docks Fill, so the browser takes the area left by the top and bottom
            // panels.
            panelGorny.Controls.Add(wbAllegro);
            wbAllegro.Dock = DockStyle.Fill;

            // Subscribed only after the control is created, so every later navigation goes through
            // this handler.
            wbAllegro.NavigationCompleted += WbAllegro_NavigationCompleted;
        }

        /// <summary>
        /// Flow: the logout redirect carries logout=1, which triggers loading the authorization
        /// page. The redirect back from authorization carries either code or error.
        /// </summary>
        private void WbAllegro_NavigationCompleted(object sender, EventArgs e)
        {
            // Parsing, a failing link lookup in LadujStrone and the token call are all inside this
            // try, so each failure shows the one generic message below.
            try
            {
                string url = wbAllegro.Url;
                string queryString = "";

                int index = url.IndexOf('?');

                if (index >= 0)
                {
                    queryString = index < url.Length - 1 ? url.Substring(index + 1) : String.Empty;
                }

                // ParseQueryString decodes the values and returns an empty collection for an empty
                // string, so absent keys read as null.
                NameValueCollection nvc = HttpUtility.ParseQueryString(queryString);

                string code = nvc["code"];
                string error = nvc["error"];
                string logout = nvc["logout"];

                // This check does not return, so the code and logout checks below still run on the
                // same URL.
                if (error != null)
                {
                    PokazBlad("Autoryzacji aplikacji nie została przeprowadzona prawidłowo!");
                    wbAllegro.Dispose();
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    DialogResult = DialogResult.Cancel;
                }

                // Reloads the authorization link each time a page with logout=1 completes.
                if (logout != null && logout == "1")
                    LadujStrone();

                // The token exchange runs before OK is set, so an exception from it lands in the
                // catch and the dialog stays open.
                if (code != null)
                {
                    // Passes the same idKonfiguracji that LadujStrone used to build the link.
                    ProcedurySkladowane.PobierzToken(code, idKonfiguracji);
                    wbAllegro.Dispose();
                    DialogResult = DialogResult.OK;
                }
            }
            catch
            {
                PokazBlad("Wystąpił błąd podczas ładowania strony do autoryzacji aplikacji w REST API Allegro!");
            }
        }

        /// <summary>
        /// Thin wrappers over Utils messages; PokazOstrzezenie is shown only when the user closes
        /// the dialog by button or Esc.
        /// </summary>
        private void PokazBlad(string error)
        {
            Utils.ErrorMessage(error);
        }

        private void PokazOstrzezenie()
        {
            Utils.InfoMessage("Autoryzacja aplikacji została przerwana.");
        }

        /// <summary>
        /// Reloads whatever page the browser currently shows; used by the refresh button and by
        /// both F5 and F10.
        /// </summary>
        private void OdswiezStrone()
        {
            wbAllegro.Reload();
        }

        /// <summary>
        /// The warning is shown after Close, even when closing is triggered by Esc.
        /// </summary>
        private void Zamknij()
        {
            Close();
            PokazOstrzezenie();
        }

        private void PokazPomoc()
        {
            // Opens this topic in the help file named by Globalne.helpName.
            Help.ShowHelp(this, Globalne.helpName, @"autoryzacja_aplikacji.htm");
        }

        private void UwierzytelnianieAplikacji_Load(object sender, EventArgs e)
        {
            WylogujZAllegro();
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            Zamknij();
        }

        private void sBtnZapiszParametry_Click(object sender, EventArgs e)
        {
            ZapiszParametryRestAPI();
        }

        private void sBtnPomoc_Click(object sender, EventArgs e)
        {
            PokazPomoc();
        }

        private void sBtnPokazParametryRest_Click(object sender, EventArgs e)
        {
            // Runs on every click, including the one that hides the panel, so unsaved edits in the
            // text boxes are replaced by stored values.
            PobierzParametryRestAPI();
            WidoczneParametry = true;
        }

        private void sBtnOdswiezStrone_Click(object sender, EventArgs e)
        {
            OdswiezStrone();
        }

        /// <summary>
        /// Sees shortcut keys before the focused control; returning true marks the key as handled,
        /// and any other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //F1
            if (keyData == Keys.F1)
            {
                PokazPomoc();
                return true;
            }
            //Esc
            if (keyData == Keys.Escape)
            {
                Zamknij();
                return true;
            }
            //F5
            if (keyData == Keys.F5)
            {
                OdswiezStrone();
                return true;
            }
            //F10
            if (keyData == Keys.F10)
            {
                // Same action as F5.
                OdswiezStrone();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void UwierzytelnianieAplikacji_FormClosed(object sender, FormClosedEventArgs e)
        {
            // wbAllegro is only assigned in the Load handler.
            wbAllegro.exitControl();
        }

        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when called from code; base.Dispose then releases the form
        /// and its child controls.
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
        /// Builds the top info panel, the parameters panel hidden below it, the browser host panel
        /// filling the middle and the bottom panel with the close button. It also wires the Load,
        /// FormClosed and button handlers. Docked controls are laid out in reverse order of adding,
        /// so panelInfoTop, added last, takes the top edge first.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelGorny = new DevExpress.XtraEditors.PanelControl();
            this.panelParametryRest = new DevExpress.XtraEditors.PanelControl();
            this.grParametryRest = new DevExpress.XtraEditors.GroupControl();
            this.lblAdresPrzekierowania = new DevExpress.XtraEditors.LabelControl();
            this.txtClientId = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtClientSecret = new DevExpress.XtraEditors.TextEdit();
            this.txtAdresDevPortal = new DevExpress.XtraEditors.TextEdit();
            this.lblClientId = new DevExpress.XtraEditors.LabelControl();
            this.sBtnPomoc = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientSecret = new DevExpress.XtraEditors.LabelControl();
            this.sBtnZapiszParametry = new DevExpress.XtraEditors.SimpleButton();
            this.lblOstrzezenieParametryRest = new DevExpress.XtraEditors.LabelControl();
            this.panelDolny = new DevExpress.XtraEditors.PanelControl();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.panelInfoTop = new DevExpress.XtraEditors.PanelControl();
            this.sBtnOdswiezStrone = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnPokazParametryRest = new DevExpress.XtraEditors.SimpleButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametryRest)).BeginInit();
            this.panelParametryRest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grParametryRest)).BeginInit();
            this.grParametryRest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientSecret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresDevPortal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).BeginInit();
            this.panelDolny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoTop)).BeginInit();
            this.panelInfoTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGorny
            // 
            this.panelGorny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGorny.Location = new System.Drawing.Point(0, 276);
            this.panelGorny.Name = "panelGorny";
            this.panelGorny.Size = new System.Drawing.Size(746, 413);
            this.panelGorny.TabIndex = 1;
            // 
            // panelParametryRest
            // 
            this.panelParametryRest.Controls.Add(this.grParametryRest);
            this.panelParametryRest.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelParametryRest.Location = new System.Drawing.Point(0, 82);
            this.panelParametryRest.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelParametryRest.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelParametryRest.Name = "panelParametryRest";
            this.panelParametryRest.Size = new System.Drawing.Size(746, 194);
            this.panelParametryRest.TabIndex = 4;
            this.panelParametryRest.Visible = false;
            // 
            // grParametryRest
            // 
            this.grParametryRest.Controls.Add(this.lblAdresPrzekierowania);
            this.grParametryRest.Controls.Add(this.txtClientId);
            this.grParametryRest.Controls.Add(this.textEdit1);
            this.grParametryRest.Controls.Add(this.txtClientSecret);
            this.grParametryRest.Controls.Add(this.txtAdresDevPortal);
            this.grParametryRest.Controls.Add(this.lblClientId);
            this.grParametryRest.Controls.Add(this.sBtnPomoc);
            this.grParametryRest.Controls.Add(this.lblClientSecret);
            this.grParametryRest.Controls.Add(this.sBtnZapiszParametry);
            this.grParametryRest.Controls.Add(this.lblOstrzezenieParametryRest);
            this.grParametryRest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grParametryRest.Location = new System.Drawing.Point(2, 2);
            this.grParametryRest.Name = "grParametryRest";
            this.grParametryRest.Size = new System.Drawing.Size(742, 190);
            this.grParametryRest.TabIndex = 10;
            this.grParametryRest.Text = "Parametry REST API";
            // 
            // lblAdresPrzekierowania
            // 
            this.lblAdresPrzekierowania.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAdresPrzekierowania.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblAdresPrzekierowania.Appearance.Options.UseFont = true;
            this.lblAdresPrzekierowania.Appearance.Options.UseForeColor = true;
            this.lblAdresPrzekierowania.Location = new System.Drawing.Point(43, 74);
            this.lblAdresPrzekierowania.Name = "lblAdresPrzekierowania";
            this.lblAdresPrzekierowania.Size = new System.Drawing.Size(333, 15);
            this.lblAdresPrzekierowania.TabIndex = 9;
            this.lblAdresPrzekierowania.Text = "Podaj ten adres jako adres przekierowania w portalu developera";
            // 
            // txtClientId
            // 
            this.txtClientId.Location = new System.Drawing.Point(156, 104);
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.Size = new System.Drawing.Size(455, 20);
            this.txtClientId.TabIndex = 0;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "https://activation.example/webactivation/allegroauth.html";
            this.textEdit1.Location = new System.Drawing.Point(382, 72);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(311, 20);
            this.textEdit1.TabIndex = 8;
            // 
            // txtClientSecret
            // 
            this.txtClientSecret.Location = new System.Drawing.Point(156, 130);
            this.txtClientSecret.Name = "txtClientSecret";
            this.txtClientSecret.Size = new System.Drawing.Size(455, 20);
            this.txtClientSecret.TabIndex = 1;
            // 
            // txtAdresDevPortal
            // 
            this.txtAdresDevPortal.EditValue = "https://apps.developer.allegro.pl";
            this.txtAdresDevPortal.Location = new System.Drawing.Point(470, 46);
            this.txtAdresDevPortal.Name = "txtAdresDevPortal";
            this.txtAdresDevPortal.Properties.ReadOnly = true;
            this.txtAdresDevPortal.Size = new System.Drawing.Size(223, 20);
            this.txtAdresDevPortal.TabIndex = 7;
            // 
            // lblClientId
            // 
            this.lblClientId.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblClientId.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblClientId.Appearance.Options.UseFont = true;
            this.lblClientId.Appearance.Options.UseForeColor = true;
            this.lblClientId.Location = new System.Drawing.Point(106, 106);
            this.lblClientId.Name = "lblClientId";
            this.lblClientId.Size = new System.Drawing.Size(44, 15);
            this.lblClientId.TabIndex = 2;
            this.lblClientId.Text = "Client Id";
            // 
            // sBtnPomoc
            // 
            this.sBtnPomoc.Appearance.Image = Resources.info_ico;
            this.sBtnPomoc.Appearance.Options.UseImage = true;
            this.sBtnPomoc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnPomoc.ImageOptions.Image = Resources.info_ico;
            this.sBtnPomoc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnPomoc.Location = new System.Drawing.Point(622, 101);
            this.sBtnPomoc.Name = "sBtnPomoc";
            this.sBtnPomoc.Size = new System.Drawing.Size(32, 25);
            this.sBtnPomoc.TabIndex = 6;
            this.sBtnPomoc.ToolTip = "F1 - Pokaż pomoc dot. obsługi REST API";
            this.sBtnPomoc.Click += new System.EventHandler(this.sBtnPomoc_Click);
            // 
            // lblClientSecret
            // 
            this.lblClientSecret.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblClientSecret.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblClientSecret.Appearance.Options.UseFont = true;
            this.lblClientSecret.Appearance.Options.UseForeColor = true;
            this.lblClientSecret.Location = new System.Drawing.Point(85, 132);
            this.lblClientSecret.Name = "lblClientSecret";
            this.lblClientSecret.Size = new System.Drawing.Size(64, 15);
            this.lblClientSecret.TabIndex = 3;
            this.lblClientSecret.Text = "Client secret";
            // 
            // sBtnZapiszParametry
            // 
            this.sBtnZapiszParametry.Location = new System.Drawing.Point(536, 158);
            this.sBtnZapiszParametry.Name = "sBtnZapiszParametry";
            this.sBtnZapiszParametry.Size = new System.Drawing.Size(75, 23);
            this.sBtnZapiszParametry.TabIndex = 4;
            this.sBtnZapiszParametry.Text = "&Zapisz";
            this.sBtnZapiszParametry.ToolTip = "F10 - Zapisuje parametry wymagane do komunikacji z REST API.\r\nParametry dostępne są RALSAVEL Aukcje | Użytkownicy | Popraw.";
            this.sBtnZapiszParametry.Click += new System.EventHandler(this.sBtnZapiszParametry_Click);
            // 
            // lblOstrzezenieParametryRest
            // 
            this.lblOstrzezenieParametryRest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOstrzezenieParametryRest.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOstrzezenieParametryRest.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblOstrzezenieParametryRest.Appearance.Options.UseFont = true;
            this.lblOstrzezenieParametryRest.Appearance.Options.UseForeColor = true;
            this.lblOstrzezenieParametryRest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOstrzezenieParametryRest.Location = new System.Drawing.Point(15, 24);
            this.lblOstrzezenieParametryRest.Name = "lblOstrzezenieParametryRest";
            this.lblOstrzezenieParametryRest.Size = new System.Drawing.Size(734, 38);
            this.lblOstrzezenieParametryRest.TabIndex = 5;
            this.lblOstrzezenieParametryRest.Text = "Dodatkowe dane aplikacji parametrów wymaganych do REST API  można wprowadzić także w ustawieniach konta \r\n(RALSAVEL Aukcje | Użytkownicy | Popraw).  Dane można pobrać ze strony:";
            // 
            // panelDolny
            // 
            this.panelDolny.Controls.Add(this.sbtnZamknij);
            this.panelDolny.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDolny.Location = new System.Drawing.Point(0, 689);
            this.panelDolny.Name = "panelDolny";
            this.panelDolny.Size = new System.Drawing.Size(746, 48);
            this.panelDolny.TabIndex = 2;
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(620, 12);
            this.sbtnZamknij.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnZamknij.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Size = new System.Drawing.Size(105, 23);
            this.sbtnZamknij.TabIndex = 0;
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.ToolTip = "Esc - Zamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // panelInfoTop
            // 
            this.panelInfoTop.Controls.Add(this.sBtnOdswiezStrone);
            this.panelInfoTop.Controls.Add(this.sBtnPokazParametryRest);
            this.panelInfoTop.Controls.Add(this.textBox1);
            this.panelInfoTop.Controls.Add(this.lblInfo);
            this.panelInfoTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfoTop.Location = new System.Drawing.Point(0, 0);
            this.panelInfoTop.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelInfoTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelInfoTop.Name = "panelInfoTop";
            this.panelInfoTop.Size = new System.Drawing.Size(746, 82);
            this.panelInfoTop.TabIndex = 3;
            // 
            // sBtnOdswiezStrone
            // 
            this.sBtnOdswiezStrone.Appearance.Image = Resources.info_ico;
            this.sBtnOdswiezStrone.Appearance.Options.UseImage = true;
            this.sBtnOdswiezStrone.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnOdswiezStrone.ImageOptions.Image = Resources.odswiez;
            this.sBtnOdswiezStrone.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sBtnOdswiezStrone.Location = new System.Drawing.Point(469, 40);
            this.sBtnOdswiezStrone.Name = "sBtnOdswiezStrone";
            this.sBtnOdswiezStrone.Size = new System.Drawing.Size(32, 25);
            this.sBtnOdswiezStrone.TabIndex = 8;
            this.sBtnOdswiezStrone.ToolTip = "Odśwież stronę";
            this.sBtnOdswiezStrone.Click += new System.EventHandler(this.sBtnOdswiezStrone_Click);
            // 
            // sBtnPokazParametryRest
            // 
            this.sBtnPokazParametryRest.Location = new System.Drawing.Point(273, 41);
            this.sBtnPokazParametryRest.Name = "sBtnPokazParametryRest";
            this.sBtnPokazParametryRest.Size = new System.Drawing.Size(190, 23);
            this.sBtnPokazParametryRest.TabIndex = 7;
            this.sBtnPokazParametryRest.Text = "&Pokaż parametry aplikacji REST";
            this.sBtnPokazParametryRest.ToolTip = "Wyświetla lub ukrywa okno z wymaganymi parametrami do REST API";
            this.sBtnPokazParametryRest.Click += new System.EventHandler(this.sBtnPokazParametryRest_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(505, 41);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(229, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInfo.Location = new System.Drawing.Point(103, 16);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(529, 19);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Po wykonaniu poprawnej autoryzacji okno uwierzytelnienia zamknie się automatycznie.";
            // 
            // UwierzytelnianieAplikacji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 737);
            this.Controls.Add(this.panelGorny);
            this.Controls.Add(this.panelDolny);
            this.Controls.Add(this.panelParametryRest);
            this.Controls.Add(this.panelInfoTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.Name = "UwierzytelnianieAplikacji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Uwierzytelnianie aplikacji w REST API Allegro";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UwierzytelnianieAplikacji_FormClosed);
            this.Load += new System.EventHandler(this.UwierzytelnianieAplikacji_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametryRest)).EndInit();
            this.panelParametryRest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grParametryRest)).EndInit();
            this.grParametryRest.ResumeLayout(false);
            this.grParametryRest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientSecret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdresDevPortal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).EndInit();
            this.panelDolny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoTop)).EndInit();
            this.panelInfoTop.ResumeLayout(false);
            this.panelInfoTop.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer fields; textBox1 holds the last authorization link but stays hidden, and
        /// textEdit1 and txtAdresDevPortal are read-only display fields.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelGorny;
        private DevExpress.XtraEditors.PanelControl panelDolny;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
        private DevExpress.XtraEditors.PanelControl panelInfoTop;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.PanelControl panelParametryRest;
        private DevExpress.XtraEditors.LabelControl lblClientSecret;
        private DevExpress.XtraEditors.LabelControl lblClientId;
        private DevExpress.XtraEditors.TextEdit txtClientSecret;
        private DevExpress.XtraEditors.TextEdit txtClientId;
        private DevExpress.XtraEditors.SimpleButton sBtnZapiszParametry;
        private DevExpress.XtraEditors.LabelControl lblOstrzezenieParametryRest;
        private DevExpress.XtraEditors.SimpleButton sBtnPomoc;
        private DevExpress.XtraEditors.SimpleButton sBtnPokazParametryRest;
        private DevExpress.XtraEditors.LabelControl lblAdresPrzekierowania;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txtAdresDevPortal;
        private DevExpress.XtraEditors.SimpleButton sBtnOdswiezStrone;
        private DevExpress.XtraEditors.GroupControl grParametryRest;
    }
}
