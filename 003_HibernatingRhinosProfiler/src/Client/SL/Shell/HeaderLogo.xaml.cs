/*
 * Code-behind for the header logo control. Its constructor only loads the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.SL.Connections;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
    public partial class HeaderLogo
    {
        public HeaderLogo()
        {
            InitializeComponent();
        }
    }
}
