/*
 * Serializable message with no data; its type alone is the signal.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [Serializable]
    class StopWorking
    {
    }
}
