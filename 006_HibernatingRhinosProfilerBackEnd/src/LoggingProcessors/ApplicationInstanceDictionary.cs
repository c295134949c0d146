/*
 * Holds application instance records in a concurrent queue and looks them up by Id. Get scans a
 * snapshot in insertion order and returns the first match or null, so if Ids repeat the earliest
 * record wins.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
	public class ApplicationInstanceDictionary 
	{
		private ConcurrentQueue<ApplicationInstanceInformation> applications 
			= new ConcurrentQueue<ApplicationInstanceInformation>();

		public void Add(ApplicationInstanceInformation instanceInformation)
		{
			if (instanceInformation == null)
				throw new InvalidOperationException("Instance information must be provided. ");

            applications.Enqueue(instanceInformation);
		}

		public ApplicationInstanceInformation Get(Guid id)
		{
			return applications.ToArray().FirstOrDefault(information => information.Id == id);
		}

		public void Remove(Guid id)
		{
			// The Remove extension returns a queue, and that queue replaces the field.
			applications = applications.Remove(information => information.Id == id);
		}
	}
}
