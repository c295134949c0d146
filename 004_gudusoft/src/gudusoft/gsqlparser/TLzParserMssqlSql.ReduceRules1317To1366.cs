/*
 * Carries out the semantic actions for grammar rules 1317 to 1366 of the SQL Server parser. Each
 * static method switches on the rule number, reads the reduced symbols from a.yyv relative to
 * a.yysp, and stores the rule's result in a.yyval; a rule number outside its cases leaves a
 * untouched. An index a.yysp - k - 1 means the k-th symbol counted back from the rule's last
 * symbol: with a.yysp = 10 and a seven-symbol rule, offset 0 is index 9 and offset 6 is index 3.
 * The actions build method-call chains on object access expressions, comma-separated and plain
 * lists, TLzCaseExpression nodes with their branches and optional ElseExpr, and dotted names as
 * TLz_Attr nodes. Self.tmpnode, Self.tmpnode3 and Self.temp_node are scratch fields that each
 * action overwrites, so nothing should rely on them keeping a value from one reduction to the
 * next.
 */
using System.Collections.Generic;

namespace gudusoft.gsqlparser {
  [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccmssqlsql")]
  internal partial class TLzParserMssqlSql : TLzCustomParser {
    
    /// <summary>
    /// Handles a parenthesized expression followed by one method call. The expression is wrapped in
    /// an Expr_Parenthesis node that keeps both parenthesis tokens and becomes the expr of a new
    /// TLzObjectAccess. A TLz_FuncCall is then added to its functionList, and the access node is
    /// returned inside an Expr_ObjectAccess expression.
    /// </summary>
    private static void drb([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        case 1317:
          // Single-symbol rule: the whole stack entry of the last symbol becomes the result, so
          // whichever typed field that symbol set passes through unchanged.
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        // Seven symbols: the parentheses at offsets 6 and 4 enclose the expression at 5, offset 3
        // is the token before the method name at 2, and offsets 1 and 0 are the empty argument
        // parentheses.
        case 1318:
          Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
          ((TLzObjectAccess)Self.tmpnode).expr = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, a.yyv[a.yysp - 5 - 1].yyTLz_Node, (TLz_Node)null) as TLzCustomExpression;
          ((TLzObjectAccess)Self.tmpnode).expr._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).expr._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          // The call node is built only after the access node's expr is complete; tmpnode3 holds
          // it until it is added to functionList below.
          Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          // Sets the 4 bit in the name token's MyTag, keeping its other bits, before the attribute
          // is built from that token; the same step comes before every call name built in this
          // file.
          a.yyv[a.yysp - 2 - 1].yyTSourceToken.MyTag |= 4;
          ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(a.yyv[a.yysp - 2 - 1].yyTSourceToken) as TLz_Attr;
          ((TLz_FuncCall)Self.tmpnode3).args = (List<TLz_Node>)null;
          ((TLz_FuncCall)Self.tmpnode3)._stLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_FuncCall)Self.tmpnode3)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          // The token between the closing parenthesis and the method name is kept as the call's
          // TokenBefore.
          Self.tmpnode3.TokenBefore = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3 as TLz_FuncCall);
          // The access node is returned inside an Expr_ObjectAccess expression, with no operator
          // token and no right operand.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, (TSourceToken)null, Self.tmpnode, (TLz_Node)null);
          break;
        // Same shape as 1318 plus an argument list, which shifts every earlier offset up by one:
        // the list at 1 sits between the call parentheses at 2 and 0, and the name is at 3.
        case 1319:
          Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
          ((TLzObjectAccess)Self.tmpnode).expr = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, a.yyv[a.yysp - 6 - 1].yyTLz_Node, (TLz_Node)null) as TLzCustomExpression;
          ((TLzObjectAccess)Self.tmpnode).expr._stLparen = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).expr._stRparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
          Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          a.yyv[a.yysp - 3 - 1].yyTSourceToken.MyTag |= 4;
          ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(a.yyv[a.yysp - 3 - 1].yyTSourceToken) as TLz_Attr;
          ((TLz_FuncCall)Self.tmpnode3).args = a.yyv[a.yysp - 1 - 1].yyTLz_list;
          ((TLz_FuncCall)Self.tmpnode3)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_FuncCall)Self.tmpnode3)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          // Offset 4 is the token just before the method name.
          Self.tmpnode3.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3 as TLz_FuncCall);
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, (TSourceToken)null, Self.tmpnode, (TLz_Node)null);
          break;
      }
    }
    
    /// <summary>
    /// Builds the same kind of object access as drb, but the receiver is a function call wrapped as
    /// an Expr_FuncCall expression instead of a parenthesized one, so no parenthesis tokens are
    /// recorded on expr.
    /// </summary>
    private static void drc([System.Runtime.InteropServices.In] ref du a, [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, int yyruleno) {
      switch (yyruleno) {
        // Five symbols: the function call at 4, the token before the name at 3, the name at 2, and
        // an empty pair of parentheses at 1 and 0; the access node's _stDot is left unset in this
        // rule.
        case 1320:
          Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
          ((TLzObjectAccess)Self.tmpnode).expr = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, (TSourceToken)null, a.yyv[a.yysp - 4 - 1].yyTLz_Node, (TLz_Node)null) as TLzCustomExpression;
          Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          a.yyv[a.yysp - 2 - 1].yyTSourceToken.MyTag |= 4;
          ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(a.yyv[a.yysp - 2 - 1].yyTSourceToken) as TLz_Attr;
          ((TLz_FuncCall)Self.tmpnode3).args = (List<TLz_Node>)null;
          ((TLz_FuncCall)Self.tmpnode3)._stLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_FuncCall)Self.tmpnode3)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          Self.tmpnode3.TokenBefore = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3 as TLz_FuncCall);
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, (TSourceToken)null, Self.tmpnode, (TLz_Node)null);
          break;
        // Six symbols, with an argument list at offset 1 between the call parentheses at 2 and 0.
        case 1321:
          Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
          ((TLzObjectAccess)Self.tmpnode).expr = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, (TSourceToken)null, a.yyv[a.yysp - 5 - 1].yyTLz_Node, (TLz_Node)null) as TLzCustomExpression;
          ((TLzObjectAccess)Self.tmpnode)._stDot = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          // The token at offset 4 has already been stored as the access node's _stDot, and below
          // it is also stored as the call's TokenBefore, so both fields refer to the same token
          // object.
          Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          a.yyv[a.yysp - 3 - 1].yyTSourceToken.MyTag |= 4;
          ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(a.yyv[a.yysp - 3 - 1].yyTSourceToken) as TLz_Attr;
          ((TLz_FuncCall)Self.tmpnode3).args = a.yyv[a.yysp - 1 - 1].yyTLz_list;
          ((TLz_FuncCall)Self.tmpnode3)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_FuncCall)Self.tmpnode3)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          Self.tmpnode3.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3 as TLz_FuncCall);
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, (TSourceToken)null, Self.tmpnode, (TLz_Node)null);
          break;
      }
    }
  }
  
  partial class TLzParserMssqlSql {
    /// <summary>
    /// Extends an existing method-call chain instead of starting a new one. The leftmost symbol
    /// must be a TLzCustomExpression whose lexpr is a TLzObjectAccess; that access receives one
    /// more TLz_FuncCall and is wrapped again in a new Expr_ObjectAccess. If the symbol is not a
    /// TLzCustomExpression, or its lexpr is null or not a TLzObjectAccess, the member access or
    /// cast throws.
    /// </summary>
    private static void drd([System.Runtime.InteropServices.In] ref du a, [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, int yyruleno) {
      switch (yyruleno) {
        // Example: an access whose functionList already holds one call gets a second one here,
        // leaving two entries in source order.
        case 1322:
          // Only the lexpr is kept; the outer expression at offset 4 is not reused, because the
          // result wraps the access node in a new expression.
          Self.tmpnode = (a.yyv[a.yysp - 4 - 1].yyTLz_Node as TLzCustomExpression).lexpr;
          Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          a.yyv[a.yysp - 2 - 1].yyTSourceToken.MyTag |= 4;
          ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(a.yyv[a.yysp - 2 - 1].yyTSourceToken) as TLz_Attr;
          ((TLz_FuncCall)Self.tmpnode3).args = (List<TLz_Node>)null;
          ((TLz_FuncCall)Self.tmpnode3)._stLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_FuncCall)Self.tmpnode3)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          Self.tmpnode3.TokenBefore = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3 as TLz_FuncCall);
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, (TSourceToken)null, Self.tmpnode, (TLz_Node)null);
          break;
        // Same as 1322 with an argument list at offset 1, which moves the receiver to offset 5 and
        // the name to offset 3.
        case 1323:
          Self.tmpnode = (a.yyv[a.yysp - 5 - 1].yyTLz_Node as TLzCustomExpression).lexpr;
          Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          a.yyv[a.yysp - 3 - 1].yyTSourceToken.MyTag |= 4;
          ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(a.yyv[a.yysp - 3 - 1].yyTSourceToken) as TLz_Attr;
          ((TLz_FuncCall)Self.tmpnode3).args = a.yyv[a.yysp - 1 - 1].yyTLz_list;
          ((TLz_FuncCall)Self.tmpnode3)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_FuncCall)Self.tmpnode3)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          Self.tmpnode3.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3 as TLz_FuncCall);
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, (TSourceToken)null, Self.tmpnode, (TLz_Node)null);
          break;
      }
    }
    
    /// <summary>
    /// Builds comma-separated node lists, a binary Expr_Other whose left side is an identifier, an
    /// empty result, and pass-through rules.
    /// </summary>
    private static void dre([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // Starts a list with its first item; 1325 then adds later items one at a time, left to
        // right.
        case 1324:
          a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
          break;
        // Appends the item at offset 0 to the list at offset 2 and records the separator at offset
        // 1 as that item's TokenBefore. Example: for items a, b, c the list grows [a], then [a,
        // b], then [a, b, c], and b and c each keep the separator token that preceded them.
        case 1325:
          a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
          a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          break;
        // Three symbols: the identifier token at 2 becomes an attribute expression used as the
        // left operand, the token at 1 is the operator, and the node at 0 is the right operand.
        case 1326:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - 2 - 1].yyTSourceToken), a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        // Reads no symbols and yields a null node, so whatever consumes this result must accept
        // null.
        case 1327:
          a.yyval.yyTLz_Node = (TLz_Node)null;
          break;
        // Rules 1328 to 1330 hand the entry of the last symbol on as the result.
        case 1328:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 1329:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 1330:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
      }
    }
    
    /// <summary>
    /// Mostly pass-through rules, plus a general binary Expr_Other and two rules that turn a single
    /// identifier token into an attribute expression.
    /// </summary>
    private static void drf([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // Rules 1331 to 1335 and 1337 hand the entry of the last symbol on as the result.
        case 1331:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 1332:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 1333:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 1334:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 1335:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        // Left operand at 2, operator token at 1, right operand at 0; unlike 1326, the left side
        // is already a node, so no attribute expression is built for it.
        case 1336:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 1337:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        // 1338 and 1339 have identical actions.
        case 1338:
          a.yyval.yyTLz_Node = Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          break;
        case 1339:
          a.yyval.yyTLz_Node = Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          break;
      }
    }
    
    /// <summary>
    /// Builds a two-part qualified name as an attribute expression, parenthesized lists as
    /// Expr_Parenthesis expressions, and a subquery expression.
    /// </summary>
    private static void drg([System.Runtime.InteropServices.In] ref du a, [System.Runtime.InteropServices.In] TLzParserMssqlSql Self, int yyruleno) {
      switch (yyruleno) {
        // Three symbols: the qualifier at 2, the separator at 1 and the name at 0, with the name
        // becoming a one-element attrs list. This rule uses temp_node rather than tmpnode as its
        // scratch field.
        case 1340:
          Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)Self.temp_node).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_Attr)Self.temp_node)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)Self.temp_node).paramNo = (object)null;
          ((TLz_Attr)Self.temp_node).attrs = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
          ((TLz_Attr)Self.temp_node).indirection = (List<TLz_Node>)null;
          // 1358 builds the same TLz_Attr, but here the node is wrapped in an Expr_Attr
          // expression.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, (TSourceToken)null, Self.temp_node, (TLz_Node)null);
          break;
        // Parenthesized list: the list at offset 1 is the operand, and the parenthesis tokens at 2
        // and 0 are recorded on the new expression. The cast to TLzCustomExpression relies on
        // yaccmakeA_Expr returning one.
        case 1341:
          a.yyval.yyTLz_Node = (TLz_Node)Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, a.yyv[a.yysp - 1 - 1].yyTLz_list, (TLz_Node)null);
          ((TLzCustomExpression)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLzCustomExpression)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        // Wraps the node at offset 0 in an Expr_subquery expression without recording any token.
        case 1342:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, (TSourceToken)null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, (TLz_Node)null);
          break;
        // Same action as 1341.
        case 1343:
          a.yyval.yyTLz_Node = (TLz_Node)Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, a.yyv[a.yysp - 1 - 1].yyTLz_list, (TLz_Node)null);
          ((TLzCustomExpression)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLzCustomExpression)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
      }
    }
    
    /// <summary>
    /// Builds another comma-separated list, a parenthesized list, and the TLzCaseExpression node.
    /// </summary>
    private static void drh([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // 1344 and 1345 repeat the list actions of 1324 and 1325, including the TokenBefore step.
        case 1344:
          a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
          break;
        case 1345:
          a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
          a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          break;
        case 1346:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        // Same parenthesized-list action as 1341.
        case 1347:
          a.yyval.yyTLz_Node = (TLz_Node)Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken)null, a.yyv[a.yysp - 1 - 1].yyTLz_list, (TLz_Node)null);
          ((TLzCustomExpression)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLzCustomExpression)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        // Five symbols: the first token at 4, an optional condition at 3, the list of branches at
        // 2, an optional TLz_DummyNode at 1 and the last token at 0. ElseExpr receives the
        // TLz_DummyNode unchanged, null included.
        case 1348:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseExpression.MetaClass.Instance, true);
          // The condition slot may hold null; in that case ConditionExpr is not assigned and keeps
          // its initial value.
          if (a.yyv[a.yysp - 3 - 1].yyTLz_Node != null) {
            ((TLzCaseExpression)a.yyval.yyTLz_Node).ConditionExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node as TLzCustomExpression;
          }
          ((TLzCaseExpression)a.yyval.yyTLz_Node).WhenThenList = a.yyv[a.yysp - 2 - 1].yyTLz_list;
          ((TLzCaseExpression)a.yyval.yyTLz_Node).ElseExpr = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
          // The first and last tokens are not kept in any typed field, so they go into RawTokens
          // in source order.
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          break;
      }
    }
    
    /// <summary>
    /// Builds the branch list of a TLzCaseExpression, a single TLzCaseWhen branch, and the optional
    /// else part.
    /// </summary>
    private static void dri([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // Appends with no separator: the list is at 1 and the new branch at 0, so unlike 1325 no
        // TokenBefore is set.
        case 1349:
          a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
          break;
        // Starts the branch list with its first branch.
        case 1350:
          a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
          break;
        // Four symbols: keyword tokens at 3 and 1, the condition at 2 and the result at 0. The as
        // casts store null if a node is not a TLzCustomExpression.
        case 1351:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseWhen.TLzCaseWhenClass.Instance, true);
          ((TLzCaseWhen)a.yyval.yyTLz_Node).WhenExpr = a.yyv[a.yysp - 2 - 1].yyTLz_Node as TLzCustomExpression;
          ((TLzCaseWhen)a.yyval.yyTLz_Node).ThenExpr = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLzCustomExpression;
          // Both keyword tokens are kept in RawTokens, the first one before the second.
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
          break;
        // Wraps the else part in a TLz_DummyNode, with node1 set to the expression at offset 0 and
        // token1 set to the keyword at offset 1.
        case 1352:
          a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
          a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          break;
        // Yields null when there is no else part.
        case 1353:
          a.yyval.yyTLz_DummyNode = (TLz_DummyNode)null;
          break;
      }
    }
    
    /// <summary>
    /// Passes an optional node through or yields null, and builds single-token attribute nodes.
    /// </summary>
    private static void drj([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // 1354 passes the node at offset 0 through, and 1355 reads nothing and yields null when
        // the part is absent.
        case 1354:
          a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
          break;
        case 1355:
          a.yyval.yyTLz_Node = (TLz_Node)null;
          break;
        // One token becomes the relname of a TLz_Attr that has no separator, attrs or indirection.
        // The node is returned bare, not inside an Expr_Attr expression.
        case 1356:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = (TSourceToken)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = (List<TLz_Node>)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
        // Same action as 1356.
        case 1357:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = (TSourceToken)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = (List<TLz_Node>)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
      }
    }
    
    /// <summary>
    /// Builds dotted names as bare TLz_Attr nodes: the first part goes to relname and the remaining
    /// parts go to attrs.
    /// </summary>
    private static void drk([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // 1358 and 1359 match 1340, except that the node is not wrapped in an expression.
        case 1358:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
        case 1359:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
        // Five symbols: relname at 4, a separator at 3, a token at 2, a second separator at 1 and
        // a token list at 0. Example: parts a and b with the list [c, d] give relname a and attrs
        // [b, c, d], and c's TokenBefore becomes the second separator. The list must be non-empty
        // and start with a TSourceToken, or setting TokenBefore throws.
        case 1360:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          (a.yyv[a.yysp - 0 - 1].yyTLz_list[0] as TSourceToken).TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = Self.yaccnconc(Self.yaccmakeList1(a.yyv[a.yysp - 2 - 1].yyTSourceToken, true), (List<TLz_Node>)a.yyv[a.yysp - 0 - 1].yyTLz_list);
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
      }
    }
    
    private static void drl([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // Exactly two trailing parts: relname at 4, separators at 3 and 1, tokens at 2 and 0. For
        // parts s, t, c this gives relname s and attrs [t, c], and c's TokenBefore is the second
        // separator.
        case 1361:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          // Ties the last part to the separator that precedes it before that part is appended to
          // attrs.
          a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = Self.yacclappend(Self.yaccmakeList1(a.yyv[a.yysp - 2 - 1].yyTSourceToken, true), a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
        // Same action as 1360.
        case 1362:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          (a.yyv[a.yysp - 0 - 1].yyTLz_list[0] as TSourceToken).TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = Self.yaccnconc(Self.yaccmakeList1(a.yyv[a.yysp - 2 - 1].yyTSourceToken, true), (List<TLz_Node>)a.yyv[a.yysp - 0 - 1].yyTLz_list);
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
        // Six symbols: relname at 5, _stDot1 at 4, _stRelName2 at 3, two adjacent separator tokens
        // at 2 and 1 stored as _stDot2 and _stDot3, and the attrs list at 0. AttrFormType is set
        // to 8. paramNo, _tokensep and indirection are not assigned here, so they keep whatever
        // values the new node starts with.
        case 1363:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).AttrFormType = 8;
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stDot1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stRelName2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stDot2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stDot3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
          break;
      }
    }
    
    /// <summary>
    /// Builds names that begin with a separator token, marked with AttrFormType 2 or 3.
    /// </summary>
    private static void drm([System.Runtime.InteropServices.In] TLzParserMssqlSql Self, [System.Runtime.InteropServices.In] ref du a, int yyruleno) {
      switch (yyruleno) {
        // Two symbols: the leading separator at 1 is stored both as _stDot1 and as _tokensep, and
        // the token at 0 becomes relname with no attrs.
        case 1364:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).AttrFormType = 2;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stDot1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = (List<TLz_Node>)null;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
        // Differs from 1364 only in leaving _tokensep null while still recording the separator in
        // _stDot1.
        case 1365:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).AttrFormType = 2;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stDot1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = (List<TLz_Node>)null;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = (TSourceToken)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
        // Four symbols: a separator at 3, relname at 2, a second separator at 1 and the attrs list
        // at 0, with AttrFormType set to 3 and _tokensep left null.
        case 1366:
          a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((TLz_Attr)a.yyval.yyTLz_Node).AttrFormType = 3;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stDot1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node)._stDot2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          ((TLz_Attr)a.yyval.yyTLz_Node).attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
          ((TLz_Attr)a.yyval.yyTLz_Node).paramNo = (object)null;
          ((TLz_Attr)a.yyval.yyTLz_Node)._tokensep = (TSourceToken)null;
          ((TLz_Attr)a.yyval.yyTLz_Node).indirection = (List<TLz_Node>)null;
          break;
      }
    }
  }
}
