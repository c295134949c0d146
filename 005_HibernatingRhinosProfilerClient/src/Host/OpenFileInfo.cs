/*
 * Pairs a file name with a Guid token.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.Host
{
	public class OpenFileInfo
	{
		public Guid Token { get; set; }
		public string FileName { get; set; }
	}
}
