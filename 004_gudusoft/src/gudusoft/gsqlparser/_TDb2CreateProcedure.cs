/*
 * Parse-tree root for a DB2 CREATE PROCEDURE statement: header tokens, the procedure name,
 * parameter and option lists, and an optional compound body node. TDb2CreateProcedure checks the
 * T_Db2CreateProcedure tag set in the constructor before it converts the body into child
 * statements.
 */
using System;
namespace gudusoft.gsqlparser
    {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2CreateProcedure : _TDb2CustomStmt
    {
        [CLSCompliant(false), ComVisible(false)]
        public class anl : amc
        {
            public static anl ion;
            public anl()
            {
                base.FInstanceTypeHandle = typeof(_TDb2CreateProcedure).TypeHandle;
                base.FClassParent = amc.inc;
            }

            static anl()
            {
                ion = new anl();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2CreateProcedure).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new _TDb2CreateProcedure(AOwner);
                return instance;
            }
        }

        /// <summary>
        /// Consumers cast this to _TDb2ProcedureCompoundStatement, so only that node type may be
        /// stored here; null means there is no body.
        /// </summary>
        public TLz_Node _ndCompoundSQL;
        public TSourceToken _stCreate;
        public TSourceToken _stProcedure;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        /// <summary>
        /// Parameter items are cast to TLz_Db2FuncParam and option items to
        /// _TDb2CreateProcedureOptionItem; either list may be null.
        /// </summary>
        public TLz_List _lstParameters;
        public TLz_List _lstCreateProcedureOptions;
        public TLz_Attr _ndProcedureName;
        public int _Kind;

        static _TDb2CreateProcedure()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        public _TDb2CreateProcedure(TLzComponent AOwner) : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_Db2CreateProcedure;
            this._Kind = 0;
        }

        public override void Dispose()
        {
            if (!base.Disposed_)
            {
                base.Dispose();
                base.Disposed_ = true;
            }
        }
    }
}
