/*
 * Semantic actions for parser rules 820 to 875, which build SQL type-name nodes and their
 * supporting pieces. These include number, numeric, decimal, dec, integer, int, smallint, float,
 * real and double-precision kinds, types that carry varying, national and character-set tokens,
 * optional parenthesised precision and scale, array-bounds lists, and small token holders. Each
 * static method takes the parser, the parse record a and a rule number, and handles a small band
 * of rules in a switch. It reads right-hand-side values from the value stack a.yyv, counted back
 * from a.yysp, and stores the left-hand-side value in a.yyval. Lower rules pack tokens into
 * TLz_DummyNode holders, and the type rules unpack those holders into named token fields of a
 * TLz_TypeName. New nodes come from Self.yaccmakenode and list growth from Self.yacclappend; a
 * rule number outside a method's switch leaves a.yyval unchanged.
 */
using gudusoft.gsqlparser.Pascal;
using TSynGeneralSqlDoc = System.Object;

namespace gudusoft.gsqlparser
{

    using System;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Delphi.System;
    using gudusoft.gsqlparser;
    using gudusoft.gsqlparser.Units;
    using gudusoft.gsqlparser.Compiler;
    using gudusoft.gsqlparser.Pascal;
    internal partial class TLzParserOracleSql : gudusoft.gsqlparser.TLzCustomParser
    {
        /// <summary>
        /// Handles rules 820 to 824. The index a.yysp - k - 1 picks the k-th symbol counted from
        /// the right end of the rule: k = 0 is the last symbol, and in a two-symbol rule k = 1 is
        /// the first. Rules 820 to 822 build holders tagged through int1. Rules 823 and 824 change
        /// a type name built by an earlier reduction instead of allocating a new one.
        /// </summary>
        private static void emc([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 820:
                    {
                        // One-symbol rule: the holder keeps the token in token1 and the tag 2 in
                        // int1; no other token is set.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)2;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 821:
                    {
                        // Two-symbol rule: token1 is the first symbol and token2 the last. Rules
                        // 821 and 822 have this same shape, so their int1 tags (3 and 4) are the
                        // only field that tells their results apart.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)3;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 822:
                    {
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)4;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 823:
                    {
                        // The result is the same TLz_TypeName object as the first symbol, not a
                        // new node, so setting arrayBounds changes that node in place. If the last
                        // symbol's list is null, arrayBounds becomes null.
                        a.yyval.yyTLz_TypeName = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
                        a.yyval.yyTLz_TypeName.arrayBounds = (TLz_list)a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    }
                    break;
                case 824:
                    {
                        // Marks the type name from the single symbol with setof and passes that
                        // same object up as the result.
                        a.yyval.yyTLz_TypeName = a.yyv[a.yysp - 0 - 1].yyTLz_TypeName;
                        a.yyval.yyTLz_TypeName.setof = (bool)true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 825 to 832: growing an array-bounds list and passing single values through
        /// unchanged.
        /// </summary>
        private static void emd([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 825:
                    {
                        // Three-symbol rule: the list is the first symbol (k = 2) and the other
                        // two symbols are not read. An integer node built from a null token is
                        // appended, and the list returned by yacclappend becomes the result.
                        a.yyval.yyTLz_list = (TLz_list)Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, (TLz_ExpressionNode)u_nodes.makeInteger((TSourceToken)null), (bool)true);
                    }
                    break;
                case 826:
                    {
                        // Four-symbol rule: the list is the first symbol (k = 3), and the integer
                        // node is built from the third symbol (k = 1); the second and last symbols
                        // are skipped. With yysp at 10, the list comes from yyv[6] and the token
                        // from yyv[8].
                        a.yyval.yyTLz_list = (TLz_list)Self.yacclappend(a.yyv[a.yysp - 3 - 1].yyTLz_list, (TLz_ExpressionNode)u_nodes.makeInteger((TSourceToken)a.yyv[a.yysp - 1 - 1].yyTSourceToken), (bool)true);
                    }
                    break;
                case 827:
                    {
                        // Empty alternative: no bounds, so the result list is null. Anything that
                        // stores or walks this list, such as the arrayBounds assignment in rule
                        // 823, can receive null.
                        a.yyval.yyTLz_list = null;
                    }
                    break;
                case 828:
                    {
                        // Single-symbol rules 828 to 836 hand on the whole stack entry of their
                        // one symbol, whichever typed field of it is in use, rather than one named
                        // field.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 829:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 830:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 831:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 832:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 833 to 838: more single-symbol pass-throughs and the first type names that
        /// build a fresh TLz_TypeName.
        /// </summary>
        private static void eme([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 833:
                    {
                        // Same whole-entry pass-through as rules 828 to 832.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 834:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 835:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 836:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                    }
                    break;
                case 837:
                    {
                        // Rule 837 has one symbol, the type keyword token. The new type name gets
                        // the generic field kind and no parenthesis fields.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 838:
                    {
                        // Rule 838: the first symbol is the type keyword and the last is a
                        // parenthesis holder from a lower rule. A null holder means no parentheses
                        // were written, so only the kind and the keyword token are filled.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
                        {
                            // The holder has one of two shapes, told apart by token4. The
                            // three-token builders in this file (850, 854, 857, 874) set only
                            // token1 to token3, while the five-token ones (852, 853, 856) also set
                            // token4 and token5.
                            if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
                            {
                                // Three-token shape, e.g. ( 10 ): token1 '(' goes to Lparen,
                                // token2 '10' to Precision, token3 ')' to Rparen; Comma and Scale
                                // stay unset.
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                            }
                            else
                            {
                                // Five-token shape, e.g. ( 10 , 2 ): '(' goes to Lparen, '10' to
                                // Precision, ',' to Comma, '2' to Scale and ')' to Rparen.
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                                a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token5;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 839 to 841: number-class type names with and without a parenthesis holder.
        /// </summary>
        private static void emf([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 839:
                    {
                        // Rules 839 and 840 are one-symbol forms that give the same number kind;
                        // only the keyword token stored in _stTypename differs.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 840:
                    {
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 841:
                    {
                        // Rule 841 repeats the two-shape precision unpacking of rule 838, with the
                        // numeric kind.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
                        {
                            // token4 null selects the three-token ( p ) form; otherwise the
                            // five-token ( p , s ) form is read.
                            if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                            }
                            else
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                                a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token5;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 842 and 843, which repeat the precision unpacking of rule 838 for the
        /// decimal and dec kinds.
        /// </summary>
        private static void emg([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 842:
                    {
                        // Rule 842: keyword first (k = 1), optional parenthesis holder last (k =
                        // 0).
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfddecimal;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
                        {
                            // This is the same token4 test as in rule 838. Each rule keeps its own
                            // copy of the block, so a change to how precision and scale are stored
                            // has to be made in rules 838, 841, 842, 843 and 849 alike.
                            if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                            }
                            else
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                                a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token5;
                            }
                        }
                    }
                    break;
                case 843:
                    {
                        // Rule 843 has the same layout as rule 842, with the dec kind.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDec;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
                        {
                            if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                            }
                            else
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                                a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token5;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 844 to 847: three one-keyword integer kinds, and float with an optional
        /// holder.
        /// </summary>
        private static void emh([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 844:
                    {
                        // Rules 844 to 846 are one-symbol forms that record only the kind and the
                        // keyword token.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 845:
                    {
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInt;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 846:
                    {
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdSmallint;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 847:
                    {
                        // Rule 847: unlike the other precision rules, it has no token4 test and
                        // reads only token1 to token3. It therefore treats the holder as the
                        // three-token ( p ) shape.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        // A null holder leaves all parenthesis fields of the type name unset.
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
                        {
                            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rule 848, a two-keyword type, and rule 849, real with optional precision and
        /// scale.
        /// </summary>
        private static void emi([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 848:
                    {
                        // Two-symbol rule: the first keyword goes to _stTypename and the second to
                        // _stTypename2. There is no parenthesis holder here.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDoublePrecision;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 849:
                    {
                        // Rule 849 uses the same null check and token4 test as rule 838.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdReal;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
                        {
                            if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                            }
                            else
                            {
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                                a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token5;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 850 to 853, which build or omit parenthesis holders of the two shapes the
        /// type rules test for.
        /// </summary>
        private static void emj([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 850:
                    {
                        // Three-symbol rule with tokens stored left to right, so for ( 10 ) token1
                        // is '(', token2 is '10' and token3 is ')'. token4 is not set here, and
                        // that is the mark of the short shape.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 851:
                    {
                        // Empty alternative: the holder is null, which the type rules take as no
                        // parentheses.
                        a.yyval.yyTLz_DummyNode = null;
                    }
                    break;
                case 852:
                    {
                        // Five-symbol rule: k runs from 4 down to 0, so tokens land in source
                        // order. With yysp at 20 they come from yyv[15] through yyv[19].
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 853:
                    {
                        // Rule 853 has the same five-token layout as rule 852.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 854 to 857, a second set of holders with the same shapes as rules 850 to
        /// 853.
        /// </summary>
        private static void emk([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 854:
                    {
                        // Three tokens stored in source order; token4 is left unset.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 855:
                    {
                        // Empty alternative yielding a null holder.
                        a.yyval.yyTLz_DummyNode = null;
                    }
                    break;
                case 856:
                    {
                        // Five tokens stored in source order, the ( p , s ) shape.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 857:
                    {
                        // Rule 857 is another three-token form in source order.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rule 858, another empty holder, and rules 859 and 860, which assemble a type
        /// name from a kind holder and a character-set holder.
        /// </summary>
        private static void eml([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 858:
                    {
                        // Empty alternative yielding a null holder.
                        a.yyval.yyTLz_DummyNode = null;
                    }
                    break;
                case 859:
                    {
                        // Six-symbol rule. The first symbol (k = 5) is a holder whose int1 gives
                        // the field kind and whose token1 to token3 fill _stTypename, _stVarying
                        // and _stNational. Then come '(', the token kept as _stPrecision, the
                        // token kept as _stByteChar, ')' and finally a character-set holder.
                        // Neither holder is checked for null.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        // int1 is narrowed to byte before the cast to TLzFieldDataType, so the tag
                        // stored by the producing rule must lie in 0 to 255 to reach the enum
                        // unchanged.
                        a.yyval.yyTLz_TypeName.ft = (TLzFieldDataType)(byte)a.yyv[a.yysp - 5 - 1].yyTLz_DummyNode.int1;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 5 - 1].yyTLz_DummyNode.token1;
                        a.yyval.yyTLz_TypeName._stVarying = a.yyv[a.yysp - 5 - 1].yyTLz_DummyNode.token2;
                        a.yyval.yyTLz_TypeName._stNational = a.yyv[a.yysp - 5 - 1].yyTLz_DummyNode.token3;
                        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stByteChar = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        // The character-set holder is read without a null check. A holder that
                        // sets no tokens, such as the one from rule 875, leaves these three fields
                        // without tokens.
                        a.yyval.yyTLz_TypeName._stCharacterSet1 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                        a.yyval.yyTLz_TypeName._stCharacterSet2 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                        a.yyval.yyTLz_TypeName._stCharacterSet3 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                    }
                    break;
                case 860:
                    {
                        // Rule 860 is the two-symbol form without parentheses. The kind holder is
                        // the first symbol (k = 1) and the character-set holder the last, and
                        // neither is checked for null.
                        a.yyval.yyTLz_TypeName = (object)Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, (bool)true) as TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = (TLzFieldDataType)(byte)a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;
                        a.yyval.yyTLz_TypeName._stVarying = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token2;
                        a.yyval.yyTLz_TypeName._stNational = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token3;
                        a.yyval.yyTLz_TypeName._stCharacterSet1 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                        a.yyval.yyTLz_TypeName._stCharacterSet2 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                        a.yyval.yyTLz_TypeName._stCharacterSet3 = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 861 to 865: optional single tokens and two-token tagged holders.
        /// </summary>
        private static void emm([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 861:
                    {
                        // Rules 861 and 862 pass their one token up. Rule 863 is the empty
                        // alternative and yields a null token, so any reader of this value must
                        // accept null.
                        a.yyval.yyTSourceToken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 862:
                    {
                        a.yyval.yyTSourceToken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 863:
                    {
                        a.yyval.yyTSourceToken = null;
                    }
                    break;
                case 864:
                    {
                        // Two-symbol rule: tokens are stored in source order and the result
                        // carries the tag 46 in int1. Rule 865 has the same layout with 61.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)46;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 865:
                    {
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)61;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 866 to 870, more holders tagged through int1.
        /// </summary>
        private static void emn([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 866:
                    {
                        // Rules 866 to 868 are one-token forms, tagged 49, 48 and 47 respectively.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)49;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 867:
                    {
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)48;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 868:
                    {
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = (int)47;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 869:
                    {
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        // Two tokens in source order, tagged 45.
                        a.yyval.yyTLz_DummyNode.int1 = (int)45;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 870:
                    {
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        // Rule 870 has three symbols but does not store them in source order.
                        // token3 is the first symbol (k = 2), token1 the second and token2 the
                        // last. Code reading this holder must use that order, not the
                        // left-to-right order of rules 850 or 874.
                        a.yyval.yyTLz_DummyNode.int1 = (int)50;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 871 to 875: one more tagged holder, an optional token, and the two forms
        /// of a three-token holder.
        /// </summary>
        private static void emo([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref  gudusoft.gsqlparser.TLzCustomParser.ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 871:
                    {
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        // Same reordered three-token layout as rule 870, tagged 60: token3 holds
                        // the first symbol.
                        a.yyval.yyTLz_DummyNode.int1 = (int)60;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    }
                    break;
                case 872:
                    {
                        // Rules 872 and 873 pass the token through, or yield null for the empty
                        // alternative.
                        a.yyval.yyTSourceToken = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 873:
                    {
                        a.yyval.yyTSourceToken = null;
                    }
                    break;
                case 874:
                    {
                        // Three tokens in source order, the token1 to token3 layout that rules 859
                        // and 860 read from their character-set holder.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 875:
                    {
                        // Empty alternative that still allocates a holder, unlike rules 851, 855
                        // and 858, which yield null. A reader that takes token1 to token3 without
                        // a null check, as rules 859 and 860 do with their last symbol, gets no
                        // tokens from it rather than a failure.
                        a.yyval.yyTLz_DummyNode = (object)Self.yaccmakenode(TLz_DummyNode.vz.hxf, (bool)true) as TLz_DummyNode;
                    }
                    break;
            }
        }
    }
}
