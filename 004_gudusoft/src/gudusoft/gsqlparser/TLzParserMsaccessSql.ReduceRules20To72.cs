/*
 * Runs the semantic actions for grammar rules 20 through 72, each chosen by rule number when that
 * rule is reduced. Every action reads its right-hand-side values from stack.yyv, counting back
 * from stack.yysp where offset 0 is the last symbol, and writes the left-hand-side value into
 * stack.yyval; the stack is passed by ref, so that write reaches the caller. Together the rules
 * build a select statement from wrapped select forms, set operators, distinct and top options,
 * item lists, group-by/having pairs, sort lists and for-update clauses, and rule 28 joins the
 * clause values into one TLz_SelectStmt. Nodes come from Self.yaccmakenode and lists from
 * yaccmakeList1 and yacclappend. The group-by and having rules also use Self.tmpnode and
 * Self.tmpnode2 as scratch, overwriting both on each such reduction.
 */
using System.Runtime.InteropServices;
using Borland.Vcl.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMsaccessSql:TLzCustomParser
	{
		/// <summary>
		/// Takes no Self, because none of rules 20 to 24 creates a node; they only pass existing
		/// nodes through or modify them.
		/// </summary>
		private static void ReduceRules20To24([System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 20:
				{
					// Single-symbol rule: the one child's node becomes the result unchanged.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp - 0 - 1].yyTLz_Node;
				}
				break;
				case 21:
				{
					// The select node sits between two tokens, at offsets 2 and 0, and is reused
					// rather than wrapped in a new node.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp - 1 - 1].yyTLz_Node;
					// The front of RawTokens holds two wrapper tokens for each layer already
					// recorded, so the closing token goes right after that prefix. Example: with
					// subqueryNested 1 and subqueryNestedBeforeOrderby 0 it goes in at index 2,
					// and the opening token then goes in at index 0.
					stack.yyval.yyTLz_Node.RawTokens.Insert(((stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested + (stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby) * 2, stack.yyv[stack.yysp - 0 - 1].yyTSourceToken);
					// Same steps as rule 21 for another pair of wrapper tokens. The insert at
					// index 0 has to run second, or it would shift the prefix that the first index
					// was computed from.
					stack.yyval.yyTLz_Node.RawTokens.Insert(0, stack.yyv[stack.yysp - 2 - 1].yyTSourceToken);
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested += 1;
				}
				break;
				case 22:
				{
					// Same step as rule 28 for a different token pair, with the same token layout
					// and the same order of the two inserts.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp - 1 - 1].yyTLz_Node;
					stack.yyval.yyTLz_Node.RawTokens.Insert(((stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested + (stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby) * 2, stack.yyv[stack.yysp - 0 - 1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Insert(0, stack.yyv[stack.yysp - 2 - 1].yyTSourceToken);
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested += 1;
				}
				break;
				case 23:
				{
					// Passes the node through unchanged. No raw tokens are added and the nesting
					// counters stay as they are.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp - 0 - 1].yyTLz_Node;
				}
				break;
				case 24:
				{
					// Attaches the sort list (list1 of the dummy at offset 1) and the node at
					// offset 0 to the select at offset 2; the two trailing arguments are left
					// null.
					u_parsenodes.insertSelectOptions(stack.yyv[stack.yysp-2-1].yyTLz_Node as TLz_SelectStmt, stack.yyv[stack.yysp-1-1].yyTLz_DummyNode.list1, stack.yyv[stack.yysp-0-1].yyTLz_Node, null, null);
					// The counter is moved into subqueryNestedBeforeOrderby and reset to 0, so
					// later wraps still compute their insert index from the sum. Example: after 2
					// wraps the saved value is 2, and the next wrap inserts at (0+2)*2 = 4.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp-2-1].yyTLz_Node;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby = (stack.yyv[stack.yysp-2-1].yyTLz_Node as TLz_SelectStmt).subqueryNested;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested = 0;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt)._sortclauseNode = stack.yyv[stack.yysp-1-1].yyTLz_DummyNode;
				}
				break;
			}
		}
		
		/// <summary>
		/// Self is passed in because the methods are static, and it supplies the node factory used
		/// by rule 28.
		/// </summary>
		private static void ReduceRules25To28([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 25:
				{
					// Like rule 24 but with no sort list, so null goes in the list position.
					u_parsenodes.insertSelectOptions(stack.yyv[stack.yysp-1-1].yyTLz_Node as TLz_SelectStmt, null, stack.yyv[stack.yysp-0-1].yyTLz_Node, null, null);
					// Here the select is at offset 1, one closer to yysp than in rule 24, because
					// the sort symbol is absent.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp-1-1].yyTLz_Node;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby = (stack.yyv[stack.yysp-1-1].yyTLz_Node as TLz_SelectStmt).subqueryNested;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested = 0;
				}
				break;
				case 26:
				{
					// Pass-through rule; the child's node becomes the result.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp-0-1].yyTLz_Node;
				}
				break;
				case 27:
				{
					// Pass-through rule; the child's node becomes the result.
					stack.yyval.yyTLz_Node = stack.yyv[stack.yysp-0-1].yyTLz_Node;
				}
				break;
				case 28:
				{
					// Eight-symbol rule. The select token is at offset 7, then distinct, top,
					// target list, into, from and where, and the combined group/having value is at
					// offset 0.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).SelectToken = stack.yyv[stack.yysp-7-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).SelectDistinct = stack.yyv[stack.yysp-6-1].yyTLz_Node as TLz_SelectDistinct;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).topclause = stack.yyv[stack.yysp-5-1].yyTLz_Node;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).targetList = stack.yyv[stack.yysp-4-1].yyTLz_list;
					
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).intoclause = stack.yyv[stack.yysp-3-1].yyTLz_DummyNode.list1;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt)._intoclauseNode = stack.yyv[stack.yysp-3-1].yyTLz_DummyNode;
					
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).fromClause = stack.yyv[stack.yysp-2-1].yyTLz_DummyNode.list1;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt)._fromClauseNode = stack.yyv[stack.yysp-2-1].yyTLz_DummyNode;
					
					(stack.yyval.yyTLz_Node as TLz_SelectStmt).whereClause = stack.yyv[stack.yysp-1-1].yyTLz_DummyNode.node1;
					(stack.yyval.yyTLz_Node as TLz_SelectStmt)._whereClauseNode = stack.yyv[stack.yysp-1-1].yyTLz_DummyNode;
					
					// node1 carries the group-by dummy. Rule 57 stores null there, so groupClause
					// and _groupClausenode keep whatever yaccmakenode gave them. Rule 58 stores an
					// empty dummy, so groupClause becomes null.
					if ((stack.yyv[stack.yysp-0-1].yyTLz_Node as TLz_DummyNode).node1 != null) {
						(stack.yyval.yyTLz_Node as TLz_SelectStmt)._groupClausenode = (stack.yyv[stack.yysp-0-1].yyTLz_Node as TLz_DummyNode).node1 as TLz_DummyNode;
						(stack.yyval.yyTLz_Node as TLz_SelectStmt).groupClause = ((stack.yyv[stack.yysp-0-1].yyTLz_Node as TLz_DummyNode).node1 as TLz_DummyNode).list1;
					}
					
					// node2 carries the having dummy, and its node1 is the condition. That
					// condition may be null, as when rules 54 and 58 build an empty having dummy.
					if ((stack.yyv[stack.yysp-0-1].yyTLz_Node as TLz_DummyNode).node2 != null) {
						(stack.yyval.yyTLz_Node as TLz_SelectStmt)._havingClauseNode = (stack.yyv[stack.yysp-0-1].yyTLz_Node as TLz_DummyNode).node2 as TLz_DummyNode;
						(stack.yyval.yyTLz_Node as TLz_SelectStmt).havingClause = ((stack.yyv[stack.yysp-0-1].yyTLz_Node as TLz_DummyNode).node2 as TLz_DummyNode).node1;
					}
					
					// Only the select keyword is recorded here; the clause tokens stay on their
					// own child nodes.
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-7-1].yyTSourceToken);
				}
				break;
			}
		}
		
		/// <summary>
		/// Rules 29 to 31 build set operations with the left query at offset 3, the operator token
		/// at offset 2, an optional ALL token at offset 1 and the right query at offset 0.
		/// </summary>
		private static void ReduceRules29To33([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 29:
				{
					// A non-null token at offset 1 is what turns a plain union into sltUnionAll;
					// rule 35 is one rule that yields null for an absent token.
					if (stack.yyv[stack.yysp-1-1].yyTSourceToken != null) {
						// Chooses sltUnionAll here; the other branch chooses sltUnion, and both
						// pass the same operands.
						stack.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, stack.yyv[stack.yysp-2-1].yyTSourceToken, stack.yyv[stack.yysp-3-1].yyTLz_Node, stack.yyv[stack.yysp-0-1].yyTLz_Node);
					} else {
						// No ALL token at offset 1, so the set type is sltUnion.
						stack.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, stack.yyv[stack.yysp-2-1].yyTSourceToken, stack.yyv[stack.yysp-3-1].yyTLz_Node, stack.yyv[stack.yysp-0-1].yyTLz_Node);
					}
					(stack.yyval.yyTLz_Node as TLz_SelectStmt)._all = stack.yyv[stack.yysp-1-1].yyTSourceToken;
				}
				// Rules 30 and 31 store the ALL token in _all as rule 29 does, but it does not
				// change their set type.
				break;
				case 30:
				{
					// Builds an sltIntersect node from the same four symbol positions as rule 29.
					stack.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltIntersect, stack.yyv[stack.yysp-2-1].yyTSourceToken, stack.yyv[stack.yysp-3-1].yyTLz_Node, stack.yyv[stack.yysp-0-1].yyTLz_Node);
					(stack.yyval.yyTLz_Node as TLz_SelectStmt)._all = stack.yyv[stack.yysp-1-1].yyTSourceToken;
				}
				break;
				case 31:
				{
					// Builds an sltMinus node from the same four symbol positions as rule 29.
					stack.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltMinus, stack.yyv[stack.yysp-2-1].yyTSourceToken, stack.yyv[stack.yysp-3-1].yyTLz_Node, stack.yyv[stack.yysp-0-1].yyTLz_Node);
					(stack.yyval.yyTLz_Node as TLz_SelectStmt)._all = stack.yyv[stack.yysp-1-1].yyTSourceToken;
				}
				break;
				case 32:
				{
					// List clause led by one keyword: the list at offset 0 goes into list1, and
					// the keyword token goes into RawTokens.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.list1 = stack.yyv[stack.yysp-0-1].yyTLz_list;
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
				}
				break;
				case 33:
				{
					// Empty variant: it still returns a dummy node, with list1 null. Rule 28 reads
					// list1 and node1 from its clause values without a null check.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.list1 = null;
				}
				break;
			}
		}
		
		private static void ReduceRules34To38([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 34:
				{
					// Copies the whole value record, so whichever field the child filled (token,
					// node or list) passes through.
					stack.yyval = stack.yyv[stack.yysp-0-1];
				}
				break;
				case 35:
				{
					// A null token marks that the optional symbol is absent.
					stack.yyval.yyTSourceToken = null;
				}
				break;
				case 36:
				{
					// One-keyword distinct: st and RawTokens both hold that keyword, and
					// DistinctType is dtDistinct.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).st = stack.yyv[stack.yysp-0-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinct;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
				case 37:
				{
					// Five-symbol form. st takes the first token (offset 4), and the tokens at
					// offsets 4, 3, 2 and 0 are recorded; the value at offset 1 is not added to
					// RawTokens.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).st = stack.yyv[stack.yysp-4-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinct;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-4-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-3-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
				case 38:
				{
					// Same shape as rule 36, but DistinctType is dtAll.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).st = stack.yyv[stack.yysp-0-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtAll;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
			}
		}
		
		private static void ReduceRules39To42([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 39:
				{
					// Same shape as rule 36, but DistinctType is dtUnique.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).st = stack.yyv[stack.yysp-0-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtUnique;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
				case 40:
				{
					// Same shape as rule 36, but DistinctType is dtDistinctRow.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).st = stack.yyv[stack.yysp-0-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinctRow;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
				case 41:
				{
					// Absent option: it still yields a node, with dtNone and st null, so the
					// SelectDistinct value given to rule 28 is not null for this rule.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).st = null;
					(stack.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtNone;
				}
				break;
				case 42:
				{
					// The top token is at offset 1 and the count dummy is at offset 0, given to
					// settopexpr. The percent, with and ties tokens are cleared because this form
					// has none of them.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzTopClause.MetaClass.Instance, true);
					(stack.yyval.yyTLz_Node as TLzTopClause)._stTop = stack.yyv[stack.yysp-1-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLzTopClause).settopexpr(stack.yyv[stack.yysp-0-1].yyTLz_Node as TLz_DummyNode);
					(stack.yyval.yyTLz_Node as TLzTopClause)._stPercent = null;
					(stack.yyval.yyTLz_Node as TLzTopClause)._stWith = null;
					(stack.yyval.yyTLz_Node as TLzTopClause)._stTies = null;
				}
				break;
			}
		}
		
		private static void ReduceRules43To46([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 43:
				{
					// Like rule 42, but a percent token follows the count, so the top token moves
					// to offset 2 and _stPercent takes the token at offset 0.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzTopClause.MetaClass.Instance, true);
					(stack.yyval.yyTLz_Node as TLzTopClause)._stTop = stack.yyv[stack.yysp-2-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLzTopClause).settopexpr(stack.yyv[stack.yysp-1-1].yyTLz_Node as TLz_DummyNode);
					(stack.yyval.yyTLz_Node as TLzTopClause)._stPercent = stack.yyv[stack.yysp-0-1].yyTSourceToken;
					(stack.yyval.yyTLz_Node as TLzTopClause)._stWith = null;
					(stack.yyval.yyTLz_Node as TLzTopClause)._stTies = null;
				}
				break;
				case 44:
				{
					// No top clause: rule 28 then stores null in topclause.
					stack.yyval.yyTLz_Node = null;
				}
				break;
				case 45:
				{
					// Builds the top count dummy: int1 is set to 1, and node1 holds an integer
					// constant expression made from the token.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(stack.yyval.yyTLz_Node as TLz_DummyNode).int1 = 1;
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.yaccmakeExprFromConst(stack.yyv[stack.yysp-0-1].yyTSourceToken, TNodeTag.T_Integer);
				}
				break;
				case 46:
				{
					// A list introduced by two keyword tokens (offsets 2 and 1); both tokens are
					// recorded, and the list at offset 0 goes into list1.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.list1 = stack.yyv[stack.yysp-0-1].yyTLz_list;
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
				}
				break;
			}
		}
		
		private static void ReduceRules47To52([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 47:
				{
					// First element of a comma-style list: a new one-item list.
					stack.yyval.yyTLz_list = Self.yaccmakeList1(stack.yyv[stack.yysp-0-1].yyTLz_Node, true);
				}
				break;
				case 48:
				{
					// Appends the item at offset 0 to the list at offset 2. The separator at
					// offset 1 is kept as the new item's TokenBefore rather than in the list.
					stack.yyval.yyTLz_list = Self.yacclappend(stack.yyv[stack.yysp-2-1].yyTLz_list, stack.yyv[stack.yysp-0-1].yyTLz_Node, true);
					stack.yyv[stack.yysp-0-1].yyTLz_Node.TokenBefore = stack.yyv[stack.yysp-1-1].yyTSourceToken;
				}
				break;
				case 49:
				{
					// Sort item: the expression at offset 1, with the optional ordering token at
					// offset 0 in useOp; that token may be null when rule 52 supplied it.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SortGroupBy.Meta.Instance, true);
					(stack.yyval.yyTLz_Node as TLz_SortGroupBy).node = stack.yyv[stack.yysp-1-1].yyTLz_Node;
					(stack.yyval.yyTLz_Node as TLz_SortGroupBy).useOp = stack.yyv[stack.yysp-0-1].yyTSourceToken;
				}
				break;
				case 50:
				{
					// Rules 50 and 51 both pass their one token through, and rule 52 yields null
					// when the token is missing.
					stack.yyval.yyTSourceToken = stack.yyv[stack.yysp-0-1].yyTSourceToken;
				}
				break;
				case 51:
				{
					stack.yyval.yyTSourceToken = stack.yyv[stack.yysp-0-1].yyTSourceToken;
				}
				break;
				case 52:
				{
					stack.yyval.yyTSourceToken = null;
				}
				break;
			}
		}
		
		private static void ReduceRules53To55([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 53:
				{
					// Wraps the grouping expression at offset 0 as one group-by item.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
					(stack.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = stack.yyv[stack.yysp-0-1].yyTLz_Node;
				}
				break;
				case 54:
				{
					// Group by without having. tmpnode gets the list at offset 0 and the two
					// keywords at offsets 2 and 1.
					Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode as TLz_DummyNode).list1 = stack.yyv[stack.yysp-0-1].yyTLz_list;
					(Self.tmpnode as TLz_DummyNode).RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
					(Self.tmpnode as TLz_DummyNode).RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
					
					// The having dummy is still created, with node1 null, so rule 28 sees a
					// non-null node2 and sets havingClause to null.
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = null;
					
					// The result pairs them: node1 is the group-by dummy and node2 is the having
					// dummy. Rule 28 relies on this layout.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
				}
				break;
				case 55:
				{
					// Group by followed by having. The group list is at offset 2 after the
					// keywords at offsets 4 and 3, and the having keyword and condition are at
					// offsets 1 and 0.
					Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode as TLz_DummyNode).list1 = stack.yyv[stack.yysp-2-1].yyTLz_list;
					(Self.tmpnode as TLz_DummyNode).RawTokens.Add(stack.yyv[stack.yysp-4-1].yyTSourceToken);
					(Self.tmpnode as TLz_DummyNode).RawTokens.Add(stack.yyv[stack.yysp-3-1].yyTSourceToken);
					
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = stack.yyv[stack.yysp-0-1].yyTLz_Node;
					// Records the having keyword on the having dummy, with the condition set as
					// its node1 just above.
					Self.tmpnode2.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
					
					// Pairs group and having in the same node1/node2 layout as rule 54.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
				}
				break;
			}
		}
		
		/// <summary>
		/// Takes its parameters in a different order from the other methods here (stack before
		/// Self), so calls have to match this signature.
		/// </summary>
		private static void ReduceRules56To58([System.Runtime.InteropServices.In] ref yyParserStackType stack, [System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, int yyruleno)
		{
			switch ( yyruleno ) {
				case 56:
				{
					// Having written before group by. The group keywords are at offsets 2 and 1
					// and the list at offset 0, while the having keyword and condition are at
					// offsets 4 and 3.
					Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode as TLz_DummyNode).list1 = stack.yyv[stack.yysp-0-1].yyTLz_list;
					(Self.tmpnode as TLz_DummyNode).RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
					(Self.tmpnode as TLz_DummyNode).RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
					
					// The having dummy takes the condition at offset 3 and the keyword at offset
					// 4, so the result keeps the same node1/node2 layout whatever the source
					// order.
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = stack.yyv[stack.yysp-3-1].yyTLz_Node;
					Self.tmpnode2.RawTokens.Add(stack.yyv[stack.yysp-4-1].yyTSourceToken);
					
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
				}
				break;
				case 57:
				{
					// Having without group by. node1 of the result is null, which makes rule 28
					// skip the group-by fields.
					Self.tmpnode = null;
					
					// The having condition is at offset 0 and its keyword at offset 1.
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = stack.yyv[stack.yysp-0-1].yyTLz_Node;
					Self.tmpnode2.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
					
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
				}
				break;
				case 58:
				{
					// Neither clause is present. Both inner dummies are still built with empty
					// contents, so rule 28 sets groupClause and havingClause to null.
					Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode as TLz_DummyNode).list1 = null;
					
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = null;
					
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
					(stack.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
				}
				break;
			}
		}
		
		private static void ReduceRules59To63([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 59:
				{
					// Starts a new one-item list, like rule 47.
					stack.yyval.yyTLz_list = Self.yaccmakeList1(stack.yyv[stack.yysp-0-1].yyTLz_Node, true);
				}
				break;
				case 60:
				{
					// Appends an item and keeps the separator as that item's TokenBefore, like
					// rule 48.
					stack.yyval.yyTLz_list = Self.yacclappend(stack.yyv[stack.yysp-2-1].yyTLz_list, stack.yyv[stack.yysp-0-1].yyTLz_Node, true);
					stack.yyv[stack.yysp-0-1].yyTLz_Node.TokenBefore = stack.yyv[stack.yysp-1-1].yyTSourceToken;
				}
				break;
				case 61:
				{
					// Two-keyword list clause; it has the same shape as rule 46.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.list1 = stack.yyv[stack.yysp-0-1].yyTLz_list;
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
				}
				break;
				case 62:
				{
					// Empty variant: it returns a dummy whose list1 is null instead of returning
					// null.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.list1 = null;
				}
				break;
				case 63:
				{
					// Single-expression clause: the keyword at offset 1 goes into RawTokens and
					// the expression at offset 0 into node1.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.node1 = stack.yyv[stack.yysp-0-1].yyTLz_Node;
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
				}
				break;
			}
		}
		
		private static void ReduceRules64To68([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 64:
				{
					// Empty variant of rule 63: node1 is null, and the wrapper node still exists.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.node1 = null;
				}
				break;
				case 65:
				{
					// Passes the child's whole value record through.
					stack.yyval = stack.yyv[stack.yysp-0-1];
				}
				break;
				case 66:
				{
					// Absent optional clause, given as a null node.
					stack.yyval.yyTLz_Node = null;
				}
				break;
				case 67:
				{
					// updatetype 1: the three leading tokens (offsets 4 to 2) are recorded, with
					// the list at offset 1 and the wait option at offset 0. The wait option may be
					// null when rule 72 produced it.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
					(stack.yyval.yyTLz_Node as TLz_for_update_clause).updatelist = stack.yyv[stack.yysp-1-1].yyTLz_list;
					(stack.yyval.yyTLz_Node as TLz_for_update_clause).waitoption = stack.yyv[stack.yysp-0-1].yyTLz_DummyNode;
					(stack.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 1;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-4-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-3-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
				}
				break;
				case 68:
				{
					// updatetype 2: three tokens and nothing else. updatelist and waitoption are
					// left as yaccmakenode created them.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
					(stack.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 2;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
			}
		}
		
		private static void ReduceRules69To72([System.Runtime.InteropServices.In] TLzParserMsaccessSql Self, [System.Runtime.InteropServices.In] ref yyParserStackType stack, int yyruleno)
		{
			switch ( yyruleno ) {
				case 69:
				{
					// updatetype 3: two tokens and a wait option, with no list.
					stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
					(stack.yyval.yyTLz_Node as TLz_for_update_clause).waitoption = stack.yyv[stack.yysp-0-1].yyTLz_DummyNode;
					(stack.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 3;
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-2-1].yyTSourceToken);
					stack.yyval.yyTLz_Node.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
				}
				break;
				case 70:
				{
					// The wait option as one token; its source text is copied into str1.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.str1 = stack.yyv[stack.yysp-0-1].yyTSourceToken.SourceCode;
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
				case 71:
				{
					// Keyword plus number. StrToIntDef falls back to 0, so text "5" gives int1 5
					// and text that does not parse gives 0.
					stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					stack.yyval.yyTLz_DummyNode.str1 = stack.yyv[stack.yysp-1-1].yyTSourceToken.SourceCode;
					stack.yyval.yyTLz_DummyNode.int1 = SysUtils.StrToIntDef(stack.yyv[stack.yysp-0-1].yyTSourceToken.SourceCode, 0);
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-1-1].yyTSourceToken);
					stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[stack.yysp-0-1].yyTSourceToken);
				}
				break;
				case 72:
				{
					// No wait option: the null is stored unchanged in waitoption by rules 67 and
					// 69.
					stack.yyval.yyTLz_DummyNode = null;
				}
				break;
			}
		}
	}
}
