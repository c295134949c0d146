using System;

namespace HibernatingRhinos.Profiler.Client.SL.Filtering
{
    /// <summary>
    /// A screen that tells whether its active content can be filtered, and reports when that changes.
    /// </summary>
    public interface ISupportFiltering
    {
        bool FilteringSupported { get; }
        void CallWhenFilteringSupportedChanged(Action action);
    }
}
