// Stand-in for Umbraco 5 (Umbraco.Cms.Web) ShowLabelAttribute: tells the back office whether to render the
// property's label beside its editor (the back office that reads it is not part of this stand-in).
using System;

namespace Umbraco.Cms.Web.Model.BackOffice
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ShowLabelAttribute : Attribute
    {
        public ShowLabelAttribute(bool showLabel)
        {
        }
    }
}
