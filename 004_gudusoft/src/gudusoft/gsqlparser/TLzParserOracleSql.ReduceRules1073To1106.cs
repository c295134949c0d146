/*
 * Runs the semantic actions for grammar rules 1073 to 1106 of the Oracle SQL parser, and each
 * rule's result goes into a.yyval. Each method switches on the rule number and reads the rule's
 * symbols from a.yyv by counting back from a.yysp. Rule numbers that a method does not list fall
 * through its switch without effect. The rules build several kinds of result: TLz_Attr name nodes
 * from a token, a separator and a list, and token lists joined by separators. They also build
 * TLz_FuncCall nodes, with their parentheses, argument list, flags and trailing analytic part, and
 * TLz_AnalyticFunction nodes. Rules 1092 and 1093 also overwrite the parser's shared Self.tmpnode
 * field while they wrap a bare name token.
 */
namespace gudusoft.gsqlparser {
    using System;
    using System.Runtime.InteropServices;
    using Number = System.Int32;
    using Math = System.Math;
    using Borland.Delphi;
    using Borland.Delphi.System;

    internal partial class TLzParserOracleSql : TLzCustomParser {
        /// <summary>
        /// Handles rules 1073 to 1078 only. Self supplies the node factory yaccmakenode, and every
        /// value the rules read or write goes through a.
        /// </summary>
        private static void eoe([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rules 1073, 1074 and 1075 each have a single right-hand symbol, and its stack
                // entry becomes the rule's result with no new node built.
                case 1073:
                    // The index a.yysp - k - 1 reads the symbol k places back from the last one,
                    // so k = 0 is the rightmost symbol of the rule. In a rule of n symbols, k = n
                    // - 1 is the leftmost; for example, with yysp = 10 and k = 2 the slot read is
                    // 7.
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 1074:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 1075:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 1076:
                    // Rules 1076 to 1080 have identical bodies, so any change to how this name
                    // node is filled must be repeated in all five cases.
                    a.yyval.yyTLz_Attr = (object)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    // This is a three-symbol rule with the name token at k = 2, the separator
                    // token at k = 1 and an already-built list at k = 0.
                    a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    // paramNo and indirection are set to null, so the node records only the name,
                    // the list and the separator.
                    a.yyval.yyTLz_Attr.paramNo = null;
                    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    a.yyval.yyTLz_Attr.indirection = null;
                    // The separator token is kept in _tokensep rather than discarded, so the node
                    // still holds every token of its source text.
                    a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                case 1077:
                    a.yyval.yyTLz_Attr = (object)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Attr.paramNo = null;
                    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    a.yyval.yyTLz_Attr.indirection = null;
                    a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rule 1078 has the same body as 1076 and 1077, reading the same offsets.
                case 1078:
                    a.yyval.yyTLz_Attr = (object)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Attr.paramNo = null;
                    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    a.yyval.yyTLz_Attr.indirection = null;
                    a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1079 to 1082. The first two build name nodes exactly like 1076, and the
        /// last two start and extend a token list.
        /// </summary>
        private static void eog([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1079 has the same body as 1076 to 1078.
                case 1079:
                    a.yyval.yyTLz_Attr = (object)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Attr.paramNo = null;
                    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    a.yyval.yyTLz_Attr.indirection = null;
                    a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                case 1080:
                    a.yyval.yyTLz_Attr = (object)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    a.yyval.yyTLz_Attr.relname = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    a.yyval.yyTLz_Attr.paramNo = null;
                    a.yyval.yyTLz_Attr.attrs = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                    a.yyval.yyTLz_Attr.indirection = null;
                    a.yyval.yyTLz_Attr._tokensep = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rule 1081 starts a list from one token, as rule 1084 does. Longer lists then
                // grow through rule 1082 or 1083.
                case 1081:
                    // yaccmakeList1 returns a new list holding just the token at the top of the
                    // stack, k = 0.
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
                    break;
                // Rule 1082 has three symbols: the existing list at k = 2, a separator token at k
                // = 1 and the new token at k = 0.
                case 1082:
                    // The separator is linked into the new token's TokenBefore before the append,
                    // so each appended token points back at the separator that preceded it.
                    a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    // For the input "a , b", the list [a] and the separator "," combine with b to
                    // give b.TokenBefore = "," and the list [a, b]. The first item of a list is
                    // never given a TokenBefore here.
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1083 to 1087: one more list-append rule, one single-token list rule, two
        /// pass-through rules and a function call without arguments.
        /// </summary>
        private static void eoh([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1083 has the same body as 1082: it links the separator into the new token
                // and then appends the token to the list at k = 2.
                case 1083:
                    a.yyv[a.yysp - 0 - 1].yyTSourceToken.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
                    break;
                case 1084:
                    a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTSourceToken, true);
                    break;
                // Rules 1085 and 1086 pass their single symbol up unchanged as the result.
                case 1085:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 1086:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                // Rule 1087 reads four symbols: the name node at k = 3, the left parenthesis at k
                // = 2, the right parenthesis at k = 1 and the trailing analytic node at k = 0.
                case 1087:
                    // The node is created as a TLz_Node and cast with "as" on each later line. A
                    // later assignment fails if yaccmakenode returns some other type, because "as"
                    // then yields null.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_FuncCall).funcname = a.yyv[a.yysp - 3 - 1].yyTLz_Attr;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).args = null;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    // Here args is null and every agg flag is false, which tells this
                    // empty-parentheses call apart from the argument forms of rules 1088 to 1091.
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1088 to 1090, the function-call forms that carry an argument list.
        /// </summary>
        private static void eoi([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1088 reads five symbols: the name at k = 4, the left parenthesis at k = 3,
                // the argument list at k = 2, the right parenthesis at k = 1 and the analytic node
                // at k = 0.
                case 1088:
                    // The analytic node is stored through "as TLz_AnalyticFunction", so a stack
                    // value of another type leaves _analyticFunction null rather than throwing.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_FuncCall).funcname = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).args = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rule 1089 has six symbols, with an extra prefix token at k = 3 between the left
                // parenthesis and the arguments. It is kept in _stArgPrefix, and only agg_all is
                // set to true.
                case 1089:
                    // Every offset here is one larger than in rule 1088 for the symbols left of
                    // the prefix. For example, the name moves from k = 4 to k = 5, and the left
                    // parenthesis moves from k = 3 to k = 4.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_FuncCall).funcname = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).args = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = true;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rule 1090 has the same six-symbol layout as 1089 and differs only in setting
                // agg_distinct instead of agg_all. At most one of the three flags is true in any
                // case shown.
                case 1090:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_FuncCall).funcname = a.yyv[a.yysp - 5 - 1].yyTLz_Attr;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).args = a.yyv[a.yysp - 2 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = true;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1091 and 1092: a call whose argument position is taken by a single token,
        /// and a call whose name is a bare token.
        /// </summary>
        private static void eoj([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1091 reads five symbols, with the token inside the parentheses at k = 2
                // stored as _stArgPrefix. args stays null and agg_star is set to true.
                case 1091:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_FuncCall).funcname = a.yyv[a.yysp - 4 - 1].yyTLz_Attr;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).args = null;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = true;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rule 1092 has five symbols: the name token at k = 4, the left parenthesis at k =
                // 3, one argument node at k = 2, the right parenthesis at k = 1 and the analytic
                // node at k = 0.
                case 1092:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    // Here the name arrives as a plain token, not a TLz_Attr, so a fresh name node
                    // is built around it. Self.tmpnode is shared parser state and is overwritten
                    // each time this rule or rule 1093 runs.
                    Self.tmpnode = (object)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    (Self.tmpnode as TLz_Attr).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).funcname = Self.tmpnode as TLz_Attr;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(a.yyv[a.yysp - 2 - 1].yyTLz_Node, true);
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stIgnore = null;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stNulls = null;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = null;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    // _stIgnore, _stNulls and _stArgPrefix are cleared explicitly, so this form
                    // stays distinct from rule 1093, which fills the first two.
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1093 to 1096: a call with two extra tokens after its argument, two
        /// pass-through rules and an analytic node that holds only tokens.
        /// </summary>
        private static void eok([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1093 has seven symbols: the name token at k = 6, the left parenthesis at k
                // = 5, the argument node at k = 4 and two tokens at k = 3 and k = 2. The last two
                // are the right parenthesis at k = 1 and the analytic node at k = 0.
                case 1093:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    // Like rule 1092, this wraps the name token in a new TLz_Attr through the
                    // shared Self.tmpnode and wraps the single argument node in a one-item list.
                    Self.tmpnode = (object)Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true) as TLz_Attr;
                    (Self.tmpnode as TLz_Attr).relname = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).funcname = Self.tmpnode as TLz_Attr;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).args = Self.yaccmakeList1(a.yyv[a.yysp - 4 - 1].yyTLz_Node, true);
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_star = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_distinct = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall).agg_all = false;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._analyticFunction = (object)a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AnalyticFunction;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stLparen = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stIgnore = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stNulls = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stArgPrefix = null;
                    (a.yyval.yyTLz_Node as TLz_FuncCall)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rules 1094 and 1095 pass their single symbol up unchanged.
                case 1094:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                case 1095:
                    a.yyval = a.yyv[a.yysp - 0 - 1];
                    break;
                // Rule 1096 is three tokens, read from k = 2 down to k = 0, and it fills only
                // _stOver, _stLparen and _stRparen on a new analytic node.
                case 1096:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1097 to 1099, analytic nodes that begin with the token at the deepest
        /// offset, stored as _stOver.
        /// </summary>
        private static void eol([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1097 has six symbols: _stOver at k = 5, the left parenthesis at k = 4,
                // _stPartition at k = 3, _stBy at k = 2, the partition list at k = 1 and the right
                // parenthesis at k = 0.
                case 1097:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rule 1098 adds a sort node at k = 2 and a node at k = 1 between the partition
                // list and the right parenthesis, which gives eight symbols. _stOver therefore
                // sits at yysp - 7 - 1, the first of the eight.
                case 1098:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = a.yyv[a.yysp - 3 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndWindAggr = (object)a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rule 1099 has five symbols: _stOver at k = 4, the left parenthesis at k = 3, the
                // sort node at k = 2, the node for _ndWindAggr at k = 1 and the right parenthesis
                // at k = 0. The partition fields are left unset.
                case 1099:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndWindAggr = (object)a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1100 to 1103. Each starts from a node stored in _ndKeepDenseRank,
        /// optionally followed by the parenthesised parts used above.
        /// </summary>
        private static void eom([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1100 has a single symbol, the node at k = 0. _stOver is cleared explicitly
                // because no further tokens follow.
                case 1100:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndKeepDenseRank = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = null;
                    break;
                // Rule 1101 has four symbols: the node at k = 3 and then _stOver, the left
                // parenthesis and the right parenthesis at k = 2, 1 and 0.
                case 1101:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndKeepDenseRank = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rule 1102 has seven symbols: the node at k = 6, _stOver at k = 5, the left
                // parenthesis at k = 4, _stPartition at k = 3, _stBy at k = 2, the list at k = 1
                // and the right parenthesis at k = 0.
                case 1102:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndKeepDenseRank = a.yyv[a.yysp - 6 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rule 1103 has nine symbols, running from the node at k = 8 through the partition
                // tokens and list, the sort node at k = 2 and the _ndWindAggr node at k = 1, down
                // to the right parenthesis at k = 0.
                case 1103:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndKeepDenseRank = a.yyv[a.yysp - 8 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = a.yyv[a.yysp - 3 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndWindAggr = (object)a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }

        /// <summary>
        /// Handles rules 1104 to 1106, the last rules of this range.
        /// </summary>
        private static void eon([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] ref ea a, int yyruleno) {
            switch (yyruleno) {
                // Rule 1104 has six symbols: the node at k = 5, _stOver at k = 4, the left
                // parenthesis at k = 3, the sort node at k = 2, the _ndWindAggr node at k = 1 and
                // the right parenthesis at k = 0.
                case 1104:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndKeepDenseRank = a.yyv[a.yysp - 5 - 1].yyTLz_Node;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._sortclause = a.yyv[a.yysp - 2 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndWindAggr = (object)a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rule 1105 has five symbols: _stWithin at k = 4, _stGroup at k = 3, a second left
                // parenthesis at k = 2, a sort node at k = 1 and a second right parenthesis at k =
                // 0. These fill the *2 fields and _withingroupsortclause, not _sortclause.
                case 1105:
                    // _ndKeepDenseRank and _stOver are cleared explicitly, because this form has
                    // neither the leading node nor the _stOver token.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndKeepDenseRank = null;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stWithin = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stGroup = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = null;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._withingroupsortclause = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rule 1106 has eleven symbols. The five of rule 1105 sit at k = 10 down to k = 6,
                // and the six of the partition form of rule 1097 follow at k = 5 down to k = 0.
                case 1106:
                    // Both parenthesis pairs are kept apart here: _stLparen2 and _stRparen2 take
                    // the first pair at k = 8 and k = 6, while _stLparen and _stRparen take the
                    // second pair at k = 4 and k = 0.
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_AnalyticFunction.MetaTLz_AnalyticFunction.Instance, true);
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._ndKeepDenseRank = null;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stWithin = a.yyv[a.yysp - 10 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stGroup = a.yyv[a.yysp - 9 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen2 = a.yyv[a.yysp - 8 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._withingroupsortclause = a.yyv[a.yysp - 7 - 1].yyTLz_DummyNode;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen2 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stOver = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stPartition = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stBy = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._partitionExprList = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                    (a.yyval.yyTLz_Node as TLz_AnalyticFunction)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }
    }
}
