/*
 * Pairs a session Guid with a statement Guid to identify one statement.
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
