/*
 * Builds syntax tree nodes for one block of grammar reductions in the DB2 parser. Each static
 * method takes the parser, the parser's value-stack state and a rule number, then switches on that
 * number to fill a.yyval from the rule's right-hand symbols on a.yyv. A rule's symbols sit at
 * a.yyv[a.yysp-n-1] through a.yyv[a.yysp-0-1], so offset 0 is the rightmost symbol and larger
 * offsets reach further left. The rules cover ALTER TABLE constraint alterations and drops, MERGE
 * statements and their WHEN clauses, generic token holder nodes, and column-level constraints. A
 * rule number a method does not list falls to its default branch and leaves a.yyval as it was.
 */
namespace gudusoft.gsqlparser
{
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.EStringConv;
using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Diagnostics;
using Borland.Delphi.ArrayHelpers;
using Borland.Delphi.Exceptions;
using Borland.Delphi.SysUtils;

internal partial  class TLzParserdb2Sql : TLzCustomParser
{
    /// <summary>
    /// Handles rules 467 to 469. Each creates a fresh alter-table option node, sets its option type
    /// and copies the rule's tokens into the matching token fields.
    /// </summary>
    static private void cqc([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        // Any other rule number reaches the default branch and changes nothing, so each rule must
        // be routed to the method that lists it.
        switch(yyruleno)
        {
        // Four symbols: offset 3 is the first and offset 0 the last. The last is a node rather
        // than a token, and it becomes the constraint alteration.
        case 467:
{
            // The node is created first and then filled through casts, so every later write in
            // this case targets the object now held in a.yyval.
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoAlterConstraintCheck;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stAlter = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stCheck = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stConstraintName = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2ConstraintAlteration = a.yyv[a.yysp-0-1].yyTLz_Node;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stForeign = null;
            
            break;
        }
        // Three symbols, so offsets 2, 1 and 0 fill the drop, primary and key fields in that
        // order. The node also gets drop kind 1, the first of seven kind numbers that rules 468 to
        // 474 assign.
        case 468:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDropConstraintPK;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stPrimary = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stKey = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2DropConstraintKind = 1;
            
            break;
        }
        // Four tokens, stored as drop, foreign, key and constraint name. Drop kind 2 marks this
        // form.
        case 469:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDropConstraintFK;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stForeign = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stKey = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stConstraintName = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2DropConstraintKind = 2;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 470 to 472, the drop forms that end in a constraint name token. They differ
    /// only in which field takes the middle token and in drop kinds 3, 4 and 5.
    /// </summary>
    static private void cqd([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // The middle token goes to the unique field and drop kind 3 is recorded.
        case 470:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDropConstraintUnique;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stUnique = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stConstraintName = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2DropConstraintKind = 3;
            
            break;
        }
        // Same shape as rule 470, but the middle token fills the check field and the kind is 4.
        case 471:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDropConstraintCheck;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stCheck = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stConstraintName = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2DropConstraintKind = 4;
            
            break;
        }
        // The middle token fills the generic constraint field, and the kind is 5.
        case 472:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDropConstraint;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stConstraint = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stConstraintName = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2DropConstraintKind = 5;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 473 to 476. The first two are the last drop forms; the other two build a
    /// generic holder node that keeps one or three raw tokens.
    /// </summary>
    static private void cqe([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // Three tokens with the key token last and no constraint name; kind 6.
        case 473:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDropConstraintPartitioningKey;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stPartitioning = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stKey = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2DropConstraintKind = 6;
            
            break;
        }
        // Four tokens stored as drop, restrict, on and a second drop token. Kind 7 is the highest
        // kind number used here.
        case 474:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzAlterTableOption.MetaClass.Instance, true);
            ((TLzAlterTableOption) a.yyval.yyTLz_Node).atOption = TLzAlterTableOptionType.atoDropConstraintRestrict;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDrop = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stRestrict = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stOn = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._stDb2Drop = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzAlterTableOption) a.yyval.yyTLz_Node)._Db2DropConstraintKind = 7;
            
