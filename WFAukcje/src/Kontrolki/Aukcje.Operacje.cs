/*
 * Runs the auction operations behind the grid's menu: duplicating, relisting, deleting, listing on
 * Allegro, linking to an article and archiving. Each public operation works on the checked rows in
 * Globalne.DictIdZaznaczen when that dictionary is non-empty, and otherwise on the "id" cell of
 * the focused gvAukcje row. A typical path is an authorisation check, a Utils.Pytanie
 * confirmation, per-auction checks through ProcedurySkladowane and RequesyRest, the stored
 * procedure itself, and then WczytajAukcje(strTabName, id) to reload the grid. The menu handlers
 * hide popupAukcje before they delegate. Flows that open dialogs reload the grid from FormClosed
 * handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    public partial class Aukcje : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Duplicates the checked auctions or the focused one. Before copying, each auction is
        /// checked for an article, its details are fetched for status "T", and it is converted to
        /// the REST format when SprawdzCzyAukcjaRest does not return 1.
        /// </summary>
        public void PowielAukcje()
        {
            // Unlike the other operations, this one gates on SprzwdzCzyAutoryzowac returning true
            // rather than on SprawdzWaznoscTokenaRest returning false.
            if (SprzwdzCzyAutoryzowac())
            {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezb\u0119dne do pracy programu.");
                return;
            }
            int id = 0;
            // A non-empty checked-row dictionary switches to group mode, and the focused row is
            // then ignored.
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                DialogResult result = Utils.Pytanie("Czy powieli\u0107 zaznaczone aukcje?");
                if (result == DialogResult.Yes)
                {
                    // strAukcje collects the quoted titles of the converted auctions, and licznik
                    // counts them. Example: if the auctions "A" and "B" are converted, strAukcje
                    // becomes "A", "B" with quotes and licznik is 2, which selects the plural
                    // message below.
                    string strAukcje = "";
                    int licznik = 0;
                    // The dictionary values are auction ids. The keys are not read here.
                    foreach (KeyValuePair<int, int> aukcja in Globalne.DictIdZaznaczen)
                    {
                        int iIdArtykul = ProcedurySkladowane.ZwrocIdArtykuluAukcji(aukcja.Value);
                        string strStatus = ProcedurySkladowane.FuncPodajKodStatusuAukcji(aukcja.Value);
                        // Any auction without an article aborts the whole operation, although
                        // auctions converted in earlier iterations stay converted and the
                        // duplicate is never made.
                        if (iIdArtykul == 0)
                        {
                            Utils.ErrorMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\" nie posiada przypisanego artyku\u0142u. Operacja została przerwana.");
                            return;
                        }
                        // For status "T", PobierzSzczegolyAukcji returning an empty string is
                        // treated as success and moves on to the next auction. Any non-empty
                        // return is shown as a parameter download error and aborts.
                        if (strStatus == "T")
                        {
                            if (string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), aukcja.Value, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                                continue;
                            else
                            {
                                Utils.ErrorMessage("B\u0142\u0105d pobrania parematórw aukcji. Operacja została przerwana.");
                                return;
                            }
                        }
                        else if (strStatus == "Y" || strStatus == "Z")
                        {
                            // For statuses "Y" and "Z", the test is the opposite of the "T"
                            // branch: conversion is considered only when the details call returns
                            // a non-empty string. An empty result leaves the auction untouched.
                            if (!string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), aukcja.Value, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                            {
                                if (ProcedurySkladowane.SprawdzCzyAukcjaRest(aukcja.Value) != 1)
                                {
                                    // The first title starts the list and later titles are
                                    // appended with a comma separator. The title is fetched again
                                    // on each use.
                                    if (licznik == 0)
                                        strAukcje = "\"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\"";
                                    else
                                        strAukcje += ", \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\"";
                                    licznik++;
                                    ProcedurySkladowane.KonwertujAukcjeNaRest(aukcja.Value);
                                }
                            }
                        }
                        else
                        {
                            // Auctions with any other status skip the REST call and are converted
                            // whenever they are not yet in the REST format.
                            if (ProcedurySkladowane.SprawdzCzyAukcjaRest(aukcja.Value) != 1)
                            {
                                if (licznik == 0)
                                    strAukcje = "\"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\"";
                                else
                                    strAukcje += ", \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\"";
                                licznik++;
                                ProcedurySkladowane.KonwertujAukcjeNaRest(aukcja.Value);
                            }
                        }
                    }

                    // No message appears when licznik is 0, that is, when nothing needed
                    // conversion.
                    if (licznik > 1)
                        Utils.InfoMessage("Aukcje " + strAukcje + " s\u0105 niezgodne z nowym api allegro. Została przeprowadzona ich konwersja i do wystawienia wymagane jest uzupe\u0142nienie ich parametórów.");
                    else if (licznik == 1)
                        Utils.InfoMessage("Aukcja " + strAukcje + " jest niezgodna z nowym api allegro. Została przeprowadzona jej konwersja i do wystawienia wymagane jest uzupe\u0142nienie parametórów aukcji.");

                    // In group mode the id argument is 0, as with UsunAukcje(0) and
                    // WystawAukcjePonownie(0), so the checked auctions are not passed in. The
                    // returned id is used to focus the reloaded grid without the > 0 check that
                    // the single-row branch makes.
                    id = ProcedurySkladowane.PowielAukcje(0, 1);
                    WczytajAukcje(strTabName, id);
                    bSelectedTabChenged = true;
                    UstawSzerokoscSplitteraPionowego();
                    UstawWysykoscSplitteraPoziomego();
                    // Clears the row checks once the copy is made, so the next operation falls
                    // back to single-row mode.
                    Utils.OdznaczWszystko(iRowHandle, gvAukcje, "ZAZNACZONE", popupAukcje);
                }
            }
            else
            {

                DialogResult result = Utils.Pytanie("Czy powieli\u0107 wybraną aukcję?");
                if (result == DialogResult.Yes)
                {
                    // Reads the auction id from the "id" column of the focused grid row.
                    int iIdAukcji = Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id");
                    string strStatus = ProcedurySkladowane.FuncPodajKodStatusuAukcji(iIdAukcji);
                    if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(iIdAukcji) == 0)
                    {
                        Utils.ErrorMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(iIdAukcji) + "\" nie posiada przypisanego artyku\u0142u. Operacja została przerwana.");
                        return;
                    }
                    // Same status rules as the group branch, except that a successful "T" fetch
                    // simply falls through to duplication.
                    if (strStatus == "T")
                    {
                        if (!string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), iIdAukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                        {
                            Utils.ErrorMessage("B\u0142\u0105d pobrania parematórw aukcji. Operacja została przerwana.");
                            return;
                        }
                    }
                    else if (strStatus == "Y" || strStatus == "Z")
                    {
                        if (!string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), iIdAukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                        {
                            if (ProcedurySkladowane.SprawdzCzyAukcjaRest(iIdAukcji) != 1)
                            {
                                // In single-row mode the conversion notice is shown before the
                                // conversion runs and does not include the title.
                                Utils.InfoMessage("Aukcja jest niezgodna z nowym api allegro. Została przeprowadzona jej konwersja i do wystawienia wymagane jest uzupe\u0142nienie parametórów aukcji.");
                                ProcedurySkladowane.KonwertujAukcjeNaRest(iIdAukcji);
                            }
                        }
                    }
                    else
                    {
                        if (ProcedurySkladowane.SprawdzCzyAukcjaRest(iIdAukcji) != 1)
                        {
                            Utils.InfoMessage("Aukcja jest niezgodna z nowym api allegro. Została przeprowadzona jej konwersja i do wystawienia wymagane jest uzupe\u0142nienie parametórów aukcji.");
                            ProcedurySkladowane.KonwertujAukcjeNaRest(iIdAukcji);
                        }
                    }

                    // The return value is treated as the new auction's id. Values of 0 or below
                    // skip the reload and layout refresh.
                    id = ProcedurySkladowane.PowielAukcje(iIdAukcji, 1);

                    if (id > 0)
                    {
                        WczytajAukcje(strTabName, id);
                        bSelectedTabChenged = true;
                        UstawSzerokoscSplitteraPionowego();
                        UstawWysykoscSplitteraPoziomego();
                    }
                }
            }
        }

        /// <summary>
        /// Relists ended auctions, either with a new listing through WystawAukcjePonownie or by
        /// resuming under the same number through ReaktywujAukcje or the WznawianieAukcji dialog.
        /// Validation mirrors PowielAukcje, but auctions not yet in the REST format abort the
        /// operation instead of being converted.
        /// </summary>
        public void WystawAukcjePonownie()
        {
            int id = 0;

            // Needs a valid REST token before anything else is asked.
            if (!Utils.SprawdzWaznoscTokenaRest())
            {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezb\u0119dne do pracy programu.");
                return;
            }

            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                DialogResult result = Utils.Pytanie("Czy wystawi\u0107 natychmiast ponownie zaznaczone aukcje?");
                if (result == DialogResult.Yes)
                {
                    // Each checked auction is validated before the "same number" question. The
                    // first failure aborts, so no auction is relisted unless all of them pass.
                    foreach (KeyValuePair<int, int> aukcja in Globalne.DictIdZaznaczen)
                    {
                        if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(aukcja.Value) == 0)
                        {
                            Utils.ErrorMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\" nie posiada przypisanego artyku\u0142u. Operacja została przerwana.");
                            return;
                        }
                        string strStatus = ProcedurySkladowane.FuncPodajKodStatusuAukcji(aukcja.Value);
                        // For status "T", an empty details result counts as success. A non-empty
                        // one is reported as an error that names the auction.
                        if (strStatus == "T")
                        {
                            if (string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), aukcja.Value, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                                continue;
                            else
                            {
                                Utils.ErrorMessage("B\u0142\u0105d pobrania parematórw aukcji \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\". Operacja została przerwana.");
                                return;
                            }
                        }
                        else if (strStatus == "Y" || strStatus == "Z")
                        {
                            // For "Y" and "Z", a non-empty details result always aborts: with a
                            // conversion hint when the auction is not REST, and otherwise with a
                            // download error. An empty result and any other status let the auction
                            // through.
                            if (!string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), aukcja.Value, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                            {
                                if (ProcedurySkladowane.SprawdzCzyAukcjaRest(aukcja.Value) != 1)
                                {
                                    Utils.InfoMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\" nie jest zgodna z nowym REST api allegro. Aby wystawi\u0107 aukcje nale\u017cy powieli\u0107 j\u0105 i uzupe\u0142ni\u0107 parametry aukcji. Operacja została przerwana.");
                                    return;
                                }
                                else
                                {
                                    Utils.ErrorMessage("B\u0142\u0105d pobrania parematórw aukcji \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\". Operacja została przerwana.");
                                    return;
                                }
                            }
                        }
                    }


                    // Answering No makes a new listing and Yes resumes with the same number. Any
                    // other dialog result does nothing.
                    result = Utils.Pytanie("Czy wznowi\u0107 aukcje z tym samym numerem");
                    if (result == DialogResult.No)
                    {
                        // Group relisting passes 0 instead of an id. A positive return shows the
                        // success message.
                        id = ProcedurySkladowane.WystawAukcjePonownie(0);
                        if (id > 0)
                        {
                            Utils.InfoMessage("Aukcja została wystawiona.");
                            // The reload focuses the id of the currently focused row, not the
                            // returned id.
                            WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
                        }
                    }
                    else if (result == DialogResult.Yes)
                    {
                        // Every checked auction is reactivated separately. A return of -1 marks a
                        // failure without stopping the loop, and any other value counts as
                        // success.
                        bool bCzyWszystkoWystawione = true;
                        foreach (KeyValuePair<int, int> aukcja in Globalne.DictIdZaznaczen)
                        {
                            id = ProcedurySkladowane.ReaktywujAukcje(aukcja.Value);
                            if (id == -1) bCzyWszystkoWystawione = false;
                        }

                        // The grid is reloaded in both outcomes. Only the message changes: a
                        // partial-failure notice or the success notice.
                        if (!bCzyWszystkoWystawione)
                        {
                            Utils.InfoMessage("Niekt\u00f3re z zaznaczonych aukcji nie zostały wystawione. Mo\u017ce być to spowodowane przedawnieniem aukcji lub stanem zerowym.");
                            WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
                        }
                        else
                        {
                            Utils.InfoMessage("Aukcje zostały wystawione.");
                            WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
                        }
                    }
                }
            }
            else
            {
                DialogResult result = Utils.Pytanie("Czy wystawi\u0107 natychmiast wybraną aukcję?");
                if (result == DialogResult.Yes)
                {
                    // The single-row branch uses the focused row and applies the same article and
                    // status checks as the group branch.
                    int iIdAukcji = Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id");
                    if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(iIdAukcji) == 0)
                    {
                        Utils.ErrorMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(iIdAukcji) + "\" nie posiada przypisanego artyku\u0142u. Operacja została przerwana.");
                        return;
                    }
                    string strStatus = ProcedurySkladowane.FuncPodajKodStatusuAukcji(iIdAukcji);
                    if (strStatus == "T")
                    {
                        // For status "T", a non-empty response is treated as an error and the
                        // operation stops.
                        string strParam = RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), iIdAukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value);
                        if (!string.IsNullOrEmpty(strParam))
                        {
                            Utils.ErrorMessage("B\u0142\u0105d pobrania parematórw aukcji. Operacja została przerwana.");
                            return;
                        }
                    }
                    else if (strStatus == "Y" || strStatus == "Z")
                    {
                        if (!string.IsNullOrEmpty(RequesyRest.PobierzSzczegolyAukcji(ProcedurySkladowane.PobierzBearer(), iIdAukcji, Globalne.ConnectionString, (int)Globalne.IdKonfiguracji.Value)))
                        {
                            if (ProcedurySkladowane.SprawdzCzyAukcjaRest(iIdAukcji) != 1)
                            {
                                Utils.InfoMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(iIdAukcji) + "\" nie jest zgodna z nowym REST api allegro. Aby wystawi\u0107 aukcje nale\u017cy powieli\u0107 j\u0105 i uzupe\u0142ni\u0107 parametry aukcji. Operacja została przerwana.");
                                return;
                            }
                            else
                            {
                                Utils.ErrorMessage("B\u0142\u0105d pobrania parematórw aukcji. Operacja została przerwana.");
                                return;
                            }
                        }
                    }

                    // id starts at 0 and stays 0 if the answer is neither Yes nor No, so nothing
                    // is reported.
                    result = Utils.Pytanie("Czy wznowi\u0107 aukcje z tym samym numerem");
                    if (result == DialogResult.No)
                    {
                        id = ProcedurySkladowane.WystawAukcjePonownie(iIdAukcji);
                    }
                    else if (result == DialogResult.Yes)
                    {
                        // Resuming with the same number goes through the WznawianieAukcji dialog.
                        // OK takes the auction's own id as the result.
                        Formularze.WznawianieAukcji _WznawianieAukcji = new Formularze.WznawianieAukcji(iIdAukcji);
                        if (_WznawianieAukcji.ShowDialog() == DialogResult.OK)
                        {
                            id = iIdAukcji;
                        }
                        else
                        {
                            // Cancelling the dialog sets -1, so the success message and reload
                            // below are skipped.
                            id = -1;
                        }
                    }
                    // A positive id from either path shows the success message and reloads the
                    // grid focused on that id.
                    if (id > 0)
                    {
                        Utils.InfoMessage("Aukcja została wystawiona.");
                        WczytajAukcje(strTabName, id);
                    }
                }
            }
        }

        /// <summary>
        /// Hides the context menu before deleting.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.popupAukcje.HidePopup();
            UsunAukcje();
        }

        /// <summary>
        /// Deletes the checked auctions or the focused one after confirmation, then reloads the
        /// current tab.
        /// </summary>
        public void UsunAukcje()
        {
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                DialogResult result = Utils.Pytanie("Czy usun\u0105\u0107 zaznaczone aukcje?");
                if (result == DialogResult.Yes)
                {
                    // In group mode the procedure gets 0 instead of an id. The stored selection is
                    // cleared only after the grid reloads.
                    ProcedurySkladowane.UsunAukcje(0);
                    bSelectedTabChenged = true;
                    WczytajAukcje(strTabName);
                    ProcedurySkladowane.UsunWszystkieZaznaczenia();
                }
            }
            else
            {
                DialogResult result = Utils.Pytanie("Czy usun\u0105\u0107 wybraną aukcję?");
                if (result == DialogResult.Yes)
                {
                    // The id is read from the focused row before the reload changes the focus.
                    ProcedurySkladowane.UsunAukcje(Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
                    bSelectedTabChenged = true;
                    WczytajAukcje(strTabName);

                }
            }
        }

        /// <summary>
        /// Hides the context menu before listing.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupAukcje.HidePopup();
            WystawAukcje();
        }

        /// <summary>
        /// Lists auctions on Allegro. In group mode this goes through the SynchroProgress dialog.
        /// For a single auction it calls ProcedurySkladowane.WystawAukcje directly and shows its
        /// error text on failure.
        /// </summary>
        public void WystawAukcje()
        {
            if (!Utils.SprawdzWaznoscTokenaRest())
            {
                Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezb\u0119dne do pracy programu.");
                return;
            }
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                // A pre-check runs over all checked auctions before confirmation. The first
                // auction that is neither status "T" nor in the REST format is converted and stops
                // the operation. Earlier auctions are not changed.
                foreach (KeyValuePair<int, int> aukcja in Globalne.DictIdZaznaczen)
                {
                    string strStatus = ProcedurySkladowane.FuncPodajKodStatusuAukcji(aukcja.Value);
                    if (strStatus != "T" && ProcedurySkladowane.SprawdzCzyAukcjaRest(aukcja.Value) != 1)
                    {
                        ProcedurySkladowane.KonwertujAukcjeNaRest(aukcja.Value);
                        Utils.InfoMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(aukcja.Value) + "\" nie jest zgodna z nowym REST api allegro. Zostanie przeprowadzona jej kowersja po której nale\u017cy uzupe\u0142ni\u0107 parametry aukcji przed jej wystawieniem. Operacja została przerwana.");
                        return;
                    }
                }

                // The confirmation is asked only once every checked auction has passed the format
                // check.
                DialogResult result = Utils.Pytanie("Czy wystawi\u0107 zaznaczone aukcje w Allegro?");
                if (result == DialogResult.Yes)
                {
                    // The group listing runs inside the progress dialog as the
                    // WystawianieGrupowoAukcji operation.
                    Formularze.SynchroProgress _SynchroProgress = new Formularze.SynchroProgress(Enumeratory.SynchronizacjaOperacje.WystawianieGrupowoAukcji);
                    // On OK the row checks are cleared before the reload. Any other result still
                    // reloads but keeps the checks, so the operation can be repeated.
                    if (_SynchroProgress.ShowDialog() == DialogResult.OK)
                    {
                        bSelectedTabChenged = true;
                        Utils.OdznaczWszystko(iRowHandle, gvAukcje, "ZAZNACZONE", popupAukcje);
                        WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));

                    }
                    else
                    {
                        WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
                    }
                }
            }
            else
            {
                // The single-row path applies the same format rule: a non-REST auction with a
                // status other than "T" is converted and listing stops.
                int iIdAukcji = Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id");
                string strStatus = ProcedurySkladowane.FuncPodajKodStatusuAukcji(iIdAukcji);
                if (strStatus != "T" && ProcedurySkladowane.SprawdzCzyAukcjaRest(iIdAukcji) != 1)
                {
                    ProcedurySkladowane.KonwertujAukcjeNaRest(iIdAukcji);
                    Utils.InfoMessage("Aukcja \"" + ProcedurySkladowane.FuncPodajTytulAukcji(iIdAukcji) + "\" nie jest zgodna z nowym REST api allegro. Zostanie przeprowadzona jej kowersja po której nale\u017cy uzupe\u0142ni\u0107 parametry aukcji przed jej wystawieniem. Operacja została przerwana.");
                    return;
                }

                DialogResult result = Utils.Pytanie("Czy wystawi\u0107 wybraną aukcję w Allegro?");

                // Receives the error text from WystawAukcje. It is shown only when the call
                // returns false.
                string strErrMesage = string.Empty;
                if (result == DialogResult.Yes)
                {
                    // On success the grid reloads focused on the same auction.
                    if (ProcedurySkladowane.WystawAukcje((int)Globalne.IdKonfiguracji.Value, iIdAukcji,out strErrMesage))
                    {
                        bSelectedTabChenged = true;
                        WczytajAukcje(strTabName, iIdAukcji);
                    }
                    else
                        Utils.ErrorMessage(strErrMesage);
                }
            }
        }

        /// <summary>
        /// Hides the context menu before opening the article assignment.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.popupAukcje.HidePopup();
            PrzypiszArtykul();
        }

        /// <summary>
        /// Links auctions to a warehouse article, either automatically in AutoKojarzArt or by hand
        /// in PrzypiszArtykul. Both dialogs are modal, and the grid is refreshed from their
        /// FormClosed handlers.
        /// </summary>
        public void PrzypiszArtykul()
        {
            // The screen is found from the configured monitor name. Each PrzypiszArtykul dialog is
            // placed at the top-left corner of its bounds.
            Screen srMonitor = Utils.WyswietlNaWskazanymMonitorze(Globalne.strMonitorName);
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                // A positive count makes the user confirm a reassignment before the manual dialog
                // opens. The automatic option is offered only when the count is not positive.
                if (ProcedurySkladowane.SprawdzPrzypisaneTowaryDoAukcji() > 0)
                {
                    if (Utils.Pytanie("Wśród zaznaczonych aukcji, znajdują się aukcje już skojarzone z towarem.\r\nPrzypisanie innego towaru spowoduje zmianę we wszystkich istniejących transakcjach.\r\nCzy chcesz mimo to skojarzyć aukcje z nowym towarem?")
                        == DialogResult.Yes)
                    {
                        // Constructor argument 0 means no preselected article in group mode. The
                        // number and title shown come from the focused row, not from the checked
                        // ones.
                        Formularze.PrzypiszArtykul przypiszArtykul = new Formularze.PrzypiszArtykul(0);
                        // The handler is attached before ShowDialog so that the reload runs when
                        // the dialog closes.
                        przypiszArtykul.FormClosed += new FormClosedEventHandler(przypiszArtykul_FormClosed);
                        przypiszArtykul.NrAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "numer_aukcji");
                        przypiszArtykul.TytulAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "tytul");
                        przypiszArtykul.Location = new Point(srMonitor.Bounds.Location.X, srMonitor.Bounds.Location.Y);
                        przypiszArtykul.ShowDialog();
                    }
                }
                else
                {
                    // Yes starts automatic matching and No falls through to a further question
                    // about manual assignment.
                    if (Utils.Pytanie("Czy chcesz wykonać kojarzenie aukcji z towarem automatycznie na podstawie kodu kreskowego lub indeksu katalogowego towaru z RALSAVEL-Mag.\r\nWybranie opcji Nie, umożliwi przypisanie aukcji z ręcznie wybranym towarem.")
                        == DialogResult.Yes)
                    {
                        // Only the automatic path needs a valid REST token. The manual path does
                        // not check it.
                        if (!Utils.SprawdzWaznoscTokenaRest())
                        {
                            Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezb\u0119dne do pracy programu.");
                            return;
                        }
                        // Copies the checked auction ids (the dictionary values) into the list
                        // that AutoKojarzArt receives.
                        List<int> lIdAukcji = new List<int>();
                        foreach (KeyValuePair<int, int> aukcja in Globalne.DictIdZaznaczen)
                        {
                            lIdAukcji.Add(aukcja.Value);
                        }
                        Form _AutoKojarzArt = new Formularze.AutoKojarzArt(lIdAukcji);
                        _AutoKojarzArt.FormClosed += new FormClosedEventHandler(AutoKojarzArt_FormClosed);
                        _AutoKojarzArt.ShowDialog();
                    }
                    else
                    {
                        // The manual path asks for a second confirmation in group mode only.
                        if (Utils.Pytanie("Czy chcesz skojarzyć zaznaczone aukcje z towarem?")
                    == DialogResult.Yes)
                        {
                            Formularze.PrzypiszArtykul przypiszArtykul = new Formularze.PrzypiszArtykul(0);
                            przypiszArtykul.FormClosed += new FormClosedEventHandler(przypiszArtykul_FormClosed);
                            przypiszArtykul.NrAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "numer_aukcji");
                            przypiszArtykul.TytulAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "tytul");
                            przypiszArtykul.Location = new Point(srMonitor.Bounds.Location.X, srMonitor.Bounds.Location.Y);
                            przypiszArtykul.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                // The single-auction check uses Globalne.IdAukcji. The automatic path below uses
                // the id of the focused grid row.
                int iIdArtykulu = ProcedurySkladowane.ZwrocIdArtykuluAukcji(Globalne.IdAukcji);
                // A positive article id opens the manual dialog preselected with that article,
                // after a warning about existing transactions.
                if (iIdArtykulu > 0)
                {
                    if (Utils.Pytanie("Aukcja jest skojarzona z towarem. Przypisanie innego towaru spowoduje zmianę\r\nwe wszystkich istniejących transakcjach.\r\nCzy chcesz mimo to skojarzyć aukcję z nowym towarem?")
                        == DialogResult.Yes)
                    {
                        Formularze.PrzypiszArtykul przypiszArtykul = new Formularze.PrzypiszArtykul(iIdArtykulu);
                        przypiszArtykul.FormClosed += new FormClosedEventHandler(przypiszArtykul_FormClosed);
                        przypiszArtykul.NrAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "numer_aukcji");
                        przypiszArtykul.TytulAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "tytul");
                        przypiszArtykul.Location = new Point(srMonitor.Bounds.Location.X, srMonitor.Bounds.Location.Y);
                        przypiszArtykul.ShowDialog();
                    }
                }
                else
                {
                    if (Utils.Pytanie("Czy chcesz wykonać kojarzenie aukcji z towarem automatycznie na podstawie kodu kreskowego lub indeksu katalogowego towaru z RALSAVEL-Mag.\r\nWybranie opcji Nie, umożliwi przypisanie aukcji z ręcznie wybranym towarem.")
                        == DialogResult.Yes)
                    {
                        if (!Utils.SprawdzWaznoscTokenaRest())
                        {
                            Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezb\u0119dne do pracy programu.");
                            return;
                        }
                        // Automatic matching for one auction gets a one-item list holding the
                        // focused row's id.
                        Form _AutoKojarzArt = new Formularze.AutoKojarzArt(new List<int> { Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id") });
                        _AutoKojarzArt.FormClosed += new FormClosedEventHandler(AutoKojarzArt_FormClosed);
                        _AutoKojarzArt.ShowDialog();
                    }
                    else
                    {
                        // Here iIdArtykulu is 0 or less, so the manual dialog opens without a
                        // valid preselected article.
                        Formularze.PrzypiszArtykul przypiszArtykul = new Formularze.PrzypiszArtykul(iIdArtykulu);
                        przypiszArtykul.FormClosed += new FormClosedEventHandler(przypiszArtykul_FormClosed);
                        przypiszArtykul.NrAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "numer_aukcji");
                        przypiszArtykul.TytulAukcji = Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "tytul");
                        przypiszArtykul.Location = new Point(srMonitor.Bounds.Location.X, srMonitor.Bounds.Location.Y);
                        przypiszArtykul.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Detaches itself from the closing dialog and reloads the grid only when the dialog
        /// reports that an article was assigned.
        /// </summary>
        private void przypiszArtykul_FormClosed(object sender, FormClosedEventArgs e)
        {
            (sender as Formularze.PrzypiszArtykul).FormClosed -= new FormClosedEventHandler(przypiszArtykul_FormClosed);
            // The reload keeps focus on the currently focused row's id.
            if ((sender as Formularze.PrzypiszArtykul).bPrzypisanoArtykul)
                WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        }

        /// <summary>
        /// Detaches itself and always reloads, because AutoKojarzArt reports no result here.
        /// </summary>
        private void AutoKojarzArt_FormClosed(object sender, FormClosedEventArgs e)
        {
            (sender as Formularze.AutoKojarzArt).FormClosed -= new FormClosedEventHandler(AutoKojarzArt_FormClosed);
            WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(this.gvAukcje, "id"));
        }

        /// <summary>
        /// Moves auctions to the archive for the current configuration and user, with no
        /// confirmation prompt.
        /// </summary>
        public void ArchiwizujAukcje()
        {
            // In group mode the string "0" goes in place of an auction number. On success the
            // local checked-row dictionary is cleared after the reload.
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                if (ProcedurySkladowane.PrzeniesDoArchiwum((int)Globalne.IdKonfiguracji.Value, "0", Globalne.IdUzytkownika.Value))
                {
                    bSelectedTabChenged = true;
                    WczytajAukcje(strTabName);
                    Globalne.DictIdZaznaczen.Clear();
                }
            }
            else
            {
                // Rows without an auction number are skipped silently and nothing is archived.
                if (!string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "numer_aukcji")))
                {
                    // The single-row archive is keyed by auction number, not by the id used
                    // elsewhere in this file.
                    if (ProcedurySkladowane.PrzeniesDoArchiwum((int)Globalne.IdKonfiguracji.Value, Utils.PodajWartoscKomorkiZGridString(this.gvAukcje, "numer_aukcji"), Globalne.IdUzytkownika.Value))
                    {
                        bSelectedTabChenged = true;
                        WczytajAukcje(strTabName);

                    }
                }
            }
        }
    }
}
