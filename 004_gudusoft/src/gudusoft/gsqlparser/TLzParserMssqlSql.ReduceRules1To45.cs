/*
 * Runs the reduce actions for grammar rules 1 to 45 of a stack-based parser, where the values of a
 * rule's right-hand side sit in state.yyv and yysp - 1 indexes the topmost one. Rules 1 and 2 set
 * the parse root, and rules 3 to 6 record finished top-level statements. Rules 7 and 8 pass the
 * top value through. Every other rule wraps the top node in a new _TMssqlStmt node through
 * WrapStatement and reports a statement type. Both helpers share the parser's stmtendpos and
 * nextstmtstartpos, so reported statements get back-to-back source spans.
 */
namespace gudusoft.gsqlparser
{
    internal partial class TLzParserMssqlSql
    {
        /// <summary>
        /// Wraps the statement on top of the stack into a new statement node and reports it.
        /// </summary>
        private static void WrapStatement(TLzParserMssqlSql parser, ref du state, TSqlStatementType statementType, bool startsBatch)
        {
            // The result goes into state.yyval, the slot for the left-hand side of the rule,
            // rather than into yyv, so the right-hand-side values stay readable while the new node
            // is built.
            state.yyval.yyTLz_Node = parser.yaccmakenode(_TMssqlStmt.ze.iah, true);
            (state.yyval.yyTLz_Node as _TMssqlStmt)._sqlstmtnode = state.yyv[state.yysp - 1].yyTLz_Node;
            // The event is optional; with no handler attached, the node is still built and the
            // positions still advance.
            if (parser.OnGetRawSqlStatement != null)
            {
                // The span runs from nextstmtstartpos to stmtendpos inclusive, and it is read
                // before nextstmtstartpos moves below.
                parser.OnGetRawSqlStatement.Invoke(state.yyval.yyTLz_Node, statementType, parser.nextstmtstartpos, parser.stmtendpos);
            }
            // Statements must be reported in source order for this to work: for example, if
            // stmtendpos is 57, the next statement's span starts at 58.
            parser.nextstmtstartpos = parser.stmtendpos + 1;
            // Among the rules here, this is set to true only by rule 12, the GO rule. Every other
            // wrapped statement sets it back to false.
            parser.isBeginOfBatch = startsBatch;
        }

        /// <summary>
        /// Records a finished top-level statement, optionally with its terminating token.
        /// </summary>
        private static void FinishTopStatement(TLzParserMssqlSql parser, ref du state, bool hasTerminator)
        {
            // With a terminator, the token is on top of the stack and the node sits just below it.
            // For example, with yysp = 10, the node is at 8 and the token at 9. Without a
            // terminator, the node is at 9.
            int nodeIndex = hasTerminator ? state.yysp - 2 : state.yysp - 1;
            if (hasTerminator)
            {
                // The terminator token is stored on the top-level node itself, not on an inner
                // statement node as in rule 2.
                state.yyv[nodeIndex].yyTLz_Node._stTA = state.yyv[state.yysp - 1].yyTSourceToken;
            }
            // The node's end is taken from the parser's current statement end, not from the
            // terminator token.
            state.yyv[nodeIndex].yyTLz_Node.EndPos = parser.stmtendpos;
            parser.nextstmtstartpos = parser.stmtendpos + 1;
            // Each reduction appends to topobjs without checking for duplicates, so the list grows
            // in reduction order.
            parser.topobjs.Add(state.yyv[nodeIndex].yyTLz_Node);
            // The handler runs after the node is added to topobjs and after nextstmtstartpos has
            // advanced, so it sees both updates.
            if (parser.AfterParseSql != null)
            {
                parser.AfterParseSql.Invoke(parser, state.yyv[nodeIndex].yyTLz_Node);
            }
        }

        /// <summary>
        /// Unlike the other reduce methods, this one takes state before parser. A rule number that
        /// matches no case leaves state.yyval and the parser unchanged, and the same holds in every
        /// method below.
        /// </summary>
        private static void ReduceRules1To4(ref du state, TLzParserMssqlSql parser, int yyruleno)
        {
            switch (yyruleno)
            {
                case 1:
                    // The root is the value of the rule's single right-hand-side symbol.
                    parser.Root = state.yyv[state.yysp - 1].yyTLz_Node;
                    break;
                // The wrapper is one below the top and the trailing token is on top. The token
                // goes onto the wrapper's inner statement node, and the wrapper becomes the root.
                case 2:
                    (state.yyv[state.yysp - 2].yyTLz_Node as _TMssqlStmt)._sqlstmtnode._stTA = state.yyv[state.yysp - 1].yyTSourceToken;
                    parser.Root = state.yyv[state.yysp - 2].yyTLz_Node;
                    break;
                case 3:
                    // Rules 3 and 4 differ only in whether a terminator token follows the
                    // statement. Rules 5 and 6 below make the same pair of calls.
                    FinishTopStatement(parser, ref state, false);
                    break;
                case 4:
                    FinishTopStatement(parser, ref state, true);
                    break;
            }
        }

