/*
 * Builds the parse-tree result for grammar rules 640 to 702 of the MSSQL parser. Each method
 * switches on yyruleno and, for the rules it covers, fills a.yyval from the right-hand-side
 * entries in a.yyv. Entries are read as a.yyv[a.yysp - k - 1], where k counts back from the
 * rightmost symbol: with yysp = 10, a three-symbol rule reads its symbols from yyv[7], yyv[8] and
 * yyv[9]. A result is a node from Self.yaccmakenode, a list from yaccmakeList1 or yacclappend,
 * null, or an input entry passed through as it is. Every action that uses the shared fields
 * Self.tmpnode and Self.tmpnode2 assigns them before reading them.
 */
using System.Management;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Vcl.Units;
using Borland.Vcl.SysConst;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMssqlSql : TLzCustomParser
    {
		/// <summary>
		/// Handles rules 640 to 643. Its parameter order (Self, ref a, yyruleno) is the same as
		/// every method here except dkr.
		/// </summary>
		private static void dkq(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			// A rule number outside this method's cases falls to default and leaves a untouched,
			// so callers must send each rule to the method that lists it.
			switch(yyruleno)
			{
				// Single-element case: the list is started from the rule's only symbol, a node.
				// Rule 641 later extends this list.
				case 640: 
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0 
														 -1].yyTLz_Node
														, true);
					break;
				// Separated list step: yyv[yysp-3] is the list built so far, yyv[yysp-2] the
				// separator token and yyv[yysp-1] the new node.
				case 641: 
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2 
														 -1].yyTLz_list
														, a.yyv[a.yysp-0 
														 -1].yyTLz_Node
														, true);
					// The separator token is stored as TokenBefore on the appended node, because
					// the list itself keeps only nodes.
					a.yyv[a.yysp-0 
						 -1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1 
						 -1].yyTSourceToken
					;
					break;
				// Result node1 is the rightmost symbol's TLz_DummyNode. node2 is an inner node
				// whose node1 is null, so node2 is never null even when that part is absent.
				case 642: 
					// tmpnode2 is overwritten here and in rules 643 to 646; it only carries the
					// inner node until it is attached as node2 below.
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = null;
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp-0 
						 -1].yyTLz_DummyNode;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					break;
				// Three symbols: a leading TLz_DummyNode that becomes node1, then a token and a
				// node that are wrapped together as node2.
				case 643: 
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = a.yyv[a.yysp-0 
						 -1].yyTLz_Node;
					// The token is kept in the inner node's RawTokens, not in a named field, so it
					// stays on the tree next to the node it precedes.
					Self.tmpnode2.RawTokens.Add(a.yyv[a.yysp-1 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp-2 
						 -1].yyTLz_DummyNode;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					break;

				// Any other rule number does nothing here.
				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Parameters come in the order (ref a, Self, yyruleno), unlike the other methods in this
		/// class.
		/// </summary>
		private static void dkr(
		[System.Runtime.InteropServices.In]
		ref du a,
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Same result shape as rule 643 with the parts reversed: the TLz_DummyNode is the
				// rightmost symbol and becomes node1, and the token at yysp-3 and node at yysp-2
				// go into node2.
				case 644: 
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = a.yyv[a.yysp-1 
						 -1].yyTLz_Node;
					Self.tmpnode2.RawTokens.Add(a.yyv[a.yysp-2 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp-0 
						 -1].yyTLz_DummyNode;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					break;
				// Two symbols, a token and a node, wrapped as node2. node1 of the result is null
				// because this form has no leading TLz_DummyNode.
				case 645: 
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = a.yyv[a.yysp-0 
						 -1].yyTLz_Node;
					Self.tmpnode2.RawTokens.Add(a.yyv[a.yysp-1 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = null;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					break;
				// Empty alternative: the result still gets non-null node1 and node2 objects with
				// null list1 and node1 inside, so it has the same node1/node2 layout as rules 642
				// to 645.
				case 646: 
					Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode as TLz_DummyNode).list1 = null;
					Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(Self.tmpnode2 as TLz_DummyNode).node1 = null;
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.tmpnode;
					(a.yyval.yyTLz_Node as TLz_DummyNode).node2 = Self.tmpnode2;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 647 to 650, which all put a list into list1 and record the keywords before
		/// it.
		/// </summary>
		private static void dks(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Three symbols: two tokens kept in RawTokens in source order, then the list in
				// list1.
				case 647: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1 
						 -1].yyTSourceToken);
					break;
				// Four symbols: two tokens in RawTokens, a third token kept separately as token3,
				// then the list.
				case 648: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					break;
				// Here the list is not last. The rightmost symbol must be a TLz_DummyNode, since
				// the cast result is read without a check, and its token1 and token2 are copied to
				// token4 and token5 of the result.
				case 649: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-1 
						 -1].yyTLz_list;
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2 
						 -1].yyTSourceToken);
					// Only the two tokens are carried over; the node at yysp-1 itself is not
					// attached to the result.
					a.yyval.yyTLz_DummyNode.token4 = (a.yyv[a.yysp-0 
						 -1].yyTLz_Node as TLz_DummyNode).token1;
					a.yyval.yyTLz_DummyNode.token5 = (a.yyv[a.yysp-0 
						 -1].yyTLz_Node as TLz_DummyNode).token2;
					break;
				// Five symbols: rule 648's leading tokens and token3, then the list, then a
				// trailing node whose token1 and token2 become token4 and token5.
				case 650: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-1 
						 -1].yyTLz_list;
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-4 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-3 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					a.yyval.yyTLz_DummyNode.token4 = (a.yyv[a.yysp-0 
						 -1].yyTLz_Node as TLz_DummyNode).token1;
					a.yyval.yyTLz_DummyNode.token5 = (a.yyv[a.yysp-0 
						 -1].yyTLz_Node as TLz_DummyNode).token2;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 651 to 655.
		/// </summary>
		private static void dkt(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Rules 651 and 652 have the same body: two tokens stored as token1 and token2.
				case 651: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				case 652: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// Keeps the leading token in RawTokens and the rightmost node in node1.
				case 653: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-0 
						 -1].yyTLz_Node;
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1 
						 -1].yyTSourceToken);
					break;
				// Empty alternative: a node is still made, with node1 null, so the result is never
				// null here.
				case 654: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.node1 = null;
					break;
				// Passes the child node through without wrapping it.
				case 655: 
					a.yyval.yyTLz_Node = a.yyv[a.yysp-0 
						 -1].yyTLz_Node;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 656 to 659. The result is a TLz_for_update_clause, or null for the empty
		/// form.
		/// </summary>
		private static void dku(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Empty alternative yields null, so anything reading this result must allow for
				// null.
				case 656: 
					a.yyval.yyTLz_Node = null;
					break;
				// Five symbols: three leading tokens go to RawTokens in source order, then
				// updatelist from yyv[yysp-2] and waitoption from yyv[yysp-1]; updatetype is 1.
				case 657: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_for_update_clause).updatelist = a.yyv[a.yysp-1 
						 -1].yyTLz_list;
					(a.yyval.yyTLz_Node as TLz_for_update_clause).waitoption = a.yyv[a.yysp-0 
						 -1].yyTLz_DummyNode;
					(a.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 1;
					// RawTokens are added left to right (yysp-5, yysp-4, yysp-3), keeping the
					// source order.
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2 
						 -1].yyTSourceToken);
					break;
				// Three tokens and no list or wait option; updatetype 2 marks this form.
				case 658: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 2;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0 
						 -1].yyTSourceToken);
					break;
				// Two tokens and a wait option but no update list; updatetype 3 marks this form.
				case 659: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as TLz_for_update_clause).waitoption = a.yyv[a.yysp-0 
						 -1].yyTLz_DummyNode;
					(a.yyval.yyTLz_Node as TLz_for_update_clause).updatetype = 3;
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1 
						 -1].yyTSourceToken);
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 660 to 664, which build _TMssqlForClause and _TMssqlForXmlClause nodes
		/// from the tokens named by their fields.
		/// </summary>
		private static void dkv(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Two-token form: the tokens go to _stFor and _stBrowse.
				case 660: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForClause)._stFor = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForClause)._stBrowse = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// Three symbols: two tokens, then a node, normally one built by rules 662 to 673,
				// kept as _ndForxmlclause.
				case 661: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForClause)._stFor = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForClause)._stXml = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForClause)._ndForxmlclause = a.yyv[a.yysp-0 
						 -1].yyTLz_Node;
					break;
				// Rules 662 to 673 each set exactly one mode token (_stRaw, _stAuto, _stExplicit
				// or _stPath). A mode may be followed by a parenthesised element name, by an item
				// list in _lstItems, or by both.
				case 662: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRaw = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// Mode token plus trailing item list.
				case 663: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRaw = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._lstItems = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					break;
				// Four tokens: the mode token, then the left parenthesis, the element name and the
				// right parenthesis, each kept in its own field.
				case 664: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRaw = a.yyv[a.yysp-3 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stLparen = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stElementName = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRparen = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 665 to 669.
		/// </summary>
		private static void dkw(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Rule 664's five-token form extended by a trailing item list in _lstItems.
				case 665: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRaw = a.yyv[a.yysp-4 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stLparen = a.yyv[a.yysp-3 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stElementName = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRparen = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._lstItems = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					break;
				// _stAuto with no list; the other mode fields are not set by this action.
				case 666: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stAuto = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				case 667: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stAuto = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._lstItems = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					break;
				// _stExplicit alone; rule 669 adds the item list.
				case 668: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stExplicit = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				case 669: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stExplicit = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._lstItems = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 670 to 673, the _stPath forms, which follow the same four shapes as the
		/// _stRaw rules 662 to 665.
		/// </summary>
		private static void dkx(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Bare _stPath token.
				case 670: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stPath = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// _stPath with the parenthesised element name, with tokens at offsets 3 to 0.
				case 671: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stPath = a.yyv[a.yysp-3 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stLparen = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stElementName = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRparen = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// _stPath followed by the item list.
				case 672: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stPath = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._lstItems = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					break;
				// _stPath, element name in parentheses, then the item list at the rightmost
				// position.
				case 673: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlForXmlClause.MetaClass.Instance, true);
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stPath = a.yyv[a.yysp-4 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stLparen = a.yyv[a.yysp-3 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stElementName = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._stRparen = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as _TMssqlForXmlClause)._lstItems = a.yyv[a.yysp-0 
						 -1].yyTLz_list;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 674 to 681: list building and pass-through rules.
		/// </summary>
		private static void dky(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Starts a list from a single node. Rule 675 is its left-recursive step.
				case 674: 
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					break;
				// Unlike rules 641 and 702 there is no separator symbol: the list is at yysp-2 and
				// the new node directly after it at yysp-1.
				case 675: 
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1 
						 -1].yyTLz_list
						, a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					break;
				// Rules 676, 677, 678 and 681 copy the whole rightmost entry as the result, so
				// whichever member the child filled is the one that carries on.
				case 676: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;
				case 677: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;
				case 678: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;
				// Same one-node start and append pattern as rules 674 and 675, for a different
				// list.
				case 679: 
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					break;
				case 680: 
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1 
						 -1].yyTLz_list
						, a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					break;
				case 681: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 682 to 688.
		/// </summary>
		private static void dkz(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Pass-through of the rightmost entry.
				case 682: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;
				// Another one-node list start, with rule 684 as its step with no separator.
				case 683: 
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					break;
				case 684: 
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1 
						 -1].yyTLz_list
						, a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					break;
				case 685: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;
				case 686: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;
				// The first token is stored as TokenBefore and the following two as token1 and
				// token2.
				case 687: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-2 
						 -1].yyTSourceToken
					;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// Two tokens: the first becomes TokenBefore and the second token1.
				case 688: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 689 to 693. Each builds a TLz_DummyNode whose leftmost token is
		/// TokenBefore and whose later tokens fill token1 onward.
		/// </summary>
		private static void dla(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Two-token form, as in rule 688.
				case 689: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// Five tokens: the leftmost is TokenBefore and the next four fill token1 to token4
				// in order, so for yysp = 10 TokenBefore comes from yyv[5] and token4 from yyv[9].
				case 690: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-4 
						 -1].yyTSourceToken
					;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-3 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token4 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				case 691: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// Pass-through; this alternative builds no node of its own.
				case 692: 
					a.yyval = a.yyv[a.yysp-0 
						 -1];
					break;
				case 693: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 694 to 697, which use the same TokenBefore/token layout as rules 687 to
		/// 693.
		/// </summary>
		private static void dlb(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// Five-token form, as in rule 690.
				case 694: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-4 
						 -1].yyTSourceToken
					;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-3 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-2 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token4 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				case 695: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				// Rules 696 and 697 have the same three-token body: TokenBefore, token1 and
				// token2.
				case 696: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-2 
						 -1].yyTSourceToken
					;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;
				case 697: 
					a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(a.yyval.yyTLz_Node as TLz_DummyNode).TokenBefore = a.yyv[a.yysp-2 
						 -1].yyTSourceToken
					;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken;
					(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction

		/// <summary>
		/// Handles rules 698 to 702.
		/// </summary>
		private static void dlc(
		[System.Runtime.InteropServices.In]
		TLzParserMssqlSql Self,
		[System.Runtime.InteropServices.In]
		ref du a,
		int yyruleno) 
		{
			switch(yyruleno)
			{
				// One token: its SourceCode text is copied into str1 and the token is also kept in
				// RawTokens.
				case 698: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.str1 = a.yyv[a.yysp-0 
						 -1].yyTSourceToken.SourceCode;
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0 
						 -1].yyTSourceToken);
					break;
				case 699: 
					a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
					a.yyval.yyTLz_DummyNode.str1 = a.yyv[a.yysp-1 
						 -1].yyTSourceToken.SourceCode;
					// StrToIntDef returns its default, 0, when the text is not a valid integer: a
					// token with text 30 gives int1 = 30, and text that does not parse gives 0
					// with no exception.
					a.yyval.yyTLz_DummyNode.int1 = Borland.Vcl.Units.SysUtils.StrToIntDef(a.yyv[a.yysp-0 
						 -1].yyTSourceToken.SourceCode
						, 0);
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1 
						 -1].yyTSourceToken);
					a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0 
						 -1].yyTSourceToken);
					break;
				case 700: 
					// Empty alternative yields a null TLz_DummyNode, unlike rule 654, which always
					// makes a node.
					a.yyval.yyTLz_DummyNode = null;
					break;
				// Starts a separated list from one node. Rule 702 extends it.
				case 701: 
					a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					break;
				// Separated list step, as in rule 641: the list is at yysp-3, the separator at
				// yysp-2 and the new node at yysp-1.
				case 702: 
					a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2 
						 -1].yyTLz_list
						, a.yyv[a.yysp-0 
						 -1].yyTLz_Node
						, true);
					// The separator token becomes the appended node's TokenBefore.
					a.yyv[a.yysp-0 
						 -1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1 
						 -1].yyTSourceToken
					;
					break;

				default :
					break;
			} // end switch
		} // end function yyaction
	}
}
