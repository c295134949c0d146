/*
 * Builds a table of DB2 statement kinds in which each row pairs a TSqlStatementType with an
 * integer first token and up to four following words. InitDB2Cmds sets the shared row count to
 * zero and then calls AddDB2Cmds once per row, so the table's row order is the call order.
 * AddDB2Cmds grows the shared DB2Cmds array by exactly one slot per call, copies the earlier rows
 * across, writes the new row at index DB2CmdsCurrentCount and then increments that count. DB2Cmds
 * and DB2CmdsCurrentCount are static state used by both methods, and the table holds every row
 * only after InitDB2Cmds has run to its end.
 */
using System;

namespace gudusoft.gsqlparser
{
internal partial class TLzSqlCmds : System.IDisposable
{
  
  /// <summary>
  /// Fills the DB2 table from scratch. The TSqlStatementType goes into sqlstatementType, the
  /// integer into token1, and the strings into token2 to token5, with omitted trailing words stored
  /// as "".
  /// </summary>
  [Borland.Delphi.TMethodAttribute(4)]
  internal static void InitDB2Cmds(TLzSqlCmds.MetaTLzSqlCmds Self)
  {
    // With the count back at zero, the next AddDB2Cmds writes slot 0. The old array is not cleared
    // here, but AddDB2Cmds copies at most count+1 old slots into each new array, so a second run
    // rebuilds the table instead of appending after the earlier rows.
    DB2CmdsCurrentCount = 0;
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2AllocateCursor, 480, "cursor");
    
