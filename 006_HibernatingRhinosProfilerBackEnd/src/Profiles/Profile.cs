/*
 * Works out the active profiler edition lazily and caches it. The first read of Current takes the
 * edition name from an embedded resource ending in "Profile.Info", then creates the matching
 * profile type by reflection. A value assigned to Current replaces the cached instance. The
 * display name and settings folder are both built from Current.ProfileName.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	using System;
	using System.Linq;
	using System.Reflection;

	public static class Profile
	{
		/// <summary>
		/// Cached instance; stays null until Current is first read or assigned.
		/// </summary>
		static IProfile current;
		public static IProfile Current
		{
			get
			{
				if (current == null)
				{
					var profileName = GetCurrentProfile();
					current = InstantiateProfile(profileName);
				}
				return current;
			}
			set { current = value; }
		}

		public static string CurrentProfileDisplayName
		{
			get
			{
				return Current.ProfileName + " Profiler";
			}
		}

		public static string CurrentProfile
		{
			get { return Current.ProfileName; }
		}

		/// <summary>
		/// The edition's settings folder under the local application data; created on first use.
		/// </summary>
		public static string SettingsDirectory
		{
			get
			{
				var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
				var path = System.IO.Path.Combine(localAppData, CurrentProfileDisplayName);
				if (System.IO.Directory.Exists(path) == false)
					System.IO.Directory.CreateDirectory(path);
				return path;
			}
		}

		private static string GetCurrentProfile()
		{
			var assembly = typeof(Profile).Assembly;
			// First throws if no manifest resource name ends with "Profile.Info"; Trim drops
			// surrounding whitespace and newlines.
			var profileFile = assembly.GetManifestResourceNames().First(x=>x.EndsWith("Profile.Info"));
			using(var stream = assembly.GetManifestResourceStream(profileFile))
			using(var reader = new System.IO.StreamReader(stream))
				return reader.ReadToEnd().Trim();
		}

		public static IProfile InstantiateProfile(string profile)
		{
			// For example, profile "Foo" looks up
			// HibernatingRhinos.Profiler.BackEnd.Profiles.FooProfile in the assembly that defines
			// IProfile.
			var name = "HibernatingRhinos.Profiler.BackEnd.Profiles." + profile + "Profile";
			var expectedType = typeof(IProfile).Assembly.GetType(name);
			if (expectedType == null)
				throw new InvalidOperationException("Could not find " + name);
			// Activator needs a public parameterless constructor on the resolved type.
			return (IProfile) Activator.CreateInstance(expectedType);
		}
	}
}
