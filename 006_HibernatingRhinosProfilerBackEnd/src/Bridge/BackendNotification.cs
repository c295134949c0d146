/*
 * Carries one change report from the back end: a single changed session or statement id, batches
 * of changed sessions and statements, attached application status, a bring-to-front flag, a file
 * to open, and an etag.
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
}
