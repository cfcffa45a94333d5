/*
 * Hosts a WebView2 browser that uses a shared cache folder under the user's application data. On
 * 32-bit Windows it switches to a different browser executable folder. The parameterless
 * constructor blocks until the browser core exists by pumping a dispatcher frame. The URL
 * constructor starts initialization without waiting and navigates once the core is ready.
 * Initialization clears cookies and disables dev tools, context menus and the built-in error page.
 * Navigation completion is re-raised as the control's own NavigationCompleted event.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Threading;

namespace WFAukcje.Kontrolki
{
    public partial class WebViewWindow : System.Windows.Forms.UserControl
    {
        public WebViewWindow()
        {
            // The folder is a static field, so this reassignment affects every later instance; on
            // 64-bit systems the x86 Program Files default stays.
            if(!Environment.Is64BitOperatingSystem)
                BrowserExecutableFolder = @"C:\Program Files\Common Files\RALSAVEL\RALSAVEL WebView2\Application";
            InitializeComponent();
            
            
            // Blocking here guarantees CoreWebView2 exists when the constructor returns, so
            // Navigate can be called immediately.
            CustomWait(InitializeAsync());
        }
        public WebViewWindow(string url)
        {
            if (!Environment.Is64BitOperatingSystem)
                BrowserExecutableFolder = @"C:\Program Files\Common Files\RALSAVEL\RALSAVEL WebView2\Application";
            InitializeComponent();
            // Not awaited: the constructor returns before the core exists, and the page is loaded
            // only when initialization finishes.
            InitializeAsync(url);
        }

        public void Navigate(string url)
        {
            // Needs a created CoreWebView2, i.e. initialization must already be complete.
            webView21.CoreWebView2.Navigate(url);
        }
        public void Back()
        {
            webView21.GoBack();
        }
        public void Forward()
        {
            webView21.GoForward();
        }
        public void Reload()
        {
            webView21.Reload();
        }
        
        static string BrowserExecutableFolder = @"C:\Program Files (x86)\Common Files\RALSAVEL\RALSAVEL WebView2\Application";
        /// <summary>
        /// Combines ApplicationData, created if missing, with a fixed subfolder; all instances
        /// share this user-data folder.
        /// </summary>
        static string BrowserCacheFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "RALSAVEL","Aukcje Browser Cache" );
        private async Task<string> InitializeAsync()
        {
            // Creation properties are read when the core is created, so they must be set before
            // EnsureCoreWebView2Async.
            webView21.CreationProperties = new Microsoft.Web.WebView2.WinForms.CoreWebView2CreationProperties()
            {
                UserDataFolder = BrowserCacheFolder,
                BrowserExecutableFolder = BrowserExecutableFolder
            };


            await webView21.EnsureCoreWebView2Async();

            // Makes the core raise WebResourceRequested for every URL and every resource type.
            webView21.CoreWebView2.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.All);

            // Cookies persisted in the shared user-data folder are wiped, so each control starts
            // without a session.
            webView21.CoreWebView2.CookieManager.DeleteAllCookies();

            webView21.CoreWebView2.Settings.AreDevToolsEnabled = false;
            webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            webView21.CoreWebView2.Settings.IsBuiltInErrorPageEnabled = false;
            webView21.CoreWebView2.Settings.IsStatusBarEnabled = false;

   
            
            return "done";
        }

        private async Task<string> InitializeAsync(string url)
        {
            webView21.CreationProperties = new Microsoft.Web.WebView2.WinForms.CoreWebView2CreationProperties()
            {
                UserDataFolder = BrowserCacheFolder,
                BrowserExecutableFolder = BrowserExecutableFolder
            };


            await webView21.EnsureCoreWebView2Async();

            webView21.CoreWebView2.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.All);

            webView21.CoreWebView2.CookieManager.DeleteAllCookies();
            
            webView21.CoreWebView2.Settings.AreDevToolsEnabled = false;
            webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            // Unlike the parameterless path, the status bar setting is left at its default here.
            webView21.CoreWebView2.Settings.IsBuiltInErrorPageEnabled = false;

            webView21.CoreWebView2.Navigate(url);
            

            return "done";
        }

        /// <summary>
        /// Runs a nested dispatcher frame that keeps processing messages on the calling thread
        /// until the task finishes. This lets the UI-thread continuations inside initialization run
        /// instead of deadlocking. It returns the task result, or the exception message if the task
        /// faulted.
        /// </summary>
        static string CustomWait(Task<string> task)
        {
            System.Timers.Timer timer = new System.Timers.Timer();
            DispatcherFrame frame = new DispatcherFrame();
            string wynik = "Empty";
            task.ContinueWith((_) =>
            {
                if (task.IsFaulted)
                    wynik = task.Exception.Message;
                else
                    wynik = task.Result;

                // The continuation may run off the UI thread; clearing Continue makes PushFrame
                // return.
                frame.Continue = false;
            });
            timer.Enabled = true;
            frame.Continue = true;
            Dispatcher.PushFrame(frame);
            timer.Enabled = false;
            return wynik;
        }
        
        public void exitControl()
        {
            // Hides only the inner browser; the user control itself stays visible.
            this.webView21.Hide();
        }

        public event EventHandler NavigationCompleted;
        
        private void webView21_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Subscribers receive this control as the sender and empty arguments, not the WebView2
            // navigation details.
            if (NavigationCompleted != null)
                NavigationCompleted(this, EventArgs.Empty);
        }

        public string Url
        {
            get { return webView21.Source.ToString(); }
        }
    }
}
