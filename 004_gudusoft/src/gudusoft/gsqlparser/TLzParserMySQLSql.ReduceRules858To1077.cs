/*
 * Holds a block of semantic actions for the MySQL parser's reduce step. Each static method covers
 * a band of consecutive rule numbers between 858 and 1077 and switches on the rule number to
 * decide what to do. Every action reads the rule's right-hand values from the value stack a.yyv,
 * where a.yyv[a.yysp - k - 1] is the k-th symbol counted back from the rule's last symbol, and
 * writes the rule's result into a.yyval. The early bands build expression nodes with
 * Self.yaccmakeA_Expr, token lists with yaccmakeList1 and yacclappend, and constant nodes with
 * yaccmakenode, while every rule from 896 onward passes its single right-hand value up unchanged.
 * A rule number outside a method's band matches no case and leaves a untouched, so the caller must
 * send each number to the method that owns it.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
  using gudusoft.gsqlparser.nodes;
  using Borland.Delphi;
  using Borland.Delphi.Classes;

  /// <summary>
  /// Sql parser for MYSQL
  /// </summary>
  internal partial class TLzParserMySQLSql : TLzCustomParser
  {
    /// <summary>
    /// Handles rules 858 to 863, each of which builds an expression node into a.yyval.yyTLz_Node.
    /// Operands are read from the yyTLz_Node field of their stack slots and operator tokens from
    /// the yyTSourceToken field, so each rule relies on the grammar having put a node or a token at
    /// exactly the offset it reads.
    /// </summary>
    private static void ecp([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 858:
          {
            // Two-symbol rule: the operator token is one slot below the top (k=1) and the operand
            // is the top slot (k=0), and the left operand is null. With yysp = 10 the token comes
            // from yyv[8] and the operand from yyv[9].
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NOT, a.yyv[a.yysp - 1 - 1].yyTSourceToken, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
        };
          break;
        case 859:
          {
            // Three-symbol rule: left operand at k=2, operator token at k=1, right operand at k=0.
            // With yysp = 10 these are yyv[7], yyv[8] and yyv[9].
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
        };
          break;
        case 860:
          {
            // Five-symbol rule. The inner Expr_Escape node is built first from the pattern at k=2,
            // the token at k=1 and the value at k=0, and it becomes the right operand of the outer
            // comparison, whose left operand is at k=4 and operator token at k=3. With yysp = 20
            // that is left yyv[15], operator yyv[16], pattern yyv[17], escape token yyv[18] and
            // escape value yyv[19], giving comparison(left, escape(pattern, value)).
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 4 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
        };
          break;
        case 861:
          {
            // Four-symbol rule: left operand at k=3, two operator tokens at k=2 and k=1, right
            // operand at k=0. Only the token at k=2 is passed to yaccmakeA_Expr as the operator.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
            // Both operator tokens are appended to RawTokens in source order, first k=2 and then
            // k=1. This way the node lists the token at k=1, which yaccmakeA_Expr never received.
            // These lines must follow the node's creation because they write into that node.
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
          };
          break;
        case 862:
          {
            // Six-symbol form of rule 861 with an escape part: left operand at k=5, operator
            // tokens at k=4 and k=3, and an escape subtree built from k=2, k=1 and k=0 as in rule
            // 860. With yysp = 30 the left operand is yyv[24] and the escape value is yyv[29].
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 4 - 1].yyTSourceToken, a.yyv[a.yysp - 5 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Escape, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node));
            // Same raw-token recording as rule 861, two slots deeper because two more symbols
            // follow the operator tokens.
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
          };
          break;
        case 863:
          {
            // Same three-symbol layout and Expr_Comparison node as rule 859: left at k=2, operator
            // at k=1, right at k=0.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 864 to 868: more two-token comparisons plus the null tests. The null tests
    /// pass neither an operator token nor a right operand to yaccmakeA_Expr, so their tokens are
    /// kept only in RawTokens.
    /// </summary>
    private static void ecq([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 864:
          {
            // Same layout as rule 861: left at k=3, operator tokens at k=2 and k=1, right at k=0,
            // and both tokens recorded in RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
          };
          break;
        case 865:
          {
            // Three-symbol comparison, laid out like rule 859.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          };
          break;
        case 866:
          {
            // Same node type and stack offsets as rule 864.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotLike, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
          };
          break;
        case 867:
          {
            // Three-symbol rule with the operand first: operand at k=2, followed by two tokens at
            // k=1 and k=0 that go only into RawTokens. With yysp = 10 the operand is yyv[7] and
            // the tokens are yyv[8] and yyv[9].
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNull, null, a.yyv[a.yysp - 2 - 1].yyTLz_Node, null);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          };
          break;
        case 868:
          {
            // Four-symbol variant of rule 867: operand at k=3, then three trailing tokens at k=2,
            // k=1 and k=0, which are added to RawTokens in that order.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_IsNotNull, null, a.yyv[a.yysp - 3 - 1].yyTLz_Node, null);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 869 to 876. The membership tests build nodes, rule 873 sets a null token, and
    /// the remaining rules pass their single right-hand value through.
    /// </summary>
    private static void ecr([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 869:
          {
            // Three-symbol rule: left operand at k=2, operator token at k=1, right-hand node at
            // k=0, building an Expr_In node.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
          };
          break;
        case 870:
          {
            // Four-symbol form like rule 861: left at k=3, two operator tokens at k=2 and k=1,
            // right at k=0. Only the k=2 token is passed as the operator, and both tokens are
            // recorded in RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, a.yyv[a.yysp - 0 - 1].yyTLz_Node);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
          };
          break;
        case 871:
          {
            // Single-symbol rule: the whole top stack entry (k=0) becomes the result. Whichever
            // field the child filled (node, list or token) therefore reaches the parent rule as it
            // is.
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 872:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 873:
          {
            // Only the token field is written, set to null, and the other fields of a.yyval are
            // not reset here. A parent rule that reads yyTSourceToken from this slot gets null.
            a.yyval.yyTSourceToken = null;
          };
          break;
        case 874:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 875:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 876:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 877 to 886, all single-symbol pass-throughs. The parser object is never used,
    /// so this method takes only the stack record.
    /// </summary>
    private static void ecs([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 877:
          {
            // With k=0 the index yysp - 0 - 1 is the top slot. For example, with yysp = 5 the
            // result is yyv[4].
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 878:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 879:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 880:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 881:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 882:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 883:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 884:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 885:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 886:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 887 to 892: one pass-through, two pairs of rules that start and extend a token
    /// list, and the integer constant.
    /// </summary>
    private static void ect([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 887:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 888:
          {
            // Starts a list that holds the single token at k=0. The list, not a node, is stored in
            // a.yyval.yyTLz_list.
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
          };
          break;
        case 889:
          {
            // Three-symbol list extension: the list built so far is at k=2, a separator token at
            // k=1 and the new item token at k=0. Repeated reductions grow the list left to right.
            // For items a, b, c, a starting rule such as 888 yields [a], this rule then yields [a,
            // b], and a second reduction yields [a, b, c].
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
            // Records the separator at k=1 as TokenBefore of the newly appended item token. The
            // first item, added by the single-token rule, gets no such link here.
            a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          };
          break;
        case 890:
          {
            // Single-token list start, like rule 888.
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
          };
          break;
        case 891:
          {
            // List extension with separator linking, like rule 889: list at k=2, separator at k=1,
            // item at k=0.
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
            a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
          };
          break;
        case 892:
          {
            // Creates a constant node through yaccmakenode and then fills it in. The `as` casts
            // assume the node is a TLz_Const; any other type would make them null, and the field
            // writes would throw NullReferenceException. Three steps follow, setting valtype,
            // setting valtoken, and recording the same literal token in RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
            (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Integer;
            (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            // The literal token is kept both as valtoken and in RawTokens, so both hold the same
            // token.
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 893 to 897. The float, string and null constants follow the same three steps
    /// as rule 892 and differ only in the TNodeTag given to valtype. Rules 896 and 897 pass
    /// through.
    /// </summary>
    private static void ecu([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 893:
          {
            // Float constant: the single token at k=0 becomes valtoken and is also added to
            // RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
            (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Float;
            (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          };
          break;
        case 894:
          {
            // String constant, built the same way with T_String.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
            (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_String;
            (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          };
          break;
        case 895:
          {
            // Null constant: unlike the null tests in rules 867 and 868, this node still stores
            // its token as valtoken as well as in RawTokens.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
            (a.yyval.yyTLz_Node as TLz_Const).valtype = TNodeTag.T_Null;
            (a.yyval.yyTLz_Node as TLz_Const).valtoken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
            a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
          };
          break;
        case 896:
          {
            // Pass-through: the whole top entry becomes the result.
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 897:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 898 to 907, each a single-symbol rule whose whole top stack entry becomes the
    /// result. Because the entry is assigned as a whole, a value keeps its kind: a token stays in
    /// yyTSourceToken and a node stays in yyTLz_Node.
    /// </summary>
    private static void ecv([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 898:
          {
            // Reads only the top slot, yysp - 1, and leaves yysp itself unchanged.
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 899:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 900:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 901:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 902:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 903:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 904:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 905:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 906:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 907:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 908 to 917, all pass-throughs of the top stack entry into a.yyval. No node,
    /// list or token is created.
    /// </summary>
    private static void ecw([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 908:
          {
            // Index yysp - 0 - 1 keeps the same k-offset form as the multi-symbol rules, with k=0
            // for the only symbol.
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 909:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 910:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 911:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 912:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 913:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 914:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 915:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 916:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 917:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 918 to 927, each assigning a.yyv[a.yysp - 1] to a.yyval and doing nothing
    /// else.
    /// </summary>
    private static void ecx([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 918:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 919:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 920:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 921:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 922:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 923:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 924:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 925:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 926:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 927:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 928 to 937, all single-symbol pass-throughs with no parser state touched.
    /// </summary>
    private static void ecy([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 928:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 929:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 930:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 931:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 932:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 933:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 934:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 935:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 936:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 937:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 938 to 947, all forwarding the top stack entry as the result.
    /// </summary>
    private static void ecz([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 938:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 939:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 940:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 941:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 942:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 943:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 944:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 945:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 946:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 947:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 948 to 957, each copying the reference or value held in the top slot's fields
    /// into a.yyval by assigning the whole entry.
    /// </summary>
    private static void eda([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 948:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 949:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 950:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 951:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 952:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 953:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 954:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 955:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 956:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 957:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 958 to 967, all pass-throughs of the top entry.
    /// </summary>
    private static void edb([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 958:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 959:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 960:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 961:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 962:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 963:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 964:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 965:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 966:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 967:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 968 to 977, each making the only right-hand value the rule's value.
    /// </summary>
    private static void edc([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 968:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 969:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 970:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 971:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 972:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 973:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 974:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 975:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 976:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 977:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 978 to 987, single-symbol pass-throughs like the bands before.
    /// </summary>
    private static void edd([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 978:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 979:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 980:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 981:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 982:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 983:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 984:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 985:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 986:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 987:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 988 to 997, each forwarding a.yyv[a.yysp - 1] to a.yyval.
    /// </summary>
    private static void ede([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 988:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 989:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 990:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 991:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 992:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 993:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 994:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 995:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 996:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 997:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 998 to 1007, all pass-throughs of the top stack entry.
    /// </summary>
    private static void edf([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 998:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 999:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1000:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1001:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1002:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1003:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1004:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1005:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1006:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1007:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 1008 to 1017, each assigning the top entry to a.yyval unchanged.
    /// </summary>
    private static void edg([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 1008:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1009:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1010:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1011:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1012:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1013:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1014:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1015:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1016:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1017:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 1018 to 1027, all single-symbol pass-throughs.
    /// </summary>
    private static void edh([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 1018:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1019:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1020:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1021:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1022:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1023:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1024:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1025:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1026:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1027:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 1028 to 1037, each forwarding the top stack entry.
    /// </summary>
    private static void edi([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 1028:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1029:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1030:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1031:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1032:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1033:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1034:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1035:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1036:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1037:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 1038 to 1047, all single-symbol pass-throughs with no parser access.
    /// </summary>
    private static void edj([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 1038:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1039:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1040:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1041:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1042:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1043:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1044:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1045:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1046:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1047:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 1048 to 1057, each making the top entry the rule's value.
    /// </summary>
    private static void edk([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 1048:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1049:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1050:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1051:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1052:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1053:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1054:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1055:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1056:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1057:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 1058 to 1067, all forwarding a.yyv[a.yysp - 1].
    /// </summary>
    private static void edl([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 1058:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1059:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1060:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1061:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1062:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1063:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1064:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1065:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1066:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1067:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }

    /// <summary>
    /// Handles rules 1068 to 1077, the last band here, all single-symbol pass-throughs. A number
    /// above 1077 matches no case in this method and leaves a unchanged.
    /// </summary>
    private static void edm([System.Runtime.InteropServices.In] ref dz a, int yyruleno)
    {
      switch (yyruleno)
      {
        case 1068:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1069:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1070:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1071:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1072:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1073:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1074:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1075:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1076:
          {
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
        case 1077:
          {
            // Rule 1077, the highest rule handled in this block, is also a plain pass-through of
            // the top entry.
            a.yyval = a.yyv[a.yysp - 0 - 1];
          };
          break;
      };
    }
  }
}
