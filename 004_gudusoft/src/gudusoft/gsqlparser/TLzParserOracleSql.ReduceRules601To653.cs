/*
 * Builds syntax-tree nodes for Oracle SQL grammar rules 601 to 653, which cover USING INDEX
 * clauses, index properties, local and global partitioned indexes, index subpartition items and
 * hash-partition counts. Each static method takes the parser as Self, the shared parse state a by
 * reference, and a rule number. A method acts only on its own run of consecutive rule numbers; any
 * other number matches no case and leaves a unchanged. Every action reads its right-hand-side
 * values from a.yyv relative to a.yysp and writes the result into a.yyval. Nodes come from
 * yaccmakenode and lists from yaccmakeList1 and yacclappend. Compiler warning CS0109, about a new
 * modifier that hides nothing, is turned off for the file and restored after the namespace.
 */
#pragma warning disable 109

namespace gudusoft.gsqlparser {
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;


internal partial class TLzParserOracleSql : TLzCustomParser {

/// <summary>
/// Handles rules 601 to 605. The last right-hand symbol is read at a.yyv[a.yysp-1] and the symbol k
/// places before it at a.yyv[a.yysp-k-1]. For the three-symbol rule 603, the reads go to a.yysp-3,
/// a.yysp-2 and a.yysp-1 in source order.
/// </summary>
private static void ekb( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // Rules 601 and 602 copy the whole stack entry. The result therefore keeps whichever token, node,
 // list or attribute field the single child filled.
 case 601:      a.yyval = a.yyv[a.yysp-0-1];
break;
 case 602:      a.yyval = a.yyv[a.yysp-0-1];
break;
 // The new node is cast back through object on each assignment. This is a checked runtime cast, so
 // it depends on yaccmakenode returning an instance of the class named by the meta-class argument.
 // The third child is taken from the yyTLz_Attr field, not yyTLz_Node, so that field must be the
 // one its producing rule filled.
 case 603:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleUsingIndexClause.aia.ija,true) ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stUsing = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stIndex = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._ndIndex = a.yyv[a.yysp-0-1].yyTLz_Attr;
break;
 // Five-symbol form: USING and INDEX tokens at a.yysp-5 and a.yysp-4, then the left parenthesis,
 // the nested create-index statement node, and the right parenthesis at a.yysp-1.
 case 604:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleUsingIndexClause.aia.ija,true) ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stUsing = a.yyv[a.yysp-4-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stIndex = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._ndCreateIndexStmt = a.yyv[a.yysp-1-1].yyTLz_Node ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 // The as cast stores null in _ndIndexProperties when the child node is not an
 // _TOracleIndexProperties, instead of throwing.
 case 605:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleUsingIndexClause.aia.ija,true) ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stUsing = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stIndex = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._ndIndexProperties = a.yyv[a.yysp-0-1].yyTLz_Node as _TOracleIndexProperties;
break;
}
}

/// <summary>
/// Handles rules 606 to 609: two further USING INDEX shapes, and the three-symbol index-properties
/// forms that carry an index-type token and an IS token.
/// </summary>
private static void ekc( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // The middle token of the three is stored as _stNo, and the INDEX token moves to the last
 // position at a.yysp-1.
 case 606:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleUsingIndexClause.aia.ija,true) ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stUsing = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stNo = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stIndex = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 // Two-symbol form. _ndIndexProperties is set to null explicitly, so the node records that no
 // properties follow.
 case 607:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleUsingIndexClause.aia.ija,true) ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stUsing = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._stIndex = a.yyv[a.yysp-0-1].yyTSourceToken ; ((_TOracleUsingIndexClause)(object)a.yyval.yyTLz_Node)._ndIndexProperties = null;
