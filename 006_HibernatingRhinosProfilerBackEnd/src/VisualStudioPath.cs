/*
 * Works out, once on first use of the class, the command for launching the Visual Studio IDE and
 * keeps it in DevEnv. The static constructor asks vswhere for the newest installation folder and
 * builds the devenv path under it. When vswhere is not installed or prints nothing, the plain
 * "devenv" name is used instead.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public class VisualStudioPath
	{
        private const string DefaultDevEnv = "devenv";

        public static readonly string DevEnv;

		static VisualStudioPath()
        {
            DevEnv = GetVsPathFrom2017();

            if (DevEnv == null)
            {
                DevEnv = DefaultDevEnv;
            }
		}

		static string GetVsPathFrom2017()
		{
			// https://github.com/Microsoft/vs-setup-samples#retrieving-information-about-visual-studio-2017-and-later
			// https://blogs.msdn.microsoft.com/heaths/2017/11/16/detecting-visual-studio-2017-and-later/
			// vswhere.exe has shipped with the final release of VS 2017 at the following path: "%ProgramFiles(x86)%\Microsoft Visual Studio\Installer\vswhere.exe".
			const string vswhereExe = "Microsoft Visual Studio\\Installer\\vswhere.exe";

			var programs = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
			var vswhere = Path.Combine(programs, vswhereExe);
			if (File.Exists(vswhere) == false)
				return null;

			// Asks only for the installation path of the newest instance, so the output is a
			// single path line.
			const string args = "-latest -legacy -property installationPath";

			var start = new ProcessStartInfo(vswhere, args)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				CreateNoWindow = true
			};

			var process = new Process { StartInfo = start };
			process.Start();
			// Waits at most five seconds; the output is read after that even if the process has
			// not exited.
			process.WaitForExit(5000);

			var output = process.StandardOutput.ReadToEnd();
			if (string.IsNullOrEmpty(output))
				return null;

			// Strips trailing newline characters before appending the IDE subfolder, so
			// "C:\VS\r\n" becomes "C:\VS\Common7\IDE\devenv".
			var path = output.TrimEnd(Environment.NewLine.ToCharArray());
			return Path.Combine(path, @"Common7\IDE\devenv");
		}
	}
}
