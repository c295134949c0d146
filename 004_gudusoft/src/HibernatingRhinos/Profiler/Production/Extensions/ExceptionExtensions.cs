/*
 * Simplifies exceptions for display. It unwraps nested aggregates that hold exactly one child,
 * returning null when any level holds none or several. It also shortens messages.
 */
using System;
using System.Linq;

namespace HibernatingRhinos.Profiler.Production.Extensions
{
	public static class ExceptionExtensions
	{
		public static Exception ExtractSingleInnerException(this AggregateException e)
		{
			if (e == null)
				return null;
			while (true)
			{
				if (e.InnerExceptions.Count != 1)
					return null;
				var aggregateException = e.InnerExceptions[0] as AggregateException;
				if (aggregateException == null)
					break;
				e = aggregateException;
			}
			return e.InnerExceptions[0];
		}

		public static string SimplifyError(this Exception e)
		{
			string msg = e.Message;
			msg = msg.Split(new[] { "\r\n   " }, StringSplitOptions.None).First();
			int idx = msg.IndexOf(':');
			if (idx <= 0)
				return msg;
			// For example, "Error: bad input" has its colon at index 5, so seven characters are
			// removed, leaving "bad input".
			return msg.Remove(0, idx + 2);
		}
	}
}
