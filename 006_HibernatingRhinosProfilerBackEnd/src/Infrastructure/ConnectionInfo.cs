/*
 * Serializable record of one connection: its string, connection type name, assembly path and
 * selection flag.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
	[Serializable]
	public class ConnectionInfo
	{
		public bool IsSelected { get; set; }

		public string ConnectionString { get; set; }

		public string ConnectionTypeName { get; set; }

		public string FullPathToAssembly { get; set; }
	}
}
