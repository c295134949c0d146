using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Settings
{
    /// <summary>
    /// The settings dialog (SettingsDialogModel).
    /// </summary>
    public partial class SettingsDialogView : UserControl
    {
        public SettingsDialogView()
        {
            InitializeComponent();
        }
    }
}
