/*
 * Code-behind for the session list grid. When the list loses focus, it remembers the last session
 * and starts watching the collection. The first time a different, separator-free session ends up
 * last, the remembered one is marked with a separator and the watcher removes itself.
 * Right-clicking a row also selects it.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions.SessionListViews
{
	public partial class Master
	{
		public Master()
		{
			InitializeComponent();
			LostFocus += OnLostFocus;
		}

		private void OnLostFocus(object sender, RoutedEventArgs routedEventArgs)
		{
			var sessionListModel = ((SessionListModel) Items.DataContext);
			var lastKnownSession = sessionListModel.Items.LastOrDefault();
			// Declared as null first so that the lambda can refer to itself when unsubscribing.
			NotifyCollectionChangedEventHandler sessionsOnCollectionChanged = null;
			sessionsOnCollectionChanged = (_, args) =>
			{
				// Additions that include a multi-session selection are skipped, and the handler
				// stays attached.
				if (args.NewItems != null && args.NewItems.OfType<MultiSessionSelection>().Any())
				{
					//ignore 'MultiSessionSelection' item
					return;
				}
				if (SessionListChanged(lastKnownSession))
				{
					sessionListModel.Items.CollectionChanged -= sessionsOnCollectionChanged;
				}
			};
			sessionListModel.Items.CollectionChanged += sessionsOnCollectionChanged;
		}

		private bool SessionListChanged(ISessionItem lastKnownSession)
		{
			// There is nothing to mark without a remembered session or when it already has a
			// separator; the handler then stays attached.
			if (lastKnownSession == null || lastKnownSession.HasSeparator)
			{
				return false;
			}
			var sessionListModel = ((SessionListModel) Items.DataContext);
			var currentSession = sessionListModel.Items.LastOrDefault();
			if (currentSession == null || currentSession == lastKnownSession || currentSession.HasSeparator)
			{
				return false;
			}

			lastKnownSession.HasSeparator = true;
			return true;
		}

        private void DataGridRowMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var dataGridRow = (sender as DataGridRow);
            Items.SelectedItem = dataGridRow.DataContext;
        }

        private void ItemsLoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Each loaded row gets its own right-button handler.
            e.Row.MouseRightButtonDown += DataGridRowMouseRightButtonDown;
        }
	}
}
