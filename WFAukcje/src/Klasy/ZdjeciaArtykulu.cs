/*
 * Keeps a bindable list of article pictures and writes the user's choices back through
 * stored-procedure calls. Pictures come from the database, from files picked on disk or from URLs.
 * Each picture raises PropertyChanged when its default, thumbnail or selected flag changes, and
 * BindingList forwards that to OnListChanged as an item change. OnListChanged then clears the same
 * flag on the other items. Disk pictures carry a path and a new GUID until ZapiszZdjeciaZDysku
 * stores them. ZwrocIdZdjec, GenerujNumeryFIDDlaZdjec and ZapiszZdjeciaAukcji work from IdBloba or
 * Url, and they place the thumbnail first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;


namespace WFAukcje.Klasy
{
    public class ZdjeciaArtykulu : BindingList<ZdjecieArtykulu>
    {
        public ZdjeciaArtykulu()
        {
            // OnListChanged relies on item PropertyChanged notifications arriving as ItemChanged
            // events, which only happens while this is true.
            this.RaiseListChangedEvents = true;
        }


        /// <summary>
        /// Calls base.OnListChanged directly, so the override's flag checks are skipped. Bound
        /// controls treat a Reset as a full reload.
        /// </summary>
        public void ListChanged()
        {
            base.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {

            // Item changes forwarded from PropertyChanged carry the item's index. Resets, deletions
            // and index -1 skip the checks below. Clearing another item's flag raises a new event
            // with a false flag, so the check does not recurse.
            if (e.NewIndex > -1 && e.ListChangedType != ListChangedType.ItemDeleted)
            {
                // Equals is not overridden on ZdjecieArtykulu, so this is reference equality: only
                // the changed or added instance keeps its flag.
                if (this[e.NewIndex].Domyslne)
                {
                    foreach (ZdjecieArtykulu zdj in this)
                    {
                        if (zdj.Domyslne && !zdj.Equals(this[e.NewIndex]))
                        {
                            zdj.Domyslne = false;
                        }
                    }
                }

                // Clearing Miniatura on another item leaves that item's Wybrane flag as it was.
                if (this[e.NewIndex].Miniatura)
                {
                    foreach (ZdjecieArtykulu zdj in this)
                    {
                        if (zdj.Miniatura && !zdj.Equals(this[e.NewIndex]))
                        {
                            zdj.Miniatura = false;
                        }
                    }
                }
            }

            // Every event reaches the base, including ones that skip the checks, so bound controls
            // are always notified.
            base.OnListChanged(e);
        }

        /// <summary>
        /// Downloads synchronously. A failed download throws before anything is added.
        /// </summary>
        public ZdjecieArtykulu DodajZdjecieUrl(string url)
        {
            byte[] dane;
            using (System.Net.WebClient webClient = new System.Net.WebClient())
            {
                // This sets the process-wide protocol, so it also affects every later
                // ServicePointManager connection, not just this client.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                dane = webClient.DownloadData(url);
            }

            ZdjecieArtykulu zdj = new ZdjecieArtykulu();
            // Web pictures have no SciezkaZDysku, so ZapiszZdjeciaZDysku and UsunZdjecia skip
            // them. They are written by Url in ZapiszZdjeciaAukcji.
            zdj.Zdjecie = Utils.PobierzZdjecieZKolumnyPomniejszone(dane);
            zdj.Wybrane = true;
            zdj.Miniatura = false;
            zdj.NazwaZdjecia = url;
            zdj.Url = url;
            zdj.ZdjecieWeb = true;
            // Add raises ItemAdded with the new index. Both flags are off here, so no other item
            // is changed.
            this.Add(zdj);

            return zdj;
        }

        public void ZaladujZdjecia(Enumeratory.TypZdjec typ, int idObiektu)
        {
            // The stored-procedure call receives this list as its target. Which rows it adds
            // depends on typ and idObiektu.
            ProcedurySkladowane.PobierzZdjecia(typ, idObiektu, this);
        }


        /// <summary>
        /// Only items marked Usun that have no SciezkaZDysku reach the database delete. A marked
        /// disk item is simply never stored, because ZapiszZdjeciaZDysku skips it. Deleted items
        /// stay in the list.
        /// </summary>
        public void UsunZdjecia()
        {
            foreach (ZdjecieArtykulu zdj in this)
            {
                if (zdj.Usun && string.IsNullOrEmpty(zdj.SciezkaZDysku))
                {
                    ProcedurySkladowane.UsunZdjecie(zdj.IdArtykulu, zdj.IdBloba);
                }
            }
        }

        public void DodajZdjecie(int idArtykulu)
        {
            OpenFileDialog ofw = new OpenFileDialog();
            ofw.Multiselect = true;
            // The second filter shows all files, so files outside the listed extensions can still
            // be chosen.
            ofw.Filter = "Obrazki (*.BMP;*.JPG;*.GIF,*.PNG,*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF|" +
                                     "Wszystkie pliki (*.*)|*.*";
            ofw.Title = "Wybierz zdjęcia";
            if (ofw.ShowDialog() == DialogResult.OK)
            {
                // Each file is checked first against names already stored for the article, then
                // against paths already in this list. A duplicate only shows a message, and the
                // loop goes on with the next file.
                foreach (string sciezkaFile in ofw.FileNames)
                {
                    // sprawdzamy czy jest juz taki plik w bazie
                    if (ProcedurySkladowane.SprawdzCzyJestZdjecie(idArtykulu, Path.GetFileName(sciezkaFile)) == 1)
                    {
                        Utils.InfoMessage("Zdjęcie o nazwie " + Path.GetFileName(sciezkaFile) + " jest już zapisane w bazie.\r\nZmień nazwę pliku.");
                    }
                    else if (SprawdzCzyIstniejeZdjecieWLiscie(sciezkaFile))
                    {
                        Utils.InfoMessage("Zdjęcie: " + sciezkaFile + " zostało już dodane.");
                    }
                    else
                    {
                        ZdjecieArtykulu zdj = new ZdjecieArtykulu();
                        // Only a resized preview, made from 480 and 320, is held in memory. The
                        // full file is read again from SciezkaZDysku when ZapiszZdjeciaZDysku
                        // runs.
                        zdj.Zdjecie = Utils.ZmienWymiaryObrazu(480, 320, sciezkaFile);
                        zdj.NazwaZdjecia = Path.GetFileName(sciezkaFile);
                        zdj.IdArtykulu = idArtykulu;
                        zdj.SciezkaZDysku = sciezkaFile;
                        // A fresh GUID per picked file is sent with the bytes on save.
                        zdj.GUIDZdjecia = Guid.NewGuid().ToString();
                        this.Add(zdj);
                    }
                }
            }
        }

        public bool SprawdzCzyIstniejeZdjecieWLiscie(string sciezka)
        {
            foreach (ZdjecieArtykulu zdj in this)
            {
                // This is an exact, case-sensitive comparison, so the same file reached by a
                // differently cased path counts as new.
                if (zdj.SciezkaZDysku == sciezka)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Database and web pictures have no path and are skipped, and so are items marked Usun.
        /// SciezkaZDysku is not cleared afterwards, so a second call sends the same files again.
        /// </summary>
        public void ZapiszZdjeciaZDysku()
        {
            foreach (ZdjecieArtykulu zdj in this)
            {
                if (!string.IsNullOrEmpty(zdj.SciezkaZDysku) && !zdj.Usun)
                {
                    ProcedurySkladowane.ZapiszZdjecia(zdj.IdArtykulu, Utils.PobierzZdjecieZDysku(zdj.SciezkaZDysku), zdj.GUIDZdjecia, zdj.NazwaZdjecia);
                }
            }
        }


        /// <summary>
        /// Writes one dynamic auction field per picture, in list order. A thumbnail goes to field
        /// 201 with a last argument of 1. Each other selected picture goes to field 200 + pozycja
        /// with 0. pozycja starts at 1 and is raised before use, so the first non-thumbnail gets
        /// 202 and the next gets 203. Local pictures send IdBloba and web pictures send Url.
        /// IdAukcji comes from each item, as set by UstawIdAukcji. Unselected pictures are skipped.
        /// </summary>
        public void ZapiszZdjeciaAukcji()
        {
            int pozycja = 1;

            foreach (ZdjecieArtykulu zdj in this)
            {
                if (zdj.Miniatura && !zdj.ZdjecieWeb)
                {
                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(zdj.IdAukcji, 201, 4, zdj.IdBloba.ToString(), 1);
                }
                else if (zdj.Miniatura && zdj.ZdjecieWeb)
                {
                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(zdj.IdAukcji, 201, 4, zdj.Url, 1);
                }
                else if (zdj.Wybrane && !zdj.ZdjecieWeb)
                {
                    pozycja += 1;
                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(zdj.IdAukcji, 200 + pozycja, 4, zdj.IdBloba.ToString(), 0);
                }
                else if (zdj.Wybrane && zdj.ZdjecieWeb)
                {
                    pozycja += 1;
                    ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(zdj.IdAukcji, 200 + pozycja, 4, zdj.Url.ToString(), 0);
                }

            }
        }

        /// <summary>
        /// Joins ids with commas and puts the thumbnail first: the thumbnail is prepended, and
        /// other selected local pictures are appended. Example: selected 5, thumbnail 9, then
        /// selected 7 build "5,", then "9,5,", then "9,5,7,", which is trimmed to "9,5,7". A web
        /// picture enters only through the thumbnail branch.
        /// </summary>
        public string ZwrocIdZdjec()
        {
            if (this.Count == 0)
            {
                return "";
            }

            string ret = "";

            foreach (ZdjecieArtykulu zdj in this)
            {

                if (zdj.Miniatura)
                {
                    ret = zdj.IdBloba.ToString() + "," + ret;
                }
                else if (zdj.Wybrane && !zdj.ZdjecieWeb)
                {
                    ret = ret + zdj.IdBloba.ToString() + ",";
                }
            }

            // Every appended or prepended id leaves exactly one trailing comma, and this removes
            // it. When nothing matched, the result stays empty.
            if (ret.Length > 0)
            {
                ret = ret.Substring(0, ret.Length - 1);
            }

            return (ret);
        }


        /// <summary>
        /// Copies IdBloba into FID for the first local thumbnail and for every other selected local
        /// picture. Web and unselected pictures keep their FID.
        /// </summary>
        public void GenerujNumeryFIDDlaZdjec()
        {
            // With no local thumbnail, id stays 0, so a selected picture whose IdBloba is 0 is
            // skipped in the second loop.
            int id = 0;
            foreach (ZdjecieArtykulu zdj in this)
            {
                if (zdj.Miniatura && !zdj.ZdjecieWeb)
                {
                    id = zdj.IdBloba;
                    zdj.FID = zdj.IdBloba;
                    break;
                }
            }

            foreach (ZdjecieArtykulu zdj in this)
            {
                if (zdj.Wybrane && zdj.IdBloba != id && !zdj.ZdjecieWeb)
                {
                    zdj.FID = zdj.IdBloba;
                }
            }

        }


        /// <summary>
        /// Counts web and local pictures alike. The thumbnail is counted because setting Miniatura
        /// also selects it.
        /// </summary>
        public int PoliczWybrane()
        {
            int ret = 0;
            foreach (ZdjecieArtykulu zdj in this)
            {
                if (zdj.Wybrane)
                {
                    ret++;
                }
            }
            return (ret);
        }


        /// <summary>
        /// Identifies the default by article id and file name, not by IdBloba.
        /// </summary>
        public void ZapiszDomyslneZdjecie()
        {
            foreach (ZdjecieArtykulu zdj in this)
            {
                if (zdj.Domyslne)
                {
                    ProcedurySkladowane.UstawDomyslneZdjecie(zdj.IdArtykulu, zdj.NazwaZdjecia);
                }
            }
        }

        /// <summary>
        /// Only when the UstawDomZdjecieJakoMiniature parameter reads 1 does the default picture
        /// become the thumbnail. Miniatura's setter then selects it, and OnListChanged clears the
        /// thumbnail flag on the others.
        /// </summary>
        public void UstawDomyslneZdjecieZKonf()
        {
            if (ProcedurySkladowane.PobierzWartoscParametruInt("UstawDomZdjecieJakoMiniature") == 1)
            {
                foreach (ZdjecieArtykulu zdj in this)
                {
                    if (zdj.Domyslne)
                    {
                        zdj.Miniatura = true;
                    }
                }
            }
        }

        /// <summary>
        /// ZapiszZdjeciaAukcji reads IdAukcji from each item, so this has to set it on all of them
        /// first.
        /// </summary>
        public void UstawIdAukcji(int idAukcji)
        {
            foreach (ZdjecieArtykulu zdj in this)
            {
                zdj.IdAukcji = idAukcji;
            }
        }

    }

    /// <summary>
    /// One picture row for a grid. Display names give the column captions, and AutoGenerateField =
    /// false keeps ids, paths and GUIDs out of generated columns. Only Domyslne, Miniatura and
    /// Wybrane raise PropertyChanged, so changes to the other properties never reach OnListChanged.
    /// </summary>
    public class ZdjecieArtykulu : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        [Display(Name = "Plik")]
        public string NazwaZdjecia { get; set; }

        [Display(Name = "Zdjęcie")]
        public Image Zdjecie { get; set; }

        private bool domyslne;

        [Display(Name = "Domyślne")]
        public bool Domyslne
        {
            get
            {
                return (domyslne);
            }
            set
            {
                domyslne = value;
                OnPropertyChanged("Domyslne");
            }
        }


        private bool miniatura;

        [Display(Name = "Miniatura")]
        public bool Miniatura
        {
            get
            {
                return (miniatura);
            }
            // A thumbnail must be selected, so setting true also sets Wybrane. The Miniatura
            // notification fires before Wybrane changes.
            set
            {
                miniatura = value;
                OnPropertyChanged("Miniatura");

                if (miniatura && !Wybrane)
                {
                    Wybrane = true;
                }
            }
        }

        private bool wybrane;

        [Display(Name = "Wybrane")]
        public bool Wybrane
        {
            get
            {
                return (wybrane);
            }
            // Unselecting a thumbnail clears Miniatura through its setter. Setting Wybrane to true
            // never touches Miniatura.
            set
            {

                wybrane = value;
                OnPropertyChanged("Wybrane");

                if (Miniatura && !value)
                {
                    Miniatura = false;
                    OnPropertyChanged("Miniatura");
                }

            }
        }

        [Display(Name = "Usuń")]
        public bool Usun { get; set; }

        [Display(AutoGenerateField = false)]
        public string SciezkaZDysku { get; set; }

        [Display(AutoGenerateField = false)]
        public int IdArtykulu { get; set; }

        [Display(AutoGenerateField = false)]
        public int IdBloba { get; set; }

        [Display(AutoGenerateField = false)]
        public int FID { get; set; }

        [Display(AutoGenerateField = false)]
        public int IdAukcji { get; set; }

        [Display(AutoGenerateField = false)]
        public string GUIDArtykulu { get; set; }

        [Display(AutoGenerateField = false)]
        public string GUIDZdjecia { get; set; }

        [Display(Name = "Web", AutoGenerateField = false)]
        public bool ZdjecieWeb { get; set; }

        [Display(AutoGenerateField = false)]
        public string Url { get; set; }

        /// <summary>
        /// Pictures count as local until a caller sets ZdjecieWeb, as DodajZdjecieUrl does.
        /// </summary>
        public ZdjecieArtykulu()
        {
            ZdjecieWeb = false;
        }

    }
}
