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

        public bool Load(IntPtr handle, int width, int height)
        {
            Host = Control.FromHandle(handle);
            // A hidden browser shows no page: it drops its document, which cancels a load under way
            Host.VisibleChanged += delegate
            {
                if (!Host.Visible)
                    CurrentDocument = null;
            };
            return true;
        }

        public IDocument Document { get { return CurrentDocument; } }
        public INavigation Navigation { get { return this; } }
        public bool Initialized { get { return true; } }

        public void Go(string url)
        {
            Document Loading = CurrentDocument = new Document(url, null);
            // The load finishes later on the UI thread, unless a newer one or hiding the browser cancels it
            Host.BeginInvoke((MethodInvoker)delegate
            {
                if (Loading == CurrentDocument)
                    Finished();
            });
        }

        public void Go(string url, LoadFlags flags) { Go(url); }

        public void Reload()
        {
            // The page is at hand, so its reload finishes at once; like a browser's, it keeps the
            // reader's place
            IElement OldBody = CurrentDocument.Body;
            CurrentDocument = new Document(CurrentDocument.Url, CurrentDocument.Charset);
            Finished();
            CurrentDocument.Body.ScrollTop = OldBody.ScrollTop;
            CurrentDocument.Body.ScrollLeft = OldBody.ScrollLeft;
        }

        //Mono's WinForms also refreshes the control whenever it is shown, hidden, enabled or
        //disabled (around every modal dialog), also before anything was loaded
        public void Reload(ReloadOption option)
        {
            if (CurrentDocument != null && Host.Visible)
                Reload();
        }

        //Mono's WinForms turns this into DocumentCompleted
        void Finished()
        {
            if (LoadFinished != null)
                LoadFinished(this, new LoadFinishedEventArgs(CurrentDocument.Url));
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
