// Stand-in for Microsoft.Web.WebView2.WinForms.WebView2 and CoreWebView2CreationProperties (WebView2 WinForms control).
// No browser engine: the control keeps the URL it is sent to, follows HTTP redirects itself, and raises NavigationCompleted.
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, System.ComponentModel.ISupportInitialize
    {
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public CoreWebView2 CoreWebView2 { get; private set; }
        public Color DefaultBackgroundColor { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// ZoomFactor is only stored here; WebView2 applies it to the rendered page.
        /// </summary>
        public double ZoomFactor { get; set; } = 1.0;

        /// <summary>The address the last navigation ended on (after redirects); null before any navigation.</summary>
        public Uri Source { get { return CoreWebView2?.AktualnyAdres; } }

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>
        /// Returns a completed task at once and never reads CreationProperties; WebView2 starts its
        /// browser process asynchronously using them.
        /// </summary>
        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(this);
            }
            return Task.FromResult(0);
        }

        public void GoBack()
        {
            CoreWebView2?.Historia(-1);
        }

        public void GoForward()
        {
            CoreWebView2?.Historia(1);
        }

        public void Reload()
        {
            CoreWebView2?.Historia(0);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void ZakonczNawigacje(CoreWebView2NavigationCompletedEventArgs e)
        {
            NavigationCompleted?.Invoke(this, e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Source != null)
            {
                TextRenderer.DrawText(e.Graphics, Source.ToString(), Font, ClientRectangle, SystemColors.WindowText, TextFormatFlags.WordBreak);
            }
        }
    }

    public class CoreWebView2CreationProperties
    {
        public string UserDataFolder { get; set; }
        public string BrowserExecutableFolder { get; set; }
    }
}
