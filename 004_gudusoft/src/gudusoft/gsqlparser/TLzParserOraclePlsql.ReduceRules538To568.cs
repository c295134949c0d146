/*
 * Builds parse-tree nodes for PL/SQL grammar rules 538 through 568, one handler per small block of
 * rule numbers, each switching on yyruleno and leaving state unchanged for any number outside its
 * block. Every case reads the matched right-hand-side values from state.yyv relative to state.yysp
 * and writes the result into state.yyval. Most cases create a node through a factory on Self, fill
 * its typed fields from the stack, and append the remaining keyword-like tokens to the node's
 * RawTokens. Offsets assume yysp still points just past the rule's last symbol, so a handler must
 * run before that rule's symbols are popped.
 */
using System.Runtime.InteropServices;
using System;
using System.Diagnostics.CodeAnalysis;


namespace gudusoft.gsqlparser
{
    using u1 = System.Byte;
    using u32 = System.UInt32;

    internal partial class TLzParserOraclePlsql : TLzCustomParser
    {
        /// <summary>
        /// Handles four rules that each produce an Expr_Plsql_sql_condition expression built only
        /// from tokens. The entry yyv[yysp - k - 1] is the k-th symbol counted back from the right
        /// end of the rule, with k = 0 being the last symbol. Each case picks one token as the
        /// expression's own token and records every token of the rule in RawTokens.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules538To541([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 538:
                    {
                        // This rule reaches back six symbols (offsets 5 to 0). With yysp = 20 they
                        // occupy yyv[14] through yyv[19], and offset 3 (yyv[16], the third token)
                        // becomes the token passed to yaccmakeA_Expr. Both node arguments are null
                        // because the rule carries no sub-expressions.
                        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp - 3 - 1].yyTSourceToken, null, null);
                        // Tokens are appended from the deepest offset to offset 0, so RawTokens
                        // holds them in stack order, left to right. The token passed to
                        // yaccmakeA_Expr is appended again here, so it appears both on the node
                        // and in this list.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 539:
                    {
                        // This shorter form reaches back three tokens, and the last one (offset 0)
                        // is the expression's token, unlike rule 538 where a middle token is used.
                        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp - 0 - 1].yyTSourceToken, null, null);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 540:
                    {
                        // This form reaches back five tokens and uses the middle one (offset 2) as
                        // the expression's token. With yysp = 20 that is yyv[17] out of yyv[15]
                        // through yyv[19].
                        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp - 2 - 1].yyTSourceToken, null, null);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 541:
                    {
                        // This is the longest form in this handler, at eight tokens. Offset 5, the
                        // third from the left, is the expression's token, and all eight go into
                        // RawTokens.
                        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp - 5 - 1].yyTSourceToken, null, null);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles one more token-only condition, a binary Expr_DoubleStar expression, and the two
        /// EXIT shapes that take no WHEN part.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules542To545([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 542:
                    {
                        // Reads exactly the same offsets as rule 541, so the nodes built by the
                        // two rules differ only in which tokens were matched, not in shape.
                        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_Plsql_sql_condition, state.yyv[state.yysp - 5 - 1].yyTSourceToken, null, null);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 543:
                    {
                        // Builds a binary expression. The left operand is the node already reduced
                        // at offset 3, the operator token is at offset 2, and the right operand is
                        // a new attribute expression made from the identifier token at offset 0.
                        // The token at offset 1 is not passed to yaccmakeA_Expr.
                        state.yyval.yyTLz_node = Self.yaccmakeA_Expr(TLzOpType.Expr_DoubleStar, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_node, Self.yaccmakeAttrExprFromColId(state.yyv[state.yysp - 0 - 1].yyTSourceToken));
                        // Only the operator token and the token after it go into RawTokens. The
                        // left node and the right identifier are reachable through the
                        // expression's operands instead.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case 544:
                    {
                        // This EXIT node has no label and no condition, so only its single token
                        // is recorded.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ExitStmt.MetaTLzPlsql_ExitStmt.Instance);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 545:
                    {
                        // The label token at offset 0 goes into _labelnamenode rather than
                        // RawTokens. Only the token before it is recorded as raw.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ExitStmt.MetaTLzPlsql_ExitStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_ExitStmt)._labelnamenode = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the EXIT forms that carry a condition, a pass-through rule, GOTO, and the basic
        /// IF-THEN form.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules546To550([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 546:
                    {
                        // The label sits at offset 2 and the condition node at offset 0. The two
                        // tokens between and before them (offsets 3 and 1) are kept as raw tokens.
                        // With yysp = 10 these are label yyv[7], condition yyv[9], and raw tokens
                        // yyv[6] and yyv[8].
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ExitStmt.MetaTLzPlsql_ExitStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_ExitStmt)._labelnamenode = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlsql_ExitStmt)._expr = state.yyv[state.yysp - 0 - 1].yyTLz_node;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case 547:
                    {
                        // This is the same as rule 546 without a label, so every offset shifts
                        // down by one: raw tokens at offsets 2 and 1, condition at offset 0.
                        // _labelnamenode is not assigned here.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ExitStmt.MetaTLzPlsql_ExitStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_ExitStmt)._expr = state.yyv[state.yysp - 0 - 1].yyTLz_node;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case 548:
                    {
                        // Copies the whole stack entry rather than one field. Whichever of
                        // yyTLz_node, yyTLz_list or yyTSourceToken the child set therefore reaches
                        // the parent unchanged.
                        state.yyval = state.yyv[state.yysp - 0 - 1];
                        break;
                    }
                case 549:
                    {
                        // The label token at offset 0 is stored on the node, and only the
                        // preceding token is raw.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_GotoStmt.MetaTLzPlsql_GotoStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_GotoStmt)._labelnamenode = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case 550:
                    {
                        // The condition at offset 4 is a node and the THEN body at offset 2 is a
                        // list. These positions are read through yyTLz_node and yyTLz_list, while
                        // the four token positions are read through yyTSourceToken.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_IfStmt.MetaTLzPlsql_IfStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._condition = state.yyv[state.yysp - 4 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._then_stmt_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        // Offsets 4 and 2 are skipped because they hold the condition and the
                        // statement list, not tokens. Only offsets 5, 3, 1 and 0 are appended.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the IF forms that add ELSE, ELSIF, or both. Each adds two or three positions to
        /// rule 550, so the condition and THEN offsets move further from the top of the stack.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules551To553([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 551:
                    {
                        // Extends rule 550 with an else list at offset 2, which pushes the
                        // condition to offset 6 and the then list to offset 4. The five remaining
                        // positions (7, 5, 3, 1, 0) are tokens.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_IfStmt.MetaTLzPlsql_IfStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._condition = state.yyv[state.yysp - 6 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._then_stmt_list = state.yyv[state.yysp - 4 - 1].yyTLz_list;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._else_stmt_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 552:
                    {
                        // The elsif list at offset 2 directly follows the then list at offset 3
                        // with no token between them. For that reason the raw tokens here jump
                        // from offset 4 to offset 1.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_IfStmt.MetaTLzPlsql_IfStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._condition = state.yyv[state.yysp - 5 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._then_stmt_list = state.yyv[state.yysp - 3 - 1].yyTLz_list;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._elsif_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        // Only four raw tokens are recorded here, against five in rule 551,
                        // because the elsif list takes a position without adding a separating
                        // token.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 553:
                    {
                        // Combines rules 551 and 552: condition at offset 7, then list at 5, elsif
                        // list at 4, else list at 2. Raw tokens are at offsets 8, 6, 3, 1 and 0.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_IfStmt.MetaTLzPlsql_IfStmt.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._condition = state.yyv[state.yysp - 7 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._then_stmt_list = state.yyv[state.yysp - 5 - 1].yyTLz_list;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._elsif_list = state.yyv[state.yysp - 4 - 1].yyTLz_list;
                        (state.yyval.yyTLz_node as TLzPlsql_IfStmt)._else_stmt_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        // The gap between offsets 6 and 3 covers the then and elsif lists at 5 and
                        // 4, so no token is taken from those positions.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 8 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the ELSIF list, the single ELSIF branch, a pass-through, and the basic FORALL
        /// form.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules554To558([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 554:
                    {
                        // Grows the list left-recursively. The list reduced so far is at offset 1
                        // and the new branch node at offset 0, and yacclappend returns the list
                        // that becomes this rule's value.
                        state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 1 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_node, true);
                        break;
                    }
                case 555:
                    {
                        // Starts the list with its first branch. Rule 554 then appends each
                        // following branch to this list.
                        state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_node, true);
                        break;
                    }
                case 556:
                    {
                        // Builds one ELSIF branch: condition node at offset 2, statement list at
                        // offset 0, with the tokens at offsets 3 and 1 recorded raw. Rule 554 or
                        // 555 then gathers these nodes into the _elsif_list used by rules 552 and
                        // 553.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ElsifStmt.ElsifStmtMeta.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_ElsifStmt)._condition = state.yyv[state.yysp - 2 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_ElsifStmt)._stmt_list = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case 557:
                    {
                        // Like rule 548, copies the child's whole stack entry unchanged.
                        state.yyval = state.yyv[state.yysp - 0 - 1];
                        break;
                    }
                case 558:
                    {
                        // The loop variable token is at offset 3, the bounds node at offset 1 and
                        // the body statement node at offset 0. The cast uses as, so a node of
                        // another type at offset 1 stores null in bounds_clause instead of
                        // throwing.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ForallStmt.Meta.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt)._for_ColIdnodename = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt).bounds_clause = (state.yyv[state.yysp - 1 - 1].yyTLz_node as TLzPlSql_bounds_clause);
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt)._selectstmt = state.yyv[state.yysp - 0 - 1].yyTLz_node;
                        // Only offsets 4 and 2 are raw tokens. The other three positions are
                        // already stored in typed fields.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the FORALL form with two extra tokens before its body, and the first three
        /// shapes of the bounds clause.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules559To562([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 559:
                    {
                        // Rule 558 with two extra tokens, at offsets 2 and 1, stored in _stSave
                        // and _stExceptions. Every earlier position shifts by two, so the variable
                        // moves from offset 3 to 5 and the bounds from 1 to 3.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_ForallStmt.Meta.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt)._for_ColIdnodename = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt).bounds_clause = (state.yyv[state.yysp - 3 - 1].yyTLz_node as TLzPlSql_bounds_clause);
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt)._stSave = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt)._stExceptions = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlsql_ForallStmt)._selectstmt = state.yyv[state.yysp - 0 - 1].yyTLz_node;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 6 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 4 - 1].yyTSourceToken);
                        break;
                    }
                case 560:
                    {
                        // The bounds clause uses yaccmakenode and records no RawTokens. Its
                        // separator token is kept in _stDoubleDot, between the lower bound node
                        // (offset 2) and the higher bound node (offset 0).
                        state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlSql_bounds_clause.Meta.Instance, true);
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._ndLowerBound = state.yyv[state.yysp - 2 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stDoubleDot = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._ndHigherBound = state.yyv[state.yysp - 0 - 1].yyTLz_node;
                        break;
                    }
                case 561:
                    {
                        // This shape has no bound expressions, so _ndLowerBound and _ndHigherBound
                        // are not assigned here. The three tokens fill _stIndices, _stOf and
                        // _stCollection in left-to-right order.
                        state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlSql_bounds_clause.Meta.Instance, true);
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stIndices = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stOf = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stCollection = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case 562:
                    {
                        // Extends rule 561 with a range: the same three tokens now sit at offsets
                        // 6 to 4. They are followed by the _stBetween token, the lower bound node
                        // at 2, the _stAnd token at 1 and the higher bound node at 0.
                        state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlSql_bounds_clause.Meta.Instance, true);
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stIndices = state.yyv[state.yysp - 6 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stOf = state.yyv[state.yysp - 5 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stCollection = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stBetween = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._ndLowerBound = state.yyv[state.yysp - 2 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stAnd = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._ndHigherBound = state.yyv[state.yysp - 0 - 1].yyTLz_node;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the last bounds-clause shape, a CASE statement, and the basic and WHILE loop
        /// forms. The loop forms share one node type, told apart by _looptype.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules563To566([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 563:
                    {
                        // Same layout as rule 561 except that the first token goes into _stValues
                        // instead of _stIndices. Code reading the node can tell the two shapes
                        // apart by which of these fields is set.
                        state.yyval.yyTLz_node = Self.yaccmakenode(TLzPlSql_bounds_clause.Meta.Instance, true);
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stValues = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stOf = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlSql_bounds_clause)._stCollection = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        break;
                    }
                case 564:
                    {
                        // The expression node is at offset 2 and the token at offset 0 goes into
                        // _caselabelnamenode. The single raw token between them is at offset 1.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_CaseStmt.MetaClass.Instance);
                        (state.yyval.yyTLz_node as TLzPlsql_CaseStmt)._expr = state.yyv[state.yysp - 2 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_CaseStmt)._caselabelnamenode = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        break;
                    }
                case 565:
                    {
                        // _looptype 1 marks the plain loop with no condition or bounds. Its body
                        // list is at offset 2, surrounded by the raw tokens at offsets 3, 1 and 0.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._looptype = 1;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._loop_stmt_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 566:
                    {
                        // _looptype 2 adds a condition node at offset 4 before the body list at
                        // offset 2. The raw tokens at offsets 5, 3, 1 and 0 alternate with those
                        // two.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._looptype = 2;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._while_condition = state.yyv[state.yysp - 4 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._loop_stmt_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles the two counted loop forms, _looptype 3 and 4, which differ by one extra token
        /// and the _isreverse flag.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Port of Delphi code")]
        private static void ReduceRules567To568([global::System.Runtime.InteropServices.In] TLzParserOraclePlsql Self,[global::System.Runtime.InteropServices.In] ref global::gudusoft.gsqlparser.el state, int yyruleno)
        {
            switch ((int)(yyruleno))
            {
                case 567:
                    {
                        // _looptype 3 fills the loop variable token (offset 8), the lower bound
                        // node (6), the higher bound node (4) and the body list (2). With yysp =
                        // 30 these are yyv[21], yyv[23], yyv[25] and yyv[27].
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._looptype = 3;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._for_ColIdnodename = state.yyv[state.yysp - 8 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._lowerbound = state.yyv[state.yysp - 6 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._higherbound = state.yyv[state.yysp - 4 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._loop_stmt_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        // The six raw tokens are the odd offsets 9 to 1 plus offset 0, which
                        // alternate with the four typed positions.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 9 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
                case 568:
                    {
                        // _looptype 4 has one more token than rule 567, placed right after the
                        // loop variable. The variable therefore moves to offset 9 while the bounds
                        // and body keep offsets 6, 4 and 2. _isreverse is set only by this case.
                        state.yyval.yyTLz_node = Self.yaccmakestmtnode(TLzPlsql_LoopStmt.asn.itl);
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._looptype = 4;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._for_ColIdnodename = state.yyv[state.yysp - 9 - 1].yyTSourceToken;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._isreverse = true;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._lowerbound = state.yyv[state.yysp - 6 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._higherbound = state.yyv[state.yysp - 4 - 1].yyTLz_node;
                        (state.yyval.yyTLz_node as TLzPlsql_LoopStmt)._loop_stmt_list = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                        // Offsets 8 and 7 are both recorded because the extra token sits between
                        // the variable and the lower bound. That gives seven raw tokens against
                        // six in rule 567.
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 10 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 8 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 5 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 3 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
                        state.yyval.yyTLz_node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                        break;
                    }
            }
        }
    }
}
