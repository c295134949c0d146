/*
 * Holds a file name together with a Guid token, both freely settable.
 */
using System;

namespace HibernatingRhinos.Profiler.BackEnd.Bridge
{
    public class OpenFileInfo
    {
        public Guid Token { get; set; }
        public string FileName { get; set; }
    }
}
