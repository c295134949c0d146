using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace HibernatingRhinos.Profiler.Integration
{
    class Namespace
    {
        public const string Value = "http://reports.hibernatingrhinos.com/EntityFramework.Profiler/2020/05";
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("report", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Report {
        
        private Session[] sessionsField;
        
        private Query[] uniqueQueriesField;
        
        private Query[] expensiveQueriesField;
        
        private Method[] queriesByMethodField;
        
        private Url[] queriesByUrlField;
        
        private OverallUsage overallUsageField;
        
        private IsolationLevel[] queriesByIsolationLevelField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("session", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("sessions")]
        public Session[] Sessions {
            get {
                return this.sessionsField;
            }
            set {
                this.sessionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("query", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("unique-queries")]
        public Query[] UniqueQueries {
            get {
                return this.uniqueQueriesField;
            }
            set {
                this.uniqueQueriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("query", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("expensive-queries")]
        public Query[] ExpensiveQueries {
            get {
                return this.expensiveQueriesField;
            }
            set {
                this.expensiveQueriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("method", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("queries-by-method")]
        public Method[] QueriesByMethod {
            get {
                return this.queriesByMethodField;
            }
            set {
                this.queriesByMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("url", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("queries-by-url")]
        public Url[] QueriesByUrl {
            get {
                return this.queriesByUrlField;
            }
            set {
                this.queriesByUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("overall-usage")]
        public OverallUsage OverallUsage {
            get {
                return this.overallUsageField;
            }
            set {
                this.overallUsageField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("query", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("queries-by-isolation-level")]
        public IsolationLevel[] QueriesByIsolationLevel {
            get {
                return this.queriesByIsolationLevelField;
            }
            set {
                this.queriesByIsolationLevelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("session", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Session {
        
        private Query[] queriesField;
        
        private string nameField;
        
        private string statementCountField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("query", typeof(Query), IsNullable=false)]
        [System.Xml.Serialization.XmlArray("queries")]
        public Query[] Queries {
            get {
                return this.queriesField;
            }
            set {
                this.queriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("name")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer", AttributeName="statementCount")]
        public string StatementCount {
            get {
                return this.statementCountField;
            }
            set {
                this.statementCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("query", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Query {
        
        private Duration durationField;
        
        private string averageDurationField;
        
        private string countField;
        
        private string shortSqlField;
        
        private string formattedSqlField;
        
        private Alert[] alertsField;
        
        private bool isCachedField;
        
        private bool idDdlField;
        
        private string queryIdField;

        private int[] rowCountField;

        [System.Xml.Serialization.XmlElement("duration")]
        public Duration Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("average-duration")]
        public string AverageDuration {
            get {
                return this.averageDurationField;
            }
            set {
                this.averageDurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer", AttributeName="count")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("short-sql")]
        public string ShortSql {
            get {
                return this.shortSqlField;
            }
            set {
                this.shortSqlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("formatted-sql")]
        public string FormattedSql {
            get {
                return this.formattedSqlField;
            }
            set {
                this.formattedSqlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("alerts")]
        public Alert[] Alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("is-cached")]
        public bool IsCached {
            get {
                return this.isCachedField;
            }
            set {
                this.isCachedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("is-ddl")]
        public bool IdDdl {
            get {
                return this.idDdlField;
            }
            set {
                this.idDdlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("query-id")]
        public string QueryId {
            get {
                return this.queryIdField;
            }
            set {
                this.queryIdField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("row-count")]
        [System.Xml.Serialization.XmlArray("row-counts")]
        public int[] RowCount
        {
            get
            {
                return this.rowCountField;
            }
            set
            {
                this.rowCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("alert", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Alert {
        
        private string helpTopicField;
        
        private string severityField;
        
        private string titleField;
        
        private string countField;
        
        [System.Xml.Serialization.XmlAttribute("help-topic")]
        public string HelpTopic {
            get {
                return this.helpTopicField;
            }
            set {
                this.helpTopicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("severity")]
        public string Severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("title")]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("count")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("duration", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Duration {
        
        private string databaseOnlyField;
        
        private string withMaterializationField;
        
        [System.Xml.Serialization.XmlAttribute("database-only")]
        public string DatabaseOnly {
            get {
                return this.databaseOnlyField;
            }
            set {
                this.databaseOnlyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute("with-materialization")]
        public string WithMaterialization {
            get {
                return this.withMaterializationField;
            }
            set {
                this.withMaterializationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("method", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Method {
        
        private Query[] queryField;
        
        private string fullNameField;
        
        private string statementCountField;
        
        [System.Xml.Serialization.XmlElement("query")]
        public Query[] Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("full-name")]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer", AttributeName="statement-count")]
        public string StatementCount {
            get {
                return this.statementCountField;
            }
            set {
                this.statementCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("url", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Url {
        
        private Query[] queryField;
        
        private string statementCountField;

        private string uriField;
        
        [System.Xml.Serialization.XmlElement("query")]
        public Query[] Queries {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer", AttributeName="statement-count")]
        public string StatementCount {
            get {
                return this.statementCountField;
            }
            set {
                this.statementCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="anyURI", AttributeName="url")]
        public string Uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("overall-usage", Namespace= Namespace.Value, IsNullable=false)]
    public partial class OverallUsage {
        
        private Entity[] aggregatedEntitiesField;
        
        private Alert[] aggregatedAlertsField;
        
        private decimal averageEntitiesLoadedPerSessionField;
        
        private decimal averageQueryRowCountField;
        
        private decimal averageStatementsPerSessionField;
        
        private string countOfSessionsField;
        
        private string numberOfAlertsField;
        
        private string numberOfEntitiesTypesField;
        
        private string numberOfTransactionCommitsField;
        
        private string numberOfTransactionRollbacksField;
        
        private string numberOfTransactionsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("entity", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("aggregated-entities")]
        public Entity[] AggregatedEntities {
            get {
                return this.aggregatedEntitiesField;
            }
            set {
                this.aggregatedEntitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alert", IsNullable=false)]
        [System.Xml.Serialization.XmlArray("aggregated-alerts")]
        public Alert[] AggregatedAlerts {
            get {
                return this.aggregatedAlertsField;
            }
            set {
                this.aggregatedAlertsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("average-entities-loaded-per-session")]
        public decimal AverageEntitiesLoadedPerSession {
            get {
            return this.averageEntitiesLoadedPerSessionField;
            }
            set {
                this.averageEntitiesLoadedPerSessionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("average-query-row-count")]
        public decimal AverageQueryRowCount {
            get {
                return this.averageQueryRowCountField;
            }
            set {
                this.averageQueryRowCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("average-statements-per-session")]
        public decimal AverageStatementsPerSession {
            get {
                return this.averageStatementsPerSessionField;
            }
            set {
                this.averageStatementsPerSessionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("count-of-sessions", DataType="integer")]
        public string CountOfSessions {
            get {
                return this.countOfSessionsField;
            }
            set {
                this.countOfSessionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("number-of-alerts", DataType="integer")]
        public string NumberOfAlerts {
            get {
                return this.numberOfAlertsField;
            }
            set {
                this.numberOfAlertsField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("number-of-entities-types", DataType="integer")]
        public string NumberOfEntitiesTypes {
            get {
                return this.numberOfEntitiesTypesField;
            }
            set {
                this.numberOfEntitiesTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("number-of-transaction-commits", DataType="integer")]
        public string NumberOfTransactionCommits {
            get {
                return this.numberOfTransactionCommitsField;
            }
            set {
                this.numberOfTransactionCommitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("number-of-transaction-rollbacks", DataType="integer")]
        public string NumberOfTransactionRollbacks {
            get {
                return this.numberOfTransactionRollbacksField;
            }
            set {
                this.numberOfTransactionRollbacksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("number-of-transactions", DataType="integer")]
        public string NumberOfTransactions {
            get {
                return this.numberOfTransactionsField;
            }
            set {
                this.numberOfTransactionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("entity", Namespace= Namespace.Value, IsNullable=false)]
    public partial class Entity {
        
        private decimal averagePerSessionField;
        
        private string nameField;
        
        private string totalField;
        
        [System.Xml.Serialization.XmlAttribute("average-per-session")]
        public decimal AveragePerSession {
            get {
                return this.averagePerSessionField;
            }
            set {
                this.averagePerSessionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("name")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute(DataType="integer", AttributeName="total")]
        public string Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = Namespace.Value)]
    [System.Xml.Serialization.XmlRootAttribute("isolation-level", Namespace= Namespace.Value, IsNullable=false)]
    public partial class IsolationLevel {
        
        private Query[] queryField;
        
        private string levelField;
        
        private string statementCountField;
        
        [System.Xml.Serialization.XmlElement("query")]
        public Query[] Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute("isolation-level")]
        public string Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer", AttributeName="statement-count")]
        public string StatementCount {
            get {
                return this.statementCountField;
            }
            set {
                this.statementCountField = value;
            }
        }
    }
}
