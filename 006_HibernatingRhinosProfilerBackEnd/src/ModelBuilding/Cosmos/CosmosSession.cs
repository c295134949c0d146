/*
 * Builds the model of one Cosmos DB session. Each request message becomes one or more
 * CosmosRequestOperation statements, queued in Operations and passed to the session, the reports
 * and the request processors. Each response is matched back by request Id and updates that
 * operation and the session's duration and charge totals. It then runs the response processors,
 * sends notifications and raises OperationCompleted. Processors named in DisabledAlerts are
 * skipped in both passes.
 */
using System;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Messages.Cosmos;
using System.Collections.Concurrent;
using System.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos
{
    public class CosmosSession : Session, IHasRequestCharge
    {
        /// <summary>
        /// Every operation of this session in arrival order; responses are looked up here.
        /// </summary>
        public ConcurrentQueue<CosmosRequestOperation> Operations = new ConcurrentQueue<CosmosRequestOperation>();

        /// <summary>
        /// modelBuilder may be omitted here, but both handlers use its Configuration, Reports,
        /// Notifications and processors, so it must be set before messages arrive.
        /// </summary>
        public CosmosSession(ReactiveModelBuilder modelBuilder = null) : base(modelBuilder)
        {
        }

        public override void HandleMessage(IHasSessionId message)
        {
            this.InvokeIfMatch<CosmosRequestMessage>(message, OnCosmosRequestMessage);
            this.InvokeIfMatch<CosmosResponseMessage>(message, OnCosmosResponseMessage);
        }

        public void OnCosmosRequestMessage(CosmosRequestMessage requestMessage)
        {
            var operations = requestMessage.Operations;
            CosmosOperationMessage umbrallaOperation = null;
            // A batch gets a synthetic Batch operation flagged DoNotTryToParseStatement, placed
            // ahead of the inner ones; it is the one the response is later applied to.
            if (requestMessage.Headers.IsBatchRequest)
            {
                umbrallaOperation = new CosmosOperationMessage
                {
                    OperationType = CosmosOperationType.Batch,
                    Options = SqlStatementOptions.DoNotTryToParseStatement | SqlStatementOptions.CosmosRequest
                };
                // Union keeps the umbrella first and, as a set union, also drops repeated
                // elements.
                operations = new[] { umbrallaOperation }.Union(operations).ToList();
            }

            foreach (var operationMessage in operations)
            {
                var operationProcessor = new CosmosOperationProcessor(operationMessage, requestMessage)
                {
                    Configuration = this.modelBuilder.Configuration,
                    StackTraceProcessor = this.modelBuilder.StackTraceProcessor
                };
                var operation = operationProcessor.Process();
                // All operations of one request share its Id, the key OnCosmosResponseMessage
                // matches on.
                operation.Id = requestMessage.RequestId;
                operation.SessionId = operationMessage.SessionId ?? this.Id;
                operation.InternalSessionId = this.InternalId;
                operation.RequestHeaders = requestMessage.Headers;
                operation.Protocol = requestMessage.Protocol;
                operation.ResourceType = requestMessage.ResourceType;
                operation.ResourceAddress = requestMessage.ResourceAddress;
                operation.DatabaseName = requestMessage.DatabaseName;
                operation.CollectionName = requestMessage.CollectionName;
                operation.RequestHeaders = requestMessage.Headers;
                operation.Url = requestMessage.Url;
                // Inner operations are flagged so the response lookup skips them.
                if (requestMessage.Headers.IsBatchRequest && operationMessage != umbrallaOperation)
                {
                    operation.IsBatchOperation = true;
                }
                this.AddStatement(operation);

                // Attached before the request processors run, so any later alert change, including
                // one they make, adds the operation to RequestsByAlert when that report exists.
                operation.OnAlertsChanged += _ =>
                {
                    this.modelBuilder.Reports.RequestsByAlert?.Add(operation);
                };

                this.Operations.Enqueue(operation);
                ProcessCosmosOperationRequestProcessors(operation);

                this.modelBuilder.Reports.AddOperation(operation);
            }
            
        }

        private void OnCosmosResponseMessage(CosmosResponseMessage message)
        {
            // The newest match wins if several operations share an Id; in a batch that is the
            // umbrella. Without a match the response is dropped and the totals stay unchanged.
            var operation = Operations.LastOrDefault(x =>
                x.Id == message.RequestId && x.IsBatchOperation == false);
            if (operation == null)
                return;
            // Totals accumulate: responses of 5 and 7 ms give 12 ms, and charges 2.5, null and 1.0
            // give 3.5, because a null charge is skipped.
            Duration = (Duration ?? TimeSpan.Zero) + message.Duration;
            if (message.Headers.RequestCharge != null)
            {
                RequestCharge = (RequestCharge ?? 0) + message.Headers.RequestCharge;
            }
            modelBuilder.Notifications.OnSessionHaveBeenChanged(this);
            // The int cast truncates: 12.7 ms becomes 12.
            operation.Duration.InDatabase = (int) message.Duration.TotalMilliseconds;
            operation.ResponseHeaders = message.Headers;
            operation.StatusCode = message.StatusCode;
            operation.StatusDescription = message.StatusDescription;
            // The operation's own charge is overwritten, null included, unlike the session total.
            operation.RequestCharge = message.Headers.RequestCharge;
            operation.ClientDiagnosticStatistics = message.ClientDiagnosticStatistics;
            if (message.Headers.ItemsCount != null)
            {
                operation.AddRowCount((int)message.Headers.ItemsCount.Value);
            }
            ProcessCosmosOperationResponseProcessors(operation);

            modelBuilder.Notifications.OnStatementHaveBeenChanged(operation);
            // Raised last so subscribers see the operation after processors and notifications.
            operation.RaiseOperationCompleted();
        }

        public double? RequestCharge { get; set; }

        protected void ProcessCosmosOperationRequestProcessors(CosmosRequestOperation operation)
        {
            this.modelBuilder.CosmosOperationProcessors
                .Where(processor => !this.modelBuilder.Configuration.DisabledAlerts.Contains(processor.Name))
                .ForEach(processor =>
                    {
                        processor.AfterSendingRequest(this, operation);
                    }
                );
        }
        protected void ProcessCosmosOperationResponseProcessors(CosmosRequestOperation operation)
        {
            this.modelBuilder.CosmosOperationProcessors
                .Where(processor => !this.modelBuilder.Configuration.DisabledAlerts.Contains(processor.Name))
                .ForEach(processor =>
                {
                    processor.AfterResponseCompleted(this, operation);
                }
                );
        }
    }
}
