/*
 * Keeps the details area of the transactions grid in step with the focused row and runs the
 * actions offered for that row. On a focus change, PobierzRekordZgrida stores the row's
 * transaction id, warehouse order number and source system, then restarts timerOdswierzSzczegoly.
 * OdswiezSzczegoly copies the row's fields into transakcjeSzczegoly1 and into the fields idTran,
 * strLoginAllegro, idLoginuAllegro and guidGrupy, then LadujSzczegoly fills only the detail tab
 * that is currently selected. The action methods (payment, order transfer, grouping, mail,
 * blacklist) read those stored fields, so they act on whatever row was last read, and most call
 * WczytajTransakcje after a successful stored-procedure call. The splitter methods save and
 * restore panel layout through stored procedures, using -1/-1 to mean the second panel is hidden.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using System;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Formularze;
using WFAukcje.Klasy;


namespace WFAukcje.Kontrolki
{
    public partial class Transakcje : XtraUserControl
    {
        /// <summary>
        /// Procedura odświeżenia pól na szczegółach w zależności od wybranego rekordu na gridzie
        /// </summary>
        public void OdswiezSzczegoly()
        {
            // GetRow yields null when no data row is focused, for example on an empty grid, and
            // then the else branch blanks every field; obj.This is cast to the transactions view
            // type for each column read.
            var obj = (XPBaseObject)gvTransakcje.GetRow(gvTransakcje.FocusedRowHandle);

            if (obj != null)
            {
                // String interpolation turns a null column into an empty string, so missing
                // address data shows as a blank field rather than throwing.
                transakcjeSzczegoly1.NazwaFirmy = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).NAZWA_FIRMY_WYS}";
                transakcjeSzczegoly1.Odbiorca = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ODBIORCA_WYS}";
                transakcjeSzczegoly1.Miejscowosc = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).MIEJSCOWOSC_WYS}";
                transakcjeSzczegoly1.Telefon = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).TELEFON_WYS}";
                transakcjeSzczegoly1.Ulica = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ULICA_LOKAL_WYS}";
                transakcjeSzczegoly1.KodPocztowy = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).KOD_POCZTOWY_WYS}";
                transakcjeSzczegoly1.StatusPlatnosci = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).STATUS_PLATNOSCI}";
                transakcjeSzczegoly1.Kraj = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).KRAJ_WYS}";
                transakcjeSzczegoly1.IdPlatnosci = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ID_PLATNOSCI ?? ""}".ToString();
                // These three fields are the shared state for the actions below: strLoginAllegro
                // for PoprawTransakcje, PokazKlienta and DodajDoCzarnejListy, idLoginuAllegro for
                // the messages tab, and idTran for ZarejestrujWplate and RozgrupujTransakcje.
                strLoginAllegro = ((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).LOGIN_ALLEGRO;
                idLoginuAllegro = ((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ID_LOGINU_ALLEGRO;
                idTran = ((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ID;

                // An empty guidGrupy means the transaction belongs to no group;
                // PobierzTransakcjePowiazane then queries with an empty string.
                guidGrupy = ((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).GUID_GRUPY != null ? ((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).GUID_GRUPY.ToString() : "";
                // Nullable dates become an empty string when missing; otherwise DateTime.ToString
                // formats them in the current culture.
                transakcjeSzczegoly1.DataRozpoczeciaPlatnosci =
                    $"{(((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).DATA_ROZPOCZECIA_PLATNOSCI.HasValue ? ((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).DATA_ROZPOCZECIA_PLATNOSCI.ToString() : "")}";
                transakcjeSzczegoly1.DataZakonczeniaPlatnosci =
                    $"{(((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).DATA_ZAKONCZENIA_PLATNOSCI.HasValue ? ((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).DATA_ZAKONCZENIA_PLATNOSCI.ToString() : "")}";
                transakcjeSzczegoly1.OperatorPrzesylki = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).NAZWA_OPERATORA}";
                transakcjeSzczegoly1.NrPrzesylki = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).NR_PRZESYLKI}";
                transakcjeSzczegoly1.Wiadomosc = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).WIADOMOSC}";
                transakcjeSzczegoly1.IdTransakcji = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ID_TRANSAKCJI.ToString()}";
                transakcjeSzczegoly1.OperatorPaczki = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).NAZWA_OPERATORA_PACZKI.ToString()}";
                transakcjeSzczegoly1.KodPunktu = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).KOD_PUNKTU.ToString()}";
                transakcjeSzczegoly1.MetodaDostawy = $"{((Klasy.AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).METODA_DOSTAWY.ToString()}";
            }
            else
            {
                // This branch also clears NazwaPelna and NIP, which the focused-row branch above
                // does not set.
                transakcjeSzczegoly1.NazwaFirmy = $"{""}";
                transakcjeSzczegoly1.Odbiorca = $"{""}";
                transakcjeSzczegoly1.NazwaPelna = $"{""}";
                transakcjeSzczegoly1.Miejscowosc = $"{""}";
                transakcjeSzczegoly1.NIP = $"{""}";
                transakcjeSzczegoly1.Telefon = $"{""}";
                transakcjeSzczegoly1.Ulica = $"{""}";
                transakcjeSzczegoly1.KodPocztowy = $"{""}";
                transakcjeSzczegoly1.StatusPlatnosci = $"{""}";
                transakcjeSzczegoly1.Kraj = $"{""}";
                transakcjeSzczegoly1.IdPlatnosci = $"{""}";
                strLoginAllegro = "";
                idLoginuAllegro = "";
                // idTran 0 here is the same value ZarejestrujWplate sends for the marked-rows
                // case.
                idTran = 0;
                guidGrupy = "";
                transakcjeSzczegoly1.DataRozpoczeciaPlatnosci = $"{""}";
                transakcjeSzczegoly1.DataZakonczeniaPlatnosci = $"{""}";
                transakcjeSzczegoly1.OperatorPrzesylki = $"{""}";
                transakcjeSzczegoly1.NrPrzesylki = $"{""}";
                transakcjeSzczegoly1.Wiadomosc = $"{""}";
                transakcjeSzczegoly1.IdTransakcji = $"{""}";
                transakcjeSzczegoly1.OperatorPaczki = $"{""}";
                transakcjeSzczegoly1.KodPunktu = $"{""}";
                transakcjeSzczegoly1.MetodaDostawy = $"{""}";
            }
            // Runs in both branches, so the selected tab is reloaded even when no row is focused,
            // using the blanked values.
            LadujSzczegoly();
        }

        private void gvTransakcje_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            PobierzRekordZgrida();
        }

        /// <summary>
        /// Reads only what the actions and system mode need; the details panel is left to the
        /// timer, so fast scrolling through rows does not refill it for every row passed.
        /// </summary>
        private void PobierzRekordZgrida()
        {
            var obj = (XPBaseObject)gvTransakcje.GetRow(gvTransakcje.FocusedRowHandle);
            if (obj != null)
            {
                IdTransakcji = ((AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ID_TRANSAKCJI.ToString();
                nrZamMag = ((AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).NUMER_ZAM_MAG;
                system = ((AUK_ALL_TRANSAKCJE_V_BRW)(obj.This)).ID_SYSTEMU;
                // repCheckZaznaczone_MouseDown uses this handle when ticking a row's check box.
                iRowHandle = gvTransakcje.FocusedRowHandle;
                // Stopping and starting the timer restarts its countdown, so the tick comes only
                // once focus has stayed on one row for a full interval.
                timerOdswierzSzczegoly.Stop();
                // Removing the handler before adding it keeps exactly one subscription, however
                // many times focus changes; removing a handler that is not attached does nothing.
                timerOdswierzSzczegoly.Tick -= new EventHandler(timerOdswierzSzczegoly_Tick);
                timerOdswierzSzczegoly.Start();
                timerOdswierzSzczegoly.Tick += new EventHandler(timerOdswierzSzczegoly_Tick);
                // Must run after system is set above, because it branches on that value.
                setSystemMode();
            }
        }

        /// <summary>
        /// "Allegro" names the tab "Aukcje" and enables both auction buttons; "Baselinker" renames
        /// it "Sprzedaż" and disables them. Any other value leaves caption and buttons as they
        /// were, yet the parent form is still told false.
        /// </summary>
        private void setSystemMode()
        {
            bool czyAllegro = false;

            if (system == "Allegro")
            {
                xTabAukcje.Text = "Aukcje";
                sbtnDetTranPokazWserwisie.Enabled = true;
                sbtnDetTranDodajAukcje.Enabled = true;
                czyAllegro = true;
            }
            else if (system == "Baselinker")
            {
                xTabAukcje.Text = "Sprzedaż";
                sbtnDetTranPokazWserwisie.Enabled = false;
                sbtnDetTranDodajAukcje.Enabled = false;
            }

            ParentMainTransakcjeForm.setSystemMode(czyAllegro);
        }

        private void gcTransakcje_MouseUp(object sender, MouseEventArgs e)
        {
            // The hit test gates the menu, so right-clicks on headers or empty grid space show
            // nothing.
            GridHitInfo hi = gvTransakcje.CalcHitInfo(e.Location);

            // The button is compared by its enum name; the menu is also withheld under the
            // restricted (Ograniczona) licence.
            if (e.Button.ToString() == "Right" && Program.RalsavelAdmin.Licencja.State != PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona && hi.InRowCell)
            {
                Point clientPoint = new Point(e.X, e.Y);
                // The click point is converted with this control's PointToScreen and moved 50
                // pixels down before the popup is shown there.
                Point desktopPoint = new Point(this.PointToScreen(clientPoint).X, this.PointToScreen(clientPoint).Y + 50);
                popupMenu1.ShowPopup(barManager1, desktopPoint);
            }
        }

        /// <summary>
        /// Messages are fetched by idLoginuAllegro set in OdswiezSzczegoly, not by the transaction
        /// id, and the grid is made read-only before binding.
        /// </summary>
        private void PobierzWiadomosciDlaTransakcji()
        {
            gvDetWiadomosci.OptionsBehavior.Editable = false;
            gcDetWiadomosci.DataSource = Klasy.ProcedurySkladowane.PobierzWiadomosciDlaTransakcji(idLoginuAllegro);
        }

        /// <summary>
        /// true leaves only Panel1 of splitContainerControl1 visible; false shows both panels
        /// again.
        /// </summary>
        public void UkryjPanelPionowy(bool bUkryj)
        {
            if (bUkryj == true)
            {
                this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }

        /// <summary>
        /// Same as UkryjPanelPionowy, but for splitContainerControl2.
        /// </summary>
        public void UkryjPanelPoziomy(bool bUkryj)
        {
            if (bUkryj == true)
            {
                this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
        }

        /// <summary>
        /// Zapis stores the layout and always returns false. Odczyt returns true only when the
        /// stored row is -1/-1, after hiding the second panel. Example: a stored row (0, 320) sets
        /// the splitter to 320 and returns false.
        /// </summary>
        public bool UstawieniaKontrolekSplitPoziomy(Klasy.Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            switch (EnumUstawieniaKontrolek)
            {
                case Enumeratory.UstawieniaKontrolek.Zapis:
                    // With both panels visible, the position goes in the fourth argument, which
                    // Odczyt reads back from the wysokosc column; a hidden panel is saved as -1/-1
                    // instead.
                    if (this.splitContainerControl2.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                    {
                        Klasy.ProcedurySkladowane.ZapiszUstawieniaKontrolek(Klasy.Globalne.IdSystemu.Value, "TransakcjeSplitPanelPoziomy", 0, this.splitContainerControl2.SplitterPosition, "");
                    }
                    else
                    {
                        Klasy.ProcedurySkladowane.ZapiszUstawieniaKontrolek(Klasy.Globalne.IdSystemu.Value, "TransakcjeSplitPanelPoziomy", -1, -1, "");
                    }
                    return false;

                case Enumeratory.UstawieniaKontrolek.Odczyt:
                    // The settings table is cached in Globalne and fetched only while that cache
                    // is still null.
                    if (Globalne.TransakcjeUstawieniaKontrolek == null)
                    {
                        Globalne.TransakcjeUstawieniaKontrolek = Klasy.ProcedurySkladowane.PobierzUstawieniaKontrolek(Klasy.Globalne.IdSystemu.Value, "TransakcjeSplitPanelPoziomy");
                    }

                    // With no stored row, the layout stays as designed and false is returned.
                    if (Globalne.TransakcjeUstawieniaKontrolek.Rows.Count > 0)
                    {
                        if (Globalne.TransakcjeUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.TransakcjeUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
                        {
                            this.splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                            // -1 in the global height tells other code the horizontal panel was
                            // restored hidden.
                            Globalne.TransakcjeWysokoscSplitPoziomy = -1;
                            return true;
                        }
                        else
                        {
                            this.splitContainerControl2.SplitterPosition = Convert.ToInt32(Globalne.TransakcjeUstawieniaKontrolek.Rows[0]["wysokosc"].ToString());
                            Globalne.TransakcjeWysokoscSplitPoziomy = this.splitContainerControl2.SplitterPosition;
                            return false;
                        }
                    }
                    return false;
            }
            // Reached only for an enum value with no case above.
            return false;
        }

        /// <summary>
        /// Mirrors UstawieniaKontrolekSplitPoziomy for splitContainerControl1: the position is
        /// saved as the third argument and restored from the szerokosc column.
        /// </summary>
        public bool UstawieniaKontrolekSplitPionowy(Klasy.Enumeratory.UstawieniaKontrolek EnumUstawieniaKontrolek)
        {
            switch (EnumUstawieniaKontrolek)
            {
                case Enumeratory.UstawieniaKontrolek.Zapis:
                    if (this.splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                    {
                        Klasy.ProcedurySkladowane.ZapiszUstawieniaKontrolek(Klasy.Globalne.IdSystemu.Value, "TransakcjeSplitPanelPionowy", this.splitContainerControl1.SplitterPosition, 0, "");
                    }
                    else
                    {
                        Klasy.ProcedurySkladowane.ZapiszUstawieniaKontrolek(Klasy.Globalne.IdSystemu.Value, "TransakcjeSplitPanelPionowy", -1, -1, "");
                    }
                    return false;

                case Enumeratory.UstawieniaKontrolek.Odczyt:
                    if (Globalne.TransakcjeUstawieniaKontrolek == null)
                    {
                        Globalne.TransakcjeUstawieniaKontrolek = Klasy.ProcedurySkladowane.PobierzUstawieniaKontrolek(Klasy.Globalne.IdSystemu.Value, "TransakcjeSplitPanelPionowy");
                    }

                    if (Globalne.TransakcjeUstawieniaKontrolek.Rows.Count > 0)
                    {
                        if (Globalne.TransakcjeUstawieniaKontrolek.Rows[0]["szerokosc"].ToString() == "-1" && Globalne.TransakcjeUstawieniaKontrolek.Rows[0]["wysokosc"].ToString() == "-1")
                        {
                            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                            Globalne.TransakcjeSzerokoscSplitPionowy = -1;
                            return true;
                        }
                        else
                        {
                            this.splitContainerControl1.SplitterPosition = Convert.ToInt32(Globalne.TransakcjeUstawieniaKontrolek.Rows[0]["szerokosc"].ToString());
                            Globalne.TransakcjeSzerokoscSplitPionowy = this.splitContainerControl1.SplitterPosition;
                            return false;
                        }
                    }
                    return false;
            }
            return false;
        }

        private void repCheckZaznaczone_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the handle stored by PobierzRekordZgrida, the check column ZAZNACZONE and key
            // column ID to the shared row-marking helper.
            Klasy.Utils.ZaznaczWierszNaGridzie(sender, e, gcTransakcje, gvTransakcje, iRowHandle, "ZAZNACZONE", "ID", idUzycia);
        }

        private void sbtnDetTranPokazWserwisie_Click(object sender, EventArgs e)
        {
            string nrAukcji = "";
            // Reads the focused row of the auctions detail grid, so nothing happens when that grid
            // is empty.
            nrAukcji = Klasy.Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "NUMER_AUKCJI");

            if (!String.IsNullOrEmpty(nrAukcji))
            {
                // No page is opened here; the looked-up URL is put in a global and MainForm's
                // static ZmienBackStage flag is set.
                Klasy.Globalne.AktualnosciUrlPulpit = Klasy.ProcedurySkladowane.FuncPodajURLPokazWSerwisie(nrAukcji);

                Formularze.MainForm.ZmienBackStage = true;
            }
        }

        private void sbtnDetTranDodajAukcje_Click(object sender, EventArgs e)
        {
            DodajAukcje();
        }

        /// <summary>
        /// Chains two modal dialogs: PrzypiszArtykul picks an article for the focused auction's
        /// ID_ARTYKULU, then DodajAukcje is prepared and shown. Returns true only when the second
        /// dialog was shown; a cancel or any exception returns false, the latter after showing the
        /// exception text.
        /// </summary>
        public bool DodajAukcje()
        {
            try
            {
                PrzypiszArtykul przypArt = new PrzypiszArtykul(Utils.PodajWartoscKomorkiZGridInt(gvDetAukcje, "ID_ARTYKULU"));
                System.Windows.Forms.Screen monitor = Utils.WyswietlNaWskazanymMonitorze(Klasy.Globalne.strMonitorName);

                // Both dialogs open at the top-left corner of the monitor named in
                // Globalne.strMonitorName.
                przypArt.Location = new Point(monitor.Bounds.Location.X, monitor.Bounds.Location.Y);
                przypArt.bDodajArtykul = true;
                przypArt.ShowDialog();

                if (przypArt.bRezultatZamknieciaOkna == true)
                {
                    DodajAukcje dodajAukcje = new DodajAukcje(false, przypArt.produktAllegro);
                    // The article id comes from the dialog, while quantity, price and set variant
                    // below are read for Globalne.iIdWybranegoArtykulu.
                    dodajAukcje.IdArtykulu = przypArt.idWybranegoArtykulu;
                    dodajAukcje.UstawNazweTowaru(Klasy.ProcedurySkladowane.PodajNazweTowaruZAukcji(przypArt.idWybranegoArtykulu));
                    dodajAukcje.UstawSzczegolyTowaru();
                    dodajAukcje.UstawNazweAukcji();
                    dodajAukcje.UstawBackStageViews(false);
                    dodajAukcje.PobierzIloscArtykulu(Klasy.Globalne.iIdWybranegoArtykulu, true);
                    dodajAukcje.PobierzCeneArtykulu(Klasy.Globalne.iIdWybranegoArtykulu, true);

                    // Only a "Zestaw" (set) loads a variant; every other product type gets variant
                    // 0.
                    if (przypArt.rodzajTowaru == "Zestaw")
                    {
                        dodajAukcje.PobierzWariantZestawu(Klasy.Globalne.iIdWybranegoArtykulu);
                    }
                    else
                    {
                        dodajAukcje.idWariantuZestawu = 0;
                    }
                    dodajAukcje.Location = new Point(monitor.Bounds.Location.X, monitor.Bounds.Location.Y);

                    dodajAukcje.WczytajZdjeciaDlaSzczegolow();

                    dodajAukcje.ShowDialog();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Klasy.Utils.InfoMessage(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// After sorting, the global row count is updated and the bar buttons and details are
        /// refreshed at once, without waiting for the timer.
        /// </summary>
        private void gvTransakcje_EndSorting(object sender, EventArgs e)
        {
            Globalne.IloscRekordowNaGridzie = gvTransakcje.RowCount;

            // With no rows or a restricted licence, PobierzRekordZgrida is skipped, so
            // IdTransakcji, nrZamMag and system keep their earlier values.
            if (gvTransakcje.RowCount == 0 || Program.RalsavelAdmin.Licencja.State == PELSANIA.RALSAVEL.Administrator.RalsavelAdmin.LicenseState.Ograniczona)
            {
                ParentMainTransakcjeForm.UstawBarButtonItems();
                this.OdswiezSzczegoly();
                return;
            }
            else
            {
                ParentMainTransakcjeForm.UstawBarButtonItems();
                // Re-reads the focused row first, since sorting can put a different record under
                // the focus.
                this.PobierzRekordZgrida();
                this.OdswiezSzczegoly();
            }
        }

        private void PobierzAukcjeDlaTransakcji()
        {
            // Uses the ID_TRANSAKCJI cell of the focused grid row directly, not the stored
            // IdTransakcji field.
            gcDetAukcje.DataSource = Klasy.ProcedurySkladowane.PobierzAukcjeDlaTransakcji(Klasy.Utils.PodajWartoscKomorkiZGridString(gvTransakcje, "ID_TRANSAKCJI"));
        }

        private void PobierzTransakcjePowiazane()
        {
            if (!String.IsNullOrEmpty(guidGrupy))
                gcDetTransakcjeWgrupie.DataSource = Klasy.ProcedurySkladowane.PobierzTransakcjePowiazane(guidGrupy);
            else
                gcDetTransakcjeWgrupie.DataSource = Klasy.ProcedurySkladowane.PobierzTransakcjePowiazane("");
        }

        /// <summary>
        /// The page's Name is stored so later row changes reload the same tab through
        /// LadujSzczegoly.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            aktywnyTabSzczegolow = xtraTabControl2.SelectedTabPage.Name;
            LadujSzczegoly();
        }

        /// <summary>
        /// Loads data only for the visible detail tab, so hidden tabs cost no queries; an unknown
        /// tab name loads nothing, but the buttons are still updated.
        /// </summary>
        private void LadujSzczegoly()
        {
            if (this.aktywnyTabSzczegolow == "xTabAukcje")
            {
                this.PobierzAukcjeDlaTransakcji();
            }
            else if (this.aktywnyTabSzczegolow == "xTabWiadomosci")
            {
                this.PobierzWiadomosciDlaTransakcji();
            }
            else if (this.aktywnyTabSzczegolow == "xTabPowTransakcje")
            {
                this.PobierzTransakcjePowiazane();
            }
            else if (this.aktywnyTabSzczegolow == "xTabPaczki")
            {
                // Packages and history are keyed by the grid's ID column (the record id), not by
                // ID_TRANSAKCJI.
                this.paczkiKlienta1.PobierzPaczkiKlienta(Utils.PodajWartoscKomorkiZGridInt(this.gvTransakcje, "ID"), "transakcja");
            }
            else if (this.aktywnyTabSzczegolow == "xTabHistoria")
            {
                this.aktywnoscUzytkownika1.idZapisu = Klasy.Utils.PodajWartoscKomorkiZGridInt(this.gvTransakcje, "ID");
                this.aktywnoscUzytkownika1.typZapisu = Enumeratory.TypyZapisu.Transakcja;
                this.aktywnoscUzytkownika1.ZaladujDane();
            }
            UstawButtonyWSzczegolach();
        }
        /// <summary>
        /// Opens the payment dialog for IdTransakcji and the login from OdswiezSzczegoly, and
        /// reloads the list only when the dialog returns OK.
        /// </summary>
        public void PoprawTransakcje()
        {
            RejestrowanieWplaty rejwplty = new RejestrowanieWplaty(IdTransakcji.ToString(), strLoginAllegro);
            if (rejwplty.ShowDialog() == DialogResult.OK)
            {
                WczytajTransakcje();
            }
        }

        public void ZarejestrujWplate()
        {
            // Checks the AukTransakcjeRejWpl permission before any question is asked.
            if (Klasy.Utils.SprawdzDostepDoFunkcji("AukTransakcjeRejWpl") == false)
            {
                Klasy.Utils.InfoMessage("Brak uprawnień do rejestrowania wpłaty!");
                return;
            }

            // Marked rows take priority over the focused row, and each path asks for its own
            // confirmation.
            if (Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Klasy.Utils.Pytanie("Czy chcesz zarejestrować wpłatę ręczną dla zaznaczonych transakcji w kwocie równej wartości transakcji?") == DialogResult.Yes)
                {
                    // 0 is passed instead of a single id when rows are marked.
                    if (Klasy.ProcedurySkladowane.ZarejestrujWplateTransakcji(0))
                    {
                        WczytajTransakcje();
                    }
                }
            }
            else
            {
                if (Klasy.Utils.Pytanie("Czy chcesz zarejestrować wpłatę ręczną dla wybranej transakcji w kwocie wartości transakcji?") == DialogResult.Yes)
                {
                    // Uses idTran, which OdswiezSzczegoly sets from the focused row.
                    if (Klasy.ProcedurySkladowane.ZarejestrujWplateTransakcji(this.idTran))
                    {
                        WczytajTransakcje();
                    }
                }
            }
        }

        public void PokazKlienta()
        {
            // The client is looked up by the login stored in OdswiezSzczegoly.
            Klasy.Wspolne.PokazKlienta(strLoginAllegro);
        }
        public void WyslijWiadomosc()
        {
            // Company and user accounts go through the built-in mail client, with the grid's EMAIL
            // as address and the transaction id in the subject.
            if (Klasy.Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoFirmowe ||
                    Klasy.Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoUzytkownika)
            {
                Klasy.Wspolne.WyslijEmailEpoczta(Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcje, "EMAIL"), "Dot. transakcji Id: " + Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcje, "ID_TRANSAKCJI"), "");
                return;
            }

            if (Klasy.Globalne.enumTypKonta == Enumeratory.KlientPoczty.KontoPrywatne)
            {
                // For private accounts the subject comes first and the address last; any failure
                // is shown as an error message. Other account types send nothing.
                try
                {
                    Klasy.Wspolne.SendMailPopup("Dot. transakcji Id: " + Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcje, "ID_TRANSAKCJI"), "", Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcje, "EMAIL"));
                }
                catch (Exception ex)
                {
                    Klasy.Utils.ErrorMessage(ex.Message);
                }
                return;
            }
        }

        /// <summary>
        /// Turns transactions into warehouse orders. Setting BlokujKolejneZamowienie = 1 forbids a
        /// second order from an already transferred transaction. Marked rows go through the
        /// SynchroProgress dialog; a single focused row is transferred directly after one or two
        /// confirmations.
        /// </summary>
        public void PrzeslijDoWFMag()
        {
            string komunikat = "";
            string strBladZapisu = "";
            int iBlokujKolejneZam = 0;

            iBlokujKolejneZam = Klasy.ProcedurySkladowane.PobierzWartoscParametruInt("BlokujKolejneZamowienie");

            if (Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Klasy.Utils.Pytanie("Czy utworzyć zamówienia w RALSAVEL Mag z zaznaczonych transakcji?") == DialogResult.Yes)
                {
                    // A non-empty result means some marked transactions already have an order.
                    if (!String.IsNullOrEmpty(Klasy.ProcedurySkladowane.SprawdzCzySaTransakcjeZZamowieniem()))
                    {
                        if (iBlokujKolejneZam == 1)
                        {
                            Klasy.Utils.ErrorMessage("Zablokowano możliwość tworzenia kolejnych zamówień do tej samej transakcji." +
                                "\r\nWśród zaznaczonych transakcji są już transakcje przeniesione na zamówienie.");
                            return;
                        }
                        else
                        {
                            if (Klasy.Utils.Pytanie("Wśród zaznaczonych trasakcji są transakcje przeniesione na zamówienie." +
                              "\r\nCzy chcesz mimo to kontynuować i utworzyć z nich nowe zamówienia?") == DialogResult.Yes)
                            {
                                // On this path the list is reloaded only when the progress dialog
                                // returns OK.
                                SynchroProgress sp = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.RealizacjaTransakcji);
                                if (sp.ShowDialog() == DialogResult.OK)
                                {
                                    this.WczytajTransakcje(this.IdTransakcji);
                                }
                            }
                        }
                    }
                    else
                    {
                        SynchroProgress sp = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.RealizacjaTransakcji);
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            // Here the list is reloaded whatever the progress dialog returns.
                            this.WczytajTransakcje(this.IdTransakcji);
                        }
                        else
                        {
                            this.WczytajTransakcje(this.IdTransakcji);
                        }
                    }
                }
            }
            else
            {
                // No is the default, so the transfer runs only after an explicit Yes.
                var rezultatPytania = DialogResult.No;

                // nrZamMag comes from PobierzRekordZgrida; a non-empty value means this
                // transaction already produced an order.
                if (!String.IsNullOrEmpty(nrZamMag))
                {
                    if (iBlokujKolejneZam == 1)
                    {
                        Klasy.Utils.ErrorMessage("Zablokowano możliwość tworzenia kolejnych zamówień do tej samej transakcji." +
                            "\r\nWśród zaznaczonych transakcji są już transakcje przeniesione na zamówienie.");
                        return;
                    }
                    else
                    {
                        komunikat = "Transakcja była już przeniesiona na zamówienie.\r\nCzy chcesz utworzyć nowe zamówienie z tej samej transakcji?";
                    }
                }
                else if (Klasy.ProcedurySkladowane.SprawdzIleAdresowDostawyGrupyTransakcji(IdTransakcji.ToString()) > 1)
                {
                    // A group whose transactions have more than one distinct delivery address gets
                    // this warning, because the order takes the address from the last transaction.
                    komunikat = "Wybrana transakcja jest zgrupowana. Transakcje znajdujące się w tej grupie mają różne adresy dostawy." +
                    "\r\nAdres do zamówienia będzie pochodził z ostatniej transakcji - czy chcesz utworzyć zamówienie mimo to?";
                }
                else
                {
                    komunikat = "Czy utworzyć zamówienie RALSAVEL Mag z wybranej transakcji?";
                }
                // Each branch that does not return sets a message, so exactly one question is
                // asked here.
                if (!String.IsNullOrEmpty(komunikat))
                {
                    rezultatPytania = Klasy.Utils.Pytanie(komunikat);
                    // Clearing the message makes the check below react only to the
                    // shared-positions warning.
                    komunikat = string.Empty;
                }
                // If this check finds shared positions, a second question is asked after a Yes to
                // the first one, and its answer replaces it. A No to either question cancels the
                // transfer.
                if (!String.IsNullOrEmpty(Klasy.ProcedurySkladowane.SprawdzCzySaTransakcjeZPocyjamiZBFOD(Klasy.Utils.PodajWartoscKomorkiZGridString(this.gvTransakcje, "ID_TRANSAKCJI"))))
                {
                    komunikat = "Wybrana transakcja, zawiera pozycje, które znajdują się w innej transakcji." +
                        "\r\nCzy mimo to chcesz utworzyć z niej nowe zamówienie?";
                }
                if (!String.IsNullOrEmpty(komunikat) && rezultatPytania == DialogResult.Yes)
                {
                    rezultatPytania = Klasy.Utils.Pytanie(komunikat);
                }
                if (rezultatPytania == DialogResult.Yes)
                {
                    // An empty string from the procedure means success and triggers a reload; any
                    // other text is shown as the error.
                    strBladZapisu = Klasy.ProcedurySkladowane.PrzeniesTransakcjeDoWFMag(this.IdTransakcji.ToString());

                    if (String.IsNullOrEmpty(strBladZapisu))
                    {
                        this.WczytajTransakcje();
                    }
                    else
                    {
                        Klasy.Utils.ErrorMessage(strBladZapisu);
                    }
                }

            }
        }

        public void DodajDoCzarnejListy()
        {
            // The login stored by OdswiezSzczegoly is passed to the shared blacklist routine.
            Klasy.Wspolne.DodajDoCzarnejListy(strLoginAllegro);
        }

        public void GrupujTransakcje()
        {
            // At least one marked row is needed; otherwise only a hint is shown, and the list is
            // reloaded only when the procedure reports success.
            if (Klasy.Globalne.DictIdZaznaczen.Count > 0)
            {
                if (Klasy.Utils.Pytanie("Czy chcesz zgrupować transakcje aby utworzyć z nich zbiorcze zamówienie w RALSAVEL Mag?") == DialogResult.Yes)
                {
                    if (Klasy.ProcedurySkladowane.GrupujTransakcje())
                    {
                        WczytajTransakcje();
                    }
                }
            }
            else
            {
                Klasy.Utils.InfoMessage("Zaznacz transakcje, które mają być zgrupowane!");
            }
        }

        /// <summary>
        /// Uses idTran of the focused row and, per the question, ungroups the whole group that row
        /// belongs to; the list reloads only on success.
        /// </summary>
        public void RozgrupujTransakcje()
        {
            if (Klasy.Utils.Pytanie("Czy chcesz rozgrupować transakcje z grupy do której należy wybrana transakcja?") == DialogResult.Yes)
            {
                if (Klasy.ProcedurySkladowane.RozgrupujTransakcje(this.idTran))
                {
                    WczytajTransakcje();
                }
            }
        }
    }
}
