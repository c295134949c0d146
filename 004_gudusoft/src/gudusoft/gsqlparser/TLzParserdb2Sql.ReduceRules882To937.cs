/*
 * Parser reduce actions for DB2 SQL grammar rules 882 through 937, split across small static
 * methods that each switch on the rule number. Every case reads the symbols of the matched rule
 * from the value stack a.yyv, where a.yyv[a.yysp - k - 1] is the k-th symbol counted back from the
 * rule's last symbol (k = 0). Each case stores the result for the rule in a.yyval, as a tree node
 * or as a list. The cases cover convert-type function calls, alias clauses, select-list targets,
 * unary and binary expressions, and CREATE PROCEDURE statements with their parameters and options.
 * Nodes are built through the parser instance Self, whose temp_node and temp_node1 fields are
 * scratch slots that each case overwrites, and a rule number missing from a method's switch leaves
 * a.yyval untouched.
 */
namespace gudusoft.gsqlparser
{
    internal partial class TLzParserdb2Sql : TLzCustomParser
    {
/// <summary>
/// Builds the function-call node for two rule shapes that hold a function name, a type name and an
/// expression inside parentheses; rule 883 adds a trailing integer argument after a second
/// separator.
/// </summary>
private static void ctw(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Six symbols, offsets 5 down to 0: name, left parenthesis, type name, separator, expression,
   // right parenthesis. With a.yysp = 20 the name token is at a.yyv[14] and the right parenthesis
   // at a.yyv[19].
   case 882:
		{
		  // The node is created first so the following lines can fill its fields; the type name
		  // and expression are kept in FuncTypename and CastExpr and again inside args.
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntConvert;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).CastExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).FuncTypename = a.yyv[a.yysp - 3 - 1].yyTLz_TypeName; 
		{
			// The function name token is also wrapped in a TLz_Attr node through the shared
			// Self.temp_node slot, so funcname holds a node while funcnametoken keeps the raw
			// token.
			Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
			((object)Self.temp_node as TLz_Attr).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
			((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)Self.temp_node as TLz_Attr;
		}
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken; 
		{
			((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 3 - 1].yyTLz_TypeName, null), true);
			((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yacclappend(((object)a.yyval.yyTLz_Node as TLz_FuncCall).args, a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
		}
		  // args, built just above, holds the type name wrapped as an Expr_Typename expression
		  // followed by the expression, in source order; the separator between them is recorded
		  // here as the expression's TokenBefore.
		  a.yyv[a.yysp - 1 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
		}
		    break;
   // Eight symbols, offsets 7 to 0: name, left parenthesis, type name, separator, expression,
   // separator, integer token, right parenthesis. Each offset from rule 882 moves up by two
   // because the extra separator and integer sit before the closing parenthesis.
   case 883:
		{
		  // _converttype keeps the integer token itself, while the last block of this case also
		  // turns it into a constant expression for args.
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntConvert;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall).FuncTypename = a.yyv[a.yysp - 5 - 1].yyTLz_TypeName;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall)._converttype = a.yyv[a.yysp - 1 - 1].yyTSourceToken; 
		{
			// temp_node is reused later in this case for the constant; that does not disturb
			// funcname, which already holds its own reference to this attribute node before the
			// slot is overwritten.
			Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
			((object)Self.temp_node as TLz_Attr).relname = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
			((object)a.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)Self.temp_node as TLz_Attr;
		}
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken; 
		{
			((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 5 - 1].yyTLz_TypeName, null), true);
			((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yacclappend(((object)a.yyval.yyTLz_Node as TLz_FuncCall).args, a.yyv[a.yysp - 3 - 1].yyTLz_Node, true);
		}
		  a.yyv[a.yysp - 3 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken; 
		{
			// The integer token becomes a T_Integer constant expression and is appended third, so
			// args ends as type name, expression, integer.
			Self.temp_node = Self.yaccmakeExprFromConst(a.yyv[a.yysp - 1 - 1].yyTSourceToken, TNodeTag.T_Integer);
			// The separator at offset 2 precedes the integer and is kept as that argument's
			// TokenBefore, just as the earlier separator is for the expression.
			Self.temp_node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
			((object)a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yacclappend(((object)a.yyval.yyTLz_Node as TLz_FuncCall).args, Self.temp_node, true);
		}
		}
		    break;
  }
}


/// <summary>
/// Produces a null result, separator-based lists of nodes and alias clauses that keep a leading
/// keyword token in _stAs.
/// </summary>
private static void cty(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Rule 885 yields null in yyTLz_Node, so whatever uses this symbol receives no node.
   case 885:
		{
		  a.yyval.yyTLz_Node = null;
		}
		    break;
   // Left-recursive list step: existing list at offset 2, separator at 1, new item at 0. The
   // separator is saved as the item's TokenBefore before the append, so each item after the first
   // keeps the token in front of it.
   case 886:
		{
		  a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		  a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
		}
		    break;
   // Starts the list from its first item; no TokenBefore is set because this rule has no
   // separator.
   case 887:
		{
		  a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
		}
		    break;
   // Alias given as one token after the keyword token at offset 1; the clause records _withas =
   // true and keeps that keyword in _stAs.
   case 888:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		}
		    break;
   // Same as rule 888 except the alias is a list in _alias instead of one token in _aliastoken.
   case 889:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._alias = a.yyv[a.yysp - 0 - 1].yyTLz_list;
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._stAs = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		}
		    break;
  }
}


/// <summary>
/// Builds alias clauses without the keyword and the TLz_ResTarget nodes that pair a value
/// expression with an alias or none.
/// </summary>
private static void ctz(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Only an alias list, so _withas is false and _stAs is not assigned.
   case 890:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._alias = a.yyv[a.yysp - 0 - 1].yyTLz_list;
		  ((object)a.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
		}
		    break;
   // Expression at offset 1 followed by its alias clause at offset 0; withas on the target is set
   // to true here without reading the alias clause's own _withas.
   case 891:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).aliascluase = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).val = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).withas = true;
		}
		    break;
   // A bare expression with no alias: aliascluase is null and withas false.
   case 892:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).aliascluase = null;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).val = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).withas = false;
		}
		    break;
   // A single column identifier token is first turned into an attribute expression in the shared
   // temp_node1 slot, which then becomes val; this case clears name rather than aliascluase.
   case 893:
		{
		  Self.temp_node1 = Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
		  a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).name = null;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
		  ((object)a.yyval.yyTLz_Node as TLz_ResTarget).val = Self.temp_node1;
		}
		    break;
  }
}


