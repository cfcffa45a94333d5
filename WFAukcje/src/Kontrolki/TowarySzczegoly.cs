/*
 * Shows one article's details in a scrollable panel: a name heading, a photo slider, a price grid
 * and pairs of caption and value labels. Each string property reads and writes the Text of one
 * value label directly. The control keeps no copy of the data, so a getter returns exactly what is
 * shown, including the "{0}" placeholder text before any value is set. PobierzZdjecia reloads the
 * slider from zdjeciaLista, which it empties and has refilled for a given article id. Properties
 * can be used only after the constructor has run InitializeComponent, since they touch the labels
 * it creates.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;
using static WFAukcje.Klasy.Enumeratory;

namespace WFAukcje.Kontrolki
{
    public partial class TowarySzczegoly : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Holds the photos of the article last passed to PobierzZdjecia. It is public, emptied at
        /// the start of each call and then filled by the stored-procedure call.
        /// </summary>
        public ZdjeciaArtykulu zdjeciaLista = new ZdjeciaArtykulu();

        public TowarySzczegoly()
        {
           

            InitializeComponent();

        }

        public string NazwaArtykulu
        {


            get
            {
                return lblNazwaTowaru.Text;
            }

            set
            {

                // Names over 100 characters are cut for the label and kept whole in the tooltip.
                // For example, a 150-character name shows its first 100 characters, the tooltip
                // holds all 150, and the getter then returns only the 100 shown. The value must
                // not be null, since Length is read first.
                if (value.Length > 100)
                {
                    lblNazwaTowaru.ToolTip = value;
                    lblNazwaTowaru.Text = value.Substring(0, 100);
                }
                else
                {
                    // The tooltip is cleared so that a short name does not keep the full text of
                    // an earlier long one.
                    lblNazwaTowaru.ToolTip = string.Empty;
                    lblNazwaTowaru.Text = value;
                }
            }
        }

         public string NumerHandlowy
        {
            

            get
            {
                return lblIndeksHandlowyWartosc.Text;
            }

            set
            {
                lblIndeksHandlowyWartosc.Text = value;
            }
        }

         public string NumerKatalogowy
         {
             get
             {
                 return lblIndeksKatalogowyWartosc.Text;
             }

             set
             {
                 lblIndeksKatalogowyWartosc.Text = value;
             }
         }

         public string Magazyn
        {
            get
            {
                return lblMagazynWartosc.Text;
            }

            set
            {
                lblMagazynWartosc.Text = value;
            }
        }

         public string Szerokosc
        {
            get
            {
                return lblSzerokoscWartosc.Text;
            }

            set
            {
                lblSzerokoscWartosc.Text = value;
            }
        }

         public string Glebokosc
        {
            get
            {
                return lblGlebokoscWartosc.Text;
            }

            set
            {
                lblGlebokoscWartosc.Text = value;
            }
        }

         public string Wysokosc
        {
            get
            {
                return lblWysokoscWartosc.Text;
            }

            set
            {
                lblWysokoscWartosc.Text = value;
            }
        }

         public string Producent
        {
            get
            {
                return lblProducentWartosc.Text;
            }

            set
            {
                lblProducentWartosc.Text = value;
            }
        }

         public string Wystawiony
        {
            get
            {
                return lblWystawionyWartosc.Text;
            }

            set
            {
                lblWystawionyWartosc.Text = value;
            }
        }

         public string DataOstAukcji
         {
             get
             {
                 return lblDataOstAukcjiWartosc.Text;
             }

             set
             {
                 lblDataOstAukcjiWartosc.Text = value;
             }
         }

         public string CenaZakupuNetto
         {
             get
             {
                 return lblCenaZakNettoWartosc.Text;
             }

             set
             {
                 lblCenaZakNettoWartosc.Text = value;
             }
         }

         public string CenaZakupuBrutto
         {
             get
             {
                 return lblCenaZakBruttoWartosc.Text;
             }

             set
             {
                 lblCenaZakBruttoWartosc.Text = value;
             }
         }

         public string Waga
         {
             get
             {
                 return lblWagaWartosc.Text;
             }

             set
             {
                 lblWagaWartosc.Text = value;
             }
         }

         public string Stan
         {
             get
             {
                 return lblStanWartosc.Text;
             }

             set
             {
                 lblStanWartosc.Text = value;
             }
         }

         public string IloscDostepna
         {
             get
             {
                 return lblIloscDostepnaWartosc.Text;
             }

             set
             {
                 lblIloscDostepnaWartosc.Text = value;
             }
         }
         public void PobierzZdjecia(int iIdArtykulu)
         {
             // Both are emptied first, so if the fetch fails or finds nothing, the slider shows no
             // photos rather than those of the previous article.
             imageSlider1.Images.Clear();
             zdjeciaLista.Clear();

             // Any exception from the fetch or from adding images is caught and ignored. The
             // slider then keeps the photos added before the failure.
             try
             {
                 ProcedurySkladowane.PobierzZdjecia(Enumeratory.TypZdjec.Artykul, iIdArtykulu, zdjeciaLista);

                 if (zdjeciaLista != null)
                     foreach (ZdjecieArtykulu zdjecie in zdjeciaLista)


                         imageSlider1.Images.Add(zdjecie.Zdjecie);

                     
             }
             catch (Exception)
             {

             }
 
         }
    }
}
