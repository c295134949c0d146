/*
 * Detects queries issued from inside UI data binding by looking for known framework types in a
 * statement's stack trace. Each subclass supplies the frame test for one UI framework.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using System.Linq;
	using Appender.StackTraces;
	using ModelBuilding;

	internal abstract class QueriesInDataBinding : AbstractStatementProcessor
	{
		/// <summary>
		/// Called for each frame in turn until one returns true.
		/// </summary>
		public abstract bool DoesFrameMatch(StackTraceFrame frame);

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.StackTrace == null)
				return;
			
			// The null check is on StackTrace, while the frames scanned come from
			// UnfilteredStackTrace. Any stops at the first frame that matches.
			if (statement.UnfilteredStackTrace.Frames.Any(DoesFrameMatch))
			{
				statement.AcceptAlert(AlertInformation.DataBindingQueries);
			}
		}
	}

	class WinFormsQueriesInDataBinding : QueriesInDataBinding
	{
		public override bool DoesFrameMatch(StackTraceFrame frame)
		{
			// Full type names are compared with ==, which is exact and case-sensitive.
			return frame.Type == "System.Windows.Forms.BindingContext" || frame.Type == "System.Windows.Forms.CurrencyManager";
		}
	}

	class WpfQueriesInDataBinding : QueriesInDataBinding
	{
		public override bool DoesFrameMatch(StackTraceFrame frame)
		{
			return frame.Type == "MS.Internal.Data.DataBindEngine";
		}
	}
}
