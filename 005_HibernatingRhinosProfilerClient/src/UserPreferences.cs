using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.Client.Model.Filtering;
using HibernatingRhinos.Profiler.Client.Model.RemoteConnections;
using HibernatingRhinos.Profiler.Client.Services;
using log4net;

namespace HibernatingRhinos.Profiler.Client
{
	/// <summary>
	/// Saved with BinaryFormatter, so the field names and types are the file format. Renaming or
	/// retyping a field can stop an existing UserSettings.v2 from loading, and Load then falls back
	/// to defaults.
	/// </summary>
	[Serializable]
	public class UserPreferences : INotifyPropertyChanged
	{
		private const string ExpectedPublicKey = "ACQAAASAAACUAAAABgIAAAAkAABSU0ExAAQAAAEAAQDBLTP+od21ZEnX3WXgZVRX1adQQHusYawlMrB4Mnz5vH3GcynLb4CvG7zwjJiYsit/xgN28VmeeQJ5PSdcXH1aB54Qnm4TMa+HcRFxcnGLQQfzwKa/rQIufkQ+Du1hERNZRdERss/wpbnyF2mcNsmGDa09Y+x0264LLK/sK4SIog==";

		/// <summary>
		/// Loaded once, when the type is first used. Every caller of Default shares this instance.
		/// </summary>
		private static readonly UserPreferences defaultSettings = Load();

		private Guid userId = Guid.NewGuid();
		private ProfilerConfiguration _configuration;
		private List<ConnectionInfo> _connectionInfo;
		private List<PersistentRemoteConnection> _remoteConnections;
		private int? _listenPort;
		private bool _autoUpdate;
		private bool _avoidTrackingFeaturesUsage;

		/// <summary>
		/// NonSerialized keeps subscribers out of the settings file.
		/// </summary>
		[field: NonSerialized] public event PropertyChangedEventHandler PropertyChanged = (sender, args) => { };
		private List<IFilter> filters = new List<IFilter>();
		private double? _windowHeight;
		private double? _windowLeft;
		private double? _windowTop;
		private double? _windowWidth;

		private static readonly ILog log = LogManager.GetLogger(typeof(UserPreferences));

		private string _emailAddress;

		public UserPreferences()
			: this(true)
		{
		}

		/// <summary>
		/// With defaults, the window is 1024x768 and auto update is on.
		/// </summary>
		public UserPreferences(bool withDefaults)
		{
			if (withDefaults == false)
				return;
			_windowWidth = 1024;
			_windowHeight = 768;
            _autoUpdate = true;
			_avoidTrackingFeaturesUsage = false;
		}

		/// <summary>
		/// The address the user gave when reporting an error.
		/// </summary>
		public string EmailAddress
		{
			get { return _emailAddress; }
			set
			{
				_emailAddress = value;
				RaisePropertyChanged("EmailAddress");
			}
		}

		public double WindowWidth
		{
			// A null backing field falls back to the 1024x768 defaults.
			get { return _windowWidth ?? 1024; }
			set
			{
				// Sizes are clamped from below, so a width of 150 is stored as 200.
				if (value < 200)
					value = 200;
				_windowWidth = value;
				RaisePropertyChanged("WindowWidth");
			}
		}

		public double WindowHeight
		{
			get { return _windowHeight ?? 768; }
			set
			{
				if (value < 200)
					value = 200;
				_windowHeight = value;
				RaisePropertyChanged("WindowHeight");
			}
		}

		public int ListenPort
		{
			get { return _listenPort ?? Profile.Current.DefaultPort; }
			set
			{
				// The default port is stored as null, so the saved file follows any later change
				// to Profile.Current.DefaultPort. Any other port is stored as given.
				_listenPort = Profile.Current.DefaultPort != value ? value : (int?)null;
				RaisePropertyChanged("ListenPort");
			}
		}

