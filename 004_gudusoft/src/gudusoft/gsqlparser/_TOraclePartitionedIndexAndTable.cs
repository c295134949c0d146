/*
 * Parse-tree nodes for Oracle partition clauses. _TOracleLocal_partitioned_index holds a _stLocal
 * token followed by up to four partition clause subnodes, and _TOracleOn_range_partitioned_table
 * holds a parenthesised list of range partition items. Each node renders itself as pretty text,
 * shifting nested text with AdjustPos by the length of what precedes it. Each also walks its
 * tokens and subnodes for a visitor in the same order in which it prints them.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.InteropServices;


    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleLocal_partitioned_index : _TOracleElement
    {
        /// <summary>
        /// Class reference whose static constructor publishes a single Instance and runs the node
        /// class's static constructor; __n44d8890f883820620ec58307 creates a node for the given
        /// owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : _TOracleElement.Meta_TOracleElement
        {
            public static MetaClass Instance;


            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object result = new gudusoft.gsqlparser._TOracleLocal_partitioned_index(AOwner);
                return result;
            }


            static MetaClass()
            {
                Instance = new gudusoft.gsqlparser._TOracleLocal_partitioned_index.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TOracleLocal_partitioned_index).TypeHandle);
            }


            public MetaClass()
                : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TOracleLocal_partitioned_index).TypeHandle;
                FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
        }


        /// <summary>
        /// Leading token, printed and visited first; both paths read it without a null check, so it
        /// must be set.
        /// </summary>
        public gudusoft.gsqlparser.TSourceToken _stLocal;
        /// <summary>
        /// Partition clause subnodes. Null ones are skipped when printing and visiting, and every
        /// set one is emitted in this field order.
        /// </summary>
        public gudusoft.gsqlparser.TLz_Node _ndOn_range_partitioned_table;
        public gudusoft.gsqlparser.TLz_Node _ndOn_list_partitioned_table;
        public gudusoft.gsqlparser.TLz_Node _ndOn_hash_partitioned_table;
        public gudusoft.gsqlparser.TLz_Node _ndOn_comp_partitioned_table;


        /// <summary>
        /// Appends each set clause after a DmChars separator, passing the clause's pretty text to
        /// AdjustPos with the GetPPLength of the text so far plus one for the separator. If that
        /// length is 5, the clause gets 6. A second clause is measured against the longer text,
        /// which by then includes the first clause.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result;
            Result = _stLocal.AsPrettyText;
            if (_ndOn_range_partitioned_table != null)
            {
                Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_ndOn_range_partitioned_table.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
            }
            if (_ndOn_list_partitioned_table != null)
            {
                Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_ndOn_list_partitioned_table.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
            }
            if (_ndOn_hash_partitioned_table != null)
            {
                Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_ndOn_hash_partitioned_table.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
            }
            if (_ndOn_comp_partitioned_table != null)
            {
                Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_ndOn_comp_partitioned_table.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
            }
            return Result;
        }


        /// <summary>
        /// Sets the node tag that identifies this clause type.
        /// </summary>
        public _TOracleLocal_partitioned_index(gudusoft.gsqlparser.TLzComponent AOwner)
            : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleLocal_partitioned_index;
        }


        /// <summary>
        /// Runs only the base dispose, and the Disposed_ flag makes repeated calls do nothing.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }


        /// <summary>
        /// Visits in print order between PreExecute and PostExecute. Depth is raised for the walk
        /// and restored in finally; an exception during the walk is swallowed and skips
        /// PostExecute.
        /// </summary>
        public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth += 1;
                try
                {
                    pVisitor.PreExecute(this);
                    _stLocal.Iterate(pVisitor);
                    if (_ndOn_range_partitioned_table != null)
                    {
                        _ndOn_range_partitioned_table.Iterate(pVisitor);
                    }
                    if (_ndOn_list_partitioned_table != null)
                    {
                        _ndOn_list_partitioned_table.Iterate(pVisitor);
                    }
                    if (_ndOn_hash_partitioned_table != null)
                    {
                        _ndOn_hash_partitioned_table.Iterate(pVisitor);
                    }
                    if (_ndOn_comp_partitioned_table != null)
                    {
                        _ndOn_comp_partitioned_table.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    pVisitor.Depth = (Int16)(pVisitor.Depth - 1);
                }
            }
        }
    }
}


namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Range partition clause: items between parentheses, where each item after the first holds its
    /// preceding separator token as TokenBefore.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleOn_range_partitioned_table : _TOracleElement
    {
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : _TOracleElement.Meta_TOracleElement
        {
            public static MetaClass Instance;


            public override object __n44d8890f883820620ec58307(gudusoft.gsqlparser.TLzComponent AOwner)
            {
                object result = new gudusoft.gsqlparser._TOracleOn_range_partitioned_table(AOwner);
                return result;
            }


            static MetaClass()
            {
                Instance = new gudusoft.gsqlparser._TOracleOn_range_partitioned_table.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser._TOracleOn_range_partitioned_table).TypeHandle);
            }


            public MetaClass()
                : base()
            {
                FInstanceTypeHandle = typeof(gudusoft.gsqlparser._TOracleOn_range_partitioned_table).TypeHandle;
                FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }
        }


        public gudusoft.gsqlparser.TSourceToken _stLParen;
        public gudusoft.gsqlparser.TSourceToken _stRParen;
        /// <summary>
        /// Every entry must be a _TOracleOn_range_partitioned_table_item, since both loops cast
        /// each entry to that type before using it.
        /// </summary>
        public gudusoft.gsqlparser.TLz_List _lstItems;


        /// <summary>
        /// Builds the left paren, then the items with a line break after each separator, then the
        /// right paren. The item block is passed to AdjustPos with the GetPPLength of the paren
        /// text. For items p1 and p2 the block is p1, the separator, a break, p2.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result;
            Result = _stLParen.AsPrettyText;
            string items = "";
            for (int i = 0; i <= (_lstItems.Count() - 1); i += 1)
            {
                items = items + (_lstItems[i] as gudusoft.gsqlparser._TOracleOn_range_partitioned_table_item).AsPrettyText;
                // No separator or break follows the last item, and an empty list yields just the
                // two parens.
                if (i != (_lstItems.Count() - 1))
                {
                    items = items + (_lstItems[i + 1] as gudusoft.gsqlparser._TOracleOn_range_partitioned_table_item).TokenBefore.AsPrettyText;
                    items = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(items);
                }
            }
            Result = Result + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(items, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result));
            Result = Result + _stRParen.AsPrettyText;
            return Result;
        }


        public _TOracleOn_range_partitioned_table(gudusoft.gsqlparser.TLzComponent AOwner)
            : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleOn_range_partitioned_table;
        }


        /// <summary>
        /// Runs only the base dispose; the Disposed_ flag turns repeated calls into no-ops.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }


        /// <summary>
        /// Visits both parens and each separator once, reaching each separator through the next
        /// item's TokenBefore so the order matches the printed text. Depth is restored in finally
        /// even when an exception is swallowed.
        /// </summary>
        public override void Iterate(gudusoft.gsqlparser.TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth += 1;
                try
                {
                    pVisitor.PreExecute(this);
                    _stLParen.Iterate(pVisitor);
                    for (int i = 0; i <= (_lstItems.Count() - 1); i += 1)
                    {
                        (_lstItems[i] as gudusoft.gsqlparser._TOracleOn_range_partitioned_table_item).Iterate(pVisitor);
                        if (i != (_lstItems.Count() - 1))
                        {
                            (_lstItems[i + 1] as gudusoft.gsqlparser._TOracleOn_range_partitioned_table_item).TokenBefore.Iterate(pVisitor);
                        }
                    }
                    _stRParen.Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    pVisitor.Depth = (Int16)(pVisitor.Depth - 1);
                }
            }
        }
    }
}
