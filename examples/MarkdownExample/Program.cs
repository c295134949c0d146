using System;
using System.IO;
using System.Reflection;
using Our.Umbraco.Web.PropertyEditors.Markdown;
using Umbraco.Cms.Web.EmbeddedViewEngine;
using Umbraco.Cms.Web.Model.BackOffice.PropertyEditors;

// Does what the CMS host does with the plug-in: finds the editor by its attribute, builds its pre-value and
// editor models, stores a value, looks up the embedded view by the name the model declares, and renders the
// stored Markdown as a template would. Usage: MarkdownExample.exe [file.md]
public static class Program
{
    const string Sample = "# Heading\n\nSome *emphasis* and **strong** text.\n\n- one\n- two\n\n<div class=\"raw\">raw HTML</div>\n";

    public static void Main(string[] args)
    {
        var editorInfo = (PropertyEditorAttribute)Attribute.GetCustomAttribute(typeof(MarkdownEditor), typeof(PropertyEditorAttribute));
        Console.WriteLine("Property editor {0} \"{1}\" (alias {2})", editorInfo.Id, editorInfo.Name, editorInfo.Alias);

        var editor = new MarkdownEditor();
        var preValues = editor.CreatePreValueEditorModel();
        preValues.Width = 400;
        preValues.Height = 200;
        var model = editor.CreateEditorModel(preValues);
        model.Value = args.Length > 0 ? File.ReadAllText(args[0]) : Sample;

        var view = (EmbeddedViewAttribute)Attribute.GetCustomAttribute(model.GetType(), typeof(EmbeddedViewAttribute));
        using (var stream = Assembly.Load(view.AssemblyName).GetManifestResourceStream(view.CompiledViewName))
        {
            if (stream == null)
                throw new InvalidOperationException("Embedded view not found: " + view.CompiledViewName);
            Console.WriteLine("Editor view {0} ({1}x{2}):", view.CompiledViewName, model.PreValueModel.Width, model.PreValueModel.Height);
            Console.WriteLine(new StreamReader(stream).ReadToEnd());
        }

        Console.WriteLine("HTML:");
        Console.WriteLine(model.Value.MarkdownToHtml());
    }
}
