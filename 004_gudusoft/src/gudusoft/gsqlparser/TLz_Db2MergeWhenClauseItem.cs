/*
 * Holds one WHEN clause of a DB2 MERGE statement in the parse tree: a WHEN token, a match
 * condition, a THEN token, an optional modification operation and an optional signal statement.
 * DoParse turns the raw lists of the operation node into TLzField lists, and the text,
 * pretty-text, visitor and formatting methods read those field lists instead of the raw lists, so
 * DoParse has to run first for any fields to appear. Every method branches on the operation's int1
 * in the same way: 1 uses token1, token2 and UpdateFields; 2 uses token1 to token6 with
 * InsertColumns and InsertValues; 3 uses token1 alone. The nested ajm object builds new instances
 * for a given owner.
 */
namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    internal class TLz_Db2MergeWhenClauseItem : TLz_Node
    {
        /// <summary>
        /// Filled by DoParse from the operation's list1 when int1 is 2; created in the constructor
        /// and freed in Dispose by this node.
        /// </summary>
        public TLzFieldList InsertColumns;
        /// <summary>
        /// Filled by DoParse from the operation's list2 when int1 is 2, after InsertColumns.
        /// </summary>
        public TLzFieldList InsertValues;
        public TCustomSqlStatement OwnerStmt;
        /// <summary>
        /// Dereferenced without a null check by the text and visitor methods, so it must be set
        /// before they run; the same holds for _stWhen.
        /// </summary>
        public TSourceToken _stThen;
        public TSourceToken _stWhen;
        /// <summary>
        /// token1 is read unconditionally; token2, token3 and node1 are optional and are emitted in
        /// that order after it.
        /// </summary>
        public TLz_DummyNode _ndMatchCondition;
        /// <summary>
        /// When null, no operation part is emitted, visited or formatted; otherwise int1 selects
        /// the kind and list1, list2 and token1 to token6 supply its parts.
        /// </summary>
        public TLz_DummyNode _ndModificationOperation;
        /// <summary>
        /// Optional; when set it is emitted on its own line after the operation part.
        /// </summary>
        public TLz_Node _ndSignalStatement;
        /// <summary>
        /// Filled by DoParse from the operation's list1 when int1 is 1.
        /// </summary>
        public TLzFieldList UpdateFields;

        /// <summary>
        /// Creates all three field lists up front, so Dispose and the text methods can use them
        /// even when DoParse adds nothing.
        /// </summary>
        public TLz_Db2MergeWhenClauseItem(TLzComponent AOwner) : base(AOwner)
        {
            // Tags the node so code walking the tree can identify its kind.
            base.Nodetype = TNodeTag.T_Db2MergeWhenClauseItem;
            this.InsertValues = new TLzFieldList(false);
            this.UpdateFields = new TLzFieldList(false);
            this.InsertColumns = new TLzFieldList(false);
            this.OwnerStmt = null;
        }

        /// <summary>
        /// The Disposed_ guard turns repeated calls into no-ops; the three lists owned by this node
        /// are freed before the base cleanup.
        /// </summary>
        public override void Dispose()
        {
            if (!base.Disposed_)
            {
                this.InsertValues.Free();
                this.UpdateFields.Free();
                this.InsertColumns.Free();
                base.Dispose();
                base.Disposed_ = true;
            }
        }

        /// <summary>
        /// psql is passed through to ExpressionToField for every converted item. Each loop counts
        /// from 0 up to Count()-1, so with three items the indexes are 0, 1 and 2, and an empty
        /// list adds nothing.
        /// </summary>
        public void DoParse(TCustomSqlStatement psql)
        {
            // Any exception raised during conversion is caught below and ignored, so the lists
            // keep whatever fields were added before it.
            try
            {
                if (this._ndModificationOperation != null)
                {
                    switch (this._ndModificationOperation.int1)
                    {
                        case 1:
                        {
                            TLzCustomExpression expression;
                            TLz_List list = this._ndModificationOperation.list1;
                            int num = 0;
                            for (int i = list.Count() - 1; num <= i; num++)
                            {
                                // Each new field is owned by this node, keeps a link to its source
                                // expression in orignode, and copies the token that preceded that
                                // expression.
                                TLzField o = new TLzField(this);
                                expression = list[num] as TLzCustomExpression;
                                o.orignode = expression;
                                o.TokenBefore = (list[num] as TLzCustomExpression).TokenBefore;
                                // ExpressionToField fills the field from the expression before it
                                // is added to UpdateFields.
                                gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(psql, list[num] as TLzCustomExpression, o);
                                this.UpdateFields.Add(o);
                            }
                           break;
                        }
                        case 2:
                        {
                            TLz_ResTarget target;
                            TLz_List list2 = this._ndModificationOperation.list1;
                            int num2 = 0;
                            for (int j = list2.Count() - 1; num2 <= j; num2++)
                            {
                                // Each result target becomes a field: withas sets IsHasAs, a
                                // present name supplies FieldAlias from its source text, and the
                                // target's val is the expression converted.
                                TLzField o = new TLzField(this);
                                target = list2[num2] as TLz_ResTarget;
                                o.orignode = target;
                                o.TokenBefore = target.TokenBefore;
                                if (target != null)
                                {
                                    if (target.withas)
                                    {
                                        o.IsHasAs = true;
                                    }
                                    if (target.name != null)
                                    {
                                        o.FieldAlias = target.name.SourceCode;
                                    }
                                    gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(psql, target.val, o);
                                    this.InsertColumns.Add(o);
                                }
                            }
                            // The second pass reuses the same variables and repeats the same
                            // conversion, this time over list2 and into InsertValues.
                            list2 = this._ndModificationOperation.list2;
                            num2 = 0;
                            for (int k = list2.Count() - 1; num2 <= k; num2++)
                            {
                                TLzField o = new TLzField(this);
                                target = list2[num2] as TLz_ResTarget;
                                o.orignode = target;
                                o.TokenBefore = target.TokenBefore;
                                if (target != null)
                                {
                                    if (target.withas)
                                    {
                                        o.IsHasAs = true;
                                    }
                                    if (target.name != null)
                                    {
                                        o.FieldAlias = target.name.SourceCode;
                                    }
                                    gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(psql, target.val, o);
                                    this.InsertValues.Add(o);
                                }
                            }
                          break;
                        }
                    }
                }
            }
            catch (Exception )
            {
                
            }
        }

        /// <summary>
        /// Joins parts with DmChars in the same order that Iterate visits them. Nested text is
        /// passed to AdjustPos together with the length reported by GetPPLength plus one for the
        /// separator, so it is positioned relative to where it starts.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string str = this._stWhen.AsPrettyText + lzbasetype.DmChars + this._ndMatchCondition.token1.AsPrettyText;
            if (this._ndMatchCondition.token2 != null)
            {
                str = str + lzbasetype.DmChars + this._ndMatchCondition.token2.AsPrettyText;
            }
            if (this._ndMatchCondition.token3 != null)
            {
                str = str + lzbasetype.DmChars + this._ndMatchCondition.token3.AsPrettyText;
            }
            if (this._ndMatchCondition.node1 != null)
            {
                str = str + lzbasetype.DmChars + lzbasetype.AdjustPos(this._ndMatchCondition.node1.AsPrettyText, lzbasetype.GetPPLength(str) + 1);
            }
            str = str + lzbasetype.DmChars + this._stThen.AsPrettyText;
            if (this._ndModificationOperation != null)
            {
                // Because str2 starts empty, an int1 outside 1 to 3 still adds a line break and
                // two leading separators, with nothing after them.
                string str2 = "";
                switch (this._ndModificationOperation.int1)
                {
                    case 1:
                        str2 = this._ndModificationOperation.token1.AsPrettyText;
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token2.AsPrettyText;
                        str2 = str2 + lzbasetype.DmChars + lzbasetype.AdjustPos(this.UpdateFields.AsPrettyText, lzbasetype.GetPPLength(str2) + 1);
                        break;

                    case 2:
                        str2 = this._ndModificationOperation.token1.AsPrettyText;
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token2.AsPrettyText;
                        str2 = str2 + lzbasetype.DmChars + lzbasetype.AdjustPos(this.InsertColumns.AsPrettyText, lzbasetype.GetPPLength(str2) + 1);
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token3.AsPrettyText;
                        // For kind 2 the text breaks after token3, giving two lines: token1,
                        // token2, columns and token3, then token4, token5, values and token6.
                        str2 = lzbasetype.PPAddLinebreak(str2) + this._ndModificationOperation.token4.AsPrettyText;
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token5.AsPrettyText;
                        str2 = str2 + lzbasetype.DmChars + lzbasetype.AdjustPos(this.InsertValues.AsPrettyText, lzbasetype.GetPPLength(str2) + 1);
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token6.AsPrettyText;
                        break;

                    case 3:
                        str2 = this._ndModificationOperation.token1.AsPrettyText;
                        break;
                }
                // The operation starts on a new line after two DmChars, and AdjustPos with 2
                // shifts any later lines of it, such as the second line of kind 2, by the same
                // two.
                str = lzbasetype.PPAddLinebreak(str) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(str2, 2);
            }
            if (this._ndSignalStatement != null)
            {
                str = lzbasetype.PPAddLinebreak(str) + this._ndSignalStatement.AsPrettyText;
            }
            return str;
        }

        /// <summary>
        /// Uses the same layout and order as GetAsPrettyText, but with AsText for every part; a
        /// change to the clause's structure needs the same change in both methods.
        /// </summary>
        protected internal override string GetAsText()
        {
            string str = this._stWhen.AsText;
            str = str + lzbasetype.DmChars + this._ndMatchCondition.token1.AsText;
            if (this._ndMatchCondition.token2 != null)
            {
                str = str + lzbasetype.DmChars + this._ndMatchCondition.token2.AsText;
            }
            if (this._ndMatchCondition.token3 != null)
            {
                str = str + lzbasetype.DmChars + this._ndMatchCondition.token3.AsText;
            }
            if (this._ndMatchCondition.node1 != null)
            {
                str = str + lzbasetype.DmChars + lzbasetype.AdjustPos(this._ndMatchCondition.node1.AsText, lzbasetype.GetPPLength(str) + 1);
            }
            str = str + lzbasetype.DmChars + this._stThen.AsText;
            if (this._ndModificationOperation != null)
            {
                string str2 = "";
                switch (this._ndModificationOperation.int1)
                {
                    case 1:
                        str2 = this._ndModificationOperation.token1.AsText;
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token2.AsText;
                        str2 = str2 + lzbasetype.DmChars + lzbasetype.AdjustPos(this.UpdateFields.AsText, lzbasetype.GetPPLength(str2) + 1);
                        break;

                    case 2:
                        str2 = this._ndModificationOperation.token1.AsText;
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token2.AsText;
                        str2 = str2 + lzbasetype.DmChars + lzbasetype.AdjustPos(this.InsertColumns.AsText, lzbasetype.GetPPLength(str2) + 1);
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token3.AsText;
                        str2 = lzbasetype.PPAddLinebreak(str2) + this._ndModificationOperation.token4.AsText;
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token5.AsText;
                        str2 = str2 + lzbasetype.DmChars + lzbasetype.AdjustPos(this.InsertValues.AsText, lzbasetype.GetPPLength(str2) + 1);
                        str2 = str2 + lzbasetype.DmChars + this._ndModificationOperation.token6.AsText;
                        break;

                    case 3:
                        str2 = this._ndModificationOperation.token1.AsText;
                        break;
                }
                str = lzbasetype.PPAddLinebreak(str) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(str2, 2);
            }
            if (this._ndSignalStatement != null)
            {
                str = lzbasetype.PPAddLinebreak(str) + this._ndSignalStatement.AsText;
            }
            return str;
        }

        /// <summary>
        /// Visits parts in the order the text methods print them. When ContinueVisiting is false
        /// the whole node is skipped, including PreExecute.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth++;
                // The finally block always restores Depth, but an exception caught here stops the
                // visit before PostExecute is reached.
                try
                {
                    pVisitor.PreExecute(this);
                    this._stWhen.Iterate(pVisitor);
                    this._ndMatchCondition.token1.Iterate(pVisitor);
                    if (this._ndMatchCondition.token2 != null)
                    {
                        this._ndMatchCondition.token2.Iterate(pVisitor);
                    }
                    if (this._ndMatchCondition.token3 != null)
                    {
                        this._ndMatchCondition.token3.Iterate(pVisitor);
                    }
                    if (this._ndMatchCondition.node1 != null)
                    {
                        this._ndMatchCondition.node1.Iterate(pVisitor);
                    }
                    this._stThen.Iterate(pVisitor);
                    if (this._ndModificationOperation != null)
                    {
                        switch (this._ndModificationOperation.int1)
                        {
                            case 1:
                                this._ndModificationOperation.token1.Iterate(pVisitor);
                                this._ndModificationOperation.token2.Iterate(pVisitor);
                                this.UpdateFields.Iterate(pVisitor);
                                break;

                            case 2:
                                this._ndModificationOperation.token1.Iterate(pVisitor);
                                this._ndModificationOperation.token2.Iterate(pVisitor);
                                this.InsertColumns.Iterate(pVisitor);
                                this._ndModificationOperation.token3.Iterate(pVisitor);
                                this._ndModificationOperation.token4.Iterate(pVisitor);
                                this._ndModificationOperation.token5.Iterate(pVisitor);
                                this.InsertValues.Iterate(pVisitor);
                                this._ndModificationOperation.token6.Iterate(pVisitor);
                                break;

                            case 3:
                                this._ndModificationOperation.token1.Iterate(pVisitor);
                                break;
                        }
                    }
                    if (this._ndSignalStatement != null)
                    {
                        this._ndSignalStatement.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (Exception )
                {
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }

        /// <summary>
        /// Puts one line break and IndentLen spaces before each token that starts an operation
        /// line: token1 for every kind, plus token4 for kind 2, matching its two-line layout.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (this._ndModificationOperation != null)
            {
                switch (this._ndModificationOperation.int1)
                {
                    case 1:
                        this._ndModificationOperation.token1.pp_linebreakbefore = 1;
                        this._ndModificationOperation.token1.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
                        return;

                    case 2:
                        this._ndModificationOperation.token1.pp_linebreakbefore = 1;
                        this._ndModificationOperation.token1.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
                        this._ndModificationOperation.token4.pp_linebreakbefore = 1;
                        this._ndModificationOperation.token4.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
                        return;

                    case 3:
                        this._ndModificationOperation.token1.pp_linebreakbefore = 1;
                        this._ndModificationOperation.token1.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
                        return;
                }
            }
        }

        /// <summary>
        /// Hands each field list to ppv3 together with the token that starts its line: token1 for
        /// UpdateFields and InsertColumns, token4 for InsertValues. Kind 3 has no list.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (this._ndModificationOperation != null)
            {
                switch (this._ndModificationOperation.int1)
                {
                    case 1:
                        this.UpdateFields.ppv3(this, false, 0, 0, this._ndModificationOperation.token1, TLzOwnerLocation.elUnknown);
                        break;

                    case 2:
                        this.InsertColumns.ppv3(this, false, 0, 0, this._ndModificationOperation.token1, TLzOwnerLocation.elUnknown);
                        this.InsertValues.ppv3(this, false, 0, 0, this._ndModificationOperation.token4, TLzOwnerLocation.elUnknown);
                        break;
                }
            }
            if (this._ndSignalStatement != null)
            {
                // The signal statement is formatted with true and an indent of IndentLen, and
                // without a leading token.
                this._ndSignalStatement.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
            }
        }

        /// <summary>
        /// Makes sure db2sqlstatement's static constructor has run before this type is used.
        /// </summary>
        static TLz_Db2MergeWhenClauseItem()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        /// <summary>
        /// Records this node's type handle and parent class reference, and its override builds a
        /// new TLz_Db2MergeWhenClauseItem for the given owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class ajm : TLz_Node.vp
        {
            public static TLz_Db2MergeWhenClauseItem.ajm ikm;
            public ajm()
            {
                base.FInstanceTypeHandle = typeof(TLz_Db2MergeWhenClauseItem).TypeHandle;
                base.FClassParent = TLz_Node.vp.hww;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj2 = new TLz_Db2MergeWhenClauseItem(AOwner);
                return obj2;
            }

            /// <summary>
            /// Stores the single instance in ikm, then forces the outer class's static constructor
            /// to run.
            /// </summary>
            static ajm()
            {
                TLz_Db2MergeWhenClauseItem.ajm.ikm = new TLz_Db2MergeWhenClauseItem.ajm();
                RuntimeHelpers.RunClassConstructor(typeof(TLz_Db2MergeWhenClauseItem).TypeHandle);
            }
        }
    }
}
