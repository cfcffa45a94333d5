using System;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Custom working date range ("Dowolny zakres"). bAnuluj stays true unless "Zapisz" stored a
    /// valid range in Globalne.DataOd / Globalne.DataDo.
    /// </summary>
    public partial class FiltrCzasowy : DevExpress.XtraEditors.XtraForm
    {
        public bool bAnuluj = true;

        public FiltrCzasowy()
        {
            InitializeComponent();
            dateEditOd.EditValue = Globalne.DataOd.Date;
            dateEditDo.EditValue = Globalne.DataDo.Date;
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            if (dateEditOd.EditValue == null || dateEditDo.EditValue == null)
            {
                Utils.ErrorMessage("Podaj obie daty zakresu!");
                return;
            }
            DateTime dataOd = Convert.ToDateTime(dateEditOd.EditValue).Date;
            DateTime dataDo = Convert.ToDateTime(dateEditDo.EditValue).Date;
            if (dataOd > dataDo)
            {
                Utils.ErrorMessage("Data początkowa nie może być późniejsza niż data końcowa!");
                return;
            }
            // DataOd first: setting DataDo rewrites the range tooltip from both dates.
            Globalne.DataOd = dataOd;
            Globalne.DataDo = dataDo.AddDays(1).AddSeconds(-1);
            Globalne.PelnyZakres = false;
            bAnuluj = false;
            Close();
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            bAnuluj = true;
            Close();
        }
    }
}
