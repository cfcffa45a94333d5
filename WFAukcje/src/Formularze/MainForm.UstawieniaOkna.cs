/*
 * Saves and restores the main window's user settings: window size and position, the last active
 * backstage tab in each module, column layouts of each module's grids, and the chosen date range.
 * All of it goes through ProcedurySkladowane keyed by Globalne.IdSystemu, and restore reads rows
 * under the same keys that ZapiszWszystkieUstawieniaKontrolek writes, such as "MainFormSize",
 * "MainFormLocation" and "BackStageAukcje". Global state in Globalne carries the date range,
 * active backstage tab, window geometry and user data between these methods and the module
 * controls. The file also handles keyboard shortcuts (help, refresh, close, debug toggle) and
 * reacts when the user configuration dialog closes by rebinding the account list and reloading the
 * active module.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Klasy;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Data.Filtering.Exceptions;
using WFAukcje.Kontrolki;
using DevExpress.Utils;

namespace WFAukcje.Formularze
{
    public partial class MainForm : XtraForm
    {

        /**************************GŁÓWNE PROCEDURY FORMATKI**************************/
        private void ZapiszWszystkieUstawieniaKontrolek()
        {
            // Wywołuję procedurę zapisująca ustawienia kontrolek ogólnych ( np rozmiar okna i ostatnia otwarta zakładka ).
            this.mainAukcje1.UruchomZapisUstawienKontrolek();
            // Each module control saves its own general settings first; this method then writes
            // the main form's rows and grid layouts below.
            this.mainTowary1.UruchomZapisUstawienKontrolek();
            this.mainTransakcje1.UruchomZapisUstawienKontrolek();
            this.mainKlienci1.UruchomZapisUstawienKontrolek();
            this.mainPoczta1.UruchomZapisUstawienKontrolek();
            this.mainPaczki1.UruchomZapisUstawienKontrolek();

            // Zapisuje rozmiar okna
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "MainFormSize", this.Height, this.Width, "");
            // Zapisuje lokalizację okna
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "MainFormLocation", this.Location.X, this.Location.Y, this.WykryjMonitorNaKtorymOknoJestZamykane());
            // Zapisuje ostatnią otwartą zakłądką
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "BackStageTransakcje", 0, 0, this.mainTransakcje1.tabPageName);
            // Backstage rows pass 0 for both numeric values and carry only the tab page name in
            // the text argument; UstawAktywnyBackstageTab reads that text back from the
            // "Aktywna_zakladka" column.
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "BackStageTowary", 0, 0, this.mainTowary1.tabPageName);
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "BackStageAukcje", 0, 0, this.mainAukcje1.tabPageName);
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "BackStagePoczta", 0, 0, this.mainPoczta1.tabPageName);

            // Zapisuje ustawienia kontrolek poszczegolnejeo grida.

            // Transakcje.
            if (this.mainTransakcje1.transakcje1.gcTransakcjeLoaded == true)
            {
                // Grid glowny
                Utils.ZapiszKonfiguracjeKolumn(this.mainTransakcje1.transakcje1.gvTransakcje, Globalne.nazwaGridTransakcje);
            }
            // Each grid is saved only when its Loaded flag is true, so a grid that was never
            // loaded in this session is never passed to ZapiszKonfiguracjeKolumn. Each grid is
            // saved under its own Globalne.nazwaGrid... name, which is what ties a saved layout to
            // the right grid.
            if (this.mainTransakcje1.transakcjeNieudane.gcTransakcjeNieudaneLoaded == true)
            {
                // Grid transakcji nieudanych
                Utils.ZapiszKonfiguracjeKolumn(this.mainTransakcje1.transakcjeNieudane.gvTransakcjeNieudane, Globalne.nazwaGridTransakcjeNieudane);
            }

            // Detail grids under the Transakcje main grid have their own Loaded flags and are
            // checked independently, so a detail grid can be saved even when the main grid was not
            // loaded, and the reverse.
            if (this.mainTransakcje1.transakcje1.gcDetAukcjeLoaded == true)
            {
                // Grid Aukcje powiązane.
                Utils.ZapiszKonfiguracjeKolumn(this.mainTransakcje1.transakcje1.gvDetAukcje, Globalne.nazwaGridTransakcje_DetAukcje);
            }
            if (this.mainTransakcje1.transakcje1.gcDetTransakcjeWgrupieLoaded == true)
            {
                // Grid Transakcje w grupie.
                Utils.ZapiszKonfiguracjeKolumn(this.mainTransakcje1.transakcje1.gvDetTransakcjeWgrupie, Globalne.nazwaGridTransakcje_DetPowTransakcje);
            }
            if (this.mainTransakcje1.transakcje1.gcDetWiadomosciLoaded == true)
            {
                // Wiadomosci.
                Utils.ZapiszKonfiguracjeKolumn(this.mainTransakcje1.transakcje1.gvDetWiadomosci, Globalne.nazwaGridTransakcje_DetWiadomosc);
            }

            // Towar.
            if (this.mainTowary1.towary1.gcTowaryLoaded == true)
            {
                // Grid glowny
                Utils.ZapiszKonfiguracjeKolumn(this.mainTowary1.towary1.gvTowary, Globalne.nazwaGridTowary);
            }
            // The Towary detail grids follow the same independent Loaded check as the Transakcje
            // ones.
            if (this.mainTowary1.towary1.gcDetAukcjeLoaded == true)
            {
                // Grid Aukcje powiązane.
                Utils.ZapiszKonfiguracjeKolumn(this.mainTowary1.towary1.gvDetAukcje, Globalne.nazwaGridTowary_DetAukcje);
            }
            if (this.mainTowary1.towary1.gcDetKlienciLoaded == true)
            {
                // Klienci wystawiający towary.
                Utils.ZapiszKonfiguracjeKolumn(this.mainTowary1.towary1.gvDetKlienci, Globalne.nazwaGridTowary_DetKlienci);
            }

            // Klienci.
            if (this.mainKlienci1.klienci1.gcKlienciLoaded == true)
            {
                // Grid glowny
                Utils.ZapiszKonfiguracjeKolumn(this.mainKlienci1.klienci1.gvKlienci, Globalne.nazwaGridKlienci);
            }
            // Klienci has three detail grids, each saved under its own name, only if loaded.
            if (this.mainKlienci1.klienci1.gcDetAukcjeLoaded == true)
            {
                // Grid Aukcje powiązane.
                Utils.ZapiszKonfiguracjeKolumn(this.mainKlienci1.klienci1.gvDetAukcje, Globalne.nazwaGridKlienci_DetAukcje);
            }
            if (this.mainKlienci1.klienci1.gcDetTransakcjeLoaded == true)
            {
                // Grid Transakcje.
                Utils.ZapiszKonfiguracjeKolumn(this.mainKlienci1.klienci1.gvDetTransakcje, Globalne.nazwaGridKlienci_DetTransakcje);
            }
            if (this.mainKlienci1.klienci1.gcDetWiadomosciLoaded == true)
            {
                // Grid Wiadomości.
                Utils.ZapiszKonfiguracjeKolumn(this.mainKlienci1.klienci1.gvDetWiadomosci, Globalne.nazwaGridKlienci_DetWiadomosci);
            }

            // Aukcje.
            switch (this.mainAukcje1.tabPageName)
            {
                // Only the auction control on the currently selected tab page is saved:
                // xtraTabPage10 maps to aukcje1, 11 to aukcje2, up to 15 mapping to aukcje6. All
                // six controls write under the same grid names, so the stored layout comes from
                // whichever page was active at close. If tabPageName matches none of these cases,
                // no Aukcje grid is saved.
                case "xtraTabPage10":
                    if (this.mainAukcje1.aukcje1.gcAukcjeLoaded == true)
                    {
                        // Grid glowny
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje1.gvAukcje, Globalne.nazwaGridAukcje);
                    }
                    if (this.mainAukcje1.aukcje1.gcDetTransakcjeLoaded == true)
                    {
                        // Grid Transakcje powiązane.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje1.gvDetTransakcje, Globalne.nazwaGridAukcje_DetTransakcje);
                    }
                    if (this.mainAukcje1.aukcje1.gcDetKomentarzeLoaded == true)
                    {
                        // Grid Komentarze.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje1.gvDetKomentarze, Globalne.nazwaGridAukcje_DetKomentarze);
                    }
                    if (this.mainAukcje1.aukcje1.gcDetSkladnikiZestawuLoaded == true)
                    {
                        // Grid Lista składników zestawu
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje1.gvDetSkladnikiZestawu, Globalne.nazwaGridAukcje_DetSkladnikiZestawu);
                    }
                    break;

                // Same four grids as the previous case, read from aukcje2 instead of aukcje1; any
                // change to one case must be copied to the other five.
                case "xtraTabPage11":
                    if (this.mainAukcje1.aukcje2.gcAukcjeLoaded == true)
                    {
                        // Grid glowny
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje2.gvAukcje, Globalne.nazwaGridAukcje);
                    }
                    if (this.mainAukcje1.aukcje2.gcDetTransakcjeLoaded == true)
                    {
                        // Grid Transakcje powiązane.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje2.gvDetTransakcje, Globalne.nazwaGridAukcje_DetTransakcje);
                    }
                    if (this.mainAukcje1.aukcje2.gcDetKomentarzeLoaded == true)
                    {
                        // Grid Komentarze.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje2.gvDetKomentarze, Globalne.nazwaGridAukcje_DetKomentarze);
                    }
                    if (this.mainAukcje1.aukcje2.gcDetSkladnikiZestawuLoaded == true)
                    {
                        // Grid Lista składników zestawu
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje2.gvDetSkladnikiZestawu, Globalne.nazwaGridAukcje_DetSkladnikiZestawu);
                    }
                    break;

                case "xtraTabPage12":
                    if (this.mainAukcje1.aukcje3.gcAukcjeLoaded == true)
                    {
                        // Grid glowny
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje3.gvAukcje, Globalne.nazwaGridAukcje);
                    }
                    if (this.mainAukcje1.aukcje3.gcDetTransakcjeLoaded == true)
                    {
                        // Grid Transakcje powiązane.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje3.gvDetTransakcje, Globalne.nazwaGridAukcje_DetTransakcje);
                    }
                    if (this.mainAukcje1.aukcje3.gcDetKomentarzeLoaded == true)
                    {
                        // Grid Komentarze.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje3.gvDetKomentarze, Globalne.nazwaGridAukcje_DetKomentarze);
                    }
                    if (this.mainAukcje1.aukcje3.gcDetSkladnikiZestawuLoaded == true)
                    {
                        // Grid Lista składników zestawu
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje3.gvDetSkladnikiZestawu, Globalne.nazwaGridAukcje_DetSkladnikiZestawu);
                    }
                    break;

                case "xtraTabPage13":
                    if (this.mainAukcje1.aukcje4.gcAukcjeLoaded == true)
                    {
                        // Grid glowny
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje4.gvAukcje, Globalne.nazwaGridAukcje);
                    }
                    if (this.mainAukcje1.aukcje4.gcDetTransakcjeLoaded == true)
                    {
                        // Grid Transakcje powiązane.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje4.gvDetTransakcje, Globalne.nazwaGridAukcje_DetTransakcje);
                    }
                    if (this.mainAukcje1.aukcje4.gcDetKomentarzeLoaded == true)
                    {
                        // Grid Komentarze.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje4.gvDetKomentarze, Globalne.nazwaGridAukcje_DetKomentarze);
                    }
                    if (this.mainAukcje1.aukcje4.gcDetSkladnikiZestawuLoaded == true)
                    {
                        // Grid Lista składników zestawu
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje4.gvDetSkladnikiZestawu, Globalne.nazwaGridAukcje_DetSkladnikiZestawu);
                    }
                    break;

                case "xtraTabPage14":
                    if (this.mainAukcje1.aukcje5.gcAukcjeLoaded == true)
                    {
                        // Grid glowny
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje5.gvAukcje, Globalne.nazwaGridAukcje);
                    }
                    if (this.mainAukcje1.aukcje5.gcDetTransakcjeLoaded == true)
                    {
                        // Grid Transakcje powiązane.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje5.gvDetTransakcje, Globalne.nazwaGridAukcje_DetTransakcje);
                    }
                    if (this.mainAukcje1.aukcje5.gcDetKomentarzeLoaded == true)
                    {
                        // Grid Komentarze.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje5.gvDetKomentarze, Globalne.nazwaGridAukcje_DetKomentarze);
                    }
                    if (this.mainAukcje1.aukcje5.gcDetSkladnikiZestawuLoaded == true)
                    {
                        // Grid Lista składników zestawu
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje5.gvDetSkladnikiZestawu, Globalne.nazwaGridAukcje_DetSkladnikiZestawu);
                    }
                    break;

                case "xtraTabPage15":
                    if (this.mainAukcje1.aukcje6.gcAukcjeLoaded == true)
                    {
                        // Grid glowny
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje6.gvAukcje, Globalne.nazwaGridAukcje);
                    }
                    if (this.mainAukcje1.aukcje6.gcDetTransakcjeLoaded == true)
                    {
                        // Grid Transakcje powiązane.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje6.gvDetTransakcje, Globalne.nazwaGridAukcje_DetTransakcje);
                    }
                    if (this.mainAukcje1.aukcje6.gcDetKomentarzeLoaded == true)
                    {
                        // Grid Komentarze.
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje6.gvDetKomentarze, Globalne.nazwaGridAukcje_DetKomentarze);
                    }
                    if (this.mainAukcje1.aukcje6.gcDetSkladnikiZestawuLoaded == true)
                    {
                        // Grid Lista składników zestawu
                        Utils.ZapiszKonfiguracjeKolumn(this.mainAukcje1.aukcje6.gvDetSkladnikiZestawu, Globalne.nazwaGridAukcje_DetSkladnikiZestawu);
                    }
                    break;
            }

            // Synchronizacja.
            if (this.mainSynchronizacja1.synchronizacja1.gcSynchronizacjaLoaded == true)
            {
                // Grid glowny
                Utils.ZapiszKonfiguracjeKolumn(this.mainSynchronizacja1.synchronizacja1.gvSynchronizacja, Globalne.nazwaGridSynchronizacja);
            }

            // Poczta.
            if (this.mainPoczta1.poczta1.gcPocztaLoaded == true)
            {
                // Grid glowny
                Utils.ZapiszKonfiguracjeKolumn(this.mainPoczta1.poczta1.gvPoczta, Globalne.nazwaGridPoczta);
            }

            // Paczki.
            if (this.mainPaczki1.paczki1.gcPaczkiLoaded == true)
            {
                // Grid glowny
                Utils.ZapiszKonfiguracjeKolumn(this.mainPaczki1.paczki1.gvPaczki, Globalne.nazwaGridPaczki);
            }
            // Paczki has a main grid and a positions detail grid, both gated by their Loaded
            // flags.
            if (this.mainPaczki1.paczki1.gcDetPozycjeLoaded == true)
            {
                // Grid Pozycji paczki
                Utils.ZapiszKonfiguracjeKolumn(this.mainPaczki1.paczki1.gvDetPozycje, Globalne.nazwaGridPaczki_DetPozycje);
            }
            // Unlike the grids above, this call is made without a Loaded check in this method.
            this.mainPaczki1.paczki1.ZapiszKonfiguracjeKolumnDetPaczkiKlienta();

            // Zapisuje w parametrach użytkownika wybrany zakres dat.
            if (WFAukcje.Klasy.Globalne.IdKonfiguracji != null)
            {
                // The date range is stored only when a configuration is selected (IdKonfiguracji
                // not null). The combo text is always written under "ZakresDat"; the extra keys
                // below depend on which text it is.
                ProcedurySkladowane.DodajKonfiguracjePozUzytkownika
(
    "ZakresDat",
    "",
    this.comboBoxZakresDat.SelectedItem.ToString()
);

                // For a custom range both the range name and the exact dates are kept, so the same
                // custom range can be rebuilt on next start.
                if (this.comboBoxZakresDat.SelectedItem.ToString() == "Dowolny zakres")
                {
                    ProcedurySkladowane.DodajKonfiguracjePozUzytkownika
 (
     "IndexZakresuDat",
     "",
     Globalne.NazwaWybranegoZakresuDatFiltraCzasowego
 );

                    // The two SQL date strings are joined with a pipe; for example, DataOdSQL "A"
                    // and DataDoSQL "B" are stored as "A|B". Any reader of "DatyFiltraCzasowego"
                    // must split on the pipe.
                    ProcedurySkladowane.DodajKonfiguracjePozUzytkownika
  (
      "DatyFiltraCzasowego",
      "",
      Globalne.DataOdSQL + "|" + Globalne.DataDoSQL
  );
                }
                else if (this.comboBoxZakresDat.SelectedItem.ToString() == "Pełny zakres")
                {
                    // A full range stores the dates but not "IndexZakresuDat". For every other
                    // combo value only "ZakresDat" is written.
                    ProcedurySkladowane.DodajKonfiguracjePozUzytkownika
  (
      "DatyFiltraCzasowego",
      "",
      Globalne.DataOdSQL + "|" + Globalne.DataDoSQL
  );
                }
            }

            // Odznaczam zaznaczenia
            ProcedurySkladowane.UsunWszystkieZaznaczenia();
        }

        /// <summary>
        /// The load handler only registers the assembly resolve handler; window size, tabs and date
        /// range are applied by the other methods in this file.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Subscribes MyResolveEventHandler so the runtime calls it whenever it fails to locate
            // an assembly by normal probing.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler);
        }

        /// <summary>
        /// Applies Globalne.ZakresDat to the date combo. When ZakresDat is null or empty nothing
        /// changes and the combo keeps its current selection.
        /// </summary>
        private void UstawZakresDat()
        {
            // Ustawiam pole określające jaki zakres dat zostanie wyswietlony na wyciągu. 
            if (!string.IsNullOrEmpty(Globalne.ZakresDat))
            {
                // The text compared here must match the combo item exactly, including the Polish
                // characters, since the same literal is written on save.
                if (Globalne.ZakresDat == "Pełny zakres")
                {
                    // A full range starts at a fixed date parsed from the string and ends at the
                    // current moment, so it grows each time this runs.
                    Globalne.DataOd = Convert.ToDateTime("2005-01-01");
                    Globalne.PelnyZakres = true;
                    // DataDo is taken at call time; a session left open keeps this end point until
                    // the range is set again.
                    Globalne.DataDo = DateTime.Now;
                    // The combo is set last, after the global dates are ready.
                    this.comboBoxZakresDat.SelectedItem = Globalne.ZakresDat;
                }
                else
                {
                    // For other ranges only the combo selection is set here; selecting the item
                    // before reading SelectedIndex is required, because the index is taken from
                    // the combo, not from ZakresDat.
                    this.comboBoxZakresDat.SelectedItem = Globalne.ZakresDat;
                    // If ZakresDat is not one of the combo items, the selection does not match and
                    // the index read here is whatever the combo reports in that case.
                    Globalne.WybranyIndexZakresuDat = this.comboBoxZakresDat.SelectedIndex;
                }
            }
        }
        /// <summary>
        /// Restores the last active tab in the Aukcje and Poczta controls from the "BackStage..."
        /// rows. Only these two modules are restored in this method, although the save method also
        /// writes rows for Transakcje and Towary.
        /// </summary>
        private void UstawAktywnyBackstageTab()
        {
            // Poniższe konstrukcja zabezpiecza nas przed nieistotnymi błędami formatki wyświetlanymi kiedy okenko jest wyświetlane w designerze.
            if (!this.DesignMode)
            {

                // Ustawiam ostatni aktywny tab w kontrolce Aukcje.
                using (DataTable ustawieniaAukcje = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "BackStageAukcje"))
                {
                    // No stored row means the control keeps its default tab; only the first row is
                    // used when there are several.
                    if (ustawieniaAukcje.Rows.Count > 0)
                    {
                        // The tab page name saved as the text argument comes back here from the
                        // "Aktywna_zakladka" column.
                        this.mainAukcje1.UstawZakladki(ustawieniaAukcje.Rows[0]["Aktywna_zakladka"].ToString());
                    }
                }


                // Ustawiam ostatni aktywny tab w kontrolce Poczta.
                using (DataTable ustawieniaPoczta = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "BackStagePoczta"))
                {
                    if (ustawieniaPoczta.Rows.Count > 0)
                    {
                        this.mainPoczta1.UstawZakladki(ustawieniaPoczta.Rows[0]["Aktywna_zakladka"].ToString());
                    }
                }
            }

        }

        /// <summary>
        /// Opens a Test form modelessly; each click creates a new instance.
        /// </summary>
        private void simpleButton_cos_Click(object sender, EventArgs e)
        {
            Test t = new Test();
            t.Show();
        }
        /// <summary>
        /// Stretches the window over the whole screen bounds and maximizes it, hiding panel2 during
        /// the change and redrawing it and the nearby controls afterwards.
        /// </summary>
        private void UstawEkranBounds()
        {
            // panel2 is hidden while the window is moved and resized, then shown again once the
            // new size is in place.
            this.panel2.Hide();
            // The window is placed at 0,0 with the size returned by GetSystemMetrics for indexes 0
            // and 1, with flag 0x0040 passed to SetWindowPos.
            SetWindowPos(this.Handle, IntPtr.Zero, 0, 0, GetSystemMetrics(0), GetSystemMetrics(1), 0x0040);
            Screen.GetBounds(this);
            // Maximizing after the explicit resize leaves the form in the Maximized state.
            this.WindowState = FormWindowState.Maximized;

            // Add the original control back in
            this.panel2.Show();
            // After panel2 is shown again these controls are invalidated so they repaint at the
            // new size; Refresh on panel2 forces an immediate repaint instead of waiting for the
            // next paint cycle.
            this.comboBoxZakresDat.Invalidate();
            this.panel2.Invalidate();          // Invalidate the panel
            this.panel2.Refresh();
            // The background is set to white after the refresh, so it takes effect on the next
            // paint.
            this.panel2.BackColor = System.Drawing.Color.White;
            this.lookUpListaKont.Invalidate();
        }

        /// <summary>
        /// Maximizes the window within the working area of its screen, so the maximized window is
        /// limited to the working area rather than the full screen bounds.
        /// </summary>
        private void UstawEkranWorkingArea()
        {
            this.panel2.Hide();
            // The explicit resize to the working area happens only when bFullSceen is true;
            // otherwise the window is just maximized within MaximizedBounds.
            if (this.bFullSceen == true)
            {
                // GetWorkingArea is called for the screen that holds this form, so on a
                // multi-monitor setup the size comes from that monitor.
                SetWindowPos(this.Handle, IntPtr.Zero, 0, 0, Screen.GetWorkingArea(this).Width, Screen.GetWorkingArea(this).Height, 0x0040);
            }
            Screen.GetWorkingArea(this);
            // MaximizedBounds must be set before the WindowState change so the maximize uses these
            // limits.
            this.MaximizedBounds = Screen.GetWorkingArea(this);
            // Setting Maximized after MaximizedBounds makes the form fill exactly the working area
            // of its screen.
            this.WindowState = FormWindowState.Maximized;

            // Add the original control back in
            this.panel2.Show();
            // Same repaint sequence as in UstawEkranBounds, run after panel2 is shown again.
            this.comboBoxZakresDat.Invalidate();
            this.panel2.Invalidate();       //Invalidate the panel
            this.panel2.Refresh();
            this.panel2.BackColor = System.Drawing.Color.White;
            this.lookUpListaKont.Invalidate();
        }

        /// <summary>
        /// Copies the current size and position into Globalne after each user resize or move. The
        /// save method reads Height, Width and Location straight from the form, not these globals.
        /// </summary>
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            Globalne.WysokoscOkna = this.Height;
            Globalne.SzerokoscOkna = this.Width;
            Globalne.LokalizacjaOknaX = this.Location.X;
            Globalne.LokalizacjaOknaY = this.Location.Y;
        }

        /// <summary>
        /// Reads the stored size and location from the database and applies them; each part is
        /// skipped when its row is missing.
        /// </summary>
        private void UstawRozmiarOkna()
        {
            // Ustawam rozmiar okna w oparciu o ustawienia z DB.
            DataTable rozmiarOkna = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "MainFormSize");
            // Only the first row is used. int.Parse throws if the stored value is not a whole
            // number.
            if (rozmiarOkna.Rows.Count > 0)
            {
                // The Size constructor takes width first, so the value from "Wysokosc" becomes the
                // width and "Szerokosc" the height.
                this.Size = new Size(int.Parse(rozmiarOkna.Rows[0]["Wysokosc"].ToString()), int.Parse(rozmiarOkna.Rows[0]["Szerokosc"].ToString()));
            }

            // Ustawam lokalizacje okna w oparciu o ustawienia z DB.
            DataTable lokalizacjaOkna = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "MainFormLocation");
            // The location row reuses the numeric columns for coordinates and the text column for
            // the monitor name written on save.
            if (lokalizacjaOkna.Rows.Count > 0)
            {
                int width = int.Parse(lokalizacjaOkna.Rows[0]["Szerokosc"].ToString());
                int height = int.Parse(lokalizacjaOkna.Rows[0]["Wysokosc"].ToString());
                // The monitor name is kept in Globalne.strMonitorName as well as passed on, so
                // other code can read the monitor chosen at start.
                Globalne.strMonitorName = lokalizacjaOkna.Rows[0]["Aktywna_zakladka"].ToString();
                // The monitor is chosen before the location is applied, so the stored X and Y are
                // set after WyswietlNaWskazanymMonitorze has run.
                Utils.WyswietlNaWskazanymMonitorze(Globalne.strMonitorName);
                // The local named width holds the X coordinate and height holds Y.
                this.Location = new Point(width, height);
                this.Location = new Point(width, height);
            }

        }


        /****************************************SKRÓTY KLAWIATUROWE******************************************/
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The debug shortcut below compares Globalne.IdUzytkownika with this constant; only
            // that user may toggle debug logging.
            Int32 IdUzytkownika = 3000001;
            // F1 opens the help topic for the active backstage tab; an unknown tab shows nothing
            // but the key is still consumed.
            if (keyData == Keys.F1)
            {
                // The case strings here must match what Globalne.ActiveBackStageTab holds; a value
                // not listed falls into default and no help opens.
                switch (Globalne.ActiveBackStageTab)
                {
                    case "BackStageAukcje":
                        Help.ShowHelp(this, Globalne.helpName, "Aukcje.htm");
                        break;
                    case "BackStageAktualnosci":
                        Help.ShowHelp(this, Globalne.helpName, "aktualnosci.htm");
                        break;
                    case "BackStagePulpit":
                        Help.ShowHelp(this, Globalne.helpName, "pulpit.htm");
                        break;
                    case "BackStageTransakacje":
                        Help.ShowHelp(this, Globalne.helpName, "Transakcje.htm");
                        break;
                    case "BackStageTowary":
                        Help.ShowHelp(this, Globalne.helpName, "Towary.htm");
                        break;
                    case "BackStageKlienci":
                        Help.ShowHelp(this, Globalne.helpName, "Klienci.htm");
                        break;
                    case "BackStagePoczta":
                        Help.ShowHelp(this, Globalne.helpName, "Poczta.htm");
                        break;
                    case "BackStageSynchronizacja":
                        Help.ShowHelp(this, Globalne.helpName, "Synchronizacja.htm");
                        break;
                    case "BackStagePaczki":
                        Help.ShowHelp(this, Globalne.helpName, "Paczki.htm");
                        break;
                    default:
                        break;
                }
                // Returning true marks F1 as handled, so it does not reach base processing or the
                // focused control.
                return true;
            }
            // Reaguje na przycisk F5 - odświeżam dane w zakładkach.
            else if (keyData == Keys.F5)
            {
                // F5 reloads data in the active module only. This branch does not return true, so
                // after the reload the key also goes to base.ProcessCmdKey at the end.
                switch (Globalne.ActiveBackStageTab)
                {
                    // Aukcje.
                    case "BackStageAukcje":
                        this.mainAukcje1.MainWczytajAukcje();
                        break;
                    case "BackStageAktualnosci":
                        this.mainAktualnosci1.OtworzStrone();
                        break;
                    //Pulpit.
                    case "BackStagePulpit":
                        this.mainPulpit1.PobierzLiczniki();
                        break;
                    //Transakcje.
                    case "BackStageTransakacje":
                        this.mainTransakcje1.MainWczytajTranskacje();
                        break;
                    //Towary.
                    case "BackStageTowary":
                        this.mainTowary1.MainWczytajTOwary();
                        break;
                    //Klienci.
                    case "BackStageKlienci":
                        this.mainKlienci1.MainWczytajKlientow();
                        break;
                    //Poczta.
                    case "BackStagePoczta":
                        this.mainPoczta1.MainWczytajEmaile();
                        break;
                    //Synchronizacja.
                    case "BackStageSynchronizacja":
                        this.mainSynchronizacja1.MainWczytajSynchronizacje();
                        break;
                    case "BackStagePaczki":
                        this.mainPaczki1.MainWczytajPaczki();
                        break;
                    default:
                        break;
                }
            }
            // Zamknę formatkę gdy ktoś wciśnie escape.
            else if (keyData == Keys.Escape)
            {
                // Escape closes the main form from anywhere in it, even while a child control has
                // focus, because ProcessCmdKey runs before the control sees the key.
                Close();
                // Returning true stops the Escape key from reaching other handlers once Close has
                // been called.
                return true;
            }
            // Włączenie debug log - wyświetla opdowiedniego labela.
            else if (keyData == (Keys.F12 | Keys.Control | Keys.Shift))
            {
                // Ctrl+Shift+F12 toggles debug logging; other users only get an error message.
                if (Globalne.IdUzytkownika == IdUzytkownika) // Tylko uprawniony użytkownik dostaje dostęp do włączenia debug log.
                {
                    // wlaczTrybDebug is called first and Globalne.trybDebug is read afterwards to
                    // decide whether the label shows, so the label follows whatever state that
                    // call leaves.
                    this.mainSynchronizacja1.wlaczTrybDebug();
                    // Only the value 1 shows the debug label; any other value hides it.
                    if (Globalne.trybDebug == 1)
                    {
                        this.lblTrybDebugowania.Visible = true;
                    }
                    else
                    {
                        this.lblTrybDebugowania.Visible = false;
                    }
                }
                else
                {
                    Utils.ErrorMessage("Nie posiadasz uprawnień do włączenia debug log!");
                }
            }
            // Keys not consumed above, including F5 and the debug shortcut, continue to the base
            // implementation.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /**************************************ZDARZENIA******************************************/
        // Zdarzenie opdowiedzialne za otworzenie formatki konfiguracji.
        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the user configuration dialog modally.
            Form OknoKonfiguracji = new Uzytkownicy();
            // The close handler is attached before ShowDialog so it runs when the dialog closes,
            // before ShowDialog returns; the handler detaches itself.
            OknoKonfiguracji.FormClosed += new FormClosedEventHandler(OknoKOnfiguracji_FormClosed1);
            // Blocks until the dialog closes; by then OknoKOnfiguracji_FormClosed1 has already
            // reloaded the form.
            OknoKonfiguracji.ShowDialog();
        }

        // Zdarzenie wywoływane kiedy zostanie zamknięte okno z konfiguracją użytkowników.
        private void OknoKOnfiguracji_FormClosed1(object sender, FormClosedEventArgs e)
        {
            (sender as Uzytkownicy).FormClosed -= new FormClosedEventHandler(OknoKOnfiguracji_FormClosed1);

            // Ustawiam nowe źródło listy kont.
            this.lookUpListaKont.Properties.DataSource = Globalne.ListaUzytkownikow;

            // After the configuration closes, only the active backstage module is reloaded; an
            // unlisted tab value reloads nothing. For Aukcje the bar buttons are also reset for
            // the current auction tab page.
            switch (Globalne.ActiveBackStageTab)
            {
                case "BackStageAukcje":
                    this.mainAukcje1.MainWczytajAukcje();
                    this.mainAukcje1.UstawBarButtonItems(this.mainAukcje1.tabPageName);
                    break;
                //Pulpit.
                case "BackStagePulpit":
                    this.mainPulpit1.PobierzLiczniki();
                    break;
                //Transakcje.
                case "BackStageTransakacje":
                    this.mainTransakcje1.MainWczytajTranskacje();
                    break;
                //Towary.
                case "BackStageTowary":
                    this.mainTowary1.MainWczytajTOwary();
                    break;
                //Klienci.
                case "BackStageKlienci":
                    this.mainKlienci1.MainWczytajKlientow();
                    break;
                //Poczta.
                case "BackStagePoczta":
                    this.mainPoczta1.MainWczytajEmaile();
                    break;
                //Synchronizacja.
                case "BackStageSynchronizacja":
                    this.mainSynchronizacja1.MainWczytajSynchronizacje();
                    break;
                case "BackStagePaczki":
                    this.mainPaczki1.MainWczytajPaczki();
                    break;
            }
            // The company name is taken from Globalne, which the configuration dialog may have
            // changed.
            this.buttonEdit3.Text = Globalne.Firma;
            // The account lookup is set after its DataSource was rebound to the new user list
            // above.
            this.UstawUzytkownikaLookUpEdit();

            // Allegro-related controls are refreshed last, after the user and company values are
            // in place.
            this.UstawKontrolkiAllegroBsl();
        }

        // Wywoływana kiedy dodajemy pierwszą konfigurację.
        void OknoKOnfiguracji_FormClosed(object sender, FormClosedEventArgs e)
        {
            (sender as Uzytkownicy).FormClosed -= new FormClosedEventHandler(OknoKOnfiguracji_FormClosed);

            // Handler for the first configuration dialog: when no configuration was added the main
            // form closes, otherwise the account list is initialized and the first account
            // selected.
            if (Globalne.KonfiguracjaDodana == false)
            {
                // Close is requested here, but execution continues, and UstawKontrolkiAllegroBsl
                // below still runs.
                Close();
            }
            else
            {
                // Inicjowanie komponentów.
                this.InicjacjaKomponentowLookUpEdit();
                // Selects the first account by its "nazwa_konta" value; this needs at least one
                // row in ListaUzytkownikow and must follow InicjacjaKomponentowLookUpEdit so the
                // lookup is initialized first.
                this.lookUpListaKont.EditValue = Globalne.ListaUzytkownikow.Rows[0]["nazwa_konta"];
                this.buttonEdit3.Text = Globalne.Firma;
            }

            // Runs in both branches, after Close has been called or after the lookup is
            // initialized.
            this.UstawKontrolkiAllegroBsl();
        }
    }
}
