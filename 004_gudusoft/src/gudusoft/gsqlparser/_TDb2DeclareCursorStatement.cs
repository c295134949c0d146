/*
 * Syntax-tree node for a DB2 cursor declaration. It holds the tokens and subtrees that
 * TDb2DeclareCursorStatement reads to build text, visit tokens and parse the nested query. The
 * constructor tags the node T_Db2DeclareCursorStatement, which is the value DoParseStatement
 * checks before using the node.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2DeclareCursorStatement : _TDb2CustomStmt
	{

		public TSourceToken _stDeclare;

		public TSourceToken _stCursorName;

		public TSourceToken _stCursor;

		public TSourceToken _stFor;

		/// <summary>
		/// Consumers test only _stWith, then read _stHold along with it.
		/// </summary>
		public TSourceToken _stWith;

		public TSourceToken _stHold;

		public TLz_List _lstStmt;

		/// <summary>
		/// Root of the cursor's query, attached as Root of a new TSelectSqlStatement during
		/// parsing.
		/// </summary>
		public TLz_Node _ndQuery;

		/// <summary>
		/// Optional. Consumers read token1 and token2, and token4 only when token3 is set.
		/// </summary>
		public TLz_DummyNode _ndWithReturn;

		public _TDb2DeclareCursorStatement(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_Db2DeclareCursorStatement;
		}

		/// <summary>
		/// The Disposed_ guard releases the base only once.
		/// </summary>
		public override void Dispose()
		{
			if (!this.Disposed_)
			{
				base.Dispose();
				this.Disposed_ = true;
			}

		}

		static _TDb2DeclareCursorStatement()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		/// <summary>
		/// Class reference linked to the _TDb2CustomStmt class reference. Its factory method
		/// creates a node for an owner.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class Meta_TDb2DeclareCursorStatement : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static _TDb2DeclareCursorStatement.Meta_TDb2DeclareCursorStatement Instance = new _TDb2DeclareCursorStatement.Meta_TDb2DeclareCursorStatement();
			static Meta_TDb2DeclareCursorStatement()
			{
				RuntimeHelpers.RunClassConstructor(typeof(_TDb2DeclareCursorStatement).TypeHandle);
			}

			public Meta_TDb2DeclareCursorStatement() 
			{
				var tmp0 = typeof(_TDb2DeclareCursorStatement).TypeHandle;
				this.FInstanceTypeHandle = tmp0;

				var tmp1 = gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass.Instance;
				this.FClassParent = tmp1;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new _TDb2DeclareCursorStatement(AOwner);

				return result;
			}
		}
	}
}
