/*
 * Shared helpers for parse-tree nodes: tag tests, literal value nodes, token setup, and routines
 * that walk or print the contents of a comma-separated TLz_List. The make* builders create a
 * TLzValue through makenode and tag it, and intVal, floatVal and strVal later read the number or
 * text back from its source token. The list routines share one counted loop. Between two items
 * they take the separator from the next item's TokenBefore, falling back to a _stComma token or a
 * literal comma. The Iterate* routines feed items and separators to a visitor in source order,
 * while the *Astext and *Str routines concatenate the same pieces into a string.
 */
using System;
using System.Numerics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser.Units
{
    internal sealed class u_nodes
    {
        /// <summary>
        /// Runs the static constructors of the runtime units first, then those of the visitor,
        /// printer, statement, grammar and expression units, so those units are initialized before
        /// any helper here is used.
        /// </summary>
        static u_nodes()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(basepp).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(baseconverter).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasevisitor).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzbasetype).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(concretepp).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(mysqlsqlstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(gettextvisitor).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(createtablestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(insertstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(selectstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(altertablestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(deletestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(updatestatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(sqlstatement).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(u_parsenodes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzyacclib).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(lzexpression).TypeHandle);
            InitializeUnit();
        }

        /// <summary>
        /// A null token is treated as not solid. Otherwise the token is solid only when its type is
        /// absent from the NonSolidToken set; the 19 passed to SetContains is the set's size argument.
        /// </summary>
        public static bool IsSolidToken(TSourceToken pToken)
        {
            bool rtnResult = false;
            if ((pToken) != (null))
            {
                rtnResult = !(Borland.Delphi.Units.System.SetContains(lzbasetype.NonSolidToken, (byte)(pToken.TokenType), 19));
            }
            return rtnResult;
        }

        /// <summary>
        /// Returns the node's tag with no null check, so a null node raises NullReferenceException;
        /// use IsA when the node may be null.
        /// </summary>
        public static TNodeTag nodeTag(TLz_Node nodeptr)
        {
            TNodeTag rtnResult = nodeptr.Nodetype;
            return rtnResult;
        }

        /// <summary>
        /// Null-safe exact tag test: a null node gives false, and only an equal tag gives true,
        /// with no matching on related tags.
        /// </summary>
        public static bool IsA(TLz_Node nodeptr, TNodeTag _type_)
        {
            bool rtnResult;
            if ((nodeptr) == (null))
            {
                rtnResult = false;
            }
            else if ((nodeTag(nodeptr)) == (_type_))
            {
                rtnResult = true;
            }
            else
            {
                rtnResult = false;
            }
            return rtnResult;
        }

        /// <summary>
        /// Only integer- and string-tagged values are parsed. Their token text goes through
        /// StrToIntDef with a default of 0, so "42" yields 42 and text that is not an integer
        /// yields 0. Float-tagged and all other values give 0 without reading the token.
        /// </summary>
        public static int intVal(TLzValue v)
        {
            TNodeTag __subject__ = v.Nodetype;
            int rtnResult;
            if (__subject__ == TNodeTag.T_Integer || __subject__ == TNodeTag.T_String)
            {
                rtnResult = SysUtils.StrToIntDef(v.SourceToken.SourceCode, 0);
            }
            else
            {
                rtnResult = 0;
            }
            return rtnResult;
        }

        /// <summary>
        /// The stacked case labels send float, integer and string tags to one parse branch, so a
        /// T_Integer token "7" gives 7.0. StrToFloat has no default, so unlike intVal, text that is
        /// not a number raises a conversion error instead of giving 0. Any other tag falls out of
        /// the switch and returns 0.
        /// </summary>
        [return: Borland.Delphi.Extended]
        public static double floatVal(TLzValue v)
        {
            TNodeTag __subject__ = v.Nodetype;
            switch (__subject__)
            {
                case TNodeTag.T_Float:

                case TNodeTag.T_Integer:

                case TNodeTag.T_String:
                {
                    double rtnResult = SysUtils.StrToFloat(v.SourceToken.SourceCode);
                    return rtnResult;
                }
            }

            {
                double rtnResult = 0;
                return rtnResult;
            }
        }

        /// <summary>
        /// Returns the token's raw text whatever the node's tag, with no parsing or null check.
        /// </summary>
        public static string strVal(TLzValue v)
        {
            string rtnResult = v.SourceToken.SourceCode;
            return rtnResult;
        }

        /// <summary>
        /// Creates a node through the metaclass's Create with a null argument; the result is cast
        /// with as, so a metaclass whose instances are not TLz_Node yields null.
        /// </summary>
        public static TLz_Node makenode([Borland.Delphi.TAliasType(typeof(TLz_Node.MetaClass))] TLz_Node.MetaClass nodetype)
        {
            TLz_Node rtnResult = nodetype.Create(null) as TLz_Node;
            return rtnResult;
        }

        /// <summary>
        /// The three make* builders differ only in the tag they set. The token is stored as is, and
        /// intVal, floatVal or strVal later read its SourceCode when the value is needed.
        /// </summary>
        public static TLzValue makeInteger(TSourceToken atoken)
        {
            TLzValue newValue = makenode(TLzValue.MetaClass.Instance) as TLzValue;
            newValue.Nodetype = TNodeTag.T_Integer;
            newValue.SourceToken = atoken;
            TLzValue rtnResult = newValue;
            return rtnResult;
        }

        /// <summary>
        /// Tagged T_Float, so floatVal parses it but intVal returns 0.
        /// </summary>
        public static TLzValue makeFloat(TSourceToken atoken)
        {
            TLzValue newValue = makenode(TLzValue.MetaClass.Instance) as TLzValue;
            newValue.Nodetype = TNodeTag.T_Float;
            newValue.SourceToken = atoken;
            TLzValue rtnResult = newValue;
            return rtnResult;
        }

        /// <summary>
        /// Tagged T_String, so intVal and floatVal still try to parse its text as a number.
        /// </summary>
        public static TLzValue makeString(TSourceToken atoken)
        {
            TLzValue newValue = makenode(TLzValue.MetaClass.Instance) as TLzValue;
            newValue.Nodetype = TNodeTag.T_String;
            newValue.SourceToken = atoken;
            TLzValue rtnResult = newValue;
            return rtnResult;
        }

        public static void SetSourceTokenDBObjType(TSourceToken st, TDBObjType objtype)
        {
            st.DBObjType = objtype;
        }

        /// <summary>
        /// Only the attribute's last token receives the object type; an attribute with no last
        /// token is left unchanged rather than raising.
        /// </summary>
        public static void SetAttrDBObjType(TLz_Attr attr, TDBObjType objtype)
        {
            TSourceToken st = attr.LastToken;
            if (null != st)
            {
                st.DBObjType = objtype;
            }
        }

        /// <summary>
        /// Picks the separator layout from the global column-list style. Wrapped gives pStr+pComma,
        /// e.g. "a" and "," give "a,". Stacked consults the line-feed option. lfAfterComma passes
        /// "a," to PPAddLinebreak. lfBeforeComma passes only "a" and appends the comma afterwards.
        /// lfbeforeCommaWithSpace does the same and also appends the DmChars character. Any other
        /// line-feed option falls back to "a,". A style that is neither wrapped nor stacked matches
        /// neither test and returns null.
        /// </summary>
        public static string PPComma(string pStr, string pComma)
        {
            string rtnResult = default(string);
            // The two style tests are separate ifs rather than else-if; at most one can match
            // because the style holds a single value.
            if ((lzbasetype.gFmtOpt.Select_Columnlist_Style) == (TAlignStyle.asWrapped))
            {
                rtnResult = pStr + pComma;
            }
            if ((lzbasetype.gFmtOpt.Select_Columnlist_Style) == (TAlignStyle.asStacked))
            {
                if ((lzbasetype.gFmtOpt.LinefeedsComma_option) == (TLinefeedsCommaOption.lfAfterComma))
                {
                    rtnResult = lzbasetype.PPAddLinebreak(pStr + pComma);
                }
                else if ((TLinefeedsCommaOption.lfBeforeComma) == (lzbasetype.gFmtOpt.LinefeedsComma_option))
                {
                    rtnResult = lzbasetype.PPAddLinebreak(pStr) + pComma;
                }
                else if ((TLinefeedsCommaOption.lfbeforeCommaWithSpace) == (lzbasetype.gFmtOpt.LinefeedsComma_option))
                {
                    rtnResult = lzbasetype.PPAddLinebreak(pStr) + pComma + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                }
                else
                {
                    rtnResult = pStr + pComma;
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Does nothing unless pAttr is a TLz_Attr, pstmt is a TCustomSqlStatement and the
        /// attribute is not marked as a function name. The attribute is passed both as the target
        /// and as the node argument of MarkFieldToken.
        /// </summary>
        public static void MarkFieldInAttr(TLz_Node pAttr, TLz_Node pstmt)
        {
            if ((null) != (pAttr) && pAttr is TLz_Attr && ((null) != (pstmt) && pstmt is TCustomSqlStatement) && !((pAttr as TLz_Attr).isfuncname))
            {
                (pAttr as TLz_Attr).MarkFieldToken(pstmt as TCustomSqlStatement, pAttr);
            }
        }

        /// <summary>
        /// A statement that is not a TCustomSqlStatement makes this a no-op. A list is first folded
        /// into one binary expression by listtobinaryexpr. Any other node is cast with as, so a
        /// node that is not a TLzCustomExpression becomes a null parse tree. The visitor is freed
        /// in the finally block, so it is released even when Convert raises.
        /// </summary>
        public static void MarkFieldInExpr(TLz_Node pExpr, TLz_Node pstmt)
        {
            if ((null) != (pstmt) && pstmt is TCustomSqlStatement)
            {
                TLzFldInExprVisitor visitor = new TLzFldInExprVisitor();
                try
                {
                    // Lists are checked first because they need listtobinaryexpr to become a
                    // single expression tree for the visitor.
                    if (pExpr is TLz_List)
                    {
                        visitor.ParseTree = lzexpression.listtobinaryexpr(pstmt, pExpr as TLz_List);
                    }
                    else
                    {
                        visitor.ParseTree = pExpr as TLzCustomExpression;
                    }
                    visitor.SqlStatement = pstmt as TCustomSqlStatement;
                    visitor.IterateType = 1;
                    visitor.Convert();
                }
                finally
                {
                    visitor.Free();
                }
            }
        }

        /// <summary>
        /// Expression items go to MarkFieldInExpr and attribute items to MarkFieldInAttr; items of
        /// any other type are skipped silently.
        /// </summary>
        public static void MarkFieldInColumnlist(TLz_List plist, TLz_Node pstmt)
        {
            if ((null) != (plist))
            {
                // The loop bound is Count-1, read once before the loop; an empty list gives -1, so
                // the body is skipped. Incrementing the bound turns it into Count, so for three
                // items the do-while runs for i = 0, 1, 2 and stops when i reaches 3. The other
                // list routines below repeat this loop form.
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        if (plist[i] is TLzCustomExpression)
                        {
                            MarkFieldInExpr(plist[i] as TLzCustomExpression, pstmt);
                        }
                        else if (plist[i] is TLz_Attr)
                        {
                            MarkFieldInAttr(plist[i] as TLz_Attr, pstmt);
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
        }

        /// <summary>
        /// Walks a column list in source order; for three items that is item 0, separator, item 1,
        /// separator, item 2. Each item is dispatched as an expression or a sort/group-by item, and
        /// anything else is treated as a TLz_Attr, so an item of another type becomes null and
        /// raises. The separator before item i+1 is that item's TokenBefore, else its _stComma; if
        /// neither is set, no separator is visited.
        /// </summary>
        public static void IterateColumnlist(TLz_List plist, TLzVisitorAbs pVisitor)
        {
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        if (plist[i] is TLzCustomExpression)
                        {
                            (plist[i] as TLzCustomExpression).Iterate(pVisitor);
                        }
                        else if (plist[i] is TLz_SortGroupBy)
                        {
                            (plist[i] as TLz_SortGroupBy).Iterate(pVisitor);
                        }
                        else
                        {
                            (plist[i] as TLz_Attr).Iterate(pVisitor);
                        }
                        // This test reads Count again rather than the cached bound, and it skips
                        // the separator after the last item because no item follows it.
                        if ((i) != (((plist.Count() - 1))))
                        {
                            // The separator is taken from the next item, not the current one, so
                            // it is visited just before that item.
                            if (plist[i + 1] is TLzCustomExpression)
                            {
                                if ((null) != ((plist[i + 1] as TLzCustomExpression).TokenBefore))
                                {
                                    (plist[i + 1] as TLzCustomExpression).TokenBefore.Iterate(pVisitor);
                                }
                                else if ((null) != ((plist[i + 1] as TLzCustomExpression)._stComma))
                                {
                                    (plist[i + 1] as TLzCustomExpression)._stComma.Iterate(pVisitor);
                                }
                            }
                            else if (plist[i + 1] is TLz_SortGroupBy)
                            {
                                if ((null) != ((plist[i + 1] as TLz_SortGroupBy).TokenBefore))
                                {
                                    (plist[i + 1] as TLz_SortGroupBy).TokenBefore.Iterate(pVisitor);
                                }
                                else if ((null) != ((plist[i + 1] as TLz_SortGroupBy)._stComma))
                                {
                                    (plist[i + 1] as TLz_SortGroupBy)._stComma.Iterate(pVisitor);
                                }
                            }
                            else
                            {
                                if ((null) != ((plist[i + 1] as TLz_Attr).TokenBefore))
                                {
                                    (plist[i + 1] as TLz_Attr).TokenBefore.Iterate(pVisitor);
                                }
                                else if ((null) != ((plist[i + 1] as TLz_Attr)._stComma))
                                {
                                    (plist[i + 1] as TLz_Attr)._stComma.Iterate(pVisitor);
                                }
                            }
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
        }

        /// <summary>
        /// Visits each source token and, when WithComa is true, the separator before the next
        /// token. That separator is the token's TokenBefore, else the list-wide _stComma, so the
        /// same _stComma token can be visited between every pair. With WithComa false only the
        /// tokens are visited.
        /// </summary>
        public static void IterateNamelist(TLz_List plist, TLzVisitorAbs pVisitor, [DefaultParameterValue(true)] bool WithComa)
        {
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        (plist[i] as TSourceToken).Iterate(pVisitor);
                        // The check against the last index keeps plist[i + 1] from reading past
                        // the end.
                        if (!((i) == (((plist.Count() - 1)))) && WithComa)
                        {
                            if ((null) != ((plist[i + 1] as TSourceToken).TokenBefore))
                            {
                                (plist[i + 1] as TSourceToken).TokenBefore.Iterate(pVisitor);
                            }
                            else if ((null) != (plist._stComma))
                            {
                                plist._stComma.Iterate(pVisitor);
                            }
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
        }

        /// <summary>
        /// Same walk as IterateNamelist, with TLz_Attr items instead of raw tokens; the fallback
        /// separator is again the single _stComma of the list, not of the item.
        /// </summary>
        public static void IterateQualifiedNamelist(TLz_List plist, TLzVisitorAbs pVisitor, [DefaultParameterValue(true)] bool WithComa)
        {
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        (plist[i] as TLz_Attr).Iterate(pVisitor);
                        if (!((i) == (((plist.Count() - 1)))) && WithComa)
                        {
                            if ((null) != ((plist[i + 1] as TLz_Attr).TokenBefore))
                            {
                                (plist[i + 1] as TLz_Attr).TokenBefore.Iterate(pVisitor);
                            }
                            else if ((null) != (plist._stComma))
                            {
                                plist._stComma.Iterate(pVisitor);
                            }
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
        }

        /// <summary>
        /// Every item must be a TLzCustomExpression. The separator before item i+1 is its
        /// TokenBefore, else its own _stComma, else none; as in IterateColumnlist, no separator
        /// follows the last item.
        /// </summary>
        public static void IterateExprlist(TLz_List plist, TLzVisitorAbs pVisitor)
        {
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        (plist[i] as TLzCustomExpression).Iterate(pVisitor);
                        if ((i) != (((plist.Count() - 1))))
                        {
                            if ((null) != ((plist[i + 1] as TLzCustomExpression).TokenBefore))
                            {
                                (plist[i + 1] as TLzCustomExpression).TokenBefore.Iterate(pVisitor);
                            }
                            else if ((null) != ((plist[i + 1] as TLzCustomExpression)._stComma))
                            {
                                (plist[i + 1] as TLzCustomExpression)._stComma.Iterate(pVisitor);
                            }
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
        }

        /// <summary>
        /// Parses each expression in list order with the same statement and owner location; a null
        /// list does nothing, and every item must be a TLzCustomExpression.
        /// </summary>
        public static void DoParseExprlist(TLz_List plist, object pSql, object Sender, TLzOwnerLocation pLocation)
        {
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        (plist[i] as TLzCustomExpression).doParse(pSql, pLocation, true, null);
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
        }

        /// <summary>
        /// Concatenates the AsText of each expression with separator text between them: the next
        /// item's TokenBefore when present, else a literal comma, so _stComma is not consulted. Two
        /// items "a" and "b" without TokenBefore give "a,b"; a null or empty list gives an empty
        /// string.
        /// </summary>
        public static string ExprlistAstext(TLz_List plist)
        {
            string rtnResult = "";
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        rtnResult = rtnResult + (plist[i] as TLzCustomExpression).AsText;
                        // Separator text comes from the following item, matching the visit order
                        // of IterateExprlist.
                        if ((i) != (((plist.Count() - 1))))
                        {
                            if ((null) != ((plist[i + 1] as TLzCustomExpression).TokenBefore))
                            {
                                rtnResult = rtnResult + (plist[i + 1] as TLzCustomExpression).TokenBefore.AsText;
                            }
                            else
                            {
                                rtnResult = rtnResult + (",");
                            }
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Pretty-text variant of ExprlistAstext with no fallback. The next item's TokenBefore is
        /// read unconditionally, so every item after the first must carry one or a
        /// NullReferenceException is raised.
        /// </summary>
        public static string ExprlistAsPrettytext(TLz_List plist)
        {
            string rtnResult = "";
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        rtnResult = rtnResult + (plist[i] as TLzCustomExpression).AsPrettyText;
                        if ((i) != (((plist.Count() - 1))))
                        {
                            rtnResult = rtnResult + (plist[i + 1] as TLzCustomExpression).TokenBefore.AsPrettyText;
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Like ColumnlistAsText but using pretty text, and the fallback separator is the next
        /// item's _stComma rather than a literal comma. When both TokenBefore and _stComma are null
        /// the call raises, so one of them must be set.
        /// </summary>
        public static string ColumnlistAsPrettytext(TLz_List plist)
        {
            string rtnResult = "";
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        if (plist[i] is TLzCustomExpression)
                        {
                            rtnResult = rtnResult + (plist[i] as TLzCustomExpression).AsPrettyText;
                        }
                        else if (plist[i] is TLz_SortGroupBy)
                        {
                            rtnResult = rtnResult + (plist[i] as TLz_SortGroupBy).AsPrettyText;
                        }
                        else
                        {
                            rtnResult = rtnResult + (plist[i] as TLz_Attr).AsPrettyText;
                        }
                        // No separator is appended after the last item, so the output never ends
                        // with one.
                        if ((i) != (((plist.Count() - 1))))
                        {
                            if (plist[i + 1] is TLzCustomExpression)
                            {
                                if ((null) != ((plist[i + 1] as TLzCustomExpression).TokenBefore))
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLzCustomExpression).TokenBefore.AsPrettyText;
                                }
                                else
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLzCustomExpression)._stComma.AsPrettyText;
                                }
                            }
                            else if (plist[i + 1] is TLz_SortGroupBy)
                            {
                                if ((null) != ((plist[i + 1] as TLz_SortGroupBy).TokenBefore))
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLz_SortGroupBy).TokenBefore.AsPrettyText;
                                }
                                else
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLz_SortGroupBy)._stComma.AsPrettyText;
                                }
                            }
                            else
                            {
                                if ((null) != ((plist[i + 1] as TLz_Attr).TokenBefore))
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLz_Attr).TokenBefore.AsPrettyText;
                                }
                                else
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLz_Attr)._stComma.AsPrettyText;
                                }
                            }
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Items are dispatched as in IterateColumnlist. Between items the next item's TokenBefore
        /// text is used, else a literal comma; for columns "a" and "b" where b has no TokenBefore,
        /// the result is "a,b".
        /// </summary>
        public static string ColumnlistAsText(TLz_List plist)
        {
            string rtnResult = "";
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        if (plist[i] is TLzCustomExpression)
                        {
                            rtnResult = rtnResult + (plist[i] as TLzCustomExpression).AsText;
                        }
                        else if (plist[i] is TLz_SortGroupBy)
                        {
                            rtnResult = rtnResult + (plist[i] as TLz_SortGroupBy).AsText;
                        }
                        else
                        {
                            rtnResult = rtnResult + (plist[i] as TLz_Attr).AsText;
                        }
                        if ((i) != (((plist.Count() - 1))))
                        {
                            if (plist[i + 1] is TLzCustomExpression)
                            {
                                if ((null) != ((plist[i + 1] as TLzCustomExpression).TokenBefore))
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLzCustomExpression).TokenBefore.AsText;
                                }
                                else
                                {
                                    rtnResult = rtnResult + (",");
                                }
                            }
                            else if (plist[i + 1] is TLz_SortGroupBy)
                            {
                                if ((null) != ((plist[i + 1] as TLz_SortGroupBy).TokenBefore))
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLz_SortGroupBy).TokenBefore.AsText;
                                }
                                else
                                {
                                    rtnResult = rtnResult + (",");
                                }
                            }
                            else
                            {
                                if ((null) != ((plist[i + 1] as TLz_Attr).TokenBefore))
                                {
                                    rtnResult = rtnResult + (plist[i + 1] as TLz_Attr).TokenBefore.AsText;
                                }
                                else
                                {
                                    rtnResult = rtnResult + (",");
                                }
                            }
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Ignores separator tokens entirely and joins the AsText of TLz_Attr items with a bare
        /// comma, so a, b, c give "a,b,c"; a null or empty list gives "".
        /// </summary>
        public static string GetColumnListStr(TLz_List plist)
        {
            string rtnResult = "";
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        rtnResult = rtnResult + (plist[i] as TLz_Attr).AsText;
                        // As in the other joins, no trailing comma follows the last item.
                        if ((i) != (((plist.Count() - 1))))
                        {
                            rtnResult = rtnResult + (",");
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Same join as GetColumnListStr over raw tokens, using each token's SourceCode.
        /// </summary>
        public static string GetNameListStr(TLz_List plist)
        {
            string rtnResult = "";
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        rtnResult = rtnResult + (plist[i] as TSourceToken).SourceCode;
                        if ((i) != (((plist.Count() - 1))))
                        {
                            rtnResult = rtnResult + (",");
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Same join over expressions, using AsText and a bare comma with no separator tokens.
        /// </summary>
        public static string GetExprListStr(TLz_List plist)
        {
            string rtnResult = "";
            if ((null) != (plist))
            {
                int __temp1 = 0;
                int __temp2 = (plist.Count() - 1);
                int i = __temp1;
                if (__temp2 >= i)
                {
                    __temp2++;
                    do
                    {
                        rtnResult = rtnResult + (plist[i] as TLzCustomExpression).AsText;
                        if ((i) != (((plist.Count() - 1))))
                        {
                            rtnResult = rtnResult + (",");
                        }
                        i++;
                    }
                    while ((i) != (__temp2));
                }
            }
            return rtnResult;
        }

        /// <summary>
        /// Reinitializes an existing token in place: pSt must already be non-null, and although it
        /// is passed by ref it is never reassigned. Unspecified arguments give empty text, an
        /// unknown token type, not-a-word, not-a-comment and position -1,-1.
        /// </summary>
        public static void NewSourceToken(ref TSourceToken pSt, [In][DefaultParameterValue("")] string ptSourceCode, [In][DefaultParameterValue(TTokenType.ttUnknown)] TTokenType ptTokenType, [In][DefaultParameterValue(TWordType.wtNotAWord)] TWordType ptWordType, [In][DefaultParameterValue(TCommentStyle.eNotAComment)] TCommentStyle ptCommentStyle, [In][DefaultParameterValue(-1)] int ptXPosition, [DefaultParameterValue(-1)] int ptYPosition)
        {
            pSt.SourceCode = ptSourceCode;
            pSt.TokenType = ptTokenType;
            pSt.WordType = ptWordType;
            pSt.CommentStyle = ptCommentStyle;
            pSt.XPosition = ptXPosition;
            pSt.YPosition = ptYPosition;
            // These two fields have no parameter and are reset on every call, so a reused token
            // loses its previous object type and token code.
            pSt.DBObjType = TDBObjType.ttObjUnknown;
            pSt.TokenCode = 0;
        }

        public static void InitializeUnit()
        {

        }

        private sealed class UnitTypes
        {
            internal TSourceTokenProcedure TSourceTokenProcedure;

            internal TActionOnParseError TActionOnParseError;

            internal TParseErrorMessageProc TParseErrorMessageProc;

            internal TOnTokenlizerTokenEvent TOnTokenlizerTokenEvent;

            internal TOnTokenlizerTokenErrorEvent TOnTokenlizerTokenErrorEvent;

            internal TAfterTokenlizerEvent TAfterTokenlizerEvent;

            internal TOnParserTokenEvent TOnParserTokenEvent;

            internal TOnParserTokenErrorEvent TOnParserTokenErrorEvent;

            internal TOnBindVarEvent TOnBindVarEvent;

            internal TOnSqlVarEvent TOnSqlVarEvent;

            internal TAfterParseSql TAfterParseSql;

            internal TBeforeNodePrettyPrint TBeforeNodePrettyPrint;

            internal TAfterNodePrettyPrint TAfterNodePrettyPrint;

            internal TBeforeGenerateFormattedSQL TBeforeGenerateFormattedSQL;

            internal TNodeTag TNodeTag;

            internal TJoinType TJoinType;

            internal TLzAsTextVisitor TLzAsTextVisitor;

            internal TLz_Node TLz_Node;

            internal TLzNode TLzNode;

            internal TLz_List TLz_List;

            internal TLz_DummyNode TLz_DummyNode;

            internal TLzValue TLzValue;

            internal TLzValueEnumerator TLzValueEnumerator;

            internal TLzValueList TLzValueList;

            internal TLzNameList TLzNameList;

            internal TLz_TypeName TLz_TypeName;

            internal TLz_ParamNo TLz_ParamNo;

            internal TLz_SelectDistinct TLz_SelectDistinct;

            internal TLz_Attr TLz_Attr;

            internal TLz_AnalyticFunction TLz_AnalyticFunction;

            internal TLzFuncType TLzFuncType;

            internal TLzTrimType TLzTrimType;

            internal TLz_TrimList TLz_TrimList;

            internal TLz_ExtractList TLz_ExtractList;

            internal TLzConstraintRefClause TLzConstraintRefClause;

            internal TLz_JoinExpr TLz_JoinExpr;

            internal TLz_CastArg TLz_CastArg;

            internal TLz_FuncCall TLz_FuncCall;

            internal TLzConstraintColumn TLzConstraintColumn;

            internal TLzConstraintColumnEnumerator TLzConstraintColumnEnumerator;

            internal TLzConstraintColumnList TLzConstraintColumnList;

            internal TLzConstraint TLzConstraint;

            internal TLzConstraintEnumerator TLzConstraintEnumerator;

            internal TLz_AttrEnumerator TLz_AttrEnumerator;

            internal TLzConstraintList TLzConstraintList;

            internal TLz_AttrList TLz_AttrList;

            internal TLzColumnDef TLzColumnDef;

            internal TLz_AliasClause TLz_AliasClause;

            internal _TSourceToken _TSourceToken;

            internal TSourceToken TSourceToken;

            internal TLzSourceTokenEnumerator TLzSourceTokenEnumerator;

            internal TSourceTokenList TSourceTokenList;

            internal TSubstitutionVar TSubstitutionVar;

            internal TSubstitutionVarList TSubstitutionVarList;

            internal TOnSubstitutionVarEvent TOnSubstitutionVarEvent;

            internal TSubStitutionVarProcess TSubStitutionVarProcess;

            internal TLzInspectDBObj TLzInspectDBObj;
        }
    }
}
