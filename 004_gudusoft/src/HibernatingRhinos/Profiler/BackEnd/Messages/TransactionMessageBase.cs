/*
 * Abstract serializable base that gives every transaction message a session URL, a session id and
 * a stack trace.
 */
using System;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	internal abstract class TransactionMessageBase : IHasSessionUrl, IHasSessionId
	{
		public string Url { get; set; }
		public SessionIdHolder SessionId { get; set; }
		public StackTraceInfo StackTrace { get; set; }
	}
}
