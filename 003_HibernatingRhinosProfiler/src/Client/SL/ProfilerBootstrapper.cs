/*
 * Caliburn.Micro bootstrapper for the profiler client. Configure builds the Windsor container and
 * installs this class's own view-locating and trigger-parsing delegates into Caliburn.
 * GetInstance, GetAllInstances and BuildUp then serve Caliburn's IoC requests from that container,
 * so Configure must run before any of them. On startup a coroutine restores the window's placement
 * when running out of browser, repeats license checks until one is valid, shows the license
 * agreement and then starts ApplicationModel. Closing the window is two-phase: the first attempt
 * is cancelled while the backend is asked to exit, and its callback raises the exit that actually
 * closes.
 */
namespace HibernatingRhinos.Profiler.Client.SL
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Interactivity;
	using Castle.Core;
	using HibernatingRhinos.Profiler.BackEnd.Extensions;
	using Castle.Facilities.TypedFactory;
	using Castle.MicroKernel.Registration;
	using Castle.MicroKernel.Resolvers.SpecializedResolvers;
	using Caliburn.Micro;
	using HibernatingRhinos.Profiler.Client.SL.Commands;
	using HibernatingRhinos.Profiler.Client.SL.Coroutines;
	using HibernatingRhinos.Profiler.Client.SL.Infrastructure.Monitors;
	using HibernatingRhinos.Profiler.Client.SL.Licensing;
	using HibernatingRhinos.Profiler.Client.SL.SilverlightHelpers;
	using HibernatingRhinos.Profiler.Client.SL.Shell;
	using HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure;
	using HibernatingRhinos.Profiler.Client.SL.Reports;
	using HibernatingRhinos.Profiler.Client.SL.Settings;
	using HibernatingRhinos.Profiler.Client.SL.Tracking;
	using HibernatingRhinos.Profiler.Client.Tracking;
	using BackEnd.Bridge;
	using Action = System.Action;
	using TriggerBase = System.Windows.Interactivity.TriggerBase;
	using EventTrigger = System.Windows.Interactivity.EventTrigger;



    public class ProfilerBootstrapper : Bootstrapper<ApplicationModel>
    {
        /// <summary>
        /// Set only when running out of browser and left null otherwise, which turns
        /// EnsureWindowSize into a no-op.
        /// </summary>
        private Window mainWindow;
        private ApplicationContainer container;
        /// <summary>
        /// Set by the backend's exit callback so that the next Closing event is allowed through
        /// instead of cancelled.
        /// </summary>
        private bool shouldClose;
        /// <summary>
        /// Created with the out-of-browser window and disposed in the closing handler, which is
        /// attached on the same branch.
        /// </summary>
        private WindowFixer windowFixer;

        /// <summary>
        /// Parses Caliburn trigger text: brackets are stripped and the rest is split on whitespace,
        /// so "[Event Click]" gives an EventTrigger for Click and "[Key Control+S]" gives a
        /// KeyTrigger for S with the Control modifier. Key and modifier names are matched ignoring
        /// case, any other first word throws, and text with no second word fails when parts[1] is
        /// read.
        /// </summary>
        public static readonly Func<DependencyObject, string, TriggerBase> CreateTrigger = 
            (target, triggerText) => {
                if (triggerText == null)
                {
                    // With no trigger text, the element convention registered for the target's
                    // type supplies its default trigger, such as Click for the menu items set up
                    // in CreateCustomConventions.
                    var convention = ConventionManager.GetElementConvention(target.GetType());
                    return convention.CreateTrigger();
                }

                triggerText = triggerText.Replace("[", string.Empty).Replace("]", string.Empty);
                var parts = triggerText.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

                switch (parts[0])
                {
                    case "Event":
                        return new EventTrigger
                        {
                            EventName = parts[1]
                        };

                    case "Key":
                        if (parts[1].Contains("+") == false)
                        {
                            var key = (Key)Enum.Parse(typeof(Key), parts[1], true);

                            return new CaliburnInfrastructure.KeyTrigger()
                            {
                                Key = key
                            };
                        }

                        // Only the first two pieces around '+' are read, so one modifier and one
                        // key are supported.
                        var modifierAndKey = parts[1].Split(new char[] { '+' });
                        var modifier = (ModifierKeys)Enum.Parse(typeof(ModifierKeys), modifierAndKey[0], true);
                        var modifiedKey = (Key)Enum.Parse(typeof(Key), modifierAndKey[1], true);
                        return new CaliburnInfrastructure.KeyTrigger()
                        {
                            Key = modifiedKey,
                            Modifiers = modifier
                        };
                }

                throw new InvalidOperationException("Trigger type not supported");
            };

        /// <summary>
        /// Finds a view for a model: first any IViewStrategy attribute on the model type, inherited
        /// ones included, that matches the context; otherwise a name built by convention and
        /// searched among the exported types of every assembly in AssemblySource.
        /// </summary>
        public static readonly Func<Type, DependencyObject, object, UIElement> MyLocateForModelType = (Type modelType, DependencyObject displayLocation, object context) =>
        {
            var strategy = modelType.GetAttributes<IViewStrategy>(true).FirstOrDefault(x => x.Matches(context));

            // specific view strategy.
            if (strategy != null)
            {
                return strategy.Locate(modelType, displayLocation, context);
            }

            // Every "Model" in the full name is removed, namespaces included:
            // "X.Shell.ApplicationModel" becomes "X.Shell.ApplicationView", and with context
            // "Details" it becomes "X.Shell.ApplicationViews.Details".
            var viewTypeName = modelType.FullName.Replace("Model", string.Empty);
            viewTypeName = viewTypeName + "View";
            if (context != null)
            {
                // Drops the "View" suffix just appended so the context-specific view lives in a
                // "Views" namespace.
                viewTypeName = viewTypeName.Remove(viewTypeName.Length - 4, 4);
                viewTypeName += "Views";
                viewTypeName = viewTypeName + "." + context;
            }

            var viewType =
                AssemblySource.Instance.SelectMany(assmebly => assmebly.GetExportedTypes(), (assmebly, type) => new { assmebly, type })
                    .Where(c => c.type.FullName == viewTypeName)
                    .Select(c => c.type)
                    .FirstOrDefault();

            if (viewType != null)
            {
                return ViewLocator.GetOrCreateViewType(viewType);
            }

            // A missing view shows as a text block naming the type that was looked for, so the
            // lookup does not throw.
            return new TextBlock { Text = string.Format("{0} not found.", viewTypeName) };
        };

        /// <summary>
        /// Runs before the class is first used, so every logger Caliburn asks for from then on is a
        /// ProfilerLogger.
        /// </summary>
        static ProfilerBootstrapper()
        {
            LogManager.GetLog = type => new ProfilerLogger(type);
        }

        protected override void Configure()
        {
            // Created here rather than in a constructor; GetInstance, GetAllInstances and BuildUp
            // all read this field.
            container = new ApplicationContainer();

            container.AddFacility<TypedFactoryFacility>();
            // The framework services, the back end proxy and every screen model (one instance each);
            // the reports are also IReport, collected into ReportListModel's IReport[].
            container.Kernel.Resolver.AddSubResolver(new CollectionResolver(container.Kernel));
            // The last selector leaves out TrackingServiceModel and IReport classes because the
            // lines above already register them, so each class is added once; reports are
            // resolvable both as IReport and as their own class.
            container.Register(
                Component.For<IWindowManager>().ImplementedBy<WindowManager>(),
                Component.For<IEventAggregator>().ImplementedBy<EventAggregator>(),
                Component.For<IAsyncBackendBridge>().ImplementedBy<AsyncBackend>(),
                Component.For<IUserSettingsProvider>().ImplementedBy<UserSettingsProvider>(),
                Component.For<ITrackingService>().ImplementedBy<TrackingServiceModel>(),
                Classes.FromThisAssembly().BasedOn<IReport>().WithServiceBase().WithServiceSelf(),
                Classes.FromThisAssembly()
                    .Where(type => type.Name.EndsWith("Model") && type != typeof(TrackingServiceModel) && typeof(IReport).IsAssignableFrom(type) == false)
                    .WithServiceSelf());
            // Replaces Caliburn's default view lookup and action trigger parsing with the two
            // delegates defined above.
            ViewLocator.LocateForModelType = MyLocateForModelType;
			Parser.CreateTrigger = CreateTrigger;

            CreateCustomConventions();
        }

        /// <summary>
        /// Lets Caliburn conventions bind both kinds of menu item: items go to ItemsSource,
        /// DataContext is the action parameter and Click is the default event.
        /// </summary>
        public void CreateCustomConventions()
        {
            ConventionManager.AddElementConvention<DevExpress.AgMenu.AgMenuItem>(
                ItemsControl.ItemsSourceProperty,
                "DataContext",
                "Click");
            ConventionManager.AddElementConvention<System.Windows.Controls.MenuItem>(
                ItemsControl.ItemsSourceProperty,
                "DataContext",
                "Click");
        }

        /// <summary>
        /// Three lookups: no key resolves by service type; key with a type resolves the named
        /// component; a key alone is treated as a short type name found among exported types and
        /// resolved by that type.
        /// </summary>
        protected override object GetInstance(Type service, string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return container.Resolve(service);
            }

            if (service != null)
            {
                return container.Resolve(key, service);
            }

            var type = GetExecutingAssemblyType(key);

            return container.Resolve(type);
        }

        /// <summary>
        /// Matches the simple Name, not the full name, so when two assemblies export the same name
        /// the first in enumeration order wins; returns null when there is no match.
        /// </summary>
        private static Type GetExecutingAssemblyType(string typeName)
        {
            return AssemblySource.Instance.SelectMany(assmebly => assmebly.GetExportedTypes(), (assmebly, type) => new { assmebly, type })
                    .Where(c => c.type.Name == typeName)
                    .Select(c => c.type)
                    .FirstOrDefault();
        }

        protected override IEnumerable<object> GetAllInstances(Type service)
        {
            return container.ResolveAll(service).Cast<object>();
        }

        /// <summary>
        /// Property injection: every writable property whose type is public and registered in the
        /// container is assigned a resolved instance, replacing whatever value it held.
        /// </summary>
        protected override void BuildUp(object instance)
        {
            instance.GetType().GetProperties()
                .Where(property => property.CanWrite && property.PropertyType.IsPublic)
                .Where(property => container.Kernel.HasComponent(property.PropertyType))
                .ForEach(property => property.SetValue(instance, container.Resolve(property.PropertyType), null));
        }

        /// <summary>
        /// The base call lets Caliburn show the root view first; the coroutine then runs each
        /// yielded result to completion before moving on.
        /// </summary>
        protected override void OnStartup(object sender, StartupEventArgs e)
        {
            base.OnStartup(sender, e);
            Coroutine.BeginExecute(ProfilerStartup().GetEnumerator());
        }

        private IEnumerable<IResult> ProfilerStartup()
        {
            var model = IoC.Get<ApplicationModel>();

            if (Application.IsRunningOutOfBrowser)
            {
                mainWindow = Application.MainWindow;
                mainWindow.Closing += MainWindowClosing;

                // A saved top below the middle of the primary display is pulled up to a quarter of
                // its height, e.g. height 1080 and saved top 700 (over 540) gives top 270.
                var top = UserWindowSettings.Current.Top;
                var primaryDisplay = model.Displays.FirstOrDefault(info => info.IsPrimary);
                if (primaryDisplay != null && top > primaryDisplay.Height / 2)
                {
                    top = primaryDisplay.Height / 4;
                }

                mainWindow.Top = top;
                mainWindow.Left = UserWindowSettings.Current.Left;
                mainWindow.WindowState = UserWindowSettings.Current.WindowState;

                // If assigning the saved size throws, the window falls back to 1024 by 768.
                try
                {
                    mainWindow.Height = UserWindowSettings.Current.Height;
                    mainWindow.Width = UserWindowSettings.Current.Width;
                }
                catch
                {
                    mainWindow.Height = 768;
                    mainWindow.Width = 1024;
                }


                // Displays are checked primary first; the window counts as visible when its
                // overlap with a display has positive height and a right edge past zero, and
                // Intersect empties the rectangle when there is no overlap.
                bool isOnMonitor = false;
                var mainWindowRect = new Rect(mainWindow.Left, mainWindow.Top, mainWindow.Width, mainWindow.Height);
                foreach (var info in model.Displays.OrderByDescending(info => info.IsPrimary))
                {
                    var @default = mainWindowRect;
                    @default.Intersect(new Rect(info.WorkArea.Left, info.WorkArea.Top, info.Width, info.Height));
                    if (@default.Height > 0 && @default.Right > 0)
                    {
                        isOnMonitor = true; 
                        break;
                    }
                }

                // A window that overlaps no display is moved to the primary work area and
                // maximized; with no primary display it is left where the settings put it.
                if (isOnMonitor == false && primaryDisplay != null)
                {
                    mainWindow.Left = primaryDisplay.WorkArea.Left;
                    mainWindow.Top = primaryDisplay.WorkArea.Top;
                    mainWindow.WindowState = WindowState.Maximized;
                }

                windowFixer = new WindowFixer();
                windowFixer.Initialize();

            }

            var licenseConfirmation = new ConfirmLicense();
            yield return licenseConfirmation;
            IResult dialog = null;
            // Loops until a license reads as valid: each pass resizes the window, shows the prompt
            // with the last error message, then checks the license again.
            while (licenseConfirmation.LicenseInfo == null || licenseConfirmation.LicenseInfo.IsValidLicense == false)
            {
                EnsureWindowSize();
                var prompt = new ShowLicensingDialog<LicensePromptModel>();
                dialog = prompt.Init(
					x => x.Prompt = licenseConfirmation.LicenseInfo.ErrorMessage
				);
                yield return dialog;
                yield return licenseConfirmation;
            }

            if (licenseConfirmation.LicenseInfo != null && licenseConfirmation.LicenseInfo.IsValidLicense)
            {
                dialog = new LicenseAgreement();
                yield return dialog;
                if (((LicenseAgreement)dialog).Accepted == false)
                {
                    EnsureWindowSize();
                    yield return new ShowLicensingDialog<LicenseAgreementModel>();
                }
            }

            // Reached only after the licensing results above have completed, so the model starts
            // once licensing is done.
            model.Start();
        }

        /// <summary>
        /// Called before each licensing dialog to give the window a fixed 1024 by 768 size.
        /// </summary>
        private void EnsureWindowSize()
        {
            if (mainWindow == null)
                return;
            mainWindow.Height = 768;
            mainWindow.Width = 1024;
        }

        private void MainWindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var applicationModel = IoC.Get<ApplicationModel>();

            // Closes straight away once the exit callback has run, or when there is no backend
            // connection, or during an update or restart; the window's placement is saved before
            // the close goes ahead.
            if (shouldClose || applicationModel.IsConnectedToBackend == false || applicationModel.IsUpdating || applicationModel.IsRestarting)
            {
                windowFixer.Dispose();
                if (Application.IsRunningOutOfBrowser)
                {
                    UserWindowSettings.Current.Top = mainWindow.Top;
                    UserWindowSettings.Current.Left = mainWindow.Left;
                    UserWindowSettings.Current.WindowState = mainWindow.WindowState;
                    UserWindowSettings.Current.Height = mainWindow.Height;
                    UserWindowSettings.Current.Width = mainWindow.Width;
                }
                UserWindowSettings.Save();
                return;
            }
            // Otherwise the close is cancelled and the backend is asked to exit; its callback sets
            // shouldClose and issues the exit command, and the next Closing event takes the branch
            // above.
            var bridge = IoC.Get<IAsyncBackendBridge>();
            // ask the server to be the one to wait on closing, we can't do it here because we are in the UI thread
            // and waiting will cause us to halt
            bridge.Exit(x =>
            {
                shouldClose = true;
                Command.ExecuteCommand(new ApplicationExitCommand());
            });
            // Set synchronously, so this close is cancelled even though the exit callback runs
            // later.
            e.Cancel = true;
        }
    }
}
