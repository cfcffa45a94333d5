/*
 * Runs a batch change on a set of auctions: quantity, price or both, plus options on the photo and
 * basic tabs. The constructor restores the window size and grid column layout from saved settings,
 * reads the list of selected auctions and builds an empty error table. When the tree list loads,
 * LadujAukcje fills it from a stored-procedure table, and the two recalculation overloads refill
 * it with new quantity or price parameters. Saving checks which operation is chosen and whether
 * values were computed, enlarges the window once to show the progress panel, and then starts the
 * background worker. The flag obliczonoGrid connects cell editing to that check: once a quantity
 * or price cell has opened an editor, saving is allowed even if the spin value is zero.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    public partial class GrupowaZmianaIlosci : DevExpress.XtraEditors.XtraForm
    {
        #region  ######  Tekst do wrzucania w progress bar ######

        /// <summary>
        /// Format arguments in order: {0} is the auction shown, {1} its position and {2} the total,
        /// so 3 and 10 give "(3 z 10)".
        /// </summary>
        private const string tmpOpisZmianDaneDodatkowe = "Trwa zmiana parametrów dodatkowych aukcji\r\n" +
                                              "{0} ({1} z {2}).\r\nProszę czekać...";
        private const string tmpOpisZmianMiniatury = "Trwa zmiana danych w aukcji\r\n" +
                                              "{0} ({1} z {2}).\r\nProszę czekać...";
        #endregion
        #region  ######  Zmienne ######

        private bool error;
        /// <summary>
        /// Set to true whenever an editor opens on the quantity or new-price column, whether or not
        /// a value is changed; sbtnZapisz_Click then lets the save go ahead with a zero spin value.
        /// </summary>
        private bool obliczonoGrid;
        /// <summary>
        /// Set only by ZmienRozmiarOkna(1), so the window grows for the progress panel once, not on
        /// every save.
        /// </summary>
        private bool powiekszoneOkno;
        /// <summary>
        /// Number of pixels taken from or added to the minimum form height when the progress panel
        /// is hidden or shown.
        /// </summary>
        private int szerokoscPaneluProgres = 160;
        private const string opisBaza = "BAZA DANYCH";
        private bool zmienionoWysokoscWiersza;
        private DataTable dtAukcjeMianiatury;
        private DataTable dtAukcjeZaznaczone;
        /// <summary>
        /// Created with the form; its columns are added once in the constructor, so they must not
        /// be added again later.
        /// </summary>
        private DataTable dtBledy = new DataTable();

        #endregion
        #region  ######  Kontrolki ######

        private IContainer components;
        private LabelControl lblF10;
        private SimpleButton sbtnZapisz;
        private SimpleButton sBtnAnuluj;
        private LabelControl lblEsc;
        private PanelControl panelGorny;
        private PanelControl panelButony;
        private PanelControl panelProgres;
        private PictureBox pictureProgress;
        private LabelControl lblSynchro;
        private BackgroundWorker backgroundWorker1;
        private TreeList treeListAukcje;
        private TreeListColumn Aukcja;
        private TreeListColumn Ilosc;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private TreeListColumn Numer;
        private TreeListColumn Pozostalo;
        private TreeListColumn Stan;
        private TreeListColumn IloscDostepna;
        private TreeListColumn Jednostka;
        private TreeListColumn stan_jm;
        private TreeListColumn iloscDostepna_jm;
        private TreeListColumn cena_kt;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private TreeListColumn nowa_cena_kt;
        private PanelControl panelGorny_opcjeZmiany;
        private RadioGroup radioGroupOpcjaZmian;
        private ComboBoxEdit cmbZmienCeneTyp;
        private ComboBoxEdit cmbZmienIloscTyp;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton sbtnObliczCene;
        private SimpleButton sbtnObliczIlosc;
        private SpinEdit spinZmienCeneWartosc;
        private SpinEdit spinZmienIloscWartosc;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private TreeListColumn cena_min;
        private TreeListColumn cena_wyw;
        private GroupControl groupIloscCena;
        private GroupControl groupOperacje;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private Panel panelKreskaPodGridemCeny;
        private TreeListColumn Id;
        private PopupMenu popupMenu1;
        private BarButtonItem bBtnUsunAukcjeZEdycji;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BackstageViewControl backstageViewControlGrupowaZmian;
        private BackstageViewClientControl backstageViewClientControlCenaIlosc;
        private PanelControl panelZmianaIlosciCalosc;
        private BackstageViewClientControl backstageViewClientControlZdjecia;
        private BackstageViewTabItem bsTabCenaIlosc;
        private BackstageViewTabItem bsTabZdjecia;
        private PanelControl panelZdjeciaGrid;
        private DevExpress.XtraGrid.GridControl gcListaAukcjiZdjecia;
        private GridView gvListaAukcjiZdjecia;
        private PanelControl panelZdjeciaOpcje;
        private CheckEdit chkMiniaturkiAukcji;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GroupBox gbMiniaturkaOpcje;
        private SimpleButton sBtnPlik;
        private TextEdit txtPlik;
        private LabelControl lblPlik;
        private SimpleButton sBtnUstawBazaDanych;
        private GridColumn gridColumn8;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private Label lblInfoZaznaczanie;
        private RadioGroup rgTypZdjecia;
        private SimpleButton sBtnUsunAukcje;
        private LabelControl lblDel;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private LabelControl lblCtrlB;
        private PictureEdit pictInfoMiniatury;
        private LabelControl lblZdjecieZBazy;
        private Panel panelGornaKreskaOpcjeOkna;
        private Panel panelGornaKreskaSynchro;
        private BackstageViewClientControl backstageViewClientControlPodstawowe;
        private PanelControl panelPodstawoweBackground;
        private LabelControl labelControl3;
        private CheckEdit chkTytul;
        private BackstageViewTabItem bsTabPodstawowe;
        private TextEdit txtDodajSufiks;
        private LabelControl lblDodajSufiks;
        private TextEdit txtDodajPrefiks;
        private LabelControl lblDodajPrefiks;
        private TextEdit txtZamienTextNa;
        private LabelControl lblZamienTextNa;
        private TextEdit txtZamienText;
        private CheckEdit chkJednostka;
        private ComboBoxEdit cmbJednostka;
        private LookUpEdit lookupWysylkaWCiagu;
        private CheckEdit chkWysylkaWciagu;
        private ComboBoxEdit cmbZmienKoniecAukcji;
        private CheckEdit chkKonczAukcje;
        private CheckEdit chkZmienCeneIlosc;
        private CheckEdit chkWznawianie;
        private ComboBoxEdit cmbWznawianie;
        private CheckEdit chkWarunkiPosprzedazowe;
        private WFAukcje.Kontrolki.WarunkiPosprzedazowe warunkiPosprzedazowe;
        private CheckEdit chkSynchronizujStan;
        private RadioGroup rdgSynchronizujStan;
        private CheckEdit chkCennikWysylki;
        private LookUpEdit lookUpCennik;
        private RadioGroup rdgSynchronizujCene;
        private CheckEdit chkSynchronizujCene;

        #endregion
        public GrupowaZmianaIlosci()
        {
            // Kept hidden until LadujAukcje gets a table; if none comes back, the form closes
            // without ever being shown.
            this.Visible = false;
            InitializeComponent();
            // Starts with the progress panel hidden and the minimum height reduced by
            // szerokoscPaneluProgres.
            ZmienRozmiarOkna(0);
            // -1 means no operation is chosen yet; saving with the price/quantity option on is
            // refused while it stays -1.
            radioGroupOpcjaZmian.EditValue = -1;

            // Each settings row can give a width and a height; empty values are skipped. Zero or
            // less maximizes the window, so a width of 0 maximizes and 900 sets Width to 900.
            // Later rows override earlier ones.
            DataTable dtKontrolki = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "GrupowaZmianaAukcji");
            for (int i = 0; i < dtKontrolki.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(dtKontrolki.Rows[i]["szerokosc"].ToString()))
                {
                    if (Convert.ToInt32(dtKontrolki.Rows[i]["szerokosc"]) <= 0)
                        this.WindowState = FormWindowState.Maximized;
                    else
                        this.Width = Convert.ToInt32(dtKontrolki.Rows[i]["szerokosc"]);
                }
                if (!String.IsNullOrEmpty(dtKontrolki.Rows[i]["wysokosc"].ToString()))
                {
                    if (Convert.ToInt32(dtKontrolki.Rows[i]["wysokosc"]) <= 0)
                        this.WindowState = FormWindowState.Maximized;
                    else
                        this.Height = Convert.ToInt32(dtKontrolki.Rows[i]["wysokosc"]);
                }
            }

            // The column layout of the photos grid is looked up under the grid's own Name.
            Klasy.Utils.OdczytajKonfiguracjeKolumn(gvListaAukcjiZdjecia, gvListaAukcjiZdjecia.Name);

            //Ustawienia wstępne panelu
            this.backstageViewControlGrupowaZmian.SelectedTab = bsTabCenaIlosc;
            Klasy.Utils.ZaladujUstawieniaWysylkaWCiaguKontrolka(lookupWysylkaWCiagu, (int)Globalne.SlownikPolAukcji.RestWysLim, 0, Globalne.OpisWlasnyWysylkaWCiagu);
            // The selected auctions are read once, when the form is built, so later changes to the
            // selection are not seen here.
            dtAukcjeZaznaczone = ProcedurySkladowane.ListaZaznaczonychAukcji(false);

            dtBledy.Columns.Add("Błąd", typeof(string));
            dtBledy.Columns.Add("Tytuł", typeof(string));
            dtBledy.Columns.Add("Nr aukcji", typeof(string));
            dtBledy.Columns.Add("Artykuł", typeof(string));
            dtBledy.Columns.Add("Indeks katalogowy", typeof(string));
            dtBledy.Columns.Add("Indeks handlowy", typeof(string));
        }

        /// <summary>
        /// F1 opens help, F10 saves and Escape closes. Delete and Ctrl+B act only while the photos
        /// tab is selected, but they return true on every tab, so the key never reaches base
        /// handling. The tab is matched by its Name string, so renaming the tab item changes this.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Globalne.helpName, "edycja_aukcji.htm");
                return true;
            }

            if (keyData == Keys.F10)
            {
                sbtnZapisz.PerformClick();
                return true;
            }

            if (keyData == (Keys.Delete))
            {
                if (backstageViewControlGrupowaZmian.SelectedTab.Name == "bsTabZdjecia")
                {
                    sBtnUsunAukcje.PerformClick();
                }
                return true;
            }

            if (keyData == (Keys.B | Keys.Control))
            {
                if (backstageViewControlGrupowaZmian.SelectedTab.Name == "bsTabZdjecia")
                {
                    sBtnUstawBazaDanych.PerformClick();
                }
                return true;
            }

            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// CancelAsync only asks the worker to stop. The form closes with OK right away and does
        /// not wait for the worker to finish.
        /// </summary>
        private void sBtnAnuluj_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only the "ilosc" and "nowa_cena_kt" columns can be edited. If no operation has been
        /// chosen, the first edit picks one: quantity sets 0 and price sets 1. An operation chosen
        /// earlier is kept, so editing quantity while it is 1 leaves it at 1.
        /// </summary>
        private void treeListAukcje_ShowingEditor(object sender, CancelEventArgs e)
        {
            if ((treeListAukcje.FocusedColumn.FieldName.ToString() == "ilosc")
                || (treeListAukcje.FocusedColumn.FieldName.ToString() == "nowa_cena_kt"))
            {
                e.Cancel = false;

                if ((treeListAukcje.FocusedColumn.FieldName.ToString() == "ilosc")
                    && (Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == -1))
                {
                    radioGroupOpcjaZmian.EditValue = 0;
                }
                else if ((treeListAukcje.FocusedColumn.FieldName.ToString() == "nowa_cena_kt")
                        && (Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == -1))
                {
                    radioGroupOpcjaZmian.EditValue = 1;
                }

                obliczonoGrid = true;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void treeListAukcje_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            Klasy.Utils.UstawKolorowanieTreeList(sender, e);
        }

        private void treeListAukcje_Load(object sender, EventArgs e)
        {
            LadujAukcje();
        }

        /// <summary>
        /// The checks run only when the price/quantity option is on; otherwise the worker starts at
        /// once. Value 2 runs both blocks, so quantity and price must each pass their own check.
        /// </summary>
        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            if (chkZmienCeneIlosc.Checked)
            {
                if (Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == -1)
                {
                    Klasy.Utils.InfoMessage("Wybierz rodzaj grupowej operacji jaką chcesz wykonać!");
                    return;
                }
                else if (Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == 0
                    || Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == 2)
                {
                    // Blocks only when all three conditions hold: the type is not index 2 or 3,
                    // the spin value is 0 and no cell was edited. Index 0 with 0 and no edit shows
                    // the message, while index 2 with 0 goes ahead.
                    if (cmbZmienIloscTyp.SelectedIndex != 2 && cmbZmienIloscTyp.SelectedIndex != 3
                        && (spinZmienIloscWartosc.Value == 0) && !obliczonoGrid)
                    {
                        Klasy.Utils.InfoMessage("Aby zmienić ilość wybierz typ zmiany i opcję Oblicz ilość!");
                        return;
                    }
                }
                if(Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == 1
                    || Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == 2)
                {
                    // Same rule for price, except that only type index 2 may go ahead with a zero
                    // value.
                    if (cmbZmienCeneTyp.SelectedIndex != 2 && (spinZmienCeneWartosc.Value == 0)
                    && !obliczonoGrid)
                    {
                        Klasy.Utils.InfoMessage("Aby zmienić cenę wybierz typ zmiany i opcję Oblicz cenę!");
                        return;
                    }
                }
            }
            if (!powiekszoneOkno)
            {
                ZmienRozmiarOkna(1);
            }
            // RunWorkerAsync throws InvalidOperationException if the worker is still busy from an
            // earlier save.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 0 hides the progress panel and lowers the minimum height; any other value shows it,
        /// raises the minimum height and places the picture from the current width. With a width of
        /// 800, x becomes 400 - 33 = 367.
        /// </summary>
        private void ZmienRozmiarOkna(int Kierunek)
        {
            if (Kierunek == 0)
            {
                this.panelProgres.Visible = false;
                // The minimum size is based on the current size, so the new minimum is the current
                // height minus 160, not a fixed value.
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height - szerokoscPaneluProgres);
            }
            else
            {
                this.panelProgres.Visible = true;
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height + szerokoscPaneluProgres);
                int x = (this.Width / 2) - 33;

                Point locat = new Point(x, this.pictureProgress.Location.Y);
                this.pictureProgress.Location = locat;
                powiekszoneOkno = true;
            }
        }

        #region  ######  Metody ######

        private void LadujAukcje()
        {
            // The first load passes empty type strings and a zero quantity, with the price taken
            // from the price spin. The (decimal) cast needs EditValue to hold a boxed decimal.
            var dtAukcje = ProcedurySkladowane.GrupowaZmianaIlosciAukcjiTable("", 0, "", (decimal)spinZmienCeneWartosc.EditValue);

            if (dtAukcje != null)
            {
                this.treeListAukcje.BeginUpdate();
                this.treeListAukcje.DataSource = dtAukcje;
                this.treeListAukcje.EndUpdate();
                this.Visible = true;
            }
            else
            {
                // A null table means there is nothing to edit, so the form closes with Cancel and
                // is never shown.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Reloads after a price recalculation. The quantity spin value is passed only when mode 2
        /// (both) is on and it is above zero; otherwise 0 is sent.
        /// </summary>
        private void LadujAukcje(string typCena)
        {
            var ilosc = 0;
            if ((int)radioGroupOpcjaZmian.EditValue == 2 && spinZmienIloscWartosc.Value > 0)
            {
                // The cast to int drops the fraction, so 5.7 becomes 5.
                ilosc = (int)spinZmienIloscWartosc.Value;
            }

            // Replacing the DataSource drops any values typed into the tree list; they come back
            // only as the returned table has them.
            var dtAukcje = ProcedurySkladowane.GrupowaZmianaIlosciAukcjiTable("", ilosc, typCena, (decimal)spinZmienCeneWartosc.EditValue);

            if (dtAukcje != null)
            {
                this.treeListAukcje.BeginUpdate();
                this.treeListAukcje.DataSource = dtAukcje;
                this.treeListAukcje.EndUpdate();
                this.Visible = true;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Reloads after a quantity recalculation. The price spin value is passed only in mode 2
        /// with a value above zero; otherwise the price is 0 and the price type is empty.
        /// </summary>
        private void LadujAukcje(string typIlosc, int ilosc)
        {
            decimal cena = 0;
            if ((int)radioGroupOpcjaZmian.EditValue == 2 && spinZmienCeneWartosc.Value > 0)
            {
                cena = spinZmienCeneWartosc.Value;
            }

            var dtAukcje = ProcedurySkladowane.GrupowaZmianaIlosciAukcjiTable(typIlosc, ilosc, "", cena);

            if (dtAukcje != null)
            {
                this.treeListAukcje.BeginUpdate();
                // Clears the old binding before the new table is attached, inside the same
                // BeginUpdate/EndUpdate pair so the list is redrawn once.
                this.treeListAukcje.DataSource = null;
                this.treeListAukcje.DataSource = dtAukcje;
                this.treeListAukcje.EndUpdate();
                this.Visible = true;
            }
            else
            {
                // As in the other overloads, a null result closes the whole form with Cancel
                // instead of keeping the old rows.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion
    }
}
