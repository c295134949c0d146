/*
 * Semantic actions for SQL Server parser rules 178 through 265, split into small static methods
 * that each switch on the rule number for a few consecutive rules. Each action reads the symbols
 * of the rule being reduced from yystate.yyv, counting back from yystate.yysp, and writes the
 * rule's result into yystate.yyval. Results are tokens passed through, lists started with
 * yaccmakeList1 and grown with yacclappend, constant or unary expressions, or statement nodes
 * built with yaccmakenode and handed to make_stmt. Self supplies these builders; the three methods
 * that only copy values take no Self.
 */
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Consts;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.SysUtils;
using gudusoft.gsqlparser.Resources;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMssqlSql : TLzCustomParser
    {

        /// <summary>
        /// Handles rules 178 to 182: a list of execute-parameter nodes and the parameters
        /// themselves. Stack slot yysp - k - 1 holds the symbol k places from the right end of the
        /// rule, so offset 0 is the last symbol of the rule and larger offsets reach further left.
        /// </summary>
        private static void dgx([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            // There is no default case, so a rule number outside 178 to 182 leaves yystate
            // untouched.
            switch (yyruleno)
            {
                case 178:
                    {
                        // Starts a list from a single parameter node, the rule's only symbol.
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node, true);
                    }
                    break;
                case 179:
                    {
                        // Left-recursive case: offset 2 is the list built so far, offset 1 the
                        // separator token and offset 0 the new item, so items are appended in
                        // source order. The value returned by yacclappend becomes this rule's
                        // value.
                        yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp - 2 - 1].yyTLz_list, yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node, true);
                        // Stores the separator token on the new item's TokenBefore, which links
                        // that separator to the item that follows it.
                        yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node.TokenBefore = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                    }
                    break;
                case 180:
                    {
                        // Four symbols: variable token, equals token, value node and an optional
                        // trailing token. With yysp = 10 they sit in slots 6, 7, 8 and 9, read
                        // through offsets 3, 2, 1 and 0.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlExecParam.Create, true);
                        (yystate.yyval.yyTLz_Node as TLz_MssqlExecParam)._stParamVar = yystate.yyv[yystate.yysp - 3 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as TLz_MssqlExecParam)._stEqual = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as TLz_MssqlExecParam)._ndParamValue = yystate.yyv[yystate.yysp - 1 - 1].yyTLz_Node;
                        // The trailing token may be null (rule 202 is one action that yields a
                        // null token), so _stOutput is assigned only when a token is present and
                        // otherwise keeps the value the new node started with.
                        if (yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken != null)
                        {
                            (yystate.yyval.yyTLz_Node as TLz_MssqlExecParam)._stOutput = yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken;
                        }
                    }
                    break;
                case 181:
                    {
                        // Positional form without a variable and equals sign: only the value at
                        // offset 1 and the optional token at offset 0 are read, and _stParamVar
                        // and _stEqual are left unset.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MssqlExecParam.Create, true);
                        (yystate.yyval.yyTLz_Node as TLz_MssqlExecParam)._ndParamValue = yystate.yyv[yystate.yysp - 1 - 1].yyTLz_Node;
                        // Same null guard as rule 180 for the optional trailing token.
                        if (yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken != null)
                        {
                            (yystate.yyval.yyTLz_Node as TLz_MssqlExecParam)._stOutput = yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken;
                        }
                    }
                    break;
                case 182:
                    {
                        // Wraps the single token as a constant expression tagged T_Ident; the
                        // cases in dgy and the first case of dgz differ from this one only in the
                        // tag they pass.
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Ident);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 183 to 188, each turning the one token on the stack into a constant
        /// expression; only the TNodeTag differs between them.
        /// </summary>
        private static void dgy([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 183:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Null);
                    }
                    break;
                case 184:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Default);
                    }
                    break;
                case 185:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Integer);
                    }
                    break;
                case 186:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Variable);
                    }
                    break;
                case 187:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_String);
                    }
                    break;
                case 188:
                    {
                        // System variables get their own tag rather than T_Variable, so nodes from
                        // rules 186 and 188 can be told apart by tag alone.
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Mssql_SystemVariable);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 189 to 195: float constants, signed numbers, two pass-through rules and a
        /// list of bare tokens.
        /// </summary>
        private static void dgz([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 189:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Float);
                    }
                    break;
                case 190:
                    {
                        // Signed integer: offset 1 is the sign token, passed as the operator of a
                        // unary expression with null in the third argument, and offset 0 is the
                        // number. For text such as -5 the sign token is the operator and the
                        // integer constant built from 5 is the last argument.
                        yystate.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken, null, Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Integer));
                    }
                    break;
                case 191:
                    {
                        // Same as rule 190, with a float constant as the operand.
                        yystate.yyval.yyTLz_Node = Self.yaccmakeA_Expr(TLzOpType.Expr_Unary, yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken, null, Self.yaccmakeExprFromConst(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, TNodeTag.T_Float));
                    }
                    break;
                case 192:
                    {
                        // Single-symbol rule: the whole stack entry is assigned to yyval, so every
                        // member it carries, not only one typed field, becomes the rule's value.
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 193:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 194:
                    {
                        // This list holds source tokens instead of nodes; it starts from the one
                        // token at offset 0.
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, true);
                    }
                    break;
                case 195:
                    {
                        // Appends the token at offset 0 to the list at offset 2; the separator at
                        // offset 1 is kept only through TokenBefore on the next line.
                        yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp - 2 - 1].yyTLz_list, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken, true);
                        // The separator is linked to the appended token itself, since tokens in
                        // this list are not wrapped in nodes.
                        yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken.TokenBefore = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 196 to 203: six pass-through rules, one empty rule and a placeholder drop
        /// statement.
        /// </summary>
        private static void dha([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 196:
                    {
                        // Passes the single symbol through unchanged; rules 197 to 201 do the
                        // same.
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 197:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 198:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 199:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 200:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 201:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 202:
                    {
                        // Sets the rule's value to a null token, a value that any action reading
                        // this symbol has to allow for, as the null checks in rules 180 and 181
                        // do.
                        yystate.yyval.yyTSourceToken = null;
                    }
                    break;
                case 203:
                    {
                        // Generic placeholder node for a drop statement; its tag is switched to
                        // T_MssqlDrop before make_stmt, so the node already carries that tag when
                        // it is registered.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDummyStmt.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDummyStmt).Nodetype = TNodeTag.T_MssqlDrop;
                        // make_stmt receives the token at offset 1, the second-to-last symbol, not
                        // the last one as in rules 255 to 265.
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 204 to 207, building typed drop nodes that keep each keyword token and the
        /// list of targets.
        /// </summary>
        private static void dhb([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 204:
                    {
                        // Offsets 2, 1 and 0 fill _stDrop, _stProcedure and _lstProcedures, in
                        // source order.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropProcedure.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropProcedure)._stDrop = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropProcedure)._stProcedure = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropProcedure)._lstProcedures = yystate.yyv[yystate.yysp - 0 - 1].yyTLz_list;
                    }
                    break;
                case 205:
                    {
                        // Same three-symbol layout for tables: _stDrop, _stTable and the name list
                        // at offsets 2, 1 and 0.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropTable.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropTable)._stDrop = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropTable)._stTable = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropTable)._lstTableNames = yystate.yyv[yystate.yysp - 0 - 1].yyTLz_list;
                    }
                    break;
                case 206:
                    {
                        // Short drop-index form without an option clause, so _stWith, the
                        // parenthesis fields and the option list stay unset.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropIndex.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stDrop = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stIndex = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._lstDropIndexItemList = yystate.yyv[yystate.yysp - 0 - 1].yyTLz_list;
                    }
                    break;
                case 207:
                    {
                        // Seven-symbol form. With yysp = 20 the slots are 13 to 19: _stDrop at 13
                        // (offset 6), _stIndex at 14, the item list at 15, _stWith at 16,
                        // _stLparen at 17, the option list at 18 and _stRparen at 19 (offset 0).
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropIndex.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stDrop = yystate.yyv[yystate.yysp - 6 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stIndex = yystate.yyv[yystate.yysp - 5 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._lstDropIndexItemList = yystate.yyv[yystate.yysp - 4 - 1].yyTLz_list;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stWith = yystate.yyv[yystate.yysp - 3 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stLparen = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._lstDropIndexWithClauseItemList = yystate.yyv[yystate.yysp - 1 - 1].yyTLz_list;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stRparen = yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 208 to 212: another drop-index form, the two list rules for its items and
        /// the items themselves.
        /// </summary>
        private static void dhc([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 208:
                    {
                        // Four-symbol form with an extra token between the _stDrop and _stIndex
                        // tokens, stored in _stJoin; the item list is again the last symbol.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropIndex.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stDrop = yystate.yyv[yystate.yysp - 3 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stJoin = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._stIndex = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndex)._lstDropIndexItemList = yystate.yyv[yystate.yysp - 0 - 1].yyTLz_list;
                    }
                    break;
                case 209:
                    {
                        // Appends an item node and links its separator through TokenBefore, the
                        // same pattern as rule 179.
                        yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp - 2 - 1].yyTLz_list, yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node, true);
                        yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node.TokenBefore = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                    }
                    break;
                case 210:
                    {
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node, true);
                    }
                    break;
                case 211:
                    {
                        // Item made of a name only. The as TLz_Attr cast yields null instead of
                        // throwing when the stack node is some other type, so _ndIndexName can end
                        // up null.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropIndexItem.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndexItem)._ndIndexName = yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node as TLz_Attr;
                    }
                    break;
                case 212:
                    {
                        // Three-symbol item: the index name at offset 2, the token stored in _stOn
                        // at offset 1 and the object name at offset 0; both names use the same
                        // null-yielding cast.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropIndexItem.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndexItem)._ndIndexName = yystate.yyv[yystate.yysp - 2 - 1].yyTLz_Node as TLz_Attr;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndexItem)._stOn = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropIndexItem)._ndObjectName = yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node as TLz_Attr;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 213 to 217: a node list and three rules that keep their tokens only as raw
        /// tokens.
        /// </summary>
        private static void dhd([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 213:
                    {
                        // Same append-and-link pattern as rules 179 and 209, for a separate list.
                        yystate.yyval.yyTLz_list = Self.yacclappend(yystate.yyv[yystate.yysp - 2 - 1].yyTLz_list, yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node, true);
                        yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node.TokenBefore = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                    }
                    break;
                case 214:
                    {
                        yystate.yyval.yyTLz_list = Self.yaccmakeList1(yystate.yyv[yystate.yysp - 0 - 1].yyTLz_Node, true);
                    }
                    break;
                case 215:
                    {
                        // No typed fields are filled on this TLz_DummyNode; the rule's three
                        // tokens are kept in RawTokens.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.Create, true);
                        // Tokens are added from offset 2 down to 0, which is left to right, so
                        // RawTokens follows source order; reversing the adds would reverse the
                        // stored text.
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 216:
                    {
                        // Same three-token capture as rule 215, for a different alternative.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.Create, true);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 217:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.Create, true);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 218 to 221, more raw-token dummy nodes of three, six and two tokens.
        /// </summary>
        private static void dhe([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 218:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.Create, true);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 219:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.Create, true);
                        // Six tokens, offsets 5 down to 0, added in source order.
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 5 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 4 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 3 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 220:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.Create, true);
                        // Two-token form: offset 1 first, then offset 0.
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 221:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.Create, true);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        yystate.yyval.yyTLz_Node.RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 222 to 231, all single-symbol pass-through rules; nothing is built, so no
        /// parser instance is passed in.
        /// </summary>
        private static void dhf([In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 222:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 223:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 224:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 225:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 226:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 227:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 228:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 229:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 230:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 231:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 232 to 241 in the same pass-through way as dhf.
        /// </summary>
        private static void dhg([In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 232:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 233:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 234:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 235:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 236:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 237:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 238:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 239:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 240:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 241:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 242 to 251, again pass-through only.
        /// </summary>
        private static void dhh([In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 242:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 243:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 244:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 245:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 246:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 247:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 248:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 249:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 250:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 251:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 252 to 256: three pass-through rules and drop statements kept as
        /// _TMssqlDropDbObject nodes along with their raw tokens.
        /// </summary>
        private static void dhi([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 252:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 253:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 254:
                    {
                        yystate.yyval = yystate.yyv[yystate.yysp - 0 - 1];
                    }
                    break;
                case 255:
                    {
                        // Two-symbol drop: offset 1 fills _stDrop and offset 0 _stDbObject, and
                        // both are also appended to RawTokens in source order.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropDbObject.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDrop = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDbObject = yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        // Registers the statement with the rule's last token; the fields and raw
                        // tokens are filled first, so they are already set when make_stmt runs.
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 256:
                    {
                        // Three-symbol drop: the first two tokens fill the typed fields, while the
                        // last one, at offset 0, appears only in RawTokens and is the token passed
                        // to make_stmt.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropDbObject.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDrop = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDbObject = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 257 to 259: two more three-token drop forms and an update statistics
        /// statement.
        /// </summary>
        private static void dhj([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 257:
                    {
                        // Same layout as rule 256: typed fields from offsets 2 and 1, all three
                        // tokens in RawTokens.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropDbObject.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDrop = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDbObject = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 258:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlDropDbObject.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDrop = yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject)._stDbObject = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlDropDbObject).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 259:
                    {
                        // The two tokens fill _stUpdate and _ststatistics and are also kept as raw
                        // tokens before the node is registered.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlUpdatestatistics.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlUpdatestatistics)._stUpdate = yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlUpdatestatistics)._ststatistics = yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken;
                        (yystate.yyval.yyTLz_Node as _TMssqlUpdatestatistics).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlUpdatestatistics).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 260 to 262: statements kept only as _TMssqlStmtStub nodes holding their
        /// raw tokens, each registered through make_stmt with the rule's last token.
        /// </summary>
        private static void dhk([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 260:
                    {
                        // Two-token stub: offset 1 then offset 0 go into RawTokens, then the node
                        // is registered.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 261:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 262:
                    {
                        // Three-token stub; the tokens are added from offset 2 to 0 so they stay
                        // in source order.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 2 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles rules 263 to 265, the last stub statements in this range.
        /// </summary>
        private static void dhl([In] TLzParserMssqlSql Self, [In] ref du yystate, int yyruleno)
        {
            switch (yyruleno)
            {
                case 263:
                    {
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
                case 264:
                    {
                        // Like rule 263, but the tag is changed around the make_stmt call below.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 1 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).Nodetype = TNodeTag.T_MssqlCreateSchema;
                        // T_MssqlCreateSchema is set only around this call: make_stmt sees the
                        // node with that tag, and the next line sets it back to T_MssqlStmtStub.
                        // Moving either assignment to the other side of the call changes the tag
                        // make_stmt receives.
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).Nodetype = TNodeTag.T_MssqlStmtStub;
                    }
                    break;
                case 265:
                    {
                        // Single-token stub: the same token is the only raw token and the one
                        // passed to make_stmt.
                        yystate.yyval.yyTLz_Node = Self.yaccmakenode(_TMssqlStmtStub.Create, true);
                        (yystate.yyval.yyTLz_Node as _TMssqlStmtStub).RawTokens.Add(yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                        Self.make_stmt(yystate.yyval.yyTLz_Node, yystate.yyv[yystate.yysp - 0 - 1].yyTSourceToken);
                    }
                    break;
            }
        }
    }
}
