/*
 * Builds PL/SQL parse-tree nodes for grammar reduce steps 292 to 347, split into small static
 * methods that each switch on the rule number. Each handler reads the values of the rule's
 * right-hand side from the value stack yy.yyv and writes its result to yy.yyval. The entry
 * yyv[yysp - k - 1] is the symbol k places before the rule's last symbol, so k = 0 is the last
 * symbol. Function-call rules share the scratch field temp_node for the name attribute they build.
 * Statement rules move nextstmtstartpos past the statement just finished. Rule 323 later reads
 * that position to collect the raw tokens of a statement it skips up to the next semicolon.
 */
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.SysUtils;
using Borland.Delphi.Dialogs;


namespace gudusoft.gsqlparser
{
	internal partial class TLzParserOraclePlsql : TLzCustomParser
	{

	/// <summary>
	/// Rules 292 and 293 build function-call nodes with a fixed function type (trim, then cast). In
	/// both, the name token also becomes the relname of a new TLz_Attr node, which is stored as
	/// funcname.
	/// </summary>
	private static void etw(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		// A rule number with no case here leaves yy.yyval as it was; the same holds for every
		// handler below.
		switch (yyruleno)
		{
			// Four symbols: name at offset 3, left paren at 2, optional argument at 1, right paren
			// at 0. Trim type is always set to none in this rule.
			case 292: 
				yy.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcnametoken = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).FuncType = TLzFuncType.fntTrim;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).trimtype = TLzTrimType.trtnone;
				// A null argument means the parentheses held nothing, so args stays unset and the
				// aggregate flags keep the new node's initial values.
				if (yy.yyv[yy.yysp - 1 - 1].yyTLz_node != null)
				{
					((yy.yyval.yyTLz_node as TLz_FuncCall)).args = Self.yaccmakeList1(yy.yyv[yy.yysp - 1 - 1].yyTLz_node, true);
					((yy.yyval.yyTLz_node as TLz_FuncCall)).agg_star = false;
					((yy.yyval.yyTLz_node as TLz_FuncCall)).agg_distinct = false;
					((yy.yyval.yyTLz_node as TLz_FuncCall)).agg_all = false;
				}
				// temp_node is a parser field used as scratch space. It must be stored into
				// funcname right away, because the next function-call reduction overwrites it.
				Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				((Self.temp_node as TLz_Attr)).relname = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcname = Self.temp_node as TLz_Attr;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stLparen = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				break;

