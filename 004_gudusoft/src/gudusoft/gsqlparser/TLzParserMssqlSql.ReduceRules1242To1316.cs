/*
 * Builds expression tree nodes for one band of grammar rule reductions, covering operators,
 * LIKE/ESCAPE, IS NULL, BETWEEN, IN, quantified comparisons, unary prefixes, column references,
 * constants, function calls, subqueries and EXISTS. Each method takes the parser instance and the
 * parse state `a`, switches on the rule number, reads the right-hand-side symbols from the value
 * stack `a.yyv` and writes the new node into `a.yyval.yyTLz_Node`. A symbol is read as
 * `a.yyv[a.yysp-(k+1)]`, where k counts from the rightmost symbol of the rule, so k=0 is the last
 * symbol. Most cases call `yaccmakeA_Expr` with an op type, an operator token, a left operand and
 * a right operand. Some cases also use the parser's scratch fields `tmpnode`, `temp_node` and
 * `temp_list`, and those fields are overwritten on every use.
 */
namespace gudusoft.gsqlparser
{
using gudusoft.gsqlparser.Log;
using TokenSet = gudusoft.gsqlparser.gsqlparser._gsqlparser.TokenSet;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;
using Borland.Delphi.System.Windows;
using Borland.Delphi.System.RTL;
using Borland.Delphi.Data;
using Borland.Delphi.Windows;
using System.Runtime.InteropServices;

