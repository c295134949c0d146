/*
 * Defines syntax-tree node types for partitioning clauses: partition items, a parenthesized list
 * of partition items, a store-in-tablespace clause, subpartition clauses and their items, a global
 * partitioned index clause, and hash partitions given by quantity. Each node keeps its source
 * tokens and child nodes in public fields that callers fill in. Two walks run over those fields in
 * source order. GetAsPrettyText rebuilds formatted text by joining token and child text with
 * lzbasetype spacing, line-break and alignment helpers. Iterate drives a TLzVisitorAbs through
 * PreExecute, the children, then PostExecute. Each node type is paired with a nested metaclass
 * that holds one shared instance and can build new nodes.
 */
using System;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Node for one partition entry: a partition keyword token, an optional name, an optional list
    /// of option nodes and an optional trailing subpartition node.
    /// _TOracleOn_hash_partitioned_table casts each of its items to this type, so anything placed
    /// in that list must be one of these.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleOn_range_partitioned_table_item : _TOracleElement
    {
        /// <summary>
        /// Required: both GetAsPrettyText and Iterate read it without a null check, so a node with
        /// this unset throws on first use.
        /// </summary>
        public TSourceToken _stPartition;
        public TSourceToken _stPartitionName;
        /// <summary>
        /// Optional list of option nodes; every element must be a TLz_Node, since otherwise the as
        /// cast yields null and the following member access throws.
        /// </summary>
        public TLz_List _lstOptions;
        public TLz_Node _ndIndex_subpartition_clause;
        internal protected override string GetAsPrettyText()
        {
            // Text is built left to right in source order, with DmChars placed between adjacent
            // pieces that stay on one line.
            string Result = _stPartition.AsPrettyText;
            if (_stPartitionName != null)
            {
                Result = Result + lzbasetype.DmChars + _stPartitionName.AsPrettyText;
            }
            string sOptions = "";
            if (_lstOptions != null)
            {
                // Counting loop over indexes 0..Count-1, with FC1 raised by one and used as the
                // stop value. With 3 options FC1 becomes 3 and D takes 0, 1, 2; with none FC1 is
                // -1, the FC2 <= FC1 guard fails and the body never runs.
                var D = 0;
                var FC1 = _lstOptions.Count() - 1;
                var FC2 = D;
                if (FC2 <= FC1)
                {
                    FC1 = FC1 + 1;
                    do
                    {
                        sOptions = sOptions + (_lstOptions[D] as TLz_Node).AsPrettyText;
                        // A line break goes between options but not after the last one, so options
                        // A, B, C print as A, break, B, break, C.
                        if (!(D == _lstOptions.Count() - 1))
                            sOptions = lzbasetype.PPAddLinebreak(sOptions);
                        D = D + 1;
                    } while (!(D == FC1));
                }
                // The option block is offset by the pretty-printed length of Result plus one,
                // matching the DmChars placed just before it, so its later lines can be positioned
                // relative to where the block starts. A non-null but empty list still adds that
                // DmChars.
                Result = Result + lzbasetype.DmChars + lzbasetype.AdjustPos(sOptions, lzbasetype.GetPPLength(Result) + 1);
            }
            if (_ndIndex_subpartition_clause != null)
            {
                // The subpartition clause starts on a new line after everything printed before it.
                Result = lzbasetype.PPAddLinebreak(Result) + _ndIndex_subpartition_clause.AsPrettyText;
            }
            return Result;
        }
        /// <summary>
        /// Tags the node with its TNodeTag so code that switches on Nodetype can recognize it
        /// without a type test.
        /// </summary>
        public _TOracleOn_range_partitioned_table_item(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleOn_range_partitioned_table_item;
        }
        /// <summary>
        /// Disposed_ makes repeated calls harmless: base.Dispose runs only on the first call.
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
        /// Visits the node and its present children in the same order GetAsPrettyText prints them;
        /// nothing happens once the visitor has set ContinueVisiting to false.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth is raised for the duration of this node and lowered in the finally block,
                // so the visitor's depth is restored even when a child throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        // PreExecute comes before any child and PostExecute after the last one; if
                        // a child throws, PostExecute for this node is skipped.
                        pVisitor.PreExecute(this);
                        _stPartition.Iterate(pVisitor);
                        if (_stPartitionName != null)
                        {
                            _stPartitionName.Iterate(pVisitor);
                        }
                        if (_lstOptions != null)
                        {
                            var D = 0;
                            var FC1 = _lstOptions.Count() - 1;
                            var FC2 = D;
                            if (FC2 <= FC1)
                            {
                                FC1 = FC1 + 1;
                                do
                                {
                                    (_lstOptions[D] as TLz_Node).Iterate(pVisitor);
                                    D = D + 1;
                                } while (!(D == FC1));
                            }
                        }
                        if (_ndIndex_subpartition_clause != null)
                        {
                            _ndIndex_subpartition_clause.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        // Any failure is replaced by a new exception whose message is this node's
                        // class name plus " Iterate". LastException holds the original only while
                        // that message is built and is cleared before the throw. The new exception
                        // is created without the original as its inner exception. Every enclosing
                        // node in this file does the same, so the message that finally escapes
                        // names the outermost of them that caught it.
                        Borland.Delphi.Units.System.LastException = E;
                        Exception obj1 = new Exception(ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TOracleOn_range_partitioned_table_item_class_) + " Iterate");
                        Borland.Delphi.Units.System.LastException = null;
                        throw obj1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        /// <summary>
        /// Forces the static initializer of Units.oraclesqlstatement to run before this node type
        /// is first used, so whatever it sets up is ready.
        /// </summary>
        static _TOracleOn_range_partitioned_table_item()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.oraclesqlstatement).TypeHandle);
        }
        /// <summary>
        /// Metaclass for the node: it records the instance type, links to _TOracleElement's
        /// metaclass as its parent, and offers a method that builds a new node for a given owner.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class _TOracleOn_range_partitioned_table_item_class_ : _TOracleElement._TOracleElement_class_
        {
            /// <summary>
            /// Single shared instance, created by the static constructor below; Iterate's error
            /// path obtains the metaclass through GetMetaFromObject to get the class name.
            /// </summary>
            public static _TOracleOn_range_partitioned_table_item_class_ _TOracleOn_range_partitioned_table_item_class;
            public _TOracleOn_range_partitioned_table_item_class_()
            {
                // FInstanceTypeHandle ties this metaclass to the node type it builds, and
                // FClassParent chains it to the parent type's metaclass.
                FInstanceTypeHandle = typeof(_TOracleOn_range_partitioned_table_item).TypeHandle;
                FClassParent = _TOracleElement._TOracleElement_class_._TOracleElement_class;
            }
            static _TOracleOn_range_partitioned_table_item_class_()
            {
                // The shared instance is assigned first, then the node type's static
                // initialization is forced, so the instance exists before any code in that
                // initialization runs.
                _TOracleOn_range_partitioned_table_item_class = new _TOracleOn_range_partitioned_table_item_class_();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleOn_range_partitioned_table_item).TypeHandle);
            }
            /// <summary>
            /// Creates a node of this type owned by AOwner and returns it typed as object, so code
            /// holding only the metaclass can still build nodes.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object __nt44d8890f883820620ec58307Result;
                object Result = new _TOracleOn_range_partitioned_table_item(AOwner);
                __nt44d8890f883820620ec58307Result = Result;
                return __nt44d8890f883820620ec58307Result;
            }
        }
    }
    /// <summary>
    /// Node for a parenthesized list of partition items, optionally preceded by a
    /// store-in-tablespace node. Items are cast to _TOracleOn_range_partitioned_table_item, and the
    /// token recorded as each following item's TokenBefore is printed and visited between items.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleOn_hash_partitioned_table : _TOracleElement
    {
        /// <summary>
        /// Optional; when set it is printed first, followed by DmChars, and it is visited before
        /// the opening parenthesis.
        /// </summary>
        public _TOracleStoreintablespace _ndStoreintablespace;
        /// <summary>
        /// Both parentheses are required; they are printed and visited without null checks.
        /// </summary>
        public TSourceToken _stLParen;
        public TSourceToken _stRParen;
        /// <summary>
        /// Required and read without a null check; every element must be a
        /// _TOracleOn_range_partitioned_table_item.
        /// </summary>
        public TLz_List _lstItems;
        internal protected override string GetAsPrettyText()
        {
            string Result = "";
            if (_ndStoreintablespace != null)
            {
                Result = _ndStoreintablespace.AsPrettyText + lzbasetype.DmChars;
            }
            // Unlike the partition item, no DmChars separates the parenthesis from the item block,
            // and the alignment offset below has no +1.
            Result = Result + _stLParen.AsPrettyText;
            string sItems = "";
            var D = 0;
            var FC1 = _lstItems.Count() - 1;
            var FC2 = D;
            if (FC2 <= FC1)
            {
                FC1 = FC1 + 1;
                do
                {
                    // Between two items the next item's TokenBefore is appended, then a line
                    // break. For items P1 and P2 the text is P1, the token before P2, a break,
                    // then P2; nothing is added after the last item.
                    sItems = sItems + (_lstItems[D] as _TOracleOn_range_partitioned_table_item).AsPrettyText;
                    if (!(D == _lstItems.Count() - 1))
                    {
                        sItems = sItems + (_lstItems[D + 1] as _TOracleOn_range_partitioned_table_item).TokenBefore.AsPrettyText;
                        sItems = lzbasetype.PPAddLinebreak(sItems);
                    }
                    D = D + 1;
                } while (!(D == FC1));
            }
            // The offset is the printed length of everything so far, including the opening
            // parenthesis, so the item block is positioned just after it.
            Result = Result + lzbasetype.AdjustPos(sItems, lzbasetype.GetPPLength(Result));
            Result = Result + _stRParen.AsPrettyText;
            return Result;
        }
        public _TOracleOn_hash_partitioned_table(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleOn_hash_partitioned_table;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Same visiting protocol as the partition item: skipped when ContinueVisiting is false,
        /// Depth raised and restored, and failures rethrown with this class's name.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        if (_ndStoreintablespace != null)
                        {
                            _ndStoreintablespace.Iterate(pVisitor);
                        }
                        // Visit order mirrors printed order: tablespace node, opening parenthesis,
                        // items with the tokens between them, closing parenthesis.
                        _stLParen.Iterate(pVisitor);
                        var D = 0;
                        var FC1 = _lstItems.Count() - 1;
                        var FC2 = D;
                        if (FC2 <= FC1)
                        {
                            FC1 = FC1 + 1;
                            do
                            {
                                (_lstItems[D] as _TOracleOn_range_partitioned_table_item).Iterate(pVisitor);
                                // The token between items is visited after the item it follows,
                                // matching GetAsPrettyText; the last item has none.
                                if (!(D == _lstItems.Count() - 1))
                                {
                                    (_lstItems[D + 1] as _TOracleOn_range_partitioned_table_item).TokenBefore.Iterate(pVisitor);
                                }
                                D = D + 1;
                            } while (!(D == FC1));
                        }
                        _stRParen.Iterate(pVisitor);
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.LastException = E;
                        Exception obj1 = new Exception(ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TOracleOn_hash_partitioned_table_class_) + " Iterate");
                        Borland.Delphi.Units.System.LastException = null;
                        throw obj1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        static _TOracleOn_hash_partitioned_table()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.oraclesqlstatement).TypeHandle);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class _TOracleOn_hash_partitioned_table_class_ : _TOracleElement._TOracleElement_class_
        {
            public static _TOracleOn_hash_partitioned_table_class_ _TOracleOn_hash_partitioned_table_class;
            public _TOracleOn_hash_partitioned_table_class_()
            {
                FInstanceTypeHandle = typeof(_TOracleOn_hash_partitioned_table).TypeHandle;
                FClassParent = _TOracleElement._TOracleElement_class_._TOracleElement_class;
            }
            static _TOracleOn_hash_partitioned_table_class_()
            {
                _TOracleOn_hash_partitioned_table_class = new _TOracleOn_hash_partitioned_table_class_();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleOn_hash_partitioned_table).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object __nt44d8890f883820620ec58307Result;
                object Result = new _TOracleOn_hash_partitioned_table(AOwner);
                __nt44d8890f883820620ec58307Result = Result;
                return __nt44d8890f883820620ec58307Result;
            }
        }
    }
    /// <summary>
    /// Node for a store-in-tablespace clause: the _stStore and _stIn tokens, a pair of parentheses
    /// and a list of tablespace names, printed on one line.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleStoreintablespace : _TOracleElement
    {
        /// <summary>
        /// All five fields are read unconditionally, so each must be set before printing or
        /// visiting.
        /// </summary>
        public TSourceToken _stStore;
        public TSourceToken _stIn;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        public TLz_List _lstTablespaces;
        internal protected override string GetAsPrettyText()
        {
            // Each part is joined with DmChars, including just inside both parentheses, so the
            // name list has separators on both sides.
            string sClause = _stStore.AsPrettyText;
            sClause = sClause + lzbasetype.DmChars + _stIn.AsPrettyText;
            sClause = sClause + lzbasetype.DmChars + _stLparen.AsPrettyText;
            // The name list is printed by sqlstatement.NamelistAsPrettyText with false as its
            // second argument, while Iterate walks it with u_nodes.IterateNamelist with true as
            // its third, so the two paths depend on different helpers.
            sClause = sClause + lzbasetype.DmChars + sqlstatement.NamelistAsPrettyText(_lstTablespaces, false);
            sClause = sClause + lzbasetype.DmChars + _stRparen.AsPrettyText;
            return sClause;
        }
        public _TOracleStoreintablespace(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleStoreintablespace;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        // Visit order matches printed order: _stStore, _stIn, opening parenthesis,
                        // the names, closing parenthesis.
                        pVisitor.PreExecute(this);
                        _stStore.Iterate(pVisitor);
                        _stIn.Iterate(pVisitor);
                        _stLparen.Iterate(pVisitor);
                        u_nodes.IterateNamelist(_lstTablespaces, pVisitor, true);
                        _stRparen.Iterate(pVisitor);
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.LastException = E;
                        Exception obj1 = new Exception(ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TOracleStoreintablespace_class_) + " Iterate");
                        Borland.Delphi.Units.System.LastException = null;
                        throw obj1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        static _TOracleStoreintablespace()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.oraclesqlstatement).TypeHandle);
        }
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class _TOracleStoreintablespace_class_ : _TOracleElement._TOracleElement_class_
        {
            public static _TOracleStoreintablespace_class_ _TOracleStoreintablespace_class;
            public _TOracleStoreintablespace_class_()
            {
                FInstanceTypeHandle = typeof(_TOracleStoreintablespace).TypeHandle;
                FClassParent = _TOracleElement._TOracleElement_class_._TOracleElement_class;
            }
            static _TOracleStoreintablespace_class_()
            {
                _TOracleStoreintablespace_class = new _TOracleStoreintablespace_class_();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleStoreintablespace).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object __nt44d8890f883820620ec58307Result;
                object Result = new _TOracleStoreintablespace(AOwner);
                __nt44d8890f883820620ec58307Result = Result;
                return __nt44d8890f883820620ec58307Result;
            }
        }
    }
    /// <summary>
    /// Node that holds one of two forms: a store-in-tablespace node, or a parenthesized list of
    /// _TOracleOn_index_subpartition_clause_item nodes. If the tablespace node is set it takes
    /// precedence and the list is ignored in both printing and visiting. If neither is set, the
    /// node prints as an empty string and Iterate only calls PreExecute and PostExecute.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleIndex_subpartition_clause : _TOracleElement
    {
        /// <summary>
        /// The parentheses are used only in the list form and are read there without a null check.
        /// </summary>
        public TSourceToken _stLParen;
        public TSourceToken _stRParen;
        public _TOracleStoreintablespace _ndStoreintablespace;
        /// <summary>
        /// Elements must be _TOracleOn_index_subpartition_clause_item; otherwise the as cast yields
        /// null and the member access throws.
        /// </summary>
        public TLz_List _lstIndex_subpartition_clause;
        internal protected override string GetAsPrettyText()
        {
            string Result = "";
            if (_ndStoreintablespace != null)
            {
                Result = _ndStoreintablespace.AsPrettyText;
            }
            else
                if (_lstIndex_subpartition_clause != null)
                {
                    // Result is still empty here, so the offset given to AdjustPos below equals
                    // the printed length of the opening parenthesis alone.
                    Result = Result + _stLParen.AsPrettyText;
                    string sSUB = "";
                    var D = 0;
                    var FC1 = _lstIndex_subpartition_clause.Count() - 1;
                    var FC2 = D;
                    if (FC2 <= FC1)
                    {
                        FC1 = FC1 + 1;
                        do
                        {
                            sSUB = sSUB + (_lstIndex_subpartition_clause[D] as _TOracleOn_index_subpartition_clause_item).AsPrettyText;
                            if (!(D == _lstIndex_subpartition_clause.Count() - 1))
                            {
                                // As in _TOracleOn_hash_partitioned_table, the token before the
                                // next item is appended between items, followed by a line break.
                                sSUB = sSUB + (_lstIndex_subpartition_clause[D + 1] as _TOracleOn_index_subpartition_clause_item).TokenBefore.AsPrettyText;
                                sSUB = lzbasetype.PPAddLinebreak(sSUB);
                            }
                            D = D + 1;
                        } while (!(D == FC1));
                    }
                    Result = Result + lzbasetype.AdjustPos(sSUB, lzbasetype.GetPPLength(Result)) + _stRParen.AsPrettyText;
                }
            return Result;
        }
        public _TOracleIndex_subpartition_clause(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleIndex_subpartition_clause;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        // Same precedence as GetAsPrettyText, so a visitor never reaches the list
                        // when the tablespace node is set.
                        if (_ndStoreintablespace != null)
                        {
                            _ndStoreintablespace.Iterate(pVisitor);
                        }
                        else
                            if (_lstIndex_subpartition_clause != null)
                            {
                                _stLParen.Iterate(pVisitor);
                                var D = 0;
                                var FC1 = _lstIndex_subpartition_clause.Count() - 1;
                                var FC2 = D;
                                if (FC2 <= FC1)
                                {
                                    FC1 = FC1 + 1;
                                    do
                                    {
                                        (_lstIndex_subpartition_clause[D] as _TOracleOn_index_subpartition_clause_item).Iterate(pVisitor);
                                        if (!(D == _lstIndex_subpartition_clause.Count() - 1))
                                        {
                                            (_lstIndex_subpartition_clause[D + 1] as _TOracleOn_index_subpartition_clause_item).TokenBefore.Iterate(pVisitor);
                                        }
                                        D = D + 1;
                                    } while (!(D == FC1));
                                }
                                _stRParen.Iterate(pVisitor);
                            }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.LastException = E;
                        Exception obj1 = new Exception(ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TOracleIndex_subpartition_clause_class_) + " Iterate");
                        Borland.Delphi.Units.System.LastException = null;
                        throw obj1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        static _TOracleIndex_subpartition_clause()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.oraclesqlstatement).TypeHandle);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class _TOracleIndex_subpartition_clause_class_ : _TOracleElement._TOracleElement_class_
        {
            public static _TOracleIndex_subpartition_clause_class_ _TOracleIndex_subpartition_clause_class;
            public _TOracleIndex_subpartition_clause_class_()
            {
                FInstanceTypeHandle = typeof(_TOracleIndex_subpartition_clause).TypeHandle;
                FClassParent = _TOracleElement._TOracleElement_class_._TOracleElement_class;
            }
            static _TOracleIndex_subpartition_clause_class_()
            {
                _TOracleIndex_subpartition_clause_class = new _TOracleIndex_subpartition_clause_class_();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleIndex_subpartition_clause).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object __nt44d8890f883820620ec58307Result;
                object Result = new _TOracleIndex_subpartition_clause(AOwner);
                __nt44d8890f883820620ec58307Result = Result;
                return __nt44d8890f883820620ec58307Result;
            }
        }
    }
    /// <summary>
    /// Node for one subpartition entry: a subpartition keyword token, an optional name, an optional
    /// tablespace keyword and name pair, and an optional key compression node, all on one line
    /// separated by DmChars.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleOn_index_subpartition_clause_item : _TOracleElement
    {
        /// <summary>
        /// Required; apart from the tablespace name, this is the only part read without its own
        /// null check.
        /// </summary>
        public TSourceToken _stSubpartition;
        public TSourceToken _stSubpartitionName;
        /// <summary>
        /// When _stTablespace is set, _stTablespaceName must also be set, because both printing and
        /// visiting read the name under the keyword's check alone.
        /// </summary>
        public TSourceToken _stTablespace;
        public TSourceToken _stTablespaceName;
        public TLz_Node _ndKeyCompression;
        internal protected override string GetAsPrettyText()
        {
            // Optional parts keep their relative order when earlier ones are missing. For example,
            // with only the keyword and key compression present, the text is the keyword, DmChars,
            // then the compression text.
            string Result = _stSubpartition.AsPrettyText;
            if (_stSubpartitionName != null)
            {
                Result = Result + lzbasetype.DmChars + _stSubpartitionName.AsPrettyText;
            }
            if (_stTablespace != null)
            {
                Result = Result + lzbasetype.DmChars + _stTablespace.AsPrettyText;
                Result = Result + lzbasetype.DmChars + _stTablespaceName.AsPrettyText;
            }
            if (_ndKeyCompression != null)
            {
                Result = Result + lzbasetype.DmChars + _ndKeyCompression.AsPrettyText;
            }
            return Result;
        }
        public _TOracleOn_index_subpartition_clause_item(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleOn_index_subpartition_clause_item;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Visits only the parts that are present, in printed order; _stTablespaceName is visited
        /// whenever _stTablespace is.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        _stSubpartition.Iterate(pVisitor);
                        if (_stSubpartitionName != null)
                        {
                            _stSubpartitionName.Iterate(pVisitor);
                        }
                        if (_stTablespace != null)
                        {
                            _stTablespace.Iterate(pVisitor);
                            _stTablespaceName.Iterate(pVisitor);
                        }
                        if (_ndKeyCompression != null)
                        {
                            _ndKeyCompression.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.LastException = E;
                        Exception obj1 = new Exception(ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TOracleOn_index_subpartition_clause_item_class_) + " Iterate");
                        Borland.Delphi.Units.System.LastException = null;
                        throw obj1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        static _TOracleOn_index_subpartition_clause_item()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.oraclesqlstatement).TypeHandle);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class _TOracleOn_index_subpartition_clause_item_class_ : _TOracleElement._TOracleElement_class_
        {
            public static _TOracleOn_index_subpartition_clause_item_class_ _TOracleOn_index_subpartition_clause_item_class;
            public _TOracleOn_index_subpartition_clause_item_class_()
            {
                FInstanceTypeHandle = typeof(_TOracleOn_index_subpartition_clause_item).TypeHandle;
                FClassParent = _TOracleElement._TOracleElement_class_._TOracleElement_class;
            }
            static _TOracleOn_index_subpartition_clause_item_class_()
            {
                _TOracleOn_index_subpartition_clause_item_class = new _TOracleOn_index_subpartition_clause_item_class_();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleOn_index_subpartition_clause_item).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object __nt44d8890f883820620ec58307Result;
                object Result = new _TOracleOn_index_subpartition_clause_item(AOwner);
                __nt44d8890f883820620ec58307Result = Result;
                return __nt44d8890f883820620ec58307Result;
            }
        }
    }
    /// <summary>
    /// Node for a global partitioned index clause: _stGlobal, _stPartition and _stBy tokens,
    /// optional _stRange and _stHash tokens, a parenthesized column list, then up to three optional
    /// trailing parts.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleGlobal_partitioned_index : _TOracleElement
    {
        /// <summary>
        /// The first three tokens, the column list and its first pair of parentheses are required;
        /// the remaining fields are optional.
        /// </summary>
        public TSourceToken _stGlobal;
        public TSourceToken _stPartition;
        public TSourceToken _stBy;
        public TSourceToken _stRange;
        /// <summary>
        /// _stRange and _stHash are tested separately; if both are set, both are printed, range
        /// first.
        /// </summary>
        public TSourceToken _stHash;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        /// <summary>
        /// The second pair of parentheses is read only when _ndIndex_partitioning_clause is set,
        /// and then both tokens are required.
        /// </summary>
        public TSourceToken _stLparen2;
        public TSourceToken _stRparen2;
        public TLz_List _lstColumnList;
        public TLz_Node _ndIndex_partitioning_clause;
        public TLz_Node _ndindividual_hash_partitions;
        public TLz_Node _ndhash_partitions_by_quantity;
        internal protected override string GetAsPrettyText()
        {
            string sClause = _stGlobal.AsPrettyText;
            sClause = sClause + lzbasetype.DmChars + _stPartition.AsPrettyText;
            sClause = sClause + lzbasetype.DmChars + _stBy.AsPrettyText;
            if (_stRange != null)
            {
                sClause = sClause + lzbasetype.DmChars + _stRange.AsPrettyText;
            }
            if (_stHash != null)
            {
                sClause = sClause + lzbasetype.DmChars + _stHash.AsPrettyText;
            }
            sClause = sClause + lzbasetype.DmChars + _stLparen.AsPrettyText;
            // Columns are printed with u_nodes.ColumnlistAsPrettytext but visited with
            // u_nodes.IterateQualifiedNamelist.
            sClause = sClause + lzbasetype.DmChars + u_nodes.ColumnlistAsPrettytext(_lstColumnList);
            sClause = sClause + lzbasetype.DmChars + _stRparen.AsPrettyText;
            if (_ndIndex_partitioning_clause != null)
            {
                sClause = sClause + lzbasetype.DmChars + _stLparen2.AsPrettyText;
                // No DmChars follows the second opening parenthesis. The partitioning clause is
                // offset by the printed length including that parenthesis, and the closing
                // parenthesis follows it directly.
                sClause = sClause + lzbasetype.AdjustPos(_ndIndex_partitioning_clause.AsPrettyText, lzbasetype.GetPPLength(sClause));
                sClause = sClause + _stRparen2.AsPrettyText;
            }
            // The last two optional nodes are appended with no DmChars before them, each offset by
            // the length printed so far; if more than one is set, they appear in field order.
            if (_ndindividual_hash_partitions != null)
            {
                sClause = sClause + lzbasetype.AdjustPos(_ndindividual_hash_partitions.AsPrettyText, lzbasetype.GetPPLength(sClause));
            }
            if (_ndhash_partitions_by_quantity != null)
            {
                sClause = sClause + lzbasetype.AdjustPos(_ndhash_partitions_by_quantity.AsPrettyText, lzbasetype.GetPPLength(sClause));
            }
            return sClause;
        }
        public _TOracleGlobal_partitioned_index(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleGlobal_partitioned_index;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        _stGlobal.Iterate(pVisitor);
                        _stPartition.Iterate(pVisitor);
                        _stBy.Iterate(pVisitor);
                        if (_stRange != null)
                        {
                            _stRange.Iterate(pVisitor);
                        }
                        if (_stHash != null)
                        {
                            _stHash.Iterate(pVisitor);
                        }
                        _stLparen.Iterate(pVisitor);
                        u_nodes.IterateQualifiedNamelist(_lstColumnList, pVisitor, true);
                        _stRparen.Iterate(pVisitor);
                        // Optional parts are visited in the same order and under the same
                        // conditions as they are printed.
                        if (_ndIndex_partitioning_clause != null)
                        {
                            _stLparen2.Iterate(pVisitor);
                            _ndIndex_partitioning_clause.Iterate(pVisitor);
                            _stRparen2.Iterate(pVisitor);
                        }
                        if (_ndindividual_hash_partitions != null)
                        {
                            _ndindividual_hash_partitions.Iterate(pVisitor);
                        }
                        if (_ndhash_partitions_by_quantity != null)
                        {
                            _ndhash_partitions_by_quantity.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.LastException = E;
                        Exception obj1 = new Exception(ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TOracleGlobal_partitioned_index_class_) + " Iterate");
                        Borland.Delphi.Units.System.LastException = null;
                        throw obj1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        static _TOracleGlobal_partitioned_index()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.oraclesqlstatement).TypeHandle);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class _TOracleGlobal_partitioned_index_class_ : _TOracleElement._TOracleElement_class_
        {
            public static _TOracleGlobal_partitioned_index_class_ _TOracleGlobal_partitioned_index_class;
            public _TOracleGlobal_partitioned_index_class_()
            {
                FInstanceTypeHandle = typeof(_TOracleGlobal_partitioned_index).TypeHandle;
                FClassParent = _TOracleElement._TOracleElement_class_._TOracleElement_class;
            }
            static _TOracleGlobal_partitioned_index_class_()
            {
                _TOracleGlobal_partitioned_index_class = new _TOracleGlobal_partitioned_index_class_();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleGlobal_partitioned_index).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object __nt44d8890f883820620ec58307Result;
                object Result = new _TOracleGlobal_partitioned_index(AOwner);
                __nt44d8890f883820620ec58307Result = Result;
                return __nt44d8890f883820620ec58307Result;
            }
        }
    }
    /// <summary>
    /// Node for a partitions-by-quantity form: the _stPartitions token, a quantity token and a list
    /// of option nodes.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleHash_partitions_by_quantity : _TOracleElement
    {
        /// <summary>
        /// Both tokens are required and read without null checks.
        /// </summary>
        public TSourceToken _stPartitions;
        public TSourceToken _stHash_partition_quantity;
        /// <summary>
        /// Required: unlike the partition item's options, this list is read without a null check,
        /// and its elements must be TLz_Node.
        /// </summary>
        public TLz_List _lstHash_partitions_by_quantity_options;
        internal protected override string GetAsPrettyText()
        {
            string sClause = _stPartitions.AsPrettyText;
            sClause = sClause + lzbasetype.DmChars + _stHash_partition_quantity.AsPrettyText;
            string sOptions = "";
            var D = 0;
            var FC1 = _lstHash_partitions_by_quantity_options.Count() - 1;
            var FC2 = D;
            if (FC2 <= FC1)
            {
                FC1 = FC1 + 1;
                do
                {
                    sOptions = sOptions + (_lstHash_partitions_by_quantity_options[D] as TLz_Node).AsPrettyText;
                    // Line breaks go only between options, as in the partition item.
                    if (!(D == _lstHash_partitions_by_quantity_options.Count() - 1))
                        sOptions = lzbasetype.PPAddLinebreak(sOptions);
                    D = D + 1;
                } while (!(D == FC1));
            }
            // The option block and its DmChars are added only when the joined text is non-empty,
            // so an empty list leaves the clause ending at the quantity token with no trailing
            // separator.
            if ((sOptions != null ? sOptions.Length : 0) > 0)
                sClause = sClause + lzbasetype.DmChars + lzbasetype.AdjustPos(sOptions, lzbasetype.GetPPLength(sClause) + 1);
            return sClause;
        }
        public _TOracleHash_partitions_by_quantity(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleHash_partitions_by_quantity;
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Visits the two tokens, then each option in list order; an empty options list visits only
        /// the tokens.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        _stPartitions.Iterate(pVisitor);
                        _stHash_partition_quantity.Iterate(pVisitor);
                        var D = 0;
                        var FC1 = _lstHash_partitions_by_quantity_options.Count() - 1;
                        var FC2 = D;
                        if (FC2 <= FC1)
                        {
                            FC1 = FC1 + 1;
                            do
                            {
                                (_lstHash_partitions_by_quantity_options[D] as TLz_Node).Iterate(pVisitor);
                                D = D + 1;
                            } while (!(D == FC1));
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.LastException = E;
                        Exception obj1 = new Exception(ClassName(Borland.Delphi.Units.System.GetMetaFromObject(this) as _TOracleHash_partitions_by_quantity_class_) + " Iterate");
                        Borland.Delphi.Units.System.LastException = null;
                        throw obj1;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        static _TOracleHash_partitions_by_quantity()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.oraclesqlstatement).TypeHandle);
        }
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class _TOracleHash_partitions_by_quantity_class_ : _TOracleElement._TOracleElement_class_
        {
            public static _TOracleHash_partitions_by_quantity_class_ _TOracleHash_partitions_by_quantity_class;
            public _TOracleHash_partitions_by_quantity_class_()
            {
                FInstanceTypeHandle = typeof(_TOracleHash_partitions_by_quantity).TypeHandle;
                FClassParent = _TOracleElement._TOracleElement_class_._TOracleElement_class;
            }
            static _TOracleHash_partitions_by_quantity_class_()
            {
                _TOracleHash_partitions_by_quantity_class = new _TOracleHash_partitions_by_quantity_class_();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleHash_partitions_by_quantity).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object __nt44d8890f883820620ec58307Result;
                object Result = new _TOracleHash_partitions_by_quantity(AOwner);
                __nt44d8890f883820620ec58307Result = Result;
                return __nt44d8890f883820620ec58307Result;
            }
        }
    }
}
