// Stand-in for Caliburn.Micro 1.x (MVVM framework): view location and binding, element conventions, trigger
// and Message.Attach parsing, the window manager and the bootstrapper. Plain: a view is found by name, its
// DataContext set to the model (named elements bound by NameConventions), and shown in a window.
namespace Caliburn.Micro
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using TriggerBase = System.Windows.Interactivity.TriggerBase;

    public static class AssemblySource
    {
        public static readonly IObservableCollection<Assembly> Instance = new BindableCollection<Assembly>();
    }

    public static class ViewLocator
    {
        /// <summary>The view lookup by model type; the application's bootstrapper sets it in Configure.</summary>
        public static Func<Type, DependencyObject, object, UIElement> LocateForModelType;

        /// <summary>Reuses a view the model already holds for the context, else locates one by its type.</summary>
        public static Func<object, DependencyObject, object, UIElement> LocateForModel = (model, displayLocation, context) =>
        {
            var viewAware = model as IViewAware;
            if (viewAware != null)
            {
                var view = viewAware.GetView(context) as UIElement;
                if (view != null && !(view is Window))
                    return view;
            }

            return LocateForModelType(model.GetType(), displayLocation, context);
        };

        public static UIElement GetOrCreateViewType(Type viewType)
        {
            var view = Activator.CreateInstance(viewType) as UIElement;
            if (view == null)
                throw new InvalidOperationException(viewType + " is not a UIElement.");
            var initializer = viewType.GetMethod("InitializeComponent", BindingFlags.Public | BindingFlags.Instance);
            if (initializer != null)
                initializer.Invoke(view, null);
            return view;
        }

    }

    public static class ViewModelBinder
    {
        public static Action<object, DependencyObject, object> Bind = (viewModel, view, context) =>
        {
            var element = view as FrameworkElement;
            if (element != null)
            {
                element.DataContext = viewModel;
            }

            // The model sees its view before the conventions bind it (as Caliburn.Micro 1.x does), so what it sets
            // up in OnViewAttached is what the view shows.
            var viewAware = viewModel as IViewAware;
            if (viewAware != null)
                viewAware.AttachView(view, context);

            if (element != null)
            {
                var window = element as Window;
                var conventionRoot = window != null ? window.Content as FrameworkElement : element;
                if (conventionRoot != null && viewModel != null)
                    NameConventions.Apply(viewModel, conventionRoot);
            }
        };
    }

    public class ElementConvention
    {
        public string ParameterProperty;
        public Func<TriggerBase> CreateTrigger;
    }

    public static class ConventionManager
    {
        private static readonly Dictionary<Type, ElementConvention> ElementConventions = new Dictionary<Type, ElementConvention>();

        static ConventionManager()
        {
            AddElementConvention<UIElement>(UIElement.VisibilityProperty, "DataContext", "Loaded");
            AddElementConvention<ButtonBase>(ContentControl.ContentProperty, "DataContext", "Click");
            AddElementConvention<ToggleButton>(ToggleButton.IsCheckedProperty, "IsChecked", "Click");
            AddElementConvention<TextBox>(TextBox.TextProperty, "Text", "TextChanged");
            AddElementConvention<Selector>(ItemsControl.ItemsSourceProperty, "SelectedItem", "SelectionChanged");
        }

        public static ElementConvention AddElementConvention<T>(DependencyProperty bindableProperty, string parameterProperty, string eventName)
        {
            var convention = new ElementConvention
            {
                ParameterProperty = parameterProperty,
                CreateTrigger = () => new System.Windows.Interactivity.EventTrigger { EventName = eventName }
            };
            ElementConventions[typeof(T)] = convention;
            return convention;
        }

        /// <summary>The convention of the element type or of its nearest base type that has one.</summary>
        public static ElementConvention GetElementConvention(Type elementType)
        {
            if (elementType == null)
                return null;
            ElementConvention convention;
            ElementConventions.TryGetValue(elementType, out convention);
            return convention ?? GetElementConvention(elementType.BaseType);
        }
    }

    public static class Parser
    {
        /// <summary>The trigger for a trigger text (null: the element's convention trigger); the application's bootstrapper sets it in Configure.</summary>
        public static Func<DependencyObject, string, TriggerBase> CreateTrigger;

        /// <summary>"[Event E] = [Action M(a, b)]; ..." (or a bare "M(a)" on the convention trigger) into triggers.</summary>
        public static IEnumerable<TriggerBase> Parse(DependencyObject target, string text)
        {
            foreach (var messageText in text.Split(';').Select(x => x.Trim()).Where(x => x.Length > 0))
            {
                var triggerPlusMessage = messageText.Split(new[] { '=' }, 2);
                var trigger = CreateTrigger(target, triggerPlusMessage.Length == 1 ? null : triggerPlusMessage[0].Trim());
                var messageDetail = triggerPlusMessage.Last().Trim();
                if (messageDetail.StartsWith("[Action"))
                    messageDetail = messageDetail.Substring("[Action".Length).TrimEnd(']').Trim();
                var open = messageDetail.IndexOf('(');
                var parameters = open < 0
                    ? new string[0]
                    : messageDetail.Substring(open + 1).TrimEnd(')').Split(',').Select(x => x.Trim()).Where(x => x.Length > 0);
                trigger.Actions.Add(new ActionMessage(open < 0 ? messageDetail : messageDetail.Substring(0, open).Trim(), parameters));
                yield return trigger;
            }
        }
    }

    public interface IWindowManager
    {
        void ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null);
    }

    /// <summary>Shows a model's view in its own window; closing the window closes (deactivates) the model.</summary>
    public class WindowManager : IWindowManager
    {
        public virtual void ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null)
        {
            var window = CreateWindow(rootModel, context, settings);
            window.Show();
        }

        public virtual Window CreateWindow(object rootModel, object context, IDictionary<string, object> settings)
        {
            var view = ViewLocator.LocateForModel(rootModel, null, context);
            var window = view as Window ?? new ChildWindow
            {
                Content = view,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            var owner = Application.Current != null ? Application.Current.MainWindow : null;
            if (owner != null && owner != window && owner.IsVisible)
                window.Owner = owner;

            ViewModelBinder.Bind(rootModel, window, context);

            var haveDisplayName = rootModel as IHaveDisplayName;
            if (haveDisplayName != null)
                window.Title = haveDisplayName.DisplayName;

            if (settings != null)
            {
                foreach (var pair in settings)
                {
                    var property = window.GetType().GetProperty(pair.Key);
                    if (property != null && property.CanWrite && property.PropertyType.IsInstanceOfType(pair.Value))
                        property.SetValue(window, pair.Value, null);
                }
            }

            ScreenExtensions.TryActivate(rootModel);
            window.Closed += (s, e) => ScreenExtensions.TryDeactivate(rootModel, true);
            return window;
        }
    }

    /// <summary>Wires the framework to the application: IoC hooks, assemblies, start-up and exit.</summary>
    public class Bootstrapper
    {
        public Bootstrapper()
        {
            Application = Application.Current;
            if (Application != null)
                Application.Startup += OnStartup;
            StartRuntime();
        }

        protected Application Application { get; set; }

        protected virtual void StartRuntime()
        {
            Execute.InitializeWithDispatcher();
            AssemblySource.Instance.AddRange(SelectAssemblies());
            Configure();
            IoC.GetInstance = GetInstance;
            IoC.BuildUp = BuildUp;
        }

        protected virtual void Configure()
        {
        }

        protected virtual IEnumerable<Assembly> SelectAssemblies()
        {
            return new[] { GetType().Assembly };
        }

        protected virtual object GetInstance(Type service, string key)
        {
            return Activator.CreateInstance(service);
        }

        protected virtual IEnumerable<object> GetAllInstances(Type service)
        {
            return new[] { Activator.CreateInstance(service) };
        }

        protected virtual void BuildUp(object instance)
        {
        }

        protected virtual void OnStartup(object sender, StartupEventArgs e)
        {
        }
    }

    /// <summary>Shows the root model's view as the main window's content at start-up.</summary>
    public class Bootstrapper<TRootModel> : Bootstrapper
    {
        protected override void OnStartup(object sender, StartupEventArgs e)
        {
            DisplayRootView();
        }

        protected virtual void DisplayRootView()
        {
            // Out of browser the runtime's main window exists before the root model is made (its constructor may
            // use it); the root view becomes its content (the root visual).
            var window = Application != null ? Application.MainWindow ?? (Application.MainWindow = new Window()) : new Window();
            var model = IoC.Get<TRootModel>();
            var view = ViewLocator.LocateForModel(model, null, null);
            ViewModelBinder.Bind(model, view, null);
            window.Content = view;

            var haveDisplayName = model as IHaveDisplayName;
            if (haveDisplayName != null)
                window.Title = haveDisplayName.DisplayName;

            ScreenExtensions.TryActivate(model);
            window.Closed += (s, e) => ScreenExtensions.TryDeactivate(model, true);
            window.Show();
        }
    }
}
