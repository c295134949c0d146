/*
 * Raises the queries-from-views alert when a statement's unfiltered stack trace passes through an
 * `_aspx`, `_ascx` or `_master` type and the MVC ViewPage, but not through a RenderAction call.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using System.Linq;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.Appender.StackTraces;

	public class AspNetQueriesInDataBinding : AbstractStatementProcessor
	{
		private bool DoesFrameMatch(StackTraceFrame frame)
		{
			return frame.Type.EndsWith("_aspx") ||
				   frame.Type.EndsWith("_ascx") ||
				   frame.Type.EndsWith("_master");
		}

		private bool IsMvcStackTrace(StackTraceFrame frame)
		{
			return frame.Type == "System.Web.Mvc.ViewPage";
		}

		private bool IsRenderActionStackTrace(StackTraceFrame frame)
		{
			return frame.Method == "RenderAction";
		}

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			// Only the filtered trace is tested for null, yet the frames examined below come from
			// the unfiltered trace.
			if (statement.StackTrace == null)
				return;

			if (statement.UnfilteredStackTrace.Frames.Any(DoesFrameMatch) == false)
				return;

			if (statement.UnfilteredStackTrace.Frames.Any(IsMvcStackTrace) == false)
				return;

			// A statement reached through RenderAction is exempt, so any frame whose method has
			// that name stops the alert.
			if (statement.UnfilteredStackTrace.Frames.Any(IsRenderActionStackTrace))
			{
				return;
			}

			statement.AcceptAlert(AlertInformation.QueriesFromViews);
		}
	}
}
