/*
 * Serializable per-session message giving the RowCount for the statement named by StatementId,
 * plus an IsRows flag.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
	[Serializable]
	public class CountOfRowsInQuery : IHasSessionId
	{
	    public SessionIdHolder SessionId { get; set; }
        public string StatementId { get; set; }
		public int RowCount { get; set; }
		public bool IsRows { get; set; }

    }
}
