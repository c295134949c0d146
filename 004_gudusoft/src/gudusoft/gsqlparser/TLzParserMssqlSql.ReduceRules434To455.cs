/*
 * Builds syntax-tree nodes for a block of SQL Server grammar rules, numbered 434 to 455, as the
 * parser reduces them. Each static method switches on the rule number, reads the right-hand-side
 * values from a.yyv at offsets counted down from a.yysp, and writes the new node or value into
 * a.yyval; any rule number a method does not list leaves a unchanged. The rules produce _TMssqlGo,
 * _TMssqlUse, _TMssqlPrint, _TMssqlIfElse and _TMssqlCreateProcedure nodes, plus single-argument
 * function-call expressions combined with NOT, AND or OR. The if-style rules move _stTA from the
 * inner statement onto the new node. The function-call rules share two parser fields, temp_node1
 * and temp_node, as scratch space that each of those reductions overwrites.
 */
namespace gudusoft.gsqlparser {
    internal partial class TLzParserMssqlSql : gudusoft.gsqlparser.TLzCustomParser {
        
        /// <summary>
        /// Handles rules 434 to 438. In every case yyv[(yysp - k) - 1] is the symbol k places below
        /// the top, so k = 0 is the rule's last symbol: with yysp = 10, k = 0 reads yyv[9] and k =
        /// 2 reads yyv[7].
        /// </summary>
        private static void dis([System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 434:
                    // Single-symbol rule: the node gets _gotype 1, and its only token, on top of
                    // the stack, is kept in RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlGo.aei.ifj, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlGo)._gotype = 1;
                    // The token is kept in RawTokens, not in a field, so it stays attached to the
                    // node.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 0) - 1].yyTSourceToken);
                    break;
                case 435:
                    // Form without a database name: _dbname is set to null explicitly, and the
                    // lone token is recorded.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlUse.aej.ifk, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlUse)._dbname = null;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 0) - 1].yyTSourceToken);
                    break;
                case 436:
                    // Two symbols: the token on top becomes _dbname, and the first token of the
                    // rule, one below it, goes into RawTokens; swapping the two offsets would
                    // store the leading token as the name.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlUse.aej.ifk, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlUse)._dbname = a.yyv[(a.yysp - 0) - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
                case 437:
                    // The list on top becomes _lstParams, and the leading token one place below it
                    // is recorded in RawTokens.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlPrint.aek.ifl, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlPrint)._lstParams = a.yyv[(a.yysp - 0) - 1].yyTLz_list;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
                case 438:
                    // Three symbols: leading token at k = 2, condition node at k = 1, body
                    // statement at k = 0. After the node is built, _stTA is taken from the body's
                    // _sqlstmtnode and set to null there, so only the outer node holds it. The
                    // body must be a _TMssqlStmt with a non-null _sqlstmtnode, or the cast chain
                    // yields null and the field access throws.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlIfElse.ael.ifm, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._condition = a.yyv[(a.yysp - 1) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt = a.yyv[(a.yysp - 0) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._stTA = ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA;
                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._iswhile = false;
                    // Only the leading token goes into RawTokens; the condition and the body are
                    // held as child nodes.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 2) - 1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 439 to 441: the two-branch form and the two forms that fill
        /// _ndUpdateColumnExpr instead of _condition. Other rule numbers do nothing.
        /// </summary>
        private static void dit([System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 439:
                    // Five symbols: leading token at k = 4, condition at k = 3, first statement at
                    // k = 2, separating token at k = 1, second statement at k = 0. _stTA is taken
                    // from the second, last statement rather than the first, and cleared there;
                    // _haselse is true only in the two-branch forms.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlIfElse.ael.ifm, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._condition = a.yyv[(a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt = a.yyv[(a.yysp - 2) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._elsestmt = a.yyv[(a.yysp - 0) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._stTA = ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._elsestmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA;
                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._elsestmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._haselse = true;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._iswhile = false;
                    // Both tokens are recorded, the leading one before the separating one, which
                    // matches their order on the stack and in the source.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 4) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
                case 440:
                    // Same shape as rule 438, but the expression at k = 1 goes into
                    // _ndUpdateColumnExpr. _condition is not assigned, so it keeps whatever value
                    // yaccmakenode gave it.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlIfElse.ael.ifm, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ndUpdateColumnExpr = a.yyv[(a.yysp - 1) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt = a.yyv[(a.yysp - 0) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._stTA = ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA;
                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._iswhile = false;
                    // The leading token at k = 2 is the only raw token, as in rule 438.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 2) - 1].yyTSourceToken);
                    break;
                case 441:
                    // Two-branch version of rule 440, with the same offsets as rule 439. Here
                    // _haselse and _iswhile are set before _stTA is moved; the order has no effect
                    // because those writes touch different fields.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlIfElse.ael.ifm, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ndUpdateColumnExpr = a.yyv[(a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt = a.yyv[(a.yysp - 2) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._elsestmt = a.yyv[(a.yysp - 0) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._haselse = true;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._iswhile = false;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._stTA = ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._elsestmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA;
                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._elsestmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA = null;
                    // Tokens at k = 4 and k = 1 are recorded in source order, as in rule 439.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 4) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 442 and 443. Both build the function call in temp_node1 and temp_node,
        /// which rules 442 to 447 all overwrite, so the finished expression has to be stored in
        /// yyval before another of these reductions runs.
        /// </summary>
        private static void diu([System.Runtime.InteropServices.InAttribute()] ref du a, [System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, int yyruleno) {
            switch (yyruleno) {
                case 442:
                    // Four symbols: name token at k = 3, opening token at k = 2, argument token at
                    // k = 1, closing token at k = 0. The name token becomes relname of a new
                    // TLz_Attr, and that attribute serves as the call's funcname.
                    Self.temp_node1 = Self.yaccmakenode(gudusoft.gsqlparser.TLz_Attr.MetaClass.Instance, true);
                    (Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr).relname = a.yyv[(a.yysp - 3) - 1].yyTSourceToken;
                    // The argument token is turned into an attribute expression and wrapped in a
                    // one-element list. All three aggregate flags are false, and the tokens at k =
                    // 2 and k = 0 go into _stLparen and _stRparen.
                    Self.temp_node = Self.yaccmakenode(gudusoft.gsqlparser.TLz_FuncCall.FuncCallClass.Instance, true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).funcname = Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(a.yyv[(a.yysp - 1) - 1].yyTSourceToken), true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_star = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_distinct = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_all = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stLparen = a.yyv[(a.yysp - 2) - 1].yyTSourceToken;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stRparen = a.yyv[(a.yysp - 0) - 1].yyTSourceToken;
                    // The call is wrapped in an Expr_FuncCall expression with no operator token
                    // and no left operand, and that expression is the rule's result.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_FuncCall, null, Self.temp_node, null);
                    break;
                case 443:
                    // Five symbols: the same four call symbols at k = 3 down to 0, with an
                    // operator token at k = 4 in front of them.
                    Self.temp_node1 = Self.yaccmakenode(gudusoft.gsqlparser.TLz_Attr.MetaClass.Instance, true);
                    (Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr).relname = a.yyv[(a.yysp - 3) - 1].yyTSourceToken;
                    Self.temp_node = Self.yaccmakenode(gudusoft.gsqlparser.TLz_FuncCall.FuncCallClass.Instance, true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).funcname = Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(a.yyv[(a.yysp - 1) - 1].yyTSourceToken), true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_star = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_distinct = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_all = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stLparen = a.yyv[(a.yysp - 2) - 1].yyTSourceToken;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stRparen = a.yyv[(a.yysp - 0) - 1].yyTSourceToken;
                    // The call expression becomes the right operand of an Expr_NOT node, with the
                    // k = 4 token as its operator and a null left operand, so the result is a
                    // negation wrapped around the call.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_NOT, a.yyv[(a.yysp - 4) - 1].yyTSourceToken, null, Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_FuncCall, null, Self.temp_node, null));
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 444 and 445, which join an existing expression to a new call expression.
        /// </summary>
        private static void div([System.Runtime.InteropServices.InAttribute()] ref du a, [System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, int yyruleno) {
            switch (yyruleno) {
                case 444:
                    // Six symbols: left operand node at k = 5, operator token at k = 4, then the
                    // four call symbols at k = 3 down to 0, read with the same offsets as rule
                    // 442.
                    Self.temp_node1 = Self.yaccmakenode(gudusoft.gsqlparser.TLz_Attr.MetaClass.Instance, true);
                    (Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr).relname = a.yyv[(a.yysp - 3) - 1].yyTSourceToken;
                    Self.temp_node = Self.yaccmakenode(gudusoft.gsqlparser.TLz_FuncCall.FuncCallClass.Instance, true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).funcname = Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(a.yyv[(a.yysp - 1) - 1].yyTSourceToken), true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_star = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_distinct = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_all = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stLparen = a.yyv[(a.yysp - 2) - 1].yyTSourceToken;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stRparen = a.yyv[(a.yysp - 0) - 1].yyTSourceToken;
                    // Expr_AND takes the earlier expression as its left operand and the new call
                    // expression as its right. For input shaped X op f(c), X comes from yyv[(yysp
                    // - 5) - 1], op from yyv[(yysp - 4) - 1] and f from yyv[(yysp - 3) - 1].
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_AND, a.yyv[(a.yysp - 4) - 1].yyTSourceToken, a.yyv[(a.yysp - 5) - 1].yyTLz_Node, Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_FuncCall, null, Self.temp_node, null));
                    break;
                case 445:
                    // Same construction as rule 444, but the result is combined with Expr_OR.
                    Self.temp_node1 = Self.yaccmakenode(gudusoft.gsqlparser.TLz_Attr.MetaClass.Instance, true);
                    (Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr).relname = a.yyv[(a.yysp - 3) - 1].yyTSourceToken;
                    Self.temp_node = Self.yaccmakenode(gudusoft.gsqlparser.TLz_FuncCall.FuncCallClass.Instance, true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).funcname = Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(a.yyv[(a.yysp - 1) - 1].yyTSourceToken), true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_star = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_distinct = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_all = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stLparen = a.yyv[(a.yysp - 2) - 1].yyTSourceToken;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stRparen = a.yyv[(a.yysp - 0) - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_OR, a.yyv[(a.yysp - 4) - 1].yyTSourceToken, a.yyv[(a.yysp - 5) - 1].yyTLz_Node, Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_FuncCall, null, Self.temp_node, null));
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 446 and 447, the negated forms of rules 444 and 445.
        /// </summary>
        private static void diw([System.Runtime.InteropServices.InAttribute()] ref du a, [System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, int yyruleno) {
            switch (yyruleno) {
                case 446:
                    // Seven symbols: left node at k = 6, combining token at k = 5, negating token
                    // at k = 4, and the call symbols at k = 3 down to 0.
                    Self.temp_node1 = Self.yaccmakenode(gudusoft.gsqlparser.TLz_Attr.MetaClass.Instance, true);
                    (Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr).relname = a.yyv[(a.yysp - 3) - 1].yyTSourceToken;
                    Self.temp_node = Self.yaccmakenode(gudusoft.gsqlparser.TLz_FuncCall.FuncCallClass.Instance, true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).funcname = Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(a.yyv[(a.yysp - 1) - 1].yyTSourceToken), true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_star = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_distinct = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_all = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stLparen = a.yyv[(a.yysp - 2) - 1].yyTSourceToken;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stRparen = a.yyv[(a.yysp - 0) - 1].yyTSourceToken;
                    // The nesting is AND(left, NOT(call)). The innermost Expr_FuncCall is built
                    // first, wrapped in Expr_NOT with the k = 4 token, and that result becomes the
                    // right operand of Expr_AND with the k = 5 token.
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_AND, a.yyv[(a.yysp - 5) - 1].yyTSourceToken, a.yyv[(a.yysp - 6) - 1].yyTLz_Node, Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_NOT, a.yyv[(a.yysp - 4) - 1].yyTSourceToken, null, Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_FuncCall, null, Self.temp_node, null)));
                    break;
                case 447:
                    // Same as rule 446, but the outer node is Expr_OR.
                    Self.temp_node1 = Self.yaccmakenode(gudusoft.gsqlparser.TLz_Attr.MetaClass.Instance, true);
                    (Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr).relname = a.yyv[(a.yysp - 3) - 1].yyTSourceToken;
                    Self.temp_node = Self.yaccmakenode(gudusoft.gsqlparser.TLz_FuncCall.FuncCallClass.Instance, true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).funcname = Self.temp_node1 as gudusoft.gsqlparser.TLz_Attr;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeAttrExprFromColId(a.yyv[(a.yysp - 1) - 1].yyTSourceToken), true);
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_star = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_distinct = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall).agg_all = false;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stLparen = a.yyv[(a.yysp - 2) - 1].yyTSourceToken;
                    (Self.temp_node as gudusoft.gsqlparser.TLz_FuncCall)._stRparen = a.yyv[(a.yysp - 0) - 1].yyTSourceToken;
                    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_OR, a.yyv[(a.yysp - 5) - 1].yyTSourceToken, a.yyv[(a.yysp - 6) - 1].yyTLz_Node, Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_NOT, a.yyv[(a.yysp - 4) - 1].yyTSourceToken, null, Self.yaccmakeA_Expr(gudusoft.gsqlparser.TLzOpType.Expr_FuncCall, null, Self.temp_node, null)));
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 448 to 451: the _iswhile form of the _TMssqlIfElse node, two pass-through
        /// rules, and the simplest _TMssqlCreateProcedure form.
        /// </summary>
        private static void dix([System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 448:
                    // Same three-symbol shape and _stTA hand-off as rule 438. The only difference
                    // is that _iswhile is set to true.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlIfElse.ael.ifm, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._condition = a.yyv[(a.yysp - 1) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt = a.yyv[(a.yysp - 0) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._stTA = ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA;
                    ((a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._ifstmt as gudusoft.gsqlparser._TMssqlStmt)._sqlstmtnode._stTA = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlIfElse)._iswhile = true;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 2) - 1].yyTSourceToken);
                    break;
                case 449:
                    // Pass-through rule: the top entry, the rule's last symbol, becomes the
                    // result, and no new node is made.
                    a.yyval = a.yyv[(a.yysp - 0) - 1];
                    break;
                case 450:
                    // Identical to rule 449.
                    a.yyval = a.yyv[(a.yysp - 0) - 1];
                    break;
                case 451:
                    // Seven symbols, from k = 6 down: the token kept in _col, the token kept in
                    // _prockeyword, the name node, the with-options node, the dummy node, a token
                    // recorded in RawTokens, and the body list. This form has no parameters and no
                    // group number, so both are null and _withparens is false. With yysp = 20,
                    // _col comes from yyv[13] and _procSect from yyv[19]. The name is read with
                    // as, so a non-TLz_Attr node gives a null name.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlCreateProcedure.aem.ifn, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._col = a.yyv[(a.yysp - 6) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._prockeyword = a.yyv[(a.yysp - 5) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedurename = a.yyv[(a.yysp - 4) - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_Attr;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._withparens = false;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._groupnumber = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedure_parameters_declaration = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[(a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode.int1;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procSect = a.yyv[(a.yysp - 0) - 1].yyTLz_list;
                    // Only the token at k = 1 is recorded; the other tokens have their own fields.
                    // The dummy node at k = 2 is stored whole and its int1 value is also stored
                    // separately.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 452 and 453, the CREATE PROCEDURE forms with a parameter list.
        /// </summary>
        private static void diy([System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 452:
                    // Eight symbols: as in rule 451, but with a parameter list at k = 4. That
                    // shifts _col, the keyword and the name up one place to k = 7, 6 and 5; the
                    // offsets from k = 3 down are unchanged.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlCreateProcedure.aem.ifn, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._col = a.yyv[(a.yysp - 7) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._prockeyword = a.yyv[(a.yysp - 6) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedurename = a.yyv[(a.yysp - 5) - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_Attr;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._withparens = false;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._groupnumber = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedure_parameters_declaration = a.yyv[(a.yysp - 4) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[(a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode.int1;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procSect = a.yyv[(a.yysp - 0) - 1].yyTLz_list;
                    // The token at k = 1, just below the body list, is the only raw token, as in
                    // rule 451.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
                case 453:
                    // Ten symbols: the parameter list at k = 5 sits between tokens at k = 6 and k
                    // = 4, and _withparens is true. The name is at k = 7, so _col and the keyword
                    // move to k = 9 and k = 8.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlCreateProcedure.aem.ifn, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._col = a.yyv[(a.yysp - 9) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._prockeyword = a.yyv[(a.yysp - 8) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedurename = a.yyv[(a.yysp - 7) - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_Attr;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._withparens = true;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._groupnumber = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedure_parameters_declaration = a.yyv[(a.yysp - 5) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[(a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode.int1;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procSect = a.yyv[(a.yysp - 0) - 1].yyTLz_list;
                    // Three tokens are recorded in source order: the two that flank the parameter
                    // list, then the one at k = 1 before the body.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 6) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 4) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
            }
        }
        
        /// <summary>
        /// Handles rules 454 and 455, the CREATE PROCEDURE forms with a group number.
        /// </summary>
        private static void diz([System.Runtime.InteropServices.InAttribute()] gudusoft.gsqlparser.TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref du a, int yyruleno) {
            switch (yyruleno) {
                case 454:
                    // Nine symbols: a token at k = 5 and a group-number token at k = 4 follow the
                    // name at k = 6. There is no parameter list, so
                    // _procedure_parameters_declaration is null and _groupnumber takes the k = 4
                    // token.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlCreateProcedure.aem.ifn, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._col = a.yyv[(a.yysp - 8) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._prockeyword = a.yyv[(a.yysp - 7) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedurename = a.yyv[(a.yysp - 6) - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_Attr;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._withparens = false;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._groupnumber = a.yyv[(a.yysp - 4) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedure_parameters_declaration = null;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[(a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode.int1;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procSect = a.yyv[(a.yysp - 0) - 1].yyTLz_list;
                    // The token in front of the group number has its TokenType changed to
                    // ttSemicolon2 on the token object itself, so every holder of that token,
                    // including this node's RawTokens, sees the new type.
                    a.yyv[(a.yysp - 5) - 1].yyTSourceToken.TokenType = gudusoft.gsqlparser.TTokenType.ttSemicolon2;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 5) - 1].yyTSourceToken);
                    // The token at k = 1 is recorded after the retyped one, which keeps source
                    // order.
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
                case 455:
                    // Ten symbols: like rule 454, but with a parameter list at k = 4. The group
                    // number moves to k = 5, the retyped token to k = 6 and the name to k = 7;
                    // _withparens stays false.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(gudusoft.gsqlparser._TMssqlCreateProcedure.aem.ifn, true);
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._col = a.yyv[(a.yysp - 9) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._prockeyword = a.yyv[(a.yysp - 8) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedurename = a.yyv[(a.yysp - 7) - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_Attr;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._withparens = false;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._groupnumber = a.yyv[(a.yysp - 5) - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procedure_parameters_declaration = a.yyv[(a.yysp - 4) - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_withopt = a.yyv[(a.yysp - 3) - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode.int1;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._opt_createprocedure_forrep_node = a.yyv[(a.yysp - 2) - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as gudusoft.gsqlparser._TMssqlCreateProcedure)._procSect = a.yyv[(a.yysp - 0) - 1].yyTLz_list;
                    // Same retyping as rule 454, applied at the shifted offset k = 6; the rule-454
                    // offset of k = 5 would retype the group-number token instead.
                    a.yyv[(a.yysp - 6) - 1].yyTSourceToken.TokenType = gudusoft.gsqlparser.TTokenType.ttSemicolon2;
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 6) - 1].yyTSourceToken);
                    a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[(a.yysp - 1) - 1].yyTSourceToken);
                    break;
            }
        }
    }
}
