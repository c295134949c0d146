/*
 * Produces a query plan for a captured SQL statement. It builds a connection from the stored
 * connection info, chooses the plan service class by a naming convention, opens the connection and
 * returns the plan inside a QueryResponse. If building the connection fails, the error details are
 * returned. Failures after that point are logged, and only a message is returned.
 */
using System;
using System.Data;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Messages;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	internal class QueryPlanService
	{
		public QueryResponse<Services.QueryPlan.QueryPlanStep> GetQueryPlan(string sql, ConnectionInfo connectionInfo)
		{
			var response = new QueryResponse<Services.QueryPlan.QueryPlanStep>();

			var res = ConnectionBuilder.BuildConnectionFromInfo(connectionInfo);
			if (res.WasSuccessful == false)
			{
				response.IsSuccess = false;
				response.Message = "Error while building the connection.";
				// The builder may report only a message, without an exception.
				response.ExceptionMessage = res.Exception != null ? res.Exception.ToString() : res.Error;
				response.ExceptionType = res.Exception != null ? res.Exception.GetType().AssemblyQualifiedName : null;
				return response;
			}
			using (var connection = res.Connection)
			{
				try
				{
					connection.ConnectionString = connectionInfo.ConnectionString;
					var serviceType = InferServiceTypeFromConnection(connectionInfo);
					// Each service type needs a public constructor that takes the SQL text and the
					// connection, in that order.
					var service = (IShowPlanService)Activator.CreateInstance(serviceType, sql, connection);
					// Opened only after the service is created, and only if it is not already
					// open.
					if (connection.State != ConnectionState.Open)
						connection.Open();
					var plan = service.GetPlan();
					response.IsSuccess = true;
					response.Result = plan;
					return response;
				}
				catch (Exception ex)
				{
					// IsSuccess and the exception fields are not set here, unlike in the
					// connection-building failure above.
					const string message = "Could not get query plan";
					log.Error(message, ex);
					response.Message = message;
					return response;
				}
			}
		}

		private static Type InferServiceTypeFromConnection(ConnectionInfo connection)
		{
			// Finds the connection definition whose ClassName matches the stored type name. First
			// throws if there is none, and the caller's catch turns that into a failed response.
			var connectionTypeName = Profile.Current.GetAvailableConnectionTypes().First(x => x.ClassName == connection.ConnectionTypeName).GetType().Name;
			// For example, a definition type named MySqlConnectionDefinition maps to
			// MySqlShowPlanService, which is then searched for by simple name in this assembly.
			var serviceTypeName = connectionTypeName.Replace("ConnectionDefinition", "ShowPlanService");
			var type = System.Reflection.Assembly.GetExecutingAssembly()
				.GetTypes()
				.FirstOrDefault(x => x.Name == serviceTypeName);
			if (type == null)
			{
				throw new NotSupportedException(string.Format("Unable to locate an implementation of {2} that supports {0}. Expected to find a type named {1}. ",
					connectionTypeName, serviceTypeName, typeof(IShowPlanService).Name));
			}
			return type;
		}

		private readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(QueryPlanService));
	}
}
