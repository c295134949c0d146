/*
 * Serializable message whose single payload is the ContextFile string.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Messages
{
    [Serializable]
    public class BringApplicationToFront
    {
        public string ContextFile { get; set; }
    }
}
