/*
 * A single row of an HTML auction description: an HTML editor and up to two picture boxes,
 * arranged in one of five layouts picked with the toolbar buttons. ZmienTypPanelu rebuilds
 * panelTresc's children for the chosen layout and records it in TypPaneluHtml. Photos dropped onto
 * a picture box fill Zdjecie1 or Zdjecie2. PobierzListeObiektowJSON turns the layout, editor HTML
 * and photos into a Section of one or two Items. It reads the photos the layout needs, and
 * SprawdzCzyWybranoZdjecia tells whether they are set. Setting Grupa hands the move and delete
 * buttons to the owning group.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using WFAukcje.Klasy.JSON;
using static WFAukcje.Klasy.Enumeratory;

namespace WFAukcje.Kontrolki
{
    public partial class PanelOpisuHtml : UserControl
    {
        //Zdjecia obslugujace te obrazy
        ZdjecieArtykulu zdjecie1;
        /// <summary>
        /// The setter stores the photo and, when it is not null, shows its image in pict1 and sets
        /// its Wybrane flag to true. Assigning null clears the field but leaves pict1's image as it
        /// was.
        /// </summary>
        public ZdjecieArtykulu Zdjecie1
        {
            get
            {
                return zdjecie1;
            }
            set
            {
                zdjecie1 = value;
                if (zdjecie1 != null)
                {
                    pict1.Image = zdjecie1.Zdjecie;
                    zdjecie1.Wybrane = true;
                }
            }
        }

        ZdjecieArtykulu zdjecie2;
        /// <summary>
        /// Works like Zdjecie1 for pict2. A drop onto any picture box other than pict1 lands here.
        /// </summary>
        public ZdjecieArtykulu Zdjecie2
        {
            get
            {
                return zdjecie2;
            }
            set
            {
                zdjecie2 = value;
                if (zdjecie2 != null)
                {
                    pict2.Image = zdjecie2.Zdjecie;
                    zdjecie2.Wybrane = true;
                }
            }
        }

        /// <summary>
        /// Both picture boxes are built in the constructor, not by the designer, and join
        /// panelTresc only when a layout method adds them.
        /// </summary>
        private PictureEdit pict1 { get; set; }
        private PictureEdit pict2 { get; set; }
        /// <summary>
        /// Points to the designer's ralsavelHtmlEditor1, so it is only valid after the constructor
        /// has run InitializeComponent.
        /// </summary>
        private PELSANIA.RALSAVEL.HtmlEditor.RalsavelHtmlEditor html { get; set; }

        //Wrapper na body html
        public string BodyHtml
        {
            get
            {
                // The text is read from and written to the editor itself and is not cached in this
                // control.
                return html.GetHtmlContent();
            }
            set
            {
                html.SetHtmlContent(value);
            }
        }

        public void CloseWebView()
        {
            // Delegates shutdown to the editor's exitForm.
            html.exitForm();
        }

        #region property
        public Enumeratory.TypPaneluHtml TypPaneluHtml { get; set; }
        public int IndexKontrolki { get; set; } // index kontrolki na liscie kontrolek

        /// <summary>
        /// Returns half of panelTresc's width, and each read also sets this control's own Width to
        /// that value. At the designer size, panelTresc is 610 wide, so the result is 305 and the
        /// control is resized to 305.
        /// </summary>
        private int SzerokoscPanelu { get { var width = (panelTresc.Size.Width / 2); this.Width = width; return width; } }

        #endregion property

        /// <summary>
        /// InitializeComponent must run first, because html and SzerokoscPanelu use the designer's
        /// fields. The starting layout is Text, which matches the designer placing only the editor
        /// in panelTresc.
        /// </summary>
        public PanelOpisuHtml()
        {
            InitializeComponent();
            TypPaneluHtml = Enumeratory.TypPaneluHtml.Text;
            html = ralsavelHtmlEditor1;
            //inicjalizacja kontrolki obrazu
            pict1 = new PictureEdit
            {
                Dock = DockStyle.Left,
                Width = SzerokoscPanelu,
                Image = Properties.Resources.NoImage,               
                AllowDrop = true //zeby mozna wstawic obraz
            };
            // With the context menu hidden, images change only by drag and drop. Squeeze shrinks a
            // large image to fit and leaves a small one at its own size.
            pict1.Properties.ShowMenu = false;
            pict1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pict1.Properties.PictureAlignment = ContentAlignment.TopCenter;
            pict1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pict2 = new PictureEdit
            {
                Dock = DockStyle.Fill,
                Width = SzerokoscPanelu,
                Image = Properties.Resources.NoImage,
                AllowDrop = true
            };
            pict2.Properties.ShowMenu = false;
            pict2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pict2.Properties.PictureAlignment = ContentAlignment.TopCenter;
            pict2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            x = this;
        }

        //Zmien aktualny typ panelu
        public void ZmienTypPanelu(TypPaneluHtml typ)
        {
            // Picking the current layout again returns here, so the panel is not rebuilt.
            // TypPaneluHtml is updated only after the layout method has run.
            if (TypPaneluHtml == typ) return; //nie zmiemiamy tego samego
            switch (typ)
            {
                case TypPaneluHtml.Text: UstawTylkoText(); break;
                case TypPaneluHtml.Obraz: UstawTylkoObraz(); break;
                case TypPaneluHtml.ObrazText: UstawObrazText(); break;
                case TypPaneluHtml.TextObraz: UstawTextObraz(); break;
                case TypPaneluHtml.ObrazObraz: UstawObrazObraz(); break;
            }
            TypPaneluHtml = typ;
        }

        //Ustaw tylko tekst
        private void UstawTylkoText()
        {
            // Clear only detaches the children and does not dispose them, so the same editor and
            // picture boxes are reused in every layout.
            panelTresc.Controls.Clear();
            panelTresc.Controls.Add(html);
            html.Dock = DockStyle.Fill;
        }

        //Ustaw tylko obraz
        private void UstawTylkoObraz()
        {
            panelTresc.Controls.Clear();
            panelTresc.Controls.Add(pict1);
            pict1.Dock = DockStyle.Fill;
            // No drop handlers are attached in the constructor; they are added here whenever a
            // layout containing a picture box is built.
            pict1.DragEnter += pictureEdit_DragEnter;
            pict1.DragDrop += pictureEdit_DragDrop;
        }

        //Ustaw obraz i text
        private void UstawObrazText()
        {
            panelTresc.Controls.Clear();
            panelTresc.Controls.Add(pict1);
            pict1.Dock = DockStyle.Left;
            pict1.Width = SzerokoscPanelu;
            pict1.DragEnter += pictureEdit_DragEnter;
            pict1.DragDrop += pictureEdit_DragDrop;
            // WinForms docks controls from the back of the z-order forward. Bringing html to the
            // front makes it dock last, after pict1 takes the left half, so it fills the remaining
            // width.
            panelTresc.Controls.Add(html);
            html.Dock = DockStyle.Fill;
            html.Width = SzerokoscPanelu;
            html.BringToFront();
           
        }

        //Ustaw text i obraz
        private void UstawTextObraz()
        {
            panelTresc.Controls.Clear();
            panelTresc.Controls.Add(html);
            // Mirrors UstawObrazText: the editor takes the left half and pict1, brought to the
            // front, fills the rest.
            html.Dock = DockStyle.Left;
            html.Width = SzerokoscPanelu;
            panelTresc.Controls.Add(pict1);
            pict1.Dock = DockStyle.Fill;
            pict1.BringToFront();
            pict1.Width = SzerokoscPanelu;
            pict1.DragEnter += pictureEdit_DragEnter;
            pict1.DragDrop += pictureEdit_DragDrop;
           
        }

        //obraz i obraz
        private void UstawObrazObraz()
        {
            panelTresc.Controls.Clear();
            panelTresc.Controls.Add(pict1);
            pict1.Dock = DockStyle.Left;
            pict1.Width = SzerokoscPanelu;
            pict1.DragEnter += pictureEdit_DragEnter;
            pict1.DragDrop += pictureEdit_DragDrop;
            // pict2 fills the right side and, like pict1, takes dropped photos, which the drop
            // handler routes to Zdjecie2.
            panelTresc.Controls.Add(pict2);
            pict2.Dock = DockStyle.Fill;
            pict2.BringToFront();
            pict2.Width = SzerokoscPanelu;
            pict2.DragEnter += pictureEdit_DragEnter;
            pict2.DragDrop += pictureEdit_DragDrop;            
        }

        PanelOpisuHtml x;
        private PanelOpisuHtmlGrupa grupa;
        public PanelOpisuHtmlGrupa Grupa {
            get
            {
                return grupa;
            }
            set
            {
                // The group's handlers are bound to the row's buttons here. A null value throws,
                // because a delegate cannot be made from a method on a null instance.
                grupa = value;
                sbtnGora.Click += grupa.PrzesunDoGory;
                sbtnDol.Click += grupa.PrzesunDoDolu;
                sbtnUsun.Click += grupa.UsunWiersz;
            }
        }
        
        //zwraca true jezeli wszystkie okna obrazow na panelu sa wybrane
        public bool SprawdzCzyWybranoZdjecia()
        {
            // Zdjecie1 is required by every layout with a picture, and Zdjecie2 only by
            // ObrazObraz. The Text layout always returns true.
            bool warunek = true;
            if (TypPaneluHtml == Enumeratory.TypPaneluHtml.Obraz ||
                TypPaneluHtml == Enumeratory.TypPaneluHtml.ObrazText ||
                TypPaneluHtml == Enumeratory.TypPaneluHtml.TextObraz ||
                TypPaneluHtml == Enumeratory.TypPaneluHtml.ObrazObraz
                )
            {
                if (Zdjecie1 == null) warunek = false;
            }
            if (TypPaneluHtml == Enumeratory.TypPaneluHtml.ObrazObraz) if (Zdjecie2 == null) warunek = false;
            return warunek;
        }

        //Zwraca liste obiektow do serializacji do formatu JSON
        public Section PobierzListeObiektowJSON()
        {
            //utworz oiekt Section z lista Item do serializacji
            var section = new Section();
            // Items follow the on-screen order: item1 is the left element, item2 the right one.
            // item2 is set to null in the single-element layouts so that only item1 is added.
            section.items = new List<Item>();
            Item item1 = new Item();
            Item item2 = new Item();

            switch (TypPaneluHtml)
            {
                case Enumeratory.TypPaneluHtml.Text:
                    item1.type = Item.typ.TEXT.ToString();
                    item1.content = BodyHtml;
                    item2 = null;
                    break;

                case Enumeratory.TypPaneluHtml.Obraz:
                    item1.type = Item.typ.IMAGE.ToString();
                    // A web photo keeps its URL. Any other photo gets a placeholder built from its
                    // FID, so FID 42 gives "PHOTO_FID_42". This reads zdjecie1 without a null
                    // check, so it needs a photo to be set first.
                    if (zdjecie1.ZdjecieWeb) item1.url = zdjecie1.Url;
                    else item1.url = String.Format("PHOTO_FID_{0}", zdjecie1.FID);
                    item2 = null;
                    break;

                case Enumeratory.TypPaneluHtml.ObrazText:
                    item1.type = Item.typ.IMAGE.ToString();
                    if (zdjecie1.ZdjecieWeb) item1.url = zdjecie1.Url;
                    else item1.url = String.Format("PHOTO_FID_{0}", zdjecie1.FID);
                    item2.type = Item.typ.TEXT.ToString();
                    item2.content = BodyHtml;
                    break;

                case Enumeratory.TypPaneluHtml.TextObraz:
                    item1.type = Item.typ.TEXT.ToString();
                    item1.content = BodyHtml;
                    item2.type = Item.typ.IMAGE.ToString();
                    if (zdjecie1.ZdjecieWeb) item2.url = zdjecie1.Url;
                    else item2.url = String.Format("PHOTO_FID_{0}", zdjecie1.FID);
                    break;

                case Enumeratory.TypPaneluHtml.ObrazObraz:
                    item1.type = Item.typ.IMAGE.ToString();
                    if (zdjecie1.ZdjecieWeb) item1.url = zdjecie1.Url;
                    else item1.url = String.Format("PHOTO_FID_{0}", zdjecie1.FID);
                    item2.type = Item.typ.IMAGE.ToString();
                    // ObrazObraz is the only layout that reads zdjecie2.
                    if (zdjecie2.ZdjecieWeb) item2.url = zdjecie2.Url;
                    else item2.url = String.Format("PHOTO_FID_{0}", zdjecie2.FID);
                    break;
            }

            section.items.Add(item1);
            if (item2 != null) section.items.Add(item2);
            return section;
        }

        private void sbtnText_Click(object sender, EventArgs e)
        {
            // Each toolbar button maps to one layout through ZmienTypPanelu, which ignores the
            // layout already shown.
            ZmienTypPanelu(Enumeratory.TypPaneluHtml.Text);
        }

        private void sbtnObraz_Click(object sender, EventArgs e)
        {
            ZmienTypPanelu(Enumeratory.TypPaneluHtml.Obraz);
        }

        private void sbtnObrazText_Click(object sender, EventArgs e)
        {
            ZmienTypPanelu(Enumeratory.TypPaneluHtml.ObrazText);
        }

        private void sbtnTextObraz_Click(object sender, EventArgs e)
        {
            ZmienTypPanelu(Enumeratory.TypPaneluHtml.TextObraz);
        }

        private void sbtnObrazObraz_Click(object sender, EventArgs e)
        {
            ZmienTypPanelu(Enumeratory.TypPaneluHtml.ObrazObraz);
        }

        #region picture event
        private void pictureEdit_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags carrying a ZdjecieArtykulu get the Copy effect. Other data keeps the
            // default effect, and the drop is refused.
            if (e.Data.GetDataPresent(typeof(ZdjecieArtykulu))) e.Effect = DragDropEffects.Copy;
        }

        private void pictureEdit_DragDrop(object sender, DragEventArgs e)
        {

            // The sender tells which box received the photo: pict1 sets Zdjecie1, and any other
            // box sets Zdjecie2.
            PictureEdit pe = sender as PictureEdit;
            var i = e.Data.GetData(typeof(ZdjecieArtykulu)) as ZdjecieArtykulu;
            if (i != null)
            {
                if (pe.Equals(pict1)) Zdjecie1 = i;
                else Zdjecie2 = i;
            }
        }

        #endregion picture event

        private void sbtnWstawZmienna_Click(object sender, EventArgs e)
        {
            var slowanik = new SlownikZmiennych();            
            if (slowanik.ShowDialog() == DialogResult.OK)
            {
                // Variables matched against "Artykuł.LINK" by Utils.SprawdzText are not inserted;
                // the user gets an info message instead.
                if (Utils.SprawdzText(slowanik.WybranaZmienna, "Artykuł.LINK"))
                {
                    Utils.InfoMessage($"W nowym edytorze Allegro nie można wprowadzać linków do zasobów w internecie!");
                }
                else
                {
                    ralsavelHtmlEditor1.InsertText(slowanik.WybranaZmienna);
                }
            }
            // Focus returns to the editor whether the dialog was confirmed, cancelled or refused.
            html.Select();
        }
    }
}
