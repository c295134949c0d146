/*
 * Scans a statement's SQL line by line and raises the too-many-joins alert once, on the first line
 * that has more words equal to "join", ignoring case, than the configured maximum.
 */
using System;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	public class TooManyJoinsStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			using (var reader = new StringReader(statement.RawSql))
			{
				string line;
				// Reading stops at the first empty line, so joins on lines after a blank one are
				// not counted.
				while (string.IsNullOrEmpty(line = reader.ReadLine()) == false)
				{
					int joinCount = line.Split().Count(x => "join".Equals(x, StringComparison.InvariantCultureIgnoreCase));
					if (joinCount > Configuration.MaxNumberOfJoinsPerStatement)
					{
						statement.AcceptAlert(AlertInformation.TooManyJoins);
						break;
					}
				}
			}
		}
	}
}
