// Stand-in for Silverlight's HTML bridge (System.Windows.Browser: HtmlPage, HtmlDocument, HtmlWindow). A desktop
// window has no hosting page, so, as in Silverlight out of browser, the bridge is not enabled and using it throws.
namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlDocument Document
        {
            get { throw new InvalidOperationException("The HTML bridge is not enabled: the application runs out of browser."); }
        }

        public static HtmlWindow Window
        {
            get { throw new InvalidOperationException("The HTML bridge is not enabled: the application runs out of browser."); }
        }
    }

    public sealed class HtmlDocument
    {
        public Uri DocumentUri { get; private set; }
    }

    public sealed class HtmlWindow
    {
        public object Invoke(string name, params object[] args)
        {
            throw new InvalidOperationException("The HTML bridge is not enabled: the application runs out of browser.");
        }
    }
}