break;
 // Rules 608 and 609 share one shape and differ only in the field that receives the third child:
 // domain_index_clause here, XMLIndex_clause in 609. The other field keeps whatever the fresh node
 // holds.
 case 608:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexProperties.aib.ijb,true) ; ((_TOracleIndexProperties)(object)a.yyval.yyTLz_Node)._stIndexType = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleIndexProperties)(object)a.yyval.yyTLz_Node)._stIs = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleIndexProperties)(object)a.yyval.yyTLz_Node).domain_index_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 case 609:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexProperties.aib.ijb,true) ; ((_TOracleIndexProperties)(object)a.yyval.yyTLz_Node)._stIndexType = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleIndexProperties)(object)a.yyval.yyTLz_Node)._stIs = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleIndexProperties)(object)a.yyval.yyTLz_Node).XMLIndex_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
}
}

/// <summary>
/// Handles rules 610 to 615: an options-only index-properties node and the start of several small
/// node lists.
/// </summary>
private static void ekd( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // Single-symbol form. Only _lstOptions is filled, and the type and IS tokens stay as the fresh
 // node holds them.
 case 610:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndexProperties.aib.ijb,true) ; ((_TOracleIndexProperties)(object)a.yyval.yyTLz_Node)._lstOptions = a.yyv[a.yysp-0-1].yyTLz_list;
break;
 // Rules 611 to 613 each wrap one child node in a new one-element list.
 case 611:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 case 612:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 case 613:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 // Rules 614 to 617 make a list from exactly two adjacent nodes: a.yysp-2 first, then a.yysp-1
 // appended. None of them reads an existing list from the stack, so each list has exactly two
 // entries.
 case 614:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-1-1].yyTLz_Node,true) ; a.yyval.yyTLz_list = Self.yacclappend(a.yyval.yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 case 615:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-1-1].yyTLz_Node,true) ; a.yyval.yyTLz_list = Self.yacclappend(a.yyval.yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
}
}

/// <summary>
/// Handles rules 616 to 620: the last two fixed two-element lists, and the local partitioned index
/// node.
/// </summary>
private static void eke( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 case 616:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-1-1].yyTLz_Node,true) ; a.yyval.yyTLz_list = Self.yacclappend(a.yyval.yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 case 617:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-1-1].yyTLz_Node,true) ; a.yyval.yyTLz_list = Self.yacclappend(a.yyval.yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 // Rules 618 to 620 build the same node type. Rule 618 sets only the LOCAL token. Rules 619 and
 // 620 put the second child into either the range-table field or the hash-table field, so each
 // node fills at most one of them.
 case 618:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleLocal_partitioned_index.MetaClass.Instance,true) ; ((_TOracleLocal_partitioned_index)(object)a.yyval.yyTLz_Node)._stLocal = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 case 619:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleLocal_partitioned_index.MetaClass.Instance,true) ; ((_TOracleLocal_partitioned_index)(object)a.yyval.yyTLz_Node)._stLocal = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleLocal_partitioned_index)(object)a.yyval.yyTLz_Node)._ndOn_range_partitioned_table = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 case 620:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleLocal_partitioned_index.MetaClass.Instance,true) ; ((_TOracleLocal_partitioned_index)(object)a.yyval.yyTLz_Node)._stLocal = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleLocal_partitioned_index)(object)a.yyval.yyTLz_Node)._ndOn_hash_partitioned_table = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
}
}

/// <summary>
/// Handles rules 621 to 625: the parenthesized item list for range-partitioned tables and its
/// items.
/// </summary>
private static void ekf( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // Three symbols: the left parenthesis at a.yysp-3, the item list from rules 622 and 623 at
 // a.yysp-2, and the right parenthesis at a.yysp-1.
 case 621:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_range_partitioned_table.MetaClass.Instance,true) ; ((_TOracleOn_range_partitioned_table)(object)a.yyval.yyTLz_Node)._stLParen = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_range_partitioned_table)(object)a.yyval.yyTLz_Node)._lstItems = a.yyv[a.yysp-1-1].yyTLz_list ; ((_TOracleOn_range_partitioned_table)(object)a.yyval.yyTLz_Node)._stRParen = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 // Starts the item list from its first item. Later items arrive through rule 623.
 case 622:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 // Left-recursive step: the list built so far is at a.yysp-3, the separator token at a.yysp-2 and
 // the new item at a.yysp-1. The separator is kept as the item's TokenBefore so it stays tied to
 // the item it precedes. For three items, rule 622 runs once and rule 623 twice, giving a
 // three-entry list in which the second and third items each carry their separator.
 case 623:      a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true) ; a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken;
