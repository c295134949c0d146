using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
	/// <summary>
	/// The selected statement's alerts (StatementAlertsModel).
	/// </summary>
	public partial class StatementAlertsView : UserControl
	{
		public StatementAlertsView()
		{
			InitializeComponent();
		}
	}
}
