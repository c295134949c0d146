/*
 * Semantic actions for the PL/SQL parser's grammar rules 1 to 60 are split across static methods.
 * Each method switches on the rule number, handles one run of consecutive numbers and does nothing
 * for any other number. Every action reads the symbols just matched from state.yyv, counting down
 * from the top at state.yysp, and stores its result either in state.yyval or, for the statement
 * rules, in Self.Root. Most actions build TLz_TypeName nodes for data types through
 * Self.yaccmakenode, filling in the source tokens for the type name, precision, scale and
 * character set. Helper rules wrap loose tokens into TLz_DummyNode holders that the type rules
 * then unpack; yysp itself is never changed here.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Classes;
using Borland.Vcl.Types;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser.Resources;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserOraclePlsql : TLzCustomParser
	{
		/// <summary>
		/// Rules 1 to 7: every rule except rule 6 stores its result in Self.Root instead of in
		/// yyval, and rule 6 passes its single symbol up.
		/// </summary>
		private static void ero(
			[System.Runtime.InteropServices.In] ref el state,
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				// Rules 1 to 5 are one-symbol alternatives: the matched node becomes the tree
				// root, and yyval is not written.
				case 1 :
				{
				
					// Offset 0 is the top entry: yyv[yysp - 0 - 1] is the last matched symbol, and
					// yysp - k - 1 reaches k entries below it, so a rule with n symbols finds its
					// first symbol at offset n - 1.
					Self.Root = state.yyv[state.yysp - 0 - 1].yyTLz_node;
					
				};
				break;
				case 2 :
				{
				
					Self.Root = state.yyv[state.yysp - 0 - 1].yyTLz_node;
					
				};
				break;
				case 3 :
				{
				
					Self.Root = state.yyv[state.yysp - 0 - 1].yyTLz_node;
					
				};
				break;
				case 4 :
				{
				
					Self.Root = state.yyv[state.yysp - 0 - 1].yyTLz_node;
					
				};
				break;
				case 5 :
				{
				
					Self.Root = state.yyv[state.yysp - 0 - 1].yyTLz_node;
					
				};
				break;
				case 6 :
				{
				
					// Copies the whole stack entry, so whichever field the symbol was stored in
					// carries over unchanged.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				// Two symbols, a statement at offset 1 and a token on top. The statement entry
				// must hold a TLzPlsql_Stmt, since the as-cast yields null otherwise. The token
				// becomes its _semicolon before the statement becomes the root.
				case 7 :
				{
				
					((state.yyv[state.yysp - 1 - 1].yyTLz_node) as TLzPlsql_Stmt)._semicolon = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
					Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_node;
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 8 to 13 follow rule 7's pattern of attaching the top token to a statement and
		/// making that statement the root; rule 12 instead yields the statement entry as its value.
		/// </summary>
		private static void erp(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 8 :
				{
				
					((state.yyv[state.yysp - 1 - 1].yyTLz_node) as TLzPlsql_Stmt)._semicolon = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
					Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_node;
					
				};
				break;
				case 9 :
				{
				
					((state.yyv[state.yysp - 1 - 1].yyTLz_node) as TLzPlsql_Stmt)._semicolon = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
					Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_node;
					
				};
				break;
				case 10 :
				{
				
					((state.yyv[state.yysp - 1 - 1].yyTLz_node) as TLzPlsql_Stmt)._semicolon = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
					Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_node;
					
				};
				break;
				case 11 :
				{
				
					((state.yyv[state.yysp - 1 - 1].yyTLz_node) as TLzPlsql_Stmt)._semicolon = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
					Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_node;
					
				};
				break;
				case 12 :
				{
				
					// Takes the entry below the top and drops the top token, so unlike rules 7 to
					// 11 no _semicolon is recorded and Root is not touched.
					state.yyval = state.yyv[state.yysp - 1 - 1];
					
				};
				break;
				case 13 :
				{
				
					((state.yyv[state.yysp - 1 - 1].yyTLz_node) as TLzPlsql_Stmt)._semicolon = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
					Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_node;
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rule 14 ends the statement rules; rules 15 to 19 handle an empty node result, array
		/// bounds on a type name, the setof flag and the bound list itself.
		/// </summary>
		private static void erq(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 14 :
				{
				
					((state.yyv[state.yysp - 1 - 1].yyTLz_node) as TLzPlsql_Stmt)._semicolon = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
					// After this step Root holds the statement with its _semicolon filled in.
					Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_node;
					
				};
				break;
				case 15 :
				{
				
					// Only the node field of yyval is cleared, and nothing is read from the stack.
					state.yyval.yyTLz_node = null;
					
				};
				break;
				case 16 :
				{
				
					// TLz_TypeName is a reference type (it is the target of an as-cast), so this
					// step reuses and mutates the node built by the inner rule rather than making
					// a new one.
					state.yyval.yyTLz_TypeName = state.yyv[state.yysp - 1 - 1].yyTLz_TypeName;
					
					state.yyval.yyTLz_TypeName.arrayBounds = state.yyv[state.yysp - 0 - 1].yyTLz_list;
					
				};
				break;
				case 17 :
				{
				
					state.yyval.yyTLz_TypeName = state.yyv[state.yysp - 0 - 1].yyTLz_TypeName;
					
					// The flag is set on the same node the inner rule returned, and nothing else
					// changes.
					state.yyval.yyTLz_TypeName.setof = true;
					
				};
				break;
				case 18 :
				{
				
					// Three symbols, with the existing list at offset 2. The appended integer node
					// is made from a null token, which gives a bound with no number written.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, gudusoft.gsqlparser.Units.u_nodes.makeInteger(null), true);
					
				};
				break;
				case 19 :
				{
				
					// Four symbols: the list sits at offset 3 and the bound's number token at
					// offset 1, one below the top. The entries at offsets 2 and 0 are not stored.
					state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 3 - 1].yyTLz_list, gudusoft.gsqlparser.Units.u_nodes.makeInteger(state.yyv[state.yysp - 1 - 1].yyTSourceToken), true);
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Needs no parser instance: rule 20 yields a null list, and rules 21 to 29 each pass a
		/// single symbol's whole entry up unchanged.
		/// </summary>
		private static void err(
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 20 :
				{
				
					state.yyval.yyTLz_list = null;
					
				};
				break;
				case 21 :
				{
				
					// Nine one-symbol alternatives share this copy, and the result carries
					// whatever field the matched sub-rule stored.
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 22 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 23 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 24 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 25 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 26 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 27 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 28 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
				case 29 :
				{
				
					state.yyval = state.yyv[state.yysp - 0 - 1];
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 30 to 32 build type names from an attribute-style name, alone or followed by two
		/// tokens.
		/// </summary>
		private static void ers(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 30 :
				{
				
					// Each type rule creates a fresh node through Self.yaccmakenode with the
					// TypeNameMeta instance and then fills only the fields its symbols supply.
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// An attribute with no attrs list is a plain single name, so it is kept only
					// as its relname token and typed lfdGeneric. With attrs present the whole
					// attribute is kept in _attrname and typed lfdpldt_userdef, which leaves
					// _stTypename unset.
					if (state.yyv[state.yysp - 0 - 1].yyTLz_Attr.attrs == null)
					{
						state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric;
						state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTLz_Attr.relname;
					}
					else
					{
						state.yyval.yyTLz_TypeName._attrname = state.yyv[state.yysp - 0 - 1].yyTLz_Attr;
						state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_userdef;
					};
					
				};
				break;
				case 31 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// Three symbols: the attribute at offset 2, and the two tokens above it land
					// in _stTypename and _stTypename2. Rule 32 has the same shape and differs only
					// in setting ft to lfdpldt_rowtype.
					state.yyval.yyTLz_TypeName._attrname = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_type;
					
				};
				break;
				case 32 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName._attrname = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_rowtype;
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 33 to 37 build fixed-keyword type names, and each new node gets its ft from the
		/// rule number, not from the token text.
		/// </summary>
		private static void ert(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 33 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// Two tokens: the lower one (offset 1) goes to _stTypename and the top one to
					// _stTypename2.
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_ref;
					
				};
				break;
				case 34 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// Rules 34 to 39, 41, 42 and 48 to 50 share this single-token shape and differ
					// only in the ft value chosen.
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_natural;
					
				};
				break;
				case 35 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_naturaln;
					
				};
				break;
				case 36 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_positive;
					
				};
				break;
				case 37 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_positiven;
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 38 to 41 cover keyword types and a float type whose optional precision arrives as
		/// a TLz_DummyNode on top of the stack.
		/// </summary>
		private static void eru(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 38 :
				{
				
					// Here ft is set before the token, the reverse of rules 34 to 37; the order
					// does not matter because both are plain field stores.
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_signtype;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 39 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdpldt_pls_integer;
					
				};
				break;
				case 40 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					// The holder is null when its empty alternative matched, which leaves the
					// paren and precision fields unset. Otherwise only token1 to token3 are read,
					// as left paren, precision and right paren.
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
						state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
						state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
					};
					
				};
				break;
				case 41 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 42 to 44 cover a number keyword, a two-token double precision, and a decimal type
		/// with optional precision and scale.
		/// </summary>
		private static void erv(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 42 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 43 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// Two keyword tokens, with the top one held in _stTypename2.
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDoublePrecision;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName._stTypename2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 44 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddecimal;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					// token4 tells the two holder shapes apart. Rules 52, 55 and 58 set only
					// token1 to token3 (paren, precision, paren). Rules 54 and 57 fill token1 to
					// token5, read here as left paren, precision, comma, scale and right paren.
					// For example, a written precision and scale gives five tokens and sets
					// _stComma and _stScale, while a precision alone sets neither.
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
						}
						else
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
							state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
						};
					};
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 45 and 46 repeat rule 44's optional precision-and-scale unpacking, typed lfdDec
		/// and lfdNumeric.
		/// </summary>
		private static void erw(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 45 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDec;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
						}
						else
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
							state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
						};
					};
					
				};
				break;
				case 46 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
						}
						else
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
							state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
						};
					};
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rule 47 is a number type with the same optional precision and scale; rule 48 is a
		/// single-token integer.
		/// </summary>
		private static void erx(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 47 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// Rules 41, 42 and 47 all yield lfdnumber, but only this one reads an optional
					// precision holder from the top.
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
						}
						else
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
							state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
						};
					};
					
				};
				break;
				case 48 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 49 to 51 cover single-token int and smallint, and a real type with the same
		/// optional precision and scale as rule 44.
		/// </summary>
		private static void ery(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 49 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInt;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 50 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdSmallint;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 51 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// Same precision-and-scale branch as rule 44, typed lfdReal.
					state.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdReal;
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode != null)
					{
						if (state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
						}
						else
						{
							state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
							state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
							state.yyval.yyTLz_TypeName._stComma = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
							state.yyval.yyTLz_TypeName._stScale = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token4;
							state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token5;
						};
					};
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 52 to 55 build the TLz_DummyNode holders that the numeric type rules read, or
		/// yield null for an empty alternative.
		/// </summary>
		private static void erz(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 52 :
				{
				
					// Three symbols, copied in order from offset 2 up to the top into token1 to
					// token3; token4 is left as the new node has it.
					state.yyval.yyTLz_DummyNode = (((Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)) as TLz_DummyNode));
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 53 :
				{
				
					// Nothing is read from the stack. A null holder makes the numeric rules skip
					// every paren, precision and scale field.
					state.yyval.yyTLz_DummyNode = null;
					
				};
				break;
				case 54 :
				{
				
					state.yyval.yyTLz_DummyNode = (((Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)) as TLz_DummyNode));
					// Five symbols fill token1 to token5 from bottom to top, so token4 is taken
					// from a matched token and the numeric rules follow their scale branch.
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token4 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token5 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 55 :
				{
				
					state.yyval.yyTLz_DummyNode = (((Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)) as TLz_DummyNode));
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
			}
		}
		
		/// <summary>
		/// Rules 56 to 59 repeat the holder alternatives of rules 52 to 55, and rule 60 builds a
		/// type name from six symbols, two of which are holders.
		/// </summary>
		private static void esa(
			[System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, 
			[System.Runtime.InteropServices.In] ref el state,
			int yyruleno
		)
		{
			switch (yyruleno)
			{
				case 56 :
				{
				
					state.yyval.yyTLz_DummyNode = null;
					
				};
				break;
				case 57 :
				{
				
					// Same five-token holder as rule 54.
					state.yyval.yyTLz_DummyNode = (((Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)) as TLz_DummyNode));
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token4 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token5 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 58 :
				{
				
					state.yyval.yyTLz_DummyNode = (((Self.yaccmakenode(TLz_DummyNode.vz.hxf, true)) as TLz_DummyNode));
					state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					state.yyval.yyTLz_DummyNode.token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
					
				};
				break;
				case 59 :
				{
				
					// Empty alternative again: a type rule that receives this null sets no paren,
					// precision or scale fields.
					state.yyval.yyTLz_DummyNode = null;
					
				};
				break;
				case 60 :
				{
				
					state.yyval.yyTLz_TypeName = ((Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true)) as TLz_TypeName);
					// Offset 5 is a holder whose int1 carries the data type number and whose
					// token1 to token3 supply the type name, _stVarying and _stNational. The cast
					// goes through byte, so int1 must lie between 0 and 255 to keep its value.
					state.yyval.yyTLz_TypeName.ft = (TLzFieldDataType)((byte)(state.yyv[state.yysp - 5 - 1].yyTLz_DummyNode.int1));
					state.yyval.yyTLz_TypeName._stTypename = state.yyv[state.yysp - 5 - 1].yyTLz_DummyNode.token1;
					state.yyval.yyTLz_TypeName._stVarying = state.yyv[state.yysp - 5 - 1].yyTLz_DummyNode.token2;
					state.yyval.yyTLz_TypeName._stNational = state.yyv[state.yysp - 5 - 1].yyTLz_DummyNode.token3;
					// Offsets 4 down to 1 are plain tokens, stored from the lowest up as left
					// paren, precision, _stByteChar and right paren.
					state.yyval.yyTLz_TypeName._stLparen = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName._stPrecision = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName._stByteChar = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
					state.yyval.yyTLz_TypeName._stRparen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
					// The top holder supplies the three character set tokens. Both holders are
					// read without a null check, so the sub-rules feeding offsets 5 and 0 must
					// produce a node here, not the null of an empty alternative.
					state.yyval.yyTLz_TypeName._stCharacterSet1 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token1;
					state.yyval.yyTLz_TypeName._stCharacterSet2 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token2;
					state.yyval.yyTLz_TypeName._stCharacterSet3 = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.token3;
					
				};
				break;
			}
		}
	}
}
