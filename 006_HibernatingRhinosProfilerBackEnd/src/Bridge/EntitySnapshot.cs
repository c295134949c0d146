/*
 * Collects identifiers under a name for one serializable snapshot; Add swaps the private list for
 * the one AddFirst returns, and Identifiers and Count read whichever list is current.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
    [Serializable]
    public class EntitySnapshot : IEntitySnapshot
    {
        public string Name { get; set; }

        ImutableList<string> ids = new ImutableList<string>();

        public ImutableList<string> Identifiers
        {
            get
            {
                return ids;
            }
        }

        public int Count
        {
            get
            {
                return ids.Count;
            }
        }

        public void Add(string id)
        {
            // The result must be assigned back, because Count and Identifiers see the new id only
            // through this field.
            ids = ids.AddFirst(id);
        }

        public static EntitySnapshot NewForSerialization()
        {
            return new EntitySnapshot();
        }
    }
}
