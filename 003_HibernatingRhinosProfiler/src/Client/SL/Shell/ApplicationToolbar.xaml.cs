/*
 * Code-behind for the toolbar view, which only loads its XAML.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	public partial class ApplicationToolbar
	{
		public ApplicationToolbar()
		{
			InitializeComponent();
		}
	}
}
