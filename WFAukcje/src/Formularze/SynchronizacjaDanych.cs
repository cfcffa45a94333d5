using System;
using System.ComponentModel;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// First download of a newly used account: account data, sell-form fields and the offers
    /// listed at the moment. When every step succeeded the account is marked as initialised
    /// (AUK_ALL_InitSynchroUstawStatus = 1) and the window returns DialogResult.OK.
    /// </summary>
    public partial class SynchronizacjaDanych : DevExpress.XtraEditors.XtraForm
    {
        private bool bZakonczono = false;

        public SynchronizacjaDanych(string nazwaKonta)
        {
            InitializeComponent();
            lblKonto.Text = "Konto: " + nazwaKonta;
        }

        private void sbtnRozpocznij_Click(object sender, EventArgs e)
        {
            sbtnRozpocznij.Enabled = false;
            sbtnAnuluj.Enabled = false;
            memoPostep.EditValue = "";
            bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// The steps run in order and stop at the first error; the number of finished steps is
        /// stored so the progress of the first download is kept in the database.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] opisy = { "Pobieranie informacji o koncie", "Pobieranie pól formularza sprzedaży", "Pobieranie aktualnie wystawionych aukcji" };
            for (int krok = 0; krok < opisy.Length; krok++)
            {
                bgWorker.ReportProgress(krok, opisy[krok] + "...");
                string blad;
                if (krok == 0)
                    blad = ProcedurySkladowane.InitPobierzInfoOKoncie();
                else if (krok == 1)
                    blad = ProcedurySkladowane.InitPobierzPolaFormularzy();
                else
                    blad = ProcedurySkladowane.InitPobierzAktualnieWystawione();
                if (!string.IsNullOrEmpty(blad))
                {
                    e.Result = opisy[krok] + " nie powiodło się: " + blad;
                    return;
                }
                ProcedurySkladowane.InitSynchroUstawDane(krok + 1);
            }
            ProcedurySkladowane.InitSynchroUstawStatus(1);
            e.Result = "";
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            memoPostep.EditValue = memoPostep.EditValue + e.UserState.ToString() + Environment.NewLine;
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string blad = e.Error != null ? e.Error.Message : e.Result.ToString();
            sbtnAnuluj.Enabled = true;
            if (blad == "")
            {
                memoPostep.EditValue = memoPostep.EditValue + "Dane konta zostały pobrane." + Environment.NewLine;
                bZakonczono = true;
                sbtnAnuluj.Text = "Zamknij";
            }
            else
            {
                memoPostep.EditValue = memoPostep.EditValue + blad + Environment.NewLine;
                sbtnRozpocznij.Enabled = true;
            }
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = bZakonczono ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
