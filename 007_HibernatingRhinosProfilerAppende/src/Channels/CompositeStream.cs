/*
 * Fans writes out to a set of underlying streams as a write-only stream that cannot seek, read or
 * report a length. Each stream is paired with a disposer. When a write or flush to one of them
 * fails, that stream is dropped, its disposer runs, and the OnRemoval handlers fire. Add and
 * Remove swap in a fresh copy of the list instead of changing it, so a ForEach already running
 * keeps iterating its own snapshot.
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

		private List<StreamAndDisposer> streams = new List<StreamAndDisposer>();

		/// <summary>
		/// Starts as an empty delegate so Remove can invoke it without a null check.
		/// </summary>
		private ProfilerAction onRemoval = () => { };

		public event ProfilerAction OnRemoval
		{
			// Compare-and-swap loop: it retries until no other thread has replaced the delegate
			// between the read and the exchange.
			add
			{
				ProfilerAction handler = onRemoval;
				ProfilerAction assumed;
				do
				{
					assumed = handler;
					ProfilerAction desired = assumed + value;
					handler = System.Threading.Interlocked.CompareExchange(ref onRemoval, desired, assumed);
				} while (handler != assumed);
			}

			remove
			{
				ProfilerAction handler = onRemoval;
				ProfilerAction assumed;
				do
				{
					assumed = handler;
					ProfilerAction desired = assumed - value;
					handler = System.Threading.Interlocked.CompareExchange(ref onRemoval, desired, assumed);
				} while (handler != assumed);
			}
		}

		public void Add(Stream stream, ProfilerAction disposer)
		{
			streams = new List<StreamAndDisposer>(streams)
			               {
			               	new StreamAndDisposer
			               		{
			               			Disposer = disposer,
			               			Stream = stream
			               		},
			               };
		}

		/// <summary>
		/// The list is updated before the disposer and handlers run, so a handler reading
		/// HasStreams already sees this stream gone.
		/// </summary>
		void Remove(StreamAndDisposer stream)
		{
			streams = new List<StreamAndDisposer>(
				streams.FindAll(s => !ReferenceEquals(s, stream))
				);
			stream.Disposer();
			onRemoval();
		}

		public override void Flush()
		{
			streams.ForEach(
				x =>
				{
					try
					{
						x.Stream.Flush();
					}
					catch (Exception)
					{
						Remove(x);
						throw;
					}
				});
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
			streams.ForEach(
				x =>
				{
					try
					{
						x.Stream.Write(buffer, offset, count);
					}
					catch (Exception)
					{
						// A failing stream is removed but the error is not rethrown, so the
						// remaining streams still receive this write.
						Remove(x);
					}
				}
				);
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
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		public bool HasStreams
		{
			get { return streams.Count > 0; }
		}
	}
}
