using System;

namespace HibernatingRhinos.Profiler.BackEnd
{
	/// <summary>
	/// One kind of alert a rule attaches to a statement: its title (placeholders such as
	/// [[session]] are translated for the current profile when shown), how severe it is and the
	/// help topic (the slug of its "learn" page, which also groups alerts in the reports).
	/// </summary>
	public class AlertInformation : IComparable<AlertInformation>, IComparable
	{
		public string Title { get; set; }
		public Severity Severity { get; set; }
		public string HelpTopic { get; set; }

		public AlertInformation()
		{
		}

		public AlertInformation(string title, Severity severity, string helpTopic)
		{
			Title = title;
			Severity = severity;
			HelpTopic = helpTopic;
		}

		/// <summary>
		/// Reports list alerts by title.
		/// </summary>
		public int CompareTo(AlertInformation other)
		{
			if (other == null)
				return 1;
			return string.CompareOrdinal(Title, other.Title);
		}

		int IComparable.CompareTo(object obj)
		{
			return CompareTo(obj as AlertInformation);
		}

		public override string ToString()
		{
			return Severity + ": " + Title;
		}

		public static readonly AlertInformation CrossThreadSessionUsage = new AlertInformation("Using a single [[session]] in multiple threads is likely a bug", Severity.Warning, "CrossThreadSessionUsage");
		public static readonly AlertInformation DataBindingQueries = new AlertInformation("Queries and data binding shouldn't be mixed", Severity.Warning, "DataBindingQueries");
		public static readonly AlertInformation ErrorDetected = new AlertInformation("An error was detected", Severity.Warning, "ErrorDetected");
		public static readonly AlertInformation ErrorDetectedSeeNextStatement = new AlertInformation("An error was detected, see the next [[statement]]", Severity.Warning, "ErrorDetected");
		public static readonly AlertInformation ExcessiveNumberOfRowsSuggestion = new AlertInformation("Excessive number of rows returned", Severity.Suggestion, "ExcessiveNumberOfRows");
		public static readonly AlertInformation ExcessiveNumberOfRowsWarning = new AlertInformation("Excessive number of rows returned", Severity.Warning, "ExcessiveNumberOfRows");
		public static readonly AlertInformation LargeNumberOfWrites = new AlertInformation("Large number of individual writes", Severity.Warning, "LargeNumberOfWrites");
		public static readonly AlertInformation MultipleSessionsInTheSameRequest = new AlertInformation("Using more than one [[session]] per request", Severity.Suggestion, "MultipleSessionsInTheSameRequest");
		public static readonly AlertInformation MultipleWriteSessionsInTheSameRequest = new AlertInformation("Different [[sessions]] are used to write to the database in the same request", Severity.Warning, "MultipleWriteSessionsInTheSameRequest");
		public static readonly AlertInformation QueriesFromViews = new AlertInformation("Queries from views", Severity.Warning, "QueriesFromViews");
		public static readonly AlertInformation SelectNPlusOne = new AlertInformation("SELECT N+1", Severity.Warning, "SelectNPlusOne");
		public static readonly AlertInformation SelectNPlusOneInTheSameRequest = new AlertInformation("SELECT N+1 in the same request", Severity.Warning, "SelectNPlusOne");
		public static readonly AlertInformation SuperfluousManyToOneUpdate = new AlertInformation("Superfluous <many-to-one> update - use inverse='true'", Severity.Suggestion, "SuperfluousManyToOneUpdate");
		public static readonly AlertInformation TooManyCacheCallsInTheSameRequest = new AlertInformation("Too many cache calls in the same request", Severity.Warning, "TooManyCacheCalls");
		public static readonly AlertInformation TooManyCachedCalls = new AlertInformation("Too many cache calls per [[session]]", Severity.Warning, "TooManyCacheCalls");
		public static readonly AlertInformation TooManyDatabaseCalls = new AlertInformation("Too many database calls per [[session]]", Severity.Warning, "TooManyDatabaseCalls");
		public static readonly AlertInformation TooManyDatabaseCallsInTheSameRequest = new AlertInformation("Too many database calls in the same request", Severity.Warning, "TooManyDatabaseCalls");
		public static readonly AlertInformation TooManyExpressionsPerWhereClause = new AlertInformation("Too many expressions per where clause", Severity.Warning, "TooManyExpressionsPerWhereClause");
		public static readonly AlertInformation TooManyJoins = new AlertInformation("Too many joins", Severity.Suggestion, "TooManyJoins");
		public static readonly AlertInformation TooManyNestingSelect = new AlertInformation("Too many nesting select statements", Severity.Warning, "TooManyNestingSelect");
		public static readonly AlertInformation TooManyTables = new AlertInformation("Too many tables in selected statement", Severity.Warning, "TooManyTables");
		public static readonly AlertInformation TooManyWhereClauses = new AlertInformation("Too many where clauses in statement", Severity.Warning, "TooManyWhereClauses");
		public static readonly AlertInformation TransactionDisposedWithoutRollback = new AlertInformation("Transaction disposed without explicit rollback / commit", Severity.Warning, "TransactionDisposedWithoutRollback");
		public static readonly AlertInformation UnboundedResultSet = new AlertInformation("Unbounded result set", Severity.Warning, "UnboundedResultSet");
		public static readonly AlertInformation UseOfImplicitTransactionIsDiscouragedSuggestion = new AlertInformation("Use of implicit transactions is discouraged", Severity.Suggestion, "UseOfImplicitTransactionIsDiscouraged");
		public static readonly AlertInformation UseOfImplicitTransactionIsDiscouragedWarning = new AlertInformation("Use of implicit transactions is discouraged", Severity.Warning, "UseOfImplicitTransactionIsDiscouraged");

