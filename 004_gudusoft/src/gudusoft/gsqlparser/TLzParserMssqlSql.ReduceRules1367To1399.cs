/*
 * Builds the syntax-tree values for grammar rules 1367 through 1399. Each static method takes the
 * parser, the parse state by reference and a rule number, and its switch fills state.yyval for the
 * rules it owns. A rule's symbols are read from the value stack state.yyv, where index state.yysp
 * - k - 1 holds the k-th symbol counted back from the rule's last one. The rules cover dotted
 * names stored in TLz_Attr, token lists with separators, function calls with an optional analytic
 * clause, and calls typed as extract, cast or convert. Nodes and lists are made through
 * Self.yaccmakenode, yaccmakeList1 and yacclappend, and the last four rules share the parser's
 * temp_node field as scratch.
 */
namespace gudusoft.gsqlparser
{
  internal partial class TLzParserMssqlSql : TLzCustomParser
  {
    /// <summary>
    /// Handles rules 1367-1369. Each builds a TLz_Attr from two or three dot tokens followed by an
    /// attribute list, with or without a leading name token. AttrFormType records which shape
    /// matched: 4, 5 or 6.
    /// </summary>
    private
    static
    void
    drn([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      // A rule number that no case lists leaves state.yyval as it was.
      switch (yyruleno)
      {
        // Three symbols: dot, dot, list. With state.yysp = 10 the dots come from yyv[7] and yyv[8]
        // and the list from yyv[9], which are the topmost three entries.
        case 1367:
          // There is no leading name in this form, so relname, paramNo, _tokensep and indirection
          // are set to null below.
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).AttrFormType = 4;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot1 = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot2 = state.yyv[state.yysp - 1
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).attrs = state.yyv[state.yysp - 0
              - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).indirection = null;

          break;

        // Four symbols: name, dot, dot, list. The name at yysp - 4 becomes relname, and the form
        // is recorded as 5.
        case 1368:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).AttrFormType = 5;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = state.yyv[state.yysp - 3
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot1 = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot2 = state.yyv[state.yysp - 1
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).attrs = state.yyv[state.yysp - 0
              - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).indirection = null;

          break;

        // Five symbols: a name and three dots before the list, so _stDot3 is filled as well. The
        // form is recorded as 6.
        case 1369:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).AttrFormType = 6;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = state.yyv[state.yysp - 4
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot1 = state.yyv[state.yysp - 3
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot2 = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot3 = state.yyv[state.yysp - 1
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).attrs = state.yyv[state.yysp - 0
              - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).indirection = null;

          break;
      };
    }
    /// <summary>
    /// Handles rule 1370, five pass-through rules from 1371 to 1375, and rule 1376, which starts a
    /// token list.
    /// </summary>
    private
    static
    void
    dro([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Form 9 has five symbols. The node at yyv[yysp - 5] goes into opendatasource and is
        // followed by three dot tokens. Here the last symbol is the name token stored in relname,
        // not an attribute list. This case does not assign attrs or indirection.
        case 1370:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).AttrFormType = 9;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).opendatasource = state.yyv[state.yysp
              - 4 - 1].yyTLz_Node;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot1 = state.yyv[state.yysp - 3
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot2 = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._stDot3 = state.yyv[state.yysp - 1
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = state.yyv[state.yysp - 0
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;

          break;

        // Rules 1371-1375 each have one symbol. The top stack entry is assigned to yyval as a
        // whole, so whichever field the child filled (node, list or token) is passed up unchanged.
        case 1371:
          state.yyval = state.yyv[state.yysp - 0 - 1];

          break;

        case 1372:
          state.yyval = state.yyv[state.yysp - 0 - 1];

          break;

        case 1373:
          state.yyval = state.yyv[state.yysp - 0 - 1];

          break;

        case 1374:
          state.yyval = state.yyv[state.yysp - 0 - 1];

          break;

        case 1375:
          state.yyval = state.yyv[state.yysp - 0 - 1];

          break;

        // One symbol: a new list holding only the token on top of the stack.
        case 1376:
          state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0
              - 1].yyTSourceToken, true);

          break;
      };
    }
    /// <summary>
    /// Handles token lists with separators (rules 1377-1379). It also handles two TLz_Attr shapes
    /// built from a name token, a separator token and an attribute list (rules 1380 and 1381).
    /// </summary>
    private
    static
    void
    drp([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Three symbols: list, separator, token. The separator is stored on the new token as
        // TokenBefore before the token is appended, so each appended element keeps the separator
        // that came before it.
        case 1377:
          state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1
              - 1].yyTSourceToken;
          // The list built so far comes from yyv[yysp - 3], the deepest of the three entries. The
          // list that yacclappend returns becomes the rule's value.
          state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list,
              state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);

