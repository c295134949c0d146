using System;
using System.IO;
using System.Net;
using System.Text;
using HibernatingRhinos.Profiler.Client;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.Messages;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Host.Gui.Tests
{
	/// <summary>
	/// A desktop-mode host on free loopback ports, with its settings, EULA and trial files in a temporary folder.
	/// Requests go out as the UI's AsyncBackend sends them: JSON through MessageSerializer, POSTed as
	/// application/json.
	/// </summary>
	public sealed class DesktopHost : IDisposable
	{
		public readonly string DataDirectory = Path.Combine(Path.GetTempPath(), "host-gui-tests-" + Guid.NewGuid().ToString("N"));
		public readonly string Address = "http://localhost:" + TestSupport.FreePort() + "/";
		public readonly TestDesktopClientService Service = new TestDesktopClientService();

		public DesktopHost()
		{
			Directory.CreateDirectory(DataDirectory);
			// Mono's LocalApplicationData (the profiler's settings directory lives there).
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataDirectory);
			UserPreferencesHolder.UserSettings = new UserPreferences { ListenPort = TestSupport.FreePort() };
			Service.Initialize();
			Service.StartDesktop(null, Address);
		}

		public T Post<T>(IBackendRequest request)
		{
			using (var client = new WebClient { Encoding = Encoding.UTF8 })
			{
				client.Headers["Content-type"] = "application/json";
				return MessageSerializer.Deserialize<T>(client.UploadString(Address, "POST", MessageSerializer.Serialize(request)));
			}
		}

		public T Post<T>(string action, Guid sessionId = default(Guid))
		{
			return Post<T>(new SessionRequest { Action = action, SessionId = sessionId });
		}

		public void Dispose()
		{
			Service.Dispose();
			try
			{
				Directory.Delete(DataDirectory, true);
			}
			catch (IOException)
			{
			}
		}
	}

	/// <summary>
	/// The desktop service with the user's file choice given by the test instead of a dialog.
	/// </summary>
	public class TestDesktopClientService : DesktopClientService
	{
		public string FileToChoose;

		protected override string AskForFile(bool save, string title, string filter)
		{
			return FileToChoose;
		}
	}
}