		public bool AutoUpdate
		{
			get
			{
				// protect against strong name disabling
				var assembly = typeof(HostProgram).Assembly;
				var expectedKey = Convert.FromBase64String(ExpectedPublicKey);
				var actualKey = assembly.GetName().GetPublicKey();
				for (var i = 0; i < actualKey.Length; i++)
				{
					if (actualKey[i] != expectedKey[i])
						return true;
				}
				var wasVerified = false;
				if (!HostProgram.StrongNameSignatureVerificationEx(assembly.Location, true, ref wasVerified))
					return true;

				return _autoUpdate;
			}
			set
			{
				_autoUpdate = value;
				RaisePropertyChanged("AutoUpdate");
			}
		}

		public bool AvoidTrackingFeaturesUsage
		{
			get
			{
				// protect against strong name disabling
				var assembly = typeof(HostProgram).Assembly;
				var expectedKey = Convert.FromBase64String(ExpectedPublicKey);
				var actualKey = assembly.GetName().GetPublicKey();
				for (var i = 0; i < actualKey.Length; i++)
				{
					if (actualKey[i] != expectedKey[i])
						return false;
				}
				var wasVerified = false;
				if (!HostProgram.StrongNameSignatureVerificationEx(assembly.Location, true, ref wasVerified))
					return false;

				return _avoidTrackingFeaturesUsage;
			}
			set
			{
				_avoidTrackingFeaturesUsage = value;
				RaisePropertyChanged("AvoidTrackingFeaturesUsage");
			}
		}

		/// <summary>
		/// Only replacing the list raises PropertyChanged. Adding to or removing from the list
		/// raises nothing.
		/// </summary>
		public List<IFilter> Filters
		{
			get { return filters; }
			set
			{
				filters = value;
				RaisePropertyChanged("Filters");
			}
		}

		public Guid UserId
		{
			get { return userId; }
			set { userId = value; }
		}

		public ConnectionInfo CurrentConnection
		{
			get
			{
				// Takes the first selected connection, or null when none is selected.
				return ConnectionInfo.Where(info => info.IsSelected).FirstOrDefault();
			}
		}

		public ConnectionInfo GetCurrentConnection()
		{
			return CurrentConnection;
		}

		public IList<ConnectionInfo> ConnectionInfo
		{
			get
			{
				// Deserialization runs no constructor or field initializer, so a loaded file
				// without this field leaves it null. The same holds for the other lazy getters.
				if (_connectionInfo == null)
				{
					_connectionInfo = new List<ConnectionInfo>();
				}
				return _connectionInfo;
			}
		}

		public IList<PersistentRemoteConnection> RemoteConnections
		{
			get
			{
				if (_remoteConnections == null)
				{
					_remoteConnections = new List<PersistentRemoteConnection>();
				}
				return _remoteConnections;
			}
		}

		public ProfilerConfiguration Configuration
		{
			get
			{
				if (_configuration == null)
				{
					_configuration = new ProfilerConfiguration();
				}
				return _configuration;
			}
		}

		public static UserPreferences Default
		{
			get { return defaultSettings; }
		}

		private static String UsersSettingsFilename
		{
			get { return Path.Combine(Profile.SettingsDirectory, "UserSettings.v2"); }
		}

		/// <summary>
		/// Errors are logged and swallowed, so callers can't tell that saving failed.
		/// </summary>
		public void Save()
		{
			try
			{
				using (var stream = File.Create(UsersSettingsFilename))
				{
					var formatter = new BinaryFormatter();
					formatter.Serialize(stream, this);
					stream.Flush();
				}
			}
			catch (Exception ex)
			{
				log.Error("Could not save users settings", ex);
			}
		}

		/// <summary>
		/// Any failure, whether the file is missing, unreadable or incompatible, returns fresh
		/// defaults without logging.
		/// </summary>
		private static UserPreferences Load()
		{
			try
			{
				if (File.Exists(UsersSettingsFilename) == false)
					return new UserPreferences();
				using (var stream = File.Open(UsersSettingsFilename, FileMode.Open, FileAccess.Read))
				{
					var formatter = new BinaryFormatter();
					var userSettings = (UserPreferences)formatter.Deserialize(stream);
					userSettings.EnsureIsValid();
					return userSettings;
				}
			}
			catch (Exception)
			{
				return new UserPreferences();
			}
		}

		private void EnsureIsValid()
		{
			Configuration.EnsureIsValid();
			// A file that stored no filters would otherwise leave this null after Load.
			if (filters == null)
				filters = new List<IFilter>();
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
