/*
 * Builds the parse value for grammar rules 131 to 177 of the MSSQL parser, one rule number per
 * switch case. Each static method covers a short run of consecutive rule numbers and takes the
 * same ref state. It reads the rule's right-hand symbols from state.yyv, counting back from
 * state.yysp, and writes the result into state.yyval. Some cases build a node and fill its token,
 * node or list fields, some copy a stack entry through unchanged, and empty rules set one field to
 * null. Rules 161, 162 and 166 read tokens out of TLz_DummyNode values shaped like those built by
 * rules 157 to 159 and 167.
 */
#pragma warning disable 109
using Borland.Delphi;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql : TLzCustomParser
	{
/// <summary>
/// Rules 131 to 133 each build a TLz_DummyNode from two tokens, and rule 134 builds one from a
/// single token. The index yysp - k - 1 picks the symbol k places below the top, so k = 0 is the
/// rule's last symbol. For example, with yysp = 12, offset 1 reads entry 10 and offset 0 reads
/// entry 11, so RawTokens receives the tokens in source order.
/// </summary>
private	  static void dgm([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(131):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				// In rules 131 to 134, int1 is the only field that differs between the nodes: it
				// holds 2, 3, 4 or 5 by rule. Code that inspects these nodes must test int1 to
				// tell them apart.
				state.yyval.yyTLz_DummyNode.int1 = 2;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			case(132):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				state.yyval.yyTLz_DummyNode.int1 = 3;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			case(133):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				state.yyval.yyTLz_DummyNode.int1 = 4;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			case(134):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				state.yyval.yyTLz_DummyNode.int1 = 5;
				// Rule 134 reads only the top entry, so its node holds one raw token where rules
				// 131 to 133 hold two.
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			// A rule number outside 131 to 134 matches nothing here and leaves state.yyval as it
			// was.
			default :
				break;
		}
	}

	/// <summary>
	/// Rules 135 to 137 each read three tokens and keep the middle one in token1 as well. Rules 135
	/// and 136 both set int1 to 6, so the node alone cannot tell which of the two was reduced. Rule
	/// 137 sets int1 to 7, as rule 138 in dgo also does.
	/// </summary>
	private	  static void dgn([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(135):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				// token1 takes the entry at offset 1, which is the middle of the three. That same
				// token is also added to RawTokens, so it is reachable both ways.
				state.yyval.yyTLz_DummyNode.int1 = 6;state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 2 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			case(136):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				state.yyval.yyTLz_DummyNode.int1 = 6;state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 2 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			case(137):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				state.yyval.yyTLz_DummyNode.int1 = 7;state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 2 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rule 138 repeats the three-token shape with int1 = 7. Rule 139 wraps a list, rule 140 is
	/// empty, and rule 141 starts the cursor statements that continue in dgp.
	/// </summary>
	private	  static void dgo([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(138):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				state.yyval.yyTLz_DummyNode.int1 = 7;state.yyval.yyTLz_DummyNode.token1 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 2 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 0 )-1].yyTSourceToken);
				
				break;
			}

			case(139):
			{
				 state.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLz_DummyNode; 
				// Rule 139 reads a list from the top entry and a token from just below it. Only
				// the token goes into RawTokens; the list is reachable only through list1.
				state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp - ( 0 )-1].yyTLz_list;
				state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				break;
			}

			case(140):
			{
				// This empty rule gives a null yyTLz_DummyNode, so any code that reads this value
				// must allow for null. Other fields of state.yyval are not touched.
				state.yyval.yyTLz_DummyNode =  null; 
				break;
			}

			case(141):
			{
				 // Rule 141 builds a _TMssqlDummyStmt marked T_MssqlOpen. The cursor name is the
				 // last symbol, and the token before it goes into RawTokens. _hasglobal is false
				 // because this two-symbol form has no extra token.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt).Nodetype = TNodeTag.T_MssqlOpen;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._cursor_name = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._hasglobal =  false; 
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rules 142 to 145 continue the cursor statements. Rule 142 has the same body as 141. Rule 143
	/// is the three-symbol open form with _hasglobal set to true. Rules 144 and 145 are the close
	/// forms, built the same way but marked T_MssqlClose.
	/// </summary>
	private	  static void dgp([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(142):
			{
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt).Nodetype = TNodeTag.T_MssqlOpen;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._cursor_name = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._hasglobal =  false; 
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				break;
			}

			case(143):
			{
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt).Nodetype = TNodeTag.T_MssqlOpen;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._cursor_name = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._hasglobal =  true; 
				// In the three-symbol form, both tokens before the name go into RawTokens. For
				// example, with yysp = 20, entries 17 and 18 become raw tokens and entry 19
				// becomes the cursor name.
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 2 )-1].yyTSourceToken);
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				break;
			}

			case(144):
			{
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt).Nodetype = TNodeTag.T_MssqlClose;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._cursor_name = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._hasglobal =  false; 
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				break;
			}

			case(145):
			{
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt).Nodetype = TNodeTag.T_MssqlClose;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._cursor_name = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._hasglobal =  false; 
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rule 146 is the three-symbol close form with _hasglobal set to true. Rules 147 and 148 copy
	/// the top entry through, and rules 149 and 150 build _TMssqlExecuteAs nodes.
	/// </summary>
	private	  static void dgq([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(146):
			{
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.adn.ieo , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt).Nodetype = TNodeTag.T_MssqlClose;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._cursor_name = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlDummyStmt)._hasglobal =  true; 
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 2 )-1].yyTSourceToken);
				state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				break;
			}

			case(147):
			{
				// Assigning the whole stack entry passes on whichever field the symbol below
				// filled in, without building a new node.
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(148):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(149):
			{
				 // Rule 149 maps three tokens by offset: 2 to _kwExecute, 1 to _kwAs and 0 to
				 // _kwLoginUserCaller. _stEqual is cleared to null, but _stName is not assigned in
				 // this case.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecuteAs.adr.ies , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwExecute = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwAs = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwLoginUserCaller = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stEqual =  null;  
				break;
			}

			case(150):
			{
				 // Rule 150 has two more symbols than rule 149, so every offset shifts up by two.
				 // Offsets 4 to 0 fill _kwExecute, _kwAs, _kwLoginUserCaller, _stEqual and _stName
				 // in that order.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecuteAs.adr.ies , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwExecute = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwAs = state.yyv[state.yysp - ( 3 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwLoginUserCaller = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stEqual = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stName = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rules 151 and 152 extend the _TMssqlExecuteAs shape of rule 150 with trailing tokens. Rule
	/// 153 copies the top entry through.
	/// </summary>
	private	  static void dgr([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(151):
			{
				 // Rule 151 reads eight symbols, from offset 7 down to 0. For example, with yysp =
				 // 30, _kwExecute comes from entry 22 and _stRevert from entry 29.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecuteAs.adr.ies , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwExecute = state.yyv[state.yysp - ( 7 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwAs = state.yyv[state.yysp - ( 6 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwLoginUserCaller = state.yyv[state.yysp - ( 5 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stEqual = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stName = state.yyv[state.yysp - ( 3 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stWith = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stNo = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stRevert = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				break;
			}

			case(152):
			{
				 // Rule 152 reads nine symbols. After _stWith, it fills _stCookie, _stInto and
				 // _stVariable instead of the _stNo and _stRevert used by rule 151.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecuteAs.adr.ies , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwExecute = state.yyv[state.yysp - ( 8 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwAs = state.yyv[state.yysp - ( 7 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._kwLoginUserCaller = state.yyv[state.yysp - ( 6 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stEqual = state.yyv[state.yysp - ( 5 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stName = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stWith = state.yyv[state.yysp - ( 3 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stCookie = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stInto = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecuteAs)._stVariable = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				break;
			}

			case(153):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rules 154 and 155 copy the top entry through and rule 156 yields null. Rules 157 to 159
	/// build a TLz_DummyNode that holds up to four tokens.
	/// </summary>
	private	  static void dgs([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(154):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(155):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(156):
			{
				// Rule 156 sets only yyTLz_Node to null. A null yyTLz_Node in the last position is
				// the case that rules 161, 162 and 166 check for and skip.
				state.yyval.yyTLz_Node =  null; 
				break;
			}

			case(157):
			{
				 // Rule 157 has two symbols. It explicitly sets token3 and token4 to null, so a
				 // reader of all four slots, as rule 161 is, sees null for the parts that are
				 // missing.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				
				(state.yyval.yyTLz_Node as TLz_DummyNode).token3 =  null;  
				(state.yyval.yyTLz_Node as TLz_DummyNode).token4 =  null;  
				break;
			}

			case(158):
			{
				 // Rule 158 does not store its tokens in source order. token1 is the first symbol,
				 // token2 the last, and token3 and token4 the middle two. For example, with yysp =
				 // 8: token1 is entry 4, token3 entry 5, token4 entry 6 and token2 entry 7.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ( 3 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token4 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				break;
			}

			case(159):
			{
				 // Rule 159 uses the same slot mapping as rule 158.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ( 3 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token4 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rules 160 to 162 build a _TMssqlExecute node of type metExecSp. Each holds the keyword
	/// token, the procedure-name node and the parameter list, and rules 161 and 162 also take
	/// options from optional trailing nodes.
	/// </summary>
	private	  static void dgt([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(160):
			{
				 // Rule 160 is the plain three-symbol form: the keyword, the name node at offset 1
				 // and the list at offset 0.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecute.aau.iby , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecute)._execType = TLzMssqlExecType.metExecSp;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwExecute = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._ndProcName = state.yyv[state.yysp - ( 1 )-1].yyTLz_Node;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._lstParams = state.yyv[state.yysp - ( 0 )-1].yyTLz_list;
				break;
			}

			case(161):
			{
				 // At offset 1, rule 161 reads a TLz_DummyNode and spreads its four tokens, token1
				 // to token4, into _stAs, _stLogin_or_user_name, _stLogin_or_user and _stEqual.
				 // That entry is dereferenced here without a null check.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecute.aau.iby , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecute)._execType = TLzMssqlExecType.metExecSp;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwExecute = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._ndProcName = state.yyv[state.yysp - ( 3 )-1].yyTLz_Node;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._lstParams = state.yyv[state.yysp - ( 2 )-1].yyTLz_list;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._stAs = (state.yyv[state.yysp - ( 1 )-1].yyTLz_Node as TLz_DummyNode).token1;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._stLogin_or_user_name = (state.yyv[state.yysp - ( 1 )-1].yyTLz_Node as TLz_DummyNode).token2;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._stLogin_or_user = (state.yyv[state.yysp - ( 1 )-1].yyTLz_Node as TLz_DummyNode).token3;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._stEqual = (state.yyv[state.yysp - ( 1 )-1].yyTLz_Node as TLz_DummyNode).token4;
				// The last symbol may be null, for example from an empty rule. In that case _stAt
				// and _stLinkedServer are left unassigned; otherwise they take token1 and token2
				// of that node.
				if( state.yyv[state.yysp - ( 0 )-1].yyTLz_Node != null )
				{
					(state.yyval.yyTLz_Node as _TMssqlExecute)._stAt = (state.yyv[state.yysp - ( 0 )-1].yyTLz_Node as TLz_DummyNode).token1;
					(state.yyval.yyTLz_Node as _TMssqlExecute)._stLinkedServer = (state.yyv[state.yysp - ( 0 )-1].yyTLz_Node as TLz_DummyNode).token2;
				}
				break;
			}

			case(162):
			{
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecute.aau.iby , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecute)._execType = TLzMssqlExecType.metExecSp;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwExecute = state.yyv[state.yysp - ( 3 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._ndProcName = state.yyv[state.yysp - ( 2 )-1].yyTLz_Node;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._lstParams = state.yyv[state.yysp - ( 1 )-1].yyTLz_list;
				// Rule 162 applies the same optional trailing-node check as rule 161, one position
				// shorter because it has no node at offset 1.
				if( state.yyv[state.yysp - ( 0 )-1].yyTLz_Node != null )
				{
					(state.yyval.yyTLz_Node as _TMssqlExecute)._stAt = (state.yyv[state.yysp - ( 0 )-1].yyTLz_Node as TLz_DummyNode).token1;
					(state.yyval.yyTLz_Node as _TMssqlExecute)._stLinkedServer = (state.yyv[state.yysp - ( 0 )-1].yyTLz_Node as TLz_DummyNode).token2;
				}
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rules 163 to 165 are further metExecSp forms. They add tokens before the procedure name,
	/// after the parameter list, or both.
	/// </summary>
	private	  static void dgu([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(163):
			{
				 // Rule 163 places _kwReturn and _kwEqual between the keyword and the procedure
				 // name, so the name moves to offset 1 and the list to offset 0.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecute.aau.iby , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecute)._execType = TLzMssqlExecType.metExecSp;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwExecute = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwReturn = state.yyv[state.yysp - ( 3 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwEqual = state.yyv[state.yysp - ( 2 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._ndProcName = state.yyv[state.yysp - ( 1 )-1].yyTLz_Node;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._lstParams = state.yyv[state.yysp - ( 0 )-1].yyTLz_list;
				break;
			}

			case(164):
			{
				 // Rule 164 places _kwWith and _kwCompile after the parameter list, which pushes
				 // the keyword down to offset 4.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecute.aau.iby , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecute)._execType = TLzMssqlExecType.metExecSp;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwExecute = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._ndProcName = state.yyv[state.yysp - ( 3 )-1].yyTLz_Node;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._lstParams = state.yyv[state.yysp - ( 2 )-1].yyTLz_list;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwWith = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwCompile = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				break;
			}

			case(165):
			{
				 // Rule 165 combines rules 163 and 164 into seven symbols. Offsets 6 to 0 run
				 // keyword, _kwReturn, _kwEqual, name, list, _kwWith, _kwCompile.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecute.aau.iby , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecute)._execType = TLzMssqlExecType.metExecSp;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwExecute = state.yyv[state.yysp - ( 6 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwReturn = state.yyv[state.yysp - ( 5 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwEqual = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._ndProcName = state.yyv[state.yysp - ( 3 )-1].yyTLz_Node;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._lstParams = state.yyv[state.yysp - ( 2 )-1].yyTLz_list;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwWith = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwCompile = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rule 166 builds the metExecStringCmd form, rule 167 builds a two-token TLz_DummyNode, rule
	/// 168 copies the top entry through and rule 169 yields null.
	/// </summary>
	private	  static void dgv([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(166):
			{
				 // Rule 166 has no procedure name. The list at offset 2 fills _lstParams, the
				 // tokens on either side of it at offsets 3 and 1 go into RawTokens, and the
				 // optional node at offset 0 is handled as in rule 161.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlExecute.aau.iby , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as _TMssqlExecute)._execType = TLzMssqlExecType.metExecStringCmd;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._kwExecute = state.yyv[state.yysp - ( 4 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as _TMssqlExecute)._lstParams = state.yyv[state.yysp - ( 2 )-1].yyTLz_list;
				(state.yyval.yyTLz_Node as _TMssqlExecute).RawTokens.Add(state.yyv[state.yysp - ( 3 )-1].yyTSourceToken);
				(state.yyval.yyTLz_Node as _TMssqlExecute).RawTokens.Add(state.yyv[state.yysp - ( 1 )-1].yyTSourceToken);
				if( state.yyv[state.yysp - ( 0 )-1].yyTLz_Node != null )
				{
					(state.yyval.yyTLz_Node as _TMssqlExecute)._stAt = (state.yyv[state.yysp - ( 0 )-1].yyTLz_Node as TLz_DummyNode).token1;
					(state.yyval.yyTLz_Node as _TMssqlExecute)._stLinkedServer = (state.yyv[state.yysp - ( 0 )-1].yyTLz_Node as TLz_DummyNode).token2;
				}
				break;
			}

			case(167):
			{
				 // Rule 167 fills token1 and token2, the two slots that rules 161, 162 and 166
				 // copy into _stAt and _stLinkedServer.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ( 1 )-1].yyTSourceToken;
				(state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				break;
			}

			case(168):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(169):
			{
				// Rule 169 sets only yyTLz_Node to null and leaves the other fields of state.yyval
				// as they were.
				state.yyval.yyTLz_Node =  null; 
				break;
			}

			default :
				break;
		}
	}

	/// <summary>
	/// Rules 170 to 177 mostly pass a child value through or wrap it. Rule 177 is an empty rule for
	/// a list.
	/// </summary>
	private	  static void dgw([System.Runtime.InteropServices.In] TLzParserMssqlSql Self , [System.Runtime.InteropServices.In] ref du state, int yyruleno)
	{
		switch(yyruleno)
		{
			case(170):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(171):
			{
				// Rule 171 passes through the entry third from the top and drops the two entries
				// above it.
				state.yyval = state.yyv[state.yysp - ( 2 )-1]; 
				break;
			}

			case(172):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(173):
			{
				// Rule 173 passes through the entry second from the top and ignores the top one.
				state.yyval = state.yyv[state.yysp - ( 1 )-1]; 
				break;
			}

			case(174):
			{
				 // Rules 174 and 175 build the same node type. They differ only in whether node1
				 // or token1 is set, so a reader must check which of the two is non-null.
				 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as TLz_DummyNode).node1 = state.yyv[state.yysp - ( 0 )-1].yyTLz_Node;
				break;
			}

			case(175):
			{
				 state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf , true ) as  TLzBaseNode; 
				(state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - ( 0 )-1].yyTSourceToken;
				break;
			}

			case(176):
			{
				state.yyval = state.yyv[state.yysp - ( 0 )-1]; 
				break;
			}

			case(177):
			{
				// Rule 177 clears only yyTLz_list, so a consumer of this value gets a null list
				// rather than an empty one.
				state.yyval.yyTLz_list =  null; 
				break;
			}

			default :
				break;
		}
	}
}

}
