/*
 * Two serializable messages report how long a query took for a session in whole milliseconds. One
 * gives the time measured in the database, the other the time in the application.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [Serializable]
    internal class QueryDurationInDatabase : IHasSessionId
    {
        public SessionIdHolder SessionId { get; set; }
        /// <summary>
        /// The value is an int, so any fraction of a millisecond is lost.
        /// </summary>
        public int Milliseconds { get; set; }
    }

    [Serializable]
    internal class QueryDurationInApplication : IHasSessionId
    {
        public SessionIdHolder SessionId { get; set; }
        public int Milliseconds { get; set; }
    }
}
