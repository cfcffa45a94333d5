/*
 * Shows one message's sender, recipient, subject, priority and body through string properties that
 * read and write the labels and memo directly. PobierzZalaczniki loads the message through
 * ProcedurySkladowane.PobierzEmailMimeFormat, keeps it in wiadomosc and lists its attachment file
 * names in the message's own order. The save handler maps the selected list index back to the same
 * position in wiadomosc.Attachments, so it only works after a successful load.
 */
using System;
using System.Windows.Forms;
using Rebex.Mail;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Podgląd wiadomości pod listą poczty: nagłówek, treść i załączniki. Załączniki są czytane
    /// z zapisanego źródła MIME wiadomości.
    /// </summary>
    public partial class SzczegolyEmaila : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Null before the first load, after a load that threw, or when the lookup returned null.
        /// </summary>
        private MailMessage wiadomosc;

        public SzczegolyEmaila()
        {
            InitializeComponent();
        }

        #region PROPERTIES

        public string EmailOd
        {
            get { return lblOdWartosc.Text; }
            set { lblOdWartosc.Text = value; }
        }

        public string EmailDo
        {
            get { return lblDoWartosc.Text; }
            set { lblDoWartosc.Text = value; }
        }

        public string Temat
        {
            get { return lblTematWartosc.Text; }
            set { lblTematWartosc.Text = value; }
        }

        public string Priorytet
        {
            get { return lblPriorytetWartosc.Text; }
            set { lblPriorytetWartosc.Text = value; }
        }

        public string Tresc
        {
            get { return memoTresc.Text; }
            set { memoTresc.Text = value; }
        }

        #endregion PROPERTIES

        public void PobierzZalaczniki(int idEmaila)
        {
            // Clearing first means a failed load never leaves attachments of the previously shown
            // message listed or saveable.
            lstZalaczniki.Items.Clear();
            wiadomosc = null;
            try
            {
                wiadomosc = ProcedurySkladowane.PobierzEmailMimeFormat(idEmaila);
                if (wiadomosc != null)
                    foreach (Attachment zalacznik in wiadomosc.Attachments)
                        lstZalaczniki.Items.Add(zalacznik.FileName);
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
            // This runs after the catch as well, so the button is enabled only when at least one
            // name was listed. For example, two attachments give Count 2 and an enabled button,
            // while an error gives Count 0 and a disabled one.
            sbtnZapiszZalacznik.Enabled = lstZalaczniki.Items.Count > 0;
        }

        private void sbtnZapiszZalacznik_Click(object sender, EventArgs e)
        {
            // List index 0 is Attachments[0] because both were filled in the same order.
            if (wiadomosc == null || lstZalaczniki.SelectedIndex < 0)
                return;
            Attachment zalacznik = wiadomosc.Attachments[lstZalaczniki.SelectedIndex];
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = zalacznik.FileName;
                // Cancelling writes nothing, and the suggested name is the attachment's own file
                // name.
                if (dialog.ShowDialog() == DialogResult.OK)
                    zalacznik.Save(dialog.FileName);
            }
        }
    }
}
