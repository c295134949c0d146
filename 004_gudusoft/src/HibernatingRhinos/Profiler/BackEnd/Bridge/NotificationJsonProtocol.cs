/*
 * Property bags describing a back-end change: the session or statement that changed, the changed
 * items, attached application states, a bring-to-front request with its file, and an Etag.
 */
using System;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class BackendNotification
	{
		public Guid? ChangedSessionId { get; set; }
		public SessionStatementId ChangedStatementId { get; set; }
		public IEnumerable<Session> ChangedSessions { get; set; }
		public IEnumerable<Statement> ChangedStatements { get; set; }
		public ApplicationInstanceInformation[] AttachedApplicationsStatus { get; set; }
		public bool BringApplicationToFront { get; set; }
		public OpenFileInfo OpenFileInfo { get; set; }
		public long Etag { get; set; }
	}

	/// <summary>
	/// Pairs a statement id with the id of the session that holds it.
	/// </summary>
	public class SessionStatementId
	{
		public Guid SessionId { get; set; }
		public Guid StatementId { get; set; }
	}
}
