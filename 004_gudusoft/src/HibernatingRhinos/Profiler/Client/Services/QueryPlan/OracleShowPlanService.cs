/*
 * Gets a plan by clearing PLAN_TABLE, running EXPLAIN PLAN FOR the statement, and reading the
 * table back ordered by id. All of this happens in one transaction that is then rolled back. Each
 * row becomes a QueryPlanStep named from its options, operation, owner and object. The step is
 * attached under the step for its parent_id, or under the root when parent_id is null.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	internal class OracleShowPlanService : IShowPlanService
	{
		private readonly string statement;
		private readonly IDbConnection connection;
		public OracleShowPlanService(string statement, IDbConnection connection)
		{
			this.statement = statement;
			this.connection = connection;
		}
		public QueryPlanStep GetPlan()
		{
			var root = new QueryPlanStep();

			using (var tx = connection.BeginTransaction())
			using (var command = connection.CreateCommand())
			{
				command.Transaction = tx;
				// cleanup previous plans
				command.CommandText = "DELETE PLAN_TABLE";
				command.ExecuteNonQuery();
				// This statement writes the plan rows into PLAN_TABLE, which is why the delete
				// above is needed: any leftover rows would otherwise be read back together with
				// these.
				command.CommandText = "EXPLAIN PLAN FOR " + statement;
				command.ExecuteNonQuery();

				var dictionary = new Dictionary<int, QueryPlanStep>();

				// The same command is reused; GetExecuteReader replaces its text with the select.
				using (var reader = GetExecuteReader(command))
				{
					while (reader.Read())
					{
						var el = new QueryPlanStep();

						var name = string.Format("{0} {1} {2}.{3}",
							TryGetValue(reader, "options"),
							TryGetValue(reader, "operation"),
							TryGetValue(reader, "object_owner"),
							TryGetValue(reader, "object_name"));
						el.Name = name;

						el.VisibleProperties.Add("Cost", TryGetValue(reader, "cost"));
						el.AllProperties.Add("Time", TryGetValue(reader, "time"));
						el.AllProperties.Add("IO Cost", TryGetValue(reader, "io_cost"));
						el.AllProperties.Add("CPU Cost", TryGetValue(reader, "cpu_cost"));

						var access = TryGetValue(reader, "access_predicates");
						if (access != "")
						{
							el.VisibleProperties["Access predicates"] = access;
						}
						var filter = TryGetValue(reader, "filter_predicates");
						if (filter != "")
						{
							el.VisibleProperties["Filter predicates"] = filter;
						}

						// id and parent_id are read as decimals and narrowed to int. A row whose
						// parent_id is not yet in the dictionary is not attached anywhere.
						dictionary[(int)(decimal)reader["id"]] = el;
						if (reader["parent_id"] != DBNull.Value)
						{
							var parentId = (int)(decimal)reader["parent_id"];
							if (dictionary.TryGetValue(parentId, out var queryPlanElement))
							{
								queryPlanElement.Add(el);
							}
						}
						else
						{
							root.Add(el);
						}
					}
				}
				// cleanup
				tx.Rollback();
			}
			return root;
		}

		/// <summary>
		/// Returns an empty string when the column does not exist, and the value's ToString
		/// otherwise. A DBNull value also gives an empty string, so the empty checks above cover
		/// both cases.
		/// </summary>
		private string TryGetValue(IDataReader reader, string name)
		{
			try
			{
				return reader[name].ToString();
			}
			catch (IndexOutOfRangeException)
			{
				return "";
			}
		}

		private IDataReader GetExecuteReader(IDbCommand oracleCommand)
		{
			oracleCommand.CommandText = @"SELECT  * FROM   plan_table ORDER BY id";
			return oracleCommand.ExecuteReader();
		}
	}
}
