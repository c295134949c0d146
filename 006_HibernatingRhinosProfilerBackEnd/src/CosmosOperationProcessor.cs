using System.Linq;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Messages.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Util;
using Newtonsoft.Json.Linq;

namespace HibernatingRhinos.Profiler.BackEnd
{
	/// <summary>
	/// Turns one operation of a logged Cosmos DB request into the model's operation, as
	/// SqlStatementProcessor does for SQL: the stack trace cleared of infrastructure frames, the
	/// ignored alerts looked up, and the request text: a query's own text and parameters, or a line
	/// naming the operation, the item and the container for the other operations.
	/// </summary>
	public class CosmosOperationProcessor
	{
		private readonly CosmosOperationMessage operationMessage;
		private readonly CosmosRequestMessage requestMessage;

		public CosmosOperationProcessor(CosmosOperationMessage operationMessage, CosmosRequestMessage requestMessage)
		{
			this.operationMessage = operationMessage;
			this.requestMessage = requestMessage;
		}

		public ProfilerConfiguration Configuration { get; set; }

		public StackTraceProcessor StackTraceProcessor { get; set; }

		public CosmosRequestOperation Process()
		{
			var operation = new CosmosRequestOperation
			{
				SessionId = operationMessage.SessionId,
				OperationType = operationMessage.OperationType,
				ItemId = operationMessage.ItemId,
				Body = operationMessage.Body,
				Url = operationMessage.Url ?? requestMessage.Url,
				Options = operationMessage.Options,
				StarColor = operationMessage.StarColor ?? requestMessage.StarColor,
				StackTrace = StackTraceProcessor.ProcessStackTrace(operationMessage.StackTrace),
				UnfilteredStackTrace = operationMessage.StackTrace,
				Tables = string.IsNullOrEmpty(requestMessage.CollectionName) ? new string[0] : new[] { requestMessage.CollectionName }
			};

			if (operationMessage.OperationType == CosmosOperationType.Query && TryReadQuery(operationMessage.Body, operation))
			{
				operation.FormattedRequestInfo = operation.RawSql;
			}
			else
			{
				operation.RawSql = DescribeRequest();
				operation.FormattedRequestInfo = operation.RawSql;
			}
			operation.ShortRequestInfo = operation.RawSql.First50Characters();
			operation.IgnoredAlertsTitles = Configuration.FindIgnoredAlerts(operation.RawSql, operationMessage.StackTrace);
			return operation;
		}

		/// <summary>
		/// A query body is the SDK's JSON: {"query": "...", "parameters": [{"name": "@x", "value": ...}]}.
		/// </summary>
		private static bool TryReadQuery(string body, CosmosRequestOperation operation)
		{
			if (string.IsNullOrWhiteSpace(body))
				return false;
			JObject json;
			try
			{
				json = JObject.Parse(body);
			}
			catch (Newtonsoft.Json.JsonReaderException)
			{
				return false;
			}
			var query = json.Value<string>("query");
			if (query == null)
				return false;
			operation.RawSql = query;
			if (json["parameters"] is JArray parameters)
			{
				operation.Parameters = parameters.OfType<JObject>()
					.Select(parameter => new Parameter(parameter.Value<string>("name"), parameter["value"]?.ToString(Newtonsoft.Json.Formatting.None)))
					.ToArray();
			}
			return true;
		}

		/// <summary>
		/// For example "Read 'orders/1' from 'orders' container in 'shop' database".
		/// </summary>
		private string DescribeRequest()
		{
			var text = operationMessage.OperationType + " " + requestMessage.ResourceType;
			if (string.IsNullOrEmpty(operationMessage.ItemId) == false)
				text += " '" + operationMessage.ItemId + "'";
			if (string.IsNullOrEmpty(requestMessage.CollectionName) == false)
				text += (operationMessage.OperationType == CosmosOperationType.Create ? " in " : " of ") + CosmosRequestInfoMessage.FormatContainerName(requestMessage.CollectionName);
			if (string.IsNullOrEmpty(requestMessage.DatabaseName) == false)
				text += " in '" + requestMessage.DatabaseName + "' database";
			else if (string.IsNullOrEmpty(requestMessage.ResourceAddress) == false)
				text += " (" + requestMessage.ResourceAddress + ")";
			return text;
		}
	}
}
