/*
 * Treats related-session specifications as equal when their SessionId values match, so hash-based
 * sets or distinct filtering keep one entry per session.
 */
using System.Collections.Generic;

using HibernatingRhinos.Profiler.BackEnd.Reports;

namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
    public class DistinctRelatedSessionsComparer : IEqualityComparer<RelatedSessionSpecification>
    {
        public bool Equals(RelatedSessionSpecification session, RelatedSessionSpecification comparedSession)
        {
            return session.SessionId.Equals(comparedSession.SessionId);
        }

        public int GetHashCode(RelatedSessionSpecification obj)
        {
            // Hashes the same key that Equals compares, so equal specifications always get equal
            // hash codes.
            return obj.SessionId.GetHashCode();
        }
    }
}
