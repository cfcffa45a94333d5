/*
 * Hosts the parcels grid paczki1 under a ribbon and forwards each ribbon button to it. Add, edit
 * and delete call their own methods, while the four synchronisation buttons share UruchomOperacje
 * and differ only in the operation enum value they pass. MainWczytajPaczki reloads the grid and
 * then sets both ribbon groups, and the refresh button reuses it. Saving and reading control
 * settings both go through the horizontal split settings of paczki1.
 */
using DevExpress.XtraBars;
using PELSANIA.RALSAVEL.Administrator;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Zakładka "Paczki": wstążka z operacjami na paczkach i grid paczek (paczki1).
    /// </summary>
    public partial class MainPaczki : DevExpress.XtraEditors.XtraUserControl
    {
        public MainPaczki()
        {
            InitializeComponent();
        }

        public void MainWczytajPaczki()
        {
            paczki1.WczytajPaczki();
            // Pod licencją ograniczoną paczki można tylko przeglądać.
            bool bEdycja = Program.RalsavelAdmin.Licencja.State != RalsavelAdmin.LicenseState.Ograniczona;
            Utils.UstawStanGrupyWstazki(ribPagePaczki, bEdycja);
            // The operations group needs editing rights and a non-zero
            // Globalne.IloscRekordowNaGridzie, read after the reload. For example, with zero rows
            // the edit group stays enabled but the operations group is disabled.
            Utils.UstawStanGrupyWstazki(ribPageOperacje, bEdycja && Globalne.IloscRekordowNaGridzie != 0);
        }

        public void MainUstawFocusGrida()
        {
            paczki1.UstawFocusGrida();
        }

        public void UruchomZapisUstawienKontrolek()
        {
            paczki1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Zapisz);
        }

        public void UruchomOdczytUstawienKontrolek()
        {
            paczki1.UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek.Odczytaj);
        }

        private void bBtnDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            paczki1.DodajPaczke();
        }

        private void bBtnPopraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            paczki1.PoprawPaczke();
        }

        private void bBtnUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            paczki1.UsunPaczke();
        }

        private void bBtnNadaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The operation buttons differ only in the enum value passed.
            paczki1.UruchomOperacje(Enumeratory.SynchronizacjaOperacje.NadawaniePaczek);
        }

        private void bBtnAnuluj_ItemClick(object sender, ItemClickEventArgs e)
        {
            paczki1.UruchomOperacje(Enumeratory.SynchronizacjaOperacje.AnulowaniePaczek);
        }

        private void bBtnStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            paczki1.UruchomOperacje(Enumeratory.SynchronizacjaOperacje.SynchronizacjaStatusuPaczek);
        }

        private void bBtnEtykiety_ItemClick(object sender, ItemClickEventArgs e)
        {
            paczki1.UruchomOperacje(Enumeratory.SynchronizacjaOperacje.PobieranieEtykiet);
        }

        private void bBtnOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This reloads the grid and also recomputes both ribbon groups.
            MainWczytajPaczki();
        }
    }
}
