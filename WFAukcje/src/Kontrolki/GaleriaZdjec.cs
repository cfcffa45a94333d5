/*
 * Shows a card gallery of ZdjecieArtykulu items for one TypZdjec and object id, and adapts the
 * visible fields and the filter panel to that type. Each of the three loading methods binds the
 * grid to listaZdjec and then calls UstawWidocznoscOpcji. The mouse handlers share downHitInfo: a
 * plain left press followed by movement beyond the system drag size starts a copy drag of the
 * focused card. A right click inside a card opens the save menu and stores that card in
 * WybraneZdjecie, which the save handler then reads. The combo filter and the select and deselect
 * buttons act on the Wybrane and Web fields of the bound items.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WFAukcje.Klasy;
using static WFAukcje.Klasy.Enumeratory;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data.Filtering;

namespace WFAukcje.Kontrolki
{
    public partial class GaleriaZdjec : UserControl
    {
        /// <summary>
        /// Set this and IdObiektu before calling LadujZdjecia(), because both are passed to
        /// ZaladujZdjecia and this one also decides which fields and options are shown.
        /// </summary>
        public TypZdjec TypZdjec { get; set; }
        public int IdObiektu { get; set; }

        /// <summary>
        /// Set in MouseDown only for an unmodified left press on a real card, and cleared once a
        /// drag starts or on the next press.
        /// </summary>
        private CardHitInfo downHitInfo = null;

        /// <summary>
        /// The card under the last right click that opened the menu; the save handler reads it.
        /// </summary>
        private ZdjecieArtykulu WybraneZdjecie { get; set; }

        /// <summary>
        /// The collection bound to the grid; the overload that takes a collection replaces this
        /// reference.
        /// </summary>
        public ZdjeciaArtykulu listaZdjec = new ZdjeciaArtykulu();
                               

        string urlTestPic = "https://f.allegroimg.com/original/037738/bc72c2f24784b50774d7d078c7ef";
        string urlTestPicMiss = "https://1.allegroimg.com/original/110843/cd7d40b84968ab8d79ab8a2e47a1";
                
        public GaleriaZdjec()
        {
            InitializeComponent();
        }

        public void LadujZdjecia()
        {
            // Setting the data source to null and back makes the grid rebind even when the same
            // collection instance is reused.
            gcGaleriaZdjec.DataSource = null;
            listaZdjec.Clear();
            listaZdjec.ZaladujZdjecia(TypZdjec, IdObiektu);
            gcGaleriaZdjec.DataSource = listaZdjec;
            
            UstawWidocznoscOpcji();
        }

        //do wykorzystania pobranie zdjec aukcji bez ponownego wywolania metody ZaladujZdjecia()
        public void LadujZdjecia(ZdjeciaArtykulu zdjecia)
        {
            listaZdjec.Clear();
            // The old collection is emptied before the field switches to the caller's collection,
            // so later selection and filter changes act on the caller's items.
            listaZdjec = zdjecia;
            gcGaleriaZdjec.DataSource = null;
            gcGaleriaZdjec.DataSource = listaZdjec;

            UstawWidocznoscOpcji();
        }
        
        public void PobierzZdjeciaZIstniejacejGalerii()
        {
            gcGaleriaZdjec.DataSource = null;
            gcGaleriaZdjec.DataSource = listaZdjec;
            
            UstawWidocznoscOpcji();
        }

        private void UstawWidocznoscOpcji()
        {
            // Transaction and auction-article modes show the selection fields and the options
            // panel; article mode shows default and delete instead; any other type leaves the
            // current layout untouched.
            if (TypZdjec == TypZdjec.Transakcja || TypZdjec == TypZdjec.ArtykulDoAukcji)
            {
                cvGaleriaZdjec.Columns["Domyslne"].Visible = false;
                cvGaleriaZdjec.Columns["Usun"].Visible = false;
                cvGaleriaZdjec.Columns["Miniatura"].Visible = true;
                cvGaleriaZdjec.Columns["Wybrane"].Visible = true;
                paelOpcje.Visible = true;
                WidocznoscFiltrow(true);
            }
            else if (TypZdjec == TypZdjec.Artykul)
            {
                cvGaleriaZdjec.Columns["Domyslne"].Visible = true;
                cvGaleriaZdjec.Columns["Usun"].Visible = true;
                cvGaleriaZdjec.Columns["Miniatura"].Visible = false;
                cvGaleriaZdjec.Columns["Wybrane"].Visible = false;
                paelOpcje.Visible = false;
                WidocznoscFiltrow(false);
            }
        }

        private void repositoryItemCheckEdit1_EditValueChanged(object sender, System.EventArgs e)
        {
            // Commits the radio value to the bound item at once, without waiting for the card
            // field to lose focus.
            cvGaleriaZdjec.PostEditor();
        }

        private void repCheckEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            cvGaleriaZdjec.PostEditor();
            
        }

        public void FiltrujTylkoWybrane()
        {
            ColumnView cv = cvGaleriaZdjec;
            // Adds to the existing filter rather than replacing it, as the combo handler does.
            cv.ActiveFilter.Add(cv.Columns["Wybrane"], new ColumnFilterInfo("[Wybrane] = 'true'", ""));
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog fileDialog = new SaveFileDialog();
            Image image = null;

            byte[] zdjecie = null;
            // Reads the stored bytes by article id and picture name; if none come back, the
            // in-memory Zdjecie image is saved instead.
            zdjecie = ProcedurySkladowane.PodajZdjecieTowaru(WybraneZdjecie.IdArtykulu, WybraneZdjecie.NazwaZdjecia);
            if (zdjecie != null)
            {
                image = Image.FromStream(new MemoryStream(zdjecie));
            }

            //show save file explorer for choose the directory and file name
            fileDialog.InitialDirectory = Convert.ToString(Environment.SpecialFolder.Personal);
            fileDialog.Filter = "Obrazki (*.BMP;*.JPG;*.GIF,*.PNG,*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF" +
                "|Wszystkie pliki (*.*)|*.*";
            // The index is one-based, so this picks the image-types entry.
            fileDialog.FilterIndex = 1;
            fileDialog.FileName = WybraneZdjecie.NazwaZdjecia;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                if (image != null)
                {
                    image.Save(fileDialog.FileName);
                }
                else
                {
                    WybraneZdjecie.Zdjecie.Save(fileDialog.FileName);
                }
            }
        }

        private void cvGaleriaZdjec_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CardView view = sender as CardView;
                // Only a click inside a card opens the menu; BeforePopup still cancels it in
                // transaction and auction-article modes.
                CardHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.InCard)
                {
                    Point p = new Point(e.X, e.Y);
                    Point point = new Point(this.PointToScreen(p).X, this.PointToScreen(p).Y);
                    popupZdjecia.ShowPopup(barManager1, point);

                    // Takes the card hit by the click rather than the focused card.
                    WybraneZdjecie = cvGaleriaZdjec.GetRow(hitInfo.RowHandle) as ZdjecieArtykulu;
                }
            }
        }
        
        private void cvGaleriaZdjec_MouseDown(object sender, MouseEventArgs e)
        {
            CardView view = sender as CardView;
            downHitInfo = null;

            CardHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // Any held modifier key leaves downHitInfo null, so Ctrl or Shift clicks never start a
            // drag.
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
                downHitInfo = hitInfo;
        }

        private void cvGaleriaZdjec_MouseMove(object sender, MouseEventArgs e)
        {
            CardView view = sender as CardView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // The rectangle is centred on the press point; with a 4x4 drag size and a press at
                // (100,50) it spans x 98 to 101 and y 48 to 51, and leaving it starts the drag.
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The dragged object is the focused card, not the one stored in downHitInfo.
                    ZdjecieArtykulu item = cvGaleriaZdjec.GetRow(cvGaleriaZdjec.FocusedRowHandle) as ZdjecieArtykulu;
                    (view.GridControl as GridControl).DoDragDrop(item, DragDropEffects.Copy);

                    downHitInfo = null;
                    // Marks the move as handled so the view does not process it as well.
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }
        private void cvGaleriaZdjec_CustomDrawCardFieldCaption(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Zdjecie")
            {
                // Removes the label text so the picture field shows without its caption.
                e.DisplayText = e.DisplayText.Replace("Zdjęcie:", "");
            }
        }
        #region "Zaznaczenie"
        private void UstawZaznaczenie(bool stan)
        {
            // Sets the flag on every loaded item, including items hidden by the current filter.
            foreach (ZdjecieArtykulu z in listaZdjec)
            {
                z.Wybrane = stan;
            }
        }

        private void sBtnZaznaczWszystko_Click(object sender, EventArgs e)
        {
            UstawZaznaczenie(true);
        }

        private void sBtnOdznaczWszystko_Click(object sender, EventArgs e)
        {
            UstawZaznaczenie(false);
        }
        #endregion

        private void popupZdjecia_BeforePopup(object sender, CancelEventArgs e)
        {
            if (TypZdjec == TypZdjec.Transakcja || TypZdjec == TypZdjec.ArtykulDoAukcji)
            {
                // Cancelling here means the save menu only opens in article mode or another
                // unlisted type.
                e.Cancel = true;
            }
        }

        #region "Filtrowanie"
        private void sbtnCzyscFiltrTypAukcji_Click(object sender, EventArgs e)
        {
            // Puts the combo back to its first entry and hides the clear button shown by a
            // non-default choice.
            cmbFiltrTylkoWybrane.Text = "Wszystkie";
            sbtnCzyscFiltrTylkoWybrane.Visible = false;
        }

        private void cmbFiltrTylkoWybrane_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFiltrTylkoWybrane.Text == "Tylko wybrane")
            {
                // Assigning ActiveFilterCriteria replaces the whole filter, so the combo choices
                // never combine.
                cvGaleriaZdjec.ActiveFilterCriteria = new BinaryOperator("Wybrane", true);
                sbtnCzyscFiltrTylkoWybrane.Visible = true;
            }

            else if (cmbFiltrTylkoWybrane.Text == "Allegro")
            {
                cvGaleriaZdjec.ActiveFilterCriteria = new BinaryOperator("Web", true);
                sbtnCzyscFiltrTylkoWybrane.Visible = true;
            }

            else if (cmbFiltrTylkoWybrane.Text == "Mag")
            {
                // "Mag" keeps only items whose Web flag is false, the opposite of "Allegro".
                cvGaleriaZdjec.ActiveFilterCriteria = new BinaryOperator("Web", false);
                sbtnCzyscFiltrTylkoWybrane.Visible = true;
            }

            else
            {
                // "Wszystkie", or any other text, drops the column filters and hides the clear
                // button.
                this.cvGaleriaZdjec.ClearColumnsFilter();
                sbtnCzyscFiltrTylkoWybrane.Visible = false;
            }
        }

        private void WidocznoscFiltrow(bool stan)
        {
            // Only the combo and its label are toggled; the clear and select buttons follow the
            // panel's visibility.
            cmbFiltrTylkoWybrane.Visible = stan;
            lblWybrane.Visible = stan;
        }

        #endregion
    }
}
