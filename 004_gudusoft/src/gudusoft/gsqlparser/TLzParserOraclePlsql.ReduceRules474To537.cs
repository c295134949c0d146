/*
 * Turns reductions of a PL/SQL grammar into syntax-tree nodes, with rules 474 to 537 split across
 * twelve static methods of four to six rules each. Each method switches on the rule number, reads
 * the reduced symbols from the value stack state.yyv, builds a node through the parser's factory
 * methods on Self, and leaves it in state.yyval. Any rule number a method does not list is
 * ignored, so each number has to reach the method whose switch contains it. The shape of each node
 * follows from the rule: the operator or keyword tokens and the operand subtrees it was given.
 * Keyword tokens with no named field are appended to the node's RawTokens in source order.
 */
namespace gudusoft.gsqlparser
{
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using Borland.Delphi.Classes;
	using Borland.Delphi.System;
	
	using EParserError = gudusoft.gsqlparser.EParserError;
	using TSourceToken = gudusoft.gsqlparser.TSourceToken;
	using TStrings = gudusoft.gsqlparser.TStrings;
	using TParserError = gudusoft.gsqlparser.TParserError;
	using TBaseType = gudusoft.gsqlparser.TBaseType;
	using TLzChildToken = gudusoft.gsqlparser.TLzChildToken;
	using TLzOpType = gudusoft.gsqlparser.TLzOpType;
	using yysymbol = gudusoft.gsqlparser.TBaseType;

