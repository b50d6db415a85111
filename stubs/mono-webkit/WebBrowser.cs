// Stand-in for the browser engine behind System.Windows.Forms.WebBrowser. Mono's own engine needs a
// Gecko library that this machine does not have; Mono loads this assembly instead when
// MONO_BROWSER_ENGINE=webkit is set and mono-webkit.dll lies beside the program. It draws nothing:
// navigating (and reloading) keeps the address, taken as http:// when it has no scheme as an engine
// takes a typed one, and raises the load events, so the control has a Document and raises
// Navigating, Navigated and DocumentCompleted; Document.Write keeps the text. All else is a default.
using System;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 0067 // events the stand-in never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private readonly Document document = new Document();

        public bool Load(IntPtr handle, int width, int height)
        {
            Initialized = true;
            return true;
        }

        /// <summary>
        /// Nothing is fetched, and all three load events are raised before Go returns, whereas a
        /// real engine loads in the background and raises them later. A LoadStarted handler that
        /// sets Cancel stops the other two.
        /// </summary>
        public void Go(string url)
        {
            Uri absolute;
            document.Url = string.IsNullOrEmpty(url) ? "about:blank" : Uri.TryCreate(url, UriKind.Absolute, out absolute) ? url : "http://" + url;
            LoadStartedEventArgs started = new LoadStartedEventArgs(document.Url, "");
            if (LoadStarted != null)
                LoadStarted(this, started);
            if (started.Cancel)
                return;
            if (LoadCommited != null)
                LoadCommited(this, new LoadCommitedEventArgs(document.Url));
            if (LoadFinished != null)
                LoadFinished(this, new LoadFinishedEventArgs(document.Url));
        }

        public void Go(string url, LoadFlags flags) { Go(url); }
        public IDocument Document { get { return document; } }
        public INavigation Navigation { get { return this; } }
        public bool Initialized { get; private set; }

        public void Activate() { }
        public void Deactivate() { }
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }
        public bool Offline { get; set; }
        public IWindow Window { get { return null; } }

        /// <summary>
        /// No history is kept, so Back and Forward never move, CanGoBack and CanGoForward stay
        /// false and HistoryCount stays zero, unlike a real engine after several navigations.
        /// </summary>
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Home() { }
        public void Reload() { Go(document.Url); }
        public void Reload(ReloadOption option) { Go(document.Url); }
        public void Stop() { }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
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
    }

    public class Document : IDocument
    {
        /// <summary>What Write was given, in order.</summary>
        public string Text { get; private set; } = "";
        public string Url { get; internal set; }

        /// <summary>
        /// Written text is only appended to Text and is never parsed as a real document would be,
        /// so Body, GetElementById and the element collections stay null.
        /// </summary>
        public void Write(string text) { Text += text; }

        public IAttribute CreateAttribute(string name) { return null; }
        public IElement CreateElement(string tagName) { return null; }
        public IElement GetElement(int x, int y) { return null; }
        public IElement GetElementById(string id) { return null; }
        public IElementCollection GetElementsByTagName(string id) { return null; }
        public string InvokeScript(string script) { return null; }
        public IElement Active { get { return null; } }
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors { get { return null; } }
        public IElementCollection Applets { get { return null; } }
        public string BackColor { get; set; }
        public string Background { get; set; }
        public IElement Body { get { return null; } }
        public string Charset { get; set; }
        public string Cookie { get; set; }
        public IDocumentType DocType { get { return null; } }
        public IElement DocumentElement { get { return null; } }
        public string Domain { get { return null; } }
        public string ForeColor { get; set; }
        public IElementCollection Forms { get { return null; } }
        public IElementCollection Images { get { return null; } }
        public IDOMImplementation Implementation { get { return null; } }
        public string LinkColor { get; set; }
        public IElementCollection Links { get { return null; } }
        public IStylesheetList Stylesheets { get { return null; } }
        public string Title { get; set; }
        public string VisitedLinkColor { get; set; }
        public IWindow Window { get { return null; } }
        public event EventHandler LoadStopped;

        public INode AppendChild(INode child) { return null; }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void FireEvent(string eventName) { }
        public INode InsertBefore(INode newChild, INode refChild) { return null; }
        public INode RemoveChild(INode child) { return null; }
        public INode ReplaceChild(INode newChild, INode oldChild) { return null; }
        public IntPtr AccessibleObject { get { return IntPtr.Zero; } }
        public IAttributeCollection Attributes { get { return null; } }
        public INodeList ChildNodes { get { return null; } }
        public INode FirstChild { get { return null; } }
        public INode LastChild { get { return null; } }
        public string LocalName { get { return null; } }
        public INode Next { get { return null; } }
        public IDocument Owner { get { return null; } }
        public INode Parent { get { return null; } }
        public INode Previous { get { return null; } }
        public NodeType Type { get { return NodeType.Document; } }
        public string Value { get; set; }
        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnBlur;
        public event NodeEventHandler OnFocus;
    }
}
