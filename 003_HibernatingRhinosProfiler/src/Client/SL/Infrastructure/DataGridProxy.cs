/*
 * Adapts a DataGrid to INavigationProxy so NavigationManager can treat it like any other pane. The
 * three events forward add and remove straight to the grid, so handlers attached through the proxy
 * live on the grid itself. SelectedItem reads and writes the grid's selection.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    public class DataGridProxy : INavigationProxy
    {
        private readonly DataGrid grid;

        public DataGridProxy(DataGrid grid)
        {
            this.grid = grid;
        }
        public event RoutedEventHandler Loaded
        {
            add { grid.Loaded += value; }
            remove { grid.Loaded -= value; }
        }

        public event RoutedEventHandler Unloaded
        {
            add { grid.Unloaded += value; }
            remove { grid.Unloaded -= value; }
        }

        public event RoutedEventHandler GotFocus
        {
            add { grid.GotFocus += value; }
            remove { grid.GotFocus -= value; }
        }

        public object SelectedItem
        {
            get { return grid.SelectedItem; }
            set { grid.SelectedItem = value; }
        }

        /// <summary>
        /// Picks the first item of ItemsSource when nothing is selected; unlike the other proxies
        /// it does not move keyboard focus to a row.
        /// </summary>
        public void EnsureItemSelected()
        {
            if (grid.SelectedItem == null)
            {
                var items = grid.ItemsSource.OfType<object>().ToList();
                if (items.Count > 0)
                    grid.SelectedItem = items[0];
            }
        }

        public void Focus()
        {
            grid.Focus();
        }
    }
}
