/*
 * Semantic actions run when the PL/SQL parser reduces grammar rules 389 to 443, one static method
 * per small block of rule numbers. Each method gets the parser instance, the parse-value record
 * that holds the value stack `yyv`, its top index `yysp` and the result slot `yyval`, and the
 * number of the rule being reduced. The matching case reads the right-hand-side values off the
 * stack and stores the value for the left-hand side in `yyval`. That value may be a flag-carrying
 * dummy node, a list, a PL/SQL statement node, or a bare SQL statement object built from one
 * token. A rule number that no case in the called method matches leaves `yyval` unchanged. Rules
 * 442 and 443 also write the parser's shared `temp_node` field.
 */
namespace gudusoft.gsqlparser
{
    using System.Runtime.InteropServices;
    internal partial class TLzParserOraclePlsql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 389 to 392. Stack slot `yyv[yysp - k - 1]` holds the k-th symbol counted
        /// back from the end of the rule, so k = 0 is the last symbol. For example, with `yysp` =
        /// 10, a three-symbol rule reads `yyv[7]`, `yyv[8]` and `yyv[9]`.
        /// </summary>
        private static void euu([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 389:
                    // Rules 389 and 390 match the same three-symbol shape: two tokens followed by
                    // a list. They differ only in `int1`, 1 here and 2 in rule 390, which is how
                    // later code can tell which alternative matched.
                    a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    // k = 2 is the first of the three symbols. With `yysp` = 10 it is `yyv[7]`.
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    break;

                case 390:
                    a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 2;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    break;

                case 391:
                    // This is the empty alternative: it reads nothing from the stack. Its dummy
                    // node is never null, but its `list1` is null and its tokens and `int1` are
                    // not set here.
                    a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.list1 = null;
                    break;

                case 392:
                    // PIPE ROW ( expr ) has five symbols, so the first token sits at k = 4 and the
                    // closing parenthesis at k = 0. Each part is stored in its own named field
                    // instead of in `RawTokens`.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_PipeRowStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_PipeRowStmt)._stPipe = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_PipeRowStmt)._stRow = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_PipeRowStmt)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_PipeRowStmt)._ndExpr = a.yyv[a.yysp - 1 - 1].yyTLz_node;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_PipeRowStmt)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 393 to 395. Each builds a fetch statement node whose named fields take the
        /// label and target list, plus the BULK, COLLECT, LIMIT and ROWS tokens when present.
        /// Tokens that have no named field go into `RawTokens`.
        /// </summary>
        private static void euv([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 393:
                    {
                        // Four symbols: a token at k = 3, the label attribute at k = 2, a token at
                        // k = 1 and the name list at k = 0.
                        a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_FetchStmt.Meta.Instance);
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._labelnamenode = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._name_list = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                        // The two unnamed tokens go into `RawTokens` in source order, leading
                        // token first.
                        a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    }
                    break;

                case 394:
                    {
                        // Six symbols: the same shape as rule 393, with the BULK and COLLECT
                        // tokens placed between the label (k = 4) and the token before the list (k
                        // = 1). The leading token is therefore at k = 5.
                        a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_FetchStmt.Meta.Instance);
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._labelnamenode = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._stBulk = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._stCollect = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._name_list = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                        a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                        a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    }
                    break;

                case 395:
                    {
                        // Eight symbols: the rule 394 shape followed by two more tokens, LIMIT at
                        // k = 1 and the rows token at k = 0. Every earlier position therefore
                        // moves back by two, and the list sits at k = 2.
                        a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_FetchStmt.Meta.Instance);
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._labelnamenode = a.yyv[a.yysp - 6 - 1].yyTLz_Attr;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._stBulk = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._stCollect = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._name_list = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._stLimit = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_FetchStmt)._stRows = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
                        a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 396 to 401. These are pass-through rules, an optional token-plus-list
        /// pair, and left-recursive list building.
        /// </summary>
        private static void euw([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 396:
                    // Copies the whole stack entry, every union member included, so the single
                    // child's value passes up whatever its kind.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;

                case 397:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;

                case 398:
                    // Two symbols: the token at k = 1 comes before the list at k = 0. The fields
                    // are filled in the reverse of source order, which has no effect on the
                    // result.
                    a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;

                case 399:
                    // This is the empty alternative. Both fields are set to null explicitly, so
                    // readers must accept null for `list1` and `token1`.
                    a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.list1 = null;
                    a.yyval.yyTLz_DummyNode.token1 = null;
                    break;

                case 400:
                    // Starts a one-element list from the single node.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_node, true);
                    break;

                case 401:
                    // Appends the node at k = 0 to the list already built at k = 1. For three
                    // items, the reductions are rule 400 once and then rule 401 twice, giving a
                    // list of three.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_node, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 402 to 404. Each builds a declaration node and marks it as a subtype, a
        /// variable or a constant through `_declType`.
        /// </summary>
        private static void eux([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 402:
                    // Five symbols: a token at k = 4, the name at k = 3, a token at k = 2, the
                    // type name at k = 1 and the not-null dummy at k = 0. The flag is true only
                    // when that dummy's `int1` is 1, as rule 407 sets it. The dummy itself is kept
                    // in `_notnullnode`.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarDeclStmt.VarDeclStmtMetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._varname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._typename = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._notnull = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1 == 1;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._notnullnode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._declType = TDeclStmtType.dstSubtype;
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    break;

                case 403:
                    // Four symbols: name at k = 3, type name at k = 2, not-null dummy at k = 1 and
                    // declaration expression at k = 0. There is no separate keyword slot, and the
                    // name token is also recorded in `RawTokens`.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarDeclStmt.VarDeclStmtMetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._varname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._typename = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._notnull = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1 == 1;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._notnullnode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._declaration_expr = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._declType = TDeclStmtType.dstVar;
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    break;

                case 404:
                    // Five symbols: the variable rule 403 with one extra token at k = 3 between
                    // the name (k = 4) and the type name (k = 2). That extra token is the one
                    // recorded in `RawTokens`.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_VarDeclStmt.VarDeclStmtMetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._varname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._typename = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._notnull = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1 == 1;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._notnullnode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._declaration_expr = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_VarDeclStmt)._declType = TDeclStmtType.dstConst;
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 405 to 410. These are pass-throughs, the not-null flag dummy, and the
        /// optional declaration-expression node.
        /// </summary>
        private static void euy([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 405:
                    // Passes the single child's whole stack entry up unchanged.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;

                case 406:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;

                case 407:
                    // Two tokens form the not-null phrase. `int1` = 1 is the value that the
                    // declaration rules test with `int1 == 1`, and both tokens are kept in
                    // `RawTokens`.
                    a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 1;
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;

                case 408:
                    // This is the empty alternative. It still yields a real dummy node, with
                    // `int1` = 0, so readers of `int1` never meet a null node from this rule.
                    a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                    a.yyval.yyTLz_DummyNode.int1 = 0;
                    break;

                case 409:
                    // Two symbols: an introducer token at k = 1 and the expression at k = 0.
                    // `_mode` is 1 here and 2 in rule 410, and that is the only record of which
                    // introducer matched. The token itself goes only into `RawTokens`.
                    a.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_opt_declaration_expr.MetaClass.Instance, true);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_opt_declaration_expr)._mode = 1;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_opt_declaration_expr)._expr = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;

                case 410:
                    a.yyval.yyTLz_node = Self.yaccmakenode(TLzPlsql_opt_declaration_expr.MetaClass.Instance, true);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_opt_declaration_expr)._mode = 2;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_opt_declaration_expr)._expr = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 411 to 416: an empty alternative, the NULL statement, and wrappers that
        /// put a SQL statement node inside a PL/SQL statement node.
        /// </summary>
        private static void euz([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 411:
                    // The empty alternative yields a null node rather than a placeholder, so any
                    // rule that reads this slot gets null.
                    a.yyval.yyTLz_node = null;
                    break;

                case 412:
                    // The NULL statement has one token and no fields, so the token is kept only in
                    // `RawTokens`.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_NullStmt.MetaClass.Instance);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;

                case 413:
                    // Rules 413 to 422 all run the same code. Each wraps its single child node in
                    // `_sqlstmt`, and the rules differ only in which grammar alternative produced
                    // that child.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 414:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 415:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 416:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 417 to 421. These repeat the single-child wrapping used by rules 413 to
        /// 422.
        /// </summary>
        private static void eva([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 417:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 418:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 419:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 420:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 421:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;
            }
        }

        /// <summary>
        /// Handles rule 422, a final wrapper, and then rules 423 to 425, which create SQL statement
        /// objects directly with `new`.
        /// </summary>
        private static void evb([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 422:
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_SqlStmt.MetaClass.Instance);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_SqlStmt)._sqlstmt = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 423:
                    // The vendor is taken from the parser's current `SqlStatement`, which must be
                    // a `TCustomSqlStatement` for `DBVendor` to be read. The new statement holds
                    // one source token, the rule's only symbol, before `make_stmt` is called on
                    // it.
                    a.yyval.yyTLz_node = new TSelectSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TSelectSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TSelectSqlStatement);
                    break;

                case 424:
                    // Same construction as rule 423 for a second single-token alternative that
                    // also yields a select statement object.
                    a.yyval.yyTLz_node = new TSelectSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TSelectSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TSelectSqlStatement);
                    break;

                case 425:
                    // Same pattern, producing an insert statement object.
                    a.yyval.yyTLz_node = new TInsertSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TInsertSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TInsertSqlStatement);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 426 to 430. Each builds a different SQL statement class from a single
        /// token, using the same vendor lookup and `make_stmt` call as rule 423.
        /// </summary>
        private static void evc([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 426:
                    // Same single-token pattern, producing a delete statement object; rules 427 to
                    // 430 differ only in the class created.
                    a.yyval.yyTLz_node = new TDeleteSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TDeleteSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TDeleteSqlStatement);
                    break;

                case 427:
                    a.yyval.yyTLz_node = new TUpdateSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TUpdateSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TUpdateSqlStatement);
                    break;

                case 428:
                    a.yyval.yyTLz_node = new TCommitSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TCommitSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TCommitSqlStatement);
                    break;

