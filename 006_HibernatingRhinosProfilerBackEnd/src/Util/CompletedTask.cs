/*
 * A non-generic form of CompletedTask<object> that exposes its task as a plain Task and offers
 * With, which wraps a result in a new CompletedTask<T>.
 */
using System;
using System.Threading.Tasks;

namespace HibernatingRhinos.Profiler.BackEnd.Util
{
	public class CompletedTask : CompletedTask<object>
	{
		public new Task Task => base.Task;

		public static CompletedTask<T> With<T>(T result)
		{
			return new CompletedTask<T>(result);
		}

		public CompletedTask()
		{
		}

		public CompletedTask(Exception error) : base(error)
		{
		}
	}
}
