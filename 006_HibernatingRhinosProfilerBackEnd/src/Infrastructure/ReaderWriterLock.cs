/*
 * Guards one value of type T with a ReaderWriterLockSlim: Read hands it to a callback under the
 * read lock, Write stores the callback's result under the write lock, and Clear writes the
 * default. Nested calls of the same kind on one thread skip re-entering the lock they already
 * hold.
 */
using System;
using System.Threading;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
	public class ReaderWriterLock<T>
	{
		private readonly ReaderWriterLockSlim rwlock = new ReaderWriterLockSlim();
		private T protectedValue;

		public void Read(Action<T> reader)
		{
			//reentrancy
			var lockHeld = rwlock.IsReadLockHeld;
			if (!lockHeld)
				rwlock.EnterReadLock();
			try
			{
				reader(protectedValue);
			}
			finally
			{
				if (!lockHeld)
					rwlock.ExitReadLock();
			}
		}

		public T Read()
		{
			// The callback copies the value out while the read lock is still held.
			var value = default(T);
			Read((obj) => value = obj);
			return value;
		}

		public T Write(Func<T /*current value */, T /* new value */> writer)
		{
			//reentrancy
			var lockHeld = rwlock.IsWriteLockHeld;
			if (!lockHeld)
				rwlock.EnterWriteLock();
			try
			{
				return protectedValue = writer(protectedValue);
			}
			finally
			{
				if (!lockHeld)
					rwlock.ExitWriteLock();
			}
		}

		public void Clear()
		{
			Write(arg => default(T));
		}
	}
}
