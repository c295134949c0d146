/*
 * Builds parse-tree values for grammar rules 938 through 993. Each method takes the parser, the
 * parse state passed by reference and a rule number. When the number matches one of its cases, the
 * method writes the rule's result into a.yyval, built from entries on the value stack a.yyv. Those
 * entries are addressed relative to a.yysp: offset 0 is the rightmost symbol of the rule, and
 * larger offsets move left. Rules 938 to 953 wrap one child in a _TDb2CreateProcedureOptionItem or
 * build or pass on a list; rules 954 to 993 record tokens, an attribute or a list on a
 * TLz_DummyNode tagged with an integer code in int1. None of the methods assigns a.yysp.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserdb2Sql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 938 to 942, which share one action: the single stack value of a one-symbol
        /// rule becomes the _ndOption of a new option item. The switch has no default, so for any
        /// other rule number the method does nothing and a.yyval keeps whatever it already held.
        /// </summary>
        private static void cuj([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 938:
                  {
                       // The expression a.yysp - 0 - 1 is the top entry of the value stack; with
                       // a.yysp at 12 it reads a.yyv[11]. The cast on the next line assumes
                       // yaccmakenode returned an instance of the class it was given, and it would
                       // throw InvalidCastException if it did not.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 939:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 940:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 941:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 942:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
             }
        }

        /// <summary>
        /// Rules 943, 947 and 948 repeat the option-item wrapping. Rules 944 to 946 work on the
        /// list: 945 starts it from one node, 944 appends to it, and 946 passes a value through
        /// unchanged.
        /// </summary>
        private static void cuk([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 943:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 944:
                  {
                       // Two-symbol rule with the list built so far one entry below the top and
                       // the new node on top. With a.yysp at 8, it appends a.yyv[7] to the list in
                       // a.yyv[6]. The value returned by yacclappend is what becomes this rule's
                       // result.
                       a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, 
                       a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                       break;
                  }
                  case 945:
                  {
                       // Base case for rule 944: the top node is wrapped as a one-element list,
                       // and rule 944 extends it later by reading it from the left of its own
                       // symbols.
                       a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                       break;
                  }
                  case 946:
                  {
                       // Copies the whole top stack entry into a.yyval rather than a single field.
                       // Whichever field the child rule set, such as yyTLz_Node or yyTLz_list, is
                       // therefore what the parent rule reads.
                       a.yyval = a.yyv[a.yysp - 0 - 1];
                       break;
                  }
                  case 947:
                  {
                       // Same wrapping as rules 938 to 943, with the top node stored in _ndOption;
                       // only the rule number differs, and rule 948 below repeats it.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 948:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 949 to 953, five more one-symbol rules with the identical option-item
        /// action. Each rule still needs its own case, because a rule number with no case here
        /// would leave a.yyval untouched.
        /// </summary>
        private static void cul([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 949:
                  {
                       // The top entry becomes _ndOption; no token of the rule is kept on the item
                       // itself, only the child node.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 950:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 951:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 952:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
                  case 953:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(_TDb2CreateProcedureOptionItem.MetaClass.Instance, true);
                       ((_TDb2CreateProcedureOptionItem) a.yyval.yyTLz_Node)._ndOption = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                       break;
                  }
             }
        }

        /// <summary>
        /// From rule 954 on, every result is a TLz_DummyNode. Its int1 holds a fixed code chosen
        /// per rule, and token1 to token5 receive the rule's tokens from left to right. Several
        /// rules with different token counts can therefore produce the same code, as rules 955 to
        /// 957 do here.
        /// </summary>
        private static void cum([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 954:
                  {
                       // Three-token rule with code 25: offsets 2, 1 and 0 run from leftmost to
                       // rightmost. With a.yysp at 5, token1, token2 and token3 come from
                       // a.yyv[2], a.yyv[3] and a.yyv[4].
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 25;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 955:
                  {
                       // Rules 955 to 957 all give code 26 but read two, one and two tokens. Code
                       // that reads a code-26 node cannot rely on token2 having been assigned by
                       // these actions.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 26;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 956:
                  {
                       // One-token form of code 26: only token1 is assigned, from the top entry,
                       // a.yyv[a.yysp - 1].
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 26;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 957:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 26;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 958 to 961. The first three give code 18, and 961 begins code 19, which
        /// continues in rule 962 of the next method. The code depends only on which rule was
        /// reduced, never on the token text.
        /// </summary>
        private static void cun([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 958:
                  {
                       // Two-token form of code 18: token1 comes from a.yyv[a.yysp - 2] and token2
                       // from a.yyv[a.yysp - 1]. Rule 959 below is identical apart from its
                       // number.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 18;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 959:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 18;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 960:
                  {
                       // One-token form of code 18: only token1 is assigned, so token2 is not set
                       // by this rule, unlike in rules 958 and 959.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 18;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 961:
                  {
                       // Two-token form of code 19; its three-token form is rule 962 in the next
                       // method, so readers of code 19 may find token3 assigned or not.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 19;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 962 to 965, which cover codes 19, 20 and 21 with three, two, two and three
        /// tokens.
        /// </summary>
        private static void cuo([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 962:
                  {
                       // Three-token form of code 19: with a.yysp at 9, it reads a.yyv[6],
                       // a.yyv[7] and a.yyv[8] into token1, token2 and token3.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 19;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 963:
                  {
                       // Rules 963 and 964 give code 20 with the same two-token layout, the left
                       // token from a.yysp - 2 and the right from the top.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 20;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 964:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 20;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 965:
                  {
                       // Code 21 has only this three-token form in the rules here, read from
                       // offsets 2, 1 and 0.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 21;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 966 to 969: code 22 and the first three forms of code 23. Code 23 nodes
        /// can hold an attribute in node1, read from the yyTLz_Attr field of a stack entry instead
        /// of yyTSourceToken.
        /// </summary>
        private static void cup([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 966:
                  {
                       // Code 22 reads two tokens, a.yyv[a.yysp - 2] into token1 and the top into
                       // token2.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 22;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 967:
                  {
                       // Token then attribute: token1 comes from a.yyv[a.yysp - 2], and the
                       // attribute on top goes into node1, not a token slot.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 23;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
                       break;
                  }
                  case 968:
                  {
                       // Three-token form of code 23 with no attribute, so node1 is not assigned
                       // here, while rules 967, 969 and 970 do assign it.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 23;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 969:
                  {
                       // Four-symbol form: token, attribute, token, token. The last two tokens go
                       // into token4 and token5, the same slots rule 970 uses for its tokens after
                       // the attribute. token2 and token3 are not assigned here.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 23;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).node1 = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rule 970, the longest code-23 form, then rules 971 and 972, which build a list
        /// of type names, and rule 973, which gives code 24.
        /// </summary>
        private static void cuq([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 970:
                  {
                       // Five-symbol form: with a.yysp at 10, it reads a.yyv[5] to a.yyv[9] into
                       // token1, the node1 attribute, token4, the list1 list and token5. token2
                       // and token3 are left unassigned, as in rule 969.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 23;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).node1 = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).list1 = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 971:
                  {
                       // Three-symbol rule: the list is at offset 2, the token between list and
                       // new element at offset 1, and the new type name on top. Only the type name
                       // is appended; the middle token is not added to the list.
                       a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, 
                       a.yyv[a.yysp - 0 - 1].yyTLz_TypeName, true);
                       // The middle token is kept on the new element as TokenBefore, so it stays
                       // reachable from the list after this reduction.
                       a.yyv[a.yysp - 0 - 1].yyTLz_TypeName.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       break;
                  }
                  case 972:
                  {
                       // First element of the type-name list: no token precedes it in this rule,
                       // so TokenBefore is not assigned, unlike in rule 971.
                       a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_TypeName, true);
                       break;
                  }
                  case 973:
                  {
                       // Code 24, two tokens, the left from a.yysp - 2 and the right from the top.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 24;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 974 to 977: code 1 with two tokens, code 2 with four and then three
        /// tokens, and code 3 with three tokens.
        /// </summary>
        private static void cus([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 974:
                  {
                       // Code 1 has only this two-token form in the rules here.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 1;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 975:
                  {
                       // Four-token form of code 2: offsets 3 to 0 fill token1 to token4. With
                       // a.yysp at 6, it reads a.yyv[2] to a.yyv[5].
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 2;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 976:
                  {
                       // Three-token form of code 2, so token4 is not assigned, unlike in rule
                       // 975.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 2;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 977:
                  {
                       // Three-token form of code 3; rules 978 to 980 in the next method add two
                       // more two-token forms and one more three-token form of this code.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 3;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 978 to 981: the remaining forms of code 3, which read two, two and three
        /// tokens, and the one-token form of code 4.
        /// </summary>
        private static void cut([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 978:
                  {
                       // Rules 978 and 979 share this two-token layout for code 3, reading
                       // a.yyv[a.yysp - 2] and a.yyv[a.yysp - 1].
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 3;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 979:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 3;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 980:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 3;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 981:
                  {
                       // One-token form of code 4; its two-token form is rule 982 in the next
                       // method.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 4;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 982 to 985: code 4 with two tokens, code 5 with four and then five tokens,
        /// and code 6 with three tokens.
        /// </summary>
        private static void cuu([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 982:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 4;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 983:
                  {
                       // Four-token form of code 5: offsets 3 to 0 fill token1 to token4, so
                       // token5 is not assigned here, unlike in rule 984.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 5;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 984:
                  {
                       // Five-token form of code 5, using every token slot. Offsets 4 to 0 map to
                       // token1 to token5, so with a.yysp at 7 it reads a.yyv[2] to a.yyv[6].
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 5;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 985:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 6;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 986 to 989: the second three-token form of code 6, code 7 with two tokens,
        /// and code 8 with one token and then three.
        /// </summary>
        private static void cuv([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 986:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 6;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 987:
                  {
                       // Code 7 has only this two-token form in the rules here, reading
                       // a.yyv[a.yysp - 2] and the top entry.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 7;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 988:
                  {
                       // One-token form of code 8; rules 989 and 990 give code 8 with three
                       // tokens, so token2 and token3 may or may not be assigned on a code-8 node.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 8;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 989:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 8;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }

        /// <summary>
        /// Handles rules 990 to 993, the last of this range: the second three-token form of code 8,
        /// then code 9 with one, two and two tokens.
        /// </summary>
        private static void cuw([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
        {
             switch (yyruleno)
             {
                  case 990:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 8;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 991:
                  {
                       // One-token form of code 9: only token1 is assigned, from a.yyv[a.yysp -
                       // 1].
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 9;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 992:
                  {
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 9;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
                  case 993:
                  {
                       // Rules 992 and 993 repeat the same two-token layout for code 9, so the
                       // node alone does not show which of the two rules built it.
                       a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 9;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                       ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                       break;
                  }
             }
        }
    }
}
