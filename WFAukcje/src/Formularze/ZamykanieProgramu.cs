namespace WFAukcje.Formularze
{
    /// <summary>
    /// Exit confirmation: "Tak" returns DialogResult.Yes, "Nie" and Esc return DialogResult.No.
    /// </summary>
    public partial class ZamykanieProgramu : DevExpress.XtraEditors.XtraForm
    {
        public ZamykanieProgramu()
        {
            InitializeComponent();
        }
    }
}
