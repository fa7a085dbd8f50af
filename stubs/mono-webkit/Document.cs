// Part of the browser-engine stand-in (see WebBrowser.cs): the document model that HtmlDocument and
// HtmlElement read. A document holds its body and its h1-h6 headings; a .txt file holds its body only.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class Document : Node, IDocument
    {
        const string DefaultCharset = "windows-1252";

        string LocalPath;
        string DocumentTitle = "";
        Element DocumentBody;
        ElementCollection Elements = new ElementCollection();

        //Reads the file the URL names; charset is null for a new document, which takes the one its
        //<meta> names, else the default
        public Document(string url, string charset)
        {
            // "file:///" + "/path" gives four slashes; a browser reads that as the local path.
            LocalPath = new Uri("file:///" + url.Substring("file:".Length).TrimStart('/')).LocalPath;
            byte[] Data = File.ReadAllBytes(LocalPath);
            if (charset == null)
            {
                Match Meta = Regex.Match(Encoding.GetEncoding(28591).GetString(Data),
                    @"<meta[^>]*charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase);
                charset = Meta.Success ? Meta.Groups[1].Value : DefaultCharset;
            }
            Encoding Coder = Encoding.GetEncoding(charset);
            Charset = Coder.WebName;
            string Text = Coder.GetString(Data);

            // The body's InnerText here is the whole decoded file, markup included, where a
            // browser's DOM gives only the rendered text of the body.
            DocumentBody = new Element(this, "BODY", Text, 0);
            Elements.Add(DocumentBody);
            if (Path.GetExtension(LocalPath).ToLower() == ".txt")
                return;

            Match Title = Regex.Match(Text, @"<title[^>]*>(.*?)</title\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (Title.Success)
                DocumentTitle = PlainText(Title.Groups[1].Value);
            // An element's place in the document is the line it starts on, counted on from the
            // previous heading.
            int Line = 0, Counted = 0;
            foreach (Match Heading in Regex.Matches(Text, @"<(h[1-6])\b[^>]*>(.*?)</\1\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                for (; Counted < Heading.Index; Counted++)
                    if (Text[Counted] == '\n')
                        Line++;
                Elements.Add(new Element(this, Heading.Groups[1].Value.ToUpper(), PlainText(Heading.Groups[2].Value), Line));
            }
        }

        //Text of an html fragment: tags dropped, entities decoded, white space collapsed
        static string PlainText(string Html)
        {
            string Text = WebUtility.HtmlDecode(Regex.Replace(Html, "<[^>]*>", ""));
            return Regex.Replace(Text, @"\s+", " ").Trim();
        }

        public string Url { get { return new Uri(LocalPath).AbsoluteUri; } }
        public string Charset { get; set; }
        public string Title { get { return DocumentTitle; } set { DocumentTitle = value; } }
        public IElement Body { get { return DocumentBody; } }

        public IElementCollection GetElementsByTagName(string id)
        {
            ElementCollection Found = new ElementCollection();
            foreach (Element E in Elements)
                if (String.Compare(E.TagName, id, true) == 0)
                    Found.Add(E);
            return Found;
        }

        /// <summary>
        /// These members throw NotSupportedException, where a browser's DOM creates elements and
        /// attributes, finds them by id or point, and runs scripts.
        /// </summary>
        public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
        public IElement CreateElement(string tagName) { throw new NotSupportedException(); }
        public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
        public IElement GetElementById(string id) { throw new NotSupportedException(); }
        public string InvokeScript(string script) { throw new NotSupportedException(); }
        public void Write(string text) { throw new NotSupportedException(); }
        public IElement Active { get { throw new NotSupportedException(); } }
        public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Anchors { get { throw new NotSupportedException(); } }
        public IElementCollection Applets { get { throw new NotSupportedException(); } }
        public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IDocumentType DocType { get { throw new NotSupportedException(); } }
        public IElement DocumentElement { get { throw new NotSupportedException(); } }
        public string Domain { get { throw new NotSupportedException(); } }
        public string ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Forms { get { throw new NotSupportedException(); } }
        public IElementCollection Images { get { throw new NotSupportedException(); } }
        public IDOMImplementation Implementation { get { throw new NotSupportedException(); } }
        public string LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Links { get { throw new NotSupportedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotSupportedException(); } }
        public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }
#pragma warning disable 67
        public event EventHandler LoadStopped;
#pragma warning restore 67
    }

    public class Element : Node, IElement
    {
        Document OwnerDocument;
        int Line;

        public Element(Document owner, string tagName, string innerText, int line)
        {
            OwnerDocument = owner;
            TagName = tagName;
            InnerText = innerText;
            Line = line;
        }

        public string TagName { get; private set; }
        public string InnerText { get; set; }
        public int ScrollTop { get; set; }
        public int ScrollLeft { get; set; }

        public void ScrollIntoView(bool alignWithTop)
        {
            // The body's ScrollTop is set to the heading's line number, not to the pixel offset a
            // browser would scroll to, and alignWithTop is ignored.
            OwnerDocument.Body.ScrollTop = Line;
        }

        public IElement AppendChild(IElement child) { throw new NotSupportedException(); }
        public void Blur() { throw new NotSupportedException(); }
        public void Focus() { throw new NotSupportedException(); }
        public string GetAttribute(string name) { throw new NotSupportedException(); }
        public IElementCollection GetElementsByTagName(string id) { throw new NotSupportedException(); }
        public bool HasAttribute(string name) { throw new NotSupportedException(); }
        public void SetAttribute(string name, string value) { throw new NotSupportedException(); }
        public IElementCollection All { get { throw new NotSupportedException(); } }
        public IElementCollection Children { get { throw new NotSupportedException(); } }
        public int ClientHeight { get { throw new NotSupportedException(); } }
        public int ClientWidth { get { throw new NotSupportedException(); } }
        public Stream ContentStream { get { throw new NotSupportedException(); } }
        public bool Disabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string InnerHTML { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int OffsetHeight { get { throw new NotSupportedException(); } }
        public int OffsetLeft { get { throw new NotSupportedException(); } }
        public IElement OffsetParent { get { throw new NotSupportedException(); } }
        public int OffsetTop { get { throw new NotSupportedException(); } }
        public int OffsetWidth { get { throw new NotSupportedException(); } }
        public string OuterHTML { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string OuterText { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollHeight { get { throw new NotSupportedException(); } }
        public int ScrollWidth { get { throw new NotSupportedException(); } }
        public string Style { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int TabIndex { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
    }

    public class ElementCollection : ArrayList, IElementCollection
    {
        IElement IElementCollection.this[int index] { get { return (IElement)this[index]; } set { this[index] = value; } }
        INode INodeList.this[int index] { get { return (INode)this[index]; } set { this[index] = value; } }
    }

    //The node members that neither Mono's WinForms nor HtmlBookReader uses
    public abstract class Node : INode
    {
        public INode AppendChild(INode child) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void FireEvent(string eventName) { throw new NotSupportedException(); }
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
        public INode RemoveChild(INode child) { throw new NotSupportedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
        public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }
        public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
        public INodeList ChildNodes { get { throw new NotSupportedException(); } }
        public INode FirstChild { get { throw new NotSupportedException(); } }
        public INode LastChild { get { throw new NotSupportedException(); } }
        public string LocalName { get { throw new NotSupportedException(); } }
        public INode Next { get { throw new NotSupportedException(); } }
        public IDocument Owner { get { throw new NotSupportedException(); } }
        public INode Parent { get { throw new NotSupportedException(); } }
        public INode Previous { get { throw new NotSupportedException(); } }
        public NodeType Type { get { throw new NotSupportedException(); } }
        public string Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
#pragma warning disable 67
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
#pragma warning restore 67
    }
}
