/*
 * Pairs a session id with the id of one statement in it.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class SessionStatementId
	{
		public Guid SessionId { get; set; }
		
		public Guid StatementId { get; set; }
	}
}
