/*
 * Tracking service whose members all do nothing, so calls to ITrackingService and IDisposable on
 * this screen have no effect.
 */
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Tracking
{
    using System;

    public class TrackingServiceModel : ProfilerScreen, ITrackingService, IDisposable
    {
        public void Initialize()
        {
        }

        public void Track(string category, string action, string label, int? value)
        {
        }

        public void Dispose()
        {
        }
    }
}
