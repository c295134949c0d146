/*
 * Parse node for a DB2 CREATE FUNCTION statement. It holds the keyword and parenthesis tokens, the
 * function name, the parameter and option lists, the returns clause and the SQL body node, which
 * TDb2CreateFunction reads when it renders, formats and visits the statement.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2CreateFunction : _TDb2CustomStmt
    {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2CreateFunction.MetaClass Instance;
            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(_TDb2CreateFunction).TypeHandle;
                this.FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
            }
            static MetaClass()
            {
                _TDb2CreateFunction.MetaClass.Instance = new _TDb2CreateFunction.MetaClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2CreateFunction).TypeHandle);
            }
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new _TDb2CreateFunction(AOwner);
                return result;
            }
        }
        public TSourceToken _stCreate;
        public TSourceToken _stFunction;
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        public TLz_Attr _ndFunctionName;
        public TLz_Node _ndFunctionReturns;
        public TLz_Node _ndPredicateSpecification;
        /// <summary>
        /// May be null; every shown use in TDb2CreateFunction and its pretty printer checks it
        /// before reading it, except the index taken inside p3_subnode's null check.
        /// </summary>
        public TLz_List _lstParameters;
        public TLz_List _lstCreateFunctionOptions;
        public int _Kind;
        /// <summary>
        /// When not null, TDb2CreateFunction.DoParseStatement converts it into a separate statement
        /// held in FunctionBody.
        /// </summary>
        public TLz_Node _ndSQLfunctionbody;
        /// <summary>
        /// Tags the node as T_Db2CreateFunction, the tag DoParseStatement tests before using the
        /// node, and starts _Kind at 0.
        /// </summary>
        public _TDb2CreateFunction(TLzComponent AOwner) : base(AOwner)
        {
            this.@Nodetype = TNodeTag.T_Db2CreateFunction;
            this.@_Kind = 0;
        }
        /// <summary>
        /// Guarded by Disposed_, so only the first call reaches the base Dispose.
        /// </summary>
        public override void Dispose()
        {
            if (!this.@Disposed_)
            {
                base.Dispose();
                this.@Disposed_ = true;
            }
        }
        static _TDb2CreateFunction()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }
    }
}
