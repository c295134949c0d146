/*
 * Runs a required, non-null delegate when disposed, so any action can close a using block.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Rhino.Commons
{
	public class DisposableAction : IDisposable
	{
		private Action _action;
		public DisposableAction(Action action)
		{
			if (action == null) throw new ArgumentNullException("action");
			_action = action;
		}

		public void Dispose()
		{
			_action();
		}
	}
}
