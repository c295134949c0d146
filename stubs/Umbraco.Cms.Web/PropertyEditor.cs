// Stand-in for Umbraco 5 (Umbraco.Cms.Web) PropertyEditor<TEditorModel, TPreValueModel>: the base class the host
// asks for an editor model per edited property and for a pre-value model for the data type's settings screen.
namespace Umbraco.Cms.Web.Model.BackOffice.PropertyEditors
{
    public abstract class PropertyEditor<TEditorModel, TPreValueModel>
        where TEditorModel : EditorModel<TPreValueModel>
        where TPreValueModel : PreValueModel
    {
        public abstract TEditorModel CreateEditorModel(TPreValueModel preValues);

        public abstract TPreValueModel CreatePreValueEditorModel();
    }
}
