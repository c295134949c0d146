/*
 * A ContentControl subclass that adds no members or behavior of its own.
 */
using System.Windows.Controls;


namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    public class Label : ContentControl
    {
        public Label()
        {
        }
    }
}
