/*
 * LoadedEntity message for second-level cache loads that also carries a stack trace.
 */
using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public class LoadedEntityFromSecondLevelCache : LoadedEntity
	{
		public StackTraceInfo StackTrace { get; set; }
	}
}
