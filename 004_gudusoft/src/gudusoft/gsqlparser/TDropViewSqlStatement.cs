/*
 * Holds a DROP VIEW statement. DoParseStatement copies the view name, its name node and the
 * cascade flag from the parsed tree in Root. BuildSql rebuilds a lowercase description from those
 * copies, and Iterate walks the tree's tokens for a visitor. BuildSql and GetName describe the
 * statement only after a successful parse.
 */
using System;
using System.ComponentModel;

namespace gudusoft.gsqlparser
{
    internal class TDropViewSqlStatement : TCustomSqlStatement
    {
        internal bool FIsCascade;
        internal string FViewName;
        /// <summary>
        /// The name node taken from the tree by DoParseStatement. It is reset to null by clear, and
        /// GetName reads its text.
        /// </summary>
        protected internal TLz_Attr qv_name;

        public TDropViewSqlStatement(TDbVendor pDbVendor = TDbVendor.DbVGeneric) : base(pDbVendor)
        {
            Nodetype = TNodeTag.T_DropViewStmt;
            SqlStatementType = TSqlStatementType.sstDropView;
            IsCascade = false;
            ViewName = "";
        }

        [Browsable(false)]
        public bool IsCascade
        {
            get { return FIsCascade; }
            set { SetIsCascade(value); }
        }

        [Browsable(false)]
        public string ViewName
        {
            get { return FViewName; }
            set { SetViewName(value); }
        }

        internal void SetIsCascade(bool value)
        {
            FIsCascade = value;
        }

        internal void SetViewName(string value)
        {
            FViewName = value;
        }

        protected internal override void BuildSql()
        {
            // Example: ViewName "v1" with IsCascade true gives "drop view v1 cascade constraints".
            // Without the flag it gives "drop view v1".
            FSqlDesc = "drop view " + ViewName;
            if (IsCascade)
                FSqlDesc += " cascade constraints";
        }

        protected internal override void clear()
        {
            // Dropped before the base reset, so no reference to the old tree's name node outlives
            // a clear.
            qv_name = null;
            base.clear();
        }

        protected internal override void CreatePP()
        {
            if (fPP == null)
                fPP = new TDropViewSqlStatementPP(this);
        }

        protected internal override string GetName()
        {
            return qv_name.AsText;
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // Returns -1 unless Root is a drop-view node and the copy finishes without an
            // exception. A swallowed exception also yields -1, possibly after ViewName was already
            // changed.
            int result = -1;
            if (Root != null && Root.Nodetype == TNodeTag.T_DropViewStmt)
            {
                try
                {
                    var node = Root as TLz_DropViewSqlStatement;
                    ViewName = node.qv_name.AsText;
                    qv_name = node.qv_name;
                    IsCascade = node.IsCascade;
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

            var node = Root as TLz_DropViewSqlStatement;
            // Depth is raised before visiting and lowered in finally. This keeps it balanced even
            // when a child throws and the exception is swallowed.
            pVisitor.Depth = pVisitor.Depth + 1;
            try
            {
                pVisitor.PreExecute(this);
                node.RawTokens[0].Iterate(pVisitor);
                node.RawTokens[1].Iterate(pVisitor);
                node.qv_name.Iterate(pVisitor);
                // The cascade form has two trailing tokens (2 and 3), where the drop-index force
                // form has one. Both are visited only when the tree's flag is set.
                if (node.IsCascade)
                {
                    node.RawTokens[2].Iterate(pVisitor);
                    node.RawTokens[3].Iterate(pVisitor);
                }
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