		/// <summary>
		/// The title names the parameters whose type differs from their column's, e.g. "[Name]".
		/// </summary>
		public static AlertInformation ColumnTypeMismatch(string columns)
		{
			return new AlertInformation("Column type mismatch " + columns, Severity.Warning, "ColumnTypeMismatch");
		}

		/// <summary>
		/// Alerts of the document-database rules.
		/// </summary>
		public static class Cosmos
		{
			public static readonly AlertInformation ConflictStatusCode = new AlertInformation("Conflict (409) returned", Severity.Warning, "CosmosConflictStatusCode");
			public static readonly AlertInformation ContainsFunctionUsage = new AlertInformation("CONTAINS does not utilize the index", Severity.Suggestion, "CosmosContainsFunctionUsage");
			public static readonly AlertInformation EntityTooLargeStatusCode = new AlertInformation("Request entity too large (413) returned", Severity.Warning, "CosmosEntityTooLargeStatusCode");
			public static readonly AlertInformation FavorQueriesWithPartitionKey = new AlertInformation("Favor queries with a partition key", Severity.Suggestion, "CosmosFavorQueriesWithPartitionKey");
			public static readonly AlertInformation LowIndexUtilizationRatio = new AlertInformation("Low index utilization ratio", Severity.Suggestion, "CosmosLowIndexUtilizationRatio");
			public static readonly AlertInformation MathematicalSystemFunctionThatDoesNotUtilizeIndex = new AlertInformation("Mathematical system function does not utilize the index", Severity.Suggestion, "CosmosSystemFunctionThatDoesNotUtilizeIndex");
			public static readonly AlertInformation NonSuccessfulResponseStatusCode = new AlertInformation("Request was not successful", Severity.Warning, "CosmosNonSuccessfulResponseStatusCode");
			public static readonly AlertInformation ProvidePartitionKeyExplicitly = new AlertInformation("Provide the partition key explicitly", Severity.Suggestion, "CosmosProvidePartitionKeyExplicitly");
			public static readonly AlertInformation RequestRateTooLargeStatusCode = new AlertInformation("Request rate too large (429) returned", Severity.Warning, "CosmosRequestRateTooLargeStatusCode");
			public static readonly AlertInformation RequestTimeoutStatusCode = new AlertInformation("Request timeout (408) returned", Severity.Warning, "CosmosRequestTimeoutStatusCode");
			public static readonly AlertInformation RetryWithStatusCode = new AlertInformation("Retry with (449) returned", Severity.Warning, "CosmosRetryWithStatusCode");
			public static readonly AlertInformation StringSystemFunctionThatDoesNotUtilizeIndex = new AlertInformation("String system function does not utilize the index", Severity.Suggestion, "CosmosSystemFunctionThatDoesNotUtilizeIndex");
			public static readonly AlertInformation UpperLowerFunctionUsage = new AlertInformation("UPPER / LOWER does not utilize the index", Severity.Suggestion, "CosmosUpperLowerFunctionUsage");
			public static readonly AlertInformation ZeroIndexUtilizationRatio = new AlertInformation("Query does not utilize the index", Severity.Warning, "CosmosZeroIndexUtilizationRatio");
		}
	}
}
