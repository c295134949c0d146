/*
 * Reads the raw SQL line by line and counts the "join" tokens on each line. The statement is
 * alerted when a single line holds more than the configured maximum.
 */
using System;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	public class TooManyJoinsStatementProcessor : AbstractStatementProcessor
	{

		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			using (var stringReader = new StringReader(statement.RawSql))
			{
				string line;
				// Reading stops at the end of the text or at the first empty line.
				while (string.IsNullOrEmpty(line = stringReader.ReadLine()) == false)
				{
					// An empty separator array splits on whitespace, so only stand-alone "join"
					// words count, not text such as "join(".
					var splits = line.Split(Array.Empty<char>());
					var numberOfJoins = splits.Count(x => 
						"join".Equals(x, StringComparison.InvariantCultureIgnoreCase));
					if (numberOfJoins > Configuration.MaxNumberOfJoinsPerStatement)
					{
						statement.AcceptAlert(AlertInformation.TooManyJoins);
						// Returning here keeps the alert to one per statement.
						return;
					}
				}
			}
		}
	}
}