        private static void ReduceRules5To9(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 5:
                    FinishTopStatement(parser, ref state, false);
                    break;
                case 6:
                    FinishTopStatement(parser, ref state, true);
                    break;
                // Rules 7 and 8 hand the top value up unchanged, with no new node and no position
                // update.
                case 7:
                case 8:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 1].yyTLz_Node;
                    break;
                // From here to rule 45, each rule wraps the top node and reports a statement kind.
                // Several kinds are shared by more than one rule: rules 13 and 14, rules 15 to 17,
                // rules 18 to 20, rules 21 and 22, and rules 23 and 26.
                case 9:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlCreateProcedure, false);
                    break;
            }
        }

        private static void ReduceRules10To12(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 10:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlCreateFunction, false);
                    break;
                case 11:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlCreateTrigger, false);
                    break;
                case 12:
                    // GO passes true, so isBeginOfBatch stays set until the next wrapped statement
                    // or a reduction elsewhere clears it.
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlGo, true);
                    break;
            }
        }

        private static void ReduceRules13To15(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Two grammar alternatives produce the same select kind, so handlers cannot tell
                // them apart by statement type.
                case 13:
                case 14:
                    WrapStatement(parser, ref state, TSqlStatementType.sstSelect, false);
                    break;
                case 15:
                    WrapStatement(parser, ref state, TSqlStatementType.sstInsert, false);
                    break;
            }
        }

        private static void ReduceRules16To18(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 16:
                case 17:
                    WrapStatement(parser, ref state, TSqlStatementType.sstInsert, false);
                    break;
                case 18:
                    WrapStatement(parser, ref state, TSqlStatementType.sstUpdate, false);
                    break;
            }
        }

        private static void ReduceRules19To21(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 19:
                case 20:
                    WrapStatement(parser, ref state, TSqlStatementType.sstUpdate, false);
                    break;
                case 21:
                    WrapStatement(parser, ref state, TSqlStatementType.sstDelete, false);
                    break;
            }
        }

        private static void ReduceRules22To24(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 22:
                    WrapStatement(parser, ref state, TSqlStatementType.sstDelete, false);
                    break;
                case 23:
                    WrapStatement(parser, ref state, TSqlStatementType.sstCreateTable, false);
                    break;
                case 24:
                    WrapStatement(parser, ref state, TSqlStatementType.sstCreateIndex, false);
                    break;
            }
        }

        private static void ReduceRules25To27(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 25:
                    WrapStatement(parser, ref state, TSqlStatementType.sstCreateView, false);
                    break;
                // Rule 26 reports the same create-table kind as rule 23.
                case 26:
                    WrapStatement(parser, ref state, TSqlStatementType.sstCreateTable, false);
                    break;
                case 27:
                    WrapStatement(parser, ref state, TSqlStatementType.sstAlterTable, false);
                    break;
            }
        }

        private static void ReduceRules28To30(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 28:
                    // The transaction rules 28 to 30 only differ in the statement type reported.
                    WrapStatement(parser, ref state, TSqlStatementType.sstCommit, false);
                    break;
                case 29:
                    WrapStatement(parser, ref state, TSqlStatementType.sstRollback, false);
                    break;
                case 30:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlSaveTran, false);
                    break;
            }
        }

        private static void ReduceRules31To33(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 31:
                    // The block, IF and RETURN kinds are all reported when the statement is
                    // reduced, after any statements inside them were already reported.
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlBlock, false);
                    break;
                case 32:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlIf, false);
                    break;
                case 33:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlReturn, false);
                    break;
            }
        }

        private static void ReduceRules34To36(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 34:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlPrint, false);
                    break;
                case 35:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlUse, false);
                    break;
                case 36:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlDeclare, false);
                    break;
            }
        }

        private static void ReduceRules37To39(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 37:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlWithas, false);
                    break;
                case 38:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlBreak, false);
                    break;
                case 39:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlContinue, false);
                    break;
            }
        }

        /// <summary>
        /// Rule 40 reports the WHILE loop kind, not the IF kind of rule 32.
        /// </summary>
        private static void ReduceRules40To42(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 40:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlWhile, false);
                    break;
                case 41:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlOpen, false);
                    break;
                case 42:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlClose, false);
                    break;
            }
        }

        private static void ReduceRules43To45(TLzParserMssqlSql parser, ref du state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 43:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlDeallocate, false);
                    break;
                case 44:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlExec, false);
                    break;
                // Rule 45 reports its own kind, separate from the plain exec kind of rule 44.
                case 45:
                    WrapStatement(parser, ref state, TSqlStatementType.sstMssqlExecuteAs, false);
                    break;
            }
        }
    }
}
