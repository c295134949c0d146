/*
 * Prefixes the step name with the Object child's IndexKind when that attribute is present. It then
 * sets "Index" to the Database, Schema, Table and Index attribute values joined with dots,
 * dropping any that come back null. Unlike the index scan operator, it reads no predicate and does
 * not call back into the service.
 */
using System.Linq;
using System.Xml.Linq;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer.Operators
{
    public class WithObject : AbstractElementOperation
    {
        public override void Generate(XElement element, QueryPlanStep step, IElementOperationService service)
        {
            // An Object child is required, because the Attribute call below is made on it without
            // a null check.
            var objectElement = element.Element(ns + "Object");
            var indexKind = objectElement.Attribute("IndexKind");
            if (indexKind != null)
                step.Name = indexKind.Value + " " + step.Name;

            step.VisibleProperties["Index"] = string.Join(".", new[]
                                                    {
                                                        GetAttributeValue(objectElement, "Database"),
                                                        GetAttributeValue(objectElement, "Schema"),
                                                        GetAttributeValue(objectElement, "Table"),
                                                        GetAttributeValue(objectElement, "Index")
                                                    }.Where(x => x != null).ToArray());
        }
    }
}
