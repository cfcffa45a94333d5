/*
 * Loads the current account's rows from AUK_ALL_WIADOMOSCI into the gcWiadomosci grid, newest
 * DATA_WYSYLKI first. It also lets the user copy a grid cell with a key press. Globalne supplies
 * the account id, connection string and timeout, and Utils shows errors and does the copying.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Zakładka "Wiadomości" poczty: wiadomości wysłane kupującym przez serwis z bieżącego konta.
    /// </summary>
    public partial class PocztaAukcje : DevExpress.XtraEditors.XtraUserControl
    {
        public PocztaAukcje()
        {
            InitializeComponent();
        }

        public void WczytajEmaile()
        {
            // With no account id set, nothing is queried and the grid keeps whatever it showed
            // before.
            if (Globalne.IdKonfiguracji == null)
                return;
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("select DATA_WYSYLKI, LOGIN_ALLEGRO, TRESC, KOPIA_DO_MNIE, POTW_ALLEGRO from AUK_ALL_WIADOMOSCI where ID_KONTA = @id_konta order by DATA_WYSYLKI desc", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // The reader is drained into the table before the connection closes. If
                        // any step throws, the DataSource assignment is skipped and the old rows
                        // stay.
                        dt.Load(cmd.ExecuteReader());
                    }
                }
                gcWiadomosci.DataSource = dt;
            }
            catch (Exception ex)
            {
                // An error whose message is empty or a single space is swallowed without a dialog.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
            }
        }

        private void gcWiadomosci_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }
    }
}
