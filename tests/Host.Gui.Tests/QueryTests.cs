using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Infrastructure;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan;
using HibernatingRhinos.Profiler.Client.Services.QueryResult;
using Xunit;

namespace Host.Gui.Tests
{
	/// <summary>
	/// Needs `bash .ci/services` (PostgreSQL and MariaDB on loopback, database/user/password as below).
	/// </summary>
	public class QueryTests : IClassFixture<DesktopHost>
	{
		private readonly DesktopHost host;

		public QueryTests(DesktopHost host)
		{
			this.host = host;
		}

		[Theory]
		[InlineData("Npgsql.NpgsqlConnection", "Npgsql.dll", "Host=127.0.0.1;Port=5432;Database=profiler_tests;Username=profiler;Password=profiler",
			"select * from pg_class where relname = 'pg_type'")]
		// A sort key on an expression: its detail line has no ": (" and a token without "=".
		[InlineData("Npgsql.NpgsqlConnection", "Npgsql.dll", "Host=127.0.0.1;Port=5432;Database=profiler_tests;Username=profiler;Password=profiler",
			"select relname from pg_class order by relnamespace, lower(relname)")]
		[InlineData("MySql.Data.MySqlClient.MySqlConnection", "MySql.Data.dll", "Server=127.0.0.1;Port=3306;Database=profiler_tests;Uid=profiler;Pwd=profiler",
			"select table_name from information_schema.tables")]
		public void Results_and_plans_come_from_the_database(string connectionType, string assembly, string connectionString, string planSql)
		{
			var connection = new ConnectionInfo
			{
				ConnectionTypeName = connectionType,
				FullPathToAssembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assembly),
				ConnectionString = connectionString,
				IsSelected = true
			};

			var results = host.Post<QueryResponse<IList<QueryResultDataTable>>>(new QueryRequest<StatementSnapshot>
			{
				Action = "GetQueryResults",
				// The parameter runs again as the Int32 it was logged as: PostgreSQL has no integer >= text.
				Argument = new StatementSnapshot
				{
					RawSql = "select 1 as one, 'two' as two where 1 >= @min",
					Parameters = new[] { new Parameter("@min", "1", "Int32 (0)") },
					CanExecuteQuery = true
				},
				ConnectionInfo = connection
			});
			Assert.True(results.IsSuccess, results.Message + results.ExceptionMessage);
			Assert.Equal(new[] { "one", "two" }, results.Result.Single().Columns.Select(c => c.Name));
			Assert.Equal(new[] { "1", "two" }, results.Result.Single().Rows.Single().Values);

			var plan = host.Post<QueryResponse<QueryPlanStep>>(new QueryRequest { Action = "ShowQueryPlanForStatement", Sql = planSql, ConnectionInfo = connection });
			Assert.True(plan.IsSuccess, plan.Message);
			Assert.NotEmpty(plan.Result.Children.Single().Name);
		}

		/// <summary>
		/// A connection that can't be built, or a provider with no show-plan service, is answered with a failed
		/// response that the UI shows, not with an error from the endpoint.
		/// </summary>
		[Theory]
		[InlineData("No.Such.Connection", "Error while building the connection.")]
		[InlineData("System.Data.Odbc.OdbcConnection, System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", "Could not get query plan")]
		public void A_plan_that_cannot_be_made_is_a_failed_response(string connectionType, string message)
		{
			var plan = host.Post<QueryResponse<QueryPlanStep>>(new QueryRequest
			{
				Action = "ShowQueryPlanForStatement",
				Sql = "select 1",
				ConnectionInfo = new ConnectionInfo { ConnectionTypeName = connectionType, ConnectionString = "Data Source=:memory:" }
			});
			Assert.False(plan.IsSuccess);
			Assert.Equal(message, plan.Message);
		}
	}
}
