using System.Windows;
using System.Windows.Data;

namespace HibernatingRhinos.Profiler.Client.SL.SilverlightHelpers
{
    /// <summary>
    /// Calls back when a property of an element changes, by binding the property to a private
    /// attached property whose change callback is the given one.
    /// </summary>
    public static class NotificationHelper
    {
        public static void RegisterForNotification(string propertyName, FrameworkElement element, PropertyChangedCallback callback)
        {
            var binding = new Binding(propertyName) { Source = element };
            var property = DependencyProperty.RegisterAttached(
                "ListenAttached" + propertyName + System.Guid.NewGuid().ToString("N"),
                typeof(object),
                typeof(NotificationHelper),
                new PropertyMetadata(callback));
            element.SetBinding(property, binding);
        }
    }
}
