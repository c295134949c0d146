using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
	/// <summary>
	/// The selected statement's stack trace (StatementStackTraceModel).
	/// </summary>
	public partial class StatementStackTraceView : UserControl
	{
		public StatementStackTraceView()
		{
			InitializeComponent();
		}
	}
}
