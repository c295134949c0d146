/*
 * If the current profile does not support durations, this removes the grid's average duration
 * column, found by its header text. Otherwise it leaves the grid as the XAML defines it.
 */
using System.Linq;
using System.Windows.Controls;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public partial class UniqueQueriesView : UserControl
	{
		public UniqueQueriesView()
		{
			InitializeComponent();
			if (Profile.Current.Supports(SupportedFeatures.Duration))
				return;

			var averageDurationColumn = queriesGrid.Columns.FirstOrDefault(x => x.Header.Equals("Avg. Duration"));
			if (averageDurationColumn != null)
			{
				queriesGrid.Columns.Remove(averageDurationColumn);
			}
		
		}
	}
}
