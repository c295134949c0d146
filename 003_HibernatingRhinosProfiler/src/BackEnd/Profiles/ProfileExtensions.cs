/*
 * Extension helpers for profiles: a fixed test port and substitution of the profile's translation
 * pairs into a string.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public static class ProfileExtensions
    {
        public static int GetDefaultTestPort(this IProfile profile)
        {
            return 51231;
        }

        public static string Translate(this IProfile self, string str)
        {
            var startsWithBrackets = str.StartsWith("[[");
            foreach (var translation in self.Translations)
            {
                str = str.Replace(translation.Key, translation.Value);
            }
            // Only text that began with "[[" before substitution is capitalized, e.g. "[[x]] ran"
            // with [[x]] mapped to "query" becomes "Query ran".
            if (startsWithBrackets && str.Length > 1)
            {
                str = char.ToUpper(str[0]) + str.Substring(1);
            }
            return str;
        }
    }
}
