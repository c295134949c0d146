using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.Appender.Util;

namespace HibernatingRhinos.Profiler.Appender
{
    using System.Collections.Generic;

    /// <summary>
    /// Provide infrastructure support for the Profiler.
    /// In particular, maintain a distinct connection to the profiler (which may reside
    /// in a multitude of places), and provide means for the profiled libraries
    /// to publish events and counters to a centralized place.
    /// </summary>
    public static class ProfilerInfrastructure
    {
        private const string ProfileNotInitializedMessage = @"The profiler was not initialize properly, did you forgot to call Profiler.Initialize()?";

        private static ProfilerMessageDispatcher messageDispatcher;
        private static IProfilerChannel profilerChannel;
        private static AppenderConfiguration installedConfiguration;
        private static bool successfullyPushedStats;

        private static bool stopSendingMessages;

        /// <summary>
        /// Starts at MinValue, so the first loop iteration sends statistics at once.
        /// </summary>
        private static DateTime lastSentStatistics;
        private static Thread backgroundThreadForNotifyingProfiler;
        private static StackTraceGenerator stackTraceGenerator;
        /// <summary>
        /// SendStatisticInformation locks on this list while copying it. Code that changes the list
        /// should hold the same lock.
        /// </summary>
        internal static List<IStatisticsSource> StatisticsSource = new List<IStatisticsSource>();

        static readonly UrlGetter urlGetter = new UrlGetter();
        internal static IDatabaseDialect DatabaseDialect = new EmptyDatabaseDialect();

        /// <summary>
        /// Indicate whatever the provider is now profiling this application
        /// </summary>
        public static bool IsInitialized
        {
            get { return installedConfiguration != null; }
        }

