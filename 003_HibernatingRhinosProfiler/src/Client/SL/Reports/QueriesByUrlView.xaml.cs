/*
 * Builds the queries-by-URL grid. If the current profile lacks duration support, it removes the
 * column headed "Avg. Duration", when present.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	using System.Linq;
	using System.Windows.Controls;
	using BackEnd.Profiles;

	public partial class QueriesByUrlView
	{
		public QueriesByUrlView()
		{
			InitializeComponent();

			if (Profile.Current.Supports(SupportedFeatures.Duration))
				return;

			var durationColumn = queriesGrid.Columns
				.FirstOrDefault(x => x.Header.Equals("Avg. Duration"));
			if (durationColumn != null)
				queriesGrid.Columns.Remove(durationColumn);
		}
	}
}
