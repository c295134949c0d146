/*
 * Runs the parser's semantic actions for grammar rules 518 to 560 of the MySQL parser. Each static
 * method takes a few rule numbers, reads the right-hand-side symbols from a.yyv and stores the
 * rule's result in a.yyval. The rightmost symbol is at a.yysp-1 and earlier symbols sit at lower
 * offsets. The actions build TLz_TypeName nodes for character, text, binary, blob and date/time
 * column types, TLz_DummyNode holders that group loose tokens, a left-recursive node list, and IN,
 * NOT IN and comparison expressions whose left side is a parenthesized list. Nodes come from
 * Self.yaccmakenode, yaccmakeList1, yacclappend and yaccmakeA_Expr. The expression rules pass
 * intermediate nodes through the shared parser fields Self.tmpnode and Self.tmpnode2.
 */
using System.Windows.Forms;
using Borland.Delphi;
namespace gudusoft.gsqlparser {
internal partial class TLzParserMySQLSql : TLzCustomParser
{
	/// <summary>
	/// Handles rules 518 to 520; any other rule number matches no case and leaves a.yyval
	/// untouched, as in every method here.
	/// </summary>
	private static void dzw(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 518: 
			{
				// Three-symbol rule: type name token at yysp-3, optional size holder at yysp-2,
				// trailing node at yysp-1. The later field writes assume the as cast to
				// TLz_TypeName gave a non-null node.
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-3].yyTSourceToken;
				// The size part is optional: when its slot is null the paren and precision tokens
				// stay unset; otherwise token1, token2 and token3 become left paren, precision and
				// right paren.
				if ( a.yyv[a.yysp-2].yyTLz_DummyNode != null )
				{
					a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-2].yyTLz_DummyNode.token1;
					a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2].yyTLz_DummyNode.token2;
					a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-2].yyTLz_DummyNode.token3;
				};
				// The as cast yields null instead of throwing when the node at yysp-1 is not a
				// TLz_DummyNode, so _stBau may end up null.
				a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp-1].yyTLz_Node as TLz_DummyNode;
			}
			break;
		case 519: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				// Builds the same node as rule 518 from the same stack positions; only the field
				// type differs.
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdVarchar;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-3].yyTSourceToken;
				if ( a.yyv[a.yysp-2].yyTLz_DummyNode != null )
				{
					a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-2].yyTLz_DummyNode.token1;
					a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2].yyTLz_DummyNode.token2;
					a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-2].yyTLz_DummyNode.token3;
				};
				a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp-1].yyTLz_Node as TLz_DummyNode;
			}
			break;
		case 520: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongvarchar;
				// Two-token type name: the first token goes to _stTypename and the second to
				// _stTypename2, with no size or trailing node.
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 521 to 523.
	/// </summary>
	private static void dzx(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 521: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongvarbinary;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 522: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
				// Five symbols, all plain tokens: the parentheses and precision are required here,
				// so they are read straight from the stack with no null check.
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-5].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stVarying = a.yyv[a.yysp-4].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-3].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 523: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
				// Six symbols. The assignments are not in stack order: the token at yysp-6 is the
				// first symbol, the type name at yysp-5 the second and the token at yysp-4 the
				// third.
				a.yyval.yyTLz_TypeName._stNational = a.yyv[a.yysp-6].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stVarying = a.yyv[a.yysp-4].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-5].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-3].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 524 to 526.
	/// </summary>
	private static void dzy(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 524: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdChar;
				// Reads the same five token positions as rule 522.
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-5].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stVarying = a.yyv[a.yysp-4].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-3].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 525: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdtinytext;
				// Two symbols: type token at yysp-2 and trailing node at yysp-1, with no size
				// part.
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp-1].yyTLz_Node as TLz_DummyNode;
			}
			break;
		case 526: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdtext;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-3].yyTSourceToken;
				// Same optional-size pattern as rule 518: null leaves paren and precision unset.
				if ( a.yyv[a.yysp-2].yyTLz_DummyNode != null )
				{
					a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-2].yyTLz_DummyNode.token1;
					a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2].yyTLz_DummyNode.token2;
					a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-2].yyTLz_DummyNode.token3;
				};
				a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp-1].yyTLz_Node as TLz_DummyNode;
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 527 to 531.
	/// </summary>
	private static void dzz(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 527: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdmediumtext;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp-1].yyTLz_Node as TLz_DummyNode;
			}
			break;
		case 528: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongtext;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp-1].yyTLz_Node as TLz_DummyNode;
			}
			break;
		case 529: 
			{
				// Rules 529 to 531 each wrap one token in a TLz_DummyNode stored through the
				// general yyTLz_Node slot; only token1 is filled.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 530: 
			{
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 531: 
			{
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 532 to 535.
	/// </summary>
	private static void eaa(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 532: 
			{
				// Three tokens go to token1..token3 in stack order, the same layout that rules
				// such as 518 copy into _stLparen, _stPrecision and _stRparen.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-3].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 533: 
			{
				// Five-token group: yysp-5 through yysp-1 map to token1 through token5 in order.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-5].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-4].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-3].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token4 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token5 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 534: 
			{
				// Empty alternative: the result is null rather than a node, so any reader of this
				// slot has to allow for null.
				a.yyval.yyTLz_Node = null;
			}
			break;
		case 535: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1].yyTSourceToken;
				// With only the type token present, the attribute list is set to null explicitly;
				// rule 536 stores a list in the same field.
				a.yyval.yyTLz_TypeName._lstMySQLTimestampAttrs = null;
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 536 to 540.
	/// </summary>
	private static void eab(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 536: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				// The list at yysp-1 is stored as the attribute list.
				a.yyval.yyTLz_TypeName._lstMySQLTimestampAttrs = a.yyv[a.yysp-1].yyTLz_list;
			}
			break;
		case 537: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDate;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 538: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTime;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 539: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDatetime;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 540: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				// One type token plus an optional size holder; a null holder leaves paren and
				// precision unset.
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdYear;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				if ( a.yyv[a.yysp-1].yyTLz_DummyNode != null )
				{
					a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-1].yyTLz_DummyNode.token1;
					a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-1].yyTLz_DummyNode.token2;
					a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1].yyTLz_DummyNode.token3;
				};
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 541 to 545.
	/// </summary>
	private static void eac(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 541: 
			{
				// Starts a list from the single node at yysp-1. Rule 542 then appends one item per
				// further reduction, so a three-item list takes one 541 reduction and two 542
				// reductions.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-1].yyTLz_Node, true);
			}
			break;
		case 542: 
			{
				// Left-recursive step: the list built so far is at yysp-2 and the new item at
				// yysp-1; the list returned by yacclappend becomes this rule's value.
				a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2].yyTLz_list, a.yyv[a.yysp-1].yyTLz_Node, true);
			}
			break;
		case 543: 
			{
				// Two tokens into token1 and token2.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 544: 
			{
				// Rules 544 and 545 store four tokens, yysp-4 through yysp-1, as token1 through
				// token4.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-4].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-3].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token4 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 545: 
			{
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-4].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-3].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token4 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 546 to 549.
	/// </summary>
	private static void ead(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 546: 
			{
				// Three tokens into token1..token3.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-3].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 547: 
			{
				// Rules 547 and 548 store five tokens in stack order, like rule 533.
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-5].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-4].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-3].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token4 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token5 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 548: 
			{
				a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
				(a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-5].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-4].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp-3].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token4 = a.yyv[a.yysp-2].yyTSourceToken;
				(a.yyval.yyTLz_Node as TLz_DummyNode).token5 = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 549: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdbinary;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				// Optional size holder at yysp-1; null leaves paren and precision unset.
				if ( a.yyv[a.yysp-1].yyTLz_DummyNode != null )
				{
					a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-1].yyTLz_DummyNode.token1;
					a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-1].yyTLz_DummyNode.token2;
					a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1].yyTLz_DummyNode.token3;
				};
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 550 to 552.
	/// </summary>
	private static void eae(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 550: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdbinary;
				// Four symbols with required parentheses, read directly as tokens rather than
				// through a holder node.
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-4].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-3].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2].yyTSourceToken;
				a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 551: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBlob;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2].yyTSourceToken;
				// Optional size holder handled as in rule 549.
				if ( a.yyv[a.yysp-1].yyTLz_DummyNode != null )
				{
					a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-1].yyTLz_DummyNode.token1;
					a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-1].yyTLz_DummyNode.token2;
					a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1].yyTLz_DummyNode.token3;
				};
			}
			break;
		case 552: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdtinyblob;
				// Single-token rule: only the type name is recorded.
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 553 to 556.
	/// </summary>
	private static void eaf(TLzParserMySQLSql Self, ref dz a, int yyruleno)
	{
		switch (yyruleno)
		{
		case 553: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdmediumblob;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 554: 
			{
				a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
				a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongblob;
				a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-1].yyTSourceToken;
			}
			break;
		case 555: 
			{
				// Five symbols: left paren at yysp-5, expression list at yysp-4, right paren at
				// yysp-3, operator token at yysp-2, subquery node at yysp-1. The parenthesized
				// list is built first in the shared field Self.tmpnode, so it has to be used
				// before another action overwrites it.
				Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-4].yyTLz_list, null);
				(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-5].yyTSourceToken;
				(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-3].yyTSourceToken;
				// The operator token becomes the IN node's operator, with the parenthesized list
				// as left operand and the subquery wrapped in an Expr_subquery node as right
				// operand.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp-2].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp-1].yyTLz_Node, null));
			}
			break;
		case 556: 
			{
				// Six symbols: paren and list at yysp-6..yysp-4, two keyword tokens at yysp-3 and
				// yysp-2, subquery at yysp-1.
				Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-5].yyTLz_list, null);
				(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-6].yyTSourceToken;
				(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-4].yyTSourceToken;
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp-3].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp-1].yyTLz_Node, null));
				// Only the token at yysp-3 is passed as operator, so the token at yysp-2 is kept
				// only through RawTokens; it is added second to keep source order.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2].yyTSourceToken);
			}
			break;
}
	}

	/// <summary>
	/// Handles rules 557 to 560. The parameter order here puts a before Self, unlike the other
	/// methods, so callers must pass arguments in this order.
	/// </summary>
	private static void eag(ref dz a, TLzParserMySQLSql Self, int yyruleno)
	{
		switch (yyruleno)
		{
		case 557: 
			{
				// Seven symbols: paren list at yysp-6..yysp-4, operator at yysp-3, a group-compare
				// holder at yysp-2, subquery at yysp-1.
				Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-5].yyTLz_list, null);
				(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-6].yyTSourceToken;
				(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-4].yyTSourceToken;
				// After the node is built, the holder's int1 is narrowed to byte and cast to
				// TLzOPGroupCompareType, and its token1 is kept as sub_type. The holder is
				// dereferenced without a check, so it must be non-null.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-3].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp-1].yyTLz_Node, null));
				(a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(byte)a.yyv[a.yysp-2].yyTLz_DummyNode.int1;
				(a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp-2].yyTLz_DummyNode.token1;
			}
			break;
		case 558: 
			{
				// Same as rule 557 without the group-compare holder, so everything sits one slot
				// closer: list at yysp-4, operator at yysp-2.
				Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-4].yyTLz_list, null);
				(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-5].yyTSourceToken;
				(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-3].yyTSourceToken;
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-2].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp-1].yyTLz_Node, null));
			}
			break;
		case 559: 
			{
				// Two parenthesized lists compared with each other: the first uses yysp-7..yysp-5,
				// the operator is at yysp-4, and the second uses yysp-3..yysp-1. Self.tmpnode2
				// holds the second list so both survive until the comparison node is built.
				Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-6].yyTLz_list, null);
				(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-7].yyTSourceToken;
				(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-5].yyTSourceToken;
				Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-2].yyTLz_list, null);
				(Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp-3].yyTSourceToken;
				(Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp-1].yyTSourceToken;
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-4].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
			}
			break;
		case 560: 
			{
				// Eight symbols: first list at yysp-8..yysp-6, operator at yysp-5, group-compare
				// holder at yysp-4, second list at yysp-3..yysp-1.
				Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-7].yyTLz_list, null);
				(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-8].yyTSourceToken;
				(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-6].yyTSourceToken;
				Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp-2].yyTLz_list, null);
				(Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp-3].yyTSourceToken;
				(Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp-1].yyTSourceToken;
				// The holder at yysp-4 supplies groupcompareType and sub_type exactly as in rule
				// 557 and must likewise be non-null.
				a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-5].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
				(a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)(byte)a.yyv[a.yysp-4].yyTLz_DummyNode.int1;
				(a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp-4].yyTLz_DummyNode.token1;
			}
			break;
}
	}
}
}
