/*
 * Semantic actions for MySQL grammar rules 763 to 857, split into static methods that each switch
 * on yyruleno and ignore any rule number they do not list. Each case reads the right-hand-side
 * values from state.yyv, counted back from state.yysp, and writes the reduced value into
 * state.yyval. In every case the index yysp - k - 1 picks the symbol k places from the right end
 * of the rule, so k = 0 is the last symbol. Several rules build TLz_DummyNode holders or return
 * null for optional clauses, and the GROUP_CONCAT case later unpacks these into named fields.
 * Self.temp_node and Self.temp_node1 are scratch fields on the parser that a case fills and reads
 * within the same reduction.
 */
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMySQLSql : TLzCustomParser
    {
        /// <summary>
        /// Builds a function call with a single argument (rule 763) and a GROUP_CONCAT node (rule
        /// 764), filling the node fields from tokens and sub-results already reduced by the other
        /// methods here.
        /// </summary>
        private static void ReduceFuncCallAndGroupConcat([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Four symbols: name token (k=3), left paren (k=2), argument node (k=1), right
                // paren (k=0). With yysp = 10 these are yyv[6], yyv[7], yyv[8] and yyv[9].
                case 763: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    // The function name is wrapped in a TLz_Attr whose relname is the name token.
                    // temp_node holds it only until the next statement stores it in funcname,
                    // because a later reduction may overwrite temp_node.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    (Self.temp_node as TLz_Attr).relname = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_FuncCall).funcname = Self.temp_node as TLz_Attr;
                    (state.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(state.yyv[state.yysp - 1 - 1].yyTLz_Node, true);
                }
                break;
                // Five symbols: optional DISTINCT token (k=4 is not read here), DISTINCT result
                // (k=3), name list (k=2), optional ORDER BY holder (k=1) and optional SEPARATOR
                // holder (k=0).
                case 764: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MySQLGroupConcat.Meta.Instance, true);
                    // A null token here comes from rule 766, the empty alternative, so _stDistinct
                    // is left unset when DISTINCT is absent.
                    if(state.yyv[state.yysp - 3 - 1].yyTSourceToken != null) {
                        (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._stDistinct = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    } 
                    (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._lstNamelist = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                    // When not null, this is the TLz_DummyNode built by rules 767 to 769. token1,
                    // token2, list1 and token3 are mapped to the ORDER, BY, order-by list and
                    // ASC/DESC fields. The as-cast assumes no other node type reaches this
                    // position.
                    if(state.yyv[state.yysp - 1 - 1].yyTLz_Node != null) {
                        (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._stOrder = (state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode).token1;
                        (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._stBy = (state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode).token2;
                        (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._lstOrderbylist = (state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode).list1;
                        (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._stAsc = (state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode).token3;
                    }
                    // When not null, this is the two-token holder from rule 771. Its token1 and
                    // token2 become the SEPARATOR keyword and the constant token.
                    if(state.yyv[state.yysp - 0 - 1].yyTLz_Node != null) {
                        (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._stSeparator = (state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).token1;
                        (state.yyval.yyTLz_Node as TLz_MySQLGroupConcat)._stSeparatorConst = (state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).token2;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Produces the optional DISTINCT token and the ORDER BY holder that rule 764 unpacks.
        /// </summary>
        private static void ReduceDistinctAndOrderBy([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Copies the whole value record and not only one field, so the DISTINCT token
                // stored in yyTSourceToken reaches rule 764 unchanged.
                case 765: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                // Empty alternative. The null token is the signal that the null check in rule 764
                // tests.
                case 766: {  state.yyval.yyTSourceToken = null;  }
                break;
                // Three-symbol ORDER BY list with no direction token. token3 is set to null
                // explicitly so that rule 764 copies a null into _stAsc rather than whatever the
                // new node held.
                case 767: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).list1 = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token3 = null;
                }
                break;
                // Four symbols, with the trailing direction token at k=0 kept in token3. Rules 768
                // and 769 have identical bodies; only the grammar token at k=0 differs.
                case 768: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).list1 = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                case 769: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).list1 = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token3 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
            }
        }

        /// <summary>
        /// Produces the optional separator holder (rules 770 to 772) and starts a run of
        /// single-symbol pass-through rules.
        /// </summary>
        private static void ReduceSeparatorAndCast([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Empty alternative. A null node makes rule 764 skip the fields of this clause.
                case 770: {  state.yyval.yyTLz_Node = null;  }
                break;
                // Two symbols: the keyword token (k=1) goes into token1 and the constant token
                // (k=0) into token2, which rule 764 reads back as separator fields.
                case 771: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token1 = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_DummyNode).token2 = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                case 772: {  state.yyval.yyTLz_Node = null;  }
                break;
                // Rules 773 to 777 each have one symbol and copy its whole value record up, so
                // either a token or a node passes through untouched.
                case 773: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 774: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 775: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 776: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 777: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
            }
        }

        /// <summary>
        /// Rules 778 to 787 are single-symbol pass-throughs that copy the whole value record. No
        /// node is built, so this method takes no parser instance.
        /// </summary>
        private static void ReduceCharsetNamesFirst([System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                case 778: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 779: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 780: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 781: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 782: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 783: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 784: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 785: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 786: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 787: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
            }
        }

        /// <summary>
        /// Continues the same pass-through pattern for rules 788 to 797; every case copies the
        /// whole record of its single symbol.
        /// </summary>
        private static void ReduceCharsetNamesSecond([System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                case 788: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 789: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 790: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 791: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 792: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 793: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 794: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 795: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 796: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 797: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
            }
        }

        /// <summary>
        /// Continues the pass-through pattern for rules 798 to 807, again with no node
        /// construction.
        /// </summary>
        private static void ReduceCharsetNamesThird([System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                case 798: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 799: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 800: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 801: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 802: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 803: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 804: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 805: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 806: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 807: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
            }
        }

        /// <summary>
        /// Builds _TMySQLCastTypename nodes for single-word cast types, after three pass-through
        /// rules.
        /// </summary>
        private static void ReduceCastTypenamesFirst([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Rules 808 to 810 copy the single symbol's whole record, so whatever the inner
                // rule produced (token or node) becomes the result.
                case 808: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 809: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                case 810: {  state.yyval = state.yyv[state.yysp - 0 - 1];  }
                break;
                // Rules 811 to 814 each wrap one type-name token (k=0) in a fresh cast-typename
                // node, leaving every other field of the node unset.
                case 811: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                case 812: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                case 813: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                case 814: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
            }
        }

        /// <summary>
        /// Builds cast-typename nodes for signedness forms, where the sign word can stand alone or
        /// precede a type word.
        /// </summary>
        private static void ReduceCastTypenamesSecond([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Sign word alone: the only token (k=0) goes into _stSigned and _stTypename stays
                // unset.
                case 815: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stSigned = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                // Sign word at k=1 followed by a type word at k=0. Rule 818 repeats this for a
                // different keyword.
                case 816: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stSigned = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                case 817: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stSigned = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                case 818: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stSigned = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                // Single type word stored as _stTypename only, like rules 811 to 814.
                case 819: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
            }
        }

        /// <summary>
        /// Handles cast types that carry precision or precision and scale, then the empty and
        /// append steps of a comma-separated node list.
        /// </summary>
        private static void ReduceFloatCastAndNameList([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Four symbols: type word, left paren, precision, right paren. With yysp = 12 they
                // are read from yyv[8] to yyv[11].
                case 820: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stLParen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stPrecision = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stRParen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                // Six symbols: type, left paren, precision, comma, scale, right paren, at k = 5
                // down to 0. With yysp = 20 the type is yyv[14] and the right paren is yyv[19].
                case 821: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLCastTypename.Meta.Instance, true);
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stTypename = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stLParen = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stPrecision = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stComma = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stScale = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as _TMySQLCastTypename)._stRParen = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                }
                break;
                // Empty alternative producing a null node.
                case 823: {  state.yyval.yyTLz_Node = null;  }
                break;
                // Three symbols: existing list (k=2), comma token (k=1), new item node (k=0). The
                // comma is recorded as the item's TokenBefore, so the separator stays attached to
                // the element that follows it.
                case 824: {
                    state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    // The appended list becomes the result; the item must be non-null, because the
                    // line above already dereferences it.
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true); 
                }
                break;
            }
        }

        /// <summary>
        /// Builds lists of tokens or nodes and alias clauses, with or without the AS keyword.
        /// </summary>
        private static void ReduceNameListAndAlias([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Starts a list from a single node.
                case 825: {  state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);  }
                break;
                // Starts a list from a single token rather than a node; rule 827 later appends
                // further tokens to such a list.
                case 826: {  state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);  }
                break;
                // Three symbols: list (k=2), comma (k=1), token (k=0). The token is appended first
                // and its TokenBefore is set afterward; the second step writes to the same token
                // object that was passed to the append.
                case 827: {
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
                    state.yyv[state.yysp - 0 - 1].yyTSourceToken.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                }
                break;
                // AS followed by a single token: the token goes into _aliastoken and the AS token
                // into _stAs, with _withas true.
                case 828: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._aliastoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                }
                break;
                // AS followed by a list: the list produced by rules 825 to 827 goes into _alias
                // instead of _aliastoken.
                case 829: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._alias = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._withas = true;
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                }
                break;
            }
        }

        /// <summary>
        /// Builds an alias clause without AS and the TLz_ResTarget nodes for select-list entries.
        /// </summary>
        private static void ReduceAliasAndTargetLabel([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Single symbol holding an alias list. _withas is false and _stAs stays unset
                // because there is no AS token.
                case 830: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AliasClause.AliasClauseMetaClass.ClassInstance, true);
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._alias = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                    (state.yyval.yyTLz_Node as TLz_AliasClause)._withas = false;
                }
                break;
                // Two symbols: value expression (k=1) and alias clause (k=0). withas is set to
                // true here whichever alias rule built the clause, so a maintainer must read the
                // AS state from the clause's own _withas.
                case 831: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
                    (state.yyval.yyTLz_Node as TLz_ResTarget).aliascluase = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).val = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).withas = true;
                }
                break;
                // Value expression with no alias. withas is false and aliascluase is null.
                case 832: { 
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
                    (state.yyval.yyTLz_Node as TLz_ResTarget).aliascluase = null;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).val = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).withas = false;
                }
                break;
                // Single column token. yaccmakeAttrExprFromColId turns it into an expression in
                // temp_node1, which is stored as val before any other reduction can reuse that
                // field.
                case 833: { 
                    Self.temp_node1 = Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    // This case sets name and indirection to null but does not assign aliascluase
                    // or withas, so they keep whatever the new node held.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ResTarget.rb___vtable.Instance, true);
                    (state.yyval.yyTLz_Node as TLz_ResTarget).name = null;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).indirection = null;
                    (state.yyval.yyTLz_Node as TLz_ResTarget).val = Self.temp_node1;
                }
                break;
            }
        }

        /// <summary>
        /// Builds prefix expressions and one binary expression whose right side is a string
        /// literal, using yaccmakeA_Expr with a null left operand for the prefix forms.
        /// </summary>
        private static void ReduceUnaryExpressions([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Passes only the node field upward, unlike the whole-record copies used earlier.
                case 834: {  state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;  }
                break;
                // Two symbols: operator token (k=1) and operand (k=0), built as Expr_Other with no
                // left operand.
                case 835: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Other, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                // Three symbols: left expression (k=2), operator (k=1) and a literal token (k=0).
                // The literal is wrapped in a TLz_Const of type T_String, and its token is added
                // to RawTokens as well as stored in valtoken.
                case 836: { 
                    Self.temp_node = Self.yaccmakenode(TLz_Const.rb___vtable.Instance, true);
                    (Self.temp_node as TLz_Const).valtype = TNodeTag.T_String;
                    (Self.temp_node as TLz_Const).valtoken = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    (Self.temp_node as TLz_Const).RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    // The constant is taken from temp_node right after it is built, giving an
                    // Expr_OP with the expression on the left and the constant on the right.
                    state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, Self.temp_node);
                }
                break;
                // Rules 837 to 839 have identical bodies and build Expr_Unary nodes; the operator
                // token passed in is what tells them apart later.
                case 837: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 838: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 839: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
            }
        }

        /// <summary>
        /// Binary arithmetic rules 840 to 845, all shaped left (k=2), operator (k=1), right (k=0).
        /// </summary>
        private static void ReduceArithmeticOperators([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                // Each case builds Expr_Arithmetic with the same argument layout. For a source
                // like a + b with yysp = 30, left is yyv[27], the operator token yyv[28] and right
                // yyv[29].
                case 840: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 841: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 842: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 843: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 844: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 845: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
            }
        }

        /// <summary>
        /// Two more arithmetic rules followed by comparison rules, all using the same left,
        /// operator, right layout.
        /// </summary>
        private static void ReduceArithmeticAndComparison([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                case 846: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 847: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Arithmetic, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                // Rules 848 to 851 build Expr_Comparison; the comparison itself is known only from
                // the operator token kept in the node.
                case 848: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 849: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 850: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 851: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
            }
        }

        /// <summary>
        /// Builds the last comparison rule, generic binary and prefix operator expressions, and the
        /// AND, OR and XOR logical nodes.
        /// </summary>
        private static void ReduceComparisonAndLogical([System.Runtime.InteropServices.In] TLzParserMySQLSql Self, [System.Runtime.InteropServices.In] ref dz state, int yyruleno) {
            switch (yyruleno) {
                case 852: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Comparison, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                // Binary Expr_OP with both operands. Rule 854 uses the same op type but with a
                // null left operand for a prefix operator.
                case 853: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 854: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OP, state.yyv[state.yysp - 1 - 1].yyTSourceToken, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                // Rules 855 to 857 keep the operator token but also give AND, OR and XOR their own
                // op types, so consumers can tell them apart without reading the token text.
                case 855: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_AND, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 856: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_OR, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
                case 857: {  state.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_XOR, state.yyv[state.yysp - 1 - 1].yyTSourceToken, state.yyv[state.yysp - 2 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);  }
                break;
            }
        }
    }
}
