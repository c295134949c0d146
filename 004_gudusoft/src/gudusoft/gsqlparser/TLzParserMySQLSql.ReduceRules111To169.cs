/*
 * Semantic actions for MySQL grammar rules 111 to 169, covering lists, LIMIT, locking clauses,
 * index hints, table references and joins. Each static method switches on a rule number; when its
 * switch lists that rule, it builds the rule's result from the right-hand-side values in state.yyv
 * and stores it in state.yyval. Any other number leaves state unchanged. Values are read relative
 * to state.yysp: yysp-0 is the last symbol and yysp-k the one k places earlier, and the extra -1
 * turns that position into a zero-based index. Results are nodes from Self.yaccmakenode, lists
 * from yaccmakeList1 grown by yacclappend, raw tokens, or the child's value passed through. Some
 * rules stage parts in the parser fields tmpnode, tmpnode2 and temp_node before linking them, so
 * those fields hold only the latest rule's intermediates.
 */
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMySQLSql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 111 to 115: an empty node, a one-item list, a separated list append, and a
		/// token-token-list wrapper with its empty counterpart. The In attributes only affect
		/// interop marshaling, not ordinary calls. With yysp=10 in rule 113, the list is read from
		/// yyv[7], the separator token from yyv[8] and the new item from yyv[9].
		/// </summary>
		private static void dwf([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 111:
				// Empty alternative: a null node tells the consumer the construct was absent.
				state.yyval.yyTLz_Node = null;
				break;
			case 112:
				// Starts a list from the rule's single node.
				state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(int)(state.yysp-0)-1].yyTLz_Node, true);
				break;
			case 113:
				// Appends the third symbol to the list held in the first. The separator token
				// between them is then stored on the appended item, so that item must not be null
				// or the assignment throws.
				state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(int)(state.yysp-2)-1].yyTLz_list, state.yyv[(int)(state.yysp-0)-1].yyTLz_Node, true);
				state.yyv[(int)(state.yysp-0)-1].yyTLz_Node.TokenBefore = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;;
				break;
			case 114:
				// Both leading tokens go into RawTokens in source order, first symbol then second.
				state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				state.yyval.yyTLz_DummyNode.list1 = state.yyv[(int)(state.yysp-0)-1].yyTLz_list;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);;
				break;
			case 115:
				// Unlike rule 111, this empty case still yields a node, so readers must test list1
				// for null rather than the node itself.
				state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				state.yyval.yyTLz_DummyNode.list1 = null;
				break;
			}
		}
		
		/// <summary>
		/// Takes state before Self, the reverse of most methods here, so callers must pass
		/// arguments in this order. Rules 116 and 117 both produce a holder whose node1 carries the
		/// list part and node2 the node part, even when a part is absent, so later code sees one
		/// fixed shape.
		/// </summary>
		private static void dwg([System.Runtime.InteropServices.In] ref dz  state, [System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, int yyruleno)
		{
			switch (yyruleno)
			{
			case 116:
					{
						// The list part: a dummy node holding the list and its two introducing
						// tokens.
						Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode as TLz_DummyNode).list1 = state.yyv[(int)(state.yysp-0)-1].yyTLz_list;
						(Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
						(Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						// The node part exists even though this rule has no node, and its node1
						// stays null.
						Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode2 as TLz_DummyNode).node1 = null;
						
						// The outer holder links the two staged parts. tmpnode and tmpnode2 are
						// overwritten by the next rule that uses them, so only this node keeps
						// them.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
						(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					};
				break;
			case 117:
					{
						// Five symbols: two tokens and a list, then a token and a node. With
						// yysp=20, the list part reads yyv[15], yyv[16] and yyv[17], and the node
						// part reads yyv[18] and yyv[19].
						Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode as TLz_DummyNode).list1 = state.yyv[(int)(state.yysp-2)-1].yyTLz_list;
						(Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[(int)(state.yysp-4)-1].yyTSourceToken);
						(Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[(int)(state.yysp-3)-1].yyTSourceToken);
						Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode2 as TLz_DummyNode).node1 = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
						// The token before the node is kept on the node part, not on the outer
						// holder.
						Self.tmpnode2.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
						(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					}
					;
				break;
			}
		}
		
		/// <summary>
		/// Same argument order as dwg, and the same two-part result shape for rules 118 to 120.
		/// </summary>
		private static void dwh([System.Runtime.InteropServices.In] ref dz  state, [System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, int yyruleno)
		{
			switch (yyruleno)
			{
			case 118:
					{
						// In rule 118 the node part comes first in the source (token, node) and
						// the list part last (two tokens, list). The holder still puts the list
						// part in node1 and the node part in node2, so the layout does not depend
						// on source order.
						Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode as TLz_DummyNode).list1 = state.yyv[(int)(state.yysp-0)-1].yyTLz_list;
						(Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
						(Self.tmpnode as TLz_DummyNode).RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode2 as TLz_DummyNode).node1 = state.yyv[(int)(state.yysp-3)-1].yyTLz_Node;
						// yysp-4 is the first symbol, the token that precedes the node.
						Self.tmpnode2.RawTokens.Add(state.yyv[(int)(state.yysp-4)-1].yyTSourceToken);
						
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
						(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					}
					;
				break;
			case 119:
					{
						// Rule 119 has only the node part: a token, then a node.
						Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode2 as TLz_DummyNode).node1 = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
						Self.tmpnode2.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						// node1 is null outright here, whereas rules 116 to 118 and 120 give node1
						// a dummy node, so readers of node1 must handle both.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = null;
						(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					}
					;
				break;
			case 120:
					{
						// Empty alternative: both parts exist with null contents, so node1 and
						// node2 of the holder are not null on this path.
						Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode as TLz_DummyNode).list1 = null;
						Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(Self.tmpnode2 as TLz_DummyNode).node1 = null;
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
						(state.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					}
					;
				break;
			}
		}
		
		/// <summary>
		/// Rules 121 to 126: an optional single-node wrapper, a pass-through, and the LIMIT clause
		/// forms.
		/// </summary>
		private static void dwi([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 121:
				// A token followed by a node: the node goes to node1 and the token into RawTokens.
				state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				state.yyval.yyTLz_DummyNode.node1 = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);;
				break;
			case 122:
				// The empty form yields a holder with node1 null, not a null result.
				state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				state.yyval.yyTLz_DummyNode.node1 = null;;
				break;
			case 123:
				// Copies the whole value cell of the single symbol, so whichever field the child
				// set carries over.
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 124:
				state.yyval.yyTLz_Node = null;
				break;
			case 125:
				// Two symbols, the limit keyword and then the row count; no offset fields are
				// assigned.
				state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectLimitClause.MetaClass.Instance, true);
				(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._limitToken = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._rowcount = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;;
				break;
			case 126:
				// Comma form with the offset before the row count: for LIMIT 5, 10 the offset is 5
				// and the row count is 10.
				state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectLimitClause.MetaClass.Instance, true);
				(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._limitToken = state.yyv[(int)(state.yysp-3)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._offset = state.yyv[(int)(state.yysp-2)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._commaToken = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._rowcount = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;;
				break;
			}
		}
		
		/// <summary>
		/// Rules 127 to 132: the OFFSET form of LIMIT, pass-throughs, an empty alternative and the
		/// two-token locking clause.
		/// </summary>
		private static void dwj([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 127:
					{
						// Here the row count comes before the offset: for LIMIT 10 OFFSET 5 the
						// row count (yysp-2) is 10 and the offset (yysp-0) is 5. This form assigns
						// _offsetToken and not _commaToken, the reverse of rule 126.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectLimitClause.MetaClass.Instance, true);
						(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._limitToken = state.yyv[(int)(state.yysp-3)-1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._offset = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._offsetToken = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_SelectLimitClause)._rowcount = state.yyv[(int)(state.yysp-2)-1].yyTSourceToken;}
					;
				break;
			case 128:
				// Rules 128 and 129 copy the whole cell. Rule 130 copies only the node field and
				// leaves yyval's other fields as they were.
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 129:
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 130:
				state.yyval.yyTLz_Node = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
				break;
			case 131:
				// Empty alternative: no clause.
				state.yyval.yyTLz_Node = null;
				break;
			case 132:
					{
						// updatetype is set to 3 for this two-token form and to 4 in rule 133 for
						// the four-token form; both tokens are kept in order.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true) as TLz_for_update_clause;
						(state.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 3;
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-0)-1].yyTSourceToken);
					}
					;
				break;
			}
		}
		
		/// <summary>
		/// Rules 133 to 137: the four-token locking clause, an optional keyword-plus-list wrapper,
		/// and a separated node list.
		/// </summary>
		private static void dwk([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 133:
					{
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true) as TLz_for_update_clause;
						(state.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 4;
						// All four tokens are kept in source order, starting with yysp-3.
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-3)-1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-0)-1].yyTSourceToken);
					}
					;
				break;
			case 134:
				// A token, then a list; the token is stored in RawTokens.
				state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				state.yyval.yyTLz_DummyNode.list1 = state.yyv[(int)(state.yysp-0)-1].yyTLz_list;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);;
				break;
			case 135:
				state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				state.yyval.yyTLz_DummyNode.list1 = null;;
				break;
			case 136:
				// Same as rule 113: the separator token becomes the TokenBefore of the appended
				// item.
				state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(int)(state.yysp-2)-1].yyTLz_list, state.yyv[(int)(state.yysp-0)-1].yyTLz_Node, true);
				state.yyv[(int)(state.yysp-0)-1].yyTLz_Node.TokenBefore = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;;
				break;
			case 137:
				state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(int)(state.yysp-0)-1].yyTLz_Node, true);
				break;
			}
		}
		
		/// <summary>
		/// Rules 138 to 143: pass-throughs, a list of attribute values, and dummy nodes that only
		/// hold two or three raw tokens.
		/// </summary>
		private static void dwl([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 138:
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 139:
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 140:
				// These lists hold yyTLz_Attr values rather than yyTLz_Node values. The separated
				// append in rule 141 sets TokenBefore on the attribute the same way rule 113 does.
				state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(int)(state.yysp-0)-1].yyTLz_Attr, true);
				break;
			case 141:
				state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(int)(state.yysp-2)-1].yyTLz_list, state.yyv[(int)(state.yysp-0)-1].yyTLz_Attr, true);
				state.yyv[(int)(state.yysp-0)-1].yyTLz_Attr.TokenBefore = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;;
				break;
			case 142:
				// Tokens go into the token1 to token3 fields in source order rather than into
				// RawTokens.
				state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;;
				break;
			case 143:
				state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[(int)(state.yysp-2)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;
				break;
			}
		}
		
		/// <summary>
		/// Rules 144 to 149: a three-token holder, an empty result, pass-throughs, and the index
		/// hint node.
		/// </summary>
		private static void dwm([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 144:
					{
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
						(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[(int)(state.yysp-2)-1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;
					}
					;
				break;
			case 145:
				state.yyval.yyTLz_Node = null;
				break;
			case 146:
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 147:
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 148:
				state.yyval = state.yyv[(int)(state.yysp-0)-1];
				break;
			case 149:
				// Six symbols, read from yysp-5 to yysp-0: two leading tokens, an option node, the
				// opening token, the index name list and the closing token. With yysp=30 these are
				// yyv[24] to yyv[29].
				state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLIndexHint.aft.igt, true);
				(state.yyval.yyTLz_Node as _TMySQLIndexHint)._stUseIgnoreForce = state.yyv[(int)(state.yysp-5)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMySQLIndexHint)._stIndexOrKey = state.yyv[(int)(state.yysp-4)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMySQLIndexHint)._ndForOption = state.yyv[(int)(state.yysp-3)-1].yyTLz_Node;
				(state.yyval.yyTLz_Node as _TMySQLIndexHint)._stLparen = state.yyv[(int)(state.yysp-2)-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMySQLIndexHint)._lstIndexNameList = state.yyv[(int)(state.yysp-1)-1].yyTLz_list;
				(state.yyval.yyTLz_Node as _TMySQLIndexHint)._stRparen = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;
				break;
			}
		}
		
		/// <summary>
		/// Rules 150 to 154: a list built without separators, and table references by name with
		/// optional hints or alias.
		/// </summary>
		private static void dwn([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 150:
				state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(int)(state.yysp-0)-1].yyTLz_Node, true);
				break;
			case 151:
				state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(int)(state.yysp-1)-1].yyTLz_list, state.yyv[(int)(state.yysp-0)-1].yyTLz_Node, true);
				// Items here follow each other with no separator, so TokenBefore is set to null
				// explicitly. With two symbols, the list is at yysp-1 and the new item at yysp-0.
				state.yyv[(int)(state.yysp-0)-1].yyTLz_Node.TokenBefore = null;;
				break;
			case 152:
				// name is taken from the attribute field of the value cell.
				state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
				(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[(int)(state.yysp-0)-1].yyTLz_Attr;
				break;
			case 153:
					{
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
						(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[(int)(state.yysp-1)-1].yyTLz_Attr;
						(state.yyval.yyTLz_Node as TLz_TableRef)._lstMySQLHints = state.yyv[(int)(state.yysp-0)-1].yyTLz_list;
					}
					;
				break;
			case 154:
				// alias is cleared and the alias node goes to _newalias. The as cast gives null
				// rather than throwing if the child is not a TLz_AliasClause.
				state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
				(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[(int)(state.yysp-1)-1].yyTLz_Attr;
				(state.yyval.yyTLz_Node as TLz_TableRef).alias = null;
				(state.yyval.yyTLz_Node as TLz_TableRef)._newalias = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node as TLz_AliasClause;
				break;
			}
		}
		
		/// <summary>
		/// Rules 155 to 159: a name with alias and hints, table references whose name is a node, a
		/// pass-through, and a nested join with alias.
		/// </summary>
		private static void dwo([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 155:
					{
						// Three symbols, in order name, alias and hints.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
						(state.yyval.yyTLz_Node as TLz_TableRef).name = state.yyv[(int)(state.yysp-2)-1].yyTLz_Attr;
						(state.yyval.yyTLz_Node as TLz_TableRef).alias = null;
						(state.yyval.yyTLz_Node as TLz_TableRef)._newalias = state.yyv[(int)(state.yysp-1)-1].yyTLz_Node as TLz_AliasClause;
						(state.yyval.yyTLz_Node as TLz_TableRef)._lstMySQLHints = state.yyv[(int)(state.yysp-0)-1].yyTLz_list;
					}
					;
				break;
			case 156:
					{
						// Unlike rules 152 to 155, name here is taken from the node field, and the
						// node is staged in temp_node before it becomes the result.
						Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
						(Self.temp_node as TLz_TableRef).name = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
						state.yyval.yyTLz_Node = Self.temp_node;
					}
					;
				break;
			case 157:
					{
						Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
						(Self.temp_node as TLz_TableRef).name = state.yyv[(int)(state.yysp-1)-1].yyTLz_Node;
						(Self.temp_node as TLz_TableRef)._newalias = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node as TLz_AliasClause;
						state.yyval.yyTLz_Node = Self.temp_node;
					}
					;
				break;
			case 158:
					{
						// Passes only the node field through.
						state.yyval.yyTLz_Node = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
					}
					;
				break;
			case 159:
					{
					// Four symbols: token, node, token, alias. The inner node becomes larg with no
					// rarg, and the first and third tokens are kept in RawTokens.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_NESTED;
					(state.yyval.yyTLz_Node as TLz_JoinExpr).larg = state.yyv[(int)(state.yysp-2)-1].yyTLz_Node;
					(state.yyval.yyTLz_Node as TLz_JoinExpr).rarg = null;
					(state.yyval.yyTLz_Node as TLz_JoinExpr).newalias = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node as TLz_AliasClause;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-3)-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
					}
					;
				break;
			}
		}
		
		/// <summary>
		/// Rules 160 to 162: a nested join without alias, and the two joins that take two keyword
		/// tokens and no condition.
		/// </summary>
		private static void dwp([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 160:
					{
					// Token, node, token: the node becomes larg and the surrounding tokens are
					// kept in order.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
					(state.yyval.yyTLz_Node as TLz_JoinExpr).jointype = TJoinType.JOIN_NESTED;
					(state.yyval.yyTLz_Node as TLz_JoinExpr).larg = state.yyv[(int)(state.yysp-1)-1].yyTLz_Node;
					(state.yyval.yyTLz_Node as TLz_JoinExpr).rarg = null;
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(int)(state.yysp-0)-1].yyTSourceToken);
					}
					;
				break;
			case 161:
					{
						// Four symbols: left table, two keyword tokens, right table; no quals are
						// assigned.
						Self.temp_node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
						(Self.temp_node as TLz_JoinExpr).jointype = TJoinType.JOIN_CROSS;
						(Self.temp_node as TLz_JoinExpr).larg = state.yyv[(int)(state.yysp-3)-1].yyTLz_Node;
						(Self.temp_node as TLz_JoinExpr).rarg = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
						Self.temp_node.RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
						Self.temp_node.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						state.yyval.yyTLz_Node = Self.temp_node;
					}
					;
				break;
			case 162:
					{
						// Same shape as rule 161, with the natural join type.
						Self.temp_node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
						(Self.temp_node as TLz_JoinExpr).jointype = TJoinType.JOIN_NATURAL;
						(Self.temp_node as TLz_JoinExpr).larg = state.yyv[(int)(state.yysp-3)-1].yyTLz_Node;
						(Self.temp_node as TLz_JoinExpr).rarg = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
						Self.temp_node.RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
						Self.temp_node.RawTokens.Add(state.yyv[(int)(state.yysp-1)-1].yyTSourceToken);
						state.yyval.yyTLz_Node = Self.temp_node;
					}
					;
				break;
			}
		}
		
		/// <summary>
		/// Rules 163 to 165: an inner join and a typed join, both with a condition, and the first
		/// join-type holder.
		/// </summary>
		private static void dwq([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 163:
					{
						// Left, keyword token, right, condition: larg is yysp-3, rarg is yysp-1
						// and quals is yysp-0.
						Self.temp_node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
						(Self.temp_node as TLz_JoinExpr).jointype = TJoinType.JOIN_INNER;
						(Self.temp_node as TLz_JoinExpr).larg = state.yyv[(int)(state.yysp-3)-1].yyTLz_Node;
						(Self.temp_node as TLz_JoinExpr).rarg = state.yyv[(int)(state.yysp-1)-1].yyTLz_Node;
						(Self.temp_node as TLz_JoinExpr).quals = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
						Self.temp_node.RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
						state.yyval.yyTLz_Node = Self.temp_node;
					}
					;
				break;
			case 164:
					{
						// Five symbols: left, type holder, keyword token, right, condition. The
						// join type is the holder's int1 cast to TJoinType, so a holder with int1
						// 6 gives (TJoinType)6, and the holder itself is kept in _join_type.
						Self.temp_node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
						(Self.temp_node as TLz_JoinExpr).jointype = (TJoinType)state.yyv[(int)(state.yysp-3)-1].yyTLz_DummyNode.int1;
						(Self.temp_node as TLz_JoinExpr)._join_type = state.yyv[(int)(state.yysp-3)-1].yyTLz_DummyNode;
						(Self.temp_node as TLz_JoinExpr).larg = state.yyv[(int)(state.yysp-4)-1].yyTLz_Node;
						(Self.temp_node as TLz_JoinExpr).rarg = state.yyv[(int)(state.yysp-1)-1].yyTLz_Node;
						(Self.temp_node as TLz_JoinExpr).quals = state.yyv[(int)(state.yysp-0)-1].yyTLz_Node;
						Self.temp_node.RawTokens.Add(state.yyv[(int)(state.yysp-2)-1].yyTSourceToken);
						state.yyval.yyTLz_Node = Self.temp_node;
					}
					;
				break;
			case 165:
					{
						// A token followed by a holder: int1 becomes 3 when the holder's int1 is 0
						// and 6 otherwise, so an int1 of 1 gives 6. The holder must not be null,
						// since its int1 and token1 are read.
						state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						if(state.yyv[(int)(state.yysp-0)-1].yyTLz_DummyNode.int1 == 0)
							state.yyval.yyTLz_DummyNode.int1 = 3;
						else
							state.yyval.yyTLz_DummyNode.int1 = 6;
						
						state.yyval.yyTLz_DummyNode.token1 = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
						// Only the holder's token1 is kept, as token2; the holder node itself is
						// not linked into the result.
						state.yyval.yyTLz_DummyNode.token2 = state.yyv[(int)(state.yysp-0)-1].yyTLz_DummyNode.token1;
					}
					;
				break;
			}
		}
		
		/// <summary>
		/// Rules 166 to 169 build further join-type holders whose int1 rule 164 can cast to a join
		/// type.
		/// </summary>
		private static void dwr([System.Runtime.InteropServices.In] TLzParserMySQLSql  Self, [System.Runtime.InteropServices.In] ref dz  state, int yyruleno)
		{
			switch (yyruleno)
			{
			case 166:
					{
						// Same as rule 165, but maps 0 to 4 and any other value to 7.
						state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						if(state.yyv[(int)(state.yysp-0)-1].yyTLz_DummyNode.int1 == 0)
							state.yyval.yyTLz_DummyNode.int1 = 4;
						else
							state.yyval.yyTLz_DummyNode.int1 = 7;
						state.yyval.yyTLz_DummyNode.token1 = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
						state.yyval.yyTLz_DummyNode.token2 = state.yyv[(int)(state.yysp-0)-1].yyTLz_DummyNode.token1;
					}
					;
				break;
			case 167:
					{
						// Same as rule 165, but maps 0 to 5 and any other value to 8.
						state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						if(state.yyv[(int)(state.yysp-0)-1].yyTLz_DummyNode.int1 == 0)
							state.yyval.yyTLz_DummyNode.int1 = 5;
						else
							state.yyval.yyTLz_DummyNode.int1 = 8;
						state.yyval.yyTLz_DummyNode.token1 = state.yyv[(int)(state.yysp-1)-1].yyTSourceToken;
						state.yyval.yyTLz_DummyNode.token2 = state.yyv[(int)(state.yysp-0)-1].yyTLz_DummyNode.token1;
					}
					;
				break;
			case 168:
					{
						// A single token with int1 fixed at 9; token2 is not assigned.
						state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						state.yyval.yyTLz_DummyNode.int1 = 9;
						state.yyval.yyTLz_DummyNode.token1 = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;
					}
					;
				break;
			case 169:
					{
						// A single token with int1 fixed at 1, a nonzero value; rules 165 to 167
						// pick their second value when a child holder's int1 is nonzero.
						state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						state.yyval.yyTLz_DummyNode.int1 = 1;
						state.yyval.yyTLz_DummyNode.token1 = state.yyv[(int)(state.yysp-0)-1].yyTSourceToken;
					}
					;
				break;
			}
		}

		}
}
