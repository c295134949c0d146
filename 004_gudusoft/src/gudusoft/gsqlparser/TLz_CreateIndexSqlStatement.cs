/*
 * Holds the parts of an index-creation statement as public fields. These parts are name
 * attributes, a column list, option nodes, keyword and parenthesis tokens, and optional where and
 * join parts. It adds no rendering or visiting overrides, so that behaviour is whatever TLz_Node
 * provides. Other code fills the fields after construction.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	using Borland.Delphi.Units;

	[TUnitName("gudusoft.gsqlparser.u_parsenodes")]
	internal class TLz_CreateIndexSqlStatement : TLz_Node
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class MetaClass : TLz_Node.vp
		{
			/// <summary>
			/// Single shared metaclass object, created by the static constructor below.
			/// </summary>
			public static TLz_CreateIndexSqlStatement.MetaClass Instance;

			public MetaClass()
			{
				base.FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TLz_CreateIndexSqlStatement).TypeHandle;
				base.FClassParent = TLz_Node.vp.hww;
			}

			/// <summary>
			/// Returns a new TLz_CreateIndexSqlStatement owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLz_CreateIndexSqlStatement(AOwner);
				return result;
			}

			static MetaClass()
			{
				TLz_CreateIndexSqlStatement.MetaClass.Instance = new TLz_CreateIndexSqlStatement.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TLz_CreateIndexSqlStatement).TypeHandle);
			}
		}

		public TLz_Attr qi_name;

		public TLz_Attr qt_name;

		public TLz_List column_list;

		public TCreateIndexOption CreateIndexOption;

		public TSourceToken _TokenIndex;

		public TLz_DummyNode _ndMySQLUsingName;

		public TSourceToken _stCluster;

		/// <summary>
		/// Typed only as TLz_Node, so any node kind can be stored here.
		/// </summary>
		public TLz_Node _ndMssqlCreateIndexOption;

		public TLz_Node _ndIndexProperties;

		public TSourceToken _stOn;

		public TSourceToken _stFor;

		public TSourceToken _stJoin;

		public TSourceToken _stCreate;

		public TSourceToken _stIndex;

		public TSourceToken _stLparen;

		public TSourceToken _stRparen;

		public TLz_DummyNode _ndWhereClause;

		public TLz_JoinExpr _ndJoinClause;

		/// <summary>
		/// Only sets Nodetype. The reference fields stay null until other code assigns them.
		/// </summary>
		public TLz_CreateIndexSqlStatement(TLzComponent AOwner) : base(AOwner)
		{
			this.Nodetype = TNodeTag.T_CreateIndexStmt;
		}

		/// <summary>
		/// Makes the u_parsenodes unit class constructor run before this node type is used.
		/// </summary>
		static TLz_CreateIndexSqlStatement()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.u_parsenodes).TypeHandle);
		}
	}
}
