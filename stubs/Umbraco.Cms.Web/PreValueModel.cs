// Stand-in for Umbraco 5 (Umbraco.Cms.Web) PreValueModel: base of a data type's settings ("pre-values").
namespace Umbraco.Cms.Web.Model.BackOffice.PropertyEditors
{
    public abstract class PreValueModel
    {
    }
}
