using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	/// <summary>
	/// A message (MessageBoxModel) with a button that closes it.
	/// </summary>
	public partial class MessageBoxView : UserControl
	{
		public MessageBoxView()
		{
			InitializeComponent();
		}
	}
}
