using System;
using System.Text.RegularExpressions;

namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure
{
	/// <summary>
	/// Formats SQL without parsing it, for SQL the parser cannot read or that is too long to parse:
	/// each clause keyword starts a new line and AND/OR are indented under it. Text inside quotes,
	/// brackets, backticks and line comments is left as it is.
	/// </summary>
	public class CrudeSqlFormatter
	{
		private static readonly Regex clauses = new Regex(
			@"'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|`[^`]*`|--[^\r\n]*|\s*\b(?<keyword>SELECT|FROM|WHERE|GROUP\s+BY|ORDER\s+BY|HAVING|UNION(?:\s+ALL)?|VALUES|SET|(?:(?:LEFT|RIGHT|FULL)(?:\s+OUTER)?\s+|INNER\s+|CROSS\s+)?JOIN|(?<condition>AND|OR))\b",
			RegexOptions.IgnoreCase | RegexOptions.Compiled);

		public string Format(string sql)
		{
			return clauses.Replace(sql, match =>
			{
				var keyword = match.Groups["keyword"];
				if (keyword.Success == false)
					return match.Value;
				return Environment.NewLine + (match.Groups["condition"].Success ? "    " : "") + keyword.Value;
			}).Trim();
		}
	}
}
