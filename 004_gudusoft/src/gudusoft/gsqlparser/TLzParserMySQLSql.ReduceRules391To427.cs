/*
 * Semantic actions for a run of grammar rules in a table-driven MySQL parser, mostly the ALTER
 * TABLE statement and its alter options. Each static method gets the parser instance, the
 * parse-stack state by reference and a rule number. It switches on that number and fills
 * stack.yyval from right-hand-side values read out of stack.yyv, counting back from stack.yysp.
 * Option nodes and the lists built from them here are later read off the stack as children by the
 * statement rules, so child rules must already have left their values in place. The last rules
 * build small token-holder nodes, or yield null for empty alternatives.
 */
namespace gudusoft.gsqlparser
{
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Delphi.System;

    internal partial class TLzParserMySQLSql : TLzCustomParser
    {
        /// <summary>
        /// Reduces rules 391 to 397; the hex case labels are rule numbers (0x187 is 391). A
        /// right-hand-side symbol k places before the last one is read as yyv[(yysp - k) - 1], so
        /// offset 0 is the rightmost symbol and the highest offset used is the leftmost. For
        /// example, in a five-symbol rule with yysp = 20, offset 4 is yyv[15] and offset 0 is
        /// yyv[19].
        /// </summary>
        private static void ReduceRules391To397([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            // None of these switches has a default branch, so a rule number outside a method's
            // range leaves stack.yyval exactly as it was.
            switch (yyruleno) {
            // Passes the rightmost symbol's whole value entry up unchanged, so whichever typed
            // field the child rule filled is still the one that carries the result.
            case 0x187:
                stack.yyval = stack.yyv[(stack.yysp - 0) - 1];
                return;

            case 0x188:
                // Empty alternative: only the token field is cleared, and the other fields of
                // yyval are not touched.
                stack.yyval.yyTSourceToken = null;
                return;

            case 0x189:
                // Passes up the value three places before the last symbol and ignores the values
                // to its right.
                stack.yyval = stack.yyv[(stack.yysp - 3) - 1];
                return;

            case 0x18a:
                // Same pass-through as the rule above, from offset 3; these are separate grammar
                // alternatives that give the same result.
                stack.yyval = stack.yyv[(stack.yysp - 3) - 1];
                return;

            case 0x18b:
                // Passes up the value four places before the last symbol; the other
                // right-hand-side values are dropped.
                stack.yyval = stack.yyv[(stack.yysp - 4) - 1];
                return;

            case 0x18c:
                // Five symbols, offsets 4 down to 0: keyword, optional token (possibly null from
                // an empty rule), TABLE token, table name attribute and the option list. The node
                // is created first, and every later line reaches it through a cast of
                // yyval.yyTLz_Node.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._kwAlter = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._ignoreToken = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._kwTable = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._ndTablename = stack.yyv[(stack.yysp - 1) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._ndAlterOptionList = stack.yyv[(stack.yysp - 0) - 1].yyTLz_list;
                return;

            case 0x18d:
                // Same five-symbol layout, but the last value is stored as CreateTableOptions and
                // _ndAlterOptionList is set to null. Readers of the node can tell the two forms
                // apart by which of these two is set.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLz_alterTableStmt.aao.ibs, true);
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._kwAlter = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._ignoreToken = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._kwTable = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._ndTablename = stack.yyv[(stack.yysp - 1) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt)._ndAlterOptionList = null;
                (stack.yyval.yyTLz_Node as TLz_alterTableStmt).CreateTableOptions = stack.yyv[(stack.yysp - 0) - 1].yyTLz_list;
                return;
            }
        }

        /// <summary>
        /// Reduces rules 398 to 402. These cover an optional-token pair, the two list rules that
        /// collect alter options, and the first ADD COLUMN option.
        /// </summary>
        private static void ReduceRules398To402([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x18e:
                stack.yyval = stack.yyv[(stack.yysp - 0) - 1];
                return;

            case 0x18f:
                stack.yyval.yyTSourceToken = null;
                return;

            case 400:
                // Rule 400 starts a list whose only element is the node of the single
                // right-hand-side symbol.
                stack.yyval.yyTLz_list = Self.yaccmakeList1(stack.yyv[(stack.yysp - 0) - 1].yyTLz_Node, true);
                return;

            case 0x191:
                // Left-recursive list growth: list at offset 2, separator token at offset 1, new
                // item at offset 0. The separator is kept on the item as TokenBefore before the
                // item is appended. For three items, the first makes [a] through rule 400, the
                // next makes [a, b] with b.TokenBefore set, and the last makes [a, b, c].
                stack.yyv[(stack.yysp - 0) - 1].yyTLz_Node.TokenBefore = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                stack.yyval.yyTLz_list = Self.yacclappend(stack.yyv[(stack.yysp - 2) - 1].yyTLz_list, stack.yyv[(stack.yysp - 0) - 1].yyTLz_Node, true);
                return;

            case 0x192:
                // Four symbols: leading token (offset 3), optional column keyword (2), one table
                // element (1) and position info (0). The single element is wrapped in a
                // one-element list, so TableElementList has the same shape as in the parenthesized
                // form of rule 403. _withparens = false records that no parentheses were present.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAddColumn;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_rw_column = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).TableElementList = Self.yaccmakeList1(stack.yyv[(stack.yysp - 1) - 1].yyTLz_Node, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_first_after = stack.yyv[(stack.yysp - 0) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._withparens = false;
                return;
            }
        }

        /// <summary>
        /// Reduces rules 403 to 405, which are the parenthesized ADD column form and ADD of an
        /// index or primary key with a column list.
        /// </summary>
        private static void ReduceRules403To405([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x193:
                // Five symbols: leading token (4), optional column keyword (3), '(' (2), element
                // list (1) and ')' (0). The list arrives already built, both paren tokens are
                // kept, and _withparens is true.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAddColumn;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_rw_column = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).TableElementList = stack.yyv[(stack.yysp - 1) - 1].yyTLz_list;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stLparen = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stRparen = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._withparens = true;
                return;

            case 0x194:
                // Six symbols: leading token (5), index keyword (4), optional name token (3), '('
                // (2), column list (1) and ')' (0).
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAddConstraintIndex;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_name = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).columnList = stack.yyv[(stack.yysp - 1) - 1].yyTLz_list;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 5) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stIndex = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stLparen = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stRparen = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;

            case 0x195:
                // Seven symbols: leading token at offset 6, optional constraint-name holder node
                // at 5, PRIMARY (4), KEY (3), then '(' list ')' at offsets 2, 1 and 0.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAddConstraintPK;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_constraint_with_name = stack.yyv[(stack.yysp - 5) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).columnList = stack.yyv[(stack.yysp - 1) - 1].yyTLz_list;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 6) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stPrimary = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stKey = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stLparen = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stRparen = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;
            }
        }

