using System.Text;
using System;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    public static class StringExtensions
    {
        public static int CountSubstrings(this string self, string substring)
        {
            if (self == null)
                return 0;

            int count = 0;
            int index = 0;
            // Matches are case insensitive and do not overlap: "aaaa" contains "aa" twice.
            while ((index = self.IndexOf(substring, index, StringComparison.InvariantCultureIgnoreCase)) != -1)
            {
                index += substring.Length;
                count++;
            }
            return count;
        }

        public static string First50Characters(this string self)
        {
            return FirstCharacters(self, 50, FormattingOptions.ForceSingleLine);
        }

        public static string FirstCharacters(this string self, int numOfChars, FormattingOptions formattingOptions)
        {
            if (self == null)
                return "";
            // Single line mode turns line breaks into spaces, then collapses one round of double
            // spaces.
            if (formattingOptions == FormattingOptions.ForceSingleLine)
                self = self.Replace("\n", " ").Replace("\r", " ").Replace("  ", " ");
            // Strings shorter than the limit come back unchanged; one exactly at the limit is cut.
            if (self.Length < numOfChars)
                return self;
            // Keeps numOfChars - 3 characters plus an ellipsis, so the result is exactly
            // numOfChars long; 50 gives 47 characters plus "...".
            return self.Substring(0, numOfChars - 3) + "...";
        }

        public static string Truncate(this string self, int numOfChars, FormattingOptions formattingOptions)
        {
            if (self == null)
                return "";

            if (formattingOptions == FormattingOptions.ForceSingleLine)
                self = self.Replace(Environment.NewLine, " ");
            if (self.Length < numOfChars)
                return self;
            // Keeps about three quarters from the start and a quarter from the end; for 40, 27
            // characters + "..." + the last 10.
            var firstPart = (numOfChars / 4) * 3 - 3;
            // Below 8 characters there is no room for both parts, so a plain prefix is returned.
            if (firstPart < 1)
                return self.Substring(0, numOfChars);
            var secondPart = numOfChars / 4;
            return self.Substring(0, firstPart) + "..." + self.Substring(self.Length - secondPart);
        }
        public static bool Empty(this string self)
        {
            return string.IsNullOrEmpty(self);
        }
        
        /// <summary>
        /// Splits a pascal case string into a space seperated statement.
        /// Will capitalize the first character of the statement.
        /// </summary>
        /// <param name="self"> string to operate on </param>
        /// <returns> A space seperated statement </returns>
        public static string MakeStatementFromPascalCase(this string self)
        {
            // Starting as true stops a space being inserted before a leading capital.
            bool prevCharUpper = true;
            StringBuilder sb = new StringBuilder(self);

            int pos = 0;
            for (int index = 0; index < self.Length; index++)
            {
                if (char.IsUpper(self[index]) == true && prevCharUpper == false)
                {
                    // pos counts the spaces already inserted, shifting indexes in the builder
                    // relative to the source; "OverallUsage" becomes "Overall Usage".
                    sb.Insert(index+pos, ' ');
                    pos++;
                }
                prevCharUpper = char.IsUpper(self[index]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Checks if the string starts with any one of the candidates
        /// </summary>
        /// <param name="self"> string this method extends </param>
        /// <param name="candidates"> Array of candidates to check for </param>
        /// <returns> true if one of the candidates is a prefix, false otherwise </returns>
        public static bool StartsWithAny(this string self, params string[] candidates)
        {
            return self.StartsWithAny(false, candidates);
        }

        /// <summary>
        /// Checks if the string starts with any one of the candidates using a culture and case insensetive comparison
        /// </summary>
        /// <param name="self"> string this method extended </param>
        /// <param name="candidates"> Array of candidates to check for </param>
        /// <returns> true if one of the candidates is a prefix, false otherwise </returns>
        public static bool StartsWithAnyIgnoreCase(this string self, params string[] candidates)
        {
            return self.StartsWithAny(true, candidates);
        }

        /// <summary>
        /// Checks if a string starts with any one of the candidates
        /// </summary>
        /// <param name="self"> string this method extended </param>
        /// <param name="ignoreCase"> specifies whether the comparison is case sensetive or not </param>
        /// <param name="candidates"> Array of candidates to check for </param>
        /// <returns> true if one of the candidates is a prefix, false otherwise </returns>
        private static bool StartsWithAny(this string self, bool ignoreCase, params string[] candidates)
        {
            foreach(var candidate in candidates)
            {
                // Uses the current thread culture, so results can vary with the user's locale.
                if (self.StartsWith(candidate, ignoreCase, System.Threading.Thread.CurrentThread.CurrentCulture))
                    return true;
            }
            return false;
        }

        public static bool ContainsIgnoreCase(this string dialect, string databaseIdentifier)
        {
            // Null on either side gives false rather than throwing.
            if (dialect != null && databaseIdentifier != null)
                return dialect.IndexOf(databaseIdentifier, StringComparison.OrdinalIgnoreCase) != -1;

            return false;
        }
    }
}