			// Six symbols: name at 5, left paren at 4, expression at 3, the token between
			// expression and type at 2, type name at 1, right paren at 0. The expression and type
			// go to CastExpr and FuncTypename, and again into args as one Expr_Other node that
			// joins them with the offset-2 token.
			case 293: 
				yy.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcnametoken = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).FuncType = TLzFuncType.fntCast;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).CastExpr = yy.yyv[yy.yysp - 3 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).FuncTypename = yy.yyv[yy.yysp - 1 - 1].yyTLz_TypeName;
				Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				((Self.temp_node as TLz_Attr)).relname = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcname = Self.temp_node as TLz_Attr;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stLparen = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Other, yy.yyv[yy.yysp - 2 - 1].yyTSourceToken, yy.yyv[yy.yysp - 3 - 1].yyTLz_node, yy.yyv[yy.yysp - 1 - 1].yyTLz_TypeName), true);
				break;

		}
	}

	/// <summary>
	/// Rules 294 and 295 build convert calls in which the type comes before the expression, the
	/// reverse of rule 293. That is why CastExpr is read from a later offset than FuncTypename.
	/// </summary>
	private static void etx(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			// Six symbols: name at 5, left paren at 4, type at 3, separator at 2, expression at 1,
			// right paren at 0. args lists the type first and the expression second.
			case 294: 
				yy.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcnametoken = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).FuncType = TLzFuncType.fntConvert;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).CastExpr = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).FuncTypename = yy.yyv[yy.yysp - 3 - 1].yyTLz_TypeName;
				Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				((Self.temp_node as TLz_Attr)).relname = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcname = Self.temp_node as TLz_Attr;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stLparen = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).args = Self.yaccmakeList1(yy.yyv[yy.yysp - 3 - 1].yyTLz_TypeName, true);
				((yy.yyval.yyTLz_node as TLz_FuncCall)).args = Self.yacclappend(((yy.yyval.yyTLz_node as TLz_FuncCall)).args, yy.yyv[yy.yysp - 1 - 1].yyTLz_node, true);
				// The separator at offset 2 is saved as the expression's TokenBefore, so it stays
				// attached to the second argument.
				yy.yyv[yy.yysp - 1 - 1].yyTLz_node.TokenBefore = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
				break;

			// Eight symbols: name at 7, left paren at 6, type at 5, first separator at 4,
			// expression at 3, second separator at 2, extra token at 1, right paren at 0. The
			// extra token is also kept in _converttype.
			case 295: 
				yy.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcnametoken = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).FuncType = TLzFuncType.fntConvert;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).CastExpr = yy.yyv[yy.yysp - 3 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).FuncTypename = yy.yyv[yy.yysp - 5 - 1].yyTLz_TypeName;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._converttype = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
				Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
				((Self.temp_node as TLz_Attr)).relname = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).funcname = Self.temp_node as TLz_Attr;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stLparen = yy.yyv[yy.yysp - 6 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall))._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).args = Self.yaccmakeList1(yy.yyv[yy.yysp - 5 - 1].yyTLz_TypeName, true);
				((yy.yyval.yyTLz_node as TLz_FuncCall)).args = Self.yacclappend(((yy.yyval.yyTLz_node as TLz_FuncCall)).args, yy.yyv[yy.yysp - 3 - 1].yyTLz_node, true);
				// Each later argument takes the separator in front of it as TokenBefore; here the
				// offset-4 token goes on the expression.
				yy.yyv[yy.yysp - 3 - 1].yyTLz_node.TokenBefore = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLz_FuncCall)).args = Self.yacclappend(((yy.yyval.yyTLz_node as TLz_FuncCall)).args, yy.yyv[yy.yysp - 1 - 1].yyTSourceToken, true);
				// The third args entry is the offset-1 token itself, not a node, and it gets the
				// offset-2 separator as its TokenBefore.
				yy.yyv[yy.yysp - 1 - 1].yyTSourceToken.TokenBefore = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
				break;

		}
	}

	/// <summary>
	/// Rules 297 to 299 handle an empty alternative, a full block node, and a declaration node with
	/// an optional label.
	/// </summary>
	private static void ety(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			// Empty alternative: yields null for an absent part.
			case 297: 
				yy.yyval.yyTLz_node = null;
				break;

			// Six symbols: declaration part at 5, a raw token at 4, statement list at 3, exception
			// part at 2, another raw token at 1, label at 0. The exception part is a TLz_DummyNode
			// whose list1 becomes _exception_handler and whose token1 becomes _tokenexception. It
			// is dereferenced without a check, so it must not be null.
			case 298: 
				yy.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_Block.TLzPlsql_BlockClass.Instance);
				((yy.yyval.yyTLz_node as TLzPlsql_Block))._declSect = yy.yyv[yy.yysp - 5 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_Block))._procSect = yy.yyv[yy.yysp - 3 - 1].yyTLz_list;
				((yy.yyval.yyTLz_node as TLzPlsql_Block))._exception_handler = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode.list1;
				((yy.yyval.yyTLz_node as TLzPlsql_Block))._tokenexception = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode.token1;
				((yy.yyval.yyTLz_node as TLzPlsql_Block))._labelname = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				// The tokens at offsets 4 and 1 have no named field on the block and are kept only
				// in RawTokens, left one first.
				yy.yyval.yyTLz_node.RawTokens.Add(yy.yyv[yy.yysp - 4 - 1].yyTSourceToken);
				yy.yyval.yyTLz_node.RawTokens.Add(yy.yyv[yy.yysp - 1 - 1].yyTSourceToken);
				break;

			// One symbol: an optional label at offset 0, given as a TLz_DummyNode. When it is
			// null, both label fields stay unset.
			case 299: 
				yy.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_Decl.abn.icr, true);
				if (yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode != null)
				{
					((yy.yyval.yyTLz_node as TLzPlsql_Decl))._labelname = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token1;
					((yy.yyval.yyTLz_node as TLzPlsql_Decl))._labelnamenode = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;
				}
				break;

		}
	}

	/// <summary>
	/// Rules 300 and 301 extend rule 299's declaration node with a token, and then also with a
	/// statement list. Rule 302 passes a value through and rule 303 yields a null token.
	/// </summary>
	private static void etz(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			// Two symbols: optional label at 1, token at 0 stored as _declarenode.
			case 300: 
				yy.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_Decl.abn.icr, true);
				if (yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode != null)
				{
					((yy.yyval.yyTLz_node as TLzPlsql_Decl))._labelname = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token1;
					((yy.yyval.yyTLz_node as TLzPlsql_Decl))._labelnamenode = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode;
				}
				((yy.yyval.yyTLz_node as TLzPlsql_Decl))._declarenode = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				break;

			// Three symbols: optional label at 2, token at 1, statement list at 0.
			case 301: 
				yy.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_Decl.abn.icr, true);
				if (yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode != null)
				{
					((yy.yyval.yyTLz_node as TLzPlsql_Decl))._labelname = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode.token1;
					((yy.yyval.yyTLz_node as TLzPlsql_Decl))._labelnamenode = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode;
				}
				((yy.yyval.yyTLz_node as TLzPlsql_Decl))._declarenode = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Decl))._stmt_list = yy.yyv[yy.yysp - 0 - 1].yyTLz_list;
				break;

			// Copies the whole stack entry, so whichever typed member the child filled reaches the
			// parent unchanged.
			case 302: 
				yy.yyval = yy.yyv[yy.yysp - 0 - 1];
				break;

			// Empty alternative for an optional token.
			case 303: 
				yy.yyval.yyTSourceToken = null;
				break;

		}
	}

	/// <summary>
	/// Rules 304 to 309 build the label wrapper node and left-recursive node lists.
	/// </summary>
	private static void eua(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			// Three symbols: the middle token (offset 1) becomes token1. The outer tokens at
			// offsets 2 and 0 go into RawTokens, left one first. Rules 299 to 301 read token1 back
			// as _labelname.
			case 304: 
				yy.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
				yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
				yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp - 2 - 1].yyTSourceToken);
				yy.yyval.yyTLz_DummyNode.RawTokens.Add(yy.yyv[yy.yysp - 0 - 1].yyTSourceToken);
				break;

			case 305: 
				yy.yyval.yyTLz_DummyNode = null;
				break;

			case 306: 
				yy.yyval = yy.yyv[yy.yysp - 0 - 1];
				break;

			// Left recursion: the new node at offset 0 is appended to the list built so far at
			// offset 1, so items stay in source order. Rule 309 starts the list.
			case 307: 
				yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp - 1 - 1].yyTLz_list, yy.yyv[yy.yysp - 0 - 1].yyTLz_node, true);
				break;

			// The separator at offset 1 is stored as TokenBefore on the new node before the
			// append. The node at offset 0 must be non-null, or this store throws.
			case 308: 
				yy.yyv[yy.yysp - 0 - 1].yyTLz_node.TokenBefore = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
				yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp - 2 - 1].yyTLz_list, yy.yyv[yy.yysp - 0 - 1].yyTLz_node, true);
				break;

			// Starts a list with its first element.
			case 309: 
				yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp - 0 - 1].yyTLz_node, true);
				break;

		}
	}

	/// <summary>
	/// Rules 310 to 314 finish a declaration by attaching its trailing semicolon and advancing
	/// nextstmtstartpos.
	/// </summary>
	private static void eub(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			// Two symbols: node at 1, semicolon at 0. The as-cast requires a TLzPlsql_VarDeclStmt;
			// any other node type gives null, and the field store then throws
			// NullReferenceException.
			case 310: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_VarDeclStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				// The next statement is taken to start one token after stmtendpos; with stmtendpos
				// 41, nextstmtstartpos becomes 42. Rule 323 reads this as the first index to copy.
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 311: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_VarDeclStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 312: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_VarDeclStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// One symbol and no semicolon here, but nextstmtstartpos still advances as in the
			// other declaration rules.
			case 313: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 0 - 1].yyTLz_node;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// Same pattern, but the node at offset 1 must be a TLzPlsql_CursorDeclStmt.
			case 314: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_CursorDeclStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

		}
	}

	private static void euc(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			case 315: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_VarDeclStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 316: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_VarDeclStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// The cast target differs from rule to rule, and the node reduced at offset 1 must
			// match it.
			case 317: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_PragmaDeclStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 318: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 319: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_SubProgram))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

		}
	}

	/// <summary>
	/// Rules 320 to 322 attach semicolons to subprogram and procedure-spec nodes. Rule 323 skips
	/// ahead to the next semicolon and keeps the skipped tokens in a placeholder statement.
	/// </summary>
	private static void eud(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			case 320: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_SubProgram))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 321: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 322: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_ProcedureSpecStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// Takes no symbols from the stack. Instead it pulls tokens straight from the source
			// with GetASourceToken(false).
			case 323: 
				yy.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_DummyStmt.FactoryDynMethods.FactoryDynMethodsObj);
				Self.tmptoken = Self.GetASourceToken(false);
				// The loop ends at a semicolon token or when no token is left; tmptoken records
				// which of the two happened.
				while (Self.tmptoken != null)
				{
					if (Self.tmptoken.TokenType == TTokenType.ttSemicolon)
						break;
					Self.tmptoken = Self.GetASourceToken(false);
				}
				// stmtendpos becomes curtokenpos - 1, the index just before curtokenpos.
				Self.stmtendpos = Self.curtokenpos - 1;
				// A negative start position skips the copy, leaving _sourcetokenlist empty.
				if (Self.nextstmtstartpos >= 0)
				{
					int tmpsep = Self.nextstmtstartpos;
					// Copies SourceTokenList entries from nextstmtstartpos through curtokenpos - 1
					// inclusive. With start 10 and curtokenpos 15, tokens 10 to 14 are copied,
					// five in all.
					for (var i = tmpsep; i <= Self.curtokenpos - 1; i++)
						((yy.yyval.yyTLz_node as TLzPlsql_DummyStmt))._sourcetokenlist.Add(Self.SourceTokenList[i]);
				}
				// Set to curtokenpos instead of stmtendpos + 1. Since stmtendpos was just set to
				// curtokenpos - 1, both give the same value.
				Self.nextstmtstartpos = Self.curtokenpos;
				// Running out of tokens before a semicolon sets yyflag to yyfaccept.
				if (Self.tmptoken == null)
				{
					Self.yyflag = TYYFlag.yyfaccept;
				}
				break;

		}
	}

	/// <summary>
	/// Rules 324 and 325 build a statement list left-recursively. Rules 326 to 328 attach
	/// semicolons to assignment, exit and goto nodes.
	/// </summary>
	private static void eue(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			// Appends the new statement at offset 0 to the list at offset 1, keeping source order;
			// rule 325 starts the list.
			case 324: 
				yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp - 1 - 1].yyTLz_list, yy.yyv[yy.yysp - 0 - 1].yyTLz_node, true);
				break;

			case 325: 
				yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp - 0 - 1].yyTLz_node, true);
				break;

			// Same semicolon pattern; here the node at offset 1 must be a TLzPlsql_AssignStmt.
			case 326: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_AssignStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 327: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_ExitStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 328: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_GotoStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

		}
	}

	/// <summary>
	/// Rules 329 to 333 attach semicolons to if, loop, raise, return and close nodes.
	/// </summary>
	private static void euf(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			case 329: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_IfStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// Three symbols: loop node at 2, a token at 1 stored as _opt_labelname, semicolon at
			// 0.
			case 330: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 2 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_LoopStmt))._opt_labelname = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_LoopStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 331: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_RaiseStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 332: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_ReturnStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 333: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_CloseStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

		}
	}

	/// <summary>
	/// Rules 334 to 338 attach semicolons to open, open-for, execute-immediate and fetch nodes.
	/// Rule 335 passes its node through.
	/// </summary>
	private static void eug(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			case 334: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_OpenStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// No semicolon symbol: the child node passes through, and the start position still
			// advances.
			case 335: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 0 - 1].yyTLz_node;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 336: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_OpenforStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 337: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_ExecImmeStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 338: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_FetchStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

		}
	}

	/// <summary>
	/// Rules 339 to 343 cover two pass-through rules, the case and pipe-row semicolons, and a rule
	/// that wraps a bare expression in a statement node.
	/// </summary>
	private static void euh(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			case 339: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 0 - 1].yyTLz_node;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 340: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 0 - 1].yyTLz_node;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 341: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_CaseStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 342: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_PipeRowStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// Two symbols: expression at 1, semicolon at 0. Unlike the other rules here, it
			// creates a new TLzPlsql_ProcBasicStmt instead of reusing the child node.
			case 343: 
				yy.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ProcBasicStmt.MetaClass.Instance);
				((yy.yyval.yyTLz_node as TLzPlsql_ProcBasicStmt))._expr = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_ProcBasicStmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

		}
	}

	/// <summary>
	/// Rules 344 to 347 attach a semicolon to a block, or to a statement framed by begin and end
	/// tokens with a header label.
	/// </summary>
	private static void eui(TLzParserOraclePlsql Self, ref el yy, int yyruleno)
	{
		switch (yyruleno)
		{
			case 344: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_Block))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			// Five symbols: offset 4 is stored as _begintoken, 3 as _header_label_name, 2 as
			// _endtoken, 1 is the statement node, 0 is the semicolon. Rules 346 and 347 repeat
			// this body with the same offsets.
			case 345: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._header_label_name = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._begintoken = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._endtoken = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 346: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._header_label_name = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._begintoken = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._endtoken = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

			case 347: 
				yy.yyval.yyTLz_node = yy.yyv[yy.yysp - 1 - 1].yyTLz_node;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._header_label_name = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._semicolon = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._begintoken = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken;
				((yy.yyval.yyTLz_node as TLzPlsql_Stmt))._endtoken = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
				Self.nextstmtstartpos = Self.stmtendpos + 1;
				break;

		}
	}

	}
}
