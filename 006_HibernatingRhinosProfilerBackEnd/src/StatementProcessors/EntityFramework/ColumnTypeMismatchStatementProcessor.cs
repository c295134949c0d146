/*
 * Raises a column-type-mismatch alert on a select statement once it is attached to a session. The
 * statement must have tables and parameters, and every parameter must have a known column type.
 * Each parameter is then asked for a mismatch description, and the non-null ones are joined into
 * one bracketed, comma-separated list for a single alert.
 */
using System.Linq;
using System.Text;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors.EntityFramework
{
    public class ColumnTypeMismatchStatementProcessor : AbstractStatementProcessor
    {
        public override void AfterAttachingToSession(Session session, Statement statement)
        {
            if (statement.IsSelectStatement == false)
                return;

            if (statement.Tables == null || statement.Tables.Length == 0)
                return;

            if (statement.Parameters == null || statement.Parameters.Length == 0)
                return;
            // One parameter without a column type skips the whole statement, not just that
            // parameter.
            if (statement.Parameters.Any(x => x.ColumnType == null))
                return;

            // Null results from IsColumnTypeMismatch are filtered out here, so only mismatched
            // parameters reach the aggregation.
            var columns = (from parameter in statement.Parameters
                           let mismatch = parameter.IsColumnTypeMismatch(true)
                           where mismatch != null
                           select mismatch)
                .Aggregate((StringBuilder)null, (sb, name) =>
                {
                    if (name == null)
                        return sb;
                    if (sb == null)
                        sb = new StringBuilder();
                    else
                        sb.Append(", ");
                    return sb.Append(name);
                });
            // With no mismatch there is no alert. Otherwise the list is wrapped in brackets, for
            // example "[a, b]".
            if (columns != null)
                statement.AcceptAlert(AlertInformation.ColumnTypeMismatch("[" + columns + "]"));
        }
    }
}
