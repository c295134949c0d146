// Stand-in for DevExpress AgMenu (Silverlight menu control): the menu item the UI builds for the reports menu.
// Plain: a WPF MenuItem, whose Header, ItemsSource and Click the UI uses.
namespace DevExpress.AgMenu
{
    using System.Windows.Controls;

    public class AgMenuItem : MenuItem
    {
    }
}
