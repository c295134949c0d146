using System.Windows;
using HibernatingRhinos.Profiler.Client.SL.Profiles;

namespace HibernatingRhinos.Profiler.Client.SL
{
	/// <summary>
	/// The application object the runtime starts (the package's entry point type). Like the
	/// application resources of a Caliburn.Micro application, it holds the bootstrapper, which
	/// hooks start-up and shows the shell, and the colours and brushes of the current profile.
	/// </summary>
	public class App : Application
	{
		public App()
		{
			foreach (var dictionary in ProfileResources.Resources)
				Resources.MergedDictionaries.Add(dictionary);
			Resources.Add("bootstrapper", new ProfilerBootstrapper());
		}
	}
}
