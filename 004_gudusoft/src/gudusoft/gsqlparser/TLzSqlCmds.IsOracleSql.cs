/*
 * Decides whether a token in an Oracle script begins a new SQL statement and, if it does, returns
 * a new, empty statement object of the matching kind, or null when the token continues the current
 * statement. Semicolons and four reserved token codes are skipped outright. An opening bracket or
 * a CTE start is handled before `FindOracleCmd` classifies the token. Otherwise the classification
 * is kept in the shared field `gNewSqlStatementType` and chooses the statement class. For SELECT,
 * UPDATE and DELETE, the neighbouring solid tokens and the statement already being built
 * (`pSqlStatement`) are checked, so a keyword nested inside another statement is rejected.
 */
namespace gudusoft.gsqlparser
{
    using System;

    internal partial class TLzSqlCmds : IDisposable
    {
        /// <summary>
        /// Context checks run only when `pState` is stnormal; in any other state, a recognised
        /// keyword starts its statement without checks. `pSqlStatement` is the statement being
        /// collected and may be null. Callers can read `gNewSqlStatementType` after the call to
        /// learn which kind was detected.
        /// </summary>
        internal TCustomSqlStatement isOracleSql(TSourceToken pcSt, TDbVendor pDbVendor, TLzFindSqlstateType pState, TCustomSqlStatement pSqlStatement)
        {
            // Null is the "no new statement here" answer, and every path that finds no match
            // leaves it unchanged.
            TCustomSqlStatement result = null;
            int nextpos = 0;
            // The field is reset on every call, so a stale kind from an earlier token cannot leak
            // out. It stays sstInvalid for skipped tokens and on the opening-bracket path, even
            // when that path returns a select.
            this.gNewSqlStatementType = TSqlStatementType.sstInvalid;
            // Semicolons and tokens with codes 258, 257, 259 or 260 never start a statement; for
            // them the method returns null at once.
            if (((((pcSt.TokenCode != 258) && (pcSt.TokenCode != 257)) && ((pcSt.TokenCode != 259) && (pcSt.TokenCode != 260))) && (pcSt.TokenType != TTokenType.ttSemicolon)))
            {
                // `x` is the token's index in its container list and is the anchor for all the
                // neighbour lookups below.
                int x = pcSt.posinlist;
                TSourceTokenList tokenlist = pcSt.Container;
                // `s` is the statement currently being collected; the select and update checks
                // below read its type, so it must be tested for null first.
                TCustomSqlStatement s = pSqlStatement;
                bool OK;
                // In normal state an opening bracket can start a parenthesised query. A
                // TSelectSqlStatement is created only when `SolidTokenAfterPos` from this bracket
                // (with 301 and "(") returns a position above zero; a zero result leaves the
                // result null.
                if (((pState == TLzFindSqlstateType.stnormal) && (pcSt.TokenType == TTokenType.ttOpenBracket)))
                {
                    nextpos = tokenlist.SolidTokenAfterPos(x, 301, 1, "(");
                    if (nextpos > 0)
                    {
                        result = new TSelectSqlStatement(pDbVendor);
                    }
                }
                else
                {
                    // Token code 311 in normal state is first offered to `FindCTE`. A non-null
                    // result is returned at once and skips the `FindOracleCmd` classification. A
                    // null result falls through to the ordinary path below.
                    if (((pState == TLzFindSqlstateType.stnormal) && (pcSt.TokenCode == 311)))
                    {
                        result = this.FindCTE(pcSt, pDbVendor);
                        if ((result != null))
                        {
                            return result;
                        }
                    }
                    // From here on, the statement kind comes from `FindOracleCmd`, and the switch
                    // maps each kind to a statement class.
                    this.gNewSqlStatementType = this.FindOracleCmd(pcSt);
                    // The nearest solid token before this one, or null at the start of the list.
                    // The select check relies on it, and the update and delete branches fetch the
                    // same token again.
                    TSourceToken lcprevsolidtoken = tokenlist.SolidTokenBefore(x);
                    switch (this.gNewSqlStatementType)
                    {
                        // With no keyword match, only normal state can still start a PL/SQL block,
                        // and only for token codes 270, 315, 351, 477, 478 and 479. For the first
                        // three, the type comes from the default type of TPlsqlStatement. For 477,
                        // 478 and 479 it is set explicitly to create procedure, function or
                        // package. Every other token leaves the result null.
                        case TSqlStatementType.sstInvalid:
                            {
                                result = null;
                                if ((pState == TLzFindSqlstateType.stnormal))
                                {
                                    if ((pcSt.TokenCode == 270))
                                    {
                                        result = new TPlsqlStatement(pDbVendor);
                                        // The field is copied back from the new object, so callers
                                        // see the PL/SQL kind rather than sstInvalid.
                                        this.gNewSqlStatementType = result.SqlStatementType;
                                    }
                                    else
                                    {
                                        if ((pcSt.TokenCode == 315))
                                        {
                                            result = new TPlsqlStatement(pDbVendor);
                                            this.gNewSqlStatementType = result.SqlStatementType;
                                        }
                                        else
                                        {
                                            if ((pcSt.TokenCode == 351))
                                            {
                                                result = new TPlsqlStatement(pDbVendor);
                                                this.gNewSqlStatementType = result.SqlStatementType;
                                            }
                                            else
                                            {
                                                if ((pcSt.TokenCode == 477))
                                                {
                                                    result = new TPlsqlStatement(pDbVendor);
                                                    result.SqlStatementType = TSqlStatementType.sstplsql_createprocedure;
                                                    this.gNewSqlStatementType = result.SqlStatementType;
                                                }
                                                else
                                                {
                                                    if ((pcSt.TokenCode == 478))
                                                    {
                                                        result = new TPlsqlStatement(pDbVendor);
                                                        result.SqlStatementType = TSqlStatementType.sstplsql_createfunction;
                                                        this.gNewSqlStatementType = result.SqlStatementType;
                                                    }
                                                    else
                                                    {
                                                        if ((pcSt.TokenCode == 479))
                                                        {
                                                            result = new TPlsqlStatement(pDbVendor);
                                                            result.SqlStatementType = TSqlStatementType.sstplsql_createpackage;
                                                            this.gNewSqlStatementType = result.SqlStatementType;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                break;

                            }
                        // A SELECT keyword starts a statement unless the context shows it is
                        // nested. That is the case after an opening bracket, after codes 342, 354,
                        // 353, 352 or 427, or after code 341 when the current statement is a
                        // create table or create view. It is also nested after code 339 that
                        // itself follows code 342, or anywhere inside an insert. Outside normal
                        // state, `OK` stays true.
                        case TSqlStatementType.sstSelect:
                            {
                                OK = true;
                                if ((pState == TLzFindSqlstateType.stnormal))
                                {
                                    if ((lcprevsolidtoken != null))
                                    {
                                        if ((lcprevsolidtoken.TokenType == TTokenType.ttOpenBracket))
                                        {
                                            OK = false;
                                        }
                                        else
                                        {
                                            if ((lcprevsolidtoken.TokenCode == 342))
                                            {
                                                OK = false;
                                            }
                                            else
                                            {
                                                if ((lcprevsolidtoken.TokenCode == 354))
                                                {
                                                    OK = false;
                                                }
                                                else
                                                {
                                                    if ((lcprevsolidtoken.TokenCode == 353))
                                                    {
                                                        OK = false;
                                                    }
                                                    else
                                                    {
                                                        if ((lcprevsolidtoken.TokenCode == 352))
                                                        {
                                                            OK = false;
                                                        }
                                                        else
                                                        {
                                                            if ((lcprevsolidtoken.TokenCode == 427))
                                                            {
                                                                OK = false;
                                                            }
                                                            else
                                                            {
                                                                // For example, when `s` is a create table and the
                                                                // previous token has code 341, the select belongs to
                                                                // that table definition, so `OK` becomes false and
                                                                // null is returned.
                                                                if (((lcprevsolidtoken.TokenCode == 341) && (s != null)))
                                                                {
                                                                    if ((s.SqlStatementType == TSqlStatementType.sstCreateTable))
                                                                    {
                                                                        OK = false;
                                                                    }

                                                                    if ((s.SqlStatementType == TSqlStatementType.sstCreateView))
                                                                    {
                                                                        OK = false;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // This second look-back runs only when no earlier test has
                                        // rejected the select. It checks the token two positions
                                        // back, so code 342 followed by 339 also marks a nested
                                        // query.
                                        if (((OK && (lcprevsolidtoken.TokenCode == 339))))
                                        {
                                            TSourceToken lcprevsolidtoken2 = tokenlist.SolidTokenBefore(lcprevsolidtoken.posinlist);
                                            if (((lcprevsolidtoken2 != null) && (lcprevsolidtoken2.TokenCode == 342)))
                                            {
                                                OK = false;
                                            }
                                        }
                                    }

                                    // The insert test does not depend on the previous token, so it
                                    // still applies when that token is null, such as when the
                                    // select is the first solid token.
                                    if (((s != null) && (s.SqlStatementType == TSqlStatementType.sstInsert)))
                                    {
                                        OK = false;
                                    }
                                }

                                // When `OK` is false, the result stays null and the SELECT tokens
                                // are left to the statement already being collected.
                                if (OK)
                                {
                                    result = new TSelectSqlStatement(pDbVendor);
                                }

                                break;

                            }
                        // An INSERT keyword is taken as a new statement in every state, with no
                        // context check.
                        case TSqlStatementType.sstInsert:
                            {
                                result = new TInsertSqlStatement(pDbVendor);
                                break;

                            }
                        // In normal state, UPDATE is rejected after token code 323 or 306. It is
                        // also rejected when the next solid token is an opening bracket and
                        // `SolidTokenAfterPos` from that bracket returns zero. In other states it
                        // is always accepted.
                        case TSqlStatementType.sstUpdate:
                            {
                                OK = true;
                                if ((pState == TLzFindSqlstateType.stnormal))
                                {
                                    lcprevsolidtoken = tokenlist.SolidTokenBefore(x);
                                    if ((lcprevsolidtoken != null))
                                    {
                                        if ((lcprevsolidtoken.TokenCode == 323))
                                        {
                                            OK = false;
                                        }
                                        else
                                        {
                                            if ((lcprevsolidtoken.TokenCode == 306))
                                            {
                                                OK = false;
                                            }
                                        }
                                    }

                                    // Looks one solid token ahead of the keyword; when no token
                                    // follows, only the look-back test can reject the update.
                                    TSourceToken lcnexttoken = tokenlist.NextSolidToken(x, 1, false);
                                    if ((lcnexttoken != null))
                                    {
                                        if ((lcnexttoken.TokenType == TTokenType.ttOpenBracket))
                                        {
                                            // The same bracket probe as the opening-bracket path
                                            // above. Here a zero result, not a positive one, is
                                            // what rejects the keyword.
                                            nextpos = tokenlist.SolidTokenAfterPos(lcnexttoken.posinlist, 301, 1, "(");
                                            if ((nextpos == 0))
                                            {
                                                OK = false;
                                            }
                                        }
                                    }
                                }

                                if (OK)
                                {
                                    result = new TUpdateSqlStatement(pDbVendor);
                                    // Only this branch sets `DummyTag`, so updates created here
                                    // leave the method with the value 1.
                                    result.DummyTag = 1d;
                                }

                                break;

                            }
                        // DELETE has a single context rule: in normal state, a previous solid
                        // token with code 323 rejects it, and the result stays null.
                        case TSqlStatementType.sstDelete:
                            {
                                OK = true;
                                if ((pState == TLzFindSqlstateType.stnormal))
                                {
                                    lcprevsolidtoken = tokenlist.SolidTokenBefore(x);
                                    if ((lcprevsolidtoken != null))
                                    {
                                        if ((lcprevsolidtoken.TokenCode == 323))
                                        {
                                            OK = false;
                                        }
                                    }
                                }

                                if (OK)
                                {
                                    result = new TDeleteSqlStatement(pDbVendor);
                                }

                                break;

                            }
                        // A merge gets the classified kind copied onto it explicitly, as do the
                        // commit and analyze kinds below.
                        case TSqlStatementType.sstMerge:
                            {
                                result = new TMergeSqlStatement(pDbVendor);
                                result.SqlStatementType = this.gNewSqlStatementType;
                                break;

                            }
                        // Commit and analyze have no dedicated class; a TUnknownSqlStatement
                        // carries the kind instead, so it is still reported through
                        // `SqlStatementType`.
                        case TSqlStatementType.sstOracleCommit:
                            {
                                result = new TUnknownSqlStatement(pDbVendor);
                                result.SqlStatementType = this.gNewSqlStatementType;
                                break;

                            }
                        case TSqlStatementType.sstOracleAnalyze:
                            {
                                result = new TUnknownSqlStatement(pDbVendor);
                                result.SqlStatementType = this.gNewSqlStatementType;
                                break;

                            }
                        // This and the following DDL branches leave `SqlStatementType` to the
                        // constructor of each class. The field `gNewSqlStatementType` still holds
                        // the Oracle-specific kind, such as sstOracleCreateView for a
                        // TCreateViewSqlStatement.
                        case TSqlStatementType.sstCreateTable:
                            {
                                result = new TCreateTableSqlStatement(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleCreateView:
                            {
                                result = new TCreateViewSqlStatement(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleCreateIndex:
                            {
                                result = new TCreateIndexSqlStatement(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleCreateDatabase:
                            {
                                result = new TCreateDatabaseSqlStatement(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstAlterTable:
                            {
                                result = new TAlterTableStatement(pDbVendor);
                                break;

                            }
                        // ALTER SESSION has its own statement class, with no context check, in
                        // every state.
                        case TSqlStatementType.sstOracleAlterSession:
                            {
                                result = new TAlterSessionStatement(pDbVendor);
                                break;

                            }
                        // These six PL/SQL-style kinds share TPlsqlStatement, and the classified
                        // kind is copied across so the object still says which one it is.
                        case TSqlStatementType.sstplsql_createprocedure:
                        case TSqlStatementType.sstplsql_createfunction:
                        case TSqlStatementType.sstplsql_createpackage:
                        case TSqlStatementType.sstplsql_createtype:
                        case TSqlStatementType.sstplsql_createtrigger:
                        case TSqlStatementType.sstOracleExecuteImmediate:
                            {
                                result = new TPlsqlStatement(pDbVendor);
                                result.SqlStatementType = this.gNewSqlStatementType;
                                break;

                            }
                        // A package body is given the same statement type as a package
                        // specification, while `gNewSqlStatementType` keeps
                        // sstOracleCreatePackageBody. Code that reads the result sees one type for
                        // both, but the field still tells them apart.
                        case TSqlStatementType.sstOracleCreatePackageBody:
                            {
                                result = new TPlsqlStatement(pDbVendor);
                                result.SqlStatementType = TSqlStatementType.sstplsql_createpackage;
                                break;

                            }
                        // Type bodies follow the same rule as package bodies: the object is typed
                        // as create type, and the field keeps sstOracleCreateTypeBody.
                        case TSqlStatementType.sstOracleCreateTypeBody:
                            {
                                result = new TPlsqlStatement(pDbVendor);
                                result.SqlStatementType = TSqlStatementType.sstplsql_createtype;
                                break;

                            }
                        // COMMENT ON, sequences, synonyms, materialized views and materialized
                        // view logs each map to a dedicated Oracle statement class without context
                        // checks.
                        case TSqlStatementType.sstOracleComment:
                            {
                                result = new TOracleCommentOnSqlStmt(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleCreateSequence:
                            {
                                result = new TOracleCreateSequenceStmt(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleCreateSynonym:
                            {
                                result = new TOracleCreateSynonymStmt(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleCreateMaterializedView:
                            {
                                result = new TOracleCreateMaterializedViewStmt(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleCreateMaterializedViewLog:
                            {
                                result = new TOracleCreateMaterializedViewLogStmt(pDbVendor);
                                break;

                            }
                        // The Oracle drop kinds reuse the general drop statement classes, whose
                        // constructors supply the statement type.
                        case TSqlStatementType.sstOracleDropTable:
                            {
                                result = new TDropTableSqlStatement(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleDropView:
                            {
                                result = new TDropViewSqlStatement(pDbVendor);
                                break;

                            }
                        case TSqlStatementType.sstOracleDropIndex:
                            {
                                result = new TDropIndexSqlStatement(pDbVendor);
                                break;

                            }

                        // Any other kind from `FindOracleCmd` still starts a statement, as a
                        // TUnknownSqlStatement that carries the classified kind. So a keyword that
                        // was classified and not rejected by the select, update or delete checks
                        // always yields a non-null result.
                        default:
                            {
                                result = new TUnknownSqlStatement(pDbVendor);
                                result.SqlStatementType = this.gNewSqlStatementType;
                                break;

                            }
                    }

                }

            }

            // Null means the token continues the current statement; a non-null result is a fresh
            // statement that the caller starts collecting from this token.
            return result;
        }
    }
}