/// <summary>
/// Builds expression nodes: a pass-through, prefix operators and binary arithmetic operators, each
/// through yaccmakeA_Expr with the operator token and its operands.
/// </summary>
private static void cua(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Passes the single child node up unchanged, so no new node is made.
   case 894:
		{
		    a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   // Rules 895 and 896 share one body: operator token at offset 1, operand at 0, and the left
   // operand passed as null.
   case 895:
   case 896:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   // Binary layout used by rules 897 to 900: left operand at offset 2, operator token at 1, right
   // operand at 0. For a + b with a.yysp = 9, a is read from a.yyv[6], the plus token from
   // a.yyv[7] and b from a.yyv[8].
   case 897:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   case 898:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   case 899:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
  }
}


/// <summary>
/// Same binary layout as the arithmetic rules, varying only the TLzOpType tag: arithmetic,
/// comparison, assignment or Expr_OP.
/// </summary>
private static void cub(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   case 900:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   case 901:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   case 902:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   // Rule 903 alone tags its expression Expr_Assign, although its shape matches the comparison
   // rules around it.
   case 903:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Assign, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   case 904:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   case 905:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
  }
}


/// <summary>
/// Finishes the operator rules and builds the CREATE PROCEDURE node for the shape with options only
/// and the shape with options plus a body.
/// </summary>
private static void cuc(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Prefix form of Expr_OP: the left operand is null and only the operand at offset 0 is kept.
   case 906:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   case 907:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
		}
		    break;
   // Seven symbols, offsets 6 to 0: create token, procedure token, name, left parenthesis,
   // parameter list, right parenthesis, option list. _Kind = 1 marks this shape, which sets no
   // _ndCompoundSQL.
   case 908:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedure.anl.ion, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._Kind = 1;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stCreate = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stProcedure = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._ndProcedureName = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._lstParameters = a.yyv[a.yysp - 2 - 1].yyTLz_list;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._lstCreateProcedureOptions = a.yyv[a.yysp - 0 - 1].yyTLz_list;
		}
		    break;
   // Eight symbols: the rule 908 layout moved up by one, with the compound SQL body at offset 0,
   // and _Kind set to 2.
   case 909:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedure.anl.ion, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._Kind = 2;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stCreate = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stProcedure = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._ndProcedureName = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._lstParameters = a.yyv[a.yysp - 3 - 1].yyTLz_list;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._lstCreateProcedureOptions = a.yyv[a.yysp - 1 - 1].yyTLz_list;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._ndCompoundSQL = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
  }
}


