/*
 * Holds the Markdown text being edited, along with the settings it was built from. It is rendered
 * through the view that is embedded in the assembly named in its attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Umbraco.Cms.Web;
using Umbraco.Cms.Web.EmbeddedViewEngine;
using Umbraco.Cms.Web.Model;
using Umbraco.Cms.Web.Model.BackOffice;
using Umbraco.Cms.Web.Model.BackOffice.PropertyEditors;

namespace Our.Umbraco.Web.PropertyEditors.Markdown
{
    [EmbeddedView("Our.Umbraco.Web.PropertyEditors.Markdown.Views.MarkdownEditor.cshtml", "Our.Umbraco.Web.PropertyEditors.Markdown")]
    public class MarkdownEditorModel : EditorModel<MarkdownPreValueModel>
    {
        public MarkdownEditorModel(MarkdownPreValueModel preValues)
            : base(preValues)
        { }

        /// <summary>
        /// The text field is drawn without its own label.
        /// </summary>
        [ShowLabel(false)]
        public string Value { get; set; }
    }
}
