/*
 * Defines the syntax-tree nodes for DB2 statements: a base node holding two label tokens, and a
 * variable-declaration node that adds the declare token, the name list, the type and an optional
 * default. Each constructor stamps a Nodetype tag. ParseNodeToStmt switches on that tag, so the
 * tag decides which statement object a node becomes. Each node has a nested descriptor whose
 * shared Instance links to its parent's, and whose factory method builds the node for a given
 * owner.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2SqlVariableDeclaration : _TDb2CustomStmt
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class _TDb2SqlVariableDeclarationClass : _TDb2CustomStmtClass
		{
			public static new _TDb2SqlVariableDeclarationClass Instance;

			public _TDb2SqlVariableDeclarationClass()
			{
				FInstanceTypeHandle = typeof(_TDb2SqlVariableDeclaration).TypeHandle;
				FClassParent = _TDb2CustomStmtClass.Instance;
			}

			static _TDb2SqlVariableDeclarationClass()
			{
				Instance = new _TDb2SqlVariableDeclarationClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TDb2SqlVariableDeclaration).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new _TDb2SqlVariableDeclaration(AOwner);
			}
		}

		/// <summary>
		/// TDb2SqlVariableDeclaration reads these fields. _ndDefaultValue may be null, while the
		/// other three are used there without null checks.
		/// </summary>
		public TSourceToken _stDeclare;
		public TLz_List _lstNames;
		public TLz_DummyNode _ndDefaultValue;
		public TLz_TypeName _ndTypename;

		/// <summary>
		/// Runs after the base constructor, so T_Db2SqlVariableDeclaration overwrites the base's
		/// T_Db2CustomStmt tag.
		/// </summary>
		public _TDb2SqlVariableDeclaration(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_Db2SqlVariableDeclaration;
		}

		public override void Dispose()
		{
			// The Disposed_ flag makes a second Dispose call do nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TDb2SqlVariableDeclaration()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
	}

	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2CustomStmt : TLz_Node
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class _TDb2CustomStmtClass : vp
		{
			public static _TDb2CustomStmtClass Instance;

			public _TDb2CustomStmtClass()
			{
				FInstanceTypeHandle = typeof(_TDb2CustomStmt).TypeHandle;
				FClassParent = vp.hww;
			}

			static _TDb2CustomStmtClass()
			{
				Instance = new _TDb2CustomStmtClass();
				RuntimeHelpers.RunClassConstructor(typeof(_TDb2CustomStmt).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new _TDb2CustomStmt(AOwner);
			}
		}

		public TSourceToken _stdb2label;

		public TSourceToken _stlabelname;

		public _TDb2CustomStmt(TLzComponent AOwner) : base(AOwner)
		{
			// T_Db2CustomStmt is not among ParseNodeToStmt's cases, so a node of exactly this type
			// becomes a TUnknownSqlStatement.
			this.Nodetype = TNodeTag.T_Db2CustomStmt;
		}

		public override void Dispose()
		{
			// The Disposed_ flag makes a second Dispose call do nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		static _TDb2CustomStmt()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
	}
}
