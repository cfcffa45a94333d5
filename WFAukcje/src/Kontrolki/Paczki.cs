/*
 * Shows the current account's packages in a grid, with the focused package's items and the
 * client's other packages in detail grids below. WczytajPaczki reloads the main grid, puts focus
 * back on the package that was focused before, then calls OdswiezSzczegoly. Every focus change
 * also calls OdswiezSzczegoly. Marks made with the Space key share the idUzycia key. UsunPaczke
 * and UruchomOperacje act on those marks, and UruchomOperacje clears them afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using WFAukcje.Formularze;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Grid paczek bieżącego konta z pozycjami wybranej paczki i pozostałymi paczkami jej klienta.
    /// Zaznaczenia paczek trafiają do tabeli zaznaczone pod użyciem 570, skąd biorą je operacje
    /// SynchroProgress (nadanie, anulowanie, status, etykiety).
    /// </summary>
    public partial class Paczki : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Every marking, deletion and clear-marks call in this control passes this value, so they
        /// all address the same set of marks.
        /// </summary>
        private const int idUzycia = 570;

        /// <summary>
        /// The Load handlers set this to true once they have read the saved column layout.
        /// </summary>
        public bool gcPaczkiLoaded { get; set; }
        public bool gcDetPozycjeLoaded { get; set; }

        public Paczki()
        {
            InitializeComponent();
        }

        public int IdPaczki
        {
            // Returns 0 when the grid is empty. PoprawPaczke, UsunPaczke and UruchomOperacje treat
            // 0 as "nothing to act on".
            get { return gvPaczki.RowCount > 0 ? Utils.PodajWartoscKomorkiZGridInt(gvPaczki, "ID_PACZKI") : 0; }
        }

        public void WczytajPaczki()
        {
            if (Globalne.IdKonfiguracji == null)
                return;
            // Captured before the data source is replaced so the loop below can refocus the same
            // package. For example, if id 42 was focused and lands at row 3 after the reload, row
            // 3 gets focus. If the id is gone, focus is left wherever the grid puts it.
            int idPaczki = IdPaczki;
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    // Newest ids come first. The session filter is given the user id.
                    using (SqlCommand cmd = new SqlCommand("select * from AUK_PACZKA_V_BRW where ID_KONTA = @id_konta and ID_SESJI = @id_sesji order by ID_PACZKI desc", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_sesji", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        dt.Load(cmd.ExecuteReader());
                    }
                }
                // DataTable.Load can copy read-only flags from the reader's schema; clearing them
                // keeps every cell writable.
                foreach (DataColumn kol in dt.Columns)
                    kol.ReadOnly = false;
                // Each reload empties the in-memory selection dictionary, so its count stays zero
                // until rows are marked again.
                Globalne.DictIdZaznaczen.Clear();
                gcPaczki.DataSource = dt;
                Globalne.IloscRekordowNaGridzie = gvPaczki.RowCount;
                for (int i = 0; i < gvPaczki.RowCount; i++)
                    if (Utils.PodajWartoscKomorkiZGridInt(gvPaczki, "ID_PACZKI", i) == idPaczki)
                        gvPaczki.FocusedRowHandle = i;
            }
            catch (Exception ex)
            {
                // Empty or single-space messages are swallowed silently.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
            }
            // Runs even after a failed load, so the detail grids follow whatever row is focused,
            // or id 0 when none is.
            OdswiezSzczegoly();
        }

        public void OdswiezSzczegoly()
        {
            int idPaczki = IdPaczki;
            gcDetPozycje.DataSource = ProcedurySkladowane.PobierzPozycjePaczki(idPaczki);
            // The "paczka" type makes the list show the packages of the same client as this
            // package.
            paczkiKlienta1.PobierzPaczkiKlienta(idPaczki, "paczka");
        }

        public void UstawFocusGrida()
        {
            gcPaczki.Focus();
        }

        public void ZapiszKonfiguracjeKolumnDetPaczkiKlienta()
        {
            paczkiKlienta1.ZapiszKonfiguracjeKolumn();
        }

        /// <summary>
        /// Zapisuje albo odtwarza wysokość górnego panelu (gridu paczek).
        /// </summary>
        public void UstawieniaKontrolekSplitPoziomy(Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            if (EnumUstawieniaKontrolek == Enumeratory.UstawieniaKontrolek.Zapisz)
            {
                // Stored under the key "PaczkiSplitPanelPoziomy". Any value other than Zapisz
                // takes the reading branch below.
                ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "PaczkiSplitPanelPoziomy", 0, splitContainerControl1.SplitterPosition, "");
                return;
            }
            Globalne.PaczkiUstawieniaKontrolek = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "PaczkiSplitPanelPoziomy");
            if (Globalne.PaczkiUstawieniaKontrolek != null && Globalne.PaczkiUstawieniaKontrolek.Rows.Count > 0)
            {
                // Only the first row's "wysokosc" column is used, and it must parse as an integer.
                splitContainerControl1.SplitterPosition = int.Parse(Globalne.PaczkiUstawieniaKontrolek.Rows[0]["wysokosc"].ToString());
                Globalne.PaczkiWysokoscSplitPoziomy = splitContainerControl1.SplitterPosition;
            }
        }

        public void DodajPaczke()
        {
            using (DodawaniePaczki dodawaniePaczki = new DodawaniePaczki(1, 0))
            {
                // The grid is reloaded only when the dialog closes with OK.
                if (dodawaniePaczki.ShowDialog() == DialogResult.OK)
                    WczytajPaczki();
            }
        }

        public void PoprawPaczke()
        {
            if (IdPaczki == 0)
                return;
            using (DodawaniePaczki dodawaniePaczki = new DodawaniePaczki(2, IdPaczki))
            {
                if (dodawaniePaczki.ShowDialog() == DialogResult.OK)
                    WczytajPaczki();
            }
        }

        /// <summary>
        /// Bez zaznaczeń usuwana jest paczka z fokusem, inaczej procedura usuwa zaznaczone (id 0).
        /// </summary>
        public void UsunPaczke()
        {
            if (IdPaczki == 0 || Utils.Pytanie("Czy chcesz usunąć wybrane paczki?") != DialogResult.Yes)
                return;
            // When any marks exist, 0 is passed instead of the focused id. The grid is reloaded
            // whether or not the deletion succeeded.
            if (!ProcedurySkladowane.UsunPaczke(Globalne.DictIdZaznaczen.Count > 0 ? 0 : IdPaczki, idUzycia))
                Utils.ErrorMessage("Nie udało się usunąć paczki.");
            WczytajPaczki();
        }

        /// <summary>
        /// Operacje paczek SynchroProgress działają na zaznaczonych paczkach; bez zaznaczeń
        /// zaznaczana jest paczka z fokusem.
        /// </summary>
        public void UruchomOperacje(Enumeratory.SynchronizacjaOperacje operacja)
        {
            if (IdPaczki == 0)
                return;
            if (Globalne.DictIdZaznaczen.Count == 0)
                Utils.ZaznaczUzywajacSpacjiMag(gcPaczki, gvPaczki, gvPaczki.FocusedRowHandle, "ZAZNACZONE", "ID_PACZKI", idUzycia);
            // Label download requires every marked package to come from a single operator. A count
            // above 1 stops before any dialog opens.
            if ((operacja == Enumeratory.SynchronizacjaOperacje.PobieranieEtykiet) && ProcedurySkladowane.SprawdzCzyZaznaczonoRoznychOperatorowPaczek() > 1)
            {
                Utils.InfoMessage("Zaznacz paczki jednego operatora.");
                return;
            }
            // The folder dialog is created for every operation but shown only for label download.
            // Cancelling it skips the progress dialog.
            using (SynchroProgress synchroProgress = new SynchroProgress(operacja))
            using (FolderBrowserDialog folder = new FolderBrowserDialog())
            {
                // Etykiety trafiają do wybranego folderu (SynchroProgress.nazwaFolderu).
                if (operacja != Enumeratory.SynchronizacjaOperacje.PobieranieEtykiet || folder.ShowDialog() == DialogResult.OK)
                {
                    synchroProgress.nazwaFolderu = folder.SelectedPath;
                    synchroProgress.ShowDialog();
                }
            }
            // Runs after the dialogs close, whatever their outcome, so the next operation starts
            // with no marks.
            ProcedurySkladowane.UsunWszystkieZaznaczeniaMag(idUzycia);
            WczytajPaczki();
        }

        private void gvPaczki_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            OdswiezSzczegoly();
        }

        private void gvPaczki_DoubleClick(object sender, EventArgs e)
        {
            PoprawPaczke();
        }

        private void gcPaczki_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the mark on the focused row only when rows exist. Any other key, or
            // Space on an empty grid, goes to the clipboard-copy helper.
            if (e.KeyCode == Keys.Space && gvPaczki.RowCount > 0)
                Utils.ZaznaczUzywajacSpacjiMag(gcPaczki, gvPaczki, gvPaczki.FocusedRowHandle, "ZAZNACZONE", "ID_PACZKI", idUzycia);
            else
                Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcPaczki_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no saved layout is read at design time.
            if (DesignMode)
                return;
            Utils.OdczytajKonfiguracjeKolumn(gvPaczki, Globalne.nazwaGridPaczki);
            gcPaczkiLoaded = true;
        }

        private void gcDetPozycje_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            Utils.OdczytajKonfiguracjeKolumn(gvDetPozycje, Globalne.nazwaGridPaczki_DetPozycje);
            gcDetPozycjeLoaded = true;
        }
    }
}