	internal partial class TLzParserOraclePlsql : TLzCustomParser
	{
		/// <summary>
		/// Handles rules 474 to 477: exception declarations, the two exception-handler forms and
		/// the first name of an OR-joined name chain. state is passed by ref, so writes to
		/// state.yyval reach the caller. Symbols are read as state.yyv[state.yysp-k-1], where k
		/// counts back from the rule's rightmost symbol. For example, yysp-0-1 is the last symbol
		/// and yysp-1-1 the one before it.
		/// </summary>
		private static void evp([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			// There is no default branch, so an unlisted rule number leaves state.yyval exactly as
			// it was.
			switch (yyruleno)
			{
				case 474: 
					// Exception declaration: the name is the second-to-last symbol, and the node
					// is tagged dstException so it can be told apart from the initialised form
					// built by rule 479.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarDeclStmt.VarDeclStmtMetaClass.Instance);
					((TLzPlsql_VarDeclStmt) state.yyval.yyTLz_node)._varname = state.yyv[state.yysp-1-1].yyTSourceToken;
					((TLzPlsql_VarDeclStmt) state.yyval.yyTLz_node)._declType = TDeclStmtType.dstException;
					// The last symbol has no field of its own and is kept only as a raw token.
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 475: 
					// Handler form without a name expression. _exceptionnametype 1 marks that
					// _ndNameExpr is not set here, while rule 476 sets 2 and fills it. The
					// statement list is the rule's last symbol.
					state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_Exceptionhandler.TLzPlsql_ExceptionhandlerClass.Instance
						, true);
					((TLzPlsql_Exceptionhandler) state.yyval.yyTLz_node)._exceptionnametype = 1;
					((TLzPlsql_Exceptionhandler) state.yyval.yyTLz_node)._stmt_list = state.yyv[state.yysp-0-1].yyTLz_list;
					// The three tokens before the statement list are added from left to right, at
					// offsets 3, 2 and 1.
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
				case 476: 
					// Handler form with a name expression at offset 2. The tokens at offsets 3 and
					// 1, on either side of that name, go to RawTokens, and the statement list is
					// again the last symbol.
					state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_Exceptionhandler.TLzPlsql_ExceptionhandlerClass.Instance
						, true);
					((TLzPlsql_Exceptionhandler) state.yyval.yyTLz_node)._exceptionnametype = 2;
					((TLzPlsql_Exceptionhandler) state.yyval.yyTLz_node)._ndNameExpr = state.yyv[state.yysp-2-1].yyTLz_node;
					((TLzPlsql_Exceptionhandler) state.yyval.yyTLz_node)._stmt_list = state.yyv[state.yysp-0-1].yyTLz_list;
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
				case 477: 
					// Starts the chain with a single Attr expression that has no operator token
					// and no left operand. Rule 478 then extends it on the left.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr
						, null, state.yyv[state.yysp-0-1].yyTLz_Attr, null);
					break;
			}
		}
		
		private static void evq([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 478: 
					// Joins the chain built so far (offset 2) with a new Attr expression built
					// from the last symbol, using the token at offset 1 as the OR operator. For
					// three names a, b and c, rule 477 reduces a and rule 478 runs twice, which
					// gives OR(OR(Attr a, Attr b), Attr c), a left-deep tree.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR
						, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, state.yyv[state.yysp-0-1].yyTLz_Attr, null));
					break;
				case 479: 
					// Initialised exception declaration over seven symbols (offsets 6 to 0). The
					// name is at offset 3, the initialiser expression at offset 1, and the type is
					// tagged dstExcepInit.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarDeclStmt.VarDeclStmtMetaClass.Instance);
					((TLzPlsql_VarDeclStmt) state.yyval.yyTLz_node)._varname = state.yyv[state.yysp-3-1].yyTSourceToken;
					((TLzPlsql_VarDeclStmt) state.yyval.yyTLz_node)._declaration_expr = state.yyv[state.yysp-1-1].yyTLz_node;
					((TLzPlsql_VarDeclStmt) state.yyval.yyTLz_node)._declType = TDeclStmtType.dstExcepInit;
					// Only the symbols stored in no field (offsets 6, 5, 4, 2 and 0) are kept as
					// raw tokens, in source order. Offsets 3 and 1 are left out because they are
					// already held in _varname and _declaration_expr.
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-6-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-5-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 480: 
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_PragmaDeclStmt.ClassType_.Instance);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 481: 
					// Assignment: the left side is at offset 2 and the right side at offset 0. The
					// operator token between them is kept only as a raw token.
					state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_AssignStmt.FactoryDynMethods.FactoryDynMethodsObj);
					((TLzPlsql_AssignStmt) state.yyval.yyTLz_node)._leftside = state.yyv[state.yysp-2-1].yyTLz_node;
					((TLzPlsql_AssignStmt) state.yyval.yyTLz_node)._rightside = state.yyv[state.yysp-0-1].yyTLz_node;
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
			}
		}
		
		private static void evr([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 482: 
					// Wraps the last symbol in a left-side node. The 'as' cast stores null in
					// _ndExpr if that symbol is not a TLzCustomExpression.
					state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_ExprLeftSide.MetaTLzPlsql_ExprLeftSide.Instance
						, true);
					((TLzPlsql_ExprLeftSide) state.yyval.yyTLz_node)._ndExpr = (state.yyv[state.yysp-0-1].yyTLz_node as TLzCustomExpression);
					break;
				case 483: 
					// Same as rule 482, except that the last symbol is first wrapped in a FuncCall
					// expression with no operator token and no left operand, so _ndExpr receives
					// that new expression.
					state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_ExprLeftSide.MetaTLzPlsql_ExprLeftSide.Instance
						, true);
					((TLzPlsql_ExprLeftSide) state.yyval.yyTLz_node)._ndExpr = (Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, state.yyv[state.yysp-0-1].yyTLz_node, null) as TLzCustomExpression);
					break;
				case 484: 
					state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_ExprLeftSide.MetaTLzPlsql_ExprLeftSide.Instance
						, true);
					((TLzPlsql_ExprLeftSide) state.yyval.yyTLz_node)._ndExpr = (state.yyv[state.yysp-0-1].yyTLz_node as TLzCustomExpression);
					break;
				case 485: 
					// Copies the whole stack entry rather than one field, so every value the
					// symbol carried passes through unchanged. Rule 525 copies only yyTLz_node.
					state.yyval = state.yyv[state.yysp-0-1];
					break;
				case 486: 
					// Binary form whose right operand is read as a type name (yyTLz_TypeName)
					// instead of a node. The operator token is at offset 1.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_TypeName);
					break;
				case 487: 
					// Same shape as rule 486, but the right operand is an ordinary node.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
			}
		}
		
		private static void evs([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 488: 
					// Five-symbol rule. The operand is at offset 4, the operator token at offset 3
					// and the right-hand expression at offset 0. The tokens at offsets 3, 2 and 1
					// all go to RawTokens, so the operator token is recorded both as the operator
					// and as a raw token.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_AtTimeZone, state.yyv[state.yysp-3-1].yyTSourceToken, state.yyv[state.yysp-4-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
				case 489: 
					// Prefix form: the operator token comes first, the operand is the last symbol
					// and the left operand is null. Rules 490 to 492 build the same shape.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp-1-1].yyTSourceToken, null, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 490: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp-1-1].yyTSourceToken, null, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 491: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp-1-1].yyTSourceToken, null, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 492: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp-1-1].yyTSourceToken, null, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 493: 
					// Same prefix layout as rules 489 to 492, but typed Expr_Other.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp-1-1].yyTSourceToken, null, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
			}
		}
		
		private static void evu([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 494: 
					// Postfix form: the operator token is the last symbol and the operand is the
					// symbol before it, so the right operand is null. Rule 495 builds the same
					// shape.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-0-1].yyTSourceToken, state.yyv[state.yysp-1-1].yyTLz_node, null);
					break;
				case 495: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-0-1].yyTSourceToken, state.yyv[state.yysp-1-1].yyTLz_node, null);
					break;
				case 496: 
					// The binary rules in 496 to 506 all share one layout: left operand at offset
					// 2, operator token at offset 1, right operand at offset 0. They differ only
					// in the expression type.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ConcatenationOP, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 497: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 498: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 499: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
			}
		}
		
		private static void evv([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 500: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 501: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 502: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 503: 
					// Comparison types start here and run through rule 506.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 504: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 505: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
			}
		}
		
		private static void evw([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 506: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 507: 
					// Generic operator in three layouts: binary here, prefix in rule 508 with a
					// null left operand, and postfix in rule 509 with a null right operand.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 508: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp-1-1].yyTSourceToken, null, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 509: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp-0-1].yyTSourceToken, state.yyv[state.yysp-1-1].yyTLz_node, null);
					break;
				case 510: 
					// AND and OR in rules 510 and 511 build flat binary nodes from the two
					// operands the grammar reduced. This differs from the name chain of rules 477
					// and 478, which wraps each name in an Attr expression.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 511: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
			}
		}
		
		private static void evx([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 512: 
					// Prefix NOT: the left operand is null and the negated expression is the last
					// symbol.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, state.yyv[state.yysp-1-1].yyTSourceToken, null, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 513: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 514: 
					// LIKE with an escape clause over five symbols. The outer node takes the left
					// operand at offset 4 and its token at offset 3, and its right operand is a
					// nested Escape node. That nested node pairs the pattern at offset 2 with the
					// escape value at offset 0 through the token at offset 1.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, state.yyv[state.yysp-3-1].yyTSourceToken, state.yyv[state.yysp-4-1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node));
					break;
				case 515: 
					// Both tokens between the operands (offsets 2 and 1) are kept as raw tokens.
					// The first of them is also the operator token, and the right operand is read
					// from offset 0.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
				case 516: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, state.yyv[state.yysp-4-1].yyTSourceToken, state.yyv[state.yysp-5-1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node));
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					break;
				case 517: 
					// There is no operator token. The operand is at offset 2, and the two trailing
					// tokens are kept only as raw tokens.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, null, state.yyv[state.yysp-2-1].yyTLz_node, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
			}
		}
		
		private static void evy([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 518: 
					// Like rule 517 but with three trailing tokens: the operand is at offset 3 and
					// the tokens at offsets 2, 1 and 0 go to RawTokens.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, null, state.yyv[state.yysp-3-1].yyTLz_node, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 519: 
					// Ranges are stored as two levels. The outer node takes the tested operand at
					// offset 4 and the token at offset 3, and its right operand is a BetweenTo
					// node holding the lower bound (offset 2) and upper bound (offset 0) around
					// the token at offset 1.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Between, state.yyv[state.yysp-3-1].yyTSourceToken, state.yyv[state.yysp-4-1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node));
					break;
				case 520: 
					// Negated range over six symbols, so every offset is one higher than in rule
					// 519 for the outer node. The two tokens at offsets 4 and 3 also go to
					// RawTokens.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotBetween, state.yyv[state.yysp-4-1].yyTSourceToken, state.yyv[state.yysp-5-1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node));
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-4-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-3-1].yyTSourceToken);
					break;
				case 521: 
					// Plain binary IN, using the same layout as rule 496.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, state.yyv[state.yysp-1-1].yyTSourceToken, state.yyv[state.yysp-2-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					break;
				case 522: 
					// The negated form has two tokens between the operands (offsets 2 and 1). Both
					// are kept as raw tokens, and the first also serves as the operator.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_node, state.yyv[state.yysp-0-1].yyTLz_node);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					break;
			}
		}
		
		private static void evz([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 523: 
					// Group comparison: left operand at offset 3, operator token at offset 2, and
					// the right operand wrapped as a subquery expression. Offset 1 holds a dummy
					// node that carries the quantifier. Its int1 is cast through byte, so only its
					// low 8 bits reach groupcompareType, and its token1 is stored as sub_type.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, state.yyv[state.yysp-0-1].yyTLz_node, null));
					((TLzCustomExpression) state.yyval.yyTLz_node).groupcompareType = (TLzOPGroupCompareType)(byte) state.yyv[state.yysp-1-1].yyTLz_DummyNode.int1;
					((TLzCustomExpression) state.yyval.yyTLz_node).sub_type = state.yyv[state.yysp-1-1].yyTLz_DummyNode.token1;
					break;
				case 524: 
					// The list form builds a parenthesised expression around the list at offset 1
					// and its bracket tokens at offsets 2 and 0. It is held in the shared field
					// Self.tmpnode, which is overwritten by the next use, so it must be consumed
					// within this case.
					Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null
						, state.yyv[state.yysp-1-1].yyTLz_list, null);
					((TLzCustomExpression) Self.tmpnode)._stLparen = state.yyv[state.yysp-2-1].yyTSourceToken;
					((TLzCustomExpression) Self.tmpnode)._stRparen = state.yyv[state.yysp-0-1].yyTSourceToken;
					// Everything sits two offsets further back than in rule 523: left operand at
					// 5, operator at 4, quantifier dummy node at 3. The parenthesised list becomes
					// the right operand.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp-4-1].yyTSourceToken, state.yyv[state.yysp-5-1].yyTLz_node, Self.tmpnode);
					((TLzCustomExpression) state.yyval.yyTLz_node).groupcompareType = (TLzOPGroupCompareType)(byte) state.yyv[state.yysp-3-1].yyTLz_DummyNode.int1;
					((TLzCustomExpression) state.yyval.yyTLz_node).sub_type = state.yyv[state.yysp-3-1].yyTLz_DummyNode.token1;
					break;
				case 525: 
					// Passes only the node field of the last symbol up unchanged, unlike rule 485,
					// which copies the whole entry.
					state.yyval.yyTLz_node = state.yyv[state.yysp-0-1].yyTLz_node;
					break;
				case 526: 
					// Postfix outer-join marker: the marker token is the last symbol, the operand
					// is the symbol before it, and the right operand is null.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_OuterJoin, state.yyv[state.yysp-0-1].yyTSourceToken, state.yyv[state.yysp-1-1].yyTLz_node, null);
					break;
				case 527: 
					// Interval qualifier: the operand is at offset 3, and the three trailing
					// tokens are both the raw-token record and, for the first of them, the
					// operator token.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_DayToSecond, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_node, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
			}
		}
		
		private static void ewa([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 528: 
					// Same layout as rule 527, typed YearToMonth.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_YearToMonth, state.yyv[state.yysp-2-1].yyTSourceToken, state.yyv[state.yysp-3-1].yyTLz_node, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 529: 
					// Rules 529 to 532 keep only one token, the furthest back their case reads
					// (offset 4, 5, 5 or 6), with both operands null. No other symbol of these
					// rules is stored.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, state.yyv[state.yysp-4-1].yyTSourceToken, null, null);
					break;
				case 530: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, state.yyv[state.yysp-5-1].yyTSourceToken, null, null);
					break;
				case 531: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, state.yyv[state.yysp-5-1].yyTSourceToken, null, null);
					break;
				case 532: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, state.yyv[state.yysp-6-1].yyTSourceToken, null, null);
					break;
				case 533: 
					// Rules 533 to 537 build one shape: the last of three tokens becomes the
					// operator token with no operands, and all three tokens are also added to
					// RawTokens. The last token therefore appears both as the operator and as a
					// raw token.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp-0-1].yyTSourceToken, null, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
			}
		}
		
		private static void ewb([In]TLzParserOraclePlsql Self
			, [In]ref el state
			, int yyruleno)
		{
			switch (yyruleno)
			{
				case 534: 
					// Same three-token shape as rule 533.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp-0-1].yyTSourceToken, null, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 535: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp-0-1].yyTSourceToken, null, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 536: 
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp-0-1].yyTSourceToken, null, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
				case 537: 
					// Last rule of this range, with the same shape as rules 533 to 536.
					state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp-0-1].yyTSourceToken, null, null);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-2-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-1-1].yyTSourceToken);
					state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp-0-1].yyTSourceToken);
					break;
			}
		}
	}
}