	internal partial class TLzParserMssqlSql : TLzCustomParser
		{
       /// <summary>
       /// Handles rules 1242–1247, which are binary arithmetic, bitwise and comparison forms. For a
       /// three-symbol rule, k=2 is the left operand, k=1 is the operator token and k=0 is the
       /// right operand. A rule number outside this method's cases leaves `a.yyval` unchanged.
       /// </summary>
       static void dqo([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1242:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1243:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1244:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_BitWise, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1245:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_BitWise, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1246:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_BitWise, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1247:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1248–1253: more comparisons, one generic `Expr_OP`, and the left and right
       /// outer-join operator forms, all with the same left-op-right stack layout.
       /// </summary>
       static void dqp([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1248:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1249:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1250:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1251:
 // Tagged `Expr_OP` rather than `Expr_Comparison`, so consumers that switch on the op type will
 // not treat this operator as a comparison.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1252:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Leftjoin, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1253:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Rightjoin, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1254–1259: prefix and postfix operators, AND, OR, NOT and plain LIKE.
       /// </summary>
       static void dqq([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1254:
 // Prefix form: the operator token at k=1 applies to the operand at k=0, and the left operand is
 // null.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(1+1)].yyTSourceToken, null, (a.yyv[a.yysp-(0+1)].yyTLz_Node));
											break;
               case 1255:			/* expr_core : expr '\n' */
 // Postfix form, mirrored from rule 1254: the operator token is the last symbol (k=0), the operand
 // sits at k=1 and the right operand is null.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(0+1)].yyTSourceToken, (a.yyv[a.yysp-(1+1)].yyTLz_Node), null);
											break;
               case 1256:			/* expr_core : expr and expr */
       a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1257:			/* expr_core : expr or expr */
       a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1258:			/* expr_core : not expr */
       // NOT is unary, so the left slot is null and the negated expression goes on the right.
       a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, a.yyv[a.yysp-(1+1)].yyTSourceToken, null, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1259:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1260–1264: LIKE with ESCAPE, NOT LIKE with and without ESCAPE, IS NULL and
       /// IS NOT NULL.
       /// </summary>
       static void dqr([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1260:
 // Five-symbol form `expr like pattern escape char`. The ESCAPE part becomes a nested
 // `Expr_Escape` node whose left is the pattern (k=2) and whose right is the escape expression
 // (k=0). That nested node is the right operand of the LIKE node, whose left is k=4 and whose
 // operator token is LIKE at k=3.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Like, a.yyv[a.yysp-(3+1)].yyTSourceToken, a.yyv[a.yysp-(4+1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) ) );
											break;
               case 1261:			/* expr_core : expr not like expr */
       // The operator token passed here is NOT (k=2), not LIKE (k=1); the LIKE token survives only
       // through `RawTokens` on the next line.
       a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp-(2+1)].yyTSourceToken, a.yyv[a.yysp-(3+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
// Both keyword tokens are appended left to right (NOT, then LIKE), so the node keeps both words of
// the two-word operator.
a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
											break;
               case 1262:
 // Six symbols: the left operand is at k=5, NOT at k=4, LIKE at k=3, and the ESCAPE subtree is
 // built exactly as in rule 1260 from k=2..0.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp-(4+1)].yyTSourceToken, a.yyv[a.yysp-(5+1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) ) );
											// Records NOT then LIKE, the same as rule 1261,
											// shifted up by one slot because of the extra ESCAPE
											// symbols.
											a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(4+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(3+1)].yyTSourceToken);
											break;
               case 1263:
 // No operator token is passed (null), and the node has only a left operand. The IS and NULL
 // tokens (k=1, k=0) are kept in `RawTokens` instead.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, null, a.yyv[a.yysp-(2+1)].yyTLz_Node, null);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
											break;
               case 1264:
 // Four symbols, `expr IS NOT NULL`: the operand is at k=3, and the three keyword tokens are
 // appended in source order.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, null, a.yyv[a.yysp-(3+1)].yyTLz_Node, null);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
											break;
            }
       }
       /// <summary>
       /// Handles rules 1265–1269: BETWEEN, NOT BETWEEN, IN, NOT IN and a comparison against a
       /// quantified subquery.
       /// </summary>
       static void dqs([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1265:
 // `expr BETWEEN low AND high` becomes a two-level tree. The outer `Expr_Between` node holds the
 // tested expression (k=4) and the BETWEEN token (k=3). Its right side is an `Expr_BetweenTo` node
 // holding the AND token (k=1), the low bound (k=2) and the high bound (k=0).
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Between, a.yyv[a.yysp-(3+1)].yyTSourceToken, a.yyv[a.yysp-(4+1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) ) );
											break;
               case 1266:
 // Same shape as rule 1265 with an extra NOT: the tested expression moves to k=5, the NOT token
 // (k=4) becomes the operator token, and BETWEEN is at k=3.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotBetween, a.yyv[a.yysp-(4+1)].yyTSourceToken, a.yyv[a.yysp-(5+1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_BetweenTo, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) ) );
		 // Keeps NOT and BETWEEN in order, since the operator token alone holds only NOT.
		 a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(4+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(3+1)].yyTSourceToken);
											break;
               case 1267:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1268:
 // NOT IN: the operand is at k=3, the NOT token (k=2) is passed as the operator, and both NOT and
 // IN are recorded in `RawTokens`.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp-(2+1)].yyTSourceToken, a.yyv[a.yysp-(3+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
		 a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
											break;
               case 1269:
 // Quantified comparison against a subquery. The comparison operator is at k=2, and the subquery
 // (k=0) is wrapped in `Expr_subquery`. The quantifier at k=1 is a dummy node: its `int1` is
 // narrowed to a byte and cast to the group-compare enum, and its `token1` becomes `sub_type`. The
 // `as` casts assume `yaccmakeA_Expr` returned a `TLzCustomExpression`.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(2+1)].yyTSourceToken, a.yyv[a.yysp-(3+1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, (a.yyv[a.yysp-(0+1)].yyTLz_Node), null));
									(a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)(a.yyv[a.yysp-(1+1)].yyTLz_DummyNode.int1));
									(a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp-(1+1)].yyTLz_DummyNode.token1;
											break;
            }
       }
       /// <summary>
       /// Handles rules 1270–1273. The parameters are in the order (`a`, `Self`, rule number),
       /// unlike the other methods here, so a call site must pass them in that order.
       /// </summary>
       static void dqt([In] ref du a,[In] TLzParserMssqlSql Self, int yyruleno)
        {
           switch (yyruleno) {
               case 1270:			/* expr_core : expr basic_op any '(' expr_list ')' */
 // Six symbols: the left expression is at k=5, the comparison operator at k=4, the quantifier
 // dummy node at k=3, '(' at k=2, the list at k=1 and ')' at k=0. The list is read through the
 // `yyTLz_list` field and wrapped in a parenthesis node that records both bracket tokens. That
 // node is built in the shared `tmpnode` field before the outer node uses it.
 Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, (a.yyv[a.yysp-(1+1)].yyTLz_list), null);
									(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-(2+1)].yyTSourceToken;
									(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-(0+1)].yyTSourceToken;
									 // The comparison takes the parenthesised list as its right
									 // operand. The quantifier is then copied from the dummy node
									 // the same way as in rule 1269.
									 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(4+1)].yyTSourceToken, a.yyv[a.yysp-(5+1)].yyTLz_Node, Self.tmpnode);
									(a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)(a.yyv[a.yysp-(3+1)].yyTLz_DummyNode.int1));
									(a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp-(3+1)].yyTLz_DummyNode.token1;
											break;
               case 1271:
 // Same as rule 1270, except the value inside the parentheses is read through `yyTLz_Node` rather
 // than `yyTLz_list`.
 Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, (a.yyv[a.yysp-(1+1)].yyTLz_Node), null);
									(Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp-(2+1)].yyTSourceToken;
									(Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp-(0+1)].yyTSourceToken;
									 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(4+1)].yyTSourceToken, a.yyv[a.yysp-(5+1)].yyTLz_Node, Self.tmpnode);
									(a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)(a.yyv[a.yysp-(3+1)].yyTLz_DummyNode.int1));
									(a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp-(3+1)].yyTLz_DummyNode.token1;
											break;
               case 1272:			/* expr_core : expr_const */
 // Passes the constant's node through unchanged. Rule 1309 instead wraps the same kind of node in
 // `Expr_Const`.
 a.yyval.yyTLz_Node = a.yyv[a.yysp-(0+1)].yyTLz_Node;
											break;
               case 1273:
  // Only the token at k=4 is kept, and every other symbol of the rule is dropped. The resulting
  // node carries neither a left nor a right operand.
  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp-(4+1)].yyTSourceToken, null, null);
											break;
            }
       }
       /// <summary>
       /// Handles rules 1274–1278: more forms kept only as `Expr_NotSupported`, plus concatenation
       /// of a keyword with a string constant.
       /// </summary>
       static void dqu([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1274:
  // Like rule 1273, but the kept token is at k=5.
  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp-(5+1)].yyTSourceToken, null, null);
											break;
               case 1275:
  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp-(5+1)].yyTSourceToken, null, null);
											break;
               case 1276:			/* expr_core : qualified_name_list '\n' '(' '+' ')' basic_op expr */
  // Seven symbols, so k=6 is the leftmost symbol. Its `yyTSourceToken` field is the only thing
  // kept.
  a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotSupported, a.yyv[a.yysp-(6+1)].yyTSourceToken, null, null);
											break;
               case 1277:			/* expr_core : keyword '+' SQSCONST */
 // The SQSCONST token (k=0) has no node of its own yet, so a string constant node is built in
 // `temp_node`. The token becomes both its value token and its raw token.
 Self.temp_node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance,true);
											(Self.temp_node as TLz_Const).valtype = TNodeTag.T_String;((Self.temp_node as TLz_Const).valtoken = a.yyv[a.yysp-(0+1)].yyTSourceToken);(Self.temp_node as TLz_Const).RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
									// The left operand is the keyword's node (k=2), the operator
									// is '+' (k=1), and the right operand is the constant just
									// built.
									a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(1+1)].yyTSourceToken,  a.yyv[a.yysp-(2+1)].yyTLz_Node, Self.temp_node);
											break;
               case 1278:			/* expr_core : expr '+' keyword */
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1285–1287: pass-through of `expr_core2`, a binary form with a type name on
       /// the right, and unary '~'.
       /// </summary>
       static void dqv([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1285:			/* expr_core : expr_core2 */
// Copies the whole stack entry rather than only `yyTLz_Node`, so whatever token, list or
// dummy-node fields the symbol carried are also in `a.yyval`.
a.yyval = a.yyv[a.yysp-(0+1)];
                                                        break;
               case 1286:
                     // The right-hand symbol (k=0) is read as a type name, not an expression, and
                     // wrapped in an `Expr_Typename` node. The resulting node becomes the right
                     // operand of an `Expr_Other` node whose operator token is at k=1.
                     a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Typename,null, a.yyv[a.yysp-(0+1)].yyTLz_TypeName, null ));
											break;
               case 1287:			/* expr_bitwise : '~' expr_core */
       // Unary prefix: the operator token is at k=1, the left operand is null and the operand is
       // on the right, matching rules 1288 and 1289.
       a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp-(1+1)].yyTSourceToken,null, a.yyv[a.yysp-(0+1)].yyTLz_Node );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1288–1293: unary '@' and '-', and the multiplicative and additive
       /// arithmetic operators.
       /// </summary>
       static void dqw([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1288:			/* expr_bitwise : '@' expr_core */
     a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp-(1+1)].yyTSourceToken, null, a.yyv[a.yysp-(0+1)].yyTLz_Node );
											break;
               case 1289:			/* expr_bitwise : '-' expr_core */
       a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp-(1+1)].yyTSourceToken,null, a.yyv[a.yysp-(0+1)].yyTLz_Node );
											break;
               case 1290:			/* expr_arith : expr_bitwise '*' expr_bitwise */
          // All four arithmetic operators share one op type. The actual operator is known only
          // from its token, at k=1.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1291:			/* expr_arith : expr_bitwise '/' expr_bitwise */
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1292:			/* expr_arith : expr_bitwise '%' expr_bitwise */
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1293:			/* expr_arith : expr_bitwise '+' expr_bitwise */
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1294–1299: subtraction, bitwise '|', '&amp;' and '^', and comparisons.
       /// </summary>
       static void dqx([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1294:			/* expr_arith : expr_arith '-' expr_bitwise */
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1295:			/* expr_bitwise : expr_bitwise '|' expr_arith */
 // The bitwise operators, like the arithmetic ones, differ only by their operator token under one
 // shared `Expr_BitWise` tag.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_BitWise, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1296:			/* expr_bitwise : expr_bitwise '&' expr_arith */
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_BitWise, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1297:			/* expr_bitwise : expr_bitwise '^' expr_arith */
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_BitWise, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1298:			/* expr_comparison : expr_bitwise '>' expr_bitwise */
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1299:
    a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1300–1305: comparisons, '=', the outer-join operators and a leading basic
       /// operator.
       /// </summary>
       static void dqy([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1300:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1301:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1302:			/* expr_comparison : expr_comparison '=' expr_bitwise */
 // '=' is tagged `Expr_OP`, not `Expr_Comparison`, unlike the '>' form in rule 1298.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1303:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Leftjoin, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1304:
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Rightjoin, a.yyv[a.yysp-(1+1)].yyTSourceToken, a.yyv[a.yysp-(2+1)].yyTLz_Node, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
               case 1305:			/* expr_eq : basic_op expr_comparison */
 // Prefix form: the operator token comes first (k=1), and the left operand is null.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(1+1)].yyTSourceToken, null, (a.yyv[a.yysp-(0+1)].yyTLz_Node) );
											break;
            }
       }
       /// <summary>
       /// Handles rules 1306–1310: a trailing basic operator and the simple operands (names,
       /// `name.*`, constants, function expressions).
       /// </summary>
       static void dqz([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1306:			/* expr_eq : expr_eq basic_op */
 // Postfix form, mirrored from rule 1305: the operator token is the last symbol, and the right
 // operand is null.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp-(0+1)].yyTSourceToken, (a.yyv[a.yysp-(1+1)].yyTLz_Node), null);
											break;
               case 1307:			/* expr_simple : qualified_name */
a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr,null, a.yyv[a.yysp-(0+1)].yyTLz_Node, null);
                                                        break;
               case 1308:			/* expr_simple : qualified_name_list '.' '*' */
  // For `name.*`, the '*' token (k=0) is wrapped into a new list, which becomes the attribute
  // list. The name token (k=2) becomes `relname`, and the '.' token (k=1) is kept as the
  // separator.
  Self.temp_list = Self.yaccmakeList1((a.yyv[a.yysp-(0+1)].yyTSourceToken),true);
	Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance,true);
	(Self.temp_node as TLz_Attr).relname = a.yyv[a.yysp-(2+1)].yyTSourceToken;(Self.temp_node as TLz_Attr).paramNo = null;(Self.temp_node as TLz_Attr).attrs = Self.temp_list;(Self.temp_node as TLz_Attr).indirection = null;
	(Self.temp_node as TLz_Attr)._tokensep = a.yyv[a.yysp-(1+1)].yyTSourceToken;
										 // The hand-built attribute node is wrapped in
										 // `Expr_Attr`, the same wrapper rule 1307 uses for a
										 // plain qualified name.
										 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Attr,null, Self.temp_node, null);
											break;
               case 1309:			/* expr_simple : expr_const */
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const,null, a.yyv[a.yysp-(0+1)].yyTLz_Node, null);
											break;
               case 1310:			/* expr_simple : func_expr */
 // Wraps the node in `Expr_FuncCall`, whereas rule 1313 passes a `function_call` node through
 // without a wrapper.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall,null, a.yyv[a.yysp-(0+1)].yyTLz_Node, null);
											break;
            }
       }
       /// <summary>
       /// Handles rules 1311–1316: parenthesised lists, cursor references, function calls,
       /// subqueries, EXISTS and a bracketed literal form.
       /// </summary>
       static void dra([In] TLzParserMssqlSql Self,[In] ref du a, int yyruleno)
        {
           switch (yyruleno) {
               case 1311:			/* expr_simple : '(' expr_list ')' */
// The list inside the parentheses (k=1) is read through `yyTLz_Node`, and both bracket tokens are
// stored on the node.
a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null, a.yyv[a.yysp-(1+1)].yyTLz_Node, null);(a.yyval.yyTLz_Node as TLzCustomExpression)._stLparen = a.yyv[a.yysp-(2+1)].yyTSourceToken;(a.yyval.yyTLz_Node as TLzCustomExpression)._stRparen = a.yyv[a.yysp-(0+1)].yyTSourceToken;
                                                        break;
               case 1312:			/* expr_simple : cursor_ref qualified_name */
 // The cursor token (k=1) serves as the operator token and is also appended to `RawTokens`. The
 // name (k=0) goes in the right slot.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Cursor,a.yyv[a.yysp-(1+1)].yyTSourceToken, null, a.yyv[a.yysp-(0+1)].yyTLz_Node);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
											break;
               case 1313:			/* expr_simple : function_call */
a.yyval.yyTLz_Node = a.yyv[a.yysp-(0+1)].yyTLz_Node;
                                                        break;
               case 1314:
// Wraps the last symbol in `Expr_subquery` with no operator token.
a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp-(0+1)].yyTLz_Node, null);
                                                        break;
               case 1315:
// The EXISTS token (k=1) is both the operator token and a raw token, and the subquery node (k=0)
// is the right operand.
a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Exists, a.yyv[a.yysp-(1+1)].yyTSourceToken, null, a.yyv[a.yysp-(0+1)].yyTLz_Node);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);
                                                        break;
               case 1316:			/* expr_simple : '\n' ident '\n' '(' integer ')' '\n' */
 // The node has no operator and no operands. Of the seven symbols, only the four rightmost tokens
 // (k=3 down to 0) are appended to `RawTokens`, in source order, and the three leftmost symbols
 // are not recorded.
 a.yyval.yyTLz_Node = Self.yaccmakeA_Expr( TLzOpType.Expr_Mssql_timestamp_literal, null, null,null);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(3+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(2+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(1+1)].yyTSourceToken);a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-(0+1)].yyTSourceToken);
											break;
            }
       }
  }
}
