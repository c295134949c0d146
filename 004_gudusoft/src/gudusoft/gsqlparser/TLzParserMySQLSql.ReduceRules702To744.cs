/*
 * Reduce actions for MySQL grammar rules 702 to 744 turn the symbols on the parser's value stack
 * into syntax-tree nodes, lists and attribute records. Each static method takes the parser, the
 * parse state by reference and a rule number, then switches on the number. It reads the rule's
 * right-hand symbols at state.yyv[(state.yysp - k) - 1], where k counts leftwards from the rule's
 * last symbol, and writes the result into state.yyval. Lists grow in two steps: one rule wraps the
 * first item with yaccmakeList1, and another passes the list so far and a new item to yacclappend.
 * Optional parts reduce to null or pass a child up unchanged. The EXTRACT and TRIM rules also
 * build their name attribute in the parser's shared temp_node field, writing and reading it within
 * the same reduction.
 */
namespace gudusoft.gsqlparser
{
    using System.Runtime.InteropServices;
    internal partial class TLzParserMySQLSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 702 to 705, written here as hex labels 0x2be to 0x2c1. A number matching
        /// no case leaves state unchanged. Offsets count back from state.yysp: with yysp at 10,
        /// offset 5 reads yyv[4] and offset 0 reads yyv[9], the rule's last symbol.
        /// </summary>
        private static void ebg([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Six-symbol rule. Offsets 5 down to 0 fill _stStartLabel, _stLoop, _lstStmt,
                // _stEnd, _stEndLoop and _stEndLabel in source order. Changing one offset shifts
                // which symbol lands in that field. Each explicit cast re-reads yyval and throws
                // if the built node is not a _TMySQLLoopStmt.
                case 0x2be:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLLoopStmt.MetaClass.Instance, true);
                    ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stStartLabel = state.yyv[(state.yysp - 5) - 1].yyTSourceToken;
                    ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stLoop = state.yyv[(state.yysp - 4) - 1].yyTSourceToken;
                    ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[(state.yysp - 3) - 1].yyTLz_list;
                    ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEndLoop = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    ((_TMySQLLoopStmt)state.yyval.yyTLz_Node)._stEndLabel = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;

                // Eight-symbol rule, offsets 7 to 0 in source order. The else part is taken with
                // as, so a null from an empty alternative, or any value that is not a
                // TLz_DummyNode, leaves _ndElseStmt null.
                case 0x2bf:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLIfStmt.MetaClass.Instance, true);
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._stIf = state.yyv[(state.yysp - 7) - 1].yyTSourceToken;
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._ndCondition = state.yyv[(state.yysp - 6) - 1].yyTLz_Node;
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._stThen = state.yyv[(state.yysp - 5) - 1].yyTSourceToken;
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._lstStmt = state.yyv[(state.yysp - 4) - 1].yyTLz_list;
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._lstElseIf = state.yyv[(state.yysp - 3) - 1].yyTLz_list;
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._ndElseStmt = state.yyv[(state.yysp - 2) - 1].yyTLz_Node as TLz_DummyNode;
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    ((_TMySQLIfStmt)state.yyval.yyTLz_Node)._stEndif = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;

                // The result is the whole value of the rule's single symbol, whichever of its
                // fields is in use.
                case 0x2c0:
                    state.yyval = state.yyv[(state.yysp - 0) - 1];
                    return;

