/*
 * Carries the Markdown editor's two integer settings, Width and Height. MarkdownEditor creates it
 * empty and passes it into each MarkdownEditorModel.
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
    public class MarkdownPreValueModel : PreValueModel
    {        
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
