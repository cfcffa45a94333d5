/*
 * Loads one article's extra data (names, last auction title, three prices, ten photo links,
 * description) into the editors through one stored-procedure call, then writes the edited values
 * back through another when Zapisz or F10 is used. The photo gallery on the third tab is pointed
 * at the same article and loaded when the form opens. Its photo changes are deleted and re-saved
 * only if that tab was opened at least once, which ZdjeciaPobrano records. ProcessCmdKey maps
 * keyboard shortcuts onto the form's buttons, and each link row's preview button opens that link
 * in a separate viewer window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraTreeList;
using WFAukcje.Klasy;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;


namespace WFAukcje.Formularze
{
    public partial class AtrybutyArtykulu : XtraForm
    {
        private int IdArtykulu
        {
            get;
            set;
        }

        /// <summary>
        /// ZdjeciaPobrano becomes true the first time tab index 2 is selected and is never reset,
        /// so one visit to the gallery makes every successful save rewrite the photos.
        /// </summary>
        private Boolean ZdjeciaPobrano = false, DodanoZdjeciaZDysku = false;

        public AtrybutyArtykulu(int idArtykulu)
        {
            InitializeComponent();
            this.IdArtykulu = idArtykulu;
        }

        private void AtrybutyArtykulu_Load(object sender, EventArgs e)
        {
            // The editors are filled before the gallery is set up. TypZdjec and IdObiektu must be
            // assigned before LadujZdjecia, otherwise loading would use the designer's values
            // (Aukcja, id 0).
            PobierzDaneDoFormularza(IdArtykulu);

            galeriaZdjec1.TypZdjec = WFAukcje.Klasy.Enumeratory.TypZdjec.Artykul;
            galeriaZdjec1.IdObiektu = IdArtykulu;
            galeriaZdjec1.LadujZdjecia();
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            // On any answer other than Yes the form stays open with the edits intact. Escape also
            // arrives here through ProcessCmdKey.
            if (WFAukcje.Klasy.Utils.Pytanie("Czy chcesz anulować zmiany?") == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void PobierzDaneDoFormularza(int idArtykulu)
        {
            // Every row is copied into the same editors, so with several rows the last one wins.
            // With no rows the editors keep their designer defaults: empty text and 0 prices.
            DataTable daneArtykulu = WFAukcje.Klasy.ProcedurySkladowane.PobierzDaneDodatkoweArtykulu(idArtykulu);

            for (int i = 0; i < daneArtykulu.Rows.Count; i++)
            {
                txtNazwaArtykulu.Text = daneArtykulu.Rows[i]["NAZWA"].ToString();
                txtNazwa1.Text = daneArtykulu.Rows[i]["NAZWA1"].ToString();
                txtNazwa2.Text = daneArtykulu.Rows[i]["NAZWA2"].ToString();
                txtOstTytul.Text = daneArtykulu.Rows[i]["OST_TYTUL"].ToString();
                // The price columns must hold numbers, because Convert.ToDecimal throws on DBNull
                // and would abort the form load.
                spEditCenaKT.Value = Convert.ToDecimal(daneArtykulu.Rows[i]["CENA_KT"]);
                spEditCenaWyw.Value = Convert.ToDecimal(daneArtykulu.Rows[i]["CENA_WYWOLAWCZA"]);
                spEditCenaMin.Value = Convert.ToDecimal(daneArtykulu.Rows[i]["CENA_MIN"]);
                txtLink1.Text = daneArtykulu.Rows[i]["LINK1"].ToString();
                txtLink2.Text = daneArtykulu.Rows[i]["LINK2"].ToString();
                txtLink3.Text = daneArtykulu.Rows[i]["LINK3"].ToString();
                txtLink4.Text = daneArtykulu.Rows[i]["LINK4"].ToString();
                txtLink5.Text = daneArtykulu.Rows[i]["LINK5"].ToString();
                txtLink6.Text = daneArtykulu.Rows[i]["LINK6"].ToString();
                txtLink7.Text = daneArtykulu.Rows[i]["LINK7"].ToString();
                txtLink8.Text = daneArtykulu.Rows[i]["LINK8"].ToString();
                txtLink9.Text = daneArtykulu.Rows[i]["LINK9"].ToString();
                txtLink10.Text = daneArtykulu.Rows[i]["LINK10"].ToString();
                // Only the description is end-trimmed, so any trailing whitespace is gone and is
                // not written back on save.
                memoOpis.Text = daneArtykulu.Rows[i]["OPIS"].ToString().TrimEnd();
            }
        }

        private void sbtnZatwierdz_Click(object sender, EventArgs e)
        {
            // The call passes the prices in the order wywoławcza, minimalna, Kup teraz, which
            // differs from the load order, and it leaves out the read-only NAZWA. If the call
            // returns false the form stays open and the photos are left alone.
            if (WFAukcje.Klasy.ProcedurySkladowane.ZapiszDaneDodatkoweArtykulu(IdArtykulu, txtNazwa1.Text, txtNazwa2.Text, txtOstTytul.Text,
                spEditCenaWyw.Value, spEditCenaMin.Value, spEditCenaKT.Value,
                txtLink1.Text, txtLink2.Text, txtLink3.Text, txtLink4.Text, txtLink5.Text,
                txtLink6.Text, txtLink7.Text, txtLink8.Text, txtLink9.Text, txtLink10.Text,
                memoOpis.Text))
            {
                // The order matters: existing photos are removed first, the photos added from disk
                // are saved next, and the default photo is stored last, all against the gallery's
                // own list.
                if (ZdjeciaPobrano == true)
                {
                   UsunZdjecia();
                    ZapiszZdjecia();
                    galeriaZdjec1.listaZdjec.ZapiszDomyslneZdjecie();
                }

                this.Close();
            }
        }

        private void ZapiszNazwyZdjec()
        {
          
        }

        private void UsunZdjecia()
        {
            galeriaZdjec1.listaZdjec.UsunZdjecia();
        }

        private void ZapiszZdjecia()
        {
            galeriaZdjec1.listaZdjec.ZapiszZdjeciaZDysku();
        }

        /// <summary>
        /// This runs before the focused editor sees the key, and returning true consumes it. For
        /// example, Insert is always swallowed, even when the add-photos button is disabled, so no
        /// text editor on the form receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, WFAukcje.Klasy.Globalne.helpName, "edycja_towaru.htm");
                return true;
            }
            if (keyData == (Keys.Control | Keys.K))
            {
                this.sbtnCzyscLinki.PerformClick();
                return true;
            }
            if (keyData == Keys.F10)
            {
                this.sbtnZatwierdz.PerformClick();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                this.sbtnAnuluj.PerformClick();
                return true;
            }
            if (keyData == Keys.Insert)
            {
                if (this.sBtnDodajZdjecia.Enabled == true)
                {
                    this.sBtnDodajZdjecia.PerformClick();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void sBtnPrzegladaj_Click(object sender, EventArgs e)
        {
            WczytajZdjeciaZDysku();
        }

        private void WczytajZdjeciaZDysku()
        {
            galeriaZdjec1.listaZdjec.DodajZdjecie(IdArtykulu);
        }

        private void xtraTabTowary_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Index 2 is xPgZdjeciaZPliku, the third page in the designer's AddRange. Reordering
            // the tabs changes which page shows the add button and which one sets ZdjeciaPobrano.
            if (xtraTabTowary.SelectedTabPageIndex == 2)
            {
                this.sBtnDodajZdjecia.Enabled = true;
                this.sBtnDodajZdjecia.Visible = true;
                this.lblIns.Visible = true;
                ZdjeciaPobrano = true;
            }
            else
            {
                this.sBtnDodajZdjecia.Enabled = false;
                this.sBtnDodajZdjecia.Visible = false;
                this.lblIns.Visible = false;
            }
        }

        private void sbtnCzyscLinki_Click(object sender, EventArgs e)
        {
            // This clears only the ten editors. Nothing reaches the database until Zapisz
            // succeeds.
            txtLink1.Text = String.Empty;
            txtLink2.Text = String.Empty;
            txtLink3.Text = String.Empty;
            txtLink4.Text = String.Empty;
            txtLink5.Text = String.Empty;
            txtLink6.Text = String.Empty;
            txtLink7.Text = String.Empty;
            txtLink8.Text = String.Empty;
            txtLink9.Text = String.Empty;
            txtLink10.Text = String.Empty;
        }

        private void memoOpis_Click(object sender, EventArgs e)
        {

        }

        private void PokazZdjecie(TextEdit url)
        {
            // An empty field does nothing, but whitespace-only text passes this check. The text
            // goes through PodajUrlZTekstu first, and Show opens a non-modal window, so several
            // previews can stay open at once.
            if (!String.IsNullOrEmpty(url.Text))
            {
                XMLViewer p = new XMLViewer(WFAukcje.Klasy.Utils.PodajUrlZTekstu(url.Text));
                p.Show();
            }
        }

        /// <summary>
        /// Each of the ten handlers passes its own row's editor to PokazZdjecie, so adding a link
        /// row needs a new editor, button and handler.
        /// </summary>
        private void sbtnPodgladZdjeciaLink1_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink1);
        }
        private void sbtnPodgladZdjeciaLink2_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink2);
        }
        private void sbtnPodgladZdjeciaLink3_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink3);
        }
        private void sbtnPodgladZdjeciaLink4_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink4);
        }

        private void sbtnPodgladZdjeciaLink5_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink5);
        }
        private void sbtnPodgladZdjeciaLink6_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink6);
        }
        private void sbtnPodgladZdjeciaLink7_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink7);
        }
        private void sbtnPodgladZdjeciaLink8_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink8);
        }
        private void sbtnPodgladZdjeciaLink9_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink9);
        }
        private void sbtnPodgladZdjeciaLink10_Click(object sender, EventArgs e)
        {
            PokazZdjecie(txtLink10);
        }
        

       
    }
}
