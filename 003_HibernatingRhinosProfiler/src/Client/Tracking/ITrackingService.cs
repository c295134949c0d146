/*
 * Disposable event tracker; Track takes a category and an action, while the label and value are
 * optional.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.Tracking
{
    public interface ITrackingService : IDisposable
    {
        void Initialize();
        void Track(string category, string action, string label = null, int? value = null);
    }
}
