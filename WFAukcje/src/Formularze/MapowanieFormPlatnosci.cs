/*
 * Edits which account payment forms are linked to each payment form in the top grid. Load fills
 * the grid, the available list and the selected list for the focused row's NAZWA. When focus moves
 * to another row, or the form closes, ZapiszZmiany saves the edits for the form that was shown
 * before. It then reloads both lists for the newly focused row and records that row's NAZWA as the
 * one being edited.
 */
using System;
using System.Web;
using System.Windows.Forms;

namespace WFAukcje.Formularze
{
    public partial class MapowanieFormPlatnosci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// NAZWA of the form whose selections listaWyboru1 is showing; saves go to this form, not
        /// to the newly focused row.
        /// </summary>
        private string OstatnioWybranaForma { get; set; }

        public MapowanieFormPlatnosci()
        {
            InitializeComponent();
            OstatnioWybranaForma = null;
        }

        private void PobierzListeFormPlatnosci()
        {
            gcListaFormPlatnosci.DataSource = Klasy.ProcedurySkladowane.PobierzListeFormPlatnosci();
        }

        private void PobierzListeFormPlatnosciDostepne()
        {
            listaWyboru1.ListaDostepne = Klasy.ProcedurySkladowane.PobierzListeFormPlatnosciDostepneDlaKonta();    
        }

        private void PobierzListeFormPlatnosciWybrane(string formaPlatnosci)
        {
            listaWyboru1.ListaWybrane = Klasy.ProcedurySkladowane.PobierzListeFormPlatnosciWybraneDlaKonta(formaPlatnosci);
        }

        private void MapowanieFormPlatnosci_Load(object sender, EventArgs e)
        {
            PobierzListeFormPlatnosci();
            PobierzListeFormPlatnosciDostepne();
            PobierzListeFormPlatnosciWybrane(Klasy.Utils.PodajWartoscKomorkiZGridString(gvListaFormPlatnosci, "NAZWA"));
        }

        private void gvListaFormPlatnosci_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ZapiszZmiany();
        }

        private void ZapiszZmiany()
        {
            // Writes only when ListaWyboru reports a change; otherwise it goes straight to the
            // reload.
            if (listaWyboru1.ZmienionoDostepne || listaWyboru1.ZmienionoWybrane)
            {
                // Saving replaces the whole set: all links are deleted, then each selected "kod"
                // is added, so removals are saved too. An empty selection leaves the form with no
                // links.
                Klasy.ProcedurySkladowane.KasujWszystkiePowiazaniaDlaFormy(OstatnioWybranaForma);
                if (listaWyboru1.ListaWybrane.Rows.Count > 0)
                {
                    for (int i = 0; i < listaWyboru1.ListaWybrane.Rows.Count; i++)
                    {
                        Klasy.ProcedurySkladowane.DodajMapowanieFormyPlatnosci(OstatnioWybranaForma, listaWyboru1.ListaWybrane.Rows[i]["kod"].ToString());
                    }
                }
            }
            // The lists are reloaded even when nothing was saved, so they show the newly focused
            // row.
            PobierzListeFormPlatnosciDostepne();
            PobierzListeFormPlatnosciWybrane(Klasy.Utils.PodajWartoscKomorkiZGridString(gvListaFormPlatnosci, "NAZWA"));
            // This must come after the save, or the edits would be written to the new row instead
            // of the old one.
            OstatnioWybranaForma = Klasy.Utils.PodajWartoscKomorkiZGridString(gvListaFormPlatnosci, "NAZWA");
        }

        private void Zamknij()
        {
            this.Close();
        }

        private void simpleButton_zamknij_Click(object sender, EventArgs e)
        {
            Zamknij();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Klasy.Globalne.helpName, "edycja_aukcji.htm");
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Zamknij();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void MapowanieFormPlatnosci_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing saves any pending edits for the form being shown.
            ZapiszZmiany();
        }
    }
}
