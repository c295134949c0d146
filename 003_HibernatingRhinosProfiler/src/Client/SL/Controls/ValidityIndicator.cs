/*
 * Empty ContentControl subclass; everything it shows comes from its content and template.
 */
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    public class ValidityIndicator : ContentControl
    {
        public ValidityIndicator()
        {
        }
    }
}
