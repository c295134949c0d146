/*
 * Holds an entity name and its identifiers. The Identifiers getter lazily creates the queue.
 */
using System.Collections.Concurrent;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
  public class EntitySnapshot
  {
    private ConcurrentQueue<string> identifiers;

    public string Name { get; set; }

    public ConcurrentQueue<string> Identifiers
    {
      // Never returns null. After a null is assigned, the next read creates an empty queue.
      get { return identifiers ?? (identifiers = new ConcurrentQueue<string>()); }
      set { identifiers = value; }
    }
  }
}
