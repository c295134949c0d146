/*
 * Builds the statements grid and then removes the Row Count and Duration columns when the current
 * profile lacks those features. Columns are matched by header text, and a missing header leaves
 * the grid unchanged.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
	using System.Linq;
	using System.Windows.Controls;
	using BackEnd.Profiles;

	public partial class SessionStatementsView : UserControl
	{ 
		public SessionStatementsView()
		{
			InitializeComponent();
			if (Profile.Current.Supports(SupportedFeatures.RowCount) == false)
			{
				var column = StatementsGrid.Columns.FirstOrDefault(x => x.Header.Equals("Row Count"));
				if (column != null)
					StatementsGrid.Columns.Remove(column);
			}
			if (Profile.Current.Supports(SupportedFeatures.Duration) == false)
			{
				var column = StatementsGrid.Columns.FirstOrDefault(x => x.Header.Equals("Duration"));
				if (column != null)
					StatementsGrid.Columns.Remove(column);
			}
		}
	}
}
