using System;
using Our.Umbraco.Web.PropertyEditors.Markdown;
using Umbraco.Cms.Web.EmbeddedViewEngine;
using Xunit;

public class MarkdownEditorTests
{
    [Fact]
    public void Editor_builds_models_whose_embedded_view_ships()
    {
        var editor = new MarkdownEditor();
        var preValues = editor.CreatePreValueEditorModel();
        Assert.Equal(0, preValues.Width);
        Assert.Equal(0, preValues.Height);

        preValues.Width = 300;
        var model = editor.CreateEditorModel(preValues);
        Assert.Same(preValues, model.PreValueModel);

        var view = (EmbeddedViewAttribute)Attribute.GetCustomAttribute(typeof(MarkdownEditorModel), typeof(EmbeddedViewAttribute));
        Assert.Equal(view.AssemblyName, typeof(MarkdownEditorModel).Assembly.GetName().Name);
        using (var stream = typeof(MarkdownEditorModel).Assembly.GetManifestResourceStream(view.CompiledViewName))
            Assert.NotNull(stream);
    }

    [Fact]
    public void MarkdownToHtml_renders_markdown_and_passes_raw_html_through()
    {
        var html = "# Title\n\n*a* <b>raw</b>".MarkdownToHtml().ToHtmlString();

        Assert.Equal("<h1>Title</h1>\n<p><em>a</em> <b>raw</b></p>\n", html);
    }
}
