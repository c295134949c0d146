/*
 * Semantic actions for grammar rules 0 through 99 of the SQL parser, grouped into static methods
 * that each switch on a contiguous block of rule numbers and ignore any number outside it. Each
 * action reads the symbols of the rule just matched from state.yyv, counting back from state.yysp,
 * and leaves the reduced value in state.yyval. The methods that also take Self use it to set the
 * parse Root or to build nodes, lists and set operations. Most rules just pass one child value up.
 * The rest assemble statement roots, common table expressions, parenthesized and ordered selects,
 * VALUES clauses and set operations between them, and two counters on the select node, shared by
 * the parenthesis and ORDER BY rules, decide where wrapping tokens go in RawTokens.
 */
using Borland.Delphi;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace gudusoft.gsqlparser
{
    internal partial class TLzParserdb2Sql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 0 to 6. Rules 1 and 2 end a parse by storing the top node in Self.Root.
        /// Rules 3 to 6 forward their single child node, and rule 0 has no action.
        /// </summary>
        private static void cma([In] ref ei state, [In] TLzParserdb2Sql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                case 1:
                    // Offset k counts back from the rightmost symbol, so index yysp - 0 - 1 is the
                    // last symbol; with a one-symbol rule it is the whole right-hand side.
                    Self.Root = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 2:
                    // Here the statement node is one slot below the top (offset 1) and the
                    // trailing token at offset 0 is kept in its _stTA before the node becomes the
                    // root, so that token stays reachable from the tree.
                    state.yyv[state.yysp - 1 - 1].yyTLz_Node._stTA = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
                    Self.Root = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                    break;
                case 3:
                    // Only the node field of yyval is set; any other field of yyval keeps whatever
                    // it held before this reduction.
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 4:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 5:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 6:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                // Rule 0 produces no semantic value and leaves state unchanged.
                case 0:
                    break;

            }
        }

        /// <summary>
        /// Handles rules 7 to 15, which all pass one child up. Rules 7 and 11 copy only the node
        /// field, while the others assign the whole stack entry, so whichever field the child
        /// filled (node, token or list) reaches the parent rule.
        /// </summary>
        private static void cmb([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 7:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 8:
                    // Whole-entry assignment: the parent sees exactly what the child left in its
                    // slot, regardless of which field that was.
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 9:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 10:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 11:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 12:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 13:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 14:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 15:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;

            }
        }

        /// <summary>
        /// Handles rules 16 to 25; every case forwards the whole stack entry of its only symbol.
        /// Giving one of these rules its own meaning means replacing its copy with field-specific
        /// assignments like those in cmi.
        /// </summary>
        private static void cmc([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 16:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 17:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 18:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 19:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 20:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 21:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 22:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 23:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 24:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 25:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;

            }
        }

        /// <summary>
        /// Handles rules 26 to 35, each a whole-entry pass-through of the last symbol.
        /// </summary>
        private static void cme([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 26:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 27:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 28:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 29:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 30:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 31:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 32:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 33:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 34:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 35:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;

            }
        }

        /// <summary>
        /// Handles rules 36 to 45, each a whole-entry pass-through of the last symbol.
        /// </summary>
        private static void cmf([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 36:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 37:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 38:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 39:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 40:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 41:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 42:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 43:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 44:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 45:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;

            }
        }

        /// <summary>
        /// Handles rules 46 to 55, each a whole-entry pass-through of the last symbol.
        /// </summary>
        private static void cmg([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 46:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 47:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 48:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 49:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 50:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 51:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 52:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 53:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 54:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 55:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;

            }
        }

        /// <summary>
        /// Handles rules 56 to 65. Rules 56 to 63 forward the whole stack entry; rules 64 and 65
        /// forward only the node.
        /// </summary>
        private static void cmh([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 56:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 57:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 58:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 59:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 60:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 61:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 62:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 63:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 64:
                    // Unlike the cases above, only yyTLz_Node is taken from the child, so these
                    // two rules expect a node in that slot.
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 65:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;

            }
        }

        /// <summary>
        /// Handles rules 66 to 70: a WITH prefix on a select, the comma-style list of common table
        /// expressions, and the two forms of a single expression, with and without a column list.
        /// </summary>
        private static void cmi([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 66 has three symbols: the WITH token at offset 2, the expression list at
                // offset 1 and the select at offset 0. No wrapper node is made; the select itself
                // carries the WITH token and list and is passed up.
                case 66:
                    ((TLz_SelectStmt)state.yyv[state.yysp - 0 - 1].yyTLz_Node)._stWith = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_SelectStmt)state.yyv[state.yysp - 0 - 1].yyTLz_Node)._lstCommon_table_expressions = state.yyv[state.yysp - 1 - 1].yyTLz_list;
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 67:
                    // Left-recursive list growth: offset 2 is the list built so far, offset 1 the
                    // separator token, offset 0 the new element. The separator is stored as the
                    // element's TokenBefore, so for "a , b , c" elements b and c each hold the
                    // token that preceded them while a holds none.
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    break;
                case 68:
                    // First element of the list; rule 67 then appends each later element to this
                    // same list.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 69:
                    // Expression without a column list: the name attribute at offset 2, the AS
                    // token at offset 1 and the parenthesized select at offset 0.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Common_table_expression.rb___vtable.Instance, true);
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 2 - 1].yyTLz_Attr;
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._ndSelect_with_parens = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 70:
                    // Expression with a column list, six symbols: name at offset 5, open token at
                    // 4, name list at 3, close token at 2, AS at 1 and the select at 0.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Common_table_expression.rb___vtable.Instance, true);
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._ndTablename = state.yyv[state.yysp - 5 - 1].yyTLz_Attr;
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._stlparen = state.yyv[state.yysp - 4 - 1].yyTSourceToken;
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._lstNamelist = state.yyv[state.yysp - 3 - 1].yyTLz_list;
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._strparen = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._stAs = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_Common_table_expression)state.yyval.yyTLz_Node)._ndSelect_with_parens = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;

            }
        }

        /// <summary>
        /// Handles rules 71 to 77. Rules 71 and 72 wrap a select in an enclosing token pair without
        /// making a new node, recording the pair in the select's RawTokens; the rest are
        /// pass-throughs.
        /// </summary>
        private static void cmj([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                // Offset 2 is the opening token, offset 1 the inner select, offset 0 the closing
                // token; the inner select node is reused as the result.
                case 71:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                    // Closing-token index is (subqueryNested + subqueryNestedBeforeOrderby) * 2.
                    // First wrap with both counters 0: index 0, giving [close, ...], then [open,
                    // close, ...]. Second wrap with subqueryNested 1: close goes to index 2, then
                    // the new open goes to 0, giving [open2, open1, close1, close2, ...], so wrap
                    // tokens fill the front of the list in nested order.
                    state.yyval.yyTLz_Node.RawTokens.Insert((((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested + ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby) * 2, state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    // The open token is inserted after the close token because inserting at 0
                    // first would shift every element and leave the computed close index one
                    // short; subqueryNested is raised afterwards so the next wrap lands two slots
                    // further on.
                    state.yyval.yyTLz_Node.RawTokens.Insert(0, state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested += 1;
                    break;
                // Rule 72 runs the same steps as rule 71, with the same symbol offsets.
                case 72:
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                    state.yyval.yyTLz_Node.RawTokens.Insert((((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested + ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby) * 2, state.yyv[state.yysp - 0 - 1].yyTSourceToken);
                    state.yyval.yyTLz_Node.RawTokens.Insert(0, state.yyv[state.yysp - 2 - 1].yyTSourceToken);
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested += 1;
                    break;
                case 73:
                    // Rules 73 to 77 forward the whole stack entry of their only symbol.
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 74:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 75:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 76:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;
                case 77:
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;

            }
        }

        /// <summary>
        /// Handles rules 78 to 82: a list with no separator tokens, a select pass-through, and a
        /// select followed by an optional fetch-first part and, in rule 82, a trailing option list.
        /// </summary>
        private static void cmk([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 78:
                    // Starts a list with its first element.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 79:
                    // Two-symbol append, list at offset 1 and element at offset 0, so there is no
                    // separator token to record as TokenBefore.
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 1 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 80:
                    // Rule 80 forwards the node unchanged.
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
                    break;
                case 81:
                    // Offset 1 is the select and offset 0 the fetch-first part. A null in that
                    // slot means the part is absent and the field is left untouched; a node of
                    // another type becomes null through the "as" cast, so _ndFetchFirst can still
                    // be assigned null.
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                    if (state.yyv[state.yysp - 0 - 1].yyTLz_Node != null)
                    {
                        ((TLz_SelectStmt)state.yyval.yyTLz_Node)._ndFetchFirst = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    break;
                case 82:
                    // Rule 82 shifts the same pair down one slot (select at offset 2, fetch-first
                    // at 1) and hands the list at offset 0 to setRead_update_optimize_isolation on
                    // the select.
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                    if (state.yyv[state.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_SelectStmt)state.yyval.yyTLz_Node)._ndFetchFirst = state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).setRead_update_optimize_isolation(state.yyv[state.yysp - 0 - 1].yyTLz_list);
                    break;

            }
        }

        /// <summary>
        /// Handles rules 83 to 85: a select followed by an ordering clause, optionally followed by
        /// a trailing option list or a fetch-first part.
        /// </summary>
        private static void cml([In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 83:
                    // The ordering clause arrives as a dummy node whose list1 holds the items.
                    // That list is passed to insertSelectOptions for the select and the other
                    // three option arguments are null. The dummy node itself is later stored in
                    // _sortclauseNode.
                    gudusoft.gsqlparser.Units.u_parsenodes.insertSelectOptions(state.yyv[state.yysp - 1 - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_SelectStmt, state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode.list1, null, null, null);
                    // The select node is reused. Its current subqueryNested moves into
                    // subqueryNestedBeforeOrderby and subqueryNested restarts at 0. Example: a
                    // select wrapped twice (subqueryNested 2) then ordered has 2 and 0, so a
                    // further wrap in rule 71 still places its closing token at index (0 + 2) * 2
                    // = 4, after the four earlier tokens.
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 1 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 1 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested = 0;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._sortclauseNode = state.yyv[state.yysp - 0 - 1].yyTLz_DummyNode;
                    break;
                case 84:
                    // Rule 84: select at offset 2, ordering clause at 1, option list at 0, which
                    // is applied last through setRead_update_optimize_isolation.
                    gudusoft.gsqlparser.Units.u_parsenodes.insertSelectOptions(state.yyv[state.yysp - 2 - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_SelectStmt, state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.list1, null, null, null);
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 2 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 2 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested = 0;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._sortclauseNode = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).setRead_update_optimize_isolation(state.yyv[state.yysp - 0 - 1].yyTLz_list);
                    break;
                case 85:
                    // Rule 85: select at offset 2, ordering clause at 1 and an optional
                    // fetch-first part at 0.
                    gudusoft.gsqlparser.Units.u_parsenodes.insertSelectOptions(state.yyv[state.yysp - 2 - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_SelectStmt, state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.list1, null, null, null);
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 2 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 2 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested = 0;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._sortclauseNode = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
                    // A null fetch-first slot means the part was not written, so the existing
                    // _ndFetchFirst is kept.
                    if (state.yyv[state.yysp - 0 - 1].yyTLz_Node != null)
                    {
                        ((TLz_SelectStmt)state.yyval.yyTLz_Node)._ndFetchFirst = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    break;

            }
        }

        /// <summary>
        /// Handles rules 86 to 89: the fullest ordered-select form, a select with only an option
        /// list, a bare VALUES clause promoted to a select, and EXCEPT between two VALUES clauses.
        /// </summary>
        private static void cmm([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 86:
                    // Rule 86 combines all four parts: select at offset 3, ordering clause at 2,
                    // optional fetch-first at 1 and option list at 0, with the same counter
                    // handover as rules 83 to 85.
                    gudusoft.gsqlparser.Units.u_parsenodes.insertSelectOptions(state.yyv[state.yysp - 3 - 1].yyTLz_Node as gudusoft.gsqlparser.TLz_SelectStmt, state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode.list1, null, null, null);
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 3 - 1].yyTLz_Node;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 3 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNestedBeforeOrderby = ((TLz_SelectStmt)state.yyv[state.yysp - 3 - 1].yyTLz_Node).subqueryNested;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).subqueryNested = 0;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._sortclauseNode = state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode;
                    if (state.yyv[state.yysp - 1 - 1].yyTLz_Node != null)
                    {
                        ((TLz_SelectStmt)state.yyval.yyTLz_Node)._ndFetchFirst = state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).setRead_update_optimize_isolation(state.yyv[state.yysp - 0 - 1].yyTLz_list);
                    break;
                case 87:
                    // Rule 87: select at offset 1 plus the option list at offset 0, with no
                    // ordering clause and no counter changes.
                    state.yyval.yyTLz_Node = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).setRead_update_optimize_isolation(state.yyv[state.yysp - 0 - 1].yyTLz_list);
                    break;
                case 88:
                    // A lone VALUES clause is wrapped in a new select node so later code receives
                    // a select here. The "as" casts give null if the node is not of the expected
                    // type.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true) as gudusoft.gsqlparser.TLz_SelectStmt;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._ndValueClause = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_ValueClause;
                    break;
                case 89:
                    // Rule 89: left VALUES at offset 3, operator token at 2, optional ALL token at
                    // 1, right VALUES at 0. Each side gets its own new select; temp_node and
                    // temp_node1 are fields on Self that are overwritten by every such reduction
                    // and only carry the nodes into yaccmakeSetOp.
                    Self.temp_node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node)._ndValueClause = state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLz_ValueClause;
                    Self.temp_node1 = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node1)._ndValueClause = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_ValueClause;
                    // A non-null ALL token selects sltExceptAll, otherwise sltExcept. The operator
                    // token is passed along, and the ALL token, possibly null, is then kept in
                    // _all on the resulting set-operation node.
                    if (state.yyv[state.yysp - 1 - 1].yyTSourceToken != null)
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltExceptAll, state.yyv[state.yysp - 2 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    else
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltExcept, state.yyv[state.yysp - 2 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    break;

            }
        }

        /// <summary>
        /// Handles rules 90 and 91: INTERSECT and UNION between two VALUES clauses, with the same
        /// symbol layout and wrapping as rule 89.
        /// </summary>
        private static void cmn([In] ref ei state, [In] TLzParserdb2Sql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 90 picks sltIntersectAll when the ALL token at offset 1 is present and
                // sltIntersect when it is null.
                case 90:
                    Self.temp_node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node)._ndValueClause = state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLz_ValueClause;
                    Self.temp_node1 = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node1)._ndValueClause = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_ValueClause;
                    if (state.yyv[state.yysp - 1 - 1].yyTSourceToken != null)
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltIntersectAll, state.yyv[state.yysp - 2 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    else
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltIntersect, state.yyv[state.yysp - 2 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rule 91 picks sltUnionAll or sltUnion the same way, wrapping both VALUES sides
                // in fresh selects.
                case 91:
                    Self.temp_node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node)._ndValueClause = state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLz_ValueClause;
                    Self.temp_node1 = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node1)._ndValueClause = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_ValueClause;
                    if (state.yyv[state.yysp - 1 - 1].yyTSourceToken != null)
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, state.yyv[state.yysp - 2 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    else
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, state.yyv[state.yysp - 2 - 1].yyTSourceToken, Self.temp_node, Self.temp_node1);
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    break;

            }
        }

        /// <summary>
        /// Handles rules 92 to 94: UNION where one side is an already-built select and the other a
        /// VALUES clause, optionally followed by an ordering clause and a fetch-first part.
        /// </summary>
        private static void cmo([In] ref ei state, [In] TLzParserdb2Sql Self, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 92: the select at offset 3 is used directly as the left operand and only
                // the VALUES clause at offset 0 is wrapped. The operator is at offset 2 and the
                // ALL token at offset 1.
                case 92:
                    Self.temp_node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node)._ndValueClause = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_ValueClause;
                    if (state.yyv[state.yysp - 1 - 1].yyTSourceToken != null)
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, Self.temp_node);
                    }
                    else
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, Self.temp_node);
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    break;
                // Rule 93: VALUES at offset 4 becomes the left operand, the operator is at offset
                // 3, ALL at 2, the select at 1, and an optional fetch-first part at offset 0 is
                // attached to the new set-operation node, not to either operand.
                case 93:
                    Self.temp_node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node)._ndValueClause = state.yyv[state.yysp - 4 - 1].yyTLz_Node as TLz_ValueClause;
                    if (state.yyv[state.yysp - 2 - 1].yyTSourceToken != null)
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, state.yyv[state.yysp - 3 - 1].yyTSourceToken, Self.temp_node, state.yyv[state.yysp - 1 - 1].yyTLz_Node);
                    }
                    else
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, state.yyv[state.yysp - 3 - 1].yyTSourceToken, Self.temp_node, state.yyv[state.yysp - 1 - 1].yyTLz_Node);
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._all = state.yyv[state.yysp - 2 - 1].yyTSourceToken;
                    if (state.yyv[state.yysp - 0 - 1].yyTLz_Node != null)
                    {
                        ((TLz_SelectStmt)state.yyval.yyTLz_Node)._ndFetchFirst = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    break;
                // Rule 94 adds an ordering clause, so everything shifts by one: VALUES at offset
                // 5, operator at 4, ALL at 3, select at 2, ordering clause at 1 and fetch-first at
                // 0. The ordering goes straight into _sortclauseNode and sortClause instead of
                // through insertSelectOptions, and the RawTokens counters are not touched.
                case 94:
                    Self.temp_node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
                    ((TLz_SelectStmt)Self.temp_node)._ndValueClause = state.yyv[state.yysp - 5 - 1].yyTLz_Node as TLz_ValueClause;
                    if (state.yyv[state.yysp - 3 - 1].yyTSourceToken != null)
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, state.yyv[state.yysp - 4 - 1].yyTSourceToken, Self.temp_node, state.yyv[state.yysp - 2 - 1].yyTLz_Node);
                    }
                    else
                    {
                        state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, state.yyv[state.yysp - 4 - 1].yyTSourceToken, Self.temp_node, state.yyv[state.yysp - 2 - 1].yyTLz_Node);
                    }
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._all = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node)._sortclauseNode = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
                    ((TLz_SelectStmt)state.yyval.yyTLz_Node).sortClause = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.list1;
                    if (state.yyv[state.yysp - 0 - 1].yyTLz_Node != null)
                    {
                        ((TLz_SelectStmt)state.yyval.yyTLz_Node)._ndFetchFirst = state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode;
                    }
                    break;

            }
        }

        /// <summary>
        /// Handles rules 95 to 99: VALUES clause nodes with and without INTO, the comma-style list
        /// of their rows, and a pass-through.
        /// </summary>
        private static void cmp([In] TLzParserdb2Sql Self, [In] ref ei state, int yyruleno)
        {
            switch (yyruleno)
            {
                case 95:
                    // Rule 95: VALUES token at offset 1 and the value list at offset 0.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ValueClause.MetaClass.Instance, true);
                    ((TLz_ValueClause)state.yyval.yyTLz_Node)._stValues = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_ValueClause)state.yyval.yyTLz_Node)._lstValueList = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                    break;
                case 96:
                    // Rule 96: VALUES token at offset 3, value list at 2, INTO token at 1 and the
                    // variable list at offset 0.
                    state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_ValueClause.MetaClass.Instance, true);
                    ((TLz_ValueClause)state.yyval.yyTLz_Node)._stValues = state.yyv[state.yysp - 3 - 1].yyTSourceToken;
                    ((TLz_ValueClause)state.yyval.yyTLz_Node)._lstValueList = state.yyv[state.yysp - 2 - 1].yyTLz_list;
                    ((TLz_ValueClause)state.yyval.yyTLz_Node)._stInto = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    ((TLz_ValueClause)state.yyval.yyTLz_Node)._lstVariables = state.yyv[state.yysp - 0 - 1].yyTLz_list;
                    break;
                case 97:
                    // Starts the value list with one element.
                    state.yyval.yyTLz_list = Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    break;
                case 98:
                    // Appends to the value list, storing the separator token at offset 1 as the
                    // new element's TokenBefore, as in rule 67.
                    state.yyval.yyTLz_list = Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
                    state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
                    break;
                case 99:
                    // Rule 99 forwards the whole stack entry of its only symbol.
                    state.yyval = state.yyv[state.yysp - 0 - 1];
                    break;

            }
        }
    }
}
