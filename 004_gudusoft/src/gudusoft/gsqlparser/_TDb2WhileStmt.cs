/*
 * Parse-tree node for a DB2 WHILE loop, holding the keyword tokens, the search condition and the
 * raw list of body nodes. TDb2WhileStmt parses _ndSearchCondition and turns each _lstStmt entry
 * into a statement. The constructor sets the T_Db2WhileStmt tag that DoParseStatement checks
 * before doing any work.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;


namespace gudusoft.gsqlparser {

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2WhileStmt : gudusoft.gsqlparser._TDb2CustomStmt
	{
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public  class aov : gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static gudusoft.gsqlparser._TDb2WhileStmt.aov ipx;

			public  aov ()
			{
				FInstanceTypeHandle = typeof(_TDb2WhileStmt).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}

			static aov ()
			{
				ipx = new _TDb2WhileStmt.aov();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2WhileStmt).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307 (TLzComponent AOwner)
			{
				object instance = new _TDb2WhileStmt(AOwner);
				return instance;
			}

		}

		public TSourceToken _stWhile;
		public TSourceToken _stDo;
		public TSourceToken _stEnd;
		public TSourceToken _stEndWhile;
		/// <summary>
		/// Parsed as an expression by TDb2WhileStmt.DoParseStatement and read there without a null
		/// check.
		/// </summary>
		public TLz_Node _ndSearchCondition;
		/// <summary>
		/// Raw body nodes; each entry is cast to TLz_Node during parsing.
		/// </summary>
		public TLz_List _lstStmt;

		public  _TDb2WhileStmt (TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2WhileStmt;
		}

		public override void Dispose ()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Forces the static constructor of the db2sqlstatement unit to run before this class is
		/// used.
		/// </summary>
		static _TDb2WhileStmt ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

	}

}
