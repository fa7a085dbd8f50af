// Stand-in for the browser engine behind System.Windows.Forms.WebBrowser under Mono, which can't be
// had here. Mono.WebBrowser loads it from the assembly "mono-webkit" when MONO_BROWSER_ENGINE=webkit.
// It draws nothing: it reads the local file that a file: URL names, decodes it with the document's
// charset and gives the document's title, headings and body scroll position to HtmlDocument and
// HtmlElement. Members that neither Mono's WinForms nor HtmlBookReader uses throw NotSupportedException.
using System;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        Control Host;
        Document CurrentDocument;
        int Loads;

        public bool Load(IntPtr handle, int width, int height)
        {
            Host = Control.FromHandle(handle);
            return true;
        }

        public IDocument Document { get { return CurrentDocument; } }
        public INavigation Navigation { get { return this; } }
        public bool Initialized { get { return true; } }

        public void Go(string url) { Open(url, null, null); }
        public void Go(string url, LoadFlags flags) { Open(url, null, null); }

        public void Reload()
        {
            // Like a browser, a reload keeps the reader's place once the page has loaded again
            int Top = CurrentDocument.Body.ScrollTop;
            int Left = CurrentDocument.Body.ScrollLeft;
            Open(CurrentDocument.Url, CurrentDocument.Charset, delegate
            {
                CurrentDocument.Body.ScrollTop = Top;
                CurrentDocument.Body.ScrollLeft = Left;
            });
        }

        //Mono's WinForms also refreshes the control whenever it is shown, hidden, enabled or
        //disabled, also before anything was loaded
        public void Reload(ReloadOption option)
        {
            if (CurrentDocument != null)
                Reload();
        }

        //Loads the document and raises LoadFinished once, on the UI thread, as an engine does when done
        void Open(string url, string charset, MethodInvoker loaded)
        {
            CurrentDocument = new Document(url, charset);
            string uri = CurrentDocument.Url;
            int load = ++Loads;
            Host.BeginInvoke((MethodInvoker)delegate
            {
                // A newer load or hiding the browser cancels this one, as it stops a browser's loading
                if (load == Loads && Host.Visible && LoadFinished != null)
                {
                    LoadFinished(this, new LoadFinishedEventArgs(uri));
                    if (loaded != null)
                        loaded();
                }
            });
        }

        //Nothing is drawn, so there is nothing to show, hide, size, focus or shut down
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Shutdown() { }

        public bool Offline { get { return false; } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }
        public void ExecuteScript(string script) { throw new NotSupportedException(); }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        public bool Back() { throw new NotSupportedException(); }
        public bool Forward() { throw new NotSupportedException(); }
        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }
        public void Home() { throw new NotSupportedException(); }
        public void Stop() { }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { throw new NotSupportedException(); } }

#pragma warning disable 67
        public event LoadFinishedEventHandler LoadFinished;
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
#pragma warning restore 67
    }
}
