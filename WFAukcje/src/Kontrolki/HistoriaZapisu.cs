using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Historia zapisów (kto, kiedy i co zmienił) dla aukcji, transakcji lub paczki, pokazywana
    /// pod gridem aukcji i transakcji.
    /// </summary>
    public partial class HistoriaZapisu : DevExpress.XtraEditors.XtraUserControl
    {
        public int idZapisu { get; set; }

        public Enumeratory.TypyZapisu typZapisu { get; set; }

        public bool gcHistoriaZapisuLoaded { get; set; }

        public HistoriaZapisu()
        {
            InitializeComponent();
        }

        public void ZaladujDane()
        {
            gcHistoriaZapisu.DataSource = ProcedurySkladowane.PobierzAktywnoscUzytkownika(idZapisu, typZapisu.ToString());
        }
    }
}
