/*
 * Code-behind for a step view; Model casts DataContext, so a DataContext that is not a
 * QueryPlanStepModel throws.
 */
using System.Windows.Controls;
using HibernatingRhinos.Profiler.Client.Model.QueryPlan;

namespace HibernatingRhinos.Profiler.Client.SL.Queries
{
	public partial class QueryPlanStepView : UserControl
	{
		public QueryPlanStepView()
		{
			InitializeComponent();
		}

		public QueryPlanStepModel Model
		{
			get { return (QueryPlanStepModel) DataContext; }
		}
	}
}
