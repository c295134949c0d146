// Stand-in for Caliburn.Micro 1.x (MVVM framework): actions. Message.Attach="[Event MouseDoubleClick] = [Action M(p1, p2)]"
// (several split by ';'; a bare "M(p)" fires on the element's convention trigger) runs method M of the nearest
// DataContext up the tree that has it. A parameter is $eventArgs, $dataContext, $this[.Path] or an element's
// x:Name[.Path] (case-insensitive; without a path the value its convention names: Text, SelectedItem...). A Can<M> property or a Can<M>() / Can<M>(same parameter types) method enables it.
namespace Caliburn.Micro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;
    using TriggerAction = System.Windows.Interactivity.TriggerAction;

    public static class Message
    {
        public static readonly DependencyProperty AttachProperty = DependencyProperty.RegisterAttached(
            "Attach", typeof(string), typeof(Message), new PropertyMetadata(null, OnAttachChanged));

        public static string GetAttach(DependencyObject d)
        {
            return (string)d.GetValue(AttachProperty);
        }

        public static void SetAttach(DependencyObject d, string value)
        {
            d.SetValue(AttachProperty, value);
        }

        private static void OnAttachChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty((string)e.NewValue))
                return;
            var triggers = System.Windows.Interactivity.Interaction.GetTriggers(d);
            foreach (var trigger in Parser.Parse(d, (string)e.NewValue))
                triggers.Add(trigger);
        }
    }

    public class ActionMessage : TriggerAction
    {
        /// <summary>
        /// Only $eventArgs and $dataContext are recognized here. Caliburn.Micro also recognizes
        /// $source, $view and $executionContext; in this stub those names are looked up as element
        /// names instead.
        /// </summary>
        public static readonly Dictionary<string, Func<ActionExecutionContext, object>> SpecialValues =
            new Dictionary<string, Func<ActionExecutionContext, object>>
            {
                { "$eventargs", c => c.EventArgs },
                { "$datacontext", c => c.Source.DataContext },
            };

        private readonly List<FrameworkElement> hookedElements = new List<FrameworkElement>();
        private INotifyPropertyChanged hookedTarget;

        public ActionMessage(string methodName, IEnumerable<string> parameters)
        {
            MethodName = methodName;
            Parameters = parameters.ToArray();
        }

        public string MethodName { get; private set; }

        public string[] Parameters { get; private set; }

        private FrameworkElement Source
        {
            get { return AssociatedObject as FrameworkElement; }
        }

        protected override void OnAttached()
        {
            var source = Source;
            if (source == null)
                return;
            source.Loaded += (s, e) => UpdateAvailability();
            source.DataContextChanged += (s, e) => UpdateAvailability();
            source.Unloaded += (s, e) => HookTarget(null);
            UpdateAvailability();
        }

        protected override void Invoke(object eventArgs)
        {
            var context = CreateContext(eventArgs);
            if (context == null || CanExecute(context) == false)
                return;
            var result = context.Method.Invoke(context.Target, DetermineParameters(context, context.Method.GetParameters()));
            var results = result as IEnumerable<IResult>;
            var single = result as IResult;
            if (single != null)
                results = new[] { single };
            if (results != null)
                Coroutine.BeginExecute(results.GetEnumerator(), context);
        }

        /// <summary>Enables the element by the guard, re-checked when the guard property or a parameter element changes.</summary>
        private void UpdateAvailability()
        {
            var source = Source;
            if (source == null || source.IsLoaded == false || BindingOperations.IsDataBound(source, UIElement.IsEnabledProperty))
                return;
            var context = CreateContext(null);
            HookTarget(context == null ? null : context.Target as INotifyPropertyChanged);
            if (context == null)
                return;
            foreach (var parameter in Parameters)
                HookElement(parameter, source);
            source.IsEnabled = CanExecute(context);
        }

        private void HookTarget(INotifyPropertyChanged target)
        {
            if (ReferenceEquals(target, hookedTarget))
                return;
            if (hookedTarget != null)
                hookedTarget.PropertyChanged -= OnTargetPropertyChanged;
            hookedTarget = target;
            if (hookedTarget != null)
                hookedTarget.PropertyChanged += OnTargetPropertyChanged;
        }

        private void OnTargetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "Can" + MethodName)
                UpdateAvailability();
        }

        private void HookElement(string parameter, FrameworkElement source)
        {
            var name = parameter.Split('.')[0];
            if (SpecialValues.ContainsKey(name.ToLowerInvariant()))
                return;
            var element = name == "$this" ? source : FindElement(source, name);
            if (element == null || hookedElements.Contains(element))
                return;
            hookedElements.Add(element);
            var path = parameter.Contains(".")
                ? parameter.Split('.')[1]
                : ConventionManager.GetElementConvention(element.GetType()).ParameterProperty;
            var descriptor = DependencyPropertyDescriptor.FromName(path, element.GetType(), element.GetType());
            if (descriptor != null)
                descriptor.AddValueChanged(element, (s, e) => UpdateAvailability());
        }

        /// <summary>The nearest DataContext up the tree with a public method of this name and parameter count.</summary>
        private ActionExecutionContext CreateContext(object eventArgs)
        {
            var source = Source;
            for (DependencyObject current = source; current != null; current = Parent(current))
            {
                var element = current as FrameworkElement;
                if (element == null || element.DataContext == null)
                    continue;
                var method = element.DataContext.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name == MethodName && m.IsSpecialName == false && m.GetParameters().Length == Parameters.Length);
                if (method != null)
                    return new ActionExecutionContext { Source = source, Target = element.DataContext, Method = method, EventArgs = eventArgs };
            }
            return null;
        }

        private bool CanExecute(ActionExecutionContext context)
        {
            var guardName = "Can" + MethodName;
            var targetType = context.Target.GetType();
            var guardMethod = targetType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == guardName && m.ReturnType == typeof(bool)
                                     && (m.GetParameters().Length == 0 || m.GetParameters().Select(p => p.ParameterType)
                                         .SequenceEqual(context.Method.GetParameters().Select(p => p.ParameterType))));
            if (guardMethod != null)
                return (bool)guardMethod.Invoke(context.Target, DetermineParameters(context, guardMethod.GetParameters()));
            var guardProperty = targetType.GetProperty(guardName, BindingFlags.Public | BindingFlags.Instance);
            return guardProperty == null || guardProperty.PropertyType != typeof(bool) || (bool)guardProperty.GetValue(context.Target, null);
        }

        private object[] DetermineParameters(ActionExecutionContext context, ParameterInfo[] required)
        {
            var values = new object[required.Length];
            for (var i = 0; i < required.Length; i++)
                values[i] = CoerceValue(required[i].ParameterType, EvaluateParameter(Parameters[i], context));
            return values;
        }

        private static object EvaluateParameter(string text, ActionExecutionContext context)
        {
            Func<ActionExecutionContext, object> special;
            if (SpecialValues.TryGetValue(text.ToLowerInvariant(), out special))
                return special(context);

            var path = text.Split('.');
            object value = path[0] == "$this" ? context.Source : FindElement(context.Source, path[0]);
            if (value == null)
                return null;
            var members = path.Length > 1
                ? path.Skip(1)
                : new[] { ConventionManager.GetElementConvention(value.GetType()).ParameterProperty };
            foreach (var member in members)
            {
                var property = value == null ? null : value.GetType().GetProperty(member);
                value = property == null ? null : property.GetValue(value, null);
            }
            return value;
        }

        private static object CoerceValue(Type destinationType, object value)
        {
            if (value == null || destinationType.IsInstanceOfType(value))
                return value ?? (destinationType.IsValueType ? Activator.CreateInstance(destinationType) : null);
            try
            {
                var converter = TypeDescriptor.GetConverter(destinationType);
                if (converter.CanConvertFrom(value.GetType()))
                    return converter.ConvertFrom(value);
                return Convert.ChangeType(value, destinationType);
            }
            catch (Exception)
            {
                return destinationType.IsValueType ? Activator.CreateInstance(destinationType) : null;
            }
        }

        /// <summary>The named element nearest up the tree: each view (user control, window, root) is searched in turn.</summary>
        internal static FrameworkElement FindElement(FrameworkElement source, string name)
        {
            for (DependencyObject current = source; current != null; current = Parent(current))
            {
                var element = current as FrameworkElement;
                if (element == null)
                    continue;
                if (string.Equals(element.Name, name, StringComparison.OrdinalIgnoreCase))
                    return element;
                if (element is System.Windows.Controls.UserControl || element is Window || Parent(element) == null)
                {
                    var found = NameConventions.NamedElements(element)
                        .FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        private static DependencyObject Parent(DependencyObject current)
        {
            var visual = current is Visual ? VisualTreeHelper.GetParent(current) : null;
            return visual ?? LogicalTreeHelper.GetParent(current);
        }
    }
}
