/*
 * Turns the text output of EXPLAIN into a QueryPlanStep tree. GetPlanInternal runs EXPLAIN on the
 * statement in a rolled-back transaction and joins the first column of each row into lines.
 * GetPlan reads those lines one by one: it uses the column of each "->" marker as the nesting
 * level and attaches detail lines to the step created most recently.
 */
using System;
using System.Data;
using System.IO;
using System.Text;


namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	internal class NpgsqlShowPlanService : IShowPlanService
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
			var root = new QueryPlanStep();
			// tmpRoot is the step created most recently; detail lines and cost text are written
			// onto it.
			var tmpRoot = root;
			var plan = GetPlanInternal();
			var reader = new StringReader(plan);
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				// A detail line such as "Filter: (id = 1)" contains ": (", or contains ": "
				// without "->". It becomes a property of the current step, with its outer
				// parentheses removed.
				if (line.Contains(": (") || (!line.Contains("->") && line.Contains(": ")))
				{
					// Splits at the first ": " only, so values that contain that text stay whole.
					var parts = line.Trim().Split(new[] { ": " }, 2, StringSplitOptions.RemoveEmptyEntries);
					var value = parts.Length > 1 ? parts[1].Trim() : string.Empty;
					if (value.StartsWith("("))
					{
						value = value.Substring(1);
						if (value.EndsWith(")"))
						{
							value = value.Substring(0, value.Length - 1);
						}
					}
					tmpRoot.VisibleProperties[parts[0]] = value;
					continue;
				}

				if (line.Contains("->"))
				{
					var indexOf = line.IndexOf("->");
					// Climbs from the last step to the nearest one whose level is below this
					// arrow's column, so a deeper arrow becomes a child and an arrow at the same
					// column becomes a sibling.
					var cur = tmpRoot.FindMatchingLevel(indexOf);

					tmpRoot = new QueryPlanStep { Level = indexOf };
					cur.Add(tmpRoot);
					line = line.Substring(indexOf);
				}

				// The first output line has no arrow, so it names the root step itself. The text
				// before "(" is the node name, and the rest holds key=value pairs.
				var parts2 = line.Split(new[] { '(' }, 2, StringSplitOptions.RemoveEmptyEntries);
				tmpRoot.Name = parts2[0].Trim();

				if (parts2.Length <= 1) continue;
				// A token without "=" is skipped. For example, "(cost=0.00..1.00 rows=1)" gives
				// cost and rows.
				foreach (var dic in parts2[1].Split(' '))
				{
					var valuesAndCost = dic.Split('=');
					if (valuesAndCost.Length < 2) continue;
					var value = valuesAndCost[1].Trim();
					if (value.EndsWith(")"))
					{
						value = value.Substring(0, value.Length - 1);
					}
					tmpRoot.VisibleProperties[valuesAndCost[0]] = value;
				}
			}

			// The returned step is an unnamed container whose single child is the parsed top node.
			var actualRoot = new QueryPlanStep();
			actualRoot.Add(root);
			return actualRoot;
		}

		public string GetPlanInternal()
		{
			using (IDbCommand command = connection.CreateCommand())
			{
				var result = new StringBuilder();
				using (var tx = connection.BeginTransaction())
				{
					command.Transaction = tx;
					command.CommandText = "explain " + statement;
					using (IDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							var val = reader.GetString(0);
							result.AppendLine(val);
						}
					}
					// Rolled back before the text is returned, so nothing from the transaction is
					// committed.
					tx.Rollback();
					return result.ToString();
				}
			}
		}
	}
}
