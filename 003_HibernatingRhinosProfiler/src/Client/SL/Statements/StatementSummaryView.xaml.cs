using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
	/// <summary>
	/// The selected statement's summary (StatementSummaryModel): details, alerts and stack trace as tabs.
	/// </summary>
	public partial class StatementSummaryView : UserControl
	{
		public StatementSummaryView()
		{
			InitializeComponent();
		}
	}
}
