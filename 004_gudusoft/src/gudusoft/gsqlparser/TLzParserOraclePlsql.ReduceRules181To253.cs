/*
 * Reduce actions for rules 181 to 253 of the TLzParserOraclePlsql grammar: each one builds the
 * semantic value of a rule's left-hand side from values already on the parser's value stack. Every
 * DoNNN method takes the parser, the shared stack record a and a rule number, switches on that
 * number, and writes its result into a.yyval. A number outside a method's cases leaves a
 * untouched. Symbols are read as a.yyv[a.yysp - (k + 1)], where k counts back from the rule's
 * rightmost symbol (k = 0), so offsets list the right-hand side in reverse. The rules build
 * operator expressions, array access, parenthesized forms, subqueries, CASE expressions with their
 * WHEN and default parts, separator-delimited lists, and dotted names held in TLz_Attr nodes.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using Borland.Delphi.System;

    internal partial class TLzParserOraclePlsql : TLzCustomParser
    {
        #region Yacc: Actions
        /// <summary>
        /// Handles rules 181 to 186: two prefix unary forms, two postfix arithmetic forms,
        /// concatenation and one binary arithmetic form.
        /// </summary>
        static private void Do181([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 181:
                    // Prefix form: the operator token is at k = 1 and the operand at k = 0, and
                    // the left operand slot is null. With yysp = 10 the operator is yyv[8] and the
                    // operand yyv[9].
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 182:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 183:
                    // Postfix form: the operand comes first (k = 1) and the operator token last (k
                    // = 0), so the right operand slot is null instead of the left.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (0 + 1)].yyTSourceToken, a.yyv[a.yysp - (1 + 1)].yyTLz_node, null));
                    break;
                case 184:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (0 + 1)].yyTSourceToken, a.yyv[a.yysp - (1 + 1)].yyTLz_node, null));
                    break;
                case 185:
                    // Three-symbol binary rule: left operand at k = 2, operator at k = 1, right
                    // operand at k = 0. With yysp = 10 these are yyv[7], yyv[8] and yyv[9];
                    // swapping offsets would put the operands in the wrong slots.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_ConcatenationOP, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 186:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
            }
        }

        /// <summary>
        /// Rules 187 to 191 build binary arithmetic nodes with the same layout as rule 186, and
        /// rule 192 uses that layout tagged as a comparison. Which operator was used is known only
        /// from the stored token.
        /// </summary>
        static private void Do187([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 187:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 188:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 189:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 190:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 191:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 192:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
            }
        }

        /// <summary>
        /// Rules 193 to 195 are binary comparisons; rules 196 to 198 use Expr_OP in binary, prefix
        /// and postfix layouts.
        /// </summary>
        static private void Do193([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 193:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 194:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 195:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 196:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 197:
                    // Prefix Expr_OP: left slot null, operator token at k = 1, operand at k = 0.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 198:
                    // Postfix Expr_OP: operand at k = 1, operator at k = 0, right slot null.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - (0 + 1)].yyTSourceToken, a.yyv[a.yysp - (1 + 1)].yyTLz_node, null));
                    break;
            }
        }

        /// <summary>
        /// Rules 199 to 202 build primary expressions: an attribute reference, a column identifier,
        /// a constant, and a two-axis array access.
        /// </summary>
        static private void Do199([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 199:
                    // The operand is read from the yyTLz_Attr field of the stack entry, not
                    // yyTLz_node, and no operator token is stored.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Attr, null, a.yyv[a.yysp - (0 + 1)].yyTLz_Attr, null));
                    break;
                case 200:
                    // The single token becomes an attribute expression through
                    // yaccmakeAttrExprFromColId instead of being wrapped by yaccmakeA_Expr.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeAttrExprFromColId(a.yyv[a.yysp - (0 + 1)].yyTSourceToken));
                    break;
                case 201:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node, null));
                    break;
                case 202:
                    // Seven-symbol rule name ( list ) ( expr ): array name at k = 6, first
                    // parentheses at k = 5 and k = 3 around the list at k = 4, second parentheses
                    // at k = 2 and k = 0 around the expression at k = 1. tmpnode, tmpnode2 and
                    // tmpnode3 are scratch fields on the parser instance, and this rule overwrites
                    // all three.
                    Self.tmpnode3 = (TLz_Node)(Self.yaccmakenode(TLzArrayAccess.arp.iso, true));
                    ((TLzArrayAccess)Self.tmpnode3).array_name = (TLz_Attr)a.yyv[a.yysp - (6 + 1)].yyTLz_Attr;
                    // Only element 0 of the list at k = 4 becomes the first axis; any further
                    // elements are not placed on the node.
                    Self.tmpnode = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, ((TList)a.yyv[a.yysp - (4 + 1)].yyTLz_list)[0] as TLz_Node, null));
                    ((TLzCustomExpression)Self.tmpnode)._stLparen = a.yyv[a.yysp - (5 + 1)].yyTSourceToken;
                    ((TLzCustomExpression)Self.tmpnode)._stRparen = a.yyv[a.yysp - (3 + 1)].yyTSourceToken;
                    ((TLzArrayAccess)Self.tmpnode3).axis1 = ((TLzCustomExpression)Self.tmpnode);
                    // The second axis wraps the single expression at k = 1 in its own parenthesis
                    // expression, using the tokens at k = 2 and k = 0.
                    Self.tmpnode2 = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - (1 + 1)].yyTLz_node, null));
                    ((TLzCustomExpression)Self.tmpnode2)._stLparen = a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLzCustomExpression)Self.tmpnode2)._stRparen = a.yyv[a.yysp - (0 + 1)].yyTSourceToken;
                    ((TLzArrayAccess)Self.tmpnode3).axis2 = ((TLzCustomExpression)Self.tmpnode2);
                    // The array-access node becomes the left operand of an Expr_ArrayAccess
                    // expression, which is the rule's result; tmpnode3 still refers to it
                    // afterwards.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_ArrayAccess, null, Self.tmpnode3, null));
                    break;
            }
        }

        /// <summary>
        /// Unlike the other DoNNN methods, the stack record comes first and Self second, so callers
        /// must pass arguments in this order. Handles rules 203 to 205.
        /// </summary>
        static private void Do203([In] ref el a, [In] TLzParserOraclePlsql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                case 203:
                    // Nine-symbol variant of rule 202 with a trailing dot and attribute. Every
                    // offset from rule 202 moves up by two, and the token at k = 1 and the
                    // attribute at k = 0 are stored as _stDot and attr_name.
                    Self.tmpnode3 = (TLz_Node)(Self.yaccmakenode(TLzArrayAccess.arp.iso, true));
                    ((TLzArrayAccess)Self.tmpnode3).array_name = (TLz_Attr)a.yyv[a.yysp - (8 + 1)].yyTLz_Attr;
                    Self.tmpnode = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, ((TList)a.yyv[a.yysp - (6 + 1)].yyTLz_list)[0] as TLz_Node, null));
                    ((TLzCustomExpression)Self.tmpnode)._stLparen = a.yyv[a.yysp - (7 + 1)].yyTSourceToken;
                    ((TLzCustomExpression)Self.tmpnode)._stRparen = a.yyv[a.yysp - (5 + 1)].yyTSourceToken;
                    ((TLzArrayAccess)Self.tmpnode3).axis1 = ((TLzCustomExpression)Self.tmpnode);
                    Self.tmpnode2 = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - (3 + 1)].yyTLz_node, null));
                    ((TLzCustomExpression)Self.tmpnode2)._stLparen = a.yyv[a.yysp - (4 + 1)].yyTSourceToken;
                    ((TLzCustomExpression)Self.tmpnode2)._stRparen = a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLzArrayAccess)Self.tmpnode3).axis2 = ((TLzCustomExpression)Self.tmpnode2);
                    ((TLzArrayAccess)Self.tmpnode3)._stDot = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLzArrayAccess)Self.tmpnode3).attr_name = (TLz_Attr)a.yyv[a.yysp - (0 + 1)].yyTLz_Attr;
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_ArrayAccess, null, Self.tmpnode3, null));
                    break;
                case 204:
                    // Copy rule: the last symbol's whole stack entry becomes the result, so
                    // whichever typed field it carries is passed on.
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 205:
                    // The function-call node at k = 0 is wrapped as an Expr_FuncCall expression
                    // with no operator token.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node, null));
                    break;
            }
        }

        /// <summary>
        /// Rules 206 to 211: a pass-through, a parenthesized expression, Expr_Cursor and
        /// Expr_Exists prefix forms, a node pass-through and a subquery.
        /// </summary>
        static private void Do206([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 206:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 207:
                    // ( expr ): the expression at k = 1 is wrapped first, and only then are the
                    // parenthesis tokens at k = 2 and k = 0 set on the new node.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - (1 + 1)].yyTLz_node, null));
                    ((TLzCustomExpression)a.yyval.yyTLz_node)._stLparen = a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLzCustomExpression)a.yyval.yyTLz_node)._stRparen = a.yyv[a.yysp - (0 + 1)].yyTSourceToken;
                    break;
                case 208:
                    // The keyword token at k = 1 is stored as the operator and the operand at k =
                    // 0 goes in the right slot, the same layout as the unary rules.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Cursor, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 209:
                    // Unlike rule 206, this copies only the node field and leaves the other fields
                    // of yyval as they were.
                    a.yyval.yyTLz_node = (TLz_Node)(a.yyv[a.yysp - (0 + 1)].yyTLz_node);
                    break;
                case 210:
                    // A subquery node is wrapped as the left operand with no operator token.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node, null));
                    break;
                case 211:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Exists, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
            }
        }

        /// <summary>
        /// Rules 212 and 213 build node lists; 214 builds an Expr_Other expression; 215 yields
        /// null; 216 to 218 pass the last symbol through.
        /// </summary>
        static private void Do212([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 212:
                    // First element of a list: a new list holding the single node at k = 0.
                    a.yyval.yyTLz_list = (TList)(Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTLz_node, true));
                    break;
                case 213:
                    // The separator token at k = 1 is attached to the new element as its
                    // TokenBefore, and the element is then appended to the list at k = 2.
                    a.yyv[a.yysp - (0 + 1)].yyTLz_node.TokenBefore = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    a.yyval.yyTLz_list = (TList)(Self.yacclappend(a.yyv[a.yysp - (2 + 1)].yyTLz_list, a.yyv[a.yysp - (0 + 1)].yyTLz_node, true));
                    break;
                case 214:
                    // The identifier token at k = 2 is first made into an expression tagged
                    // T_Ident, then joined with the node at k = 0 by the operator token at k = 1.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, Self.yaccmakeExprFromConst(a.yyv[a.yysp - (2 + 1)].yyTSourceToken, TNodeTag.T_Ident), a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 215:
                    // Yields a null node, so code reading this result must accept null.
                    a.yyval.yyTLz_node = (TLz_Node)(null);
                    break;
                case 216:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 217:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 218:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
            }
        }

        /// <summary>
        /// Rules 219 to 224 and 226 pass the last symbol through; 225 is a binary Expr_Other
        /// expression; 227 starts a list of tokens.
        /// </summary>
        static private void Do219([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 219:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 220:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 221:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 222:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 223:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 224:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 225:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - (1 + 1)].yyTSourceToken, a.yyv[a.yysp - (2 + 1)].yyTLz_node, a.yyv[a.yysp - (0 + 1)].yyTLz_node));
                    break;
                case 226:
                    a.yyval = a.yyv[a.yysp - (0 + 1)];
                    break;
                case 227:
                    // Unlike rule 212, the list holds a source token rather than a node.
                    a.yyval.yyTLz_list = (TList)(Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTSourceToken, true));
                    break;
            }
        }

        /// <summary>
        /// Rules 228 to 233: token and node lists, a subquery, a parenthesized list, and the CASE
        /// expression.
        /// </summary>
        static private void Do228([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 228:
                    // Token-list counterpart of rule 213: the separator at k = 1 becomes
                    // TokenBefore of the token at k = 0 before that token is appended to the list
                    // at k = 2.
                    a.yyv[a.yysp - (0 + 1)].yyTSourceToken.TokenBefore = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    a.yyval.yyTLz_list = (TList)(Self.yacclappend(a.yyv[a.yysp - (2 + 1)].yyTLz_list, a.yyv[a.yysp - (0 + 1)].yyTSourceToken, true));
                    break;
                case 229:
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - (0 + 1)].yyTLz_node, null));
                    break;
                case 230:
                    // The wrapped operand is the whole list at k = 1, read from the yyTLz_list
                    // field, rather than a single node.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - (1 + 1)].yyTLz_list, null));
                    ((TLzCustomExpression)a.yyval.yyTLz_node)._stLparen = a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLzCustomExpression)a.yyval.yyTLz_node)._stRparen = a.yyv[a.yysp - (0 + 1)].yyTSourceToken;
                    break;
                case 231:
                    a.yyval.yyTLz_list = (TList)(Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTLz_node, true));
                    break;
                case 232:
                    // Node-list append with the separator at k = 1 recorded as TokenBefore of the
                    // node at k = 0, the same steps as rule 213.
                    a.yyv[a.yysp - (0 + 1)].yyTLz_node.TokenBefore = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    a.yyval.yyTLz_list = (TList)(Self.yacclappend(a.yyv[a.yysp - (2 + 1)].yyTLz_list, a.yyv[a.yysp - (0 + 1)].yyTLz_node, true));
                    break;
                case 233:
                    // Five-symbol rule: opening token at k = 4, case argument at k = 3,
                    // WHEN-clause list at k = 2, default part at k = 1 and closing token at k = 0.
                    // The default part is a TLz_DummyNode or null.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakenode(TLzPlsql_CaseExpr.CaseExprMetaClass.Instance, true));
                    ((TLzPlsql_CaseExpr)a.yyval.yyTLz_node)._case_arg = (TLz_Node)a.yyv[a.yysp - (3 + 1)].yyTLz_node;
                    ((TLzPlsql_CaseExpr)a.yyval.yyTLz_node)._when_clause_list = (TList)a.yyv[a.yysp - (2 + 1)].yyTLz_list;
                    ((TLzPlsql_CaseExpr)a.yyval.yyTLz_node)._case_defaultnode = (TLz_DummyNode)a.yyv[a.yysp - (1 + 1)].yyTLz_DummyNode;
                    // Dummy nodes from rule 238 carry int1 = 1 and a list, and those from rule 239
                    // carry int1 = 2 and a node. int1 decides which one is copied, and any value
                    // other than 1 is taken as the node form.
                    if ( a.yyv[a.yysp - (1 + 1)].yyTLz_DummyNode!=null )
                    {
                        if ( ((TLz_DummyNode)a.yyv[a.yysp - (1 + 1)].yyTLz_DummyNode).int1==1 )
                        {
                            ((TLzPlsql_CaseExpr)a.yyval.yyTLz_node)._case_default = (TList)((TLz_DummyNode)a.yyv[a.yysp - (1 + 1)].yyTLz_DummyNode).list1;
                        }
                        else
                        {
                            ((TLzPlsql_CaseExpr)a.yyval.yyTLz_node)._elseexpr = (TLz_Node)((TLz_DummyNode)a.yyv[a.yysp - (1 + 1)].yyTLz_DummyNode).node1;
                        }
                    }
                    else
                    {
                        ((TLzPlsql_CaseExpr)a.yyval.yyTLz_node)._case_default = null;
                        ((TLzPlsql_CaseExpr)a.yyval.yyTLz_node)._elseexpr = null;
                    }
                    // Only the opening and closing tokens are recorded in RawTokens; the other
                    // parts are reached through the fields set above.
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - (4 + 1)].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - (0 + 1)].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Rules 234 to 238: the list of WHEN clauses, the two WHEN-clause forms, and the list form
        /// of the default part.
        /// </summary>
        static private void Do234([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 234:
                    // Appends with no separator token, so no TokenBefore is set, unlike rules 213
                    // and 232.
                    a.yyval.yyTLz_list = (TList)(Self.yacclappend(a.yyv[a.yysp - (1 + 1)].yyTLz_list, a.yyv[a.yysp - (0 + 1)].yyTLz_node, true));
                    break;
                case 235:
                    a.yyval.yyTLz_list = (TList)(Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTLz_node, true));
                    break;
                case 236:
                    // WHEN token at k = 3, condition at k = 2, THEN token at k = 1, statement list
                    // at k = 0. Only _stmt_list is set here; rule 237 sets _thenexpr instead.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakenode(TLzPlsql_CaseExprWhenClause.CaseExprWhenClauseMetaClass.Instance, true));
                    ((TLzPlsql_CaseExprWhenClause)a.yyval.yyTLz_node)._expr = (TLz_Node)a.yyv[a.yysp - (2 + 1)].yyTLz_node;
                    ((TLzPlsql_CaseExprWhenClause)a.yyval.yyTLz_node)._stmt_list = (TList)a.yyv[a.yysp - (0 + 1)].yyTLz_list;
                    // The two keyword tokens go into RawTokens in source order, first k = 3 then k
                    // = 1.
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - (3 + 1)].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - (1 + 1)].yyTSourceToken);
                    break;
                case 237:
                    // Same layout as rule 236, but the last symbol is a single expression stored
                    // as _thenexpr.
                    a.yyval.yyTLz_node = (TLz_Node)(Self.yaccmakenode(TLzPlsql_CaseExprWhenClause.CaseExprWhenClauseMetaClass.Instance, true));
                    ((TLzPlsql_CaseExprWhenClause)a.yyval.yyTLz_node)._expr = (TLz_Node)a.yyv[a.yysp - (2 + 1)].yyTLz_node;
                    ((TLzPlsql_CaseExprWhenClause)a.yyval.yyTLz_node)._thenexpr = (TLz_Node)a.yyv[a.yysp - (0 + 1)].yyTLz_node;
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - (3 + 1)].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - (1 + 1)].yyTSourceToken);
                    break;
                case 238:
                    // Default part holding a list: int1 = 1 makes rule 233 copy list1 into
                    // _case_default, and the keyword token at k = 1 is kept in token1.
                    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
                    ((TLz_DummyNode)a.yyval.yyTLz_DummyNode).int1 = (int)1;
                    ((TLz_DummyNode)a.yyval.yyTLz_DummyNode).list1 = (TList)a.yyv[a.yysp - (0 + 1)].yyTLz_list;
                    ((TLz_DummyNode)a.yyval.yyTLz_DummyNode).token1 = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    break;
            }
        }

        /// <summary>
        /// Rules 239 to 243: the expression form of the default part, an empty default, an optional
        /// node, and a single-token TLz_Attr.
        /// </summary>
        static private void Do239([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 239:
                    // int1 = 2 makes rule 233 take node1 as _elseexpr.
                    a.yyval.yyTLz_DummyNode = ((TLz_DummyNode)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode);
                    ((TLz_DummyNode)a.yyval.yyTLz_DummyNode).int1 = (int)2;
                    ((TLz_DummyNode)a.yyval.yyTLz_DummyNode).node1 = (TLz_Node)a.yyv[a.yysp - (0 + 1)].yyTLz_node;
                    ((TLz_DummyNode)a.yyval.yyTLz_DummyNode).token1 = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    break;
                case 240:
                    // Empty default: rule 233 then sets both _case_default and _elseexpr to null.
                    a.yyval.yyTLz_DummyNode = (TLz_DummyNode)(null);
                    break;
                case 241:
                    // Rules 241 and 242 form an optional node: when present the node is passed on,
                    // and when absent the result is null.
                    a.yyval.yyTLz_node = (TLz_Node)(a.yyv[a.yysp - (0 + 1)].yyTLz_node);
                    break;
                case 242:
                    a.yyval.yyTLz_node = (TLz_Node)(null);
                    break;
                case 243:
                    // Name made of one token: relname is the token at k = 0, and paramNo, attrs
                    // and indirection are set to null.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (0 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    // This single-token form also records its token in RawTokens; rules 248 and
                    // 249 do not.
                    a.yyval.yyTLz_Attr.RawTokens.Add(a.yyv[a.yysp - (0 + 1)].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Rules 244 to 246 build qualified names: relname, a separator, then one or two trailing
        /// tokens in attrs.
        /// </summary>
        static private void Do244([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 244:
                    // relname at k = 2, separator at k = 1 kept in _tokensep, trailing token at k
                    // = 0 as a one-element attrs list. Rule 245 runs identical code.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTSourceToken, true);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
                case 245:
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTSourceToken, true);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
                case 246:
                    // Two-part suffix: relname at k = 4, first separator at k = 3, then tokens at
                    // k = 2 and k = 0 joined by a separator at k = 1. For name sep x sep y,
                    // relname is name and attrs becomes [x, y].
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (4 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = a.yyv[a.yysp - (3 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    // The inner separator is stored as TokenBefore of the last token, because
                    // _tokensep holds only the first separator.
                    a.yyv[a.yysp - (0 + 1)].yyTSourceToken.TokenBefore = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)Self.yacclappend(Self.yaccmakeList1(a.yyv[a.yysp - (2 + 1)].yyTSourceToken, true), a.yyv[a.yysp - (0 + 1)].yyTSourceToken, true);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
            }
        }

        /// <summary>
        /// Rules 247 to 250: adding _dblinkToken and _dblink to an existing name, two single-token
        /// names, and a two-token qualified name.
        /// </summary>
        static private void Do247([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 247:
                    // No new node is created: the TLz_Attr at k = 2 is changed in place and reused
                    // as the result, with the token at k = 1 in _dblinkToken and the attribute at
                    // k = 0 in _dblink.
                    a.yyval.yyTLz_Attr = (TLz_Attr)(a.yyv[a.yysp - (2 + 1)].yyTLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._dblinkToken = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._dblink = (TLz_Attr)a.yyv[a.yysp - (0 + 1)].yyTLz_Attr;
                    break;
                case 248:
                    // Same as rule 243 except that nothing is added to RawTokens.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (0 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
                case 249:
                    // Like rule 248, but it also sets _tokensep to null explicitly.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (0 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = (TSourceToken)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
                case 250:
                    // Same layout as rule 244: relname, separator and a one-element attrs list.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTSourceToken, true);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
            }
        }

        /// <summary>
        /// Rules 251 to 253 build qualified names; 252 and 253 take a whole token list as the tail.
        /// </summary>
        static private void Do251([In] TLzParserOraclePlsql Self, [In] ref el a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 251:
                    // Same layout as rule 244.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (2 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)Self.yaccmakeList1(a.yyv[a.yysp - (0 + 1)].yyTSourceToken, true);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
                case 252:
                    // relname at k = 4, separator at k = 3, first attribute token at k = 2, then a
                    // separator at k = 1 and a token list at k = 0. The separator becomes
                    // TokenBefore of the list's first element, and yaccnconc joins [token] with
                    // the list, so for token x and list [y, z] attrs becomes [x, y, z]. Element 0
                    // is read, so the list must not be empty.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (4 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = a.yyv[a.yysp - (3 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    (a.yyv[a.yysp - (0 + 1)].yyTLz_list[0] as TSourceToken).TokenBefore = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)Self.yaccnconc(Self.yaccmakeList1(a.yyv[a.yysp - (2 + 1)].yyTSourceToken, true), a.yyv[a.yysp - (0 + 1)].yyTLz_list);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
                case 253:
                    // Rule 253 runs the same code as rule 252.
                    a.yyval.yyTLz_Attr = ((TLz_Attr)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).relname = (TSourceToken)a.yyv[a.yysp - (4 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr)._tokensep = a.yyv[a.yysp - (3 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).paramNo = (TAttributes)null;
                    (a.yyv[a.yysp - (0 + 1)].yyTLz_list[0] as TSourceToken).TokenBefore = a.yyv[a.yysp - (1 + 1)].yyTSourceToken;
                    ((TLz_Attr)a.yyval.yyTLz_Attr).attrs = (TList)Self.yaccnconc(Self.yaccmakeList1(a.yyv[a.yysp - (2 + 1)].yyTSourceToken, true), a.yyv[a.yysp - (0 + 1)].yyTLz_list);
                    ((TLz_Attr)a.yyval.yyTLz_Attr).indirection = (TList)null;
                    break;
            }
        }
        #endregion
    }
}
