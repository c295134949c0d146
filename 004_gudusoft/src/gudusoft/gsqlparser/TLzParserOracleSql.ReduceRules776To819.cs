/*
 * Semantic actions for grammar rules 776 to 819 of the Oracle SQL parser, which build column-level
 * and table-level constraint nodes, constraint state item lists, and small integer-and-token
 * records used by foreign key reference clauses. Each static method handles one contiguous range
 * of rule numbers through a switch, so the caller must route a rule number to the method whose
 * range covers it; any other number falls through with no effect. Every case reads the
 * right-hand-side values from yy.yyv, counting back from yy.yysp, and writes the rule's result
 * into yy.yyval. TLz_DummyNode records carry integers in int1 to int3 and tokens in token1 to
 * token8, and rules 778 and 807 cast those integers into the reference clause's match, action and
 * reference types.
 */
namespace gudusoft.gsqlparser
{
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using Borland.Delphi.System;
    using Borland.Vcl;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccoraclesql")]
    internal partial class TLzParserOracleSql : TLzCustomParser
    {
        /// <summary>
        /// Handles rules 776 to 778, the column-level CHECK, DEFAULT and REFERENCES constraints.
        /// Slot yy.yyv[yy.yysp - k - 1] is the symbol k places left of the rule's rightmost symbol,
        /// so offset 0 is the last symbol. Self is needed because each case creates a fresh node
        /// through yaccmakenode.
        /// </summary>
        private static void elr([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                // Only the rule numbers below are acted on; any other value leaves yy unchanged.
                switch (yyruleno)
                {
                    // Four symbols: offsets 3, 2, 1 and 0 hold the token kept as _stCheck, the
                    // token kept as _stLparen, the expression, and the token kept as _stRparen.
                    // The new node is cast with as on every line, so each assignment relies on it
                    // really being a TLzConstraint.
                    case 776:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clColumn;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctCheck;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ColExpr = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stCheck = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stLparen = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    // Two symbols: the token kept as _stDefault at offset 1 and the default
                    // expression at offset 0, which goes into ColExpr, the same field the CHECK
                    // rule uses for its condition.
                    case 777:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clColumn;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctDefault;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ColExpr = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stDefault = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                        ;
                        break;
                    // Five symbols, from offset 4 down: the token kept as _stReferences, the
                    // referenced name attribute, a record whose list1 holds the referenced
                    // columns, a match record and an action record. A separate RefClause node is
                    // created and filled field by field, and the column record is kept whole in
                    // _column_listnode as well as through its list1.
                    case 778:
                        // The match record's int1 becomes KeyMatch, while the last record supplies
                        // three values: int1 for KeyAction, int2 for KeyDeleteReference and int3
                        // for KeyUpdateReference. Each is narrowed to byte before the enum cast,
                        // so only the low eight bits survive; the int1 values that rules 808 to
                        // 819 set range from 0 to 3 and fit.
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clColumn;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctReference;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause = ((object)(Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true))) as TLzConstraintRefClause;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._stReferences = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.q_name = yy.yyv[yy.yysp - 3 - 1].yyTLz_Attr
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.column_list = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode.list1
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._column_listnode = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyMatch = ((TCRKeyMatchType)((byte)(yy.yyv[yy.yysp
                        - 1 - 1].yyTLz_DummyNode.int1)));
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._keymatchnode = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyAction = ((TCRKeyActionType)((byte)(yy.yyv[yy.yysp - 0
                        - 1].yyTLz_DummyNode.int1)));
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._keyactionnode = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyDeleteReference = ((TCRKeyReferenceType)((byte)
                        (yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int2)));
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyUpdateReference = ((TCRKeyReferenceType)((byte)
                        (yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int3)));
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 779 to 784: the constraint state node, the list of state items it holds,
        /// and the first items, which record the tokens kept as _stDeferrable, _stNot and
        /// _stInitially.
        /// </summary>
        private static void els([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // One symbol at offset 0, an item list, stored as _lstItems of a new
                    // _TOracleConstraintState node.
                    case 779:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintState.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintState)._lstItems = yy.yyv[yy.yysp - 0 - 1].yyTLz_list
                        ;
                        break;
                    // Starts a list from the single item node at offset 0.
                    case 780:
                        yy.yyval.yyTLz_list = Self.yaccmakeList1(yy.yyv[yy.yysp - 0 - 1].yyTLz_Node, true);
                        break;
                    // Takes a list at offset 1 and the item at offset 0, so the list sits on the
                    // left and grows one item per reduction; three items A, B and C would pass
                    // through one, two and then three entries.
                    case 781:
                        yy.yyval.yyTLz_list = Self.yacclappend(yy.yyv[yy.yysp - 1 - 1].yyTLz_list, yy.yyv[yy.yysp - 0 - 1].yyTLz_Node, true
                            );
                        break;
                    // One token at offset 0, kept as _stDeferrable on a new state item; the item's
                    // other fields are left as yaccmakenode set them.
                    case 782:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stDeferrable = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    // This rule stores NOT then DEFERRABLE. Rule 784 stores INITIALLY and the
                    // DEFERRED token instead.
                    case 783:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stNot = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stDeferrable = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    case 784:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stInitially = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stdeferred = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 785 to 789, each creating a single state item from the tokens of one
        /// option: an INITIALLY pair, or one token kept as _stRely, _stNoRely, _stEnableDisable or
        /// _stValidate.
        /// </summary>
        private static void elt([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // Two tokens, laid out like rule 784, but the offset 0 token goes to
                    // _stImmediate instead of _stdeferred, so code reading the item tells the two
                    // INITIALLY forms apart by which field is set.
                    case 785:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stInitially = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stImmediate = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    // Each of rules 786 to 789 reads one token at offset 0 and sets exactly one
                    // field, so a state list holds one item per option.
                    case 786:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stRely = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    case 787:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stNoRely = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    case 788:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stEnableDisable = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    case 789:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stValidate = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 790 to 795: the last state items, two pass-through rules, and the first
        /// rule that names a constraint.
        /// </summary>
        private static void elu([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // Like rule 789, but the token goes to _stNoValidate.
                    case 790:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._stNoValidate = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    // The clause at offset 0 is stored with an as cast; if that node is not a
                    // _TOracleExceptionsClause the field receives null rather than raising an
                    // error.
                    case 791:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._ndExceptionsClause = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node
                             as _TOracleExceptionsClause;
                        break;
                    // Same pattern as rule 791; a node that is not a _TOracleUsingIndexClause is
                    // stored as null.
                    case 792:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleConstraintStateItem.MetaClass.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as _TOracleConstraintStateItem)._ndUsingIndexClause = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node
                             as _TOracleUsingIndexClause;
                        break;
                    // Copies the whole value record at offset 0 into yyval, so whichever field the
                    // child filled, whether node, list or token, passes up unchanged.
                    case 793:
                        yy.yyval = yy.yyv[yy.yysp - 0 - 1];
                        break;
                    // Same pass-through as rule 793, for another alternative.
                    case 794:
                        yy.yyval = yy.yyv[yy.yysp - 0 - 1];
                        break;
                    // Four symbols: the token kept as _keyword at offset 3, the name token at
                    // offset 2, an already built constraint at offset 1 and a state node at offset
                    // 0. The name's SourceCode text is written onto the child constraint, and that
                    // same node becomes the result, so no new node is made. For example, a name
                    // token whose SourceCode is pk_emp sets ConstraintName to pk_emp, while _name
                    // keeps the token itself.
                    case 795:
                        (((object)(yy.yyv[yy.yysp - 1 - 1].yyTLz_Node)) as TLzConstraint).ConstraintName = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                            .SourceCode;
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._keyword = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._name = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node
                        ;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 796 to 799, which attach a name and an optional state to an already built
        /// constraint. It takes no Self because none of these rules creates a node; each result is
        /// the child constraint itself, updated in place.
        /// </summary>
        private static void elv([In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // Constraint at offset 1 followed by a state node at offset 0; the state is
                    // attached and the constraint is passed up.
                    case 796:
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node
                        ;
                        break;
                    // Constraint alone: the state is set to null explicitly, so the field ends up
                    // empty whatever the node held before.
                    case 797:
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = null;
                        break;
                    // Three symbols, keyword at offset 2, name at 1 and constraint at 0; it works
                    // like rule 795, but with no state, so the state is cleared to null.
                    case 798:
                        (((object)(yy.yyv[yy.yysp - 0 - 1].yyTLz_Node)) as TLzConstraint).ConstraintName = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                            .SourceCode;
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._keyword = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = null;
                        break;
                    // Same actions as rule 795 for another alternative: keyword, name, constraint
                    // and state at offsets 3 to 0.
                    case 799:
                        (((object)(yy.yyv[yy.yysp - 1 - 1].yyTLz_Node)) as TLzConstraint).ConstraintName = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                            .SourceCode;
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._keyword = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._name = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node
                        ;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 800 to 803: two more ways of attaching a name or state to a constraint,
        /// and the table-level CHECK constraint.
        /// </summary>
        private static void elw([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // Same as rule 796: the state at offset 0 is attached to the constraint at
                    // offset 1.
                    case 800:
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node
                        ;
                        break;
                    // Same as rule 798: keyword at offset 2, name at 1, constraint at 0, with the
                    // state cleared.
                    case 801:
                        (((object)(yy.yyv[yy.yysp - 0 - 1].yyTLz_Node)) as TLzConstraint).ConstraintName = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                            .SourceCode;
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._keyword = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._name = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = null;
                        break;
                    // Same as rule 797: the constraint is passed up with its state cleared.
                    case 802:
                        yy.yyval.yyTLz_Node = yy.yyv[yy.yysp - 0 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._ndOracleConstraintState = null;
                        break;
                    // Same symbol layout as rule 776, offsets 3 to 0, but ConstraintLevel is
                    // clTable; the level field is the only difference between the two results.
                    case 803:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctCheck;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ColExpr = yy.yyv[yy.yysp - 1 - 1].yyTLz_Node;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stCheck = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stLparen = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 804 to 806: table-level UNIQUE, PRIMARY KEY, and FOREIGN KEY without a
        /// REFERENCES part. These rules fill ColumnList from a list, where the column-level rules
        /// use ColExpr.
        /// </summary>
        private static void elx([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // Four symbols: the _stUnique token at offset 3, the _stLparen token at 2, the
                    // column list at 1 and the _stRparen token at 0.
                    case 804:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctUnique;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ColumnList = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stUnique = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stLparen = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    // Five symbols: the tokens kept as _stPrimary and _stKey at offsets 4 and 3,
                    // then the parenthesised column list across offsets 2 to 0.
                    case 805:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctPrimarykey;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ColumnList = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stPrimary = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stKey = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stLparen = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                    // Same five-symbol layout as rule 805, with _stForeign in place of _stPrimary.
                    // RefClause is set to null, so code reading this node must allow a foreign key
                    // that has no reference clause.
                    case 806:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctForeignkey;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ColumnList = yy.yyv[yy.yysp - 1 - 1].yyTLz_list;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause = null;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stForeign = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stKey = yy.yyv[yy.yysp - 3 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stLparen = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stRparen = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken
                        ;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rule 807, the table-level foreign key with a full reference clause, and rule
        /// 808, which builds a two-token record.
        /// </summary>
        private static void ely([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // Ten symbols: offsets 9 to 5 are the foreign key part laid out as in rule
                    // 806, and offsets 4 to 0 are the reference part laid out as in rule 778. The
                    // column list is therefore at offset 6, not 1, and the RefClause fields come
                    // from the same slots and casts as in the column-level rule.
                    case 807:
                        yy.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ConstraintType = TLzConstraintType.ctForeignkey;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).ColumnList = yy.yyv[yy.yysp - 6 - 1].yyTLz_list;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause = ((object)(Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass, true))) as TLzConstraintRefClause;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._stReferences = yy.yyv[yy.yysp - 4 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.q_name = yy.yyv[yy.yysp - 3 - 1].yyTLz_Attr
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.column_list = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode.list1
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._column_listnode = yy.yyv[yy.yysp - 2 - 1].yyTLz_DummyNode
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyMatch = ((TCRKeyMatchType)((byte)(yy.yyv[yy.yysp
                        - 1 - 1].yyTLz_DummyNode.int1)));
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._keymatchnode = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyAction = ((TCRKeyActionType)((byte)(yy.yyv[yy.yysp - 0
                        - 1].yyTLz_DummyNode.int1)));
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause._keyactionnode = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyDeleteReference = ((TCRKeyReferenceType)((byte)
                        (yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int2)));
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint).RefClause.KeyUpdateReference = ((TCRKeyReferenceType)((byte)
                        (yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int3)));
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stForeign = yy.yyv[yy.yysp - 9 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stKey = yy.yyv[yy.yysp - 8 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stLparen = yy.yyv[yy.yysp - 7 - 1].yyTSourceToken
                        ;
                        (((object)(yy.yyval.yyTLz_Node)) as TLzConstraint)._stRparen = yy.yyv[yy.yysp - 5 - 1].yyTSourceToken
                        ;
                        break;
                    // Builds a new record with int1 set to 1 and the tokens at offsets 1 and 0 in
                    // token1 and token2; rule 809 is identical except that int1 is 2.
                    case 808:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 1;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
                        yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 809 to 812: the second two-token record, an empty record, and two rules
        /// that wrap a child record in a new one while reordering its tokens.
        /// </summary>
        private static void elz([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    case 809:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 2;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
                        yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
                        break;
                    // Reads no stack slots; the new record has int1 0 and no tokens, and its other
                    // fields stay as yaccmakenode left them.
                    case 810:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 0;
                        break;
                    // Wraps the child record at offset 0: int1 becomes 1 and the child's int1
                    // moves to int2, which rules 778 and 807 read as KeyDeleteReference. Tokens
                    // are swapped in pairs: the child's token3 and token4 go to token1 and token2,
                    // and its token1 and token2 go to token3 and token4. If the child came from
                    // rule 816 with leading tokens A and B in token3 and token4, and its own C and
                    // D in token1 and token2, the result holds A, B, C, D in order.
                    case 811:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 1;
                        yy.yyval.yyTLz_DummyNode.int2 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int1;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token3;
                        yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token4;
                        yy.yyval.yyTLz_DummyNode.token3 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token1;
                        yy.yyval.yyTLz_DummyNode.token4 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token2;
                        break;
                    // Same as rule 811, except that int1 is 2 and the child's int1 goes to int3,
                    // the field rules 778 and 807 read as KeyUpdateReference; int2 stays as
                    // yaccmakenode left it.
                    case 812:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 2;
                        yy.yyval.yyTLz_DummyNode.int3 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int1;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token3;
                        yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token4;
                        yy.yyval.yyTLz_DummyNode.token3 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token1;
                        yy.yyval.yyTLz_DummyNode.token4 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token2;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 813 and 814, which merge two child records into one new record with int1
        /// set to 3, keeping all eight of their tokens.
        /// </summary>
        private static void ema([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // The child at offset 1 supplies int2 and the one at offset 0 supplies int3,
                    // so the first child's value becomes KeyDeleteReference and the second's
                    // becomes KeyUpdateReference. Tokens from the first child fill token1 to
                    // token4 and those from the second fill token5 to token8, each pair swapped as
                    // in rule 811.
                    case 813:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 3;
                        yy.yyval.yyTLz_DummyNode.int2 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.int1;
                        yy.yyval.yyTLz_DummyNode.int3 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int1;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token3;
                        yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token4;
                        yy.yyval.yyTLz_DummyNode.token3 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token1;
                        yy.yyval.yyTLz_DummyNode.token4 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token2;
                        yy.yyval.yyTLz_DummyNode.token5 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token3;
                        yy.yyval.yyTLz_DummyNode.token6 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token4;
                        yy.yyval.yyTLz_DummyNode.token7 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token1;
                        yy.yyval.yyTLz_DummyNode.token8 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token2;
                        break;
                    // Token handling is identical to rule 813, but int2 and int3 are taken the
                    // other way round: the child at offset 0 gives int2 and the child at offset 1
                    // gives int3. For example, children with int1 0 at offset 1 and 2 at offset 0
                    // give int2 2 and int3 0 here, but int2 0 and int3 2 in rule 813.
                    case 814:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 3;
                        yy.yyval.yyTLz_DummyNode.int2 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.int1;
                        yy.yyval.yyTLz_DummyNode.int3 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.int1;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token3;
                        yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token4;
                        yy.yyval.yyTLz_DummyNode.token3 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token1;
                        yy.yyval.yyTLz_DummyNode.token4 = yy.yyv[yy.yysp - 1 - 1].yyTLz_DummyNode.token2;
                        yy.yyval.yyTLz_DummyNode.token5 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token3;
                        yy.yyval.yyTLz_DummyNode.token6 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token4;
                        yy.yyval.yyTLz_DummyNode.token7 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token1;
                        yy.yyval.yyTLz_DummyNode.token8 = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode.token2;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles rules 815 to 819: an empty record, two rules that add two leading tokens to an
        /// existing record, and two records built only from tokens.
        /// </summary>
        private static void emb([In] TLzParserOracleSql Self, [In] ref ea yy, int yyruleno)
        {
            {
                switch (yyruleno)
                {
                    // Same as rule 810: int1 is 0 and no tokens are read.
                    case 815:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 0;
                        break;
                    // Reuses the child record at offset 0 instead of making a new one, and writes
                    // the two preceding tokens at offsets 2 and 1 into its token3 and token4,
                    // overwriting anything held there. Its int1 is kept, and rules 811 to 814 copy
                    // that value into int2 or int3 when they wrap such a record.
                    case 816:
                        yy.yyval.yyTLz_DummyNode = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.token3 = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
                        yy.yyval.yyTLz_DummyNode.token4 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
                        break;
                    // Same actions as rule 816 for another alternative; the child keeps its own
                    // int1 and its tokens in token1 and token2.
                    case 817:
                        yy.yyval.yyTLz_DummyNode = yy.yyv[yy.yysp - 0 - 1].yyTLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.token3 = yy.yyv[yy.yysp - 2 - 1].yyTSourceToken;
                        yy.yyval.yyTLz_DummyNode.token4 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
                        break;
                    // Two tokens at offsets 1 and 0 go into token1 and token2 with int1 0, unlike
                    // rule 815, which also sets 0 but stores no tokens.
                    case 818:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 0;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 1 - 1].yyTSourceToken;
                        yy.yyval.yyTLz_DummyNode.token2 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
                        break;
                    // One token, at offset 0, is stored in token1 with int1 1; token2 is not set
                    // here.
                    case 819:
                        yy.yyval.yyTLz_DummyNode = ((object)(Self.yaccmakenode(TLz_DummyNode.vz.hxf, true))) as TLz_DummyNode;
                        yy.yyval.yyTLz_DummyNode.int1 = 1;
                        yy.yyval.yyTLz_DummyNode.token1 = yy.yyv[yy.yysp - 0 - 1].yyTSourceToken;
                        break;
                }
            }
        }
    }
}
