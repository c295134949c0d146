/*
 * Gets an estimated SQL Server plan as showplan XML and converts it into a QueryPlanStep tree.
 * GetPlanAsXml turns SHOWPLAN_XML on inside a transaction and runs the statement, so the server
 * returns the plan instead of results. It then joins the returned text and parses it. GetPlan and
 * LoadPlanFrom both pass the first Statements element to ElementOperationService.
 */
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer;
using HibernatingRhinos.Profiler.Client.Services.QueryPlan.SqlServer.Operators;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	internal class SqlServerShowPlanService : IShowPlanService
	{
		private readonly string statement;
		private readonly IDbConnection connection;
		private readonly XNamespace ns = XNamespace.Get("http://schemas.microsoft.com/sqlserver/2004/07/showplan");

		public SqlServerShowPlanService(string statement, IDbConnection connection)
		{
			this.statement = statement;
			this.connection = connection;
		}

		public QueryPlanStep GetPlan()
		{
			var doc = GetPlanAsXml();

			// First throws if the document has no Statements element in the showplan namespace.
			var statementsElement = doc.Descendants(ns + "Statements").First();
			var service = new ElementOperationService();
			return service.Generate(statementsElement);
		}

		private XDocument GetPlanAsXml()
		{
			using (var command = connection.CreateCommand())
			using (var tx = connection.BeginTransaction())
            {
                command.Transaction = tx;
				// Must run before the statement, on the same connection. While it is on, the
				// statement is not executed and its plan is returned instead.
				command.CommandText = "SET SHOWPLAN_XML ON";
				command.ExecuteNonQuery();
				command.CommandText = statement;
				var sb = new StringBuilder();
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// The first columns of all rows are concatenated before parsing, so a plan
						// returned over several rows is joined into one document.
						sb.Append(reader.GetString(0));
					}
				}
                tx.Rollback();
				return XDocument.Parse(sb.ToString());
			}
		}

		/// <summary>
		/// Builds the tree from a document that has already been loaded, without using the
		/// connection.
		/// </summary>
		public QueryPlanStep LoadPlanFrom(XDocument doc)
		{
			var statementsElement = doc.Descendants(ns + "Statements").First();
			var service = new ElementOperationService();
			return service.Generate(statementsElement);
		}
	}
}
