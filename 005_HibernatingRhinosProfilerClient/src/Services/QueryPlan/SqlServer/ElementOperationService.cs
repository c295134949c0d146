using System.Collections.Generic;
using System.Xml.Linq;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer.Operators;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer
{
	/// <summary>
	/// Turns one element of a SQL Server XML show plan into a plan step.
	/// </summary>
	public interface IElementOperation
	{
		void Generate(XElement element, QueryPlanStep step, IElementOperationService service);
	}

	public interface IElementOperationService
	{
		QueryPlanStep Generate(XElement element);
	}

	/// <summary>
	/// The registry of show plan operators, by element name. Every step is named after its element
	/// ("IndexScan" gives "Index Scan") and carries the element's attributes; elements without an operator
	/// only bring their children along. Elements that only describe columns, options or costs give no step.
	/// </summary>
	public class ElementOperationService : IElementOperationService
	{
		private static readonly HashSet<string> ElementsWithoutStep = new HashSet<string>
		{
			"OutputList", "DefinedValues", "DefinedValue", "ColumnReference", "StatementSetOptions",
			"MemoryGrantInfo", "OptimizerHardwareDependentProperties", "OptimizerStatsUsage", "RunTimeInformation",
			"MissingIndexes", "Warnings", "SeekPredicates", "OrderBy", "ParameterList", "WaitStats", "QueryTimeStats",
			"TraceFlags"
		};

		private static readonly IDictionary<string, IElementOperation> Operations = new Dictionary<string, IElementOperation>
		{
			{ "RelOp", new RelOp() },
			{ "IndexScan", new IndexScan() },
			{ "TableScan", new WithObject() },
			{ "Predicate", new Condition() },
		};

		private static readonly IElementOperation Default = new Element();

		public QueryPlanStep Generate(XElement element)
		{
			var name = element.Name.LocalName;
			if (ElementsWithoutStep.Contains(name))
				return null;
			IElementOperation operation;
			if (Operations.TryGetValue(name, out operation) == false)
				operation = Default;
			var step = new QueryPlanStep { Name = Element.ToWords(name) };
			Element.CopyAttributes(element, step);
			operation.Generate(element, step, this);
			return step;
		}

		/// <summary>
		/// Any other element: its children become the step's children.
		/// </summary>
		private class Element : AbstractElementOperation
		{
			public override void Generate(XElement element, QueryPlanStep step, IElementOperationService service)
			{
				HandleElements(step, element, service);
			}

			public static string ToWords(string name)
			{
				return PascalCaseToWords.Replace(name, "$1 ");
			}

			public static void CopyAttributes(XElement element, QueryPlanStep step)
			{
				new Element().AddAttributes(element, step);
			}
		}

		/// <summary>
		/// A predicate is named by its scalar expression, as SQL Server prints it.
		/// </summary>
		private class Condition : AbstractElementOperation
		{
			public override void Generate(XElement element, QueryPlanStep step, IElementOperationService service)
			{
				var scalar = element.Element(ns + "ScalarOperator");
				if (scalar != null)
					step.Name = GetAttributeValue(scalar, "ScalarString");
			}
		}
	}
}
