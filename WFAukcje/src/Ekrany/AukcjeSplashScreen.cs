using System;
using System.Windows.Forms;

namespace WFAukcje.Ekrany
{
    /// <summary>
    /// Start-up screen that MainForm shows through SplashScreenManager until the main window is
    /// ready.
    /// </summary>
    public partial class AukcjeSplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public AukcjeSplashScreen()
        {
            InitializeComponent();
            lblWersja.Text = "Wersja " + Application.ProductVersion;
        }
    }
}
