/*
 * Represents a parsed UPDATE statement. DoParseStatement walks the TLz_UpdateStmt root in fcRoot
 * and fills the statement's members: the target tables, the FROM join list, the set-list Fields,
 * and the where, sort, limit, returning, isolation, output, top and option clauses. It then folds
 * alias table tokens into their tables. BuildSql turns the statement back into SQL by joining the
 * *Text properties; each of these returns a non-empty override string when one is set, and
 * otherwise rebuilds text from the parsed nodes using the global gFmtOpt list styles and comma
 * options. GetAsXmlText, Iterate and the p3_* pretty-print steps walk the same members in
 * statement order, reading members that DoParseStatement fills and anchoring on RawTokens of the
 * root and of its from, where, sort and limit nodes.
 */
using gudusoft.gsqlparser.Units;
using System;
using System.Linq;

namespace gudusoft.gsqlparser
{
    class TUpdateSqlStatement : TCustomSqlStatement
    {
        /// <summary>
        /// Override for the RETURNING text. When it is null or empty, GetReturningClauseText falls
        /// back to FReturningClause.AsText. DoParseStatement resets it to an empty string.
        /// </summary>
        internal String FReturningClauseText;

        /// <summary>
        /// Override for the target-table text placed after the update keyword. DoParseStatement
        /// resets it to empty, so GetTableText then builds the text from UpdateTables or Table.
        /// </summary>
        internal String FTableText;

        internal TLzReturningClause FReturningClause;

        /// <summary>
        /// Override for the set-list text. It is reset to empty after parsing, so GetSetClauseText
        /// rebuilds the text from Fields.
        /// </summary>
        internal String FSetClauseText;

        /// <summary>
        /// FROM-list tables, one TLzJoin per entry, filled by DoParseStatement. The list is created
        /// in the constructor, emptied by clear and freed by Dispose.
        /// </summary>
        internal TLzJoinList FJoinTables;

        /// <summary>
        /// Override for the FROM text. When non-empty it replaces the generated text in both
        /// GetFromClausetext and GetFromClausetextAsPrettyText.
        /// </summary>
        internal String FFromClauseText;

        /// <summary>
        /// Target tables used when the statement lists several table references (_tablerefs). When
        /// this list is empty, GetTableText, GetAsXmlText, Iterate and p3_subnode use the single
        /// Table instead.
        /// </summary>
        internal TLzJoinList FUpdateTables;

        internal String FFromClauseTextAsPrettyText;

        /// <summary>
        /// Override for the ORDER BY text. A non-empty value makes GetSortClauseText return it
        /// unchanged.
        /// </summary>
        internal String FSortClauseText;

        /// <summary>
        /// Override for the limit text. When empty, Getlimitclausetext falls back to the limit
        /// node.
        /// </summary>
        internal String Flimitclausetext;

        /// <summary>
        /// Limit node taken from the root's _limitClause. DoParseStatement sets it to null when the
        /// root has none.
        /// </summary>
        internal TLz_SelectLimitClause FSelectLimitClause;

        internal TLzOrderByList FSortClause;

        internal String FIncludeColumnsText;

        internal String FIsolationClauseText;

        /// <summary>
        /// Node whose token1 and token2 are emitted as the isolation clause by the text, XML and
        /// iterate paths.
        /// </summary>
        internal TLz_DummyNode FIsolationClause;

        internal TLz_IncludeColumns FIncludeColumns;

        /// <summary>
        /// Output clause node. DoParseStatement casts it to TMssqlOutputClause to parse it.
        /// </summary>
        internal TLz_Node FOutputClause;

        internal TLzTopClause FTopClause;

        internal TLz_MssqlOptionClause FMssqlOptionClause;

        internal String FMssqlOptionClauseText;

        public bool isCTEQuery = false;

        internal void SetReturningClause(TLzReturningClause Value)
        {
            FReturningClause = Value;
        }

        /// <summary>
        /// A non-empty override wins. When the override is null or empty and a clause was parsed,
        /// the clause's own text is used. Otherwise the override is returned as is, null or empty,
        /// which is why BuildSql coalesces it with an empty string before testing its length.
        /// </summary>
        internal String GetReturningClauseText()
        {
            if ((FReturningClauseText ?? "").Length == 0 && ReturningClause != null)
            {
                return ReturningClause.AsText;
            }
            return FReturningClauseText;
        }

        /// <summary>
        /// Tries three sources in order: a non-empty FTableText, then the joined UpdateTables text
        /// when the multi-table list has entries, then Table.AsText. For two target tables a and b,
        /// UpdateTables.Count() is 2, so GetUpdateClauseText yields a's text, then the token that
        /// preceded b (or a comma), then b's text. With no table information the override, null or
        /// empty, is returned.
        /// </summary>
        internal String GetTableText()
        {
            if ((FTableText ?? "").Length == 0)
            {
                if (Table != null || UpdateTables.Count() > 0)
                {
                    if (UpdateTables.Count() > 0)
                    {
                        return GetUpdateClauseText();
                    }
                    return Table.AsText;
                }
            }
            return FTableText;
        }

