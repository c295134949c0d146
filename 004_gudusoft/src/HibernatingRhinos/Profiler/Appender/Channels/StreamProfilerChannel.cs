/*
 * Turns log events, the application's identity and session-factory statistics into MessageWrapper
 * records and writes them as a message stream onto a Stream that a subclass opens.
 * InitializeChannelToProfiler drops the old stream under the shared lock, has the subclass reopen
 * it, builds a new writer and then announces the application. Each Send overload builds its batch
 * of wrappers and passes it to WriteToProfilerWithRetries, which writes under the same lock and
 * reopens the channel after a failure. OpenChannel is expected to assign stream; while stream is
 * null every write returns without sending anything.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using HibernatingRhinos.Profiler.Appender.Messages;
using System.Collections;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
	public abstract class StreamProfilerChannel : IProfilerChannel, IDisposable
	{
		protected readonly object locker = new object();
		protected Stream stream;
		protected MessageStreamWriter<MessageWrapper> writer;
		/// <summary>
		/// Set while a retry is reopening the channel, so a failure of the application message sent
		/// during reopening is rethrown instead of starting another reopen from inside the first
		/// one.
		/// </summary>
		private bool reinitializing;

		protected StreamProfilerChannel()
		{
		}

		public abstract bool ShouldSendDataToProfiler { get; }

		protected abstract void OpenChannel();
		protected abstract void CloseChannel();

		public void InitializeChannelToProfiler()
		{
			lock (locker)
			{
				// The old stream is disposed before CloseChannel, so the subclass always opens
				// against a cleared stream field.
				if (stream != null)
				{
					stream.Dispose();
					stream = null;
				}

				CloseChannel();
				OpenChannel();

				// If the subclass opened nothing, writer is left as it was, but the stream null
				// check in WriteToProfilerWithRetries still turns every write into a no-op.
				if (stream == null)
					return;

				writer = new MessageStreamWriter<MessageWrapper>(stream);
				// The application message is the first record on every newly opened stream.
				Send(ApplicationInformationProvider.Id, ApplicationInformationProvider.Name);
			}
		}

		private static void AddToDictionary(StatisticsInformation.Builder information, IDictionary dictionary)
		{
			foreach (DictionaryEntry entry in dictionary)
			{
				if (entry.Value != null)
				{
					var kv = new StatisticsInformation.Types.KeyValue.Builder { Key = entry.Key.ToString() };
					// A string is tested first because it is also IEnumerable: "abc" becomes one
					// value "abc", while a list {1, 2} becomes the two values "1" and "2".
					if (entry.Value is string || entry.Value is IEnumerable == false)
					{
						kv.ValueList.Add(entry.Value.ToString());
					}
					else // IEnumerable
					{
                        foreach (var item in (IEnumerable)entry.Value)
						{
							kv.ValueList.Add(item.ToString());
						}
					}
					information.ItemsList.Add(kv.Build());
				}

			}

		}

		public void Send(ICollection<LoggingEventMessage> msgs)
		{
			var wrappers = new List<MessageWrapper>(msgs.Count);
			foreach (LoggingEventMessage msg in msgs)
			{
				var wrapper = new MessageWrapper.Builder();
				wrapper.MessageId = Guid.NewGuid().ToString();
				wrapper.Type = MessageWrapper.Types.MessageType.LogEvent;
				// Dates are sent as milliseconds after 1970-01-01, rounded to the nearest whole
				// number; 1970-01-02 00:00 gives 86400000.
				wrapper.Message = new Messages.LoggingEventMessage.Builder
				{
					DateAsMillisecondsSinceUnixEpoch = Convert.ToInt64((msg.Date - UnixEpoch).TotalMilliseconds),
					Logger = msg.Logger,
					Message = msg.Message,
					Level = msg.Level,
					ThreadId = msg.ThreadId,
					SessionId = msg.SessionId,
					StackTrace = ConvertStackTrace(msg),
					ThreadContext = msg.ThreadContext ?? "",
					Url = msg.Url ?? string.Empty,
					Exception = msg.ExceptionString ?? string.Empty,
					DbDialect = msg.DbDialect ?? string.Empty,
					Culture = msg.Culture ?? string.Empty
				}.Build();
				wrappers.Add(wrapper.Build());
			}

			WriteToProfilerWithRetries(wrappers, 3);
		}

		public void Send(Guid applicationId, string applicationName)
		{
			var wrapper = new MessageWrapper.Builder();
			wrapper.MessageId = Guid.NewGuid().ToString();
			wrapper.Type = MessageWrapper.Types.MessageType.ApplicationAttached;
			wrapper.Application = new ApplicationInformation.Builder
			{
				Id = applicationId.ToString(),
				Name = applicationName
			}.Build();
			WriteToProfilerWithRetries(new List<MessageWrapper> { wrapper.Build() }, 3);
		}

		public void Send(SessionFactoryStats[] statistics)
		{
			var wrappers = new List<MessageWrapper>();
			foreach (SessionFactoryStats stat in statistics)
			{
				var statisticsInformation = new StatisticsInformation.Builder();
				statisticsInformation.Name = stat.Name;
				AddToDictionary(statisticsInformation, stat.Statistics);

				var wrapper = new MessageWrapper.Builder();
				wrapper.MessageId = Guid.NewGuid().ToString();
				wrapper.Type = MessageWrapper.Types.MessageType.Statistics;
				wrapper.Stats = statisticsInformation.Build();
				wrappers.Add(wrapper.Build());
			}

			WriteToProfilerWithRetries(wrappers, 3);
		}

		/// <summary>
		/// A retryCount of 3 allows up to four attempts. Each failure reopens the channel, which
		/// resends the application details first, and then writes the whole batch again. After the
		/// last failure, or a failure to resend the details, the exception propagates to the caller.
		/// </summary>
		private void WriteToProfilerWithRetries(IEnumerable<MessageWrapper> wrappers, int retryCount)
		{
			try
			{
				lock (locker)
				{
					// With no open channel the batch is dropped and no retry happens.
					if (writer == null || stream == null)
						return;
					foreach (MessageWrapper messageWrapper in wrappers)
						writer.Write(messageWrapper);
					writer.Flush();
					stream.Flush();
				}
			}
			catch (Exception)
			{
				if (retryCount == 0)
					throw;
				lock (locker)
				{
					// Reaching this with the flag set means the failure came from the application
					// message sent inside InitializeChannelToProfiler.
					if (reinitializing)
						throw;
					reinitializing = true;
					try
					{
						InitializeChannelToProfiler();
					}
					finally
					{
						reinitializing = false;
					}
				}
				// The whole batch is written again, so records that reached the stream before the
				// failure can arrive twice.
				WriteToProfilerWithRetries(wrappers, retryCount - 1);
			}
		}

		private static Messages.LoggingEventMessage.Types.StackTraceInfo ConvertStackTrace(LoggingEventMessage msg)
		{
			// A message without a stack trace gets the empty default instance.
			if (msg.StackTrace == null)
				return Messages.LoggingEventMessage.Types.StackTraceInfo.DefaultInstance;

			StackTraces.StackTraceFrame[] frames = msg.StackTrace.Frames;
			var stackTraceInfoBuilder = new Messages.LoggingEventMessage.Types.StackTraceInfo.Builder();
			for (var i = 0; i < frames.Length; i++)
			{
				var builder = new Messages.LoggingEventMessage.Types.StackTraceFrame.Builder();
				builder.Column = frames[i].Column;
				builder.Line = frames[i].Line;
				builder.Method = frames[i].Method;
				builder.Namespace = frames[i].Namespace;
				builder.Type = frames[i].Type;
				if (frames[i].FullFilename != null) builder.FullFilename = frames[i].FullFilename;
				stackTraceInfoBuilder.FramesList.Add(builder.Build());
			}

			var stackTrace = stackTraceInfoBuilder.Build();
			return stackTrace;
		}

		protected static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1);

		#region IDisposable Members

		/// <summary>
		/// Neither stream nor writer is cleared and the lock is not taken.
		/// </summary>
		public void Dispose()
		{
			if (stream != null)
			{
				stream.Dispose();
			}
			CloseChannel();
		}

		#endregion
	}
}