        /// <summary>
        /// Reduces rules 406 to 408, which are ADD UNIQUE and the two ADD FOREIGN KEY forms, one
        /// without and one with a references clause.
        /// </summary>
        private static void ReduceRules406To408([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x196:
                // Seven symbols, like the primary-key rule, but offset 4 is the UNIQUE token and
                // offset 3 an optional name token instead of KEY.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAddConstraintUnique;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_constraint_with_name = stack.yyv[(stack.yysp - 5) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_name = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).columnList = stack.yyv[(stack.yysp - 1) - 1].yyTLz_list;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 6) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stUnique = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stLparen = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stRparen = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;

            case 0x197:
                // Foreign key with only its own column list and no references clause, so refclause
                // is not set here.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAddConstraintFK;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_constraint_with_name = stack.yyv[(stack.yysp - 5) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).columnList = stack.yyv[(stack.yysp - 1) - 1].yyTLz_list;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 6) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stForeign = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stKey = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stLparen = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stRparen = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;

            case 0x198:
                // Twelve symbols: leading token (11), constraint holder (10), FOREIGN (9), KEY
                // (8), '(' (7), column list (6), ')' (5), REFERENCES (4), referenced name (3),
                // referenced-columns holder (2), key-action holder (1) and key-match holder (0).
                // With yysp = 30, the leading token is yyv[18] and the key-match holder is
                // yyv[29].
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAddConstraintFK;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_constraint_with_name = stack.yyv[(stack.yysp - 10) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).columnList = stack.yyv[(stack.yysp - 6) - 1].yyTLz_list;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause = Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true) as TLzConstraintRefClause;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause._stReferences = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause.q_name = stack.yyv[(stack.yysp - 3) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause.column_list = stack.yyv[(stack.yysp - 2) - 1].yyTLz_DummyNode.list1;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause._column_listnode = stack.yyv[(stack.yysp - 2) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause.KeyMatch = (TCRKeyMatchType) stack.yyv[(stack.yysp - 0) - 1].yyTLz_DummyNode.int1;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause._keymatchnode = stack.yyv[(stack.yysp - 0) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause.KeyAction = (TCRKeyActionType) stack.yyv[(stack.yysp - 1) - 1].yyTLz_DummyNode.int1;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause._keyactionnode = stack.yyv[(stack.yysp - 1) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause.KeyDeleteReference = (TCRKeyReferenceType) stack.yyv[(stack.yysp - 1) - 1].yyTLz_DummyNode.int2;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).refclause.KeyUpdateReference = (TCRKeyReferenceType) stack.yyv[(stack.yysp - 1) - 1].yyTLz_DummyNode.int3;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 11) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stForeign = stack.yyv[(stack.yysp - 9) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stKey = stack.yyv[(stack.yysp - 8) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stLparen = stack.yyv[(stack.yysp - 7) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stRparen = stack.yyv[(stack.yysp - 5) - 1].yyTSourceToken;
                return;
            }
        }

        /// <summary>
        /// Reduces rules 409 to 411, which are the modify-column, change-column and two-symbol
        /// rename options.
        /// </summary>
        private static void ReduceRules409To411([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x199:
                // Four symbols: leading token (3), optional column keyword (2), column definition
                // (1) and position info (0). The leading token is stored in _stAdd here as well,
                // even though the option kind is a modify.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoModifyColumn;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_rw_column = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).columnDef = stack.yyv[(stack.yysp - 1) - 1].yyTLz_Node as TLzColumnDef;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_first_after = stack.yyv[(stack.yysp - 0) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._withparens = false;
                return;

            case 410:
                // Five symbols: the old column name at offset 2 goes into both _stColName and
                // _ndColumnName, and the new definition is at offset 1.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoChangeColumn;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_rw_column = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stColName = stack.yyv[(stack.yysp - 2) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = stack.yyv[(stack.yysp - 2) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).columnDef = stack.yyv[(stack.yysp - 1) - 1].yyTLz_Node as TLzColumnDef;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_first_after = stack.yyv[(stack.yysp - 0) - 1].yyTLz_DummyNode;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._withparens = false;
                return;

            case 0x19b:
                // Two symbols, the leading token and the new name. _stToAs is set to null because
                // this alternative has no middle token.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoRenameTable;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stColName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stToAs = null;
                return;
            }
        }

        /// <summary>
        /// Reduces rules 412 to 414, which are the three-symbol rename forms and ALTER COLUMN SET
        /// DEFAULT.
        /// </summary>
        private static void ReduceRules412To414([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x19c:
                // Three symbols: the middle token at offset 1 is kept in _stToAs, and the new name
                // at offset 0 is stored in both name fields.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoRenameTable;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stColName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stToAs = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                return;

            case 0x19d:
                // Body identical to rule 412; it is a separate grammar alternative that yields the
                // same node.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoRenameTable;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAdd = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stColName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stToAs = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                return;

            case 0x19e:
                // Six symbols: ALTER token (5), optional column keyword (4), column name (3), SET
                // (2), DEFAULT (1) and the default constant token (0).
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAlterColumn;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAlter = stack.yyv[(stack.yysp - 5) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_rw_column = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stColName = stack.yyv[(stack.yysp - 3) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = stack.yyv[(stack.yysp - 3) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stSet = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDefault = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDefaultConst = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;
            }
        }

        /// <summary>
        /// Reduces rules 415 to 417, which are DROP DEFAULT on a column, dropping a column and
        /// dropping the primary key.
        /// </summary>
        private static void ReduceRules415To417([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x19f:
                // Five symbols, like SET DEFAULT but with no constant: _stDrop takes offset 1 and
                // _stDefault offset 0.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoAlterColumn;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stAlter = stack.yyv[(stack.yysp - 4) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_rw_column = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stColName = stack.yyv[(stack.yysp - 2) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = stack.yyv[(stack.yysp - 2) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDefault = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;

            case 0x1a0:
                // Three symbols: drop token (2), optional column keyword (1) and column name (0),
                // stored in both name fields.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoDropColumn;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).opt_rw_column = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stColName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._ndColumnName = stack.yyv[(stack.yysp - 0) - 1].yyTLz_Attr;
                return;

            case 0x1a1:
                // Three tokens and no name, since the primary key is dropped without naming it.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoDropConstraintPK;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stPrimary = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stKey = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;
            }
        }

        /// <summary>
        /// Reduces rules 418 to 421: dropping an index, key or foreign key, plus a two-token holder
        /// node.
        /// </summary>
        private static void ReduceRules418To421([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x1a2:
                // The index name is kept as a raw token in _stIndexName, not as a name attribute
                // node like in the column forms.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoDropConstraintIndex;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stIndex = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stIndexName = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;

            case 0x1a3:
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoDropConstraintKey;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stKey = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stIndexName = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;

            case 420:
                // Four symbols: the constraint name token at offset 0 goes into _stConstraintName.
                stack.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                (stack.yyval.yyTLz_Node as TLzAlterTableOption).atOption = TLzAlterTableOptionType.atoDropConstraintFK;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stDrop = stack.yyv[(stack.yysp - 3) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stForeign = stack.yyv[(stack.yysp - 2) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stKey = stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken;
                (stack.yyval.yyTLz_Node as TLzAlterTableOption)._stConstraintName = stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken;
                return;

            case 0x1a5:
                // Builds a holder node whose RawTokens keep source tokens in left-to-right order.
                stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken);
                // The second token may be null from an optional rule; it is added only when
                // present, so RawTokens ends with one or two entries. The first token is added
                // without a check.
                if (stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken != null)
                {
                    stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken);
                }
                return;
            }
        }

        /// <summary>
        /// Reduces rules 422 to 427: null results for empty alternatives, a pass-through, and
        /// holder nodes with one or two tokens.
        /// </summary>
        private static void ReduceRules422To427([In] TLzParserMySQLSql Self, [In] ref dz stack, int yyruleno)
        {
            switch (yyruleno) {
            case 0x1a6:
                // Empty alternative: the holder-node result is null rather than an empty node.
                stack.yyval.yyTLz_DummyNode = null;
                return;

            case 0x1a7:
                // Passes up the only symbol's value entry unchanged.
                stack.yyval = stack.yyv[(stack.yysp - 0) - 1];
                return;

            case 0x1a8:
                // Empty alternative for an optional token; only the token field is cleared.
                stack.yyval.yyTSourceToken = null;
                return;

            case 0x1a9:
                // Holder node with exactly one raw token, taken from the only right-hand-side
                // symbol.
                stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken);
                return;

            case 0x1aa:
                // Two-symbol holder: both tokens are added with no null check, left one first.
                stack.yyval.yyTLz_DummyNode = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
                stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[(stack.yysp - 1) - 1].yyTSourceToken);
                stack.yyval.yyTLz_DummyNode.RawTokens.Add(stack.yyv[(stack.yysp - 0) - 1].yyTSourceToken);
                return;

            case 0x1ab:
                // Another empty alternative that yields a null holder node.
                stack.yyval.yyTLz_DummyNode = null;
                return;
            }
        }
    }
}
