using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
	/// <summary>
	/// The selected statement's text and actions (StatementDetailsModel).
	/// </summary>
	public partial class StatementDetailsView : UserControl
	{
		public StatementDetailsView()
		{
			InitializeComponent();
		}
	}
}
