/*
 * Represents one Cosmos DB request as a Statement, adding operation and resource type, address,
 * database, collection, headers, status, charge and body. CosmosSession fills in the request
 * fields when the request arrives and the response fields when its response arrives, then calls
 * RaiseOperationCompleted. CreateSnapshot copies the current state, and Equals and GetHashCode
 * compare operations by request shape rather than by identity.
 */
using System;
using System.Linq;
using System.Net;
using HibernatingRhinos.Profiler.Appender.CosmosDB.Integration;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Bridge.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos
{
    public class CosmosRequestOperation : Statement
    {
        public CosmosOperationType OperationType { get; set; }
        public string ItemId { get; set; }
        public CosmosResourceType ResourceType { get; set; }
        public CosmosProtocol Protocol { get; set; }
        public string ResourceAddress { get; set; }
        public double? RequestCharge { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public string DatabaseName { get; set; }
        public string CollectionName { get; set; }
        public CosmosRequestHeaders RequestHeaders { get; set; }
        public CosmosResponseHeaders ResponseHeaders { get; set; }
        public CosmosClientDiagnosticStatistics ClientDiagnosticStatistics { get; set; }
        public bool IsBatchOperation { get; set; }

        /// <summary>
        /// Both alias the base ShortSql and FormattedSql storage, so writing either name changes
        /// the other and what CreateSnapshot reports.
        /// </summary>
        public string ShortRequestInfo { get { return ShortSql; } set { ShortSql = value; } }
        public string FormattedRequestInfo { get { return FormattedSql; } set { FormattedSql = value; } }

        public string Body { get; set; }

        /// <summary>
        /// Alerts, CountOfRows and Tables are copied to new arrays, so later additions don't reach
        /// the snapshot. Parameters are capped at 50, e.g. 80 parameters give 50; Position fills
        /// both SessionStatementCount and Position, and Timestamp comes from SessionId.
        /// </summary>
        public override StatementSnapshot CreateSnapshot()
        {
            return new CosmosRequestOperationSnapshot
            {
                Alerts = Alerts.ToArray(),
                CountOfRows = CountOfRows.ToArray(),
                IsCached = Options.HasFlag(SqlStatementOptions.Cached),
                IsDDL = Options.HasFlag(SqlStatementOptions.DDL),
                IsTransaction = IsTransaction,
                IsSelectStatement = IsSelectStatement,
                CanExecuteQuery = CanExecuteQuery,
                Duration = Duration,
                RawSql = RawSql,
                FormattedSql = FormattedSql,
                ShortSql = ShortSql,
                OrmError = OrmError,
                ErrorSolution = ErrorSolution,
                Prefix = Prefix,
                Parameters = Parameters.Take(50).ToArray(),
                StackTrace = StackTrace,
                Timestamp = SessionId.Timestamp,
                Url = Url,
                StarColor = StarColor,
                StatementId = InternalId,
                SessionId = InternalSessionId,
                SessionStatementCount = Position,
                Position = Position,
                Tables = Tables.ToArray(),
                ItemId = ItemId,
                OperationType = OperationType,
                Body = Body,
                ResourceType = ResourceType,
                ResponseHeaders = ResponseHeaders,
                Protocol = Protocol,
                ResourceAddress = ResourceAddress,
                RequestCharge = RequestCharge,
                StatusCode = StatusCode,
                StatusDescription = StatusDescription,
                DatabaseName = DatabaseName,
                CollectionName = CollectionName,
                RequestHeaders = RequestHeaders,
                IsBatchOperation = IsBatchOperation,
                ClientDiagnosticStatistics = ClientDiagnosticStatistics
            };
        }

        /// <summary>
        /// The empty starting handler means raising the event with no outside subscriber does
        /// nothing.
        /// </summary>
        public event Action<CosmosRequestOperation> OperationCompleted = _ => { };

        public void RaiseOperationCompleted()
        {
            OperationCompleted?.Invoke(this);
        }

        /// <summary>
        /// True only for a Query operation with non-empty RawSql and no continuation token. A
        /// request that carries a token, such as a later page of a query, returns false, as does
        /// the Batch umbrella operation. RequestHeaders must be set before a Query operation is
        /// checked.
        /// </summary>
        public override bool ShouldCountByRawQuery()
        {
            if (OperationType != CosmosOperationType.Query)
                return false;
            if (!string.IsNullOrEmpty(RequestHeaders.ContinuationToken))
                return false;
            if (string.IsNullOrEmpty(RawSql))
                return false;
            return true;
        }

        /// <summary>
        /// Null and other types are unequal; otherwise the typed overload decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as CosmosRequestOperation;
            return other != null && Equals(other);
        }

        /// <summary>
        /// Compares request shape only, not Id, timing or response. Two separate requests with the
        /// same protocol, address, types, database, collection, body, request texts and ItemId are
        /// therefore equal.
        /// </summary>
        protected bool Equals(CosmosRequestOperation other)
        {
            return Protocol == other.Protocol &&
                   ResourceAddress == other.ResourceAddress &&
                   ResourceType == other.ResourceType &&
                   OperationType == other.OperationType &&
                   DatabaseName == other.DatabaseName &&
                   DatabaseName == other.DatabaseName &&
                   CollectionName == other.CollectionName &&
                   Body == other.Body &&
                   ShortRequestInfo == other.ShortRequestInfo &&
                   FormattedRequestInfo == other.FormattedRequestInfo &&
                   ItemId == other.ItemId;
        }

        /// <summary>
        /// Hashes the fields Equals compares except Protocol, so equal operations still hash alike;
        /// a field added here must also be compared in Equals. The unchecked block lets the 397
        /// multiplications wrap on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (ResourceAddress != null ? ResourceAddress.GetHashCode() : 0);
                // With a null ResourceAddress the hash starts at 0, so after this step it is just
                // (int)ResourceType.
                hashCode = (hashCode * 397) ^ (int)ResourceType;
                hashCode = (hashCode * 397) ^ (int)OperationType;
                hashCode = (hashCode * 397) ^ (DatabaseName != null ? DatabaseName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CollectionName != null ? CollectionName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Body != null ? Body.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ShortRequestInfo != null ? ShortRequestInfo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FormattedRequestInfo != null ? FormattedRequestInfo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ItemId != null ? ItemId.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