        public static StackTraceGenerator StackTraceGenerator
        {
            get
            {
                if (stackTraceGenerator == null)
                    throw new InvalidOperationException(ProfileNotInitializedMessage);
                return stackTraceGenerator;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Shutdown()
        {
            // A second Shutdown returns at once, because the flag stays true until the next full
            // Initialize.
            if (stopSendingMessages)
                return;
            // Set before Join so the background loop exits. Join can wait out one 250 ms sleep.
            stopSendingMessages = true;
            if (backgroundThreadForNotifyingProfiler != null)
                try
                {
                    backgroundThreadForNotifyingProfiler.Join();
                }
                catch (Exception)
                {

                }
            // Flushed only after the thread has ended, so the dispatcher is never flushed by two
            // threads at once. FlushAllMessages asks the channel first, so a TCP channel the thread
            // never got to connect still connects for this last flush.
            messageDispatcher.FlushAllMessages();
            profilerChannel.Dispose();
            profilerChannel = null;
            StatisticsSource.Clear();
            backgroundThreadForNotifyingProfiler = null;
            messageDispatcher = null;
            stackTraceGenerator = null;
            installedConfiguration = null;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void Initialize(AppenderConfiguration configuration)
        {
            // A matching configuration only merges stack trace filters. The channel, dispatcher
            // and thread are kept.
            if (installedConfiguration != null && installedConfiguration.IsMatch(configuration))
            {
                MergeStackTraces(configuration);
                return;
            }
            ApplicationInformationProvider.Initialize();
            InitializeChannelToProfiler(configuration);
            messageDispatcher = new ProfilerMessageDispatcher(profilerChannel);
            stackTraceGenerator = new StackTraceGenerator(configuration.StackTraceFilters)
            {
                DotNotFixDynamicProxyStackTrace = configuration.DotNotFixDynamicProxyStackTrace
            };
            installedConfiguration = configuration;

            // Reset so the loop runs again after an earlier Shutdown.
            stopSendingMessages = false;
            // A background thread does not keep the process alive on exit.
            backgroundThreadForNotifyingProfiler = new Thread(SendMessagesToProfiler)
            {
                IsBackground = true,
                Name = "Profiler Message Dispatcher Thread"
            };
            backgroundThreadForNotifyingProfiler.Start();
            // These flush queued messages on exit. After Shutdown the handler returns at once
            // because the dispatcher is null.
            AppDomain.CurrentDomain.ProcessExit += TurnOffLogging;
            AppDomain.CurrentDomain.DomainUnload += TurnOffLogging;
        }

        private static void TurnOffLogging(object sender, EventArgs e)
        {
            var dispatcher = messageDispatcher;
            var channel = profilerChannel;
            if (dispatcher == null || channel == null)
                return;

            // Bounded: at exit, messages for a profiler that is not listening are never flushed.
            if (channel.ShouldSendDataToProfiler)
                dispatcher.WaitForAllMessagesToBeFlushed(TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Order of precedence: Azure storage (unless disabled through Security), then Production
        /// (TLS listener with a password, else in memory), then TCP to HostToSendProfilingInformationTo:Port
        /// when no file is set, otherwise a file. The Azure and file channels are opened here. TCP
        /// connects lazily from ShouldSendDataToProfiler.
        /// </summary>
        private static void InitializeChannelToProfiler(AppenderConfiguration configuration)
        {
            if (configuration.AzureStorageConfiguration != null && Security.DisableAzureStorageChannel == false)
            {
                profilerChannel = new AzureStorageChannel(configuration.AzureStorageConfiguration);
                profilerChannel.InitializeChannelToProfiler();
            }
            else if (configuration.Production)
            {
                // InitializeForProduction(port, password) listens for the profiler over TLS; without a
                // password the profiler runs in this process (BackendBridge.StartForProduction).
                profilerChannel = configuration.ProductionPassword != null
                    ? new Channels.SSL.TcpListenerProfilerChannel(configuration)
                    : (IProfilerChannel)new InMemoryChannel();
                profilerChannel.InitializeChannelToProfiler(true);
            }
            else if (configuration.FileToLogTo == null)
            {
                profilerChannel = new TcpProfilerChannel(configuration.Sink);
            }
            else
            {
                profilerChannel = new FileProfilerChannel(configuration.FileToLogTo, configuration.IsRolling);
                profilerChannel.InitializeChannelToProfiler(true);
            }
        }

        public static class Security
        {
            /// <summary>
            /// Makes Initialize ignore AppenderConfiguration.AzureStorageConfiguration.
            /// </summary>
            public static bool DisableAzureStorageChannel { get; set; }
        }

        /// <summary>
        /// Keeps the installed filters and adds incoming ones whose exact type is not present yet.
        /// The generator is rebuilt, taking DotNotFixDynamicProxyStackTrace from the new
        /// configuration.
        /// </summary>
        private static void MergeStackTraces(AppenderConfiguration configuration)
        {
            var filters = new List<IStackTraceFilter>(installedConfiguration.StackTraceFilters);
            foreach (var filter in configuration.StackTraceFilters)
            {
                if (!ContainsOfType(filter, filters))
                    filters.Add(filter);
            }
            installedConfiguration.StackTraceFilters = filters.ToArray();
            stackTraceGenerator = new StackTraceGenerator(installedConfiguration.StackTraceFilters)
            {
                DotNotFixDynamicProxyStackTrace = configuration.DotNotFixDynamicProxyStackTrace
            };
        }

        private static bool ContainsOfType(IStackTraceFilter filter, IEnumerable<IStackTraceFilter> filters)
        {
            foreach (var f in filters)
            {
                // Exact type equality, so a subclass of an installed filter still counts as new.
                if (f.GetType() == filter.GetType()) return true;
            }
            return false;
        }

        /// <summary>
        /// Wait until all messages that are currently in the message queue have been delivered.
        /// NOTE: In rare cases, it is possible that if this called from writing a message handler itself, it
        /// will run forever. However, in that case it doesn't make much sense to call this.
        /// </summary>
        public static void FlushAllMessages()
        {
            MessageDispatcher.WaitForAllMessagesToBeFlushed();
        }

        public static ProfilerMessageDispatcher MessageDispatcher
        {
            get
            {
                if (messageDispatcher == null)
                    throw new InvalidOperationException(ProfileNotInitializedMessage);
                return messageDispatcher;
            }
        }

        internal static IProfilerChannel ProfilerChannel
        {
            get
            {
                if (profilerChannel == null)
                    throw new InvalidOperationException(ProfileNotInitializedMessage);
                return profilerChannel;
            }
        }

        private static void SendMessagesToProfiler()
        {
            while (stopSendingMessages == false)
            {
                // Statistics go out at most about every 250 ms. Messages are flushed on every
                // pass.
                if ((DateTime.Now - lastSentStatistics).TotalMilliseconds > 250)
                {
                    SendStatisticInformation();
                    lastSentStatistics = DateTime.Now;
                }
                // Local copy, because Shutdown or ClearNullMessageDispatcher can null the field
                // between the check and the call.
                ProfilerMessageDispatcher messageDispatcherCopy = messageDispatcher;
                if (messageDispatcherCopy != null && messageDispatcherCopy.FlushAllMessages() == false)
                    Thread.Sleep(250);//sleep if there are not messages
            }
        }

        private static void SendStatisticInformation()
        {
            try
            {
                // Local copy for the same reason: Shutdown nulls profilerChannel from another
                // thread.
                IProfilerChannel copy = profilerChannel;
                if (copy == null || copy.ShouldSendDataToProfiler == false)
                    return;
                List<IStatisticsSource> statisticsSources;
                // The snapshot lets GetStatistics and Send run without holding the list lock.
                lock (statisticsSources = StatisticsSource)
                {
                    statisticsSources = new List<IStatisticsSource>(StatisticsSource);
                }
                if (statisticsSources.Count == 0)
                    return;

                List<SessionFactoryStats> stats = new List<SessionFactoryStats>();
                foreach (var statisticsSource in statisticsSources)
                {
                    stats.AddRange(statisticsSource.GetStatistics());
                }

                if (stats.Count == 0) return;
                copy.Send(stats.ToArray());
                SuccessfullyPushedStats = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Indicate whatever the infrastructure have successfully pushed stats to the local profiler
        /// </summary>
        public static bool SuccessfullyPushedStats
        {
            get { return successfullyPushedStats; }
            set
            {
                successfullyPushedStats = value;
                // StatisticsPublished fires on every assignment of true, which means once per
                // successful push, about every 250 ms while connected.
                if (!successfullyPushedStats)// we want to do something only when we turn it on
                    return;
                // The handler is copied to a local so an unsubscribe between the check and the
                // call cannot null it.
                var action = StatisticsPublished;
                if (action != null)
                    action();
            }
        }

        public static UrlGetter UrlGetter
        {
            get { return urlGetter; }
        }

        public static event ProfilerAction StatisticsPublished;

        /// <summary>
        /// Force it to query the profiler whatever it is present. 
        /// Useful if you are sure that you are profiling things at a later point
        /// in time
        /// </summary>
        public static void ResetStatisticPushed()
        {
            SuccessfullyPushedStats = false;
            // MinValue makes the next loop iteration send statistics immediately.
            lastSentStatistics = DateTime.MinValue;
        }

        /// <summary>
        /// Clear the message dispatcher and the stack trace generator, such as
        /// the ones created by InitializeNullMessageDispatcher
        /// </summary>
        public static void ClearNullMessageDispatcher()
        {
            messageDispatcher = null;
            stackTraceGenerator = null;
        }

        /// <summary>
        /// If we aren't profiling this app, create a message dispatched that goes
        /// no-where useful. This should be called if we want to let code that refers
        /// to the ProfilerInfrastructure run without it doing anything
        /// </summary>
        public static void InitializeNullMessageDispatcher(IStackTraceFilter[] filters)
        {
            // No thread or configuration is installed, so IsInitialized stays false while
            // dispatcher calls go nowhere.
            messageDispatcher = new ProfilerMessageDispatcher(new NullProfilerChannel());
            stackTraceGenerator = new StackTraceGenerator(filters)
            {
                DotNotFixDynamicProxyStackTrace = true
            };
        }

        /// <summary>
        /// Should the profiler throw because we could
        /// not connect to the HibernatingRhinos.Profiler. When this option is turned off,
        /// the profiler will continue to try to connect to the HibernatingRhinos.Profiler,
        /// because the HibernatingRhinos.Profiler might be started later in the lifecycle of
        /// the application
        /// </summary>
        public static bool ThrowOnConnectionErrors { get; set; }
    }
}
