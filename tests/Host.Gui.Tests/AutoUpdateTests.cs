using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using HibernatingRhinos.Profiler.Client.Host;
using NAppUpdate.Framework;
using NAppUpdate.Framework.Sources;
using Xunit;

namespace Host.Gui.Tests
{
	public class AutoUpdateTests : IClassFixture<DesktopHost>
	{
		private readonly DesktopHost host;

		public AutoUpdateTests(DesktopHost host)
		{
			this.host = host;
		}

		/// <summary>
		/// The UI's "check for updates": the update feed (here on loopback instead of the edition's site) names a
		/// newer build, whose files are downloaded into the update folder, ready to apply.
		/// </summary>
		[Fact]
		public void A_forced_check_downloads_a_newer_build()
		{
			var feedAddress = "http://127.0.0.1:" + TestSupport.FreePort() + "/";
			using (var feed = new HttpListener())
			{
				feed.Prefixes.Add(feedAddress);
				feed.Start();
				new Thread(() => Serve(feed)) { IsBackground = true }.Start();

				// The check configures the update manager. Only after that can the test swap the
				// feed and move the download folder into the host's data directory.
				host.Service.CheckForUpdates();
				var updates = UpdateManager.Instance;
				Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdate"), updates.TempFolder);
				updates.UpdateSource = new SimpleWebSource(feedAddress + "latestVersion");
				updates.TempFolder = Path.Combine(host.DataDirectory, "AutoUpdate");

				host.Post<object>("ForceAutoUpdate");
				ProfilerUpdateInfo info = null;
				// Poll up to 100 times at 100 ms, about 10 seconds, until the build to apply is
				// known.
				for (var i = 0; i < 100 && (info == null || info.ApplyNewBuildInfo == null); i++, Thread.Sleep(100))
					info = host.Post<ProfilerUpdateInfo>("GetUpdateInfo");

				Assert.True(info.IsUpdateAvailable);
				// Build number 5 comes from LatestVersion='5' in the served feed.
				Assert.Equal("Apply build #5", info.ApplyNewBuildInfo);
				Assert.Equal("new build", File.ReadAllText(Path.Combine(updates.TempFolder, "readme.txt")));
			}
		}

		private static void Serve(HttpListener feed)
		{
			while (feed.IsListening)
			{
				HttpListenerContext context;
				try
				{
					// GetContext throws once the listener is stopped by the using block, and that
					// ends this thread.
					context = feed.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				// Only the feed path gets the XML; every other path, here files/readme.txt, gets
				// the file content.
				var body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.EndsWith("/latestVersion")
					? "<Feed LatestVersion='5'><Tasks><FileUpdateTask localPath='readme.txt' updateTo='files/readme.txt'/></Tasks></Feed>"
					: "new build");
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}
	}
}
