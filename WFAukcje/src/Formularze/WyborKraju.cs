/*
 * Loads the service's country list once, keeps an id-to-name dictionary for lookups and, unless
 * opened as a dictionary only, shows the same table for picking. A pick is signalled with
 * DialogResult.Yes, not OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Lista krajów serwisu. DictIdNazwaKraju (id → nazwa) jest wypełniany zawsze, także gdy
    /// okno służy tylko jako słownik; wybór zatwierdza DialogResult.Yes.
    /// </summary>
    public partial class WyborKraju : DevExpress.XtraEditors.XtraForm
    {
        public Dictionary<string, string> DictIdNazwaKraju = new Dictionary<string, string>();
        public int? countryId;
        public string kraj = "";

        public WyborKraju(bool tylkoSlownik = false)
        {
            InitializeComponent();
            // A null result becomes an empty table, leaving the dictionary empty.
            DataTable dtKraje = ProcedurySkladowane.GetListeKrajowDataTable() ?? new DataTable();
            // Duplicate IDs keep the last row's name because the indexer overwrites.
            foreach (DataRow row in dtKraje.Rows)
                DictIdNazwaKraju[row["ID"].ToString()] = row["NAZWA"].ToString();
            // With tylkoSlownik the grid stays unbound, so RowCount is 0 and picking does nothing.
            if (!tylkoSlownik)
                gcKraje.DataSource = dtKraje;
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            if (gvKraje.RowCount == 0)
                return;
            countryId = Utils.PodajWartoscKomorkiZGridInt(gvKraje, "ID");
            kraj = Utils.PodajWartoscKomorkiZGridString(gvKraje, "NAZWA");
            DialogResult = DialogResult.Yes;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
