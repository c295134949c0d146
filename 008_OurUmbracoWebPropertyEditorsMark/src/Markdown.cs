namespace Our.Umbraco.Web.PropertyEditors.Markdown
{
    /// <summary>
    /// The Markdown class MarkdownHtmlHelper calls, over the MarkdownSharp port (package Markdown). It is
    /// declared here because inside this namespace the namespace's own name hides any other class of that name.
    /// </summary>
    public class Markdown : HeyRed.MarkdownSharp.Markdown
    {
    }
}
