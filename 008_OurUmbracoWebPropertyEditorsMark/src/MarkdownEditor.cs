/*
 * Registers a property editor under a fixed GUID with the name Markdown. It pairs
 * MarkdownEditorModel, which holds the edited text, with MarkdownPreValueModel, which holds its
 * size settings.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Umbraco.Cms.Web;
using Umbraco.Cms.Web.EmbeddedViewEngine;
using Umbraco.Cms.Web.Model;
using Umbraco.Cms.Web.Model.BackOffice.PropertyEditors;

namespace Our.Umbraco.Web.PropertyEditors.Markdown
{
    [PropertyEditor("F766C1B0-45ED-11E1-BA1D-BCBE4724019B", "Markdown", "Markdown")]
    public class MarkdownEditor : PropertyEditor<MarkdownEditorModel, MarkdownPreValueModel>
    {
        /// <summary>
        /// The settings object is passed into the new model, so the editor keeps the settings it
        /// was created from.
        /// </summary>
        public override MarkdownEditorModel CreateEditorModel(MarkdownPreValueModel preValues)
        {
            return new MarkdownEditorModel(preValues);
        }

        /// <summary>
        /// Width and Height start at zero until they are set.
        /// </summary>
        public override MarkdownPreValueModel CreatePreValueEditorModel()
        {
            return new MarkdownPreValueModel();
        }
    }
}