            break;
        }
        // The holder node stores tokens in numbered slots from token1 upward in left-to-right
        // order, so a reader has to know the rule to tell what each slot means.
        case 475:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        // Three symbols fill token1 to token3 with the leftmost first, so offset 2 goes to token1
        // and offset 0 to token3.
        case 476:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 477 to 480. Two of them yield a null node, so anything that consumes this
    /// value receives null instead of a node.
    /// </summary>
    static private void cqf([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // Two tokens: offset 1 goes to token1 and offset 0 to token2.
        case 477:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        // Yields no node; the null is the whole result of this reduction.
        case 478:
{
            a.yyval.yyTLz_Node = null;
            
            break;
        }
        // Also yields null, just like rule 478.
        case 479:
{
            a.yyval.yyTLz_Node = null;
            
            break;
        }
        // A one-token holder, like rule 475.
        case 480:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 483 and 484, which build a MERGE statement from ten symbols. They differ only
    /// in the stack slot the target table name is read from.
    /// </summary>
    static private void cqg([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // Ten symbols at offsets 9 down to 0: merge, into, target name, optional alias, using,
        // source, on, condition, the list of when clauses and a trailing else part. The else part
        // is cast with as, so a null value or a node that is not a holder leaves it null.
        case 483:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp-9-1].yyTSourceToken;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp-8-1].yyTSourceToken;
            // The target table reference is built in the parser's shared temp_node field and then
            // attached to the statement. Whatever temp_node held before is overwritten here.
            Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
            ((TLz_TableRef) Self.temp_node).name = a.yyv[a.yysp-7-1].yyTLz_Attr;
            // A null alias symbol leaves the alias field unset. A non-null node that is not an
            // alias clause becomes null through the as cast.
            if(a.yyv[a.yysp-6-1].yyTLz_Node != null)
            {
                ((TLz_TableRef) Self.temp_node)._newalias = a.yyv[a.yysp-6-1].yyTLz_Node as TLz_AliasClause;
            }
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp-5-1].yyTSourceToken;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndTableRef2 = a.yyv[a.yysp-4-1].yyTLz_Node;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp-2-1].yyTLz_Node;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndMergeWhenClauses = a.yyv[a.yysp-1-1].yyTLz_list;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndElseIgnore = a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode;
            
