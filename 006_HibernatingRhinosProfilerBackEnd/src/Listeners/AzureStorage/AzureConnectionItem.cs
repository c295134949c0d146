/*
 * Pairs a Guid identifier with an Azure profiler logs listener so the two travel together as one
 * item.
 */
using System;
using HibernatingRhinos.Profiler.BackEnd.Listeners;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners.AzureStorage
{
    public class AzureConnectionItem
    {
        public Guid Id { get; set; }
        public AzureProfilerLogsListener Listener { get; set; }
    }
}
