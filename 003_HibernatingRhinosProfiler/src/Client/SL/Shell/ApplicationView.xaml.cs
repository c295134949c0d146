/*
 * Handles the main window's custom controls for this shell view: it sets up navigation once the
 * view has loaded, and it minimizes, maximizes or restores, and resizes the window from its edges.
 * When the view loads, it hands itself and the navigator view's items to NavigationManager.
 * Maximizing keeps the window's Left within the range of the displays' work-area left edges, taken
 * from the ApplicationModel. An edge drag resizes the window and then holds it to at least 640 by
 * 480.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Shapes;

    using Caliburn.Micro;

    using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
    using HibernatingRhinos.Profiler.Client.SL.Infrastructure.Monitors;

    public partial class ApplicationView : UserControl
    {
        public ApplicationView()
        {
            InitializeComponent();

            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var view = Navigator.Content as NavigatorView;

            // The `as` cast gives null when Navigator.Content is not a NavigatorView, so reading
            // view.Items requires that content type.
            NavigationManager.Initialize(this, view.Items);
        }

        private void MinimizeWindow(object sender, RoutedEventArgs routedEventArgs)
        {
            Application.Current.MainWindow.WindowState = WindowState.Minimized;
        }

        private void MaximizeWindow(object sender, RoutedEventArgs routedEventArgs)
        {
            ToggleWindowState();
        }

        private void ToggleWindowState()
        {
            // Only Normal switches to Maximized; any other state, Minimized included, switches
            // back to Normal.
            Application.Current.MainWindow.WindowState = Application.Current.MainWindow.WindowState == WindowState.Normal
                ? WindowState.Maximized
                : WindowState.Normal;

            if (Application.Current.MainWindow.WindowState == WindowState.Maximized)
            {
                var registry = IoC.Get<ApplicationModel>();

                // we introduce these corrections because the user can drag the window freely beyond the borders
                var min = registry.Displays.Min(info => info.WorkArea.Left);
                var max = registry.Displays.Max(info => info.WorkArea.Left);
                // With work areas starting at 0 and 1920, a Left of -300 becomes 0 and a Left of
                // 2500 becomes 1920.
                if (Application.Current.MainWindow.Left < min)
                {
                    Application.Current.MainWindow.Left = min;
                }

                if (Application.Current.MainWindow.Left > max)
                {
                    Application.Current.MainWindow.Left = max;
                }
            }
        }

        private void EdgeMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var name = ((Rectangle)sender).Name;
            WindowResizeEdge edge;
            // The rectangle's name must match a WindowResizeEdge member, and the parse result is
            // ignored, so an unmatched name leaves edge at the enum's default value.
            Enum.TryParse(name, out edge);

            Application.Current.MainWindow.DragResize(edge);

            // The minimum size is enforced after the resize request, by raising the width and
            // height directly.
            if (Application.Current.MainWindow.Width < 640)
            {
                Application.Current.MainWindow.Width = 640;
            }

            if (Application.Current.MainWindow.Height < 480)
            {
                Application.Current.MainWindow.Height = 480;
            }
        }
    }
}
