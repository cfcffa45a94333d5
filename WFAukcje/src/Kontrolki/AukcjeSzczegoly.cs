/*
 * Shows the details of one auction in a fixed-width, vertically scrolling panel of caption and
 * value labels, with an image slider at the top. Each string property reads and writes one label's
 * Text, so the control holds no copy of the values. PobierzZdjecia fills the slider from the
 * stored photos. When there are none, it falls back to a single thumbnail: it is read from a
 * temp-folder cache keyed by the last URL segment, or downloaded and saved there when not cached.
 * The visibility and relocation methods rearrange sections by toggling Visible and moving controls
 * to fixed coordinates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    public partial class AukcjeSzczegoly : DevExpress.XtraEditors.XtraUserControl
    {
        #region FIELDS

        /// <summary>
        /// Cleared and refilled on every PobierzZdjecia call, so after a call it holds every photo
        /// returned for that auction, including those not marked Wybrane that never reach the
        /// slider.
        /// </summary>
        public ZdjeciaArtykulu zdjeciaLista = new ZdjeciaArtykulu();

        #endregion FIELDS

        #region CONSTRUCTOR

        public AukcjeSzczegoly()
        {
            InitializeComponent();
            // Both the control and its inner scrollable panel hide the horizontal bar, so only
            // vertical scrolling remains for the fixed 256-pixel-wide layout.
            base.HorizontalScroll.Visible = false;
            xtraScrollableControl1.HorizontalScroll.Visible = false;
        }

        #endregion CONSTRUCTOR

        #region PROPERTIES

        /// <summary>
        /// The getter returns whatever the header label shows, which is the designer text "Nazwa"
        /// until a value is set; the value labels behind the properties below start as "{0}".
        /// </summary>
        public string Nazwa
        {
            get { return lblNazwaArtykuluNag.Text; }
            set { lblNazwaArtykuluNag.Text = value; }
        }

        public string CenaMinimalna
        {
            get { return lblCenaMinWartosc.Text; }
            set { lblCenaMinWartosc.Text = value; }
        }

        public string CenaKupTeraz
        {
            get { return lblCenaKTWartosc.Text; }
            set { lblCenaKTWartosc.Text = value; }
        }

        public string MaksymalnaOferta
        {
            get { return lblNajwyzszaCenaWartosc.Text; }
            set { lblNajwyzszaCenaWartosc.Text = value; }
        }

        public string CenaMaksymalna
        {
            get { return lblCenaMaxWartosc.Text; }
            set { lblCenaMaxWartosc.Text = value; }
        }

        public string DataWystawienia
        {
            get { return lblDataWystawieniaWartosc.Text; }
            set
            {
                // Null and empty input both leave the label showing "", so the getter never
                // returns null after a set; the two other date properties below follow the same
                // rule.
                if (!string.IsNullOrEmpty(value))
                    lblDataWystawieniaWartosc.Text = value;
                else
                    lblDataWystawieniaWartosc.Text = "";
            }
        }

        public string DataUtworzenia
        {
            get { return lblDataUtworzeniaWartosc.Text; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    lblDataUtworzeniaWartosc.Text = value;
                else
                    lblDataUtworzeniaWartosc.Text = "";
            }
        }

        public string DataZakonczenia
        {
            get { return lblDataZakonczeniaWartosc.Text; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    lblDataZakonczeniaWartosc.Text = value;
                else
                    lblDataZakonczeniaWartosc.Text = "";
            }
        }

        public string KategoriaAllegro
        {
            get { return lblKategoriaAllegroWartosc.Text; }
            set { lblKategoriaAllegroWartosc.Text = value; }
        }

        public string KategoriaMag
        {
            get { return lblKategoriaMagWartosc.Text; }
            set { lblKategoriaMagWartosc.Text = value; }
        }

        public string StatusAukcji
        {
            get { return lblStatusAukcjiWartosc.Text; }
            set { lblStatusAukcjiWartosc.Text = value; }
        }
        public string Stan
        {
            get { return lblStanWartosc.Text; }
            set { lblStanWartosc.Text = value; }
        }

        public string IloscDostepna
        {
            get { return lblIloscDostepnaWartosc.Text; }
            set { lblIloscDostepnaWartosc.Text = value; }
        }

        public string Towar
        {
            get { return lblArtykulWartosc.Text; }
            set { lblArtykulWartosc.Text = value; }
        }

        public string KosztyWystawienia
        {
            get { return lblKosztyWystawieniaWartosc.Text; }
            set { lblKosztyWystawieniaWartosc.Text = value; }
        }

        public string JednostkaSprzedazy
        {
            get { return lblJednSprzMagWartosc.Text; }
            set { lblJednSprzMagWartosc.Text = value; }
        }

        /// <summary>
        /// The notes label wraps its text and grows vertically, so long notes extend the scrollable
        /// area rather than being cut off.
        /// </summary>
        public string Uwagi
        {
            get { return lblUwagiText.Text; }
            set { lblUwagiText.Text = value; }
        }

        public string konczAukcje
        {
            get { return lblKonczenieVal.Text; }
            set { lblKonczenieVal.Text = value; }
        }

        public string wznawianieAukcji
        {
            get { return lblWznawianieVal.Text; }
            set { lblWznawianieVal.Text = value; }
        }
        #endregion PROPERTIES

        #region METHODS

        public void PobierzZdjecia(int iIdAukcji)
        {
            // Clearing both collections first ensures no image from an earlier auction survives;
            // an exception in any later step is swallowed, keeping only the images added before
            // it.
            imageSlider1.Images.Clear();
            zdjeciaLista.Clear();

            try
            {
                ProcedurySkladowane.PobierzZdjecia(Enumeratory.TypZdjec.Aukcja, iIdAukcji, zdjeciaLista);
                // Only photos with Wybrane set are shown, so a non-empty list with none selected
                // leaves the slider empty and does not try the thumbnail.
                if (zdjeciaLista != null && zdjeciaLista.Count > 0)
                {
                    foreach (ZdjecieArtykulu zdjecie in zdjeciaLista)
                        if (zdjecie.Wybrane)
                            imageSlider1.Images.Add(zdjecie.Zdjecie);
                }
                else
                {
                    // Thumbnail fallback: for a path ending in "/x/123" the cache key is "123" and
                    // the cached file is 123.jpg in the temp subfolder.
                    string sciezka = ProcedurySkladowane.PobierzUrlMiniatury(iIdAukcji);
                    if (!string.IsNullOrEmpty(sciezka))
                    {
                        string guidPliku = PodajGuidZeSciezki(sciezka);
                        if (string.IsNullOrEmpty(guidPliku))
                            return;

                        // Without the cache folder nothing can be looked up or saved, so the
                        // method returns with the slider left empty.
                        if (!UtworzFolderTmp())
                            return;

                        Image img = PobierzZdjecieZDysku(guidPliku);
                        if (img != null)
                        {
                            imageSlider1.Images.Add(img);
                        }
                        else
                        {
                            // The bytes are saved before conversion, so the next call for the same
                            // thumbnail finds it on disk; a failed download gives null, which the
                            // save rejects.
                            var imgByt = PobierzZdjecieZUrl(sciezka);
                            ZapiszZdjecieWTmp(imgByt, guidPliku);
                            img = KonwertujByteToImage(imgByt);

                            if (img != null)
                                imageSlider1.Images.Add(img);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void UstawRozmiarKontrolek(Size Wymiary)
        {
            // Only the width of Wymiary is used and each control keeps its current height, e.g.
            // (300, 800) resizes the control to 300 by its existing height.
            this.Size = new Size(Wymiary.Width, this.Height);
            this.Width = Wymiary.Width;
            xtraScrollableControl1.Size = new Size(Wymiary.Width, xtraScrollableControl1.Height);
            xtraScrollableControl1.Refresh();
            imageSlider1.Size = new Size(Wymiary.Width, imageSlider1.Height - 0);
            this.Refresh();
        }

        public void PokazSekcjeAukcji(bool bValue)
        {
            // Captions and value labels of the auction section are switched together; the end-date
            // caption and value are not in this set and keep their visibility.
            lblAukcja.Visible = bValue;
            panel6.Visible = bValue;
            lblArtykul.Visible = bValue;
            lblKatAllegro.Visible = bValue;
            lblKatMag.Visible = bValue;
            lblStatusAukcji.Visible = bValue;
            lblDataUtworzenia.Visible = bValue;
            lblDataWystawienia.Visible = bValue;
            lblKosztyWystawienia.Visible = bValue;
            lblWznawianie.Visible = bValue;
            lblKonczenie.Visible = bValue;

            lblArtykulWartosc.Visible = bValue;
            lblKategoriaAllegroWartosc.Visible = bValue;
            lblKategoriaMagWartosc.Visible = bValue;
            lblStatusAukcjiWartosc.Visible = bValue;
            lblDataUtworzeniaWartosc.Visible = bValue;
            lblDataWystawieniaWartosc.Visible = bValue;
            lblKosztyWystawieniaWartosc.Visible = bValue;
            lblWznawianieVal.Visible = bValue;
            lblKonczenieVal.Visible = bValue;
            
        }

        public void PokazSekcjeSprzedaz(bool bValue)
        {
            // Switches the sales heading, its separator line and the four price captions with
            // their values as one group.
            lblSprzedaz.Visible = bValue;
            panel7.Visible = bValue;
            lblNajwyzszaCena.Visible = bValue;
            lblCenaKT.Visible = bValue;
            lblCenaMax.Visible = bValue;
            lblCenaMin.Visible = bValue;

            lblNajwyzszaCenaWartosc.Visible = bValue;
            lblCenaKTWartosc.Visible = bValue;
            lblCenaMaxWartosc.Visible = bValue;
            lblCenaMinWartosc.Visible = bValue;
        }

        public void ZmienLokalizacjeKontrolekTowaru()
        {
            // The new positions match those of the auction heading, its first rows and the panel6
            // separator, so the goods rows take over the place the auction section uses.
            lblTowar.Location = new Point(33, 204);

            lblStan.Location = new Point(104, 230);
            lblIloscDostepna.Location = new Point(52, 249);

            lblStanWartosc.Location = new Point(138, 231);
            lblIloscDostepnaWartosc.Location = new Point(138, 249);

            panel8.Location = new Point(13, 224);
        }

        private string PobierzSciezkeTmpZdjec()
        {
            // One fixed subfolder of the user's temp path, shared by every instance of the control
            // and so by every auction's cached thumbnail.
            return Path.Combine(Path.GetTempPath(), "RALSAVELAukcjeZdjecia");
        }

        /// <summary>
        /// Returns true both when the folder is created and when it already exists; any IO or
        /// permission error gives false.
        /// </summary>
        private bool UtworzFolderTmp()
        {
            string folder = PobierzSciezkeTmpZdjec();
            try
            {
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                    return true;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private byte[] PobierzZdjecieZUrl(string url)
        {
            // A URL ending in "/" yields an empty key and is rejected before any network call.
            string guidPliku = PodajGuidZeSciezki(url);
            if (string.IsNullOrEmpty(guidPliku))
                return null;

            string sciezkaLokalna = System.IO.Path.Combine(PobierzSciezkeTmpZdjec(), guidPliku + '.' + "jpg");
            try
            {
                using (WebClient client = new WebClient())
                {
                    // SecurityProtocol is a static setting, so forcing TLS 1.2 here applies to
                    // every later request in the process.
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    return client.DownloadData(url);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private bool ZapiszZdjecieWTmp(byte[] img, string guidPliku)
        {
            try
            {
                // Null bytes give false without writing; an existing file is never overwritten, so
                // the first saved copy stays.
                if (img == null)
                    return false;

                string sciezkaLokalna = System.IO.Path.Combine(PobierzSciezkeTmpZdjec(), guidPliku + '.' + "jpg");
                if (!File.Exists(sciezkaLokalna))
                    File.WriteAllBytes(sciezkaLokalna, img);

                return true;
            }
            catch
            {
                return false;
            }
        }

        private string PodajGuidZeSciezki(string url)
        {
            // Returns everything after the last '/', the whole string when there is no slash, and
            // "" for null, empty or a trailing slash.
            if (!string.IsNullOrEmpty(url))
                return url.Substring(url.LastIndexOf('/') + 1);

            return "";
        }

        private Image PobierzZdjecieZDysku(string guidPliku)
        {
            string sciezkaLokalna = System.IO.Path.Combine(PobierzSciezkeTmpZdjec(), guidPliku + '.' + "jpg");
            // A file missing from the cache gives null, which sends PobierzZdjecia on to the
            // download.
            if (System.IO.File.Exists(sciezkaLokalna))
                return Image.FromFile(sciezkaLokalna);

            return null;
        }

        public Image KonwertujByteToImage(byte[] bytesArr)
        {
            // Null or non-image bytes make this throw; inside PobierzZdjecia that exception is
            // caught, leaving the slider without the thumbnail.
            using (var ms = new MemoryStream(bytesArr))
            {
                return Image.FromStream(ms);
            }
        }
        #endregion METHODS
    }
}
