/*
 * Builds the MySQL command table and classifies a statement by matching its leading tokens against
 * such tables. Each table row pairs a statement type with a pattern: an integer token code for the
 * first keyword, then up to six lowercase words for the following solid tokens. InitMySQLCmds
 * fills the static MySQLCmds array and MySQLCmdsCurrentCount through repeated AddMySQLCmds calls.
 * FindDBCmd walks any such table, the MySQL one or the Access, Mssql, Oracle and DB2 ones passed
 * in by the Find*Cmd wrappers, fetching tokens with NextSolidToken. The tables must be built
 * before lookup, and FindDBCmd depends on the order of their rows.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Data;
using gudusoft.gsqlparser.doc.db2;
using gudusoft.gsqlparser.doc.mysql;
using gudusoft.gsqlparser.doc.oracle;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	internal partial class TLzSqlCmds : IDisposable
	{
		/// <summary>
		/// Row order here is part of the lookup logic: FindDBCmd stops once it leaves a run of rows
		/// sharing a prefix, so rows with the same token code must be adjacent, and so must rows
		/// sharing their first words. A " " fallback row goes before the specific rows of its
		/// group, and a "*" wildcard row goes after the rows it could shadow.
		/// </summary>
		[Borland.Delphi.TMethodAttribute(4U)]
		internal static void InitMySQLCmds(yb Self)
		{
			// Restarting the count at zero makes the first AddMySQLCmds call rebuild the array
			// with length 1, so calling this again replaces the earlier table rather than
			// appending to it.
			TLzSqlCmds.MySQLCmdsCurrentCount = 0;
			// The number is the token code of the first keyword, compared with
			// TSourceToken.TokenCode. The strings are compared with the lowercased text of the
			// next solid tokens, and the first "" ends the pattern.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLAlterDatabase, 426, "database", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLAlterFunction, 426, "function", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLAlterProcedure, 426, "procedure", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstAlterTable, 426, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLAlterView, 426, "view", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLAnalyzeTable, 465, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLBackupTable, 431, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCacheIndex, 497, "index", "", "", "", "", "");
			// An empty second word means the first keyword alone decides the statement type.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCall, 468, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCase, 316, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLChangeMasterTo, 498, "master", "to", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCheckTable, 499, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLChecksumTable, 500, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLClose, 429, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCommit, 419, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateDatabase, 307, "database", "", "", "", "", "");
			// Both definer rows match the same three tokens. The exact current_user row comes
			// first; the row with "*" in that position catches any other value. For CREATE DEFINER
			// = x TRIGGER, the first row fails at x with matchedLevel 3, and the second row's "*"
			// then matches x because matchedLevel is still below 4.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateTrigger, 307, "definer", "=", "current_user", "trigger", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateTrigger, 307, "definer", "=", "*", "trigger", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateIndex, 307, "fulltext", "index", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateFunction, 307, "function", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateIndex, 307, "index", "", "", "", "", "");
			// For CREATE OR REPLACE followed by three other tokens and then VIEW, this row fails
			// at its fourth position, and the next row's three wildcards carry the match on to
			// "view" in the seventh.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateView, 307, "or", "replace", "view", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateView, 307, "or", "replace", "*", "*", "*", "view");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateProcedure, 307, "procedure", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateIndex, 307, "spatial", "index", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstCreateTable, 307, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstCreateTable, 307, "temp", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstCreateTable, 307, "temporary", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateTrigger, 307, "trigger", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateIndex, 307, "unique", "index", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateUser, 307, "user", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateView, 307, "view", "", "", "", "", "");
			// An all-wildcard row must stay last in its group: its "*" at position 2 acts as a
			// wildcard only while no earlier row has matched a second word.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLCreateView, 307, "*", "*", "*", "*", "*", "view");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDeallocatePrepare, 435, "prepare", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDeclare, 315, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstDelete, 303, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDescribe, 482, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDo, 501, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropDatabase, 314, "database", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropFunction, 314, "function", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropIndex, 314, "index", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropPrepare, 314, "prepare", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropProcedure, 314, "procedure", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropTable, 314, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropTable, 314, "temporary", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropTrigger, 314, "trigger", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropUser, 314, "user", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLDropView, 314, "view", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLExecute, 440, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLFetch, 334, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLFlush, 484, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLGrant, 423, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLHandler, 502, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLIf, 305, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstInsert, 302, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLIterate, 488, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLKill, 442, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLLeave, 489, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLLoadDataFromMaster, 503, "data", "from", "master", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLLoadDataInfile, 503, "data", "infile", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLLoadIndexIntoCache, 503, "index", "into", "cache", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLLoadTable, 503, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLLockTable, 473, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLLoop, 490, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLOpen, 443, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLOptimizeTable, 504, "local", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLOptimizeTable, 504, "no_write_to_binlog", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLOptimizeTable, 504, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLPrepare, 491, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLPurgeLogs, 475, "binary", "logs", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLPurgeLogs, 475, "logs", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLPurgeLogs, 475, "master", "logs", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLReleaseSavepoint, 493, "savepoint", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRenameTable, 476, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRenameUser, 476, "user", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRepairTable, 506, "local", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRepairTable, 506, "no_write_to_binlog", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRepairTable, 506, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRepeat, 494, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLReplace, 505, "", "", "", "", "", "");
			// A single space acts as a fallback. FindDBCmd records sstMySQLRESET here but keeps
			// scanning, so RESET MASTER and RESET SLAVE still reach the more specific rows below.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRESET, 507, " ", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLResetMaster, 507, "master", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLResetSlave, 507, "slave", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRestoreTable, 451, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRevoke, 422, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLRollback, 420, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSavepoint, 421, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstSelect, 301, "", "", "", "", "", "");
			// Fallback for the SET group. For SET x = 1, this row records sstMySQLSet and every
			// later 325 row fails on its second word; the first 508 row then ends the scan,
			// leaving sstMySQLSet.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSet, 325, " ", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSetAutoCommit, 325, "autocommit", "", "", "", "", "");
			// The two "global" rows must stay adjacent. For SET GLOBAL TRANSACTION, this row
			// matches two tokens and fails on the third, and the next row completes the match as
			// sstMySQLSetTransaction.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSetGlobalSql_slave_skip_counter, 325, "global", "sql_slave_skip_counter", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSetTransaction, 325, "global", "transaction", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSetPassword, 325, "PASSWORD", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSetTransaction, 325, "session", "transaction", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSetSql_log_bin, 325, "sql_log_bin", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLSetTransaction, 325, "transaction", "", "", "", "", "");
			// In the SHOW group, rows sharing a second word (create, global, master, session,
			// slave) are kept together so that the early exit in FindDBCmd does not skip any of
			// them.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowLogs, 508, "bdb", "logs", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowBinlogEvents, 508, "binlog", "events", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowCharacterSet, 508, "character", "set", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowCollation, 508, "collation", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowColumns, 508, "columns", "", "", "", "", "");
			// For SHOW CREATE EVENT, each "create" row matches two tokens and then fails. The
			// "databases" row then fails on its second word with matchedLevel 2, so the scan stops
			// and returns sstInvalid.
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowCreateDatabase, 508, "create", "database", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowCreateFunction, 508, "create", "function", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowCreateProcedure, 508, "create", "procedure", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowCreateTable, 508, "create", "table", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowCreateView, 508, "create", "view", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowDatabases, 508, "databases", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowEngines, 508, "engines", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowErrors, 508, "errors", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowColumns, 508, "full", "columns", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowFunctionStatus, 508, "function", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowStatus, 508, "global", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowVariables, 508, "global", "variables", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowGrants, 508, "grants", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowIndex, 508, "index", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowInnodbStatus, 508, "innodb", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowLogs, 508, "logs", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowMasterLogs, 508, "master", "logs", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowMasterStatus, 508, "master", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstmySQLShowTables, 508, "open", "tables", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowPrivileges, 508, "privileges", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowFunctionStatus, 508, "procedure", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowProcesslist, 508, "processlist", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowStatus, 508, "session", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowVariables, 508, "session", "variables", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowSlaveHosts, 508, "slave", "hosts", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowSlaveStatus, 508, "slave", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowStatus, 508, "status", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowEngines, 508, "storage", "engines", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowTableStatus, 508, "table", "status", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstmySQLShowTables, 508, "tables", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowTriggers, 508, "triggers", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowVariables, 508, "variables", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLShowWarnings, 508, "warnings", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLStartSlave, 312, "slave", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLStartTransaction, 312, "transaction", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLStopSlave, 509, "slave", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLTruncate, 424, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLUnlockTable, 510, "table", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstUpdate, 304, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLUse, 458, "", "", "", "", "", "");
			TLzSqlCmds.AddMySQLCmds(Self, TSqlStatementType.sstMySQLWhile, 460, "", "", "", "", "", "");
		}

		/// <summary>
		/// Appends one row to the MySQL table and increments MySQLCmdsCurrentCount. Omitted word
		/// arguments default to "", which ends the pattern at that position.
		/// </summary>
		[TMethod(4U)]
		internal static void AddMySQLCmds(yb Self, TSqlStatementType pSqlStatementType, int pToken1, [DefaultParameterValue("")] string pToken2, [DefaultParameterValue("")] string pToken3, [DefaultParameterValue("")] string pToken4, [DefaultParameterValue("")] string pToken5, [DefaultParameterValue("")] string pToken6, [DefaultParameterValue("")] string pToken7)
		{
			// Every call reallocates the array to exactly count + 1 slots and copies the existing
			// rows, so building a table of n rows makes n copies.
			TLzSqlCmd[] oldCmds = TLzSqlCmds.MySQLCmds;
			int newCount = TLzSqlCmds.MySQLCmdsCurrentCount + 1;
			int allocCount = newCount;
			// Stops a negative count from producing a negative array size.
			if (allocCount < 0)
			{
				allocCount = 0;
			}
			TLzSqlCmd[] newCmds = new TLzSqlCmd[allocCount];
			if (newCount > 0 && oldCmds != null)
			{
				// The copy is capped at the new length. When the old array is longer (after
				// InitMySQLCmds reset the count), the surplus rows are dropped.
				int copyCount = ((oldCmds.Length > newCount) ? newCount : oldCmds.Length);
				if (copyCount > 0)
				{
					Array.Copy(oldCmds, newCmds, copyCount);
				}
			}
			TLzSqlCmds.MySQLCmds = newCmds;
			// The new slot is at the old count, so the count must only be incremented after all
			// fields are written.
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].sqlstatementType = pSqlStatementType;
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].token1 = pToken1;
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].token2 = pToken2;
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].token3 = pToken3;
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].token4 = pToken4;
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].token5 = pToken5;
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].token6 = pToken6;
			TLzSqlCmds.MySQLCmds[TLzSqlCmds.MySQLCmdsCurrentCount].token7 = pToken7;
			TLzSqlCmds.MySQLCmdsCurrentCount++;
		}

		/// <summary>
		/// Writes the given type into every element of the array. A null array has length 0 and is
		/// left unchanged; the array reference itself is never replaced.
		/// </summary>
		internal void SetSqlStatementTypeOfArray(ref TSqlStatementType[] pArray, TSqlStatementType pSqlStatementType)
		{
			TSqlStatementType[] items = pArray;
			int length = (items != null) ? items.Length : 0;
			for (int i = 0; i < length; i++)
			{
				pArray[i] = pSqlStatementType;
			}
		}

		/// <summary>
		/// Returns the statement type of the deepest pattern that pToken and the solid tokens after
		/// it satisfy, or sstInvalid. Rows are scanned in order. matchedLevel records how many
		/// leading positions some row has already matched and only ever grows. This is what allows
		/// the scan to stop early once it moves past the run of rows sharing the matched prefix.
		/// pDBCmdsTotalCount must not exceed the array length.
		/// </summary>
		internal TSqlStatementType FindDBCmd([In] TSourceToken pToken, [In] TLzSqlCmd[] pDBCmds, int pDBCmdsTotalCount)
		{
			TSqlStatementType result = TSqlStatementType.sstInvalid;
			// A token whose code is 264 never matches any row, so the method returns sstInvalid.
			if (pToken.TokenCode != 264)
			{
				int matchedLevel = 0;
				for (int i = 0; i < pDBCmdsTotalCount; i++)
				{
					// A row with a different token code, once a matching run has begun, means the
					// run is over, because same-code rows are contiguous.
					if (pDBCmds[i].token1 != pToken.TokenCode)
					{
						if (matchedLevel > 0)
						{
							break;
						}
					}
					else
					{
						if (matchedLevel < 1)
						{
							matchedLevel = 1;
						}
						// "" and " " both record this row's type as the current result. Only ""
						// stops the scan; " " keeps looking so that a later, longer row can
						// overwrite the result.
						if (System.String.Compare(pDBCmds[i].token2, "") == 0 || System.String.Compare(pDBCmds[i].token2, " ") == 0)
						{
							result = pDBCmds[i].sqlstatementType;
							if (System.String.Compare(pDBCmds[i].token2, "") == 0)
							{
								break;
							}
						}
						// With no further token, the result is the last fallback recorded, or
						// sstInvalid.
						TSourceToken secondToken = NextSolidToken(pToken);
						if (secondToken == null)
						{
							break;
						}
						int compareResult;
						// "*" matches any token, but only while matchedLevel is below this
						// position, that is, while no earlier row has matched here. Otherwise it
						// is compared as literal text.
						if (System.String.Compare(pDBCmds[i].token2, "*") == 0 && matchedLevel < 2)
						{
							compareResult = 0;
						}
						else
						{
							// The token text is lowercased before comparison, so the words in the
							// table are expected in lowercase.
							compareResult = lzbasetype.MyCompareTextLocaleIndependant(lzbasetype.lzWideLowerCase(secondToken.AsText), pDBCmds[i].token2);
						}
						// A failure at a position an earlier row already matched means the scan
						// has passed all rows sharing that prefix, so it stops. Otherwise it
						// continues with the next row.
						if (compareResult != 0)
						{
							if (matchedLevel > 1)
							{
								break;
							}
						}
						else
						{
							// From here on, position 3 repeats the same steps as position 2:
							// record or finish on ""/" ", fetch the next token, apply the wildcard
							// rule, compare, and stop or continue.
							if (matchedLevel < 2)
							{
								matchedLevel = 2;
							}
							if (System.String.Compare(pDBCmds[i].token3, "") == 0 || System.String.Compare(pDBCmds[i].token3, " ") == 0)
							{
								result = pDBCmds[i].sqlstatementType;
								if (System.String.Compare(pDBCmds[i].token3, "") == 0)
								{
									break;
								}
							}
							TSourceToken thirdToken = NextSolidToken(secondToken);
							if (thirdToken == null)
							{
								break;
							}
							if (System.String.Compare(pDBCmds[i].token3, "*") == 0 && matchedLevel < 3)
							{
								compareResult = 0;
							}
							else
							{
								compareResult = lzbasetype.MyCompareTextLocaleIndependant(lzbasetype.lzWideLowerCase(thirdToken.AsText), pDBCmds[i].token3);
							}
							if (compareResult != 0)
							{
								if (matchedLevel > 2)
								{
									break;
								}
							}
							else
							{
								if (matchedLevel < 3)
								{
									matchedLevel = 3;
								}
								// Position 4 follows the same scheme, now measured against
								// matchedLevel 3 and 4.
								if (System.String.Compare(pDBCmds[i].token4, "") == 0 || System.String.Compare(pDBCmds[i].token4, " ") == 0)
								{
									result = pDBCmds[i].sqlstatementType;
									if (System.String.Compare(pDBCmds[i].token4, "") == 0)
									{
										break;
									}
								}
								TSourceToken fourthToken = NextSolidToken(thirdToken);
								if (fourthToken == null)
								{
									break;
								}
								if (System.String.Compare(pDBCmds[i].token4, "*") == 0 && matchedLevel < 4)
								{
									compareResult = 0;
								}
								else
								{
									compareResult = lzbasetype.MyCompareTextLocaleIndependant(lzbasetype.lzWideLowerCase(fourthToken.AsText), pDBCmds[i].token4);
								}
								if (compareResult != 0)
								{
									if (matchedLevel > 3)
									{
										break;
									}
								}
								else
								{
									if (matchedLevel < 4)
									{
										matchedLevel = 4;
									}
									// Position 5 follows the same scheme, measured against
									// matchedLevel 4 and 5.
									if (System.String.Compare(pDBCmds[i].token5, "") == 0 || System.String.Compare(pDBCmds[i].token5, " ") == 0)
									{
										result = pDBCmds[i].sqlstatementType;
										if (System.String.Compare(pDBCmds[i].token5, "") == 0)
										{
											break;
										}
									}
									TSourceToken fifthToken = NextSolidToken(fourthToken);
									if (fifthToken == null)
									{
										break;
									}
									if (System.String.Compare(pDBCmds[i].token5, "*") == 0 && matchedLevel < 5)
									{
										compareResult = 0;
									}
									else
									{
										compareResult = lzbasetype.MyCompareTextLocaleIndependant(lzbasetype.lzWideLowerCase(fifthToken.AsText), pDBCmds[i].token5);
									}
									if (compareResult != 0)
									{
										if (matchedLevel > 4)
										{
											break;
										}
									}
									else
									{
										if (matchedLevel < 5)
										{
											matchedLevel = 5;
										}
										// Position 6 follows the same scheme, measured against
										// matchedLevel 5 and 6.
										if (System.String.Compare(pDBCmds[i].token6, "") == 0 || System.String.Compare(pDBCmds[i].token6, " ") == 0)
										{
											result = pDBCmds[i].sqlstatementType;
											if (System.String.Compare(pDBCmds[i].token6, "") == 0)
											{
												break;
											}
										}
										TSourceToken sixthToken = NextSolidToken(fifthToken);
										if (sixthToken == null)
										{
											break;
										}
										if (System.String.Compare(pDBCmds[i].token6, "*") == 0 && matchedLevel < 6)
										{
											compareResult = 0;
										}
										else
										{
											compareResult = lzbasetype.MyCompareTextLocaleIndependant(lzbasetype.lzWideLowerCase(sixthToken.AsText), pDBCmds[i].token6);
										}
										if (compareResult != 0)
										{
											if (matchedLevel > 5)
											{
												break;
											}
										}
										else
										{
											if (matchedLevel < 6)
											{
												matchedLevel = 6;
											}
											// Position 7 is the last one a row holds, so a match
											// there finishes the scan without checking any further
											// token.
											if (System.String.Compare(pDBCmds[i].token7, "") == 0 || System.String.Compare(pDBCmds[i].token7, " ") == 0)
											{
												result = pDBCmds[i].sqlstatementType;
												if (System.String.Compare(pDBCmds[i].token7, "") == 0)
												{
													break;
												}
											}
											TSourceToken seventhToken = NextSolidToken(sixthToken);
											if (seventhToken == null)
											{
												break;
											}
											if (System.String.Compare(pDBCmds[i].token7, "*") == 0 && matchedLevel < 7)
											{
												compareResult = 0;
											}
											else
											{
												compareResult = lzbasetype.MyCompareTextLocaleIndependant(lzbasetype.lzWideLowerCase(seventhToken.AsText), pDBCmds[i].token7);
											}
											if (compareResult != 0)
											{
												if (matchedLevel > 6)
												{
													break;
												}
											}
											else
											{
												// A full seven-position match always wins and ends
												// the scan, replacing any fallback recorded earlier.
												result = pDBCmds[i].sqlstatementType;
												break;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Any break, or running out of rows, returns whatever result was last recorded, which
			// may be a " " fallback rather than sstInvalid.
			return result;
		}

		/// <summary>
		/// This wrapper and the four after it run the same lookup, each against its own dialect
		/// table and that table's current row count.
		/// </summary>
		internal TSqlStatementType FindAccessCmd([In] TSourceToken pToken)
		{
			TSqlStatementType result = FindDBCmd(pToken, TLzSqlCmds.AccessCmds, TLzSqlCmds.AccessCmdsCurrentCount);
			return result;
		}

		internal TSqlStatementType FindMssqlCmd([In] TSourceToken pToken)
		{
			TSqlStatementType result = FindDBCmd(pToken, TLzSqlCmds.MssqlCmds, TLzSqlCmds.MssqlCmdsCurrentCount);
			return result;
		}

		internal TSqlStatementType FindOracleCmd(TSourceToken pToken)
		{
			TSqlStatementType result = FindDBCmd(pToken, TLzSqlCmds.OracleCmds, TLzSqlCmds.OracleCmdsCurrentCount);
			return result;
		}

		internal TSqlStatementType FindDB2Cmd(TSourceToken pToken)
		{
			TSqlStatementType result = FindDBCmd(pToken, TLzSqlCmds.DB2Cmds, TLzSqlCmds.DB2CmdsCurrentCount);
			return result;
		}

		/// <summary>
		/// Uses the table built by InitMySQLCmds. Before that has run, MySQLCmdsCurrentCount is
		/// whatever it was last set to.
		/// </summary>
		internal TSqlStatementType FindMySQLCmd(TSourceToken pToken)
		{
			TSqlStatementType result = FindDBCmd(pToken, TLzSqlCmds.MySQLCmds, TLzSqlCmds.MySQLCmdsCurrentCount);
			return result;
		}

		/// <summary>
		/// Returns null when the token has no container, which FindDBCmd treats as the end of
		/// input. Otherwise it asks the container for the next solid token after pToken.
		/// </summary>
		internal TSourceToken NextSolidToken(TSourceToken pToken)
		{
			TSourceToken result = null;
			if (pToken.Container != null)
			{
				result = pToken.Container.NextSolidToken(pToken, 1, false);
			}
			return result;
		}
	}
}
