/*
 * Builds the parse-tree value for each grammar rule from 576 to 639 of the MSSQL parser when that
 * rule is reduced. Each method switches on the rule number, reads the matched symbols' values from
 * the value stack a.yyv and stores the result in a.yyval. Entries are addressed as
 * a.yyv[a.yysp-k-1], where k counts back from the rightmost symbol of the rule: k = 0 is the last
 * symbol, and in a five-symbol rule k = 4 is the first. Nodes come from Self.yaccmakenode or
 * Self.yaccmakeA_Expr, and lists grow by one element per reduction through Self.yaccmakeList1 and
 * then Self.yacclappend. The rules cover DISTINCT/ALL markers, TOP clauses, COMPUTE clauses, sort
 * and group-by items, ROLLUP/CUBE/GROUPING SETS and parenthesized lists. A rule number outside a
 * method's cases leaves a unchanged, so the caller must send each number to the method whose range
 * holds it.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Classes;

namespace gudusoft.gsqlparser
{
  internal partial class TLzParserMssqlSql: TLzCustomParser
  {

    /// <summary>
    /// The state a is passed by ref, so writes to a.yyval reach the caller's state. Because the
    /// method is static, Self supplies the node factories. Cases 578 to 580 store the keyword token
    /// both in st and in RawTokens, while case 577 yields a null token and reads nothing from the
    /// stack.
    /// </summary>
    private static void ReduceRules576To580([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 576:
          {
            // Copies the whole stack entry rather than one field, so whichever member the single
            // symbol set (token, node or list) passes through unchanged.
            a.yyval = a.yyv[a.yysp-0-1];
            break;
          }
        case 577:
          {
            a.yyval.yyTSourceToken = null;
            break;
          }
        case 578:
          {
            // In the plain form the keyword is the last symbol, read at offset 0. It becomes both
            // st and the only raw token.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.MetaClass.Instance,true) as TLz_SelectDistinct;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).st = a.yyv[a.yysp-0-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinct;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 579:
          {
            // In the longer form st is the first symbol (offset 4). Offsets 4, 3, 2 and 0 go into
            // RawTokens in source order, and offset 1 is skipped, so the value at that position is
            // not recorded on this node.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.MetaClass.Instance,true) as TLz_SelectDistinct;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).st = a.yyv[a.yysp-4-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinct;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-4-1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 580:
          {
            // Same shape as case 578 but marks dtAll instead of dtDistinct, so consumers tell the
            // two apart by DistinctType rather than by the token.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.MetaClass.Instance,true) as TLz_SelectDistinct;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).st = a.yyv[a.yysp-0-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtAll;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }

      }
    }

    private static void ReduceRules581To584([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 581:
          {
            // Builds a node with dtNone and a null st instead of yielding null, so code reading
            // this value still finds a node when no keyword token was matched.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.MetaClass.Instance,true) as TLz_SelectDistinct;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).st = null;
            (a.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtNone;
            break;
          }
        case 582:
          {
            // Shortest TOP form: the keyword is at offset 1 and the count expression at offset 0.
            // The as cast hands settopexpr null if that stack value is not a TLz_DummyNode.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzTopClause.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLzTopClause)._stTop = a.yyv[a.yysp-1-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause).settopexpr(a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode);
            (a.yyval.yyTLz_Node as TLzTopClause)._stPercent = null;
            (a.yyval.yyTLz_Node as TLzTopClause)._stWith = null;
            (a.yyval.yyTLz_Node as TLzTopClause)._stTies = null;
            break;
          }
        case 583:
          {
            // A trailing token at offset 0 is kept in _stPercent, which moves the keyword to
            // offset 2 and the expression to offset 1.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzTopClause.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLzTopClause)._stTop = a.yyv[a.yysp-2-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause).settopexpr(a.yyv[a.yysp-1-1].yyTLz_Node as TLz_DummyNode);
            (a.yyval.yyTLz_Node as TLzTopClause)._stPercent = a.yyv[a.yysp-0-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause)._stWith = null;
            (a.yyval.yyTLz_Node as TLzTopClause)._stTies = null;
            break;
          }
        case 584:
          {
            // Two trailing tokens fill _stWith and _stTies. With four symbols, the keyword sits at
            // offset 3 and the expression at offset 2.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzTopClause.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLzTopClause)._stTop = a.yyv[a.yysp-3-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause).settopexpr(a.yyv[a.yysp-2-1].yyTLz_Node as TLz_DummyNode);
            (a.yyval.yyTLz_Node as TLzTopClause)._stPercent = null;
            (a.yyval.yyTLz_Node as TLzTopClause)._stWith = a.yyv[a.yysp-1-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause)._stTies = a.yyv[a.yysp-0-1].yyTSourceToken;
            break;
          }

      }
    }

    private static void ReduceRules585To588([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 585:
          {
            // Full five-symbol form combining the percent token with the with/ties pair. Cases 582
            // to 585 each assign all four token fields, setting the absent ones to null, so every
            // TOP node built here has them set explicitly.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzTopClause.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLzTopClause)._stTop = a.yyv[a.yysp-4-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause).settopexpr(a.yyv[a.yysp-3-1].yyTLz_Node as TLz_DummyNode);
            (a.yyval.yyTLz_Node as TLzTopClause)._stPercent = a.yyv[a.yysp-2-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause)._stWith = a.yyv[a.yysp-1-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzTopClause)._stTies = a.yyv[a.yysp-0-1].yyTSourceToken;
            break;
          }
        case 586:
          {
            // A null node stands for the part being absent, so code reading this slot has to allow
            // null.
            a.yyval.yyTLz_Node = null;
            break;
          }
        case 587:
          {
            // int1 records which form produced the node: 1 here, and 2 and 3 in cases 588 and 589.
            // The single token becomes an integer constant expression in node1, and token1 and
            // token2 are not set.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_DummyNode).int1 = 1;
            (a.yyval.yyTLz_Node as TLz_DummyNode).node1 = Self.yaccmakeExprFromConst(a.yyv[a.yysp-0-1].yyTSourceToken, TNodeTag.T_Integer);
            break;
          }
        case 588:
          {
            // Three symbols: the outer tokens at offsets 2 and 0 go to token1 and token2, and the
            // inner node at offset 1 goes to node1.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_DummyNode).int1 = 2;
            (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            break;
          }

      }
    }

    private static void ReduceRules589To593([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 589:
          {
            // Same layout as case 588; the two forms differ only in int1 being 3 here.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_DummyNode).int1 = 3;
            (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_DummyNode).node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            break;
          }
        case 590:
          {
            // The result goes in the yyTLz_DummyNode member rather than yyTLz_Node, so the rule
            // that consumes it must read that member. The list is the last symbol, and the two
            // tokens before it are kept as raw tokens.
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp-0-1].yyTLz_list;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
            break;
          }
        case 591:
          {
            // No tokens are recorded here; the node holds just the item list taken from the last
            // symbol.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlComputeClause.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_MssqlComputeClause)._lstItems = a.yyv[a.yysp-0-1].yyTLz_list;
            break;
          }
        case 592:
          {
            // Case 592 starts a one-element list, and case 593 appends the last symbol to the list
            // one slot below it. No token sits between them, so no TokenBefore is set. For three
            // items, 592 gives [x], then 593 twice gives [x, y, z].
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
            break;
          }
        case 593:
          {
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
            break;
          }

      }
    }

    private static void ReduceRules594To598([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 594:
          {
            // Expression list only, with the token before it kept raw.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlCompute.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_MssqlCompute)._exprlist = a.yyv[a.yysp-0-1].yyTLz_list;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
            break;
          }
        case 595:
          {
            // BY list only: the two tokens before it go to RawTokens, and _exprlist is not
            // assigned here.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlCompute.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_MssqlCompute)._byexprlist = a.yyv[a.yysp-0-1].yyTLz_list;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
            break;
          }
        case 596:
          {
            // Both lists: the expression list at offset 2 and the BY list at offset 0, with the
            // tokens at offsets 3 and 1 kept raw.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlCompute.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_MssqlCompute)._exprlist = a.yyv[a.yysp-2-1].yyTLz_list;
            (a.yyval.yyTLz_Node as TLz_MssqlCompute)._byexprlist = a.yyv[a.yysp-0-1].yyTLz_list;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-3-1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
            break;
          }
        case 597:
          {
            // Starts a list of dummy nodes, which case 598 extends.
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_DummyNode,true);
            break;
          }
        case 598:
          {
            // The middle symbol is the token between the list and the new item. It is stored on
            // the appended item as TokenBefore, so each item after the first keeps a link to the
            // token that preceded it.
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_DummyNode,true);
            (a.yyv[a.yysp-0-1].yyTLz_DummyNode).TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
            break;
          }

      }
    }

    /// <summary>
    /// Cases 600 to 608 share one four-symbol layout. token1 takes the first symbol (offset 3),
    /// node1 takes the symbol before last (offset 1), and the tokens at offsets 2 and 0 go to
    /// RawTokens. Case 599 is the three-symbol version without token1. Each case is a separate
    /// copy, so a change to this layout must be repeated in every one of them.
    /// </summary>
    private static void ReduceRules599To602([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 599:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 600:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 601:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 602:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }

      }
    }

    /// <summary>
    /// All four cases repeat the layout described for case 600 under different rule numbers.
    /// </summary>
    private static void ReduceRules603To606([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 603:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 604:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 605:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 606:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }

      }
    }

    /// <summary>
    /// Cases 607 and 608 continue that layout. Cases 609 and 610 build a node list with separators,
    /// and case 611 assembles a sort item.
    /// </summary>
    private static void ReduceRules607To611([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 607:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 608:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp-1-1].yyTLz_Node;
            a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-2-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 609:
          {
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
            break;
          }
        case 610:
          {
            // As in case 598, the token between the list and the item becomes the item's
            // TokenBefore.
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
            (a.yyv[a.yysp-0-1].yyTLz_Node).TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
            break;
          }
        case 611:
          {
            // Three symbols: the sorted expression, a token at offset 1 kept in useOp, and a dummy
            // node at offset 0. That node's int1 is copied into usenulls, and the node itself is
            // kept in _usenulls. Because .int1 is read directly, the last value must be a non-null
            // node.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SortGroupBy.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLz_SortGroupBy).node = a.yyv[a.yysp-2-1].yyTLz_Node;
            (a.yyval.yyTLz_Node as TLz_SortGroupBy).useOp = a.yyv[a.yysp-1-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLz_SortGroupBy).usenulls = a.yyv[a.yysp-0-1].yyTLz_DummyNode.int1;
            (a.yyval.yyTLz_Node as TLz_SortGroupBy)._usenulls = a.yyv[a.yysp-0-1].yyTLz_DummyNode;
            break;
          }

      }
    }

    private static void ReduceRules612To617([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 612:
          {
            // Of the two symbols, the earlier one (offset 1) is passed on and the last is dropped.
            a.yyval.yyTSourceToken = a.yyv[a.yysp-1-1].yyTSourceToken;
            break;
          }
        case 613:
          {
            a.yyval.yyTSourceToken = a.yyv[a.yysp-0-1].yyTSourceToken;
            break;
          }
        case 614:
          {
            a.yyval.yyTSourceToken = a.yyv[a.yysp-0-1].yyTSourceToken;
            break;
          }
        case 615:
          {
            // Yields a null token, so readers of this value see no token when this form matched.
            a.yyval.yyTSourceToken = null;
            break;
          }
        case 616:
          {
            // int1 = 1 here and int1 = 2 in case 617 tell the two two-token forms apart. Both
            // tokens are kept raw, and neither is put in token1.
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.int1 = 1;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }
        case 617:
          {
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.int1 = 2;
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-1-1].yyTSourceToken);
            a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp-0-1].yyTSourceToken);
            break;
          }

      }
    }

    private static void ReduceRules618To623([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 618:
          {
            // Reads no stack entries but still builds a node, with int1 = 0, unlike case 615,
            // which yields null. Reading int1 from this value therefore gives 0 rather than
            // failing.
            a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance,true) as TLz_DummyNode;
            a.yyval.yyTLz_DummyNode.int1 = 0;
            break;
          }
        case 619:
          {
            a.yyval = a.yyv[a.yysp-0-1];
            break;
          }
        case 620:
          {
            // Token lists: case 620 starts one, and case 621 appends the last token and records
            // the middle token between them as its TokenBefore. Cases 622 and 623 repeat the same
            // pair under their own rule numbers.
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken,true);
            break;
          }
        case 621:
          {
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTSourceToken,true);
            (a.yyv[a.yysp-0-1].yyTSourceToken).TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
            break;
          }
        case 622:
          {
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken,true);
            break;
          }
        case 623:
          {
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTSourceToken,true);
            (a.yyv[a.yysp-0-1].yyTSourceToken).TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
            break;
          }

      }
    }

    private static void ReduceRules624To629([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 624:
          {
            // Unlike cases 620 to 623, these token lists have no token between elements, so the
            // list sits at offset 1 and no TokenBefore is set.
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken,true);
            break;
          }
        case 625:
          {
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTSourceToken,true);
            break;
          }
        case 626:
          {
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTSourceToken,true);
            break;
          }
        case 627:
          {
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTSourceToken,true);
            break;
          }
        case 628:
          {
            // Wraps the last symbol's expression as a group-by item. Cases 629 and 630 do the same
            // and also set _stAsc to null explicitly, which this case leaves untouched.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = a.yyv[a.yysp-0-1].yyTLz_Node;
            break;
          }
        case 629:
          {
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = a.yyv[a.yysp-0-1].yyTLz_Node;
            (a.yyval.yyTLz_Node as TLzGroupByItem)._stAsc = null;
            break;
          }

      }
    }

    private static void ReduceRules630To633([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 630:
          {
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.MetaClass.Instance,true);
            (a.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = a.yyv[a.yysp-0-1].yyTLz_Node;
            (a.yyval.yyTLz_Node as TLzGroupByItem)._stAsc = null;
            break;
          }
        case 631:
          {
            // Self.temp_node is scratch shared by cases 631 to 633. First the list at offset 1 is
            // wrapped in a parenthesis expression carrying both bracket tokens. That expression
            // then becomes the operand of the outer operator, whose keyword is at offset 3. The
            // next of these reductions overwrites temp_node, so the result survives only through
            // a.yyval.
            Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-1-1].yyTLz_list,null);
            (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
            (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Rollup,a.yyv[a.yysp-3-1].yyTSourceToken,Self.temp_node,null);
            break;
          }
        case 632:
          {
            Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-1-1].yyTLz_list,null);
            (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
            (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
            // Same two-step build as case 631, with the Expr_Cube operator.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Cube,a.yyv[a.yysp-3-1].yyTSourceToken,Self.temp_node,null);
            break;
          }
        case 633:
          {
            // Five symbols: two keyword tokens come before the brackets. The first (offset 4) is
            // passed as the operator token, and the second (offset 3) is then set as opname2 on
            // the outer expression.
            Self.temp_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-1-1].yyTLz_list,null);
            (Self.temp_node as TLzCustomExpression)._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
            (Self.temp_node as TLzCustomExpression)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_GroupingSets,a.yyv[a.yysp-4-1].yyTSourceToken,Self.temp_node,null);
            (a.yyval.yyTLz_Node as TLzCustomExpression).opname2 = a.yyv[a.yysp-3-1].yyTSourceToken;
            break;
          }

      }
    }

    private static void ReduceRules634To639([System.Runtime.InteropServices.InAttribute()] TLzParserMssqlSql Self, [System.Runtime.InteropServices.InAttribute()] ref TYaccState a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 634:
          {
            // Node list with separators, built the same way as in cases 609 and 610.
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
            break;
          }
        case 635:
          {
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
            (a.yyv[a.yysp-0-1].yyTLz_Node).TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
            break;
          }
        case 636:
          {
            // Passes the single symbol's whole entry through, as in case 576.
            a.yyval = a.yyv[a.yysp-0-1];
            break;
          }
        case 637:
          {
            a.yyval = a.yyv[a.yysp-0-1];
            break;
          }
        case 638:
          {
            // Parenthesis expression over the list at offset 1, with its bracket tokens at offsets
            // 2 and 0.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,a.yyv[a.yysp-1-1].yyTLz_list,null);
            (a.yyval.yyTLz_Node as TLzCustomExpression)._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzCustomExpression)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
            break;
          }
        case 639:
          {
            // Two-symbol form with nothing between the brackets. The list argument is null, so
            // code reading this expression's list must allow null.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis,null,null,null);
            (a.yyval.yyTLz_Node as TLzCustomExpression)._stLparen = a.yyv[a.yysp-1-1].yyTSourceToken;
            (a.yyval.yyTLz_Node as TLzCustomExpression)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
            break;
          }

      }
    }


  }

}
