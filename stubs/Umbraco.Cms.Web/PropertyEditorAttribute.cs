// Stand-in for Umbraco 5 (Umbraco.Cms.Web) PropertyEditorAttribute: the id by which the host finds a property
// editor (stored data types reference it), its alias and its display name.
using System;

namespace Umbraco.Cms.Web.Model.BackOffice.PropertyEditors
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class PropertyEditorAttribute : Attribute
    {
        public PropertyEditorAttribute(string id, string alias, string name)
        {
            Id = new Guid(id);
            Alias = alias;
            Name = name;
        }

        public Guid Id { get; private set; }
        public string Alias { get; private set; }
        public string Name { get; private set; }
    }
}
