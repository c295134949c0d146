/*
 * Holds the reduction actions for rule numbers 159 to 206, split across the static methods cne
 * through cno. Each method switches on yyruleno and handles only its own range of numbers, so a
 * number outside its cases leaves a untouched. Each case reads entries of a.yyv just below a.yysp,
 * builds or selects a result, and stores it in a.yyval; no case moves yysp. Results are mostly
 * TLz_DummyNode, TLz_for_update_clause, TLz_TableRef, TLz_JoinExpr and TLz_DataChangeTableRef
 * nodes made through Self.yaccmakenode, with source tokens kept either in named fields or in
 * RawTokens. Cases 159, 160, 191 and 192 also write the shared fields tmpnode, tmpnode2 and
 * temp_node, so those fields hold values from the last such reduction.
 */
using UTF16Char = System.Char;
namespace gudusoft.gsqlparser
{
    using ansistring = System.String;
    using widestring = System.String;
    using pansichar = System.String;
    using pwidechar = System.String;
    using char_t = System.Char;
    using System;
    using Borland.Vcl.Units;
    partial class TLzParserdb2Sql : TLzCustomParser
    {
        /// <summary>
        /// Handles rule numbers 159 to 161, and unlike the other methods here takes the value
        /// record before Self. Offsets count back from yysp: a.yyv[a.yysp - 0 - 1] is the rightmost
        /// symbol of the rule and a.yyv[a.yysp - k - 1] is the one k places to its left. With yysp
        /// = 10, a two-symbol rule reads index 9 for its last symbol and index 8 for its first.
        /// </summary>
        private static void cne(ref ei a, TLzParserdb2Sql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                case 159:
                    {
                        // Case 159 builds a two-level node. The outer DummyNode's node1 stays
                        // null, because it is taken from tmpnode, which is cleared here. Its node2
                        // holds an inner DummyNode carrying the last symbol's node and the first
                        // symbol's token.
                        Self.tmpnode = null;
                        Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DummyNode)Self.tmpnode2).node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        Self.tmpnode2.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken); // 普通的RawTokens
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).node1 = Self.tmpnode;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).node2 = Self.tmpnode2;
                    } break; /* 159 */
                case 160:
                    {
                        // Case 160 reads no stack entries. Both children are fresh DummyNodes with
                        // their payload (list1 or node1) set to null, whereas case 159 leaves the
                        // outer node1 itself null.
                        Self.tmpnode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DummyNode)Self.tmpnode).list1 = null;
                        Self.tmpnode2 = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DummyNode)Self.tmpnode2).node1 = null;
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).node1 = Self.tmpnode;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).node2 = Self.tmpnode2;
                    } break; /* 160 */
                case 161:
                    {
                        // Case 161 wraps the last symbol's node in node1 and keeps the first
                        // symbol's token in RawTokens. Case 162 gives the same node type with
                        // node1 null and no tokens, so both alternatives yield a non-null
                        // TLz_DummyNode.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        // LZLeadingRawTokens被忽略不解析
                        a.yyval.yyTLz_DummyNode.node1 = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken); // 普通的RawTokens
                    } break; /* 161 */
            }
        }
        /// <summary>
        /// Handles rules 162 to 166; from here on every method takes Self first, then the value
        /// record.
        /// </summary>
        private static void cnf(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 162:
                    {
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        // LZLeadingRawTokens被忽略不解析
                        a.yyval.yyTLz_DummyNode.node1 = null;
                    } break; /* 162 */
                // Cases 163 and 164 form an optional node: the rightmost symbol's yyTLz_Node is
                // passed up unchanged, or the result is null when the rule has nothing to read.
                case 163:
                    {
                        //LZLeadingRawTokens被忽略不解析
                        a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                    } break; /* 163 */
                case 164:
                    {
                        //LZLeadingRawTokens被忽略不解析
                        a.yyval.yyTLz_Node = null;
                    } break; /* 164 */
                case 165:
                    {
                        // Case 165 reads five entries. The tokens at offsets 4, 3 and 2 (the first
                        // three symbols) go to RawTokens in source order, the list at offset 1
                        // becomes updatelist, and the DummyNode at offset 0 becomes waitoption;
                        // updatetype 1 marks this listed form. With yysp = 10, those are indices
                        // 5, 6, 7, 8 and 9.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_for_update_clause)a.yyval.yyTLz_Node).updatelist = a.yyv[a.yysp - 1 - 1].yyTLz_list;
                        ((TLz_for_update_clause)a.yyval.yyTLz_Node).waitoption = a.yyv[a.yysp - 0 - 1].yyTLz_DummyNode;
                        ((TLz_for_update_clause)a.yyval.yyTLz_Node).updatetype = 1;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 4 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                    } break; /* 165 */
                case 166:
                    {
                        // Case 166 keeps only three tokens, stored in RawTokens in source order,
                        // with updatetype 2; neither updatelist nor waitoption is assigned here.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_for_update_clause)a.yyval.yyTLz_Node).updatetype = 2;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    } break; /* 166 */
            }
        }
        /// <summary>
        /// Handles rules 167 to 170.
        /// </summary>
        private static void cng(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 167:
                    {
                        // Case 167 repeats the body of case 166 exactly, including updatetype 2.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_for_update_clause.MetaClass.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_for_update_clause)a.yyval.yyTLz_Node).updatetype = 2;
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 2 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    } break; /* 167 */
                case 168:
                    {
                        // Cases 168 and 169 keep four tokens in named fields rather than in
                        // RawTokens. token1 is the leftmost token (offset 3) and token4 the
                        // rightmost (offset 0).
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 168 */
                case 169:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 169 */
                case 170:
                    {
                        // Copies the whole top entry into yyval rather than one typed field, so
                        // whichever field the symbol was set through reaches the result. Case 163,
                        // by contrast, moves only yyTLz_Node.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 170 */
            }
        }
        /// <summary>
        /// Handles rules 171 to 176.
        /// </summary>
        private static void cnh(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                // Cases 171 to 173 pass the top entry up whole, as case 170 does.
                case 171:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 171 */
                case 172:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 172 */
                case 173:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 173 */
                case 174:
                    {
                        // Case 174 records its two tokens in token1 and token2, left one first,
                        // and adds nothing to RawTokens.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 174 */
                case 175:
                    {
                        // Cases 175 and 176, and case 177 in cni, each map seven tokens to token1
                        // through token7 in order. Offset 6, the leftmost symbol, goes to token1
                        // and offset 0 goes to token7; with yysp = 20 that is indices 13 through
                        // 19.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token5 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token6 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token7 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 175 */
                case 176:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token5 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token6 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token7 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 176 */
            }
        }
        /// <summary>
        /// Handles rules 177 to 182.
        /// </summary>
        private static void cni(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 177:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp - 6 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp - 5 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token5 = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token6 = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                        ((TLz_DummyNode)a.yyval.yyTLz_Node).token7 = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 177 */
                case 178:
                    {
                        // Cases 178 to 181 are two optional pairs. The present form passes the top
                        // entry up whole, and the empty form sets just yyTLz_Node to null, leaving
                        // the other fields of yyval unassigned by that case.
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 178 */
                case 179:
                    {
                        a.yyval.yyTLz_Node = null;
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 179 */
                case 180:
                    {
                        a.yyval = a.yyv[a.yysp - 0 - 1];
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 180 */
                case 181:
                    {
                        a.yyval.yyTLz_Node = null;
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 181 */
                case 182:
                    {
                        // Case 182 stores the first token's text in str1 and the second token's
                        // text, read as an integer, in int1.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        // LZLeadingRawTokens被忽略不解析
                        a.yyval.yyTLz_DummyNode.str1 = a.yyv[a.yysp - 1 - 1].yyTSourceToken.SourceCode;
                        // StrToIntDef falls back to 0 when the text is not a valid integer, so
                        // "25" gives 25 but non-numeric text gives 0 instead of raising an error.
                        // A literal 0 and an invalid number therefore look the same in int1.
                        a.yyval.yyTLz_DummyNode.int1 = SysUtils.StrToIntDef(a.yyv[a.yysp - 0 - 1].yyTSourceToken.SourceCode, 0);
                        // Both tokens are also kept in RawTokens, first then second, apart from
                        // str1 and int1.
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 0 - 1].yyTSourceToken);
                    } break; /* 182 */
            }
        }
        /// <summary>
        /// Handles rules 183 to 188: an empty alternative and two list builders.
        /// </summary>
        private static void cnj(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 183:
                    {
                        // Case 183 is an empty alternative whose result is a null TLz_DummyNode,
                        // unlike case 162, which makes a node with null node1.
                        a.yyval.yyTLz_DummyNode = null;
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 183 */
                case 184:
                    {
                        // Cases 184 and 185 build a list of TLz_Attr items left to right. Case 184
                        // starts a one-item list from the first item, and case 185 appends each
                        // later item to the list found at offset 2.
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Attr, true);
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 184 */
                case 185:
                    {
                        // The separator token at offset 1 is stored on the new item's TokenBefore.
                        // For a, b, c the items b and c each point at the token before them, while
                        // a, added by case 184, gets no TokenBefore from these cases.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Attr, true);
                        // LZLeadingRawTokens被忽略不解析
                        a.yyv[a.yysp - 0 - 1].yyTLz_Attr.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    } break; /* 185 */
                case 186:
                    {
                        // Case 186 keeps the list at offset 0 in list1 and the token before it in
                        // RawTokens.
                        a.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                        // LZLeadingRawTokens被忽略不解析
                        a.yyval.yyTLz_DummyNode.list1 = a.yyv[a.yysp - 0 - 1].yyTLz_list;
                        a.yyval.yyTLz_DummyNode.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    } break; /* 186 */
                case 187:
                    {
                        // Cases 187 and 188 repeat the pattern of 185 and 184 for yyTLz_Node
                        // items. Case 187 appends an item and records the separator as its
                        // TokenBefore; case 188 starts a one-item list.
                        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp - 2 - 1].yyTLz_list, a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        // LZLeadingRawTokens被忽略不解析
                        a.yyv[a.yysp - 0 - 1].yyTLz_Node.TokenBefore = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    } break; /* 187 */
                case 188:
                    {
                        a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp - 0 - 1].yyTLz_Node, true);
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 188 */
            }
        }
        /// <summary>
        /// Handles rules 189 to 192, which build TLz_TableRef nodes from a name, an optional alias
        /// and an optional sample.
        /// </summary>
        private static void cnk(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 189:
                    {
                        // Case 189 takes name from the TLz_Attr at offset 1. The node at offset 0
                        // becomes _ndTableSample; the as cast yields null if that node is not a
                        // TLz_TableSample.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
                        // When the sample entry is null, _ndTableSample keeps whatever
                        // yaccmakenode gave it instead of being overwritten.
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_Node != null)
                        {
                            ((TLz_TableRef)a.yyval.yyTLz_Node)._ndTableSample = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_TableSample;
                        }
                    } break; /* 189 */
                case 190:
                    {

                        // Case 190 places an alias at offset 1, between the name (offset 2) and
                        // the sample (offset 0). The alias field is cleared and _newalias is set
                        // through an as cast, which yields null for any node that is not a
                        // TLz_AliasClause.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).alias = null;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 1 - 1].yyTLz_Node as TLz_AliasClause;
                        if (a.yyv[a.yysp - 0 - 1].yyTLz_Node != null)
                        {
                            ((TLz_TableRef)a.yyval.yyTLz_Node)._ndTableSample = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_TableSample;
                        }
                    } break; /* 190 */
                case 191:
                    {
                        // Cases 191 and 192 build the node in the shared Self.temp_node and then
                        // copy that reference into yyval, so temp_node still points at this
                        // TableRef after the call. Here the name is a yyTLz_Node, not a TLz_Attr
                        // as in cases 189 and 190.
                        Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        a.yyval.yyTLz_Node = Self.temp_node;
                    } break; /* 191 */
                case 192:
                    {
                        Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)Self.temp_node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_TableRef)Self.temp_node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        a.yyval.yyTLz_Node = Self.temp_node;
                    } break; /* 192 */
            }
        }
        /// <summary>
        /// Handles rules 193 to 196.
        /// </summary>
        private static void cnl(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 193:
                    {
                        // Case 193 passes up only yyTLz_Node, unlike the whole-entry copies in
                        // cases 170 to 173.
                        a.yyval.yyTLz_Node = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        // LZLeadingRawTokens被忽略不解析
                    } break; /* 193 */
                case 194:
                    {
                        // Case 194 wraps the node at offset 2 as the left argument of a
                        // TJoinType.JOIN_NESTED join with no right argument, and takes the alias
                        // from offset 0.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_JoinExpr.MetaClass.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_JoinExpr)a.yyval.yyTLz_Node).jointype = TJoinType.JOIN_NESTED;
                        ((TLz_JoinExpr)a.yyval.yyTLz_Node).larg = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                        ((TLz_JoinExpr)a.yyval.yyTLz_Node).rarg = null;
                        ((TLz_JoinExpr)a.yyval.yyTLz_Node).newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        // The tokens at offsets 3 and 1, on either side of the wrapped node, are
                        // kept in RawTokens in that order.
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 3 - 1].yyTSourceToken);
                        a.yyval.yyTLz_Node.RawTokens.Add(a.yyv[a.yysp - 1 - 1].yyTSourceToken);
                    } break; /* 194 */
                case 195:
                    {
                        // Cases 195 and 196 are identical: IsTable is set, the node at offset 1 is
                        // the name, and the tokens around it go to _stTable (offset 3), _stLparen
                        // (offset 2) and _stRparen (offset 0). With yysp = 8, the tokens are at
                        // indices 4, 5 and 7 and the name is at index 6.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).IsTable = true;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 195 */
                case 196:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).IsTable = true;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 196 */
            }
        }
        /// <summary>
        /// Handles rules 197 to 199.
        /// </summary>
        private static void cnm(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 197:
                    {
                        // Cases 197 and 198 extend the form of case 195 with an alias at offset 0,
                        // which shifts every other symbol one place left: _stTable at 4, _stLparen
                        // at 3, the name at 2 and _stRparen at 1.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).IsTable = true;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    } break; /* 197 */
                case 198:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 2 - 1].yyTLz_Node;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).IsTable = true;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    } break; /* 198 */
                case 199:
                    {
                        // Case 199 keeps its first token (offset 3) in _stOnlyOuter and takes the
                        // name as a TLz_Attr from offset 1, with _stLparen at offset 2 before it
                        // and _stRparen at offset 0 after it. IsTable is not set in this form.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stOnlyOuter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 199 */
            }
        }
        /// <summary>
        /// Handles rules 200 to 202, variants of case 199.
        /// </summary>
        private static void cnn(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 200:
                    {
                        // Cases 200 and 202 are identical: the form of case 199 plus an alias at
                        // offset 0. This moves _stOnlyOuter to offset 4, _stLparen to 3, the name
                        // to 2 and _stRparen to 1, and the alias field is cleared.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stOnlyOuter = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).alias = null;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    } break; /* 200 */
                case 201:
                    {
                        // Case 201 has the same body as case 199.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stOnlyOuter = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Attr;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 201 */
                case 202:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stOnlyOuter = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 2 - 1].yyTLz_Attr;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).alias = null;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 1 - 1].yyTSourceToken;
                    } break; /* 202 */
            }
        }
        /// <summary>
        /// Handles rules 203 to 206.
        /// </summary>
        private static void cno(TLzParserdb2Sql Self, ref ei a, int yyruleno)
        {
            switch (yyruleno)
            {
                case 203:
                    {
                        // Cases 203 and 204 give a bare name with alias cleared; case 204 also
                        // sets _newalias from offset 0, which moves the name to offset 1.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 0 - 1].yyTLz_Node;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).alias = null;
                    } break; /* 203 */
                case 204:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true) as TLz_TableRef;
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_TableRef)a.yyval.yyTLz_Node).name = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_TableRef)a.yyval.yyTLz_Node).alias = null;
                        ((TLz_TableRef)a.yyval.yyTLz_Node)._newalias = a.yyv[a.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause;
                    } break; /* 204 */
                case 205:
                    {
                        // Cases 205 and 206 have identical bodies: a TLz_DataChangeTableRef with
                        // type dctrInsert that keeps five symbols. Four tokens go to _stfno,
                        // _stTable, _stLparen and _stRparen, and the statement node at offset 1
                        // goes to _ndStmt, read in source order from offset 4 down to offset 0.
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DataChangeTableRef.MetaTLz_DataChangeTableRef.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node).DCTRDmlType = TDCTRDmlType.dctrInsert;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stfno = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._ndStmt = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 205 */
                case 206:
                    {
                        a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DataChangeTableRef.MetaTLz_DataChangeTableRef.Instance, true);
                        // LZLeadingRawTokens被忽略不解析
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node).DCTRDmlType = TDCTRDmlType.dctrInsert;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stfno = a.yyv[a.yysp - 4 - 1].yyTSourceToken;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stTable = a.yyv[a.yysp - 3 - 1].yyTSourceToken;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp - 2 - 1].yyTSourceToken;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._ndStmt = a.yyv[a.yysp - 1 - 1].yyTLz_Node;
                        ((TLz_DataChangeTableRef)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp - 0 - 1].yyTSourceToken;
                    } break; /* 206 */
            }
        }
    }
}
