/*
 * Links each listed auction to a stock item, either by EAN or by product code, one auction at a
 * time, and shows a result log for each auction. The constructor preselects the match mode from a
 * stored parameter and shows how many auctions are queued. The button handler first refreshes each
 * auction's details from the service and skips the auction, logging the error, if that fails.
 * Otherwise it asks a stored procedure to assign an item, then reads back the auction's item id to
 * decide the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Kojarzy podane aukcje z towarami RALSAVEL Mag po kodzie kreskowym (EAN) albo po kodzie
    /// produktu (nr katalogowy), tak jak robi to synchronizacja dla aukcji bez towaru.
    /// </summary>
    public partial class AutoKojarzArt : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<int> listaIdAukcji;

        public AutoKojarzArt(List<int> listaIdAukcji)
        {
            InitializeComponent();
            this.listaIdAukcji = listaIdAukcji;
            // The combo box changes only when the stored parameter equals the product-code option
            // text exactly; any other value keeps the designer default.
            if (ProcedurySkladowane.PobierzWartoscParametru("KojarzenieAukcjiTowaru") == "Kod produktu - Nr katologowy")
                cmbKojarzWg.Text = "Kod produktu - Nr katologowy";
            memoWynik.Text = "Aukcji do skojarzenia: " + listaIdAukcji.Count;
        }

        private void sbtnKojarz_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The button is never re-enabled, so the matching pass runs once per opened form.
            sbtnKojarz.Enabled = false;
            int iloscSkojarzonych = 0;
            List<string> wynik = new List<string>();

            foreach (int idAukcji in listaIdAukcji)
            {
                string tytul = ProcedurySkladowane.FuncPodajTytulAukcji(idAukcji);
                // Parametry oferty (EAN, kod produktu) są najpierw odświeżane z serwisu.
                string blad = RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), idAukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value);
                if (!string.IsNullOrEmpty(blad))
                {
                    wynik.Add(tytul + ": " + blad);
                    continue;
                }

                if (cmbKojarzWg.Text == "EAN - Kod kreskowy")
                {
                    ProcedurySkladowane.PrzypiszArtykulAutomat(idAukcji, "EAN", 225693);
                }
                else
                {
                    // The parameter id is looked up for each auction from its own category, so
                    // auctions in different categories may use different ids.
                    int idParametru = RequesyRest.ZnajdzParametrFID(ProcedurySkladowane.ZwrocIdKategoriiAukcji(idAukcji), "Kod produktu", ProcedurySkladowane.PobierzBearer(), Globalne.ConnectionString);
                    ProcedurySkladowane.PrzypiszArtykulAutomat(idAukcji, "Nr Katalogowy", idParametru);
                }

                // Success is judged by reading the item id back after the assignment, so an
                // auction that already had an item also counts as linked; 0 or less counts as not
                // found.
                if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(idAukcji) > 0)
                {
                    iloscSkojarzonych++;
                    wynik.Add(tytul + ": skojarzono z towarem");
                }
                else
                {
                    wynik.Add(tytul + ": nie znaleziono towaru");
                }
            }

            // Auctions skipped on a fetch error still count in the total: with 5 auctions, 1
            // failed fetch and 3 matches, the line reads "Skojarzono 3 z 5 aukcji."
            wynik.Add("Skojarzono " + iloscSkojarzonych + " z " + listaIdAukcji.Count + " aukcji.");
            memoWynik.Text = string.Join(Environment.NewLine, wynik);
            Cursor = Cursors.Default;
        }

        private void sbtnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
