/*
 * Changes only the price and quantity of one offer. The constructor reads the title, price and
 * quantity from AUK_ALL_AUKCJE by id, keeps them as starting values and shows them. Saving sends
 * only the values that differ, price first and then quantity, and closes with OK only when every
 * call sent succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Oferta powiązana z produktem katalogu serwisu: zmienia się w niej tylko cenę i ilość.
    /// </summary>
    public partial class ZmienAukcje : DevExpress.XtraEditors.XtraForm
    {
        private readonly string numerAukcji;
        private readonly int idAukcji;
        /// <summary>
        /// These are the baselines for deciding what changed. The price baseline is moved after a
        /// successful price change.
        /// </summary>
        private decimal cenaPoczatkowa;
        private int iloscPoczatkowa;

        public ZmienAukcje(string numerAukcji, int idAukcji)
        {
            InitializeComponent();
            this.numerAukcji = numerAukcji;
            this.idAukcji = idAukcji;

            using (SqlConnection cnn = new SqlConnection(Globalne.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("select TYTUL, isnull(CENA_KT,0) as CENA_KT, isnull(ILOSC_DOSTEPNA,0) as ILOSC_DOSTEPNA from AUK_ALL_AUKCJE where ID = @id_aukcji", cnn))
            {
                cmd.Parameters.Add("@id_aukcji", SqlDbType.Int).Value = idAukcji;
                cnn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // When no row is found, the title stays blank and both editors show 0. The
                    // isnull calls in the query keep DBNull away from Convert.
                    if (dr.Read())
                    {
                        lblTytul.Text = numerAukcji + " - " + dr["TYTUL"].ToString();
                        cenaPoczatkowa = Convert.ToDecimal(dr["CENA_KT"]);
                        iloscPoczatkowa = Convert.ToInt32(dr["ILOSC_DOSTEPNA"]);
                    }
                }
            }
            spinCena.Value = cenaPoczatkowa;
            spinIlosc.Value = iloscPoczatkowa;
        }

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // Wysyłane jest tylko to, co się zmieniło; ZmienCeneAukcjiREST sam pokazuje błąd.
            if (spinCena.Value != cenaPoczatkowa && ProcedurySkladowane.ZmienCeneAukcjiREST(numerAukcji, idAukcji, spinCena.Value) != "")
                return;
            // A price call that failed has already returned, so this runs only when the price was
            // unchanged or saved. If the price goes from 10 to 12 and then the quantity call
            // fails, a second click sends only the quantity.
            cenaPoczatkowa = spinCena.Value;

            // The cast truncates the decimal. The quantity editor is set to whole numbers, so
            // nothing is lost.
            if ((int)spinIlosc.Value != iloscPoczatkowa)
            {
                // A non-empty string is an error message. Unlike the price call, this form shows
                // the message itself.
                string blad = ProcedurySkladowane.ZmienIloscAukcji2(numerAukcji, idAukcji, (int)spinIlosc.Value);
                if (blad != "")
                {
                    Utils.ErrorMessage(blad);
                    return;
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
