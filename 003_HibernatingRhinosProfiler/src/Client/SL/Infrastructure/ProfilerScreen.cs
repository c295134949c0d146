using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	/// <summary>
	/// Base of the profiler's screens and dialogs: a Caliburn.Micro screen (display name,
	/// activation, TryClose).
	/// </summary>
	public class ProfilerScreen : Screen
	{
	}
}
