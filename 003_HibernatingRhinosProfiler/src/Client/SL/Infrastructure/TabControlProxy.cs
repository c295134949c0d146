/*
 * Adapts a TabControl to INavigationProxy. Event subscriptions pass straight through to the tab
 * control, and SelectedItem reads and writes its selected tab, so NavigationManager can register
 * and focus it like any other pane.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    public class TabControlProxy : INavigationProxy
    {
        private readonly TabControl tabControl;

        public TabControlProxy(TabControl tabControl)
        {
            this.tabControl = tabControl;
        }
        public event RoutedEventHandler Loaded
        {
            add { tabControl.Loaded += value; }
            remove { tabControl.Loaded -= value; }
        }

        public event RoutedEventHandler Unloaded
        {
            add { tabControl.Unloaded += value; }
            remove { tabControl.Unloaded -= value; }
        }

        public event RoutedEventHandler GotFocus
        {
            add { tabControl.GotFocus += value; }
            remove { tabControl.GotFocus -= value; }
        }

        public object SelectedItem
        {
            get { return tabControl.SelectedItem; }
            set { tabControl.SelectedItem = value; }
        }

        /// <summary>
        /// When no tab is selected, the first tab is chosen. Focus then goes to the selected tab's
        /// control, which is the item if it is a Control or else the container generated for it. If
        /// no container exists, this call focuses nothing.
        /// </summary>
        public void EnsureItemSelected()
        {
            if (tabControl.SelectedItem == null && tabControl.Items.Count > 0)
                tabControl.SelectedItem = tabControl.Items[0];
            var selectedChild = tabControl.SelectedItem;
            var selectedControll = selectedChild as Control;
            if (selectedControll == null)
            {
                selectedControll = tabControl.ItemContainerGenerator.ContainerFromItem(selectedChild) as Control;
            }
            if (selectedControll != null)
                selectedControll.Focus();
        }

        /// <summary>
        /// Focuses the tab control itself, not a particular tab.
        /// </summary>
        public void Focus()
        {
            tabControl.Focus();
        }
    }
}
