/*
 * Base for channels that serialize profiler messages as protocol buffer wrappers onto a stream
 * that a subclass supplies in OpenChannel. InitializeChannelToProfiler must run first; until it
 * leaves a stream in place, every Send silently does nothing. Each Send overload builds
 * MessageWrapper objects and passes them to WriteToProfilerWithRetries. That method writes under
 * locker and, on failure, reopens the channel and tries again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Google.ProtocolBuffers;
using HibernatingRhinos.Profiler.Appender.Messages;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.Appender.Channels
{
	public abstract class StreamProfilerChannel : IProfilerChannel
	{
		protected Stream stream;
		protected MessageStreamWriter<MessageWrapper> writer;
		protected object locker = new object();
		/// <summary>
		/// Set while a retry is reopening the channel, so a failure inside that reopening is
		/// rethrown instead of starting another retry.
		/// </summary>
		private bool reinitializing;

		public abstract bool ShouldSendDataToProfiler { get; }

		protected abstract void OpenChannel();
		protected abstract void CloseChannel();

		#region IProfilerChannel members

		protected static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1);
		
		public void InitializeChannelToProfiler()
		{
			lock (locker)
			{
				// The current stream is disposed and cleared before CloseChannel and OpenChannel
				// run; OpenChannel is expected to assign a new one.
				if (stream != null)
				{
					stream.Dispose();
					stream = null;
				}
				CloseChannel();
				OpenChannel();
				// If no stream was opened, the old writer stays set, but writes also check stream
				// and so skip.
				if (stream == null)
					return;

				writer = new MessageStreamWriter<MessageWrapper>(stream);
				// Each newly opened stream begins with an ApplicationAttached message; the lock is
				// reentrant, so this nested write can take it again.
				Send(ApplicationInformationProvider.Id,ApplicationInformationProvider.Name);
			}
		}

		private static void AddToDictionary(StatisticsInformation.Builder information, IDictionary dictionary)
		{
			foreach (DictionaryEntry de in dictionary)
			{
				if (de.Value == null)
					continue;
				var kv = new StatisticsInformation.Types.KeyValue.Builder
				{
					Key = de.Key.ToString()
				};
				// Strings are enumerable but are kept as one value; other collections expand into
				// one value per item, so an int array {1, 2} yields "1" and "2".
				if (!(de.Value is string) &&
					de.Value is IEnumerable)
				{
					foreach (var item in (IEnumerable)de.Value)
					{
						kv.ValueList.Add(item.ToString());
					}
				}
				else
				{
					kv.ValueList.Add(de.Value.ToString());
				}
				information.ItemsList.Add(kv.Build());
			}
		}

		public void Send(ICollection<LoggingEventMessage> msgs)
		{
			var wrappers = new List<MessageWrapper>(msgs.Count);
			foreach (var m in msgs)
			{
				// Dates become whole milliseconds since UnixEpoch, so one day after it gives
				// 86400000; null optional text fields become empty strings.
				MessageWrapper wrapper = new MessageWrapper.Builder
				{
					MessageId = Guid.NewGuid().ToString(),
					Type = MessageWrapper.Types.MessageType.LogEvent,
					Message = new Messages.LoggingEventMessage.Builder
					{
						DateAsMillisecondsSinceUnixEpoch = Convert.ToInt64((m.Date - UnixEpoch).TotalMilliseconds),
						Logger = m.Logger,
						Message = m.Message,
						Level = m.Level,
						ThreadId = m.ThreadId,
						SessionId = m.SessionId,
						StackTrace = ConvertStackTrace(m),
						ThreadContext = m.ThreadContext ?? "",
						Url = m.Url ?? string.Empty,
						Exception = m.ExceptionString ?? string.Empty,						
						DbDialect = m.DbDialect ?? string.Empty,
						Culture = m.Culture ?? string.Empty
					
					}.Build()
				}.Build();

				wrappers.Add(wrapper);
			}

			WriteToProfilerWithRetries(wrappers, 3);
		}
		
		public void Send(Guid applicationId, string applicationName)
		{
			var wrapper = new MessageWrapper.Builder
			{
				MessageId = System.Guid.NewGuid().ToString(),
				Type = MessageWrapper.Types.MessageType.ApplicationAttached,
				Application = new ApplicationInformation.Builder
				{
					Id = applicationId.ToString(),
					Name = applicationName
				}.Build()
			}.Build();

			var wr = new List<MessageWrapper>();
			wr.Add(wrapper);
			WriteToProfilerWithRetries(wr, 3);
		}

		public void Send(SessionFactoryStats[] statistics)
		{
			var wrappers = new List<MessageWrapper>();
			foreach (var sessionFactoryStat in statistics)
			{
				var statisticsInformation = new StatisticsInformation.Builder
				{
					Name = sessionFactoryStat.Name
				};

				AddToDictionary(statisticsInformation, sessionFactoryStat.Statistics);
				var wrapper = new MessageWrapper.Builder
				{
					MessageId = Guid.NewGuid().ToString(),
					Type = MessageWrapper.Types.MessageType.Statistics,
					Stats = statisticsInformation.Build()
				}.Build();
				wrappers.Add(wrapper);
			}
			WriteToProfilerWithRetries(wrappers, 3);
		}

		private void WriteToProfilerWithRetries(IEnumerable<MessageWrapper> wrappers, int retryCount)
		{
			try
			{
				lock (locker)
				{
					if (writer == null || stream == null)
						return;

					foreach (MessageWrapper wrapper in wrappers)
					{
						writer.Write(wrapper);
					}
					writer.Flush();
					stream.Flush();
				}
			}
			catch (Exception)
			{
				// A retry count of 3 allows up to four write attempts with three reopenings
				// between them; at zero the error propagates.
				if (retryCount == 0)
					throw;
				lock (locker)
				{
					// A write that fails inside InitializeChannelToProfiler arrives here with the
					// flag set and is rethrown, escaping both calls to the caller.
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
				WriteToProfilerWithRetries(wrappers, retryCount - 1);
			}
		}

		private static Messages.LoggingEventMessage.Types.StackTraceInfo ConvertStackTrace(LoggingEventMessage msg)
		{
			// Messages without a stack trace carry the empty default instance.
			if (msg.StackTrace == null)
				return Messages.LoggingEventMessage.Types.StackTraceInfo.DefaultInstance;

			StackTraceFrame[] frames = msg.StackTrace.Frames;
			var stackTraceInfo = new Messages.LoggingEventMessage.Types.StackTraceInfo.Builder();
			for (int i = 0; i < frames.Length; i++)
			{
				var builder = new Messages.LoggingEventMessage.Types.StackTraceFrame.Builder
					              {
					              	Column = frames[i].Column,
					              	Line = frames[i].Line,
					              	Method = frames[i].Method,
					              	Namespace = frames[i].Namespace,
					              	Type = frames[i].Type
					              };
				// FullFilename is copied only when present.
				if (frames[i].FullFilename != null)
					builder.FullFilename = frames[i].FullFilename;

				stackTraceInfo.FramesList.Add(builder.Build());
			}
			return stackTraceInfo.Build();
		}

		public void Dispose()
		{
			// Disposes the stream, then lets the subclass release its own resources.
			if (stream != null)
				stream.Dispose();
			CloseChannel();
		}
		#endregion

	}
}
