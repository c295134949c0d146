using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.Messages;
using WireEvent = HibernatingRhinos.Profiler.Appender.Messages.LoggingEventMessage;

/// <summary>
/// Reads an offline profiling file: the V4 marker, then delimited MessageWrapper messages.
/// </summary>
internal static class OfflineFile
{
    public static List<WireEvent> ReadEvents(string path)
    {
        using (var stream = File.OpenRead(path))
        {
            var marker = new byte[16];
            // The first 16 bytes must form the V4 marker. A short or different header is rejected
            // before any message is parsed.
            if (stream.Read(marker, 0, 16) != 16 || new Guid(marker) != AppenderVersion.V4Marker)
                throw new InvalidDataException("No V4 marker in " + path);
            var events = new List<WireEvent>();
            // Messages are read to the end of the file, so an incomplete last message ends in a
            // parser error.
            while (stream.Position < stream.Length)
            {
                var wrapper = MessageWrapper.Parser.ParseDelimitedFrom(stream);
                // Wrappers with no Message are skipped.
                if (wrapper.Message != null)
                    events.Add(wrapper.Message);
            }
            return events;
        }
    }

    public static string Logged(this IEnumerable<WireEvent> events, string logger)
    {
        // These are the messages of one logger, in file order, joined by "\n". The result is an
        // empty string when none match.
        return string.Join("\n", events.Where(e => e.Logger == logger).Select(e => e.Message));
    }

    public static string TempPath(string extension)
    {
        // The random name keeps concurrent runs from sharing a file.
        return Path.Combine(Path.GetTempPath(), "orm-test-" + Guid.NewGuid().ToString("N") + extension);
    }
}
