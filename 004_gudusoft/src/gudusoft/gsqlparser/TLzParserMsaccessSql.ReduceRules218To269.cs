/*
 * Builds parse-tree nodes for grammar reductions 218 to 269. Each static method switches on the
 * rule number, reads the symbols of the rule's right-hand side from a.yyv by counting back from
 * a.yysp, and stores the new node in a.yyval. Most rules create a TLz_TypeName, set its ft to a
 * TLzFieldDataType value and keep the source tokens that spell the type. Helper rules 238 to 242
 * and 245 to 248 build TLz_DummyNode carriers, whose tokens and int1 are later unpacked by rules
 * 218, 219, 243 and 244. The last method builds IN, NOT IN and comparison expressions whose left
 * side is a parenthesized list and whose right side is a subquery, using the parser's tmpnode
 * field as scratch. Because a is passed by ref, writes to a.yyval reach the caller.
 */
using List_TLz_TypeName = System.Collections.Generic.List<gudusoft.gsqlparser.TLz_TypeName>;
using TSourceToken = gudusoft.gsqlparser.TSourceToken;
using List_TSourceToken = System.Collections.Generic.List<gudusoft.gsqlparser.TSourceToken>;
using Borland.Delphi;
using Borland.Delphi.System;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMsaccessSql : gudusoft.gsqlparser.TLzCustomParser
    {
        /// <summary>
        /// Handles rules 218 and 219, which differ only in ft (lfdNumeric versus lfdnumber). Both
        /// expect a two-symbol right side: a type-name token at yysp-2 and an optional size node at
        /// yysp-1. Any other rule number matches no case, and the switch has no default, so a is
        /// left unchanged.
        /// </summary>
        private static void dbq(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            // Index yysp - k - 1 reads the k-th symbol back from the right end of the rule. With k
            // = 0 the last symbol is at yysp-1, and with k = 1 the one before it is at yysp-2;
            // every method below uses this convention.
            switch (yyruleno)
            {
                case 218:
                    {
                        // yaccmakenode receives the TypeNameMeta instance and true, and the
                        // as-cast gives the TLz_TypeName that every following line of this case
                        // writes through yyval.
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdNumeric;
                        // The type keyword is the first of the two symbols, hence offset 1.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        // A null size node is what rules 239 and 242 produce when no parenthesized
                        // size follows. In that case only ft and the type name are set, and the
                        // paren, precision, comma and scale fields are not assigned here.
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode != null)
                        {
                            // token4 tells the two node shapes apart. Rules 238 and 241 fill only
                            // token1 to token3, while rule 240 fills token1 to token5, so a null
                            // token4 means the three-token, precision-only form.
                            if (a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4 == null)
                            {
                                // Precision-only form: token1, token2 and token3 go to _stLparen,
                                // _stPrecision and _stRparen in that order, and _stComma and
                                // _stScale stay unassigned.
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                            }
                            else
                            {
                                // Five-token form: for NUMERIC(10,2) the node carries the tokens (
                                // 10 , 2 ) and they land in _stLparen, _stPrecision, _stComma,
                                // _stScale and _stRparen, so token5 rather than token3 becomes the
                                // closing parenthesis.
                                a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;
                                a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token2;
                                a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token3;
                                a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token4;
                                a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token5;
                            }
                        }
                    }
                    break;
                // Same stack layout and token unpacking as rule 218, with only ft differing, so
                // the two bodies must change together if the size node's layout changes.
                case 219:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdnumber;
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
            } // case
        }

        /// <summary>
        /// Rules 220 to 224 each reduce a single type keyword. Each creates a TLz_TypeName, sets ft
        /// to a fixed TLzFieldDataType and keeps the keyword token at yysp-1 as _stTypename; no
        /// other token field is assigned here.
        /// </summary>
        private static void dbr(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 220:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIeeeDouble;
                        // Offset 0, because the keyword is the rule's only symbol.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 221:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 222:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInt;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 223:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger1;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 224:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger2;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rules 225 to 229 follow the same single-keyword pattern as rules 220 to 224, differing
        /// only in the ft value. Rule numbers outside this range do nothing here.
        /// </summary>
        private static void dbs(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 225:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger4;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 226:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdSmallint;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 227:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdReal;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 228:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBit;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 229:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBoolean;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rules 230 to 234 are further single-keyword type names, built with the same three steps:
        /// create the node, set ft, keep the keyword token from yysp-1.
        /// </summary>
        private static void dbt(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 230:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlogical;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 231:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlogical1;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 232:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdyesno;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 233:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdcurrency;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 234:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdmoney;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Mixes two kinds of rule. Rules 235 to 237 are single-keyword type names like rules 220
        /// to 224, while 238 and 239 produce the optional size node consumed by 218 and 219, stored
        /// in yyval.yyTLz_DummyNode rather than yyTLz_TypeName.
        /// </summary>
        private static void dbu(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 235:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdsingle;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 236:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdIeeesingle;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 237:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdshort;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 238:
                    {
                        // Three-symbol rule: token1 comes from yysp-3, token2 from yysp-2 and
                        // token3 from yysp-1, matching the _stLparen, _stPrecision, _stRparen
                        // unpacking in 218 and 219. token4 is not assigned in this case, which is
                        // what the token4 == null test there relies on.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as gudusoft.gsqlparser.TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 239:
                    {
                        // Empty alternative: the null node tells 218 and 219 to skip all size
                        // tokens.
                        a.yyval.yyTLz_DummyNode = null;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rules 240 to 242 build the size node in its five-token, three-token and absent forms.
        /// Rule 243 builds a TLz_TypeName from a type node of the kind made by 245 to 248, followed
        /// by a parenthesized precision.
        /// </summary>
        private static void dbv(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 240:
                    {
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as gudusoft.gsqlparser.TLz_DummyNode;
                        // Five symbols, read from yysp-5 up to yysp-1. Setting token4 here steers
                        // 218 and 219 into the branch that also fills _stComma from token3 and
                        // _stScale from token4.
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 241:
                    {
                        // Same three-token layout as rule 238, with token4 again left unassigned.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as gudusoft.gsqlparser.TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 242:
                    {
                        // Same empty alternative as rule 239.
                        a.yyval.yyTLz_DummyNode = null;
                    }
                    break;
                case 243:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        // ft is not a constant here. It comes from int1 of the node at yysp-4, the
                        // first of four symbols, cast through byte to TLzFieldDataType; the int1
                        // values set in rules 245 to 248 are all below 256, so the byte cast keeps
                        // them unchanged.
                        a.yyval.yyTLz_TypeName.ft = (gudusoft.gsqlparser.TLzFieldDataType)((byte)(a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.int1));
                        // The type keyword comes from that node's token1, not directly from the
                        // stack.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 3 - 1].yyTLz_DummyNode.token1;
                        // The remaining three symbols are the opening parenthesis, the precision
                        // token and the closing parenthesis; no comma or scale is taken in this
                        // rule.
                        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

                        a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rule 244 is the bare form of 243, taking ft and the keyword from the node at yysp-1.
        /// Rules 245 to 248 build such nodes, each recording a fixed int1 and its keyword token in
        /// token1.
        /// </summary>
        private static void dbw(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 244:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        // Same byte cast as in rule 243; the node at yysp-1 must be non-null with
                        // int1 set, as rules 245 to 248 make it.
                        a.yyval.yyTLz_TypeName.ft = (gudusoft.gsqlparser.TLzFieldDataType)((byte)(a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1));
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.token1;

                    }
                    break;
                case 245:
                    {
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as gudusoft.gsqlparser.TLz_DummyNode;
                        // int1 holds the number that 243 or 244 later casts into ft, and token1
                        // keeps the keyword so it can become _stTypename there.
                        a.yyval.yyTLz_DummyNode.int1 = 46;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 246:
                    {
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as gudusoft.gsqlparser.TLz_DummyNode;
                        // Same pattern with a different int1; between rules 245 and 248 only the
                        // constant changes, and each keeps the single token at yysp-1.
                        a.yyval.yyTLz_DummyNode.int1 = 61;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 247:
                    {
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as gudusoft.gsqlparser.TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 47;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 248:
                    {
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as gudusoft.gsqlparser.TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 51;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rules 249 to 252 build timestamp type names. They cover the bare keyword, the keyword
        /// with a parenthesized precision, and two time-zone forms whose extra words are kept in
        /// _stWith, _stLocal, _stTime and _stZone.
        /// </summary>
        private static void dbx(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 249:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        // Rules 249 and 250 share lfdTimeStamp and differ only in whether
                        // precision tokens are recorded.
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 250:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStamp;
                        // Four symbols: the keyword at yysp-4, then _stLparen, _stPrecision and
                        // _stRparen from yysp-3 to yysp-1.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 251:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;
                        // Also four symbols, but after the keyword come three words stored in
                        // _stWith, _stTime and _stZone; no precision fields are set.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 252:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;
                        // Five symbols: the extra token at yysp-3 goes into _stLocal, and ft is
                        // lfdTimeStampWithLTZ rather than the lfdTimeStampWithTZ of the
                        // four-symbol form.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stLocal = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rules 253 and 254 combine a parenthesized precision with the time-zone suffixes of 251
        /// and 252. Rule 255 builds a lfdDateWithFmt type from three tokens.
        /// </summary>
        private static void dby(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 253:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithTZ;

                        // Seven symbols: offsets 6 to 3 hold the keyword, _stLparen, _stPrecision
                        // and _stRparen, and offsets 2 to 0 hold the three suffix words.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 254:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTimeStampWithLTZ;

                        // Eight symbols, each offset shifted by one from rule 253 to make room for
                        // _stLocal at yysp-3.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stWith = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stLocal = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

                        a.yyval.yyTLz_TypeName._stTime = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stZone = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 255:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDateWithFmt;
                        // Three symbols: the keyword, a second name token kept in _stTypename2,
                        // and the last token kept in _stPrecision; no parenthesis tokens are
                        // recorded.
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rules 256 to 260 are single-keyword type names, each setting only ft and _stTypename
        /// from the token at yysp-1.
        /// </summary>
        private static void dbz(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 256:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDate;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 257:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdTime;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 258:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdLong;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 259:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongtext;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 260:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdlongbinary;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Rules 261 to 265 finish the single-keyword type names with the same three-step body as
        /// rules 220 to 224.
        /// </summary>
        private static void dca(TLzParserMsaccessSql Self, ref ds a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 261:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdmemo;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 262:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdgeneral;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 263:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdoleobject;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 264:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdtext;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
                case 265:
                    {
                        a.yyval.yyTLz_TypeName = Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as gudusoft.gsqlparser.TLz_TypeName;
                        a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdguid;
                        a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            } // case
        }

        /// <summary>
        /// Builds expressions whose left operand is a parenthesized list and whose right operand is
        /// a subquery: rule 266 an Expr_In, 267 an Expr_NotIn, 268 a comparison with a qualifier
        /// node, and 269 a plain comparison. Its parameters come in the order a, Self, yyruleno,
        /// unlike the other methods here, so a caller must pass them in that order.
        /// </summary>
        private static void dcc(ref ds a, TLzParserMsaccessSql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                case 266:
                    {
                        // Five symbols: an opening token at yysp-5, the list at yysp-4, a closing
                        // token at yysp-3, the operator token at yysp-2 and the subquery node at
                        // yysp-1. The parenthesis expression goes into Self.tmpnode first because
                        // the outer expression takes it as its left operand; tmpnode is a parser
                        // field, so the next rule that sets it replaces this value.
                        Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 3 - 1].yyTLz_list, null);
                        (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

                        // The subquery node is wrapped in its own Expr_subquery expression before
                        // it becomes the right operand, and the operator token is passed as the
                        // second argument.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_In, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                    }
                    break;
                case 267:
                    {
                        // Six symbols: the list and its bracketing tokens shift one place left,
                        // because two operator tokens sit at yysp-3 and yysp-2 before the subquery
                        // at yysp-1.
                        Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 4 - 1].yyTLz_list, null);
                        (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;


                        // Only the first of the two operator tokens is passed to yaccmakeA_Expr as
                        // the operator.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_NotIn, a.yyv[a.yysp - 2 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                        // Both operator tokens are appended to RawTokens in source order, the one
                        // at yysp-3 first and the one at yysp-2 second.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    }
                    break;
                case 268:
                    {
                        // Six symbols: the operator token is at yysp-3, and a qualifier node at
                        // yysp-2 sits between it and the subquery at yysp-1.
                        Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 4 - 1].yyTLz_list, null);
                        (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;

                        // After the comparison is built, groupcompareType is taken from the
                        // qualifier node's int1 through a byte cast and sub_type from its token1,
                        // so that node must be non-null for this rule.
                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 2 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                        (a.yyval.yyTLz_Node as TLzCustomExpression).groupcompareType = (TLzOPGroupCompareType)((byte)(a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.int1));
                        (a.yyval.yyTLz_Node as TLzCustomExpression).sub_type = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode.token1;

                    }
                    break;
                case 269:
                    {
                        // Same five-symbol layout as rule 266, but built as Expr_Comparison; no
                        // qualifier is read, so groupcompareType and sub_type are not set in this
                        // case.
                        Self.tmpnode = Self.yaccmakeA_Expr(TLzOpType.Expr_Parenthesis, null, a.yyv[a.yysp - 3 - 1].yyTLz_list, null);
                        (Self.tmpnode as TLzCustomExpression)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        (Self.tmpnode as TLzCustomExpression)._stRparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;

                        a.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, a.yyv[a.yysp - 1 - 1].yyTSourceToken, Self.tmpnode, Self.yaccmakeA_Expr(TLzOpType.Expr_subquery, null, a.yyv[a.yysp - 0 - 1].yyTLz_Node, null));
                    }
                    break;
            } // case
        }
    }
}
