/*
 * Runs the reduce actions for grammar rules 1107 to 1138. The nine static methods each switch on
 * the rule number and handle only their own range. Every action reads the matched right-hand-side
 * symbols from a.yyv, counting back from a.yysp, and writes the resulting node into
 * a.yyval.yyTLz_Node; the caller sees that write because a is passed by ref. Nodes are created
 * through Self.yaccmakenode and lists through yaccmakeList1 and yacclappend. The function-call
 * rules reuse the parser field Self.temp_node as scratch. Some actions read token1 and token2 from
 * TLz_DummyNode values, the shape that the two-token rules here produce.
 */
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Classes.Collections;
using Borland.Delphi.Dummys;
using Borland.Delphi.RTL;
using Borland.Delphi.System;
using Borland.Delphi.System.IO;
using Borland.Delphi.System.Texts;
using Borland.Vcl.Classes;
using Borland.Vcl.Types;
using Pascal.Borland.Vcl.Classes;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dummys;
using Generic;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.gsqlparser;
namespace gudusoft.gsqlparser
{
    internal partial class TLzParserOracleSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 1107 to 1110. A rule number outside that range matches no case and leaves
        /// a.yyval as it was.
        /// </summary>
        static void eoo(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Yields a null node rather than an empty one, so any rule that later reads this
                // symbol's value has to test it for null before dereferencing it.
                case 1107:
                    a.yyval.yyTLz_Node = null;
                    break;
                // Builds a TLz_KeepDenseRankClause from six symbols. a.yyv[a.yysp - k - 1] is the
                // symbol k places before the last one. With yysp = 10, the deepest symbol read (k
                // = 5) is yyv[4] and the last (k = 0) is yyv[9]. Five of the symbols are tokens
                // kept as they are. The one at k = 1 is read as yyTLz_DummyNode and stored as
                // _ndSortClause.
                case 1108:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_KeepDenseRankClause.MetaClass.Instance, true);
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stKeep = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stDenseRank = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stFirst = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._ndSortClause = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Same action as rule 1108. The node records no rule number, so whatever separates
                // the two rules shows only through the tokens stored in its fields.
                case 1109:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_KeepDenseRankClause.MetaClass.Instance, true);
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stKeep = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stDenseRank = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stFirst = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._ndSortClause = a.yyv[a.yysp - 1 - 1].yyTLz_DummyNode;
                    ((TLz_KeepDenseRankClause)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Two-symbol rule. The token before the last symbol goes to token1 and the last
                // symbol's node goes to node1, in a TLz_DummyNode created through
                // TLz_DummyNode.vz.hxf.
                case 1110:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
            }
        }
        /// <summary>
        /// Handles rules 1111 to 1115, which all share one action. Numbers outside that range leave
        /// a.yyval unchanged.
        /// </summary>
        static void eop(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch(yyruleno)
            {
                // Like rule 1110, a leading token and a following node are packed into token1 and
                // node1. The node is stored as read, with no null check, so a null child simply
                // leaves node1 null.
                case 1111:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 1112:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 1113:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 1114:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 1115:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    break;
            }
        }
        /// <summary>
        /// Handles rules 1116 to 1120. These produce either null or a TLz_DummyNode whose tokens
        /// are collected in RawTokens in source order.
        /// </summary>
        static void eoq(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch(yyruleno)
            {
                // Null result, as in rule 1107, so consumers of this symbol must cope with a
                // missing node.
                case 1116:
                    a.yyval.yyTLz_Node = null;
                    break;
                // Appends the two matched tokens to RawTokens, earlier symbol first. RawTokens
                // index 0 holds yyv[yysp - 2] and index 1 holds yyv[yysp - 1]. Rules 1118 and 1119
                // do the same.
                case 1117:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
                case 1118:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
                case 1119:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
                // Flattens four symbols into six RawTokens entries. Both nodes are cast to
                // TLz_DummyNode and dereferenced, so they must be non-null dummy nodes whose pair
                // fields are filled, like those built by rules 1121 to 1128. Example: with symbols
                // t0, n1, t2, n3, RawTokens becomes t0, n1.token1, n1.token2, t2, n3.token1,
                // n3.token2.
                case 1120:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(((TLz_DummyNode)(a.yyv[a.yysp - 2 - 1].yyTLz_Node)).token1);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(((TLz_DummyNode)(a.yyv[a.yysp - 2 - 1].yyTLz_Node)).token2);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(((TLz_DummyNode)(a.yyv[a.yysp - 0 - 1].yyTLz_Node)).token1);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(((TLz_DummyNode)(a.yyv[a.yysp - 0 - 1].yyTLz_Node)).token2);
                    break;
            }
        }
        /// <summary>
        /// Handles rules 1121 to 1125. Each packs the last two tokens into one TLz_DummyNode as
        /// token1 and token2.
        /// </summary>
        static void eor(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch(yyruleno)
            {
                // The earlier token (yyv[yysp - 2]) becomes token1 and the later one (yyv[yysp -
                // 1]) becomes token2. Rule 1120 reads this pair layout back from its node
                // arguments.
                case 1121:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 1122:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 1123:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 1124:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 1125:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }
        /// <summary>
        /// Handles rules 1126 to 1130, which also wrap two tokens but use two different layouts.
        /// </summary>
        static void eos(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch(yyruleno)
            {
                // Rules 1126 to 1128 use the token1/token2 pair layout, the same as rules 1121 to
                // 1125.
                case 1126:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 1127:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                case 1128:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Rules 1129 and 1130 put the same two tokens into RawTokens instead of token1 and
                // token2. Code that reads the pair fields, as rule 1120 does, gets only what
                // yaccmakenode left there for nodes from these rules.
                case 1129:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
                case 1130:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    ((TLz_DummyNode)(a.yyval.yyTLz_Node)).RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    break;
            }
        }
        /// <summary>
        /// Handles rules 1131 and 1132. Both build a TLz_FuncCall for a named call whose
        /// parenthesised argument is a single node that may be null.
        /// </summary>
        static void eot(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Four symbols: name token (offset 3), left parenthesis (2), argument node (1) and
                // right parenthesis (0). FuncType is fntExtract, and no trimtype is assigned.
                case 1131:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntExtract;
                    // args and the three agg_ flags are set only when the argument node exists.
                    // For a null argument they keep whatever the new node got from yaccmakenode;
                    // no empty list is built here.
                    if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
                    }
                    // The name token is stored twice: as is in funcnametoken, and as relname of a
                    // fresh TLz_Attr used as funcname. Self.temp_node is a parser field that other
                    // actions also assign, so it must be read into funcname before anything
                    // reassigns it.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Five symbols: name (4), left parenthesis (3), a prefix token (2) kept in
                // _stArgPrefix, argument node (1) and right parenthesis (0). The build matches
                // rule 1131 but uses fntTrim with trimtype trtBoth. For example, with yysp = 20
                // the name is yyv[15] and the prefix is yyv[17].
                case 1132:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).trimtype = TLzTrimType.trtBoth;
                    if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
                    }
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }
        /// <summary>
        /// Handles rules 1133 and 1134, the five-symbol trim calls with a prefix token, which
        /// differ only in trimtype.
        /// </summary>
        static void eou(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch(yyruleno)
            {
                // Same symbol layout and null handling as rule 1132; only trimtype changes, to
                // trtLeading.
                case 1133:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).trimtype = TLzTrimType.trtLeading;
                    if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
                    }
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Identical to rule 1133 except that trimtype is trtTrailing. The offsets are
                // fixed for a five-symbol rule, so a rule of another length would shift every
                // read.
                case 1134:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).trimtype = TLzTrimType.trtTrailing;
                    if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
                    }
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stArgPrefix = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
            }
        }
        /// <summary>
        /// Handles rule 1135, a trim call without a prefix token, and rule 1136, which builds a
        /// fntCast call.
        /// </summary>
        static void eov(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch(yyruleno)
            {
                // Four symbols laid out like rule 1131, with FuncType fntTrim and trimtype
                // trtnone. _stArgPrefix is not assigned because there is no prefix symbol.
                case 1135:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntTrim;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).trimtype = TLzTrimType.trtnone;
                    if (a.yyv[a.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_star = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_distinct = false;
                        ((TLz_FuncCall)(a.yyval.yyTLz_Node)).agg_all = false;
                    }
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    break;
                // Six symbols: name (5), left parenthesis (4), expression node (3), a token (2),
                // type name (1) and right parenthesis (0). The expression goes to CastExpr, and
                // the type name, read as yyTLz_TypeName, goes to FuncTypename.
                case 1136:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntCast;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncTypename = a.yyv[a.yysp - 1 - 1].yyTLz_TypeName;
                    // After funcname and the parentheses are set, args becomes a one-element list.
                    // Its element is an Expr_Other expression built from the token at offset 2,
                    // the expression at offset 3 and an Expr_Typename expression that wraps the
                    // type name, with null in its token and last positions. The expression and the
                    // type name are therefore reachable both through CastExpr and FuncTypename and
                    // through args.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Other, a.yyv[a.yysp - 2 - 1].yyTSourceToken, a.yyv[a.yysp - 3 - 1].yyTLz_Node, Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 1 - 1].yyTLz_TypeName, null)), true);
                    break;
            }
        }
        /// <summary>
        /// Handles rules 1137 and 1138, which build fntConvert calls in which the type name comes
        /// before the converted expression.
        /// </summary>
        static void eow(
        [System.Runtime.InteropServices.In]TLzParserOracleSql Self,
        [System.Runtime.InteropServices.In]ref ea a, int yyruleno)
        {
            switch(yyruleno)
            {
                // Six symbols: name (5), left parenthesis (4), type name (3), separator token (2),
                // expression (1) and right parenthesis (0). Unlike rule 1136, the type comes
                // before the expression, so CastExpr reads offset 1 and FuncTypename reads offset
                // 3.
                case 1137:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntConvert;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).CastExpr = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncTypename = a.yyv[a.yysp - 3 - 1].yyTLz_TypeName;
                    // args is built in two steps, giving the order type, expression. First comes a
                    // list holding an Expr_Typename expression for the type. Then yacclappend adds
                    // the expression node, and its returned list is assigned back to args.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 3 - 1].yyTLz_TypeName, null), true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(a.yyval.yyTLz_Node)).args, a.yyv[a.yysp - 1 - 1].yyTLz_Node, true);
                    // The separator token is attached to the expression as TokenBefore instead of
                    // being kept on the call. This dereferences the node at offset 1, so the rule
                    // needs a non-null expression there.
                    a.yyv[a.yysp - 1 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    break;
                // Eight symbols: name (7), left parenthesis (6), type name (5), token (4),
                // expression (3), token (2), integer token (1) and right parenthesis (0). The
                // token at offset 1 is stored in _converttype and also becomes the third argument.
                case 1138:
                    a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_FuncCall.FuncCallClass.Instance, true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcnametoken = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncType = TLzFuncType.fntConvert;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).CastExpr = a.yyv[a.yysp - 3 - 1].yyTLz_Node;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).FuncTypename = a.yyv[a.yysp - 5 - 1].yyTLz_TypeName;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._converttype = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    // funcname must take the TLz_Attr from Self.temp_node here, before the integer
                    // expression overwrites temp_node. Moving that assignment later would hand
                    // funcname a different node.
                    Self.temp_node = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                    ((TLz_Attr)(Self.temp_node)).relname = a.yyv[a.yysp - 7 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).funcname = ((TLz_Attr)(Self.temp_node));
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stLparen = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node))._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yaccmakeList1(Self.yaccmakeA_Expr(TLzOpType.Expr_Typename, null, a.yyv[a.yysp - 5 - 1].yyTLz_TypeName, null), true);
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(a.yyval.yyTLz_Node)).args, a.yyv[a.yysp - 3 - 1].yyTLz_Node, true);
                    // As in rule 1137, the token before the expression becomes its TokenBefore, so
                    // the expression at offset 3 must be non-null.
                    a.yyv[a.yysp - 3 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                    // Wraps the token at offset 1 as a constant expression tagged T_Integer and
                    // gives it the token at offset 2 as TokenBefore. It is then appended, so args
                    // ends as type, expression, integer. For example, with yysp = 30 the integer
                    // token is yyv[28] and the token before it is yyv[27].
                    Self.temp_node = Self.yaccmakeExprFromConst(a.yyv[a.yysp - 1 - 1].yyTSourceToken, TNodeTag.T_Integer);
                    Self.temp_node.TokenBefore = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_FuncCall)(a.yyval.yyTLz_Node)).args = Self.yacclappend(((TLz_FuncCall)(a.yyval.yyTLz_Node)).args, Self.temp_node, true);
                    break;
            }
        }
    }
}
