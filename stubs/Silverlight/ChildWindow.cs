// Stand-in for Silverlight's System.Windows.Controls.ChildWindow (a modal-looking window over the application):
// here a WPF Window with the SL members (Show, Close, DialogResult) the window manager uses.
namespace System.Windows.Controls
{
    public class ChildWindow : Window
    {
    }
}
