/*
 * Code-behind for the overall-usage view: it drops the entities row, splitter and panel when the
 * current profile lacks entity support, and opens a text block's context menu on click.
 */
using System.Reflection;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	public partial class OverallUsageView : UserControl
	{
		private readonly FieldInfo contextMenuMousePositionFieldInfo;

		public OverallUsageView()
		{
			InitializeComponent();
			// Looked up once by name through reflection; GetField returns null when the field is
			// absent, which the click handler checks.
			contextMenuMousePositionFieldInfo = typeof(ContextMenu).GetField("_mousePosition", BindingFlags.NonPublic | BindingFlags.Instance);
			if(Profile.Current.Supports(SupportedFeatures.Entities))
				return;
			MainGrid.RowDefinitions.Remove(SplitterRow);
			MainGrid.RowDefinitions.Remove(EntitiesRow);
			MainGrid.Children.Remove(Splitter);
			MainGrid.Children.Remove(Entities);
		}

		private void ShowRelatedSessionsContextMenu(object sender, MouseButtonEventArgs e)
		{
			var textBlock = sender as TextBlock;
			if (textBlock != null)
			{
				var contextMenu = (ContextMenu)textBlock.GetValue(ContextMenuService.ContextMenuProperty);
				if (contextMenuMousePositionFieldInfo != null)
				{
					// Writing the click point, relative to the root visual, into the menu's
					// private field makes it open where the user clicked; without the field the
					// menu still opens.
					contextMenuMousePositionFieldInfo.SetValue(contextMenu, e.GetPosition(Application.Current.RootVisual));
				}
				contextMenu.IsOpen = true;
				e.Handled = true;
			}
		}
	}
}
