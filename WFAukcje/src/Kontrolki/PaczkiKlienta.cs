using System;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Paczki klienta albo transakcji (zakładka "Paczki" szczegółów klientów, transakcji i paczek).
    /// </summary>
    public partial class PaczkiKlienta : DevExpress.XtraEditors.XtraUserControl
    {
        public bool gcDetPaczkiKlientaLoaded { get; set; }

        public PaczkiKlienta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// typ "klient": idObiektu to ID_KONTRAHENTA; typ "transakcja": ID transakcji z gridu;
        /// typ "paczka": paczki tego samego klienta co paczka idObiektu.
        /// </summary>
        public void PobierzPaczkiKlienta(int idObiektu, string typ)
        {
            gcDetPaczkiKlienta.DataSource = ProcedurySkladowane.PobierzListePaczekKlienta(idObiektu, typ);
        }

        public void ZapiszKonfiguracjeKolumn()
        {
            if (gcDetPaczkiKlientaLoaded)
                Utils.ZapiszKonfiguracjeKolumn(gvDetPaczkiKlienta, Globalne.nazwaGridPaczki_DetPaczki);
        }

        private void gcDetPaczkiKlienta_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            Utils.OdczytajKonfiguracjeKolumn(gvDetPaczkiKlienta, Globalne.nazwaGridPaczki_DetPaczki);
            gcDetPaczkiKlientaLoaded = true;
        }

        private void gcDetPaczkiKlienta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Utils.KopiujDoSchowkaKomorke(sender, e);
        }
    }
}
