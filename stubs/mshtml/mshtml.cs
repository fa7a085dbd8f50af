// Stand-in for the Microsoft.mshtml interop assembly (Internet Explorer's DOM types), which no
// registry serves. It holds only the members HtmlBookReader calls. Nothing creates these objects:
// Mono's WebBrowser hands out no mshtml objects, so the program's mshtml calls end in their catch blocks.
namespace mshtml
{
    public interface IHTMLStyle
    {
        object color { get; set; }
        object backgroundColor { get; set; }
        void setAttribute(string strAttributeName, object AttributeValue, int lFlags);
    }

    public interface HTMLBody
    {
        IHTMLStyle style { get; }
    }

    public interface IHTMLEventObj
    {
    }

    public delegate void HTMLWindowEvents2_onbeforeunloadEventHandler(IHTMLEventObj pEvtObj);

    public interface HTMLWindowEvents2_Event
    {
        event HTMLWindowEvents2_onbeforeunloadEventHandler onbeforeunload;
    }
}
