/*
 * Semantic actions for rules 471 to 528 of the MSSQL parser, grouped into static methods that each
 * switch on yyruleno. Every case reads the symbols of the rule just matched from the value stack
 * a.yyv as a.yyv[a.yysp-(k+1)], where k counts back from the rightmost symbol (k=0). It then
 * writes its result into a.yyval. The results include _TMssqlCreateFunction, parameter
 * declaration, WITH option and _TMssqlCreatetrigger nodes, plus WITH clauses attached to existing
 * SELECT and INSERT nodes. A result stored here becomes a stack entry read by a later case, so the
 * node shape built here, such as a TLz_DummyNode with a given int1, is what a later case finds at
 * its offset.
 */
namespace gudusoft.gsqlparser { 
	internal partial class TLzParserMssqlSql : TLzCustomParser
	{
		/// <summary>
		/// Both rules build a _TMssqlCreateFunction. Rule 472 has one more symbol than 471, a
		/// parameter list at offset 6, which moves the name, the _col token and the first raw
		/// tokens one offset further out: the name goes from 7 to 8 and _col from 9 to 10.
		/// </summary>
		private static void ruleaction471to472(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 471:
				// The node at offset 3 is used twice: its int1 is cast to TLzUDFType for
				// _functiontype, and the node itself goes to _table, so it must not be null. An
				// int1 of 3, as rule 474 sets, gives (TLzUDFType)3. _bodytype is the fixed value 2
				// in both rules, and 471 sets _procedure_parameters_declaration to null.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.ClassRef.Instance, true);
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._functiontype = (TLzUDFType)((a.yyv[a.yysp-(3+1)].yyTLz_DummyNode).int1);
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._bodytype = 2;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._col = a.yyv[a.yysp-(9+1)].yyTSourceToken;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._functionname = (a.yyv[a.yysp-(7+1)].yyTLz_Node) as TLz_Attr;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._procedure_parameters_declaration = null;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._returntype = null;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._table = a.yyv[a.yysp-(3+1)].yyTLz_DummyNode;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._opt_createprocedure_withopt = a.yyv[a.yysp-(2+1)].yyTLz_Node;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._withas = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._stmt = (a.yyv[a.yysp-(0+1)].yyTLz_Node);
				// Tokens with no field of their own are kept in RawTokens in source order, since
				// offsets 8, 6, 5 and 4 run from left to right.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(8+1)].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(6+1)].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(5+1)].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(4+1)].yyTSourceToken);
				break;
			case 472:
				// Same layout as 471, except that _procedure_parameters_declaration takes the list
				// at offset 6; _returntype stays null in both rules.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreateFunction.ClassRef.Instance, true);
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._functiontype = (TLzUDFType)((a.yyv[a.yysp-(3+1)].yyTLz_DummyNode).int1);
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._bodytype = 2;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._col = a.yyv[a.yysp-(10+1)].yyTSourceToken;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._functionname = (a.yyv[a.yysp-(8+1)].yyTLz_Node) as TLz_Attr;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._procedure_parameters_declaration = a.yyv[a.yysp-(6+1)].yyTLz_list;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._returntype = null;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._table = a.yyv[a.yysp-(3+1)].yyTLz_DummyNode;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._opt_createprocedure_withopt = a.yyv[a.yysp-(2+1)].yyTLz_Node;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._withas = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				((_TMssqlCreateFunction)(a.yyval.yyTLz_Node))._stmt = (a.yyv[a.yysp-(0+1)].yyTLz_Node);
				// The raw tokens at 9, 7, 5 and 4 skip offsets 8 and 6, which hold the name and
				// the parameter list.
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(9+1)].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(7+1)].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(5+1)].yyTSourceToken);
				a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(4+1)].yyTSourceToken);
				break;
			}
		}

		/// <summary>
		/// Rules 473 and 474 build TLz_DummyNode markers told apart by int1 (2 or 3). Rules 475 to
		/// 477 give a pass-through, an absent token and the first element of a list.
		/// </summary>
		private static void ruleaction473to477(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 473:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// int1 = 2 with one raw token and no list.
				a.yyval.yyTLz_DummyNode.int1 = 2;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 474:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// int1 = 3, with list1 taken from offset 1. Offset 1 is the only symbol not kept
				// in RawTokens, so the four kept tokens (offsets 4, 3, 2, 0) stay in source order.
				a.yyval.yyTLz_DummyNode.int1 = 3;
				a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-(1+1)].yyTLz_list;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(4+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(3+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 475:
				// Assigns the whole stack entry, so whichever typed member the rightmost symbol
				// carries moves up unchanged.
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 476:
				// Null marks an absent optional token, so readers of this value must allow null.
				a.yyval.yyTSourceToken = null;
				break;
			case 477:
				// Starts a list holding only its first element; rule 478 extends it.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-(0+1)].yyTLz_Node, true);
				break;
			}
		}

		private static void ruleaction478to481(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 478:
				// Appends the element at offset 0 to the list built so far (offset 2) and stores
				// the token between them (offset 1) as that element's TokenBefore. For a, b, c
				// rule 477 yields [a], and two applications of this rule give [a, b] and then [a,
				// b, c], with b and c each holding the token before them. The element must not be
				// null, because TokenBefore is written on it.
				a.yyval.yyTLz_list = Self.yacclappend((a.yyv[a.yysp-(2+1)].yyTLz_list), (a.yyv[a.yysp-(0+1)].yyTLz_Node), true);
				a.yyv[a.yysp-(0+1)].yyTLz_Node.TokenBefore = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				break;
			case 479:
				// Parameter declaration made of the name token, the token at offset 2, the type
				// name and the node at offset 0; the last is stored as it comes, with no null
				// check.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_ParameterDecl.ClassRef.Instance, true);
				((_TMssql_ParameterDecl)(a.yyval.yyTLz_Node))._parameter_name = a.yyv[a.yysp-(3+1)].yyTSourceToken;
				((_TMssql_ParameterDecl)(a.yyval.yyTLz_Node))._stAs = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				((_TMssql_ParameterDecl)(a.yyval.yyTLz_Node))._datatype = a.yyv[a.yysp-(1+1)].yyTLz_TypeName;
				((_TMssql_ParameterDecl)(a.yyval.yyTLz_Node))._opt_declaration_expr = (a.yyv[a.yysp-(0+1)].yyTLz_Node);
				break;
			case 480:
				// Rules 480 to 486 all build _TMssql_opt_declaration_expr and differ in which of
				// the varying part, '=' with an expression, and a trailing output token are
				// present. Most absent parts are set to null, but 480 and 482 leave _equal
				// unassigned and 484 to 486 leave _ndVaryingPrecison unassigned, so those keep
				// whatever value a new node starts with. Here only the varying token and its
				// precision node are present.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_opt_declaration_expr.ClassRef.Instance, true);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stVarying = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._ndVaryingPrecison = a.yyv[a.yysp-(0+1)].yyTLz_DummyNode;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._expr = null;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stOut = null;
				break;
			case 481:
				// Varying part, then '=' at offset 1 and the expression at offset 0; there is no
				// output token.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_opt_declaration_expr.ClassRef.Instance, true);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stVarying = a.yyv[a.yysp-(3+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._ndVaryingPrecison = a.yyv[a.yysp-(2+1)].yyTLz_DummyNode;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._equal = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._expr = (a.yyv[a.yysp-(0+1)].yyTLz_Node);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stOut = null;
				break;
			}
		}

		private static void ruleaction482to485(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 482:
				// Varying part followed by the output token at offset 0, with no expression.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_opt_declaration_expr.ClassRef.Instance, true);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stVarying = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._ndVaryingPrecison = a.yyv[a.yysp-(1+1)].yyTLz_DummyNode;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._expr = null;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stOut = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 483:
				// All parts present: five symbols, from the varying token (offset 4) to the output
				// token (offset 0).
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_opt_declaration_expr.ClassRef.Instance, true);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stVarying = a.yyv[a.yysp-(4+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._ndVaryingPrecison = a.yyv[a.yysp-(3+1)].yyTLz_DummyNode;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._equal = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._expr = (a.yyv[a.yysp-(1+1)].yyTLz_Node);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stOut = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 484:
				// No varying part: only '=' and the expression.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_opt_declaration_expr.ClassRef.Instance, true);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stVarying = null;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._equal = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._expr = (a.yyv[a.yysp-(0+1)].yyTLz_Node);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stOut = null;
				break;
			case 485:
				// '=' and the expression, followed by the output token.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_opt_declaration_expr.ClassRef.Instance, true);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stVarying = null;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._equal = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._expr = (a.yyv[a.yysp-(1+1)].yyTLz_Node);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stOut = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			}
		}

		private static void ruleaction486to490(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 486:
				// Only the output token is present; _equal and _expr are null.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssql_opt_declaration_expr.ClassRef.Instance, true);
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stVarying = null;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._equal = null;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._expr = null;
				((_TMssql_opt_declaration_expr)(a.yyval.yyTLz_Node))._stOut = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 487:
				// The empty alternative yields null.
				a.yyval.yyTLz_Node = null;
				break;
			case 488:
				// Keeps three consecutive tokens as token1 to token3 in source order, without
				// filling RawTokens.
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 489:
				// The empty alternative yields null.
				a.yyval.yyTLz_DummyNode = null;
				break;
			case 490:
				// Whole-entry pass-through.
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			}
		}

		/// <summary>
		/// Pass-throughs, the _TMssqlWithFunctionOption wrapper, and building its option list.
		/// </summary>
		private static void ruleaction491to497(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 491:
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 492:
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 493:
				// Wraps the WITH token (offset 1) and the option list (offset 0) in one node; rule
				// 494 gives null instead.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlWithFunctionOption.ClassRef.Instance, true);
				((_TMssqlWithFunctionOption)(a.yyval.yyTLz_Node))._stWith = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				((_TMssqlWithFunctionOption)(a.yyval.yyTLz_Node))._lstOptions = a.yyv[a.yysp-(0+1)].yyTLz_list;
				break;
			case 494:
				a.yyval.yyTLz_Node = null;
				break;
			case 495:
				// Same append pattern as rule 478, but over TLz_DummyNode option nodes; the
				// appended node must not be null.
				a.yyval.yyTLz_list = Self.yacclappend((a.yyv[a.yysp-(2+1)].yyTLz_list), (a.yyv[a.yysp-(0+1)].yyTLz_DummyNode), true);
				a.yyv[a.yysp-(0+1)].yyTLz_DummyNode.TokenBefore = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				break;
			case 496:
				// First option of the list.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-(0+1)].yyTLz_DummyNode, true);
				break;
			case 497:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// Option nodes carry a numeric code in int1 (1 here) and their source tokens in
				// RawTokens.
				a.yyval.yyTLz_DummyNode.int1 = 1;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			}
		}

		/// <summary>
		/// More option nodes. Several share int1 = 3 and differ only in how many raw tokens they
		/// keep.
		/// </summary>
		private static void ruleaction498to501(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 498:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// int1 = 2 with one token.
				a.yyval.yyTLz_DummyNode.int1 = 2;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 499:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// int1 = 3 with one token. Rules 500 and 501 also use 3 but keep five and four
				// tokens, so for these shapes RawTokens.Count, not int1, tells them apart.
				a.yyval.yyTLz_DummyNode.int1 = 3;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 500:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.int1 = 3;
				// All five symbols are tokens, kept from left to right.
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(4+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(3+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 501:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.int1 = 3;
				// Four tokens, kept from left to right.
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(3+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			}
		}

		private static void ruleaction502to506(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 502:
				// Whole-entry pass-through.
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 503:
				// int1 = 3 again, with three tokens; rules 503 and 504 build identical shapes from
				// different rules.
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.int1 = 3;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 504:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.int1 = 3;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 505:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// int1 = 1 with two tokens, unlike rule 497, which also uses 1 but keeps one
				// token.
				a.yyval.yyTLz_DummyNode.int1 = 1;
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
				a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
				break;
			case 506:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// int1 = 0 with an empty RawTokens list; this rule reads no stack entry.
				a.yyval.yyTLz_DummyNode.int1 = 0;
				break;
			}
		}

		private static void ruleaction507to510(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 507:
				// Builds the trigger node from fourteen symbols, from offset 13 (_stCreate) to
				// offset 0 (_stmts). Its class reference comes from a nested class member rather
				// than ClassRef.Instance. Each optional part is stored as it arrives, and no field
				// is checked for null.
				a.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlCreatetrigger._TMssqlCreatetriggerClass.CreatetriggerNodeClassRef, true);
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._stCreate = a.yyv[a.yysp-(13+1)].yyTSourceToken;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._stTrigger = a.yyv[a.yysp-(12+1)].yyTSourceToken;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndTriggername = (a.yyv[a.yysp-(11+1)].yyTLz_Node) as TLz_Attr;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._stOn = a.yyv[a.yysp-(10+1)].yyTSourceToken;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndTableName = (a.yyv[a.yysp-(9+1)].yyTLz_Node) as TLz_Attr;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndOptWithencryption = a.yyv[a.yysp-(8+1)].yyTLz_DummyNode;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndForafterinstead = a.yyv[a.yysp-(7+1)].yyTLz_DummyNode;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndInsertdeleteupdate = a.yyv[a.yysp-(6+1)].yyTLz_list;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndWithAppend = a.yyv[a.yysp-(5+1)].yyTLz_DummyNode;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndNotForReplication = a.yyv[a.yysp-(4+1)].yyTLz_DummyNode;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._stAs = a.yyv[a.yysp-(3+1)].yyTSourceToken;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndOptIfupdatecolumn = a.yyv[a.yysp-(2+1)].yyTLz_DummyNode;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._ndOptIfcolumnsupdated = a.yyv[a.yysp-(1+1)].yyTLz_DummyNode;
				((_TMssqlCreatetrigger)(a.yyval.yyTLz_Node))._stmts = a.yyv[a.yysp-(0+1)].yyTLz_list;
				break;
			case 508:
				// Whole-entry pass-through.
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 509:
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 510:
				// Keeps two tokens as token1 and token2.
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			}
		}

		/// <summary>
		/// Optional token holders and a list whose elements are bare tokens.
		/// </summary>
		private static void ruleaction511to516(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 511:
				// The empty alternative yields null.
				a.yyval.yyTLz_DummyNode = null;
				break;
			case 512:
				// Rules 512 and 513 both keep a single token in token1.
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 513:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 514:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// Keeps two tokens in order.
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 515:
				// Unlike rule 477, the list elements here are source tokens themselves, not nodes.
				a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-(0+1)].yyTSourceToken, true);
				break;
			// TokenBefore is set on the new token before it is appended, the reverse of the order
			// used in rules 478 and 495.
			case 516:
				((a.yyv[a.yysp-(0+1)].yyTSourceToken)).TokenBefore = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				a.yyval.yyTLz_list = Self.yacclappend((a.yyv[a.yysp-(2+1)].yyTLz_list), a.yyv[a.yysp-(0+1)].yyTSourceToken, true);
				break;
			}
		}

		/// <summary>
		/// Pass-throughs and optional groups of two or three tokens.
		/// </summary>
		private static void ruleaction517to523(TLzParserMssqlSql Self, ref du a, int yyruleno){
			switch (yyruleno) {
			case 517:
				// Whole-entry pass-through.
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 518:
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 519:
				a.yyval = a.yyv[a.yysp-(0+1)];
				break;
			case 520:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// Keeps two tokens in order.
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 521:
				// The empty alternative yields null.
				a.yyval.yyTLz_DummyNode = null;
				break;
			case 522:
				a.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
				// Keeps three tokens as token1 to token3.
				a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(1+1)].yyTSourceToken;
				a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(0+1)].yyTSourceToken;
				break;
			case 523:
				// The empty alternative yields null.
				a.yyval.yyTLz_DummyNode = null;
				break;
			}
		}

		/// <summary>
		/// Takes no Self, because none of these rules creates a node; each one passes up, or
		/// changes, the statement node at offset 0.
		/// </summary>
		private static void ruleaction524to528(ref du a, int yyruleno){
			switch (yyruleno) {
			case 524:
				// Copies only the node member, unlike the whole-entry copies elsewhere.
				a.yyval.yyTLz_Node = a.yyv[a.yysp-(0+1)].yyTLz_Node;
				break;
			case 525:
				a.yyval.yyTLz_Node = a.yyv[a.yysp-(0+1)].yyTLz_Node;
				break;
			// Attaches the WITH token (offset 2) and the common table expression list (offset 1)
			// to the node at offset 0 and returns that same node. The 'as' cast yields null for
			// any other node type, and the member write would then throw NullReferenceException,
			// so offset 0 must hold a TLz_SelectStmt.
			case 526:
				((a.yyv[a.yysp-(0+1)].yyTLz_Node) as TLz_SelectStmt)._stWith = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				((a.yyv[a.yysp-(0+1)].yyTLz_Node) as TLz_SelectStmt)._lstCommon_table_expressions = a.yyv[a.yysp-(1+1)].yyTLz_list;
				a.yyval.yyTLz_Node = a.yyv[a.yysp-(0+1)].yyTLz_Node;
				break;
			// Same as rule 526 with one more leading symbol: the comma token at offset 3 is stored
			// in _stCommaBeforeWith.
			case 527:
				((a.yyv[a.yysp-(0+1)].yyTLz_Node) as TLz_SelectStmt)._stCommaBeforeWith = a.yyv[a.yysp-(3+1)].yyTSourceToken;
				((a.yyv[a.yysp-(0+1)].yyTLz_Node) as TLz_SelectStmt)._stWith = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				((a.yyv[a.yysp-(0+1)].yyTLz_Node) as TLz_SelectStmt)._lstCommon_table_expressions = a.yyv[a.yysp-(1+1)].yyTLz_list;
				a.yyval.yyTLz_Node = a.yyv[a.yysp-(0+1)].yyTLz_Node;
				break;
			// The same attachment for a node at offset 0 that must be a TLz_InsertStmt.
			case 528:
				((a.yyv[a.yysp-(0+1)].yyTLz_Node) as TLz_InsertStmt)._stWith = a.yyv[a.yysp-(2+1)].yyTSourceToken;
				((a.yyv[a.yysp-(0+1)].yyTLz_Node) as TLz_InsertStmt)._lstCommon_table_expressions = a.yyv[a.yysp-(1+1)].yyTLz_list;
				a.yyval.yyTLz_Node = a.yyv[a.yysp-(0+1)].yyTLz_Node;
				break;
			}
		}
	}
}
