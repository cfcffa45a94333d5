/*
 * Adds to the main form a delegate type taking one string.
 */
namespace WFAukcje.Formularze
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any method returning void with a single string parameter fits this type.
        /// </summary>
        public delegate void InvokeDelegate(string caption);
    }
}
