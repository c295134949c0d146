/*
 * Builds a plan tree by running EXPLAIN on the statement inside a transaction that is rolled back,
 * turning each result row into a QueryPlanStep. Rows that share an id are folded together under a
 * synthetic JOIN node. Afterwards the top-level steps are attached to an unnamed root: a single
 * step directly, or two steps under a ROOT JOIN node.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	internal class MySqlShowPlanService : IShowPlanService
	{
		private readonly string statement;
		private readonly IDbConnection connection;
		public MySqlShowPlanService(string statement, IDbConnection connection)
		{
			this.statement = statement;
			this.connection = connection;
		}

		public QueryPlanStep GetPlan()
		{
			QueryPlanStep root = new QueryPlanStep();
			// dictionary maps each EXPLAIN id to the step that currently represents it.
			// queryPlanSteps holds the top-level steps in row order.
			Dictionary<string, QueryPlanStep> dictionary = new Dictionary<string, QueryPlanStep>();
			List<QueryPlanStep> queryPlanSteps = new List<QueryPlanStep>();

			using (var tx = connection.BeginTransaction())
			using (var command = connection.CreateCommand())
			{
				command.Transaction = tx;
				command.CommandText = "EXPLAIN " + statement;
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var el = new QueryPlanStep();
						el.AllProperties.Add("Id", reader["id"].ToString());
						el.AllProperties.Add("SelectType", (string)reader["select_type"]);
						el.AllProperties.Add("Table", (string)reader["table"]);
						el.AllProperties.Add("Type", (string)reader["Type"]);
						el.AllProperties.Add("PossibleKeys", reader["possible_keys"] == DBNull.Value ? null : (string)reader["possible_keys"]);
						el.AllProperties.Add("Key", reader["key"] == DBNull.Value ? null : (string)reader["key"]);
						el.AllProperties.Add("Ref", reader["ref"] == DBNull.Value ? null : (string)reader["ref"]);
						el.AllProperties.Add("Extra", reader["extra"] == DBNull.Value ? null : (string)reader["extra"]);


						el.Name = el.AllProperties["SelectType"] + " " + el.AllProperties["Table"];

						// Shows the key that was used, or the possible keys when none was chosen.
						// If both are null, the value ends in a bare dot, for example "orders.".
						el.VisibleProperties["Key"] = el.AllProperties["Table"] + "." + (el.AllProperties["Key"] ?? el.AllProperties["PossibleKeys"]);

						var id = el.AllProperties["Id"];
						// A second row with the same id, such as two tables both at id 1, replaces
						// the earlier step with a JOIN node holding both. A third row with that id
						// nests that JOIN inside a new one.
						if (dictionary.TryGetValue(id, out var prevQueryPlanStep)) {
							var parent = new QueryPlanStep() { Name = "JOIN" };
							parent.VisibleProperties.Add("Ref", GetValue(el, prevQueryPlanStep));
							parent.Add(prevQueryPlanStep);
							parent.Add(el);
							dictionary[id] = parent;
							queryPlanSteps.Remove(prevQueryPlanStep);
							queryPlanSteps.Add(parent);
						} else {
							dictionary[id] = el;
							queryPlanSteps.Add(el);
						}

					}
				}
				// Rolled back so that nothing done under the transaction is committed.
				tx.Rollback();
			}

			// With no top-level steps, or three or more, nothing is attached and an empty root is
			// returned.
			if (queryPlanSteps.Count == 1)
			{
				root.Add(queryPlanSteps[0]);
			}
			else if (queryPlanSteps.Count == 2) {
					var parent = new QueryPlanStep() { Name = "ROOT JOIN" };
					parent.Add(queryPlanSteps[0]);
					parent.Add(queryPlanSteps[1]);
					root.Add(parent);
			}

			return root;
		}

		/// <summary>
		/// Prefers the earlier step's Ref. Every row step stores a Ref key, even when it is null,
		/// so the current row's value is reached only when the earlier step is a JOIN node, whose
		/// Ref lives in VisibleProperties instead.
		/// </summary>
		private string GetValue(QueryPlanStep cur, QueryPlanStep prev) {
			if (prev.AllProperties.TryGetValue("Ref", out var value)) {
				return value;
			}
			if (cur.AllProperties.TryGetValue("Ref", out value)) {
				return value;
			}
			return null;
		}
	}
}
