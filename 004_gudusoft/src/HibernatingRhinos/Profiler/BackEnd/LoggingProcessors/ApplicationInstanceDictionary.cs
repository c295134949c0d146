/*
 * Holds the profiled application instances in a concurrent queue, with lookup and removal by Id.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
  internal class ApplicationInstanceDictionary
  {
    public void Add(ApplicationInstanceInformation instanceInformation)
    {
      if (instanceInformation == null)
      {
        // Null entries are rejected here, so Get's lambda never sees a null item.
        throw new InvalidOperationException("Instance information must be provided. ");
      }
      applications.Enqueue(instanceInformation);
    }

    public ApplicationInstanceInformation Get(Guid id)
    {
      // Searches a snapshot of the queue. Add does not check for duplicate ids, so the earliest
      // added match wins; null means none.
      return applications.ToArray().FirstOrDefault(information => information.Id == id);
    }

    public void Remove(Guid id)
    {
      // The field is swapped for the queue that the Remove extension returns.
      applications = 
        applications.Remove(information => information.Id == id );
    }

    private ConcurrentQueue<ApplicationInstanceInformation> applications = new ConcurrentQueue<ApplicationInstanceInformation>();
  }
}
