/*
 * Reduce actions for grammar rules 207 to 242: each static method receives the parser as Self and
 * the shared parse state by reference, switches on the rule number and, for the rules it lists,
 * reads right-hand-side values from state.yyv counting back from state.yysp before writing the
 * rule's result into state.yyval. Larger offsets from yysp are earlier symbols, so an n-symbol
 * rule spans yysp-n (first) to yysp-1 (last). The rules build data-change table references,
 * table-sample clauses, join expressions and their qualifiers, alias clauses and token lists,
 * creating every node through yaccmakenode. Several rules build TLz_DummyNode helpers whose int1
 * and token fields are read by other rules in this group, chiefly rule 220, which casts int1 to
 * TJoinType. A rule number that a method does not list falls through its switch and leaves state
 * untouched.
 */
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.System;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserdb2Sql : TLzCustomParser
	{
        /// <summary>
        /// Handles rules 207 to 209, which share one body: a five-symbol production reduced to a
        /// TLz_DataChangeTableRef whose DML type is fixed to update; the caller must pass state by
        /// ref so the write to yyval reaches it.
        /// </summary>
        private static void cnp([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Layout for the five symbols: yysp-5 goes to _stfno, yysp-4 is the table token,
			// yysp-3 and yysp-1 are the parentheses, and yysp-2 is the inner statement node.
			case 207:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DataChangeTableRef.MetaTLz_DataChangeTableRef.Instance, true);
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node).DCTRDmlType = TDCTRDmlType.dctrUpdate;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stfno = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._ndStmt = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// Same body and offsets as rule 207, so the resulting node cannot show which of the
			// three rules produced it.
			case 208:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DataChangeTableRef.MetaTLz_DataChangeTableRef.Instance, true);
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node).DCTRDmlType = TDCTRDmlType.dctrUpdate;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stfno = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._ndStmt = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// Third copy of the update form; any change to the field mapping must be repeated in
			// rules 207 and 208 to keep them consistent.
			case 209:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DataChangeTableRef.MetaTLz_DataChangeTableRef.Instance, true);
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node).DCTRDmlType = TDCTRDmlType.dctrUpdate;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stfno = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._ndStmt = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			}
        }

        /// <summary>
        /// Handles rule 210, the delete variant of the data-change reference, and rules 211 and
        /// 212, which build DB2 table-sample nodes from five symbols.
        /// </summary>
        private static void cnq([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Identical in layout to rules 207 to 209; only DCTRDmlType differs, here set to
			// dctrDelete.
			case 210:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DataChangeTableRef.MetaTLz_DataChangeTableRef.Instance, true);
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node).DCTRDmlType = TDCTRDmlType.dctrDelete;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stfno = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stTable = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._ndStmt = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_DataChangeTableRef)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// The second symbol is stored in _stBernoulli, leaving _stSystem unset; rule 212 does
			// the reverse, so a consumer can tell the two forms apart by which of the two fields
			// holds a token.
			case 211:
				{
					// The vendor is set explicitly to DbVDB2 on each table-sample node built in
					// this group, including the nine-symbol forms in rules 213 and 214.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance, true);
					((TLz_TableSample)state.yyval.yyTLz_Node).DBVendor = TDbVendor.DbVDB2;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stTableSample = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stBernoulli = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stLparen1 = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._ndExpr1 = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRparen1 = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// Same offsets as rule 211: yysp-5 sample token, yysp-4 the _stSystem token, yysp-3
			// and yysp-1 parentheses, yysp-2 the sample expression.
			case 212:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance, true);
					((TLz_TableSample)state.yyval.yyTLz_Node).DBVendor = TDbVendor.DbVDB2;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stTableSample = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stSystem = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stLparen1 = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._ndExpr1 = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRparen1 = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			}
        }

        /// <summary>
        /// Handles the nine-symbol table-sample rules, which add a second parenthesized expression
        /// after a repeatable token.
        /// </summary>
        private static void cnr([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Offsets shift by four compared with rule 211: the first five symbols (yysp-9 to
			// yysp-5) fill the same fields, then yysp-4 is _stRepeatable, yysp-3 and yysp-1 the
			// second parentheses and yysp-2 the second expression.
			case 213:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance, true);
					((TLz_TableSample)state.yyval.yyTLz_Node).DBVendor = TDbVendor.DbVDB2;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stTableSample = state.yyv[state.yysp - 9].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stBernoulli = state.yyv[state.yysp - 8].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stLparen1 = state.yyv[state.yysp - 7].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._ndExpr1 = state.yyv[state.yysp - 6].yyTLz_Node;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRparen1 = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRepeatable = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stLparen2 = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._ndExpr2 = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRparen2 = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// Mirror of rule 213 with the second symbol stored in _stSystem instead of
			// _stBernoulli.
			case 214:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableSample.Meta.Instance, true);
					((TLz_TableSample)state.yyval.yyTLz_Node).DBVendor = TDbVendor.DbVDB2;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stTableSample = state.yyv[state.yysp - 9].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stSystem = state.yyv[state.yysp - 8].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stLparen1 = state.yyv[state.yysp - 7].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._ndExpr1 = state.yyv[state.yysp - 6].yyTLz_Node;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRparen1 = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRepeatable = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stLparen2 = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_TableSample)state.yyval.yyTLz_Node)._ndExpr2 = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_TableSample)state.yyval.yyTLz_Node)._stRparen2 = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			}
        }

        /// <summary>
        /// Handles rule 215, which yields no node, and rules 216 to 218, which build TLz_JoinExpr
        /// nodes for nested, cross and natural joins.
        /// </summary>
        private static void cns([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Only the node field of yyval is cleared; any other field of yyval keeps whatever it
			// held before this reduction.
			case 215:
				{
					state.yyval.yyTLz_Node = null;
					break;
				}
			// Three symbols: the parenthesized inner node at yysp-2 becomes larg and rarg is set
			// to null, since a nested join has a single operand.
			case 216:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
					((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = TJoinType.JOIN_NESTED;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = null;
					// The parenthesis tokens at yysp-3 and yysp-1 have no dedicated fields, so
					// they are kept in RawTokens in source order, opening first.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1].yyTSourceToken);
					break;
				}
			// Five symbols: left operand at yysp-4, two keyword tokens at yysp-3 and yysp-2, right
			// operand at yysp-1; no quals are set because this form has no qualifier symbol.
			case 217:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
					((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = TJoinType.JOIN_CROSS;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 4].yyTLz_Node;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = state.yyv[state.yysp - 1].yyTLz_Node;
					// The two keyword tokens between the operands are recorded in RawTokens in
					// source order.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);
					break;
				}
			// Same layout as rule 217, differing only in jointype; no quals are assigned here
			// either.
			case 218:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
					((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = TJoinType.JOIN_NATURAL;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 4].yyTLz_Node;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = state.yyv[state.yysp - 1].yyTLz_Node;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);
					break;
				}
			}
        }

        /// <summary>
        /// Handles rules 219 and 220, the qualified joins, and rule 221, one of the helpers that
        /// computes the join-type number used by rule 220.
        /// </summary>
        private static void cnt([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Four symbols: left operand yysp-4, one keyword token yysp-3, right operand yysp-2
			// and the qualifier node yysp-1 (built by rule 227 or 228 or passed through), which
			// becomes quals.
			case 219:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
					((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = TJoinType.JOIN_INNER;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 4].yyTLz_Node;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).quals = state.yyv[state.yysp - 1].yyTLz_Node;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					break;
				}
			// Six symbols: left operand yysp-5, a join-type helper node yysp-4, a keyword token
			// yysp-3, right operand yysp-2 and qualifier yysp-1.
			case 220:
				{
					// The join type is not fixed here but taken from the helper's int1; for
					// example a helper from rule 221 whose child had int1 0 carries 3, so jointype
					// becomes (TJoinType)3. The helper itself is kept in _join_type so its tokens
					// stay reachable.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
					((TLz_JoinExpr)state.yyval.yyTLz_Node).jointype = (TJoinType)state.yyv[state.yysp - 4].yyTLz_DummyNode.int1;
					((TLz_JoinExpr)state.yyval.yyTLz_Node)._join_type = state.yyv[state.yysp - 4].yyTLz_DummyNode;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).larg = state.yyv[state.yysp - 5].yyTLz_Node;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).rarg = state.yyv[state.yysp - 2].yyTLz_Node;
					((TLz_JoinExpr)state.yyval.yyTLz_Node).quals = state.yyv[state.yysp - 1].yyTLz_Node;
					// Only the keyword token is added to RawTokens; the tokens held in the helper
					// node are not copied.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					break;
				}
			// Two symbols: a token at yysp-2 and a helper node at yysp-1 whose int1 chooses the
			// result, which rule 220 later reads as the join type.
			case 221:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					// The last symbol must carry a TLz_DummyNode, because its int1 and token1 are
					// read; a child with int1 0, such as the node rule 226 builds, yields 3, while
					// any other value, such as the 1 from rule 225, yields 6.
					if (state.yyv[state.yysp - 1].yyTLz_DummyNode.int1 == 0)
					{
						state.yyval.yyTLz_DummyNode.int1 = 3;
					}
					else
					{
						state.yyval.yyTLz_DummyNode.int1 = 6;
					}
					// token1 holds this rule's own token and token2 the child's token1, so both
					// source tokens of the two-part form are kept on one helper.
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2].yyTSourceToken;
					// When the child came from rule 226, which sets no token1, token2 receives
					// whatever default token1 holds on that node.
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1].yyTLz_DummyNode.token1;
					break;
				}
			}
        }

        /// <summary>
        /// Handles rules 222 and 223, which follow rule 221's pattern with other number pairs, and
        /// rules 224 to 225, one-token helpers with fixed int1 values.
        /// </summary>
        private static void cnu([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Same shape as rule 221: a child int1 of 0 gives 4, anything else gives 7.
			case 222:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					if (state.yyv[state.yysp - 1].yyTLz_DummyNode.int1 == 0)
					{
						state.yyval.yyTLz_DummyNode.int1 = 4;
					}
					else
					{
						state.yyval.yyTLz_DummyNode.int1 = 7;
					}
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1].yyTLz_DummyNode.token1;
					break;
				}
			// Same shape again: a child int1 of 0 gives 5, anything else gives 8; together rules
			// 221 to 223 produce the values 3 to 8 without overlap.
			case 223:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					if (state.yyv[state.yysp - 1].yyTLz_DummyNode.int1 == 0)
					{
						state.yyval.yyTLz_DummyNode.int1 = 5;
					}
					else
					{
						state.yyval.yyTLz_DummyNode.int1 = 8;
					}
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1].yyTLz_DummyNode.token1;
					break;
				}
			// One-token helper with a fixed int1 of 9 and no child to inspect; the token at yysp-1
			// is its only symbol.
			case 224:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 9;
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// One-token helper with int1 1; as the child of rules 221 to 223 this non-zero value
			// selects their second number (6, 7 or 8).
			case 225:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 1;
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			}
        }

        /// <summary>
        /// Handles rule 226, the tokenless helper with int1 0, the two join-qualifier forms in
        /// rules 227 and 228, and the pass-through and null results of rules 229 and 230.
        /// </summary>
        private static void cnv([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Helper with no symbols read: int1 0 and no tokens, which as a child of rules 221 to
			// 223 selects their first number (3, 4 or 5).
			case 226:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.int1 = 0;
					break;
				}
			// Qualifier with a name list: four symbols, where yysp-2 is the list and the tokens at
			// yysp-4, yysp-3 and yysp-1 go to RawTokens in source order; joinqualtype 1 marks this
			// list form.
			case 227:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
					((TLz_JoinQual)state.yyval.yyTLz_Node).namelist = state.yyv[state.yysp - 2].yyTLz_list;
					((TLz_JoinQual)state.yyval.yyTLz_Node).joinqualtype = 1;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 4].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1].yyTSourceToken);
					break;
				}
			// Qualifier with an expression: two symbols, a token at yysp-2 kept in RawTokens and
			// the expression at yysp-1; joinqualtype 2 marks this form, so consumers read expr
			// when it is 2 and namelist when it is 1.
			case 228:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinQual.MetaClass.Instance, true);
					((TLz_JoinQual)state.yyval.yyTLz_Node).expr = state.yyv[state.yysp - 1].yyTLz_Node;
					((TLz_JoinQual)state.yyval.yyTLz_Node).joinqualtype = 2;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);
					break;
				}
			case 229:
				{
					// Assigns the whole stack entry, not one field, so whichever of node, list,
					// token or helper the last symbol carried passes up unchanged.
					state.yyval = state.yyv[state.yysp - 1];
					break;
				}
			// As in rule 215, only the node field is set to null, leaving a rule that expects an
			// optional node to see none.
			case 230:
				{
					state.yyval.yyTLz_Node = null;
					break;
				}
			}
        }

        /// <summary>
        /// Handles rules 231 to 234, single-name alias clauses with or without a preceding AS
        /// token.
        /// </summary>
        private static void cnw([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Two symbols: the AS token at yysp-2 goes to _stAs and the alias token at yysp-1 to
			// _aliastoken, with _withas true.
			case 231:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 1].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 2].yyTSourceToken;
					break;
				}
			// Like rule 231, but the alias at yysp-1 is a list stored in _alias, leaving
			// _aliastoken unset; consumers must check both fields.
			case 232:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._alias = state.yyv[state.yysp - 1].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 2].yyTSourceToken;
					break;
				}
			// One symbol, no AS: _withas is false and _stAs is left unset.
			case 233:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 1].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false;
					break;
				}
			// Same body as rule 233; the two rules build identical nodes.
			case 234:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 1].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false;
					break;
				}
			}
        }

        /// <summary>
        /// Handles rules 235 to 237, alias clauses followed by a parenthesized column list.
        /// </summary>
        private static void cnx([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Five symbols with AS: yysp-5 AS token, yysp-4 alias token, yysp-3 and yysp-1
			// parentheses, yysp-2 the column list stored in _lstAliasColumns.
			case 235:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._lstAliasColumns = state.yyv[state.yysp - 2].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stRParen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// Same layout as rule 235, but the alias at yysp-4 is a list stored in _alias instead
			// of a token in _aliastoken.
			case 236:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._alias = state.yyv[state.yysp - 4].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = true;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 5].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._lstAliasColumns = state.yyv[state.yysp - 2].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stRParen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// Four symbols without AS, so offsets run from yysp-4; _withas is false and _stAs
			// stays unset.
			case 237:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._lstAliasColumns = state.yyv[state.yysp - 2].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stRParen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			}
        }

        /// <summary>
        /// Handles rule 238, the last alias form, rules 239 and 240, which build a token list one
        /// item at a time, and rules 241 and 242, which wrap a node in a helper.
        /// </summary>
        private static void cny([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
			{
			// Same body as rule 237, so the two rules produce identical alias nodes.
			case 238:
				{
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
					((TLz_AliasClause)state.yyval.yyTLz_Node)._aliastoken = state.yyv[state.yysp - 4].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._withas = false;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._lstAliasColumns = state.yyv[state.yysp - 2].yyTLz_list;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 3].yyTSourceToken;
					((TLz_AliasClause)state.yyval.yyTLz_Node)._stRParen = state.yyv[state.yysp - 1].yyTSourceToken;
					break;
				}
			// Starts a new list holding the single token at yysp-1; rule 240 then grows it.
			case 239:
				{
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 1].yyTSourceToken, true);
					break;
				}
			// Three symbols: the existing list at yysp-3, a separator token at yysp-2 and the new
			// item at yysp-1; for a, b, c the list is built left to right by rule 239 then two
			// applications of this rule.
			case 240:
				{
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 3].yyTLz_list, state.yyv[state.yysp - 1].yyTSourceToken, true);
					// The appended token is linked to the separator before it through TokenBefore,
					// so the separator is reachable even though it is not stored in the list.
					state.yyv[state.yysp - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 2].yyTSourceToken;
					break;
				}
			// Two symbols: the token at yysp-2 is kept in RawTokens and the node at yysp-1 becomes
			// node1.
			case 241:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp - 1].yyTLz_Node;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);
					break;
				}
			// Four symbols: the three tokens at yysp-4 to yysp-2 are added to RawTokens in source
			// order and the node at yysp-1 becomes node1, so rules 241 and 242 expose their node
			// through the same field.
			case 242:
				{
					state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					state.yyval.yyTLz_DummyNode.node1 = state.yyv[state.yysp - 1].yyTLz_Node;
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 4].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 3].yyTSourceToken);
					state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 2].yyTSourceToken);
					break;
				}
			}
        }
    }
}
