/*
 * Names a relational operator step. Warnings and child elements are handled first, and the first
 * child is merged in. The name is then built from PhysicalOp and LogicalOp.
 */
using System.Xml.Linq;
using System.Xml.XPath;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer.Operators
{
    public class RelOp : AbstractElementOperation
    {
        public override void Generate(XElement element, QueryPlanStep step, IElementOperationService service)
        {
            HandleWarning(step, element);
            HandleElements(step, element, service);
            step.MergeWithChild(0);
            // "Hash Match" with "Inner Join" gives "Hash Match", then a new line with "(Inner
            // Join)". Equal values give one line.
            if (step.AllProperties["PhysicalOp"] != step.AllProperties["LogicalOp"])
            {
                step.Name = step.AllProperties["PhysicalOp"] + System.Environment.NewLine + "(" +
                            step.AllProperties["LogicalOp"] + ")";
            }
            else
            {
                step.Name = step.AllProperties["PhysicalOp"];
            }
        }
    }
}