/// <summary>
/// Builds the CREATE PROCEDURE node for a body without options, plus the parameter-list rules.
/// </summary>
private static void cud(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Seven symbols like rule 908, but offset 0 is the body and no options appear, so
   // _lstCreateProcedureOptions is null while _Kind is 2, as in rule 909.
   case 910:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedure.anl.ion, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._Kind = 2;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stCreate = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stProcedure = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._ndProcedureName = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._lstParameters = a.yyv[a.yysp - 2 - 1].yyTLz_list;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._lstCreateProcedureOptions = null;
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedure)._ndCompoundSQL = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   // Copies the whole stack entry rather than one field, so whichever typed field the child
   // filled, list or node, is carried into a.yyval.
   case 911:
		{
		    a.yyval = a.yyv[a.yysp - 0 - 1];
		}
		    break;
   // An empty parameter list is stored as null, not as a list with no items.
   case 912:
		{
		    a.yyval.yyTLz_list = null;
		}
		    break;
   case 913:
		{
		  a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
		}
		    break;
   // Same separator handling as rule 886: the token at offset 1 becomes the new parameter's
   // TokenBefore before it is appended to the list at offset 2.
   case 914:
		{
		  a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		  a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
		}
		    break;
  }
}


/// <summary>
/// Builds TLz_Db2FuncParam nodes from a name and a type, with or without a leading token kept in
/// _stInOut.
/// </summary>
private static void cue(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Name at offset 1, type at 0; no leading token, so _stInOut is null.
   case 915:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2FuncParam.anm.ioo, true);
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stparameter_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stInOut = null;
		}
		    break;
   // Rules 916, 917 and 918 have the same body: the _stInOut token at offset 2, then name and
   // type; they differ only by rule number.
   case 916:
   case 917:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2FuncParam.anm.ioo, true);
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stparameter_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stInOut = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
		}
		    break;
   case 918:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2FuncParam.anm.ioo, true);
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stparameter_name = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stInOut = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
		}
		    break;
  }
}


/// <summary>
/// Builds parameters whose type is followed by tokens kept in _stAs and _stLocator, and a parameter
/// with no name.
/// </summary>
private static void cuf(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Four symbols: name, type, then the tokens kept in _stAs and _stLocator.
   case 919:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2FuncParam.anm.ioo, true);
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stparameter_name = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._ndTypename = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stAs = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stLocator = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stInOut = null;
		}
		    break;
   // Type only: every token field, the name included, is null.
   case 920:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2FuncParam.anm.ioo, true);
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stparameter_name = null;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._ndTypename = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stAs = null;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stLocator = null;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stInOut = null;
		}
		    break;
   // Type followed by the _stAs and _stLocator tokens with no name, so offsets run from 2 down to
   // 0.
   case 921:
		{
		    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2FuncParam.anm.ioo, true);
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stparameter_name = null;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._ndTypename = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stAs = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stLocator = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
		    ((object)a.yyval.yyTLz_Node as TLz_Db2FuncParam)._stInOut = null;
		}
		    break;
  }
}


/// <summary>
/// Builds the CREATE PROCEDURE option list and wraps each option node in a
/// _TDb2CreateProcedureOptionItem.
/// </summary>
private static void cug(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   // Options follow one another with no separator: list at offset 1, new option at 0, and no
   // TokenBefore is set, unlike the separator-based lists of rules 886 and 914.
   case 922:
		{
		  a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
		}
		    break;
   case 923:
		{
		  a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
		}
		    break;
   // Rules 924 to 937 share this body; each wraps its single child at offset 0 in _ndOption, so
   // the item type is the same whichever option rule matched.
   case 924:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 925:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 926:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 927:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
  }
}


/// <summary>
/// Continues the option-item wrapping for rules 928 to 932, with the body of rules 924 to 927.
/// </summary>
private static void cuh(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   case 928:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 929:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 930:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 931:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 932:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
  }
}


/// <summary>
/// Ends the option-item wrapping for rules 933 to 937 with the same single-child body.
/// </summary>
private static void cui(TLzParserdb2Sql Self, ref ei a, int yyruleno)
{
  switch (yyruleno)
  {
   case 933:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 934:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 935:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 936:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
   case 937:
		{
		  a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
		  ((object)a.yyval.yyTLz_Node as _TDb2CreateProcedureOptionItem)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
		}
		    break;
  }
}


}
}
