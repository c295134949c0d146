// Stand-in for the outside SQL parser library's pretty printer (namespaces gudusoft.gsqlparser.pp.para and
// gudusoft.gsqlparser.pp.stmtformatter): GFmtOpt, GFmtOptFactory.newInstance(), FormatterFactory.pp().
// The SQL is written out again by Microsoft.SqlServer.TransactSql.ScriptDom's script generator.
using System;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace gudusoft.gsqlparser.pp.para
{
	public class GFmtOpt
	{
		internal readonly SqlScriptGeneratorOptions Options = new SqlScriptGeneratorOptions { IncludeSemicolons = false };

		internal GFmtOpt()
		{
		}
	}

	public static class GFmtOptFactory
	{
		public static GFmtOpt newInstance() => new GFmtOpt();
	}
}

namespace gudusoft.gsqlparser.pp.stmtformatter
{
	using gudusoft.gsqlparser.pp.para;

	public static class FormatterFactory
	{
		/// <summary>
		/// The parsed statements, formatted one after another with a blank line between (no semicolons added); empty when the
		/// parser has parsed nothing.
		/// </summary>
		public static string pp(TGSqlParser parser, GFmtOpt option)
		{
			if (parser.Script == null)
				return string.Empty;
			var generator = new Sql170ScriptGenerator(option.Options);
			return string.Join(Environment.NewLine + Environment.NewLine, parser.Script.Batches
				.SelectMany(batch => batch.Statements)
				.Select(statement =>
				{
					generator.GenerateScript(statement, out var formatted);
					return formatted.TrimEnd();
				}));
		}
	}
}
