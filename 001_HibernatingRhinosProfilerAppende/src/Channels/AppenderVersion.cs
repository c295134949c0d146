/*
 * Writes a fixed version-marker GUID, in its 16-byte array form, at the current position of the
 * given stream.
 */
using System;
using System.IO;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    public static class AppenderVersion
    {
        public static readonly Guid V4Marker = new Guid("ABABAB04-8C86-48E7-A89D-AD2A9E8CAD68");

        public static void WriteVersion(Stream stream)
        {
            var v4 = V4Marker.ToByteArray();
            stream.Write(v4, 0, v4.Length);
        }
    }
}
