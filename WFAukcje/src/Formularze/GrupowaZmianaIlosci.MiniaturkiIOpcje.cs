/*
 * Holds the handlers of the bulk-change form for its auction tree, its thumbnail grid and its
 * option checkboxes. Checking the thumbnail box loads the selected auctions into
 * dtAukcjeMianiatury, and that table is bound to gcListaAukcjiZdjecia. A file chosen in the dialog
 * or dropped on the grid, or the opisBaza marker, is then written into the ZDJECIE, IMAGE and
 * ROZDZIELCZOSC columns by UstawSciezkeDlaAukcji. PodajBase64Zdjecia later reads ZDJECIE back from
 * the same table and encodes either that file or the product photo from the database. Most
 * checkbox handlers only enable the controls that belong to their option, and some also load
 * lookup data.
 */
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WFAukcje.Klasy;
using static WFAukcje.Klasy.Enumeratory;
using Image = System.Drawing.Image;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Formularz do zmiany wszystkim ail tylko wybranym z edytora aukcji
    /// </summary>
    public partial class GrupowaZmianaIlosci : DevExpress.XtraEditors.XtraForm
    {
        private void treeListAukcje_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click matters. It focuses the node under the cursor and opens
            // popupMenu1 when the point is over a row.
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraTreeList.TreeList viewer = sender as DevExpress.XtraTreeList.TreeList;

                DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo info = viewer.ViewInfo;
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = viewer.CalcHitInfo(e.Location);

                // Focusing first makes the node under the cursor the FocusedNode that
                // bBtnUsunAukcjeZEdycji_ItemClick removes.
                if (hitInfo.Node != null)
                {
                    viewer.FocusedNode = hitInfo.Node;
                }
                if (info.GetRowInfoByPoint(e.Location) != null)
                {
                    Point loc = new Point(e.X, e.Y);

                    // The mouse point is converted to screen coordinates through the form, not
                    // through the tree list, and is then moved 100 pixels down before the menu is
                    // shown.
                    Point loc1 = new Point(this.PointToScreen(loc).X, this.PointToScreen(loc).Y + 100);
                    popupMenu1.ShowPopup(barManager1, loc1);
                }
            }
        }

        private void bBtnUsunAukcjeZEdycji_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenu1.HidePopup();
            // Removes the node focused by the right click in treeListAukcje_MouseUp. The node
            // leaves the tree only, and no data is deleted.
            treeListAukcje.Nodes.Remove(treeListAukcje.FocusedNode);
        }

        private void cmbZmienKoniecAukcji_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking an end option switches radioGroupOpcjaZmian to the item whose value is 3.
            this.radioGroupOpcjaZmian.EditValue = 3;
        }

        private void chkMiniaturkiAukcji_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMiniaturkiAukcji.Checked)
            {
                // Reloads the table each time the box is checked. Row counts are read only after
                // this call.
                PobierzAukcjeDoZmianyMiniaturek();
                if (gvListaAukcjiZdjecia.DataRowCount > 0)
                {
                    txtPlik.Enabled = true;
                    txtPlik.Text = string.Empty;
                    sBtnPlik.Enabled = true;
                    sBtnUstawBazaDanych.Enabled = true;
                    sBtnUsunAukcje.Enabled = true;
                }
                else
                {
                    Utils.InfoMessage("Brak zaznaczonych aukcji spełniających kryteria zmiany. Aukcja musi być trwająca i wystawiona aby można było zmienić miniaturkę.");
                    // The handler is detached while the box is unchecked again, so that the else
                    // branch does not run and clear the grid a second time.
                    this.chkMiniaturkiAukcji.CheckedChanged -= new System.EventHandler(this.chkMiniaturkiAukcji_CheckedChanged);
                    chkMiniaturkiAukcji.Checked = false;
                    this.chkMiniaturkiAukcji.CheckedChanged += new System.EventHandler(this.chkMiniaturkiAukcji_CheckedChanged);
                }

            }
            else
            {
                txtPlik.Enabled = false;
                txtPlik.Text = string.Empty;
                sBtnPlik.Enabled = false;
                sBtnUstawBazaDanych.Enabled = false;
                sBtnUsunAukcje.Enabled = false;

                // Unbinding the grid drops every row loaded earlier, so checking the box again
                // starts from a fresh query.
                gcListaAukcjiZdjecia.DataSource = null;
            }
        }

        private void PobierzAukcjeDoZmianyMiniaturek()
        {
            // ListaZaznaczonychAukcji(true) fills the table that DeleteSelectedRows and
            // PodajBase64Zdjecia also use.
            dtAukcjeMianiatury= ProcedurySkladowane.ListaZaznaczonychAukcji(true); 
            gcListaAukcjiZdjecia.DataSource = dtAukcjeMianiatury;
        }

        private void sBtnPlik_Click(object sender, EventArgs e)
        {
            string pathPliku = "";
            OpenFileDialog file = new OpenFileDialog
            {
                Multiselect = false,
                Filter = "Obrazki (*.BMP;*.JPG;*.JPEG;*.GIF,*.PNG,*.TIFF)|*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG;*.TIFF|Wszystkie pliki (*.*)|*.*",
                Title = "Wybierz zdjęcie"
            };

            if (file.ShowDialog() == DialogResult.OK)
            {

                // Multiselect is off, so this loop runs once at most. pathPliku keeps the last
                // name it sees.
                foreach (String fileName in file.FileNames)
                {
                    txtPlik.Text = fileName;
                    pathPliku = fileName;
                }
                try
                {
                    // Passing true applies the image to the focused row or to the selection, not
                    // to the row under the mouse.
                    UstawSciezkeDlaAukcji(gvListaAukcjiZdjecia, pathPliku, true);
                    ZmienRozmiarWiersza();
                }
                catch (OutOfMemoryException)
                {
                    txtPlik.Text = string.Empty;
                    Utils.InfoMessage("Wybierz plik w odpowiednim formacie (BMP,JPG,JPEG,GIF,PNG,TIFF)!");
                }
            }
        }
        private void gcListaAukcjiZdjecia_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops are accepted. Any other data leaves the effect unchanged, so
                // DragDrop is not raised for it.
                e.Effect = DragDropEffects.Link;
            }

        }

        private void gcListaAukcjiZdjecia_DragDrop(object sender, DragEventArgs e)
        {
            string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only one file at a time is taken. Dropping two files shows a message and changes no
            // row.
            if (filenames.Length > 1)
            {
                Utils.InfoMessage("Wybierz jeden plik!");
                return;
            }
            // Dropped files are checked by extension only. Unlike the dialog path, a file whose
            // content is not an image is not caught here.
            if (!SprawdzCzyPoprawneRozszerzeniePliku(filenames[0]))
            {
                Utils.InfoMessage("Wybierz plik w odpowiednim formacie (BMP,JPG,JPEG,GIF,PNG,TIFF)!");
                return;
            }
            // Passing false targets the row under the mouse at the moment of the drop.
            UstawSciezkeDlaAukcji(gvListaAukcjiZdjecia, filenames[0], false);
            ZmienRozmiarWiersza();
        }

        private void ZmienRozmiarWiersza()  //wielkość miniaturki tak naprawde
        {
            if (!zmienionoWysokoscWiersza)
            {
                // Sets the height to 120 while zmienionoWysokoscWiersza is false. Once that flag
                // is true, the height chosen elsewhere is kept.
                gvListaAukcjiZdjecia.RowHeight = 120;
            }
        }


        /// <summary>
        /// Ustawia ścieżkę zdjęcia dla wskazanego lub zaznaczonych wierszy.
        /// </summary>
        /// <param name="gvAukcje">Widok</param>
        /// <param name="sciezkaPliku">Ścieżka pliku zdjęcia</param>
        /// <param name="nieKontrolujPozycjiWiersza">Czy użyć wiersza z fokusem zamiast wiersza pod kursorem</param>
        private void UstawSciezkeDlaAukcji(GridView gvAukcje, string sciezkaPliku, bool nieKontrolujPozycjiWiersza)
        {
            int numerWartosciKategorii = 0;
            ArrayList wierszeDoOperacjiArray = new ArrayList();
            Image obrazek = null;
            string rozdzielczosc = "";
            if (nieKontrolujPozycjiWiersza)
            {
                // In focused-row mode the focused handle is used as it is, even when it is not a
                // valid row.
                numerWartosciKategorii = gvAukcje.FocusedRowHandle;
            }
            else
            {
                // Converts the current screen position of the cursor into grid coordinates and
                // reads the handle of the row under it. Off every row, the handle is int.MinValue.
                numerWartosciKategorii = gvAukcje.CalcHitInfo(this.gcListaAukcjiZdjecia.PointToClient(Control.MousePosition)).RowHandle;
            }
            // The opisBaza marker carries no file. For it, IMAGE is set to null and ROZDZIELCZOSC
            // to an empty string.
            if (sciezkaPliku != opisBaza)
            {
                obrazek = Image.FromFile(sciezkaPliku);
                // The size is taken from the image before it is passed on, so a 1920×1080 photo is
                // stored as "1920x1080" whatever the IMAGE column then holds.
                rozdzielczosc = obrazek.Width.ToString() + "x" + obrazek.Height.ToString();
                // IMAGE receives what Utils.ZmienWymiaryObrazu returns for 480 by 360.
                obrazek = Utils.ZmienWymiaryObrazu(480, 360, obrazek);
            }
            // The non-short-circuit OR still lets focused-row mode through when its handle is
            // int.MinValue. In drop mode, a drop on no row does nothing.
            if ((numerWartosciKategorii != int.MinValue) | nieKontrolujPozycjiWiersza)
            {
                // With one row selected, the selection is moved to the target row and only that
                // row is written. When no row is selected, no row is changed.
                if (gvAukcje.SelectedRowsCount == 1)
                {
                    try
                    {
                        gvAukcje.UnselectRow(gvAukcje.FocusedRowHandle);
                        gvAukcje.FocusedRowHandle = numerWartosciKategorii;
                        gvAukcje.SelectRow(numerWartosciKategorii);
                        gvAukcje.BeginUpdate();
                        gvAukcje.SetRowCellValue(numerWartosciKategorii, "ZDJECIE", sciezkaPliku);
                        gvAukcje.SetRowCellValue(numerWartosciKategorii, "IMAGE", obrazek); 
                        gvAukcje.SetRowCellValue(numerWartosciKategorii, "ROZDZIELCZOSC", rozdzielczosc);
                    }
                    finally
                    {
                        gvAukcje.EndUpdate();
                    }
                }
                else if (gvAukcje.SelectedRowsCount > 1)
                {
                    // With several rows selected, the target handle is ignored and every selected
                    // data row gets the same path, image and size. Negative handles are skipped.
                    for (int i = 0; i < gvAukcje.SelectedRowsCount; i++)
                    {

                        if (gvAukcje.GetSelectedRows()[i] >= 0)
                        {
                            // The DataRow objects are gathered before writing so that edits made
                            // under BeginUpdate cannot shift the selected handles being read.
                            wierszeDoOperacjiArray.Add(gvAukcje.GetDataRow(gvAukcje.GetSelectedRows()[i]));
                        }
                    }
                    try
                    {
                        gvAukcje.BeginUpdate();
                        for (int j = 0; j < wierszeDoOperacjiArray.Count; j++)
                        {
                            DataRow r = wierszeDoOperacjiArray[j] as DataRow;
                            r["ZDJECIE"] = sciezkaPliku;
                            r["IMAGE"] = obrazek;
                            r["ROZDZIELCZOSC"] = rozdzielczosc;
                        }
                    }
                    finally
                    {
                        gvAukcje.EndUpdate();
                    }
                }
            }
        }

        private bool SprawdzCzyPoprawneRozszerzeniePliku(String sciezkaPliku)
        {
            // The test ignores letter case, so "a.Jpg" passes. "a.tif" and a path with no
            // extension fail.
            if (
                Path.GetExtension(sciezkaPliku).ToUpper() == ".BMP"
                || Path.GetExtension(sciezkaPliku).ToUpper() == ".JPG"
                || Path.GetExtension(sciezkaPliku).ToUpper() == ".JPEG"
                || Path.GetExtension(sciezkaPliku).ToUpper() == ".GIF"
                || Path.GetExtension(sciezkaPliku).ToUpper() == ".PNG"
                || Path.GetExtension(sciezkaPliku).ToUpper() == ".TIFF")
                return true;

            return false;
        }

        private void sBtnUstawBazaDanych_Click(object sender, EventArgs e)
        {
            // Marks the focused or selected rows to take their photo from the database instead of
            // from a file. PodajBase64Zdjecia checks for the same opisBaza value.
            UstawSciezkeDlaAukcji(gvListaAukcjiZdjecia, opisBaza, true);
        }

        private void DeleteSelectedRows(GridView view)
        {
            // A null view or an empty selection returns at once.
            if (view == null || view.SelectedRowsCount == 0) return;
            // Rows are copied into an array first, because each deletion changes the handles that
            // GetSelectedRows would return.
            DataRow[] deletedRow = new DataRow[view.SelectedRowsCount];

            for (int i = 0; i < view.SelectedRowsCount; i++)
            {
                deletedRow[i] = view.GetDataRow(view.GetSelectedRows()[i]);
            }

            view.BeginSort();
            try
            {
                foreach (DataRow row in deletedRow)
                {
                    row.Delete();
                    // Remove follows Delete so that the row leaves dtAukcjeMianiatury at once and
                    // PodajBase64Zdjecia indexes do not count it.
                    dtAukcjeMianiatury.Rows.Remove(row);
                }
            }
            finally
            {
                view.EndSort();
                // When the grid becomes empty, unchecking the box runs
                // chkMiniaturkiAukcji_CheckedChanged, which disables the file controls and unbinds
                // the grid. Otherwise the focused row is selected again.
                if (gvListaAukcjiZdjecia.DataRowCount < 1)
                    chkMiniaturkiAukcji.Checked = false;
                else
                    view.SelectRow(view.FocusedRowHandle);
            }
        }

        private void sBtnUsunAukcje_Click(object sender, EventArgs e)
        {
            DeleteSelectedRows(gvListaAukcjiZdjecia);
        }

        /// <summary>
        /// Returns the photo of one table row as base64, taken from the file in ZDJECIE or, for the
        /// opisBaza marker, from the database by INDEKS_KATALOGOWY and typZdjecia. rowHandle is
        /// used directly as an index into dtAukcjeMianiatury.Rows and is not translated through the
        /// grid view.
        /// </summary>
        private string PodajBase64Zdjecia(int rowHandle, int typZdjecia)
        {

            string myBase64ConvertedString = string.Empty;
            try
            {
                if (dtAukcjeMianiatury.Rows[rowHandle]["ZDJECIE"].ToString() != opisBaza)
                {
                    using (Image image = Image.FromFile(dtAukcjeMianiatury.Rows[rowHandle]["ZDJECIE"].ToString()))
                    {
                        using (MemoryStream m = new MemoryStream())
                        {
                            // Saving with RawFormat keeps the file's own encoding, so a PNG file
                            // stays PNG bytes.
                            image.Save(m, image.RawFormat);
                            myBase64ConvertedString = Convert.ToBase64String(m.ToArray());
                        }
                    }
                }
                else
                {
                    myBase64ConvertedString = Convert.ToBase64String(ProcedurySkladowane.PodajZdjecieTowaru(dtAukcjeMianiatury.Rows[rowHandle]["INDEKS_KATALOGOWY"].ToString(), typZdjecia));
                }

            }
            catch
            {
                // Any failure, such as a missing file, a bad index or a database error, gives an
                // empty string and not an exception.
                myBase64ConvertedString = string.Empty;
            }

            return myBase64ConvertedString;
        }

        private void chkJednostka_CheckedChanged(object sender, EventArgs e)
        {
            // Each of these checkbox handlers ties Enabled on its controls to the box, so an
            // unchecked option leaves its inputs locked.
            cmbJednostka.Enabled = chkJednostka.Checked;
        }

        private void chkTytul_CheckedChanged(object sender, EventArgs e)
        {
            txtZamienText.Enabled = chkTytul.Checked;
            txtZamienTextNa.Enabled = chkTytul.Checked;
            txtDodajPrefiks.Enabled = chkTytul.Checked;
            txtDodajSufiks.Enabled = chkTytul.Checked;
        }

        private void chkWysylkaWciagu_CheckedChanged(object sender, EventArgs e)
        {
            lookupWysylkaWCiagu.Enabled = chkWysylkaWciagu.Checked;
        }

        private void chkKonczAukcje_CheckedChanged(object sender, EventArgs e)
        {
            cmbZmienKoniecAukcji.Enabled = chkKonczAukcje.Checked;
        }

        private void chkZmienCeneIlosc_CheckedChanged(object sender, EventArgs e)
        {
            radioGroupOpcjaZmian.Enabled = chkZmienCeneIlosc.Checked;
            cmbZmienCeneTyp.Enabled = chkZmienCeneIlosc.Checked;
            cmbZmienIloscTyp.Enabled = chkZmienCeneIlosc.Checked;
            spinZmienCeneWartosc.Enabled = chkZmienCeneIlosc.Checked;
            spinZmienIloscWartosc.Enabled = chkZmienCeneIlosc.Checked;
            sbtnObliczCene.Enabled = chkZmienCeneIlosc.Checked;
            sbtnObliczIlosc.Enabled = chkZmienCeneIlosc.Checked;
            // The auction tree is locked along with the price and quantity controls, so the
            // context menu removal works only while this option is on.
            treeListAukcje.Enabled = chkZmienCeneIlosc.Checked;
        }

        private void chkWznawianie_CheckedChanged(object sender, EventArgs e)
        {
            cmbWznawianie.Enabled = chkWznawianie.Checked;
        }

        private void chkWarunkiPosprzedazowe_CheckedChanged(object sender, EventArgs e)
        {
            warunkiPosprzedazowe.Enabled = chkWarunkiPosprzedazowe.Checked;
            if (chkWarunkiPosprzedazowe.Checked)
            {
                // The three after-sale condition lists are loaded with 0 each time the box is
                // checked, not only the first time.
                warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_GWARANCJE, 0);
                warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_REKLAMACJE, 0);
                warunkiPosprzedazowe.ZaladujWarunki(TypWarunkuPosprzedazowych.ALLEGRO_ZWROTY, 0);
            }
        }

        private void chkSynchronizujStan_CheckedChanged(object sender, EventArgs e)
        {
            rdgSynchronizujStan.Enabled = chkSynchronizujStan.Checked;
        }

        private string ZwrocWartoscCzasuWysylki(string czasTrwania)
        {
            // Maps an hour count given as a string to an ISO 8601 duration. For example, "48"
            // gives "PT48H" and "1" gives "PT0S". Any value not listed, such as "5" or null, falls
            // back to "PT24H".
            string czasWysylki = "PT24H";

            switch (czasTrwania)
            {
                case "24": czasWysylki = "PT24H"; break;
                case "48": czasWysylki = "PT48H"; break;
                case "72": czasWysylki = "PT72H"; break;
                case "96": czasWysylki = "PT96H"; break;
                case "120": czasWysylki = "PT120H"; break;
                case "168": czasWysylki = "PT168H"; break;
                case "240": czasWysylki = "PT240H"; break;
                case "336": czasWysylki = "PT336H"; break;
                case "504": czasWysylki = "PT504H"; break;
                case "720": czasWysylki = "PT720H"; break;
                case "1440": czasWysylki = "PT1440H"; break;
                case "1": czasWysylki = "PT0S"; break;
            }

            return czasWysylki;
        }

        private void chkCennikWysylki_CheckedChanged(object sender, EventArgs e)
        {
            lookUpCennik.Enabled = chkCennikWysylki.Checked;
            if (chkCennikWysylki.Checked)
            {
                // The lookup is rebuilt from the database each time the box is checked, with Nazwa
                // shown and guid hidden.
                lookUpCennik.Properties.DataSource = ProcedurySkladowane.GetListaCennikowWysylkiDataTable((int)Globalne.IdKonfiguracji);
                lookUpCennik.Properties.DisplayMember = "Nazwa";
                lookUpCennik.Properties.ValueMember = "guid";
                // Resets the selection before the columns are built, so the editor starts with no
                // list entry when the configuration has no default.
                lookUpCennik.EditValue = 0;
                lookUpCennik.Properties.ForceInitialize();
                lookUpCennik.Properties.PopulateColumns();
                lookUpCennik.Properties.Columns["guid"].Visible = false;

                string domyslnyCennik = ProcedurySkladowane.FuncPodajNazweDomyslnegoCennika((int)Globalne.IdKonfiguracji);
                // "0" from the function stands for no default price list. Any other value is set
                // as the editor value.
                if (domyslnyCennik != "0")
                    lookUpCennik.EditValue = domyslnyCennik;
            }
        }

        /// <summary>
        /// Prepares one auction for an update based on the status code it reads. It returns an
        /// empty string on success, or an error text that stops the operation.
        /// </summary>
        private string AktualizujAukcje(int aukID)
        {
            string opis = "";
            string aukcjaStatus = ProcedurySkladowane.FuncPodajKodStatusuAukcji(aukID);
            if(aukcjaStatus=="T")
            {
                // For status "T", a non-empty result from the detail request counts as a failure,
                // and the auction title is put into the message.
                if (!string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), aukID, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji)))
                {
                    string auk = "\"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukID) + "\"";
                    opis = "Błąd pobrania parematórw aukcji " + auk + "\". Operacja została przerwana.";
                    return opis;
                }
            }
            else if (aukcjaStatus=="D")
            {
                // For status "D", the auction is converted only when SprawdzCzyAukcjaRest does not
                // return 1. Other status codes pass with no action.
                if (ProcedurySkladowane.SprawdzCzyAukcjaRest(aukID) != 1)
                    ProcedurySkladowane.KonwertujAukcjeNaRest(aukID);
            }

            return opis;
        }

        private void cmbWznawianie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the end option, picking a renewal mode sets radioGroupOpcjaZmian to 3.
            this.radioGroupOpcjaZmian.EditValue = 3;
        }

        private void chkSynchronizujCene_CheckedChanged(object sender, EventArgs e)
        {
            rdgSynchronizujCene.Enabled = chkSynchronizujCene.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components container before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
