using System;
using System.Windows.Forms;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// First-run window shown when the database holds no marketplace account yet. "Dalej" returns
    /// DialogResult.OK and the program goes on to add the first account.
    /// </summary>
    public partial class Start : DevExpress.XtraEditors.XtraForm
    {
        public Start()
        {
            InitializeComponent();
        }

        private void sbtnDalej_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
