/*
 * Semantic actions for grammar rules 697 through 773. They are split into static methods, and each
 * method switches on the rule number for a small, contiguous range of rules. Every action reads
 * the right-hand-side values from state.yyv, counting back from the stack top state.yysp, and
 * writes the rule's value into state.yyval; no action moves state.yysp. An action does one of
 * three things: it builds a new node through Self, it sets fields on a node already on the stack
 * and passes that node up, or it forwards one stack entry unchanged. The exy and eya methods take
 * no parser instance because their actions only forward or decorate existing values.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using System.Runtime.InteropServices;
namespace gudusoft.gsqlparser {
partial class TLzParserOraclePlsql : TLzCustomParser {
	/// <summary>
	/// Rules 697–701 each reduce a single token. The token at the stack top (yysp-1) becomes token1
	/// of a fresh TLz_DummyNode of the same node kind. A rule number outside this method's range
	/// falls to default and leaves state.yyval as it was.
	/// </summary>
	private static void exo([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 697 : {
						// Offsets are written as yysp-(k+1), where k counts from the rightmost
						// right-hand symbol. So k=0 is the last symbol, and the entry k places
						// further left is at yysp-(k+1).
						state.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 698 : {
						state.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 699 : {
						state.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 700 : {
						state.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 701 : {
						state.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
	default: break;
	}}
/// <summary>
/// In rules 702–705, the first two wrap one token, and the other two pack a list and the tokens
/// that follow it into one dummy node.
/// </summary>
private static void exp([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 702 : {
						state.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 703 : {
						state.yyval.yyTLz_node = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true);((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 704 : {
						// This rule has three symbols: the list at yysp-3, then two tokens. The
						// list goes to list1, and the tokens go to token1 and token2 in
						// left-to-right order.
						state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).list1 = state.yyv[state.yysp-(2+1)].yyTLz_list;((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 705 : {
						// Five-symbol form of 704: the list is at yysp-5, followed by four tokens
						// that fill token1 through token4 from left to right. For example, the
						// token at yysp-2 becomes token3.
						state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).list1 = state.yyv[state.yysp-(4+1)].yyTLz_list;((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(3+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(2+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token3 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token4 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
	default: break;
	}}
/// <summary>
/// Rules 706–711 cover a list-plus-tokens node, a separated list builder (707/708), a one-token
/// node and two pass-through rules.
/// </summary>
private static void exq([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 706 : {
						state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).list1 = state.yyv[state.yysp-(2+1)].yyTLz_list;((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 707 : {
						// 707 starts a list from a single node, and 708 extends it
						// left-recursively, so the list grows by one element per reduction in
						// source order.
						state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-(0+1)].yyTLz_node,true);
					break;}
					case 708 : {
						// Three symbols: the existing list, a separator token and the new node.
						// The separator is stored on the appended node as TokenBefore rather than
						// in the list, so these actions never set TokenBefore on the first
						// element.
						state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-(2+1)].yyTLz_list,state.yyv[state.yysp-(0+1)].yyTLz_node,true);state.yyv[state.yysp-(0+1)].yyTLz_node.TokenBefore = state.yyv[state.yysp-(1+1)].yyTSourceToken;
					break;}
					case 709 : {
						state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 710 : {
	// 710 and 711 forward the single right-hand entry as the rule value, keeping whichever field
	// of that entry was filled.
	state.yyval=state.yyv[state.yysp-(0+1)];
					break;}
					case 711 : {
	state.yyval=state.yyv[state.yysp-(0+1)];
					break;}
	default: break;
	}}
/// <summary>
/// Rules 712–714 are pass-through rules. Rules 715–718 build TLzPlsql_CreateType statement nodes:
/// 715 fills three fields directly, while 716–718 hand sixteen slots to setElement and pass null
/// for the slots the rule has no symbol for.
/// </summary>
private static void exr([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 712 : {
	state.yyval=state.yyv[state.yysp-(0+1)];
					break;}
					case 713 : {
					state.yyval=state.yyv[state.yysp-(0+1)];
					break;}
					case 714 : {
					state.yyval =state.yyv[state.yysp-(0+1)];
					break;}
					case 715 : {
					// Three symbols: the create-or-replace node at yysp-3, the type token at
					// yysp-2 and the type name attribute at yysp-1.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node)._ndCreateOrReplace = state.yyv[state.yysp-(2+1)].yyTLz_node;((TLzPlsql_CreateType)state.yyval.yyTLz_node)._stType = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLzPlsql_CreateType)state.yyval.yyTLz_node)._ndTypename = state.yyv[state.yysp-(0+1)].yyTLz_Attr;
					break;}
					case 716 : {
					// The deepest symbol read here is at yysp-11 and goes to slot 1. Slots 6 and 7
					// take two tokens, while slots 8 and 9 stay null. Slots 5, 12 and 13 are also
					// null in this form.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(10+1)].yyTLz_node
						,state.yyv[state.yysp-(9+1)].yyTSourceToken
						,state.yyv[state.yysp-(8+1)].yyTLz_Attr
						,state.yyv[state.yysp-(7+1)].yyTLz_node
						,null
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTSourceToken
						,null
						,null
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,null
						,null
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
					case 717 : {
					// Mirror of 716: slots 6 and 7 are null, and slots 8 and 9 take the token at
					// yysp-7 and the attribute at yysp-6.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(10+1)].yyTLz_node
						,state.yyv[state.yysp-(9+1)].yyTSourceToken
						,state.yyv[state.yysp-(8+1)].yyTLz_Attr
						,state.yyv[state.yysp-(7+1)].yyTLz_node
						,null
						,null
						,null
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTLz_Attr
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,null
						,null
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
					case 718 : {
					// Thirteen-symbol form of 716. The extra token and list at yysp-5 and yysp-4
					// fill slots 12 and 13, which pushes every earlier symbol two places deeper;
					// for example, slot 1 moves from yysp-11 to yysp-13.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(12+1)].yyTLz_node
						,state.yyv[state.yysp-(11+1)].yyTSourceToken
						,state.yyv[state.yysp-(10+1)].yyTLz_Attr
						,state.yyv[state.yysp-(9+1)].yyTLz_node
						,null
						,state.yyv[state.yysp-(8+1)].yyTSourceToken
						,state.yyv[state.yysp-(7+1)].yyTSourceToken
						,null
						,null
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTLz_list
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
	default: break;
	}}
/// <summary>
/// Rules 719–723 complete the setElement variants. Together, rules 716–723 cover all eight
/// combinations of three choices: tokens in slots 6–7 or a token and attribute in slots 8–9, slots
/// 12–13 empty or filled, and slot 5 empty or filled with a node.
/// </summary>
private static void exs([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 719 : {
					// Same layout as 718, but with 717's choice for slots 6–9: the token at yysp-9
					// and the attribute at yysp-8 go to slots 8 and 9, and slots 6 and 7 are null.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(12+1)].yyTLz_node
						,state.yyv[state.yysp-(11+1)].yyTSourceToken
						,state.yyv[state.yysp-(10+1)].yyTLz_Attr
						,state.yyv[state.yysp-(9+1)].yyTLz_node
						,null
						,null
						,null
						,state.yyv[state.yysp-(8+1)].yyTSourceToken
						,state.yyv[state.yysp-(7+1)].yyTLz_Attr
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTLz_list
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
					case 720 : {
					// Like 716, plus a node at yysp-8 placed in slot 5, so every symbol to its
					// left sits one place deeper than in 716; slot 1 is read from yysp-12.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(11+1)].yyTLz_node
						,state.yyv[state.yysp-(10+1)].yyTSourceToken
						,state.yyv[state.yysp-(9+1)].yyTLz_Attr
						,state.yyv[state.yysp-(8+1)].yyTLz_node
						,state.yyv[state.yysp-(7+1)].yyTLz_node
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTSourceToken
						,null
						,null
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,null
						,null
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
					case 721 : {
					// Counterpart of 717 with the same extra node in slot 5, read from yysp-8.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(11+1)].yyTLz_node
						,state.yyv[state.yysp-(10+1)].yyTSourceToken
						,state.yyv[state.yysp-(9+1)].yyTLz_Attr
						,state.yyv[state.yysp-(8+1)].yyTLz_node
						,state.yyv[state.yysp-(7+1)].yyTLz_node
						,null
						,null
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTLz_Attr
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,null
						,null
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
					case 722 : {
					// The largest form here, with both slot 5 and slots 12–13 filled, so slot 1 is
					// read from yysp-14.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(13+1)].yyTLz_node
						,state.yyv[state.yysp-(12+1)].yyTSourceToken
						,state.yyv[state.yysp-(11+1)].yyTLz_Attr
						,state.yyv[state.yysp-(10+1)].yyTLz_node
						,state.yyv[state.yysp-(9+1)].yyTLz_node
						,state.yyv[state.yysp-(8+1)].yyTSourceToken
						,state.yyv[state.yysp-(7+1)].yyTSourceToken
						,null
						,null
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTLz_list
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
					case 723 : {
					// Fourteen-deep counterpart of 722 that uses the token and attribute in slots
					// 8 and 9 instead of the tokens in slots 6 and 7.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);((TLzPlsql_CreateType)state.yyval.yyTLz_node).setElement(state.yyv[state.yysp-(13+1)].yyTLz_node
						,state.yyv[state.yysp-(12+1)].yyTSourceToken
						,state.yyv[state.yysp-(11+1)].yyTLz_Attr
						,state.yyv[state.yysp-(10+1)].yyTLz_node
						,state.yyv[state.yysp-(9+1)].yyTLz_node
						,null
						,null
						,state.yyv[state.yysp-(8+1)].yyTSourceToken
						,state.yyv[state.yysp-(7+1)].yyTLz_Attr
						,state.yyv[state.yysp-(6+1)].yyTSourceToken
						,state.yyv[state.yysp-(5+1)].yyTLz_list
						,state.yyv[state.yysp-(4+1)].yyTSourceToken
						,state.yyv[state.yysp-(3+1)].yyTLz_list
						,state.yyv[state.yysp-(2+1)].yyTSourceToken
						,state.yyv[state.yysp-(1+1)].yyTLz_node
						,state.yyv[state.yysp-(0+1)].yyTLz_node);
					break;}
	default: break;
	}}
/// <summary>
/// Rules 724–728 build small one- or two-token dummy nodes, and two of them yield a null node
/// instead.
/// </summary>
private static void ext([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 724 : {
					// Two-token form: the earlier token (yysp-2) becomes token1, and the later one
					// (yysp-1) becomes token2.
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 725 : {
					// Yields null rather than an empty dummy node, so whatever reads this value
					// gets null for this part.
					state.yyval.yyTLz_node = null;
					break;}
					case 726 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 727 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 728 : {
					state.yyval.yyTLz_node = null;
					break;}
	default: break;
	}}
/// <summary>
/// Rules 729–734 cover more one- and two-token nodes and a null form, a separated list, and a node
/// pairing an attribute name with its datatype.
/// </summary>
private static void exu([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 729 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 730 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 731 : {
					state.yyval.yyTLz_node = null;
					break;}
					case 732 : {
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-(0+1)].yyTLz_node,true);
					break;}
					case 733 : {
					// Same list shape as 708: the separator token at yysp-2 is stored as
					// TokenBefore on the newly appended element.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-(2+1)].yyTLz_list,state.yyv[state.yysp-(0+1)].yyTLz_node,true);state.yyv[state.yysp-(0+1)].yyTLz_node.TokenBefore = state.yyv[state.yysp-(1+1)].yyTSourceToken;
					break;}
					case 734 : {
		// Two symbols: the attribute name token at yysp-2, and the type name at yysp-1, which is
		// read from that entry's yyTLz_TypeName field.
		state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_AttributeDatatype.MetaTLzPlsql_AttributeDatatype.Instance, true);
		((TLzPlsql_AttributeDatatype)state.yyval.yyTLz_node)._stAttributeName = state.yyv[state.yysp-(1+1)].yyTSourceToken;
		((TLzPlsql_AttributeDatatype)state.yyval.yyTLz_node)._stAttributeDatatype = state.yyv[state.yysp-(0+1)].yyTLz_TypeName;
					break;}
	default: break;
	}}
/// <summary>
/// Rules 735–740 cover another separated list, two element-spec nodes, a pass-through and a rule
/// that yields a null list.
/// </summary>
private static void exv([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 735 : {
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-(0+1)].yyTLz_node,true);
					break;}
					case 736 : {
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-(2+1)].yyTLz_list,state.yyv[state.yysp-(0+1)].yyTLz_node,true);state.yyv[state.yysp-(0+1)].yyTLz_node.TokenBefore = state.yyv[state.yysp-(1+1)].yyTSourceToken;
					break;}
					case 737 : {
		// 737 and 738 build the same node kind with the inheritance list at yysp-2. They differ
		// only in which field receives the node at yysp-1, and neither assigns the other field.
		state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_ElementSpec.acj.idn, true);
		((TLzPlsql_ElementSpec)state.yyval.yyTLz_node)._lstInheritance_clauses = state.yyv[state.yysp-(1+1)].yyTLz_list;
		((TLzPlsql_ElementSpec)state.yyval.yyTLz_node)._ndSubprogram_spec = state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
					case 738 : {
		state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_ElementSpec.acj.idn, true);
		((TLzPlsql_ElementSpec)state.yyval.yyTLz_node)._lstInheritance_clauses = state.yyv[state.yysp-(1+1)].yyTLz_list;
		((TLzPlsql_ElementSpec)state.yyval.yyTLz_node)._ndMap_order_function_spec = state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
					case 739 : {
	state.yyval = state.yyv[state.yysp-(0+1)];
					break;}
					case 740 : {
	// Yields a null list, whereas 739 keeps the stacked entry.
	state.yyval.yyTLz_list = null;
					break;}
	default: break;
	}}
/// <summary>
/// Rules 741–746 cover a list with no separators and several token-wrapping dummy nodes.
/// </summary>
private static void exw([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 741 : {
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-(0+1)].yyTLz_node,true);
					break;}
					case 742 : {
					// Unlike 708 and 733, this list rule has only two symbols, the list and then
					// the node, with no separator token, so TokenBefore is not set.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-(1+1)].yyTLz_list,state.yyv[state.yysp-(0+1)].yyTLz_node,true);
					break;}
					case 743 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 744 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 745 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 746 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
	default: break;
	}}
/// <summary>
/// Rules 747–751 start with two two-token nodes. The remaining rules put one or two keyword tokens
/// in front of a procedure spec: they store those tokens on the existing node and pass that same
/// node up instead of creating a new one.
/// </summary>
private static void exx([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 747 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 748 : {
					state.yyval.yyTLz_node = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf,true));((TLz_DummyNode)state.yyval.yyTLz_node).token1 = state.yyv[state.yysp-(1+1)].yyTSourceToken;((TLz_DummyNode)state.yyval.yyTLz_node).token2 = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 749 : {
						((TLzPlsql_ProcedureSpecStmt)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMember_or_static = state.yyv[state.yysp-(1+1)].yyTSourceToken;
						state.yyval.yyTLz_node=state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
					case 750 : {
						((TLzPlsql_ProcedureSpecStmt)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMember_or_static = state.yyv[state.yysp-(1+1)].yyTSourceToken;
						state.yyval.yyTLz_node=state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
					case 751 : {
						((TLzPlsql_ProcedureSpecStmt)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMap_or_order = state.yyv[state.yysp-(2+1)].yyTSourceToken;
						((TLzPlsql_ProcedureSpecStmt)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMember_or_static = state.yyv[state.yysp-(1+1)].yyTSourceToken;
						state.yyval.yyTLz_node = state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
	default: break;
	}}
/// <summary>
/// Rules 752–761 do nothing beyond choosing one right-hand entry as the rule value, so this method
/// needs no parser instance. The depth decides which symbol's value survives. For example, 753
/// keeps the entry at yysp-17, and this action reads none of the entries above it.
/// </summary>
private static void exy([System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 752 : {
					state.yyval = state.yyv[state.yysp-(10+1)];
					break;}
					case 753 : {
					state.yyval = state.yyv[state.yysp-(16+1)];
					break;}
					case 754 : {
					state.yyval = state.yyv[state.yysp-(0+1)];
					break;}
					case 755 : {
					state.yyval = state.yyv[state.yysp-(2+1)];
					break;}
					case 756 : {
					state.yyval = state.yyv[state.yysp-(1+1)];
					break;}
					case 757 : {
					state.yyval = state.yyv[state.yysp-(1+1)];
					break;}
					case 758 : {
					state.yyval = state.yyv[state.yysp-(1+1)];
					break;}
					case 759 : {
					state.yyval = state.yyv[state.yysp-(2+1)];
					break;}
					case 760 : {
					state.yyval = state.yyv[state.yysp-(13+1)];
					break;}
					case 761 : {
					state.yyval = state.yyv[state.yysp-(0+1)];
					break;}
	default: break;
	}}
/// <summary>
/// Rules 762–765 are pass-through rules. Rule 766 builds a type body statement node, and 767/768
/// build a list with no separators.
/// </summary>
private static void exz([System.Runtime.InteropServices.InAttribute] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 762 : {
					state.yyval = state.yyv[state.yysp-(0+1)];
					break;}
					case 763 : {
					state.yyval = state.yyv[state.yysp-(0+1)];
					break;}
					case 764 : {
					state.yyval = state.yyv[state.yysp-(0+1)];
					break;}
					case 765 : {
					state.yyval = state.yyv[state.yysp-(0+1)];
					break;}
					case 766 : {
	// Seven symbols, read in order: the create-or-replace node (yysp-7), the type token, the body
	// token, the type name attribute, the is/as token, the subprogram list and the end token
	// (yysp-1). Unlike 716–723, this rule fills the fields directly instead of going through
	// setElement.
	state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CreateType.MetaTLzPlsql_CreateType.Instance);
	 ((TLzPlsql_CreateType)state.yyval.yyTLz_node)._ndCreateOrReplace = state.yyv[state.yysp-(6+1)].yyTLz_node;
	 ((TLzPlsql_CreateType)state.yyval.yyTLz_node)._stType = state.yyv[state.yysp-(5+1)].yyTSourceToken;
	 ((TLzPlsql_CreateType)state.yyval.yyTLz_node)._stBody = state.yyv[state.yysp-(4+1)].yyTSourceToken;
	 ((TLzPlsql_CreateType)state.yyval.yyTLz_node)._ndTypename = state.yyv[state.yysp-(3+1)].yyTLz_Attr;
	 ((TLzPlsql_CreateType)state.yyval.yyTLz_node)._stIsAs = state.yyv[state.yysp-(2+1)].yyTSourceToken;
	 ((TLzPlsql_CreateType)state.yyval.yyTLz_node)._lstSubprograms =  state.yyv[state.yysp-(1+1)].yyTLz_list;
	 ((TLzPlsql_CreateType)state.yyval.yyTLz_node)._stEnd = state.yyv[state.yysp-(0+1)].yyTSourceToken;
					break;}
					case 767 : {
					// 767 starts the list from one node, and 768 appends one node per reduction
					// with no separator token, in the same way as 741/742.
					state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp-(0+1)].yyTLz_node,true);
					break;}
					case 768 : {
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp-(1+1)].yyTLz_list,state.yyv[state.yysp-(0+1)].yyTLz_node,true);
					break;}
	default: break;
	}}
/// <summary>
/// Rules 769–773 create no nodes: each sets fields on the TLzPlsql_SubProgram already on the stack
/// and passes it up, which is why no parser instance is needed. The cast throws
/// InvalidCastException if the entry holds another node type.
/// </summary>
private static void eya([System.Runtime.InteropServices.InAttribute] ref el state, int yyruleno) {
					switch(yyruleno) {
					case 769 : {
		((TLzPlsql_SubProgram)state.yyv[state.yysp-(1+1)].yyTLz_node)._semicolon = state.yyv[state.yysp-(0+1)].yyTSourceToken;
		
		state.yyval.yyTLz_node=state.yyv[state.yysp-(1+1)].yyTLz_node;
					break;}
					case 770 : {
		((TLzPlsql_SubProgram)state.yyv[state.yysp-(1+1)].yyTLz_node)._semicolon = state.yyv[state.yysp-(0+1)].yyTSourceToken;
		
		state.yyval.yyTLz_node=state.yyv[state.yysp-(1+1)].yyTLz_node;
					break;}
					case 771 : {
						((TLzPlsql_SubProgram)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMember_or_static = state.yyv[state.yysp-(1+1)].yyTSourceToken;
						state.yyval.yyTLz_node=state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
					case 772 : {
						((TLzPlsql_SubProgram)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMember_or_static = state.yyv[state.yysp-(1+1)].yyTSourceToken;
						state.yyval.yyTLz_node=state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
					case 773 : {
						((TLzPlsql_SubProgram)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMap_or_order = state.yyv[state.yysp-(2+1)].yyTSourceToken;
						((TLzPlsql_SubProgram)state.yyv[state.yysp-(0+1)].yyTLz_node)._stMember_or_static = state.yyv[state.yysp-(1+1)].yyTSourceToken;
						state.yyval.yyTLz_node=state.yyv[state.yysp-(0+1)].yyTLz_node;
					break;}
	default: break;
	}}
}
}
