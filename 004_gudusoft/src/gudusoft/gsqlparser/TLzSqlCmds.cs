/*
 * Builds a lookup table of SQL command rows for the Access dialect, each row holding a statement
 * type, an integer and up to four words. InitAccessCmds resets the Access counter, then makes one
 * AddAccessCmds call per row, so the table's order is exactly the call order. AddAccessCmds grows
 * the static AccessCmds array by one slot, fills that slot, and advances AccessCmdsCurrentCount,
 * which keeps the counter equal to the array length. The arrays and counters are static, so every
 * instance shares them, and each dialect has its own array-and-counter pair. InitAccessCmds has to
 * run before AccessCmds is read.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.lzdbcmds")]
	internal partial class TLzSqlCmds : IDisposable
	{
		/// <summary>
		/// Per-instance statement type. The table-building methods here work only on the static
		/// members and never touch it.
		/// </summary>
		internal TSqlStatementType gNewSqlStatementType;

		/// <summary>
		/// Command tables, one per dialect. They are static, so a table filled once is seen by
		/// every instance. Each array is grown one row at a time rather than allocated at a fixed
		/// size, so its length follows the matching counter below.
		/// </summary>
		internal static TLzSqlCmd[] MssqlCmds;
		internal static TLzSqlCmd[] OracleCmds;
		internal static TLzSqlCmd[] DB2Cmds;
		internal static TLzSqlCmd[] MySQLCmds;
		internal static TLzSqlCmd[] AccessCmds;
		internal static TLzSqlCmd[] MdxCmds;

		/// <summary>
		/// Counters paired with the arrays above. Each holds how many rows have been appended,
		/// which is also the index the next append writes to. For Access, InitAccessCmds sets it to
		/// 0 and AddAccessCmds increments it after each write.
		/// </summary>
		internal static int AccessCmdsCurrentCount;
		internal static int MssqlCmdsCurrentCount;
		internal static int OracleCmdsCurrentCount;
		internal static int DB2CmdsCurrentCount;
		internal static int MySQLCmdsCurrentCount;
		internal static int MdxCmdsCurrentCount;

		/// <summary>
		/// Per-instance disposal flag. The command tables are static and shared, so they are not
		/// part of any one instance's state.
		/// </summary>
		protected internal bool Disposed_;


		/// <summary>
		/// Rebuilds the Access table from scratch. It resets the counter but does not clear the
		/// array; the first AddAccessCmds call then resizes AccessCmds to length 1, which drops
		/// rows left by an earlier run before slot 0 is overwritten. After the 213 calls below, the
		/// counter and AccessCmds.Length are both 213. Calling it again repeats the build instead
		/// of appending a second copy of the rows.
		/// </summary>
		[TMethodAttribute(0x04)]
		internal static void InitAccessCmds(yb Self)
		{
			// This must come first. AddAccessCmds uses the counter both as the write index and to
			// size the array, so a leftover value would append after the old rows instead of
			// starting over at index 0.
			AccessCmdsCurrentCount = 0;
            // Each call appends one row: the statement type, an integer shared by runs of related
            // rows, and four word slots, with "" in the unused ones. This row and the next map two
            // different word lists to the same type, so one type can be reached through several
            // rows.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAddSignature, 428, "counter", "signature", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAddSignature, 428, "signature", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterApplicationRole, 426, "application", "role", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterAssembly, 426, "assembly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterAsymmetricKey, 426, "asymmetric", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterAuthorization, 426, "authorization", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterCertificate, 426, "certificate", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterCredential, 426, "credential", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterDatabase, 426, "database", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterEndpoint, 426, "endpoint", "", "", "");
            // These two rows share both their first word and their integer, so only the second
            // word tells sstMssqlAlterFulltextCatalog apart from sstMssqlAlterFulltextIndex.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterFulltextCatalog, 426, "fulltext", "catalog", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterFulltextIndex, 426, "fulltext", "index", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterFunction, 426, "function", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterIndex, 426, "index", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterLogin, 426, "login", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterMasterKey, 426, "master", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterMessageType, 426, "message", "type", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterPartitionFunction, 426, "partition", "function", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterPartitionScheme, 426, "partition", "scheme", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterProcedure, 426, "proc", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterProcedure, 426, "procedure", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterQueue, 426, "queue", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterRemoteServiceBinding, 426, "remote", "service", "binding", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterRole, 426, "role", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterRoute, 426, "route", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterSchema, 426, "schema", "", "", "");
            // The second word here is a single space, not "", so this slot holds a different value
            // from the empty slots around it. The next row begins with the same first word and
            // fills two more slots.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterService, 426, "service", " ", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterServiceMasterKey, 426, "service", "master", "key", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterSymmetricKey, 426, "symmetric", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstAlterTable, 426, "table", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterTrigger, 426, "trigger", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterUser, 426, "user", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterView, 426, "view", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlAlterXmlSchemaCollection, 426, "xml", "schema", "collection", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBackupDatabase, 431, "database", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBackupCertificate, 431, "certificate", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBackupLog, 431, "log", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBackupMasterKey, 431, "master", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBackupServiceMasterKey, 431, "service", "master", "key", "");
            // Every row with 351 differs from the others only by its words. "tran" and
            // "transaction" both lead to sstMssqlBeginTran, so aliases are kept as separate rows,
            // not as one row with alternatives.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBeginCatch, 351, "catch", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBeginConversationTimer, 351, "conversation", "timer", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBeginDialog, 351, "dialog", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBeginDistributed, 351, "distributed", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBeginTran, 351, "tran", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBeginTran, 351, "transaction", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBeginTry, 351, "try", "", "", "");
            // This row has all four word slots empty. Only the statement type and the integer are
            // filled in, and many single-keyword rows below follow the same pattern.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBreak, 432, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlBulkInsert, 433, "insert", "", "", "");
            // Several rows put a single space in the first word slot instead of "". Apart from
            // this one, each such row has companion rows with the same integer that carry a real
            // word in that slot.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCheckPoint, 518, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlClose, 429, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCloseSymmetricKey, 429, "all", "symmetric", "keys", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCloseMasterKey, 429, "master", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCloseSymmetricKey, 429, "symmetric", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCommit, 419, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCommit, 419, "work", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCommit, 419, "tran", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCommit, 419, "transaction", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlContinue, 430, "", "", "", "");
            // Every row whose type name contains Create uses 307, and every sstMssqlDrop row
            // further down uses 314. The words then pick the exact type within each run.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateAggregate, 307, "aggregate", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateApplicationRole, 307, "application", "role", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateAssembly, 307, "assembly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateAsymmetricKey, 307, "asymmetric", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateCertificate, 307, "certificate", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateIndex, 307, "clustered", "index", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateContract, 307, "contract", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateCredential, 307, "credential", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateDatabase, 307, "database", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateDefault, 307, "default", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateEndpoint, 307, "endpoint", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateEventNotification, 307, "event", "notification", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateFulltextCatalog, 307, "fulltext", "catalog", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateFulltextIndex, 307, "fulltext", "index", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateFunction, 307, "function", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateIndex, 307, "index", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateLogin, 307, "login", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateMasterKey, 307, "master", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateMessageType, 307, "message", "type", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateIndex, 307, "nonclustered", "index", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreatePartitionFunction, 307, "partition", "function", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreatePartitionScheme, 307, "partition", "scheme", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateProcedure, 307, "proc", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateProcedure, 307, "procedure", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateQueue, 307, "queue", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateRemoteServiceBinding, 307, "remote", "service", "binding", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateRole, 307, "role", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateRoute, 307, "route", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateRule, 307, "rule", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateSchema, 307, "schema", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateService, 307, "service", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateStatistics, 307, "statistics", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateSymmetricKey, 307, "symmetric", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateSynonym, 307, "synonym", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateTable, 307, "table", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateTrigger, 307, "trigger", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateType, 307, "type", "", "", "");
            // CREATE INDEX is spread across several rows: "index" alone, "clustered",
            // "nonclustered", "unique", and "unique" with either of the first two. All of them map
            // to sstCreateIndex under 307.
            AddAccessCmds(Self, TSqlStatementType.sstCreateIndex, 307, "unique", "clustered", "index", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateIndex, 307, "unique", "index", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateIndex, 307, "unique", "nonclustered", "index", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateUser, 307, "user", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstCreateView, 307, "view", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlCreateXmlSchemaCollection, 307, "xml", "schema", "collection", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDBCC, 434, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDeallocate, 435, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDeclare, 315, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstDelete, 303, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDeny, 436, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDisableTrigger, 437, "trigger", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropAggregate, 314, "aggregate", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropApplicationRole, 314, "application", "role", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropAssembly, 314, "assembly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropAsymmetricKey, 314, "asymmetric", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropCertificate, 314, "certificate", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropContract, 314, "contract", "", "", "");
            // The signature word lists ("counter signature" and "signature") appear under both 428
            // and 314. The same words map to the add or the drop type depending only on the
            // integer.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropSignature, 314, "counter", "signature", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropCredential, 314, "credential", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropDatabase, 314, "database", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropDefault, 314, "default", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropEndpoint, 314, "endpoint", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropEventNotification, 314, "event", "notification", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropFulltextCatalog, 314, "fulltext", "catalog", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropFulltextIndex, 314, "fulltext", "index", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropFunction, 314, "function", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropindex, 314, "index", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropLogin, 314, "login", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropMasterKey, 314, "master", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropMessageType, 314, "message", "type", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropPartitionFunction, 314, "partition", "function", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropPartitionScheme, 314, "partition", "scheme", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropProcedure, 314, "proc", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropProcedure, 314, "procedure", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropqueue, 314, "queue", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropRemoteServiceBinding, 314, "remote", "service", "binding", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropRole, 314, "role", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropRoute, 314, "route", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropRule, 314, "rule", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropSchema, 314, "schema", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropService, 314, "service", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropSignature, 314, "signature", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropStatistics, 314, "statistics", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropSymmetricKey, 314, "symmetric", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropSynonym, 314, "synonym", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropTable, 314, "table", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropTrigger, 314, "trigger", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropType, 314, "type", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropUser, 314, "user", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropView, 314, "view", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlDropXmlSchemaCollection, 314, "xml", "schema", "collection", "");
            // The rows are not strictly sorted by word or by type. This If row sits between the
            // drop rows and the enable row, so nothing should assume a sorted table.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlIf, 305, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlEnableTrigger, 438, "trigger", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlEndConversation, 313, "conversation", "", "", "");
            // The Exec and ExecuteAs rows are repeated under 439 and 440 with identical word
            // lists. Within each pair, the integer is the only difference.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExec, 439, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 439, "as", "caller", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 439, "as", "login", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 439, "as", "user", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExec, 440, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 440, "as", "caller", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 440, "as", "login", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 440, "as", "user", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlFetch, 334, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlGo, 463, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlGoto, 441, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlGrant, 423, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstInsert, 302, "", "", "", "");
            // These two Kill rows differ only in "" versus " " as the first word, and both are
            // stored because AddAccessCmds never checks for repeats. The row after them starts
            // with "kill" and is the only row here that fills all four word slots.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlKill, 442, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlKill, 442, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlKillQueryNotificationSubscription, 442, "kill", "query", "notification", "subscription");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlKillStats, 442, "stats", "", "", "");
            // Not every row uses a type named for Mssql or Access. This Sybase-named type and
            // generic ones such as sstSelect, sstInsert, sstDelete, sstUpdate and sstMerge are in
            // the table as well.
            AddAccessCmds(Self, TSqlStatementType.sstSybaseLockTable, 296, "table", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlMoveConversation, 445, "conversation", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMerge, 418, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlOpen, 443, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlOpenMasterKey, 443, "master", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlOpenSymmetricKey, 443, "symmetric", "key", "", "");
            // One of the two rows whose type name carries the Access prefix; the other is
            // sstAccessTransform further down.
            AddAccessCmds(Self, TSqlStatementType.sstAccessParameters, 530, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlPrint, 446, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRaiserror, 447, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlReadtext, 448, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlReceive, 449, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlReconfigure, 450, "", "", "", "");
            // All restore rows share 451. Each one picks its type through one to three words, and
            // "master key" and "service master key" lead to different types.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreDatabase, 451, "database", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreFilelistOnly, 451, "filelistonly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreHeaderonly, 451, "headeronly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreLabelonly, 451, "labelonly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreLog, 451, "log", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreMasterKey, 451, "master", "key", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreRewindonly, 451, "rewindonly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreServiceMasterKey, 451, "service", "master", "key", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRestoreVerifyonly, 451, "verifyonly", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlReturn, 427, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRevert, 517, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRevoke, 422, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRollback, 420, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRollback, 420, "tran", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRollback, 420, "transaction", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlRollback, 420, "work", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlSaveTran, 444, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlSaveTran, 444, "tran", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlSaveTran, 444, "transaction", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstSelect, 301, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlSendOnConversation, 452, "on", "conversation", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlSet, 325, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlSetuser, 453, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlShutdown, 454, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlTruncateTable, 424, "table", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstAccessTransform, 529, "", "", "", "");
            // sstUpdate and sstMssqlUpdateStatistics share 304. They are told apart only by " "
            // versus "statistics" in the first word slot.
            AddAccessCmds(Self, TSqlStatementType.sstUpdate, 304, " ", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlUpdateStatistics, 304, "statistics", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlUpdatetext, 457, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlUse, 458, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlWaitfor, 459, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlWhile, 460, "", "", "", "");
            AddAccessCmds(Self, TSqlStatementType.sstMssqlWithXmlnamespaces, 311, "xmlnamespaces", "", "", "");
            // This is the final row. After it the counter reaches 213, matching AccessCmds.Length.
            AddAccessCmds(Self, TSqlStatementType.sstMssqlWritetext, 461, "", "", "", "");
		}


		/// <summary>
		/// Appends one row at index AccessCmdsCurrentCount. It does no validation and no duplicate
		/// check, so any integer and any strings, null included, are stored exactly as passed. The
		/// DefaultParameterValue attributes record "" as the default for the word slots, but every
		/// call in InitAccessCmds passes all four explicitly.
		/// </summary>
		[TMethodAttribute(0x04)]
		internal static void AddAccessCmds(yb Self, TSqlStatementType pSqlStatementType, int pToken1, [DefaultParameterValue("")] string pToken2, [DefaultParameterValue("")] string pToken3, [DefaultParameterValue("")] string pToken4, [DefaultParameterValue("")] string pToken5)
		{
			// Array.Resize allocates a new array of length count + 1 and copies the existing rows
			// into it; if AccessCmds is still null, it creates the array instead. After a counter
			// reset, this shrinks the array to one element. Every append copies all earlier rows,
			// so the 213 appends copy 213 × 212 / 2 = 22,578 rows in total.
			Array.Resize(ref AccessCmds, AccessCmdsCurrentCount + 1);
			// The new slot sits at the old count. With the count at 0, the first row goes to index
			// 0 of an array of length 1. All five columns are written straight into that slot.
			AccessCmds[AccessCmdsCurrentCount].sqlstatementType = pSqlStatementType;
			AccessCmds[AccessCmdsCurrentCount].token1 = pToken1;
			AccessCmds[AccessCmdsCurrentCount].token2 = pToken2;
			AccessCmds[AccessCmdsCurrentCount].token3 = pToken3;
			AccessCmds[AccessCmdsCurrentCount].token4 = pToken4;
			AccessCmds[AccessCmdsCurrentCount].token5 = pToken5;
			// The counter is incremented last, so it counts only rows whose fields have been
			// written. It stays equal to AccessCmds.Length after every call, and the next call
			// writes one slot further on.
			AccessCmdsCurrentCount++;
		}
	}
}
