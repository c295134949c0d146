/*
 * Turns grammar-rule reductions 563 through 600 into syntax-tree values for table-alteration
 * options. These cover dropping, renaming and marking columns unused; adding, modifying, renaming
 * and dropping constraints; and enable/disable clauses. Each static method takes the parser
 * instance, the parse state by reference and a rule number, and switches on that number. It reads
 * the rule's symbols from the value stack yyps.yyv at fixed offsets below yyps.yysp and writes the
 * result into yyps.yyval. Several cases share the parser's scratch fields temp_node and tmpnode,
 * which are overwritten on every use, so a node must be attached to its parent before the field is
 * reused. The smaller rules here build raw-token groups, cascade/keep/drop-index nodes, clause
 * items and their lists, which later reductions read back from the stack.
 */
namespace gudusoft.gsqlparser
{
    using Borland.Delphi;
    using System.Runtime.InteropServices;

    internal partial class TLzParserOracleSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 563 and 564. Each produces an alter-table option whose source tokens are
        /// kept in a TLz_DummyNode hung on _OracleDropColumn. The int2 field of that dummy node
        /// tells the two shapes apart: 2 for the set-unused form and 3 for the drop form.
        /// </summary>
        private static void ReduceSetUnusedAndDropColumn([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            // Only the listed rule numbers are acted on. Any other number falls through the
            // switch, and yyval keeps whatever it held before the call.
            switch (yyruleno)
            {
                // Rule 563 reads six stack slots, yysp - 6 down to yysp - 1, in order. The dummy
                // node's fields are therefore filled in stack order, deepest slot first.
                case 563:
                    {
                        // The result node is created first so that the dummy node built below can
                        // be attached to it. atOption records which kind of alteration this option
                        // is.
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoSetUnUsedColumn;
                        // temp_node is a shared scratch field on the parser. It is overwritten
                        // here and stored into _ndOracleDropColumn's owner field _OracleDropColumn
                        // at the end of this case, after which any later reduction may reuse it.
                        // The list at yysp - 3 goes into list1, while the surrounding tokens fill
                        // token1 to token4.
                        Self.temp_node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((Self.temp_node as TLz_DummyNode)).int2 = 2;
                        ((Self.temp_node as TLz_DummyNode)).token1 = yyps.yyv[(yyps.yysp - 6)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token2 = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token3 = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).list1 = yyps.yyv[(yyps.yysp - 3)].yyTLz_list;
                        ((Self.temp_node as TLz_DummyNode)).token4 = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).node1 = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleDropColumn = Self.temp_node as TLz_DummyNode;
                        break;
                    }

                // Rule 564 reads five slots, yysp - 5 to yysp - 1, and tags the dummy node with
                // int2 = 3. Unlike 563 it has no list, and its last two symbols are both nodes,
                // stored in node1 and node2.
                case 564:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropColumn;
                        // The token at yysp - 3 is stored twice: as token3 of the dummy node and,
                        // further down, as the relname of the column-name attribute. Both views
                        // therefore point at the same source token.
                        Self.temp_node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((Self.temp_node as TLz_DummyNode)).int2 = 3;
                        ((Self.temp_node as TLz_DummyNode)).token1 = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token2 = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token3 = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).node1 = yyps.yyv[(yyps.yysp - 2)].yyTLz_Node;
                        ((Self.temp_node as TLz_DummyNode)).node2 = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleDropColumn = Self.temp_node as TLz_DummyNode;
                        // tmpnode is a second scratch field, separate from temp_node. It is filled
                        // and then attached to _ndColumnName straight away, so a later reuse of
                        // tmpnode cannot change this option.
                        Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((Self.tmpnode as TLz_Attr)).relname = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._ndColumnName = Self.tmpnode as TLz_Attr;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 565 to 567, three further options that keep their tokens in a
        /// TLz_DummyNode on _OracleDropColumn, tagged int2 4, 5 and 6 respectively. Rule 565 uses
        /// the same atoDropColumn kind as rule 564, so besides the field layout the int2 tag (3
        /// versus 4) is what differs between them.
        /// </summary>
        private static void ReduceDropColumnOptions([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 565 reads six slots: three tokens around a list, then two trailing nodes.
                // For example, slots yysp - 6, -5, -4, -3, -2 and -1 land in token1, token2,
                // list1, token3, node1 and node2.
                case 565:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropColumn;
                        Self.temp_node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((Self.temp_node as TLz_DummyNode)).int2 = 4;
                        ((Self.temp_node as TLz_DummyNode)).token1 = yyps.yyv[(yyps.yysp - 6)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token2 = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).list1 = yyps.yyv[(yyps.yysp - 4)].yyTLz_list;
                        ((Self.temp_node as TLz_DummyNode)).token3 = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).node1 = yyps.yyv[(yyps.yysp - 2)].yyTLz_Node;
                        ((Self.temp_node as TLz_DummyNode)).node2 = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleDropColumn = Self.temp_node as TLz_DummyNode;
                        break;
                    }

                // Rule 566 builds the atoDropUnUsedColumn option from four slots, three tokens
                // then one node, and tags it int2 = 5.
                case 566:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropUnUsedColumn;
                        Self.temp_node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((Self.temp_node as TLz_DummyNode)).int2 = 5;
                        ((Self.temp_node as TLz_DummyNode)).token1 = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token2 = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token3 = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).node1 = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleDropColumn = Self.temp_node as TLz_DummyNode;
                        break;
                    }

                // Rule 567 has the same four-slot layout as 566 (three tokens, one node) but sets
                // atoDropColumnsContinue and int2 = 6. The two cases differ only in those two
                // values, so copying one into the other must change both.
                case 567:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropColumnsContinue;
                        Self.temp_node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((Self.temp_node as TLz_DummyNode)).int2 = 6;
                        ((Self.temp_node as TLz_DummyNode)).token1 = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token2 = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token3 = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).node1 = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleDropColumn = Self.temp_node as TLz_DummyNode;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 568 to 572. Each gathers a short run of tokens into the RawTokens
        /// collection of a new TLz_DummyNode, or yields no node at all. These dummy nodes carry
        /// tokens only; none of their typed fields are set here.
        /// </summary>
        private static void ReduceColumnClauseTokens([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 568 adds two tokens, deepest first (yysp - 2 before yysp - 1), so RawTokens
                // keeps the stack order of the rule's symbols.
                case 568:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 2)].yyTSourceToken);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 1)].yyTSourceToken);
                        break;
                    }

                // Rule 569 keeps a single token from yysp - 1.
                case 569:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 1)].yyTSourceToken);
                        break;
                    }

                // Rules 570 and 571 have identical bodies, each keeping three tokens in stack
                // order. The node records no rule number, so only the tokens themselves show which
                // alternative produced it.
                case 570:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 3)].yyTSourceToken);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 2)].yyTSourceToken);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 1)].yyTSourceToken);
                        break;
                    }

                case 571:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 3)].yyTSourceToken);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 2)].yyTSourceToken);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 1)].yyTSourceToken);
                        break;
                    }

                // Rule 572 reads nothing from the stack and sets the node slot to null. A parent
                // rule that stores this value therefore stores null.
                case 572:
                    {
                        yyps.yyval.yyTLz_Node = null;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 573 to 575: a two-token raw node, a null result, and the column-rename
        /// option that records both the old and the new column names.
        /// </summary>
        private static void ReduceRenameColumn([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 573 keeps two tokens in RawTokens, deepest first, exactly like rule 568.
                case 573:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 2)].yyTSourceToken);
                        ((yyps.yyval.yyTLz_Node as TLz_DummyNode)).RawTokens.Add(yyps.yyv[(yyps.yysp - 1)].yyTSourceToken);
                        break;
                    }

                // Rule 574 sets the node slot to null without reading the stack.
                case 574:
                    {
                        yyps.yyval.yyTLz_Node = null;
                        break;
                    }

                // Rule 575 reads five token slots. The old name sits at yysp - 3 and the new name
                // at yysp - 1, while yysp - 5, yysp - 4 and yysp - 2 hold the other tokens. All
                // five are also copied in order into token1 to token5 of the dummy node on
                // _OracleRenameColumn.
                case 575:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoRenameColumn;
                        // tmpnode is reused for both names. The first TLz_Attr must be stored into
                        // _ndColumnName before the second yaccmakenode call overwrites tmpnode;
                        // otherwise both name fields would point at the new-name attribute.
                        Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((Self.tmpnode as TLz_Attr)).relname = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._ndColumnName = Self.tmpnode as TLz_Attr;
                        Self.tmpnode = Self.yaccmakenode(TLz_Attr.MetaClass.Instance, true);
                        ((Self.tmpnode as TLz_Attr)).relname = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._ndNewColumnName = Self.tmpnode as TLz_Attr;
                        // The dummy node keeps the raw token sequence alongside the typed name
                        // fields above. As a result, the old and new names appear twice: as
                        // relname on the attributes and as token3 and token5 here.
                        Self.temp_node = Self.yaccmakenode(TLz_DummyNode.MetaClass.Instance, true);
                        ((Self.temp_node as TLz_DummyNode)).token1 = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token2 = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token3 = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token4 = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((Self.temp_node as TLz_DummyNode)).token5 = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleRenameColumn = Self.temp_node as TLz_DummyNode;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 576 to 579: two ways of adding constraints and two ways of modifying a
        /// named constraint. Each stores its tokens in dedicated fields of the option rather than
        /// in a dummy node.
        /// </summary>
        private static void ReduceAddModifyConstraint([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 576 takes the token at yysp - 2 and a constraint list from yysp - 1. The
                // list goes into _OracleConstraintList, and _OracleTableConstraint is not assigned
                // in this case.
                case 576:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAddConstraint;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stAdd = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleConstraintList = yyps.yyv[(yyps.yysp - 1)].yyTLz_list;
                        break;
                    }

                // Rule 577 has the same atOption as 576 but holds a single node in
                // _OracleTableConstraint. The as-cast yields null if the stacked node is not a
                // TLzConstraint, so a node of another type shows up as a missing constraint rather
                // than an exception.
                case 577:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoAddConstraint;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stAdd = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._OracleTableConstraint = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node as TLzConstraint;
                        break;
                    }

                // Rule 578 reads three tokens into _stModify, _stConstraint and _stConstraintName.
                // It sets _ndOracleConstraintState to null explicitly rather than leaving it as
                // created.
                case 578:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoModifyConstraint;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stModify = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraint = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraintName = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._ndOracleConstraintState = null;
                        break;
                    }

                // Rule 579 is rule 578 with one more symbol. Every token offset moves one slot
                // deeper (yysp - 4, -3, -2), and the state node is taken from yysp - 1. This shows
                // how adding a trailing symbol shifts every earlier offset by one.
                case 579:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoModifyConstraint;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stModify = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraint = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraintName = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._ndOracleConstraintState = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 580 to 582: renaming a constraint, and two drop options that also take a
        /// trailing cascade/keep/drop-index node.
        /// </summary>
        private static void ReduceRenameDropConstraint([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 580 reads five tokens. It stores both the current constraint name (yysp -
                // 3) and the new one (yysp - 1) alongside the _stRename and _stTo tokens.
                case 580:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoRenameConstraint;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stRename = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraint = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraintName = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stTo = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stNewConstraintName = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                // Rule 581 reads three tokens and a final node. That node goes into
                // _ndCascade_keepdropIndex without a type check, so whatever value the last symbol
                // produced is kept as is, null included.
                case 581:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropConstraintPK;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stDrop = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stPrimary = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stKey = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._ndCascade_keepdropIndex = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        break;
                    }

                // Rule 582 has six symbols. Tokens in _stLparen and _stRparen surround a column
                // list at yysp - 3, which is stored in _lstColumnDefList. The final node is taken
                // exactly as in rule 581.
                case 582:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropConstraintUnique;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stDrop = yyps.yyv[(yyps.yysp - 6)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stUnique = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stLparen = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._lstColumnDefList = yyps.yyv[(yyps.yysp - 3)].yyTLz_list;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stRparen = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._ndCascade_keepdropIndex = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 583 to 586: dropping a named constraint with or without a cascade token,
        /// and the first two shapes of the _TOracleCascade_keepdropIndex node.
        /// </summary>
        private static void ReduceDropConstraintCascade([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 583 reads three tokens. _stCascade is not assigned, so on this option it
                // keeps whatever value yaccmakenode gave it.
                case 583:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropConstraint;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stDrop = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraint = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraintName = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                // Rule 584 is rule 583 plus one cascade token at yysp - 1, which pushes the other
                // three offsets one slot deeper.
                case 584:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption)).atOption = TLzAlterTableOptionType.atoDropConstraint;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stDrop = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraint = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stConstraintName = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as TLzAlterTableOption))._stCascade = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                // Rules 585 to 589 all build _TOracleCascade_keepdropIndex nodes that differ only
                // in which of _stCascade, _stKeep, _stDrop and _stIndex are set. Rule 585 sets
                // only _stCascade, from a single slot.
                case 585:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCascade_keepdropIndex.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stCascade = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                // Rule 586 sets cascade, keep and index from three slots, leaving _stDrop
                // unassigned.
                case 586:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCascade_keepdropIndex.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stCascade = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stKeep = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stIndex = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 587 to 591: the remaining shapes of the _TOracleCascade_keepdropIndex
        /// node, a null result, and a pass-through of an inner value.
        /// </summary>
        private static void ReduceKeepDropIndex([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 587 sets cascade, drop and index. Together with 586, it covers a cascade
                // token followed by either a keep or a drop token.
                case 587:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCascade_keepdropIndex.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stCascade = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stDrop = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stIndex = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                // Rule 588 sets keep and index without cascade. Rule 589 is the same with drop in
                // place of keep, so the token at yysp - 2 fills a different field in each case.
                case 588:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCascade_keepdropIndex.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stKeep = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stIndex = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                case 589:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleCascade_keepdropIndex.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stDrop = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleCascade_keepdropIndex))._stIndex = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                // Rule 590 sets the node slot to null without reading the stack.
                case 590:
                    {
                        yyps.yyval.yyTLz_Node = null;
                        break;
                    }

                // Rule 591 copies the whole stack entry at yysp - 1 into yyval, not just its node
                // slot. Whichever member the inner symbol set (node, list or token) therefore
                // passes through unchanged. For example, if that symbol produced a node,
                // yyval.yyTLz_Node now holds that same node.
                case 591:
                    {
                        yyps.yyval = yyps.yyv[(yyps.yysp - 1)];
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 592 to 597: the enable/disable clause, the list of its items, and two item
        /// shapes. List rules 594 and 595 write yyval.yyTLz_list, while the other rules write
        /// yyval.yyTLz_Node.
        /// </summary>
        private static void ReduceEnableDisableClause([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                // Rule 592 sets the node slot to null without reading the stack.
                case 592:
                    {
                        yyps.yyval.yyTLz_Node = null;
                        break;
                    }

                // Rule 593 wraps the item list from yysp - 1 in a clause node, storing it in
                // _lstItems.
                case 593:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleEnable_disable_clause.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause))._lstItems = yyps.yyv[(yyps.yysp - 1)].yyTLz_list;
                        break;
                    }

                // Rule 594 starts a list holding the single item node from yysp - 1. Rule 595 then
                // extends an existing list. For example, three items reduce 594 once and 595
                // twice, giving one list built up over those three reductions.
                case 594:
                    {
                        yyps.yyval.yyTLz_list = Self.yaccmakeList1(yyps.yyv[(yyps.yysp - 1)].yyTLz_Node, true);
                        break;
                    }

                case 595:
                    {
                        // The list from yysp - 2 is passed to yacclappend along with the new item
                        // from yysp - 1, and the returned list becomes yyval.yyTLz_list.
                        yyps.yyval.yyTLz_list = Self.yacclappend(yyps.yyv[(yyps.yysp - 2)].yyTLz_list, yyps.yyv[(yyps.yysp - 1)].yyTLz_Node, true);
                        break;
                    }

                // Rules 596 and 597 each fill three token fields of an item. _stAble comes first,
                // followed by either _stTable and _stLock or _stAll and _stTriggers. Fields not
                // named keep whatever value yaccmakenode gave them.
                case 596:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleEnable_disable_clause_item.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stAble = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stTable = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stLock = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

                case 597:
                    {
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleEnable_disable_clause_item.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stAble = yyps.yyv[(yyps.yysp - 3)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stAll = yyps.yyv[(yyps.yysp - 2)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stTriggers = yyps.yyv[(yyps.yysp - 1)].yyTSourceToken;
                        break;
                    }

            }
        }

        /// <summary>
        /// Handles rules 598 to 600, the constraint items of the enable/disable clause. All three
        /// end with the same three nodes at yysp - 3, yysp - 2 and yysp - 1: using-index clause,
        /// exception clause, and the cascade/keep/drop-index node.
        /// </summary>
        private static void ReduceEnableDisableConstraintItem([In] TLzParserOracleSql Self, [In] ref yyParseState yyps, int yyruleno)
        {
            switch (yyruleno)
            {
                case 598:
                    {
                        // Rule 598 is the longest here, at nine slots. Offsets yysp - 9 to yysp -
                        // 4 hold _stAble, _stValidate, _stUnique and the parenthesised column list
                        // at yysp - 5, ahead of the three trailing nodes.
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleEnable_disable_clause_item.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stAble = yyps.yyv[(yyps.yysp - 9)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stValidate = yyps.yyv[(yyps.yysp - 8)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stUnique = yyps.yyv[(yyps.yysp - 7)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stLparen = yyps.yyv[(yyps.yysp - 6)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._lstColumns = yyps.yyv[(yyps.yysp - 5)].yyTLz_list;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stRparen = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndUsing_index_clause = yyps.yyv[(yyps.yysp - 3)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndException_clause = yyps.yyv[(yyps.yysp - 2)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndCascade_keepdropIndex = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        break;
                    }

                case 599:
                    {
                        // Rule 599 has seven slots, with _stPrimary and _stKey in place of the
                        // unique column list. Its leading offsets therefore start at yysp - 7
                        // instead of yysp - 9.
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleEnable_disable_clause_item.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stAble = yyps.yyv[(yyps.yysp - 7)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stValidate = yyps.yyv[(yyps.yysp - 6)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stPrimary = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stKey = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndUsing_index_clause = yyps.yyv[(yyps.yysp - 3)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndException_clause = yyps.yyv[(yyps.yysp - 2)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndCascade_keepdropIndex = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        break;
                    }

                case 600:
                    {
                        // Rule 600 also has seven slots but stores a constraint token at yysp - 5
                        // and its name at yysp - 4. The three trailing nodes use the same offsets
                        // as in rules 598 and 599.
                        yyps.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleEnable_disable_clause_item.MetaClass.Instance, true);
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stAble = yyps.yyv[(yyps.yysp - 7)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stValidate = yyps.yyv[(yyps.yysp - 6)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stConstraint = yyps.yyv[(yyps.yysp - 5)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._stConstraintName = yyps.yyv[(yyps.yysp - 4)].yyTSourceToken;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndUsing_index_clause = yyps.yyv[(yyps.yysp - 3)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndException_clause = yyps.yyv[(yyps.yysp - 2)].yyTLz_Node;
                        ((yyps.yyval.yyTLz_Node as _TOracleEnable_disable_clause_item))._ndCascade_keepdropIndex = yyps.yyv[(yyps.yysp - 1)].yyTLz_Node;
                        break;
                    }

            }
        }
    }
}
