/*
 * Builds the results for grammar rules 647 to 701. Each static method receives the parser
 * instance, the state by ref and a rule number, then switches on that number to assemble the
 * rule's value in state.yyval from entries in state.yyv. A rule's symbols are read backwards from
 * state.yysp: yyv[yysp - 1] is the rightmost symbol and yyv[yysp - k - 1] is k symbols to its
 * left. Expression rules go through yaccmakeA_Expr, list rules through yaccmakeList1 and
 * yacclappend, and statement rules create a node with yaccmakenode and then fill its token and
 * child fields one by one. Some rules use the parser's temp_node, temp_node1 and temp_list fields
 * as scratch space, so those fields still hold the last such rule's objects after it returns.
 */
#pragma warning disable 219

namespace gudusoft.gsqlparser
{
   using System.Runtime.InteropServices;
   using System.Security;
   using System.Security.Permissions;

#pragma warning disable 162, 219, 414

internal partial class TLzParserMySQLSql : TLzCustomParser
{
    
    /// <summary>
    /// Reduces rules 647 to 652, which are all binary. The left operand node sits at yysp-3, the
    /// operator token at yysp-2 and the right operand node on top. Rules 647 and 648 tag the result
    /// as arithmetic and 649 to 652 as comparison. For a + b, yyv[yysp-3] holds a, yyv[yysp-2] the
    /// + token and yyv[yysp-1] b. A rule number outside these cases matches no case and leaves
    /// state unchanged.
    /// </summary>
    private static void eav([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 647:
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 648:
                // Same body as rule 647, so the resulting trees differ only in the operator token
                // that was read from the stack.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 649:
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 650:
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 651:
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 652:
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 653 to 658, which wrap operators, attribute symbols and three-part names in
    /// expression nodes. An unmatched rule number does nothing.
    /// </summary>
    private static void eaw([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 653:
                // Binary form with the same stack layout as the rules in eav, tagged Expr_OP.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 654:
                // Prefix form: the operator token is one below the top, the operand node is on
                // top, and the left operand is passed as null.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 655:
                // Postfix form: the operator token is now the top symbol and the operand sits
                // below it, so the right operand is null.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
                break;
            case 656:
                // Reads the yyTLz_Attr field rather than the node field, so the symbol on top must
                // have been produced as an attribute by an earlier reduction.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, state.yyv[state.yysp - 0 - 1].yyTLz_Attr, null);
                break;
            case 657:
                state.yyval.yyTLz_Node = Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                break;
            case 658:
                // Three-token name: the rightmost token becomes a one-element attrs list, the
                // leftmost token goes into relname, and the middle token is stored as _tokensep.
                // paramNo and indirection are cleared. temp_list and temp_node are overwritten
                // here, so nothing may rely on them still holding values from an earlier rule.
                Self.temp_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                ((TLz_Attr)Self.temp_node).relname = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((TLz_Attr)Self.temp_node).paramNo = null;
                ((TLz_Attr)Self.temp_node).attrs = Self.temp_list;
                ((TLz_Attr)Self.temp_node).indirection = null;
                ((TLz_Attr)Self.temp_node)._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                // The hand-built attribute is wrapped as an Expr_Attr expression with no operator
                // token.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, Self.temp_node, null);
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 659 to 661. Unlike its neighbours, it takes state before Self, so callers must
    /// pass the arguments in that order.
    /// </summary>
    private static void eax([System.Runtime.InteropServices.In()] 
                ref dz state, [System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, int yyruleno)
    {
        switch (yyruleno)
        {
            case 659:
                // Same construction as rule 658 in eaw, so the two rule numbers yield identically
                // shaped trees.
                Self.temp_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                ((TLz_Attr)Self.temp_node).relname = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((TLz_Attr)Self.temp_node).paramNo = null;
                ((TLz_Attr)Self.temp_node).attrs = Self.temp_list;
                ((TLz_Attr)Self.temp_node).indirection = null;
                ((TLz_Attr)Self.temp_node)._tokensep = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, Self.temp_node, null);
                break;
            case 660:
                // Three symbols: a token at yysp-3, an expression node at yysp-2 and a token on
                // top. They are stored as _stInterval, _ndExpr and _stType on a constant node
                // tagged T_MySQLInterval, which is then wrapped as Expr_Const.
                Self.temp_node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
                ((TLz_Const)Self.temp_node).valtype = TNodeTag.T_MySQLInterval;
                ((TLz_Const)Self.temp_node)._stInterval = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((TLz_Const)Self.temp_node)._ndExpr = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                ((TLz_Const)Self.temp_node)._stType = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, Self.temp_node, null);
                break;
            case 661:
                // Call form with four symbols: the name token at yysp-4, the left parenthesis
                // token, the argument list and the right parenthesis token. The name becomes a
                // TLz_Attr held in temp_node1 with only relname set, and the star, distinct and
                // all flags are all set to false.
                Self.temp_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                Self.temp_node1 = (TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                ((TLz_Attr)Self.temp_node1).relname = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((TLz_Attr)Self.temp_node1).paramNo = null;
                ((TLz_Attr)Self.temp_node1).attrs = null;
                ((TLz_Attr)Self.temp_node1).indirection = null;
                ((TLz_FuncCall)Self.temp_node).funcname = (TLz_Attr)Self.temp_node1;
                ((TLz_FuncCall)Self.temp_node).args = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                ((TLz_FuncCall)Self.temp_node).agg_star = false;
                ((TLz_FuncCall)Self.temp_node).agg_distinct = false;
                ((TLz_FuncCall)Self.temp_node).agg_all = false;
                ((TLz_FuncCall)Self.temp_node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)Self.temp_node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                // The finished call node in temp_node is wrapped as Expr_FuncCall with no operator
                // token.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, Self.temp_node, null);
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 662 to 667. Most are single-symbol wrappers that tag a node built by an
    /// earlier reduction with an expression kind.
    /// </summary>
    private static void eay([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 662:
                // No token is recorded. The node on top is simply wrapped as a constant
                // expression.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
                break;
            case 663:
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
                break;
            case 664:
                // The inner expression is the middle of three symbols. The parenthesis tokens are
                // attached afterwards, which requires yaccmakeA_Expr to return a
                // TLzCustomExpression; otherwise the cast throws InvalidCastException.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
                ((TLzCustomExpression)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((TLzCustomExpression)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 665:
                // Prefix form: the keyword token is one below the top, the operand node is on top,
                // and there is no left operand.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Cursor, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 666:
                // Only the node field of yyval is assigned here, unlike rules such as 671 that
                // copy an entire yyv entry.
                state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                break;
            case 667:
                // Wraps the top node as a subquery expression without recording any token.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 668 to 674: a keyword-prefixed form, a trailing-token call form, an identifier
    /// pair, three pass-through rules and the start of a list.
    /// </summary>
    private static void eaz([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 668:
                // Keyword token one below the top and operand node on top, as in rule 665, but
                // tagged Expr_Exists.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Exists, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 669:
                // The node at yysp-3 is the operand and the top token is passed as the operator.
                // The middle token is then set as that top token's TokenBefore, which changes the
                // token object still held on the stack.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, state.yyv[state.yysp - 0 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, null);
                state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                break;
            case 670:
                // Both tokens are turned into identifier expressions via yaccmakeExprFromConst
                // with T_Ident. They become the left and right operands of an Expr_Other with no
                // operator token.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, null, Self.yaccmakeExprFromConst(state.yyv[state.yysp - 1 - 1].yyTSourceToken, TNodeTag.T_Ident), Self.yaccmakeExprFromConst(state.yyv[state.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Ident));
                break;
            case 671:
                // Copies the whole top entry, so whichever field it carries, whether node, list or
                // token, passes through unchanged.
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 672:
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 673:
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 674:
                // Starts a list with a single element. Rule 675 in eba extends it.
                state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 675 to 681: list extension, a name-based binary form, an empty alternative,
    /// pass-through rules and a generic binary form.
    /// </summary>
    private static void eba([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 675:
                // For a , b , c, rule 674 turns a into [a]. This rule then reads the list at
                // yysp-3, the comma at yysp-2 and b at yysp-1, giving [a, b] with b.TokenBefore
                // set to the comma. A second reduction appends c the same way. The element on top
                // must be non-null, because its TokenBefore is set after the append.
                state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                break;
            case 676:
                // The first token becomes an attribute expression via yaccmakeAttrExprFromColId,
                // the middle token is the operator, and the top node is the right operand.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 2 - 1].yyTSourceToken), state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
            case 677:
                // Empty alternative: the result is a null node, so code that consumes this symbol
                // must accept null.
                state.yyval.yyTLz_Node = null;
                break;
            case 678:
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 679:
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 680:
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 681:
                // Generic binary form with left node, operator token and right node, laid out as
                // in eav.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 682 to 687: pass-through rules, a parenthesised list, list building and the
    /// shortest cursor-fetch form.
    /// </summary>
    private static void ebb([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 682:
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 683:
                state.yyval = state.yyv[state.yysp - 0 - 1];
                break;
            case 684:
                // Like rule 664, but the middle symbol is read as a list and passed in the operand
                // slot. The parenthesis tokens are set afterwards, under the same cast
                // requirement.
                state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, state.yyv[state.yysp - 1 - 1].yyTLz_list, null);
                ((TLzCustomExpression)state.yyval.yyTLz_Node)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((TLzCustomExpression)state.yyval.yyTLz_Node)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 685:
                // Rules 685 and 686 repeat the one-element-then-append pattern of rules 674 and
                // 675, including setting the separator token as the appended node's TokenBefore.
                state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                break;
            case 686:
                state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                break;
            case 687:
                // Four symbols: the keyword token at yysp-4, the name token, the token stored as
                // _stInto, and the list on top. _stNext and _stFrom are null because this form
                // supplies neither.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlFetchCursor.MetaClass.Instance, true);
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stFetch = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stNext = null;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stFrom = null;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stInto = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._lstName = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 688 to 691: two longer fetch forms and two open forms.
    /// </summary>
    private static void ebc([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 688:
                // Five symbols: adds the token stored as _stFrom between the keyword and the name,
                // and _stNext stays null. Compared with rule 687, every offset shifts by one, so
                // the keyword is now at yysp-5.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlFetchCursor.MetaClass.Instance, true);
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stFetch = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stNext = null;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stFrom = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stInto = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._lstName = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                break;
            case 689:
                // Six symbols fill every field. The keyword is at yysp-6, followed by the _stNext
                // token and the _stFrom token.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlFetchCursor.MetaClass.Instance, true);
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stFetch = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stNext = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stFrom = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._stInto = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMysqlFetchCursor)state.yyval.yyTLz_Node)._lstName = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                break;
            case 690:
                // Two tokens, with the keyword below the name. Rules 690 to 693 have identical
                // bodies, so the resulting node does not record which of them matched.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlOpenCursor.MetaClass.Instance, true);
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stOpen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 691:
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlOpenCursor.MetaClass.Instance, true);
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stOpen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 692 to 695: the last two open forms and the first two while-loop forms.
    /// </summary>
    private static void ebd([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 692:
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlOpenCursor.MetaClass.Instance, true);
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stOpen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 693:
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlOpenCursor.MetaClass.Instance, true);
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stOpen = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMysqlOpenCursor)state.yyval.yyTLz_Node)._stCursorName = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 694:
                // Unlabelled form with six symbols, from the keyword at yysp-6 to the closing
                // token on top. Neither label field is assigned, so both keep whatever value the
                // new node starts with.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLWhileStmt.MetaClass.Instance, true);
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stWhile = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp - 4 - 1].yyTLz_Node;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stDo = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEndWhile = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 695:
                // Seven symbols with a leading label token at yysp-7. The end label is set to null
                // explicitly, because this form has no trailing label.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLWhileStmt.MetaClass.Instance, true);
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stStartLabel = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stWhile = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp - 4 - 1].yyTLz_Node;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stDo = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEndWhile = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEndLabel = null;
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 696 to 698: the fully labelled while form and the first two repeat forms.
    /// </summary>
    private static void ebe([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 696:
                // Eight symbols with both labels present. Every offset is one higher than in rule
                // 695, and the end label is the top symbol.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLWhileStmt.MetaClass.Instance, true);
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stStartLabel = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stWhile = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp - 5 - 1].yyTLz_Node;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stDo = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 3 - 1].yyTLz_list;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEndWhile = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLWhileStmt)state.yyval.yyTLz_Node)._stEndLabel = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 697:
                // Unlabelled repeat form with six symbols. The statement list comes before the
                // _stUntil token and the condition node, so body and condition appear in the
                // reverse order of the while forms. The label fields are not assigned.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLRepeatStmt.MetaClass.Instance, true);
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stRepeat = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 4 - 1].yyTLz_list;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stUntil = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEndRepeat = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 698:
                // Seven symbols with the start label at yysp-7. The end label is null because none
                // follows.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLRepeatStmt.MetaClass.Instance, true);
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stStartLabel = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stRepeat = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 4 - 1].yyTLz_list;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stUntil = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEndRepeat = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEndLabel = null;
                break;
        }
    }
    
    /// <summary>
    /// Reduces rules 699 to 701: the fully labelled repeat form and both loop forms.
    /// </summary>
    private static void ebf([System.Runtime.InteropServices.In()] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In()] 
                ref dz state, int yyruleno)
    {
        switch (yyruleno)
        {
            case 699:
                // Eight symbols with both labels. Every offset is one higher than in rule 698, and
                // the end label is on top.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLRepeatStmt.MetaClass.Instance, true);
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stStartLabel = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stRepeat = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 5 - 1].yyTLz_list;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stUntil = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._ndExpr = state.yyv[state.yysp - 3 - 1].yyTLz_Node;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEndRepeat = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLRepeatStmt)state.yyval.yyTLz_Node)._stEndLabel = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 700:
                // Four symbols with no condition: the keyword, the statement list and two closing
                // tokens. The label fields are left unassigned.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLLoopStmt.MetaClass.Instance, true);
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stLoop = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEndLoop = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                break;
            case 701:
                // Five symbols with a leading label at yysp-5. The end label is set to null
                // explicitly.
                state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLLoopStmt.MetaClass.Instance, true);
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stStartLabel = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stLoop = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEndLoop = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEndLabel = null;
                break;
        }
    }
}
}