                case 429:
                    a.yyval.yyTLz_node = new TMergeSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TMergeSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TMergeSqlStatement);
                    break;

                case 430:
                    a.yyval.yyTLz_node = new TRollbackSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TRollbackSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TRollbackSqlStatement);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 431 to 435: four more single-token statement objects, then a pass-through
        /// rule.
        /// </summary>
        private static void evd([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 431:
                    // Same single-token pattern as rule 423, producing a savepoint statement
                    // object.
                    a.yyval.yyTLz_node = new TSavepointSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TSavepointSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TSavepointSqlStatement);
                    break;

                case 432:
                    a.yyval.yyTLz_node = new TSetTranscationSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TSetTranscationSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TSetTranscationSqlStatement);
                    break;

                case 433:
                    a.yyval.yyTLz_node = new TLockTableSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TLockTableSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TLockTableSqlStatement);
                    break;

                case 434:
                    a.yyval.yyTLz_node = new TOracleCallSqlStatement((Self.SqlStatement as TCustomSqlStatement).DBVendor);
                    ((object)a.yyval.yyTLz_node as TOracleCallSqlStatement).SourceTokenList.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    Self.make_stmt((object)a.yyval.yyTLz_node as TOracleCallSqlStatement);
                    break;

                case 435:
                    // Passes the single child's whole stack entry up unchanged.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
            }
        }

        /// <summary>
        /// Handles rules 436 to 440: three pass-throughs and the two table-type definition rules.
        /// </summary>
        private static void eve([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 436:
                    // Rules 436 to 438 each copy their single child's stack entry up unchanged.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;

                case 437:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;

                case 438:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;

                case 439:
                    // Eight symbols: a token at k = 7, qualified name at k = 6, IS/AS token at k =
                    // 5, two tokens at k = 4 and k = 3, element type at k = 2, not-null dummy at k
                    // = 1 and index-by node at k = 0. The three unnamed tokens go into `RawTokens`
                    // in source order.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_TableTypeDefStmt.ack.ido);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._qualified_name = a.yyv[a.yysp - 6 - 1].yyTLz_Attr;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._isas = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._element_type = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._notnull = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1 == 1;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._notnullnode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._indexbybinaryinteger = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    break;

                case 440:
                    // Nine symbols: the rule 439 shape with an optional node inserted at k = 6,
                    // after the qualified name, which is now at k = 8. Every position before that
                    // node therefore moves back by one.
                    a.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_TableTypeDefStmt.ack.ido);
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._qualified_name = a.yyv[a.yysp - 7 - 1].yyTLz_Attr;
                    // The optional node is null when absent. When present, it is read as a dummy
                    // node whose `token1` and `token2` fill the two object-identifier fields; when
                    // absent, those fields keep whatever `yaccmakestmtnode` gave them.
                    if (a.yyv[a.yysp - 6 - 1].yyTLz_node != null)
                    {
                        ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._stOid = ((object)a.yyv[a.yysp - 6 - 1].yyTLz_node as TLz_DummyNode).token1;
                        ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._stObjectIdentifier = ((object)a.yyv[a.yysp - 6 - 1].yyTLz_node as TLz_DummyNode).token2;
                    }
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._isas = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._element_type = a.yyv[a.yysp - 2 - 1].yyTLz_TypeName;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._notnull = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1 == 1;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._notnullnode = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    ((object)a.yyval.yyTLz_node as TLzPlsql_TableTypeDefStmt)._indexbybinaryinteger = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    // The three unnamed tokens are at k = 8, 4 and 3 because of the extra optional
                    // symbol.
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                    a.yyval.yyTLz_node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 441 to 443. These attach a create-or-replace prefix to an existing
        /// table-type node, and build the index-by clause.
        /// </summary>
        private static void evf([System.Runtime.InteropServices.In] TLzParserOraclePlsql Self, [System.Runtime.InteropServices.In] ref Union__YYXXX a, int yyruleno)
        {
            switch (yyruleno)
            {
                // No new node is made. The prefix node at k = 1 is stored on the table-type node
                // already built at k = 0, and that same node becomes the result, so the value
                // produced by rule 439 or 440 is updated in place.
                case 441:
                    ((object)a.yyv[a.yysp - 0 - 1].yyTLz_node as TLzPlsql_TableTypeDefStmt)._ndCreateOrReplace = a.yyv[a.yysp - 1 - 1].yyTLz_node;
                    a.yyval.yyTLz_node = a.yyv[a.yysp - 0 - 1].yyTLz_node;
                    break;

                case 442:
                    // Three tokens: INDEX at k = 2, BY at k = 1 and the key type token at k = 0.
                    // The type token is wrapped in a new type-name node rather than stored
                    // directly.
                    a.yyval.yyTLz_node = Self.yaccmakenode(TLzPlSql_TableTypeDef_IndexBy.TLzPlSql_TableTypeDef_IndexByClass.Instance, true);
                    ((object)a.yyval.yyTLz_node as TLzPlSql_TableTypeDef_IndexBy)._stIndex = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlSql_TableTypeDef_IndexBy)._stBy = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    // `temp_node` is a parser field used as scratch space. It is overwritten here
                    // and still refers to the new type node after the rule ends, so any other code
                    // that uses it must not expect its earlier value to survive this reduction.
                    Self.temp_node = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    ((object)Self.temp_node as TLz_TypeName)._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    ((object)Self.temp_node as TLz_TypeName).ft = TLzFieldDataType.lfdpldt_pls_integer;
                    ((object)a.yyval.yyTLz_node as TLzPlSql_TableTypeDef_IndexBy)._ndType = Self.temp_node;
                    break;

                case 443:
                    // Rule 443 runs exactly the same steps as rule 442, so both alternatives
                    // produce identical node shapes, with the field type again fixed to
                    // `lfdpldt_pls_integer`.
                    a.yyval.yyTLz_node = Self.yaccmakenode(TLzPlSql_TableTypeDef_IndexBy.TLzPlSql_TableTypeDef_IndexByClass.Instance, true);
                    ((object)a.yyval.yyTLz_node as TLzPlSql_TableTypeDef_IndexBy)._stIndex = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((object)a.yyval.yyTLz_node as TLzPlSql_TableTypeDef_IndexBy)._stBy = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    Self.temp_node = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true);
                    ((object)Self.temp_node as TLz_TypeName)._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    ((object)Self.temp_node as TLz_TypeName).ft = TLzFieldDataType.lfdpldt_pls_integer;
                    ((object)a.yyval.yyTLz_node as TLzPlSql_TableTypeDef_IndexBy)._ndType = Self.temp_node;
                    break;
            }
        }
    }
}
