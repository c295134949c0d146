using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using HibernatingRhinos.Profiler.Appender.Channels;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.Appender.Messages;

namespace HibernatingRhinos.Profiler.Appender
{
	/// <summary>
	/// Shared settings for a profiler appender; a subclass supplies the default port and how
	/// profiling starts and stops.
	/// </summary>
	public abstract class AppenderConfiguration
	{
		protected AppenderConfiguration()
			: this(new IStackTraceFilter[0])
		{
		}

		protected AppenderConfiguration(IStackTraceFilter[] stackTraceFilters)
		{
			StackTraceFilters = stackTraceFilters;
			// DefaultPort is read here, before any subclass constructor body runs, so an override
			// must not rely on subclass fields.
			Port = DefaultPort;
			HostToSendProfilingInformationTo = "127.0.0.1";

		}

		public IStackTraceFilter[] StackTraceFilters { get; set; }

		public string HostToSendProfilingInformationTo { get; set; }

		public abstract int DefaultPort { get; }

		public bool DotNotFixDynamicProxyStackTrace { get; set; }

		public int Port { get; set; }

		public string FileToLogTo { get; set; }

		/// <summary>
		/// With FileToLogTo: one file per local day.
		/// </summary>
		public bool IsRolling { get; set; }

		public bool Production { get; set; }
		public string ProductionProfilingLicense { get; set; }
		public string ProductionPassword { get; set; }

		/// <summary>
		/// The port a production appender listens on for the profiler.
		/// </summary>
		public int ProductionListenPort
		{
			get { return Port; }
		}

		/// <summary>
		/// When set (and not disabled through ProfilerInfrastructure.Security), the events go to Azure
		/// blob storage.
		/// </summary>
		public AzureStorageConfiguration AzureStorageConfiguration { get; set; }

		internal Uri Sink
		{
			get
			{
				return new Uri("nhprof://" + HostToSendProfilingInformationTo + ":" + Port);
			}
		}

		internal virtual void StartProfiling()
		{
		}

		internal virtual void StopProfiling()
		{
		}

		/// <summary>
		/// Reads "Name=Value" lines into the settable properties of the same name (case ignored;
		/// empty lines and lines starting with # are skipped). False when the file is missing,
		/// unreadable or names an unknown setting.
		/// </summary>
		public bool TryLoadFromConfigFile(string path)
		{
			try
			{
				if (File.Exists(path) == false)
					return false;
				foreach (var rawLine in File.ReadAllLines(path))
				{
					var line = rawLine.Trim();
					if (line.Length == 0 || line.StartsWith("#"))
						continue;
					var separator = line.IndexOf('=');
					if (separator <= 0)
						return false;
					var property = GetType().GetProperty(line.Substring(0, separator).Trim(),
						BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
					if (property == null || property.CanWrite == false)
						return false;
					var value = line.Substring(separator + 1).Trim();
					var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
					if (type.IsPrimitive == false && type != typeof(string))
						return false;
					property.SetValue(this, Convert.ChangeType(value, type, CultureInfo.InvariantCulture), null);
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool IsMatch(AppenderConfiguration other)
		{
			// A shared non-null log file matches whatever the host and port; otherwise host and
			// port must both be equal.
			if (FileToLogTo != null && FileToLogTo == other.FileToLogTo)
				return true;
			return HostToSendProfilingInformationTo == other.HostToSendProfilingInformationTo &&
				Port == other.Port;
		}
	}
}
