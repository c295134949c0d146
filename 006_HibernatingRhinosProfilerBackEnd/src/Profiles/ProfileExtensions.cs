/*
 * Replaces every translation placeholder in a string with the profile's wording and, when the
 * input began with a placeholder, capitalizes the result.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Profiles
{
    public static class ProfileExtensions
    {
        public static string Translate(this IProfile self, string str, bool capitalize = true)
        {
            bool startWithTranslation = str.StartsWith("[[") && capitalize;
            foreach (var kvp in self.Translations)
            {
                str = str.Replace(kvp.Key, kvp.Value);
            }

            // For example, Cosmos [[session]] count becomes Request count; results shorter than
            // two characters are left as they are.
            if (startWithTranslation && str.Length > 1)
            {
                str = char.ToUpper(str[0]) + str.Substring(1);
            }

            return str;
        }
    }
}
