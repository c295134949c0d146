/*
 * A node of a query plan tree. It holds a name, properties for display and for detail, and a list
 * of children that point back through Parent. Add attaches children, but a step named "Update" is
 * replaced by its children. FindMatchingLevel lets the text parser find the parent for a given
 * indentation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	public class QueryPlanStep
	{
		public QueryPlanStep()
		{
			VisibleProperties = new Dictionary<string, string>();
			AllProperties = new Dictionary<string, string>();
			children = new List<QueryPlanStep>();
		}

		public string Name { get; set; }

		private readonly IList<QueryPlanStep> children;
		/// <summary>
		/// Steps with these names are not kept as nodes; Add lifts their children up one level
		/// instead.
		/// </summary>
		private HashSet<string> elementsToMerge = new HashSet<string> { "Update" };
		/// <summary>
		/// Set only by the text parser, to the column where the step's arrow appeared. The root
		/// keeps 0.
		/// </summary>
		public int Level;
		[JsonIgnore]
		public QueryPlanStep Parent;

		public IEnumerable<QueryPlanStep> Children { get { return children; } }

		public IDictionary<string, string> VisibleProperties { get; set; }

		public IDictionary<string, string> AllProperties { get; set; }

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// A null step is ignored.
		/// </summary>
		public void Add(QueryPlanStep step)
		{
			if (step == null)
				return;
			if (elementsToMerge.Contains(step.Name))
			{
				foreach (var child in step.Children)
				{
					children.Add(child);
					child.Parent = this;
				}
			}
			else 
			{
				children.Add(step);
				step.Parent = this;
			}
		}

		/// <summary>
		/// Replaces this step with its child at index. The child's properties overwrite matching
		/// keys here, the child's own children are appended at the end, and the child's name is
		/// taken.
		/// </summary>
		public void MergeWithChild(int index)
		{
			var child = children[index];
			children.RemoveAt(index);
			foreach (var pair in child.VisibleProperties) {
				VisibleProperties[pair.Key] = pair.Value;
			}
			foreach (var pair in child.AllProperties) {
				AllProperties[pair.Key] = pair.Value;
			}
			foreach (var editableChild in child.Children)
			{
				Add(editableChild);
			}
			Name = child.Name;
		}

		/// <summary>
		/// Walks up through Parent until it reaches a step whose Level is below nestingLevel. For
		/// example, with levels 0, 6 and 12 along the chain and nestingLevel 6, the level-0 step is
		/// returned.
		/// </summary>
		public QueryPlanStep FindMatchingLevel(int nestingLevel)
		{
			var cur = this;
			while (cur.Level +1 > nestingLevel)
			{
				cur = cur.Parent;
			}
			return cur;
		}
	}
}
