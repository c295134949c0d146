using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd
{
	/// <summary>
	/// Base of the alert rules. A rule is known by its name (its class name in words), which is
	/// what the settings list and ProfilerConfiguration.DisabledAlerts hold.
	/// </summary>
	public abstract class AbstractItemProcessor
	{
		private static IEnumerable<string> allAlerts;

		public ProfilerConfiguration Configuration { get; set; }

		public string Name
		{
			get { return StatementTypeToName(GetType()); }
		}

		/// <summary>
		/// The names of every statement and session rule, each once.
		/// </summary>
		public static IEnumerable<string> AllAlerts
		{
			get
			{
				if (allAlerts == null)
					allAlerts = (from type in typeof(ProfilerConfiguration).Assembly.GetLoadableTypes()
					             where typeof(AbstractStatementProcessor).IsAssignableFrom(type) || typeof(AbstractSessionProcessor).IsAssignableFrom(type)
					             where type.IsAbstract == false
					             select StatementTypeToName(type))
						.Distinct()
						.ToArray();
				return allAlerts;
			}
		}

		/// <summary>
		/// "TooManyJoinsStatementProcessor" gives "Too many joins": the Processor suffixes go and
		/// the words are split at capitals.
		/// </summary>
		public static string StatementTypeToName(Type type)
		{
			var name = type.Name;
			foreach (var suffix in new[] { "StatementProcessor", "Processor" })
			{
				if (name.EndsWith(suffix) && name.Length > suffix.Length)
				{
					name = name.Substring(0, name.Length - suffix.Length);
					break;
				}
			}
			var sb = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				var c = name[i];
				if (i > 0 && char.IsUpper(c) && (char.IsLower(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1]))))
				{
					sb.Append(' ');
					if (i + 1 < name.Length && char.IsLower(name[i + 1]))
						c = char.ToLowerInvariant(c);
				}
				sb.Append(c);
			}
			return sb.ToString();
		}
	}
}
