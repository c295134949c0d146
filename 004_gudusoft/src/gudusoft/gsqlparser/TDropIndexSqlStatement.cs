/*
 * Holds a DROP INDEX statement. DoParseStatement copies the index name, its name node and the
 * force flag out of the parsed tree in Root. BuildSql rebuilds a lowercase description from those
 * copies, and Iterate walks the tree's tokens for a visitor. BuildSql and GetName reflect the
 * statement only after a successful parse has filled the copies.
 */
using System;
using System.ComponentModel;

namespace gudusoft.gsqlparser
{
    internal class TDropIndexSqlStatement : TCustomSqlStatement
    {
        internal bool FWithForce;
        internal string FIndexName;
        /// <summary>
        /// The name node taken from the tree by DoParseStatement. It is reset to null by clear, and
        /// GetName reads its text.
        /// </summary>
        protected internal TLz_Attr qi_name;

        public TDropIndexSqlStatement(TDbVendor pDbVendor = TDbVendor.DbVGeneric) : base(pDbVendor)
        {
            Nodetype = TNodeTag.T_DropIndexStmt;
            SqlStatementType = TSqlStatementType.sstDropIndex;
            WithForce = false;
            IndexName = "";
        }

        [Browsable(false)]
        public bool WithForce
        {
            get { return FWithForce; }
            set { SetWithForce(value); }
        }

        [Browsable(false)]
        public string IndexName
        {
            get { return FIndexName; }
            set { SetIndexName(value); }
        }

        internal void SetIndexName(string value)
        {
            FIndexName = value;
        }

        internal void SetWithForce(bool value)
        {
            FWithForce = value;
        }

        protected internal override void BuildSql()
        {
            // Example: IndexName "ix1" with WithForce true gives "drop index ix1 force". With an
            // empty name the result is "drop index ".
            FSqlDesc = "drop index " + IndexName;
            if (WithForce)
                FSqlDesc += " force";
        }

        protected internal override void clear()
        {
            // Dropped before the base reset, so no reference to the old tree's name node outlives
            // a clear.
            qi_name = null;
            base.clear();
        }

        protected internal override void CreatePP()
        {
            if (fPP == null)
                fPP = new TDropIndexSqlStatementPP(this);
        }

        protected internal override string GetName()
        {
            return qi_name.AsText;
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // Returns -1 unless Root is a drop-index node and all three values are copied without
            // an exception. A swallowed exception also yields -1, possibly after IndexName was
            // already updated.
            int result = -1;
            if (Root != null && Root.Nodetype == TNodeTag.T_DropIndexStmt)
            {
                try
                {
                    var node = Root as TLz_DropIndexSqlStatement;
                    IndexName = node.qi_name.AsText;
                    qi_name = node.qi_name;
                    WithForce = node.WithForce;
                    result = 0;
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (!pVisitor.ContinueVisiting)
                return;

            var node = Root as TLz_DropIndexSqlStatement;
            // Depth is raised here and lowered in finally, so it returns to its old value even
            // when a child throws and the exception is swallowed.
            pVisitor.Depth = pVisitor.Depth + 1;
            try
            {
                pVisitor.PreExecute(this);
                // Tokens 0 and 1 precede the name. Token 2 follows it only when the tree's own
                // force flag is set, matching the description's order.
                node.RawTokens[0].Iterate(pVisitor);
                node.RawTokens[1].Iterate(pVisitor);
                node.qi_name.Iterate(pVisitor);
                if (node.WithForce)
                    node.RawTokens[2].Iterate(pVisitor);
                pVisitor.PostExecute(this);
            }
            catch (Exception)
            {
            }
            finally
            {
                pVisitor.Depth = pVisitor.Depth - 1;
            }
        }
    }
}
