using System.Windows.Input;

namespace HibernatingRhinos.Profiler.Client.SL.Commands
{
	/// <summary>
	/// Runs a command when it can execute; callable as Command.ExecuteCommand(cmd) or cmd.ExecuteCommand().
	/// </summary>
	public static class Command
	{
		public static void ExecuteCommand(this ICommand command, object parameter = null)
		{
			if (command.CanExecute(parameter))
				command.Execute(parameter);
		}
	}
}
