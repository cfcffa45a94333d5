using System.Data;
using DevExpress.XtraGrid.Columns;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Dziennik zdarzeń serwisu dla aukcji ("aukcje", numer aukcji) lub transakcji
    /// ("transakcje", numer transakcji); widoczne są tylko kolumny danego dziennika.
    /// </summary>
    public partial class DaneDziennikow : DevExpress.XtraEditors.XtraForm
    {
        public DaneDziennikow(string rodzajDziennika, string numer)
        {
            InitializeComponent();
            DataTable dtDziennik = (rodzajDziennika == "aukcje"
                ? ProcedurySkladowane.DaneDziennikowAukcji(numer)
                : ProcedurySkladowane.DaneDziennikowTransakcji(numer)) ?? new DataTable();
            Text = "Dziennik zdarzeń - " + rodzajDziennika + " " + numer;
            foreach (GridColumn kolumna in gvDziennik.Columns)
                kolumna.Visible = dtDziennik.Columns.Contains(kolumna.FieldName);
            gcDziennik.DataSource = dtDziennik;
        }

        private void sbtnZamknij_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
