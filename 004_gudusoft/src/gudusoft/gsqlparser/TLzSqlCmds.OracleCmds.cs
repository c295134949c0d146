/*
 * Builds the static table OracleCmds, which maps Oracle statement kinds to the token sequences
 * that identify them. Each entry pairs a TSqlStatementType with one integer and six word slots.
 * InitOracleCmds resets the shared counter OracleCmdsCurrentCount and then calls AddOracleCmds
 * once per entry. AddOracleCmds grows the array by exactly one slot and fills it, so after the
 * build the array length always equals the counter. Several word sequences can map to the same
 * statement type.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using System.Runtime.InteropServices;

	using Borland.Delphi;

	internal partial class TLzSqlCmds : System.IDisposable
	{
		/// <summary>
		/// Fills OracleCmds with 146 entries in a fixed order. The entries are grouped by statement
		/// kind, and all entries in a group share the same integer in the second argument. Within
		/// each group, entries are listed alphabetically by their following words. In every entry
		/// the last two word slots (token6, token7) are empty, so the longest sequence uses four
		/// words after the integer.
		/// </summary>
		[TMethod(4u)] internal static void InitOracleCmds(TLzSqlCmds.MetaTLzSqlCmds Self)
		{
			{
				// Resetting the counter before any add makes the first AddOracleCmds call resize
				// the array to length one, which drops all earlier entries. Running this method
				// again therefore rebuilds the table from scratch instead of appending a second
				// copy.
				OracleCmdsCurrentCount = 0;
				// The ALTER group all carry 426 and differ only by the words that follow. Most
				// name a single object word, while a few use two or three (resource cost, rollback
				// segment, materialized view log).
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterCluster, 426, "cluster", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterDatabase, 426, "database", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterDimension, 426, "dimension", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterDiskGroup, 426, "diskgroup", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterFunction, 426, "function", "", "", "", "", "");
				// Unlike an empty slot, this slot holds a single space. The same pattern marks the
				// shorter member of pairs such as "database"/"database link", "materialized
				// view"/"materialized view log", "package"/"package body" and "type"/"type body".
				// In those pairs the two entries differ at exactly that position.
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterIndex, 426, "index", " ", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterIndexType, 426, "indextype", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterJava, 426, "java", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterMaterializedView, 426, "materialized", "view", " ", "", "", "");
				// This shares the first two words with the previous entry and adds "log" in the
				// slot where that entry has a single space. As a result, neither entry's word list
				// is a plain prefix of the other's.
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterMaterializedViewLog, 426, "materialized", "view", "log", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterOperator, 426, "operator", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterOutline, 426, "outline", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterPackage, 426, "package", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterProcedure, 426, "procedure", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterProfile, 426, "profile", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterResourceCost, 426, "resource", "cost", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterRole, 426, "role", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterRollbackSegment, 426, "rollback", "segment", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterSequence, 426, "sequence", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterSession, 426, "session", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterSystem, 426, "system", "", "", "", "", "");
				// The table slot maps to the generic sstAlterTable rather than an Oracle-prefixed
				// type. It is the only entry in the 426 group that does so.
				AddOracleCmds(Self, TSqlStatementType.sstAlterTable, 426, "table", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterTablespace, 426, "tablespace", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterTrigger, 426, "trigger", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterType, 426, "type", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterUser, 426, "user", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAlterView, 426, "view", "", "", "", "", "");
				// Entries like this one fill every word slot with an empty string, so the
				// statement kind is carried by the integer alone. Analyze, Audit, Call, Comment,
				// Commit and later Delete, Grant, Insert, Merge and others follow the same shape.
				AddOracleCmds(Self, TSqlStatementType.sstOracleAnalyze, 465, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAssociateStatistics, 466, "statistics", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleAudit, 467, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCall, 468, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleComment, 469, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCommit, 419, "", "", "", "", "", "");
				// The CREATE group all carry 307 and is the largest group. Several sequences map
				// to one type here: sstOracleCreateIndex is reached from "bitmap index", "index"
				// and "unique index".
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateIndex, 307, "bitmap", "index", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateCluster, 307, "cluster", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateContext, 307, "context", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateControlfile, 307, "controlfile", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateDatabase, 307, "database", " ", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateDatabaseLink, 307, "database", "link", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateDimension, 307, "dimension", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateDirectory, 307, "directory", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateDiskgroup, 307, "diskgroup", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateView, 307, "force", "view", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createfunction, 307, "function", "", "", "", "", "");
				// Six entries map to sstCreateTable: the global and local forms with "temp" or
				// "temporary", plain "table", and "temp table"/"temporary table". Each spelling
				// needs its own row because a row holds one fixed word per slot.
				AddOracleCmds(Self, TSqlStatementType.sstCreateTable, 307, "global", "temp", "table", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstCreateTable, 307, "global", "temporary", "table", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateIndex, 307, "index", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateIndexType, 307, "indextype", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateJava, 307, "java", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateLibrary, 307, "library", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstCreateTable, 307, "local", "temp", "table", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstCreateTable, 307, "local", "temporary", "table", "", "", "");
				// As in the ALTER group, the shorter materialized view entry uses a single space
				// where its sibling has "log".
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateMaterializedView, 307, "materialized", "view", " ", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateMaterializedViewLog, 307, "materialized", "view", "log", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateView, 307, "noforce", "view", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateOperator, 307, "operator", "", "", "", "", "");
				// The "or replace" rows are the longest in the table, using four word slots.
				// sstOracleCreateView is reached from seven sequences in total: force, noforce and
				// plain view, each with and without "or replace" (plain "or replace view"
				// included).
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateView, 307, "or", "replace", "force", "view", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createfunction, 307, "or", "replace", "function", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateView, 307, "or", "replace", "noforce", "view", "", "");
				// A single space in the fourth word slot keeps "or replace package" distinct at
				// that position from "or replace package body" on the next line. The same is done
				// for "or replace type" at the later type entries.
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createpackage, 307, "or", "replace", "package", " ", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreatePackageBody, 307, "or", "replace", "package", "body", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createprocedure, 307, "or", "replace", "procedure", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateSynonym, 307, "or", "replace", "public", "synonym", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateSynonym, 307, "or", "replace", "synonym", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createtrigger, 307, "or", "replace", "trigger", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createtype, 307, "or", "replace", "type", " ", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateTypeBody, 307, "or", "replace", "type", "body", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateView, 307, "or", "replace", "view", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateOutline, 307, "outline", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createpackage, 307, "package", " ", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreatePackageBody, 307, "package", "body", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreatePfile, 307, "pfile", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createprocedure, 307, "procedure", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateProfile, 307, "profile", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateSynonym, 307, "public", "synonym", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateRestorePoint, 307, "restore", "point", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateRole, 307, "role", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateRollbackSegment, 307, "rollback", "segment", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateSchema, 307, "schema", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateSequence, 307, "sequence", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateSpfile, 307, "spfile", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateSynonym, 307, "synonym", "", "", "", "", "");
				// Plain "table" maps to sstCreateTable, the same type as the temporary-table
				// spellings above and below it.
				AddOracleCmds(Self, TSqlStatementType.sstCreateTable, 307, "table", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateTableSpace, 307, "tablespace", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstCreateTable, 307, "temp", "table", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstCreateTable, 307, "temporary", "table", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createtrigger, 307, "trigger", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstplsql_createtype, 307, "type", " ", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateTypeBody, 307, "type", "body", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateIndex, 307, "unique", "index", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateUser, 307, "user", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleCreateView, 307, "view", "", "", "", "", "");
				// DELETE, INSERT, SELECT and UPDATE use non-Oracle statement types and carry no
				// following words.
				AddOracleCmds(Self, TSqlStatementType.sstDelete, 303, "", "", "", "", "", "");
				// Disassociate statistics uses its own integer, 470, and the single word
				// "statistics". This mirrors Associate statistics, which uses 466.
				AddOracleCmds(Self, TSqlStatementType.sstOracleDisassociateStatistics, 470, "statistics", "", "", "", "", "");
				// The DROP group all carry 314. It repeats many of the CREATE object words,
				// including the single-space convention for "database", "materialized view" and
				// "type".
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropCluster, 314, "cluster", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropContext, 314, "context", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropDatabase, 314, "database", " ", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropDatabaseLink, 314, "database", "link", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropDimension, 314, "dimension", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropDirectory, 314, "directory", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropDiskGroup, 314, "diskgroup", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropFunction, 314, "function", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropIndex, 314, "index", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropIndexType, 314, "indextype", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropJava, 314, "java", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropLibrary, 314, "library", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropMaterializedView, 314, "materialized", "view", " ", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropMaterializedViewLog, 314, "materialized", "view", "log", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropOperator, 314, "operator", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropOutline, 314, "outline", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropPackage, 314, "package", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropProcedure, 314, "procedure", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropProfile, 314, "profile", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropRestorePoint, 314, "restore", "point", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropRole, 314, "role", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropRollbackSegment, 314, "rollback", "segment", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropSequence, 314, "sequence", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropSynonym, 314, "synonym", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropTable, 314, "table", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropTablespace, 314, "tablespace", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropTrigger, 314, "trigger", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropType, 314, "type", " ", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropTypeBody, 314, "type", "body", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropUser, 314, "user", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleDropView, 314, "view", "", "", "", "", "");
				// The entries from here onward each sit in their own small group keyed by a
				// distinct integer, usually with one word or none after it. Flashback is an
				// exception and has two rows (database, table) under 472.
				AddOracleCmds(Self, TSqlStatementType.sstOracleExecuteImmediate, 440, "immediate", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleExplainPlan, 471, "plan", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleFlashbackDatabase, 472, "database", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleFlashbackTable, 472, "table", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleGrant, 423, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstInsert, 302, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleLockTable, 473, "table", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstMerge, 418, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleNoaudit, 474, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOraclePurge, 475, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleRename, 476, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleRevoke, 422, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleRollback, 420, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleSavePoint, 421, "", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstSelect, 301, "", "", "", "", "", "");
				// The SET group all carry 325. Both "constraint" and "constraints" map to
				// sstOracleSetConstraint, so either spelling selects the same type.
				AddOracleCmds(Self, TSqlStatementType.sstOracleSetConstraint, 325, "constraint", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleSetConstraint, 325, "constraints", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleSetRole, 325, "role", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleSetTransaction, 325, "transaction", "", "", "", "", "");
				AddOracleCmds(Self, TSqlStatementType.sstOracleTruncate, 424, "", "", "", "", "", "");
				// This is the last of the 146 rows. After it, OracleCmdsCurrentCount is 146 and
				// OracleCmds.Length is also 146.
				AddOracleCmds(Self, TSqlStatementType.sstUpdate, 304, "", "", "", "", "", "");
			}
		}

		/// <summary>
		/// Appends one entry to the end of OracleCmds and advances OracleCmdsCurrentCount. Every
		/// call in InitOracleCmds passes all seven values explicitly, so the empty-string defaults
		/// on the parameters are not relied on there. The order of calls fixes the order of rows in
		/// the table.
		/// </summary>
		[TMethod(4u)] internal static void AddOracleCmds(TLzSqlCmds.MetaTLzSqlCmds Self, TSqlStatementType pSqlStatementType, int pToken1, [DefaultParameterValue("")] string pToken2, [DefaultParameterValue("")] string pToken3, [DefaultParameterValue("")] string pToken4, [DefaultParameterValue("")] string pToken5, [DefaultParameterValue("")] string pToken6, [DefaultParameterValue("")] string pToken7)
		{
			{
				// The array grows by one slot per call, so building n rows this way copies 0 + 1 +
				// … + (n−1) elements. For the 146 rows above, that is 10,585 element copies in
				// total. Array.Resize also creates the array when OracleCmds is still null. When
				// the counter has just been reset to 0, the resize shrinks an existing array to a
				// single slot.
				Array.Resize(ref OracleCmds, OracleCmdsCurrentCount + 1);
				// The new slot is at index OracleCmdsCurrentCount, which is the old array length,
				// because the counter is only advanced after all fields are written. Every field
				// is assigned, so a slot kept from an earlier build (index 0 after a reset) is
				// fully overwritten.
				OracleCmds[OracleCmdsCurrentCount].sqlstatementType = pSqlStatementType;
				OracleCmds[OracleCmdsCurrentCount].token1 = pToken1;
				OracleCmds[OracleCmdsCurrentCount].token2 = pToken2;
				OracleCmds[OracleCmdsCurrentCount].token3 = pToken3;
				OracleCmds[OracleCmdsCurrentCount].token4 = pToken4;
				OracleCmds[OracleCmdsCurrentCount].token5 = pToken5;
				OracleCmds[OracleCmdsCurrentCount].token6 = pToken6;
				OracleCmds[OracleCmdsCurrentCount].token7 = pToken7;
				// Incrementing last keeps the counter equal to the array length once the call
				// returns. For example, a table with 3 rows grows to length 4, its new row is
				// written at index 3, and the counter then becomes 4.
				OracleCmdsCurrentCount = OracleCmdsCurrentCount + 1;
			}
		}
	}

}
