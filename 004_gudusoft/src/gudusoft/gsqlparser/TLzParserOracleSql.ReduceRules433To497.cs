/*
 * Builds syntax-tree values for parser rule numbers 433 to 497, which cover
 * _TOracleCreate_mv_refresh_option nodes, CREATE VIEW, view alias lists and DROP TABLE, INDEX and
 * VIEW statements. Each method receives a by reference and reads the symbols of the rule being
 * reduced from a.yyv at offsets below a.yysp. It writes the rule's result into a.yyval, so the
 * caller sees that result after the call. Nodes are created through Self.yaccmakenode, and lists
 * through yaccmakeList1 and yacclappend. Some rules only pack tokens, an int and a string into a
 * TLz_DummyNode that another rule unpacks: rule 440 builds the shape that 439 reads, and rules 468
 * to 475 fill the int1, str1 and token1 fields that 455 and 456 read.
 */
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser {
    internal partial class TLzParserOracleSql : TLzCustomParser {
        /// <summary>
        /// Handles rules 433 to 437, each building one _TOracleCreate_mv_refresh_option and filling
        /// only the fields its alternative supplies. The offset a.yyv[a.yysp - k - 1] picks the
        /// symbol k places from the right end of the rule. For example, with a.yysp at 10 and the
        /// two-symbol rule 433, k = 1 reads index 8 (the first symbol) and k = 0 reads index 9 (the
        /// last).
        /// </summary>
        private static void eis([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            // A rule number with no matching case falls out of the switch and leaves a.yyval as it
            // was.
            switch  (yyruleno) {
                case  433 :
                    {
                        // Two tokens: the first goes to _stOn and the second to _stDemand. Fields
                        // belonging to the other alternatives stay as the node was created.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stOn = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stDemand = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  434 :
                    {
                        // Same node type as 433, but the second token is stored as _stCommit, so
                        // the two alternatives differ only in which field holds the second token.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stOn = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stCommit = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  435 :
                    {
                        // Three symbols: two tokens go to _stStart and _stWith, then a subtree,
                        // read through yyTLz_Node rather than yyTSourceToken, becomes
                        // _ndStartWithDate.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stStart = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stWith = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._ndStartWithDate = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        break;
                    }
                case  436 :
                    {
                        // Two symbols: the keyword token goes into _stNext and the following
                        // subtree into _ndNextDate.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stNext = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._ndNextDate = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        break;
                    }
                case  437 :
                    {
                        // Three tokens, stored left to right as _stWith, _stPrimary and _stKey.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stWith = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stPrimary = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stKey = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 438 to 442: one more refresh-option alternative, the token-and-list pair
        /// read by 439, and the list that pair carries.
        /// </summary>
        private static void eit([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  438 :
                    {
                        // Two tokens, stored into _stWith and _stRowid.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stWith = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stRowid = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  439 :
                    {
                        // Unpacks one TLz_DummyNode of the shape rule 440 builds: token1 becomes
                        // _stUsing and list1 becomes _lstUsingItems. If that symbol were not a
                        // TLz_DummyNode, the as cast would give null and reading token1 would
                        // throw a NullReferenceException.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCreate_mv_refresh_option.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._stUsing = (a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).token1;
                        (a.yyval.yyTLz_Node as _TOracleCreate_mv_refresh_option)._lstUsingItems = (a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).list1;
                        break;
                    }
                case  440 :
                    {
                        // Packs a leading token (k = 1) and a list (k = 0) into one TLz_DummyNode,
                        // so a single stack value can carry both. Rule 439 reads them back from
                        // token1 and list1.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DummyNode).list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                        break;
                    }
                case  441 :
                    {
                        // Starts a list from one node; rule 442 then extends it.
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        break;
                    }
                case  442 :
                    {
                        // Appends the newest node (k = 0) to the list built so far (k = 1), with
                        // no separator between items. For three items, 441 runs once and 442
                        // twice, so the list grows left to right.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 1 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 443 to 447, each packing three or four consecutive tokens into a
        /// TLz_DummyNode through setAllTokens, which takes eight token slots.
        /// </summary>
        private static void eiu([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  443 :
                    {
                        // Three tokens fill the first three slots in source order, starting with k
                        // = 2; the remaining five slots are passed as null.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null, null);
                        break;
                    }
                case  444 :
                    {
                        // Four tokens, from k = 3 down to k = 0, fill slots one to four, and the
                        // last four slots are null. Rules 445 and 447 do the same with their own
                        // four tokens.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null);
                        break;
                    }
                case  445 :
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null);
                        break;
                    }
                case  446 :
                    {
                        // Three-token form, filled the same way as 443.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null, null);
                        break;
                    }
                case  447 :
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 448 to 452: more token packs in TLz_DummyNode, plus one rule that yields
        /// null.
        /// </summary>
        private static void eiv([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  448 :
                    {
                        // Four tokens go into the first four slots of setAllTokens.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 3 - 1].yyTSourceToken, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null);
                        break;
                    }
                case  449 :
                    {
                        // Two tokens go into the first two slots and the other six are null. Rule
                        // 450 has the same shape.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null, null, null);
                        break;
                    }
                case  450 :
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).setAllTokens(a.yyv[a.yysp - 1 - 1].yyTSourceToken, a.yyv[a.yysp - 0 - 1].yyTSourceToken, null, null, null, null, null, null);
                        break;
                    }
                case  451 :
                    {
                        // Sets token1 and token2 directly instead of going through setAllTokens;
                        // the other token fields stay as the new node had them.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  452 :
                    {
                        // Reads nothing from the stack and yields a null node, so any rule that
                        // consumes this value receives null in that position.
                        a.yyval.yyTLz_Node = null;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 453 to 455, ending with the rotNone CREATE VIEW statement.
        /// </summary>
        private static void eiw([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  453 :
                    {
                        // Three tokens are set directly as token1, token2 and token3.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        (a.yyval.yyTLz_Node as TLz_DummyNode).token1 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DummyNode).token2 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DummyNode).token3 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  454 :
                    {
                        // Yields a null node without reading the stack.
                        a.yyval.yyTLz_Node = null;
                        break;
                    }
                case  455 :
                    {
                        // Eight-symbol rule. The tokens at k = 7, 5 and 2 are kept only in
                        // RawTokens. The TLz_DummyNode at k = 6 supplies ForceOption from int1 and
                        // _tokenForce from token1. The name is at k = 4, the view clause at k = 3
                        // and the subquery at k = 1. The TLz_DummyNode at k = 0 supplies
                        // ViewRestriction, the restriction node itself and its str1. Both int1
                        // values are narrowed to byte before the enum cast, so the values 0, 1 or
                        // 2 set by rules 468 to 475 reach the enum unchanged.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ReplaceOption = TReplaceOptionType.rotNone;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ForceOption = (TForceOptionType)(byte)a.yyv[a.yysp - 6 - 1].yyTLz_DummyNode.int1;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._tokenForce = a.yyv[a.yysp - 6 - 1].yyTLz_DummyNode.token1;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).q_name = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).SetViewClause(a.yyv[a.yysp - 3 - 1].yyTLz_Node);
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).SubQuery = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ViewRestriction = (TViewRestrictionType)(byte)a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._ViewRestrictionNode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).FRestrinctionCntName = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.str1;
                        // RawTokens receives the three plain tokens left to right: k = 7, then 5,
                        // then 2.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rule 456, the ten-symbol rotReplace form of CREATE VIEW, and the pass-through or
        /// null rules 457 to 460.
        /// </summary>
        private static void eix([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  456 :
                    {
                        // Ten-symbol variant of 455 with ReplaceOption set to rotReplace. Offsets
                        // 0 to 6 mean the same as in 455, but the front tokens occupy k = 9, 8 and
                        // 7 where 455 has only k = 7. For example, with a.yysp = 20 the name is
                        // read from index 15 and the restriction node from index 19.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_CreateViewSqlStatement.TLz_CreateViewSqlStatementMeta.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ReplaceOption = TReplaceOptionType.rotReplace;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ForceOption = (TForceOptionType)(byte)a.yyv[a.yysp - 6 - 1].yyTLz_DummyNode.int1;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._tokenForce = a.yyv[a.yysp - 6 - 1].yyTLz_DummyNode.token1;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).q_name = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).SetViewClause(a.yyv[a.yysp - 3 - 1].yyTLz_Node);
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).SubQuery = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).ViewRestriction = (TViewRestrictionType)(byte)a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.int1;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement)._ViewRestrictionNode = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
                        (a.yyval.yyTLz_Node as TLz_CreateViewSqlStatement).FRestrinctionCntName = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode.str1;
                        // Tokens are added in the order k = 9, 5, 2, 8, 7, so the order of
                        // RawTokens differs from the order of the tokens in the source.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 9 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 8 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 7 - 1].yyTSourceToken);
                        break;
                    }
                case  457 :
                    {
                        // Assigns the single right-hand symbol's value to a.yyval unchanged; 458
                        // and 459 do the same.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        break;
                    }
                case  458 :
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        break;
                    }
                case  459 :
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        break;
                    }
                case  460 :
                    {
                        // Yields a null node without reading the stack.
                        a.yyval.yyTLz_Node = null;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 461 to 465: the bracketed alias clause, its separated item list, and the
        /// alias items.
        /// </summary>
        private static void eiy([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  461 :
                    {
                        // Opening token, item list and closing token are stored in that order,
                        // from k = 2 down to k = 0.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleViewAliasClause._TOracleViewAliasClauseMeta.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleViewAliasClause)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleViewAliasClause)._lstItems = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                        (a.yyval.yyTLz_Node as _TOracleViewAliasClause)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  462 :
                    {
                        // Starts the item list with its first element.
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        break;
                    }
                case  463 :
                    {
                        // The separator token at k = 1 is attached to the incoming item as
                        // TokenBefore before the item is appended. For items x, y, z the
                        // separators end up on y and z, while x keeps whatever TokenBefore it was
                        // created with.
                        a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        break;
                    }
                case  464 :
                    {
                        // Alias item holding only its name token.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleViewAliasItem.Meta_TOracleViewAliasItem.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleViewAliasItem)._stAlias = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  465 :
                    {
                        // Alias item with a name token followed by a column-constraint list.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleViewAliasItem.Meta_TOracleViewAliasItem.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleViewAliasItem)._stAlias = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as _TOracleViewAliasItem)._lstColConstraints = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 466 to 470: an alias item holding a table constraint, a pass-through, and
        /// TLz_DummyNode values whose int1 and str1 have the shape 455 and 456 read from their last
        /// symbol.
        /// </summary>
        private static void eiz([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  466 :
                    {
                        // This alias item sets only _ndTableConstraint; _stAlias is left as
                        // created.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleViewAliasItem.Meta_TOracleViewAliasItem.Instance, true);
                        (a.yyval.yyTLz_Node as _TOracleViewAliasItem)._ndTableConstraint = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        break;
                    }
                case  467 :
                    {
                        // Passes the single symbol's value through unchanged.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        break;
                    }
                case  468 :
                    {
                        // Built without reading the stack: int1 = 0, str1 is set to an empty
                        // string, and no RawTokens are added. The forms below set int1 to 1 or 2
                        // instead.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 0;
                        a.yyval.yyTLz_DummyNode.str1 = "";
                        break;
                    }
                case  469 :
                    {
                        // Three tokens go only to RawTokens, with int1 = 1, which is the number
                        // cast to the enum when 455 or 456 reads such a node.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 1;
                        a.yyval.yyTLz_DummyNode.str1 = "";
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case  470 :
                    {
                        // Five-symbol form with int1 = 1. All five tokens go to RawTokens, and
                        // str1 takes the text of the last token through SourceCode; 455 and 456
                        // store that text as FRestrinctionCntName.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 1;
                        a.yyval.yyTLz_DummyNode.str1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken.SourceCode;
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules 471 to 474: int1 = 2 variants of the forms above, and single-token nodes
        /// that carry int1 together with token1.
        /// </summary>
        private static void eja([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  471 :
                    {
                        // Same layout as 469, but with int1 = 2.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 2;
                        a.yyval.yyTLz_DummyNode.str1 = "";
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case  472 :
                    {
                        // Same layout as 470, but with int1 = 2; str1 again comes from the last
                        // token's SourceCode.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 2;
                        a.yyval.yyTLz_DummyNode.str1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken.SourceCode;
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case  473 :
                    {
                        // One token in token1 with int1 = 1. This int1 and token1 pair has the
                        // shape 455 and 456 read from k = 6.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 1;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  474 :
                    {
                        // Same as 473, but with int1 = 2.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 2;
                        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rule 475, the tokenless form of the int1 and token1 node, and the DROP TABLE
        /// rules 476 to 478.
        /// </summary>
        private static void ejb([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  475 :
                    {
                        // Reads nothing from the stack: int1 = 0 and token1 = null, so a CREATE
                        // VIEW reading this node would cast 0 and store a null _tokenForce.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        a.yyval.yyTLz_DummyNode.int1 = 0;
                        a.yyval.yyTLz_DummyNode.token1 = null;
                        break;
                    }
                case  476 :
                    {
                        // Three symbols: the two leading tokens go to RawTokens and the table name
                        // at k = 0 goes to qt_name. _stCascade, _stConstraints and _stPurge are
                        // not assigned here.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropTableStmt.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt).qt_name = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case  477 :
                    {
                        // Five symbols: the name is at k = 2, and the tokens after it at k = 1 and
                        // k = 0 are stored as _stCascade and _stConstraints.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropTableStmt.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt).qt_name = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stCascade = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stConstraints = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  478 :
                    {
                        // Six symbols: the same as 477 with every offset one deeper, plus a final
                        // token at k = 0 stored in _stPurge.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropTableStmt.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt).qt_name = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 5 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stCascade = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stConstraints = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stPurge = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rule 479 and the DROP INDEX and DROP VIEW rules 480 to 482.
        /// </summary>
        private static void ejc([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  479 :
                    {
                        // Four symbols: the name is at k = 1 and the final token goes to _stPurge.
                        // _stCascade and _stConstraints are set to null explicitly, unlike in 476.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropTableStmt.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt).qt_name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stCascade = null;
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stConstraints = null;
                        (a.yyval.yyTLz_Node as TLz_DropTableStmt)._stPurge = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case  480 :
                    {
                        // Two tokens go to RawTokens and the index name at k = 0 goes to qi_name.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropIndexSqlStatement.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropIndexSqlStatement).qi_name = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case  481 :
                    {
                        // Four symbols: the name is at k = 1 and WithForce is set to true. The
                        // trailing token at k = 0 joins the two leading tokens in RawTokens rather
                        // than getting a field of its own.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropIndexSqlStatement.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropIndexSqlStatement).qi_name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_DropIndexSqlStatement).WithForce = true;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case  482 :
                    {
                        // Two tokens go to RawTokens and the view name at k = 0 goes to qv_name.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropViewSqlStatement.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropViewSqlStatement).qv_name = a.yyv[a.yysp - 0 - 1].yyTLz_Attr;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rule 483, the DROP VIEW form with two tokens after the name.
        /// </summary>
        private static void ejd([In] TLzParserOracleSql Self, [In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  483 :
                    {
                        // Five symbols: the name is at k = 2 and IsCascade is set to true. All
                        // four other tokens, two before the name and two after it, go to
                        // RawTokens.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DropViewSqlStatement.MetaClass.Instance, true);
                        (a.yyval.yyTLz_Node as TLz_DropViewSqlStatement).qv_name = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                        (a.yyval.yyTLz_Node as TLz_DropViewSqlStatement).IsCascade = true;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles rules that only pass a stack value through or yield null, so it needs no Self
        /// and builds no nodes. Only 490, 491 and 493 to 497 have cases; any other number leaves
        /// a.yyval as it was.
        /// </summary>
        private static void eje([In] ref ea a, int yyruleno) {
            switch  (yyruleno) {
                case  490 :
                    {
                        // The result is the single symbol's value.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        break;
                    }
                case  491 :
                    {
                        // Sets only the token field to null and reads nothing from the stack; the
                        // other fields of a.yyval are not reset here.
                        a.yyval.yyTSourceToken = null;
                        break;
                    }
                case  493 :
                    {
                        // Keeps the symbol at k = 4, the first of at least five, and drops the
                        // symbols after it; 494 does the same.
                        a.yyval = a.yyv[a.yysp - 4 - 1];
                        break;
                    }
                case  494 :
                    {
                        a.yyval = a.yyv[a.yysp - 4 - 1];
                        break;
                    }
                case  495 :
                    {
                        // Keeps the symbol at k = 5 and drops the symbols after it. For example,
                        // with a.yysp = 12 that is index 6.
                        a.yyval = a.yyv[a.yysp - 5 - 1];
                        break;
                    }
                case  496 :
                    {
                        // Keeps the symbol at k = 6, the seventh from the right end; 497 uses the
                        // same offset.
                        a.yyval = a.yyv[a.yysp - 6 - 1];
                        break;
                    }
                case  497 :
                    {
                        a.yyval = a.yyv[a.yysp - 6 - 1];
                        break;
                    }
            }
        }
    }
}
