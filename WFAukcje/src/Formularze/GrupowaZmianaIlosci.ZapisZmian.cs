/*
 * Runs the bulk change of the listed auctions on a background worker and drives the form's
 * calculate buttons and mode controls. The worker first sets quantity and/or price for each tree
 * node, as chosen by radioGroupOpcjaZmian (0 quantity, 1 price, 2 both). It then walks the
 * thumbnail rows. For each selected auction it stages extra fields in a temporary store and sends
 * them through a REST request, and it finishes with group ending, renewal and stock/price sync
 * flags. Failures go into dtBledy with a prefix (ZI, ZC, ZM, ZD); RunWorkerCompleted shows them
 * and closes the form with OK unless the error field was set. The calculate buttons fill the
 * tree's ilosc and nowa_cena_kt cells that the worker later reads, and the combos and spin edits
 * keep radioGroupOpcjaZmian in step.
 */
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    public partial class GrupowaZmianaIlosci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on the worker thread, so every change to a control goes through Invoke. Each phase
        /// only adds to dtBledy and does not stop the loop, so one failing auction does not block
        /// the rest.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // An empty string here means the call succeeded; any other text is treated as that
            // call's error message.
            String szResult = "";
            string szResult2 = "";
            string bledyStr = "";
            string nrAukcji = "";
            string blad = "";
            string tytul = "";
            int idAukcji = 0;

            // Registers the skin and applies the shared look-and-feel before the progress image
            // and labels are changed.
            Program.RejestrujSkorkeRalsavel();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.Assign(Utils._look);

            pictureProgress.Invoke(
                (MethodInvoker)delegate
                {
                    pictureProgress.Image = Properties.Resources.animacja_allegro1;
                }
            );

            // Saving is disabled and the cancel button relabelled while the run is in progress;
            // the error path further down relabels it again.
            this.Invoke(
                (MethodInvoker)delegate
                {
                    sbtnZapisz.Enabled = false;
                    sBtnAnuluj.Text = "Przerwij";
                }
            );


            // All phases, including thumbnails, extra data, ending, renewal and sync, sit inside
            // this check, so a tree with no nodes does no work at all.
            if (treeListAukcje.Nodes.Count > 0)
            {
                foreach (TreeListNode nodeFirstLevel in treeListAukcje.Nodes)
                {
                    szResult = "";
                    szResult2 = "";
                    // Invoke blocks until the delegate has run on the UI thread, so the label
                    // always shows the auction of the current node before its calls are made.
                    lblSynchro.Invoke(
                            (MethodInvoker)delegate
                            {
                                if ((int)radioGroupOpcjaZmian.EditValue == 0)
                                    lblSynchro.Text = String.Format("Trwa zmiana ilości w aukcji\r\n{0}.\r\nProszę czekać...", nodeFirstLevel["aukcja"].ToString());
                                else if ((int)radioGroupOpcjaZmian.EditValue == 2)
                                    lblSynchro.Text = String.Format("Trwa zmiana ilości i ceny w aukcji\r\n{0}.\r\nProszę czekać...", nodeFirstLevel["aukcja"].ToString());
                                else if ((int)radioGroupOpcjaZmian.EditValue == 1)
                                    lblSynchro.Text = String.Format("Trwa zmiana ceny w aukcji\r\n{0}.\r\nProszę czekać...", nodeFirstLevel["aukcja"].ToString());
                            }
                        );

                    // In mode 2 both this quantity call and the price call below run for the same
                    // node, each with its own result variable.
                    if ((int)radioGroupOpcjaZmian.EditValue == 0 || (int)radioGroupOpcjaZmian.EditValue == 2)
                        szResult = ProcedurySkladowane.ZmienIloscAukcji2(nodeFirstLevel["numer"].ToString(), Convert.ToInt32(nodeFirstLevel["id"]), Convert.ToInt32(nodeFirstLevel["ilosc"]));
                    if ((int)radioGroupOpcjaZmian.EditValue == 1 || (int)radioGroupOpcjaZmian.EditValue == 2)
                        szResult2 = ProcedurySkladowane.ZmienCeneAukcjiREST(nodeFirstLevel["numer"].ToString(), Convert.ToInt32(nodeFirstLevel["id"]), (decimal)nodeFirstLevel["nowa_cena_kt"]);

                    // When both calls fail, only the quantity error is recorded, with the ZI:
                    // prefix. The price error is kept only when the quantity call succeeded or did
                    // not run.
                    if (szResult != "" || szResult2 != "")
                    {
                        if (szResult != "")
                            bledyStr = "ZI:" + szResult;
                        else
                            bledyStr = "ZC:" + szResult2;

                        if (!String.IsNullOrEmpty(bledyStr))
                            dtBledy.Rows.Add(new object[] { bledyStr, nodeFirstLevel["aukcja"].ToString(), nodeFirstLevel["tytul"].ToString(), nodeFirstLevel["artykul"].ToString(), nodeFirstLevel["indeks_katalogowy"].ToString(), nodeFirstLevel["indeks_handlowy"].ToString() });
                    }
                }

                if (chkMiniaturkiAukcji.Checked)
                {

                    // The loop bound comes from the grid view, while the rows are read from
                    // dtAukcjeMianiatury. The view must therefore never count more rows than the
                    // table holds.
                    for (int i = 0; i < gvListaAukcjiZdjecia.DataRowCount; i++)
                    {
                        idAukcji = Convert.ToInt32(dtAukcjeMianiatury.Rows[i]["ID"]);
                        nrAukcji = dtAukcjeMianiatury.Rows[i]["NUMER_AUKCJI"].ToString();

                        lblSynchro.Invoke((MethodInvoker)delegate
                        {
                            // Because Invoke is synchronous, the captured i and nrAukcji still
                            // hold this iteration's values when the label text is built; i + 1
                            // gives a one-based position, such as 3 of 10.
                            lblSynchro.Text = string.Format(tmpOpisZmianMiniatury, nrAukcji, (i + 1), dtAukcjeMianiatury.Rows.Count);
                        });


                        // Both branches set a non-empty message, so each thumbnail row adds a ZM:
                        // entry to dtBledy. The text depends on whether PodajBase64Zdjecia returns
                        // data for the chosen photo type.
                        if (!string.IsNullOrEmpty(PodajBase64Zdjecia(i, Convert.ToInt32(rgTypZdjecia.EditValue))))
                            blad = "Operacja niedozwolona.";
                        else
                            blad = "Brak zdjęcia w bazie dla towaru";

                        if (!String.IsNullOrEmpty(blad))
                            dtBledy.Rows.Add(new object[] { "ZM:" + blad, dtAukcjeMianiatury.Rows[i]["TYTUL"].ToString(), dtAukcjeMianiatury.Rows[i]["NUMER_AUKCJI"].ToString(), dtAukcjeMianiatury.Rows[i]["ARTYKUL"].ToString(), dtAukcjeMianiatury.Rows[i]["INDEKS_KATALOGOWY"].ToString(), dtAukcjeMianiatury.Rows[i]["INDEKS_HANDLOWY"].ToString() });

                    }
                }


                // For each selected auction, enabled options follow one rule. With an auction
                // number, the value goes to the temporary field store and its REST field name is
                // added to listaPol; without a number, it is written straight to the permanent
                // field.
                for (int i = 0; i < dtAukcjeZaznaczone.Rows.Count; i++)
                {
                    // Collects the REST field names for this auction only; it is passed to
                    // ZwrocJsonDoGrupowejZmianyIlosci to say which fields to send.
                    List<string> listaPol = new List<string>();

                    // Reset per auction so an error from the previous row is not recorded again
                    // against this one.
                    blad = string.Empty;
                    idAukcji = Convert.ToInt32(dtAukcjeZaznaczone.Rows[i]["ID"]);
                    nrAukcji = dtAukcjeZaznaczone.Rows[i]["NUMER_AUKCJI"].ToString();


                    // Temporary fields are cleared both before and after each auction, so
                    // leftovers from an earlier run cannot enter this auction's request.
                    ProcedurySkladowane.UsunPolaAukcjiTmp(idAukcji);

                    lblSynchro.Invoke((MethodInvoker)delegate
                    {
                        lblSynchro.Text = string.Format(tmpOpisZmianDaneDodatkowe, nrAukcji, (i+1), dtAukcjeZaznaczone.Rows.Count);
                    });

                    #region DANE DODATKOWE


                    if (chkJednostka.Checked)
                    {
                        if (!String.IsNullOrEmpty(nrAukcji))
                        {
                            // The unit is stored as the combo's selected index turned into text,
                            // not as its display text.
                            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestSztukKomplet, 1, (cmbJednostka.SelectedIndex.ToString()), 0);
                            listaPol.Add("unit");
                        }
                        else
                            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestSztukKomplet, 1, (cmbJednostka.SelectedIndex.ToString()), 0);
                    }

                    if (chkWysylkaWciagu.Checked)
                    {
                        if (!String.IsNullOrEmpty(nrAukcji))
                        {
                            // The handling-time lookup value is passed through
                            // ZwrocWartoscCzasuWysylki before it is stored under the same rule as
                            // the unit.
                            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestWysLim, 1, ZwrocWartoscCzasuWysylki(lookupWysylkaWCiagu.EditValue.ToString()), 0);
                            listaPol.Add("handlingTime");
                        }
                        else
                            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestWysLim, 1, ZwrocWartoscCzasuWysylki(lookupWysylkaWCiagu.EditValue.ToString()), 0);
                    }

                    if (chkTytul.Checked)
                    {
                        // Starts from the auction's current title. Replace, prefix and suffix then
                        // apply in that order, each only when its text box is filled.
                        tytul = dtAukcjeZaznaczone.Rows[i]["TYTUL"].ToString();
                        if (!string.IsNullOrEmpty(txtZamienText.Text) && !string.IsNullOrEmpty(txtZamienTextNa.Text))
                        {
                            // The match is case-insensitive, like ReplaceInsensitive, so "bolt"
                            // finds "Bolt M8". Replacing runs only when both the search and the
                            // replacement boxes are non-empty.
                            if (dtAukcjeZaznaczone.Rows[i]["TYTUL"].ToString().ToLower().Contains(txtZamienText.Text.ToLower()))
                            {
                                tytul = Utils.ReplaceInsensitive(tytul, txtZamienText.Text, txtZamienTextNa.Text);
                            }
                        }

                        if (!string.IsNullOrEmpty(txtDodajPrefiks.Text))
                        {
                            tytul = txtDodajPrefiks.Text + tytul;
                        }

                        if (!string.IsNullOrEmpty(txtDodajSufiks.Text))
                        {
                            tytul = tytul + txtDodajSufiks.Text;
                        }

                        // Caps the title at 50 characters after the prefix and suffix are added.
                        // For example, a 48-character title with a 5-character suffix gives 53 and
                        // loses the suffix's last 3 characters.
                        if (tytul.Length > 50)
                            tytul = tytul.Substring(0, 50);

                        if (!String.IsNullOrEmpty(nrAukcji))
                        {
                            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestTytul, 1, tytul, 0);
                            listaPol.Add("tytul");
                        }
                        else
                            ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestTytul, 1, tytul, 0);
                    }

                    if (chkCennikWysylki.Checked)
                    {
                        // With no shipping price list picked, nothing is stored and shippingRates
                        // is not added, so the request leaves that field out.
                        if (lookUpCennik.EditValue != null && !String.IsNullOrEmpty(lookUpCennik.EditValue.ToString()))
                        {
                            if (!String.IsNullOrEmpty(nrAukcji))
                            {
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestDostawcaKoszty, 1, lookUpCennik.EditValue.ToString(), 0);
                                listaPol.Add("shippingRates");
                            }
                            else
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestDostawcaKoszty, 1, lookUpCennik.EditValue.ToString(), 0);
                        }
                    }
                    #endregion

                    #region Warunki Posprzedażowe
                    // Each of the three policies (warranty, implied warranty, returns) is handled
                    // on its own. A UUID is stored when present; otherwise a listed auction gets
                    // the value "brak" and a "…Null" field name, and an unlisted one has its
                    // permanent field deleted.
                    if (chkWarunkiPosprzedazowe.Checked)
                    {
                        if(warunkiPosprzedazowe.UUIDGwarancje != null && !String.IsNullOrEmpty(warunkiPosprzedazowe.UUIDGwarancje))
                        {
                            if (!String.IsNullOrEmpty(nrAukcji))
                            {
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolGwarancja, 1, warunkiPosprzedazowe.UUIDGwarancje, 0);
                                listaPol.Add("warranty");
                            }

                            else
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolGwarancja, 1, warunkiPosprzedazowe.UUIDGwarancje, 0);
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(nrAukcji))
                            {
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolGwarancja, 1, "brak", 0);
                                listaPol.Add("warrantyNull");
                            }

                            else
                                ProcedurySkladowane.UsunPoleAukcjiRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolGwarancja, 1);
                        }

                        if (warunkiPosprzedazowe.UUIDReklamacje != null && !String.IsNullOrEmpty(warunkiPosprzedazowe.UUIDReklamacje))
                        {
                            if (!String.IsNullOrEmpty(nrAukcji))
                            {
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolReklamacja, 1, warunkiPosprzedazowe.UUIDReklamacje, 0);
                                listaPol.Add("impliedWarranty");
                            }

                            else
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolReklamacja, 1, warunkiPosprzedazowe.UUIDReklamacje, 0);
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(nrAukcji))
                            {
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolReklamacja, 1, "brak", 0);
                                listaPol.Add("impliedWarrantyNull");
                            }
                                
                            else
                                ProcedurySkladowane.UsunPoleAukcjiRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolReklamacja, 1);
                        }

                        if (warunkiPosprzedazowe.UUIDZwroty != null && !String.IsNullOrEmpty(warunkiPosprzedazowe.UUIDZwroty))
                        {
                            if (!String.IsNullOrEmpty(nrAukcji))
                            {
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolZwrot, 1, warunkiPosprzedazowe.UUIDZwroty, 0);
                                listaPol.Add("returnPolicy");
                            }
                            else
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolZwrot, 1, warunkiPosprzedazowe.UUIDZwroty, 0);
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(nrAukcji))
                            {
                                ProcedurySkladowane.AUK_ALL_ZapiszPoleAukcjiDynamiczneRestTmp(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolZwrot, 1, "brak", 0);
                                listaPol.Add("returnPolicyNull");
                            }
                            else
                                ProcedurySkladowane.UsunPoleAukcjiRest(idAukcji, (int)Globalne.SlownikPolAukcji.RestUUIDPolZwrot, 1);
                        }
                    }
                    #endregion

                    // The update and REST request run only when at least one extra-data option was
                    // ticked and the auction has a number; otherwise only the temporary store is
                    // cleared.
                    if ((chkJednostka.Checked) || (chkTytul.Checked) || (chkWysylkaWciagu.Checked) || (chkWarunkiPosprzedazowe.Checked) || (chkCennikWysylki.Checked))
                    {
                        if (!String.IsNullOrEmpty(nrAukcji))
                        {
                            // An error here is recorded at once, and the REST request below is
                            // still sent.
                            blad = AktualizujAukcje(idAukcji);

                            if (!String.IsNullOrEmpty(blad))
                                dtBledy.Rows.Add(new object[] { "ZD:" + blad, dtAukcjeZaznaczone.Rows[i]["TYTUL"].ToString(), dtAukcjeZaznaczone.Rows[i]["NUMER_AUKCJI"].ToString(), dtAukcjeZaznaczone.Rows[i]["ARTYKUL"].ToString(), dtAukcjeZaznaczone.Rows[i]["INDEKS_KATALOGOWY"].ToString(), dtAukcjeZaznaczone.Rows[i]["INDEKS_HANDLOWY"].ToString() });
                            // A bearer token is fetched for each auction. The reply text is either
                            // one of two fixed error strings or the data handed to
                            // ZmienPolaAukcji.
                            string rb = RequesyRest.ZwrocJsonDoGrupowejZmianyIlosci(ProcedurySkladowane.PobierzBearer(), nrAukcji, listaPol, Globalne.ConnectionString);
                            // Only these two exact strings count as request errors. Any other
                            // reply is passed on, and ZmienPolaAukcji reports its own failure
                            // through blad.
                            if (rb == "Błąd komunikacji z allegro" || rb == "Błąd konwersji komunikatu zwrotnego")
                                blad = rb;
                            else
                                ProcedurySkladowane.ZmienPolaAukcji(nrAukcji, idAukcji, rb, out blad);
                        }
                    }

                    // Records whatever blad holds after the request phase, under the same ZD:
                    // prefix as the update error above.
                    if (!String.IsNullOrEmpty(blad))
                        dtBledy.Rows.Add(new object[] { "ZD:" + blad, dtAukcjeZaznaczone.Rows[i]["TYTUL"].ToString(), dtAukcjeZaznaczone.Rows[i]["NUMER_AUKCJI"].ToString(), dtAukcjeZaznaczone.Rows[i]["ARTYKUL"].ToString(), dtAukcjeZaznaczone.Rows[i]["INDEKS_KATALOGOWY"].ToString(), dtAukcjeZaznaczone.Rows[i]["INDEKS_HANDLOWY"].ToString() });


                    ProcedurySkladowane.UsunPolaAukcjiTmp(idAukcji);
                }

                // Group ending runs once for all auctions after the per-auction loop, using the
                // combo's index, and only when that combo shows a choice.
                if (chkKonczAukcje.Checked && !String.IsNullOrEmpty(cmbZmienKoniecAukcji.Text))
                {
                    ProcedurySkladowane.ZmienKonczenieAukcjiGrupowo(cmbZmienKoniecAukcji.SelectedIndex);
                    // If ending auctions without stock fails, the run is marked as failed. The
                    // label, image and button are switched to the error state, and error is set so
                    // that RunWorkerCompleted leaves the form open.
                    if (!ProcedurySkladowane.ZakonczAukcjeBezStanu())
                    {
                        backgroundWorker1.CancelAsync();
                        lblSynchro.Invoke((MethodInvoker)delegate
                        {
                            lblSynchro.Text = "Wystąpił błąd podczas kończenia aukcji nie posiadającej stanu magazynowego.\r\nSystem podejmie próbę zakończenia aukcji przy ponowej synchronizacji.";
                        }
                        );
                        // The image is set through Invoke, like the label and the button next
                        // to it.
                        pictureProgress.Invoke((MethodInvoker)delegate
                        {
                            pictureProgress.Image = Properties.Resources.blad_allegro1;
                        }
                        );
                        sBtnAnuluj.Invoke((MethodInvoker)delegate
                        {
                            sBtnAnuluj.Text = "Zamknij";
                        }
                        );
                        error = true;
                    }
                }

                // Group renewal is applied the same way as ending, once and by the combo's index,
                // but with no result check.
                if (chkWznawianie.Checked && !String.IsNullOrEmpty(cmbWznawianie.Text))
                {
                    ProcedurySkladowane.ZmienWznawianieAukcjiGrupowo(cmbWznawianie.SelectedIndex);
                }

                if (chkSynchronizujStan.Checked)
                {
                    // Builds a comma-separated ID list with commas only between items; for IDs 12,
                    // 15 and 20 it gives "12,15,20".
                    StringBuilder ids = new StringBuilder();
                    for (int i = 0; i < dtAukcjeZaznaczone.Rows.Count; i++)
                    {
                        ids.Append(dtAukcjeZaznaczone.Rows[i]["ID"].ToString());
                        if (i < dtAukcjeZaznaczone.Rows.Count - 1)
                            ids.Append(",");
                    }

                    // With no selected auctions the empty list is not sent, so the sync flag is
                    // left as it was.
                    if (dtAukcjeZaznaczone.Rows.Count > 0)
                        ProcedurySkladowane.ZmienSynchronizacjeStanuAukcji(ids.ToString(), Convert.ToBoolean(rdgSynchronizujStan.EditValue));
                }

                if (chkSynchronizujCene.Checked)
                {
                    // Same ID list as for stock sync, sent with the price-sync radio value turned
                    // into a boolean.
                    StringBuilder ids = new StringBuilder();
                    for (int i = 0; i < dtAukcjeZaznaczone.Rows.Count; i++)
                    {
                        ids.Append(dtAukcjeZaznaczone.Rows[i]["ID"].ToString());
                        if (i < dtAukcjeZaznaczone.Rows.Count - 1)
                            ids.Append(",");
                    }

                    if (dtAukcjeZaznaczone.Rows.Count > 0)
                        ProcedurySkladowane.ZmienSynchronizacjeCenyAukcji(ids.ToString(), Convert.ToBoolean(rdgSynchronizujCene.EditValue));
                }

                if (backgroundWorker1.IsBusy)
                    backgroundWorker1.CancelAsync();
            }

        }

        /// <summary>
        /// Runs after DoWork ends. It shows the collected failures in an InfoGrid dialog, and the
        /// form closes only when the ending step did not set error.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dtBledy.Rows.Count > 0)
            {
                InfoGrid infogrid = new InfoGrid();
                infogrid.NaglowekOkna = "Lista aukcji nie zmodyfikowanych";
                infogrid.daneGrid = dtBledy;
                infogrid.ShowDialog();
            }

            if (!error)
                ZamknijOkno();
        }

        private void ZamknijOkno()
        {
            // Setting DialogResult before Close lets the code that opened this form as a dialog
            // see OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void sBtnPopraw_Click(object sender, EventArgs e)
        {
            // Makes the tree editable and opens the editor on the focused cell, so computed
            // quantities or prices can be corrected by hand before saving.
            treeListAukcje.OptionsBehavior.Editable = true;
            treeListAukcje.ShowEditor();
        }

        private void sbtnObliczIlosc_Click(object sender, EventArgs e)
        {
            // obliczonoGrid is set here but not cleared, so once any calculation has been
            // requested the later check no longer blocks on it.
            if ((spinZmienIloscWartosc.Value != 0) || (cmbZmienIloscTyp.SelectedIndex == 2) || (cmbZmienIloscTyp.SelectedIndex == 3) || (cmbZmienIloscTyp.SelectedIndex == 4))
                obliczonoGrid = true;

            // A value of -1 in the mode group is replaced with 0 (quantity) only when a non-zero
            // amount was typed.
            if ((spinZmienIloscWartosc.Value != 0) && (Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == -1))
                radioGroupOpcjaZmian.EditValue = 0;

            // Modes 0 and 1 need a non-zero amount; modes 2 to 4 fix the amount themselves in
            // cmbZmienIloscTyp_SelectedIndexChanged.
            if (((spinZmienIloscWartosc.Value == 0) && (cmbZmienIloscTyp.SelectedIndex <= 1)) || (!obliczonoGrid))
            {
                Utils.InfoMessage("Wprowadź wartość o jaką chcesz zmienić ilość!");
                spinZmienIloscWartosc.Focus();
                return;
            }

            // Modes above 1 do not compute per node; they reload the tree through LadujAukcje with
            // the mode's text and the amount, then redraw it.
            if (cmbZmienIloscTyp.SelectedIndex > 1)
            {
                LadujAukcje(cmbZmienIloscTyp.Text, Convert.ToInt32(spinZmienIloscWartosc.EditValue));
                treeListAukcje.LayoutChanged();
                return;
            }

            if (treeListAukcje.Nodes.Count > 0)
            {
                foreach (TreeListNode nodeFirstLevel in treeListAukcje.Nodes)
                {
                    if (cmbZmienIloscTyp.SelectedIndex == 0)
                    {
                        // Adds the amount to the remaining count and raises any result of 0 or
                        // below to 1. For example, remaining 5 and amount -7 give -2, which
                        // becomes 1.
                        nodeFirstLevel["ilosc"] = (int)nodeFirstLevel["pozostalo"] + (int)spinZmienIloscWartosc.Value;
                        if ((int)nodeFirstLevel["ilosc"] <= 0)
                            nodeFirstLevel["ilosc"] = 1;
                    }
                    else
                    {
                        // Scales the remaining count by a percentage. Remaining 20 and amount 15
                        // give 20 × 1.15 = 23, and a result of 0 or below is raised to 1.
                        nodeFirstLevel["ilosc"] = (int)nodeFirstLevel["pozostalo"] * ((100 + (int)spinZmienIloscWartosc.Value) * 0.01);
                        if ((int)nodeFirstLevel["ilosc"] <= 0)
                            nodeFirstLevel["ilosc"] = 1;
                    }

                }
            }
        }

        private void sbtnObliczCene_Click(object sender, EventArgs e)
        {
            // Same gate as the quantity button, except that the price modes that need no amount
            // are only 2 and 3.
            if ((spinZmienCeneWartosc.Value != 0) || (cmbZmienCeneTyp.SelectedIndex == 2) || (cmbZmienCeneTyp.SelectedIndex == 3))
                obliczonoGrid = true;

            if ((spinZmienCeneWartosc.Value != 0) && (Convert.ToInt32(radioGroupOpcjaZmian.EditValue) == -1))
                radioGroupOpcjaZmian.EditValue = 1;

            if (((spinZmienCeneWartosc.Value == 0) && (cmbZmienCeneTyp.SelectedIndex <= 1)) || (!obliczonoGrid))
            {
                Utils.InfoMessage("Wprowadź wartość o jaką chcesz zmienić cenę!");
                spinZmienCeneWartosc.Focus();
                return;
            }


            if (cmbZmienCeneTyp.SelectedIndex > 1)
            {
                // Price modes above 1 reload the tree by mode text alone, with no amount passed.
                LadujAukcje(cmbZmienCeneTyp.Text);
                treeListAukcje.LayoutChanged();
                return;
            }

            if (treeListAukcje.Nodes.Count > 0)
            {
                foreach (TreeListNode nodeFirstLevel in treeListAukcje.Nodes)
                {
                    if (cmbZmienCeneTyp.SelectedIndex == 0)
                    {
                        // Adds a fixed amount to the old price with a floor of 1. For example,
                        // 10.00 and -12 give -2.00, which becomes 1.
                        nodeFirstLevel["nowa_cena_kt"] = Convert.ToDecimal(nodeFirstLevel["cena_kt"]) + spinZmienCeneWartosc.Value;

                        if ((decimal)nodeFirstLevel["nowa_cena_kt"] < 1)
                            nodeFirstLevel["nowa_cena_kt"] = 1;
                    }
                    else
                    {
                        // Percentage change rounded to two places. For example, 19.99 with 10
                        // gives 19.99 × 1.10 = 21.989, stored as 21.99, and a result under 1
                        // becomes 1.
                        nodeFirstLevel["nowa_cena_kt"] = Math.Round(Convert.ToDouble(nodeFirstLevel["cena_kt"]) * ((100 + (double)spinZmienCeneWartosc.Value) * 0.01), 2);
                        if ((decimal)nodeFirstLevel["nowa_cena_kt"] < 1)
                            nodeFirstLevel["nowa_cena_kt"] = 1;
                    }
                }
            }
        }

        private void cmbZmienIloscTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Modes 2 and 3 lock the amount at 0 and mode 4 locks it at 1. This is how those modes
            // pass the button's check without a typed value.
            if ((cmbZmienIloscTyp.SelectedIndex == 2) || (cmbZmienIloscTyp.SelectedIndex == 3))
            {
                spinZmienIloscWartosc.EditValue = 0;
                spinZmienIloscWartosc.Enabled = false;
            }
            else if (cmbZmienIloscTyp.SelectedIndex == 4)
            {
                spinZmienIloscWartosc.EditValue = 1;
                spinZmienIloscWartosc.Enabled = false;
            }
            else
            {
                spinZmienIloscWartosc.Enabled = true;
            }

            UstawKontrolkiDlaZmianyIlosci();
        }

        private void cmbZmienCeneTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Price modes 0, 1 and 3 take decimal amounts with two places. Mode 2 locks the amount
            // at 0, and any other index takes whole numbers.
            if ((cmbZmienCeneTyp.SelectedIndex == 0) || (cmbZmienCeneTyp.SelectedIndex == 1) || (cmbZmienCeneTyp.SelectedIndex == 3))
            {
                spinZmienCeneWartosc.Properties.IsFloatValue = true;
                spinZmienCeneWartosc.Properties.EditMask = "N2";
                spinZmienCeneWartosc.Enabled = true;
            }
            else if (cmbZmienCeneTyp.SelectedIndex == 2)
            {
                spinZmienCeneWartosc.Properties.IsFloatValue = true;
                spinZmienCeneWartosc.Properties.EditMask = "N00";
                spinZmienCeneWartosc.Enabled = false;
                spinZmienCeneWartosc.EditValue = 0;
            }

            else
            {
                spinZmienCeneWartosc.Properties.IsFloatValue = false;
                spinZmienCeneWartosc.Properties.EditMask = "N00";
                spinZmienCeneWartosc.Enabled = true;
            }

            // Called last so the mode group reflects the amount and mode just set above.
            UstawKontrolkiDlaZmianyCeny();
        }

        private void radioGroupOpcjaZmian_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void spinZmienIloscWartosc_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the quantity amount refreshes the mode group so it accounts for
            // pending price work.
            UstawKontrolkiDlaZmianyIlosci();
        }

        private void spinZmienCeneWartosc_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the price amount refreshes the mode group so it accounts for pending
            // quantity work.
            UstawKontrolkiDlaZmianyCeny();
        }

        private void UstawKontrolkiDlaZmianyCeny()
        {
            // Quantity work is pending when the quantity amount is not 0 or its mode is past the
            // first, so the option becomes 2 (both); otherwise it is 1 (price only).
            if ((Convert.ToInt32(spinZmienIloscWartosc.EditValue) != 0) || (cmbZmienIloscTyp.SelectedIndex > 0))
                radioGroupOpcjaZmian.EditValue = 2;
            else
                radioGroupOpcjaZmian.EditValue = 1;
        }

        private void UstawKontrolkiDlaZmianyIlosci()
        {
            // Mirror of the price rule: when price work is pending (non-zero price amount or a
            // price mode past the first), the option is 2 (both); otherwise it is 0 (quantity
            // only).
            if ((Convert.ToDecimal(spinZmienCeneWartosc.EditValue) != 0) || (cmbZmienCeneTyp.SelectedIndex > 0))
                radioGroupOpcjaZmian.EditValue = 2;
            else
                radioGroupOpcjaZmian.EditValue = 0;
        }

        private void GrupowaZmianaIlosci_FormClosed(object sender, FormClosedEventArgs e)
        {
            // -1 is saved for both sizes when the window is maximized, so no fixed size is stored
            // for that state.
            int height = -1;
            int width = -1;

            if (WindowState != FormWindowState.Maximized)
            {
                width = Width;
                // When the progress panel enlarged the window, its height is taken off so the
                // saved height excludes the panel.
                if (powiekszoneOkno)
                    height = Height - szerokoscPaneluProgres;
                else
                    height = Height;
            }

            // Sizes are stored under the key "GrupowaZmianaAukcji" for the current system ID,
            // which must have a value here.
            ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "GrupowaZmianaAukcji", width, height, "");

            // Column layout of the thumbnail grid is saved only when the thumbnail option is
            // ticked.
            if (chkMiniaturkiAukcji.Checked)
                Utils.ZapiszKonfiguracjeKolumn(gvListaAukcjiZdjecia, gvListaAukcjiZdjecia.Name);
        }
    }
}
