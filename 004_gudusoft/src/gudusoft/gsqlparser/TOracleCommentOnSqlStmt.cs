/*
 * Models an Oracle COMMENT ON statement over a parsed tree held in Root. BuildSql and
 * GetAsPrettyText rebuild its text by walking the same keyword chain, and Iterate visits the same
 * tokens in the same order. DoParseStatement copies the comment text and object kind and resolves
 * the object's name node. Every method first checks HasCommentRoot and does nothing useful without
 * a matching tree.
 */
using System;

namespace gudusoft.gsqlparser
{
    internal class TOracleCommentOnSqlStmt : TCustomOracleSqlStmt
    {
        /// <summary>
        /// Set by DoParseStatement to the table, column or materialized view name node. Operator,
        /// index type and mining model names leave it as it was.
        /// </summary>
        public TLz_Attr objectName;
        public string messageText;
        public TDBObjType dbObjType;

        public TOracleCommentOnSqlStmt(TDbVendor pDbVendor = TDbVendor.DbVOracle) : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstOracleComment;
        }

        /// <summary>
        /// True only when a tree exists and its tag is the comment-on kind. Each method checks this
        /// before casting Root.
        /// </summary>
        private bool HasCommentRoot
        {
            get { return Root != null && Root.Nodetype == TNodeTag.T_OracleCommentOnSqlStmt; }
        }

        protected internal override void BuildSql()
        {
            // Reset first so that a missing tree leaves an empty description rather than the
            // previous one.
            FSqlDesc = "";
            if (!HasCommentRoot)
                return;

            var node = Root as _TOracleCommentOnSqlStmt;
            string text = node._stComment.AsText;
            text = text + Units.lzbasetype.DmChars + node._stOn.AsText;
            // Only the first non-null object keyword in this chain is emitted, giving one object
            // clause between _stOn and _stIs. Example: with _stTable set, the text is _stComment,
            // _stOn, _stTable, _ndTablename, _stIs and _stContent, joined by DmChars.
            if (node._stTable != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stTable.AsText;
                text = text + Units.lzbasetype.DmChars + node._ndTablename.AsText;
            }
            else if (node._stColumn != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stColumn.AsText;
                text = text + Units.lzbasetype.DmChars + node._ndColumnname.AsText;
            }
            else if (node._stOperator != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stOperator.AsText;
                text = text + Units.lzbasetype.DmChars + node._ndOperator.AsText;
            }
            else if (node._stIndextype != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stIndextype.AsText;
                text = text + Units.lzbasetype.DmChars + node._ndIndextype.AsText;
            }
            else if (node._stMaterialized != null)
            {
                // The materialized view and mining model forms each add two keyword tokens before
                // the name, while the others add one.
                text = text + Units.lzbasetype.DmChars + node._stMaterialized.AsText;
                text = text + Units.lzbasetype.DmChars + node._stView.AsText;
                text = text + Units.lzbasetype.DmChars + node._ndMaterializedView.AsText;
            }
            else if (node._stMining != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stMining.AsText;
                text = text + Units.lzbasetype.DmChars + node._stModel.AsText;
                text = text + Units.lzbasetype.DmChars + node._ndModel.AsText;
            }
            // Appended whichever branch matched. If none matched, the text runs straight from
            // _stOn to _stIs.
            text = text + Units.lzbasetype.DmChars + node._stIs.AsText;
            text = text + Units.lzbasetype.DmChars + node._stContent.AsText;
            FSqlDesc = text;
        }

        protected internal override void clear()
        {
            // Only the base state is reset. objectName, messageText and dbObjType keep their
            // values.
            base.clear();
        }

        /// <summary>
        /// Mirrors BuildSql token for token but uses AsPrettyText. The two chains must be edited
        /// together to keep their clauses in step.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            if (!HasCommentRoot)
                return "";

