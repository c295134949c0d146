/*
 * Turns a "Cosmos.Request" logging event into a published CosmosRequestMessage; the event's
 * message text is a JSON CosmosRequest. OnLoggingEvent copies the request-level fields, then picks
 * a helper by resource type. The helper builds one CosmosOperationMessage per request operation,
 * and every operation carries the event's session id and stack trace. Document operations also
 * carry their body, and document queries get query flags instead of the no-parse flags. Publish
 * runs after the switch, so a resource type that matches no case is still published, with
 * Operations left unassigned.
 */
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Messages.Cosmos;
using Newtonsoft.Json;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors.CosmosDB
{
    public class CosmosRequestProcessor : AbstractLoggingEventProcessor
    {
        protected override bool LoggerNameApplies(string logger)
        {
            // Exact, case-sensitive comparison: any other logger name, including a differently
            // cased one, is not handled by this processor.
            return logger == "Cosmos.Request";
        }

        protected override void OnLoggingEvent(LoggingEvent loggingEvent)
        {
            // The event's Message is the JSON form of the appender's CosmosRequest; its id,
            // address, names and headers are copied onto the message below.
            var request = JsonConvert.DeserializeObject<Appender.CosmosDB.Integration.CosmosRequest>(loggingEvent.Message);

            var stackTrace = loggingEvent.StackTrace;

            var message = new CosmosRequestMessage
            {
                SessionId = loggingEvent.SessionId,
                RequestId = request.Id.ToString(),
                Protocol = request.Protocol,
                ResourceAddress = request.ResourceAddress,
                Url = loggingEvent.Url,
                ResourceType = request.ResourceType,
                DatabaseName = request.DatabaseName,
                CollectionName = request.CollectionName,
                StarColor = loggingEvent.StarColor,
                Headers = request.Headers
            };
            
            // Account, database, collection and undefined requests share the general path.
            // Document requests take their own path, which also copies each operation's body and
            // can switch query flags.
            switch (request.ResourceType)
            {
                case CosmosResourceType.Account:
                case CosmosResourceType.Database:
                case CosmosResourceType.Undefined:
                case CosmosResourceType.Collection:
                    ProcessGeneralRequest(message, request, stackTrace);
                    break;
                case CosmosResourceType.Document:
                    ProcessDocumentRequest(message, request, stackTrace);
                    break;
            }

            Publish(message);
        }

        private static void ProcessGeneralRequest(CosmosRequestMessage message, Appender.CosmosDB.Integration.CosmosRequest request, Appender.StackTraces.StackTraceInfo stackTrace)
        {
            // The list is sized to the operation count and replaces any earlier list; operations
            // keep the order they had in the request.
            message.Operations = new List<CosmosOperationMessage>(request.Operations.Count);
            // Every general operation gets the same flag pair, DoNotTryToParseStatement together
            // with CosmosRequest, whatever its operation type.
            const SqlStatementOptions options =
                SqlStatementOptions.DoNotTryToParseStatement | SqlStatementOptions.CosmosRequest;
            foreach (var operation in request.Operations)
            {
                var operationMessage = new CosmosOperationMessage
                {
                    SessionId = message.SessionId,
                    StackTrace = stackTrace,
                    OperationType = operation.OperationType,
                    OperationId = operation.Id,
                    Options = options,
                    ItemId = operation.ItemId
                };
                message.Operations.Add(operationMessage);
            }
        }

        private static void ProcessDocumentRequest(CosmosRequestMessage message, Appender.CosmosDB.Integration.CosmosRequest request, Appender.StackTraces.StackTraceInfo stackTrace)
        {
            message.Operations = new List<CosmosOperationMessage>(request.Operations.Count);
            const SqlStatementOptions optionFlags =
                SqlStatementOptions.DoNotTryToParseStatement | SqlStatementOptions.CosmosRequest;
            foreach (var operation in request.Operations)
            {
                var operationMessage = new CosmosOperationMessage
                {
                    SessionId = message.SessionId,
                    StackTrace = stackTrace,
                    OperationType = operation.OperationType,
                    OperationId = operation.Id,
                    Options = optionFlags,
                    ItemId = operation.ItemId,
                    Body = operation.BodyContent
                };
                // A query replaces the default pair with CosmosRequest | CosmosQuery, which drops
                // DoNotTryToParseStatement; a document read or any other non-query type keeps the
                // default pair.
                if (operation.OperationType == CosmosOperationType.Query)
                    operationMessage.Options = SqlStatementOptions.CosmosRequest | SqlStatementOptions.CosmosQuery;

                message.Operations.Add(operationMessage);
            }
        }
    }
}
