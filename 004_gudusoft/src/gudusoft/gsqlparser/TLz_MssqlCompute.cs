/*
 * Models a SQL Server COMPUTE clause as a parse-tree node with two optional lists. _exprlist holds
 * TLz_DummyNode wrappers, each with an optional leading token1 and an expression in node1;
 * _byexprlist holds the BY expressions directly. GetAsText and GetAsPrettyText rebuild the clause
 * text, and DoParse and p3_subnode hand each expression to its own doParse or ppv3. Iterate walks
 * the tokens and expressions in source order for a visitor. The node's RawTokens[0] is printed
 * where GetAsText writes the literal "compute", and RawTokens[1] where it writes "by".
 */
using System;
using System.Linq;

namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using Borland.Delphi;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TLz_MssqlCompute : TLz_Node
    {
        /// <summary>
        /// Each entry is cast to TLz_DummyNode: token1 may be null, node1 is a TLzCustomExpression,
        /// and RawTokens[0] and RawTokens[1] are the tokens written around node1 in the pretty
        /// text.
        /// </summary>
        public TLz_List _exprlist;
        /// <summary>
        /// Entries are TLzCustomExpression; from the second entry on, each one's TokenBefore is
        /// read as the separator that precedes it.
        /// </summary>
        public TLz_List _byexprlist;
        /// <summary>
        /// Returns the cached FAsText when it is not empty; otherwise builds text such as "compute
        /// sum(x),avg(y) by a,b" from the lists, using literal parentheses, commas and keywords
        /// rather than the source tokens.
        /// </summary>
        protected internal override string GetAsText()
        {
            string result;
            string texts;
            int i;
            int limit;
            string exprstr;
            string t;
            string byexprstr;
            result =  "";
            texts = FAsText;
            // Non-empty cached text wins outright, and neither list is read.
            if (lz_length(texts) > 0)
            {
                result = FAsText;
            }
            else
            {
                if (_exprlist != null)
                {
                    exprstr =  "";
                    // limit starts as the last index and is then raised to Count, so the do-while
                    // runs exactly Count times; with an empty list limit is -1, the guard fails
                    // and the body never runs. For example, Count 3 gives limit 2, then 3, and i
                    // takes the values 0, 1 and 2.
                    limit =  ((TLz_List)(this._exprlist)).Count() - 1;
                    i =  0;
                    if (limit >= i)
                    {
                        limit = limit + 1;
                        do
                        {
                            t = "";
                            // Without token1 the item renders as just "(expr)".
                            if (((TLz_DummyNode)(_exprlist[i])).token1 != null)
                            {
                                t = ((TLz_DummyNode)(_exprlist[i])).token1.SourceCode;
                            }
                            // The offset passed to AdjustPos is the width of the text that comes
                            // before the expression on this item: the prefix plus one for "(".
                            t = t + "("
                                + lzbasetype.AdjustPos(((TLzCustomExpression)(((TLz_DummyNode)(_exprlist[i])).node1)).AsText,
                                      lzbasetype.GetPPLength(t) + 1)
                                + ")";

                            // Each item is shifted by the width of everything already in exprstr,
                            // so the positions inside it stay relative to the start of the clause.
                            exprstr = exprstr +lzbasetype.AdjustPos(t, lzbasetype.GetPPLength(exprstr));
                            // The comma is added only between items, never after the last one.
                            if (i != ((TLz_List)(this._exprlist)).Count() - 1)
                            {
                                exprstr = exprstr + ",";
                            }

                            i = i + 1;
                        } while (i != limit);
                    }

                    result = exprstr;
                }

                if (_byexprlist != null)
                {
                    byexprstr =  "";
                    limit =  ((TLz_List)(this._byexprlist)).Count() - 1;
                    i =  0;
                    if (limit >= i)
                    {
                        limit = limit + 1;
                        do
                        {
                            byexprstr = byexprstr +lzbasetype.AdjustPos(((TLzCustomExpression)(_byexprlist[i])).AsText,
                                lzbasetype.GetPPLength(byexprstr));
                            if (i != ((TLz_List)(this._byexprlist)).Count() - 1)
                            {
                                byexprstr = byexprstr + ",";
                            }

                            i = i + 1;
                        } while (i != limit);
                    }

                    // With no aggregate list, or one that produced empty text, the BY part starts
                    // the body with no leading space.
                    if (lz_length(result) > 0)
                    {
                        result = result + " by " + byexprstr;
                    }
                    else
                    {
                        result =  "by " + byexprstr;
                    }
                }

                // This runs in every non-cached case, even when both lists are null.
                result =  "compute " +lzbasetype.AdjustPos(result, 7);
            }

            return result;
        }

        /// <summary>
        /// Builds the same shape as GetAsText from the pretty text of the real tokens: each dummy
        /// node's RawTokens[0] and [1] come where GetAsText writes "(" and ")", separators come
        /// from the next item's TokenBefore, and the node's RawTokens[0] and [1] give the keywords.
        /// FAsText is not consulted.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result;
            string exprstr;
            int i;
            int limit;
            TLz_DummyNode tmpnode;
            string left;
            string currentvalue;
            string rigt;
            string betweenand;
            result =  "";
            if (_exprlist != null)
            {
                exprstr =  "";
                limit =  ((TLz_List)(this._exprlist)).Count() - 1;
                i =  0;
                if (limit >= i)
                {
                    limit = limit + 1;
                    do
                    {
                        tmpnode = (TLz_DummyNode) _exprlist[i];
                        left =  "";
                        if (tmpnode.token1 != null)
                        {
                            // The optional leading token is pretty-printed and prefixed to the
                            // item.
                            left = tmpnode.token1.AsPrettyText;
                        }

                        currentvalue = tmpnode.RawTokens[0].AsPrettyText;
                        rigt = tmpnode.RawTokens[1].AsPrettyText;
                        // The expression is offset by the width of the prefix plus the opening
                        // token, so its text lines up after them.
                        left = left + currentvalue
                                + lzbasetype.AdjustPos(((TLzCustomExpression)(tmpnode.node1)).AsPrettyText,
                                      lzbasetype.GetPPLength(left + currentvalue)) +
                               rigt;

                        exprstr = exprstr +lzbasetype.AdjustPos(left, lzbasetype.GetPPLength(exprstr));
                        if (i != ((TLz_List)(this._exprlist)).Count() - 1)
                        {
                            // The separator is owned by item i+1 as its TokenBefore, so it is read
                            // one item ahead; the guard keeps the last item from indexing past the
                            // end.
                            betweenand = ((TLz_DummyNode)_exprlist[i + 1]).TokenBefore.AsPrettyText;
                            exprstr = exprstr + betweenand;
                        }

                        i = i + 1;
                    } while (i != limit);
                }

                result = exprstr;
            }

            if (_byexprlist != null)
            {
                exprstr =  "";
                limit =  ((TLz_List)(this._byexprlist)).Count() - 1;
                i =  0;
                if (limit >= i)
                {
                    limit = limit + 1;
                    do
                    {
                        exprstr = exprstr +lzbasetype.AdjustPos(((TLzCustomExpression)(_byexprlist[i])).AsPrettyText,
                            lzbasetype.GetPPLength(exprstr));
                        if (i != ((TLz_List)(this._byexprlist)).Count() - 1)
                        {
                            // The BY list uses the same look-ahead rule, with each next entry's
                            // TokenBefore supplying the separator.
                            betweenand = ((TLz_Node)_byexprlist[i + 1]).TokenBefore.AsPrettyText;
                            exprstr = exprstr + betweenand;
                        }

                        i = i + 1;
                    } while (i != limit);
                }

                if (lz_length(result) > 0)
                {
                    // RawTokens[1] is read only when a BY list exists.
                    result = result + " " + RawTokens[1].AsPrettyText + " " + exprstr;
                }
                else
                {
                    result =  RawTokens[1].AsPrettyText + " " + exprstr;
                }
            }

            // One DmChars character is placed between the keyword and the body, so the body is
            // offset by the keyword's width plus one.
            result = RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) 
                        +lzbasetype.AdjustPos(result, lzbasetype.GetPPLength(RawTokens[0].AsPrettyText) + 1);
            return result;
        }

        /// <summary>
        /// Passes each expression to ppv3 with this node as owner; aggregate expressions get
        /// RawTokens[0] as their reference token and BY expressions get RawTokens[1].
        /// </summary>
        protected internal override void p3_subnode()
        {
            int i;
            int limit;
            if (this._exprlist != null)
            {
                limit =  ((TLz_List)(this._exprlist)).Count() - 1;
                i =  0;
                if (limit >= i)
                {
                    limit = limit + 1;
                    do
                    {
                        ((TLzCustomExpression)(((TLz_DummyNode)(_exprlist[i])).node1)).ppv3(this, false, 0, 0,
                            RawTokens[0], TLzOwnerLocation.elUnknown);
                        i = i + 1;
                    } while (i != limit);
                }
            }

            if (_byexprlist != null)
            {
                limit =  ((TLz_List)(this._byexprlist)).Count() - 1;
                i =  0;
                if (limit >= i)
                {
                    limit = limit + 1;
                    do
                    {
                        ((TLzCustomExpression)(_byexprlist[i])).ppv3(this, false, 0, 0, RawTokens[1],
                            TLzOwnerLocation.elUnknown);
                        i = i + 1;
                    } while (i != limit);
                }
            }
        }

        /// <summary>
        /// Both lists start null, and every method here checks them before use.
        /// </summary>
        public TLz_MssqlCompute(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_MssqlCompute;
            _exprlist = null;
            _byexprlist = null;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls no-ops; only base cleanup runs, and nothing here
        /// frees the list entries.
        /// </summary>
        override public void Dispose()
        {
            if (Disposed_)
            {}
            else
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Visits, in order: PreExecute, RawTokens[0], then for each aggregate its optional token1,
        /// its opening token, the expression and its closing token, followed by the next item's
        /// separator; then RawTokens[1] and the BY expressions with their separators; then
        /// PostExecute. Nothing is visited when ContinueVisiting is false.
        /// </summary>
        override public void Iterate(TLzVisitorAbs pVisitor)
        {
            int i;
            int limit;
            if (pVisitor.ContinueVisiting)
            {
                // Depth is restored in the finally block, so it stays balanced even when a child
                // throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    RawTokens[0].Iterate(pVisitor);
                    if (this._exprlist != null)
                    {
                        limit =  ((TLz_List)(this._exprlist)).Count() - 1;
                        i =  0;
                        if (limit >= i)
                        {
                            limit = limit + 1;
                            do
                            {
                                if (((TLz_DummyNode)(_exprlist[i])).token1 != null)
                                {
                                    ((TLz_DummyNode)(_exprlist[i])).token1.Iterate(pVisitor);
                                }

                                ((TLz_DummyNode)(_exprlist[i])).RawTokens[0].Iterate(pVisitor);
                                ((TLzCustomExpression)(((TLz_DummyNode)(_exprlist[i])).node1)).Iterate(pVisitor);
                                ((TLz_DummyNode)(_exprlist[i])).RawTokens[1].Iterate(pVisitor);
                                // The separator belongs to item i+1 but is visited right after
                                // item i, which keeps the visit order matching the source.
                                if (i != ((TLz_List)(this._exprlist)).Count() - 1)
                                {
                                    ((TLz_DummyNode)(_exprlist[i + 1])).TokenBefore.Iterate(pVisitor);
                                }

                                i = i + 1;
                            } while (i != limit);
                        }
                    }

                    if (this._byexprlist != null)
                    {
                        // The BY token is visited only when the BY list exists.
                        RawTokens[1].Iterate(pVisitor);
                        limit =  ((TLz_List)(this._byexprlist)).Count() - 1;
                        i =  0;
                        if (limit >= i)
                        {
                            limit = limit + 1;
                            do
                            {
                                ((TLzCustomExpression)(_byexprlist[i])).Iterate(pVisitor);
                                if (i != ((TLz_List)(this._byexprlist)).Count() - 1)
                                {
                                    ((TLz_Node)(_byexprlist[i + 1])).TokenBefore.Iterate(pVisitor);
                                }

                                i = i + 1;
                            } while (i != limit);
                        }
                    }

                    pVisitor.PostExecute(this);
                }
                catch (Exception e)
                {
                    // The failure is rethrown as a new exception whose message is this class name
                    // plus " Iterate", with the original exception kept as the inner one.
                    Borland.Delphi.Units.System.CurrentException = e;
                    Exception e1 = e;
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLz_MssqlCompute.MetaClass) + " Iterate", e1);
                }

                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Parses each expression with owner location elcomputeclause, passing pSql through
        /// unchanged; aggregates are reached through node1 of their dummy node.
        /// </summary>
        public void DoParse(object pSql)
        {
            int i;
            int limit;
            if (this._exprlist != null)
            {
                limit =  ((TLz_List)(this._exprlist)).Count() - 1;
                i =  0;
                if (limit >= i)
                {
                    limit = limit + 1;
                    do
                    {
                        TLz_DummyNode tmpnode = (TLz_DummyNode)_exprlist[i];
                        ((TLzCustomExpression)(tmpnode.node1)).doParse(pSql, TLzOwnerLocation.elcomputeclause, true,
                            null);
                        i = i + 1;
                    } while (i != limit);
                }
            }

            if (this._byexprlist != null)
            {
                limit =  ((TLz_List)(this._byexprlist)).Count() - 1;
                i =  0;
                if (limit >= i)
                {
                    limit = limit + 1;
                    do
                    {
                        ((TLzCustomExpression)(_byexprlist[i])).doParse(pSql, TLzOwnerLocation.elcomputeclause, true,
                            null);
                        i = i + 1;
                    } while (i != limit);
                }
            }
        }

        /// <summary>
        /// Forces the static constructor of the mssqlsqlstatement unit type to run before this type
        /// is first used.
        /// </summary>
        static TLz_MssqlCompute()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Class-reference object for TLz_MssqlCompute; its __n44d8890f883820620ec58307 override
        /// builds a new node for a given owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TLz_Node.vp
        {
            public static MetaClass Instance;
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TLz_MssqlCompute).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }

            static MetaClass()
            {
                // The singleton Instance is created first, and then the node class's static
                // constructor is run.
                Instance = new TLz_MssqlCompute.MetaClass();
                RuntimeHelpers
                    .RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_MssqlCompute).TypeHandle);
            }

            override public object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                object p =  new TLz_MssqlCompute(AOwner);
                result = p;
                return result;
            }
        }
    }
}
