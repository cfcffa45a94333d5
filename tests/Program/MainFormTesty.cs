/*
 * Starts the main window the way the program's entry does after the login, then clicks each
 * backstage tab button in turn. Failures go into one list rather than stopping at the first one. A
 * new account is made the user's default and marked as already synchronised. Static start-up steps
 * then run through reflection, and the global start flags are reset. While Okna.Czekaj pumps
 * messages on the test thread, a WinForms timer closes modal dialogs, and the thread and domain
 * exception handlers add to the same list, which is asserted empty only after the window is closed
 * and every handler is detached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Testy.Synchronizacja;
using Testy.Web;
using Testy.Wspolne;
using WFAukcje.Formularze;
using WFAukcje.Klasy;
using Xunit;

namespace Testy.Program
{
    /// <summary>
    /// Part 003's main window on the loaded database, started as Program.Main starts it after the login, with
    /// every backstage tab opened by a click on its button.
    /// </summary>
    public class MainFormTesty
    {
        /// <summary>
        /// Each caption is matched first against a Button's Text and then against the selected
        /// tab's Caption, so a renamed tab shows up as "no button" or as "not selected".
        /// </summary>
        static readonly string[] Zakladki = { "Pulpit", "Aukcje", "Transakcje", "Towary", "Klienci", "Poczta", "Synchronizacja", "Paczki", "Aktualności" };


        [Fact]
        public void KazdaZakladkaOtwieraSieBezKomunikatuBledu()
        {
            // Collects dialog texts, exceptions and tab failures; the last assertion prints all of
            // them, separated by dashed lines.
            List<string> bledy = new List<string>();
            // The eight-hex-digit suffix keeps the account name unique in a database that earlier
            // runs have already filled.
            int konto = Program003.NoweKonto("Zakładki " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // The account is the user's default one and has had its first synchronisation, so neither the
            // first-run set-up nor the synchronisation window opens.
            ProcedurySkladowane.UstawKonfiguracjeDomyslna(konto);
            // Both flags are set to 1 for this account only; Skalar is used here just to run the
            // update.
            KontoTestowe.Skalar("update AUK_KONFIGURACJA set INIT_SYNCHRO = 1, INIT_REST_SYNCHRO = 1 where ID = @id", "@id", konto);

            // What Program.Main does between the login and Application.Run.
            Type program = typeof(Globalne).Assembly.GetType("WFAukcje.Program");
            // Both methods are found by name as public static methods with no parameters; if
            // either signature changes, GetMethod returns null or Invoke throws before the window
            // is built.
            program.GetMethod("RejestrujSkorkeRalsavel").Invoke(null, null);
            program.GetMethod("SprawdzStanLicencji").Invoke(null, null);
            ProcedurySkladowane.RejestrujKonto(1);
            ProcedurySkladowane.GenerujWidokiPD(Enumeratory.KlasyfikatorPD.Artykul.ToString());
            ProcedurySkladowane.GenerujWidokiPD(Enumeratory.KlasyfikatorPD.Kontrahent.ToString());
            // The SQL version check is stored globally before the window is created, just as the
            // start sequence does.
            Globalne.sql2016 = ProcedurySkladowane.SprawdzCzySql2016();
            Globalne.DictUprawnienia.Clear();
            // Reset so that the wait below only succeeds once this window's own Shown handling
            // sets the flag again, not on a value left by an earlier test.
            Globalne.GlowneOknoWyswietlone = false;

            // Message boxes and other dialogs of this thread are modal forms: each is recorded and closed, except the notice of
            // the restricted licence that the start shows on purpose.
            System.Windows.Forms.Timer straznik = new System.Windows.Forms.Timer { Interval = 100 };
            straznik.Tick += (s, e) =>
            {
                // InvokeRequired being false limits the loop to forms created on this thread, so
                // Close can be called directly from the tick.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToList())
                {
                    // A message box's text isn't public, so every private string field is gathered
                    // through reflection and joined after the caption.
                    string tekst = f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(p => p.FieldType == typeof(string)).Select(p => p.GetValue(f)));
                    // Only a dialog whose caption or fields contain OGRANICZONY is closed without
                    // being recorded.
                    if (!tekst.Contains("OGRANICZONY")) bledy.Add(f.GetType().Name + " " + tekst);
                    f.Close();
                }
            };
            // Exceptions thrown in event handlers while DoEvents runs arrive here instead of
            // ending the test.
            ThreadExceptionEventHandler wyjatek = (s, e) => bledy.Add(e.Exception.ToString());
            UnhandledExceptionEventHandler nieobsluzony = (s, e) => bledy.Add(e.ExceptionObject.ToString());
            Application.ThreadException += wyjatek;
            AppDomain.CurrentDomain.UnhandledException += nieobsluzony;
            straznik.Start();
            MainForm okno = null;
            try
            {
                okno = new MainForm();
                okno.Show();
                // Czekaj pumps messages until the flag is set or the default 60 seconds pass; the
                // assertion message then carries whatever has been collected so far.
                Okna.Czekaj(() => Globalne.GlowneOknoWyswietlone);
                Assert.True(Globalne.GlowneOknoWyswietlone, "MainForm_Shown did not finish: " + string.Join("\n", bledy));
                // A condition that is always false makes Czekaj pump messages for the full half
                // second, so work queued after Shown runs before any tab is clicked.
                Okna.Czekaj(() => false, 0.5);

                BackstageViewControl widok = (BackstageViewControl)typeof(MainForm).GetField("backstageViewControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
                foreach (string zakladka in Zakladki)
                {
                    int przed = bledy.Count;
                    // Only buttons directly inside FlowLayoutPanels that are direct children of
                    // the backstage control are searched, and the first caption match wins.
                    Button przycisk = widok.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == zakladka);
                    if (przycisk == null) { bledy.Add(zakladka + ": no button"); continue; }
                    try { przycisk.PerformClick(); }
                    catch (Exception e) { bledy.Add(e.ToString()); }
                    // Always waits the full 1.5 seconds, so the nine tabs take about 13.5 seconds
                    // together.
                    Okna.Czekaj(() => false, 1.5);
                    if (widok.SelectedTab?.Caption != zakladka) bledy.Add("not selected");
                    // Adds the tab's name to each entry recorded during this tab: with przed = 2
                    // and two new entries, indices 2 and 3 get the "Aukcje: " prefix.
                    for (int i = przed; i < bledy.Count; i++) bledy[i] = zakladka + ": " + bledy[i];
                }
            }
            finally
            {
                // Cleared before Close while the timer still runs, so any dialog the close raises
                // is still caught and closed.
                Globalne.PytajPrzyZamknieciu = false;
                okno?.Close();
                // The timer and the handlers are kept until this pump ends, so errors raised
                // during closing are still recorded.
                Okna.Czekaj(() => false, 0.5);
                straznik.Stop();
                Application.ThreadException -= wyjatek;
                AppDomain.CurrentDomain.UnhandledException -= nieobsluzony;
                okno?.Dispose();
            }
            // Asserted after finally, so the window is already gone when a failure is reported.
            Assert.True(bledy.Count == 0, string.Join("\n----\n", bledy));
        }
    }
}
