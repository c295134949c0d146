/*
 * Holds the parse-tree parts of a REPEAT loop that TDb2RepeatStmt and TDb2RepeatStmtPP read: the
 * REPEAT, UNTIL, END and END REPEAT tokens, the search condition node and the list of body
 * statement nodes. The constructor tags the node T_Db2RepeatStmt, which is the tag
 * DoParseStatement checks before casting.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using System;
	using System.Runtime.InteropServices;
	using gudusoft.gsqlparser;
	using gudusoft.gsqlparser.Units;
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2RepeatStmt : _TDb2CustomStmt
	{
		public TSourceToken _stRepeat;
		
		public TSourceToken _stUntil;
		
		public TSourceToken _stEnd;
		
		public TSourceToken _stEndRepeat;
		
		public TLz_Node _ndSearchCondition;
		
		/// <summary>
		/// Read without a null check when the body statements are converted.
		/// </summary>
		public TLz_List _lstStmt;
		
		public _TDb2RepeatStmt(TLzComponent AOwner): base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2RepeatStmt;
		}
		
		public override void Dispose()
		{
			// The Disposed_ guard makes repeat calls do nothing. The fields above are not released
			// here.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		static _TDb2RepeatStmt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
		/// <summary>
		/// Class-reference object that creates _TDb2RepeatStmt nodes for a given owner.
		/// </summary>
		[ComVisibleAttribute(false)]
		[CLSCompliant(false)]
		public class MetaTDb2RepeatStmtNode : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static MetaTDb2RepeatStmtNode Instance = new MetaTDb2RepeatStmtNode();
			
			public MetaTDb2RepeatStmtNode()
			{
				FInstanceTypeHandle = typeof(_TDb2RepeatStmt).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new _TDb2RepeatStmt(AOwner);
			}
			static MetaTDb2RepeatStmtNode()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2RepeatStmt).TypeHandle);
			}
		}
	}
}
