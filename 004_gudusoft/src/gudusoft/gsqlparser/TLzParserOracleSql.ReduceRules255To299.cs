/*
 * Builds syntax-tree nodes for LOB storage, LOB parameter, physical-properties,
 * index-organized-table, overflow and external-table clauses when grammar rules 255 to 299 are
 * reduced. Each static method takes the parser as Self, the parse-state argument a by reference,
 * and a rule number, and acts only on its own block of rule numbers; any other number passes
 * through its switch with no effect. Most cases create a node through Self.yaccmakenode, keep it
 * in a.yyval.yyTLz_Node, and copy the rule's right-hand-side symbols out of a.yyv into that node's
 * fields. Symbols are read relative to a.yysp: a rule's last symbol is at a.yyv[a.yysp - 1], and
 * the first symbol of an n-symbol rule is at a.yyv[a.yysp - n]. A few cases instead build lists,
 * pass a symbol's value through unchanged, or yield a null node for an empty alternative.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserOracleSql: TLzCustomParser
	{
		/// <summary>
		/// Handles rules 255 to 257, the three shapes of the LOB storage clause. All three build
		/// the same node type and differ only in which fields they assign; fields a rule does not
		/// mention are not assigned here.
		/// </summary>
		private static void ehi(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
// A rule number outside 255..257 matches no case, so the call leaves a as it was.
switch (yyruleno)
{
	// Rule 255 has nine symbols: LOB ( items ) STORE AS ( parameters ). Offsets therefore run from
	// 8 down to 0. For example, with a.yysp = 20, _stLob reads a.yyv[11] and _stRparen2 reads
	// a.yyv[19]. Adding or removing a symbol means shifting every offset in the case.
	case 255 : {
		// The node is placed in a.yyval first and each field is then reached through an as cast.
		// Every assignment below therefore needs yaccmakenode to return a
		// _TOracleLob_storage_clause.
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_storage_clause.agw.ihv, true);
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLob = a.yyv[a.yysp - (8 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLparen = a.yyv[a.yysp - (7 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_lstLob_items = a.yyv[a.yysp - (6 +1) /* list(3..yyval_sign) */].yyTLz_list;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stRparen = a.yyv[a.yysp - (5 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stStore = a.yyv[a.yysp - (4 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stAs = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLparen2 = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_ndLob_storage_parameters = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_Node;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stRparen2 = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// Rule 256 has seven symbols and ends with a segment name after AS instead of a parenthesised
	// parameter block. _stLparen2, _ndLob_storage_parameters and _stRparen2 are left unassigned.
	case 256 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_storage_clause.agw.ihv, true);
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLob = a.yyv[a.yysp - (6 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLparen = a.yyv[a.yysp - (5 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_lstLob_items = a.yyv[a.yysp - (4 +1) /* list(3..yyval_sign) */].yyTLz_list;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stRparen = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stStore = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stAs = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLob_segname = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// Rule 257 has ten symbols and carries both the segment name and the parameter block. Because
	// the segment name sits between AS and the second parenthesis, each of the first six fields
	// reads one slot deeper than in rule 255 (LOB at offset 9 instead of 8).
	case 257 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_storage_clause.agw.ihv, true);
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLob = a.yyv[a.yysp - (9 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLparen = a.yyv[a.yysp - (8 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_lstLob_items = a.yyv[a.yysp - (7 +1) /* list(3..yyval_sign) */].yyTLz_list;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stRparen = a.yyv[a.yysp - (6 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stStore = a.yyv[a.yysp - (5 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stAs = a.yyv[a.yysp - (4 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLob_segname = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stLparen2 = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_ndLob_storage_parameters = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_Node;
		(a.yyval.yyTLz_Node as _TOracleLob_storage_clause).@_stRparen2 = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 258 to 261, the first four alternatives of a storage-parameters item.
		/// itemtype records which alternative matched (1 to 4 here, with 5 and 6 in ehk), so code
		/// reading the node can tell which fields were filled.
		/// </summary>
		private static void ehj(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// itemtype 1 has two tokens: the tablespace keyword at a.yysp - 2 and its name at a.yysp - 1.
	case 258 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_Storage_parameters_item.agx.ihw, true);
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@itemtype = 1;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_stTableSpace = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_stTableSpaceName = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// itemtype 2 adds a LOB parameter list as the top symbol. It is read through yyTLz_list, not
	// yyTLz_Node, because that slot holds a list built by the list rules.
	case 259 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_Storage_parameters_item.agx.ihw, true);
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@itemtype = 2;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_stTableSpace = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_stTableSpaceName = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_lstLob_parameters = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_list;
	}

	break;
	// itemtype 3 has four symbols and ends with a storage clause node. With a.yysp = 12, the
	// tablespace keyword is at a.yyv[8], the list at a.yyv[10] and the storage clause at
	// a.yyv[11].
	case 260 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_Storage_parameters_item.agx.ihw, true);
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@itemtype = 3;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_stTableSpace = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_stTableSpaceName = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_lstLob_parameters = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_list;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_ndStorage_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// itemtype 4 has a single symbol, the parameter list, so neither tablespace field is assigned.
	case 261 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_Storage_parameters_item.agx.ihw, true);
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@itemtype = 4;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_lstLob_parameters = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_list;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 262 to 266: the last two storage-parameters item alternatives, a two-rule
		/// list builder, and the first LOB parameters item.
		/// </summary>
		private static void ehk(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// itemtype 5 is a parameter list followed by a storage clause, with no tablespace tokens.
	case 262 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_Storage_parameters_item.agx.ihw, true);
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@itemtype = 5;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_lstLob_parameters = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_list;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_ndStorage_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// itemtype 6 is a storage clause alone.
	case 263 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_Storage_parameters_item.agx.ihw, true);
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@itemtype = 6;
		(a.yyval.yyTLz_Node as _TOracleLob_Storage_parameters_item).@_ndStorage_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// Starts a list from one node. The result goes to yyval.yyTLz_list rather than yyTLz_Node, so
	// a parent rule must read this slot as a list.
	case 264 : {
		a.yyval.yyTLz_list = Self.@yaccmakeList1(a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node, true);
	}

	break;
	// This left-recursive step passes the list built so far (a.yysp - 2) and the newest node
	// (a.yysp - 1) to yacclappend, and the result becomes the list. Three items reduce once
	// through rule 264 and then twice through this rule.
	case 265 : {
		a.yyval.yyTLz_list = Self.@yacclappend(a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_list, a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node, true);
	}

	break;
	// itemtype 1 has four tokens, in the order ENABLE STORAGE IN ROW, read from offsets 3 down to
	// 0.
	case 266 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_parameters_item.agy.ihx, true);
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@itemtype = 1;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stEnable = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stStorage = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stIn = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stRow = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 267 to 270, LOB parameters items 2 to 5.
		/// </summary>
		private static void ehl(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// itemtype 2 has the same four-token shape as itemtype 1, but the first token goes to
	// _stDisable instead of _stEnable. itemtype is what tells the two apart.
	case 267 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_parameters_item.agy.ihx, true);
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@itemtype = 2;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stDisable = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stStorage = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stIn = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stRow = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// itemtype 3 pairs a keyword with its value. The value is kept as a source token here, not
	// converted to a number.
	case 268 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_parameters_item.agy.ihx, true);
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@itemtype = 3;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stChunk = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stChunkValue = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// itemtype 4 has the same keyword-and-value shape, stored in the pctversion fields.
	case 269 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_parameters_item.agy.ihx, true);
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@itemtype = 4;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stPctversion = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stPctversionValue = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// itemtype 5 has the same two-token shape, stored in the freepools fields.
	case 270 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_parameters_item.agy.ihx, true);
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@itemtype = 5;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stFreepools = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stFreepoolsValue = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 271 to 276: two single-token LOB parameter items, an optional-piece pair,
		/// and the first two physical-properties shapes.
		/// </summary>
		private static void ehm(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// itemtype 6 is one token, stored in _stNocache.
	case 271 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_parameters_item.agy.ihx, true);
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@itemtype = 6;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stNocache = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// itemtype 7 is one token, stored in _stCache. Together with rule 271, LOB parameter itemtypes
	// run from 1 to 7.
	case 272 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleLob_parameters_item.agy.ihx, true);
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@itemtype = 7;
		(a.yyval.yyTLz_Node as _TOracleLob_parameters_item).@_stCache = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// Copies the whole top slot, so whichever member the single symbol carried reaches the parent
	// unchanged. No new node is created.
	case 273 : {
		a.yyval = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */];
	}

	break;
	// This is the empty alternative, so no slot of a.yyv is read. Only the node member is set to
	// null, which a parent reading yyTLz_Node for this optional piece will see.
	case 274 : {
		a.yyval.yyTLz_Node = null;
	}

	break;
	// This physical-properties shape holds only a segment attributes clause. It sets no itemtype;
	// which fields are assigned is what distinguishes the shapes of this node.
	case 275 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOraclePhysical_properties.agz.ihy, true);
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_ndSegment_attributes_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// ORGANIZATION HEAP as two tokens with no segment attributes clause.
	case 276 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOraclePhysical_properties.agz.ihy, true);
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stOrganization = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stHeap = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 277 to 280, the ORGANIZATION variants of physical properties. They share
		/// one node type and differ by which of _stHeap, _stIndex or _stExternal is assigned.
		/// </summary>
		private static void ehn(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// ORGANIZATION HEAP followed by a segment attributes clause node: three symbols, offsets 2 to
	// 0.
	case 277 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOraclePhysical_properties.agz.ihy, true);
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stOrganization = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stHeap = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_ndSegment_attributes_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// ORGANIZATION INDEX followed by the index-organized table clause node.
	case 278 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOraclePhysical_properties.agz.ihy, true);
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stOrganization = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stIndex = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_ndIndex_org_table_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// Four symbols, with the segment attributes clause between INDEX and the index-organized
	// clause. With a.yysp = 10, the ORGANIZATION token is at a.yyv[6] and the table clause at
	// a.yyv[9].
	case 279 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOraclePhysical_properties.agz.ihy, true);
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stOrganization = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stIndex = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_ndSegment_attributes_clause = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_Node;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_ndIndex_org_table_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// ORGANIZATION EXTERNAL followed by the external table clause node.
	case 280 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOraclePhysical_properties.agz.ihy, true);
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stOrganization = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stExternal = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_ndExternal_table_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 281 to 286: the cluster form of physical properties, another
		/// optional-piece pair, and the index-organized table clause with its item list.
		/// </summary>
		private static void eho(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// Five symbols: CLUSTER, the cluster name, (, a column list and ). The column list is read
	// through yyTLz_list.
	case 281 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOraclePhysical_properties.agz.ihy, true);
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stCluster = a.yyv[a.yysp - (4 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stClusterName = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stLparen = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_lstColumnList = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_list;
		(a.yyval.yyTLz_Node as _TOraclePhysical_properties).@_stRparen = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// Same pass-through as rule 273: the top slot becomes the result as it is.
	case 282 : {
		a.yyval = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */];
	}

	break;
	// Same empty alternative as rule 274: yyval.yyTLz_Node is set to null.
	case 283 : {
		a.yyval.yyTLz_Node = null;
	}

	break;
	// Wraps the item list built by rules 285 and 286 in a node, so the parent receives a node and
	// not a bare list.
	case 284 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_table_clause.aha.ihz, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_table_clause).@_lstItems = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_list;
	}

	break;
	// Starts the item list with its first item, as rule 264 does.
	case 285 : {
		a.yyval.yyTLz_list = Self.@yaccmakeList1(a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node, true);
	}

	break;
	// Appends the next item to the list held one slot deeper, as rule 265 does.
	case 286 : {
		a.yyval.yyTLz_list = Self.@yacclappend(a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_list, a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node, true);
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 287 to 291: the three index-organized table clause items and the two
		/// mapping-table shapes.
		/// </summary>
		private static void ehp(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// The item node has no itemtype field set. Which of _stPctThreshold, _ndMapping_table_clause
	// or _ndIndex_org_overflow_clause is assigned identifies the alternative; this one stores the
	// threshold keyword and its value token.
	case 287 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_table_clause_item.ahb.iia, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_table_clause_item).@_stPctThreshold = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleIndex_org_table_clause_item).@_stValue = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// The item wraps a mapping table clause node from the single top slot.
	case 288 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_table_clause_item.ahb.iia, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_table_clause_item).@_ndMapping_table_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// The item wraps an overflow clause node from the single top slot.
	case 289 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_table_clause_item.ahb.iia, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_table_clause_item).@_ndIndex_org_overflow_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// MAPPING TABLE as two tokens.
	case 290 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleMapping_table_clause.ahc.iib, true);
		(a.yyval.yyTLz_Node as _TOracleMapping_table_clause).@_stMapping = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleMapping_table_clause).@_stTable = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// MAPPING alone, so _stTable is not assigned.
	case 291 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleMapping_table_clause.ahc.iib, true);
		(a.yyval.yyTLz_Node as _TOracleMapping_table_clause).@_stMapping = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 292 to 295, the overflow clause. These cases pass the nested
		/// ClassFactory.Instance to yaccmakenode rather than a static-field pair.
		/// </summary>
		private static void ehq(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// OVERFLOW alone.
	case 292 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_overflow_clause._TOracleIndex_org_overflow_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stOverflow = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// OVERFLOW followed by a segment attributes clause node.
	case 293 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_overflow_clause._TOracleIndex_org_overflow_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stOverflow = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_ndSegment_attributes_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;
	// INCLUDING column OVERFLOW. Here the OVERFLOW token is the last symbol, at a.yysp - 1, not
	// the first.
	case 294 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_overflow_clause._TOracleIndex_org_overflow_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stIncluding = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stColumnName = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stOverflow = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// Four symbols: INCLUDING column OVERFLOW plus a segment attributes clause. With a.yysp = 8,
	// INCLUDING is at a.yyv[4] and the clause at a.yyv[7].
	case 295 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleIndex_org_overflow_clause._TOracleIndex_org_overflow_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stIncluding = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stColumnName = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_stOverflow = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleIndex_org_overflow_clause).@_ndSegment_attributes_clause = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTLz_Node;
	}

	break;

}

		}
		/// <summary>
		/// Handles rules 296 to 299, the external table clause. These differ by an optional TYPE
		/// part inside the parentheses and an optional REJECT LIMIT part after them.
		/// </summary>
		private static void ehr(/* [System.Runtime.InteropServices.In] */ TLzParserOracleSql Self, /* [System.Runtime.InteropServices.In] */ ref ea a, int yyruleno) 
		{
switch (yyruleno)
{
	// Three symbols: (, the external data properties node and ).
	case 296 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleExternal_table_clause._TOracleExternal_table_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stLparen = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_ndExternal_data_properties = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_Node;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stRparen = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// Adds TYPE and the access driver token before the data properties: five symbols, offsets 4 to
	// 0.
	case 297 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleExternal_table_clause._TOracleExternal_table_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stLparen = a.yyv[a.yysp - (4 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stType = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stAccess_driver_type = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_ndExternal_data_properties = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTLz_Node;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stRparen = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// REJECT LIMIT and its value follow the closing parenthesis. The value is a single token
	// stored in _stIconstAndUnlimited whichever form it takes.
	case 298 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleExternal_table_clause._TOracleExternal_table_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stLparen = a.yyv[a.yysp - (5 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_ndExternal_data_properties = a.yyv[a.yysp - (4 +1) /* list(3..yyval_sign) */].yyTLz_Node;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stRparen = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stReject = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stLimit = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stIconstAndUnlimited = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;
	// Eight symbols carrying every part. With a.yysp = 30, ( is at a.yyv[22] and the limit value
	// at a.yyv[29].
	case 299 : {
		a.yyval.yyTLz_Node = Self.@yaccmakenode(_TOracleExternal_table_clause._TOracleExternal_table_clause_ClassFactory.Instance, true);
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stLparen = a.yyv[a.yysp - (7 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stType = a.yyv[a.yysp - (6 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stAccess_driver_type = a.yyv[a.yysp - (5 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_ndExternal_data_properties = a.yyv[a.yysp - (4 +1) /* list(3..yyval_sign) */].yyTLz_Node;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stRparen = a.yyv[a.yysp - (3 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stReject = a.yyv[a.yysp - (2 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stLimit = a.yyv[a.yysp - (1 +1) /* list(3..yyval_sign) */].yyTSourceToken;
		(a.yyval.yyTLz_Node as _TOracleExternal_table_clause).@_stIconstAndUnlimited = a.yyv[a.yysp - (0 +1) /* list(3..yyval_sign) */].yyTSourceToken;
	}

	break;

}

		}
	}
}
