/*
 * Reduce actions for grammar rules 455 to 517 of a yacc-style MySQL parser, split into small
 * static methods that each switch on the rule number and do nothing for numbers outside their own
 * range. An action reads the rule's symbols from a.yyv, where a.yyv[a.yysp - k - 1] is the entry k
 * places below the top, so yysp - 0 - 1 holds the rule's rightmost symbol, and it leaves its
 * result in a.yyval. A result is null for an empty alternative, a pass-through of a child entry,
 * or a node from Self.yaccmakenode filled from tokens and child nodes. Many rules build
 * TLz_DummyNode records of codes and token slots that later rules, such as 505, 506, 516 and 517,
 * unpack into TLz_TypeName fields. The slot layout each producer writes must therefore match what
 * its consumers read.
 */
namespace gudusoft.gsqlparser {
	using Borland.Delphi;
	using Borland.Delphi.Classes;
	using Borland.Delphi.Classes.Collections;
	using System.Runtime.InteropServices;
	using TSqlToken = gudusoft.gsqlparser.TSourceToken;

	/// TLzParserMySQLSql
	internal partial class TLzParserMySQLSql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 455 to 459. Rules 456 to 458 build a two-token record tagged 1, 2 or 3,
		/// and rule 459 builds a record with code 0 and no tokens.
		/// </summary>
		private static void dzi([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Empty alternative: the result's yyTLz_Node member is set to null, so a consumer
				// reading yyTLz_Node sees no node.
				case 455 : 
				    {
				        a.yyval.yyTLz_Node = null;
				        break;
				    };
				case 456 : 
				    {
				        // Two-symbol rule: yysp - 1 - 1 is the first token and yysp - 0 - 1 the
				        // second, and they are kept in token1 and token2 in source order. int1 = 1
				        // records which of the three alternatives matched.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 1;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 457 : 
				    {
				        // Same layout as rule 456; only the int1 code 2 tells this alternative
				        // apart.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 2;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 458 : 
				    {
				        // Same two-token layout again, with code 3.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 3;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 459 : 
				    {
				        // No tokens are stored, so token1 and token2 stay as yaccmakenode leaves
				        // them; int1 = 0 marks the form without tokens.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 0;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rules 460 to 462 wrap one or two child records into a new record. Each child's int1 is
		/// copied into int2 or int3, and each child's four token slots are regrouped.
		/// </summary>
		private static void dzj([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// One child is on top. Its int1 goes to int2, and its tokens are rearranged: child
				// token3/token4 become token1/token2, and child token1/token2 become
				// token3/token4. For a child that rules 465 or 466 completed, the two tokens those
				// rules put in token3/token4 therefore come first.
				case 460 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 1;
				        a.yyval.yyTLz_DummyNode .int2 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode .int1;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token3;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token4;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token1;
				        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token2;
				        break;
				    };
				// Like rule 460, but the child's int1 lands in int3, leaving int2 unwritten, and
				// int1 = 2. A consumer can tell from this code which of int2 and int3 carries the
				// child's code.
				case 461 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 2;
				        a.yyval.yyTLz_DummyNode .int3 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode .int1;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token3;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token4;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token1;
				        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token2;
				        break;
				    };
				case 462 : 
				    {
				        // Two children. The lower one (yysp - 1 - 1) supplies int2 and token1 to
				        // token4, and the upper one (yysp - 0 - 1) supplies int3 and token5 to
				        // token8. Each child's token pairs are regrouped as in rule 460.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 3;
				        a.yyval.yyTLz_DummyNode .int2 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode .int1;
				        a.yyval.yyTLz_DummyNode .int3 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode .int1;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token3;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token4;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token1;
				        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token2;
				        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token3;
				        a.yyval.yyTLz_DummyNode.token6 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token4;
				        a.yyval.yyTLz_DummyNode.token7 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token1;
				        a.yyval.yyTLz_DummyNode.token8 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token2;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rules 463 and 464 complete the two-child and empty forms of the records built in dzj.
		/// Rules 465 and 466 add two leading tokens to an existing record instead of creating a new
		/// one.
		/// </summary>
		private static void dzk([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Same token layout and int1 code 3 as rule 462, but the int fields are crossed:
				// int2 takes the upper child's int1 and int3 the lower child's. Here int2 and int3
				// follow a different child order than the tokens do.
				case 463 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 3;
				        a.yyval.yyTLz_DummyNode .int2 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode .int1;
				        a.yyval.yyTLz_DummyNode .int3 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode .int1;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token3;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token4;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token1;
				        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token2;
				        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token3;
				        a.yyval.yyTLz_DummyNode.token6 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token4;
				        a.yyval.yyTLz_DummyNode.token7 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token1;
				        a.yyval.yyTLz_DummyNode.token8 = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode.token2;
				        break;
				    };
				case 464 : 
				    {
				        // Empty form: a fresh record with int1 = 0 and no tokens or child codes.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 0;
				        break;
				    };
				case 465 : 
				    {
				        // Three-symbol rule that reuses the record on top rather than allocating
				        // one, so that child node itself gains token3 and token4. The two tokens
				        // before it (yysp - 2 - 1 and yysp - 1 - 1) fill those slots, overwriting
				        // whatever they held.
				        a.yyval.yyTLz_DummyNode = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-2 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        break;
				    };
				case 466 : 
				    {
				        // Same action as rule 465, for a different rule number.
				        a.yyval.yyTLz_DummyNode = a.yyv[a.yysp-0 - 1].yyTLz_DummyNode;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-2 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rules 467 to 470 build records with an int1 code from 0 to 3 and one or two tokens; rule
		/// 471 in dzm continues the sequence with code 4.
		/// </summary>
		private static void dzl([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 467 : 
				    {
				        // Two tokens in source order, with code 0.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 0;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 468 : 
				    {
				        // Single-token alternative: only token1 is set, from the top entry, and
				        // token2 is not written.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 1;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 469 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 2;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				// Two tokens again, with code 3. Codes 0 and 3 share the two-token layout, while
				// codes 1 and 2 carry one token.
				case 470 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 3;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Finishes the coded records with rule 471, then handles an empty alternative and a run of
		/// single-symbol pass-through rules.
		/// </summary>
		private static void dzm([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				// Two tokens with code 4, the same layout as rules 467 and 470.
				case 471 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 4;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-0 - 1].yyTSourceToken;
				        break;
				    };
				case 472 : 
				    {
				        // Empty alternative yielding a null yyTLz_Node.
				        a.yyval.yyTLz_Node = null;
				        break;
				    };
				case 473 : 
				    {
				        // Copies only the yyTLz_TypeName member of the single child and leaves the
				        // result's other members as they were.
				        a.yyval.yyTLz_TypeName = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
				        break;
				    };
				case 474 : 
				    {
				        // Rules 474 to 481 assign the whole top entry to yyval, so whichever
				        // member the child filled reaches the parent unchanged.
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
				case 475 : 
				    {
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
				case 476 : 
				    {
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
				case 477 : 
				    {
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
			}
		}

		/// <summary>
		/// Ends the pass-through run (rules 478 to 481) and builds enum and set column types from a
		/// parenthesised list.
		/// </summary>
		private static void dzn([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 478 : 
				    {
				        // Whole-entry pass-through, the same as rules 474 to 477.
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
				case 479 : 
				    {
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
				case 480 : 
				    {
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
				case 481 : 
				    {
				        a.yyval = a.yyv[a.yysp - 0 - 1];
				        break;
				    };
				case 482 : 
				    {
				        // Five-symbol rule: type-name token, left parenthesis, list, right
				        // parenthesis, then a trailing node, with ft = lfdEnum. The trailing node
				        // is read as yyTLz_Node and converted with as. Anything that is not a
				        // TLz_DummyNode, including null, leaves _stBau null.
				        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,true) as TLz_TypeName;
				        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-4 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-3 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName._ndList = a.yyv[a.yysp-2 - 1].yyTLz_list;
				        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdEnum;
				        a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
				        break;
				    };
				case 483 : 
				    {
				        // Same layout as rule 482; only ft = lfdMySQLSet differs.
				        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,true) as TLz_TypeName;
				        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-4 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-3 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName._ndList = a.yyv[a.yysp-2 - 1].yyTLz_list;
				        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdMySQLSet;
				        a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rule 484 builds a generic type from one token. Rules 485 to 488 start a series of
		/// single-token records, each carrying an int1 code in the field that rules 505 and 506
		/// read.
		/// </summary>
		private static void dzo([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 484 : 
				    {
				        // Only ft and _stTypename are set; no parentheses, precision or list are
				        // recorded for this type.
				        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,true) as TLz_TypeName;
				        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric;
				        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 485 : 
				    {
				        // Single-token record. Rules 485, 486 and 487 all store code 3, so only
				        // the kept token1 distinguishes them afterwards.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 3;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 486 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 3;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 487 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 3;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 488 : 
				    {
				        // Same single-token layout, with code 59.
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 59;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rules 489 to 493 each wrap one token in a record with its own int1 code (8, 10, 41, 42,
		/// 40); no two of these five share a code.
		/// </summary>
		private static void dzp([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 489 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 8;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 490 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 10;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 491 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 41;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 492 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 42;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 493 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 40;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rules 494 to 498 repeat the single-token layout. Rules 494 and 495 share code 43, and
		/// rules 496 to 498 share code 39, so those alternatives differ only by the stored token.
		/// </summary>
		private static void dzq([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 494 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 43;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 495 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 43;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 496 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 39;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 497 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 39;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 498 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 39;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rules 499 to 501 continue code 39, which makes six rules with that code (496 to 501).
		/// Rules 502 and 503 then use codes 13 and 44.
		/// </summary>
		private static void dzr([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 499 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 39;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 500 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 39;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 501 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 39;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 502 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 13;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 503 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 44;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rule 504 ends the single-token series with code 21. Rule 505 assembles a numeric type
		/// from a coded record, an optional size group and two optional tokens.
		/// </summary>
		private static void dzs([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 504 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        a.yyval.yyTLz_DummyNode .int1 = 21;
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 505 : 
				    {
				        // Four symbols: the coded type record at yysp - 3 - 1, an optional size
				        // group at yysp - 2 - 1, then two tokens stored as _stUnsigned and
				        // _stZerofill. The record's int1 is narrowed to byte and cast to
				        // TLzFieldDataType. The codes 3 to 59 set by rules 485 to 504 fit in a
				        // byte unchanged, but the cast does not check that the value names an enum
				        // member.
				        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,true) as TLz_TypeName;
				        a.yyval.yyTLz_TypeName .ft = (TLzFieldDataType) ((byte) a.yyv[a.yysp-3 - 1].yyTLz_DummyNode.int1);
				        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-3 - 1].yyTLz_DummyNode.token1;
				        // A null size group, as produced by rules 509 or 511, leaves all
				        // parenthesis, precision and scale fields unset.
				        if ( a.yyv[a.yysp-2 - 1].yyTLz_DummyNode != null )
				        {
				            // token4 decides the shape. When it is null, token1 to token3 hold
				            // parenthesis, precision, parenthesis; otherwise five slots hold
				            // parenthesis, precision, comma, scale, parenthesis. For '(10,2)',
				            // token2 = '10', token3 = ',' and token4 = '2', so _stScale = '2' and
				            // _stRparen comes from token5.
				            if ( a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token4 == null )
				            {
				                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token1;
				                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token2;
				                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token3;
				            }
				            else
				            {
				                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token1;
				                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token2;
				                a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token3;
				                a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token4;
				                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token5;
				            }
				        }
				        // Either token may be null when its optional rule matched nothing, as
				        // rules 513 and 515 produce.
				        a.yyval.yyTLz_TypeName._stUnsigned = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName._stZerofill = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rule 506 is a one-number variant of rule 505. Rules 507 and 508 build the five-token and
		/// three-token size groups in the slot layouts that these type rules read.
		/// </summary>
		private static void dzt([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 506 : 
				    {
				        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,true) as TLz_TypeName;
				        a.yyval.yyTLz_TypeName .ft = (TLzFieldDataType) ((byte) a.yyv[a.yysp-3 - 1].yyTLz_DummyNode.int1);
				        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-3 - 1].yyTLz_DummyNode.token1;
				        // Only token1 to token3 are read, so the group is taken as parenthesis,
				        // precision, parenthesis with no scale.
				        if ( a.yyv[a.yysp-2 - 1].yyTLz_DummyNode != null )
				        {
				            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token1;
				            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token2;
				            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-2 - 1].yyTLz_DummyNode.token3;
				        }
				        a.yyval.yyTLz_TypeName._stUnsigned = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName._stZerofill = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 507 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        // Five tokens in source order with no int1 code, matching the slots rule
				        // 505 reads when token4 is set.
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-4 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-3 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-2 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 508 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        // Three tokens in source order. token4 is not written here, and rule 505
				        // tests token4 to choose the one-number layout.
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-2 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Optional pieces: rules 509 and 511 yield no size group, rule 510 builds a three-token
		/// group, and rules 512 to 514 pass on or clear a single token.
		/// </summary>
		private static void dzu([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 509 : 
				    {
				        // This null is the case the type rules check with != null before reading
				        // parentheses.
				        a.yyval.yyTLz_DummyNode = null;
				        break;
				    };
				case 510 : 
				    {
				        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf,true) as TLz_DummyNode;
				        // Same three-token layout as rule 508.
				        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-2 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-1 - 1].yyTSourceToken;
				        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 511 : 
				    {
				        a.yyval.yyTLz_DummyNode = null;
				        break;
				    };
				case 512 : 
				    {
				        // Passes the matched token up; rule 513 gives null for the empty
				        // alternative.
				        a.yyval.yyTSourceToken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
				case 513 : 
				    {
				        a.yyval.yyTSourceToken = null;
				        break;
				    };
				case 514 : 
				    {
				        a.yyval.yyTSourceToken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
				        break;
				    };
			}
		}

		/// <summary>
		/// Rule 515 is another empty token alternative. Rules 516 and 517 build character types
		/// with an optional length group and a trailing node.
		/// </summary>
		private static void dzv([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
		{
			switch ( yyruleno )
			{
				case 515 : 
				    {
				        a.yyval.yyTSourceToken = null;
				        break;
				    };
				case 516 : 
				    {
				        // Three symbols: type-name token, optional length group, trailing node. ft
				        // is lfdChar here, and only precision, not scale, is copied from the
				        // group; the trailing node goes through the same as conversion as in rule
				        // 482.
				        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,true) as TLz_TypeName;
				        a.yyval.yyTLz_TypeName .ft = TLzFieldDataType.lfdChar;
				        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2 - 1].yyTSourceToken;
				        if ( a.yyv[a.yysp-1 - 1].yyTLz_DummyNode != null )
				        {
				            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token1;
				            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token2;
				            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token3;
				        }
				        a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
				        break;
				    };
				case 517 : 
				    {
				        // Four-symbol form with an extra leading token kept in _stNational. The
				        // other reads use the same indices as rule 516, because the extra token
				        // sits below them at yysp - 3 - 1.
				        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance,true) as TLz_TypeName;
				        a.yyval.yyTLz_TypeName .ft = TLzFieldDataType.lfdChar;
				        a.yyval.yyTLz_TypeName._stNational = a.yyv[a.yysp-3 - 1].yyTSourceToken;
				        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp-2 - 1].yyTSourceToken;
				        if ( a.yyv[a.yysp-1 - 1].yyTLz_DummyNode != null )
				        {
				            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token1;
				            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token2;
				            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp-1 - 1].yyTLz_DummyNode.token3;
				        }
				        a.yyval.yyTLz_TypeName._stBau = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
				        break;
				    };
			}
		}
	}

}
