namespace WFAukcje.Formularze
{
    /// <summary>
    /// Hidden test window opened by MainForm's hidden button; it has no content of its own.
    /// </summary>
    public partial class Test : DevExpress.XtraEditors.XtraForm
    {
        public Test()
        {
            InitializeComponent();
        }
    }
}
