/*
 * Attached to a TextBox, pushes the Text binding's value to its source on every text change rather
 * than waiting for the binding's usual update.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace HibernatingRhinos.Profiler.Client.SL.Behaviors
{
	public class UpdateTextBoxSourceOnPropertyChanged : Behavior<TextBox>
	{
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.TextChanged += TextBoxTextChanged;
        }

	    protected override void OnDetaching()
        {
            base.OnDetaching();
            // Unhooking stops a detached behavior from still updating the binding.
            AssociatedObject.TextChanged -= TextBoxTextChanged;
        }

        private void TextBoxTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            var binding = AssociatedObject.GetBindingExpression(TextBox.TextProperty);
            // Text boxes whose Text is not bound are left alone.
            if (binding != null)
            {
                binding.UpdateSource();
            }
        }
    }
}
