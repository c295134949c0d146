/*
 * Reduce actions for rules 0 to 110 of a yacc-style MySQL grammar, split into static parser
 * methods that switch on yyruleno and ignore numbers outside their range. Each action reads
 * right-hand-side values from state.yyv, where index state.yysp - k - 1 is the symbol k places
 * left of the rightmost, and writes the result to state.yyval; state is passed by ref so the
 * caller sees it. Node-building rules use the parser's yaccmakenode, yaccmakeSetOp, yaccmakeList1
 * and yacclappend helpers, and rule 2 stores its node in Root. Most rules pass a value through;
 * the rest assemble SELECT statements, set operations and GROUP BY items and keep RawTokens and
 * subquery counters consistent.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Borland.Delphi.Classes;
using Borland.Delphi;
using Borland.Delphi.System;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.TLzTokenClass;
using gudusoft.gsqlparser.Units.u_parsenodes;

namespace gudusoft.gsqlparser
{
  #region parser
  internal partial class TLzParserMySQLSql : gudusoft.gsqlparser.TLzCustomParser
  {
    /// <summary>
    /// Rules 0 to 9 are mostly single-symbol pass-throughs. Rule 1 keeps an earlier symbol, rule 2
    /// sets the parse root, rule 7 yields a null node and rule 0 has no action.
    /// </summary>
    private static void ReduceRules0To9([In]TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 513 "mysql.y"
					case 1 : 
						// Offset 2 makes the result the symbol two places left of the rightmost,
						// so the values to its right are dropped.
						state.yyval = state.yyv[state.yysp - 2 - 1];
						 
						break;
#line 519 "mysql.y"
					case 2 : 
						// This action stores the rule's node on the parser instance, which is why
						// the method takes Self. yyval is not assigned here.
						Self.Root = state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
#line 522 "mysql.y"
					case 3 : 
						// Assigning the whole entry passes every typed member of the symbol
						// through, not only the node.
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 524 "mysql.y"
					case 4 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 526 "mysql.y"
					case 5 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 528 "mysql.y"
					case 6 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 530 "mysql.y"
					case 7 : 
						// This is the empty alternative. Only the node member is set to null, and
						// the other members of yyval are not touched here.
						state.yyval.yyTLz_Node =  null;
						break;
#line 534 "mysql.y"
					case 8 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 536 "mysql.y"
					case 9 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 554 "mysql.y"
					// Rule 0 has no semantic action.
					case 0 : 
						break;
				}
    }

    /// <summary>
    /// Rules 10 to 19 each pass the single right-hand symbol through unchanged.
    /// </summary>
    private static void ReduceRules10To19([In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 555 "mysql.y"
					case 10 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 557 "mysql.y"
					case 11 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 559 "mysql.y"
					case 12 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 561 "mysql.y"
					case 13 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 563 "mysql.y"
					case 14 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 565 "mysql.y"
					case 15 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 567 "mysql.y"
					case 16 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 569 "mysql.y"
					case 17 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 571 "mysql.y"
					case 18 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 573 "mysql.y"
					case 19 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
				}
    }

    /// <summary>
    /// Rules 20 to 29 each pass the single right-hand symbol through unchanged.
    /// </summary>
    private static void ReduceRules20To29([In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 575 "mysql.y"
					case 20 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 577 "mysql.y"
					case 21 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 579 "mysql.y"
					case 22 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 581 "mysql.y"
					case 23 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 583 "mysql.y"
					case 24 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 585 "mysql.y"
					case 25 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 587 "mysql.y"
					case 26 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 589 "mysql.y"
					case 27 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 591 "mysql.y"
					case 28 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 593 "mysql.y"
					case 29 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
				}
    }

    /// <summary>
    /// Rules 30 to 39 each pass the single right-hand symbol through unchanged.
    /// </summary>
    private static void ReduceRules30To39([In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 595 "mysql.y"
					case 30 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 597 "mysql.y"
					case 31 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 599 "mysql.y"
					case 32 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 601 "mysql.y"
					case 33 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 603 "mysql.y"
					case 34 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 605 "mysql.y"
					case 35 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 607 "mysql.y"
					case 36 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 609 "mysql.y"
					case 37 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 611 "mysql.y"
					case 38 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 613 "mysql.y"
					case 39 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
				}
    }

    /// <summary>
    /// Rules 40 to 49 each pass the single right-hand symbol through unchanged.
    /// </summary>
    private static void ReduceRules40To49([In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 615 "mysql.y"
					case 40 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 617 "mysql.y"
					case 41 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 619 "mysql.y"
					case 42 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 621 "mysql.y"
					case 43 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 623 "mysql.y"
					case 44 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 625 "mysql.y"
					case 45 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 627 "mysql.y"
					case 46 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 629 "mysql.y"
					case 47 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 631 "mysql.y"
					case 48 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 633 "mysql.y"
					case 49 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
				}
    }

    /// <summary>
    /// Rules 50 to 59 each pass the single right-hand symbol through unchanged.
    /// </summary>
    private static void ReduceRules50To59([In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 635 "mysql.y"
					case 50 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 637 "mysql.y"
					case 51 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 639 "mysql.y"
					case 52 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 641 "mysql.y"
					case 53 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 643 "mysql.y"
					case 54 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 645 "mysql.y"
					case 55 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 647 "mysql.y"
					case 56 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 649 "mysql.y"
					case 57 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 651 "mysql.y"
					case 58 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 653 "mysql.y"
					case 59 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
				}
    }

    /// <summary>
    /// Rules 63 and 64 wrap a SELECT in a pair of tokens and count the extra nesting level. Rules
    /// 60 to 62 and 65 pass a node through.
    /// </summary>
    private static void ReduceRules60To65([In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 655 "mysql.y"
					case 60 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 657 "mysql.y"
					case 61 : 
						// Only the node member is carried here, unlike the whole-entry assignment
						// used by rule 60.
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
#line 659 "mysql.y"
					case 62 : 
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
#line 661 "mysql.y"
					case 63 : 
						// The middle symbol is the statement, and the tokens at offsets 2 and 0
						// surround it.
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        // The leading RawTokens hold the wrapping tokens of earlier levels, two
                        // per level, so (subqueryNested + subqueryNestedBeforeOrderby) * 2 is the
                        // index just past that block. For example, with RawTokens [SELECT] and
                        // both counters 0, the closing token goes to index 0, and after the next
                        // line the list is [open, close, SELECT]. A second wrap puts close2 at
                        // index 2 and open2 at 0, giving [open2, open, close, close2, SELECT].
                        state.yyval.yyTLz_Node.RawTokens.Insert(((state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested + (state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby) * 2, state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						// The closing token must be inserted first, because its index comes from
						// the counters before the opening token shifts the list. Swapping the two
						// inserts would place it one slot too early. The counter is bumped last so
						// the next level sees this pair.
						state.yyval.yyTLz_Node.RawTokens.Insert(0, state.yyv[state.yysp - 2 - 1].yyTSourceToken);
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested++;
						break;
#line 669 "mysql.y"
					case 64 : 
						// This is the same token wrapping and counter update as rule 63.
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 1 - 1].yyTLz_Node;
                        state.yyval.yyTLz_Node.RawTokens.Insert(((state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested + (state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby) * 2, state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						state.yyval.yyTLz_Node.RawTokens.Insert(0, state.yyv[state.yysp - 2 - 1].yyTSourceToken);
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested++;
						break;
#line 677 "mysql.y"
					case 65 : 
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
				}
    }

    /// <summary>
    /// Rules 66 to 68 attach trailing options to a SELECT and reset its nesting count. Rules 69 and
    /// 70 pass a node through.
    /// </summary>
    private static void ReduceRules66To70([In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 681 "mysql.y"
					case 66 : 
						// The statement sits at offset 3 and the sort list is list1 of the
						// DummyNode at offset 2. The nodes at offsets 0 and 1 become the third and
						// fourth arguments, in that order.
						u_parsenodes.insertSelectOptions(state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLz_SelectStmt, state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode.list1, state.yyv[state.yysp - 0 - 1].yyTLz_Node, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
						// The same statement node becomes the result, so later wrapping by rules
						// 63 and 64 still applies to it. The levels counted so far move to
						// subqueryNestedBeforeOrderby and subqueryNested restarts at 0, which
						// keeps later closing tokens after all earlier pairs. For example, a
						// nested count of 1 becomes a before-count of 1, and the next closing
						// token lands at (0 + 1) * 2 = 2.
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 3 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby = ((state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested);
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby = ((state.yyv[state.yysp - 3 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested);
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested = 0;
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._sortclauseNode = state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode;
						break;
#line 694 "mysql.y"
					case 67 : 
						// Rules 67 and 68 have no sort clause, so null is passed for it. They
						// save subqueryNested as rule 66 does before resetting it.
						u_parsenodes.insertSelectOptions(state.yyv[state.yysp - 2 - 1].yyTLz_Node as TLz_SelectStmt, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, state.yyv[state.yysp - 1 - 1].yyTLz_Node, null);
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 2 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby = ((state.yyv[state.yysp - 2 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested);
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested = 0;
						break;
#line 701 "mysql.y"
					case 68 : 
						// Rule 68 has only two symbols, so null also fills the third argument, and
						// the node at offset 0 goes in as the fourth.
						u_parsenodes.insertSelectOptions(state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_SelectStmt, null, null, state.yyv[state.yysp - 0 - 1].yyTLz_Node, null);
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 1 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNestedBeforeOrderby = ((state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_SelectStmt).subqueryNested);
						(state.yyval.yyTLz_Node as TLz_SelectStmt).subqueryNested = 0;
						break;
#line 708 "mysql.y"
					case 69 : 
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
#line 710 "mysql.y"
					case 70 : 
						state.yyval.yyTLz_Node =  state.yyv[state.yysp - 0 - 1].yyTLz_Node;
						break;
				}
    }

    /// <summary>
    /// This method builds a new SELECT from an eight-symbol rule. Offset 7 is the leading token,
    /// followed by distinct, hints, target list, into, from and where. Offset 0 is a DummyNode
    /// whose node1 and node2 carry the group and having parts.
    /// </summary>
    private static void ReduceRule71([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				if (yyruleno == 71)
				{
					// The into, from and where symbols are read through .list1 or .node1 directly,
					// so those symbols must arrive as DummyNode objects, even when empty as in
					// rule 91, rather than null.
					state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
					(state.yyval.yyTLz_Node as TLz_SelectStmt).SelectToken = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).SelectDistinct = state.yyv[state.yysp - 6 - 1].yyTLz_Node as TLz_SelectDistinct;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._ndMysqlSelectHints = state.yyv[state.yysp - 5 - 1].yyTLz_Node;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).topclause = null;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).targetList = state.yyv[state.yysp - 4 - 1].yyTLz_list;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).intoclause = state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode.list1;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._intoclauseNode = state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).fromClause = state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode.list1;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._fromClauseNode = state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode;
					(state.yyval.yyTLz_Node as TLz_SelectStmt).whereClause = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.node1;
					(state.yyval.yyTLz_Node as TLz_SelectStmt)._whereClauseNode = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
					// Group and having are optional inside the last symbol. Each is copied only
					// when present; otherwise those statement fields are not assigned here.
					if (((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1) != null)
					{
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._groupClausenode = ((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1) as TLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).groupClause = (((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1) as TLz_DummyNode).list1;
					}
					if (((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2) != null)
					{
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._havingClauseNode = ((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2) as TLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).havingClause = (((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2) as TLz_DummyNode).node1;
					}
					// RawTokens starts with only the leading token. Rules 63 and 64 later insert
					// wrapping tokens in front of it.
					state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
				}
    }

    /// <summary>
    /// Rules 72 to 74 combine two query operands into a set operation. Rule 75 repeats rule 71's
    /// SELECT construction.
    /// </summary>
    private static void ReduceRules72To75([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 727 "mysql.y"
					case 72 : 
						// Offsets 3 and 0 are the left and right operands, offset 2 is the
						// operator token, and offset 1 is an optional token. A non-null optional
						// token selects UNION ALL, and null selects plain UNION.
						if (state.yyv[state.yysp - 1 - 1].yyTSourceToken != null)
						{
							state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						}
						else
						{
							state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						}
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 737 "mysql.y"
					// Intersect uses the same four-symbol layout. The optional token is still kept
					// in _all but does not change the set type.
					case 73 : 
						state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltIntersect, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 741 "mysql.y"
					// The minus node is built the same way as rule 73, with the offset 1 token
					// kept in _all.
					case 74 : 
						state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltMinus, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 745 "mysql.y"
					case 75 : 
						// This uses the same field mapping as rule 71, with group and having taken
						// from the last symbol's node1 and node2.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectStmt.adc.iee, true);
						(state.yyval.yyTLz_Node as TLz_SelectStmt).SelectToken = state.yyv[state.yysp - 7 - 1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).SelectDistinct = state.yyv[state.yysp - 6 - 1].yyTLz_Node as TLz_SelectDistinct;
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._ndMysqlSelectHints = state.yyv[state.yysp - 5 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).topclause = null;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).targetList = state.yyv[state.yysp - 4 - 1].yyTLz_list;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).intoclause = state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode.list1;
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._intoclauseNode = state.yyv[state.yysp - 3 - 1].yyTLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).fromClause = state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode.list1;
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._fromClauseNode = state.yyv[state.yysp - 2 - 1].yyTLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).whereClause = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode.node1;
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._whereClauseNode = state.yyv[state.yysp - 1 - 1].yyTLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._groupClausenode = ((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1) as TLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).groupClause = (((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node1) as TLz_DummyNode).list1;
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._havingClauseNode = ((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2) as TLz_DummyNode;
						(state.yyval.yyTLz_Node as TLz_SelectStmt).havingClause = (((state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_DummyNode).node2) as TLz_DummyNode).node1;
						// As in rule 71, the leading token becomes the first raw token.
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 7 - 1].yyTSourceToken);
						break;
				}
    }

    /// <summary>
    /// Rules 76 to 78 repeat the set-operation actions of rules 72 to 74. Rules 79 and 80 build or
    /// omit a hints node.
    /// </summary>
    private static void ReduceRules76To80([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 763 "mysql.y"
					case 76 : 
						// This makes the same UNION versus UNION ALL choice as rule 72, based on
						// whether the token at offset 1 is null.
						if (state.yyv[state.yysp - 1 - 1].yyTSourceToken != null)
						{
							state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnionAll, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						}
						else
						{
							state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltUnion, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						}
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 773 "mysql.y"
					case 77 : 
						state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltIntersect, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 777 "mysql.y"
					case 78 : 
						state.yyval.yyTLz_Node = Self.yaccmakeSetOp(TSelectSetType.sltMinus, state.yyv[state.yysp - 2 - 1].yyTSourceToken, state.yyv[state.yysp - 3 - 1].yyTLz_Node, state.yyv[state.yysp - 0 - 1].yyTLz_Node);
						(state.yyval.yyTLz_Node as TLz_SelectStmt)._all = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 782 "mysql.y"
					case 79 : 
						// This wraps the token list from the rightmost symbol in a hints node.
						state.yyval.yyTLz_Node = Self.yaccmakenode(_TMySQLSelectHints.afs.igs, true);
						(state.yyval.yyTLz_Node as _TMySQLSelectHints)._lstHints = state.yyv[state.yysp - 0 - 1].yyTLz_list;
						break;
#line 788 "mysql.y"
					case 80 : 
						// The empty alternative yields a null node rather than an empty hints
						// node.
						state.yyval.yyTLz_Node =  null;
						break;
				}
    }

    /// <summary>
    /// Rules 81 and 82 build a token list by left recursion. Rules 83 to 89 pass values through.
    /// </summary>
    private static void ReduceRules81To89([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 794 "mysql.y"
					case 81 : 
						// This starts a one-element list from a single token.
						state.yyval.yyTLz_list =  Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						break;
#line 796 "mysql.y"
					case 82 : 
						// This appends the newest token to the list built so far. With tokens a b
						// c, the list grows as [a], [a, b], [a, b, c], because the left-recursive
						// rule reduces from left to right.
						state.yyval.yyTLz_list =  Self.yacclappend(state.yyv[state.yysp - 1 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTSourceToken, true);
						break;
#line 798 "mysql.y"
					case 83 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 800 "mysql.y"
					case 84 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 802 "mysql.y"
					case 85 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 804 "mysql.y"
					case 86 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 806 "mysql.y"
					case 87 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 808 "mysql.y"
					case 88 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 810 "mysql.y"
					case 89 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
				}
    }

    /// <summary>
    /// Rules 90 and 91 give a DummyNode holding a list, rules 92 and 93 pass values through, rule
    /// 94 yields a null token and rule 95 a DISTINCT marker.
    /// </summary>
    private static void ReduceRules90To95([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 814 "mysql.y"
					case 90 : 
						// The list at offset 0 goes to list1, and the keyword token at offset 1
						// becomes the node's raw token.
						state.yyval.yyTLz_DummyNode =  Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp - 0 - 1].yyTLz_list;
						state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
						break;
#line 819 "mysql.y"
					case 91 : 
						// The empty alternative still returns a DummyNode with list1 null, so a
						// consumer reading .list1 gets null instead of needing to check for a
						// missing node.
						state.yyval.yyTLz_DummyNode =  Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						state.yyval.yyTLz_DummyNode.list1 = null;
						break;
#line 824 "mysql.y"
					case 92 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 826 "mysql.y"
					case 93 : 
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
#line 828 "mysql.y"
					case 94 : 
						// This yields a null token for an empty optional. Rules 72 and 76 read a
						// null token at their offset 1 as plain UNION.
						state.yyval.yyTSourceToken =  null;
						break;
#line 830 "mysql.y"
					case 95 : 
						// The keyword token is recorded both in st and in RawTokens, with
						// DistinctType dtDistinct.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).st = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinct;
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						break;
				}
    }

    /// <summary>
    /// Rules 96 to 98 build SelectDistinct nodes for the ALL, DISTINCT and no-keyword cases. Rule
    /// 99 builds a DummyNode from two keyword tokens and a list.
    /// </summary>
    private static void ReduceRules96To99([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 841 "mysql.y"
					case 96 : 
						// This is the same as rule 95, but with DistinctType dtAll.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).st = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtAll;
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						
						break;
#line 847 "mysql.y"
					case 97 : 
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).st = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtDistinct;
						state.yyval.yyTLz_Node.RawTokens.Add(state.yyv[state.yysp - 0 - 1].yyTSourceToken);
						break;
#line 853 "mysql.y"
					case 98 : 
						// In the no-keyword case st stays null, DistinctType is dtNone and no raw
						// token is added. This alternative still yields a node, not null.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SelectDistinct.ade.ief, true) as TLz_SelectDistinct;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).st = null;
						(state.yyval.yyTLz_Node as TLz_SelectDistinct).DistinctType = TDistinctType.dtNone;
						break;
#line 858 "mysql.y"
					case 99 : 
						// Both keyword tokens go into RawTokens in source order, offset 2 before
						// offset 1, and the list itself is held in list1.
						state.yyval.yyTLz_DummyNode =  Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
						state.yyval.yyTLz_DummyNode.list1 = state.yyv[state.yysp - 0 - 1].yyTLz_list;
						state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 2 - 1].yyTSourceToken);
						state.yyval.yyTLz_DummyNode.RawTokens.Add(state.yyv[state.yysp - 1 - 1].yyTSourceToken);
						break;
				}
    }

    /// <summary>
    /// Rules 100 and 101 build a separator-delimited node list, rule 102 a SortGroupBy node, and
    /// rules 103 to 105 pick a single token.
    /// </summary>
    private static void ReduceRules100To105([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 869 "mysql.y"
					case 100 : 
						// The first item starts the list, and no separator is recorded for it.
						state.yyval.yyTLz_list =  Self.yaccmakeList1(state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						break;
#line 871 "mysql.y"
					case 101 : 
						// This appends the item at offset 0 to the list at offset 2. The separator
						// token at offset 1 is not put in the list.
						state.yyval.yyTLz_list =  Self.yacclappend(state.yyv[state.yysp - 2 - 1].yyTLz_list, state.yyv[state.yysp - 0 - 1].yyTLz_Node, true);
						// The separator is kept on the appended item as TokenBefore, so each item
						// after the first carries the token that preceded it.
						state.yyv[state.yysp - 0 - 1].yyTLz_Node.TokenBefore = state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 877 "mysql.y"
					case 102 : 
						// This pairs the expression at offset 1 with the token at offset 0 as
						// useOp. useOp is null when that token symbol came from an empty
						// alternative.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLz_SortGroupBy.Meta.Instance, true);
						(state.yyval.yyTLz_Node as TLz_SortGroupBy).node = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLz_SortGroupBy).useOp = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						break;
#line 883 "mysql.y"
					case 103 : 
						// Of the two symbols, the first token is the result and the one at offset
						// 0 is dropped.
						state.yyval.yyTSourceToken =  state.yyv[state.yysp - 1 - 1].yyTSourceToken;
						break;
#line 885 "mysql.y"
					case 104 : 
						state.yyval.yyTSourceToken =  state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						break;
#line 887 "mysql.y"
					case 105 : 
						state.yyval.yyTSourceToken =  state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						break;
				}
    }

    /// <summary>
    /// Rule 106 yields a null token. Rules 107 to 109 build GROUP BY items from an expression, an
    /// alias and, in 108 and 109, an ordering token. Rule 110 passes a value through.
    /// </summary>
    private static void ReduceRules106To110([In] TLzParserMySQLSql Self, [In] ref dz state, int yyruleno)
    {
				switch(yyruleno)
				{
#line 889 "mysql.y"
					case 106 : 
						state.yyval.yyTSourceToken =  null;
						break;
#line 891 "mysql.y"
					case 107 : 
						// The alias symbol is cast with as, so a value that is not a
						// TLz_AliasClause, or null, leaves _ndAlias null.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
						(state.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = state.yyv[state.yysp - 1 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLzGroupByItem)._ndAlias = (state.yyv[state.yysp - 0 - 1].yyTLz_Node as TLz_AliasClause);
						break;
#line 896 "mysql.y"
					case 108 : 
						// With three symbols, the expression moves to offset 2 and the alias to
						// offset 1, and the rightmost token goes to _stAsc.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
						(state.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLzGroupByItem)._ndAlias = (state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_AliasClause);
						(state.yyval.yyTLz_Node as TLzGroupByItem)._stAsc = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						break;
#line 902 "mysql.y"
					case 109 : 
						// This is the same construction as rule 108.
						state.yyval.yyTLz_Node = Self.yaccmakenode(TLzGroupByItem.GroupByItemMetaClass.ClassInstance, true);
						(state.yyval.yyTLz_Node as TLzGroupByItem)._ndExpr = state.yyv[state.yysp - 2 - 1].yyTLz_Node;
						(state.yyval.yyTLz_Node as TLzGroupByItem)._ndAlias = (state.yyv[state.yysp - 1 - 1].yyTLz_Node as TLz_AliasClause);
						(state.yyval.yyTLz_Node as TLzGroupByItem)._stAsc = state.yyv[state.yysp - 0 - 1].yyTSourceToken;
						
						break;
#line 907 "mysql.y"
					case 110 : 
						// This passes the single right-hand symbol through unchanged.
						state.yyval = state.yyv[state.yysp - 0 - 1];
						break;
				}
    }
  }
  #endregion
}
