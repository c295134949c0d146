/*
 * Parse-tree node for one parenthesised list of row value expressions. It only stores the two
 * parenthesis tokens and the list; TLz_TableValueConstructor.DoParse reads them to build one
 * TLzFieldList for each row.
 */
using System;

namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;
    using Borland.Delphi;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    internal class TLz_RowValueExpressionListNode : TLz_Node
    {
        public TSourceToken _stLparen;
        public TSourceToken _stRparen;
        /// <summary>
        /// TLz_TableValueConstructor.DoParse reads the entries as TLz_ResTarget and skips any entry
        /// of another type.
        /// </summary>
        public TLz_List RowValueExpressionList;
        public TLz_RowValueExpressionListNode(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_RowValueExpressionListNode;
        }

        static TLz_RowValueExpressionListNode()
        {
            RuntimeHelpers
                .RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
        }

        /// <summary>
        /// Class-reference object whose __n44d8890f883820620ec58307 override creates a
        /// TLz_RowValueExpressionListNode for a given owner.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TLz_Node.vp
        {
            public static MetaClass Instance;
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TLz_RowValueExpressionListNode).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }

            static MetaClass()
            {
                Instance = new TLz_RowValueExpressionListNode.MetaClass();
                RuntimeHelpers
                    .RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_RowValueExpressionListNode).TypeHandle);
            }

            override public object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result;
                object p =  new TLz_RowValueExpressionListNode(AOwner);
                result = p;
                return result;
            }
        }
    }
}
