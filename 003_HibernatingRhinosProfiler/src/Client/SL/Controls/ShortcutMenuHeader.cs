/*
 * A templated control carrying two strings, a text and a shortcut, as dependency properties, so
 * its template can show both in the Text and Shortcut TextBlock parts.
 */
using System.Windows;
using System.Windows.Controls;

namespace HibernatingRhinos.Profiler.Client.SL.Controls
{
    [TemplatePart(Name = "Text", Type = typeof(TextBlock))]
    [TemplatePart(Name = "Shortcut", Type = typeof(TextBlock))]
    public class ShortcutMenuHeader : Control
    {
        public ShortcutMenuHeader()
        {
            // Makes the runtime look up the default style keyed by this type rather than the one
            // for the base Control.
            DefaultStyleKey = typeof (ShortcutMenuHeader);
        }


        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }


        public string Shortcut
        {
            get { return (string)GetValue(ShortcutProperty); }
            set { SetValue(ShortcutProperty, value); }
        }


        /// <summary>
        /// Both properties default to an empty string, so an unset header reads as "" rather than
        /// null.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(ShortcutMenuHeader), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty ShortcutProperty =
            DependencyProperty.Register("Shortcut", typeof(string), typeof(ShortcutMenuHeader), new PropertyMetadata(string.Empty));
    }
}
