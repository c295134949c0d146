using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure
{
	/// <summary>
	/// Fires its actions when Key is pressed with exactly Modifiers held ("[Key F5]", "[Key Control+S]").
	/// </summary>
	public class KeyTrigger : TriggerBase<UIElement>
	{
		public Key Key { get; set; }

		public ModifierKeys Modifiers { get; set; }

		protected override void OnAttached()
		{
			base.OnAttached();
			AssociatedObject.KeyDown += OnKeyDown;
		}

		protected override void OnDetaching()
		{
			AssociatedObject.KeyDown -= OnKeyDown;
			base.OnDetaching();
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key != Key || Keyboard.Modifiers != Modifiers)
				return;
			InvokeActions(e);
		}
	}
}
