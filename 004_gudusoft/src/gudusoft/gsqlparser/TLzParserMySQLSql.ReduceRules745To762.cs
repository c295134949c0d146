/*
 * Reduce actions for grammar rules 745 to 762; every case turns the symbols just matched into a
 * TLz_FuncCall node. Each static method takes the parser as Self, the parse state by reference and
 * a rule number, then switches on that number. A number missing from its switch does nothing.
 * Every case reads its inputs from state.yyv relative to state.yysp and leaves its result in
 * state.yyval.yyTLz_Node. The cases share the parser's temp_node and temp_node1 fields as scratch,
 * and within a case temp_node is stored into its target before it is overwritten.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMySQLSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 745 and 746. Both read a function-name token at the leftmost position of
        /// the matched rule and build the call's name, parentheses and argument list from the
        /// symbols after it.
        /// </summary>
        private static void ebr([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            // A rule number other than 745 or 746 leaves state.yyval untouched.
            switch (yyruleno)
            {
                // Rule 745 matches four symbols. The index state.yysp - k - 1 picks the symbol k
                // places from the right end of the rule. With yysp at 10, the name token sits at
                // slot 6, the left parenthesis at 7, the argument node at 8 and the right
                // parenthesis at 9.
                case 745:
                    // The call node is created first because every later line writes into it
                    // through state.yyval. Each cast back to TLz_FuncCall throws if the created
                    // node is not of that type.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcnametoken = (TSourceToken)(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).trimtype = TLzTrimType.trtnone;
                    // The argument slot may hold null. In that case args and the three aggregate
                    // flags are not assigned here, so they keep whatever values the new node
                    // starts with.
                    if (state.yyv[state.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)(state.yyval.yyTLz_Node)).agg_star = false;
                        ((TLz_FuncCall)(state.yyval.yyTLz_Node)).agg_distinct = false;
                        ((TLz_FuncCall)(state.yyval.yyTLz_Node)).agg_all = false;
                    }
                    // The name is also stored as a TLz_Attr whose relname is the same token as
                    // funcnametoken, so the name token can be reached both directly and through
                    // funcname.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    break;
                // Rule 746 matches six symbols: the name token at offset 5, the left parenthesis
                // at 4, an expression at 3, a token at 2 kept as _stAs, a type node at 1 and the
                // right parenthesis at 0.
                case 746:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcnametoken = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntCast;
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    // temp_node is reused here only after funcname has taken the TLz_Attr, so
                    // overwriting it does not lose the name. The cast argument bundles the
                    // expression, the _stAs token and the type node into one node, which becomes
                    // the single argument. The type node is read with as, so a node of another
                    // type yields a null _ndCastTypename instead of an exception.
                    Self.temp_node = Self.yaccmakenode(TLz_CastArg.Meta.Instance, true);
                    ((TLz_CastArg)(Self.temp_node))._ndexpr = state.yyv[state.yysp - 3 - 1].yyTLz_Node;
                    ((TLz_CastArg)(Self.temp_node))._stAs = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_CastArg)(Self.temp_node))._ndCastTypename = (state.yyv[state.yysp - 1 - 1].yyTLz_Node) as _TMySQLCastTypename;
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.temp_node, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 747 and 748. Both are six-symbol forms that set FuncType to fntConvert,
        /// but they shape the argument list differently.
        /// </summary>
        private static void ebs([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 747 yields two arguments: the expression at offset 3 first, then the type
                // node at offset 1. The token at offset 2 is recorded on that type node as
                // TokenBefore. The type node is cast directly to _TMySQLCastTypename, so a node of
                // another type throws InvalidCastException rather than becoming null as in rule
                // 746.
                case 747:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcnametoken = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntConvert;
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    ((_TMySQLCastTypename)(state.yyv[state.yysp - 1 - 1].yyTLz_Node)).TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;

                // Rule 748 yields one argument instead of two. It is a binary A_Expr of kind
                // Expr_Other whose operator token is at offset 2 and whose left side is the
                // expression at offset 3. Its right side is a constant expression built from the
                // token at offset 1 and tagged T_Integer. With yysp at 20, those are slots 17, 16
                // and 18.
                case 748:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcnametoken = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntConvert;
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, Self.yaccmakeExprFromConst(state.yyv[state.yysp - 1 - 1].yyTSourceToken, TNodeTag.T_Integer)), true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 749 and 750, which build calls with two and three plain arguments. Neither
        /// case assigns funcnametoken or FuncType, so those fields keep the values the new node
        /// starts with, and the call is named only through funcname.
        /// </summary>
        private static void ebt([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 749 matches six symbols. The name is at offset 5, the left parenthesis at
                // 4, the first argument at 3, a separating token at 2, the second argument at 1
                // and the right parenthesis at 0.
                case 749:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    // funcname must take the TLz_Attr before temp_node is written again, since
                    // temp_node only holds the latest scratch node.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    // The token between the two arguments is stored on the second argument as
                    // TokenBefore, so the list keeps each separator with the argument it follows.
                    // The node at offset 1 is dereferenced directly, so a null there throws
                    // NullReferenceException.
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;

                // Rule 750 extends rule 749 to eight symbols and three arguments. The name is at
                // offset 7, the left parenthesis at 6, the arguments at 5, 3 and 1, the separators
                // at 4 and 2, and the right parenthesis at 0.
                case 750:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 5 - 1].yyTLz_Node, true);
                    // Each appended argument gets the separator just to its left: the second
                    // argument takes offset 4 and the third takes offset 2. The first argument has
                    // no TokenBefore set here.
                    state.yyv[state.yysp - 3 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 751 to 753, which turn operator-joined operands, or a leading argument
        /// plus an interval constant, into call arguments.
        /// </summary>
        private static void ebu([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 751 folds three symbols into one argument. It is a binary A_Expr of kind
                // Expr_Other with the operator token at offset 2 between the nodes at offsets 3
                // and 1, so the call gets one argument rather than two.
                case 751:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 1 - 1].yyTLz_Node), true);
                    break;

                // Rule 752 matches eight symbols, with the name at offset 7 and the parentheses at
                // offsets 6 and 0.
                case 752:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    // The two binary expressions nest to the right. The inner one joins offsets 3
                    // and 1 by the operator at 2. The outer one joins offset 5 to that inner node
                    // by the operator at 4. For operands a, b, c and operators p, q in source
                    // order, the single argument is a p (b q c).
                    Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 1 - 1].yyTLz_Node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 4 - 1].yyTSourceToken, state.yyv[state.yysp - 5 - 1].yyTLz_Node, Self.temp_node), true);
                    break;

                // Rule 753 yields two arguments: the node at offset 5, then an interval constant
                // built from offsets 3, 2 and 1.
                case 753:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 5 - 1].yyTLz_Node, true);
                    // The interval constant is a TLz_Const with valtype T_MySQLInterval. It keeps
                    // the token at offset 3 as _stInterval, the node at offset 2 as _ndExpr and
                    // the token at offset 1 as _stType. temp_node1 holds it so that temp_node
                    // stays free to wrap it next.
                    Self.temp_node1 = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
                    ((TLz_Const)(Self.temp_node1)).valtype = TNodeTag.T_MySQLInterval;
                    ((TLz_Const)(Self.temp_node1))._stInterval = (TSourceToken)(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                    ((TLz_Const)(Self.temp_node1))._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                    ((TLz_Const)(Self.temp_node1))._stType = (TSourceToken)(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                    // The constant is wrapped in an A_Expr of kind Expr_Const with no operator
                    // token and no right side, so it enters the argument list as an expression
                    // node like the first argument.
                    Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, Self.temp_node1, null);
                    // TokenBefore goes on the wrapper, not on the TLz_Const, because the wrapper
                    // is what gets appended. The token at offset 4 is the one between the two
                    // arguments.
                    Self.temp_node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, Self.temp_node, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 754 and 755, which use the same two layouts as rules 749 and 753: two
        /// plain arguments, or a plain argument followed by an interval constant.
        /// </summary>
        private static void ebv([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 754 builds the same tree as rule 749, so the two rules differ only in which
                // rule number the parser reduced.
                case 754:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    // As in rule 749, the second argument is dereferenced to store its separator,
                    // so it must be non-null when this rule reduces.
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;

                // Rule 755 repeats the rule 753 layout: the first argument at offset 5, the
                // separator at 4 and the interval parts at 3, 2 and 1.
                case 755:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 5 - 1].yyTLz_Node, true);
                    // temp_node1 is overwritten on every interval reduction, so the constant must
                    // be linked into the tree within this case through the wrapper built next.
                    Self.temp_node1 = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
                    ((TLz_Const)(Self.temp_node1)).valtype = TNodeTag.T_MySQLInterval;
                    ((TLz_Const)(Self.temp_node1))._stInterval = (TSourceToken)(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                    ((TLz_Const)(Self.temp_node1))._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                    ((TLz_Const)(Self.temp_node1))._stType = (TSourceToken)(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                    // With a null operator and a null right side, this wrapper differs from the
                    // Expr_Other nodes of rules 748, 751 and 752, which have both sides filled.
                    Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, Self.temp_node1, null);
                    Self.temp_node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, Self.temp_node, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 756 and 757, with the same two layouts as rules 754 and 755.
        /// </summary>
        private static void ebw([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 756 matches six symbols, with the two arguments at offsets 3 and 1 and the
                // separator at 2. With yysp at 12, these are slots 8, 10 and 9.
                case 756:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;

                // Rule 757 matches eight symbols ending in an interval constant built as in rule
                // 753, with the first argument at offset 5 and the name at offset 7.
                case 757:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 5 - 1].yyTLz_Node, true);
                    Self.temp_node1 = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
                    ((TLz_Const)(Self.temp_node1)).valtype = TNodeTag.T_MySQLInterval;
                    ((TLz_Const)(Self.temp_node1))._stInterval = (TSourceToken)(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                    ((TLz_Const)(Self.temp_node1))._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                    ((TLz_Const)(Self.temp_node1))._stType = (TSourceToken)(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                    // As in rule 753, the wrapper rather than the constant takes the separator at
                    // offset 4 and is appended as the second argument.
                    Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, Self.temp_node1, null);
                    Self.temp_node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, Self.temp_node, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 758 and 759, again the two-argument layout and the argument-plus-interval
        /// layout.
        /// </summary>
        private static void ebx([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 758 has the name at offset 5, the arguments at 3 and 1, the separator at 2,
                // and the parentheses at 4 and 0.
                case 758:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;

                // In rule 759 the interval's three parts come from offsets 3, 2 and 1, and its
                // leading separator comes from offset 4. With yysp at 30, the parts are slots 26,
                // 27 and 28 and the separator is slot 25.
                case 759:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 5 - 1].yyTLz_Node, true);
                    // The constant's valtype is set to T_MySQLInterval in each interval case,
                    // rules 753, 755, 757 and 759.
                    Self.temp_node1 = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
                    ((TLz_Const)(Self.temp_node1)).valtype = TNodeTag.T_MySQLInterval;
                    ((TLz_Const)(Self.temp_node1))._stInterval = (TSourceToken)(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                    ((TLz_Const)(Self.temp_node1))._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                    ((TLz_Const)(Self.temp_node1))._stType = (TSourceToken)(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                    Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Const, null, Self.temp_node1, null);
                    Self.temp_node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, Self.temp_node, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 760 to 762: a two-argument call, and two eight-symbol forms whose first
        /// argument comes from a token rather than a node.
        /// </summary>
        private static void eby([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 760 has the rule 749 layout: two node arguments split by the token at
                // offset 2.
                case 760:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;

                // Rule 761 reads offset 5 as a token, not a node. It wraps that token as a
                // constant expression tagged T_Ident so it can sit in the argument list beside the
                // node arguments at offsets 3 and 1.
                case 761:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeExprFromConst(state.yyv[state.yysp - 5 - 1].yyTSourceToken, TNodeTag.T_Ident), true);
                    // The separators at offsets 4 and 2 go onto the second and third arguments.
                    // The first argument, built from the token, gets no TokenBefore here.
                    state.yyv[state.yysp - 3 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;

                // Rule 762 builds the same tree as rule 761: an identifier constant from offset 5
                // followed by the nodes at offsets 3 and 1.
                case 762:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = (TSourceToken)(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).funcname = (TLz_Attr)(Self.temp_node);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stLparen = (TSourceToken)(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node))._stRparen = (TSourceToken)(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeExprFromConst(state.yyv[state.yysp - 5 - 1].yyTSourceToken, TNodeTag.T_Ident), true);
                    state.yyv[state.yysp - 3 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 3 - 1].yyTLz_Node, true);
                    // Each TokenBefore write comes just before its own append, so every separator
                    // lands on the argument directly to its right.
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node.TokenBefore = (TSourceToken)(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_FuncCall)(state.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(state.yyval.yyTLz_Node)).args, state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                    break;
            }
        }

    }
}
