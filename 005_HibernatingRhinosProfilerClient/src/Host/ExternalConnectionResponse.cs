/*
 * Result of browsing for an external connection assembly; the default host returns Successful
 * false plus an exception.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public class ExternalConnectionResponse
	{
		public bool Successful
		{
			get; set;
		}

		public bool Cancelled
		{
			get; set;
		}

		public Exception Exception
		{
			get; set;
		}

		public string FullPathToAssembly
		{
			get; set;
		}
	}
}
