using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using HibernatingRhinos.Profiler.Client.AlertDialog;
using NAppUpdate.Framework;
using NAppUpdate.Framework.Tasks;

namespace HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate
{
	/// <summary>
	/// Reads the update feed: &lt;Feed LatestVersion="build"&gt;&lt;Tasks&gt;&lt;FileUpdateTask localPath="..."
	/// updateTo="..."/&gt;...&lt;/Tasks&gt;&lt;/Feed&gt;. The tasks are updates only when the feed's build is newer
	/// than the current one.
	/// </summary>
	public class AutoUpdateFeedReader : IUpdateFeedReader
	{
		public int LatestVersionNumber { get; private set; }

		public IList<IUpdateTask> Read(string feed)
		{
			var root = XDocument.Parse(feed).Root;
			LatestVersionNumber = (int)root.Attribute("LatestVersion");
			if (LatestVersionNumber <= OldVersion.CurrentBuild)
				return new List<IUpdateTask>();
			return root.Descendants("FileUpdateTask")
				.Select(task => (IUpdateTask)new FileUpdateTask
				{
					LocalPath = (string)task.Attribute("localPath"),
					UpdateTo = (string)task.Attribute("updateTo")
				})
				.ToList();
		}
	}
}
