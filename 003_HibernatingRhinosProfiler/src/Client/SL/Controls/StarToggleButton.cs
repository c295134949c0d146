/*
 * A ToggleButton with an extra Brush dependency property, Color, that its style or bindings can
 * use.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    public class StarToggleButton : ToggleButton
    {
        public Brush Color
        {
            get { return (Brush) GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// Passing null metadata leaves the default brush null.
        /// </summary>
        public static readonly DependencyProperty ColorProperty =
            DependencyProperty.RegisterAttached("Color", typeof (Brush), typeof (StarToggleButton), null);
    }
}
