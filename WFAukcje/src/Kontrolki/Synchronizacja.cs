/*
 * Fills the gcSynchronizacja grid with the rows that the stored procedure
 * dbo.AUK_ALL_PobierzLogSynchronizacji returns for the current account. When the grid first loads,
 * it restores the saved column layout. Each Pobierz call replaces the grid's data source with a
 * fresh table, so calling it again refreshes the view.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Synchronisation log of the current account (tab "Synchronizacja" of MainSynchronizacja).
    /// </summary>
    public partial class Synchronizacja : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stays false until gcSynchronizacja_Load has read the layout outside design mode, and
        /// nothing in this class resets it.
        /// </summary>
        public bool gcSynchronizacjaLoaded { get; set; }

        public Synchronizacja()
        {
            InitializeComponent();
        }

        public void Pobierz()
        {
            // Without an account id there is no query and the grid keeps its previous rows.
            if (Globalne.IdKonfiguracji == null)
                return;
            try
            {
                DataTable dtLog = new DataTable();
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("dbo.AUK_ALL_PobierzLogSynchronizacji", cn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // The procedure's result set is read in full before the connection is
                        // disposed, so the grid is bound to a detached table.
                        dtLog.Load(cmd.ExecuteReader());
                    }
                }
                gcSynchronizacja.DataSource = dtLog;
            }
            catch (Exception ex)
            {
                // Errors with an empty or single-space message produce no dialog; otherwise the
                // old data stays bound.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
            }
        }

        public void UstawFocusGrida()
        {
            gcSynchronizacja.Focus();
        }

        /// <summary>
        /// The saved column layout is restored once; the Loaded flag tells MainForm that there is
        /// a layout to save on exit.
        /// </summary>
        private void gcSynchronizacja_Load(object sender, EventArgs e)
        {
            // In the designer the layout is not read, and the flag stays false.
            if (DesignMode)
                return;
            // The layout is looked up under the key Globalne.nazwaGridSynchronizacja and applied
            // to gvSynchronizacja.
            Utils.OdczytajKonfiguracjeKolumn(gvSynchronizacja, Globalne.nazwaGridSynchronizacja);
            gcSynchronizacjaLoaded = true;
        }

        private void gcSynchronizacja_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }
    }
}
