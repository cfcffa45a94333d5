using System.Data;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Dashboard tab: the account's counters for the working date range and the per-day series
    /// behind the chart.
    /// </summary>
    public partial class MainPulpit : DevExpress.XtraEditors.XtraUserControl
    {
        public MainPulpit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The counters procedure returns one row; it is shown as one counter per line.
        /// </summary>
        public void PobierzLiczniki()
        {
            if (Globalne.IdKonfiguracji == null)
                return;

            DataTable dtLiczniki = ProcedurySkladowane.PobierzLiczniki(Globalne.DataOdSQL, Globalne.DataDoSQL);
            DataTable dtWidok = new DataTable();
            dtWidok.Columns.Add("Licznik", typeof(string));
            dtWidok.Columns.Add("Wartosc", typeof(string));
            if (dtLiczniki != null && dtLiczniki.Rows.Count > 0)
            {
                foreach (DataColumn kolumna in dtLiczniki.Columns)
                {
                    dtWidok.Rows.Add(kolumna.ColumnName, dtLiczniki.Rows[0][kolumna].ToString());
                }
            }
            gcLiczniki.DataSource = dtWidok;

            gcWykres.DataSource = ProcedurySkladowane.PobierzDaneDlaWykresu(Globalne.DataOdSQL, Globalne.DataDoSQL);
            lblZakres.Text = "Dane za okres: " + Globalne.DataOd.ToShortDateString() + " - " + Globalne.DataDo.ToShortDateString();
        }
    }
}
