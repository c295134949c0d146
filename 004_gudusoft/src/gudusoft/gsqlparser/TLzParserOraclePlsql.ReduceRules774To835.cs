/*
 * Semantic actions for grammar rules 774 to 835 of TLzParserOraclePlsql. They are grouped into
 * small static methods, and each method switches over a few rule numbers and does nothing for any
 * other number. Every action reads the right-hand values from the yacc-style value stack yyx.yyv,
 * where yyv[yysp - 1] is the last symbol and yyv[yysp - n] is the n-th from the end, and writes
 * the reduced value into yyx.yyval. The rules build CREATE OR REPLACE nodes, literal TLz_Const
 * nodes, interval constants with two optional TLz_DummyNode sub-nodes, and one TLz_Attr; the
 * remaining rules pass the last value up unchanged or yield null. Several rules here build or null
 * out TLz_DummyNode values, which is the kind of value the interval rules 784 to 789 read from
 * their last two slots and splice into their own RawTokens.
 */
using System;
using System.Linq;

namespace gudusoft.gsqlparser
{
    partial class TLzParserOraclePlsql
    {
        /// <summary>
        /// Handles rules 774 to 778; Self is needed here because these actions allocate nodes
        /// through yaccmakenode.
        /// </summary>
        static void _yyact774(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 774:
                    {
                        // Single-token form: only _stCreate is filled, from the last stack slot,
                        // so _stOr and _stReplace stay as yaccmakenode left them.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLzCreateOrReplace.Meta.Instance, true);
                        ((TLzCreateOrReplace)yyx.yyval.yyTLz_node)._stCreate = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        break;
                    }
                case 775:
                    {
                        // Three-token form: slots yysp-3, yysp-2 and yysp-1 hold the tokens in
                        // source order, so they map to _stCreate, _stOr and _stReplace in that
                        // order.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLzCreateOrReplace.Meta.Instance, true);
                        ((TLzCreateOrReplace)yyx.yyval.yyTLz_node)._stCreate = yyx.yyv[yyx.yysp - 3].yyTSourceToken;
                        ((TLzCreateOrReplace)yyx.yyval.yyTLz_node)._stOr = yyx.yyv[yyx.yysp - 2].yyTSourceToken;
                        ((TLzCreateOrReplace)yyx.yyval.yyTLz_node)._stReplace = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        break;
                    }
                case 776:
                    {
                        // Produces no node, so any rule that consumes this value has to accept a
                        // null yyTLz_node.
                        yyx.yyval.yyTLz_node = null;
                        break;
                    }
                case 777:
                    {
                        // Integer literal: the single token is both valtoken and the only raw
                        // token, so the node's recorded span is exactly that one token.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_Integer;
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtoken = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 778:
                    {
                        // Float literal, built the same way as rule 777 with only valtype changed.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_Float;
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtoken = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 779 to 782, the remaining single-token literals plus a two-token form and
        /// a three-token bind form.
        /// </summary>
        static void _yyact779(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 779:
                    {
                        // String literal, same one-token pattern as rules 777 and 778.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_String;
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtoken = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 780:
                    {
                        // Even a null literal keeps its token as valtoken and in RawTokens, so it
                        // still has a source span.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_Null;
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtoken = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 781:
                    {
                        // Two-token form: valtoken is the last token only, while RawTokens
                        // receives both tokens in source order, yysp-2 before yysp-1. The raw span
                        // therefore includes the leading token that the value itself leaves out.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_OracleDate;
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtoken = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 782:
                    {
                        // Three-token bind form: no valtoken is set, so code reading this constant
                        // has to work from RawTokens, which holds all three tokens in source
                        // order.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_BindV;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 783 to 785.
        /// </summary>
        static void _yyact783(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 783:
                    {
                        // Two-token bind form, built like rule 782 but with one token fewer and
                        // still no valtoken.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_BindV;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 784:
                    {
                        // Interval constant over five right-side symbols: three tokens at yysp-5
                        // to yysp-3, followed by two TLz_DummyNode values at yysp-2 and yysp-1
                        // that are kept as _dummynode1 and _dummynode2 and may be null.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_OracleIntervalYear;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode1 = yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode2 = yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode;
                        // The three leading tokens go in first, so RawTokens stays in source order
                        // before the sub-nodes' tokens are appended.
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        // A null sub-node contributes no tokens. For example, if the first
                        // sub-node holds three raw tokens and the second is null, RawTokens ends
                        // with 3 + 3 = 6 entries.
                        if (yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        // The second sub-node's tokens come last, matching its position at the top
                        // of the stack.
                        if (yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        break;

                    }
                case 785:
                    {
                        // Same construction as rule 784 with only valtype different, so any change
                        // to how interval constants gather tokens has to be repeated in every rule
                        // from 784 to 789.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_OracleIntervalMonth;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode1 = yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode2 = yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        if (yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        if (yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        break;

                    }
            }
        }

        /// <summary>
        /// Handles rules 786 and 787, two more interval constants with the same five-slot layout.
        /// </summary>
        static void _yyact786(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 786:
                    {
                        // Day variant: the sub-node handling and token order are identical to rule
                        // 784.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_OracleIntervalDay;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode1 = yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode2 = yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        if (yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        if (yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        break;

                    }
                case 787:
                    {
                        // Hour variant of the same five-slot construction.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_OracleIntervalHour;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode1 = yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode2 = yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        if (yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        if (yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        break;

                    }
            }
        }

        /// <summary>
        /// Handles rules 788 and 789, the last two interval constants.
        /// </summary>
        static void _yyact788(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 788:
                    {
                        // Minute variant; the sub-node null checks are what let the grammar leave
                        // either optional part out.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_OracleIntervalMinute;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode1 = yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode2 = yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        if (yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        if (yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        break;

                    }
                case 789:
                    {
                        // Second variant. With both sub-nodes present, say one holding 3 raw
                        // tokens and the other 5, RawTokens gets 3 + 3 + 5 = 11 entries in source
                        // order.
                        yyx.yyval.yyTLz_node = Self.yaccmakenode(TLz_Const.Meta.Instance, true);
                        ((TLz_Const)yyx.yyval.yyTLz_node).valtype = TNodeTag.T_OracleIntervalSecond;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode1 = yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode;
                        ((TLz_Const)yyx.yyval.yyTLz_node)._dummynode2 = yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode;
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        if (yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        if (yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode != null)
                        {
                            for (int kk = 0; kk < yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens.Count(); kk++)
                                yyx.yyval.yyTLz_node.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTLz_DummyNode.RawTokens[kk]);
                        }
                        break;

                    }
            }
        }

        /// <summary>
        /// Handles rules 790 to 794; these either pass a value through or build TLz_DummyNode
        /// sub-nodes.
        /// </summary>
        static void _yyact790(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 790:
                    {
                        // Pass-through: the last right-side value becomes the rule's result, and
                        // nothing is built.
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 791:
                    {
                        // Same pass-through as rule 790, for another alternative.
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 792:
                    {
                        // Builds a sub-node from three tokens and parses the middle one (yysp-2)
                        // as an integer into int1.
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        // StrToIntDef falls back to 0 when the text is not an integer. For
                        // example, a middle token reading 4 gives int1 = 4, while non-numeric text
                        // gives 0.
                        yyx.yyval.yyTLz_DummyNode.int1 = Borland.Vcl.Units.SysUtils.StrToIntDef(yyx.yyv[yyx.yysp - 2].yyTSourceToken.SourceCode, 0);
                        // All three tokens are kept in source order, so a consumer such as rules
                        // 784 to 789 can append them to its own RawTokens.
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;

                    }
                case 793:
                    {
                        // A null result here is tolerated by rules 784 to 789, which store it as
                        // it is and copy no tokens from it.
                        yyx.yyval.yyTLz_DummyNode = null;
                        break;
                    }
                case 794:
                    {
                        // Same as rule 792, except that int2 is also set, to -9999; rule 792
                        // leaves int2 at whatever yaccmakenode produced.
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = Borland.Vcl.Units.SysUtils.StrToIntDef(yyx.yyv[yyx.yysp - 2].yyTSourceToken.SourceCode, 0);
                        yyx.yyval.yyTLz_DummyNode.int2 = -9999;
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 795 to 798.
        /// </summary>
        static void _yyact795(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 795:
                    {
                        // Five-token form with two numbers: the 2nd token (yysp-4) goes to int1
                        // and the 4th (yysp-2) goes to int2, while the 1st, 3rd and 5th are only
                        // kept as raw tokens.
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        // Example: if the 2nd token reads 9 and the 4th reads 3, then int1 = 9 and
                        // int2 = 3; a text that fails to parse as an integer yields 0 for that
                        // field alone.
                        yyx.yyval.yyTLz_DummyNode.int1 = Borland.Vcl.Units.SysUtils.StrToIntDef(yyx.yyv[yyx.yysp - 4].yyTSourceToken.SourceCode, 0);
                        yyx.yyval.yyTLz_DummyNode.int2 = Borland.Vcl.Units.SysUtils.StrToIntDef(yyx.yyv[yyx.yysp - 2].yyTSourceToken.SourceCode, 0);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 796:
                    {
                        // Null alternative; like rules 793 and 799, it leaves consumers to handle
                        // a missing sub-node.
                        yyx.yyval.yyTLz_DummyNode = null;
                        break;
                    }
                case 797:
                    {
                        // Two-token forms with fixed codes: rule 797 sets int1 = 1 and rule 798
                        // sets int1 = 2. Neither reads a number from the source, and neither
                        // assigns int2.
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = 1;
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 798:
                    {
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = 2;
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 799 to 802.
        /// </summary>
        static void _yyact799(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 799:
                    {
                        // Null alternative, treated by consumers the same way as the null results
                        // of rules 793 and 796.
                        yyx.yyval.yyTLz_DummyNode = null;
                        break;
                    }
                case 800:
                    {
                        // Rules 800 to 803 share one shape: two tokens, a fixed int1 code (3, 4,
                        // 5, then 6) and int2 = -9999. Only the int1 code tells them apart.
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = 3;
                        yyx.yyval.yyTLz_DummyNode.int2 = -9999;
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 801:
                    {
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = 4;
                        yyx.yyval.yyTLz_DummyNode.int2 = -9999;
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 802:
                    {
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = 5;
                        yyx.yyval.yyTLz_DummyNode.int2 = -9999;
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 803 to 807.
        /// </summary>
        static void _yyact803(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 803:
                    {
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = 6;
                        yyx.yyval.yyTLz_DummyNode.int2 = -9999;
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 804:
                    {
                        // Uses int1 = 6 like rule 803, but int2 comes from the 4th of five tokens
                        // (yysp-2) instead of being -9999, so int2 is the field that separates
                        // rule 804 from rule 803. For example, a 4th token reading 6 gives int2 =
                        // 6.
                        yyx.yyval.yyTLz_DummyNode = (Self.yaccmakenode(TLz_DummyNode.Meta.Instance, true) as TLz_DummyNode);
                        yyx.yyval.yyTLz_DummyNode.int1 = 6;
                        yyx.yyval.yyTLz_DummyNode.int2 = Borland.Vcl.Units.SysUtils.StrToIntDef(yyx.yyv[yyx.yysp - 2].yyTSourceToken.SourceCode, 0);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 5].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 4].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 3].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 2].yyTSourceToken);
                        yyx.yyval.yyTLz_DummyNode.RawTokens.Add(yyx.yyv[yyx.yysp - 1].yyTSourceToken);
                        break;
                    }
                case 805:
                    {
                        // Null alternative for this group.
                        yyx.yyval.yyTLz_DummyNode = null;
                        break;
                    }
                case 806:
                    {
                        // Rules 806 and 807 are pass-throughs of the last right-side value.
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 807:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 808 to 815; all of them are pass-throughs except rule 811.
        /// </summary>
        static void _yyact808(TLzParserOraclePlsql Self, ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 808:
                    {
                        // Rules 808 to 810 forward the last value without building anything.
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 809:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 810:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 811:
                    {
                        // Builds an attribute node that names only the last token as relname.
                        // paramNo, attrs and indirection are cleared to null explicitly rather
                        // than left to yaccmakenode.
                        yyx.yyval.yyTLz_Attr = (Self.yaccmakenode(TLz_Attr.Meta.Instance, true) as TLz_Attr);
                        yyx.yyval.yyTLz_Attr.relname = yyx.yyv[yyx.yysp - 1].yyTSourceToken;
                        yyx.yyval.yyTLz_Attr.paramNo = null;
                        yyx.yyval.yyTLz_Attr.attrs = null;
                        yyx.yyval.yyTLz_Attr.indirection = null;
                        break;
                    }
                case 812:
                    {
                        // Rules 812 to 815 are all pass-throughs of the last value.
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 813:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 814:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 815:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
            }
        }

        /// <summary>
        /// No Self parameter: every rule from 816 to 825 only forwards the last right-side value,
        /// so no parser instance is needed.
        /// </summary>
        static void _yyact816(ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 816:
                    {
                        // Only slot yysp-1 is read, so if the right side has further symbols,
                        // their values do not reach yyval.
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 817:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 818:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 819:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 820:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 821:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 822:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 823:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 824:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 825:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
            }
        }

        /// <summary>
        /// Rules 826 to 835 are likewise all pass-throughs that need no parser instance.
        /// </summary>
        static void _yyact826(ref YYRec yyx, int yyruleno)
        {
            switch (yyruleno)
            {
                case 826:
                    {
                        // The whole stack entry is assigned rather than one typed field, so
                        // whichever field the symbol carried (token, node or sub-node) is what the
                        // left-hand side carries too.
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 827:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 828:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 829:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 830:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 831:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 832:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 833:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 834:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
                case 835:
                    {
                        yyx.yyval = yyx.yyv[yyx.yysp - 1];
                        break;
                    }
            }
        }
    }
}
