/*
 * Builds syntax-tree values for grammar rules 254 through 291 of the Oracle PL/SQL parser as each
 * rule is reduced. Each static method takes the parser instance, its value stack and a rule
 * number, and switches on the number. It reads the rule's right-hand-side values from yystack.yyv,
 * counting back from yystack.yysp, and stores the rule's result in yystack.yyval. Nodes are made
 * through the instance's yaccmakenode, yaccmakeA_Expr, yaccmakeList1, yacclappend and
 * yaccmakeAttrFromSourceToken helpers. Several rules share the instance scratch fields temp_node,
 * tmpnode, tmpnode2 and tmpnode3, so each value is overwritten by the next rule that uses it. The
 * rules build names with a _dblink part, separated name lists, calls and attribute access on
 * parenthesised expressions, and function calls with aggregate, EXTRACT and TRIM forms.
 */
namespace gudusoft.gsqlparser
{
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    using Gudusoft.GSqlParser.Compiler;

    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Delphi.SysUtils;
    using Borland.Delphi.Classes;
    using Borland.Delphi.Windows;
    using Borland.Vcl;

    internal partial class TLzParserOraclePlsql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 254 to 259; any other number matches no case and leaves yystack untouched.
        /// Across this file the value of the k-th symbol counted from the right end of a rule is
        /// read at yyv[yysp - k - 1], so offset 0 is the last symbol and larger offsets reach
        /// further left.
        /// </summary>
        static void ReduceRules254To259([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el yystack, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 254:
                // Rule 254 has three symbols. The name node at offset 2 becomes the result and is
                // changed in place, so the node already on the stack gains the _dblink fields and
                // no new node is made.
                yystack.yyval.yyTLz_Attr = yystack.yyv[yystack.yysp - 2 - 1].yyTLz_Attr;
                // The middle token at offset 1 is stored as _dblinkToken, and the attribute node
                // at offset 0 becomes _dblink.
                yystack.yyval.yyTLz_Attr._dblinkToken = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                yystack.yyval.yyTLz_Attr._dblink = yystack.yyv[yystack.yysp - 0 - 1].yyTLz_Attr;
                break;

            case 255:
                // Rule 255 matches 254 except that the right-hand part at offset 0 is a bare
                // token, so it must be wrapped in a new TLz_Attr before it can fill _dblink.
                yystack.yyval.yyTLz_Attr = yystack.yyv[yystack.yysp - 2 - 1].yyTLz_Attr;
                yystack.yyval.yyTLz_Attr._dblinkToken = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                // temp_node is a shared scratch field. Clearing paramNo, attrs, indirection and
                // _tokensep leaves relname as the only part set on the new node.
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                ((TLz_Attr)Self.temp_node).relname = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                ((TLz_Attr)Self.temp_node).paramNo = null;
                ((TLz_Attr)Self.temp_node).attrs = null;
                ((TLz_Attr)Self.temp_node).indirection = null;
                ((TLz_Attr)Self.temp_node)._tokensep = null;
                // The finished node is hung on _dblink. A later rule that touches temp_node, such
                // as 287 to 291, overwrites the field, so nothing should keep reading
                // Self.temp_node after this break.
                yystack.yyval.yyTLz_Attr._dblink = Self.temp_node as TLz_Attr;
                break;

            case 256:
                // Rules 256 to 259 pass the value through: the whole semantic record of the last
                // symbol becomes the result, whichever member of it is filled.
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;

            case 257:
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;

            case 258:
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;

            case 259:
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 260 to 265. The parameter order is Self first and then yystack, the same
        /// as for rules 254 to 259.
        /// </summary>
        static void ReduceRules260To265([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el yystack, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 260:
                // Rules 260 and 261 pass the last symbol's value through unchanged.
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;

            case 261:
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;

            case 262:
                // Rule 262 builds a qualified name from three symbols. The token at offset 2
                // becomes relname, the separator token at offset 1 is kept in _tokensep, and the
                // list at offset 0 becomes attrs. For example, the symbols A, sep, list(B, C) give
                // relname A, _tokensep sep and attrs list(B, C).
                yystack.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                yystack.yyval.yyTLz_Attr.relname = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                yystack.yyval.yyTLz_Attr.paramNo = null;
                yystack.yyval.yyTLz_Attr.attrs = yystack.yyv[yystack.yysp - 0-1].yyTLz_list;
                yystack.yyval.yyTLz_Attr.indirection = null;
                yystack.yyval.yyTLz_Attr._tokensep = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                break;

            case 263:
                // Rule 263 starts a one-token list, which rules 264 and 265 then extend. A run of
                // three tokens is therefore built left to right as one yaccmakeList1 call followed
                // by two yacclappend calls.
                yystack.yyval.yyTLz_list = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken, true);
                break;

            case 264:

                // The separator token at offset 1 becomes the TokenBefore of the token being
                // appended, so the separator stays linked to the element that follows it.
                yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken.TokenBefore = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                // The list at offset 2 comes from earlier reductions of this left-recursive rule,
                // and the value yacclappend returns becomes the result.
                yystack.yyval.yyTLz_list = Self.yacclappend(yystack.yyv[yystack.yysp - 2 - 1].yyTLz_list, yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken, true);
                break;

            case 265:

                // Rule 265 repeats rule 264's actions line for line.
                yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken.TokenBefore = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                yystack.yyval.yyTLz_list = Self.yacclappend(yystack.yyv[yystack.yysp - 2 - 1].yyTLz_list, yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken, true);
                break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 266 to 270, with Self first.
        /// </summary>
        static void ReduceRules266To270([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el yystack, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 266:
                // Rules 266 and 267 each start a one-token list, as rule 263 does.
                yystack.yyval.yyTLz_list = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken, true);
                break;

            case 267:
                yystack.yyval.yyTLz_list = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken, true);
                break;

            case 268:

                // Rule 268 is the node form of rule 264: the node at offset 0 gets the separator
                // at offset 1 as its TokenBefore and is appended to the list at offset 2.
                yystack.yyv[yystack.yysp - 0 - 1].yyTLz_node.TokenBefore = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                yystack.yyval.yyTLz_list = Self.yacclappend(yystack.yyv[yystack.yysp - 2 - 1].yyTLz_list, yystack.yyv[yystack.yysp - 0 - 1].yyTLz_node, true);
                break;

            case 269:
                // Rule 269 starts the node list that rule 268 extends.
                yystack.yyval.yyTLz_list = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 0 - 1].yyTLz_node, true);
                break;

            case 270:

                // Rule 270 reads seven symbols: open bracket (6), expression (5), close bracket
                // (4), a linking token (3), method name (2), and an empty bracket pair (1 and 0).
                // It builds an object-access node whose expr is the bracketed expression and whose
                // functionList holds a single call.
                Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
                // The inner expression is wrapped in an Expr_Parenthesis node that holds both
                // bracket tokens, so the brackets stay part of the tree.
                Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, yystack.yyv[yystack.yysp - 5 - 1].yyTLz_node, null);
                ((TLzCustomExpression)Self.tmpnode2)._stLparen = yystack.yyv[yystack.yysp - 6 - 1].yyTSourceToken;
                ((TLzCustomExpression)Self.tmpnode2)._stRparen = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLzObjectAccess)Self.tmpnode).expr = Self.tmpnode2 as TLzCustomExpression;

                // tmpnode3 is the call. Its name is made from the token at offset 2 and its own
                // brackets come from offsets 1 and 0, while args is left as yaccmakenode created
                // it.
                Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken) as TLz_Attr;
                ((TLz_FuncCall)Self.tmpnode3)._stLparen = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                ((TLz_FuncCall)Self.tmpnode3)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                // The linking token between the closing bracket and the method name is attached to
                // the call as its TokenBefore.
                Self.tmpnode3.TokenBefore = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;

                ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3);
                // yaccmakeA_Expr wraps the access node with op type Expr_ObjectAccess, and that
                // wrapper is the rule's value. tmpnode, tmpnode2 and tmpnode3 are free for reuse
                // after this.
                yystack.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, null, Self.tmpnode, null);

                break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 271 and 272. Here yystack comes before Self, unlike the methods for rules
        /// 254 to 270 and 281 to 291, so a call must follow this parameter order.
        /// </summary>
        static void ReduceRules271To272([System.Runtime.InteropServices.InAttribute()] ref el yystack, [System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 271:

                // Rule 271 is rule 270 with an argument list. It has eight symbols, so the
                // bracketed-expression offsets shift by one to 7, 6 and 5, and the list at offset
                // 1 becomes args.
                Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
                Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, yystack.yyv[yystack.yysp - 6 - 1].yyTLz_node, null);
                ((TLzCustomExpression)Self.tmpnode2)._stLparen = yystack.yyv[yystack.yysp - 7 - 1].yyTSourceToken;
                ((TLzCustomExpression)Self.tmpnode2)._stRparen = yystack.yyv[yystack.yysp - 5 - 1].yyTSourceToken;
                ((TLzObjectAccess)Self.tmpnode).expr = Self.tmpnode2 as TLzCustomExpression;

                // The method name token is at offset 3, and the call's brackets are at offsets 2
                // and 0.
                Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken) as TLz_Attr;
                ((TLz_FuncCall)Self.tmpnode3).args = yystack.yyv[yystack.yysp - 1 - 1].yyTLz_list;
                ((TLz_FuncCall)Self.tmpnode3)._stLparen = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)Self.tmpnode3)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                // The linking token, now at offset 4, becomes the call's TokenBefore.
                Self.tmpnode3.TokenBefore = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;

                ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3);
                // This wraps the node the same way as rule 270, giving an Expr_ObjectAccess
                // expression.
                yystack.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, null, Self.tmpnode, null);


                break;

            case 272:

                // Rule 272 has nine symbols: the bracketed expression at offsets 8 to 6, a linking
                // token at 5, a three-token method name at 4, 3 and 2, and empty brackets at 1 and
                // 0.
                Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
                Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, yystack.yyv[yystack.yysp - 7 - 1].yyTLz_node, null);
                ((TLzCustomExpression)Self.tmpnode2)._stLparen = yystack.yyv[yystack.yysp - 8 - 1].yyTSourceToken;
                ((TLzCustomExpression)Self.tmpnode2)._stRparen = yystack.yyv[yystack.yysp - 6 - 1].yyTSourceToken;
                ((TLzObjectAccess)Self.tmpnode).expr = Self.tmpnode2 as TLzCustomExpression;

                // The three name tokens go to yaccmakeAttrFromSourceToken in the order offset 4,
                // 2, 3, so the middle token of the three is passed last. Keep this order when
                // editing the rule.
                Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken, yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken, yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken) as TLz_Attr;
                ((TLz_FuncCall)Self.tmpnode3).args = null;
                ((TLz_FuncCall)Self.tmpnode3)._stLparen = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                ((TLz_FuncCall)Self.tmpnode3)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                // The linking token at offset 5 becomes the call's TokenBefore.
                Self.tmpnode3.TokenBefore = yystack.yyv[yystack.yysp - 5 - 1].yyTSourceToken;

                ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3);
                yystack.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, null, Self.tmpnode, null);

                break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 273 and 274, with yystack before Self as in the method for rules 271 and
        /// 272.
        /// </summary>
        static void ReduceRules273To274([System.Runtime.InteropServices.InAttribute()] ref el yystack, [System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 273:

                // Rule 273 combines rules 271 and 272. It has ten symbols: a three-token name at
                // offsets 5, 4 and 3, passed in the order 5, 3, 4, and an argument list at offset
                // 1 between brackets at 2 and 0.
                Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
                Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, yystack.yyv[yystack.yysp - 8 - 1].yyTLz_node, null);
                ((TLzCustomExpression)Self.tmpnode2)._stLparen = yystack.yyv[yystack.yysp - 9 - 1].yyTSourceToken;
                ((TLzCustomExpression)Self.tmpnode2)._stRparen = yystack.yyv[yystack.yysp - 7 - 1].yyTSourceToken;
                ((TLzObjectAccess)Self.tmpnode).expr = Self.tmpnode2 as TLzCustomExpression;

                Self.tmpnode3 = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)Self.tmpnode3).funcname = Self.yaccmakeAttrFromSourceToken(yystack.yyv[yystack.yysp - 5 - 1].yyTSourceToken, yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken, yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken) as TLz_Attr;
                ((TLz_FuncCall)Self.tmpnode3).args = yystack.yyv[yystack.yysp - 1 - 1].yyTLz_list;
                ((TLz_FuncCall)Self.tmpnode3)._stLparen = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)Self.tmpnode3)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                // The linking token at offset 6 becomes the call's TokenBefore.
                Self.tmpnode3.TokenBefore = yystack.yyv[yystack.yysp - 6 - 1].yyTSourceToken;

                ((TLzObjectAccess)Self.tmpnode).functionList.Add(Self.tmpnode3);
                yystack.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, null, Self.tmpnode, null);

                break;

            case 274:

                // Rule 274 is attribute access, not a call. It has five symbols: the bracketed
                // expression at offsets 4 to 2, a linking token at 1 and the attribute name at 0.
                // attr_name is filled, and functionList is left as created.
                Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
                Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, yystack.yyv[yystack.yysp - 3 - 1].yyTLz_node, null);
                ((TLzCustomExpression)Self.tmpnode2)._stLparen = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLzCustomExpression)Self.tmpnode2)._stRparen = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLzObjectAccess)Self.tmpnode).expr = Self.tmpnode2 as TLzCustomExpression;
                ((TLzObjectAccess)Self.tmpnode).attr_name = Self.yaccmakeAttrFromSourceToken(yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken) as TLz_Attr;
                ((TLzObjectAccess)Self.tmpnode).attr_name.TokenBefore = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                // The access node is wrapped as an Expr_ObjectAccess expression, as in the call
                // rules.
                yystack.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, null, Self.tmpnode, null);
                break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 275 to 280, with yystack before Self.
        /// </summary>
        static void ReduceRules275To280([System.Runtime.InteropServices.InAttribute()] ref el yystack, [System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 275:

                // Rule 275 takes the node at offset 2 and wraps it as an Expr_FuncCall expression
                // without bracket tokens. It then adds the attribute name at offset 0, with the
                // linking token at offset 1 as its TokenBefore, giving attribute access on that
                // call.
                Self.tmpnode = Self.yaccmakenode(TLzObjectAccess.MetaClass.Instance, true);
                ((TLzObjectAccess)Self.tmpnode).expr = Self.yaccmakeA_Expr(TLzOpType.Expr_FuncCall, null, yystack.yyv[yystack.yysp - 2 - 1].yyTLz_node, null) as TLzCustomExpression;
                ((TLzObjectAccess)Self.tmpnode).attr_name = Self.yaccmakeAttrFromSourceToken(yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken) as TLz_Attr;
                ((TLzObjectAccess)Self.tmpnode).attr_name.TokenBefore = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                yystack.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_ObjectAccess, null, Self.tmpnode, null);

                break;

            case 276:
                // Rule 276 passes the last symbol's value through.
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;

            case 277:
                // Rules 277 and 278 return the value two symbols back from the end, and the two
                // symbols after it add nothing to the result. In a three-symbol rule this is the
                // first symbol.
                yystack.yyval = yystack.yyv[yystack.yysp - 2-1]; break;

            case 278:
                yystack.yyval = yystack.yyv[yystack.yysp - 2-1]; break;

            case 279:
                // Rule 279 returns the value four symbols back from the end, which is the first
                // symbol of a five-symbol rule.
                yystack.yyval = yystack.yyv[yystack.yysp - 4-1]; break;

            case 280:
                // Rule 280 passes the last symbol's value through.
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 281 to 284, with Self first again.
        /// </summary>
        static void ReduceRules281To284([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el yystack, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 281:
                // Rule 281 passes the last symbol's value through.
                yystack.yyval = yystack.yyv[yystack.yysp - 0-1]; break;

            case 282:

                // Rules 282 to 286 build calls whose name is a TLz_Attr already on the stack, not
                // a raw token. Each of these rules sets all three agg_ flags, so at most one of
                // them is true. Rule 282 has three symbols: name (2), open bracket (1) and close
                // bracket (0), with no arguments.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = yystack.yyv[yystack.yysp - 2 - 1].yyTLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = null;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;

            case 283:

                // Rule 283 has four symbols: name (3), brackets at offsets 2 and 0, and the
                // argument list at 1.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = yystack.yyv[yystack.yysp - 3 - 1].yyTLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = yystack.yyv[yystack.yysp - 1 - 1].yyTLz_list;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;

            case 284:

                // Rule 284 has five symbols: name (4), open bracket (3), a prefix token (2) kept
                // in _stArgPrefix, arguments (1) and close bracket (0). agg_all is the only flag
                // set true.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = yystack.yyv[yystack.yysp - 4 - 1].yyTLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = yystack.yyv[yystack.yysp - 1 - 1].yyTLz_list;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = true;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stArgPrefix = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 285 to 287, with Self first.
        /// </summary>
        static void ReduceRules285To287([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el yystack, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 285:

                // Rule 285 uses the same offsets as rule 284 but sets agg_distinct instead of
                // agg_all.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = yystack.yyv[yystack.yysp - 4 - 1].yyTLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = yystack.yyv[yystack.yysp - 1 - 1].yyTLz_list;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = true;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stArgPrefix = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;

            case 286:

                // Rule 286 has four symbols: name (3), brackets at offsets 2 and 0, and a prefix
                // token at 1 stored in _stArgPrefix. agg_star is true and args is null, because
                // nothing else sits between the brackets.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = yystack.yyv[yystack.yysp - 3 - 1].yyTLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = null;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = true;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stArgPrefix = yystack.yyv[yystack.yysp - 1 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;

            case 287:

                // Rule 287 is typed fntExtract and starts from the name token at offset 3. That
                // token is stored as funcnametoken and is also wrapped in a new TLz_Attr for
                // funcname.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcnametoken = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).FuncType = TLzFuncType.fntExtract;
                // The operand node at offset 1 becomes a one-element args list only when it is not
                // null. When it is null, args and the agg_ flags keep whatever yaccmakenode gave
                // them.
                if (yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node != null)
                {
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node, true);
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                }
                // temp_node is reused here and only relname is set. paramNo, attrs and indirection
                // are left as created, unlike in rules 255 and 288.
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                ((TLz_Attr)Self.temp_node).relname = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = Self.temp_node as TLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 288 and 289, with Self first.
        /// </summary>
        static void ReduceRules288To289([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el yystack, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 288:

                // Rule 288 has four symbols: name token (3), brackets at offsets 2 and 0, and the
                // argument list at 1. The name becomes a fresh TLz_Attr.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                // The scratch attribute's optional parts are cleared so only relname describes the
                // name.
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                ((TLz_Attr)Self.temp_node).relname = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_Attr)Self.temp_node).paramNo = null;
                ((TLz_Attr)Self.temp_node).attrs = null;
                ((TLz_Attr)Self.temp_node).indirection = null;
                // The name token is also added to the attribute's RawTokens, which only this rule
                // among 254 to 291 does.
                Self.temp_node.RawTokens.Add(yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = Self.temp_node as TLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = yystack.yyv[yystack.yysp - 1 - 1].yyTLz_list;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;

            case 289:

                // Rule 289 is the first of three TRIM forms with five symbols: name token (4),
                // open bracket (3), a prefix token (2), one operand (1) and close bracket (0). It
                // differs from rules 290 and 291 only in using trimtype trtBoth.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcnametoken = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).FuncType = TLzFuncType.fntTrim;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).trimtype = TLzTrimType.trtBoth;
                // As in rule 287, a null operand leaves args and the agg_ flags as yaccmakenode
                // created them.
                if (yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node != null)
                {
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node, true);
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                }
                // funcname is rebuilt from the same token already stored in funcnametoken, with
                // only relname set.
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                ((TLz_Attr)Self.temp_node).relname = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = Self.temp_node as TLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stArgPrefix = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;
            
            
            #endregion
            }
        }
        /// <summary>
        /// Handles rules 290 and 291, with Self first.
        /// </summary>
        static void ReduceRules290To291([System.Runtime.InteropServices.InAttribute()] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.InAttribute()] ref el yystack, int yyruleno)
        {
            switch (yyruleno)
            {
            #region cases


            case 290:

                // Rule 290 has the same five-symbol layout as rule 289 but uses trimtype
                // trtLeading.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcnametoken = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).FuncType = TLzFuncType.fntTrim;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).trimtype = TLzTrimType.trtLeading;
                // The operand at offset 1 is optional here too; only a non-null node is wrapped
                // into args.
                if (yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node != null)
                {
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node, true);
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                }
                // The scratch temp_node is overwritten to give the call its funcname attribute
                // built from the offset-4 token.
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                ((TLz_Attr)Self.temp_node).relname = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = Self.temp_node as TLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stArgPrefix = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;

            case 291:

                // Rule 291 repeats rule 290 with trimtype trtTrailing, so the three TRIM rules
                // differ only in that value.
                yystack.yyval.yyTLz_node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcnametoken = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).FuncType = TLzFuncType.fntTrim;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).trimtype = TLzTrimType.trtTrailing;
                // A null operand again leaves args unset.
                if (yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node != null)
                {
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).args = Self.yaccmakeList1(yystack.yyv[yystack.yysp - 1 - 1].yyTLz_node, true);
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_star = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_distinct = false;
                    ((TLz_FuncCall)yystack.yyval.yyTLz_node).agg_all = false;
                }
                Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                ((TLz_Attr)Self.temp_node).relname = yystack.yyv[yystack.yysp - 4 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node).funcname = Self.temp_node as TLz_Attr;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stLparen = yystack.yyv[yystack.yysp - 3 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stArgPrefix = yystack.yyv[yystack.yysp - 2 - 1].yyTSourceToken;
                ((TLz_FuncCall)yystack.yyval.yyTLz_node)._stRparen = yystack.yyv[yystack.yysp - 0 - 1].yyTSourceToken;
                break;
            
            
            #endregion
            }
        }
    } // TLzParserOraclePlsql
} // gudusoft.gsqlparser