        internal String GetSetClauseText()
        {
            // Builds the set list from Fields when there is no override. The loop bounds follow a
            // for-loop pattern: ibs is raised to the item count and the do-while runs ibq from 0
            // to count-1. An empty Fields list therefore skips the loop and falls through to the
            // final empty string.
            if ((FSetClauseText ?? "").Length == 0 && Fields != null)
            {
                int ibr = 0;
                int ibs = Fields.Count() - 1;
                int ibq = ibr;
                if (ibs >= ibq)
                {
                    ibs++;
                    // Starts as null. String concatenation treats null as empty, so the first
                    // append yields just the first field's text.
                    String RetVal = default;
                    do
                    {
                        // AdjustPos gets the pretty-print length built so far, so each field's
                        // text is placed relative to where it lands in the output.
                        RetVal += lzbasetype.AdjustPos(Fields[ibq].AsText, lzbasetype.GetPPLength(RetVal));
                        // A separator is added only between items. For three fields a=1, b=2, c=3,
                        // separators follow indices 0 and 1, and nothing follows c=3.
                        if (ibq != Fields.Count() - 1)
                        {
                            String split;
                            // The separator is the token that preceded the next field in the
                            // source, which keeps the original comma. A literal comma is used when
                            // that token is absent.
                            if (Fields[ibq + 1].TokenBefore != null)
                            {
                                split = Fields[ibq + 1].TokenBefore.AsPrettyText;
                            }
                            else
                            {
                                split = ",";
                            }
                            // Wrapped style appends the separator directly, with no line break.
                            if (lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asWrapped)
                            {
                                RetVal += split;
                            }
                            // Stacked style puts each item on its own line. The comma option
                            // decides where the comma goes: lfNone ends the current line with it;
                            // lfBeforeComma starts the next line with it; lfbeforeCommaWithSpace
                            // starts the next line with it followed by DmChars; any other option
                            // appends it with no break. Example: after a=1 with lfBeforeComma, the
                            // text becomes a=1, a line break, then the comma, after which b=2 is
                            // added.
                            if (lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asStacked)
                            {
                                if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfNone)
                                {
                                    RetVal = lzbasetype.PPAddLinebreak(RetVal + split);
                                }
                                else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    RetVal = lzbasetype.PPAddLinebreak(RetVal) + split;
                                }
                                else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    RetVal = lzbasetype.PPAddLinebreak(RetVal) + split + lzbasetype.DmChars;
                                }
                                else
                                {
                                    RetVal += split;
                                }
                            }
                        }
                        ibq++;
                    }
                    while (ibq != ibs);
                    return RetVal;
                }
            }
            else
            {
                // A non-empty override is returned as is, without any formatting options applied.
                return FSetClauseText;
            }
            return "";
        }

        internal void SetJoinTables(TLzJoinList Value)
        {
            FJoinTables = Value;
        }

        /// <summary>
        /// Uses the same joining scheme as GetSetClauseText, but over JoinTables, with each join's
        /// AsText and the separator token's AsText. Line layout follows Select_fromclause_Style
        /// instead of the update column-list style. With no override and no join tables the result
        /// is an empty string.
        /// </summary>
        internal String GetFromClausetext()
        {
            String Result = "";
            if ((FFromClauseText ?? "").Length != 0)
            {
                Result = FFromClauseText;
            }
            else
            {
                int ibu = 0;
                int ibv = JoinTables.Count() - 1;
                int ibt = ibu;
                if (ibv >= ibt)
                {
                    ibv++;
                    do
                    {
                        Result += lzbasetype.AdjustPos(JoinTables[ibt].AsText, lzbasetype.GetPPLength(Result));
                        if (ibt != JoinTables.Count() - 1)
                        {
                            String split;
                            if (JoinTables[ibt + 1].TokenBefore != null)
                            {
                                split = JoinTables[ibt + 1].TokenBefore.AsText;
                            }
                            else
                            {
                                split = ",";
                            }
                            if (lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asWrapped)
                            {
                                Result += split;
                            }
                            if (lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asStacked)
                            {
                                if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfNone)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result + split);
                                }
                                else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split;
                                }
                                else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split + lzbasetype.DmChars;
                                }
                                else
                                {
                                    Result += split;
                                }
                            }
                        }
                        ibt++;
                    }
                    while (ibt != ibv);
                }
            }
            return Result;
        }

        internal void SetUpdateTables(TLzJoinList Value)
        {
            FUpdateTables = Value;
        }

        /// <summary>
        /// Pretty-text variant of the set list. It ignores FSetClauseText and rebuilds from Fields
        /// with AsPrettyText. A null or empty Fields yields an empty string.
        /// </summary>
        internal String GetSetClauseAsPrettyText()
        {
            string Result = "";
            if (Fields != null)
            {
                int ibx = 0;
                int iby = Fields.Count() - 1;
                int ibw = ibx;
                if (iby >= ibw)
                {
                    iby++;
                    do
                    {
                        Result += lzbasetype.AdjustPos(Fields[ibw].AsPrettyText, lzbasetype.GetPPLength(Result));
                        if (ibw != Fields.Count() - 1)
                        {
                            String split;
                            if (Fields[ibw + 1].TokenBefore != null)
                            {
                                split = Fields[ibw + 1].TokenBefore.AsPrettyText;
                            }
                            else
                            {
                                split = ",";
                            }
                            if (lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asWrapped)
                            {
                                Result += split;
                            }
                            if (lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asStacked)
                            {
                                if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfNone)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result + split);
                                }
                                else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split;
                                }
                                else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split + lzbasetype.DmChars;
                                }
                                else
                                {
                                    Result += split;
                                }
                            }
                        }
                        ibw++;
                    }
                    while (ibw != iby);
                }
            }
            return Result;
        }

        /// <summary>
        /// Pretty-text variant of the FROM list, in which a non-empty FFromClauseText still wins.
        /// Unlike GetFromClausetext, it reads the next join's TokenBefore with no comma fallback,
        /// so every join after the first has to carry a TokenBefore.
        /// </summary>
        internal String GetFromClausetextAsPrettyText()
        {
            String Result = "";
            if ((FFromClauseText ?? "").Length != 0)
            {
                Result = FFromClauseText;
            }
            else
            {
                int ibz = 0;
                int ica = JoinTables.Count() - 1;
                int icb = ibz;
                if (ica >= icb)
                {
                    ica++;
                    do
                    {
                        Result += lzbasetype.AdjustPos(JoinTables[icb].AsPrettyText, lzbasetype.GetPPLength(Result));
                        if (icb != JoinTables.Count() - 1)
                        {
                            // The separator comes straight from the next join's preceding token in
                            // pretty form.
                            String split = JoinTables[icb + 1].TokenBefore.AsPrettyText;
                            if (lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asWrapped)
                            {
                                Result += split;
                            }
                            if (lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asStacked)
                            {
                                if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfNone)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result + split);
                                }
                                else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split;
                                }
                                else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split + lzbasetype.DmChars;
                                }
                                else
                                {
                                    Result += split;
                                }
                            }
                        }
                        icb++;
                    }
                    while (icb != ica);
                }
            }
            return Result;
        }

        /// <summary>
        /// With no override, falls back to the limit node's AsPrettyText rather than AsText.
        /// BuildSql then prefixes the result with the limit keyword.
        /// </summary>
        internal String Getlimitclausetext()
        {
            String Result = "";
            if ((Flimitclausetext ?? "").Length == 0 && FSelectLimitClause != null)
            {
                Result = FSelectLimitClause.AsPrettyText;
            }
            else
            {
                Result = Flimitclausetext;
            }
            return Result;
        }

        /// <summary>
        /// Joins the ORDER BY items the same way as the set list, but appends each item's AsText
        /// without AdjustPos and picks separators by Select_Orderby_Style. A non-empty
        /// FSortClauseText skips all of this; a null SortClause with no override yields the
        /// override, null or empty.
        /// </summary>
        internal String GetSortClauseText()
        {
            String Result = "";
            if ((FSortClauseText ?? "").Length == 0 && SortClause != null)
            {
                int icc = 0;
                int icd = SortClause.Count() - 1;
                int ice = icc;
                if (icd >= ice)
                {
                    icd++;
                    do
                    {
                        Result += SortClause[ice].AsText;
                        if (ice != SortClause.Count() - 1)
                        {
                            String split;
                            if (SortClause[ice + 1].TokenBefore != null)
                            {
                                split = SortClause[ice + 1].TokenBefore.AsPrettyText;
                            }
                            else
                            {
                                split = ",";
                            }
                            if (lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asWrapped)
                            {
                                Result += split;
                            }
                            if (lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asStacked)
                            {
                                if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfNone)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result + split);
                                }
                                else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split;
                                }
                                else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split + lzbasetype.DmChars;
                                }
                                else
                                {
                                    Result += split;
                                }
                            }
                        }
                        ice++;
                    }
                    while (ice != icd);
                }
            }
            else
            {
                return FSortClauseText;
            }
            return Result;
        }

        internal void SetSortClause(TLzOrderByList Value)
        {
            FSortClause = Value;
        }

        /// <summary>
        /// Returns the override, or IncludeColumns.AsText when the override is empty and the node
        /// exists. With neither it returns null or empty, which BuildSql coalesces.
        /// </summary>
        internal String GetIncludeColumnsText()
        {
            String Result = "";
            if ((FIncludeColumnsText ?? "").Length == 0 && IncludeColumns != null)
            {
                Result = IncludeColumns.AsText;
            }
            else
            {
                Result = FIncludeColumnsText;
            }
            return Result;
        }

        /// <summary>
        /// Rebuilds the isolation text from the node as token1, then DmChars, then token2.
        /// </summary>
        internal String GetIsolationClauseText()
        {
            String Result = "";
            if ((FIsolationClauseText ?? "").Length == 0 && IsolationClause != null)
            {
                Result = IsolationClause.token1.AsText + lzbasetype.DmChars + IsolationClause.token2.AsText;
            }
            else
            {
                Result = FIsolationClauseText;
            }
            return Result;
        }

        internal void SetIncludeColumns(TLz_IncludeColumns Value)
        {
            FIncludeColumns = Value;
        }

        internal void SetIsolationClause(TLz_DummyNode Value)
        {
            FIsolationClause = Value;
        }

        internal void SetOutputClause(TLz_Node Value)
        {
            FOutputClause = Value;
        }

        internal void SetTopClause(TLzTopClause Value)
        {
            FTopClause = Value;
        }

        /// <summary>
        /// Uses the option node's AsPrettyText when no override is set.
        /// </summary>
        internal String GetMssqlOptionClauseText()
        {
            if ((FMssqlOptionClauseText ?? "").Length == 0 && MssqlOptionClause != null)
            {
                return MssqlOptionClause.AsPrettyText;
            }
            return FMssqlOptionClauseText;
        }

        internal void SetMssqlOptionClause(TLz_MssqlOptionClause Value)
        {
            FMssqlOptionClause = Value;
        }

        /// <summary>
        /// Stores the override directly. Assigning an empty value later makes
        /// GetMssqlOptionClauseText regenerate the text from the node again.
        /// </summary>
        internal void SetMssqlOptionClauseText(String Value)
        {
            FMssqlOptionClauseText = Value;
        }

        /// <summary>
        /// Pretty-text ORDER BY list rebuilt from SortClause regardless of FSortClauseText. It is
        /// an empty string when SortClause is null or has no items.
        /// </summary>
        internal String GetSortClauseAsPrettyText()
        {
            string Result = "";
            if (SortClause != null)
            {
                int icf = 0;
                int icg = SortClause.Count() - 1;
                int ich = icf;
                if (icg >= ich)
                {
                    icg++;
                    do
                    {
                        Result += SortClause[ich].AsPrettyText;
                        if (ich != SortClause.Count() - 1)
                        {
                            String split;
                            if (SortClause[ich + 1].TokenBefore != null)
                            {
                                split = SortClause[ich + 1].TokenBefore.AsPrettyText;
                            }
                            else
                            {
                                split = ",";
                            }
                            if (lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asWrapped)
                            {
                                Result += split;
                            }
                            if (lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asStacked)
                            {
                                if (lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfNone)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result + split);
                                }
                                else if (TLinefeedsCommaOption.lfBeforeComma == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split;
                                }
                                else if (TLinefeedsCommaOption.lfbeforeCommaWithSpace == lzbasetype.gFmtOpt.LinefeedsComma_option)
                                {
                                    Result = lzbasetype.PPAddLinebreak(Result) + split + lzbasetype.DmChars;
                                }
                                else
                                {
                                    Result += split;
                                }
                            }
                        }
                        ich++;
                    }
                    while (ich != icg);
                }
            }
            return Result;
        }

        /// <summary>
        /// Assembles FSqlDesc clause by clause in statement order. Each optional part is appended
        /// only when its text is non-null, non-empty and not a single space, and most parts start
        /// on a new line through PPAddLinebreak. The CTE is prepended and the semicolon appended at
        /// the very end, so both wrap the finished statement.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = "update ";
            string s;
            // An optimizer hint is emitted only for Oracle; DoParseStatement captures it in
            // OracleHint.
            if (DBVendor == TDbVendor.DbVOracle)
            {
                s = OracleHint;
                if ((s ?? "").Length > 0)
                {
                    FSqlDesc += OracleHint + lzbasetype.DmChars;
                    // A hint written as a --+ line comment would turn the rest of its line into
                    // comment text, so a line break follows it.
                    if (OracleHint.StartsWith("--+", StringComparison.Ordinal))
                    {
                        FSqlDesc += lzbasetype.return_code;
                    }
                }
            }
            // The top clause follows the update keyword, preceded by DmChars.
            if (TopClause != null)
            {
                FSqlDesc += lzbasetype.DmChars + TopClause.AsText;
            }
            // TableText resolves to the override, the multi-table list or the single Table, in
            // that order.
            FSqlDesc += TableText;
            System.String a = IncludeColumnsText;
            if ((a ?? "").Length > 0 && IncludeColumnsText != " ")
            {
                // Include columns start on a new line, joined with a literal CRLF.
                FSqlDesc += "\r\n" + IncludeColumnsText;
            }
            FSqlDesc += " set " + SetClauseText;
            if (OutputClause != null)
            {
                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + OutputClause.AsText;
            }
            // For MySQL no FROM part is written here, even when FromClauseText has content.
            if (DBVendor != TDbVendor.DbVMysql)
            {
                s = FromClauseText;
                if ((s ?? "").Length > 0)
                {
                    FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + "From " + FromClauseText;
                }
            }
            // WhereClauseText is supplied by the base statement and is tested with the same null,
            // empty and single-space rule.
            string a1 = WhereClauseText;
            if ((a1 ?? "").Length > 0 && WhereClauseText != " ")
            {
                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + "where " + WhereClauseText;
            }
            string a2 = ReturningClauseText;
            if ((a2 ?? "").Length > 0 && ReturningClauseText != " ")
            {
                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + ReturningClauseText;
            }
            string a3 = IsolationClauseText;
            if ((a3 ?? "").Length > 0 && IsolationClauseText != " ")
            {
                // The isolation clause is attached with a literal CRLF instead of PPAddLinebreak.
                FSqlDesc = FSqlDesc + "\r\n" + IsolationClauseText;
            }
            string a4 = SortClauseText;
            if ((a4 ?? "").Length > 0 && SortClauseText != " ")
            {
                // The ORDER BY and limit keywords are written here; their getters return only the
                // item text.
                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + "Order by " + SortClauseText;
            }
            string a5 = limitclauseText;
            if ((a5 ?? "").Length > 0 && limitclauseText != " ")
            {
                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + "limit " + limitclauseText;
            }
            string a6 = MssqlOptionClauseText;
            if ((a6 ?? "").Length > 0 && MssqlOptionClauseText != " ")
            {
                FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + MssqlOptionClauseText;
            }
            // The CTE text goes in front, with a line break between it and the update.
            if (cte != null)
            {
                FSqlDesc = lzbasetype.PPAddLinebreak(cte.AsText) + FSqlDesc;
            }
            if (_semicolon != null)
            {
                FSqlDesc += _semicolon.AsText;
            }
        }

        /// <summary>
        /// Drops the CTE and empties both join lists before the base resets its shared state. The
        /// lists stay allocated, so a later DoParseStatement can refill them.
        /// </summary>
        protected internal override void clear()
        {
            cte = null;
            JoinTables.Clear();
            UpdateTables.Clear();
            base.clear();
        }

        /// <summary>
        /// Serializes the parsed statement to XML inside an updatestmt element. Members appear in
        /// statement order: CTE, target tables, include columns, set fields, from tables inside
        /// updatefromtables, where, isolation, returning, sort and limit. It reads fcRoot as
        /// TLz_UpdateStmt for the where tokens and the limit node.
        /// </summary>
        protected internal override String GetAsXmlText()
        {
            TLz_UpdateStmt RetVal = fcRoot as TLz_UpdateStmt;
            string Result = "<updatestmt>";
            if (cte != null)
            {
                Result = lzbasetype.PPAddLinebreak(Result) + cte.AsXmlText;
            }
            // Same choice as GetTableText: the multi-table list when it has entries, else the
            // single Table.
            if (UpdateTables.Count() > 0)
            {
                Result += UpdateTables.AsXmlText;
            }
            else
            {
                Result += Table.AsXmlText;
            }
            if (IncludeColumns != null)
            {
                Result += IncludeColumns.AsXmlText;
            }
            Result += Fields.AsXmlText;
            if (JoinTables.Count() > 0)
            {
                Result += "<updatefromtables>";
                Result += JoinTables.AsXmlText;
                Result += "</updatefromtables>";
            }
            if (WhereClause != null)
            {
                Result += "<whereclause>";
                // The where node's raw tokens are written before the expression, starting at index
                // 1. For a node with three raw tokens, indices 1 and 2 are written and index 0 is
                // not.
                int ici = 0;
                int icj = RetVal._whereClauseNode.RawTokens.Count() - 1;
                int ich = ici;
                if (icj >= ich)
                {
                    icj++;
                    do
                    {
                        if (ich != 0)
                        {
                            Result += RetVal._whereClauseNode.RawTokens[ich].AsXmlText;
                        }
                        ich++;
                    }
                    while (ich != icj);
                }
                Result = Result + WhereClause.AsXmlText + "</whereclause>";
            }
            if (IsolationClause != null)
            {
                Result += "<isolationclause>";
                Result += IsolationClause.token1.AsXmlText;
                Result += IsolationClause.token2.AsXmlText;
                Result += "</isolationclause>";
            }
            if (ReturningClause != null)
            {
                Result += ReturningClause.AsXmlText;
            }
            if (SortClause != null)
            {
                Result += SortClause.AsXmlText;
            }
            // The limit element comes from the root node, not from FSelectLimitClause.
            if (RetVal._limitClause != null)
            {
                Result += RetVal._limitClause.AsXmlText;
            }
            Result = Result + "</updatestmt>";
            return Result;
        }

        /// <summary>
        /// Creates the pretty-printer helper lazily. Later calls keep the first instance.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TUpdateSqlStatementPP(this);
            }
        }

        /// <summary>
        /// Marks the first token of each present clause to start on a new line during pretty
        /// printing. The CTE instead gets a break after its last token, so the statement proper
        /// begins on a fresh line. Raw token 1 of the root, the anchor p3_subnode uses for the set
        /// list, always gets a break.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (cte != null)
            {
                cte.EndToken.pp_linebreakafter = 1;
            }
            if (IncludeColumns != null)
            {
                IncludeColumns.StartToken.pp_linebreakbefore = 1;
            }
            (fcRoot as TLz_UpdateStmt).RawTokens[1].pp_linebreakbefore = 1;
            if (OutputClause != null)
            {
                OutputClause.StartToken.pp_linebreakbefore = 1;
            }
            // The from, where, sort and limit breaks are set on the first raw token of their own
            // root nodes, not on the parsed clause objects.
            if (JoinTables.Count() > 0)
            {
                (fcRoot as TLz_UpdateStmt)._fromlistnode.RawTokens[0].pp_linebreakbefore = 1;
            }
            if ((fcRoot as TLz_UpdateStmt).whereClause != null)
            {
                (fcRoot as TLz_UpdateStmt)._whereClauseNode.RawTokens[0].pp_linebreakbefore = 1;
            }
            if (ReturningClause != null)
            {
                ReturningClause.StartToken.pp_linebreakbefore = 1;
            }
            if (SortClause != null)
            {
                (fcRoot as TLz_UpdateStmt)._sortclausenode.RawTokens[0].pp_linebreakbefore = 1;
            }
            if (limitClause != null)
            {
                (fcRoot as TLz_UpdateStmt)._limitClause._limitToken.pp_linebreakbefore = 1;
            }
            if (MssqlOptionClause != null)
            {
                MssqlOptionClause.StartToken.pp_linebreakbefore = 1;
            }
        }

        /// <summary>
        /// Aligns the leading tokens of the root's raw tokens 0 and 1, and of the from and where
        /// nodes when present, using one shared width sTAPLEN. They are left-aligned when
        /// Select_keywords_alignOption is aloLeft.
        /// </summary>
        protected internal override void p3_align()
        {
            int sTAPLEN = 6;
            p3_LzFormat((fcRoot as TLz_UpdateStmt).RawTokens[0], sTAPLEN, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
            p3_LzFormat((fcRoot as TLz_UpdateStmt).RawTokens[1], sTAPLEN, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
            if (JoinTables.Count() > 0)
            {
                p3_LzFormat((fcRoot as TLz_UpdateStmt)._fromlistnode.RawTokens[0], sTAPLEN, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
            }
            if ((fcRoot as TLz_UpdateStmt).whereClause != null)
            {
                p3_LzFormat((fcRoot as TLz_UpdateStmt)._whereClauseNode.RawTokens[0], sTAPLEN, lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
            }
        }

        /// <summary>
        /// Runs ppv3 on every present child in statement order. Tables, fields, from, where, sort
        /// and limit pass their preceding keyword token from the root as the relative token; the
        /// others pass null. The set list is tagged elUpdateSetList.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (cte != null)
            {
                cte.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (TopClause != null)
            {
                TopClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            // The multi-table list is used when it has entries; otherwise the single Table, which
            // is expected to be set by then.
            if (UpdateTables.Count() > 0)
            {
                UpdateTables.ppv3(this, false, 0, 0, (fcRoot as TLz_UpdateStmt).RawTokens[0], TLzOwnerLocation.elUnknown);
            }
            else
            {
                Table.ppv3(this, false, 0, 0, (fcRoot as TLz_UpdateStmt).RawTokens[0], TLzOwnerLocation.elUnknown);
            }
            if (IncludeColumns != null)
            {
                IncludeColumns.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (Fields != null)
            {
                Fields.ppv3(this, false, 0, 0, (fcRoot as TLz_UpdateStmt).RawTokens[1], TLzOwnerLocation.elUpdateSetList);
            }
            if (OutputClause != null)
            {
                OutputClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (JoinTables.Count() > 0)
            {
                JoinTables.ppv3(this, false, 0, 0, (fcRoot as TLz_UpdateStmt)._fromlistnode.RawTokens[0], TLzOwnerLocation.elUnknown);
            }
            if (WhereClause != null)
            {
                WhereClause.ppv3(this, false, 0, 0, (fcRoot as TLz_UpdateStmt)._whereClauseNode.RawTokens[0], TLzOwnerLocation.elUnknown);
                // With AND/OR placed under WHERE and the condition kept on the WHERE line, the
                // where expression's AND/OR lines are indented by 4.
                if (lzbasetype.gFmtOpt.AndOrUnderWhere && !lzbasetype.gFmtOpt.WhereClauseInNewline)
                {
                    WhereClause.p3_indentAndOrUnderWhere(4);
                }
            }
            if (ReturningClause != null)
            {
                ReturningClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (IsolationClause != null)
            {
                IsolationClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (SortClause != null)
            {
                SortClause.ppv3(this, false, 0, 0, (fcRoot as TLz_UpdateStmt)._sortclausenode.RawTokens[0], TLzOwnerLocation.elUnknown);
            }
            if (limitClause != null)
            {
                limitClause.ppv3(this, false, 0, 0, (fcRoot as TLz_UpdateStmt)._limitClause._limitToken, TLzOwnerLocation.elUnknown);
            }
            if (MssqlOptionClause != null)
            {
                MssqlOptionClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }

        /// <summary>
        /// DefaultParameterValue gives interop callers DbVGeneric as the default vendor. Both join
        /// lists are created here, and the Count() calls throughout the class rely on that.
        /// </summary>
        public TUpdateSqlStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
        : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstUpdate;
            JoinTables = new TLzJoinList(false);
            UpdateTables = new TLzJoinList(false);
            isCTEQuery = false;
        }

        /// <summary>
        /// Guarded by Disposed_, so a second call does nothing. Both join lists are freed before
        /// the base disposal runs.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                JoinTables.Free();
                UpdateTables.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Turns the TLz_UpdateStmt root into the statement's members, with pSql as owner. It
        /// returns 0 on success. It returns -1 when the root is missing or is not an update node,
        /// and also when any step throws, since the exception is caught and RetVal becomes 0 only
        /// after every step has run.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int RetVal = -1;
            if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_UpdateStmt)
            {
                OwnerStmt = pSql;
                
                {
                    try
                    {
                        TLzJoin l_join = null;

                        TLz_UpdateStmt node = fcRoot as TLz_UpdateStmt;
                        // The WITH list, when present, is parsed before any table of the update.
                        if (node._lstCommon_table_expressions != null)
                        {
                            DoParseCTE(node._lstCommon_table_expressions, node._stWith, node._stCommaBeforeWith);
                        }
                        TSourceToken RelativeToken;
                        if (DBVendor == TDbVendor.DbVOracle)
                        {
                            if (fcRoot != null)
                            {
                                RelativeToken = node.RawTokens[0].Container.NextSolidToken(node.RawTokens[0].posinlist, 1, true);
                                if (RelativeToken != null)
                                {
                                    if (RelativeToken.TokenType == TTokenType.ttSlashStarComment && (RelativeToken.AsText ?? "").StartsWith("/*+", StringComparison.Ordinal))
                                    {
                                        RelativeToken.DBObjType = TDBObjType.ttObjOracleHint;
                                        OracleHint = RelativeToken.AsText;
                                    }
                                    if (RelativeToken.TokenType == TTokenType.ttDoublehyphenComment && (RelativeToken.AsText ?? "").StartsWith("--+", StringComparison.Ordinal))
                                    {
                                        RelativeToken.DBObjType = TDBObjType.ttObjOracleHint;
                                        OracleHint = RelativeToken.AsText;
                                    }
                                }
                            }
                        }
                        // The top clause node is adopted and parsed with this statement as owner.
                        if (node._ndTopClause != null)
                        {
                            FTopClause = node._ndTopClause as TLzTopClause;
                            FTopClause.DoParse(this);
                        }
                        // With several table references, each becomes a TLzJoin in UpdateTables. A
                        // join expression goes through AnalyzeJoin; a plain table reference is
                        // wrapped in a new TLzJoin around the table from AnalyzeTableElement.
                        // Table is then set to the first entry of Tables when there is one.
                        if (node._tablerefs != null)
                        {
                            {
                                int ibs = 0;
                                int icm = node._tablerefs.Count() - 1;
                                int ibr = ibs;
                                if (icm >= ibr)
                                {
                                    icm++;
                                    do
                                    {
                                        switch ((node._tablerefs[ibr] as TLz_Node).Nodetype)
                                        {
                                            case TNodeTag.T_JoinExpr:
                                                l_join = sqlstatement.AnalyzeJoin(this, node._tablerefs[ibr] as TLz_JoinExpr, null,true);
                                                l_join.DoParse(this);
                                                UpdateTables.Add(l_join);
                                                break;
                                            case TNodeTag.T_TableRef:
                                                TLzTable ltable = sqlstatement.AnalyzeTableElement(this, node._tablerefs[ibr] as TLz_Node);
                                                l_join = new TLzJoin(this);
                                                l_join.JoinTable = ltable;
                                                l_join.TokenBefore = (node._tablerefs[ibr] as TLz_Node).TokenBefore;
                                                l_join.orignode = node._tablerefs[ibr] as TLz_Node;
                                                l_join.DoParse(this);
                                                UpdateTables.Add(l_join);
                                                break;
                                        }
                                        // Copies the source token that preceded this reference
                                        // onto the join; GetUpdateClauseText uses it as the
                                        // separator. For join expressions this is the only place
                                        // it is set.
                                        l_join.TokenBefore = (node._tablerefs[ibr] as TLz_Node).TokenBefore;
                                        ibr++;
                                    }
                                    while (ibr != icm);
                                }
                            }
                            if (Tables.Count() > 0)
                            {
                                Table = Tables[0];
                            }
                        }
                        else
                        {
                            // A single table reference goes straight to Table.
                            Table = sqlstatement.AnalyzeTableElement(this, node._tableref);
                        }
                        // The FROM list fills JoinTables with the same per-entry scheme as the
                        // target tables.
                        if (node._fromlist != null)
                        {
                            {
                                int ibt = 0;
                                int icn = node._fromlist.Count() - 1;
                                int ibr = ibt;
                                if (icn >= ibr)
                                {
                                    icn++;
                                    do
                                    {
                                        switch ((node._fromlist[ibr] as TLz_Node).Nodetype)
                                        {
                                            case TNodeTag.T_JoinExpr:
                                                l_join = sqlstatement.AnalyzeJoin(this, node._fromlist[ibr] as TLz_JoinExpr, null,true);
                                                l_join.DoParse(this);
                                                JoinTables.Add(l_join);
                                                break;
                                            case TNodeTag.T_TableRef:
                                                TLzTable ltable = sqlstatement.AnalyzeTableElement(this, node._fromlist[ibr] as TLz_Node);
                                                l_join = new TLzJoin(this);
                                                l_join.JoinTable = ltable;
                                                l_join.TokenBefore = (node._fromlist[ibr] as TLz_Node).TokenBefore;
                                                l_join.orignode = node._fromlist[ibr] as TLz_Node;
                                                l_join.DoParse(this);
                                                JoinTables.Add(l_join);
                                                break;
                                        }
                                        l_join.TokenBefore = (node._fromlist[ibr] as TLz_Node).TokenBefore;
                                        ibr++;
                                    }
                                    while (ibr != icn);
                                }
                            }
                        }
                        // The table callback, when assigned, receives Table after all table
                        // references are analysed.
                        if (get_OnStatementTable() != null)
                        {
                            get_OnStatementTable()(this, this, Table);
                        }
                        // Each target-list expression becomes an expression-type TLzField.
                        IncludeColumns = node._ndIncludeColumns;
                        {
                            int ibu = 0;
                            int ico = node.targetList.Count() - 1;
                            int ibr = ibu;
                            if (ico >= ibr)
                            {
                                ico++;
                                do
                                {
                                    TLzField ltargetitem = new TLzField(this);
                                    ltargetitem.FieldType = TLzFieldType.lftExpression;
                                    ltargetitem.FieldExpr = node.targetList[ibr] as TLzCustomExpression;
                                    // For a function-call target, the function name is unmarked as
                                    // a function name. If the lowercased name matches write by
                                    // MyCompareText, the qualifying relname is reported as a field
                                    // token instead of parsing the call. Other calls are parsed
                                    // with the elColumnMethod location.
                                    if (ltargetitem.FieldExpr.oper == TLzOpType.Expr_FuncCall)
                                    {
                                        TLz_FuncCall l_funccall = (TLz_FuncCall)(ltargetitem.FieldExpr.lexpr);
                                        l_funccall.funcname.isfuncname = false;
                                        if (lzbasetype.MyCompareText("write", lzbasetype.lzWideLowerCase(l_funccall.FunctionName)) == 0)
                                        {
                                            if (l_funccall.funcname.relname != null)
                                            {
                                                l_funccall.funcname.relname.DBObjType = TDBObjType.ttObjField;
                                                l_funccall.funcname.relname.Location = TLzOwnerLocation.elfield;
                                                DoOnFieldTokenEvent(l_funccall.funcname, l_funccall.funcname.relname, null, false);
                                            }
                                        }
                                        else
                                        {
                                            ltargetitem.FieldExpr.doParse(this, TLzOwnerLocation.elColumnMethod, true, null);
                                        }
                                    }
                                    else
                                    {
                                        // Targets that are not function calls parse with the
                                        // elfieldbyexpr location.
                                        ltargetitem.FieldExpr.doParse(this, TLzOwnerLocation.elfieldbyexpr, true, null);
                                    }
                                    ltargetitem.orignode = node.targetList[ibr] as TLzCustomExpression;
                                    ltargetitem.TokenBefore = (node.targetList[ibr] as TLzCustomExpression).TokenBefore;
                                    // The field callback sees each field before it is added to
                                    // Fields.
                                    if (get_OnStatementField() != null)
                                    {
                                        get_OnStatementField()(this, this, ltargetitem);
                                    }
                                    Fields.Add(ltargetitem);
                                    ibr++;
                                }
                                while (ibr != ico);
                            }
                        }
                        // The output node is adopted as is; when present it is parsed as a
                        // TMssqlOutputClause.
                        FOutputClause = node._ndOutputClause;
                        if (FOutputClause != null)
                        {
                            (FOutputClause as TMssqlOutputClause).doParse(this);
                        }
                        if (node.returningClause != null)
                        {
                            FReturningClause = node.returningClause as TLzReturningClause;
                        }
                        // The where clause is adopted. When its node has exactly three raw tokens,
                        // the expression is not parsed; raw tokens 1 and 2 are stored in
                        // _stCurrent and _stOf instead.
                        if (node.whereClause != null)
                        {
                            WhereClause = node.whereClause as TLzCustomExpression;
                            if (node._whereClauseNode.RawTokens.Count() != 3)
                            {
                                WhereClause.doParse(this, TLzOwnerLocation.elWhere, true, null);
                            }
                            if (node._whereClauseNode.RawTokens.Count() == 3)
                            {
                                _stCurrent = node._whereClauseNode.RawTokens[1];
                                _stOf = node._whereClauseNode.RawTokens[2];
                            }
                        }
                        if (node._ndIsolationClause != null)
                        {
                            IsolationClause = node._ndIsolationClause;
                        }
                        // The limit and option fields are overwritten on every parse and set to
                        // null when the root has none.
                        if (node._limitClause != null)
                        {
                            FSelectLimitClause = node._limitClause;
                        }
                        else
                        {
                            FSelectLimitClause = null;
                        }
                        // Each sort item becomes a TLzOrderBy that records its source node and its
                        // preceding token.
                        if (node._sortclausenode != null)
                        {
                            if (node._sortclausenode.list1 != null)
                            {
                                SortClause = new TLzOrderByList(false);
                                {
                                    int ibv = 0;
                                    int ico = node._sortclausenode.list1.Count() - 1;
                                    int ibr = ibv;
                                    if (ico >= ibr)
                                    {
                                        ico++;
                                        do
                                        {
                                            TLzOrderBy l_orderby = new TLzOrderBy(this);
                                            l_orderby.orignode = node._sortclausenode.list1[ibr] as TLz_Node;
                                            l_orderby.TokenBefore = (node._sortclausenode.list1[ibr] as TLz_Node).TokenBefore;
                                            // A subquery sort item is parsed as its own
                                            // TSelectSqlStatement, owned by this statement and
                                            // sharing its table and field token callbacks, and is
                                            // kept in yaccobj.
                                            if ((node._sortclausenode.list1[ibr] as TLz_SortGroupBy).node.Nodetype == TNodeTag.T_SelectStmt)
                                            {
                                                TSelectSqlStatement l_select = new TSelectSqlStatement(DBVendor);
                                                l_select.Root = (node._sortclausenode.list1[ibr] as TLz_SortGroupBy).node;
                                                l_select.set_OnTableToken(get_OnTableToken());
                                                l_select.set_OnFieldToken(get_OnFieldToken());
                                                l_select.DoParseStatement(this);
                                                yaccobj.Add(l_select);
                                                l_orderby.SortItemType = TLzSortItemType.sitSubquery;
                                                l_orderby.sortSubquery = l_select;
                                            }
                                            else
                                            {
                                                l_orderby.SortItemType = TLzSortItemType.sitExpression;
                                                l_orderby.SortExpr = (node._sortclausenode.list1[ibr] as TLz_SortGroupBy).node as TLzCustomExpression;
                                                l_orderby.SortExpr.doParse(this, TLzOwnerLocation.elorderby, true, null);
                                            }
                                            // An asc or desc operator sets SortType. Any other
                                            // operator text leaves the TLzOrderBy default.
                                            if ((node._sortclausenode.list1[ibr] as TLz_SortGroupBy).useOp != null)
                                            {
                                                if (lzbasetype.MySameText(lzbasetype.lzWideLowerCase((node._sortclausenode.list1[ibr] as TLz_SortGroupBy).useOp.SourceCode), "asc"))
                                                {
                                                    l_orderby.SortType = TLzSortType.srtAsc;
                                                }
                                                if (lzbasetype.MySameText(lzbasetype.lzWideLowerCase((node._sortclausenode.list1[ibr] as TLz_SortGroupBy).useOp.SourceCode), "desc"))
                                                {
                                                    l_orderby.SortType = TLzSortType.srtDesc;
                                                }
                                            }
                                            SortClause.Add(l_orderby);
                                            ibr++;
                                        }
                                        while (ibr != ico);
                                    }
                                }
                                // SortClause itself is also kept in yaccobj.
                                yaccobj.Add(SortClause);
                            }
                            else
                            {
                                // A sort node without a list leaves SortClause null. When the root
                                // has no sort node at all, SortClause is left untouched.
                                SortClause = null;
                            }
                        }
                        if (node._ndOptionClause != null)
                        {
                            FMssqlOptionClause = node._ndOptionClause;
                        }
                        else
                        {
                            FMssqlOptionClause = null;
                        }
                        {
                            // Folds alias tokens into their tables. A table token with no
                            // RelatedToken, whose text matches by MySameText the RelatedToken text
                            // of another table token, is retyped as an alias. Its own related
                            // tokens are retyped too, and they and the token itself are added to
                            // that RelatedToken's RelatedTokens; the token is then tagged 1. Only
                            // the first match counts, because of the break.
                            int ibx = 0;
                            int ibw = TableTokens.Count() - 1;
                            int ibr = ibx;
                            if (ibw >= ibr)
                            {
                                ibw++;
                                do
                                {
                                    // Example: with tokens x and y, where x has no RelatedToken
                                    // and y's RelatedToken reads X, x becomes ttObjTableAlias, is
                                    // added to the RelatedTokens of y's related token, and gets
                                    // Tag 1.
                                    if ((TableTokens[ibr].DBObjType == TDBObjType.ttObjTable) && (TableTokens[ibr].RelatedToken == null))
                                    {
                                        int isk = 0;
                                        int icx = TableTokens.Count() - 1;
                                        int isj = isk;
                                        if (icx >= isj)
                                        {
                                            icx++;
                                            do
                                            {
                                                if ((ibr != isj) && (TableTokens[isj].DBObjType == TDBObjType.ttObjTable) && (TableTokens[isj].RelatedToken != null) && (lzbasetype.MySameText(TableTokens[ibr].AsText, TableTokens[isj].RelatedToken.AsText)))
                                                {
                                                    TableTokens[ibr].DBObjType = TDBObjType.ttObjTableAlias;
                                                    int isl = 0;
                                                    int icy = TableTokens[ibr].RelatedTokens.Count() - 1;
                                                    int isi = isl;
                                                    if (icy >= isi)
                                                    {
                                                        icy++;
                                                        do
                                                        {
                                                            TableTokens[ibr].RelatedTokens[isi].DBObjType = TDBObjType.ttObjTableAlias;
                                                            TableTokens[isj].RelatedToken.RelatedTokens.Add(TableTokens[ibr].RelatedTokens[isi]);
                                                            isi++;
                                                        }
                                                        while (isi != icy);
                                                    }
                                                    TableTokens[isj].RelatedToken.RelatedTokens.Add(TableTokens[ibr]);
                                                    TableTokens[ibr].Tag = 1;
                                                    break;
                                                }
                                                isj++;
                                            }
                                            while (isj != icx);
                                        }
                                    }
                                    ibr++;
                                }
                                while (ibr != ibw);
                            }
                        }
                        // Tagged tokens are removed from the end backwards, so a deletion never
                        // shifts an index still to be checked. With tags at positions 0 and 2 of
                        // three tokens, position 2 is deleted first, then 0, and the middle token
                        // remains.
                        int pos = TableTokens.Count() - 1;
                        if (pos >= 0)
                        {
                            do
                            {
                                if (TableTokens[pos].Tag == 1)
                                {
                                    TableTokens.Delete(pos);
                                }
                                pos--;
                            }
                            while (pos != -1);
                        }
                        // Clears the cached texts so the getters regenerate them from the freshly
                        // parsed members.
                        FSetClauseText = "";
                        FTableText = "";
                        FReturningClauseText = "";
                        IsParsed = true;
                        RetVal = 0;
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Visits the statement with pVisitor in source order: the CTE, then PreExecute, raw token
        /// 0, top, target tables, include columns, raw token 1 and the fields, output, the FROM
        /// token and joins, the where tokens and expression, the isolation tokens, returning, the
        /// two sort tokens and items, the limit token and node, the option clause and the
        /// semicolon, then PostExecute. Nothing is visited when ContinueVisiting is false.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth is raised for the children and lowered in finally, even when a child
                // throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                
                {
                    try
                    {
                        // The CTE is visited before PreExecute, so the visitor sees it outside the
                        // statement's Pre/Post pair.
                        if (cte != null)
                        {
                            cte.Iterate(pVisitor);
                        }
                        TLz_UpdateStmt node = fcRoot as TLz_UpdateStmt;
                        pVisitor.PreExecute(this);
                        node.RawTokens[0].Iterate(pVisitor);
                        if (TopClause != null)
                        {
                            TopClause.Iterate(pVisitor);
                        }
                        if (UpdateTables.Count() > 0)
                        {
                            UpdateTables.Iterate(pVisitor);
                        }
                        else
                        {
                            Table.Iterate(pVisitor);
                        }
                        if (IncludeColumns != null)
                        {
                            IncludeColumns.Iterate(pVisitor);
                        }
                        node.RawTokens[1].Iterate(pVisitor);
                        Fields.Iterate(pVisitor);
                        if (OutputClause != null)
                        {
                            OutputClause.Iterate(pVisitor);
                        }
                        if (JoinTables.Count() > 0)
                        {
                            node._fromlistnode.RawTokens[0].Iterate(pVisitor);
                            JoinTables.Iterate(pVisitor);
                        }
                        if (WhereClause != null)
                        {
                            {
                                // Unlike GetAsXmlText, this visits every raw token of the where
                                // node, including index 0.
                                int icm = 0;
                                int ibr = node._whereClauseNode.RawTokens.Count() - 1;
                                int ibs = icm;
                                if (ibr >= ibs)
                                {
                                    ibr++;
                                    do
                                    {
                                        node._whereClauseNode.RawTokens[ibs].Iterate(pVisitor);
                                        ibs++;
                                    }
                                    while (ibs != ibr);
                                }
                            }
                            WhereClause.Iterate(pVisitor);
                        }
                        if (IsolationClause != null)
                        {
                            IsolationClause.token1.Iterate(pVisitor);
                            IsolationClause.token2.Iterate(pVisitor);
                        }
                        if (ReturningClause != null)
                        {
                            ReturningClause.Iterate(pVisitor);
                        }
                        if (SortClause != null)
                        {
                            node._sortclausenode.RawTokens[0].Iterate(pVisitor);
                            node._sortclausenode.RawTokens[1].Iterate(pVisitor);
                            SortClause.Iterate(pVisitor);
                        }
                        if (node._limitClause != null)
                        {
                            node._limitClause._limitToken.Iterate(pVisitor);
                            node._limitClause.Iterate(pVisitor);
                        }
                        if (FMssqlOptionClause != null)
                        {
                            FMssqlOptionClause.Iterate(pVisitor);
                        }
                        if (_semicolon != null)
                        {
                            _semicolon.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception)
                    {
                    }
                    finally
                    {
                        pVisitor.Depth = pVisitor.Depth - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Joins the UpdateTables texts, placing between them each next table's preceding token, or
        /// a comma when it has none, and positioning each piece with AdjustPos. No list-style or
        /// line-break option applies. An empty list gives an empty string.
        /// </summary>
        public String GetUpdateClauseText()
        {
            String Result = "";
            {
                int ict = 0;
                int icu = UpdateTables.Count() - 1;
                int ics = ict;
                if (icu >= ics)
                {
                    icu++;
                    do
                    {
                        Result += lzbasetype.AdjustPos(UpdateTables[ics].AsText, lzbasetype.GetPPLength(Result));
                        if (ics != UpdateTables.Count() - 1)
                        {
                            String split;
                            if (UpdateTables[ics + 1].TokenBefore != null)
                            {
                                split = UpdateTables[ics + 1].TokenBefore.AsText;
                            }
                            else
                            {
                                split = ",";
                            }
                            Result += split;
                        }
                        ics++;
                    }
                    while (ics != icu);
                }
            }
            return Result;
        }

        /// <summary>
        /// Pretty-text join of UpdateTables. The separator is read from the next table's
        /// TokenBefore with no comma fallback.
        /// </summary>
        public String GetUpdateClauseAsPrettyText()
        {
            String Result = "";
            {
                int icv = 0;
                int icw = UpdateTables.Count() - 1;
                int icr = icv;
                if (icw >= icr)
                {
                    icw++;
                    do
                    {
                        Result += lzbasetype.AdjustPos(UpdateTables[icr].AsPrettyText, lzbasetype.GetPPLength(Result));
                        if (icr != UpdateTables.Count() - 1)
                        {
                            String split = UpdateTables[icr + 1].TokenBefore.AsPrettyText;
                            Result += split;
                        }
                        icr++;
                    }
                    while (icr != icw);
                }
            }
            return Result;
        }
        /// <summary>
        /// Reading regenerates the text through GetTableText. Writing stores an override that takes
        /// precedence until it is cleared or DoParseStatement resets it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public String TableText
        {
            get
            {
                String Result = GetTableText();
                return Result;
            }
            set
            {
                FTableText = value;
            }
        }
        /// <summary>
        /// Reading builds the text through GetFromClausetext; a non-empty assigned value replaces
        /// it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public String FromClauseText
        {
            get
            {
                System.String Result = GetFromClausetext();
                return Result;
            }
            set
            {
                FFromClauseText = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String FromClauseTextAsPrettyText
        {
            get
            {
                System.String Result = GetFromClausetextAsPrettyText();
                return Result;
            }
            set
            {
                FFromClauseTextAsPrettyText = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLzReturningClause ReturningClause
        {
            get
            {
                TLzReturningClause RetVal = FReturningClause;
                return RetVal;
            }
            set
            {
                SetReturningClause(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String ReturningClauseText
        {
            get
            {
                String Result = GetReturningClauseText();
                return Result;
            }
            set
            {
                FReturningClauseText = value;
            }
        }
        /// <summary>
        /// Reading rebuilds from Fields unless a non-empty override was assigned through the
        /// setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public String SetClauseText
        {
            get
            {
                System.String Result = GetSetClauseText();
                return Result;
            }
            set
            {
                FSetClauseText = value;
            }
        }
        /// <summary>
        /// Read-only, and it ignores the SetClauseText override.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public String SetClauseAsPrettyText
        {
            get
            {
                String Result = GetSetClauseAsPrettyText();
                return Result;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLzJoinList JoinTables
        {
            get
            {
                TLzJoinList RetVal = FJoinTables;
                return RetVal;
            }
            set
            {
                SetJoinTables(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLzJoinList UpdateTables
        {
            get
            {
                TLzJoinList RetVal = FUpdateTables;
                return RetVal;
            }
            set
            {
                SetUpdateTables(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLzOrderByList SortClause
        {
            get
            {
                TLzOrderByList RetVal = FSortClause;
                return RetVal;
            }
            set
            {
                SetSortClause(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String SortClauseText
        {
            get
            {
                System.String Result = GetSortClauseText();
                return Result;
            }
            set
            {
                FSortClauseText = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String SortClauseAsPrettyText
        {
            get
            {
                String Result = GetSortClauseAsPrettyText();
                return Result;
            }
        }
        /// <summary>
        /// Reads and writes FSelectLimitClause directly. Getlimitclausetext, p3_linebreak and
        /// p3_subnode all consult it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLz_SelectLimitClause limitClause
        {
            get
            {
                TLz_SelectLimitClause RetVal = FSelectLimitClause;
                return RetVal;
            }
            set
            {
                FSelectLimitClause = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String limitclauseText
        {
            get
            {
                String Result = Getlimitclausetext();
                return Result;
            }
            set
            {
                Flimitclausetext = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLz_DummyNode IsolationClause
        {
            get
            {
                TLz_DummyNode RetVal = FIsolationClause;
                return RetVal;
            }
            set
            {
                SetIsolationClause(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String IsolationClauseText
        {
            get
            {
                String Result = GetIsolationClauseText();
                return Result;
            }
            set
            {
                FIsolationClauseText = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLz_IncludeColumns IncludeColumns
        {
            get
            {
                TLz_IncludeColumns RetVal = FIncludeColumns;
                return RetVal;
            }
            set
            {
                SetIncludeColumns(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String IncludeColumnsText
        {
            get
            {
                String Result = GetIncludeColumnsText();
                return Result;
            }
            set
            {
                FIncludeColumnsText = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLz_Node OutputClause
        {
            get
            {
                TLz_Node RetVal = FOutputClause;
                return RetVal;
            }
            set
            {
                SetOutputClause(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLzTopClause TopClause
        {
            get
            {
                TLzTopClause RetVal = FTopClause;
                return RetVal;
            }
            set
            {
                SetTopClause(value);
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TLz_MssqlOptionClause MssqlOptionClause
        {
            get
            {
                TLz_MssqlOptionClause RetVal = FMssqlOptionClause;
                return RetVal;
            }
            set
            {
                SetMssqlOptionClause(value);
            }
        }
        /// <summary>
        /// The setter goes through SetMssqlOptionClauseText; the getter falls back to the option
        /// node when the stored text is empty.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public String MssqlOptionClauseText
        {
            get
            {
                String Result = GetMssqlOptionClauseText();
                return Result;
            }
            set
            {
                SetMssqlOptionClauseText(value);
            }
        }

        /// <summary>
        /// zg ties this statement type to a parent entry. Its constructor records
        /// TUpdateSqlStatement's type handle and TCustomSqlStatement.vo.hwv as parent, and its
        /// factory override returns a new TUpdateSqlStatement for the requested vendor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class zg : TCustomSqlStatement.vo
        {
            /// <summary>
            /// Shared instance created by the static initializer when zg is first used.
            /// </summary>
            public static zg iaj = new zg();
            public zg()
            {
                FInstanceTypeHandle = typeof(TUpdateSqlStatement).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            /// <summary>
            /// Creates a statement for pDbVendor, which defaults to DbVGeneric for interop callers.
            /// </summary>
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                return new TUpdateSqlStatement(pDbVendor);
            }
        }
    }
}
