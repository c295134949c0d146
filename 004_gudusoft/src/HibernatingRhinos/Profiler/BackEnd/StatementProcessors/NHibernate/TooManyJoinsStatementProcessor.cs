/*
 * Alerts a statement when any single line of its raw SQL holds more whitespace-separated "join"
 * words than the configured maximum.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	using System;
	using System.IO;
	using System.Linq;
	using ModelBuilding;

	internal class TooManyJoinsStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			using (var stringReader = new StringReader(statement.RawSql))
			{
				string line;
				// Reading stops at the first empty line as well as at the end, so joins after a
				// blank line are never counted.
				while (string.IsNullOrEmpty(line = stringReader.ReadLine()) == false)
				{
					// An empty separator array splits on whitespace. A token counts only when it
					// is exactly "join", ignoring case, so LEFT JOIN counts once and "join(" does
					// not count.
					var joins = line.Split(new char[0])
						.Count(x => "join".Equals(x, StringComparison.InvariantCultureIgnoreCase));
					if (joins > Configuration.MaxNumberOfJoinsPerStatement)
					{
						statement.AcceptAlert(AlertInformation.TooManyJoins);
						return;
					}
				}
			}
		}
	}
}
