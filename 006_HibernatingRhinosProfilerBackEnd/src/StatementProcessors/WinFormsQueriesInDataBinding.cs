/*
 * Supplies the frame test for the base QueriesInDataBinding, matching frames whose type is the
 * WinForms BindingContext or CurrencyManager.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using HibernatingRhinos.Profiler.Appender.StackTraces;

	public class WinFormsQueriesInDataBinding : QueriesInDataBinding
	{
		public override bool DoesFrameMatch(StackTraceFrame frame)
		{
			return frame.Type == "System.Windows.Forms.BindingContext" ||
				   frame.Type == "System.Windows.Forms.CurrencyManager";
		}
	}
}
