/*
 * Builds the parse results for one block of SQL Server grammar rules. Each static method switches
 * on the rule number and fills a.yyval, reading the symbols on the right-hand side as
 * a.yyv[a.yysp-k-1], where k counts back from the last symbol, so k = 0 is the rightmost symbol.
 * Rules 1100 to 1111 build table-level TLzConstraint nodes for unique, primary key, foreign key
 * and default constraints. Rules 1112 to 1122 build TLz_DummyNode carriers holding
 * referential-action codes and tokens, which the foreign key rules 1108 and 1109 unpack into
 * RefClause. A rule number that a method does not list falls through its switch and leaves a.yyval
 * unchanged.
 */
using System.Runtime.InteropServices;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 1100 to 1102. Each makes a new TLzConstraint at table level and stores the
		/// column list together with the individual source tokens of the clause, each taken from a
		/// fixed offset on the value stack.
		/// </summary>
		private static void dpg([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Five symbols: the token kept as _stUnique at k=4, the cluster token at k=3, the
				// parentheses at k=2 and k=0, and the column list between them at k=1. This rule
				// has no filegroup symbol, so _opt_onfilegroup is set to null, and
				// _ndWithIndexOptions is not assigned.
				case 1100:
					{
					// Every following line casts the new node back to TLzConstraint. If
					// yaccmakenode returned some other type, the as cast would give null and the
					// field assignment would throw.
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctUnique;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-1-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stUnique = a.yyv[a.yysp-4-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stCluster = a.yyv[a.yysp-3-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._opt_onfilegroup = null;
					}
					break;
				// Seven symbols. These are the five symbols of rule 1100 shifted two slots left
				// (the _stUnique token is now at k=6 and the list at k=3). They are followed by
				// the index-options dummy node at k=1 and the filegroup node at k=0, and both are
				// stored.
				case 1101:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctUnique;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-3-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stUnique = a.yyv[a.yysp-6-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stCluster = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._ndWithIndexOptions = a.yyv[a.yysp-1-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._opt_onfilegroup = a.yyv[a.yysp-0-1].yyTLz_Node;
					}
					break;
				// Seven symbols for the primary key form: two keyword tokens at k=6 and k=5, the
				// cluster token at k=4 just before the left parenthesis at k=3, the column list at
				// k=2, the right parenthesis at k=1 and the filegroup node at k=0.
				case 1102:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctPrimarykey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-2-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stPrimary = a.yyv[a.yysp-6-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stCluster = a.yyv[a.yysp-4-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._opt_onfilegroup = a.yyv[a.yysp-0-1].yyTLz_Node;
					}
					break;
			}
		}
		
		/// <summary>
		/// Handles rules 1103 and 1104, the remaining primary key variants. They differ from rule
		/// 1102 only in which trailing symbols follow the right parenthesis.
		/// </summary>
		private static void dph([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Six symbols ending at the right parenthesis (k=0), with no filegroup, so
				// _opt_onfilegroup is null. Every offset is one smaller than in rule 1102; for
				// example, the column list sits at k=1 instead of k=2.
				case 1103:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctPrimarykey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-1-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stPrimary = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-4-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stCluster = a.yyv[a.yysp-3-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._opt_onfilegroup = null;
					}
					break;
				// Eight symbols, from the _stPrimary token at k=7 through the right parenthesis at
				// k=2, followed by index options at k=1 and a filegroup at k=0. This mirrors what
				// rule 1101 does for unique constraints.
				case 1104:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctPrimarykey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-3-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stPrimary = a.yyv[a.yysp-7-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-6-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stCluster = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._ndWithIndexOptions = a.yyv[a.yysp-1-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._opt_onfilegroup = a.yyv[a.yysp-0-1].yyTLz_Node;
					}
					break;
			}
		}
		
		/// <summary>
		/// Handles rules 1105 and 1106, foreign key constraints without and with a referenced
		/// table. Neither rule sets the cluster, index-option or filegroup fields.
		/// </summary>
		private static void dpi([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Five symbols: two keyword tokens, a left parenthesis, the column list and a
				// right parenthesis. Because there is no references part, RefClause is set to null
				// explicitly, so code reading this node gets null for RefClause.
				case 1105:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctForeignkey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-1-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = null;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stForeign = a.yyv[a.yysp-4-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-3-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
				// Seven symbols: the five of rule 1105 at k=6 to k=2, then the references token at
				// k=1 and the referenced name at k=0. A separate TLzConstraintRefClause node is
				// made and assigned to RefClause first, because the next lines write through that
				// property. The name uses an as cast, so a value that is not a TLz_Attr becomes
				// null rather than throwing.
				case 1106:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctForeignkey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-3-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = Self.yaccmakenode( TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true ) as TLzConstraintRefClause;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._stReferences = a.yyv[a.yysp-1-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.q_name = a.yyv[a.yysp-0-1].yyTLz_Node as TLz_Attr;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stForeign = a.yyv[a.yysp-6-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-4-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-2-1].yyTSourceToken;
					}
					break;
			}
		}
		
		/// <summary>
		/// Handles rules 1107 and 1108, foreign keys whose references part also lists target
		/// columns. Rule 1108 additionally carries a key action node.
		/// </summary>
		private static void dpj([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Eight symbols: the _stForeign token at k=7, the _stKey token at k=6, the
				// parentheses at k=5 and k=3 around the column list at k=4, the references token
				// at k=2, the name at k=1, and a dummy node at k=0. That dummy node's list1
				// becomes RefClause.column_list, and the dummy node itself is kept in
				// _column_listnode, so both the list and its wrapper remain reachable.
				case 1107:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctForeignkey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-4-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = Self.yaccmakenode( TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true ) as TLzConstraintRefClause;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._stReferences = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.q_name = a.yyv[a.yysp-1-1].yyTLz_Node as TLz_Attr;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.column_list = a.yyv[a.yysp-0-1].yyTLz_DummyNode.list1;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._column_listnode = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stForeign = a.yyv[a.yysp-7-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-6-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-3-1].yyTSourceToken;
					}
					break;
				// Nine symbols: those of rule 1107 plus a key action carrier at k=0, built by
				// rules 1112 to 1115. The carrier's int1 becomes KeyAction, int2 becomes
				// KeyDeleteReference and int3 becomes KeyUpdateReference, each narrowed through
				// byte before the enum cast. For example, a carrier from rule 1112 gives KeyAction
				// 1 and copies its int2, but rule 1112 never assigns int3, so KeyUpdateReference
				// gets whatever value the new node started with.
				case 1108:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctForeignkey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-5-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = Self.yaccmakenode( TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true ) as TLzConstraintRefClause;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._stReferences = a.yyv[a.yysp-3-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.q_name = a.yyv[a.yysp-2-1].yyTLz_Node as TLz_Attr;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.column_list = a.yyv[a.yysp-1-1].yyTLz_DummyNode.list1;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._column_listnode = a.yyv[a.yysp-1-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyAction = (TCRKeyActionType)(byte)a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._keyactionnode = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyDeleteReference = (TCRKeyReferenceType)(byte)a.yyv[a.yysp-0-1].yyTLz_DummyNode.int2;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyUpdateReference = (TCRKeyReferenceType)(byte)a.yyv[a.yysp-0-1].yyTLz_DummyNode.int3;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stForeign = a.yyv[a.yysp-8-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-7-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-6-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-4-1].yyTSourceToken;
					}
					break;
			}
		}
		
		/// <summary>
		/// Handles rule 1109, a foreign key with a referenced name and a key action but no
		/// referenced column list, and rule 1110, the short default constraint form.
		/// </summary>
		private static void dpk([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Eight symbols: the foreign key part at k=7 to k=3, the references token at k=2,
				// the name at k=1 and the key action carrier at k=0. RefClause.column_list and
				// _column_listnode are not assigned in this form.
				case 1109:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctForeignkey;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColumnList = a.yyv[a.yysp-4-1].yyTLz_list;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause = Self.yaccmakenode( TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true ) as TLzConstraintRefClause;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._stReferences = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.q_name = a.yyv[a.yysp-1-1].yyTLz_Node as TLz_Attr;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyAction = (TCRKeyActionType)(byte)a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause._keyactionnode = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyDeleteReference = (TCRKeyReferenceType)(byte)a.yyv[a.yysp-0-1].yyTLz_DummyNode.int2;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).RefClause.KeyUpdateReference = (TCRKeyReferenceType)(byte)a.yyv[a.yysp-0-1].yyTLz_DummyNode.int3;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stForeign = a.yyv[a.yysp-7-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stKey = a.yyv[a.yysp-6-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stLparen = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stRparen = a.yyv[a.yysp-3-1].yyTSourceToken;
					}
					break;
				// Four symbols: the token stored as _stDefault at k=3, the expression node at k=2,
				// which goes into ColExpr, the token stored as _stFor at k=1, and the column token
				// at k=0. The target column is kept only as a source token, and ColumnList is not
				// assigned.
				case 1110:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctDefault;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColExpr = a.yyv[a.yysp-2-1].yyTLz_Node;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stDefault = a.yyv[a.yysp-3-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stFor = a.yyv[a.yysp-1-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stDefaultForColumn = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
			}
		}
		
		/// <summary>
		/// Handles rule 1111, the longer default constraint form, and rules 1112 and 1113, which
		/// wrap a single referential clause into the key action carrier read by rules 1108 and
		/// 1109.
		/// </summary>
		private static void dpl([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Six symbols: the four symbols of rule 1110 shifted two slots left, followed by
				// the tokens stored as _stWith at k=1 and _stValues at k=0.
				case 1111:
					{
					a.yyval.yyTLz_Node = Self.yaccmakenode( TLzConstraint.Meta.Instance, true ) ;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintLevel = TLzConstraintLevel.clTable;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ConstraintType = TLzConstraintType.ctDefault;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint)).ColExpr = a.yyv[a.yysp-4-1].yyTLz_Node;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stDefault = a.yyv[a.yysp-5-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stFor = a.yyv[a.yysp-3-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stDefaultForColumn = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stWith = a.yyv[a.yysp-1-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLzConstraint)(a.yyval.yyTLz_Node as gudusoft.gsqlparser.TLzConstraint))._stValues = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
				// Wraps one clause node at k=0, built by rule 1116 or 1117. It sets int1 to 1,
				// moves the clause's int1 into int2 (read later as KeyDeleteReference), and leaves
				// int3 unassigned. The tokens are swapped in pairs: token1 and token2 receive the
				// clause's token3 and token4 (the two leading tokens that rule 1116 or 1117
				// added), and token3 and token4 receive the clause's own action tokens.
				case 1112:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int2 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token4;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token3 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token4 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token2;
					}
					break;
				// Works like rule 1112, but sets int1 to 2 and puts the clause's value in int3,
				// which rules 1108 and 1109 read as KeyUpdateReference. Here int2 is left
				// unassigned. The token pair swap is the same.
				case 1113:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 2;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int3 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token4;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token3 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token4 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token2;
					}
					break;
			}
		}
		
		/// <summary>
		/// Rules 1114 and 1115 merge two clause nodes into one carrier with int1 = 3, filling both
		/// int2 and int3. Tokens follow source position: token1 to token4 come from the earlier
		/// clause at k=1, and token5 to token8 come from the later clause at k=0, each pair swapped
		/// as in rule 1112.
		/// </summary>
		private static void dpm([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// The earlier clause (k=1) supplies int2 and the later clause (k=0) supplies int3.
				// For example, clauses whose int1 values are 0 and 2 give int2 = 0 and int3 = 2.
				case 1114:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int2 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int3 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token4;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token3 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token4 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token2;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token5 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token6 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token4;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token7 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token8 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token2;
					}
					break;
				// The value order is the reverse of rule 1114: the later clause (k=0) supplies
				// int2 and the earlier clause (k=1) supplies int3. The tokens still come from k=1
				// first. For example, clauses whose int1 values are 0 and 2 give int2 = 2 and int3
				// = 0, while token1 to token4 still belong to the clause holding 0.
				case 1115:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int2 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int3 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.int1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token4;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token3 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token4 = a.yyv[a.yysp-1-1].yyTLz_DummyNode.token2;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token5 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token6 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token4;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token7 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token8 = a.yyv[a.yysp-0-1].yyTLz_DummyNode.token2;
					}
					break;
			}
		}
		
		/// <summary>
		/// Rules 1116 and 1117 attach two leading tokens to an action node. Rules 1118 to 1120
		/// build the action nodes themselves, each with an int1 code and its own tokens.
		/// </summary>
		private static void dpn([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Three symbols: tokens at k=2 and k=1, then an action node at k=0. No new node is
				// made; the action node at k=0 is reused as the result and gains token3 and
				// token4, while its token1 and token2 are left as rules 1118 to 1122 set them.
				case 1116:
					{
					a.yyval.yyTLz_DummyNode = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token3 = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token4 = a.yyv[a.yysp-1-1].yyTSourceToken;
					}
					break;
				// Same body as rule 1116: it reuses the action node at k=0 and records the two
				// tokens before it in token3 and token4.
				case 1117:
					{
					a.yyval.yyTLz_DummyNode = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token3 = a.yyv[a.yysp-2-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token4 = a.yyv[a.yysp-1-1].yyTSourceToken;
					}
					break;
				// Two-token action with int1 = 0 and both tokens stored. Once wrapped by rule 1112
				// or 1113, this 0 ends up in int2 or int3.
				case 1118:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 0;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
				// Single-token action with int1 = 1. Only token1 is assigned; token2 keeps
				// whatever value the new node started with.
				case 1119:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 1;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
				// Single-token action with int1 = 2, built the same way as rule 1119.
				case 1120:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 2;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
			}
		}
		
		/// <summary>
		/// Rules 1121 and 1122 are the remaining two-token actions, and rule 1123 passes a value
		/// straight through.
		/// </summary>
		private static void dpo([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Two-token action with int1 = 3, built the same way as rule 1118.
				case 1121:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 3;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
				// Two-token action with int1 = 4. The int1 values 0 to 4 from rules 1118 to 1122
				// are the values that reach TCRKeyReferenceType through the byte cast in rules
				// 1108 and 1109.
				case 1122:
					{
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode( TLz_DummyNode.vz.hxf, true ) as TLz_DummyNode;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).int1 = 4;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
					((gudusoft.gsqlparser.TLz_DummyNode)(a.yyval.yyTLz_DummyNode as gudusoft.gsqlparser.TLz_DummyNode)).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
					}
					break;
				// Single-symbol rule: the whole value at the top of the stack becomes the result,
				// whichever of its fields is in use.
				case 1123:
					{
					a.yyval = a.yyv[a.yysp-0-1];
					}
					break;
			}
		}
		
		/// <summary>
		/// Handles rules 1131 to 1133, which adjust an existing type name or list in place instead
		/// of building constraint nodes.
		/// </summary>
		private static void dpp([In]TLzParserMssqlSql Self,[In]ref du a,int yyruleno)
		{
			switch(yyruleno)
			{
				// Two symbols: a type name at k=1 and a list at k=0. The existing TLz_TypeName
				// object is reused as the result and gets the list as arrayBounds, so any other
				// reference to that object sees the change too.
				case 1131:
					{
					a.yyval.yyTLz_TypeName = a.yyv[a.yysp-1-1].yyTLz_TypeName;
					((gudusoft.gsqlparser.TLz_TypeName)(a.yyval.yyTLz_TypeName as gudusoft.gsqlparser.TLz_TypeName)).arrayBounds = a.yyv[a.yysp-0-1].yyTLz_list;
					}
					break;
				// Two symbols: the token at k=1 is not stored, and the type name at k=0 is reused
				// as the result with setof set to true.
				case 1132:
					{
					a.yyval.yyTLz_TypeName = a.yyv[a.yysp-0-1].yyTLz_TypeName;
					((gudusoft.gsqlparser.TLz_TypeName)(a.yyval.yyTLz_TypeName as gudusoft.gsqlparser.TLz_TypeName)).setof = true;
					}
					break;
				// Three symbols: a node from makeInteger(null) is appended to the list at k=2, and
				// the list returned by yacclappend becomes the result. The symbols at k=1 and k=0
				// are not read.
				case 1133:
					{
					a.yyval.yyTLz_list = Self.yacclappend( a.yyv[a.yysp-2-1].yyTLz_list,gudusoft.gsqlparser.Units.u_nodes.makeInteger(null), true ) ;
					}
					break;
			}
		}
	}
}
