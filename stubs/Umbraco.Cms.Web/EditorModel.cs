// Stand-in for Umbraco 5 (Umbraco.Cms.Web) EditorModel<TPreValueModel>: the model of one edited property,
// carrying the data type's pre-values into the editor's view.
namespace Umbraco.Cms.Web.Model.BackOffice.PropertyEditors
{
    public abstract class EditorModel<TPreValueModel>
        where TPreValueModel : PreValueModel
    {
        protected EditorModel(TPreValueModel preValues)
        {
            PreValueModel = preValues;
        }

        public TPreValueModel PreValueModel { get; protected set; }
    }
}
