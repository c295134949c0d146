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
			using (var sr = new StringReader(statement.RawSql))
			{
				string s;
				// Reading stops at the first empty line, so joins after a blank line are never
				// counted.
				while (string.IsNullOrEmpty(s = sr.ReadLine()) == false)
				{
					// Splitting on an empty array splits on whitespace; the limit applies per
					// line, not to the whole statement.
					var joins = s.Split(new char[0])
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
