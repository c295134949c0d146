/*
 * Models a parsed DELETE statement. DoParseStatement walks the TLz_DeleteStmt node in fcRoot and
 * fills the table, join, field, where, sort, limit and clause members. BuildSql, GetAsXmlText and
 * Iterate read those members back to rebuild SQL text, emit XML or feed a visitor, and the p3_
 * methods set line-break and alignment flags on source tokens for pretty printing. When DBVendor
 * is DbVMysql the tables to delete and the referenced tables sit in two join lists; other vendors
 * use Table plus JoinTables. Each ...Text property returns a stored string when it is non-empty,
 * otherwise it rebuilds text from the parsed nodes with the layout set in the global gFmtOpt.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using gudusoft.gsqlparser.Units;
using Borland.Vcl;


namespace gudusoft.gsqlparser
{
    /// <summary>
    /// The TUnitName attribute ties this class to the deletestatement unit, whose class constructor
    /// the static constructor below forces to run.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.deletestatement")]
    internal class TDeleteSqlStatement : gudusoft.gsqlparser.TCustomSqlStatement
    {
        /// <summary>
        /// Decides whether non-MySQL output writes "from" before the target table. The constructor
        /// sets it true, and DoParseStatement only ever clears it.
        /// </summary>
        internal bool FIsHasFrom;
        /// <summary>
        /// Stored table text. When it is null or empty, TableText falls back to Table.AsText.
        /// DoParseStatement resets it to "" so the parsed table is used.
        /// </summary>
        internal string FTableText;
        internal string FReturningClauseText;
        /// <summary>
        /// Returning node taken from the parse tree. ReturningClauseText uses its AsText when no
        /// stored text is set.
        /// </summary>
        internal gudusoft.gsqlparser.nodes.TLzReturningClause FReturningClause;
        /// <summary>
        /// Non-MySQL: the joins of the FROM list. MySQL: the referenced tables after FROM or USING.
        /// The constructor creates it, clear empties it and Dispose frees it.
        /// </summary>
        internal gudusoft.gsqlparser.nodes.TLzJoinList FJoinTables;
        /// <summary>
        /// Stored FROM-list text. When it is empty, FromClauseAsText rebuilds it from JoinTables.
        /// </summary>
        internal string FFromClauseAsText;
        /// <summary>
        /// MySQL only: one join per table named for deletion, each wrapping a single table.
        /// </summary>
        internal gudusoft.gsqlparser.nodes.TLzJoinList FDeletedTables;
        internal string FDeletedTableText;
        /// <summary>
        /// Stored text for the MySQL referenced tables. When it is empty, RefTableText rebuilds it
        /// from JoinTables, the same list FromClauseAsText reads.
        /// </summary>
        internal string FRefTableText;
        /// <summary>
        /// DoParseStatement builds this only when the sort node carries an item list, and sets it
        /// to null when the node has none.
        /// </summary>
        internal gudusoft.gsqlparser.nodes.TLzOrderByList FSortClause;
        internal string FSortClauseText;
        /// <summary>
        /// Stored limit text. When it is empty, limitclauseText uses
        /// FSelectLimitClause.AsPrettyText.
        /// </summary>
        internal string Flimitclausetext;
        /// <summary>
        /// DoParseStatement sets this from the parse node on every parse, and to null when the node
        /// has no limit.
        /// </summary>
        internal gudusoft.gsqlparser.nodes.TLz_SelectLimitClause FSelectLimitClause;
        internal string FFromClauseAsPrettyText;
        /// <summary>
        /// Node whose token1 and token2 form the isolation clause text.
        /// </summary>
        internal gudusoft.gsqlparser.nodes.TLz_DummyNode FIsolationClause;
        internal string FIsolationClauseText;
        internal gudusoft.gsqlparser.nodes.TLz_IncludeColumns FIncludeColumns;
        internal string FIncludeColumnsText;
        /// <summary>
        /// Stored assignment text. When it is empty, AssignmentClauseText joins the entries of
        /// Fields.
        /// </summary>
        internal string FAssignmentClauseText;
        /// <summary>
        /// Kept as a plain node, but DoParseStatement casts it to TMssqlOutputClause to parse it.
        /// </summary>
        internal gudusoft.gsqlparser.nodes.TLz_Node FOutputClause;
        internal gudusoft.gsqlparser.nodes.TLzTopClause FTopClause;
        internal gudusoft.gsqlparser.nodes.TLz_MssqlOptionClause FMssqlOptionClause;
        /// <summary>
        /// Stored option text. When it is empty, MssqlOptionClauseText uses the option node's
        /// pretty text.
        /// </summary>
        internal string FMssqlOptionClauseText;
        /// <summary>
        /// DoParseStatement sets this when the node has a USING token. For MySQL deletes that
        /// reference other tables it picks the USING layout over the FROM layout in every output
        /// and formatting method.
        /// </summary>
        public bool _IsUsing;
        public bool isCTEQuery;

        /// <summary>
        /// Returns the stored returning text when it is non-empty, otherwise the returning node's
        /// AsText if a node exists. Null and "" both count as empty, so with neither text nor node
        /// the stored null or "" comes back.
        /// </summary>
        internal string GetReturningClauseText()
        {
            string Result;
            Result = FReturningClauseText;
            if ((Result == null ? 0 : Result.Length) == 0 && ReturningClause != null)
            {
                Result = ReturningClause.AsText;
            }
            else
            {
                Result = FReturningClauseText;
            }
            return Result;
        }

        /// <summary>
        /// Same fallback as GetReturningClauseText, for the target table: non-empty FTableText,
        /// else Table.AsText, else the stored value.
        /// </summary>
        internal string GetTableText()
        {
            string Result;
            Result = FTableText;
            if ((Result == null ? 0 : Result.Length) == 0 && Table != null)
            {
                Result = Table.AsText;
            }
            else
            {
                Result = FTableText;
            }
            return Result;
        }

        internal void SetIsHasFrom([In] bool Value)
        {
            FIsHasFrom = Value;
        }

        internal void SetReturningClause([In] gudusoft.gsqlparser.nodes.TLzReturningClause Value)
        {
            FReturningClause = Value;
        }

        internal void SetJoinTables([In] gudusoft.gsqlparser.nodes.TLzJoinList Value)
        {
            FJoinTables = Value;
        }

        /// <summary>
        /// Starts from "" so that a missing override never yields null. A non-empty
        /// FFromClauseAsText wins; otherwise GetAsTextFromJoinList renders JoinTables, which gives
        /// "" for an empty list.
        /// </summary>
        internal string GetFromClauseAsText()
        {
            string Result;
            Result = "";
            if ((FFromClauseAsText == null ? 0 : FFromClauseAsText.Length) != 0)
            {
                Result = FFromClauseAsText;
            }
            else
            {
                Result = GetAsTextFromJoinList(JoinTables);
            }
            return Result;
        }

        internal void SetDeletedTables([In] gudusoft.gsqlparser.nodes.TLzJoinList Value)
        {
            FDeletedTables = Value;
        }

        /// <summary>
        /// Concatenates each join's AsText with a delimiter between neighbours. The delimiter is
        /// the text of the next join's TokenBefore, or "," when that join has none;
        /// gFmtOpt.Select_fromclause_Style and LinefeedsComma_option decide how it is attached.
        /// pJoins must not be null. Example: joins a and b, b without TokenBefore, wrapped style:
        /// "a", then ",", then "b" gives "a,b".
        /// </summary>
        internal string GetAsTextFromJoinList([In] gudusoft.gsqlparser.nodes.TLzJoinList pJoins)
        {
            string Result;
            Result = "";
            for (int i = 0, ws = pJoins.Count() - 1; i <= ws; i++)
            {
                // AdjustPos receives each item's text together with GetPPLength of the output
                // built so far, so each item is placed relative to what is already appended.
                Result += gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(pJoins[i].AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result));
                // The last item gets no delimiter after it.
                if (i != pJoins.Count() - 1)
                {
                    string delim;
                    // The delimiter comes from the following item because TokenBefore records what
                    // precedes an item in the source.
                    if (pJoins[i + 1].TokenBefore != null)
                    {
                        delim = pJoins[i + 1].TokenBefore.AsText;
                    }
                    else
                    {
                        delim = ",";
                    }
                    // Wrapped style appends the delimiter directly, with no PPAddLinebreak call.
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asWrapped)
                    {
                        Result += delim;
                    }
                    // Stacked style: the comma option decides where PPAddLinebreak applies (after
                    // the delimiter, before it, or before it with a trailing space); any other
                    // option appends the delimiter alone. Styles other than wrapped and stacked
                    // append no delimiter at all.
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asStacked)
                    {
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
                        {
                            // lfAfterComma with "a" and ",": PPAddLinebreak receives "a," so the
                            // break comes after the comma.
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result + delim);
                        }
                        else
                            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
                            {
                                // lfBeforeComma: PPAddLinebreak is applied to the text first, and
                                // the delimiter is added after it.
                                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim;
                            }
                            else
                                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                                {
                                    // Same as lfBeforeComma, plus one space after the delimiter.
                                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim + ' ';
                                }
                                else
                                {
                                    Result += delim;
                                }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Same layout rules as GetAsTextFromJoinList, but it takes AsPrettyText of each join and
        /// of each TokenBefore.
        /// </summary>
        internal string GetAsPrettyTextFromJoinList([In] gudusoft.gsqlparser.nodes.TLzJoinList pJoins)
        {
            string Result;
            Result = "";
            for (int i = 0, ws = pJoins.Count() - 1; i <= ws; i++)
            {
                Result += gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(pJoins[i].AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result));
                if (i != pJoins.Count() - 1)
                {
                    string delim;
                    if (pJoins[i + 1].TokenBefore != null)
                    {
                        delim = pJoins[i + 1].TokenBefore.AsPrettyText;
                    }
                    else
                    {
                        delim = ",";
                    }
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asWrapped)
                    {
                        Result += delim;
                    }
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_fromclause_Style == TAlignStyle.asStacked)
                    {
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
                        {
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result + delim);
                        }
                        else
                            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
                            {
                                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim;
                            }
                            else
                                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                                {
                                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim + ' ';
                                }
                                else
                                {
                                    Result += delim;
                                }
                    }
                }
            }
            return Result;
        }

        internal void SetDeletedTableText([In] string Value)
        {
            FDeletedTableText = Value;
        }

        /// <summary>
        /// A non-empty stored deleted-table text wins. Otherwise GetAsTextFromJoinList renders the
        /// MySQL DeletedTables list.
        /// </summary>
        internal string GetDeletedTableText()
        {
            string Result;
            Result = "";
            if ((FDeletedTableText == null ? 0 : FDeletedTableText.Length) != 0)
            {
                Result = FDeletedTableText;
            }
            else
            {
                Result = GetAsTextFromJoinList(DeletedTables);
            }
            return Result;
        }

        internal void SetRefTableText([In] string Value)
        {
            FRefTableText = Value;
        }

        /// <summary>
        /// Reads the same JoinTables as GetFromClauseAsText. BuildSql uses this getter for the
        /// MySQL table list after USING or FROM.
        /// </summary>
        internal string GetRefTableText()
        {
            string Result;
            Result = "";
            if ((FRefTableText == null ? 0 : FRefTableText.Length) != 0)
            {
                Result = FRefTableText;
            }
            else
            {
                Result = GetAsTextFromJoinList(JoinTables);
            }
            return Result;
        }

        internal void SetSortClause([In] gudusoft.gsqlparser.nodes.TLzOrderByList Value)
        {
            FSortClause = Value;
        }

        /// <summary>
        /// A non-empty stored limit text wins. With no text and no limit node, the stored null or
        /// "" is returned. It takes the node's pretty text, not its plain text.
        /// </summary>
        internal string Getlimitclausetext()
        {
            string Result;
            Result = "";
            if ((Flimitclausetext == null ? 0 : Flimitclausetext.Length) == 0 && FSelectLimitClause != null)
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
        /// When no sort text is stored and SortClause exists, joins the ORDER BY items using
        /// gFmtOpt.Select_Orderby_Style. Each item adds its AsText, each delimiter is the
        /// AsPrettyText of the next item's TokenBefore, and items are appended without AdjustPos.
        /// Otherwise it returns FSortClauseText, which may be null.
        /// </summary>
        internal string GetSortClauseText()
        {
            string Result;
            Result = "";
            if ((FSortClauseText == null ? 0 : FSortClauseText.Length) == 0 && SortClause != null)
            {
                // Items x and y in wrapped style, y without TokenBefore: "x" + "," + "y" gives
                // "x,y".
                for (int i = 0, ws = SortClause.Count() - 1; i <= ws; i++)
                {
                    Result += SortClause[i].AsText;
                    if (i != SortClause.Count() - 1)
                    {
                        string delim;
                        if (SortClause[i + 1].TokenBefore != null)
                        {
                            delim = SortClause[i + 1].TokenBefore.AsPrettyText;
                        }
                        else
                        {
                            delim = ",";
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asWrapped)
                        {
                            Result += delim;
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asStacked)
                        {
                            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
                            {
                                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result + delim);
                            }
                            else
                                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
                                {
                                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim;
                                }
                                else
                                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                                    {
                                        Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim + ' ';
                                    }
                                    else
                                    {
                                        Result += delim;
                                    }
                        }
                    }
                }
            }
            else
            {
                // Reached both when stored text exists and when SortClause is null, so an unset
                // statement yields the stored null or "".
                Result = FSortClauseText;
            }
            return Result;
        }

        /// <summary>
        /// Pretty-text counterpart of GetFromClauseAsText: a non-empty stored value, else
        /// GetAsPrettyTextFromJoinList over JoinTables.
        /// </summary>
        internal string GetFromClauseAsPrettyText()
        {
            string Result;
            Result = "";
            if ((FFromClauseAsPrettyText == null ? 0 : FFromClauseAsPrettyText.Length) != 0)
            {
                Result = FFromClauseAsPrettyText;
            }
            else
            {
                Result = GetAsPrettyTextFromJoinList(JoinTables);
            }
            return Result;
        }

        internal void SetIsolationClause([In] gudusoft.gsqlparser.nodes.TLz_DummyNode Value)
        {
            FIsolationClause = Value;
        }

        /// <summary>
        /// With no stored text, joins the isolation node's two tokens with one space. Both token1
        /// and token2 must be set on the node.
        /// </summary>
        internal string GetIsolationClauseText()
        {
            string Result;
            Result = "";
            if ((FIsolationClauseText == null ? 0 : FIsolationClauseText.Length) == 0 && IsolationClause != null)
            {
                Result = IsolationClause.token1.AsText + ' ' + IsolationClause.token2.AsText;
            }
            else
            {
                Result = FIsolationClauseText;
            }
            return Result;
        }

        internal void SetIncludeColumns([In] gudusoft.gsqlparser.nodes.TLz_IncludeColumns Value)
        {
            FIncludeColumns = Value;
        }

        /// <summary>
        /// Non-empty stored include-columns text, else the node's AsText, else the stored value.
        /// </summary>
        internal string GetIncludeColumnsText()
        {
            string Result;
            Result = "";
            if ((FIncludeColumnsText == null ? 0 : FIncludeColumnsText.Length) == 0 && IncludeColumns != null)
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
        /// Pretty rendering of Fields with the same delimiter rules as the join lists, driven by
        /// gFmtOpt.Update_Columnlist_Style. Returns "" when Fields is null or empty.
        /// </summary>
        internal string GetAssignmentClauseAsPrettyText()
        {
            string Result;
            Result = "";
            if (Fields != null)
            {
                for (int i = 0, ws = Fields.Count() - 1; i <= ws; i++)
                {
                    Result += gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(Fields[i].AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result));
                    if (i != Fields.Count() - 1)
                    {
                        string delim;
                        if (Fields[i + 1].TokenBefore != null)
                        {
                            delim = Fields[i + 1].TokenBefore.AsPrettyText;
                        }
                        else
                        {
                            delim = ",";
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asWrapped)
                        {
                            Result += delim;
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asStacked)
                        {
                            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
                            {
                                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result + delim);
                            }
                            else
                                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
                                {
                                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim;
                                }
                                else
                                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                                    {
                                        Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim + ' ';
                                    }
                                    else
                                    {
                                        Result += delim;
                                    }
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Plain-text counterpart of GetAssignmentClauseAsPrettyText. It returns stored text when
        /// non-empty; otherwise it joins Fields through AdjustPos and the Update_Columnlist_Style
        /// rules. Each field adds AsText, each delimiter AsPrettyText, and a null Fields returns
        /// the stored value.
        /// </summary>
        internal string GetAssignmentClauseText()
        {
            string Result;
            string delim;
            Result = FAssignmentClauseText;
            if ((Result == null ? 0 : Result.Length) == 0 && Fields != null)
            {
                // Starts empty so that an empty Fields list yields "" rather than the stored null.
                Result = "";
                for (int i = 0, ws = Fields.Count() - 1; i <= ws; i++)
                {
                    Result += gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(Fields[i].AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result));
                    if (i != Fields.Count() - 1)
                    {
                        if (Fields[i + 1].TokenBefore != null)
                        {
                            delim = Fields[i + 1].TokenBefore.AsPrettyText;
                        }
                        else
                        {
                            delim = ",";
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asWrapped)
                        {
                            Result += delim;
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asStacked)
                        {
                            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
                            {
                                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result + delim);
                            }
                            else
                                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
                                {
                                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim;
                                }
                                else
                                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                                    {
                                        Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim + ' ';
                                    }
                                    else
                                    {
                                        Result += delim;
                                    }
                        }
                    }
                }
            }
            else
            {
                Result = FAssignmentClauseText;
            }
            return Result;
        }

        internal void SetOutputClause([In] gudusoft.gsqlparser.nodes.TLz_Node Value)
        {
            FOutputClause = Value;
        }

        internal void SetTopClause([In] gudusoft.gsqlparser.nodes.TLzTopClause Value)
        {
            FTopClause = Value;
        }

        internal void SetMssqlOptionClause([In] gudusoft.gsqlparser.nodes.TLz_MssqlOptionClause Value)
        {
            FMssqlOptionClause = Value;
        }

        /// <summary>
        /// Non-empty stored option text, else the option node's AsPrettyText, else the stored
        /// value.
        /// </summary>
        internal string GetMssqlOptionClauseText()
        {
            string Result;
            Result = FMssqlOptionClauseText;
            if ((Result == null ? 0 : Result.Length) == 0 && MssqlOptionClause != null)
            {
                Result = MssqlOptionClause.AsPrettyText;
            }
            else
            {
                Result = FMssqlOptionClauseText;
            }
            return Result;
        }

        internal void SetMssqlOptionClauseText([In] string Value)
        {
            FMssqlOptionClauseText = Value;
        }

        /// <summary>
        /// Pretty rendering of SortClause with the Select_Orderby_Style rules, with items appended
        /// without AdjustPos. A null SortClause gives an upper bound of -1, so the loop is skipped
        /// and "" is returned.
        /// </summary>
        internal string GetSortClauseAsPrettyText()
        {
            string Result;
            string delim;
            Result = "";
            for (int i = 0, ws = (SortClause == null ? 0 : SortClause.Count()) - 1; i <= ws; i++)
            {
                Result += SortClause[i].AsPrettyText;
                if (i != SortClause.Count() - 1)
                {
                    if (SortClause[i + 1].TokenBefore != null)
                    {
                        delim = SortClause[i + 1].TokenBefore.AsPrettyText;
                    }
                    else
                    {
                        delim = ",";
                    }
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asWrapped)
                    {
                        Result += delim;
                    }
                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_Orderby_Style == TAlignStyle.asStacked)
                    {
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
                        {
                            Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result + delim);
                        }
                        else
                            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
                            {
                                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim;
                            }
                            else
                                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                                {
                                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim + ' ';
                                }
                                else
                                {
                                    Result += delim;
                                }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Access only: renders the target-list Fields filled by DoParseStatement with the
        /// Update_Columnlist_Style rules. Any other vendor, or a null Fields, gives "".
        /// </summary>
        internal string getTargetListText()
        {
            string Result;
            string delim;
            Result = "";
            if (DBVendor == TDbVendor.DbVAccess && Fields != null)
            {
                for (int i = 0, ws = Fields.Count() - 1; i <= ws; i++)
                {
                    Result += gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(Fields[i].AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result));
                    if (i != Fields.Count() - 1)
                    {
                        if (Fields[i + 1].TokenBefore != null)
                        {
                            delim = Fields[i + 1].TokenBefore.AsPrettyText;
                        }
                        else
                        {
                            delim = ",";
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asWrapped)
                        {
                            Result += delim;
                        }
                        if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Update_Columnlist_Style == TAlignStyle.asStacked)
                        {
                            if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfAfterComma)
                            {
                                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result + delim);
                            }
                            else
                                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfBeforeComma)
                                {
                                    Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim;
                                }
                                else
                                    if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.LinefeedsComma_option == TLinefeedsCommaOption.lfbeforeCommaWithSpace)
                                    {
                                        Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + delim + ' ';
                                    }
                                    else
                                    {
                                        Result += delim;
                                    }
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Rebuilds SQL text into FSqlDesc. Vendors differ only in the head, the DELETE part up to
        /// the table lists. The remaining clauses follow in a fixed order, each only when its text
        /// is neither empty nor a single space. The CTE is prepended and the semicolon appended
        /// last, so they wrap the whole statement.
        /// </summary>
        protected internal override void BuildSql()
        {
            if (DBVendor == TDbVendor.DbVMysql)
            {
                // No referenced tables gives the single-table form: DeletedTableText "t1" yields
                // "Delete from t1".
                if (JoinTables.Count() == 0)
                {
                    FSqlDesc = "Delete from " + DeletedTableText;
                }
                else
                    if (_IsUsing)
                    {
                        // USING form: deleted tables after "from", and referenced tables after
                        // "using" on the next line, e.g. "Delete from t1" then "using t1, t2".
                        FSqlDesc = "Delete from " + DeletedTableText;
                        FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.return_code + "using " + RefTableText;
                    }
                    else
                    {
                        // Multi-table form without USING: deleted tables follow Delete directly,
                        // and referenced tables follow "from" on the next line.
                        FSqlDesc = "Delete " + DeletedTableText;
                        FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.return_code + "from " + RefTableText;
                    }
            }
            else
            {
                // Non-MySQL head, in this order: optional Access target list, Oracle hint, TOP,
                // the target table with or without "from", the OUTPUT clause, then a second FROM
                // list.
                FSqlDesc = "Delete";
                if (DBVendor == TDbVendor.DbVAccess && Fields.Count() > 0)
                {
                    FSqlDesc += "\r\n" + targetListText;
                }
                if (DBVendor == TDbVendor.DbVOracle)
                {
                    string _stemp1 = OracleHint;
                    if ((_stemp1 == null ? 0 : _stemp1.Length) > 0)
                    {
                        FSqlDesc += ' ' + OracleHint + ' ';
                        // Pos returns 1 when the hint starts with "--+". Such a hint is a SQL line
                        // comment, so without the line break the rest of the statement would
                        // become part of the comment.
                        if (Borland.Delphi.Units.System.Pos("--+", OracleHint) == 1)
                        {
                            FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.return_code;
                        }
                    }
                }
                if (TopClause != null)
                {
                    FSqlDesc += ' ' + TopClause.AsText;
                }
                // IsHasFrom false means no FROM keyword followed DELETE in the source, so the
                // table is written directly after the head.
                if (IsHasFrom)
                {
                    FSqlDesc += ' ' + "from " + TableText;
                }
                else
                {
                    FSqlDesc += ' ' + TableText;
                }
                if (OutputClause != null)
                {
                    FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + OutputClause.AsText;
                }
                // The FROM list from JoinTables goes on its own line after "  From", e.g. "Delete
                // from t1" followed by "  From t2".
                string _stemp2 = FromClauseAsText;
                if ((_stemp2 == null ? 0 : _stemp2.Length) > 0)
                {
                    FSqlDesc += "\r\n" + "  From " + FromClauseAsText;
                }
            }
            string _stemp3 = IncludeColumnsText;
            // Comparing with " " treats a lone space as absent, the same test every clause below
            // uses.
            if ((_stemp3 == null ? 0 : _stemp3.Length) > 0 && IncludeColumnsText != " ")
            {
                FSqlDesc += "\r\n" + IncludeColumnsText;
            }
            // DB2 only: the assignment clause built from Fields follows on a new line.
            if (DBVendor == TDbVendor.DbVDB2 && Fields.Count() > 0)
            {
                FSqlDesc += "\r\n" + AssignmentClauseText;
            }
            string _stemp4 = WhereClauseText;
            // Where text gets the prefix "Where " on a new line.
            if ((_stemp4 == null ? 0 : _stemp4.Length) > 0 && WhereClauseText != " ")
            {
                FSqlDesc += "\r\n" + "Where " + WhereClauseText;
            }
            string _stemp5 = IsolationClauseText;
            if ((_stemp5 == null ? 0 : _stemp5.Length) > 0 && IsolationClauseText != " ")
            {
                FSqlDesc += "\r\n" + IsolationClauseText;
            }
            string _stemp6 = ReturningClauseText;
            if ((_stemp6 == null ? 0 : _stemp6.Length) > 0 && ReturningClauseText != " ")
            {
                FSqlDesc += "\r\n" + ReturningClauseText;
            }
            string _stemp7 = SortClauseText;
            if ((_stemp7 == null ? 0 : _stemp7.Length) > 0 && SortClauseText != " ")
            {
                // Order by, limit and option clauses are joined through PPAddLinebreak rather than
                // a literal "\r\n".
                FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + "Order by " + SortClauseText;
            }
            string _stemp8 = limitclauseText;
            if ((_stemp8 == null ? 0 : _stemp8.Length) > 0 && limitclauseText != " ")
            {
                FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + "limit " + limitclauseText;
            }
            string _stemp9 = MssqlOptionClauseText;
            if ((_stemp9 == null ? 0 : _stemp9.Length) > 0 && MssqlOptionClauseText != " ")
            {
                FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + MssqlOptionClauseText;
            }
            // Runs after every clause is appended, so the WITH part lands in front of the complete
            // statement.
            if (cte != null)
            {
                FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(cte.AsText) + FSqlDesc;
            }
            if (_semicolon != null)
            {
                FSqlDesc += _semicolon.AsText;
            }
        }

        /// <summary>
        /// Resets parse results so the statement can be reused. It drops the CTE, empties both join
        /// lists (the list objects stay), clears the target table when there is one, and lets the
        /// base class clear its own state last.
        /// </summary>
        protected internal override void clear()
        {
            cte = null;
            JoinTables.Clear();
            DeletedTables.Clear();
            if (Table != null)
            {
                Table.clear();
            }
            base.clear();
        }

        /// <summary>
        /// Creates the TDeleteSqlStatementPP helper on the first call only; later calls keep the
        /// existing one.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TDeleteSqlStatementPP(this);
            }
        }

        /// <summary>
        /// Emits a deletestmt element, then child XML for CTE, tables by vendor layout, include
        /// columns, assignment fields, where, isolation, returning, sort and limit. The hasfrom
        /// attribute comes from the FROM token on the parse node, not from IsHasFrom. fcRoot must
        /// be a TLz_DeleteStmt, and non-MySQL vendors need Table set.
        /// </summary>
        protected internal override string GetAsXmlText()
        {
            string Result;
            gudusoft.gsqlparser.nodes.TLz_DeleteStmt _stemp10 = (gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot;
            if (_stemp10._stFrom != null)
            {
                // Format replaces %s with the literal, giving <deletestmt hasfrom="true">.
                Result = Borland.Vcl.Units.SysUtils.Format("<deletestmt hasfrom=\"%s\">", new object[]{"true"});
            }
            else
            {
                Result = Borland.Vcl.Units.SysUtils.Format("<deletestmt hasfrom=\"%s\">", new object[]{"false"});
            }
            if (cte != null)
            {
                Result += gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(cte.AsXmlText);
            }
            if (DBVendor == TDbVendor.DbVMysql)
            {
                // Same three MySQL layouts as BuildSql. Referenced tables are wrapped in
                // deleteusingtables or deletefromtables to match the keyword.
                if (JoinTables.Count() == 0)
                {
                    Result += DeletedTables.AsXmlText;
                }
                else
                    if (_IsUsing)
                    {
                        Result += DeletedTables.AsXmlText;
                        Result += "<deleteusingtables>" + JoinTables.AsXmlText + "</deleteusingtables>";
                    }
                    else
                    {
                        Result += DeletedTables.AsXmlText;
                        Result += "<deletefromtables>" + JoinTables.AsXmlText + "</deletefromtables>";
                    }
            }
            else
            {
                // Table.AsXmlText needs the Table that DoParseStatement sets for non-MySQL
                // vendors.
                Result += Table.AsXmlText;
                if (JoinTables.Count() > 0)
                {
                    Result += "<deletefromtables>" + JoinTables.AsXmlText + "</deletefromtables>";
                }
            }
            if (IncludeColumns != null)
            {
                Result += IncludeColumns.AsXmlText;
            }
            // Emitted for any vendor whenever Fields is non-empty, so Access target lists appear
            // here as well as DB2 assignments.
            if (Fields.Count() > 0)
            {
                Result += "<assignmentclause>" + Fields.AsXmlText + "</assignmentclause>";
            }
            if (WhereClause != null)
            {
                Result += "<whereclause>";
                // Writes every raw token of the where node except the first before the
                // expression's XML.
                for (int i = 0, ws = _stemp10._whereClauseNode.RawTokens.Count() - 1; i <= ws; i++)
                {
                    if (i != 0)
                    {
                        Result += _stemp10._whereClauseNode.RawTokens[i].AsXmlText;
                    }
                }
                Result += WhereClause.AsXmlText + "</whereclause>";
            }
            // Isolation tokens are read from the parse node, not from IsolationClause.
            if (_stemp10._ndIsolationClause != null)
            {
                Result += "<isolationclause>";
                Result += _stemp10._ndIsolationClause.token1.AsXmlText;
                Result += _stemp10._ndIsolationClause.token2.AsXmlText;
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
            // Limit XML comes from the parse node's _limitClause rather than from limitClause.
            if (_stemp10._limitClause != null)
            {
                Result += _stemp10._limitClause.AsXmlText;
            }
            Result += "</deletestmt>";
            return Result;
        }

        /// <summary>
        /// Pretty-print pass over sub-nodes: calls ppv3 on each part present. It passes the token
        /// that part is anchored to in the parse node, or null when no anchor is used: the DELETE,
        /// USING or FROM token, the first raw token of the from-list, where or sort node, or the
        /// limit token.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (cte != null)
            {
                cte.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (TopClause != null)
            {
                TopClause.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stDelete, TLzOwnerLocation.elUnknown);
            }
            if (DBVendor == TDbVendor.DbVMysql)
            {
                if (JoinTables.Count() == 0)
                {
                    DeletedTables.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stDelete, TLzOwnerLocation.elUnknown);
                }
                else
                    if (_IsUsing)
                    {
                        DeletedTables.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stDelete, TLzOwnerLocation.elUnknown);
                        JoinTables.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stUsing, TLzOwnerLocation.elUnknown);
                    }
                    else
                    {
                        DeletedTables.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stDelete, TLzOwnerLocation.elUnknown);
                        JoinTables.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stFrom, TLzOwnerLocation.elUnknown);
                    }
            }
            else
            {
                Table.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stDelete, TLzOwnerLocation.elUnknown);
                if (OutputClause != null)
                {
                    OutputClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                }
                // Anchored on the first raw token of the from-list node.
                if (JoinTables.Count() > 0)
                {
                    JoinTables.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._fromlistnode.RawTokens[0], TLzOwnerLocation.elUnknown);
                }
            }
            if (IncludeColumns != null)
            {
                IncludeColumns.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (Fields.Count() > 0)
            {
                // Only DB2 and Access fields take part. Access passes true and gFmtOpt.IndentLen
                // where every other call passes false and 0.
                if (DBVendor == TDbVendor.DbVDB2)
                {
                    Fields.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                }
                else
                    if (DBVendor == TDbVendor.DbVAccess)
                    {
                        Fields.ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                    }
            }
            if (WhereClause != null)
            {
                WhereClause.ppv3(this, false, 0, 0, 
												((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._whereClauseNode.RawTokens[0], TLzOwnerLocation.elUnknown);
                // With AndOrUnderWhere on and WhereClauseInNewline off,
                // p3_indentAndOrUnderWhere(4) also indents the where expression.
                if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.AndOrUnderWhere && !gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.WhereClauseInNewline)
                {
                    WhereClause.p3_indentAndOrUnderWhere(4);
                }
            }
            if (ReturningClause != null)
            {
                ReturningClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
            if (SortClause != null)
            {
                SortClause.ppv3(this, false, 0, 0, 
					((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._sortclausenode.RawTokens[0], TLzOwnerLocation.elUnknown);
            }
            if (limitClause != null)
            {
                limitClause.ppv3(this, false, 0, 0, ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._limitClause._limitToken, TLzOwnerLocation.elUnknown);
            }
            if (MssqlOptionClause != null)
            {
                MssqlOptionClause.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }

        /// <summary>
        /// Sets pp_linebreakbefore or pp_linebreakafter to 1 on the tokens that open each clause
        /// present, marking a line break around them for printing. Flags are only set here, never
        /// cleared.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (cte != null)
            {
                cte.EndToken.pp_linebreakafter = 1;
            }
            // Access statements with a target list get a break before FROM, separating the field
            // list from the table part.
            if (DBVendor == TDbVendor.DbVAccess && Fields.Count() > 0 && ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stFrom != null)
            {
                ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stFrom.pp_linebreakbefore = 1;
            }
            // MySQL single-table deletes get no break here. Deletes that reference other tables
            // break before USING, or before FROM when that token exists.
            if (DBVendor == TDbVendor.DbVMysql)
            {
                if (JoinTables.Count() != 0)
                {
                    if (_IsUsing)
                    {
                        ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stUsing.pp_linebreakbefore = 1;
                    }
                    else
                        if (((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stFrom != null)
                        {
                            ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stFrom.pp_linebreakbefore = 1;
                        }
                }
            }
            else
            {
                // Non-MySQL: breaks before OUTPUT and before the first token of the from list.
                if (OutputClause != null)
                {
                    OutputClause.StartToken.pp_linebreakbefore = 1;
                }
                if (JoinTables.Count() > 0)
                {
                    ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._fromlistnode.RawTokens[0].pp_linebreakbefore = 1;
                }
            }
            if (IncludeColumns != null)
            {
                IncludeColumns.StartToken.pp_linebreakbefore = 1;
            }
            if (Fields.Count() > 0)
            {
                Fields.StartToken.pp_linebreakbefore = 1;
            }
            if (WhereClause != null)
            {
                ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._whereClauseNode.RawTokens[0].pp_linebreakbefore = 1;
            }
            if (ReturningClause != null)
            {
                ReturningClause.StartToken.pp_linebreakbefore = 1;
            }
            if (SortClause != null)
            {
                ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._sortclausenode.RawTokens[0].pp_linebreakbefore = 1;
            }
            if (limitClause != null)
            {
                ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._limitClause._limitToken.pp_linebreakbefore = 1;
            }
            if (MssqlOptionClause != null)
            {
                MssqlOptionClause.StartToken.pp_linebreakbefore = 1;
            }
        }

        /// <summary>
        /// Aligns clause keywords through p3_LzFormat: first DELETE, then USING or FROM, OUTPUT,
        /// the from list and WHERE. Each call passes rightAlignLimit, and left alignment applies
        /// when gFmtOpt.Select_keywords_alignOption is aloLeft. For returning, sort, limit and
        /// option it sets the same line-break flags p3_linebreak sets.
        /// </summary>
        protected internal override void p3_align()
        {
            int rightAlignLimit = 6;
            p3_LzFormat(((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stDelete, rightAlignLimit, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
            if (DBVendor == TDbVendor.DbVMysql)
            {
                if (JoinTables.Count() != 0)
                {
                    if (_IsUsing)
                    {
                        p3_LzFormat(((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stUsing, rightAlignLimit, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
                    }
                    else
                        if (((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stFrom != null)
                        {
                            p3_LzFormat(((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._stFrom, rightAlignLimit, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
                        }
                }
            }
            else
            {
                if (OutputClause != null)
                {
                    p3_LzFormat(OutputClause.StartToken, rightAlignLimit, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
                }
                if (JoinTables.Count() > 0)
                {
                    p3_LzFormat(((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._fromlistnode.RawTokens[0], rightAlignLimit, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
                }
            }
            // Tests the parse node's whereClause rather than the WhereClause property.
            if (((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot).whereClause != null)
            {
                p3_LzFormat(((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._whereClauseNode.RawTokens[0], rightAlignLimit, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.Select_keywords_alignOption == TAlignOption.aloLeft);
            }
            if (ReturningClause != null)
            {
                ReturningClause.StartToken.pp_linebreakbefore = 1;
            }
            if (SortClause != null)
            {
                ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._sortclausenode.RawTokens[0].pp_linebreakbefore = 1;
            }
            if (limitClause != null)
            {
                ((gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot)._limitClause._limitToken.pp_linebreakbefore = 1;
            }
            if (MssqlOptionClause != null)
            {
                MssqlOptionClause.StartToken.pp_linebreakbefore = 1;
            }
        }

        /// <summary>
        /// Starts with IsHasFrom true and two empty join lists, so JoinTables and DeletedTables can
        /// be counted before any parse. WhereClause and ReturningClause start null.
        /// </summary>
        public TDeleteSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstDelete;
            IsHasFrom = true;
            JoinTables = new gudusoft.gsqlparser.nodes.TLzJoinList(false);
            DeletedTables = new gudusoft.gsqlparser.nodes.TLzJoinList(false);
            WhereClause = null;
            ReturningClause = null;
            _IsUsing = false;
            isCTEQuery = false;
        }

        /// <summary>
        /// Disposed_ turns a second call into a no-op. Both join lists are freed before the base
        /// class disposes.
        /// </summary>
        public override void Dispose()
        {
            if (!(Disposed_))
            {
                JoinTables.Free();
                DeletedTables.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Fills this statement from the TLz_DeleteStmt in fcRoot. It returns -1 without changes
        /// when fcRoot is null or another node type, and 0 once parsing completes. Order: CTE,
        /// Access target list, Oracle hint, TOP, tables, OUTPUT, include columns, assignments,
        /// WHERE, RETURNING, isolation, limit, ORDER BY and option. Stored texts are then reset,
        /// and table tokens found to be aliases are moved.
        /// </summary>
        public override int DoParseStatement(gudusoft.gsqlparser.TCustomSqlStatement pSql)
        {
            int Result;
            Result = -1;
            if (fcRoot != null && fcRoot.Nodetype == TNodeTag.T_DeleteStmt)
            {
                OwnerStmt = pSql;
                // Exceptions are caught below and not rethrown. The method then returns -1 if the
                // exception arose before Result was set to 0, and 0 if it arose in the alias pass.
                try
                {
                    gudusoft.gsqlparser.nodes.TLzJoin Pjoin = null;
                    gudusoft.gsqlparser.nodes.TLzField pfield = null;
                    gudusoft.gsqlparser.nodes.TLz_DeleteStmt pdel = (gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot;
                    // DoParseCTE receives the CTE list plus the WITH token and the comma token
                    // recorded before it.
                    if (pdel._lstCommon_table_expressions != null)
                    {
                        DoParseCTE(pdel._lstCommon_table_expressions, pdel._stWith, pdel._stCommaBeforeWith);
                    }
                    // Access allows a field list after DELETE. Each TLz_ResTarget becomes a
                    // TLzField in Fields; items of any other type are skipped and not added.
                    if (DBVendor == gudusoft.gsqlparser.TDbVendor.DbVAccess && pdel._lstTargetList != null)
                    {
                        for (int i = 0, ws = pdel._lstTargetList.Count() - 1; i <= ws; i++)
                        {
                            pfield = new gudusoft.gsqlparser.nodes.TLzField(this);
                            gudusoft.gsqlparser.nodes.TLz_ResTarget p1 = pdel._lstTargetList[i] as gudusoft.gsqlparser.nodes.TLz_ResTarget;
                            if (p1 != null)
                            {
                                pfield.TokenBefore = p1.TokenBefore;
                                pfield.orignode = (gudusoft.gsqlparser.nodes.TLz_ResTarget)pdel._lstTargetList[i];
                                pfield.aliasclause = p1.aliascluase;
                                gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, p1.val, pfield);
                                // Listeners see each field before it is added to Fields.
                                if (get_OnStatementField() != null)
                                {
                                    get_OnStatementField()(this, this, pfield);
                                }
                                Fields.Add(pfield);
                                // Marks the alias token as a field alias at location elfieldAlias
                                // and raises the field-token event. It uses _aliastoken when
                                // present, otherwise the last token of the _alias list.
                                if (pfield.aliasclause != null)
                                {
                                    gudusoft.gsqlparser.nodes.TLz_AliasClause pac = pfield.aliasclause;
                                    if (pac._aliastoken != null)
                                    {
                                        pac._aliastoken.DBObjType = gudusoft.gsqlparser.TDBObjType.ttObjFieldAlias;
                                        pac._aliastoken.Location = gudusoft.gsqlparser.TLzOwnerLocation.elfieldAlias;
                                        DoOnFieldTokenEvent(pfield, pac._aliastoken, null, false);
                                    }
                                    else
                                        if (pac._alias != null)
                                        {
                                            ((TSourceToken)pac._alias[pac._alias.Count() - 1]).DBObjType = gudusoft.gsqlparser.TDBObjType.ttObjFieldAlias;
                                            ((TSourceToken)pac._alias[pac._alias.Count() - 1]).Location = gudusoft.gsqlparser.TLzOwnerLocation.elfieldAlias;
                                            // In this branch the field's FieldToken is passed to
                                            // the event; the _aliastoken branch passes null.
                                            DoOnFieldTokenEvent(pfield, (TSourceToken)pac._alias[pac._alias.Count() - 1], pfield.FieldToken, false);
                                        }
                                }
                            }
                        }
                    }
                    gudusoft.gsqlparser.TSourceToken st_target;
                    if (DBVendor == gudusoft.gsqlparser.TDbVendor.DbVOracle && fcRoot != null)
                    {
                        st_target = pdel._stDelete.Container.NextSolidToken(pdel._stDelete.posinlist, 1, true);
                        if (st_target != null)
                        {
                            if (st_target.TokenType == gudusoft.gsqlparser.TTokenType.ttSlashStarComment && Borland.Delphi.Units.System.Pos("/*+", st_target.AsText) == 1)
                            {
                                OracleHint = st_target.AsText;
                                st_target.DBObjType = gudusoft.gsqlparser.TDBObjType.ttObjOracleHint;
                            }
                            if (st_target.TokenType == gudusoft.gsqlparser.TTokenType.ttDoublehyphenComment && Borland.Delphi.Units.System.Pos("--+", st_target.AsText) == 1)
                            {
                                OracleHint = st_target.AsText;
                                st_target.DBObjType = gudusoft.gsqlparser.TDBObjType.ttObjOracleHint;
                            }
                        }
                    }
                    // The TOP node is stored and parsed with this statement as owner.
                    if (pdel._ndTopClause != null)
                    {
                        FTopClause = (gudusoft.gsqlparser.nodes.TLzTopClause)pdel._ndTopClause;
                        FTopClause.DoParse(this);
                    }
                    // This is the only place IsHasFrom is cleared, and nothing here sets it back
                    // to true.
                    if (pdel.ignorefrom || pdel._stFrom == null)
                    {
                        IsHasFrom = false;
                    }
                    if (pdel._stUsing != null)
                    {
                        _IsUsing = true;
                    }
                    else
                    {
                        _IsUsing = false;
                    }
                    gudusoft.gsqlparser.nodes.TLzTable ftable;
                    // MySQL: each table named for deletion becomes a one-table join in
                    // DeletedTables, keeps its TokenBefore and raises OnStatementTable. Referenced
                    // tables go to JoinTables the same way, but without that event.
                    if (DBVendor == gudusoft.gsqlparser.TDbVendor.DbVMysql)
                    {
                        for (int i = 0, ws = pdel._lstDeletedTables.Count() - 1; i <= ws; i++)
                        {
                            ftable = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeTableElement(this, pdel._lstDeletedTables[i] as gudusoft.gsqlparser.nodes.TLz_Node);
                            Pjoin = new gudusoft.gsqlparser.nodes.TLzJoin(this);
                            Pjoin.JoinTable = ftable;
                            if (get_OnStatementTable() != null)
                            {
                                get_OnStatementTable()(this, this, ftable);
                            }
                            Pjoin.TokenBefore = (pdel._lstDeletedTables[i] as gudusoft.gsqlparser.nodes.TLz_Node).TokenBefore;
                            Pjoin.DoParse(this);
                            DeletedTables.Add(Pjoin);
                        }
                        if (pdel._lstRefTables != null)
                        {
                            for (int i = 0, ws = pdel._lstRefTables.Count() - 1; i <= ws; i++)
                            {
                                ftable = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeTableElement(this, pdel._lstRefTables[i] as gudusoft.gsqlparser.nodes.TLz_Node);
                                Pjoin = new gudusoft.gsqlparser.nodes.TLzJoin(this);
                                Pjoin.JoinTable = ftable;
                                Pjoin.TokenBefore = (pdel._lstRefTables[i] as gudusoft.gsqlparser.nodes.TLz_Node).TokenBefore;
                                Pjoin.DoParse(this);
                                JoinTables.Add(Pjoin);
                            }
                        }
                    }
                    else
                    {
                        // Other vendors: the single target table becomes Table and raises
                        // OnStatementTable. Each from-list item then becomes a join: join
                        // expressions go through AnalyzeJoin, and plain table references are
                        // wrapped in a new TLzJoin.
                        Table = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeTableElement(this, pdel._tableref);
                        if (get_OnStatementTable() != null)
                        {
                            get_OnStatementTable()(this, this, Table);
                        }
                        if (pdel._fromlist != null)
                        {
                            for (int i = 0, ws = pdel._fromlist.Count() - 1; i <= ws; i++)
                            {
                                switch ((pdel._fromlist[i] as gudusoft.gsqlparser.nodes.TLz_Node).Nodetype)
                                {
                                    case TNodeTag.T_JoinExpr:
                                        {
                                            Pjoin = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeJoin(this, pdel._fromlist[i] as gudusoft.gsqlparser.nodes.TLz_JoinExpr, null, true);
                                            Pjoin.DoParse(this);
                                            JoinTables.Add(Pjoin);
                                            break;
                                        }
                                    case TNodeTag.T_TableRef:
                                        {
                                            ftable = gudusoft.gsqlparser.Units.sqlstatement.AnalyzeTableElement(this, pdel._fromlist[i] as gudusoft.gsqlparser.nodes.TLz_Node);
                                            Pjoin = new gudusoft.gsqlparser.nodes.TLzJoin(this);
                                            Pjoin.JoinTable = ftable;
                                            Pjoin.DoParse(this);
                                            JoinTables.Add(Pjoin);
                                            break;
                                        }
                                }
                                // Copies the item's TokenBefore onto Pjoin after the switch, which
                                // join-list rendering later uses as the delimiter.
                                Pjoin.TokenBefore = (pdel._fromlist[i] as gudusoft.gsqlparser.nodes.TLz_Node).TokenBefore;
                            }
                        }
                        // Any non-null output node must be a TMssqlOutputClause, since it is cast
                        // to that type to parse.
                        FOutputClause = pdel._ndOutputClause;
                        if (FOutputClause != null)
                        {
                            ((TMssqlOutputClause)FOutputClause).doParse(this);
                        }
                    }
                    // The include-columns node is stored as is, with no parse call here.
                    IncludeColumns = pdel._ndIncludeColumns;
                    // Each assignment clause becomes a field with its original node and
                    // TokenBefore, and raises OnStatementField before it is added.
                    if (pdel._lstAssignmentClauses != null)
                    {
                        for (int i = 0, ws = pdel._lstAssignmentClauses.Count() - 1; i <= ws; i++)
                        {
                            pfield = new gudusoft.gsqlparser.nodes.TLzField(this);
                            pfield.orignode = pdel._lstAssignmentClauses[i] as gudusoft.gsqlparser.nodes.TLzCustomExpression;
                            pfield.TokenBefore = (pdel._lstAssignmentClauses[i] as gudusoft.gsqlparser.nodes.TLzCustomExpression).TokenBefore;
                            gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(this, pdel._lstAssignmentClauses[i] as gudusoft.gsqlparser.nodes.TLzCustomExpression, pfield);
                            if (get_OnStatementField() != null)
                            {
                                get_OnStatementField()(this, this, pfield);
                            }
                            Fields.Add(pfield);
                        }
                    }
                    if (pdel.whereClause != null)
                    {
                        WhereClause = (gudusoft.gsqlparser.nodes.TLzCustomExpression)pdel.whereClause;
                        // A where node with exactly three raw tokens is not parsed as an
                        // expression; its second and third tokens go to _stCurrent and _stOf
                        // instead. Any other count parses the expression at location elWhere.
                        if (pdel._whereClauseNode.RawTokens.Count() != 3)
                        {
                            WhereClause.doParse(this, TLzOwnerLocation.elWhere, true, null);
                        }
                        if (pdel._whereClauseNode.RawTokens.Count() == 3)
                        {
                            _stCurrent = pdel._whereClauseNode.RawTokens[1];
                            _stOf = pdel._whereClauseNode.RawTokens[2];
                        }
                    }
                    if (pdel.returningClause != null)
                    {
                        ReturningClause = (gudusoft.gsqlparser.nodes.TLzReturningClause)pdel.returningClause;
                    }
                    if (pdel._ndIsolationClause != null)
                    {
                        IsolationClause = pdel._ndIsolationClause;
                    }
                    // Set on every parse, so a reparse without a limit leaves no limit from an
                    // earlier one.
                    if (pdel._limitClause != null)
                    {
                        FSelectLimitClause = pdel._limitClause;
                    }
                    else
                    {
                        FSelectLimitClause = null;
                    }
                    // Each sort item becomes a TLzOrderBy. A subquery item is parsed as a nested
                    // TSelectSqlStatement owned by this statement and sharing its table- and
                    // field-token callbacks; any other item is parsed as an expression at
                    // elorderby. Nested selects and the new list are added to yaccobj. With no
                    // sort node, SortClause is left unchanged.
                    if (pdel._sortclausenode != null)
                    {
                        if (pdel._sortclausenode.list1 != null)
                        {
                            SortClause = new gudusoft.gsqlparser.nodes.TLzOrderByList(false);
                            for (int i = 0, ws = pdel._sortclausenode.list1.Count() - 1; i <= ws; i++)
                            {
                                gudusoft.gsqlparser.nodes.TLzOrderBy psort = new gudusoft.gsqlparser.nodes.TLzOrderBy(this);
                                psort.orignode = pdel._sortclausenode.list1[i] as gudusoft.gsqlparser.nodes.TLz_Node;
                                psort.TokenBefore = (pdel._sortclausenode.list1[i] as gudusoft.gsqlparser.nodes.TLz_Node).TokenBefore;
                                if (((gudusoft.gsqlparser.nodes.TLz_SortGroupBy)pdel._sortclausenode.list1[i]).node.Nodetype == TNodeTag.T_SelectStmt)
                                {
                                    gudusoft.gsqlparser.TSelectSqlStatement select = new gudusoft.gsqlparser.TSelectSqlStatement(DBVendor);
                                    select.Root = ((gudusoft.gsqlparser.nodes.TLz_SortGroupBy)pdel._sortclausenode.list1[i]).node;
                                    select.set_OnTableToken(get_OnTableToken());
                                    select.set_OnFieldToken(get_OnFieldToken());
                                    select.DoParseStatement(this);
                                    yaccobj.Add(select);
                                    psort.SortItemType = gudusoft.gsqlparser.nodes.TLzSortItemType.sitSubquery;
                                    psort.sortSubquery = select;
                                }
                                else
                                {
                                    psort.SortItemType = gudusoft.gsqlparser.nodes.TLzSortItemType.sitExpression;
                                    psort.SortExpr = (gudusoft.gsqlparser.nodes.TLzCustomExpression)((gudusoft.gsqlparser.nodes.TLz_SortGroupBy)pdel._sortclausenode.list1[i]).node;
                                    psort.SortExpr.doParse(this, TLzOwnerLocation.elorderby, true, null);
                                }
                                // The use operator is lowercased and compared with "asc" and
                                // "desc"; any other text leaves SortType at its default.
                                if (((gudusoft.gsqlparser.nodes.TLz_SortGroupBy)pdel._sortclausenode.list1[i]).useOp != null)
                                {
                                    if (gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(((gudusoft.gsqlparser.nodes.TLz_SortGroupBy)pdel._sortclausenode.list1[i]).useOp.SourceCode) == "asc")
                                    {
                                        psort.SortType = gudusoft.gsqlparser.nodes.TLzSortType.srtAsc;
                                    }
                                    if (gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(((gudusoft.gsqlparser.nodes.TLz_SortGroupBy)pdel._sortclausenode.list1[i]).useOp.SourceCode) == "desc")
                                    {
                                        psort.SortType = gudusoft.gsqlparser.nodes.TLzSortType.srtDesc;
                                    }
                                }
                                SortClause.Add(psort);
                            }
                            yaccobj.Add(SortClause);
                        }
                        else
                        {
                            SortClause = null;
                        }
                    }
                    if (pdel._ndOptionClause != null)
                    {
                        FMssqlOptionClause = pdel._ndOptionClause;
                    }
                    else
                    {
                        FMssqlOptionClause = null;
                    }
                    // Clearing the stored returning and table texts makes their getters derive
                    // from the nodes just parsed. WhereClauseText is reset as well.
                    FReturningClauseText = "";
                    WhereClauseText = "";
                    FTableText = "";
                    IsParsed = true;
                    Result = 0;
                    // Alias pass: a table token i with no RelatedToken is compared with every
                    // other table token j that has one. If MySameText matches i's text with
                    // j.RelatedToken's text, i and its RelatedTokens become ttObjTableAlias and
                    // join j.RelatedToken.RelatedTokens, and i is tagged 1. Example: token "a"
                    // without RelatedToken, token "emp" whose RelatedToken reads "a", so "a"
                    // becomes an alias.
                    for (int i = 0, ws = TableTokens.Count() - 1; i <= ws; i++)
                    {
                        if (TableTokens[i].DBObjType == TDBObjType.ttObjTable && TableTokens[i].RelatedToken == null)
                        {
                            for (int j = 0, ws_1 = TableTokens.Count() - 1; j <= ws_1; j++)
                            {
                                if (i != j && TableTokens[j].DBObjType == TDBObjType.ttObjTable && TableTokens[j].RelatedToken != null && gudusoft.gsqlparser.Units.lzbasetype.MySameText(TableTokens[i].AsText, TableTokens[j].RelatedToken.AsText))
                                {
                                    TableTokens[i].DBObjType = TDBObjType.ttObjTableAlias;
                                    for (int k = 0, ws_2 = TableTokens[i].RelatedTokens.Count() - 1; k <= ws_2; k++)
                                    {
                                        TableTokens[i].RelatedTokens[k].DBObjType = TDBObjType.ttObjTableAlias;
                                        TableTokens[j].RelatedToken.RelatedTokens.Add(TableTokens[i].RelatedTokens[k]);
                                    }
                                    TableTokens[j].RelatedToken.RelatedTokens.Add(TableTokens[i]);
                                    TableTokens[i].Tag = 1;
                                    // Only the first matching j is used for each i.
                                    break;
                                }
                            }
                        }
                    }
                    // Removes tagged tokens from the end, so deleting index i does not shift
                    // indices still to be checked.
                    for (int i = TableTokens.Count() - 1; i >= 0; --i)
                    {
                        if (TableTokens[i].Tag == 1)
                        {
                            TableTokens.Delete(i);
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
            return Result;
        }

        /// <summary>
        /// Visits the statement only while the visitor wants to continue: PreExecute, then CTE, the
        /// DELETE token and each present clause's tokens and nodes, then PostExecute. Depth is
        /// raised on entry and lowered in finally, so it is restored even though exceptions are
        /// caught and dropped here.
        /// </summary>
        public override void Iterate([In] gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    if (cte != null)
                    {
                        cte.Iterate(pVisitor);
                    }
                    gudusoft.gsqlparser.nodes.TLz_DeleteStmt pdel = (gudusoft.gsqlparser.nodes.TLz_DeleteStmt)fcRoot;
                    pdel._stDelete.Iterate(pVisitor);
                    if (TopClause != null)
                    {
                        TopClause.Iterate(pVisitor);
                    }
                    // Access target-list fields are visited right after TOP, matching where they
                    // sit in BuildSql.
                    if (DBVendor == gudusoft.gsqlparser.TDbVendor.DbVAccess && Fields.Count() > 0)
                    {
                        Fields.Iterate(pVisitor);
                    }
                    // MySQL layouts are walked in different orders: FROM then deleted tables for
                    // the single-table and USING forms, and deleted tables then FROM for the
                    // multi-table FROM form.
                    if (DBVendor == gudusoft.gsqlparser.TDbVendor.DbVMysql)
                    {
                        if (JoinTables.Count() == 0)
                        {
                            pdel._stFrom.Iterate(pVisitor);
                            DeletedTables.Iterate(pVisitor);
                        }
                        else
                            if (_IsUsing)
                            {
                                pdel._stFrom.Iterate(pVisitor);
                                DeletedTables.Iterate(pVisitor);
                                pdel._stUsing.Iterate(pVisitor);
                                JoinTables.Iterate(pVisitor);
                            }
                            else
                            {
                                DeletedTables.Iterate(pVisitor);
                                pdel._stFrom.Iterate(pVisitor);
                                JoinTables.Iterate(pVisitor);
                            }
                    }
                    else
                    {
                        // Non-MySQL: the FROM token only when present, then the target table,
                        // OUTPUT, and the from list preceded by its first raw token.
                        if (pdel._stFrom != null)
                        {
                            pdel._stFrom.Iterate(pVisitor);
                        }
                        Table.Iterate(pVisitor);
                        if (OutputClause != null)
                        {
                            OutputClause.Iterate(pVisitor);
                        }
                        if (JoinTables.Count() > 0)
                        {
                            pdel._fromlistnode.RawTokens[0].Iterate(pVisitor);
                            JoinTables.Iterate(pVisitor);
                        }
                    }
                    if (IncludeColumns != null)
                    {
                        IncludeColumns.Iterate(pVisitor);
                    }
                    // DB2 assignment fields are visited after include columns.
                    if (DBVendor == gudusoft.gsqlparser.TDbVendor.DbVDB2 && Fields.Count() > 0)
                    {
                        Fields.Iterate(pVisitor);
                    }
                    if (WhereClause != null)
                    {
                        // Visits every raw token of the where node, then the expression itself.
                        for (int i = 0, ws = pdel._whereClauseNode.RawTokens.Count() - 1; i <= ws; i++)
                        {
                            pdel._whereClauseNode.RawTokens[i].Iterate(pVisitor);
                        }
                        WhereClause.Iterate(pVisitor);
                    }
                    if (pdel._ndIsolationClause != null)
                    {
                        pdel._ndIsolationClause.token1.Iterate(pVisitor);
                        pdel._ndIsolationClause.token2.Iterate(pVisitor);
                    }
                    if (ReturningClause != null)
                    {
                        ReturningClause.Iterate(pVisitor);
                    }
                    if (SortClause != null)
                    {
                        // Visits the sort node's first two raw tokens before the items, so the
                        // node must hold at least two.
                        pdel._sortclausenode.RawTokens[0].Iterate(pVisitor);
                        pdel._sortclausenode.RawTokens[1].Iterate(pVisitor);
                        SortClause.Iterate(pVisitor);
                    }
                    // Visits the limit token before the limit node.
                    if (pdel._limitClause != null)
                    {
                        pdel._limitClause._limitToken.Iterate(pVisitor);
                        pdel._limitClause.Iterate(pVisitor);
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

        /// <summary>
        /// Backed by FIsHasFrom; assignments go through SetIsHasFrom.
        /// </summary>
        [Browsable(false)]
        public bool IsHasFrom
        {
            get
            {
                bool Result;
                Result = FIsHasFrom;
                return Result;
            }
            [param: In]
            set
            {
                SetIsHasFrom(value);
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLzReturningClause ReturningClause
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLzReturningClause Result;
                Result = FReturningClause;
                return Result;
            }
            [param: In]
            set
            {
                SetReturningClause(value);
            }
        }

        /// <summary>
        /// Setting stores a stored override that the getter returns while it is non-empty;
        /// assigning "" or null reverts to the node's text.
        /// </summary>
        [Browsable(false)]
        public string ReturningClauseText
        {
            get
            {
                string Result;
                Result = GetReturningClauseText();
                return Result;
            }
            set
            {
                FReturningClauseText = value;
            }
        }

        /// <summary>
        /// Same override rule as ReturningClauseText. BuildSql reads it for the non-MySQL target
        /// table.
        /// </summary>
        [Browsable(false)]
        public string TableText
        {
            get
            {
                string Result;
                Result = GetTableText();
                return Result;
            }
            set
            {
                FTableText = value;
            }
        }

        /// <summary>
        /// Same override rule; BuildSql reads it to write the "  From" list.
        /// </summary>
        [Browsable(false)]
        public string FromClauseAsText
        {
            get
            {
                string Result;
                Result = GetFromClauseAsText();
                return Result;
            }
            set
            {
                FFromClauseAsText = value;
            }
        }

        /// <summary>
        /// Same override rule, with fallback to the pretty rendering of JoinTables.
        /// </summary>
        [Browsable(false)]
        public string FromClauseAsPrettyText
        {
            get
            {
                string Result;
                Result = GetFromClauseAsPrettyText();
                return Result;
            }
            set
            {
                FFromClauseAsPrettyText = value;
            }
        }

        /// <summary>
        /// Same override rule, with fallback to the rendering of DeletedTables; used only in the
        /// MySQL head.
        /// </summary>
        [Browsable(false)]
        public string DeletedTableText
        {
            get
            {
                string Result;
                Result = GetDeletedTableText();
                return Result;
            }
            [param: In]
            set
            {
                SetDeletedTableText(value);
            }
        }


        /// <summary>
        /// Same override rule, with fallback to the rendering of JoinTables; used in the MySQL
        /// USING and FROM forms.
        /// </summary>
        [Browsable(false)]
        public string RefTableText
        {
            get
            {
                string Result;
                Result = GetRefTableText();
                return Result;
            }
            [param: In]
            set
            {
                SetRefTableText(value);
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLzJoinList JoinTables
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLzJoinList Result;
                Result = FJoinTables;
                return Result;
            }
            [param: In]
            set
            {
                SetJoinTables(value);
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLzJoinList DeletedTables
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLzJoinList Result;
                Result = FDeletedTables;
                return Result;
            }
            [param: In]
            set
            {
                SetDeletedTables(value);
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLzOrderByList SortClause
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLzOrderByList Result;
                Result = FSortClause;
                return Result;
            }
            [param: In]
            set
            {
                SetSortClause(value);
            }
        }

        /// <summary>
        /// Same override rule, with fallback to joining SortClause items.
        /// </summary>
        [Browsable(false)]
        public string SortClauseText
        {
            get
            {
                string Result;
                Result = GetSortClauseText();
                return Result;
            }
            set
            {
                FSortClauseText = value;
            }
        }

        /// <summary>
        /// Read-only; always rebuilt from SortClause.
        /// </summary>
        [Browsable(false)]
        public string SortClauseAsPrettyText
        {
            get
            {
                string Result;
                Result = GetSortClauseAsPrettyText();
                return Result;
            }
        }

        /// <summary>
        /// The setter writes FSelectLimitClause directly, and the next DoParseStatement replaces
        /// it.
        /// </summary>
        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLz_SelectLimitClause limitClause
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLz_SelectLimitClause Result;
                Result = FSelectLimitClause;
                return Result;
            }
            set
            {
                FSelectLimitClause = value;
            }
        }

        /// <summary>
        /// Same override rule, with fallback to the limit node's pretty text.
        /// </summary>
        [Browsable(false)]
        public string limitclauseText
        {
            get
            {
                string Result;
                Result = Getlimitclausetext();
                return Result;
            }
            set
            {
                Flimitclausetext = value;
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLz_DummyNode IsolationClause
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLz_DummyNode Result;
                Result = FIsolationClause;
                return Result;
            }
            [param: In]
            set
            {
                SetIsolationClause(value);
            }
        }

        /// <summary>
        /// Same override rule, with fallback to the isolation node's two tokens.
        /// </summary>
        [Browsable(false)]
        public string IsolationClauseText
        {
            get
            {
                string Result;
                Result = GetIsolationClauseText();
                return Result;
            }
            set
            {
                FIsolationClauseText = value;
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLz_IncludeColumns IncludeColumns
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLz_IncludeColumns Result;
                Result = FIncludeColumns;
                return Result;
            }
            [param: In]
            set
            {
                SetIncludeColumns(value);
            }
        }

        /// <summary>
        /// Same override rule, with fallback to the include-columns node's AsText.
        /// </summary>
        [Browsable(false)]
        public string IncludeColumnsText
        {
            get
            {
                string Result;
                Result = GetIncludeColumnsText();
                return Result;
            }
            set
            {
                FIncludeColumnsText = value;
            }
        }

        /// <summary>
        /// Same override rule, with fallback to joining Fields; BuildSql writes it for DB2 only.
        /// </summary>
        [Browsable(false)]
        public string AssignmentClauseText
        {
            get
            {
                string Result;
                Result = GetAssignmentClauseText();
                return Result;
            }
            set
            {
                FAssignmentClauseText = value;
            }
        }

        /// <summary>
        /// Read-only; always rebuilt from Fields.
        /// </summary>
        [Browsable(false)]
        public string AssignmentClauseAsPrettyText
        {
            get
            {
                string Result;
                Result = GetAssignmentClauseAsPrettyText();
                return Result;
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLz_Node OutputClause
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLz_Node Result;
                Result = FOutputClause;
                return Result;
            }
            [param: In]
            set
            {
                SetOutputClause(value);
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLzTopClause TopClause
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLzTopClause Result;
                Result = FTopClause;
                return Result;
            }
            [param: In]
            set
            {
                SetTopClause(value);
            }
        }

        [Browsable(false)]
        public gudusoft.gsqlparser.nodes.TLz_MssqlOptionClause MssqlOptionClause
        {
            get
            {
                gudusoft.gsqlparser.nodes.TLz_MssqlOptionClause Result;
                Result = FMssqlOptionClause;
                return Result;
            }
            [param: In]
            set
            {
                SetMssqlOptionClause(value);
            }
        }

        /// <summary>
        /// Same override rule, with fallback to the option node's pretty text.
        /// </summary>
        [Browsable(false)]
        public string MssqlOptionClauseText
        {
            get
            {
                string Result;
                Result = GetMssqlOptionClauseText();
                return Result;
            }
            [param: In]
            set
            {
                SetMssqlOptionClauseText(value);
            }
        }

        /// <summary>
        /// Read-only; non-empty only for Access with Fields set.
        /// </summary>
        [Browsable(false)]
        public string targetListText
        {
            get
            {
                string Result;
                Result = getTargetListText();
                return Result;
            }
        }

        /// <summary>
        /// Forces the class constructor of the deletestatement unit to run before this class is
        /// first used.
        /// </summary>
        static TDeleteSqlStatement()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.deletestatement).TypeHandle);
        }

        /// <summary>
        /// Nested class derived from TCustomSqlStatement.vo; its constructor records
        /// TDeleteSqlStatement's type handle and sets FClassParent to vo.hwv.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class ye : gudusoft.gsqlparser.TCustomSqlStatement.vo
        {
            /// <summary>
            /// Single instance, created by the static constructor below.
            /// </summary>
            public static gudusoft.gsqlparser.TDeleteSqlStatement.ye hzh;
            public ye() : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TDeleteSqlStatement).TypeHandle;
                FClassParent = gudusoft.gsqlparser.TCustomSqlStatement.vo.hwv;
            }

            /// <summary>
            /// Creates hzh, then makes sure TDeleteSqlStatement's own class constructor has run.
            /// </summary>
            static ye()
            {
                hzh = new gudusoft.gsqlparser.TDeleteSqlStatement.ye();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TDeleteSqlStatement).TypeHandle);
            }

            /// <summary>
            /// Returns a new TDeleteSqlStatement for the given vendor, DbVGeneric by default.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] gudusoft.gsqlparser.TDbVendor pDbVendor)
            {
                object Result;
                Result = new TDeleteSqlStatement(pDbVendor);
                return Result;
            }
        }
    }

}
