/*
 * Builds a QueryPlanStep tree from the text output of a PostgreSQL EXPLAIN run on a given
 * connection. GetPlanInternal executes "explain" plus the statement in a transaction that is
 * rolled back, and joins the first column of each row into lines. GetPlan then reads those lines.
 * A line with "->" starts a new child step placed by the column of the arrow. Property lines go
 * onto the current step, and other lines set its name and key=value pairs. The top parsed step is
 * wrapped in an empty root.
 */
using System;
using System.Data;
using System.IO;
using System.Text;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	public class NpgsqlShowPlanService : IShowPlanService
	{
		private readonly string statement;
		private readonly IDbConnection connection;

		public NpgsqlShowPlanService(string statement, IDbConnection connection)
		{
			this.statement = statement;
			this.connection = connection;
		}
		public QueryPlanStep GetPlan()
		{
			var step = new QueryPlanStep();
			var current = step;
			var planText = GetPlanInternal();
			var textReader = new StringReader(planText);
			string line;
			while ((line = textReader.ReadLine()) != null)
			{
				// A line counts as a property if it has ": (", or has ": " and no arrow; for
				// example, "Filter: (id = 1)" stores Filter as "id = 1" with the outer parentheses
				// stripped.
				if (line.Contains(": (") || (!line.Contains("->") && line.Contains(": ")))
				{
					var split = line.Trim().Split(new[] { ": " }, 2, StringSplitOptions.RemoveEmptyEntries);
					var value = split.Length > 1 ? split[1].Trim() : string.Empty;
					if (value.StartsWith("("))
					{
						value = value.Substring(1);
						if (value.EndsWith(")"))
							value = value.Substring(0, value.Length - 1);
					}
					current.VisibleProperties[split[0]] = value;
					continue;
				}

				if (line.Contains("->"))
				{
					var indexOf = line.IndexOf("->");
					// The arrow's column becomes the new step's Level, and the step
					// FindMatchingLevel returns for that column becomes its parent.
					var found = current.FindMatchingLevel(indexOf);
					current = new QueryPlanStep { Level = indexOf };
					found.Add(current);
					line = line.Substring(indexOf);
				}

				// Text before the first "(" is the name; "Seq Scan on t  (cost=0.00..1.01 rows=1
				// width=4)" gives name "Seq Scan on t", cost "0.00..1.01", rows "1" and width "4".
				// Arrow lines keep their leading "->" in the name.
				var splits = line.Split(new[] { '(' }, 2, StringSplitOptions.RemoveEmptyEntries);
				current.Name = splits[0].Trim();
				if (splits.Length == 1)
					continue;
				var pairs = splits[1];
				foreach (var pair in pairs.Split(' '))
				{
					var keyAndValue = pair.Split('=');
					if (keyAndValue.Length < 2)
						continue;
					var val = keyAndValue[1].Trim();
					if (val.EndsWith(")"))
						val = val.Substring(0, val.Length - 1);
					current.VisibleProperties[keyAndValue[0]] = val;
				}
			}

			var root = new QueryPlanStep();
			root.Add(step);
			return root;
		}

		public string GetPlanInternal()
		{
			using (var dbCommand = connection.CreateCommand())
			{
				var sb = new StringBuilder();
				using (var transaction = connection.BeginTransaction())
				{
					dbCommand.Transaction = transaction;
					dbCommand.CommandText = "explain " + statement;
					using (var reader = dbCommand.ExecuteReader())
					{
						while (reader.Read())
						{
							var planOperation = reader.GetString(0);
							sb.AppendLine(planOperation);
						}
					}
					// Rolling back keeps EXPLAIN from leaving any changes behind.
					transaction.Rollback();
					return sb.ToString();
				}
			}
		}
	}
}