            var node = Root as _TOracleCommentOnSqlStmt;
            string text = node._stComment.AsPrettyText;
            text = text + Units.lzbasetype.DmChars + node._stOn.AsPrettyText;
            if (node._stTable != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stTable.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._ndTablename.AsPrettyText;
            }
            else if (node._stColumn != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stColumn.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._ndColumnname.AsPrettyText;
            }
            else if (node._stOperator != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stOperator.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._ndOperator.AsPrettyText;
            }
            else if (node._stIndextype != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stIndextype.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._ndIndextype.AsPrettyText;
            }
            else if (node._stMaterialized != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stMaterialized.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._stView.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._ndMaterializedView.AsPrettyText;
            }
            else if (node._stMining != null)
            {
                text = text + Units.lzbasetype.DmChars + node._stMining.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._stModel.AsPrettyText;
                text = text + Units.lzbasetype.DmChars + node._ndModel.AsPrettyText;
            }
            text = text + Units.lzbasetype.DmChars + node._stIs.AsPrettyText;
            text = text + Units.lzbasetype.DmChars + node._stContent.AsPrettyText;
            return text;
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;
            if (HasCommentRoot)
            {
                try
                {
                    var node = Root as _TOracleCommentOnSqlStmt;
                    // messageText holds _stContent's AsText as it stands, with no further
                    // processing.
                    messageText = node._stContent.AsText;
                    dbObjType = node.dbObjType;
                    // These checks are independent, not else-if. If several name nodes were set,
                    // the last one checked (the materialized view) ends up as objectName.
                    if (node._ndTablename != null)
                    {
                        // Each name node is parsed against this statement, with a location tag
                        // that differs per object kind.
                        node._ndTablename.doParse(this, this, TLzOwnerLocation.eltable);
                        objectName = node._ndTablename;
                    }
                    if (node._ndColumnname != null)
                    {
                        node._ndColumnname.doParse(this, this, TLzOwnerLocation.elOracleCommentColumn);
                        objectName = node._ndColumnname;
                    }
                    if (node._ndMaterializedView != null)
                    {
                        node._ndMaterializedView.doParse(this, this, TLzOwnerLocation.elOracleCommentMaterializedView);
                        objectName = node._ndMaterializedView;
                    }
                    // Success is reported even when no table, column or materialized view name
                    // exists, for example when only _ndOperator is set.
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

            // Depth is raised before the root check. A missing tree therefore still passes through
            // finally and leaves Depth balanced, though PreExecute and PostExecute are then
            // skipped.
            pVisitor.Depth = pVisitor.Depth + 1;
            try
            {
                if (!HasCommentRoot)
                    return;

                var node = Root as _TOracleCommentOnSqlStmt;
                pVisitor.PreExecute(this);
                // The visit order follows BuildSql's text order, so a visitor meets tokens as they
                // appear in the description.
                node._stComment.Iterate(pVisitor);
                node._stOn.Iterate(pVisitor);
                if (node._stTable != null)
                {
                    node._stTable.Iterate(pVisitor);
                    node._ndTablename.Iterate(pVisitor);
                }
                else if (node._stColumn != null)
                {
                    node._stColumn.Iterate(pVisitor);
                    node._ndColumnname.Iterate(pVisitor);
                }
                else if (node._stOperator != null)
                {
                    node._stOperator.Iterate(pVisitor);
                    node._ndOperator.Iterate(pVisitor);
                }
                else if (node._stIndextype != null)
                {
                    node._stIndextype.Iterate(pVisitor);
                    node._ndIndextype.Iterate(pVisitor);
                }
                else if (node._stMaterialized != null)
                {
                    node._stMaterialized.Iterate(pVisitor);
                    node._stView.Iterate(pVisitor);
                    node._ndMaterializedView.Iterate(pVisitor);
                }
                else if (node._stMining != null)
                {
                    node._stMining.Iterate(pVisitor);
                    node._stModel.Iterate(pVisitor);
                    node._ndModel.Iterate(pVisitor);
                }
                node._stIs.Iterate(pVisitor);
                node._stContent.Iterate(pVisitor);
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
