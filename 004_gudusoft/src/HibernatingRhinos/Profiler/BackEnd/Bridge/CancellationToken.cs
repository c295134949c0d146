/*
 * Tracks one background file load: a volatile cancel flag that the loader polls, an interlocked
 * count of loaded messages, any captured exception, and a completion flag whose setter fires
 * Completed.
 */
using System;
using System.Threading;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
	public class CancellationToken
	{
		private volatile bool isCancelled;
		public int NumberOfLoadedMessages;
		private volatile bool wasCompleted;
		public Exception Exception;
		/// <summary>
		/// How far into the file a load has read.
		/// </summary>
		public long CurrentStremPosition { get; set; }

		public bool IsCancelled
		{
			get { return isCancelled; }
			set { isCancelled = value; }
		}

		public void AddLoadedMessage()
		{
			Interlocked.Increment(ref NumberOfLoadedMessages);
		}

		public bool WasCompleted
		{
			get { return wasCompleted; }
			set
			{
				wasCompleted = value;
				if (wasCompleted)
					completed();
			}
		}

		private event Action completed = delegate { };
		public event Action Completed
		{
			// A handler added after completion runs at once, so a late subscriber still sees the
			// end.
			add
			{
				completed += value;
				if (WasCompleted == false || value == null)
					return;
				value();
			}
			remove { completed -= value; }
		}

		public void Cancel()
		{
			IsCancelled = true;
		}
	}
}
