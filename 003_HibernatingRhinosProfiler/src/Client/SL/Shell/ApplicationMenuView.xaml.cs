using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	/// <summary>
	/// The main menu (ApplicationMenuModel): the reports menu, the help addresses and the licence information.
	/// </summary>
	public partial class ApplicationMenuView : UserControl
	{
		public ApplicationMenuView()
		{
			InitializeComponent();
		}
	}
}
