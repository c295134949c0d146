/*
 * A write-only stream that copies each write and flush to every target stream in a list. A target
 * whose write fails is removed, its disposer is run and OnRemoval is raised, while the other
 * targets still receive the data. A failed flush does the same and then rethrows. Add and Remove
 * replace the list with a new copy instead of changing it, so a ForEach already running keeps
 * iterating the old list unaffected.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
    public class CompositeStream : Stream
    {
        public class StreamAndDisposer
        {
            public Stream Stream;
            public ProfilerAction Disposer;
        }

        /// <summary>
        /// Copy-on-write: the list is never modified in place, only replaced.
        /// </summary>
        private List<StreamAndDisposer> streams = new List<StreamAndDisposer>();

        public override void Flush()
        {
            streams.ForEach(x =>
            {
                try
                {
                    x.Stream.Flush();
                }
                catch (Exception)
                {
                    Remove(x);
                    // Rethrowing ends the flush pass, so streams after the failed one are not
                    // flushed in that call.
                    throw;
                }
            });
        }

        public void Add(Stream stream, ProfilerAction disposer)
        {
            streams = new List<StreamAndDisposer>(streams) { new StreamAndDisposer { Disposer = disposer, Stream = stream } };
        }

        public event ProfilerAction OnRemoval = delegate { };

        private void Remove(StreamAndDisposer stream)
        {
            streams = new List<StreamAndDisposer>(streams.FindAll(s => s != stream));
            stream.Disposer();
            OnRemoval();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            streams.ForEach(x =>
            {
                try
                {
                    x.Stream.Write(buffer, offset, count);
                }
                catch (Exception)
                {
                    // The error is swallowed, so one broken target does not stop the write to the
                    // rest.
                    Remove(x);
                }
            });
        }

        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Turns false once every target has been removed after failures.
        /// </summary>
        public bool HasStreams
        {
            get
            {
                return streams.Count > 0;
            }
        }

    }
}
