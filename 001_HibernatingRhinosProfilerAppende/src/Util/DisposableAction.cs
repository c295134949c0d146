/*
 * Runs the given action whenever Dispose is called, so a using block can perform cleanup.
 */
using System;

namespace HibernatingRhinos.Profiler.Appender.Util
{
	public class DisposableAction : IDisposable
	{
		readonly Action action;

		public DisposableAction(Action action)
		{
			if (action == null)
				throw new ArgumentNullException(nameof(action));
			this.action = action;
		}

		public void Dispose()
		{
			action();
		}
	}
}
