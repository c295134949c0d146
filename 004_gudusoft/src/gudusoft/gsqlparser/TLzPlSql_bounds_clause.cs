/*
 * Parse-tree node for the bounds part used by TLzPlsql_ForallStmt, in one of three forms chosen by
 * which tokens are set. The first is an indices form (_stIndices, _stOf, _stCollection, with an
 * optional _stBetween lower _stAnd upper range). The second is a values form (_stValues, _stOf,
 * _stCollection). The third is a plain lower, double-dot, upper range. Plain text, pretty text,
 * layout (p3_subnode) and visiting all test _stIndices first, then _stValues, and otherwise fall
 * to the range form, so a change to one form must be made in all four. DoParse parses the two
 * bound expressions when present.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;

    [TUnitName("gudusoft.gsqlparser.plsqlstatement")]

    internal class TLzPlSql_bounds_clause : TLzPlsql_Node
    {
        /// <summary>
        /// Bound expressions. The range form and the BETWEEN sub-form of the indices form read
        /// them; the values form never does.
        /// </summary>
        public TLz_Node _ndLowerBound;
        public TLz_Node _ndHigherBound;
        /// <summary>
        /// _stDoubleDot is read only in the range form, and is joined with no separator.
        /// </summary>
        public TSourceToken _stDoubleDot;
        public TSourceToken _stIndices;
        public TSourceToken _stOf;
        public TSourceToken _stCollection;
        public TSourceToken _stBetween;
        public TSourceToken _stAnd;
        public TSourceToken _stValues;

        protected internal override string GetAsText()
        {
            string text = "";
            // Indices form. Example: tokens indices, of, coll, between, 1, and, 10 are joined with
            // the DmChars separator; without _stBetween the text stops after coll.
            if (this._stIndices != null)
            {
                text = this._stIndices.AsText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stOf.AsText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stCollection.AsText;
                if (this._stBetween != null)
                {
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stBetween.AsText;
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndLowerBound.AsText;
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stAnd.AsText;
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndHigherBound.AsText;
                }
                return text;
            }
            // Values form: values, of, coll joined by the separator, with no bounds.
            if (this._stValues != null)
            {
                text = this._stValues.AsText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stOf.AsText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stCollection.AsText;
                return text;
            }
            // Range form: parts are concatenated with no separator, so lower 1, the double-dot
            // token and upper 10 give 1..10.
            text = this._ndLowerBound.AsText;
            text = text + this._stDoubleDot.AsText;
            text = text + this._ndHigherBound.AsText;
            return text;
        }

        protected internal override int DoParse(TCustomSqlStatement psql)
        {
            // Base parse runs first. The bounds are then parsed only when _ndLowerBound is set,
            // and _ndHigherBound is used unchecked, so both must be set together. Both are cast
            // with as to TLzCustomExpression, so a bound of any other type would leave a null to
            // call doParse on.
            int result = base.DoParse(psql);
            if (this._ndLowerBound != null)
            {
                ((this._ndLowerBound as object) as TLzCustomExpression).doParse(psql, TLzOwnerLocation.elUnknown, true, null);
                ((this._ndHigherBound as object) as TLzCustomExpression).doParse(psql, TLzOwnerLocation.elUnknown, true, null);
            }
            return result;
        }

        /// <summary>
        /// Clears nothing and reports 0; tokens and bound nodes stay attached.
        /// TLzPlsql_ForallStmt.DoClear calls this.
        /// </summary>
        protected internal override int DoClear()
        {
            return 0;
        }

        /// <summary>
        /// Mirrors GetAsText branch for branch, using each part's pretty text; the range form again
        /// has no separators.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string text = "";
            if (this._stIndices != null)
            {
                text = this._stIndices.AsPrettyText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stOf.AsPrettyText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stCollection.AsPrettyText;
                if (this._stBetween != null)
                {
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stBetween.AsPrettyText;
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndLowerBound.AsPrettyText;
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stAnd.AsPrettyText;
                    text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._ndHigherBound.AsPrettyText;
                }
                return text;
            }
            if (this._stValues != null)
            {
                text = this._stValues.AsPrettyText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stOf.AsPrettyText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stCollection.AsPrettyText;
                return text;
            }
            text = this._ndLowerBound.AsPrettyText;
            text = text + this._stDoubleDot.AsPrettyText;
            text = text + this._ndHigherBound.AsPrettyText;
            return text;
        }

        protected internal override void p3_subnode()
        {
            // Indices form: bounds are laid out only under BETWEEN, each getting _stIndices as its
            // token argument to ppv3. Without BETWEEN nothing is laid out.
            if (this._stIndices != null)
            {
                if (this._stBetween != null)
                {
                    this._ndLowerBound.ppv3(this, false, 0, 0, this._stIndices, TLzOwnerLocation.elUnknown);
                    this._ndHigherBound.ppv3(this, false, 0, 0, this._stIndices, TLzOwnerLocation.elUnknown);
                }
            }
            else if (this._stValues == null)
            {
                this._ndLowerBound.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
                this._ndHigherBound.ppv3(this, false, 0, 0, this._ndLowerBound.StartToken, TLzOwnerLocation.elUnknown);
            }
        }

        public TLzPlSql_bounds_clause(TLzComponent AOwner) : base(AOwner)
        {
            // Tags the node so tag-based checks see it as a bounds clause.
            this.Nodetype = TNodeTag.T_PlSql_bounds_clause;
        }

        public override void Dispose()
        {
            // Disposed_ makes a repeated Dispose call do nothing after the first.
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Visiting stops here once the visitor has turned ContinueVisiting off. Otherwise
            // Depth is raised for this node and restored in finally, even when a child throws.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        // PreExecute fires before the children and PostExecute after them;
                        // children follow the same branch order and sequence as the text.
                        pVisitor.PreExecute(this);
                        if (this._stIndices != null)
                        {
                            this._stIndices.Iterate(pVisitor);
                            this._stOf.Iterate(pVisitor);
                            this._stCollection.Iterate(pVisitor);
                            if (this._stBetween != null)
                            {
                                this._stBetween.Iterate(pVisitor);
                                this._ndLowerBound.Iterate(pVisitor);
                                this._stAnd.Iterate(pVisitor);
                                this._ndHigherBound.Iterate(pVisitor);
                            }
                        }
                        else if (this._stValues != null)
                        {
                            this._stValues.Iterate(pVisitor);
                            this._stOf.Iterate(pVisitor);
                            this._stCollection.Iterate(pVisitor);
                        }
                        else
                        {
                            this._ndLowerBound.Iterate(pVisitor);
                            this._stDoubleDot.Iterate(pVisitor);
                            this._ndHigherBound.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        // Any failure while visiting is replaced by a new exception whose message
                        // is the class name plus " Iterate". CurrentException holds the original
                        // only while that message is built, and the original is not attached to
                        // the new exception.
                        Borland.Delphi.Units.System.CurrentException = exception;
                        Exception raised = new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as Meta) + " Iterate");
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw raised;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        static TLzPlSql_bounds_clause()
        {
            // Forces the plsqlstatement unit's class constructor to run first.
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Records this type's handle with TLzPlsql_NodeClass.Instance as parent; its factory
        /// override builds a node for the given owner.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]

        public class Meta : TLzPlsql_Node.TLzPlsql_NodeClass
        {
            public static Meta Instance;

            public Meta()
            {
                this.FInstanceTypeHandle = typeof(TLzPlSql_bounds_clause).TypeHandle;
                this.FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new TLzPlSql_bounds_clause(AOwner);
                return instance;
            }

            static Meta()
            {
                Instance = new Meta();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlSql_bounds_clause).TypeHandle);
            }
        }
    }
}
