using System;
using System.Windows;
using System.Windows.Input;

namespace HibernatingRhinos.Profiler.Client.SL.Commands
{
	/// <summary>
	/// Exits the application by closing its main (out-of-browser) window; the window's closing
	/// handler saves the window settings and asks the back end to exit first.
	/// </summary>
	public class ApplicationExitCommand : ICommand
	{
		public event EventHandler CanExecuteChanged = delegate { };

		public bool CanExecute(object parameter)
		{
			return true;
		}

		public void Execute(object parameter)
		{
			var application = Application.Current;
			if (application == null)
				return;
			if (application.MainWindow != null)
				application.MainWindow.Close();
			else
				application.Shutdown();
		}
	}
}
