/*
 * Wraps a query plan step and all its descendants in a tree of models that mirrors the step's
 * children, recording each node's parent and its depth from the root. Constructing the root builds
 * the whole subtree at once, since each constructor creates models for every child. The properties
 * expose the step's name and property dictionaries plus a settable IsCostly flag.
 */
using System.Collections.Generic;
using System.Linq;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.Model.QueryPlan
{
    public class QueryPlanStepModel
    {
        private readonly QueryPlanStep step;
        private readonly QueryPlanStepModel parent;

        public QueryPlanStepModel(QueryPlanStep step)
            : this(step, null)
        {
        }
        public QueryPlanStepModel(QueryPlanStep step, QueryPlanStepModel parent)
        {
            this.step = step;
            this.parent = parent;
            // Depth counts from the root: the root is 0, its children 1, their children 2.
            NestedLevel = parent == null ? 0 : parent.NestedLevel + 1;
            // Each child reads this node's NestedLevel, so it must be assigned before the children
            // are built.
            Children = step.Children.Select(child => new QueryPlanStepModel(child, this)).ToList();
        }

        public int NestedLevel { get; private set; }

        public List<QueryPlanStepModel> Children { get; private set; }

        public string Name
        {
            get { return step.Name; }
        }

        public string Cost
        {
            get
            {
                string val;
                // Cost is optional among the visible properties, and a missing entry yields an
                // empty string.
                if (step.VisibleProperties.TryGetValue("Cost", out val))
                    return val;
                return "";
            }
        }


        public string Statement
        {
            // Unlike Cost, this uses the indexer rather than TryGetValue, so it assumes every step
            // has a Statement entry.
            get { return step.VisibleProperties["Statement"]; }
        }

        public IDictionary<string, string> VisibleProperties
        {
            get { return step.VisibleProperties; }
        }

        public IDictionary<string, string> AllProperties
        {
            get { return step.AllProperties; }
        }

        public bool IsCostly { get; set; }

        public QueryPlanStepModel Parent
        {
            get { return parent; }
        }
    }
}
