using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	/// <summary>
	/// The view of a session item that is not a single session (recent statements, a
	/// multi-selection): its screens as tabs.
	/// </summary>
	public partial class SessionView : UserControl
	{
		public SessionView()
		{
			InitializeComponent();
		}
	}
}