            break;
        }
        // Identical to rule 483, except that the target name comes from the node slot of its stack
        // entry instead of the attribute slot.
        case 484:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_MergeStmt.comparerclass.instance, true);
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwMerge = a.yyv[a.yysp-9-1].yyTSourceToken;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwInto = a.yyv[a.yysp-8-1].yyTSourceToken;
            // Uses temp_node as scratch in the same way as rule 483.
            Self.temp_node = Self.yaccmakenode(TLz_TableRef.Meta.Instance, true);
            ((TLz_TableRef) Self.temp_node).name = a.yyv[a.yysp-7-1].yyTLz_Node;
            if(a.yyv[a.yysp-6-1].yyTLz_Node != null)
            {
                ((TLz_TableRef) Self.temp_node)._newalias = a.yyv[a.yysp-6-1].yyTLz_Node as TLz_AliasClause;
            }
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndTableRef1 = Self.temp_node;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwUsing = a.yyv[a.yysp-5-1].yyTSourceToken;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndTableRef2 = a.yyv[a.yysp-4-1].yyTLz_Node;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._kwOn = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._NdConditionExpr = a.yyv[a.yysp-2-1].yyTLz_Node;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndMergeWhenClauses = a.yyv[a.yysp-1-1].yyTLz_list;
            ((TLz_MergeStmt) a.yyval.yyTLz_Node)._ndElseIgnore = a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 485 to 489, which build the list of MERGE when clauses and the clause items
    /// themselves.
    /// </summary>
    static private void cqh([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // Left-recursive list growth: the list built so far is at offset 1 and the new item at
        // offset 0 is appended to it. For example, three clauses reduce as rule 486 on the first,
        // then rule 485 twice.
        case 485:
{
            a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list, a.yyv[a.yysp-0-1].yyTLz_Node, true);
            
            break;
        }
        // Starts the list with its first item; rule 485 then extends it.
        case 486:
{
            a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node, true);
            
            break;
        }
        // Four symbols: when, the match condition, then and the action. Both the condition and the
        // action are cast with as, so any value that is not a holder node is stored as null.
        case 487:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2MergeWhenClauseItem.ajm.ikm, true);
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._stWhen = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._ndMatchCondition = a.yyv[a.yysp-2-1].yyTLz_Node as TLz_DummyNode;
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._stThen = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._ndModificationOperation = a.yyv[a.yysp-0-1].yyTLz_Node as TLz_DummyNode;
            
            break;
        }
        // Same as rule 487, except the last symbol is kept as a signal statement node without a
        // cast.
        case 488:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_Db2MergeWhenClauseItem.ajm.ikm, true);
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._stWhen = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._ndMatchCondition = a.yyv[a.yysp-2-1].yyTLz_Node as TLz_DummyNode;
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._stThen = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_Db2MergeWhenClauseItem) a.yyval.yyTLz_Node)._ndSignalStatement = a.yyv[a.yysp-0-1].yyTLz_Node;
            
            break;
        }
        // A one-token holder.
        case 489:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 490 to 494: holder nodes that pair leading tokens with a trailing node, plus
    /// two pass-through rules.
    /// </summary>
    static private void cqi([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // Two tokens only, in token1 and token2.
        case 490:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        // Two tokens then a node: offset 2 goes to token1, offset 1 to token2 and offset 0 to
        // node1.
        case 491:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).node1 = a.yyv[a.yysp-0-1].yyTLz_Node;
            
            break;
        }
        // Three tokens and a node, filling token1 to token3 and then node1.
        case 492:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).node1 = a.yyv[a.yysp-0-1].yyTLz_Node;
            
            break;
        }
        // A single-symbol rule whose result is that symbol's own stack value, so whichever slot
        // the symbol used carries up unchanged.
        case 493:
{
            a.yyval = a.yyv[a.yysp-0-1];break;
        }
        // The same pass-through as rule 493.
        case 494:
{
            a.yyval = a.yyv[a.yysp-0-1];break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 495 to 499. Three of them set int1 to 3, 1 or 2 to mark which shape of holder
    /// node was built, because one node class stands for several forms.
    /// </summary>
    static private void cqj([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // One token, with shape code 3.
        case 495:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 3;
            
            break;
        }
        // Two tokens; this rule does not assign int1.
        case 496:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true);
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        // Yields no node.
        case 497:
{
            a.yyval.yyTLz_Node = null;
            
            break;
        }
        // Two tokens and a list, with shape code 1; list1 takes the symbol at offset 0.
        case 498:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).list1 = a.yyv[a.yysp-0-1].yyTLz_list;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 1;
            
            break;
        }
        // Eight symbols at offsets 7 to 0: two tokens, a list, three tokens, a second list and a
        // closing token, with shape code 2. For example, offset 5 is the first list and offset 1
        // the second.
        case 499:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLz_DummyNode.vz.hxf, true) as TLz_DummyNode;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token1 = a.yyv[a.yysp-7-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token2 = a.yyv[a.yysp-6-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).list1 = a.yyv[a.yysp-5-1].yyTLz_list;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token3 = a.yyv[a.yysp-4-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token4 = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token5 = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).list2 = a.yyv[a.yysp-1-1].yyTLz_list;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).token6 = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLz_DummyNode) a.yyval.yyTLz_Node).int1 = 2;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 500 to 504: naming a constraint that is already built, and making column-level
    /// NULL, NOT NULL and UNIQUE constraints.
    /// </summary>
    static private void cqk([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // Builds no new node. It takes the constraint node already on the stack at offset 0, sets
        // its name from the text of the name token, and records the keyword and name tokens on it.
        // Offset 2 is the keyword, 1 the name and 0 the constraint.
        case 500:
{
            ((TLzConstraint) a.yyv[a.yysp-0-1].yyTLz_Node).ConstraintName = a.yyv[a.yysp-1-1].yyTSourceToken.SourceCode;
            // The result is the same node object that sat at offset 0, so the name set just before
            // this line is part of the result.
            a.yyval.yyTLz_Node = a.yyv[a.yysp-0-1].yyTLz_Node;
            ((TLzConstraint) a.yyval.yyTLz_Node)._keyword = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._name = a.yyv[a.yysp-1-1].yyTSourceToken;
            
            break;
        }
        // Pass-through: the constraint built by the single right-hand symbol becomes the result.
        case 501:
{
            a.yyval = a.yyv[a.yysp-0-1];break;
        }
        // Column-level NOT NULL from two tokens, not then null.
        case 502:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctNotnull;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stNot = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stNull = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        // Column-level NULL; only the null token is stored.
        case 503:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctNull;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stNull = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        // Column-level UNIQUE from one token.
        case 504:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctUnique;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stUnique = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        default:
            break;
        }
    }

    /// <summary>
    /// Handles rules 505 to 507: a column-level PRIMARY KEY and two CHECK forms.
    /// </summary>
    static private void cql([In] TLzParserdb2Sql Self, [In] ref ei a, int yyruleno)
    {
        switch(yyruleno)
        {
        // Primary key from two tokens, primary then key.
        case 505:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctPrimarykey;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stPrimary = a.yyv[a.yysp-1-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stKey = a.yyv[a.yysp-0-1].yyTSourceToken;
            
            break;
        }
        // Four symbols: check, left paren, expression, right paren. The expression at offset 1
        // becomes ColExpr, offsets 3, 2 and 0 fill the token fields, and the attributes field is
        // cleared.
        case 506:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctCheck;
            ((TLzConstraint) a.yyval.yyTLz_Node).ColExpr = a.yyv[a.yysp-1-1].yyTLz_Node;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stCheck = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._ndDb2CheckConstraintAttributes = null;
            
            break;
        }
        // Builds a node identical to the one from rule 506, field by field.
        case 507:
{
            a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance, true);
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintLevel = TLzConstraintLevel.clColumn;
            ((TLzConstraint) a.yyval.yyTLz_Node).ConstraintType = TLzConstraintType.ctCheck;
            ((TLzConstraint) a.yyval.yyTLz_Node).ColExpr = a.yyv[a.yysp-1-1].yyTLz_Node;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stCheck = a.yyv[a.yysp-3-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
            ((TLzConstraint) a.yyval.yyTLz_Node)._ndDb2CheckConstraintAttributes = null;
            
            break;
        }
        default:
            break;
        }
    }
}
}
