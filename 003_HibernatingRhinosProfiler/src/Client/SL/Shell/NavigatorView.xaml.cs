using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	/// <summary>
	/// The navigator: sessions and reports as tabs (Items is the first navigation pane).
	/// </summary>
	public partial class NavigatorView : UserControl
	{
		public NavigatorView()
		{
			InitializeComponent();
		}
	}
}
