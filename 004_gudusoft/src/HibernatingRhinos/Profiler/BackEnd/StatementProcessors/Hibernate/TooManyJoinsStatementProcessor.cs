/*
 * Raises TooManyJoins, at most once, when a line of the statement's SQL holds more standalone join
 * words than the configured limit.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.Hibernate
{
	using System;
	using System.IO;
	using System.Linq;
	using HibernatingRhinos.Profiler.BackEnd.Messages;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
	using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

	internal class TooManyJoinsStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			using(var reader = new StringReader(statement.RawSql))
			{
				string line;
				// Reading stops at the first empty line as well as at the end of the text.
				while(!string.IsNullOrEmpty(line = reader.ReadLine()))
				{
					// An empty separator array splits on whitespace, so "LEFT JOIN" counts one and
					// "joined" counts none.
					var count = line.Split(new char[0]).Count(x => "join".Equals(x, StringComparison.InvariantCultureIgnoreCase));

					if(count > Configuration.MaxNumberOfJoinsPerStatement)
					{
						statement.AcceptAlert(AlertInformation.TooManyJoins);
						return;
					}
				}
			}
		}
	}
}
