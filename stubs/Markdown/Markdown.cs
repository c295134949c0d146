// Stand-in for the Markdown library class (parameterless ctor, Transform(string) -> HTML) that the plug-in's
// MarkdownHtmlHelper calls; Markdig does the work. It sits in the plug-in's namespace because there the
// namespace named Markdown hides any class of that name declared elsewhere.
namespace Our.Umbraco.Web.PropertyEditors.Markdown
{
    public class Markdown
    {
        public string Transform(string text)
        {
            return global::Markdig.Markdown.ToHtml(text);
        }
    }
}