break;
 // Rule 624 is PARTITION followed by the subpartition-clause node. Rule 625 inserts an options
 // list between them, which moves the PARTITION token from a.yysp-2 to a.yysp-3.
 case 624:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_range_partitioned_table_item._TOracleOn_range_partitioned_table_item_class_._TOracleOn_range_partitioned_table_item_class,true) ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._stPartition = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._ndIndex_subpartition_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 case 625:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_range_partitioned_table_item._TOracleOn_range_partitioned_table_item_class_._TOracleOn_range_partitioned_table_item_class,true) ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._stPartition = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._lstOptions = a.yyv[a.yysp-1-1].yyTLz_list ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._ndIndex_subpartition_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
}
}

/// <summary>
/// Handles rules 626 to 630: range items with a partition name, a one-element list, and the
/// hash-partitioned-table node.
/// </summary>
private static void ekg( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // Same node as rules 624 and 625, with the partition name token placed after PARTITION. Rule 627
 // is the four-symbol form with both the name and the options, so its PARTITION token comes from
 // a.yysp-4.
 case 626:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_range_partitioned_table_item._TOracleOn_range_partitioned_table_item_class_._TOracleOn_range_partitioned_table_item_class,true) ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._stPartition = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._stPartitionName = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._ndIndex_subpartition_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 case 627:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_range_partitioned_table_item._TOracleOn_range_partitioned_table_item_class_._TOracleOn_range_partitioned_table_item_class,true) ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._stPartition = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._stPartitionName = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._lstOptions = a.yyv[a.yysp-1-1].yyTLz_list ; ((_TOracleOn_range_partitioned_table_item)(object)a.yyval.yyTLz_Node)._ndIndex_subpartition_clause = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 // Wraps the single child node in a new one-element list.
 case 628:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 // The as cast leaves _ndStoreintablespace null if the child is not an _TOracleStoreintablespace.
 case 629:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_hash_partitioned_table._TOracleOn_hash_partitioned_table_class_._TOracleOn_hash_partitioned_table_class,true) ; ((_TOracleOn_hash_partitioned_table)(object)a.yyval.yyTLz_Node)._ndStoreintablespace = a.yyv[a.yysp-0-1].yyTLz_Node as _TOracleStoreintablespace;
break;
 // Four-symbol form: the store-in-tablespace node at a.yysp-4, followed by a parenthesized item
 // list at a.yysp-3 to a.yysp-1.
 case 630:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_hash_partitioned_table._TOracleOn_hash_partitioned_table_class_._TOracleOn_hash_partitioned_table_class,true) ; ((_TOracleOn_hash_partitioned_table)(object)a.yyval.yyTLz_Node)._ndStoreintablespace = a.yyv[a.yysp-3-1].yyTLz_Node as _TOracleStoreintablespace ; ((_TOracleOn_hash_partitioned_table)(object)a.yyval.yyTLz_Node)._stLParen = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_hash_partitioned_table)(object)a.yyval.yyTLz_Node)._lstItems = a.yyv[a.yysp-1-1].yyTLz_list ; ((_TOracleOn_hash_partitioned_table)(object)a.yyval.yyTLz_Node)._stRParen = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
}
}

