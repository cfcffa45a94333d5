/*
 * Wait form shown while categories are fetched. It has one progress panel, and it copies any
 * caption or description set through the WaitForm API onto that panel so the text is visible.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Properties;

namespace WFAukcje.Formularze
{
    public partial class WaitFormKategorie : WaitForm
    {
        public WaitFormKategorie()
        {
            ChangeLoadingPicture();
            InitializeComponent();
            progressPanel1.AutoHeight = true;
        }

        #region Overrides

        private void ChangeLoadingPicture()
        {
            // This changes the LoadingBig image of the default look-and-feel's active skin. That
            // image is shared, so every loading indicator drawn with that skin shows the new
            // animation, not just this form.
            Skin commonSkin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
            commonSkin[CommonSkins.LoadingBig].Image.SetImage(Resources.animacja_allegro1, Color.Empty);
        }


        public override void SetCaption(string caption)
        {
            // The base call keeps the wait form's own state in step, while the assignment updates
            // the text the panel actually draws.
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
        #endregion
    }
}
