/*
 * Ends or resumes the auction in the row selected in the gvDetAukcje grid. Both paths stop with an
 * error when the REST token check fails or when the row's "numer_aukcji" cell is empty. Ending
 * passes that number to an OdwolanieOferty dialog. Resuming turns the number into an auction id
 * through a stored procedure, checks the auction's status code against the REST service, and then
 * either re-lists it through a stored procedure or opens a WznawianieAukcji dialog.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;
using DevExpress.XtraGrid.Views.Base;
using WFAukcje.Formularze;

using DevExpress.XtraGrid.Columns;
using System.Drawing.Imaging;

using DevExpress.XtraGrid.Views.Grid;

namespace WFAukcje.Kontrolki
{
    public partial class Towary : XtraUserControl
    {
        /// <summary>
        /// Sends nothing from here; the OdwolanieOferty dialog receives the auction number as its
        /// only input.
        /// </summary>
        private void ZakonczAukcje()
        {
            if (!Utils.SprawdzWaznoscTokenaRest())
            {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
                return;
            }

            string numeroferty = "";
            numeroferty = Utils.PodajWartoscKomorkiZGridString(this.gvDetAukcje, "numer_aukcji");
            if (string.IsNullOrEmpty(numeroferty))
            {
                Utils.ErrorMessage("Aukcja nie jest wystawiona w serwisie allegro.");
                return;
            }

            OdwolanieOferty f = new OdwolanieOferty(numeroferty);
            f.ShowDialog();
        }
        private void sbtnDetTowWystawPonownie_Click(object sender, EventArgs e)
        {
            WznowAukcje();
        }

        public void WznowAukcje()
        {
            if (!Utils.SprawdzWaznoscTokenaRest())
            {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
                return;
            }

            string numeroferty = "";
            numeroferty = Utils.PodajWartoscKomorkiZGridString(this.gvDetAukcje, "numer_aukcji");

            if (string.IsNullOrEmpty(numeroferty))
            {
                Utils.ErrorMessage("Aukcja nie jest wystawiona w serwisie allegro.");
                return;
            }

            int ID_Aukcji = 0;
            // The id returned here is passed on to every later status lookup, REST call and resume
            // step without being checked.
            ID_Aukcji = ProcedurySkladowane.FuncPodajIdAukcji(numeroferty);

            DialogResult r1 = Utils.Pytanie("Czy wystawić natychmiast wybraną aukcję?");
            if (r1 == DialogResult.Yes)
            {
                // The status code decides whether the REST details are fetched. A code other than
                // "T", "Y" or "Z" skips the fetch and goes straight to the second question.
                string kod = ProcedurySkladowane.FuncPodajKodStatusuAukcji(ID_Aukcji);

                if (kod == "T")
                {
                    // For "T", a non-empty string from the details request counts as a failure and
                    // stops the resume. An empty string lets it continue.
                    if (!String.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), ID_Aukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                    {
                        Utils.ErrorMessage("Błąd pobrania parematórw aukcji. Operacja została przerwana.");
                        return;
                    }
                }
                else if (kod == "Y" || kod == "Z")
                {
                    if (!String.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), ID_Aukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                    {
                        // For "Y" or "Z", a non-empty result always stops here. The message
                        // depends on the check: any value other than 1 shows the advice to
                        // duplicate the auction, and 1 shows the download error.
                        if (ProcedurySkladowane.SprawdzCzyAukcjaRest(ID_Aukcji) != 1)
                        {
                            Utils.InfoMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(ID_Aukcji) + "\" nie jest zgodna z nowym REST api allegro. Aby wystawić aukcje należy powielić ją i uzupełnić parametry aukcji. Operacja została przerwana.");
                            return;
                        }
                        else { Utils.ErrorMessage("Błąd pobrania parematórw aukcji. Operacja została przerwana."); return; }
                    }
                }

                r1 = Utils.Pytanie("Czy wznowić aukcje z tym samym numerem");
                // No re-lists the auction through the stored procedure, and Yes opens the dialog
                // that resumes it under the same number. Any other answer does nothing.
                if (r1 == DialogResult.No)
                {
                    ProcedurySkladowane.WystawAukcjePonownie(ID_Aukcji);
                }
                else if (r1 == DialogResult.Yes)
                {
                    WznawianieAukcji f = new WznawianieAukcji(ID_Aukcji);
                    f.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base class
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
