/*
 * A user control that lists the transactions flagged as failed or cancelled for the current
 * configuration and session, with the items of the focused transaction in a lower grid.
 * WczytajTransakcjeNieudane fills the upper grid and then refreshes the detail grid, which also
 * reloads on every change of focused row. Every flag-changing action goes through UstawZnacznik:
 * it asks for confirmation, picks an id, calls a stored-procedure wrapper and reloads the list on
 * success. Space marking and the failed-flag calls pass the same idUzycia value.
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
    /// Zakładka "Transakcje nieudane": transakcje oznaczone jako nieudane albo anulowane, z ich
    /// pozycjami i stanem wniosków o zwrot prowizji. Zaznaczenia idą pod to samo użycie co na
    /// zwykłym gridzie transakcji.
    /// </summary>
    public partial class TransakcjeNieudane : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Passed both to Space marking and to UstawZnacznikTransakcjiNieudana, so both uses should
        /// keep the same value.
        /// </summary>
        private int idUzycia = 110;

        /// <summary>
        /// Set to true only at the end of gcTransakcjeNieudane_Load, after the saved column layout
        /// is read. In design mode it stays false.
        /// </summary>
        public bool gcTransakcjeNieudaneLoaded { get; set; }

        public MainTransakcje ParentMainTransakcjeForm { get; set; }

        public TransakcjeNieudane()
        {
            InitializeComponent();
        }

        public void WczytajTransakcjeNieudane()
        {
            // With no configuration selected, the early return also skips the detail refresh at
            // the end of this method.
            if (Globalne.IdKonfiguracji == null)
                return;
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    // One bit parameter @tak serves both flags, so a row is listed if either
                    // NIEUDANA or ANULOWANA is set.
                    using (SqlCommand cmd = new SqlCommand("select * from AUK_ALL_TRANSAKCJE_V_BRW where ID_KONTA = @id_konta and ID_SESJI = @id_sesji and (NIEUDANA = @tak or ANULOWANA = @tak) order by DATA_TRANSAKCJI desc", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id_konta", SqlDbType.Int).Value = Globalne.IdKonfiguracji;
                        cmd.Parameters.Add("@id_sesji", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        cmd.Parameters.Add("@tak", SqlDbType.Bit).Value = true;
                        dt.Load(cmd.ExecuteReader());
                    }
                }
                // DataTable.Load can mark columns read-only according to the reader's schema.
                // Clearing the flag lets cell values such as ZAZNACZONE be set in memory later.
                foreach (DataColumn kol in dt.Columns)
                    kol.ReadOnly = false;
                gcTransakcjeNieudane.DataSource = dt;
                // Stores the row count in shared global state, so it reflects only this grid after
                // each load.
                Globalne.IloscRekordowNaGridzie = gvTransakcjeNieudane.RowCount;
            }
            catch (Exception ex)
            {
                // A failure is reported only when the message has text other than a single space.
                // Otherwise it is dropped without notice.
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
            }
            // Runs even after a load failure, so the detail grid follows whatever row is focused
            // now.
            OdswiezSzczegolyPoSynchronizacji();
        }

        /// <summary>
        /// Pozycje wybranej transakcji z numerem wniosku o zwrot prowizji (po synchronizacji
        /// wniosków zmienia się tylko ta kolumna).
        /// </summary>
        public void OdswiezSzczegolyPoSynchronizacji()
        {
            // With an empty grid idTran is 0. The query still runs, and the detail grid gets
            // whatever rows match ID 0.
            int idTran = gvTransakcjeNieudane.RowCount > 0 ? Utils.PodajWartoscKomorkiZGridInt(gvTransakcjeNieudane, "ID") : 0;
            try
            {
                DataTable dt = new DataTable();
                using (SqlConnection cn = new SqlConnection(Globalne.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("select ID_AKTU_ZAKUPOWEGO, TYTUL, NUMER_AUKCJI, ILOSC, CENA, WNIOSEK from AUK_ALL_TRANSAKCJE_Z_POZYCJAMI_V_BRW where ID = @id and ID_SESJI = @id_sesji", cn))
                    {
                        cmd.CommandTimeout = Globalne.CommandTimeoutShort;
                        cmd.Parameters.Add("@id", SqlDbType.Int).Value = idTran;
                        cmd.Parameters.Add("@id_sesji", SqlDbType.Int).Value = Globalne.IdUzytkownika;
                        dt.Load(cmd.ExecuteReader());
                    }
                }
                gcDetPozycje.DataSource = dt;
            }
            catch (Exception ex)
            {
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message != " ")
                    Utils.ErrorMessage(ex.Message);
            }
        }

        public void OdznaczWszystko()
        {
            Utils.OdznaczWszystko(gvTransakcjeNieudane.FocusedRowHandle, gvTransakcjeNieudane, "ZAZNACZONE", null);
        }

        /// <summary>
        /// Okno wniosków o zwrot prowizji bierze zaznaczone transakcje; po jego zamknięciu lista
        /// jest odświeżana, bo złożone wnioski zmieniają kolumnę WNIOSEK.
        /// </summary>
        public void PokazFormularzZwrotow()
        {
            using (ZwrotProwizji zwrotProwizji = new ZwrotProwizji())
            {
                // The dialog result is ignored. The list below is reloaded however the window was
                // closed.
                zwrotProwizji.ShowDialog();
            }
            WczytajTransakcjeNieudane();
        }

        public void AnulujTransakcje()
        {
            // The cancel-flag calls take no idUzycia, unlike the failed-flag calls below.
            UstawZnacznik("Czy chcesz oznaczyć jako anulowane wybrane transakcje?", (id) => ProcedurySkladowane.UstawZnacznikAnulowaniaTransakcji(id, 1));
        }

        public void WycofajAnulowanieTransakcji()
        {
            UstawZnacznik("Czy chcesz wycofać anulowanie wybranych transakcji?", (id) => ProcedurySkladowane.UstawZnacznikAnulowaniaTransakcji(id, 0));
        }

        public void PrzeniesDoNieudanych()
        {
            UstawZnacznik("Czy chcesz przenieść do nieudanych wybrane transakcje?", (id) => ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(id, 1, idUzycia));
        }

        public void WycofajNieudanie()
        {
            UstawZnacznik("Czy chcesz przywrócić z nieudanych wybrane transakcje?", (id) => ProcedurySkladowane.UstawZnacznikTransakcjiNieudana(id, 0, idUzycia));
        }

        /// <summary>
        /// Jak na gridzie transakcji: przy zaznaczonych wierszach procedura dostaje id 0 i bierze
        /// zaznaczenia, inaczej dostaje ID wiersza z fokusem.
        /// </summary>
        private void UstawZnacznik(string pytanie, Func<int, bool> ustaw)
        {
            // With an empty grid, nothing is asked and no procedure is called.
            if (gvTransakcjeNieudane.RowCount == 0)
                return;
            if (Utils.Pytanie(pytanie) != DialogResult.Yes)
                return;
            // Example: with three entries in DictIdZaznaczen, id is 0 and the focused row is
            // ignored. With none, the focused row's ID is passed. The dictionary is global and is
            // not filtered by idUzycia here.
            int id = Globalne.DictIdZaznaczen.Count > 0 ? 0 : Utils.PodajWartoscKomorkiZGridInt(gvTransakcjeNieudane, "ID");
            // The list is reloaded only when the procedure wrapper returns true.
            if (ustaw(id))
                WczytajTransakcjeNieudane();
        }

        private void gvTransakcjeNieudane_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            OdswiezSzczegolyPoSynchronizacji();
        }

        private void gcTransakcjeNieudane_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the mark on the focused row only when rows exist. Any other key, or
            // Space on an empty grid, goes to the cell-copy handler.
            if (e.KeyCode == Keys.Space && gvTransakcjeNieudane.RowCount > 0)
                Utils.ZaznaczUzywajacSpacji(gcTransakcjeNieudane, gvTransakcjeNieudane, gvTransakcjeNieudane.FocusedRowHandle, "ZAZNACZONE", "ID", idUzycia);
            else
                Utils.KopiujDoSchowkaKomorke(sender, e);
        }

        private void gcTransakcjeNieudane_Load(object sender, EventArgs e)
        {
            // At design time, reading the saved column layout is skipped, and the loaded flag
            // stays false.
            if (DesignMode)
                return;
            Utils.OdczytajKonfiguracjeKolumn(gvTransakcjeNieudane, Globalne.nazwaGridTransakcjeNieudane);
            gcTransakcjeNieudaneLoaded = true;
        }
    }
}
