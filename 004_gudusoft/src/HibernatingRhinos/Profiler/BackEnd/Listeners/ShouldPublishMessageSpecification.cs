/*
 * Remembers recently published message ids so the same message is not published twice;
 * ShouldPublish checks under a read lock and Published records under a write lock, keeping only
 * the newest 10,000 ids.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
	internal class ShouldPublishMessageSpecification
	{
		private readonly LinkedList<string> leastRecentlyUsedIds = new LinkedList<string>();
		private readonly HashSet<string> publishedMessages = new HashSet<string>();
		private readonly ReaderWriterLockSlim locker = new ReaderWriterLockSlim();

		[CLSCompliant(false)]
		public bool ShouldPublish(MessageWrapper wrapper)
		{
			locker.EnterReadLock();
			try
			{
				return publishedMessages.Contains(wrapper.MessageId) == false;
			}
			finally
			{
				locker.ExitReadLock();
			}
		}

		[CLSCompliant(false)]
		public void Published(MessageWrapper wrapper)
		{
			locker.EnterWriteLock();
			try
			{
				leastRecentlyUsedIds.AddLast(wrapper.MessageId);
				// Once the list holds 10,001 ids, the oldest is forgotten from both collections,
				// so its message could publish again.
				if (leastRecentlyUsedIds.Count > 10000)
				{
					var removed = leastRecentlyUsedIds.First.Value;
					leastRecentlyUsedIds.RemoveFirst();
					publishedMessages.Remove(removed);
				}
				publishedMessages.Add(wrapper.MessageId);
			}
			finally
			{
				locker.ExitWriteLock();
			}
		}
	}
}
