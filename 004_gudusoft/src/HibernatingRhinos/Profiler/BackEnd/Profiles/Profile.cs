/*
 * Reads the profile name once, from an embedded resource whose name ends in "Profile.Info", and
 * trims it. Assigning that name builds the matching IProfile by reflection, so CurrentProfile and
 * Current always change together. SettingsDirectory puts a folder named after the display name
 * under local application data and creates it on first access.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	internal static class Profile
	{

		private static string currentProfile;

		static Profile()
		{
			var assembly = typeof(Profile).Assembly;
			// First throws if no resource name matches, so a build without this resource fails
			// when the type is first used.
			var resourceName = assembly.GetManifestResourceNames().First(x => x.EndsWith("Profile.Info"));
			using (var stream = assembly.GetManifestResourceStream(resourceName))
			{
				CurrentProfile = new StreamReader(stream).ReadToEnd().Trim();
			}
		}

		public static IProfile Current { get; private set; }

		public static string CurrentProfile 
		{
			get { return currentProfile;}
			set
			{
				currentProfile = value;
				// Runs on every assignment, so an unknown name throws here and Current keeps its
				// previous instance.
				Current = InstantiateProfile();
			}
		}

		public static string CurrentProfileDisplayName
		{
			get { return currentProfile + " Profiler"; }
		}

		public static string SettingsDirectory
		{
			get
			{
				var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
				// A profile named "X" gives the folder "X Profiler".
				var path = Path.Combine(localAppData, CurrentProfileDisplayName);
				if(Directory.Exists(path) == false)
					Directory.CreateDirectory(path);
				return path;
			}
		}

		private static IProfile InstantiateProfile()
		{
			const string profileFormat = "HibernatingRhinos.Profiler.BackEnd.Profiles.{0}Profile";
			var profileType = typeof(IProfile);
			var assembly = profileType.Assembly;
			// The name "X" resolves to HibernatingRhinos.Profiler.BackEnd.Profiles.XProfile in the
			// assembly that defines IProfile.
			var qualifiedTypeName = string.Format(profileFormat, currentProfile);
			var type = assembly.GetType(qualifiedTypeName);
			if(type == null)
				throw new InvalidOperationException("Could not find " + qualifiedTypeName);
			return (IProfile)Activator.CreateInstance(type);
		}
	}
}
