/*
 * Parse-tree node for a DB2 CLOSE cursor statement, holding the tokens that TDb2CloseCursorStmt
 * reads to rebuild, pretty print and visit the statement. The anh descriptor records this type and
 * creates nodes for an owner, and the constructor tags each node T_Db2CloseCursorStmt.
 */
using System;
namespace gudusoft.gsqlparser
    {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2CloseCursorStmt : _TDb2CustomStmt
    {
        [CLSCompliant(false), ComVisible(false)]
        public class anh : amc
        {
            public static anh ioj;
            public anh()
            {
                base.FInstanceTypeHandle = typeof(_TDb2CloseCursorStmt).TypeHandle;
                // Links this descriptor to the node type's handle and to amc.inc as its parent.
                base.FClassParent = amc.inc;
            }

            static anh()
            {
                ioj = new anh();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2CloseCursorStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object instance = new _TDb2CloseCursorStmt(AOwner);
                return instance;
            }
        }

        /// <summary>
        /// _stClose and _stCursorName are read unconditionally by consumers. _stWith is optional,
        /// and when it is present, _stRelease is read with it.
        /// </summary>
        public TSourceToken _stClose;
        public TSourceToken _stCursorName;
        public TSourceToken _stWith;
        public TSourceToken _stRelease;

        static _TDb2CloseCursorStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        public _TDb2CloseCursorStmt(TLzComponent AOwner) : base(AOwner)
        {
            base.Nodetype = TNodeTag.T_Db2CloseCursorStmt;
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
