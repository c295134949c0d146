// Stand-in for Caliburn.Micro 1.x (MVVM framework): the name conventions that bind a view to its model
// (x:Name="ActiveItem" shows that screen's view, "Items" lists the items unless the view binds ItemsSource itself
// and selects ActiveItem unless the view binds SelectedItem itself, a button runs the method of its name,
// its parameters taken from the elements named like them)
// and View.Model, which shows the located view of a model in a content control (for the display context View.Context).
namespace Caliburn.Micro
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;

    public static class View
    {
        public static readonly DependencyProperty ModelProperty = DependencyProperty.RegisterAttached(
            "Model", typeof(object), typeof(View), new PropertyMetadata(null, OnModelChanged));

        public static object GetModel(DependencyObject d)
        {
            return d.GetValue(ModelProperty);
        }

        public static void SetModel(DependencyObject d, object value)
        {
            d.SetValue(ModelProperty, value);
        }

        /// <summary>The display context the model's view is located for (e.g. "Master", "Details").</summary>
        public static readonly DependencyProperty ContextProperty = DependencyProperty.RegisterAttached(
            "Context", typeof(object), typeof(View), new PropertyMetadata(null, OnContextChanged));

        public static object GetContext(DependencyObject d)
        {
            return d.GetValue(ContextProperty);
        }

        public static void SetContext(DependencyObject d, object value)
        {
            d.SetValue(ContextProperty, value);
        }

        private static void OnModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue)
                return;
            Show(d, e.NewValue);
        }

        private static void OnContextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (Equals(e.NewValue, e.OldValue) || GetModel(d) == null)
                return;
            Show(d, GetModel(d));
        }

        private static void Show(DependencyObject d, object model)
        {
            var host = d as ContentControl;
            if (host == null)
                return;
            if (model == null)
            {
                host.Content = null;
                return;
            }
            var context = GetContext(d);
            var view = ViewLocator.LocateForModel(model, d, context);
            ViewModelBinder.Bind(model, view, context);
            host.Content = view;
        }

        /// <summary>A template showing each item through View.Model.</summary>
        internal static DataTemplate ModelTemplate()
        {
            var factory = new FrameworkElementFactory(typeof(ContentControl));
            factory.SetBinding(ModelProperty, new Binding());
            factory.SetValue(Control.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
            factory.SetValue(Control.VerticalContentAlignmentProperty, VerticalAlignment.Stretch);
            return new DataTemplate { VisualTree = factory };
        }
    }

    internal static class NameConventions
    {
        /// <summary>Binds the named elements of the view to the model's properties and methods of the same name.</summary>
        public static void Apply(object model, FrameworkElement view)
        {
            var modelType = model.GetType();
            foreach (var element in NamedElements(view))
            {
                var name = element.Name;
                var property = modelType.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null)
                {
                    var method = modelType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                        .OrderBy(m => m.GetParameters().Length)
                        .FirstOrDefault(m => m.Name == name && m.IsSpecialName == false);
                    if (element is ButtonBase && method != null && string.IsNullOrEmpty(Message.GetAttach(element)))
                        Message.SetAttach(element, ActionText(method));
                    continue;
                }

                var selector = element as Selector;
                var itemsControl = element as ItemsControl;
                if (itemsControl != null)
                {
                    if (BindingOperations.IsDataBound(itemsControl, ItemsControl.ItemsSourceProperty) == false)
                        itemsControl.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(name));
                    if (selector != null)
                    {
                        var selected = FindSelection(modelType, name);
                        if (selected != null && BindingOperations.IsDataBound(selector, Selector.SelectedItemProperty) == false)
                            selector.SetBinding(Selector.SelectedItemProperty, new Binding(selected) { Mode = BindingMode.TwoWay });
                    }
                    var tabs = element as TabControl;
                    if (tabs != null && tabs.ContentTemplate == null)
                    {
                        tabs.ContentTemplate = View.ModelTemplate();
                        if (string.IsNullOrEmpty(tabs.DisplayMemberPath) && tabs.ItemTemplate == null)
                            tabs.DisplayMemberPath = "DisplayName";
                    }
                    continue;
                }

                if (element is TextBox)
                {
                    element.SetBinding(TextBox.TextProperty, new Binding(name) { Mode = property.CanWrite ? BindingMode.TwoWay : BindingMode.OneWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                    continue;
                }

                if (element is TextBlock)
                {
                    element.SetBinding(TextBlock.TextProperty, new Binding(name));
                    continue;
                }

                if (element is ToggleButton && property.PropertyType == typeof(bool))
                {
                    element.SetBinding(ToggleButton.IsCheckedProperty, new Binding(name) { Mode = property.CanWrite ? BindingMode.TwoWay : BindingMode.OneWay });
                    continue;
                }

                if (element is ContentControl && !(element is ButtonBase))
                    element.SetBinding(View.ModelProperty, new Binding(name));
            }
        }

        private static string FindSelection(Type modelType, string name)
        {
            var candidate = name == "Items" ? "ActiveItem" : "Selected" + Singular(name);
            var property = modelType.GetProperty(candidate, BindingFlags.Public | BindingFlags.Instance);
            return property != null && property.CanWrite ? candidate : null;
        }

        private static string Singular(string name)
        {
            if (name.EndsWith("ies"))
                return name.Substring(0, name.Length - 3) + "y";
            return name.EndsWith("s") ? name.Substring(0, name.Length - 1) : name;
        }

        /// <summary>
        /// A button runs the method of its name ("M(a,b)"): each parameter takes the value of the element named like it
        /// (or $eventArgs, $dataContext... for parameters of those names); see ActionMessage.
        /// </summary>
        private static string ActionText(MethodInfo method)
        {
            var parameters = method.GetParameters().Select(p =>
                ActionMessage.SpecialValues.ContainsKey("$" + p.Name.ToLowerInvariant()) ? "$" + p.Name : p.Name);
            return method.Name + "(" + string.Join(",", parameters) + ")";
        }

        /// <summary>The named elements of the view, not looking into nested user controls (views of their own).</summary>
        internal static IEnumerable<FrameworkElement> NamedElements(FrameworkElement root)
        {
            var pending = new Stack<object>(LogicalTreeHelper.GetChildren(root).Cast<object>());
            while (pending.Count > 0)
            {
                var current = pending.Pop() as FrameworkElement;
                if (current == null)
                    continue;
                if (string.IsNullOrEmpty(current.Name) == false)
                    yield return current;
                if (current is UserControl)
                    continue;
                foreach (var child in LogicalTreeHelper.GetChildren(current))
                    pending.Push(child);
            }
        }
    }
}
