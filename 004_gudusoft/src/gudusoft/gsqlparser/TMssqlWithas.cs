/*
 * Represents a statement built from the first two raw tokens of its root, an expression node and
 * an optional nested select. DoParseStatement takes the expression from the root and wraps the
 * root's select subtree in a new TSelectSqlStatement that this object owns. BuildSql, p3_subnode,
 * Iterate and the TMssqlWithasPP printer then read expr, selectstmt and RawTokens[0] and [1].
 * clear and Dispose free the owned select, while expr is only dropped.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlWithas : TCustomSqlStatement
    {
        /// <summary>
        /// Set from the root's _expr by DoParseStatement; clear only drops the reference and never
        /// frees it.
        /// </summary>
        public TLz_Node expr;
        /// <summary>
        /// Created and owned here when the root has a select subtree, and null otherwise.
        /// </summary>
        public TSelectSqlStatement selectstmt;

        static TMssqlWithas()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Builds RawTokens[0], the expression passed through AdjustPos with 5, then RawTokens[1],
        /// separated by DmChars. A select adds return_code, two DmChars and its text through
        /// AdjustPos with 2. This needs a non-null expr and at least two raw tokens.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlWithas root = (_TMssqlWithas) this.Root;
            this.FSqlDesc = root.RawTokens[0].AsText + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(this.expr.AsText, 5) + gudusoft.gsqlparser.Units.lzbasetype.DmChars + root.RawTokens[1].AsText;
            if (this.selectstmt != null)
            {
                this.FSqlDesc = this.FSqlDesc + gudusoft.gsqlparser.Units.lzbasetype.return_code + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.lzbasetype.DmChars + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(this.selectstmt.AsText, 2);
            }
        }

        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TMssqlWithasPP(this);
            }
        }

        /// <summary>
        /// Frees and nulls the owned select. expr is only un-referenced because it came from the
        /// root.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            if (this.selectstmt != null)
            {
                this.selectstmt.Free();
                this.selectstmt = null;
            }
            this.expr = null;
        }

        /// <summary>
        /// Passes this statement and RawTokens[0] to the expression's ppv3, and gFmtOpt.IndentLen
        /// to the select's. expr must already be set.
        /// </summary>
        protected internal override void p3_subnode()
        {
            this.expr.ppv3(this, false, 0, 0, ((_TMssqlWithas) this.Root).RawTokens[0], TLzOwnerLocation.elUnknown);
            if (this.selectstmt != null)
            {
                this.selectstmt.ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0);
            }
        }

        public TMssqlWithas([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMssqlWithas;
            this.expr = null;
            this.selectstmt = null;
        }

        /// <summary>
        /// Frees the owned select before the base dispose. Disposed_ stops a second call from
        /// freeing it again.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                if (this.selectstmt != null)
                {
                    this.selectstmt.Free();
                }
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// The nested select uses the Mssql vendor, shares the root's select subtree, and takes
        /// this statement's OnTableToken and OnFieldToken handlers. Its IsParsed is set only when
        /// its own parse returns 0, but this method returns 0 either way.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int num = -1;
            base.DoParseStatement(pSql);
            if ((this.Root != null) && (this.Root.Nodetype == TNodeTag.T_MssqlWithas))
            {
                try
                {
                    _TMssqlWithas root = (_TMssqlWithas) this.Root;
                    this.expr = root._expr;
                    if (root._selectstmt != null)
                    {
                        this.selectstmt = new TSelectSqlStatement(TDbVendor.DbVMssql);
                        this.selectstmt.Root = root._selectstmt;
                        this.selectstmt.OnTableToken = this.OnTableToken;
                        this.selectstmt.OnFieldToken = this.OnFieldToken;
                        if (this.selectstmt.DoParseStatement(this) == 0)
                        {
                            this.selectstmt.IsParsed = true;
                        }
                    }
                    num = 0;
                }
                catch (Exception)
                {
                }
            }
            return num;
        }

        /// <summary>
        /// Visits RawTokens[0], expr, the select if present, then RawTokens[1]. A swallowed
        /// exception skips PostExecute, while the finally block restores Depth.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth++;
                try
                {
                    pVisitor.PreExecute(this);
                    _TMssqlWithas root = (_TMssqlWithas) this.Root;
                    root.RawTokens[0].Iterate(pVisitor);
                    this.expr.Iterate(pVisitor);
                    if (this.selectstmt != null)
                    {
                        this.selectstmt.Iterate(pVisitor);
                    }
                    root.RawTokens[1].Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (Exception)
                {
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }

        [ComVisible(false), CLSCompliant(false)]
        public class TMssqlWithasMeta : TCustomSqlStatement.vo
        {
            public static TMssqlWithas.TMssqlWithasMeta Instance;

            public TMssqlWithasMeta()
            {
                this.FInstanceTypeHandle = typeof(TMssqlWithas).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            /// <summary>
            /// Creating Instance and running TMssqlWithas' class constructor also runs the
            /// mssqlsqlstatement unit setup.
            /// </summary>
            static TMssqlWithasMeta()
            {
                Instance = new TMssqlWithas.TMssqlWithasMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlWithas).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                return new TMssqlWithas(pDbVendor);
            }
        }
    }
}
