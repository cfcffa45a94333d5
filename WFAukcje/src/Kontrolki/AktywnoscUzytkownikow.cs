/*
 * Loads the activity log rows for the account held in Globalne.IdKonfiguracji into the grid,
 * newest first, and lets a key press in the grid copy a cell. Pobierz fills the grid, and the grid
 * columns' FieldName values must match the column names in its query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// What the users did on the current account (tab "Aktywność użytkowników" of
    /// MainSynchronizacja), newest first.
    /// </summary>
    public partial class AktywnoscUzytkownikow : DevExpress.XtraEditors.XtraUserControl
    {
        public AktywnoscUzytkownikow()
        {
            InitializeComponent();
        }

        public void Pobierz()
        {
            // With no account id nothing is queried, and the grid keeps whatever it showed before.
            if (Globalne.IdKonfiguracji == null)
                return;
            try
            {
                DataTable dtAktywnosc = new DataTable();
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("select DATAICZAS, UZYTKOWNIK, OPERACJA, TYP_ZAPISU, IDENTYFIKATOR_OPISOWY from AUK_AKTYWNOSC_UZYTKOWNIKA_V where ID_KONTA = @id_konta order by DATAICZAS desc", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        // The whole result is read into memory before the connection closes, so
                        // the grid binds to a table that no longer needs the database.
                        dtAktywnosc.Load(cmd.ExecuteReader());
                    }
                }
                gcAktywnosc.DataSource = dtAktywnosc;
            }
            catch (Exception ex)
            {
                // An error is shown only when its message has text other than a single space;
                // otherwise it is dropped without notice.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
            }
        }

        private void gcAktywnosc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key handling goes to Utils.KopiujDoSchowkaKomorke, passing the grid as sender.
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }
    }
}
