/*
 * Code-behind for the rename dialog. On the hosting child window's first focus, it focuses the
 * name box and selects its text, so typing replaces it.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	public partial class SessionRenameView
	{
		public SessionRenameView()
		{
			InitializeComponent();
		}

		private bool firstFocus = true;

		private void ControlLoaded(object sender, RoutedEventArgs e)
		{
			var parent = Parent as ChildWindow;
			if (parent == null)
				return;
			parent.GotFocus += (s, arg) =>
			{
				if (firstFocus)
				{
					SessionNameTextBox.Focus();
					SessionNameTextBox.SelectAll();
					firstFocus = false;
				}
			};
		}
	}
}
