/*
 * For select statements that carry table information and a column type on every parameter, it
 * collects each parameter's mismatch description. It raises one alert listing them,
 * comma-separated in brackets.
 */
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;
using System.Text;
using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.NHibernate
{
	public class ColumnTypeMismatchStatementProcessor : AbstractStatementProcessor
	{
		public override void AfterAttachingToSession(Session session, Statement statement)
		{
			if (statement.IsSelectStatement == false)
			{
				return;
			}

			if (statement.Tables == null || statement.Tables.Length == 0)
			{
				return; // don't receive information about table here
			}

			if (statement.Parameters == null || statement.Parameters.Length == 0)
			{
				return;
			}

			// A single parameter with no column type skips the whole check.
			if (statement.Parameters.Any(x => x.ColumnType == null))
			{
				return;
			}

			// sb stays null until the first mismatch, so null afterwards means none was found; the
			// separator goes before each entry after the first, so "a" and "b" become "[a, b]".
			StringBuilder sb = null;
			var mismatches = statement.Parameters.Select(x => x.IsColumnTypeMismatch(false));
			foreach (var mismatch in mismatches)
			{
				if (mismatch != null)
				{
					if (sb == null)
					{
						sb = new StringBuilder();
					}
					else
					{
						sb.Append(", ");
					}

					sb.Append(mismatch);
				}
			}

			if (sb != null)
			{
				statement.AcceptAlert(AlertInformation.ColumnTypeMismatch("[" + sb + "]"));
			}
		}
	}
}
