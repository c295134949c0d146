using System.Web.Mvc;

namespace Our.Umbraco.Web.PropertyEditors.Markdown
{
    public static class MarkdownHtmlHelper
    {
        /// <summary>
        /// The result is marked as already encoded, so any raw HTML inside the text is emitted as
        /// written.
        /// </summary>
        public static MvcHtmlString MarkdownToHtml(this string value)
        {
            var md = new Markdown();
            return new MvcHtmlString(md.Transform(value));
        }
    }
}