          break;

        // Same steps as rule 1377, for a second rule with the same three-symbol layout.
        case 1378:
          state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1
              - 1].yyTSourceToken;
          state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list,
              state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);

          break;

        // One symbol: the list starts with the single token on top of the stack, and no
        // TokenBefore is set for that first element.
        case 1379:
          state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0
              - 1].yyTSourceToken, true);

          break;

        // Three symbols: name, separator, list. The name token becomes relname and the separator
        // is kept in _tokensep. This case sets no AttrFormType.
        case 1380:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).attrs = state.yyv[state.yysp - 0
              - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = state.yyv[state.yysp -
              1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).indirection = null;

          // Only this case records tokens in RawTokens. The name goes in first and the separator
          // second, matching their order in the source.
          state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
          state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);

          break;

        // Fills the same fields as rule 1380, except that it does not clear indirection and does
        // not touch RawTokens.
        case 1381:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = state.yyv[state.yysp -
              1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).attrs = state.yyv[state.yysp - 0
              - 1].yyTLz_list;

          break;
      };
    }
    /// <summary>
    /// Handles two more name-separator-list TLz_Attr rules, plus a six-token rule that keeps all
    /// its tokens on a TLz_DummyNode.
    /// </summary>
    private
    static
    void
    drq([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Rules 1382 and 1383 set exactly the same fields as rule 1380, but they add nothing to
        // RawTokens.
        case 1382:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).attrs = state.yyv[state.yysp - 0
              - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = state.yyv[state.yysp -
              1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).indirection = null;

          break;

        case 1383:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_Attr).relname = state.yyv[state.yysp - 2
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).paramNo = null;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).attrs = state.yyv[state.yysp - 0
              - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_Attr)._tokensep = state.yyv[state.yysp -
              1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_Attr).indirection = null;

          break;

        // Six symbols, all of them tokens. token1 gets the deepest entry, yyv[yysp - 6], and
        // token6 gets the top one, so the fields follow left-to-right source order.
        case 1384:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
          ((object)state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp
              - 5 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp
              - 4 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_DummyNode).token4 = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_DummyNode).token5 = state.yyv[state.yysp
              - 1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_DummyNode).token6 = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;

          break;
      };
    }
    /// <summary>
    /// Handles one pass-through rule and three function-call rules. In each call rule the last
    /// symbol is the analytic clause, which may be empty.
    /// </summary>
    private
    static
    void
    drr([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Pass-through: yyval takes the single child's stack entry as a whole.
        case 1385:
          state.yyval = state.yyv[state.yysp - 0 - 1];

          break;

        // Four symbols: name node, '(', ')', analytic clause. With no argument list, args is null
        // and all three aggregate flags are false.
        case 1386:
          // The name node is cast with 'as', so funcname becomes null if the stack entry is not a
          // TLz_Attr. _analyticFunction works the same way, and it is also null when rule 1395
          // reduced the clause to nothing.
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)state.yyv[state.yysp
              - 3 - 1].yyTLz_Node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = null;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)state.yyv[state.yysp
              - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;

          break;

        // Five symbols: name, '(', argument list at yysp - 3, ')', analytic clause. args takes the
        // list as it was built.
        case 1387:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)state.yyv[state.yysp
              - 4 - 1].yyTLz_Node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = state.yyv[state.yysp
              - 2 - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)state.yyv[state.yysp
              - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;

          break;

        // Six symbols: name at yysp - 6, '(', prefix token, arguments, ')', analytic clause. The
        // prefix token is kept in _stArgPrefix, and agg_all is the only flag set.
        case 1388:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)state.yyv[state.yysp
              - 5 - 1].yyTLz_Node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = state.yyv[state.yysp
              - 2 - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_all = true;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 4 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)state.yyv[state.yysp
              - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;

          break;
      };
    }
    /// <summary>
    /// Handles calls flagged agg_distinct or agg_star, and an analytic clause made of three tokens
    /// only.
    /// </summary>
    private
    static
    void
    drs([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Same six-symbol layout and offsets as rule 1388, but agg_distinct is the flag set
        // instead of agg_all.
        case 1389:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)state.yyv[state.yysp
              - 5 - 1].yyTLz_Node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = state.yyv[state.yysp
              - 2 - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = true;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 4 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)state.yyv[state.yysp
              - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;

          break;

        // Five symbols: name, '(', prefix token, ')', analytic clause. There is no argument list,
        // so args is null, agg_star is set, and the token at yysp - 3 is kept as _stArgPrefix.
        case 1390:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)state.yyv[state.yysp
              - 4 - 1].yyTLz_Node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = null;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_star = true;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)state.yyv[state.yysp
              - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;

          break;

        // Three tokens, stored in order as _stOver, _stLparen and _stRparen. No partition list or
        // sort clause is set, so those fields keep whatever yaccmakenode gave them.
        case 1391:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = state.yyv[state.yysp
              - 1 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;

          break;
      };
    }
    /// <summary>
    /// Builds TLz_AnalyticFunction nodes for clauses with a partition list, a sort clause, or both,
    /// always framed by the over token and the two parentheses.
    /// </summary>
    private
    static
    void
    drt([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Six symbols: over at yysp - 6, '(', partition token, by token, expression list, ')' on
        // top. The assignments below do not follow source order, but each one reads a fixed
        // offset, so no step depends on another.
        case 1392:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = state.yyv[state.yysp
              - 1 - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = state.yyv[state.yysp
              - 5 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = state.yyv[state.yysp
              - 4 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;

          break;

        // Seven symbols: the same as rule 1392, plus a sort clause between the list and ')'. The
        // sort clause is read from the entry's yyTLz_DummyNode field at yysp - 2.
        case 1393:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = state.yyv[state.yysp
              - 4 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = state.yyv[state.yysp
              - 2 - 1].yyTLz_list;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = state.yyv[state.yysp
              - 1 - 1].yyTLz_DummyNode;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = state.yyv[state.yysp
              - 6 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = state.yyv[state.yysp
              - 5 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;

          break;

        // Four symbols: over, '(', sort clause, ')'. No partition fields are set here.
        case 1394:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = state.yyv[state.yysp
              - 1 - 1].yyTLz_DummyNode;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;

          break;
      };
    }
    /// <summary>
    /// Handles the empty analytic clause and the extract and cast calls. These calls build their
    /// own TLz_Attr name from the function-name token, not from a name node.
    /// </summary>
    private
    static
    void
    dru([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Empty rule: it yields a null node, which the call rules in drr and drs then store as a
        // null _analyticFunction.
        case 1395:
          state.yyval.yyTLz_Node = null;

          break;

        // Four symbols: name token, '(', argument node, ')'. The name token is stored in
        // funcnametoken and also becomes relname of a new TLz_Attr used as funcname.
        case 1396:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntExtract;
          // The argument node may be null. In that case args and the three flags stay as
          // yaccmakenode left them, and only a non-null node is wrapped into a one-element list.
          if (state.yyv[state.yysp - 1 - 1].yyTLz_Node != null)
          {
            ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(state.yyv[state.yysp
              - 1 - 1].yyTLz_Node, true);
            ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
            ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
            ((object)state.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
          };
          // temp_node is a field on the parser that each of the last four rules reuses as scratch.
          // It is read back right after it is set, so its value matters only within this case.
          Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)Self.temp_node as TLz_Attr).relname = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)Self.temp_node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;

          break;

        // Six symbols: name, '(', expression, separator token, type name, ')'. The expression and
        // type go to CastExpr and FuncTypename, and they are also combined into a one-element args
        // list.
        case 1397:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = state.yyv[state.yysp
              - 5 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntCast;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).CastExpr = state.yyv[state.yysp
              - 3 - 1].yyTLz_Node;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).FuncTypename = state.yyv[state.yysp
              - 1 - 1].yyTLz_TypeName;
          // As in rule 1396, a scratch TLz_Attr holding the name token becomes funcname. The args
          // entry below is an Expr_Other expression built from the separator token at yysp - 3,
          // the expression, and an inner Expr_Typename expression that wraps the type name with a
          // null token.
          Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)Self.temp_node as TLz_Attr).relname = state.yyv[state.yysp - 5
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)Self.temp_node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 4 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Other,
              state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node,
              Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, state.yyv[state.yysp - 1 - 1].yyTLz_TypeName, null)), true);

          break;
      };
    }
    /// <summary>
    /// Handles two convert-typed call rules. Each stores the type and the expression both in
    /// CastExpr/FuncTypename and in _ndTypename/_ndExpr, clears _stNot and _ndStyle, and leaves
    /// args null.
    /// </summary>
    private
    static
    void
    drv([System.Runtime.InteropServices.In]
    TLzParserMssqlSql Self, [System.Runtime.InteropServices.In]
    ref
    du state,
    int yyruleno)
    {
      switch (yyruleno)
      {
        // Six symbols: name, '(', type name, separator, expression, ')'. The type comes before the
        // expression, the reverse of rule 1397, so the type is read at yysp - 4 and the expression
        // at yysp - 2. _ndExpr.TokenBefore takes the separator, which means the expression node
        // must not be null when this rule reduces.
        case 1398:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = state.yyv[state.yysp
              - 5 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntConvert;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).CastExpr = state.yyv[state.yysp
              - 1 - 1].yyTLz_Node;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).FuncTypename = state.yyv[state.yysp
              - 3 - 1].yyTLz_TypeName;
          // Builds the scratch TLz_Attr as in rules 1396 and 1397. Its relname is the name token
          // at yysp - 6.
          Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)Self.temp_node as TLz_Attr).relname = state.yyv[state.yysp - 5
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)Self.temp_node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 4 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndTypename = state.yyv[state.yysp
              - 3 - 1].yyTLz_TypeName;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stNot = null;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stNull = null;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndExpr = state.yyv[state.yysp
              - 1 - 1].yyTLz_Node;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndExpr.TokenBefore = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndStyle = null;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = null;

          break;

        // Seven symbols: an extra token between the type name and the separator is kept in
        // _stNull, which rule 1398 sets to null. Every earlier symbol sits one entry deeper, so
        // the name is at yysp - 7 and the type at yysp - 5.
        case 1399:
          state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcnametoken = state.yyv[state.yysp
              - 6 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).FuncType = TLzFuncType.fntConvert;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).CastExpr = state.yyv[state.yysp
              - 1 - 1].yyTLz_Node;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).FuncTypename = state.yyv[state.yysp
              - 4 - 1].yyTLz_TypeName;
          // Handles the name the same way as rule 1398. The same rule holds here that the
          // expression node must not be null, because its TokenBefore is set.
          Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
          ((object)Self.temp_node as TLz_Attr).relname = state.yyv[state.yysp - 6
              - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).funcname = (object)Self.temp_node as TLz_Attr;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp
              - 5 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp
              - 0 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndTypename = state.yyv[state.yysp
              - 4 - 1].yyTLz_TypeName;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stNot = null;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._stNull = state.yyv[state.yysp
              - 3 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndExpr = state.yyv[state.yysp
              - 1 - 1].yyTLz_Node;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndExpr.TokenBefore = state.yyv[state.yysp
              - 2 - 1].yyTSourceToken;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall)._ndStyle = null;
          ((object)state.yyval.yyTLz_Node as TLz_FuncCall).args = null;

          break;
      };
    }
  }
}
