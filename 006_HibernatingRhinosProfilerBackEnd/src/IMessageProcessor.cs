/*
 * Disposable message handler with Start and a Process method taking any object.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd
{
	public interface IMessageProcessor : IDisposable
	{
		void Process(object msg);
		void Start();
	}
}
