/*
 * Holds the parsed parts of an Oracle CREATE MATERIALIZED VIEW LOG statement as a parse-tree node.
 * These are the keyword tokens, the table name attribute, an option list, an optional parallel
 * clause, the WITH option list, and the three tokens of the new-values clause. setElements fills
 * these public fields from the parser's arguments and splits two TLz_DummyNode wrappers into
 * separate fields. The nested metaclass keeps a static singleton that builds instances for a given
 * owner and names the TLz_Node metaclass as its parent.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreateMaterializedViewLogStmt
        : TLz_Node
    {
        public TSourceToken _stCreate;
        public TSourceToken _stMaterialized;
        public TSourceToken _stView;
        public TSourceToken _stLog;
        public TSourceToken _stOn;
        public TLz_Attr _ndTablename;
        public TLz_List _lstCreatematerializedviewlog_options;
        public TLz_Node _ndParallel_clause;
        public TSourceToken _stWith;
        public TLz_List _lstCreatematerializedviewlog_withoptions;
        public TSourceToken _stIncluding_or_Excluding;
        public TSourceToken _stNew;
        public TSourceToken _stValue;
        /// <summary>
        /// Tags the node with T_OracleCreateMaterializedViewLogStmt so code that switches on
        /// Nodetype can recognise it; every element field stays null until setElements runs.
        /// </summary>
        public _TOracleCreateMaterializedViewLogStmt(TLzComponent AOwner)
            : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_OracleCreateMaterializedViewLogStmt;
        }
        /// <summary>
        /// Disposed_ guards the call, so repeated Dispose calls reach base.Dispose only once.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }
        /// <summary>
        /// Plain tokens, the table name, the option list and the parallel clause are stored as
        /// given, nulls included. The last two arguments are wrappers. When either is non-null it
        /// must be a TLz_DummyNode, because otherwise the as-cast yields null and reading its
        /// fields throws NullReferenceException.
        /// </summary>
        public void setElements(TSourceToken p_stcreate, TSourceToken p_stmaterialized, TSourceToken p_stview, TSourceToken p_stLog, TSourceToken p_stOn, TLz_Attr p_ndTableName, TLz_List p_lstCreatematerializedviewlog_options, TLz_Node p_ndParallel_clause, TLz_Node p_creatematerializedviewlog_with, TLz_Node p_opt_new_values_clause)
        {
            this._stCreate = p_stcreate;
            this._stMaterialized = p_stmaterialized;
            this._stView = p_stview;
            this._stLog = p_stLog;
            this._stOn = p_stOn;
            this._ndTablename = p_ndTableName;
            this._lstCreatematerializedviewlog_options = p_lstCreatematerializedviewlog_options;
            this._ndParallel_clause = p_ndParallel_clause;
            // A null WITH wrapper leaves _stWith and the with-option list untouched, which is null
            // on a fresh node. Otherwise token1 becomes the WITH token and list1 the option list.
            if (p_creatematerializedviewlog_with != null)
            {
                this._stWith = ((object)p_creatematerializedviewlog_with as TLz_DummyNode).token1;
                this._lstCreatematerializedviewlog_withoptions = ((object)p_creatematerializedviewlog_with as TLz_DummyNode).list1;
            }
            // The new-values wrapper carries three tokens in order: token1 goes to
            // _stIncluding_or_Excluding, token2 to _stNew and token3 to _stValue.
            if (p_opt_new_values_clause != null)
            {
                this._stIncluding_or_Excluding = ((object)p_opt_new_values_clause as TLz_DummyNode).token1;
                this._stNew = ((object)p_opt_new_values_clause as TLz_DummyNode).token2;
                this._stValue = ((object)p_opt_new_values_clause as TLz_DummyNode).token3;
            }
        }
        [CLSCompliant(false), ComVisible(false)]
        public class Meta_TOracleCreateMaterializedViewLogStmt : TLz_Node.Meta_TLz_Node
        {
            /// <summary>
            /// Singleton set by the static constructor, so every user of this metaclass shares one
            /// instance.
            /// </summary>
            public static _TOracleCreateMaterializedViewLogStmt.Meta_TOracleCreateMaterializedViewLogStmt Instance;
            public Meta_TOracleCreateMaterializedViewLogStmt()
            {
                this.FInstanceTypeHandle = typeof(_TOracleCreateMaterializedViewLogStmt).TypeHandle;
                this.FClassParent = TLz_Node.Meta_TLz_Node.Instance;
            }
            /// <summary>
            /// Factory reached through the metaclass: returns a fresh node owned by AOwner.
            /// </summary>
            public override object Create(TLzComponent AOwner)
            {
                object obj = new _TOracleCreateMaterializedViewLogStmt(AOwner);
                return obj;
            }
            static Meta_TOracleCreateMaterializedViewLogStmt()
            {
                _TOracleCreateMaterializedViewLogStmt.Meta_TOracleCreateMaterializedViewLogStmt.Instance = new _TOracleCreateMaterializedViewLogStmt.Meta_TOracleCreateMaterializedViewLogStmt();
            }
        }
    }
}
