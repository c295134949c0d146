/*
 * Adapts a Selector to INavigationProxy. The Loaded, Unloaded and GotFocus subscriptions go
 * straight to the wrapped control, and SelectedItem maps to its selection, so NavigationManager
 * sees the control itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    public class SelectorProxy : INavigationProxy
    {
        private readonly Selector selector;

        public SelectorProxy(Selector selector)
        {
            this.selector = selector;
        }
        public event RoutedEventHandler Loaded
        {
            add { selector.Loaded += value; }
            remove { selector.Loaded -= value; }
        }

        public event RoutedEventHandler Unloaded
        {
            add { selector.Unloaded += value; }
            remove { selector.Unloaded -= value; }
        }

        public event RoutedEventHandler GotFocus
        {
            add { selector.GotFocus += value; }
            remove { selector.GotFocus -= value; }
        }

        public object SelectedItem
        {
            get { return selector.SelectedItem; }
            set { selector.SelectedItem = value; }
        }

        /// <summary>
        /// Selects the first item when none is selected, then gives keyboard focus to the selected
        /// entry. That entry is the item itself when it is a Control, otherwise the container
        /// generated for it; with no container yet, nothing is focused.
        /// </summary>
        public void EnsureItemSelected()
        {
            if (selector.SelectedItem == null && selector.Items.Count > 0)
                selector.SelectedItem = selector.Items[0];
            var selectedChild = selector.SelectedItem;
            var selectedControll = selectedChild as Control;
            if (selectedControll == null)
            {
                selectedControll = selector.ItemContainerGenerator.ContainerFromItem(selectedChild) as Control;
            }
            if (selectedControll != null)
                selectedControll.Focus();
        }

        /// <summary>
        /// Focuses the selector as a whole; EnsureItemSelected is what moves focus onto an item.
        /// </summary>
        public void Focus()
        {
            selector.Focus();
        }
    }
}
