using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd
{
	/// <summary>
	/// An alert the user chose to ignore on one statement: the statement's text, the alert's
	/// title and the stack trace the statement was issued from.
	/// </summary>
	[Serializable]
	public class IgnoredAlertInfo
	{
		public string Operation { get; set; }
		public string Alert { get; set; }
		public StackTraceFrame[] StackTraceFrames { get; set; }
	}
}
