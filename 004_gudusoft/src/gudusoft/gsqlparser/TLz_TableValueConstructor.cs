/*
 * Represents a parenthesised VALUES table constructor. DoParse turns the raw
 * row_value_expression_list of TLz_RowValueExpressionListNode entries into MultiValues, one
 * TLzFieldList per row with a TLzField per TLz_ResTarget, copying each row's parenthesis and
 * separator tokens. GetAsText, Iterate, p3_subnode, p3_linebreak and Dispose then work only on
 * MultiValues, so they see no rows until DoParse has run. DoParse appends rows and does not clear
 * them, so a second call adds every row again.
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

    [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    internal class TLz_TableValueConstructor : TLz_Node
    {
        /// <summary>
        /// _stLparen, _stValues and _stRparen are used without null checks in GetAsText and
        /// Iterate.
        /// </summary>
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        public TSourceToken _stValues;
        /// <summary>
        /// Raw rows from the parser; DoParse is the only reader.
        /// </summary>
        public TLz_List row_value_expression_list;
        /// <summary>
        /// Created in the constructor and owned by this node: Dispose frees every TLzFieldList in
        /// it.
        /// </summary>
        public TLz_List MultiValues;
        /// <summary>
        /// Always rebuilds the text and ignores FAsText. Two rows of two fields give
        /// "(VALUES(1,2),(3,4))" plus whatever spacing each token's AsText carries.
        /// </summary>
        protected internal override string GetAsText()
        {
            string result;
            int i;
            int limit;
            string exprstr;
            int i1;
            int limit1;
            result = _stLparen.AsText;
            result = result + _stValues.AsText;
            limit =  ((TLz_List)(MultiValues)).Count() - 1;
            i =  0;
            if (limit >= i)
            {
                limit = limit + 1;
                do
                {
                    TLzFieldList fl = (TLzFieldList)MultiValues[i];
                    // A row uses its own "(" token when it has one; otherwise a literal "(" is
                    // added, except for DB2, where a row without parentheses is written bare.
                    if (fl._stLparen != null)
                    {
                        result = result + fl._stLparen.AsText;
                    }
                    else if (DBVendor != TDbVendor.DbVDB2)
                    {
                        result = result + "(";
                    }

                    exprstr =  "";
                    limit1 =  fl.Count() - 1;
                    i1 =  0;
                    if (limit1 >= i1)
                    {
                        limit1 = limit1 + 1;
                        do
                        {
                            // Fields are joined with a literal comma, not with their source
                            // separators.
                            exprstr = exprstr + fl[i1].AsText;
                            if (i1 != fl.Count() - 1)
                            {
                                exprstr = exprstr + ",";
                            }

                            i1 = i1 + 1;
                        } while (i1 != limit1);
                    }

                    result = result + exprstr;
                    // The closing side follows the same rule as the opening: the row's own token,
                    // else ")" except for DB2.
                    if (fl._stRparen != null)
                    {
                        result = result + fl._stRparen.AsText;
                    }
                    else if (DBVendor != TDbVendor.DbVDB2)
                    {
                        result = result + ")";
                    }

                    // Rows are separated by a literal comma, with none after the last row.
                    if (i != MultiValues.Count() - 1)
                    {
                        result = result + ",";
                    }

                    i = i + 1;
                } while (i != limit);
            }

            result = result + _stRparen.AsText;
            return result;
        }

        /// <summary>
        /// Each row is passed to ppv3 with no reference token and owner location
        /// elTableValueConstructor.
        /// </summary>
        protected internal override void p3_subnode()
        {
            int i;
            int limit;
            limit =  ((TLz_List)(MultiValues)).Count() - 1;
            i =  0;
            if (limit >= i)
            {
                limit = limit + 1;
                do
                {
                    TLzFieldList fl = (TLzFieldList)MultiValues[i];
                    fl.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elTableValueConstructor);
                    i = i + 1;
                } while (i != limit);
            }
        }

        /// <summary>
        /// Starts every row after the first on a new line and sets its leading spaces to the offset
        /// of the first row's "(", so the rows line up under one another.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            int i;
            int limit;
            limit =  ((TLz_List)(MultiValues)).Count() - 1;
            i =  0;
            if (limit >= i)
            {
                limit = limit + 1;
                do
                {
                    TLzFieldList fl = (TLzFieldList)MultiValues[i];
                    // The first row is left where it is and serves as the alignment anchor.
                    if (i != 0)
                    {
                        // A row without its own "(" token gets no line break.
                        if (fl._stLparen != null)
                        {
                            fl._stLparen.pp_linebreakbefore = 1;
                            fl._stLparen.pp_spacebefore =
                                p3_TokenOffset(((TLzFieldList)MultiValues[0])._stLparen, true);
                        }
                    }

                    i = i + 1;
                } while (i != limit);
            }
        }

        /// <summary>
        /// Adds nothing of its own; only the base alignment runs.
        /// </summary>
        protected internal override void p3_align()
        {
            base.p3_align();
        }

        /// <summary>
        /// MultiValues is created here with this node as owner; row_value_expression_list stays
        /// null until something assigns it.
        /// </summary>
        public TLz_TableValueConstructor(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_TableValueConstructor;
            MultiValues = new TLz_List(this);
        }

        /// <summary>
        /// Frees each row, then empties the list; the Disposed_ flag makes later calls no-ops.
        /// </summary>
        override public void Dispose()
        {
            int i;
            int limit;
            if (Disposed_)
            {}
            else
            {
                limit =  ((TLz_List)(this.MultiValues)).Count() - 1;
                i =  0;
                if (limit >= i)
                {
                    limit = limit + 1;
                    do
                    {
                        TObjectHelper.Free(MultiValues[i]);
                        i = i + 1;
                    } while (i != limit);
                }

                MultiValues.Clear();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// For each raw row it builds a TLzFieldList, fills it with fields, copies the row's tokens
        /// and appends it to MultiValues.
        /// </summary>
        public void DoParse(object pSql, object sender)
        {
            int i;
            int limit;
            int limit2;
            int j;
            limit =  ((TLz_List)(this.row_value_expression_list)).Count() - 1;
            i =  0;
            if (limit >= i)
            {
                limit = limit + 1;
                do
                {
                    TLzFieldList fl = new TLzFieldList(false);
                    limit2 =  ((TLz_RowValueExpressionListNode)(row_value_expression_list[i])).RowValueExpressionList
                                .Count() -
                            1;
                    j =  0;
                    if (limit2 >= j)
                    {
                        limit2 = limit2 + 1;
                        do
                        {
                            // The field is created before the type check, but it is added to the
                            // row only when the entry is a TLz_ResTarget.
                            TLzField f = new TLzField(this);
                            TLz_ResTarget res =
                                ((TLz_RowValueExpressionListNode)(this.row_value_expression_list[i]))
                                .RowValueExpressionList[j] as TLz_ResTarget;
                            // orignode keeps a link from the field back to the parse node it came
                            // from.
                            f.orignode = res;
                            if (res != null)
                            {
                                // The entry's TokenBefore is kept on the field.
                                f.TokenBefore = res.TokenBefore;
                                // An explicit AS becomes IsHasAs, and an alias name is copied as
                                // source text into FieldAlias.
                                if (res.withas)
                                {
                                    f.IsHasAs = true;
                                }

                                if (res.name != null)
                                {
                                    f.FieldAlias = res.name.SourceCode;
                                }

                                // Fills the field from the target's value expression, with the
                                // statement as context.
                                gudusoft.gsqlparser.Units.sqlstatement.ExpressionToField(pSql as TCustomSqlStatement,
                                    res.val, f);
                                fl.Add(f);
                            }

                            j = j + 1;
                        } while (j != limit2);
                    }

                    // Only for Oracle: when the row list has exactly one raw token, that token is
                    // stored as the row's _stComma.
                    if ((pSql as TCustomSqlStatement).DBVendor == TDbVendor.DbVOracle)
                    {
                        if (((TLz_RowValueExpressionListNode)row_value_expression_list[i])
                                .RowValueExpressionList
                                .RawTokens.Count() ==
                            1)
                        {
                            fl._stComma = ((TLz_RowValueExpressionListNode)row_value_expression_list[i])
                                .RowValueExpressionList
                                .RawTokens[0];
                        }
                    }

                    // The row's TokenBefore is what Iterate visits as the separator before this
                    // row.
                    fl.TokenBefore = ((TLz_RowValueExpressionListNode)row_value_expression_list[i]).TokenBefore;
                    fl._stLparen = ((TLz_RowValueExpressionListNode)row_value_expression_list[i])._stLparen;
                    fl._stRparen = ((TLz_RowValueExpressionListNode)row_value_expression_list[i])._stRparen;
                    MultiValues.Add(fl);
                    i = i + 1;
                } while (i != limit);
            }
        }

        /// <summary>
        /// Visits the outer "(", the VALUES token, then each row's own parentheses around its
        /// fields, then the next row's TokenBefore, and finally ")". Unlike the clause nodes, it
        /// does not check ContinueVisiting, call PreExecute or PostExecute, or change Depth.
        /// </summary>
        override public void Iterate(TLzVisitorAbs pVisitor)
        {
            int i;
            int limit;
            _stLparen.Iterate(pVisitor);
            _stValues.Iterate(pVisitor);
            limit =  MultiValues.Count() - 1;
            i =  0;
            if (limit >= i)
            {
                limit = limit + 1;
                do
                {
                    TLzFieldList fl = (TLzFieldList)MultiValues[i];
                    if (fl._stLparen != null)
                    {
                        fl._stLparen.Iterate(pVisitor);
                    }

                    fl.Iterate(pVisitor);
                    if (fl._stRparen != null)
                    {
                        fl._stRparen.Iterate(pVisitor);
                    }

                    // The separator is stored on the following row, so it is read one row ahead,
                    // and the last row has none.
                    if (i != MultiValues.Count() - 1)
                    {
                        ((TLzFieldList)MultiValues[i + 1]).TokenBefore.Iterate(pVisitor);
                    }

                    i = i + 1;
                } while (i != limit);
            }

            _stRparen.Iterate(pVisitor);
        }

        /// <summary>
        /// Forces the static constructor of the u_parsenodes unit type to run before this type is
        /// used.
        /// </summary>
        static TLz_TableValueConstructor()
        {
            RuntimeHelpers
                .RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
        }

        /// <summary>
        /// Class-reference object whose __n44d8890f883820620ec58307 override creates a
        /// TLz_TableValueConstructor for a given owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TLz_Node.vp
        {
            public static MetaClass Instance;
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TLz_TableValueConstructor).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }

            static MetaClass()
            {
                Instance = new TLz_TableValueConstructor.MetaClass();
                RuntimeHelpers
                    .RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_TableValueConstructor).TypeHandle);
            }

            override public object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                object p =  new TLz_TableValueConstructor(AOwner);
                result = p;
                return result;
            }
        }
    }
}
