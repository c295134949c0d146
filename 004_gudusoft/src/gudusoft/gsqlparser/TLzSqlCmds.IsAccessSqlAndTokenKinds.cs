/*
 * Decides whether the token pcSt starts a new SQL statement and, if it does, creates the statement
 * object for the kind that FindAccessCmd reports. The method resets the shared field
 * gNewSqlStatementType on each call and then sets it from FindAccessCmd, so after the call that
 * field holds the kind that was detected. It checks the nearest solid token before pcSt and the
 * statement still being built (pSqlStatement), and it returns null when a keyword belongs to that
 * statement. In the sfstDll state most of these checks are skipped. Insert and grant statements
 * mark the tokens that follow them as tsIgnoredByGetRawStatement, and a DummyTag handshake lets
 * one later exec or set join an insert or update. The static helpers at the end sort tokens and
 * statement types for these checks.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
namespace gudusoft.gsqlparser
{
  internal partial class TLzSqlCmds : System.IDisposable
  {
    /// <summary>
    /// Returns a new statement object, or null when pcSt does not start a statement. pcSt is read
    /// straight away, so it must not be null. pSqlStatement may be null, and then every check that
    /// uses it is skipped.
    /// </summary>
    internal TCustomSqlStatement isAccessSql([System.Runtime.InteropServices.In]TSourceToken pcSt, TDbVendor pDbVendor, TLzFindSqlstateType pState, [System.Runtime.InteropServices.In]TCustomSqlStatement pSqlStatement)
    {
      TCustomSqlStatement result = null;
      bool flag;
      TSourceTokenList container;
      TSourceToken token;
      TSourceToken otherToken;
      TCustomSqlStatement sqlStatement;
      int i;
      int pos;
      int lastPos;
      // The reset runs before any early exit. A caller that reads gNewSqlStatementType after a
      // null result therefore sees sstInvalid when the first check rejects the token or when the
      // sfstDll bracket branch returns.
      gNewSqlStatementType = TSqlStatementType.sstInvalid;
      // Tokens with codes 257, 258, 259 or 260, and semicolons, never start a statement, so for
      // them the result stays null.
      if (pcSt.TokenCode != 258
      && pcSt.TokenCode != 257
      && pcSt.TokenCode != 259
      && pcSt.TokenCode != 260
      && pcSt.TokenType != TTokenType.ttSemicolon)
      {
        i = pcSt.posinlist;
        container = pcSt.Container;
        sqlStatement = pSqlStatement;
        // In the sfstDll state an open bracket skips FindAccessCmd entirely. It returns a select
        // only when SolidTokenAfterPos with code 301 and text "(" gives a positive value, and
        // otherwise it returns null.
        if (pState == TLzFindSqlstateType.sfstDll && pcSt.TokenType == TTokenType.ttOpenBracket)
        {
          if (container.SolidTokenAfterPos(i, 301, 1, "(") > 0)
          {
            result = new TSelectSqlStatement(pDbVendor);
          }
          return result;
        }
        // Code 311 is first tried with FindCTE. If that gives null, the token falls through to the
        // normal classification below.
        if (pState == TLzFindSqlstateType.sfstDll && pcSt.TokenCode == 311)
        {
          result = FindCTE(pcSt, pDbVendor);
          if (result != null)
          {
            return result;
          }
        }
        gNewSqlStatementType = FindAccessCmd(pcSt);
        // The nearest solid token before pcSt, or null at the start of the list. The helper
        // predicates treat null as false.
        token = container.SolidTokenBefore(i);
        switch (gNewSqlStatementType)
        {
          case TSqlStatementType.sstUnknown:
            result = new TUnknownSqlStatement(pDbVendor);
            result.SqlStatementType = gNewSqlStatementType;
            break;
          // FindAccessCmd found no command. Only code 276 still produces a statement, as a
          // TMssqlLabel.
          case TSqlStatementType.sstInvalid:
            if (pcSt.TokenCode == 276)
            {
              result = new TMssqlLabel(pDbVendor);
            }
            else
            {
              result = null;
            }
            break;
          // A select is refused after an open bracket or after codes 342, 354, 353, 352 or 427. It
          // is also refused after code 341 inside a create table or create view, and after code
          // 306 inside a set or declare.
          case TSqlStatementType.sstSelect:
            flag = true;
            if (pState != TLzFindSqlstateType.sfstDll)
            {
              if (token != null)
              {
                if (token.TokenType == TTokenType.ttOpenBracket
                || token.TokenCode == 342
                || token.TokenCode == 354
                || token.TokenCode == 353
                || token.TokenCode == 352
                || token.TokenCode == 427)
                {
                  flag = false;
                }
                else if (token.TokenCode == 341 && sqlStatement != null)
                {
                  if (sqlStatement.SqlStatementType == TSqlStatementType.sstCreateTable
                  || sqlStatement.SqlStatementType == TSqlStatementType.sstCreateView)
                  {
                    flag = false;
                  }
                }
                else if (token.TokenCode == 306 && sqlStatement != null)
                {
                  if (sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlSet
                  || sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlDeclare)
                  {
                    flag = false;
                  }
                }
                // This runs only if flag is still true. For example, with 342 followed by 339 in
                // front of the select, the select stays inside the current statement.
                if (flag && token.TokenCode == 339)
                {
                  otherToken = container.SolidTokenBefore(token.posinlist);
                  if (otherToken != null && otherToken.TokenCode == 342)
                  {
                    flag = false;
                  }
                }
              }
              // Inside a grant, a select after a grant-list token is absorbed. Inside a create
              // view or an access transform, a select never starts a new statement.
              if (sqlStatement != null && sqlStatement.SqlStatementType != TSqlStatementType.sstInsert)
              {
                if (sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant)
                {
                  if (IsGrantListToken(token))
                  {
                    flag = false;
                  }
                }
                else if (sqlStatement.SqlStatementType == TSqlStatementType.sstCreateView
                || sqlStatement.SqlStatementType == TSqlStatementType.sstAccessTransform)
                {
                  flag = false;
                }
              }
            }
            if (flag)
            {
              result = new TSelectSqlStatement(pDbVendor);
            }
            break;
          case TSqlStatementType.sstInsert:
            flag = true;
            // An insert is refused after code 348 in a merge or after code 433 in a bulk insert.
            // It is also refused after a grant-list token in a grant, and after a trigger-event
            // token in a create or alter trigger.
            if (pState != TLzFindSqlstateType.sfstDll && sqlStatement != null)
            {
              if (sqlStatement.SqlStatementType == TSqlStatementType.sstMerge && token != null && token.TokenCode == 348)
              {
                flag = false;
              }
              if (sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlBulkInsert && token != null && token.TokenCode == 433)
              {
                flag = false;
              }
              if (sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant && IsGrantListToken(token))
              {
                flag = false;
              }
              if (IsTriggerStatementType(sqlStatement.SqlStatementType) && IsTriggerEventToken(token))
              {
                flag = false;
              }
            }
            if (flag)
            {
              result = new TInsertSqlStatement(pDbVendor);
              // DummyTag 1 marks a fresh insert. The sstMssqlExec case reads it, absorbs one exec
              // into this insert and clears it back to 0.
              result.DummyTag = 1;
              lastPos = container.Count() - 1;
              // Finds the first solid token after pcSt with code 326, 463, 301, 440 or 439, or a
              // semicolon. Tokens whose type is in NonSolidToken are passed over.
              for (pos = i + 1; pos <= lastPos; pos++)
              {
                if (!Borland.Delphi.Units.System.SetContains(lzbasetype.NonSolidToken, (byte)container[pos].TokenType, 19)
                && (container[pos].TokenCode == 326
                || container[pos].TokenCode == 463
                || container[pos].TokenType == TTokenType.ttSemicolon
                || container[pos].TokenCode == 301
                || container[pos].TokenCode == 440
                || container[pos].TokenCode == 439))
                {
                  break;
                }
              }
              // When no stop token is found, the loop leaves pos at lastPos + 1. Clamping it makes
              // the marking loop cover every remaining token.
              if (pos > lastPos)
              {
                pos = lastPos;
              }
              // Marks every token from i + 1 through pos, solid or not, and the stop token as
              // well. For example, with i = 5 and a stop at 9, tokens 6 to 9 are marked. If pcSt
              // is the last token, pos becomes i and nothing is marked.
              for (int j = i + 1; j <= pos; j++)
              {
                container[j].TokenStatus = TTokenStatus.tsIgnoredByGetRawStatement;
              }
            }
            break;
          case TSqlStatementType.sstUpdate:
            flag = true;
            // An update is refused after codes 323 or 306. It is also refused when the next solid
            // token is an open bracket for which SolidTokenAfterPos with code 301 returns 0, and
            // in the merge, grant and trigger cases that apply to insert.
            if (pState != TLzFindSqlstateType.sfstDll)
            {
              if (token != null && (token.TokenCode == 323 || token.TokenCode == 306))
              {
                flag = false;
              }
              otherToken = container.NextSolidToken(i, 1, false);
              if (otherToken != null && otherToken.TokenType == TTokenType.ttOpenBracket)
              {
                if (container.SolidTokenAfterPos(otherToken.posinlist, 301, 1, "(") == 0)
                {
                  flag = false;
                }
              }
              if (sqlStatement != null)
              {
                if (sqlStatement.SqlStatementType == TSqlStatementType.sstMerge && token != null && token.TokenCode == 348)
                {
                  flag = false;
                }
                if (sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant && IsGrantListToken(token))
                {
                  flag = false;
                }
                if (IsTriggerStatementType(sqlStatement.SqlStatementType) && IsTriggerEventToken(token))
                {
                  flag = false;
                }
              }
            }
            if (flag)
            {
              result = new TUpdateSqlStatement(pDbVendor);
              // DummyTag 1 lets the next SET inside this update be absorbed once. The sstMssqlSet
              // case then resets the tag to 0.
              result.DummyTag = 1;
            }
            break;
          case TSqlStatementType.sstDelete:
            flag = true;
            // A delete is refused after code 323, and in the same merge, grant and trigger
            // contexts as insert and update.
            if (pState != TLzFindSqlstateType.sfstDll)
            {
              if (token != null && token.TokenCode == 323)
              {
                flag = false;
              }
              if (sqlStatement != null)
              {
                if (sqlStatement.SqlStatementType == TSqlStatementType.sstMerge && token != null && token.TokenCode == 348)
                {
                  flag = false;
                }
                if (sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant && IsGrantListToken(token))
                {
                  flag = false;
                }
                if (IsTriggerStatementType(sqlStatement.SqlStatementType) && IsTriggerEventToken(token))
                {
                  flag = false;
                }
              }
            }
            if (flag)
            {
              result = new TDeleteSqlStatement(pDbVendor);
            }
            break;
          case TSqlStatementType.sstCreateTable:
            result = new TCreateTableSqlStatement(pDbVendor);
            break;
          case TSqlStatementType.sstCreateView:
            result = new TCreateViewSqlStatement(pDbVendor);
            break;
          case TSqlStatementType.sstCreateIndex:
            result = new TCreateIndexSqlStatement(pDbVendor);
            break;
          case TSqlStatementType.sstMerge:
            flag = true;
            // While a select is being built, a merge keyword that is followed by code 342 or 324
            // stays part of the select.
            if (pState != TLzFindSqlstateType.sfstDll && sqlStatement != null && sqlStatement.SqlStatementType == TSqlStatementType.sstSelect)
            {
              otherToken = container.NextSolidToken(i, 1, false);
              if (otherToken != null && (otherToken.TokenCode == 342 || otherToken.TokenCode == 324))
              {
                flag = false;
              }
            }
            if (flag)
            {
              result = new TMergeSqlStatement(pDbVendor);
              result.SqlStatementType = gNewSqlStatementType;
            }
            break;
          case TSqlStatementType.sstAlterTable:
            result = new TAlterTableStatement(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlCreateProcedure:
          case TSqlStatementType.sstMssqlAlterProcedure:
            result = new TMssqlCreateProcedure(pDbVendor);
            result.SqlStatementType = gNewSqlStatementType;
            break;
          case TSqlStatementType.sstMssqlCreateFunction:
          case TSqlStatementType.sstMssqlAlterFunction:
            result = new TMssqlCreateFunction(pDbVendor);
            result.SqlStatementType = gNewSqlStatementType;
            break;
          case TSqlStatementType.sstMssqlCreateTrigger:
          case TSqlStatementType.sstMssqlAlterTrigger:
            result = new TMssqlCreateTrigger(pDbVendor);
            result.SqlStatementType = gNewSqlStatementType;
            break;
          case TSqlStatementType.sstMssqlIf:
          case TSqlStatementType.sstMssqlWhile:
            result = new TMssqlIfElse(pDbVendor);
            result.SqlStatementType = gNewSqlStatementType;
            // This DummyTag is set here, but only the insert and update tags are read back in this
            // method.
            result.DummyTag = 1;
            break;
          case TSqlStatementType.sstMssqlGo:
            result = new TMssqlGo(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlGrant:
            flag = true;
            // After code 311 this grant keyword is not a new statement, and null is returned.
            if (pState != TLzFindSqlstateType.sfstDll && token != null && token.TokenCode == 311)
            {
              result = null;
              flag = false;
            }
            if (flag)
            {
              result = new TMssqlGrant(pDbVendor);
              result.SqlStatementType = gNewSqlStatementType;
              lastPos = container.Count() - 1;
              // Marks the solid tokens after the grant, up to but not including the first one with
              // code 463 or 512, or a semicolon. Non-solid tokens are left unmarked, unlike in the
              // insert case.
              for (pos = i + 1; pos <= lastPos; pos++)
              {
                otherToken = container[pos];
                if (!Borland.Delphi.Units.System.SetContains(lzbasetype.NonSolidToken, (byte)otherToken.TokenType, 19))
                {
                  if (otherToken.TokenCode == 463 || otherToken.TokenType == TTokenType.ttSemicolon || otherToken.TokenCode == 512)
                  {
                    break;
                  }
                  otherToken.TokenStatus = TTokenStatus.tsIgnoredByGetRawStatement;
                }
              }
            }
            break;
          case TSqlStatementType.sstMssqlTruncateTable:
            result = new TMssqlTruncateTable(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlBeginDialog:
            result = new TMssqlBeginDialog(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlBeginTran:
            result = new TMssqlBeginTran(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlDBCC:
          case TSqlStatementType.sstMssqlRestore:
          case TSqlStatementType.sstMssqlBackup:
          case TSqlStatementType.sstMssqlRevoke:
          case TSqlStatementType.sstMssqlReadtext:
            result = new TMssqlDummyStmt(pDbVendor);
            result.SqlStatementType = gNewSqlStatementType;
            break;
          case TSqlStatementType.sstMssqlContinue:
            result = new TMssqlContinue(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlBreak:
            result = new TMssqlBreak(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlClose:
            result = new TMssqlClose(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlBulkInsert:
            result = new TMssqlBulkInsert(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlDeallocate:
            result = new TMssqlDeallocate(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlDeclare:
            result = new TMssqlDeclare(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlDropindex:
            result = new TMssqlDropIndex(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlDropProcedure:
            // Built with DbVMssql whatever pDbVendor is. The drop-object cases below do the same.
            result = new TMssqlDropProcedure(TDbVendor.DbVMssql);
            break;
          case TSqlStatementType.sstMssqlDropView:
            result = new TMssqlDropView(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlDropTable:
            result = new TMssqlDropTable(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlDropTrigger:
          case TSqlStatementType.sstMssqlDropType:
          case TSqlStatementType.sstMssqlDropUser:
          case TSqlStatementType.sstMssqlDropXmlSchemaCollection:
            result = new TMssqlDropDbObject(TDbVendor.DbVMssql);
            result.SqlStatementType = gNewSqlStatementType;
            break;
          case TSqlStatementType.sstMssqlSaveTran:
            result = new TMssqlSaveTran(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlCommit:
            result = new TMssqlCommit(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlRollback:
            result = new TMssqlRollback(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlWaitfor:
            result = new TMssqlWaitFor(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlFetch:
            result = new TMssqlFetch(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlReturn:
            result = new TMssqlReturn(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlPrint:
            result = new TMssqlPrint(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlUse:
            result = new TMssqlUse(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlRevert:
            result = new TMssqlRevert(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlOpen:
            result = new TMssqlOpen(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlRaiserror:
            result = new TMssqlRaiserror(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlGoto:
            result = new TMssqlGoTo(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlExec:
            flag = true;
            if (pState != TLzFindSqlstateType.sfstDll && sqlStatement != null)
            {
              // Only the first exec after an insert that still carries DummyTag 1 is absorbed.
              // Clearing the tag makes a later exec start its own statement.
              if (sqlStatement.SqlStatementType == TSqlStatementType.sstInsert && sqlStatement.DummyTag == 1)
              {
                flag = false;
                sqlStatement.DummyTag = 0;
              }
              if (sqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant && IsGrantListToken(token))
              {
                flag = false;
              }
              // For CTE-aware enclosing types, an exec after code 311 or a comma stays part of
              // that statement.
              if (IsCteAwareStatementType(sqlStatement.SqlStatementType) && IsCteListToken(token))
              {
                flag = false;
              }
            }
            if (flag)
            {
              result = new TMssqlExecute(pDbVendor);
            }
            break;
          case TSqlStatementType.sstMssqlExecuteAs:
            flag = true;
            if (pState != TLzFindSqlstateType.sfstDll && sqlStatement != null)
            {
              if (IsCteAwareStatementType(sqlStatement.SqlStatementType) && IsCteListToken(token))
              {
                flag = false;
              }
            }
            if (flag)
            {
              result = new TMssqlExecuteAs(pDbVendor);
              result.SqlStatementType = gNewSqlStatementType;
            }
            break;
          case TSqlStatementType.sstMssqlSet:
            flag = true;
            if (pState != TLzFindSqlstateType.sfstDll)
            {
              if (sqlStatement != null)
              {
                // In a merge, a set after code 304 belongs to the merge. In an update that still
                // carries DummyTag 1, the first set is absorbed and the tag is cleared.
                if (sqlStatement.SqlStatementType == TSqlStatementType.sstMerge && token != null && token.TokenCode == 304)
                {
                  flag = false;
                }
                if (sqlStatement.SqlStatementType == TSqlStatementType.sstUpdate && sqlStatement.DummyTag == 1)
                {
                  sqlStatement.DummyTag = 0;
                  flag = false;
                }
              }
              // A set followed by the word null or default, matched without regard to case, is not
              // taken as a SET statement.
              otherToken = container.NextSolidToken(i, 1, false);
              if (otherToken != null
              && (lzbasetype.MyCompareTextLocaleIndependant(otherToken.AsText, "null") == 0
              || lzbasetype.MyCompareTextLocaleIndependant(otherToken.AsText, "default") == 0))
              {
                flag = false;
              }
            }
            if (flag)
            {
              result = new TMssqlSet(pDbVendor);
            }
            break;
          case TSqlStatementType.sstMssqlUpdatetext:
            result = new TMssqlUpdateText(pDbVendor);
            break;
          case TSqlStatementType.sstAccessTransform:
            result = new TAccessTransform(pDbVendor);
            break;
          case TSqlStatementType.sstAccessParameters:
            result = new TAccessParameters(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlBeginTry:
          case TSqlStatementType.sstMssqlBeginCatch:
            result = new TMssqlBlock(pDbVendor);
            result.SqlStatementType = gNewSqlStatementType;
            break;
          case TSqlStatementType.sstMssqlSendOnConversation:
            result = new TMssqlSendOnConversation(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlEndConversation:
            result = new TMssqlEndConversation(pDbVendor);
            break;
          case TSqlStatementType.sstMssqlEnableTrigger:
          case TSqlStatementType.sstMssqlDisableTrigger:
            // The pState value is not checked here. Inside an alter table the result stays null,
            // so enable or disable trigger stays part of that statement.
            if (sqlStatement == null || sqlStatement.SqlStatementType != TSqlStatementType.sstAlterTable)
            {
              result = new TUnknownSqlStatement(pDbVendor);
              result.SqlStatementType = gNewSqlStatementType;
            }
            break;
          default:
            // Kinds in the drop-object ordinal ranges become TMssqlDropDbObject. Anything else
            // becomes an unknown statement, and both record the detected kind.
            if (IsDropDbObjectType(gNewSqlStatementType))
            {
              result = new TMssqlDropDbObject(TDbVendor.DbVMssql);
            }
            else
            {
              result = new TUnknownSqlStatement(pDbVendor);
            }
            result.SqlStatementType = gNewSqlStatementType;
            break;
        }
      }
      // A null result means pcSt continues the current statement or cannot begin one.
      return result;
    }

    /// <summary>
    /// True for code 423 or a comma, and false for null. Keywords after these tokens inside a grant
    /// are kept in that grant.
    /// </summary>
    private static bool IsGrantListToken(TSourceToken pToken)
    {
      return pToken != null && (pToken.TokenCode == 423 || pToken.TokenType == TTokenType.ttComma);
    }

    /// <summary>
    /// True for code 311 or a comma, and false for null. Used with IsCteAwareStatementType to keep
    /// exec and execute-as inside the enclosing statement.
    /// </summary>
    private static bool IsCteListToken(TSourceToken pToken)
    {
      return pToken != null && (pToken.TokenCode == 311 || pToken.TokenType == TTokenType.ttComma);
    }

    /// <summary>
    /// True for code 306, a comma, or the word after or of, compared without regard to locale or
    /// case. Inside a trigger, insert, update or delete after these tokens stays part of the
    /// trigger.
    /// </summary>
    private static bool IsTriggerEventToken(TSourceToken pToken)
    {
      return pToken != null
        && (pToken.TokenCode == 306
        || pToken.TokenType == TTokenType.ttComma
        || lzbasetype.MyCompareTextLocaleIndependant(pToken.AsText, "after") == 0
        || lzbasetype.MyCompareTextLocaleIndependant(pToken.AsText, "of") == 0);
    }

    private static bool IsTriggerStatementType(TSqlStatementType pType)
    {
      return pType == TSqlStatementType.sstMssqlCreateTrigger || pType == TSqlStatementType.sstMssqlAlterTrigger;
    }

    /// <summary>
    /// Compares the enum ordinal with the range 40 to 45 inclusive, so the result depends on the
    /// declaration order of TSqlStatementType. Reordering that enum changes which types count.
    /// </summary>
    private static bool IsCteAwareStatementType(TSqlStatementType pType)
    {
      int value = (int)pType;
      return value >= 40 && value < 46;
    }

    /// <summary>
    /// The ordinal ranges are 134 to 147, 150 to 154 and 156 to 166, so 148, 149 and 155 give
    /// false. Like the check above, this depends on the order of the enum members.
    /// </summary>
    private static bool IsDropDbObjectType(TSqlStatementType pType)
    {
      int value = (int)pType;
      return (value >= 134 && value < 148)
        || (value >= 150 && value < 155)
        || (value >= 156 && value < 167);
    }
  }
}
