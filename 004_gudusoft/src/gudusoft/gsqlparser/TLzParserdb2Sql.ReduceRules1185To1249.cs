/*
 * Builds DB2 parse-tree values for grammar rules 1185 through 1249 of a yacc-style parser:
 * fetch-cursor, goto, loop, case, return and placeholder statements, pass-through rules, and
 * constants that include special registers. Each static method switches over its own small range
 * of rule numbers and does nothing for any other number, so each rule must reach the method that
 * owns it. Every case reads right-hand-side values from parseState.yyv, counting back from
 * parseState.yysp, and writes the left-hand-side value into parseState.yyval; no case changes
 * yysp. Cases that build nodes call yaccmakenode on the parser passed as Self, then fill the new
 * node's fields from the tokens, nodes and lists on the value stack.
 */
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl;
namespace gudusoft.gsqlparser
{
	internal partial class TLzParserdb2Sql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 1185 to 1188, four fetch-cursor forms. They differ in whether a token is
		/// stored in _stFrom, and in whether they end with an into token and a name list or with
		/// using, descriptor and descriptor-name tokens. Each value sits at yyv[yysp - k - 1],
		/// where k counts back from the last right-hand-side symbol, so in an n-symbol rule the
		/// first symbol has k = n - 1.
		/// </summary>
		private static void cwn(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				// Four symbols. With yysp = 8, the fetch token comes from yyv[4], the cursor name
				// from yyv[5], the into token from yyv[6] and the name list from yyv[7], the entry
				// just below yysp.
				case 1185 :
				{
					// Each following line casts the new node with as. If yaccmakenode returned
					// anything other than a _TDb2FetchCursorStmt, the cast would give null and the
					// first field assignment would throw a NullReferenceException.
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2FetchCursorStmt.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stFetch = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stCursorName = parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stInto = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._lstNames = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_list;
				} break;
				
				// Five symbols ending in the descriptor form, with no name list assigned. With
				// yysp = 10, the five tokens come from yyv[5] through yyv[9] in source order.
				case 1186 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2FetchCursorStmt.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stFetch = parseState.yyv[parseState.yysp - 4 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stCursorName = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stUsing = parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stDescriptor = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stDescriptorName = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
				} break;
				
				// Same as rule 1185 but with an extra token, stored in _stFrom, between the fetch
				// token and the cursor name. This shifts the fetch token one entry deeper, to
				// yyv[yysp - 5].
				case 1187 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2FetchCursorStmt.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stFetch = parseState.yyv[parseState.yysp - 4 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stFrom = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stCursorName = parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stInto = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._lstNames = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_list;
				} break;
				
				// Six-symbol counterpart of rule 1186 with the _stFrom token added; the fetch
				// token is the deepest entry, at yyv[yysp - 6].
				case 1188 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2FetchCursorStmt.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stFetch = parseState.yyv[parseState.yysp - 5 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stFrom = parseState.yyv[parseState.yysp - 4 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stCursorName = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stUsing = parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stDescriptor = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2FetchCursorStmt)._stDescriptorName = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
				} break;
				
				// Any rule number this method does not own leaves parseState.yyval untouched, so
				// calling it with another number produces no value.
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1189 to 1192: a two-token goto statement, a labelled loop statement, and
		/// two case-statement forms that share one node type but fill different when-clause fields.
		/// </summary>
		private static void cwo(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				// Two tokens: the first goes to _stGoto and the second to _stName.
				case 1189 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2GotoStmt.GotoStmtNodeMeta.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2GotoStmt)._stGoto = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2GotoStmt)._stName = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
				} break;
				
				// Six symbols in source order: a label token, the loop token, the statement list,
				// two closing tokens and a trailing label name. The label is read from yyv[yysp -
				// 6] and the name from yyv[yysp - 1].
				case 1190 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2LoopStmt.Meta_TDb2LoopStmt.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2LoopStmt)._stdb2label = parseState.yyv[parseState.yysp - 5 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2LoopStmt)._stLoop = parseState.yyv[parseState.yysp - 4 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2LoopStmt)._lstStmt = parseState.yyv[parseState.yysp - 3 - 1 ].yyTLz_list;
					(parseState.yyval.yyTLz_Node as _TDb2LoopStmt)._stEnd = parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2LoopStmt)._stEndLoop = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2LoopStmt)._stlabelname = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
				} break;
				
				// Both case forms have four symbols with the when-clause node second. This one
				// fills only _ndSimpleWhenClause and never assigns _ndSearchedWhenClause.
				case 1191 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CaseStmt.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._stCase = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._ndSimpleWhenClause = parseState.yyv[parseState.yysp - 2 - 1 ].yyTLz_Node;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._stEnd = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._stEndCase = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
				} break;
				
				// Same layout as rule 1191, but the clause node goes to _ndSearchedWhenClause
				// instead.
				case 1192 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CaseStmt.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._stCase = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._ndSearchedWhenClause = parseState.yyv[parseState.yysp - 2 - 1 ].yyTLz_Node;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._stEnd = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmt)._stEndCase = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1193 to 1197, the parts inside a case statement: the simple and searched
		/// when-clause containers, the list of when clauses, and a single when clause with its
		/// condition and statement list.
		/// </summary>
		private static void cwp(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				// Three symbols: the compared expression, the when list and the default part. The
				// default is cast with as, so a null from rule 1199 stays null and a TLz_DummyNode
				// from rule 1198 is kept. A node of any other type would also become null.
				case 1193 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SimpleCaseStatementWhenClause.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2SimpleCaseStatementWhenClause)._ndExpr = parseState.yyv[parseState.yysp - 2 - 1 ].yyTLz_Node;
					(parseState.yyval.yyTLz_Node as _TDb2SimpleCaseStatementWhenClause)._lstWhenlist = parseState.yyv[parseState.yysp - 1 - 1 ].yyTLz_list;
					(parseState.yyval.yyTLz_Node as _TDb2SimpleCaseStatementWhenClause)._ndCaseDefault = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_Node as TLz_DummyNode;
				} break;
				
				// The searched form has no leading expression, so the when list is one below the
				// top of the stack and the default part is on top.
				case 1194 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2SearchedCaseStatementWhenClause.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2SearchedCaseStatementWhenClause)._lstWhenlist = parseState.yyv[parseState.yysp - 1 - 1 ].yyTLz_list;
					(parseState.yyval.yyTLz_Node as _TDb2SearchedCaseStatementWhenClause)._ndCaseDefault = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_Node as TLz_DummyNode;
				} break;
				
				// Together with rule 1196, this builds the when list from left to right. The list
				// built so far and the newest clause node are passed to yacclappend, and the
				// returned list becomes yyval. For three clauses, rule 1196 fires once and then
				// this rule fires twice.
				case 1195 :
				{
					parseState.yyval.yyTLz_list = Self.yacclappend(parseState.yyv[parseState.yysp - 1 - 1 ].yyTLz_list, parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_Node, true);
				} break;
				
				// Starts the list: yaccmakeList1 receives only the clause node on top of the
				// stack.
				case 1196 :
				{
					parseState.yyval.yyTLz_list = Self.yaccmakeList1(parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_Node, true);
				} break;
				
				// Four symbols in source order: the when token, the condition node, the then token
				// and the statement list that follows.
				case 1197 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CaseStmtWhenClause.MetaClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmtWhenClause)._stWhen = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmtWhenClause)._ndCondition = parseState.yyv[parseState.yysp - 2 - 1 ].yyTLz_Node;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmtWhenClause)._stThen = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2CaseStmtWhenClause)._lstStmt = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_list;
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1198 to 1202: the default part of a case statement, either present or
		/// empty, and three return-statement forms.
		/// </summary>
		private static void cwq(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				// Two symbols, assigned in the reverse of their stack order. token1 takes the
				// first, at yyv[yysp - 2], and list1 takes the second, at yyv[yysp - 1]. The node
				// is the TLz_DummyNode type that rules 1193 and 1194 accept through their as
				// casts.
				case 1198 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
					(parseState.yyval.yyTLz_Node as TLz_DummyNode).list1 = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_list;
					(parseState.yyval.yyTLz_Node as TLz_DummyNode).token1 = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
				} break;
				
				// Reads no right-hand-side value and sets the node slot to null, which rules 1193
				// and 1194 then store as an absent default.
				case 1199 :
				{
					parseState.yyval.yyTLz_Node = null;
				} break;
				
				// Two symbols: the return token and an expression node stored in _ndExpr. Rules
				// 1201 and 1202 have the same layout but store the second node in _ndQuery.
				case 1200 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ReturnStmt._TDb2ReturnStmtClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2ReturnStmt)._stReturn = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2ReturnStmt)._ndExpr = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_Node;
				} break;
				
				case 1201 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ReturnStmt._TDb2ReturnStmtClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2ReturnStmt)._stReturn = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2ReturnStmt)._ndQuery = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_Node;
				} break;
				
				// Same action as rule 1201, under a separate rule number.
				case 1202 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2ReturnStmt._TDb2ReturnStmtClass.Instance, true);
					(parseState.yyval.yyTLz_Node as _TDb2ReturnStmt)._stReturn = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					(parseState.yyval.yyTLz_Node as _TDb2ReturnStmt)._ndQuery = parseState.yyv[parseState.yysp - 0 - 1 ].yyTLz_Node;
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1203 to 1207. Each builds a _TDb2DummyStmt and passes the token on top of
		/// the stack to make_stmt; only rule 1203 reads a second token.
		/// </summary>
		private static void cwr(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1203 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DummyStmt._TDb2DummyStmtClass.Instance, true);
					// make_stmt receives the last token. The first token is then inserted at index
					// 0 of RawTokens, ahead of anything make_stmt placed there, so the node's
					// tokens stay in source order.
					Self.make_stmt(parseState.yyval.yyTLz_Node, parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
					(parseState.yyval.yyTLz_Node as _TDb2DummyStmt).RawTokens.Insert(0, parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
				} break;
				
				// Single-token rule: yyv[yysp - 1] is the only value read. Rules 1205 to 1208
				// repeat this exact code.
				case 1204 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DummyStmt._TDb2DummyStmtClass.Instance, true);
					Self.make_stmt(parseState.yyval.yyTLz_Node, parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1205 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DummyStmt._TDb2DummyStmtClass.Instance, true);
					Self.make_stmt(parseState.yyval.yyTLz_Node, parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1206 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DummyStmt._TDb2DummyStmtClass.Instance, true);
					Self.make_stmt(parseState.yyval.yyTLz_Node, parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1207 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DummyStmt._TDb2DummyStmtClass.Instance, true);
					Self.make_stmt(parseState.yyval.yyTLz_Node, parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rule 1208, one more single-token _TDb2DummyStmt, and rules 1209 to 1216, which
		/// only pass their single right-hand-side value upward.
		/// </summary>
		private static void cws(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1208 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2DummyStmt._TDb2DummyStmtClass.Instance, true);
					Self.make_stmt(parseState.yyval.yyTLz_Node, parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				// The whole stack entry is copied, not one field, so whichever node, list or token
				// field the child symbol filled reaches the parent unchanged. Every rule from here
				// through 1231 works this way.
				case 1209 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1210 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1211 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1212 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1213 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1214 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1215 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1216 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1217 to 1226, all pass-through copies of the top stack entry into yyval.
		/// None of them needs the parser, so this method takes no Self parameter.
		/// </summary>
		private static void cwt(ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1217 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1218 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1219 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1220 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1221 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1222 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1223 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1224 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1225 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1226 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1227 to 1231 as further pass-through copies, then rules 1232 and 1233,
		/// which wrap a single token in a TLz_Const node tagged T_Integer or T_Float.
		/// </summary>
		private static void cwu(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1227 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1228 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1229 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1230 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1231 :
				{
					parseState.yyval = parseState.yyv[parseState.yysp - 0 - 1 ];
				} break;
				
				case 1232 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Integer;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
					// The same token serves as valtoken and as the node's only raw token, so the
					// constant covers exactly one source token.
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1233 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Float;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1234 to 1237: single-token string and null constants, a two-token constant
		/// tagged T_OracleDate, and the first two-token special-register constant.
		/// </summary>
		private static void cwv(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				// Same single-token shape as rules 1232 and 1233, tagged T_String.
				case 1234 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_String;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				// T_Null also comes from one token, used both as valtoken and as the only raw
				// token.
				case 1235 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Null;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				// Here valtoken is the second token, yyv[yysp - 1], while RawTokens receives both
				// tokens, first then second. With yysp = 6 these are yyv[4] and yyv[5], and
				// valtoken is yyv[5].
				case 1236 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_OracleDate;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				// Unlike rule 1236, valtoken is the first of the two tokens, while RawTokens still
				// lists both in source order. Rules 1238 to 1246 and rule 1248 repeat this exact
				// shape.
				case 1237 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1238 to 1241. Each builds a two-token T_Db2SpecialRegister constant with
		/// the same code as rule 1237, under a separate rule number.
		/// </summary>
		private static void cww(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1238 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1239 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1240 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1241 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1242 to 1245, four more two-token T_Db2SpecialRegister constants built
		/// with the same code as rule 1237.
		/// </summary>
		private static void cwx(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1242 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1243 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1244 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1245 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				default: break;
				
			}
		}
		
		/// <summary>
		/// Handles rules 1246 to 1249, the last special-register constants, spanning two, four, two
		/// and three tokens. In each, valtoken is the first token and RawTokens lists every token
		/// in source order.
		/// </summary>
		private static void cwy(TLzParserdb2Sql Self, ref ei parseState, int yyruleno)
		{
			switch (yyruleno)
			{
				case 1246 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				// Four symbols. With yysp = 12, valtoken and the first raw token come from yyv[8],
				// followed by yyv[9], yyv[10] and yyv[11], added in that order.
				case 1247 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 3 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				case 1248 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				// Three symbols, so the first token is at yyv[yysp - 3]. The Add calls run from
				// the deepest entry to the top so that RawTokens matches source order.
				case 1249 :
				{
					parseState.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
					(parseState.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Db2SpecialRegister;
					(parseState.yyval.yyTLz_Node as TLz_Const).valtoken = parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken;
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 2 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 1 - 1 ].yyTSourceToken);
					parseState.yyval.yyTLz_Node.RawTokens.Add(parseState.yyv[parseState.yysp - 0 - 1 ].yyTSourceToken);
				} break;
				
				default: break;
				
			}
		}
	}
}
