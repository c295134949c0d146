/*
 * Reworks a query plan step from an index scan element. The step name gets the index kind in front
 * when the Object child has one. The "Index" property becomes a dotted path of the database,
 * schema, table and index attributes, with any null value left out. A Predicate child, if there is
 * one, is passed back to the service, and the name it returns is shown as "Condition".
 */
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer.Operators
{
    public class IndexScan : AbstractElementOperation
    {
        public override void Generate(XElement element, QueryPlanStep step, IElementOperationService service)
        {
            // The element must have an Object child, or the Attribute call on the next line
            // throws.
            var objectElement = element.Element(ns + "Object");
            XAttribute indexKindAttribute = objectElement.Attribute("IndexKind");
            if(indexKindAttribute != null)
            {
                step.Name = indexKindAttribute.Value + " " + step.Name;
            }
            
            
            // For example, if Database comes back null and the rest are "dbo", "Orders" and
            // "IX_Date", the result is "dbo.Orders.IX_Date".
            step.VisibleProperties["Index"] = string.Join(".", new[]
                                                    {
                                                        GetAttributeValue(objectElement, "Database"),
                                                        GetAttributeValue(objectElement, "Schema"),
                                                        GetAttributeValue(objectElement, "Table"), 
                                                        GetAttributeValue(objectElement, "Index")
                                                    }.Where(x => x != null).ToArray());

            var predicateElement = element.Element(ns + "Predicate");
            if(predicateElement != null)
            {
                var result = service.Generate(predicateElement);
                step.VisibleProperties["Condition"] = result.Name;
            }
        }
    }
}
