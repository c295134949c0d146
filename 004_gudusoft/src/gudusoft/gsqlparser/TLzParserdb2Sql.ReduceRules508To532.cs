/*
 * Reduce actions for DB2 grammar rules 508 to 532, each building a syntax node for a column-level
 * constraint or for part of a check constraint's attributes. Each static method receives the
 * parser as Self and the parse state a, switches on the rule number, and writes its result into
 * a.yyval. Right-hand-side values come from the value stack a.yyv, where a.yyv[a.yysp-(k+1)] is
 * the symbol k places from the end of the rule, so k=0 is the last symbol. Column constraints are
 * TLzConstraint nodes tagged clColumn with a ConstraintType chosen per rule, and token-only
 * phrases are packed into the numbered slots of a TLz_DummyNode. Rules 525 to 528 yield small
 * dummy nodes that rules 522 to 524 and 529 to 532 unpack into TLz_Db2CheckConstraintAttributes,
 * so those child reductions run before the parent reads them.
 */
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserdb2Sql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 508 to 510. A rule number not listed matches no case and leaves a.yyval
		/// untouched.
		/// </summary>
		private static void cqm([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// For this five-symbol rule k runs from 4 down to 0: k=4 is the token kept in
				// _stCheck, k=3 the left parenthesis, k=2 the expression node, k=1 the right
				// parenthesis and k=0 the attributes node. The as cast stores null in
				// _ndDb2CheckConstraintAttributes when that last value is not a
				// TLz_Db2CheckConstraintAttributes.
				case 508:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctCheck; ((TLzConstraint)a.yyval.yyTLz_Node).ColExpr = a.yyv[a.yysp-(2 + 1)].yyTLz_Node; ((TLzConstraint)a.yyval.yyTLz_Node)._stCheck = a.yyv[a.yysp-(4 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-(3 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2CheckConstraintAttributes = a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Db2CheckConstraintAttributes;
					 break;
				// Performs exactly the same assignments as rule 508. The two rules differ only in
				// the grammar, not in the node they build.
				case 509:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctCheck; ((TLzConstraint)a.yyval.yyTLz_Node).ColExpr = a.yyv[a.yysp-(2 + 1)].yyTLz_Node; ((TLzConstraint)a.yyval.yyTLz_Node)._stCheck = a.yyv[a.yysp-(4 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-(3 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2CheckConstraintAttributes = a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Db2CheckConstraintAttributes;
					 break;
				// A references constraint with no trailing attributes. The reference clause is a
				// second node created here and attached to RefClause before any of its fields are
				// set, so the later RefClause assignments depend on that creation coming first.
				// The column-list dummy node supplies list1 and is itself kept in
				// _column_listnode, and the key-match node supplies int1. The last node supplies
				// three values: int1 as KeyAction, int2 as KeyDeleteReference and int3 as
				// KeyUpdateReference. The attributes field is set to null explicitly.
				case 510:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctReference; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause = Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true) as TLzConstraintRefClause; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._stReferences = a.yyv[a.yysp-(4 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.q_name = a.yyv[a.yysp-(3 + 1)].yyTLz_Attr; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.column_list = a.yyv[a.yysp-(2 + 1)].yyTLz_DummyNode.list1; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._column_listnode = a.yyv[a.yysp-(2 + 1)].yyTLz_DummyNode; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyMatch = (TCRKeyMatchType)a.yyv[a.yysp-(1 + 1)].yyTLz_DummyNode.int1; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._keymatchnode = a.yyv[a.yysp-(1 + 1)].yyTLz_DummyNode; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyAction = (TCRKeyActionType)a.yyv[a.yysp-(0 + 1)].yyTLz_DummyNode.int1; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._keyactionnode = a.yyv[a.yysp-(0 + 1)].yyTLz_DummyNode; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyDeleteReference = (TCRKeyReferenceType)a.yyv[a.yysp-(0 + 1)].yyTLz_DummyNode.int2; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyUpdateReference = (TCRKeyReferenceType)a.yyv[a.yysp-(0 + 1)].yyTLz_DummyNode.int3; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2CheckConstraintAttributes = null;
					 break;
			}
		}

		/// <summary>
		/// Handles rules 511 to 513.
		/// </summary>
		private static void cqn([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Same as rule 510 but with one more symbol at the end, so every offset moves up
				// by one; for example, the references token moves from k=4 to k=5. The final value
				// at k=0 becomes the attributes node, assigned directly rather than through the as
				// cast used in rules 508 and 509.
				case 511:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctReference; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause = Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true) as TLzConstraintRefClause; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._stReferences = a.yyv[a.yysp-(5 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.q_name = a.yyv[a.yysp-(4 + 1)].yyTLz_Attr; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.column_list = a.yyv[a.yysp-(3 + 1)].yyTLz_DummyNode.list1; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._column_listnode = a.yyv[a.yysp-(3 + 1)].yyTLz_DummyNode; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyMatch = (TCRKeyMatchType)a.yyv[a.yysp-(2 + 1)].yyTLz_DummyNode.int1; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._keymatchnode = a.yyv[a.yysp-(2 + 1)].yyTLz_DummyNode; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyAction = (TCRKeyActionType)a.yyv[a.yysp-(1 + 1)].yyTLz_DummyNode.int1; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause._keyactionnode = a.yyv[a.yysp-(1 + 1)].yyTLz_DummyNode; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyDeleteReference = (TCRKeyReferenceType)a.yyv[a.yysp-(1 + 1)].yyTLz_DummyNode.int2; ((TLzConstraint)a.yyval.yyTLz_Node).RefClause.KeyUpdateReference = (TCRKeyReferenceType)a.yyv[a.yysp-(1 + 1)].yyTLz_DummyNode.int3; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2CheckConstraintAttributes = a.yyv[a.yysp-(0 + 1)].yyTLz_Node;
					 break;
				// LOB option with two tokens: k=1 goes to _stLob and k=0 to _stCompact. _stNotLob
				// and _stNotCompact are not set.
				case 512:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2LobOption; ((TLzConstraint)a.yyval.yyTLz_Node)._stLob = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stCompact = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
				// Three-token variant in which the middle token goes to _stNotCompact. That field
				// being set is what sets this form apart from rule 512.
				case 513:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2LobOption; ((TLzConstraint)a.yyval.yyTLz_Node)._stLob = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stNotCompact = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stCompact = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
			}
		}

		/// <summary>
		/// Handles rules 514 to 516.
		/// </summary>
		private static void cqo([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Rule 512 with one more token in front: the leading token at k=2 is stored in
				// _stNotLob.
				case 514:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2LobOption; ((TLzConstraint)a.yyval.yyTLz_Node)._stNotLob = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stLob = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stCompact = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
				// Four tokens fill all of _stNotLob, _stLob, _stNotCompact and _stCompact, from
				// k=3 down to k=0.
				case 515:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2LobOption; ((TLzConstraint)a.yyval.yyTLz_Node)._stNotLob = a.yyv[a.yysp-(3 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stLob = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stNotCompact = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._stCompact = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
				// The five tokens are copied in source order into token1 to token5 of a new dummy
				// node, with k=4 going to token1 and k=0 to token5. The node is built in
				// Self.temp_node, a parser field shared with other reductions, and is attached to
				// _ndDb2DatalinkOption in the same step; the next such reduction overwrites
				// temp_node.
				case 516:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2DatalinkOption; Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp-(4 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp-(3 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token4 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token5 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2DatalinkOption = Self.temp_node as TLz_DummyNode;
					 break;
			}
		}

		/// <summary>
		/// Handles rules 517 and 518.
		/// </summary>
		private static void cqp([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Like rule 516 but with a sixth value at the end that is a node rather than a
				// token. It goes to node1, while the five tokens before it still fill token1 to
				// token5.
				case 517:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2DatalinkOption; Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp-(5 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp-(4 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp-(3 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token4 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token5 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).node1 = a.yyv[a.yysp-(0 + 1)].yyTLz_Node; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2DatalinkOption = Self.temp_node as TLz_DummyNode;
					 break;
				// Seven tokens fill token1 to token7 in order, with k=6 going into token1. The
				// dummy node's slots are used by position only, so whoever reads
				// _ndDb2DatalinkOption can tell this form from rule 516 or 517 only by which slots
				// are filled.
				case 518:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2DatalinkOption; Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp-(6 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp-(5 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp-(4 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token4 = a.yyv[a.yysp-(3 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token5 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token6 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token7 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2DatalinkOption = Self.temp_node as TLz_DummyNode;
					 break;
			}
		}

		/// <summary>
		/// Handles rules 519 to 521.
		/// </summary>
		private static void cqq([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Single-symbol rule. The generated-column-spec node is attached through an as
				// cast, which stores null if the value is some other node type.
				case 519:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2GeneratedColumnSpec; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2GeneratedColumnSpec = a.yyv[a.yysp-(0 + 1)].yyTLz_Node as TLz_Db2GeneratedColumnSpec;
					 break;
				// Three tokens go in order into token1 to token3 of a dummy node staged in
				// Self.temp_node, which is then attached to _ndDb2InlineLength.
				case 520:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2InlineLength; Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2InlineLength = Self.temp_node as TLz_DummyNode;
					 break;
				// Same three-token layout as rule 520. Only the ConstraintType and the target
				// field _ndDb2CompressSystemDefault differ.
				case 521:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true); ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn; ((TLzConstraint)a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctDb2CompressSystemDefault; Self.temp_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)Self.temp_node).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)Self.temp_node).token3 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken; ((TLzConstraint)a.yyval.yyTLz_Node)._ndDb2CompressSystemDefault = Self.temp_node as TLz_DummyNode;
					 break;
			}
		}

		/// <summary>
		/// Handles rules 522 to 525. Rules 522 to 524 build check-constraint attributes from dummy
		/// children, and rule 525 builds one such child.
		/// </summary>
		private static void cqr([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Builds attributes from an enforcement child alone. _stNot is written only when
				// token1 is non-null. For a child from rule 525, which leaves token1 null, the
				// field keeps its initial value, while token2 is always copied into _stEnforced.
				case 522:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CheckConstraintAttributes.are.isf, true); if (((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1 != null) { ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stNot = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1; } ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEnforced = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token2;
					 break;
				// Builds attributes from a three-token child alone: token1, token2 and token3 go
				// to _stEDisable, _stQuery and _stOptimization. The enforcement fields are not
				// set.
				case 523:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CheckConstraintAttributes.are.isf, true); ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEDisable = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stQuery = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stOptimization = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token3;
					 break;
				// Both parts, with enforcement first: the child at k=1 is read with the null check
				// of rule 522, and the child at k=0 is read as in rule 523. For example, with a
				// rule 525 child followed by a rule 527 child, _stNot stays unset, _stEnforced
				// gets the single token, and the three tokens of the second child fill the other
				// three fields.
				case 524:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CheckConstraintAttributes.are.isf, true); if (((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token1 != null) { ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stNot = ((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token1; } ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEnforced = ((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEDisable = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stQuery = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stOptimization = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token3;
					 break;
				case 525:
					 // This produces the enforcement child read by rules 522, 524, 529, 531 and
					 // 532. Here it stores only one token in token2, and token1 is left null.
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = null; ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
			}
		}

		/// <summary>
		/// Handles rules 526 to 529. Rules 526 to 528 build dummy children, and rule 529 builds an
		/// attribute node.
		/// </summary>
		private static void cqs([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Two-token enforcement child. Unlike rule 525, token1 is filled here, so a parent
				// that tests token1 for null does set _stNot.
				case 526:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
				// Three tokens go into token1 to token3. This is the shape that rules 523, 524 and
				// 530 to 532 read into _stEDisable, _stQuery and _stOptimization.
				case 527:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
				// Performs the same assignments as rule 527; only the grammar tells the two apart.
				case 528:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true); ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-(2 + 1)].yyTSourceToken; ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-(1 + 1)].yyTSourceToken; ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp-(0 + 1)].yyTSourceToken;
					 break;
				// Performs the same assignments as rule 522, including the null test on token1.
				case 529:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CheckConstraintAttributes.are.isf, true); if (((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1 != null) { ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stNot = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1; } ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEnforced = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token2;
					 break;
			}
		}

		/// <summary>
		/// Handles rules 530 to 532.
		/// </summary>
		private static void cqt([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
		{
			switch (yyruleno)
			{
				// Performs the same assignments as rule 523.
				case 530:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CheckConstraintAttributes.are.isf, true); ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEDisable = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stQuery = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stOptimization = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token3;
					 break;
				// Performs the same assignments as rule 524, with the enforcement child at k=1 and
				// the three-token child at k=0.
				case 531:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CheckConstraintAttributes.are.isf, true); if (((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token1 != null) { ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stNot = ((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token1; } ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEnforced = ((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEDisable = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stQuery = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stOptimization = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token3;
					 break;
				// Both parts in the opposite order: the enforcement child is the last value (k=0)
				// and the three-token child comes before it (k=1), so the offsets are swapped
				// relative to rule 531. _order is set to 2 only in this rule within this file.
				// Apart from that value, the node matches what rule 531 builds from the same
				// children.
				case 532:
					 a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2CheckConstraintAttributes.are.isf, true); ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._order = (byte)2; if (((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1 != null) { ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stNot = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token1; } ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEnforced = ((TLz_DummyNode)a.yyv[a.yysp-(0 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stEDisable = ((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token1; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stQuery = ((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token2; ((TLz_Db2CheckConstraintAttributes)a.yyval.yyTLz_Node)._stOptimization = ((TLz_DummyNode)a.yyv[a.yysp-(1 + 1)].yyTLz_Node).token3;
					 break;
			}
		}
	}
}
