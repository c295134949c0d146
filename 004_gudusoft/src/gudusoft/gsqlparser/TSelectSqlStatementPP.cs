/*
 * Turns a parsed SELECT statement back into indented, line-broken SQL text. GetAsPrettyText first
 * checks that its Owner is a TSelectSqlStatement and parses it if needed. It sets the statement's
 * InPrettyPrint flag while it works, then takes one of two paths. Set operations and joins print
 * the left statement, the set keyword and the right statement; every other statement is built
 * clause by clause, with each leading keyword in a fixed-width field and each clause body
 * re-positioned by lzbasetype.AdjustPos. Layout comes from the shared lzbasetype.gFmtOpt settings,
 * and wrapping parenthesis tokens are copied from the root's RawTokens by index. The nested auc
 * class describes this type to the TCustomPP metaclass machinery and creates instances for an
 * owner.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using TLzComponent = gudusoft.gsqlparser.Units.lzbaseenum.TLzComponent;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Ties this class to the concretepp unit name, the same unit whose class constructor the
    /// static constructor below forces to run.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]
    class TSelectSqlStatementPP : TCustomPP
    {
        /// <summary>
        /// Builds the whole text in one pass. Text collects in Result for set operations and in
        /// LeadingKeywordBlank otherwise, and each clause starts on a new line through
        /// PPAddLinebreak. The result is empty if parsing fails and is an error message if Owner
        /// has the wrong type.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result = "";
            // A wrong owner type is reported as the returned string rather than as an exception,
            // so callers receive this message in place of SQL.
            if (! (Owner is TSelectSqlStatement))
            {
                Result = "Owner class should be TSelectSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
                return Result;
            }
            TSelectSqlStatement stmt = ((TSelectSqlStatement)(Owner));
            string LeadingKeywordBlank = "";
            // Parsing happens lazily here; ParseStatement is called with null and false, and its
            // outcome is judged only by IsParsed afterwards.
            if (! stmt.IsParsed)
                stmt.ParseStatement(null, false);
            // If parsing still failed, the method returns an empty string before InPrettyPrint is
            // set, so nothing needs resetting on this path.
            if (! stmt.IsParsed)
            {
                Result = "";
                return Result;
            }
            // The flag stays true while the clause properties below are read; every later return
            // path sets it back to false.
            stmt.InPrettyPrint = true;
            // sn is the root cast to TLz_SelectStmt. It is dereferenced below for the set token,
            // sort, into and hierarchical clauses, so the root is expected to be of that type.
            TLz_SelectStmt sn = stmt.fcRoot as TLz_SelectStmt;
            // Set operations and joins take the first case, which takes most of its text from
            // LeftStmt and RightStmt; all other statements fall to the default case.
            switch (stmt.SelectSetType)
            {
                case TSelectSetType.typeUnionAll:
                case TSelectSetType.typeIntersectAll:
                case TSelectSetType.typeUnion:
                case TSelectSetType.typeIntersect:
                case TSelectSetType.typeExcept:
                case TSelectSetType.typeMinus:
                case TSelectSetType.typeJoin:
                    {
                        // With WP for WithParenthesis and WPBO for WithParenthesisBeforeOrderby,
                        // the indexing in this method reads the root's first RawTokens as: opening
                        // tokens at 0..WP+WPBO−1, then the closings before ORDER BY, then the
                        // outer closings. Example: WP=1 and WPBO=1 give openings at 0 and 1, the
                        // inner closing at 2 and the outer closing at 3.
                        if ((stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) > 0)
                        {
                            for (int cnt = 0, stop = (stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) - 1; cnt <= stop; cnt++)
                                Result = Result + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                        }
                        // The left statement follows the opening tokens and is re-positioned with
                        // AdjustPos at column WP+WPBO.
                        Result = Result + lzbasetype.AdjustPos((stmt.LeftStmt).AsPrettyText, stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby);
                        // The set keyword goes on its own line, indented by WP+WPBO spaces and
                        // followed by one DmChars; an ALL token, if present, follows on the same
                        // line.
                        Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) + sn._settoken.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        if (sn._all != null)
                            Result = Result + sn._all.AsPrettyText;
                        // The right statement starts on a new line at the same indentation as the
                        // set keyword.
                        Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) + lzbasetype.AdjustPos((stmt.RightStmt).AsPrettyText, stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby);
                        // Inner closing tokens, indices WP+WPBO to WP+2·WPBO−1, end the part
                        // before ORDER BY, so they are written before the sort clause. With WP=0
                        // and WPBO=1 only index 1 is written.
                        if (stmt.WithParenthesisBeforeOrderby > 0)
                        {
                            for (int cnt = (stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby), stop = stmt.WithParenthesis + ((stmt.WithParenthesisBeforeOrderby << 1)) - 1; cnt <= stop; cnt++)
                                Result = Result + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                        }
                        string SortClauseText = stmt.SortClauseText;
                        // ORDER BY is indented by WP alone, outside the inner tokens. The sort
                        // node's first two raw tokens form the keyword pair, each followed by
                        // DmChars, and the body is positioned at column 9 + WP.
                        if ((SortClauseText != null ? SortClauseText.Length : 0) > 0)
                        {
                            Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis);
                            Result = Result + sn._sortclauseNode.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                            Result = Result + sn._sortclauseNode.RawTokens[1].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                            Result = Result + lzbasetype.AdjustPos(SortClauseText, 9 + stmt.WithParenthesis);
                        }
                        string limitclauseText = stmt.limitclauseText;
                        // Each trailing clause is written only when its text is non-empty and, for
                        // most of them, the fdl check on it is non-zero. For LIMIT the body column
                        // is WP + 1 + GetPPLength of the keyword: with WP=1 and a keyword whose
                        // length is 5 it is 7.
                        if ((limitclauseText != null ? limitclauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.limitclauseText, " ") != 0)
                        {
                            string toknm = ((TLz_SelectStmt)(stmt.fcRoot))._selectlimitclause._limitToken.AsPrettyText;
                            Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + toknm + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stmt.limitclauseText, stmt.WithParenthesis + 1 + lzbasetype.GetPPLength(toknm));
                        }
                        string ComputeClauseText = stmt.ComputeClauseText;
                        if ((ComputeClauseText != null ? ComputeClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.ComputeClauseText, " ") != 0)
                        {
                            Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.ComputeClauseAsPrettyText, stmt.WithParenthesis);
                        }
                        // SortClauseText is reused to hold the FOR UPDATE text; this clause is
                        // checked only for length, with no fdl check.
                        SortClauseText = stmt.ForUpdateClauseText;
                        if ((SortClauseText != null ? SortClauseText.Length : 0) > 0)
                        {
                            Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + SortClauseText;
                        }
                        // The MSSQL FOR and OPTION texts are appended as they are, without
                        // AdjustPos, unlike COMPUTE and FETCH FIRST.
                        string MssqlForClauseText = stmt.MssqlForClauseText;
                        if ((MssqlForClauseText != null ? MssqlForClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.MssqlForClauseText, " ") != 0)
                        {
                            Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + stmt.MssqlForClauseText;
                        }
                        string FetchFirstClauseText = stmt.FetchFirstClauseText;
                        if ((FetchFirstClauseText != null ? FetchFirstClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.FetchFirstClauseText, " ") != 0)
                        {
                            Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.FetchFirstClauseText, stmt.WithParenthesis);
                        }
                        string sSegmentOption = stmt.MssqlOptionClauseText;
                        if ((sSegmentOption != null ? sSegmentOption.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.MssqlOptionClauseText, " ") != 0)
                        {
                            Result = lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + stmt.MssqlOptionClauseText;
                        }
                        // Outer closing tokens, indices WP+2·WPBO to 2·WP+2·WPBO−1, come after all
                        // trailing clauses. Example: WP=2 and WPBO=1 write indices 4 and 5.
                        if (stmt.WithParenthesis > 0)
                        {
                            for (int cnt = stmt.WithParenthesis + ((stmt.WithParenthesisBeforeOrderby << 1)), stop = ((stmt.WithParenthesis << 1) + ((stmt.WithParenthesisBeforeOrderby << 1))) - 1; cnt <= stop; cnt++)
                                Result = Result + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                        }
                        // The semicolon token, when present, goes last, after the outer closing
                        // tokens.
                        if (stmt._semicolon != null)
                            Result = Result + stmt._semicolon.AsPrettyText;
                        // In this branch a CTE is prepended last, on its own line above everything
                        // assembled so far; the default branch starts its text with the CTE
                        // instead.
                        if (stmt.cte != null)
                            Result = lzbasetype.PPAddLinebreak((stmt.cte).AsPrettyText) + Result;
                        stmt.InPrettyPrint = false;
                        break;
                    }

                default:
                    {
                        // keywordLen is the field width for the leading keywords. It starts at 6.
                        // With aloNormal, a GROUP BY raises it to 8, or to 12 when the group node
                        // has token3, and an ORDER BY then sets it to 8. Example: GROUP BY with
                        // token3 and no ORDER BY gives 12; adding ORDER BY gives 8.
                        int keywordLen = 6;
                        if (stmt.GroupbyClause != null && lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloNormal)
                        {
                            keywordLen = 8;
                            if (((TLz_SelectStmt)(stmt.fcRoot))._groupClausenode.token3 != null)
                                keywordLen = keywordLen + 4;
                        }
                        if (stmt.SortClause != null && lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloNormal)
                        {
                            keywordLen = 8;
                        }
                        // LeadingKeywordBlank collects the whole output of this branch, starting
                        // with any CTE text on its own line.
                        LeadingKeywordBlank = "";
                        if (stmt.cte != null)
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak((stmt.cte).AsPrettyText);
                        // IdentLen is stored on the statement and counts all opening tokens. FROM,
                        // WHERE, GROUP BY, HAVING, LIMIT and the hierarchical clause are indented
                        // by it, while ORDER BY and the later clauses use WP alone.
                        stmt.IdentLen = stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby;
                        // A statement with a ValueClause is printed as any CTE text, its opening
                        // tokens, the value clause, the outer closing tokens and the semicolon,
                        // and then the method returns; no other clause is written on this path.
                        if (stmt.ValueClause != null)
                        {
                            if ((stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) > 0)
                            {
                                for (int cnt = 0, stop = (stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) - 1; cnt <= stop; cnt++)
                                    LeadingKeywordBlank = LeadingKeywordBlank + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                            }
                            Result = LeadingKeywordBlank + (stmt.ValueClause).AsPrettyText;
                            if (stmt.WithParenthesis > 0)
                            {
                                for (int cnt = stmt.WithParenthesis + ((stmt.WithParenthesisBeforeOrderby << 1)), stop = ((stmt.WithParenthesis << 1) + ((stmt.WithParenthesisBeforeOrderby << 1))) - 1; cnt <= stop; cnt++)
                                    Result = Result + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                            }
                            if (stmt._semicolon != null)
                                Result = Result + stmt._semicolon.AsPrettyText;
                            stmt.InPrettyPrint = false;
                            return Result;
                        }
                        string sToken;
                        // After the 2·(WP+WPBO) wrapping tokens, the next raw token is taken as
                        // the leading keyword. Example: WP=1 and WPBO=0 copy index 0 and read the
                        // keyword at index 2; with no wrapping tokens the keyword is index 0.
                        if ((stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) > 0)
                        {
                            for (int cnt = 0, stop = (stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) - 1; cnt <= stop; cnt++)
                                LeadingKeywordBlank = LeadingKeywordBlank + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                            sToken = stmt.fcRoot.RawTokens[(stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) << 1].AsPrettyText;
                        }
                        else
                            sToken = stmt.fcRoot.RawTokens[0].AsPrettyText;
                        // LzFormat receives the field width and a flag that is true only for
                        // aloLeft. The DmChars after it separates the keyword from the body, which
                        // is why bodies below sit at keywordLen + 1 past the indent.
                        LeadingKeywordBlank = LeadingKeywordBlank + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        string SelectDistinctText = stmt.SelectDistinctText;
                        string blanks;
                        int i;
                        if ((SelectDistinctText != null ? SelectDistinctText.Length : 0) > 0)
                        {
                            // With SelectItemInNewLine set, DISTINCT text moves to its own line
                            // indented by IndentLen; otherwise it stays on the keyword line,
                            // followed by one DmChars.
                            if (lzbasetype.gFmtOpt.SelectItemInNewLine)
                            {
                                // Tab indentation uses IndentLen / TabSize tabs plus IndentLen %
                                // TabSize spaces. Example: IndentLen 10 with TabSize 4 gives two
                                // tabs and two spaces; IndentLen 4 with TabSize 8 gives four
                                // spaces. A TabSize of zero makes these integer divisions throw.
                                if (lzbasetype.gFmtOpt.UseTab)
                                {
                                    blanks = "";
                                    i = lzbasetype.gFmtOpt.IndentLen / lzbasetype.gFmtOpt.TabSize;
                                    if (i > 0)
                                        blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.TabChar, i);
                                    i = lzbasetype.gFmtOpt.IndentLen % lzbasetype.gFmtOpt.TabSize;
                                    if (i > 0)
                                        blanks = blanks + Borland.Delphi.Units.System.StringOfChar(' ', i);
                                }
                                else
                                    blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen);
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + blanks + lzbasetype.AdjustPos(SelectDistinctText, lzbasetype.gFmtOpt.IndentLen);
                            }
                            else
                                LeadingKeywordBlank = LeadingKeywordBlank + SelectDistinctText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        }
                        // MySQL hints always start a new line indented by IndentLen;
                        // SelectItemInNewLine only decides whether tabs and AdjustPos are used.
                        if (stmt.MySQLSelectHints != null)
                        {
                            if (lzbasetype.gFmtOpt.SelectItemInNewLine)
                            {
                                if (lzbasetype.gFmtOpt.UseTab)
                                {
                                    blanks = "";
                                    i = lzbasetype.gFmtOpt.IndentLen / lzbasetype.gFmtOpt.TabSize;
                                    if (i > 0)
                                        blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.TabChar, i);
                                    i = lzbasetype.gFmtOpt.IndentLen % lzbasetype.gFmtOpt.TabSize;
                                    if (i > 0)
                                        blanks = blanks + Borland.Delphi.Units.System.StringOfChar(' ', i);
                                }
                                else
                                    blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen);
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + blanks + lzbasetype.AdjustPos(stmt.MySQLSelectHints.AsPrettyText, lzbasetype.gFmtOpt.IndentLen);
                            }
                            else
                            {
                                blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen);
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + blanks + stmt.MySQLSelectHints.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                            }
                        }
                        string topclauseText = stmt.topclauseText;
                        if ((topclauseText != null ? topclauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.topclauseText, " ") != 0)
                        {
                            // TOP is positioned with AdjustPos at the current GetPPLength of the
                            // text built so far, and a space follows it.
                            LeadingKeywordBlank = LeadingKeywordBlank + lzbasetype.AdjustPos(stmt.topclause.AsPrettyText, lzbasetype.GetPPLength(LeadingKeywordBlank)) + " ";
                        }
                        // The select list either starts a new line at IndentLen or continues on
                        // the keyword line at the column reached so far.
                        if (lzbasetype.gFmtOpt.SelectItemInNewLine)
                        {
                            if (lzbasetype.gFmtOpt.UseTab)
                            {
                                blanks = "";
                                i = lzbasetype.gFmtOpt.IndentLen / lzbasetype.gFmtOpt.TabSize;
                                if (i > 0)
                                    blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.TabChar, i);
                                i = lzbasetype.gFmtOpt.IndentLen % lzbasetype.gFmtOpt.TabSize;
                                if (i > 0)
                                    blanks = blanks + Borland.Delphi.Units.System.StringOfChar(' ', i);
                            }
                            else
                                blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen);
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + blanks + lzbasetype.AdjustPos(stmt.SelectClausePPText(), lzbasetype.gFmtOpt.IndentLen);
                        }
                        else
                        {
                            string OracleHint = stmt.OracleHint;
                            // When an Oracle hint is present and the new-line option is off, the
                            // select list still moves to a new line, indented by seven DmChars and
                            // positioned at column 7.
                            if ((OracleHint != null ? OracleHint.Length : 0) > 0)
                            {
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 7) + lzbasetype.AdjustPos(stmt.SelectClausePPText(), 7);
                            }
                            else
                                LeadingKeywordBlank = LeadingKeywordBlank + lzbasetype.AdjustPos(stmt.SelectClausePPText(), lzbasetype.GetPPLength(LeadingKeywordBlank));
                        }
                        // INTO puts its keyword in the keyword field at WP+WPBO. For bulk into,
                        // the into node's first three raw tokens are joined with DmChars to form
                        // the keyword, so that node must then hold at least three tokens.
                        string intoClauseText = stmt.IntoClauseAsPrettyText;
                        if ((intoClauseText != null ? intoClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.IntoClauseAsPrettyText, " ") != 0)
                        {
                            string toknm = sn._intoclauseNode.RawTokens[0].AsPrettyText;
                            if (stmt.isbulkinto)
                            {
                                toknm = toknm + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + sn._intoclauseNode.RawTokens[1].AsPrettyText;
                                toknm = toknm + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + sn._intoclauseNode.RawTokens[2].AsPrettyText;
                            }
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby) + lzbasetype.LzFormat(keywordLen, toknm, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stmt.IntoClauseAsPrettyText, stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby + keywordLen + 1);
                        }
                        string FromClauseText = stmt.FromClauseText;
                        // FROM is laid out like the select list: its keyword goes in the field at
                        // IdentLen, and its body either starts a new IndentLen line or follows at
                        // IdentLen + keywordLen + 1.
                        if ((FromClauseText != null ? FromClauseText.Length : 0) > 0)
                        {
                            sToken = ((TLz_SelectStmt)(stmt.fcRoot))._fromClauseNode.RawTokens[0].AsPrettyText;
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.IdentLen) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                            if (lzbasetype.gFmtOpt.FromClauseInNewLine)
                            {
                                if (lzbasetype.gFmtOpt.UseTab)
                                {
                                    blanks = "";
                                    i = lzbasetype.gFmtOpt.IndentLen / lzbasetype.gFmtOpt.TabSize;
                                    if (i > 0)
                                        blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.TabChar, i);
                                    i = lzbasetype.gFmtOpt.IndentLen % lzbasetype.gFmtOpt.TabSize;
                                    if (i > 0)
                                        blanks = blanks + Borland.Delphi.Units.System.StringOfChar(' ', i);
                                }
                                else
                                    blanks = Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen);
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + blanks + lzbasetype.AdjustPos(stmt.FromClauseAsPrettyText, lzbasetype.gFmtOpt.IndentLen);
                            }
                            else
                                LeadingKeywordBlank = LeadingKeywordBlank + lzbasetype.AdjustPos(stmt.FromClauseAsPrettyText, stmt.IdentLen + keywordLen + 1);
                        }
                        // WHERE is gated by IsWhereClauseTextReadyForPP rather than by a
                        // text-length check, and its keyword comes from the where node's first raw
                        // token.
                        if (stmt.IsWhereClauseTextReadyForPP)
                        {
                            sToken = ((TLz_SelectStmt)(stmt.fcRoot))._whereClauseNode.RawTokens[0].AsPrettyText;
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.IdentLen) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                            int offset = 0;
                            // When AndOrUnderWhere is on and the top operator is AND or OR, offset
                            // moves the body column left. aloNormal subtracts keywordLen + 1,
                            // leaving column IdentLen; aloRight subtracts 4, so keywordLen 6 gives
                            // IdentLen + 3. Other alignments keep offset 0.
                            if (lzbasetype.gFmtOpt.AndOrUnderWhere)
                            {
                                if (stmt.WhereClause.oper == TLzOpType.Expr_AND || stmt.WhereClause.oper == TLzOpType.Expr_OR)
                                {
                                    if (TAlignOption.aloNormal == lzbasetype.gFmtOpt.Select_keywords_alignOption)
                                        offset = keywordLen + 1;
                                    else if (TAlignOption.aloRight == lzbasetype.gFmtOpt.Select_keywords_alignOption)
                                        offset = keywordLen + 1 - (keywordLen - 3);
                                }
                            }
                            LeadingKeywordBlank = LeadingKeywordBlank + lzbasetype.AdjustPos(stmt.WhereClauseAsPrettyText, stmt.IdentLen + keywordLen + 1 - offset);
                        }
                        // The hierarchical query clause has no keyword field; it starts a new line
                        // at IdentLen and is positioned at that column.
                        if (sn.hierarchial_query_clause != null)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.IdentLen) + lzbasetype.AdjustPos(sn.hierarchial_query_clause.AsPrettyText, stmt.IdentLen);
                        }
                        string GroupbyClauseText = stmt.GroupbyClauseText;
                        string stGroup;
                        if ((GroupbyClauseText != null ? GroupbyClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.GroupbyClauseText, " ") != 0)
                        {
                            // With aloNormal, the whole GROUP BY [ALL] phrase fills the keyword
                            // field. With other alignments only GROUP goes in the field, and BY
                            // [ALL] is prefixed to the body, so the field stays one word wide.
                            if (lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloNormal)
                            {
                                sToken = stmt.GroupbyClause._stGroup.AsPrettyText;
                                sToken = sToken + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + stmt.GroupbyClause._stBy.AsPrettyText;
                                if (stmt.GroupbyClause._stAll != null)
                                    sToken = sToken + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + stmt.GroupbyClause._stAll.AsPrettyText;
                                stGroup = "";
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.IdentLen) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stmt.GroupbyClause.PrettyTextWithoutKeyword(), keywordLen + 1 + stmt.IdentLen);
                            }
                            else
                            {
                                sToken = stmt.GroupbyClause._stGroup.AsPrettyText;
                                stGroup = stmt.GroupbyClause._stBy.AsPrettyText;
                                if (stmt.GroupbyClause._stAll != null)
                                    stGroup = stGroup + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + stmt.GroupbyClause._stAll.AsPrettyText;
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.IdentLen) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stGroup + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + stmt.GroupbyClause.PrettyTextWithoutKeyword(), keywordLen + 1 + stmt.IdentLen);
                            }
                            // WITH and the cube/rollup token are appended after the grouping body,
                            // so _stCubeRollup must be set whenever _stWith is.
                            if (stmt.GroupbyClause._stWith != null)
                            {
                                LeadingKeywordBlank = LeadingKeywordBlank + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + stmt.GroupbyClause._stWith.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                                LeadingKeywordBlank = LeadingKeywordBlank + stmt.GroupbyClause._stCubeRollup.AsPrettyText;
                            }
                        }
                        string HavingClauseText = stmt.HavingClauseText;
                        if ((HavingClauseText != null ? HavingClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.HavingClauseText, " ") != 0)
                        {
                            // HAVING takes its keyword from the having node's first raw token and
                            // positions HavingClauseText at IdentLen + keywordLen + 1.
                            sToken = ((TLz_SelectStmt)(stmt.fcRoot))._havingClauseNode.RawTokens[0].AsPrettyText;
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.IdentLen) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stmt.HavingClauseText, stmt.IdentLen + keywordLen + 1);
                        }
                        string SortClauseText = stmt.SortClauseText;
                        if ((SortClauseText != null ? SortClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.SortClauseText, " ") != 0)
                        {
                            // Inner closing tokens are written here, before the ORDER BY line,
                            // which is indented by WP only, outside them.
                            if (stmt.WithParenthesisBeforeOrderby > 0)
                            {
                                for (int cnt = stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby, stop = stmt.WithParenthesis + ((stmt.WithParenthesisBeforeOrderby << 1)) - 1; cnt <= stop; cnt++)
                                    LeadingKeywordBlank = LeadingKeywordBlank + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                            }
                            // The ORDER BY keyword pair is split by alignment the same way as
                            // GROUP BY: both words go in the field with aloNormal, otherwise the
                            // second word is prefixed to the body.
                            if (lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloNormal)
                            {
                                sToken = sn._sortclauseNode.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                                sToken = sToken + sn._sortclauseNode.RawTokens[1].AsPrettyText;
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stmt.SortClauseAsPrettyText, keywordLen + 1 + stmt.WithParenthesis);
                            }
                            else
                            {
                                sToken = sn._sortclauseNode.RawTokens[0].AsPrettyText;
                                stGroup = sn._sortclauseNode.RawTokens[1].AsPrettyText;
                                LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stGroup + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + stmt.SortClauseAsPrettyText, keywordLen + 1 + stmt.WithParenthesis);
                            }
                        }
                        // LIMIT takes a keyword field at IdentLen here, unlike the set-operation
                        // branch, which sizes its body column from the keyword's own length.
                        string limitclauseText = stmt.limitclauseText;
                        if ((limitclauseText != null ? limitclauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.limitclauseText, " ") != 0)
                        {
                            sToken = ((TLz_SelectStmt)(stmt.fcRoot))._selectlimitclause._limitToken.AsPrettyText;
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.IdentLen) + lzbasetype.LzFormat(keywordLen, sToken, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft) + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(stmt.limitclauseText, stmt.IdentLen + keywordLen + 1);
                        }
                        // COMPUTE, FETCH FIRST, FOR UPDATE, MSSQL FOR, OPTION, OPTIMIZE FOR,
                        // isolation and subquery restriction clauses have no keyword field; each
                        // is written whole on a new line at indent WP.
                        string ComputeClauseText = stmt.ComputeClauseText;
                        if ((ComputeClauseText != null ? ComputeClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.ComputeClauseText, " ") != 0)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.ComputeClauseAsPrettyText, stmt.WithParenthesis);
                        }
                        string FetchFirstClauseText = stmt.FetchFirstClauseText;
                        if ((FetchFirstClauseText != null ? FetchFirstClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.FetchFirstClauseText, " ") != 0)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.FetchFirstClauseText, stmt.WithParenthesis);
                        }
                        SortClauseText = stmt.ForUpdateClauseText;
                        if ((SortClauseText != null ? SortClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.ForUpdateClauseText, " ") != 0)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.ForUpdateClauseText, stmt.WithParenthesis);
                        }
                        string MssqlForClauseText = stmt.MssqlForClauseText;
                        if ((MssqlForClauseText != null ? MssqlForClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.MssqlForClauseText, " ") != 0)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.MssqlForClauseText, stmt.WithParenthesis);
                        }
                        string sSegmentOption = stmt.MssqlOptionClauseText;
                        if ((sSegmentOption != null ? sSegmentOption.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.MssqlOptionClauseText, " ") != 0)
                        {
                            // This inner-parenthesis loop runs only when ORDER BY has not already
                            // written the same tokens above.
                            if (stmt.WithParenthesisBeforeOrderby > 0 && !((stmt.SortClauseText != null ? stmt.SortClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.SortClauseText, " ") != 0))
                            {
                                for (int cnt = stmt.WithParenthesis + stmt.WithParenthesisBeforeOrderby, stop = stmt.WithParenthesis + ((stmt.WithParenthesisBeforeOrderby << 1)) - 1; cnt <= stop; cnt++)
                                    LeadingKeywordBlank = LeadingKeywordBlank + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                            }
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.MssqlOptionClauseText, stmt.WithParenthesis);
                        }
                        string OptimizeForClauseText = stmt.OptimizeForClauseText;
                        if ((OptimizeForClauseText != null ? OptimizeForClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.OptimizeForClauseText, " ") != 0)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.OptimizeForClauseText, stmt.WithParenthesis);
                        }
                        string UpdateClauseText = stmt.IsolationClauseText;
                        if ((UpdateClauseText != null ? UpdateClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.IsolationClauseText, " ") != 0)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.IsolationClauseText, stmt.WithParenthesis);
                        }
                        string SubqueryRestricionClauseText = stmt.SubqueryRestrictionClauseText;
                        if ((SubqueryRestricionClauseText != null ? SubqueryRestricionClauseText.Length : 0) > 0 && Borland.Delphi.Units.System.fdl(stmt.SubqueryRestrictionClauseText, " ") != 0)
                        {
                            LeadingKeywordBlank = lzbasetype.PPAddLinebreak(LeadingKeywordBlank) + Borland.Delphi.Units.System.StringOfChar(' ', stmt.WithParenthesis) + lzbasetype.AdjustPos(stmt.SubqueryRestrictionClauseText, stmt.WithParenthesis);
                        }
                        // Outer closing tokens follow every clause, using the same index range as
                        // in the set-operation branch.
                        if (stmt.WithParenthesis > 0)
                        {
                            for (int cnt = stmt.WithParenthesis + ((stmt.WithParenthesisBeforeOrderby << 1)), stop = ((stmt.WithParenthesis << 1) + ((stmt.WithParenthesisBeforeOrderby << 1))) - 1; cnt <= stop; cnt++)
                                LeadingKeywordBlank = LeadingKeywordBlank + stmt.fcRoot.RawTokens[cnt].AsPrettyText;
                        }
                        if (stmt._semicolon != null)
                            LeadingKeywordBlank = LeadingKeywordBlank + stmt._semicolon.AsPrettyText;
                        stmt.InPrettyPrint = false;
                        // Result is assigned only here; everything for this branch was accumulated
                        // in LeadingKeywordBlank.
                        Result = LeadingKeywordBlank;
                        break;
                    }
            }
            return Result;
        }
        /// <summary>
        /// Forces the concretepp unit's class constructor to run before this type is first used, so
        /// unit-level initialisation is in place.
        /// </summary>
        static TSelectSqlStatementPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
        }
        /// <summary>
        /// The owner passed to the base constructor is the component GetAsPrettyText reads; only a
        /// TSelectSqlStatement owner yields SQL output.
        /// </summary>
        public TSelectSqlStatementPP(TLzComponent AOwner) : base(AOwner)
        {
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class auc : TCustomPP.CustomPPMeta
        {
            /// <summary>
            /// Shared instance, created once by the static constructor.
            /// </summary>
            public static TSelectSqlStatementPP.auc iva;
            public auc()
            {
                FInstanceTypeHandle = typeof(TSelectSqlStatementPP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            /// <summary>
            /// Creating iva and then running TSelectSqlStatementPP's class constructor chains the
            /// initialisation: touching this metaclass also initialises the printer type and,
            /// through it, the concretepp unit.
            /// </summary>
            static auc()
            {
                iva = new TSelectSqlStatementPP.auc();
                RuntimeHelpers.RunClassConstructor(typeof(TSelectSqlStatementPP).TypeHandle);
            }
            /// <summary>
            /// Creates a new printer bound to the given owner; each call returns a fresh instance.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                TSelectSqlStatementPP o = new TSelectSqlStatementPP(AOwner);
                return o;
            }
        }
    }
}
