// Plain stand-in for NAppUpdate.Framework: UpdateManager reads the update feed from its source through its feed
// reader, prepares (downloads) the update tasks into TempFolder and applies them, optionally relaunching the
// application.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using NAppUpdate.Framework.Sources;
using NAppUpdate.Framework.Tasks;

namespace NAppUpdate.Framework
{
	public interface IUpdateFeedReader
	{
		IList<IUpdateTask> Read(string feed);
	}

	public sealed class UpdateManager
	{
		public enum UpdateProcessState
		{
			NotChecked,
			Checked,
			AppliesReady,
			AppliedSuccessfully
		}

		public static readonly UpdateManager Instance = new UpdateManager();

		private IList<IUpdateTask> updatesToApply = new List<IUpdateTask>();

		private UpdateManager()
		{
			State = UpdateProcessState.NotChecked;
		}

		public string UpdateProcessName { get; set; }
		public IUpdateFeedReader UpdateFeedReader { get; set; }
		public IUpdateSource UpdateSource { get; set; }
		public string TempFolder { get; set; }
		public string LatestError { get; private set; }
		public UpdateProcessState State { get; private set; }

		/// <summary>Calls back with the number of updates found, or -1 when the check failed (see LatestError).</summary>
		public void CheckForUpdateAsync(Action<int> callback)
		{
			ThreadPool.QueueUserWorkItem(_ =>
			{
				int count;
				try
				{
					updatesToApply = UpdateFeedReader.Read(UpdateSource.GetUpdatesFeed());
					State = UpdateProcessState.Checked;
					count = updatesToApply.Count;
				}
				catch (Exception e)
				{
					LatestError = e.ToString();
					count = -1;
				}
				callback(count);
			});
		}

		public void PrepareUpdatesAsync(Action<bool> callback)
		{
			ThreadPool.QueueUserWorkItem(_ =>
			{
				bool success;
				try
				{
					Directory.CreateDirectory(TempFolder);
					foreach (var task in updatesToApply)
						task.Prepare(UpdateSource, TempFolder);
					State = UpdateProcessState.AppliesReady;
					success = true;
				}
				catch (Exception e)
				{
					LatestError = e.ToString();
					success = false;
				}
				callback(success);
			});
		}

		public void ApplyUpdates(bool relaunchApplication)
		{
			if (State != UpdateProcessState.AppliesReady)
				throw new InvalidOperationException("No updates are ready to be applied");
			foreach (var task in updatesToApply)
				task.Execute();
			State = UpdateProcessState.AppliedSuccessfully;
			if (relaunchApplication)
			{
				var current = System.Reflection.Assembly.GetEntryAssembly().Location;
				Process.Start(current, string.Join(" ", Environment.GetCommandLineArgs(), 1, Environment.GetCommandLineArgs().Length - 1));
			}
		}
	}
}

namespace NAppUpdate.Framework.Sources
{
	public interface IUpdateSource
	{
		string GetUpdatesFeed();
		void GetData(string url, string localFile);
	}

	/// <summary>Reads the feed and the files over HTTP.</summary>
	public class SimpleWebSource : IUpdateSource
	{
		private readonly string feedUrl;

		public SimpleWebSource(string feedUrl)
		{
			this.feedUrl = feedUrl;
		}

		public string GetUpdatesFeed()
		{
			using (var client = new WebClient())
				return client.DownloadString(feedUrl);
		}

		public void GetData(string url, string localFile)
		{
			using (var client = new WebClient())
				client.DownloadFile(new Uri(new Uri(feedUrl), url), localFile);
		}
	}
}

namespace NAppUpdate.Framework.Tasks
{
	public interface IUpdateTask
	{
		void Prepare(IUpdateSource source, string tempFolder);
		void Execute();
	}

	/// <summary>Downloads UpdateTo into the temp folder, then copies it over LocalPath (relative to the application).</summary>
	public class FileUpdateTask : IUpdateTask
	{
		private string tempFile;

		public string LocalPath { get; set; }
		public string UpdateTo { get; set; }

		public void Prepare(IUpdateSource source, string tempFolder)
		{
			tempFile = Path.Combine(tempFolder, Path.GetFileName(LocalPath));
			source.GetData(UpdateTo, tempFile);
		}

		public void Execute()
		{
			File.Copy(tempFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LocalPath), true);
		}
	}
}

namespace NAppUpdate.Framework.Conditions
{
	/// <summary>Update conditions: 005 ProfilerUpdateInfo imports this namespace; the feed reader decides here, so none is built in.</summary>
	public interface IUpdateCondition
	{
	}
}
