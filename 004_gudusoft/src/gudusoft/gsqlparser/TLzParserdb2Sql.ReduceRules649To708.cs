/*
 * Holds reduce actions for the DB2 SQL parser, rules 649 to 708, split into static methods that
 * each switch on the rule number. Each action reads the right-hand-side symbols of the rule from
 * a.yyv, counting back from a.yysp, and stores the result for the rule's left-hand side in
 * a.yyval. The rules cover three areas: data type names such as large objects, graphic and
 * datalink types; comparisons and IN tests whose left side is a parenthesized list; and unary,
 * binary and postfix operator expressions. Small dummy nodes built by some rules carry a code and
 * a token into later rules that read them back.
 */
namespace gudusoft.gsqlparser
{
  internal partial class TLzParserdb2Sql : TLzCustomParser
  {
    /// <summary>
    /// Builds type-name nodes for rules 649 to 652 with no parenthesized size, or with a plain
    /// size. Offset k in a.yyv[a.yysp - k - 1] counts back from the rightmost symbol of the rule.
    /// So offset 0 is the last symbol, and in a four-symbol rule offset 3 is the first. Rule
    /// numbers not listed leave a.yyval unchanged.
    /// </summary>
    private static void crz([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        // The rule is one keyword long, so offset 0 is the type-name token itself.
        case 649:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdClob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 650:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddbclob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        // Three tokens form the type name, and the first, second and third go into _stTypename,
        // _stTypename2 and _stTypename3 in source order.
        case 651:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBinarylargeobject;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stTypename3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        // The rule has four symbols: name, left paren, size, right paren. With yysp = 10 they are
        // read from yyv[6], yyv[7], yyv[8] and yyv[9]. _stPrecDanwei is set to null because this
        // form has no token between the size and the right paren.
        case 652:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBlob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = (TSourceToken) null;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
      }
    }

    /// <summary>
    /// Handles the parenthesized-size forms of the other large-object types in rules 653 to 655.
    /// They follow the same layout as rule 652, and here too _stPrecDanwei is null.
    /// </summary>
    private static void csa([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 653:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdClob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = (TSourceToken) null;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 654:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddbclob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = (TSourceToken) null;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        // The three name tokens take offsets 5 to 3, so the parenthesis group shifts to offsets 2
        // to 0.
        case 655:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBinarylargeobject;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stTypename3 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = (TSourceToken) null;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
      }
    }

    /// <summary>
    /// Handles rules 656 to 658, which have five symbols. An extra token sits between the size and
    /// the right paren and is stored in _stPrecDanwei, so every position moves back by one compared
    /// with rules 652 to 654.
    /// </summary>
    private static void csb([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 656:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBlob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 657:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdClob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 658:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddbclob;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
      }
    }

    /// <summary>
    /// Handles rule 659, the three-word type name with size and extra token, plus the graphic and
    /// vargraphic type names in rules 660 and 661.
    /// </summary>
    private static void csc([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 659:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBinarylargeobject;
          // There are seven symbols: three name tokens at offsets 6 to 4, then left paren, size,
          // extra token and right paren at offsets 3 to 0.
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stTypename3 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecDanwei = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 660:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGraphic;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          // The last symbol is an optional length group carried as a dummy node, with token1,
          // token2 and token3 holding the left paren, size and right paren. When it is null, the
          // paren and size fields of the type name are not assigned here.
          if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
          {
            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
          }
          break;
        // This form has no _stPrecDanwei assignment, so only the name, the parens and the size are
        // recorded.
        case 661:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdVarGraphic;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
      }
    }

