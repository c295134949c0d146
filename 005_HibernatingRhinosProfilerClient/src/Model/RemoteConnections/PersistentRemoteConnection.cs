using System;

namespace HibernatingRhinos.Profiler.Client.Model.RemoteConnections
{
	/// <summary>
	/// A remote profiling endpoint the user saved; stored in the user preferences file.
	/// </summary>
	[Serializable]
	public class PersistentRemoteConnection
	{
		public string Address { get; set; }

		public int Port { get; set; }
	}
}
