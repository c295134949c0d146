/*
 * Provides keyboard navigation among the panes of a view. A list, grid or tab control tagged with
 * the attached Pane property is wrapped in an INavigationProxy. On Loaded it enters a static table
 * of rows and columns, optionally bound to a shortcut key, and on Unloaded it leaves. Initialize
 * hooks KeyUp on a root element: Tab walks the table, arrows or I/J/K/L move within the current
 * pane, and shortcut keys jump to their pane. All state is static and shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using HibernatingRhinos.Profiler.Client.SL.Controls;
using SolneLia.SyntaxHighlighting;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	public class NavigationManager
    {
		/// <summary>
		/// Value is a row, a column and an optional key name, split on commas, spaces, semicolons
		/// or colons; "1,2,F5" places the pane at row 1, column 2 and binds F5.
		/// </summary>
		public static readonly DependencyProperty PaneProperty =
	        DependencyProperty.RegisterAttached("Pane", typeof (string), typeof (NavigationManager), 
            new PropertyMetadata(PaneChanged));

        /// <summary>
        /// Maps a shortcut key to its pane; a later pane with the same key replaces the earlier
        /// one.
        /// </summary>
        static readonly Dictionary<Key, INavigationProxy> SpecialPanes = new Dictionary<Key, INavigationProxy>();
        /// <summary>
        /// Maps a row number to its panes in column order. GetProxy builds a new proxy per call and
        /// the proxies shown define no Equals, so Contains, IndexOf and Remove match only the
        /// instance captured in ConfigurePane.
        /// </summary>
        static readonly Dictionary<int, List<INavigationProxy>> Panes = new Dictionary<int, List<INavigationProxy>>();
        /// <summary>
        /// Tab cursor into Panes; FixUpFocus resyncs it when focus arrives by shortcut or mouse.
        /// </summary>
        static int _row;
        static int _column;
        static bool _isFocusing;

        static INavigationProxy CurrentPane { get; set; }

        public static void SetPane(DependencyObject d, string value)
        {
            d.SetValue(PaneProperty, value);
        }

        public static string GetPane(DependencyObject d)
        {
            return d.GetValue(PaneProperty) as string;
        }

        /// <summary>
        /// With rows {0:[A,B], 1:[C]}: from (0,1) the column passes the end, so the cursor moves to
        /// (1,0) and C; from (1,0) row 2 is absent, so it wraps to (0,0) and A. A gap in row
        /// numbers also sends Tab back to row 0.
        /// </summary>
        public static void NextPane()
        {
            _column++;
            if (_column < Panes[_row].Count)
            {
                Focus(Panes[_row][_column]);
                return;
            }
            _column = 0;
            _row++;
            if (Panes.ContainsKey(_row))
            {
                var list = Panes[_row];
                if (_column < list.Count)
                {
                    Focus(Panes[_row][_column]);
                    return;
                }
            }
            _row = 0;
            Focus(Panes[_row][_column]);
        }
        /// <summary>
        /// Same rows: from (1,0) the column drops to -1, so the cursor goes to row 0's last column,
        /// B; from (0,0) the row drops to -1 and it wraps to the last entry of Panes at its last
        /// column, C.
        /// </summary>
        public static void PreviousPane()
        {
            _column--;
            if (_column < Panes[_row].Count && _column >= 0)
            {
                Focus(Panes[_row][_column]);
                return;
            }
            _row--;
            List<INavigationProxy> value;
            if (_row >= 0)
            {
                value = Panes[_row];
                _column = value.Count - 1;
                if (_column >= 0)
                {
                    Focus(value[_column]);
                    return;
                }
            }
            var lastRow = Panes.Last();
            _row = lastRow.Key;
            _column = lastRow.Value.Count - 1;
            Focus(Panes[_row][_column]);
        }

        /// <summary>
        /// Both tab methods only rerun FocusTab on the current pane, which selects a first item if
        /// none is chosen; neither changes which tab is selected.
        /// </summary>
        public static void NextTab()
        {
            FocusTab(CurrentPane);
        }

        public static void PreviousTab()
        {
            FocusTab(CurrentPane);
        }


        /// <summary>
        /// Selector panes are skipped. The target is the selected item when it implements
        /// INavigateItems, or else the DataContext of a selected FrameworkElement; otherwise
        /// nothing happens. MoveUp mirrors this with PreviousItem.
        /// </summary>
        public static void MoveDown()
        {
            if (CurrentPane == null || CurrentPane is SelectorProxy)
                return;
            var node = CurrentPane.SelectedItem as INavigateItems;
            if (node == null && CurrentPane.SelectedItem is FrameworkElement)
                node = ((FrameworkElement)CurrentPane.SelectedItem).DataContext as INavigateItems;
            if (node != null)
                node.NextItem();
        }


        public static void MoveUp()
        {
            if (CurrentPane == null || CurrentPane is SelectorProxy)
                return;
            var node = CurrentPane.SelectedItem as INavigateItems;
            if (node == null && CurrentPane.SelectedItem is FrameworkElement)
                node = ((FrameworkElement)CurrentPane.SelectedItem).DataContext as INavigateItems;
            if (node != null)
                node.PreviousItem();
        }

        /// <summary>
        /// Stops at the end: in [a,b,c], b gives c and c gives c. An item not in the list has index
        /// -1, so it yields the first item, or itself if the list is empty.
        /// </summary>
        public static T GetNext<T>(IList<T> items, T currentItem)
        {
            int index = items.IndexOf(currentItem);
            index++;
            if (index >= items.Count)
                return currentItem;
            return items[index];
        }

        /// <summary>
        /// Stops at the start: b gives a and a gives a; an item not in the list comes back
        /// unchanged.
        /// </summary>
        public static T GetPrevious<T>(IList<T> items, T currentItem)
        {
            int index = items.IndexOf(currentItem);
            index--;
            if (index < 0)
                return currentItem;
            return items[index];
        }

        /// <summary>
        /// Focuses the initial pane first, then attaches one KeyUp handler to observable. Only a
        /// modifier state of exactly Shift reverses Tab. Keys that match are marked Handled, and
        /// others are left alone.
        /// </summary>
        public static void Initialize(FrameworkElement observable, DependencyObject initialPane)
        {
            Focus(GetProxy(initialPane));
            
            observable.KeyUp += delegate(object s, KeyEventArgs e)
                                    {
                                        if (e.Key == Key.Tab)
                                        {
                                            if (Keyboard.Modifiers == ModifierKeys.Shift)
                                                PreviousPane();
                                            else
                                                NextPane();
                                            e.Handled = true;
                                            return;
                                        }
                                        if (e.Key == Key.Right || e.Key == Key.L)
                                        {
                                            NextTab();
                                            e.Handled = true;
                                            return;
                                        }
                                        if (e.Key == Key.Left  || e.Key== Key.J)
                                        {
                                            PreviousTab();
                                            e.Handled = true;
                                            return;
                                        }
                                        if (e.Key == Key.Down || e.Key == Key.K)
                                        {
                                            MoveDown();
                                            e.Handled = true;
                                            return;
                                        }
                                        if (e.Key == Key.Up || e.Key== Key.I)
                                        {
                                            MoveUp();
                                            e.Handled = true;
                                            return;
                                        }
                                        INavigationProxy proxy;
                                        if (SpecialPanes.TryGetValue(e.Key, out proxy))
                                        {
                                            // Moves the Tab cursor to the shortcut pane first, so
                                            // a later Tab continues from there.
                                            FixUpFocus(proxy);
                                            Focus(proxy);
                                            e.Handled = true;
                                        }
                                    };
        }

        /// <summary>
        /// Records the pane as current, gives the control focus, then lets FocusTab make sure it
        /// has a selected item.
        /// </summary>
        static void Focus(INavigationProxy pane)
        {
            CurrentPane = pane;

            CurrentPane.Focus();
            FocusTab(CurrentPane);
        }

        /// <summary>
        /// Updates state without moving focus. The cursor goes to the first row holding the pane
        /// and to the pane's index there; if no row holds the pane, the cursor stays where it was.
        /// </summary>
        static void FixUpFocus(INavigationProxy pane)
        {
            CurrentPane = pane;
            foreach (var row in Panes)
            {
                if (row.Value.Contains(CurrentPane) == false)
                    continue;
                _row = row.Key;
                _column = row.Value.IndexOf(CurrentPane);
                break;
            }
        }
        static void FocusTab(INavigationProxy pane)
        {
            if (pane == null)
                return;
            pane.EnsureItemSelected();
        }

        /// <summary>
        /// Ignores null, unchanged values and elements GetProxy cannot wrap; "0 1" parses to row 0,
        /// column 1 with no key.
        /// </summary>
        static void PaneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == null || e.NewValue == e.OldValue)
                return;
            
            var proxy = GetProxy(d);
            if (proxy == null)
                return;

            var split = ((string)e.NewValue).Split(new[] { ',', ' ', ';', ':' },
                                                   StringSplitOptions.RemoveEmptyEntries);
            int row = int.Parse(split[0]);
            int column = int.Parse(split[1]);
            var specialKey = string.Empty;
            if(split.Length == 3)
            {
                specialKey = split[2];
            }
            ConfigurePane(proxy, row, column, specialKey);
        }

        /// <summary>
        /// Key names parse case-insensitively, so "f5" matches F5, and an unknown name makes
        /// Enum.Parse throw. Panes join only on Loaded, so a pane takes part in navigation only
        /// while loaded.
        /// </summary>
        static void ConfigurePane(INavigationProxy pane, int row, int column, string specialKey)
        {
            var key = Key.None;
            if(string.IsNullOrEmpty(specialKey) == false)
            {
                key = (Key)System.Enum.Parse(typeof(Key), specialKey, true);
            }
            
            pane.Loaded += delegate
                               {
                                   // Inserts at the declared column, shifting any pane already at
                                   // or after that position.
                                   GetOrCreateRow(row).Insert(column, pane);
                                   if(key != Key.None)
                                   {
                                        SpecialPanes[key] = pane;
                                   }
                               };
            pane.Unloaded += delegate
                                 {
                                     GetOrCreateRow(row).Remove(pane);
                                     if (key != Key.None)
                                     {
                                         SpecialPanes.Remove(key);
                                     }
                                 };
            // Ignores focus that starts in the syntax highlighting controls. The guard stops the
            // nested GotFocus that Focus(pane) can raise from re-entering.
            pane.GotFocus += delegate(object s, RoutedEventArgs e)
                                 {
                                     if (e.OriginalSource is SyntaxHighlighter || e.OriginalSource is SyntaxHighlightingTextBox)
                                         return;
                                     if (_isFocusing)
                                         return;
                                     FixUpFocus(pane);
                                     if (e.OriginalSource is ListBoxItem)
                                         return; // direct handling of gotfocus in a list box item
                                     _isFocusing = true;
                                     Focus(pane);
                                     _isFocusing = false;
                                 };
        }

        static List<INavigationProxy> GetOrCreateRow(int row)
        {
            List<INavigationProxy> list;
            if(Panes.TryGetValue(row, out list)== false)
            {
                list = new List<INavigationProxy>();
                Panes[row] = list;
            }
            return list;
        }

        /// <summary>
        /// Checks Selector, then DataGrid, then TabControl; the first match wins and any other
        /// element yields null.
        /// </summary>
        public static INavigationProxy GetProxy(DependencyObject instance)
        {
            var selector = instance as Selector;
            if (selector != null)
                return new SelectorProxy(selector);
            var dataGrid = instance as DataGrid;
            if (dataGrid != null)
                return new DataGridProxy(dataGrid);
            var tabControl = instance as TabControl;
            if(tabControl != null)
                return new TabControlProxy(tabControl);

            return null;
        }

        
    }
}
