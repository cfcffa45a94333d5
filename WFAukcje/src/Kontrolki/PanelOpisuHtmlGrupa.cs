/*
 * Keeps a vertical list of description rows, each a PanelOpisuHtml, in a one-column
 * TableLayoutPanel inside a scrollable panel. Row 0 starts out holding the top options panel with
 * its own add button. New rows are appended at the end, moved by swapping with a neighbour, or
 * removed with the later rows shifted up. GenerujJSONOpisuAukcji reads the rows in table order and
 * serializes one section per row. OdbudujFormularz does the reverse: it parses such JSON and
 * creates one row per section, resolving photo references against the zdjecia collection.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static WFAukcje.Klasy.Enumeratory;
using WFAukcje.Klasy;
using Newtonsoft.Json;
using WFAukcje.Klasy.JSON;
using System.Linq;

namespace WFAukcje.Kontrolki
{
    public partial class PanelOpisuHtmlGrupa : UserControl
    {
        /// <summary>
        /// Photo collection that PHOTO_FID_ numbers and web URLs are looked up in; while it is
        /// null, every lookup returns null and no photos are restored.
        /// </summary>
        public ZdjeciaArtykulu zdjecia { get; set; }
        public PanelOpisuHtmlGrupa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends a row at the bottom. RowCount is raised first so that the new panel lands in the
        /// new last row; for example, with 3 rows it goes into row index 3 and RowCount becomes 4.
        /// </summary>
        public PanelOpisuHtml DodajWiersz()
        {
            var panelHtml = new PanelOpisuHtml
            {
                Dock = DockStyle.Fill
            };
            // Back-reference from the row to this group, set on every row created here.
            panelHtml.Grupa = this;
            tabelaOpisow.RowCount++;
            tabelaOpisow.Controls.Add(panelHtml, 0, tabelaOpisow.RowCount - 1);
            // Moves focus into the new row's editor each time a row is added, including while a
            // saved description is being rebuilt.
            panelHtml.ralsavelHtmlEditor1.Select();
            return panelHtml;
        }

        private void DodajWiersz(TypPaneluHtml typPanelu)
        {
            // Adds a row and then switches it to the requested panel type.
            DodajWiersz().ZmienTypPanelu(typPanelu);
        }

        /// <summary>
        /// Dodaj wiersz na ktorym wrzucamy tekst, wiersz poczatkowy
        /// </summary>
        private void DodajWierszPoczatkowy()
        {
            // Does nothing until the window handle exists. Unlike DodajWiersz, it places the panel
            // at cell (0,0) without changing RowCount or focus.
            if (IsHandleCreated)
            {
                PanelOpisuHtml panelHtml = new PanelOpisuHtml()
                {
                    Dock = DockStyle.Fill
                };
                tabelaOpisow.Controls.Add(panelHtml, 0, 0);
                panelHtml.Grupa = this;
            }
        }


        public void PrzesunDoGory(object sender, EventArgs e)
        {
            // The button that raised the event is assumed to sit two levels below its row panel,
            // so its grandparent is the control positioned in the table.
            var panel = (sender as Control).Parent.Parent;
            Control controlAbove = null;
            var pos = tabelaOpisow.GetPositionFromControl(panel);

            // The top row cannot move further up. For any other row, its position is swapped with
            // the control directly above it.
            if (pos.Row > 0)
            {
                controlAbove = tabelaOpisow.GetControlFromPosition(pos.Column, pos.Row - 1); //pobierz wiersz wyzej

                if (controlAbove != null) //jesli wiersz istnieje, zamien
                {
                    // Both cell positions are read before either is changed, because each
                    // SetCellPosition call moves a control and the second call needs the original
                    // coordinates.
                    var pozycjaPowyzej = tabelaOpisow.GetPositionFromControl(controlAbove);
                    tabelaOpisow.SetCellPosition(controlAbove, pos);
                    tabelaOpisow.SetCellPosition(panel, pozycjaPowyzej);
                }
            }
        }

        public void PrzesunDoDolu(object sender, EventArgs e)
        {
            // As in PrzesunDoGory, the row is the sender's grandparent.
            var panel = (sender as Control).Parent.Parent;
            Control controlBelow = null; //pobierz wiersz nizej
            var pos = tabelaOpisow.GetPositionFromControl(panel);

            // Row + 1 < RowCount keeps the last row in place. The Row >= 0 check skips a control
            // that has no valid cell position.
            if (pos.Row >= 0 && pos.Row + 1 < tabelaOpisow.RowCount)
            {
                controlBelow = tabelaOpisow.GetControlFromPosition(pos.Column, pos.Row + 1);

                if (controlBelow != null)
                {
                    var pozycjaPonizej = tabelaOpisow.GetPositionFromControl(controlBelow);
                    tabelaOpisow.SetCellPosition(controlBelow, pos);
                    tabelaOpisow.SetCellPosition(panel, pozycjaPonizej);
                }
            }
        }

        /// <summary>
        /// Event handler that finds the clicked row's index and removes that row.
        /// </summary>
        public void UsunWiersz(object sender, EventArgs e)
        {
            var panel = (sender as Control).Parent.Parent;
            UsunWiersz(tabelaOpisow, tabelaOpisow.GetPositionFromControl(panel).Row);
        }

        public void UsunWiersz(TableLayoutPanel panel, int rowIndex)
        {
            // Indexes at or past RowCount are ignored.
            if (rowIndex >= panel.RowCount)
            {
                return;
            }
            // Clears every cell of the row. In this one-column table that means one control.
            for (int i = 0; i < panel.ColumnCount; i++)
            {
                var control = panel.GetControlFromPosition(i, rowIndex);
                panel.Controls.Remove(control);
            }

            // Shifts each later control up one row. Example: with RowCount 4 and rowIndex 1, the
            // controls in rows 2 and 3 move to rows 1 and 2, and RowCount becomes 3.
            for (int i = rowIndex + 1; i < panel.RowCount; i++)
            {
                for (int j = 0; j < panel.ColumnCount; j++)
                {
                    var control = panel.GetControlFromPosition(j, i);
                    if (control != null)
                    {
                        panel.SetRow(control, i - 1);
                    }
                }
            }
            panel.RowCount--;
        }

        /// <summary>
        /// Removes the control from the scrollable container's direct children, not from the table
        /// rows.
        /// </summary>
        public void UsunKontrolke(Control c)
        {
            PanelWiersze.Controls.Remove(c);
        }

        /// <summary>
        /// Generowanie JSONa strony opisu aukcji allegro
        /// https://developer.allegro.pl/documentation/#operation/createDescription
        /// </summary>
        /// <returns></returns>
        public string GenerujJSONOpisuAukcji()
        {
            // Called before any section is built, and only when a photo collection is set.
            zdjecia?.GenerujNumeryFIDDlaZdjec();

            var opisAukcji = new RootObject() { sections = new List<Section>() };

            // This walks Controls ordered by their current row, so the output order follows the
            // order shown in the table.
            foreach (Control panelSekcji in tabelaOpisow.Controls.Cast<Control>()
                .OrderBy(c => tabelaOpisow.GetPositionFromControl(c).Row).ToList())
            {
                // The type check skips controls that are not description rows, such as the top
                // options panel.
                if (panelSekcji is PanelOpisuHtml)
                {
                    opisAukcji.sections.Add((panelSekcji as PanelOpisuHtml).PobierzListeObiektowJSON());
                }
            }

            // A table with no description rows yields an empty string instead of JSON with an
            // empty section list.
            if(opisAukcji.sections.Count < 1)
            {
                return string.Empty;
            }

            // Produces indented output, and properties that are null are left out of the JSON.
            return JsonConvert.SerializeObject(opisAukcji, Formatting.Indented,
                 new JsonSerializerSettings
                 {
                     NullValueHandling = NullValueHandling.Ignore
                 });
        }

        /// <summary>
        /// Asks each description row to close its own web view; other controls are skipped.
        /// </summary>
        public void closeWebView()
        {
            foreach (Control panelSekcji in tabelaOpisow.Controls)
            {
                if (panelSekcji is PanelOpisuHtml)
                {
                    (panelSekcji as PanelOpisuHtml).CloseWebView();
                }
            }
        }

        /// <summary>
        /// Returns false at the first row whose photo check fails. With no description rows it
        /// returns true.
        /// </summary>
        public bool SprawdzCzyWybranoZdjeciaWKontrolkach()
        {
            foreach (Control panelSekcji in tabelaOpisow.Controls)
            {
                if (panelSekcji is PanelOpisuHtml)
                {
                    if (!(panelSekcji as PanelOpisuHtml).SprawdzCzyWybranoZdjecia())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Pobiera json opisu aukcji i odtwarza w kontrolkach 
        /// </summary>
        /// <param name="jsonFormularz"></param>
        public void OdbudujFormularz(string jsonFormularz)
        {
            // Null or empty input leaves the rows unchanged.
            if(string.IsNullOrEmpty(jsonFormularz))
            {
                return;
            }

            // Any exception in parsing or rebuilding is caught and only reported with an info
            // message. Rows added before the failure stay in place.
            try
            {
                RootObject root = JsonConvert.DeserializeObject<RootObject>(jsonFormularz);

                if (root == null)
                {
                    return;
                }

                // Clears whatever occupies row 0 and shifts the rest up before the saved sections
                // are appended.
                UsunWiersz(tabelaOpisow, 0); //usuniecie pierwszego wiersza

                //dodanie wierszy opisu

                ZdjecieArtykulu zdjProdukt = new ZdjecieArtykulu();
                ZdjecieArtykulu zdjGaleria = new ZdjecieArtykulu();
                foreach (var sekcja in root.sections)
                {
                    // A null section ends the rebuild at once, keeping the rows created for
                    // earlier sections.
                    if (sekcja == null)
                    {
                        return;
                    }

                    // A row is created before the items are examined. A section with no items, or
                    // with an item combination not handled below, therefore still produces a row,
                    // left with its default type.
                    PanelOpisuHtml item = DodajWiersz();
                    if (sekcja.items.Count == 1)
                    {
                        // Item types are matched against the names of the Item.typ enum values.
                        if (sekcja.items[0].type == Item.typ.TEXT.ToString())
                        {
                            item.ZmienTypPanelu(TypPaneluHtml.Text);
                            item.BodyHtml = sekcja.items[0].content;
                        }
                        else
                        {
                            item.ZmienTypPanelu(TypPaneluHtml.Obraz);

                            // A PHOTO_FID_ reference is turned into a number by stripping the
                            // prefix. For example, "PHOTO_FID_3" becomes 3 and is matched against
                            // IdBloba. Any other leftover text makes Convert.ToInt32 throw, which
                            // falls to the catch.
                            if(sekcja.items[0].url.Contains("PHOTO_FID_"))
                            {
                                //pobieram numer z url
                                zdjProdukt = PobierzZdjecieZListy(
                                    Convert.ToInt32(sekcja.items[0].url.Replace("PHOTO_FID_", "")));

                                // If no photo matches, the row's photo is left unset.
                                if (zdjProdukt != null)
                                {
                                    item.Zdjecie1 = zdjProdukt;
                                }
                            }
                            else
                            {
                                // URLs without the prefix are matched against web photos by exact
                                // URL.
                                zdjProdukt = ZdjecieWeb(sekcja.items[0].url);
                                if(zdjProdukt != null)
                                {
                                    item.Zdjecie1 = zdjProdukt;
                                }
                            }

                            //Zwraca NULL w sytuacji kiedy zdjecie zostalo usuniete z bazy danych RALSAVEL
                        }
                    }

                    //dwa itemy - tekst i zdjecie lub zdjecie i zdjecie
                    else if(sekcja.items.Count > 1)
                    {
                        //Tekst i zdjecie
                        if (sekcja.items[0].type == Item.typ.TEXT.ToString())
                        {
                            // Only the first two items are read, even when a section has more.
                            // Text followed by an image becomes a text-image row; the photo fills
                            // Zdjecie1.
                            if (sekcja.items[1].type == Item.typ.IMAGE.ToString())
                            {
                                item.ZmienTypPanelu(TypPaneluHtml.TextObraz);
                                item.BodyHtml = sekcja.items[0].content;

                                if (sekcja.items[1].url.Contains("PHOTO_FID_"))
                                {
                                    zdjProdukt = PobierzZdjecieZListy(
                                        Convert.ToInt32(sekcja.items[1].url.Replace("PHOTO_FID_", "")));
                                    if (zdjProdukt != null)
                                    {
                                        item.Zdjecie1 = zdjProdukt;
                                    }
                                }
                                else
                                {
                                    zdjProdukt = ZdjecieWeb(sekcja.items[1].url);
                                    if (zdjProdukt != null)
                                    {
                                        item.Zdjecie1 = zdjProdukt;
                                    }
                                }
                            }
                        }
                        //zdjecie i tekst
                        else if (sekcja.items[0].type == Item.typ.IMAGE.ToString())
                        {
                            // An image followed by text becomes an image-text row; the text comes
                            // from the second item and the photo from the first.
                            if (sekcja.items[1].type == Item.typ.TEXT.ToString())
                            {
                                item.ZmienTypPanelu(TypPaneluHtml.ObrazText);
                                item.BodyHtml = sekcja.items[1].content;

                                if (sekcja.items[0].url.Contains("PHOTO_FID_"))
                                {
                                    zdjProdukt = PobierzZdjecieZListy(
                                        Convert.ToInt32(sekcja.items[0].url.Replace("PHOTO_FID_", "")));
                                    if (zdjProdukt != null)
                                    {
                                        item.Zdjecie1 = zdjProdukt;
                                    }
                                }
                                else
                                {
                                    zdjProdukt = ZdjecieWeb(sekcja.items[0].url);
                                    if (zdjProdukt != null)
                                    {
                                        item.Zdjecie1 = zdjProdukt;
                                    }
                                }
                            }
                        }
                        //dwa zdjecia
                        if (sekcja.items[0].type == Item.typ.IMAGE.ToString())
                        {
                            // This check is a separate if rather than an else-if, but it cannot
                            // overlap with the earlier branches because it requires both items to
                            // be images. The first photo fills Zdjecie1 and the second fills
                            // Zdjecie2.
                            if (sekcja.items[1].type == Item.typ.IMAGE.ToString())
                            {
                                item.ZmienTypPanelu(TypPaneluHtml.ObrazObraz);

                                if (sekcja.items[0].url.Contains("PHOTO_FID_"))
                                {
                                    zdjProdukt = PobierzZdjecieZListy(
                                        Convert.ToInt32(sekcja.items[0].url.Replace("PHOTO_FID_", "")));
                                    if (zdjProdukt != null)
                                    {
                                        item.Zdjecie1 = zdjProdukt;
                                    }
                                }
                                else
                                {
                                    zdjProdukt = ZdjecieWeb(sekcja.items[0].url);
                                    if (zdjProdukt != null)
                                    {
                                        item.Zdjecie1 = zdjProdukt;
                                    }
                                }

                                if (sekcja.items[1].url.Contains("PHOTO_FID_"))
                                {
                                    zdjGaleria = PobierzZdjecieZListy(
                                        Convert.ToInt32(sekcja.items[1].url.Replace("PHOTO_FID_", "")));
                                    if (zdjGaleria != null)
                                    {
                                        item.Zdjecie2 = zdjGaleria;
                                    }
                                }
                                else
                                {
                                    zdjGaleria = ZdjecieWeb(sekcja.items[1].url);
                                    if (zdjGaleria != null)
                                    {
                                        item.Zdjecie2 = zdjGaleria;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                Klasy.Utils.InfoMessage("Nie udało się odtworzyć nowego opisu aukcji.\r\n" +
                    "Prawdpodobnie aukcja zawiera znaki specjalne w treści, które źle zostały zwrócone przez API Allegro.");
            }

        }

        /// <summary>
        /// Scans the whole collection linearly. If several photos share the same IdBloba, the last
        /// one wins; with no match the result is null.
        /// </summary>
        private ZdjecieArtykulu PobierzZdjecieZListy(int fidNr)
        {
            ZdjecieArtykulu retZdj = null;
            if (zdjecia != null)
            {
                foreach (var zdjLista in zdjecia)
                {
                    if (zdjLista.IdBloba == fidNr)
                    {
                        retZdj = zdjLista;
                    }
                }
            }
            return retZdj;
        }

        /// <summary>
        /// Only photos flagged as web photos with an exactly equal Url match, and the last match
        /// wins.
        /// </summary>
        private ZdjecieArtykulu ZdjecieWeb(string url)
        {
            ZdjecieArtykulu retZdj = null;
            if (zdjecia != null)
            {
                foreach (var zdjLista in zdjecia)
                {
                    if (zdjLista.ZdjecieWeb && zdjLista.Url == url)
                    {
                        retZdj = zdjLista;
                    }
                }
            }
            return retZdj;
        }


        public void IniciujWierszPoczatkowy()
        {
            // Adds the starting row only when the table has exactly one row and no child controls.
            if (tabelaOpisow.Controls != null && tabelaOpisow.RowCount == 1)
            {
                if (tabelaOpisow.Controls == null ||
                    tabelaOpisow.Controls.Count == 0)
                {
                    DodajWierszPoczatkowy();
                }
            }
        }


        /// <summary>
        /// Bottom add button; like the top button, it appends a row at the end of the table.
        /// </summary>
        private void sbtnDodajWiersz_Click(object sender, EventArgs e)
        {
            DodajWiersz();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler of the add button in the top options panel, which sits in row 0 of the table.
        /// </summary>
        private void sBtnDodajWiersz2_Click(object sender, EventArgs e)
        {
            DodajWiersz();
        }
    }
}
