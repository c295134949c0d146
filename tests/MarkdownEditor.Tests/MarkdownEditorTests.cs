using Our.Umbraco.Web.PropertyEditors.Markdown;
using Xunit;

public class MarkdownEditorTests
{
    [Fact]
    public void MarkdownToHtml_passes_raw_html_through_and_gives_empty_html_for_null()
    {
        var html = "# Title\n\n*a* <b>raw</b>".MarkdownToHtml().ToHtmlString();

        Assert.Equal("<h1>Title</h1>\n\n<p><em>a</em> <b>raw</b></p>", html);
        Assert.Equal("", ((string)null).MarkdownToHtml().ToHtmlString());
    }

    [Fact]
    public void MarkdownToHtml_drops_scripts_handlers_and_script_links()
    {
        var html = "**b** <script>alert(1)</script><img src=\"x.png\" onerror=\"alert(2)\"> [x](javascript:alert(3))".MarkdownToHtml().ToHtmlString();

        Assert.Equal("<p><strong>b</strong> <img src=\"x.png\"> <a>x</a></p>", html);
    }
}
