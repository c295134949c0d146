/*
 * Builds a static lookup table of SQL Server statement forms for the shared TLzSqlCmds class.
 * InitMssqlCmds resets the entry count and then calls AddMssqlCmds once per statement form, in a
 * fixed order. AddMssqlCmds grows the MssqlCmds array by one slot, fills it and advances
 * MssqlCmdsCurrentCount. Each entry pairs a TSqlStatementType with an integer token code and up to
 * four following words, so several word sequences can lead to the same statement type. The two
 * static fields MssqlCmds and MssqlCmdsCurrentCount are the state the two methods share, and after
 * every append the count equals the array length.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;



namespace gudusoft.gsqlparser
{
internal partial class TLzSqlCmds : System.IDisposable
{
	/// <summary>
	/// Rebuilds the whole table from scratch. The count is reset first, so the first AddMssqlCmds
	/// call resizes MssqlCmds down to a single slot and entries from an earlier run are discarded
	/// rather than duplicated. Entries are added grouped by their integer token code, and within a
	/// group a statement type may appear under several word sequences.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	internal static void InitMssqlCmds(TLzSqlCmds.MetaTLzSqlCmds Self)
	{
		// This must come before the first append. Without it, a second call would keep appending
		// after the old entries: a table of n entries would grow to 2n, with every form listed
		// twice.
		MssqlCmdsCurrentCount = 0;
		// Two phrases, "counter signature" and bare "signature", both map to sstMssqlAddSignature
		// under the same code 428; calls here pass empty strings for the word slots they don't
		// use.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAddSignature, 428, "counter", "signature", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAddSignature, 428, "signature", "", "", "");
		// Every entry with code 426, down to the xml schema collection line, carries an Alter
		// statement type. The words that follow name the object, from one word ("assembly") up to
		// three ("remote service binding").
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterApplicationRole, 426, "application", "role", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterAssembly, 426, "assembly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterAsymmetricKey, 426, "asymmetric", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterAuthorization, 426, "authorization", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterCertificate, 426, "certificate", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterCredential, 426, "credential", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterDatabase, 426, "database", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterEndpoint, 426, "endpoint", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterFulltextCatalog, 426, "fulltext", "catalog", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterFulltextIndex, 426, "fulltext", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterFunction, 426, "function", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterIndex, 426, "index", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterLogin, 426, "login", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterMasterKey, 426, "master", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterMessageType, 426, "message", "type", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterPartitionFunction, 426, "partition", "function", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterPartitionScheme, 426, "partition", "scheme", "", "");
		// Abbreviated and full spellings are separate entries: "proc" and "procedure" both yield
		// sstMssqlAlterProcedure, and the same pair recurs in the create and drop groups.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterProcedure, 426, "proc", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterProcedure, 426, "procedure", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterQueue, 426, "queue", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterRemoteServiceBinding, 426, "remote", "service", "binding", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterRole, 426, "role", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterRoute, 426, "route", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterSchema, 426, "schema", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterService, 426, "service", " ", "", "");
		// This shares its first word with the plain "service" entry above; the extra "master" and
		// "key" words are what set sstMssqlAlterServiceMasterKey apart.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterServiceMasterKey, 426, "service", "master", "key", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterSymmetricKey, 426, "symmetric", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstAlterTable, 426, "table", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterTrigger, 426, "trigger", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterUser, 426, "user", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterView, 426, "view", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlAlterXmlSchemaCollection, 426, "xml", "schema", "collection", "");
		// The code 431 entries are the backup forms: database, certificate, log, master key and
		// service master key.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBackupDatabase, 431, "database", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBackupCertificate, 431, "certificate", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBackupLog, 431, "log", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBackupMasterKey, 431, "master", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBackupServiceMasterKey, 431, "service", "master", "key", "");
		// Code 351 covers the begin forms; "tran" and "transaction" both give sstMssqlBeginTran.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBeginCatch, 351, "catch", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBeginConversationTimer, 351, "conversation", "timer", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBeginDialog, 351, "dialog", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBeginDistributed, 351, "distributed", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBeginTran, 351, "tran", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBeginTran, 351, "transaction", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBeginTry, 351, "try", "", "", "");
		// An entry whose four word slots are all empty is identified by its token code alone, as
		// with continue, DBCC, declare and many single-keyword statements below.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBreak, 432, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlBulkInsert, 433, "insert", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCheckPoint, 518, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlClose, 429, " ", "", "", "");
		// Both "all symmetric keys" and "symmetric key" map to sstMssqlCloseSymmetricKey, so the
		// three-word and two-word forms end in one statement type.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCloseSymmetricKey, 429, "all", "symmetric", "keys", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCloseMasterKey, 429, "master", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCloseSymmetricKey, 429, "symmetric", "key", "", "");
		// Code 419 lists four commit variants that all produce sstMssqlCommit; the rollback group
		// under 420 repeats the pattern.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCommit, 419, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCommit, 419, "work", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCommit, 419, "tran", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCommit, 419, "transaction", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlContinue, 430, "", "", "", "");
		// Code 307 is the create group. It mixes dialect-specific types such as
		// sstMssqlCreateAggregate with general ones such as sstCreateDatabase, sstCreateTable and
		// sstCreateView.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateAggregate, 307, "aggregate", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateApplicationRole, 307, "application", "role", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateAssembly, 307, "assembly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateAsymmetricKey, 307, "asymmetric", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateCertificate, 307, "certificate", "", "", "");
		// Seven phrases in this group map to sstCreateIndex: clustered index, index, join index,
		// nonclustered index and the three unique variants further down.
		AddMssqlCmds(Self, TSqlStatementType.sstCreateIndex, 307, "clustered", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateContract, 307, "contract", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateCredential, 307, "credential", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateDatabase, 307, "database", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateDefault, 307, "default", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateEndpoint, 307, "endpoint", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateEventNotification, 307, "event", "notification", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateFulltextCatalog, 307, "fulltext", "catalog", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateFulltextIndex, 307, "fulltext", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateFunction, 307, "function", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateIndex, 307, "index", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateIndex, 307, "join", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateLogin, 307, "login", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateMasterKey, 307, "master", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateMessageType, 307, "message", "type", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateIndex, 307, "nonclustered", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreatePartitionFunction, 307, "partition", "function", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreatePartitionScheme, 307, "partition", "scheme", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateProcedure, 307, "proc", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateProcedure, 307, "procedure", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateQueue, 307, "queue", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateRemoteServiceBinding, 307, "remote", "service", "binding", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateRole, 307, "role", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateRoute, 307, "route", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateRule, 307, "rule", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateSchema, 307, "schema", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateService, 307, "service", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateStatistics, 307, "statistics", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateSymmetricKey, 307, "symmetric", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateSynonym, 307, "synonym", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateTable, 307, "table", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateTrigger, 307, "trigger", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateType, 307, "type", "", "", "");
		// Three-word phrases fill pToken2 through pToken4 and leave only pToken5 empty.
		AddMssqlCmds(Self, TSqlStatementType.sstCreateIndex, 307, "unique", "clustered", "index", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateIndex, 307, "unique", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateIndex, 307, "unique", "nonclustered", "index", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateUser, 307, "user", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstCreateView, 307, "view", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlCreateXmlSchemaCollection, 307, "xml", "schema", "collection", "");
		// From here on, many entries carry no words at all, one per token code, e.g. sstMssqlDBCC
		// with 434 and sstMssqlDeclare with 315.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDBCC, 434, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDeallocate, 435, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDeclare, 315, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstDelete, 303, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDeny, 436, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDisableTrigger, 437, "trigger", "", "", "");
		// Code 314 is the drop group, mirroring the create list. "counter signature" and
		// "signature" both give sstMssqlDropSignature, and "index" and "join index" both give
		// sstMssqlDropindex.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropAggregate, 314, "aggregate", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropApplicationRole, 314, "application", "role", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropAssembly, 314, "assembly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropAsymmetricKey, 314, "asymmetric", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropCertificate, 314, "certificate", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropContract, 314, "contract", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropSignature, 314, "counter", "signature", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropCredential, 314, "credential", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropDatabase, 314, "database", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropDefault, 314, "default", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropEndpoint, 314, "endpoint", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropEventNotification, 314, "event", "notification", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropFulltextCatalog, 314, "fulltext", "catalog", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropFulltextIndex, 314, "fulltext", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropFunction, 314, "function", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropindex, 314, "index", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropindex, 314, "join", "index", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropLogin, 314, "login", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropMasterKey, 314, "master", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropMessageType, 314, "message", "type", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropPartitionFunction, 314, "partition", "function", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropPartitionScheme, 314, "partition", "scheme", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropProcedure, 314, "proc", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropProcedure, 314, "procedure", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropqueue, 314, "queue", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropRemoteServiceBinding, 314, "remote", "service", "binding", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropRole, 314, "role", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropRoute, 314, "route", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropRule, 314, "rule", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropSchema, 314, "schema", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropService, 314, "service", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropSignature, 314, "signature", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropStatistics, 314, "statistics", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropSymmetricKey, 314, "symmetric", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropSynonym, 314, "synonym", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropTable, 314, "table", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropTrigger, 314, "trigger", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropType, 314, "type", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropUser, 314, "user", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropView, 314, "view", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlDropXmlSchemaCollection, 314, "xml", "schema", "collection", "");
		// sstMssqlIf sits between the drop and enable entries, so the list is not strictly sorted
		// by statement name; the order here only fixes array positions.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlIf, 305, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlEnableTrigger, 438, "trigger", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlEndConversation, 313, "conversation", "", "", "");
		// Codes 439 and 440 get identical word lists: a plain exec entry and three "as" forms for
		// sstMssqlExecuteAs. Either code therefore leads to the same statement types.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExec, 439, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 439, "as", "caller", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 439, "as", "login", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 439, "as", "user", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExec, 440, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 440, "as", "caller", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 440, "as", "login", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlExecuteAs, 440, "as", "user", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlFetch, 334, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlGo, 463, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlGoto, 441, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlGrant, 423, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstInsert, 302, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlKill, 442, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlKill, 442, " ", "", "", "");
		// This is the only entry that fills all four word slots, ending with "subscription" in
		// pToken5.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlKillQueryNotificationSubscription, 442, "kill", "query", "notification", "subscription");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlKillStats, 442, "stats", "", "", "");
		// A Sybase-named statement type, sstSybaseLockTable, is registered here under code 296
		// with the word "table".
		AddMssqlCmds(Self, TSqlStatementType.sstSybaseLockTable, 296, "table", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlMoveConversation, 445, "conversation", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMerge, 418, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlOpen, 443, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlOpenMasterKey, 443, "master", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlOpenSymmetricKey, 443, "symmetric", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlPrint, 446, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRaiserror, 447, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlReadtext, 448, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlReceive, 449, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlReconfigure, 450, "", "", "", "");
		// Code 451 covers nine restore forms, from database and log through the headeronly,
		// labelonly, rewindonly and verifyonly variants.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreDatabase, 451, "database", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreFilelistOnly, 451, "filelistonly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreHeaderonly, 451, "headeronly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreLabelonly, 451, "labelonly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreLog, 451, "log", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreMasterKey, 451, "master", "key", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreRewindonly, 451, "rewindonly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreServiceMasterKey, 451, "service", "master", "key", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRestoreVerifyonly, 451, "verifyonly", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlReturn, 427, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRevert, 517, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRevoke, 422, "", "", "", "");
		// Rollback accepts the same variant words as commit (tran, transaction, work), and all of
		// them give sstMssqlRollback.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRollback, 420, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRollback, 420, "tran", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRollback, 420, "transaction", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlRollback, 420, "work", "", "", "");
		// Save-transaction forms sit under code 444, with "tran" and "transaction" as
		// alternatives.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlSaveTran, 444, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlSaveTran, 444, "tran", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlSaveTran, 444, "transaction", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstSelect, 301, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlSendOnConversation, 452, "on", "conversation", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlSet, 325, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlSetuser, 453, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlShutdown, 454, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlTruncateTable, 424, "table", "", "", "");
		// Code 304 is shared by two types: the plain update entry gives sstUpdate, while the
		// "statistics" word selects sstMssqlUpdateStatistics.
		AddMssqlCmds(Self, TSqlStatementType.sstUpdate, 304, " ", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlUpdateStatistics, 304, "statistics", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlUpdatetext, 457, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlUse, 458, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlWaitfor, 459, "", "", "", "");
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlWhile, 460, "", "", "", "");
		// With xmlnamespaces is registered under code 311 with one following word.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlWithXmlnamespaces, 311, "xmlnamespaces", "", "", "");
		// This is the last entry. Once it is added, MssqlCmdsCurrentCount equals the number of
		// AddMssqlCmds calls above and the length of MssqlCmds.
		AddMssqlCmds(Self, TSqlStatementType.sstMssqlWritetext, 461, "", "", "", "");
	}
	/// <summary>
	/// Appends one entry at index MssqlCmdsCurrentCount, working only on the shared static fields,
	/// so entries land in call order. pToken1 is an integer token code, while pToken2 to pToken5
	/// are lowercase words.
	/// </summary>
	[Borland.Delphi.TMethodAttribute(4u)]
	internal static void AddMssqlCmds(TLzSqlCmds.MetaTLzSqlCmds Self, TSqlStatementType pSqlStatementType, int pToken1, [DefaultParameterValue("")] string pToken2, [DefaultParameterValue("")] string pToken3, [DefaultParameterValue("")] string pToken4, [DefaultParameterValue("")] string pToken5)
	{
		// Grows the array by exactly one slot on every call, copying the existing entries; e.g.
		// with a count of 2 the array becomes length 3 and index 2 is the new slot. If MssqlCmds
		// is null, Array.Resize allocates a new array. After a reset to 0, this shrinks the array
		// to length 1, which is how a rerun of InitMssqlCmds drops old entries.
		System.Array.Resize(ref MssqlCmds, MssqlCmdsCurrentCount + 1);
		MssqlCmds[MssqlCmdsCurrentCount].sqlstatementType = pSqlStatementType;
		MssqlCmds[MssqlCmdsCurrentCount].token1 = pToken1;
		MssqlCmds[MssqlCmdsCurrentCount].token2 = pToken2;
		MssqlCmds[MssqlCmdsCurrentCount].token3 = pToken3;
		MssqlCmds[MssqlCmdsCurrentCount].token4 = pToken4;
		MssqlCmds[MssqlCmdsCurrentCount].token5 = pToken5;
		// Advancing the count last keeps it equal to the array length, which the next call relies
		// on to place its entry after this one.
		MssqlCmdsCurrentCount++;
	}
}

}
