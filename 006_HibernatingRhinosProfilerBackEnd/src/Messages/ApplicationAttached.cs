/*
 * Serializable message of the required-delivery kind, holding an attached application's Guid Id,
 * name and production flag.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [Serializable]
    public class ApplicationAttached : IRequiredDelivery
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public bool IsProductionApplication { get; set; }
    }
}
