/*
 * Runs a wizard that moves an account's Allegro setup to the REST API. The form opens on the info
 * page with only the Dalej button shown. Dalej first forces application authentication, then
 * switches the tab control to the Kategorie page, and that page change starts bgWorker. The worker
 * synchronizes categories, then delivery methods, then delivery price lists, posting progress to
 * the UI thread through Invoke. It stops at the first failure with an error message and closes the
 * form; on success it calls UstawInitRest for the current configuration and closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Helpers;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export.PlainText;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    public partial class RestKonwerterKonta : DevExpress.XtraEditors.XtraForm
    {
        public RestKonwerterKonta()
        {
            InitializeComponent();
            InitButtons();
            InitText();
        }

        /// <summary>
        /// Wstecz starts hidden because the wizard opens on the info page, the first step, where
        /// there is no earlier page to return to.
        /// </summary>
        private void InitButtons()
        {
            BtnDalej.Enabled = true;
            BtnDalej.Visible = true;

            BtnWstecz.Enabled = false ;
            BtnWstecz.Visible = false;
        }

        private void BtnDalej_Click(object sender, EventArgs e)
        {
             Dalej();
        }
        /// <summary>
        /// These HtmlText assignments replace the text that InitializeComponent loaded from
        /// resources, so this must run after it, as the constructor does.
        /// </summary>
        private void InitText()
        {
richEditControl_Info.HtmlText = @" <p style=""text-align: center;"">Program RALSAVEL Aukcje wykorzystuje interfejs API Allegro. Sukcesywnie wprowadzamy w programie nowe funkcje z nowego API tzw. REST API Allegro.</p>
<p style=""text-align: center;"">W związku z tym konieczne jest przeprowadzenie konwersji elementów wykorzystywanych w starym API do nowego API.</p>
<p style=""text-align: center;"">W ramach konwersji przniesione zostaną:</p>
<p style=""text-align: center;"">- Kategorie Allegro</p>
<p style=""text-align: center;"">- Metody dostawy</p>
<p style=""text-align: center;"">Elementy niekompatybilne pomiędzy starym API i nowym API wymieniono poniżej. Wymagają one ręcznego dostosowania po zakończeniu pracy kreatora:</p>
<p style=""text-align: center;"">- cenniki dostaw</p>
<p style=""text-align: center;"">- stare aukcje zapisane w programie, których dane nie są dostępne już w API Allegro</p>  "; 

richControlStatus.HtmlText = @" <p style=""text-align: center;"">Synchronizacja kategorii...</p>";

 }

        /// <summary>
        /// AutoryzujAplikacje returns only after its dialog has been answered with OK, so the page
        /// switch, and with it the background synchronization started in
        /// xtraTabControl1_SelectedPageChanged, happens only after authentication is confirmed. Its
        /// bool result is not used here.
        /// </summary>
        private void Dalej()
        {
              AutoryzujAplikacje();

              if (xtraTabControl1.SelectedTabPage == TabPageInfo)
              {
                    xtraTabControl1.SelectedTabPage =TabPageKategorie;
              }
        }

        private void BtnWstecz_Click(object sender, EventArgs e)
        {
            
            Wstecz();
        }

        /// <summary>
        /// Steps back one page: Kategorie goes to Info and hides Wstecz again, and Cenniki goes to
        /// Kategorie and restores the Dalej caption. On Info nothing happens.
        /// </summary>
        private void Wstecz()
        {
                 if (xtraTabControl1.SelectedTabPage != TabPageInfo)
                {
                    if (xtraTabControl1.SelectedTabPage == TabPageKategorie)
                         {
                                              xtraTabControl1.SelectedTabPage =TabPageInfo;

                        BtnWstecz.Enabled = false;
                        BtnWstecz.Visible = false;
                    }
                    else if (xtraTabControl1.SelectedTabPage == TabPageCenniki)
                    {
                                              xtraTabControl1.SelectedTabPage = TabPageKategorie;
                        BtnDalej.Text = "Dalej";
                }
            }
        }

        /// <summary>
        /// Repeats the prompt by calling itself after each refusal, so cancelling only shows the
        /// error and opens the dialog again. The value returned comes from this call's own dialog,
        /// so a call whose first attempt was refused returns false even after a later attempt
        /// succeeds.
        /// </summary>
        public bool AutoryzujAplikacje()
        {
                bool res = false;
                UwierzytelnianieAplikacji frm = new UwierzytelnianieAplikacji();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    res = true;

                }
                if (!res)
                {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu i pobrania parametrów.");
                    AutoryzujAplikacje();
                }
                return res;
            }
        
        /// <summary>
        /// Returns an error text; bgWorker_DoWork treats any non-empty result as a failure and null
        /// or empty as success.
        /// </summary>
        private string PobierzKategorie()
        {
            return PELSANIA.RALSAVEL.Aukcje.Kategorie.SynchronizacjaKategorii.PobierzKategorie(Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value);
        }

        /// <summary>
        /// Same error-text contract as PobierzKategorie.
        /// </summary>
        private string PobierzMetodyDostawy()
            {
                return ProcedurySkladowane.PobierzMetodyDostawy(Globalne.IdKonfiguracji.Value);
            }

        /// <summary>
        /// Same error-text contract as PobierzKategorie.
        /// </summary>
        private string PobierzCennikiDostawyRest()
        {
                return ProcedurySkladowane.PobierzCennikiDostawyRest(Globalne.IdKonfiguracji.Value);
            }

        /// <summary>
        /// Reads only price lists with no account assigned (ID_KONTA is null), using NOLOCK so the
        /// read does not wait on other transactions. On any exception it shows the message, unless
        /// it is empty or a single space, and returns null, so callers must check for null.
        /// </summary>
        public static DataTable GetCennikiWysylkiDataTable()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Globalne.ConnectionString);
                conn.Open();
                DataTable dt = new DataTable();

                using (SqlCommand cmd = new SqlCommand(@"select ID, NAZWA, DOMYSLNY from AUK_ALL_CENNIKWYSYLKI with (nolock) where ID_KONTA is null", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                    dt.Load(cmd.ExecuteReader());
                }
                conn.Close();
                conn.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs on a worker thread, so every control access goes through Invoke. A step that
        /// succeeds or is skipped leaves tmpBlad empty, so each check sees only the error from its
        /// own step.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string tmpBlad = "";
          
           
            BtnDalej.Invoke((MethodInvoker)delegate () {
                BtnDalej.Visible = false;
            });
                 this.Invoke((MethodInvoker)(() => { richEditControl_Info.HtmlText = @"  <p style=""text-align: center;"">Synchronizacja kategorii...</p> "; })); ;
        // Categories, and below them delivery methods, are fetched only when
        // InitFuncPodajRestStatusDowolnegoKonta returns 0. Otherwise the step is skipped and
        // tmpBlad stays empty.
        if (ProcedurySkladowane.InitFuncPodajRestStatusDowolnegoKonta() == 0)
            {
                    tmpBlad = PobierzKategorie();
            }

                if (!string.IsNullOrEmpty(tmpBlad))
                {
                    // The error is shown and the form closed on the UI thread. The return then
                    // ends the worker, so no later step runs and UstawInitRest is not called.
                    this.Invoke((MethodInvoker)(() => {
                        Utils.ErrorMessage("Błąd pobrania kategorii: " + tmpBlad);
                        this.Close();
                    }));
                    return;
                }

          



            this.Invoke((MethodInvoker)(() => { richEditControl_Info.HtmlText = @" <p style=""text-align: center;"">Synchronizacja metod dostawy...</p> "; })); ;
            if (ProcedurySkladowane.InitFuncPodajRestStatusDowolnegoKonta() == 0)
            {
                    tmpBlad = PobierzMetodyDostawy();
            }
                if (!string.IsNullOrEmpty(tmpBlad))
                {
                    this.Invoke((MethodInvoker)(() => {
                        Utils.ErrorMessage("Błąd pobrania metod dostawy: " + tmpBlad);
                        this.Close();
                    }));
                    return;
                }



            this.Invoke((MethodInvoker)(() => { richEditControl_Info.HtmlText = @" <p style=""text-align: center;"">Synchronizacja cenników dostawy...</p> "; })); ;


                    // Unlike the two earlier steps, price lists have no status check and are
                    // fetched on every run.
                    tmpBlad = PobierzCennikiDostawyRest();
                  

                if (!string.IsNullOrEmpty(tmpBlad))
                {
                    this.Invoke((MethodInvoker)(() => {
                        Utils.ErrorMessage("Błąd pobrania cenników dostawy: " + tmpBlad);
                        this.Close();
                    }));
                    return;
                }

                // Reached only when all three steps passed or were skipped, just before the form
                // closes.
                ProcedurySkladowane.UstawInitRest(Globalne.IdKonfiguracji.Value);
           
           
            this.Invoke((MethodInvoker)(() => { this.Close(); }));
        }

        /// <summary>
        /// Selecting Kategorie is what starts the synchronization. BackgroundWorker.RunWorkerAsync
        /// throws InvalidOperationException if the worker is still busy, so this page must not be
        /// selected again while a run is in progress.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
     
                  if (xtraTabControl1.SelectedTabPage == TabPageKategorie)
                    {
                                                bgWorker.RunWorkerAsync();
                    }
            }
        }
}
