namespace HibernatingRhinos.Profiler.Client
{
	/// <summary>
	/// The preferences in use. In restricted mode (production profiling inside the user's application) the
	/// profiler neither reads nor writes its files: the preferences start as defaults and are never saved.
	/// </summary>
	public static class UserPreferencesHolder
	{
		private static UserPreferences userSettings;

		public static bool ResrictedMode { get; set; }

		public static UserPreferences UserSettings
		{
			get { return userSettings ?? (userSettings = ResrictedMode ? new UserPreferences() : UserPreferences.Default); }
			set { userSettings = value; }
		}

		public static void Save()
		{
			if (ResrictedMode == false)
				UserSettings.Save();
		}
	}
}
