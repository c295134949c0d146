/*
 * Dialog model that renames a session. SetSessionToRename must be called before Rename. Rename
 * ignores an empty name, otherwise passes the text to the session and closes the dialog.
 */
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	public class SessionRenameModel : ProfilerScreen
	{
		private string sessionName;
		private SessionModel sessionModel;

		public SessionRenameModel()
		{
			DisplayName = Profile.Current.Translate("Rename [[session]]");
		}

		public void SetSessionToRename(SessionModel session)
		{
			sessionModel = session;
			SessionName = Profile.Current.Translate(sessionModel.DisplayName);
		}

		public string SessionName
		{
			get { return sessionName; }
			set
			{
				sessionName = value;
				NotifyOfPropertyChange(() => SessionName);
				// CanRename is derived from SessionName, so it is re-announced on every change to
				// enable or disable the Rename action.
				NotifyOfPropertyChange(() => CanRename);
			}
		}

		public void Rename()
		{
			if(string.IsNullOrEmpty(SessionName))
				return;
			sessionModel.RenameByUser(sessionName);
			TryClose();
		}

		public bool CanRename
		{
			get { return string.IsNullOrEmpty(SessionName) == false; }
		}
	}
}