/// <summary>
/// Handles rules 631 to 636: the subpartition clause, with a pass-through and an empty alternative,
/// and its item list.
/// </summary>
private static void ekh( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // Copies the single child's stack entry unchanged.
 case 631:      a.yyval = a.yyv[a.yysp-0-1];
break;
 // Empty alternative. Only the node field of a.yyval is set to null; its other fields are not
 // cleared here.
 case 632:      a.yyval.yyTLz_Node = null;
break;
 // Tablespace-only form. The as cast yields null for a child of any other node type.
 case 633:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndex_subpartition_clause._TOracleIndex_subpartition_clause_class_._TOracleIndex_subpartition_clause_class,true) ; ((_TOracleIndex_subpartition_clause)(object)a.yyval.yyTLz_Node)._ndStoreintablespace = a.yyv[a.yysp-0-1].yyTLz_Node as _TOracleStoreintablespace;
break;
 // Parenthesized form: the left parenthesis, the item list built by rules 635 and 636, and the
 // right parenthesis.
 case 634:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleIndex_subpartition_clause._TOracleIndex_subpartition_clause_class_._TOracleIndex_subpartition_clause_class,true) ; ((_TOracleIndex_subpartition_clause)(object)a.yyval.yyTLz_Node)._stLParen = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleIndex_subpartition_clause)(object)a.yyval.yyTLz_Node)._lstIndex_subpartition_clause = a.yyv[a.yysp-1-1].yyTLz_list ; ((_TOracleIndex_subpartition_clause)(object)a.yyval.yyTLz_Node)._stRParen = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 case 635:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 // Same left-recursive shape as rule 623, but TokenBefore is set before the append. The resulting
 // list and links match in either order.
 case 636:      a.yyv[a.yysp-0-1].yyTLz_Node.TokenBefore = a.yyv[a.yysp-1-1].yyTSourceToken ; a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-2-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
}
}

/// <summary>
/// Handles rules 637 to 640: subpartition items without a name. Rule 637 has only the SUBPARTITION
/// token, rule 638 adds a TABLESPACE token and its name, rule 639 adds a key-compression node, and
/// rule 640 adds both.
/// </summary>
private static void eki( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 case 637:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 // Three symbols: SUBPARTITION at a.yysp-3, the TABLESPACE token at a.yysp-2 and the tablespace
 // name at a.yysp-1.
 case 638:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespace = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespaceName = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 case 639:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._ndKeyCompression = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 // Four symbols. The key-compression node is always last, at a.yysp-1, so each optional part ahead
 // of it pushes SUBPARTITION one slot deeper.
 case 640:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespace = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespaceName = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._ndKeyCompression = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
}
}

/// <summary>
/// Handles rules 641 to 644: the same item node with a subpartition name token right after
/// SUBPARTITION, combined with the same optional tablespace pair and key-compression node.
/// </summary>
private static void ekj( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 case 641:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartitionName = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 case 642:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartitionName = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespace = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespaceName = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 case 643:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartitionName = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._ndKeyCompression = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 // Full five-symbol form: SUBPARTITION at a.yysp-5, the name at a.yysp-4, the TABLESPACE token and
 // its name at a.yysp-3 and a.yysp-2, and the key compression at a.yysp-1.
 case 644:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleOn_index_subpartition_clause_item._TOracleOn_index_subpartition_clause_item_class_._TOracleOn_index_subpartition_clause_item_class,true) ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartition = a.yyv[a.yysp-4-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stSubpartitionName = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespace = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._stTablespaceName = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleOn_index_subpartition_clause_item)(object)a.yyval.yyTLz_Node)._ndKeyCompression = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
}
}

