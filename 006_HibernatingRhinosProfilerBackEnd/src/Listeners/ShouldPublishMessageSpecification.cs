/*
 * Suppresses duplicate messages by remembering the most recent 10,000 published ids under a
 * reader-writer lock, so many readers can check at once. ShouldPublish and Published are separate
 * calls: a caller checks first and records afterwards. The linked list keeps insertion order so
 * the oldest id can be evicted from the set.
 */
using System.Collections.Generic;
using System.Threading;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
    public class ShouldPublishMessageSpecification
    {
        private readonly LinkedList<string> leastRecentlyUsedIds = new LinkedList<string>();
        private readonly HashSet<string> publishedMessages = new HashSet<string>();
        private readonly ReaderWriterLockSlim locker = new ReaderWriterLockSlim();

        public bool ShouldPublish(string messageId)
        {
            locker.EnterReadLock();
            try
            {
                return publishedMessages.Contains(messageId) == false;
            }
            finally
            {
                locker.ExitReadLock();
            }
        }

        public void Published(string messageId)
        {
            locker.EnterWriteLock();
            try
            {
                leastRecentlyUsedIds.AddLast(messageId);
                // E.g. the 10,001st id evicts the first, so an id that shows up again after 10,000
                // newer ones is published again.
                if (leastRecentlyUsedIds.Count > 10000)
                {
                    var id = leastRecentlyUsedIds.First.Value;
                    leastRecentlyUsedIds.RemoveFirst();
                    publishedMessages.Remove(id);
                }

                publishedMessages.Add(messageId);
            }
            finally
            {
                locker.ExitWriteLock();
            }
        }
    }
}
