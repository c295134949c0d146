using Our.Umbraco.Web.PropertyEditors.Markdown;
using Xunit;

public class MarkdownEditorTests
{
    [Fact]
    public void MarkdownToHtml_passes_raw_html_through_and_gives_empty_html_for_null()
    {
        // Raw HTML is kept as written.
        var html = "# Title\n\n*a* <b>raw</b>".MarkdownToHtml().ToHtmlString();

        Assert.Equal("<h1>Title</h1>\n\n<p><em>a</em> <b>raw</b></p>", html);
        // Null input gives an empty string, not an exception.
        Assert.Equal("", ((string)null).MarkdownToHtml().ToHtmlString());
    }
}