    // The sstDb2Alter rows, including sstAlterTable, all share one token1 value. They differ only
    // in the words that follow, for example "database","partition","group" against "table".
    AddDB2Cmds(Self, TSqlStatementType.sstDb2AlterBufferpool, 426, "bufferpool");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alterdatabasepartitiongroup, 426, "database", "partition", "group");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alterfunction, 426, "function");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Altermethod, 426, "method");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alternickname, 426, "nickname");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alterprocedure, 426, "procedure");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Altersequence, 426, "sequence");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alterserver, 426, "server");
    
    AddDB2Cmds(Self, TSqlStatementType.sstAlterTable, 426, "table");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Altertablespace, 426, "tablespace");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Altertype, 426, "type");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alterusermapping, 426, "user", "mapping");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alterview, 426, "view");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Alterwrapper, 426, "wrapper");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Associatelocators, 466, "locators");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Begindeclaresection, 351, "declare", "section");
    
    // Rows with only "" store an empty string in all four word slots, so they carry just the
    // statement type and token1.
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Call, 468, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Case, 316, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Close, 429, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Comment, 469, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Commit, 419, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Connect, 481, "");
    
    // The create rows share one token1 value in the same way as the alter rows, and some of them
    // also share their first word, such as "type" against "type","mapping".
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createalias, 307, "alias");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createbufferpool, 307, "bufferpool");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createdatabasepartitiongroup, 307, "database", "partition", "group");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createdistincttype, 307, "distinct", "type");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createeventmonitor, 307, "event", "monitor");
    
    // Here and in similar rows, a single space is stored as the second word while a sibling row
    // puts a real word in that slot ("function","mapping"). This method stores each string
    // unchanged, so any meaning of " ", "" or "*" comes from the code that reads DB2Cmds.
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createfunction, 307, "function", " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createfunctionmapping, 307, "function", "mapping");
    
    AddDB2Cmds(Self, TSqlStatementType.sstCreateIndex, 307, "index", " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createindexextension, 307, "index", "extension");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createmethod, 307, "method");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createnickname, 307, "nickname");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2CreateProcedure, 307, "procedure");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createschema, 307, "schema");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createsequence, 307, "sequence");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createserver, 307, "server");
    
    AddDB2Cmds(Self, TSqlStatementType.sstCreateTable, 307, "table");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createtablespace, 307, "tablespace");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createtransform, 307, "transform");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2CreateTrigger, 307, "trigger");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createtype, 307, "type", " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createtypemapping, 307, "type", "mapping");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createusermapping, 307, "user", "mapping");
    
    AddDB2Cmds(Self, TSqlStatementType.sstCreateView, 307, "view");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Createwrapper, 307, "wrapper");
    
    // sstCreateIndex gets a second row here with "*" ahead of "index", so one statement type can
    // own several rows with different word sequences.
    AddDB2Cmds(Self, TSqlStatementType.sstCreateIndex, 307, "*", "index");
    
    // The three declare rows share one token1 value and differ in their words, including a "*"
    // first word and an all-empty row.
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Declareglobaltemporarytable, 315, "global", "temporary", "table");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Declarecursor, 315, "*", "cursor");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2StatementDeclaration, 315, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDelete, 303, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Describe, 482, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Disconnect, 483, "");
    
    // The plain drop row stores " " as its word, and the next row stores "table" under the same
    // token1 value; execute, release and rename follow the same two-row pattern.
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Drop, 314, " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDropTable, 314, "table");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Enddeclaresection, 313, "declare", "section");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Execute, 440, " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Executeimmediate, 440, "immediate");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Explain, 471, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Fetch, 334, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Flusheventmonitor, 484, "event", "monitor");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Flushpackagecache, 484, "package", "cache");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2For, 306, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Freelocator, 485, "locator");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Getdiagnostics, 486, "diagnostics");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Goto, 441, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Grant, 423, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2If, 305, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Include, 487, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstInsert, 302, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Iterate, 488, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Leave, 489, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Locktable, 473, "table");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Loop, 490, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstMerge, 418, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Open, 443, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Prepare, 491, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Refreshtable, 492, "table");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Release, 493, " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Releasesavepoint, 493, "savepoint");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Rename, 476, " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Renametablespace, 476, "TABLESPACE");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Repeat, 494, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Resignal, 495, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Return, 427, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Revoke, 422, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Rollback, 420, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Savepoint, 421, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstSelect, 301, "");
    
    // The set rows all share one token1 value. Many of them start with "current" and are told
    // apart by their second to fourth words, which fill all four word slots in the "maintained
    // table types" row.
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setconnection, 325, "connection");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Set, 325, " ");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setconnection, 325, "connection");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentdefaulttransformgroup, 325, "current", "default", "transform", "group");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentdegree, 325, "current", "degree");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentexplainmode, 325, "current", "explain", "mode");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentexplainsnapshot, 325, "current", "explain", "snapshot");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetCurrentIsolation, 325, "current", "isolation");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetCurrentLockTimeout, 325, "current", "lock", "timeout");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentmaintainedtabletypesforoptimization, 325, "current", "maintained", "table", "types");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentpackagepath, 325, "current", "package", "path");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentpackageset, 325, "current", "packageset");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentqueryoptimization, 325, "current", "query", "optimization");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setcurrentrefreshage, 325, "current", "refresh", "age");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setencryptionpassword, 325, "encryption", "password");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetEventMonitorState, 325, "event", "monitor", "state");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetIntegrity, 325, "integrity");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetPassthru, 325, "passthru");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetPath, 325, "path");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Setschema, 325, "schema");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetServerOption, 325, "server", "option");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2SetSessionAuthorization, 325, "session", "authorization");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDb2Signal, 496, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstDB2Terminate, 511, "");
    
    AddDB2Cmds(Self, TSqlStatementType.sstUpdate, 304, "");
    
    // This is the last row, so afterwards DB2CmdsCurrentCount equals the number of AddDB2Cmds
    // calls made since the reset.
    AddDB2Cmds(Self, TSqlStatementType.sstDb2While, 460, "");
  }
  
  /// <summary>
  /// Appends one row to DB2Cmds and advances DB2CmdsCurrentCount. The three optional word
  /// parameters default to "", so a call with only the type, token and one word leaves the
  /// remaining slots empty.
  /// </summary>
  [Borland.Delphi.TMethodAttribute(4)]
  internal static void AddDB2Cmds(TLzSqlCmds.MetaTLzSqlCmds Self, TSqlStatementType pSqlStatementType, int pToken1, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")]  string pToken2, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")]  string pToken3, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")]  string pToken4, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")]  string pToken5)
  {
    // Keeps the current array so its rows can be copied after DB2Cmds is replaced.
    TLzSqlCmd[] oldCmds = DB2Cmds;
    // The new array has exactly one slot more than the current count. For example, a count of 3
    // gives length 4, and the new row lands at index 3.
    int newLength = DB2CmdsCurrentCount + 1;
    if (newLength < 0)
      newLength = 0;
    TLzSqlCmd[] newCmds = new TLzSqlCmd[newLength];
    // On the first call after start-up DB2Cmds can be null, and then nothing is copied, so the new
    // array holds only the slot about to be written.
    if (newLength > 0 && oldCmds != null)
    {
      // The copy is clamped to the new length because the old array can be longer than the count.
      // For example, after InitDB2Cmds resets the count to 0, a 100-slot array gives newLength 1,
      // so only slot 0 is copied and then overwritten.
      int copyCount = oldCmds.Length;
      if (copyCount > newLength)
        copyCount = newLength;
      if (copyCount > 0)
        System.Array.Copy(oldCmds, 0, newCmds, 0, copyCount);
    }
    // The new array is installed before the row is written, so index DB2CmdsCurrentCount is the
    // last slot of an array of length count+1.
    DB2Cmds = newCmds;
    // The fields are assigned through the array element itself, with one assignment each for the
    // type and the five token slots.
    DB2Cmds[DB2CmdsCurrentCount].sqlstatementType = pSqlStatementType;
    DB2Cmds[DB2CmdsCurrentCount].token1 = pToken1;
    DB2Cmds[DB2CmdsCurrentCount].token2 = pToken2;
    DB2Cmds[DB2CmdsCurrentCount].token3 = pToken3;
    DB2Cmds[DB2CmdsCurrentCount].token4 = pToken4;
    DB2Cmds[DB2CmdsCurrentCount].token5 = pToken5;
    // The count is incremented only after the writes, so all six assignments above use the same
    // index, the count as it was on entry.
    DB2CmdsCurrentCount = DB2CmdsCurrentCount + 1;
  }
}
}
