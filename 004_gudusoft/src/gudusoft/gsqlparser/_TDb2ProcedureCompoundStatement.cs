/*
 * Parse-tree node for the BEGIN...END body of a DB2 procedure. It holds the begin and end tokens,
 * the _ndAtomic node, and the declaration and statement lists that
 * TDb2CreateProcedure.DoParseStatement turns into child statements. The ank descriptor creates
 * these nodes, and the constructor tags them T_Db2ProcedureCompoundStatement.
 */
using System;
namespace gudusoft.gsqlparser
    {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2ProcedureCompoundStatement : _TDb2CustomStmt
    {
        [CLSCompliant(false), ComVisible(false)]
        public class ank : amc
        {
            public static ank iom;
            public ank()
            {
                base.FInstanceTypeHandle = typeof(_TDb2ProcedureCompoundStatement).TypeHandle;
                base.FClassParent = amc.inc;
            }

            static ank()
            {
                iom = new ank();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2ProcedureCompoundStatement).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new _TDb2ProcedureCompoundStatement(AOwner);
                return instance;
            }
        }

        /// <summary>
        /// _ndAtomic may be null; when it is set, token1 is read unconditionally and token2 only
        /// when it is not null.
        /// </summary>
        public TLz_DummyNode _ndAtomic;
        public TSourceToken _stBegin;
        public TSourceToken _stEnd;
        /// <summary>
        /// _lstDeclares may be null, but _lstStmt is expected whenever this node exists, since it
        /// is read without a null check. The label tokens _stdb2label and _stlabelname that
        /// consumers read are inherited.
        /// </summary>
        public TLz_List _lstDeclares;
        public TLz_List _lstStmt;

        static _TDb2ProcedureCompoundStatement()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        public _TDb2ProcedureCompoundStatement(TLzComponent AOwner) : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_Db2ProcedureCompoundStatement;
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