                // Empty alternative. Only the list field of yyval is cleared; its other fields are
                // not written here.
                case 0x2c1:
                    state.yyval.yyTLz_list = null;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 706 to 709 (hex 0x2c2 to 0x2c5).
        /// </summary>
        private static void ebh([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // The list so far sits at offset 1 and the new node at offset 0. The return value
                // of yacclappend becomes the result list.
                case 0x2c2:
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp - 1) - 1].yyTLz_list, state.yyv[(state.yysp - 0) - 1].yyTLz_Node, true);
                    return;

                // Wraps a single node in a new list. Together with the rule above, this lets one
                // or more items reduce into one list.
                case 0x2c3:
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp - 0) - 1].yyTLz_Node, true);
                    return;

                // Four-symbol rule: tokens at offsets 3 and 1, the condition between them at 2,
                // and the statement list last at 0. The assignments below are not in stack order,
                // so match each field by its offset.
                case 0x2c4:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLElseIf.MetaClass.Instance, true);
                    ((_TMySQLElseIf)state.yyval.yyTLz_Node)._stElseIf = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((_TMySQLElseIf)state.yyval.yyTLz_Node)._stThen = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    ((_TMySQLElseIf)state.yyval.yyTLz_Node)._ndCondition = state.yyv[(state.yysp - 2) - 1].yyTLz_Node;
                    ((_TMySQLElseIf)state.yyval.yyTLz_Node)._lstStmt = state.yyv[(state.yysp - 0) - 1].yyTLz_list;
                    return;

                // Five-symbol rule: opening token at offset 4 and closing token at offset 0.
                case 0x2c5:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseExpression.MetaClass.Instance, true);
                    // The operand after the opening token may be absent, so ConditionExpr is
                    // assigned only when a node is present. A node that is not a
                    // TLzCustomExpression would still store null through as.
                    if (state.yyv[(state.yysp - 3) - 1].yyTLz_Node != null)
                    {
                        ((TLzCaseExpression)state.yyval.yyTLz_Node).ConditionExpr = state.yyv[(state.yysp - 3) - 1].yyTLz_Node as TLzCustomExpression;
                    }
                    ((TLzCaseExpression)state.yyval.yyTLz_Node).WhenThenList = state.yyv[(state.yysp - 2) - 1].yyTLz_list;
                    ((TLzCaseExpression)state.yyval.yyTLz_Node).ElseExpr = state.yyv[(state.yysp - 1) - 1].yyTLz_Node as TLz_DummyNode;
                    // The two boundary tokens have no fields of their own on this node. They are
                    // kept in RawTokens in source order: opening token first, closing token
                    // second.
                    state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(state.yysp - 4) - 1].yyTSourceToken);
                    state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(state.yysp - 0) - 1].yyTSourceToken);
                    return;
            }
        }

        /// <summary>
        /// Handles rules 710 to 713. From here the labels are decimal, continuing straight from
        /// 0x2c5, which is 709.
        /// </summary>
        private static void ebi([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Six-symbol rule. Offset 5 goes to _stCase, 4 to _ndCaseArg, 3 to _lstWhenClause,
                // 2 to _ndCaseDefault, 1 to _stEnd, and the last token at 0 to _stIf. The default
                // part is taken with as, so null or a non-TLz_DummyNode value leaves
                // _ndCaseDefault null.
                case 710:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMysqlCaseStmt.MetaClass.Instance, true);
                    ((_TMysqlCaseStmt)state.yyval.yyTLz_Node)._stCase = state.yyv[(state.yysp - 5) - 1].yyTSourceToken;
                    ((_TMysqlCaseStmt)state.yyval.yyTLz_Node)._stEnd = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    ((_TMysqlCaseStmt)state.yyval.yyTLz_Node)._stIf = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    ((_TMysqlCaseStmt)state.yyval.yyTLz_Node)._ndCaseArg = state.yyv[(state.yysp - 4) - 1].yyTLz_Node;
                    ((_TMysqlCaseStmt)state.yyval.yyTLz_Node)._lstWhenClause = state.yyv[(state.yysp - 3) - 1].yyTLz_list;
                    ((_TMysqlCaseStmt)state.yyval.yyTLz_Node)._ndCaseDefault = state.yyv[(state.yysp - 2) - 1].yyTLz_Node as TLz_DummyNode;
                    return;

                // Append step with the same shape as rules 706 and 714.
                case 711:
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp - 1) - 1].yyTLz_list, state.yyv[(state.yysp - 0) - 1].yyTLz_Node, true);
                    return;

                // Single-item list start, the counterpart of rule 711.
                case 712:
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp - 0) - 1].yyTLz_Node, true);
                    return;

                // Four-symbol rule. The two expressions at offsets 2 and 0 are taken with as
                // TLzCustomExpression. The tokens at offsets 3 and 1, one before each expression,
                // go into RawTokens in that order.
                case 713:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseWhen.TLzCaseWhenClass.Instance, true);
                    ((TLzCaseWhen)state.yyval.yyTLz_Node).WhenExpr = state.yyv[(state.yysp - 2) - 1].yyTLz_Node as TLzCustomExpression;
                    ((TLzCaseWhen)state.yyval.yyTLz_Node).ThenExpr = state.yyv[(state.yysp - 0) - 1].yyTLz_Node as TLzCustomExpression;
                    state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(state.yysp - 3) - 1].yyTSourceToken);
                    state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(state.yysp - 1) - 1].yyTSourceToken);
                    return;
            }
        }

        /// <summary>
        /// Handles rules 714 to 718.
        /// </summary>
        private static void ebj([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Append step, same shape as rules 706 and 711.
                case 714:
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp - 1) - 1].yyTLz_list, state.yyv[(state.yysp - 0) - 1].yyTLz_Node, true);
                    return;

                // Single-item list start paired with rule 714.
                case 715:
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp - 0) - 1].yyTLz_Node, true);
                    return;

                // Same four-slot layout as rule 713, but offset 0 holds a statement list kept in
                // _lstStmt. ThenExpr is set to null explicitly, so only one of the two is filled.
                case 716:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLzCaseWhen.TLzCaseWhenClass.Instance, true);
                    ((TLzCaseWhen)state.yyval.yyTLz_Node).WhenExpr = state.yyv[(state.yysp - 2) - 1].yyTLz_Node as TLzCustomExpression;
                    ((TLzCaseWhen)state.yyval.yyTLz_Node).ThenExpr = null;
                    ((TLzCaseWhen)state.yyval.yyTLz_Node)._lstStmt = state.yyv[(state.yysp - 0) - 1].yyTLz_list;
                    state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(state.yysp - 3) - 1].yyTSourceToken);
                    state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[(state.yysp - 1) - 1].yyTSourceToken);
                    return;

                // Optional part held in a TLz_DummyNode: token1 takes the leading token at offset
                // 1, and node1 takes the node after it at offset 0. This is the node type that the
                // as TLz_DummyNode casts in the IF and CASE rules keep.
                case 717:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)state.yyval.yyTLz_Node).node1 = state.yyv[(state.yysp - 0) - 1].yyTLz_Node;
                    ((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    return;

                // Empty alternative: the node result is null, and those as casts pass it on as
                // null.
                case 718:
                    state.yyval.yyTLz_Node = null;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 719 to 724.
        /// </summary>
        private static void ebk([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Like rule 717, but the part after the token is a statement list, stored in list1
                // instead of node1.
                case 719:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)state.yyval.yyTLz_Node).list1 = state.yyv[(state.yysp - 0) - 1].yyTLz_list;
                    ((TLz_DummyNode)state.yyval.yyTLz_Node).token1 = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    return;

                // Empty alternative for rule 719: the node result is null.
                case 720:
                    state.yyval.yyTLz_Node = null;
                    return;

                // Passes the child node up. Unlike the whole-value copy in rule 723, only the node
                // field of yyval is written.
                case 721:
                    state.yyval.yyTLz_Node = state.yyv[(state.yysp - 0) - 1].yyTLz_Node;
                    return;

                // Empty alternative: node result null.
                case 722:
                    state.yyval.yyTLz_Node = null;
                    return;

                // Whole-value pass-through of the rule's single symbol.
                case 723:
                    state.yyval = state.yyv[(state.yysp - 0) - 1];
                    return;

                // One-token attribute: relname takes the token at offset 0, and paramNo, attrs and
                // indirection are set to null explicitly.
                case 724:
                    state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    state.yyval.yyTLz_Attr.relname = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    state.yyval.yyTLz_Attr.paramNo = null;
                    state.yyval.yyTLz_Attr.attrs = null;
                    state.yyval.yyTLz_Attr.indirection = null;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 725 to 727. All three build the same qualified attribute from a
        /// three-symbol rule.
        /// </summary>
        private static void ebl([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // The first token at offset 2 becomes relname, the separator token at offset 1 is
                // kept in _tokensep, and the list at offset 0 becomes attrs. For a three-part
                // name, relname holds only the first part and attrs holds the rest.
                case 725:
                    state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    state.yyval.yyTLz_Attr.relname = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    state.yyval.yyTLz_Attr.paramNo = null;
                    state.yyval.yyTLz_Attr.attrs = state.yyv[(state.yysp - 0) - 1].yyTLz_list;
                    state.yyval.yyTLz_Attr.indirection = null;
                    state.yyval.yyTLz_Attr._tokensep = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    return;

                // Same construction as rule 725; only the matching grammar symbols differ, not the
                // work done here.
                case 726:
                    state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    state.yyval.yyTLz_Attr.relname = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    state.yyval.yyTLz_Attr.paramNo = null;
                    state.yyval.yyTLz_Attr.attrs = state.yyv[(state.yysp - 0) - 1].yyTLz_list;
                    state.yyval.yyTLz_Attr.indirection = null;
                    state.yyval.yyTLz_Attr._tokensep = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    return;

                // Third copy of the same construction. Keep rules 725 to 727 in step when changing
                // how this attribute is built.
                case 727:
                    state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    state.yyval.yyTLz_Attr.relname = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    state.yyval.yyTLz_Attr.paramNo = null;
                    state.yyval.yyTLz_Attr.attrs = state.yyv[(state.yysp - 0) - 1].yyTLz_list;
                    state.yyval.yyTLz_Attr.indirection = null;
                    state.yyval.yyTLz_Attr._tokensep = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 728 to 733, which build lists of source tokens and a one-token attribute.
        /// </summary>
        private static void ebm([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 728:
                    // Starts a token list from the single token at offset 0.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp - 0) - 1].yyTSourceToken, true);
                    return;

                case 729:
                    // Before the append, the new token at offset 0 gets the separator at offset 1
                    // as its TokenBefore, so the separator stays reachable from the token itself.
                    // This writes into a token object still referenced from the value stack, not
                    // into yyval. The list so far is at offset 2.
                    state.yyv[(state.yysp - 0) - 1].yyTSourceToken.TokenBefore = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp - 2) - 1].yyTLz_list, state.yyv[(state.yysp - 0) - 1].yyTSourceToken, true);
                    return;

                case 730:
                    // Same two steps as rule 729: link the separator, then append.
                    state.yyv[(state.yysp - 0) - 1].yyTSourceToken.TokenBefore = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[(state.yysp - 2) - 1].yyTLz_list, state.yyv[(state.yysp - 0) - 1].yyTSourceToken, true);
                    return;

                case 731:
                    // Single-token list start, same as rule 728.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp - 0) - 1].yyTSourceToken, true);
                    return;

                case 732:
                    // Single-token list start, same as rules 728 and 731.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[(state.yysp - 0) - 1].yyTSourceToken, true);
                    return;

                // One-token attribute like rule 724, but the token is also added to RawTokens. The
                // same token object is therefore referenced twice, as relname and in the raw token
                // list.
                case 733:
                    state.yyval.yyTLz_Attr = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    state.yyval.yyTLz_Attr.relname = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    state.yyval.yyTLz_Attr.paramNo = null;
                    state.yyval.yyTLz_Attr.attrs = null;
                    state.yyval.yyTLz_Attr.indirection = null;
                    state.yyval.yyTLz_Attr.RawTokens.Add(state.yyv[(state.yysp - 0) - 1].yyTSourceToken);
                    return;
            }
        }

        /// <summary>
        /// Handles rules 734 to 737.
        /// </summary>
        private static void ebn([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Whole-value pass-through; rule 735 below does the same.
                case 734:
                    state.yyval = state.yyv[(state.yysp - 0) - 1];
                    return;

                case 735:
                    state.yyval = state.yyv[(state.yysp - 0) - 1];
                    return;

                // Three-symbol call with empty parentheses: name attribute at offset 2,
                // parentheses at 1 and 0. args is null and all three aggregate flags are false.
                case 736:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = state.yyv[(state.yysp - 2) - 1].yyTLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).args = null;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;

                // Four-symbol call: name at offset 3, left parenthesis at 2, argument list at 1,
                // right parenthesis at 0. All aggregate flags are still false.
                case 737:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = state.yyv[(state.yysp - 3) - 1].yyTLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).args = state.yyv[(state.yysp - 1) - 1].yyTLz_list;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 738 to 740, the calls with a prefix token inside the parentheses. Each
        /// sets exactly one of agg_all, agg_distinct and agg_star to true.
        /// </summary>
        private static void ebo([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Five symbols: name at 4, left parenthesis at 3, prefix token at 2 kept in
                // _stArgPrefix, argument list at 1, right parenthesis at 0. Here the flag set is
                // agg_all.
                case 738:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = state.yyv[(state.yysp - 4) - 1].yyTLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).args = state.yyv[(state.yysp - 1) - 1].yyTLz_list;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = true;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stArgPrefix = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;

                // Same five-symbol layout as rule 738; only the flag differs, agg_distinct instead
                // of agg_all.
                case 739:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = state.yyv[(state.yysp - 4) - 1].yyTLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).args = state.yyv[(state.yysp - 1) - 1].yyTLz_list;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = true;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stArgPrefix = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;

                // Four symbols with no argument list: the prefix token sits directly between the
                // parentheses at offset 1, args stays null, and agg_star is the flag set.
                case 740:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = state.yyv[(state.yysp - 3) - 1].yyTLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).args = null;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = true;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stArgPrefix = state.yyv[(state.yysp - 1) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 741 and 742. These calls build their own name attribute from the name
        /// token instead of taking one from the stack.
        /// </summary>
        private static void ebp([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Four-symbol rule: name token at 3, left parenthesis at 2, a single argument node
                // at 1, right parenthesis at 0. FuncType marks it as fntExtract.
                case 741:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcnametoken = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).FuncType = TLzFuncType.fntExtract;
                    // args becomes a one-element list wrapping that node. It and the aggregate
                    // flags are written only when the node is non-null; otherwise they keep
                    // whatever yaccmakenode left.
                    if (state.yyv[(state.yysp - 1) - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).args = Self.yaccmakeList1(state.yyv[(state.yysp - 1) - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    }
                    // The name attribute is built in the parser's shared temp_node and read back
                    // at once. It must be assigned before the two lines that cast it, and any
                    // later reduction of these rules overwrites it. relname and funcnametoken end
                    // up referencing the same token object.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)Self.temp_node).relname = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = Self.temp_node as TLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;

                // Five-symbol TRIM rule: name token at 4, left parenthesis at 3, prefix token at
                // 2, argument node at 1, right parenthesis at 0. Here trimtype is trtBoth.
                case 742:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcnametoken = state.yyv[(state.yysp - 4) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).trimtype = TLzTrimType.trtBoth;
                    // Same null-guarded single-argument list as rule 741.
                    if (state.yyv[(state.yysp - 1) - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).args = Self.yaccmakeList1(state.yyv[(state.yysp - 1) - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    }
                    // Name attribute built through temp_node as in rule 741. Unlike that rule, the
                    // prefix token is also kept in _stArgPrefix.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)Self.temp_node).relname = state.yyv[(state.yysp - 4) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = Self.temp_node as TLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stArgPrefix = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;
            }
        }

        /// <summary>
        /// Handles rules 743 and 744, the other two TRIM variants.
        /// </summary>
        private static void ebq([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Same five-symbol layout as rule 742; only trimtype differs, trtLeading here.
                case 743:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcnametoken = state.yyv[(state.yysp - 4) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).trimtype = TLzTrimType.trtLeading;
                    // The argument list is set only when the node at offset 1 is non-null.
                    if (state.yyv[(state.yysp - 1) - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).args = Self.yaccmakeList1(state.yyv[(state.yysp - 1) - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    }
                    // Name attribute built through the shared temp_node, as in rules 741 and 742.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)Self.temp_node).relname = state.yyv[(state.yysp - 4) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = Self.temp_node as TLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stArgPrefix = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;

                // Identical to rule 743 except that trimtype is trtTrailing. Rules 742 to 744
                // differ in trimtype alone, so change them together.
                case 744:
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcnametoken = state.yyv[(state.yysp - 4) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).trimtype = TLzTrimType.trtTrailing;
                    // Same null-guarded argument list as the two TRIM rules above.
                    if (state.yyv[(state.yysp - 1) - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).args = Self.yaccmakeList1(state.yyv[(state.yysp - 1) - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_star = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_distinct = false;
                        ((TLz_FuncCall)state.yyval.yyTLz_Node).agg_all = false;
                    }
                    // Same temp_node sequence; the name token at offset 4 serves as both
                    // funcnametoken and relname.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)Self.temp_node).relname = state.yyv[(state.yysp - 4) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node).funcname = Self.temp_node as TLz_Attr;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stLparen = state.yyv[(state.yysp - 3) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stArgPrefix = state.yyv[(state.yysp - 2) - 1].yyTSourceToken;
                    ((TLz_FuncCall)state.yyval.yyTLz_Node)._stRparen = state.yyv[(state.yysp - 0) - 1].yyTSourceToken;
                    return;
            }
        }
    }
}
