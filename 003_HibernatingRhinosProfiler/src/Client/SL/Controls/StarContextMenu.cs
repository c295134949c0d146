/*
 * A ContextMenu that carries one extra value, CurrentItem, as a dependency property that templates
 * and bindings can read or set.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    public class StarContextMenu : ContextMenu
    {
        public object CurrentItem
        {
            get { return GetValue(CurrentItemProperty); }
            set { SetValue(CurrentItemProperty, value); }
        }

        /// <summary>
        /// No metadata is given, so the default value is null.
        /// </summary>
        public static readonly DependencyProperty CurrentItemProperty =
            DependencyProperty.RegisterAttached("CurrentItem", typeof (object), typeof (StarContextMenu), null);
    }
}
