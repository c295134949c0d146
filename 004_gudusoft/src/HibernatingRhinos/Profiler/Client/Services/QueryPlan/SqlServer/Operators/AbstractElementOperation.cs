/*
 * Base class for operators that turn SQL Server showplan XML elements into QueryPlanStep nodes.
 * Each subclass implements Generate. The helpers here copy an element's attributes into the step,
 * recurse into child elements through the service, and show the no-join-predicate warning.
 */
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer.Operators
{
	public abstract class AbstractElementOperation : IElementOperation
	{
		protected readonly XNamespace ns = XNamespace.Get("http://schemas.microsoft.com/sqlserver/2004/07/showplan");

		/// <summary>
		/// Matches a lowercase letter followed by a capital, or a capital followed by a capital and
		/// a lowercase letter. In "IndexSeek" it matches the "x", and in "SQLServer" it matches the
		/// "L".
		/// </summary>
		protected static readonly Regex PascalCaseToWords = new Regex("([a-z](?=[A-Z])|[A-Z](?=[A-Z][a-z]))", RegexOptions.Compiled);

		public abstract void Generate(XElement element, QueryPlanStep step, IElementOperationService service);

		protected void AddAttributes(XElement element, QueryPlanStep queryPlanStep)
		{
			foreach (var attribute in element.Attributes())
			{
				// Dictionary Add throws on a duplicate key, so calling this on a step that already
				// holds one of these attribute names throws.
				queryPlanStep.AllProperties.Add(attribute.Name.LocalName, attribute.Value);
			}
			string cost;
			if (queryPlanStep.AllProperties.TryGetValue("EstimatedTotalSubtreeCost", out cost))
			{
				queryPlanStep.VisibleProperties["Cost"] = cost;
			}
		}

		protected void HandleElements(QueryPlanStep step, XElement relOp, IElementOperationService service)
		{
			foreach (var childElement in relOp.Elements())
			{
				// The service chooses the operator for each child element. A null result is
				// dropped by Add.
				QueryPlanStep child = service.Generate(childElement);
				step.Add(child);
			}
		}

		protected void HandleWarning(QueryPlanStep step, XElement relOp)
		{
			var warningsElement = relOp.Element(ns + "Warnings");
			if (warningsElement == null)
				return;
			// Only the NoJoinPredicate attribute of the Warnings element is shown; other warnings
			// are not copied.
			var warningAttribute = warningsElement.Attribute(ns + "NoJoinPredicate");
			if (warningAttribute == null)
				return;
			step.VisibleProperties["No Join Predicate"] = warningAttribute.Value;
		}

		/// <summary>
		/// Looks up the attribute by a name without a namespace, and returns null when it is
		/// absent.
		/// </summary>
		protected static string GetAttributeValue(XElement objElement, string name)
		{
			var attribute = objElement.Attribute(name);

			if (attribute == null)
				return null;

			return attribute.Value;
		}
	}
}
