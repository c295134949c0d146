using System.Web.Mvc;
using Ganss.Xss;

namespace Our.Umbraco.Web.PropertyEditors.Markdown
{
    public static class MarkdownHtmlHelper
    {
        /// <summary>
        /// The result is marked as already encoded, so the HTML is sanitized first: raw HTML inside the
        /// text keeps its safe tags and loses scripts, event handlers and script links.
        /// </summary>
        public static MvcHtmlString MarkdownToHtml(this string value)
        {
            var md = new Markdown();
            return new MvcHtmlString(new HtmlSanitizer().Sanitize(md.Transform(value)));
        }
    }
}
