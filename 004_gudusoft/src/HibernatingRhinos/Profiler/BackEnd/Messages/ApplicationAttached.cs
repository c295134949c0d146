/*
 * Message carrying the id and name of an attached profiled application.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
  [Serializable]
  internal class ApplicationAttached : IRequiredDelivery
  {
    public Guid Id;
    public string Name;

    public ApplicationAttached(Guid id, string name)
    {
      Id = id;
      Name = name;
    }
  }
}
