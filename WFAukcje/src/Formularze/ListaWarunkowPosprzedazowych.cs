/*
 * Shows the post-sale conditions stored for the current configuration in a read-only grid, and
 * lets the user download them again from the remote account or mark one as the default. The form's
 * Load event, the download button, Ctrl+P and setting a default all end in LadujWarunki, which
 * rebinds the grid from a stored procedure. PobierzWarunkiGrupowo treats an empty result string as
 * success and reloads the grid; any other text is shown as an error. ProcessCmdKey catches F1,
 * Ctrl+P, Ctrl+D and Esc before the focused control sees them.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    public partial class ListaWarunkowPosprzedazowych : XtraForm
    {
        public ListaWarunkowPosprzedazowych()
        {
            InitializeComponent();
        }

        private void LadujWarunki()
        {
            // Clearing DataSource first drops the old binding before the freshly fetched list is
            // attached.
            this.gcWarunki.DataSource = null;
            this.gcWarunki.DataSource = ProcedurySkladowane.PobierzListeWarunkowPoSprzedazowych("", 0, (int)Globalne.IdKonfiguracji.Value);
            // An empty grid is taken to mean the account is not authorised or has no conditions
            // defined, so the user gets instructions instead of a blank list.
            if (gvWarunki.RowCount < 1) 
            {
                Utils.InfoMessage("Konto użytkownika nie zostało zautoryzowane w REST API Allegro lub w portalu Allegro nie uzupełniono warunków posprzedażowych. \r\nUzupełnij w portalu Allegro (przez www) warunki posprzedażowe w ustawieniach konta \r\na następnie wykonaj autoryzację aplikacji poprzez opcję w edycji danych użytkownika lub listę wyboru użytkownika w głównym oknie aplikacji.");
            }
        }
        private void PobierzWarunkiGrupowo()
        {
            // The call returns an empty or null string on success and error text otherwise, so the
            // string alone decides between reloading and showing an error.
            string result = PELSANIA.RALSAVEL.Aukcje.Konto.AccountManagement.PobierzWarunkiPosprzedazowe(ProcedurySkladowane.PobierzBearer(), Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value);
            if ( String.IsNullOrEmpty(result) )
            {
                LadujWarunki();
            }
            else
            {
                Utils.ErrorMessage(result);
            }
        }

        private void Zamknij()
        {
            this.Close();
        }
        private void UstawDomyslneWarunki()
        {
            // The UUID is read before LadujWarunki rebinds the grid and moves the focus, then used
            // to find the same row again afterwards.
            int iNrWiersza = 0;
            string sUUID = Utils.PodajWartoscKomorkiZGridString(gvWarunki, Column_UUID.FieldName);
            // The focused row's code, UUID and current default flag are all read from the grid
            // before the stored procedure call.
            ProcedurySkladowane.UstawDomyslneWarunkiPosprzedazowe(Utils.PodajWartoscKomorkiZGridString(gvWarunki, Column_Kod.FieldName), sUUID, Utils.PodajWartoscKomorkiZGridBool(gvWarunki, Column_Domyslny.FieldName));
            LadujWarunki();
            iNrWiersza = gvWarunki.LocateByValue(Column_UUID.FieldName, sUUID);
            // LocateByValue gives int.MinValue, the grid's invalid row handle, when no row
            // matches, so the selection is restored only if the row still exists after the reload.
            if (iNrWiersza != int.MinValue)
            {
                gvWarunki.ClearSelection();
                gvWarunki.FocusedRowHandle = iNrWiersza;
                gvWarunki.SelectRow(iNrWiersza);
            }
        }
        private void ListaWarunkowPosprzedazowych_Load(object sender, EventArgs e)
        {
            LadujWarunki();
        }

        private void sbtnPobierz_Click(object sender, EventArgs e)
        {
            PobierzWarunkiGrupowo();
        }

        private void WarunkiPos_Load(object sender, EventArgs e)
        {
            LadujWarunki();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            PobierzWarunkiGrupowo();
        }

        private void simpleButton_Zamknij_Click(object sender, EventArgs e)
        {
            Zamknij();
        }

        /// <summary>
        /// Returning true marks the key as handled, so the grid never receives it; every other key
        /// falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F1))
            {
                Help.ShowHelp(this, Globalne.helpName, "warunki_posprzedazowe.htm");
                return true;
            }
            if (keyData == (Keys.Control | Keys.P))
            {
                PobierzWarunkiGrupowo();
                return true;
            }
            if (keyData == (Keys.Control | Keys.D))
            {
                UstawDomyslneWarunki();
                return true;
            }
            if (keyData == (Keys.Escape)) //Zamknij formularz
            {
                this.Zamknij();
                return true;
            } 
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void sbtnPobierz_Click_1(object sender, EventArgs e)
        {
            PobierzWarunkiGrupowo();
        }

        private void sBtnUstawDomyslny_Click(object sender, EventArgs e)
        {
            UstawDomyslneWarunki();
        }
    }
}
