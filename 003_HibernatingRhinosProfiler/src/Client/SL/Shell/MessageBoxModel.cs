/*
 * Simple dialog model showing a message, titled "Message" unless a display name is given, with
 * change notification on the text and a Close action.
 */
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Shell
{
	public class MessageBoxModel : ProfilerScreen
	{
		private string message;

		public MessageBoxModel(string message)
		{
			DisplayName = "Message";
			this.Message = message;
		}

		public MessageBoxModel(string displayName, string message)
		{
			DisplayName = displayName;
			this.Message = message;
		}

		public string Message
		{
			get { return message; }
			set
			{
				message = value;
				NotifyOfPropertyChange(() => Message);
			}
		}

		public void Close()
		{
			TryClose();
		}
	}
}