    /// <summary>
    /// Covers the two-word graphic type name and the datalink type in rules 662 and 663. It also
    /// covers rules 664 and 665, where a parenthesized expression list is tested with IN or NOT IN
    /// against a subquery.
    /// </summary>
    private static void csd([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 662:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongvargraphic;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 663:
          a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName;
          a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDatalink;
          a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          // This uses the same optional-length dummy node pattern as rule 660. When it is null,
          // only the type name token is stored.
          if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
          {
            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
          }
          break;
        case 664:
          // A parenthesis expression is built from the list at offset 3 with null paren arguments,
          // and the real paren tokens are then set directly on it. Self.tmpnode is a shared
          // scratch field on the parser, and each rule that uses it overwrites it, so its value
          // matters only within this reduction.
          Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 3 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          // The subquery node at offset 0 is wrapped in an Expr_subquery expression before it
          // becomes the right operand. The IN token at offset 1 is passed as the operator.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, (TSourceToken) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, (TSourceToken) null));
          break;
        case 665:
          // Two tokens sit between the right paren and the subquery, so the list and its parens
          // move back one place compared with rule 664.
          Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 4 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
          (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          // The operator token passed to the expression is the one at offset 2.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp - 2 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, (TSourceToken) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, (TSourceToken) null));
          // Both tokens at offsets 2 and 1 are added to RawTokens in source order, keeping the
          // second token of the two-token operator, which is not otherwise stored.
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
          break;
      }
    }

    /// <summary>
    /// Builds comparisons whose left side is a parenthesized list, for rules 666 to 669. The right
    /// side is either a subquery or a second parenthesized list, with an optional quantifier in
    /// between. Unlike its siblings, this method takes a before Self.
    /// </summary>
    private static void cse([System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, [System.Runtime.InteropServices.In] TLzParserdb2Sql Self, int yyruleno)
    {
      switch (yyruleno)
      {
        // The layout is: left paren 5, list 4, right paren 3, comparison operator 2, quantifier
        // dummy node 1, subquery 0.
        case 666:
          Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 4 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
          (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 2 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, (TSourceToken) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, (TSourceToken) null));
          (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType) (byte) a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1;
          (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;
          break;
        // This is the same as rule 666 without the quantifier symbol, so every offset before the
        // subquery is one smaller.
        case 667:
          Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 3 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, (TSourceToken) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, (TSourceToken) null));
          break;
        // Both sides are parenthesized lists, and both parenthesis nodes are kept in Self.tmpnode
        // and Self.tmpnode2 until the comparison is built. The second list uses offsets 2 to 0,
        // and the operator sits at offset 3.
        case 668:
          Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 5 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
          (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
          Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 1 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 3 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
          break;
        // This is rule 668 with a quantifier dummy node inserted at offset 3, after the operator
        // at offset 4. Its int1 and token1 are copied into groupcompareType and sub_type after the
        // comparison is created.
        case 669:
          Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 6 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
          (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
          Self.tmpnode2 = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, (TSourceToken) null, a.yyv[a.yysp - 1 - 1].yyTLz_list, (TSourceToken) null);
          (Self.tmpnode2 as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
          (Self.tmpnode2 as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 4 - 1].yyTSourceToken, Self.tmpnode, Self.tmpnode2);
          (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType) (byte) a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1;
          (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
          break;
      }
    }

    /// <summary>
    /// Appends an element to an expression list in rule 670, and builds the quantifier dummy nodes
    /// in rules 671 to 673 that rules 666 and 669 read back. Rule 674 passes its value through.
    /// </summary>
    private static void csf([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 670:
          // The separator token at offset 1 becomes the TokenBefore of the appended element, so
          // the comma between list items is kept with the item that follows it.
          a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
          a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          break;
        case 671:
          // int1 holds the code 1, 2 or 3 according to which of rules 671 to 673 fired. Rules 666
          // and 669 cast this code through byte to TLzOPGroupCompareType, so these codes must stay
          // in step with that enum's values. token1 keeps the keyword token itself.
          a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          a.yyval.yyTLz_DummyNode.int1 = 1;
          a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 672:
          a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          a.yyval.yyTLz_DummyNode.int1 = 2;
          a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 673:
          a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
          a.yyval.yyTLz_DummyNode.int1 = 3;
          a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
          break;
        case 674:
          // This copies the whole value record of the single symbol, so whichever member the child
          // filled is carried up unchanged.
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
      }
    }

    /// <summary>
    /// Handles single-symbol pass-through rules 675 to 684 that copy the child's whole value
    /// record. No node is built, so the method needs no parser instance.
    /// </summary>
    private static void csg([System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 675:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 676:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 677:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 678:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 679:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 680:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 681:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 682:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 683:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 684:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
      }
    }

    /// <summary>
    /// Covers pass-through rules 685 and 686, the time-zone expression in rule 687, and prefix
    /// unary operators in rules 688 to 690.
    /// </summary>
    private static void csh([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 685:
          a.yyval = a.yyv[a.yysp - 0 - 1];
          break;
        case 686:
          // Unlike a full record copy, only the node member is carried up. Other members of
          // a.yyval keep whatever they held before.
          a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
          break;
        case 687:
          // The left operand is at offset 4 and the right operand at offset 0. The first of the
          // three tokens between them, at offset 3, is used as the operator.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AtTimeZone, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          // All three connecting tokens, at offsets 3, 2 and 1, are added to RawTokens in source
          // order, because the expression stores only one operator token.
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
          a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
          break;
        case 688:
          // The operator at offset 1 comes before its operand at offset 0, so the left operand is
          // null and the operand goes in the right slot.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 689:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 690:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
      }
    }

    /// <summary>
    /// Handles one more prefix unary rule, 691, then postfix and binary arithmetic rules 692 to
    /// 696.
    /// </summary>
    private static void csi([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 691:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 692:
          // Here the operator token is the last symbol, at offset 0, so the operand at offset 1
          // fills the left slot and the right slot is null. This is the reverse of the unary rules
          // above.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, (TLz_Node) null);
          break;
        case 693:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, (TLz_Node) null);
          break;
        case 694:
          // For binary forms, the left operand is at offset 2, the operator at 1 and the right
          // operand at 0.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 695:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 696:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
      }
    }

    /// <summary>
    /// Builds binary arithmetic expressions in rules 697 to 699 and binary comparisons in rules 700
    /// to 702, all with the left-operator-right layout at offsets 2, 1 and 0.
    /// </summary>
    private static void csj([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 697:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 698:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 699:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 700:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 701:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 702:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
      }
    }

    /// <summary>
    /// Covers operators whose right side is a literal in rules 703 and 704, one more comparison,
    /// and general operators in binary, prefix and postfix positions.
    /// </summary>
    private static void csk([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref TLzParserdb2Sql.ei a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 703:
          // The right operand is a raw constant token, not a parsed expression, so it is turned
          // into a constant expression tagged T_Integer. Rule 704 does the same with the T_Float
          // tag.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, Self.yaccmakeExprFromConst(a.yyv[a.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Integer));
          break;
        case 704:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, Self.yaccmakeExprFromConst(a.yyv[a.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Float));
          break;
        case 705:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 706:
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 707:
          // In the prefix form the operator at offset 1 precedes the operand, so the left slot is
          // null.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 1 - 1].yyTSourceToken, (TLz_Node) null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          break;
        case 708:
          // In the postfix form the operator is the last symbol, so the operand at offset 1 goes
          // in the left slot and the right slot is null.
          a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, a.yyv[a.yysp - 0 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTLz_Node, (TLz_Node) null);
          break;
      }
    }
  }
}
