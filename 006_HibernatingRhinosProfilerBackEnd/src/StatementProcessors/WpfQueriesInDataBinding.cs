/*
 * Supplies the frame test for the base QueriesInDataBinding, matching frames from the WPF data
 * binding engine type.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using Profiler.Appender.StackTraces;

	public class WpfQueriesInDataBinding : QueriesInDataBinding
	{
		public override bool DoesFrameMatch(StackTraceFrame frame)
		{
			return frame.Type == "MS.Internal.Data.DataBindEngine"; 
		}
	}
}
