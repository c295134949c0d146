/*
 * Adds a fixed test port and a string translator that applies each entry of a profile's
 * Translations as a plain text replacement.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
	using System;

	internal static class ProfileExtensions
    {
        public static int GetDefaultTestPort(this IProfile profile)
        {
            return 51231;
        }

		public static string Translate(this IProfile self, string str)
		{
			var fixedCase = str.StartsWith("[[");
			foreach (var kvp in self.Translations)
			{
				str = str.Replace(kvp.Key, kvp.Value);
			}
			// The casing check uses the original string; a result of one character is left as it
			// is.
			if (fixedCase && str.Length > 1)
				str = Char.ToUpper(str[0]) + str.Substring(1);
			return str;
		}
	}
}
