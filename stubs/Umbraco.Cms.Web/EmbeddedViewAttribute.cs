// Stand-in for Umbraco 5 (Umbraco.Cms.Web) EmbeddedViewAttribute: names the view a model is rendered with,
// as a manifest resource name and the assembly holding it.
using System;

namespace Umbraco.Cms.Web.EmbeddedViewEngine
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class EmbeddedViewAttribute : Attribute
    {
        public EmbeddedViewAttribute(string compiledViewName, string assemblyName)
        {
            CompiledViewName = compiledViewName;
            AssemblyName = assemblyName;
        }

        public string CompiledViewName { get; private set; }
        public string AssemblyName { get; private set; }
    }
}
