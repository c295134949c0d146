/*
 * Builds syntax-tree values for Oracle grammar rules 654 to 701, which cover store-in-tablespace,
 * index partitioning, hash partitions, partition storage, LOB storage, domain index and XMLIndex
 * clauses. Each static method takes the parser, the shared ea record and a rule number, then
 * switches on that number. In the record, yyv is the value stack and the last right-hand symbol of
 * the rule being reduced sits at yyv[yysp-1]; yyval receives the reduced value. A case does one of
 * four things: passes that last symbol's stack entry through, nulls one field for an empty rule,
 * grows a list through yaccmakeList1 and yacclappend, or gets a node from Self.yaccmakenode and
 * fills its token and child fields from stack slots. The methods keep no state of their own beyond
 * Self and the record passed in.
 */
using System.Runtime.InteropServices;

using Borland.Delphi;

namespace gudusoft.gsqlparser
{
internal partial class TLzParserOracleSql : TLzCustomParser
{
      /// <summary>
      /// Handles rules 654 to 660. The index a.yysp - k - 1 reads the symbol k places before the
      /// last one on the right-hand side, so a rule with n symbols reads slots yyv[yysp-n] through
      /// yyv[yysp-1].
      /// </summary>
      private static void ekm([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         // The switch has no default branch, so a rule number outside 654 to 660 returns without
         // touching a.yyval.
         switch(yyruleno) { 
         
           case 654:
                 // The last right-hand symbol's whole stack entry becomes the result, so whichever
                 // field that symbol filled (node, list or token) is what the parent rule will
                 // read.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           
           case 655:
                 // Same pass-through as rule 654, for a different production.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           
           // Five-symbol rule traced with a.yysp at 10: the tokens stored as _stStore, _stIn and
           // _stLparen come from yyv[5], yyv[6] and yyv[7], the tablespace list from yyv[8] and
           // the closing parenthesis from yyv[9].
           case 656:
                { 
                    // The first argument to yaccmakenode selects the node class. The result is
                    // cast to _TOracleStoreintablespace before every field store, so the returned
                    // node must be of that type or the cast throws.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleStoreintablespace._TOracleStoreintablespace_class_._TOracleStoreintablespace_class,true);
                    ((_TOracleStoreintablespace)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-4- 1].yyTSourceToken;
                    ((_TOracleStoreintablespace)(a.yyval.yyTLz_Node))._stIn=a.yyv[a.yysp-3- 1].yyTSourceToken;
                    ((_TOracleStoreintablespace)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-2- 1].yyTSourceToken;
                    ((_TOracleStoreintablespace)(a.yyval.yyTLz_Node))._lstTablespaces=a.yyv[a.yysp-1- 1].yyTLz_list;
                    ((_TOracleStoreintablespace)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           

           // 657: local_partitioned_index ::= on_range_partitioned_table ;
           case 657:
                 // Passes the on_range_partitioned_table value up unchanged.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           
           // 658: local_partitioned_index ::= ;
           case 658:
                 // An absent clause is a null node field. Only yyTLz_Node is assigned here, so a
                 // parent must read the node field and treat null as the clause not being given.
                 a.yyval.yyTLz_Node =  null ; 
            break;
           
           // 659: local_partitioning_clause ::= on_hash_partitioned_table ;
           case 659:
                 // Passes the hash-partitioned value up unchanged.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           
           // 660: local_partitioning_clause ::= ;
           case 660:
                 // Empty alternative: a null node, read by the parent like rule 658.
                 a.yyval.yyTLz_Node =  null ; 
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 661 to 665.
      /// </summary>
      private static void ekn([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           case 661:
                { 
                    // Two symbols: the token stored as _stOverflow at yysp-2 and the child node at
                    // yysp-1. The explicit cast to _TOracleStoreintablespace means that slot must
                    // hold a node of that type or null.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleOverflowstoreintablespace.Meta.Instance,true);
                    ((_TOracleOverflowstoreintablespace)(a.yyval.yyTLz_Node))._stOverflow=a.yyv[a.yysp-1- 1].yyTSourceToken;
                    ((_TOracleOverflowstoreintablespace)(a.yyval.yyTLz_Node))._ndStoreintablespace=(_TOracleStoreintablespace)(a.yyv[a.yysp+0 - 1].yyTLz_Node);
                 }
            break;
           

           // 662: locallyPartitioningStorage ::=_partitioning_storage_clause ;
           case 662:
                 // Passes the storage clause node up unchanged.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           
           // 663: locallyPartitioningStorage ::= ;
           case 663:
                 // Empty alternative, so the storage child is a null node.
                 a.yyval.yyTLz_Node =  null ; 
            break;
           
           // Seven symbols. The five tokens stored as _stPartition, _stPartitionName, _stValues,
           // _stLess and _stThan come from yysp-7 through yysp-3, the literal list from yysp-2 and
           // the node stored as _ndSegment_attributes_clause from yysp-1. That last node can be
           // null where an empty alternative such as rule 666 was reduced.
           case 664:
                { 
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleIndex_partitioning_clause.Meta.Instance,true);
                    ((_TOracleIndex_partitioning_clause)(a.yyval.yyTLz_Node))._stPartition=a.yyv[a.yysp-6- 1].yyTSourceToken;
                    ((_TOracleIndex_partitioning_clause)(a.yyval.yyTLz_Node))._stPartitionName=a.yyv[a.yysp-5- 1].yyTSourceToken;
                    ((_TOracleIndex_partitioning_clause)(a.yyval.yyTLz_Node))._stValues=a.yyv[a.yysp-4- 1].yyTSourceToken;
                    ((_TOracleIndex_partitioning_clause)(a.yyval.yyTLz_Node))._stLess=a.yyv[a.yysp-3- 1].yyTSourceToken;
                    ((_TOracleIndex_partitioning_clause)(a.yyval.yyTLz_Node))._stThan=a.yyv[a.yysp-2- 1].yyTSourceToken;
                    ((_TOracleIndex_partitioning_clause)(a.yyval.yyTLz_Node))._lstLiteralList=a.yyv[a.yysp-1- 1].yyTLz_list;
                    ((_TOracleIndex_partitioning_clause)(a.yyval.yyTLz_Node))._ndSegment_attributes_clause=a.yyv[a.yysp+0 - 1].yyTLz_Node;
                 }
            break;
           
           // 665: segment_attributes_clause ::= segment_attribute_DSC ;
           case 665:
                 // Passes the segment attribute value up unchanged.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 666 to 670.
      /// </summary>
      private static void eko([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 666: segment_attributes_clause ::= ;
           case 666:
                 // Empty segment attributes yield a null node; rule 664 stores whatever node is in
                 // its last slot.
                 a.yyval.yyTLz_Node =  null ; 
            break;
           
           // Three symbols: '(' at yysp-3, the list of hash partition items at yysp-2 and ')' at
           // yysp-1.
           case 667:
                { 
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleIndividual_hash_partitions.Meta.Instance,true);
                    ((_TOracleIndividual_hash_partitions)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-2- 1].yyTSourceToken;
                    ((_TOracleIndividual_hash_partitions)(a.yyval.yyTLz_Node))._lstItems=a.yyv[a.yysp-1- 1].yyTLz_list;
                    ((_TOracleIndividual_hash_partitions)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           
           // 668: individual_hash_partitions ::= individual_hash_partition ;
           case 668:
                 // Starts a list holding only the first partition node. Rule 669 then extends this
                 // list value one item at a time.
                 a.yyval.yyTLz_list=Self.yaccmakeList1(a.yyv[a.yysp-0 - 1].yyTLz_Node,true); 
            break;
           
           // 669: individual_hash_partitions ::= individual_hash_partitions ',' individual_hash_partition ;
           case 669:
                 { a.yyv[a.yysp-0 - 1].yyTLz_Node.TokenBefore=a.yyv[a.yysp-1 - 1].yyTSourceToken; a.yyval.yyTLz_list=Self.yacclappend(a.yyv[a.yysp-2 - 1].yyTLz_list,a.yyv[a.yysp-0 - 1].yyTLz_Node,true); }
            // The statement just above first sets the comma token (yysp-2) as the new item's
            // TokenBefore, then appends that item (yysp-1) to the list at yysp-3. The separator is
            // thus kept on the element that follows it.
            break;
           
           // 670: individual_hash_partition ::= PARTITION_t ;
           case 670:
                {
                    // A bare PARTITION token gives an item with only _stPartition assigned; the
                    // name and storage fields are not touched here.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleIndividual_hash_partition_item.Meta.Instance,true);
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._stPartition=a.yyv[a.yysp-0 - 1].yyTSourceToken;
                 }
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 671 to 675. Rules 670 to 673 all build the same item class and differ only
      /// in which optional fields they assign.
      /// </summary>
      private static void ekp([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 671: individual_hash_partition ::= PARTITION_t partition_name ;
           case 671:
                {
                    // Two symbols: PARTITION at yysp-2 and the name token at yysp-1.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleIndividual_hash_partition_item.Meta.Instance,true);
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._stPartition=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._stPartitionName=a.yyv[a.yysp-0 - 1].yyTSourceToken;
                 }
            break;
           

           // 672: individual_hash_partition ::= PARTITION_t _partitioning_storage_clause ;
           case 672:
                {
                    // Here the second symbol is a storage clause node rather than a name, so it
                    // goes to _ndPartitioning_storage_clause and _stPartitionName is not assigned.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleIndividual_hash_partition_item.Meta.Instance,true);
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._stPartition=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._ndPartitioning_storage_clause=a.yyv[a.yysp-0 - 1].yyTLz_Node;
                 }
            break;
           

           // 673: individual_hash_partition ::= PARTITION_t partition_name _partitioning_storage_clause ;
           case 673:
                {
                    // Three symbols, so PARTITION moves to yysp-3 and the name to yysp-2. With
                    // a.yysp at 20 the reads are yyv[17], yyv[18] and yyv[19].
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleIndividual_hash_partition_item.Meta.Instance,true);
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._stPartition=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._stPartitionName=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleIndividual_hash_partition_item)(a.yyval.yyTLz_Node))._ndPartitioning_storage_clause=a.yyv[a.yysp-0 - 1].yyTLz_Node;
                 }
            break;
           

           // 674: _partitioning_storage_clause ::= partitioning_storage_clause_list ;
           case 674:
                { 
                    // Wraps the list built by rules 675 and 676 in one node, so a parent such as
                    // rule 672 can hold the whole storage clause as a single child.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOraclePartitioning_storage_clause.Meta.Instance,true);
                    ((_TOraclePartitioning_storage_clause)(a.yyval.yyTLz_Node))._lstItems=a.yyv[a.yysp-0 - 1].yyTLz_list;
                 }
            break;
           
           // 675: partitioning_storage_clause_list ::= partitioning_storage_clause ;
           case 675:
                 // One-element list from the first storage clause item; rule 676 appends the rest.
                 a.yyval.yyTLz_list=Self.yaccmakeList1(a.yyv[a.yysp-0 - 1].yyTLz_Node,true); 
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 676 to 680.
      /// </summary>
      private static void ekq([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 676: partitioning_storage_clause_list ::= partitioning_storage_clause_list partitioning_storage_clause ;
           case 676:
                 // Left-recursive append with no separator: the list is at yysp-2 and the new item
                 // at yysp-1. Unlike rule 669, no TokenBefore is set.
                 a.yyval.yyTLz_list=Self.yacclappend(a.yyv[a.yysp-1 - 1].yyTLz_list,a.yyv[a.yysp-0 - 1].yyTLz_Node,true); 
            break;
           
           // 677: partitioning_storage_clause ::= TABLESPACE tablespace_name ;
           case 677:
                {
                    // TABLESPACE and the name fill one item; the overflow, compression, LOB and
                    // varray fields of this item are not assigned.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOraclePartitioning_storage_clause_item.Meta.Instance,true);
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stTablespace=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stTablespaceName=a.yyv[a.yysp-0 - 1].yyTSourceToken;
                 }
            break;
           

           // 678: partitioning_storage_clause ::= OVERFLOW ;
           case 678:
                {
                    // A single OVERFLOW token, taken from the top of the stack.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOraclePartitioning_storage_clause_item.Meta.Instance,true);
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stOverflow=a.yyv[a.yysp-0 - 1].yyTSourceToken;
                 }
            break;
           

           // 679: partitioning_storage_clause ::= OVERFLOW TABLESPACE tablespace_name ;
           case 679:
                {
                    // OVERFLOW TABLESPACE name fills both the overflow and the tablespace fields
                    // of one item rather than producing two list items.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOraclePartitioning_storage_clause_item.Meta.Instance,true);
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stOverflow=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stTablespace=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stTablespaceName=a.yyv[a.yysp-0 - 1].yyTSourceToken;
                 }
            break;
           

           // 680: partitioning_storage_clause ::= key_table_compression ;
           case 680:
                 {
                    // Keeps the compression subclause as a child node. Rules 677 to 682 share this
                    // item class, and each assigns a different subset of its fields.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOraclePartitioning_storage_clause_item.Meta.Instance,true);
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._ndKey_table_compression=a.yyv[a.yysp-0 - 1].yyTLz_Node;
                 }
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 681 to 684.
      /// </summary>
      private static void ekr([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 681: partitioning_storage_clause ::= LOB_partitioning_storage ;
           case 681:
                 {
                    // The LOB storage node built by one of rules 683 to 689 is kept as a child of
                    // the item.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOraclePartitioning_storage_clause_item.Meta.Instance,true);
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._ndLOB_partitioning_storage=a.yyv[a.yysp-0 - 1].yyTLz_Node;
                 }
            break;
           
           // Seven tokens, all read as source tokens: _stVarray at yysp-7, _stVarray_item at
           // yysp-6, _stStore at yysp-5, _stAs at yysp-4, then _stLobstorefile, _stLob and
           // _stLobSegname at yysp-3 through yysp-1.
           case 682:
                {
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOraclePartitioning_storage_clause_item.Meta.Instance,true);
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stVarray=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stVarray_item=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stLobstorefile=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOraclePartitioning_storage_clause_item)(a.yyval.yyTLz_Node))._stLobSegname=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           
           // 683: LOB_partitioning_storage ::= LOB '(' LOB_item ')' STORE AS ;
           case 683:
                {
                    // Six symbols, so the offsets run from yysp-6 for LOB to yysp-1 for AS. The
                    // segment name and tablespace fields are not assigned.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLOB_partitioning_storage.Meta.Instance,true);
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobItem=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           

           // Ten symbols: the six of rule 683 at yysp-10 through yysp-5, then the second '(' ,
           // TABLESPACE, the tablespace name and the second ')' at yysp-4 through yysp-1. The
           // fields with a 2 suffix hold the second parenthesis pair.
           case 684:
                {
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLOB_partitioning_storage.Meta.Instance,true);
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-9 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-8 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobItem=a.yyv[a.yysp-7 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen2=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespace=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespaceName=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen2=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 685 to 687, the LOB storage forms with a seventh token after AS, with or
      /// without a parenthesised tablespace.
      /// </summary>
      private static void eks([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 685: LOB_partitioning_storage ::= LOB '(' LOB_item ')' STORE AS lob_segname ;
           case 685:
                 {
                    // Seven symbols; the segment name is the last one, at yysp-1.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLOB_partitioning_storage.Meta.Instance,true);
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobItem=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob_segname=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           

           // Eleven symbols: rule 685's seven at yysp-11 through yysp-5, plus '(' TABLESPACE name
           // ')' at yysp-4 through yysp-1.
           case 686:
                {
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLOB_partitioning_storage.Meta.Instance,true);
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-10 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-9 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobItem=a.yyv[a.yysp-8 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp-7 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob_segname=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen2=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespace=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespaceName=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen2=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           

           // Same offsets as rule 686. The only difference is that the seventh token, at yysp-5,
           // goes to _stLobstorefile instead of _stLob_segname.
           case 687:
                {
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLOB_partitioning_storage.Meta.Instance,true);
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-10 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-9 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobItem=a.yyv[a.yysp-8 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp-7 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobstorefile=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen2=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespace=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespaceName=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen2=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 688 and 689, the forms that assign both _stLobstorefile and _stLob_segname.
      /// </summary>
      private static void ekt([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 688: LOB_partitioning_storage ::= LOB '(' LOB_item ')' STORE AS LOB_DSC lob_segname ;
           case 688:
                 {
                    // Eight symbols: LOB at yysp-8 through AS at yysp-3, then the LOB_DSC token at
                    // yysp-2 and the segment name at yysp-1.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLOB_partitioning_storage.Meta.Instance,true);
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-7 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobItem=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobstorefile=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob_segname=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           

           // Twelve symbols, the longest rule here: rule 688's eight at yysp-12 through yysp-5,
           // then the parenthesised tablespace at yysp-4 through yysp-1. Changing any one offset
           // shifts tokens into the wrong fields.
           case 689:
                 {
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLOB_partitioning_storage.Meta.Instance,true);
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob=a.yyv[a.yysp-11 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-10 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobItem=a.yyv[a.yysp-9 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp-8 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stStore=a.yyv[a.yysp-7 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stAs=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLobstorefile=a.yyv[a.yysp-5 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLob_segname=a.yyv[a.yysp-4 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stLparen2=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespace=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stTablespaceName=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleLOB_partitioning_storage)(a.yyval.yyTLz_Node))._stRparen2=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 690 to 695.
      /// </summary>
      private static void eku([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 690: index_name ::= schema_qualified_name ;
           case 690:
                 // Passes the schema-qualified name's entry through unchanged.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           

           // 691: index_name_t ::= ;
           case 691:
                 // Nulls the token field rather than the node field, unlike the other empty rules
                 // in this group. A parent reading this symbol must therefore check
                 // yyTSourceToken.
                 a.yyval.yyTSourceToken =  null ; 
            break;
           

           // 692: index_name_t ::= index_name ;
           case 692:
                 // Passes the index name entry through unchanged.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           

           // 693: schema_qualified_name_t ::= schema_qualified_name ;
           case 693:
                 // Passes the schema-qualified name entry through unchanged.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           
           // 694: domain_index_clause ::= indextype local_domain_index_clause parallel_clause ;
           case 694:
                { 
                    // Three symbols. _stIndextype reads the token field of the indextype entry,
                    // which rules 696 and 697 fill by passing type_name's entry through. It
                    // therefore holds whatever token that entry carries, not the INDEXTYPE
                    // keyword.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleDomain_index_clause.MetaClass.Instance,true);
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._stIndextype=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._ndLocal_domain_index_clause=a.yyv[a.yysp-1 - 1].yyTLz_Node;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._ndParallel_clause=a.yyv[a.yysp+0 - 1].yyTLz_Node;
                 }
            break;
           

           // 695: domain_index_clause ::= indextype local_domain_index_clause parallel_clause PARAMETERS '(' ODCI_parameters ')' ;
           case 695:
                {
                    // Seven symbols: the three of rule 694 at yysp-7 through yysp-5, then
                    // PARAMETERS, '(', the ODCI parameters and ')' at yysp-4 through yysp-1. The
                    // parameters are kept as one token, not a list.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleDomain_index_clause.MetaClass.Instance,true);
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._stIndextype=a.yyv[a.yysp-6 - 1].yyTSourceToken;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._ndLocal_domain_index_clause=a.yyv[a.yysp-5 - 1].yyTLz_Node;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._ndParallel_clause=a.yyv[a.yysp-4 - 1].yyTLz_Node;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._stParameters=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._stODCI_parameters=a.yyv[a.yysp-1 - 1].yyTSourceToken;
                    ((_TOracleDomain_index_clause)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
            } 
     
 } 

      /// <summary>
      /// Handles rules 696 to 701.
      /// </summary>
      private static void ekv([System.Runtime.InteropServices.In] TLzParserOracleSql Self, [System.Runtime.InteropServices.In] /* record */ ref ea a, int yyruleno) 
	{ 
         switch(yyruleno) { 
           
           // 696: indextype ::= INDEXTYPE IS type_name ;
           case 696:
                 // Only type_name, the last symbol, is passed up; the INDEXTYPE and IS tokens are
                 // not kept in the result.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           

           // 697: indextype ::= INDEXTYPE type_name ;
           case 697:
                 // Same as rule 696 without IS, so both alternatives give the parent the same kind
                 // of value.
                 a.yyval=a.yyv[a.yysp+0 - 1]; 
            break;
           

           // 698: local_domain_index_clause ::= ;
           case 698:
                 // No LOCAL keyword gives a null node, which rule 694 or 695 stores as its local
                 // clause child.
                 a.yyval.yyTLz_Node =  null ; 
            break;
           

           // 699: local_domain_index_clause ::= LOCAL ;
           case 699:
                {
                    // Bare LOCAL: only _stLocal is assigned, from the top of the stack.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLocal_domain_index_clause.MetaClass.Instance,true);
                    ((_TOracleLocal_domain_index_clause)(a.yyval.yyTLz_Node))._stLocal=a.yyv[a.yysp-0 - 1].yyTSourceToken;
                 }
            break;
           

           // Four symbols: LOCAL at yysp-4, '(' at yysp-3, the parameter list at yysp-2 and ')' at
           // yysp-1.
           case 700:
                {
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleLocal_domain_index_clause.MetaClass.Instance,true);
                    ((_TOracleLocal_domain_index_clause)(a.yyval.yyTLz_Node))._stLocal=a.yyv[a.yysp-3 - 1].yyTSourceToken;
                    ((_TOracleLocal_domain_index_clause)(a.yyval.yyTLz_Node))._stLparen=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleLocal_domain_index_clause)(a.yyval.yyTLz_Node))._lstParameters=a.yyv[a.yysp-1 - 1].yyTLz_list;
                    ((_TOracleLocal_domain_index_clause)(a.yyval.yyTLz_Node))._stRparen=a.yyv[a.yysp+0 - 1].yyTSourceToken;
                 }
            break;
           

           // 701: XMLIndex_clause ::= XMLINDEX local_XMLIndex_clause parallel_clause ;
           case 701:
                {
                    // Three symbols, laid out like rule 694: the XMLINDEX token at yysp-3, the
                    // local XMLIndex node at yysp-2 and the parallel clause node at yysp-1.
                    a.yyval.yyTLz_Node=Self.yaccmakenode(gudusoft.gsqlparser._TOracleXMLIndex_clause.MetaClass.Instance,true);
                    ((_TOracleXMLIndex_clause)(a.yyval.yyTLz_Node))._stXMLIndex=a.yyv[a.yysp-2 - 1].yyTSourceToken;
                    ((_TOracleXMLIndex_clause)(a.yyval.yyTLz_Node))._ndLocal_XMLIndex_clause=a.yyv[a.yysp-1 - 1].yyTLz_Node;
                    ((_TOracleXMLIndex_clause)(a.yyval.yyTLz_Node))._ndParallel_clause=a.yyv[a.yysp+0 - 1].yyTLz_Node;
                 }
            break;
            } 
     
 } 

} 

} 
