using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	/// <summary>
	/// A pane the NavigationManager moves between: its load/focus events, selection and focus.
	/// </summary>
	public interface INavigationProxy
	{
		event RoutedEventHandler Loaded;
		event RoutedEventHandler Unloaded;
		event RoutedEventHandler GotFocus;
		object SelectedItem { get; set; }
		void EnsureItemSelected();
		void Focus();
	}
}