/// <summary>
/// Handles rules 645 to 647: global partitioned indexes partitioned by range or by hash.
/// </summary>
private static void ekk( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // Ten symbols, from _stGlobal at a.yysp-10 to _stRparen2 at a.yysp-1. The column list sits in the
 // first parenthesis pair and the partitioning-clause node in the second. _stHash is not set in
 // this range form.
 case 645:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleGlobal_partitioned_index._TOracleGlobal_partitioned_index_class_._TOracleGlobal_partitioned_index_class,true) ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stGlobal = a.yyv[a.yysp-9-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stPartition = a.yyv[a.yysp-8-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stBy = a.yyv[a.yysp-7-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stRange = a.yyv[a.yysp-6-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-5-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._lstColumnList = a.yyv[a.yysp-4-1].yyTLz_list ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stLparen2 = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._ndIndex_partitioning_clause = a.yyv[a.yysp-1-1].yyTLz_Node ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stRparen2 = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 // Rules 646 and 647 have the same eight symbols, with the hash token at a.yysp-5 and the column
 // list in parentheses. They differ only in the final child field: individual hash partitions
 // here, the partition-count node in rule 647.
 case 646:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleGlobal_partitioned_index._TOracleGlobal_partitioned_index_class_._TOracleGlobal_partitioned_index_class,true) ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stGlobal = a.yyv[a.yysp-7-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stPartition = a.yyv[a.yysp-6-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stBy = a.yyv[a.yysp-5-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stHash = a.yyv[a.yysp-4-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._lstColumnList = a.yyv[a.yysp-2-1].yyTLz_list ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._ndindividual_hash_partitions = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
 case 647:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleGlobal_partitioned_index._TOracleGlobal_partitioned_index_class_._TOracleGlobal_partitioned_index_class,true) ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stGlobal = a.yyv[a.yysp-7-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stPartition = a.yyv[a.yysp-6-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stBy = a.yyv[a.yysp-5-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stHash = a.yyv[a.yysp-4-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stLparen = a.yyv[a.yysp-3-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._lstColumnList = a.yyv[a.yysp-2-1].yyTLz_list ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._stRparen = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleGlobal_partitioned_index)(object)a.yyval.yyTLz_Node)._ndhash_partitions_by_quantity = a.yyv[a.yysp-0-1].yyTLz_Node;
break;
}
}

/// <summary>
/// Handles rules 648 to 653: the hash partition-count node, its optional options list, and two
/// pass-throughs.
/// </summary>
private static void ekl( TLzParserOracleSql Self, ref ea a, int yyruleno) {
switch (yyruleno) {
 // The partition count is kept as the token at a.yysp-1, not converted to a number.
 case 648:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleHash_partitions_by_quantity._TOracleHash_partitions_by_quantity_class_._TOracleHash_partitions_by_quantity_class,true) ; ((_TOracleHash_partitions_by_quantity)(object)a.yyval.yyTLz_Node)._stPartitions = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleHash_partitions_by_quantity)(object)a.yyval.yyTLz_Node)._stHash_partition_quantity = a.yyv[a.yysp-0-1].yyTSourceToken;
break;
 // Three-symbol form with the options list at a.yysp-1, which pushes both tokens one slot deeper.
 case 649:      a.yyval.yyTLz_Node = Self.yaccmakenode(_TOracleHash_partitions_by_quantity._TOracleHash_partitions_by_quantity_class_._TOracleHash_partitions_by_quantity_class,true) ; ((_TOracleHash_partitions_by_quantity)(object)a.yyval.yyTLz_Node)._stPartitions = a.yyv[a.yysp-2-1].yyTSourceToken ; ((_TOracleHash_partitions_by_quantity)(object)a.yyval.yyTLz_Node)._stHash_partition_quantity = a.yyv[a.yysp-1-1].yyTSourceToken ; ((_TOracleHash_partitions_by_quantity)(object)a.yyval.yyTLz_Node)._lstHash_partitions_by_quantity_options = a.yyv[a.yysp-0-1].yyTLz_list;
break;
 // Rules 650 and 653 copy the child's stack entry unchanged.
 case 650:      a.yyval = a.yyv[a.yysp-0-1];
break;
 // Starts the options list from its first node.
 case 651:      a.yyval.yyTLz_list = Self.yaccmakeList1(a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 // Left-recursive step without a separator: the list is at a.yysp-2 and the new node at a.yysp-1.
 // No TokenBefore is recorded.
 case 652:      a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-1-1].yyTLz_list,a.yyv[a.yysp-0-1].yyTLz_Node,true);
break;
 case 653:      a.yyval = a.yyv[a.yysp-0-1];
break;
}
}

}
}
#pragma warning restore 109
