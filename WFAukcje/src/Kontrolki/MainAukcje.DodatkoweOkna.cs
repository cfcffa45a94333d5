/*
 * Opens auxiliary windows from the main auction control's toolbar items, some modeless and some
 * modal, and releases the control's components on disposal. The warehouse-selection window first
 * checks a stored parameter read through a stored-procedure helper.
 */
using System.Windows.Forms;
using PELSANIA.RALSAVEL.Aukcje.Transakcje;
using WFAukcje.Klasy;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using WFAukcje.Kontrolki;
using WFAukcje.Formularze;

namespace WFAukcje.Kontrolki
{
    public partial class MainAukcje : DevExpress.XtraEditors.XtraUserControl
    {

        private void bBtnListaGniazd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GniazdaRozszerzen f = new GniazdaRozszerzen();
            // Shown modeless, so the user can keep working in the main control while this list is
            // open.
            f.Show();
        }

        private void bBtnDodatkoweMagazyny_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The warehouse selection opens only when the SynchroArt setting is anything other
            // than "Rozłączne"; that exact value shows an error message instead.
            if (Klasy.ProcedurySkladowane.PobierzParametrWFMag("s", "SynchroArt") != "Rozłączne")
            {
                var f = new Formularze.WyborMagazynow();
                // Modal, so it blocks until the selection window is closed.
                f.ShowDialog();
            }
            else
                Klasy.Utils.ErrorMessage("Sprawdzanie stanu na innych magazynach możliwe jest tylko przy włączonej synchronizacji artykułów!");
        }

        private void bBtnWarunkiPosprzedazowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var f = new Formularze.ListaWarunkowPosprzedazowych();
            f.Show();
        }

        private void bBtnMapowanieFormPlatnosci_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MapowanieFormPlatnosci mf = new MapowanieFormPlatnosci();
            mf.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
