using System.Diagnostics;

namespace HibernatingRhinos.Profiler.BackEnd
{
	/// <summary>
	/// Opens a source file of a stack trace frame in the editor (Visual Studio).
	/// </summary>
	public static class OpenFileProcessor
	{
		public static void OpenFile(string pathToFile, int column, int line)
		{
			Process.Start(new ProcessStartInfo(VisualStudioPath.DevEnv, "/edit \"" + pathToFile + "\"")
			{
				UseShellExecute = false
			});
		}
	}
}
