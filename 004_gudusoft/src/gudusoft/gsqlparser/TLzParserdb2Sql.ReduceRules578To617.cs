/*
 * Builds the parse values for a run of grammar reductions: table-level check, unique, primary key
 * and foreign key constraints, the match and action carriers a foreign key reads, array and SETOF
 * type modifiers, and several numeric type names. Each private static method handles a contiguous
 * block of rule numbers through a switch and writes the result into a.yyval. It reads right-hand
 * symbols from a.yyv at index a.yysp-k-1, where offset k = 0 is the slot at the top and larger k
 * reach further back. The helper rules fill TLz_DummyNode carriers (int1..int3, token1..token8)
 * that rules 583 and 584 unpack into a TLzConstraintRefClause, so those helpers must keep exactly
 * the field layout read there. A rule number missing from a method's switch leaves a.yyval
 * untouched.
 */
using System;

using gudusoft.gsqlparser.Units;

using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    partial class TLzParserdb2Sql : TLzCustomParser
    {
  /// <summary>
  /// Rules 578-580 build table-level constraints and record their keyword and parenthesis tokens on
  /// the node. Offsets count back from the last right-hand symbol: in rule 578, offset 3 is the
  /// check keyword, 2 the left paren, 1 the expression and 0 the right paren.
  /// </summary>
  private static void crf([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno)
  {
    switch (yyruleno)
            {
      case  578 : 
        // The node is created first, and every later line casts a.yyval.yyTLz_Node back to
        // TLzConstraint, so these writes depend on yaccmakenode returning that type for
        // TLzConstraint.Meta.Instance. This form has no trailing attributes symbol, so the
        // attributes field is set to null explicitly.
        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintType = TLzConstraintType.ctCheck;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ColExpr = a.yyv[a.yysp-(1)-1].yyTLz_Node;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stCheck = a.yyv[a.yysp-(3)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stLparen = a.yyv[a.yysp-(2)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stRparen = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._ndDb2CheckConstraintAttributes = null;
        break;
      // Same check layout as 578 plus a trailing attributes symbol at offset 0, which shifts every
      // other offset up by one (keyword at 4, expression at 2, right paren at 1). A trailing node
      // that is not a TLz_Db2CheckConstraintAttributes becomes null through the as-cast.
      case  579 : 
        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintType = TLzConstraintType.ctCheck;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ColExpr = a.yyv[a.yysp-(2)-1].yyTLz_Node;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stCheck = a.yyv[a.yysp-(4)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stLparen = a.yyv[a.yysp-(3)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stRparen = a.yyv[a.yysp-(1)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._ndDb2CheckConstraintAttributes = (a.yyv[a.yysp-(0)-1].yyTLz_Node) as TLz_Db2CheckConstraintAttributes;
        break;
      // The unique form reads its columns from the yyTLz_list slot rather than the node slot, so
      // the symbol at offset 1 must have been reduced into a list; no expression or attributes are
      // set.
      case  580 : 
        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintType = TLzConstraintType.ctUnique;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ColumnList = a.yyv[a.yysp-(1)-1].yyTLz_list;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stUnique = a.yyv[a.yysp-(3)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stLparen = a.yyv[a.yysp-(2)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stRparen = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      };
                }
                
        /// <summary>
        /// Rules 581-583 handle the primary key form and the two foreign key forms that have no
        /// trailing attributes.
        /// </summary>
        private static void crg([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno) {
switch (yyruleno)
            {
      // Primary key has two keyword tokens, at offsets 4 and 3, so the left paren sits at 2, the
      // column list at 1 and the right paren at 0.
      case  581 : 
        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintType = TLzConstraintType.ctPrimarykey;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ColumnList = a.yyv[a.yysp-(1)-1].yyTLz_list;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stPrimary = a.yyv[a.yysp-(4)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stKey = a.yyv[a.yysp-(3)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stLparen = a.yyv[a.yysp-(2)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stRparen = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      // Foreign key without a referenced table: RefClause is set to null, which is what separates
      // this result from rules 583 and 584, where RefClause is always filled.
      case  582 : 
        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintType = TLzConstraintType.ctForeignkey;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ColumnList = a.yyv[a.yysp-(1)-1].yyTLz_list;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause = null;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stForeign = a.yyv[a.yysp-(4)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stKey = a.yyv[a.yysp-(3)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stLparen = a.yyv[a.yysp-(2)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stRparen = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      // Full foreign key over ten symbols. Offsets 9 to 0 are the two keywords, left paren, column
      // list, right paren, the references token, the referenced name, then three carriers:
      // referenced columns, match and action.
      case  583 : 
        // The nested RefClause comes from a second yaccmakenode call. KeyMatch is taken from int1
        // of the match carrier; KeyAction, KeyDeleteReference and KeyUpdateReference are taken
        // from int1, int2 and int3 of the action carrier built by rules 586-590. Each int is
        // narrowed to byte before the enum cast, so only its low eight bits count. Example: a rule
        // 588 carrier with int1 = 3, int2 = 1, int3 = 2 gives KeyAction 3, delete reference 1 and
        // update reference 2.
        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintType = TLzConstraintType.ctForeignkey;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ColumnList = a.yyv[a.yysp-(6)-1].yyTLz_list;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause = ((Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass,true)) as TLzConstraintRefClause);
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._stReferences = a.yyv[a.yysp-(4)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.q_name = a.yyv[a.yysp-(3)-1].yyTLz_Attr;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.column_list = a.yyv[a.yysp-(2)-1].yyTLz_DummyNode.list1;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._column_listnode = a.yyv[a.yysp-(2)-1].yyTLz_DummyNode;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyMatch = ((TCRKeyMatchType)((byte) (a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.int1)));
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._keymatchnode = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyAction = ((TCRKeyActionType)((byte) (a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.int1)));
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._keyactionnode = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyDeleteReference = ((TCRKeyReferenceType)((byte) (a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.int2)));
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyUpdateReference = ((TCRKeyReferenceType)((byte) (a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.int3)));
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stForeign = a.yyv[a.yysp-(9)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stKey = a.yyv[a.yysp-(8)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stLparen = a.yyv[a.yysp-(7)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stRparen = a.yyv[a.yysp-(5)-1].yyTSourceToken;
        break;
      };
                }
                
        private static void crh([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno) 
        {
switch (yyruleno)
            {
      // Foreign key as in 583 with one more trailing symbol at offset 0, so every offset from 583
      // grows by one (first keyword at 10, action carrier at 1). The trailing node is stored in
      // _ndDb2CheckConstraintAttributes as is.
      case  584 : 
        a.yyval.yyTLz_Node = Self.yaccmakenode(TLzConstraint.Meta.Instance,true);
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintLevel = TLzConstraintLevel.clTable;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ConstraintType = TLzConstraintType.ctForeignkey;
        ((a.yyval.yyTLz_Node) as TLzConstraint).ColumnList = a.yyv[a.yysp-(7)-1].yyTLz_list;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause = ((Self.yaccmakenode(TLzConstraintRefClause.RefClauseMeta.RefClauseClass,true)) as TLzConstraintRefClause);
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._stReferences = a.yyv[a.yysp-(5)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.q_name = a.yyv[a.yysp-(4)-1].yyTLz_Attr;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.column_list = a.yyv[a.yysp-(3)-1].yyTLz_DummyNode.list1;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._column_listnode = a.yyv[a.yysp-(3)-1].yyTLz_DummyNode;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyMatch = ((TCRKeyMatchType)((byte) (a.yyv[a.yysp-(2)-1].yyTLz_DummyNode.int1)));
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._keymatchnode = a.yyv[a.yysp-(2)-1].yyTLz_DummyNode;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyAction = ((TCRKeyActionType)((byte) (a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.int1)));
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause._keyactionnode = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode;
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyDeleteReference = ((TCRKeyReferenceType)((byte) (a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.int2)));
        ((a.yyval.yyTLz_Node) as TLzConstraint).RefClause.KeyUpdateReference = ((TCRKeyReferenceType)((byte) (a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.int3)));
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stForeign = a.yyv[a.yysp-(10)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stKey = a.yyv[a.yysp-(9)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stLparen = a.yyv[a.yysp-(8)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._stRparen = a.yyv[a.yysp-(6)-1].yyTSourceToken;
        ((a.yyval.yyTLz_Node) as TLzConstraint)._ndDb2CheckConstraintAttributes = a.yyv[a.yysp-(0)-1].yyTLz_Node;
        break;
      // Empty alternative: reads no stack slots and yields a fresh carrier holding code 0 in int1.
      case  585 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 0;
        break;
      };
                }
                
        /// <summary>
        /// Rules 586-588 build action carriers. int1 tells which parts are present (1 delete only,
        /// 2 update only, 3 both); int2 holds the delete code and int3 the update code, matching
        /// how rules 583 and 584 read them.
        /// </summary>
        private static void cri([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno) 
        {
switch (yyruleno)
            {
      // Tokens are swapped while copying. The child from rule 591 or 592 keeps its two leading
      // tokens in token3/token4 and its action tokens in token1/token2. The result therefore gets
      // the leading tokens in token1/token2 and the action tokens in token3/token4, in source
      // order. Example: a child with token3 = A, token4 = B, token1 = C gives token1 = A, token2 =
      // B, token3 = C.
      case  586 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 1;
        a.yyval.yyTLz_DummyNode.int2 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.int1;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token3;
        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token4;
        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token1;
        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token2;
        break;
      // Same as 586, but the single child's code goes to int3 and int2 is not written here.
      case  587 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 2;
        a.yyval.yyTLz_DummyNode.int3 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.int1;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token3;
        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token4;
        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token1;
        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token2;
        break;
      // Two children. The one at offset 1 fills int2 and token1-4, and the one at offset 0 fills
      // int3 and token5-8, each with the same 3/4-before-1/2 reordering. Example: child codes 1
      // then 2 give int1 = 3, int2 = 1, int3 = 2.
      case  588 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 3;
        a.yyval.yyTLz_DummyNode.int2 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.int1;
        a.yyval.yyTLz_DummyNode.int3 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.int1;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token3;
        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token4;
        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token1;
        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token2;
        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token3;
        a.yyval.yyTLz_DummyNode.token6 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token4;
        a.yyval.yyTLz_DummyNode.token7 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token1;
        a.yyval.yyTLz_DummyNode.token8 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token2;
        break;
      };
                }
                
        private static void crj([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno) 
        {
switch (yyruleno)
            {
      // Both parts are present but in the opposite source order from 588. The code at offset 0
      // goes to int2 and the one at offset 1 goes to int3, so int2/int3 keep the same meaning in
      // both rules, while the tokens still follow source order with offset 1 first. Example: child
      // codes 2 then 1 give int2 = 1, int3 = 2.
      case  589 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 3;
        a.yyval.yyTLz_DummyNode.int2 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.int1;
        a.yyval.yyTLz_DummyNode.int3 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.int1;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token3;
        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token4;
        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token1;
        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-(1)-1].yyTLz_DummyNode.token2;
        a.yyval.yyTLz_DummyNode.token5 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token3;
        a.yyval.yyTLz_DummyNode.token6 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token4;
        a.yyval.yyTLz_DummyNode.token7 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token1;
        a.yyval.yyTLz_DummyNode.token8 = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode.token2;
        break;
      // Another empty alternative: no stack reads, code 0 in int1.
      case  590 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 0;
        break;
      // Reuses the child carrier at offset 0 instead of allocating one and adds the tokens at
      // offsets 2 and 1 into token3/token4. The child's code and its token1/token2 stay as rules
      // 593-597 set them, and rules 586-589 rely on this split when they swap tokens.
      case  591 : 
        a.yyval.yyTLz_DummyNode = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode;
        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(2)-1].yyTSourceToken;
        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-(1)-1].yyTSourceToken;
        break;
      // Same body as 591, so its result has the same layout and can feed rules 586-589 in the same
      // way.
      case  592 : 
        a.yyval.yyTLz_DummyNode = a.yyv[a.yysp-(0)-1].yyTLz_DummyNode;
        a.yyval.yyTLz_DummyNode.token3 = a.yyv[a.yysp-(2)-1].yyTSourceToken;
        a.yyval.yyTLz_DummyNode.token4 = a.yyv[a.yysp-(1)-1].yyTSourceToken;
        break;
      };
                }
                
        /// <summary>
        /// Rules 593-596 create leaf carriers. int1 is a code for the matched alternative, and
        /// token1/token2 hold its one or two source tokens; rules 591/592 then add the leading
        /// tokens, and 586-589 copy the code into int2 or int3.
        /// </summary>
        private static void crk([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno) 
        {
switch (yyruleno)
            {
      // Two-token alternative: offset 1 goes to token1 and offset 0 to token2, keeping source
      // order.
      case  593 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 0;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1)-1].yyTSourceToken;
        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      // One-token alternative: only token1 is set; token2 is not written.
      case  594 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 1;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      case  595 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 2;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      case  596 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 3;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1)-1].yyTSourceToken;
        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      };
                }
                
        /// <summary>
        /// Rule 597 finishes the leaf carriers with code 4; rules 598-601 handle type modifiers and
        /// array bounds.
        /// </summary>
        private static void crl([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno) 
        {
switch (yyruleno)
            {
      // Code 4 with two tokens, in the same layout as 593 and 596.
      case  597 : 
        a.yyval.yyTLz_DummyNode = ((Self.yaccmakenode(TLz_DummyNode.vz.hxf,true)) as TLz_DummyNode);
        a.yyval.yyTLz_DummyNode.int1 = 4;
        a.yyval.yyTLz_DummyNode.token1 = a.yyv[a.yysp-(1)-1].yyTSourceToken;
        a.yyval.yyTLz_DummyNode.token2 = a.yyv[a.yysp-(0)-1].yyTSourceToken;
        break;
      // Modifies the type-name node from offset 1 in place and attaches the bounds list from
      // offset 0 as its arrayBounds.
      case  598 : 
        a.yyval.yyTLz_TypeName = a.yyv[a.yysp-(1)-1].yyTLz_TypeName;
        a.yyval.yyTLz_TypeName.arrayBounds = a.yyv[a.yysp-(0)-1].yyTLz_list;
        break;
      // Sets setof on the type-name node at offset 0 in place; the preceding symbol is not read.
      case  599 : 
        a.yyval.yyTLz_TypeName = a.yyv[a.yysp-(0)-1].yyTLz_TypeName;
        a.yyval.yyTLz_TypeName.setof = true;
        break;
      // Appends a bound built from a null token to the list at offset 2, so a bound without a size
      // still adds one list entry.
      case  600 : 
        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-(2)-1].yyTLz_list,u_nodes.makeInteger(null),true);
        break;
      // Appends a bound built from the token at offset 1 to the list at offset 3; the symbols at 2
      // and 0 are not read. Example: a one-entry list plus this bound becomes a two-entry list.
      case  601 : 
        a.yyval.yyTLz_list = Self.yacclappend(a.yyv[a.yysp-(3)-1].yyTLz_list,u_nodes.makeInteger(a.yyv[a.yysp-(1)-1].yyTSourceToken),true);
        break;
      };
                }

        /// <summary>
        /// Rules 602-610 cover the empty bounds case, several pass-through rules and the generic
        /// type name.
        /// </summary>
        private static void crm([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno)
        {
            switch (yyruleno)
            {
                // No bounds yields null rather than an empty list, so rule 598 can store null in
                // arrayBounds.
                case 602:
                    a.yyval.yyTLz_list = null;
                    break;
                // Rules 603-609 copy the whole value at offset 0 into the result, so whichever
                // field the child filled is what the parent sees.
                case 603:
                    a.yyval = a.yyv[a.yysp - (0) - 1];
                    break;
                case 604:
                    a.yyval = a.yyv[a.yysp - (0) - 1];
                    break;
                case 605:
                    a.yyval = a.yyv[a.yysp - (0) - 1];
                    break;
                case 606:
                    a.yyval = a.yyv[a.yysp - (0) - 1];
                    break;
                case 607:
                    a.yyval = a.yyv[a.yysp - (0) - 1];
                    break;
                case 608:
                    a.yyval = a.yyv[a.yysp - (0) - 1];
                    break;
                case 609:
                    a.yyval = a.yyv[a.yysp - (0) - 1];
                    break;
                case 610:
                    // A single token at offset 0 is kept as the type name, with ft set to
                    // lfdGeneric.
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdGeneric;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                    break;
            };
        }

        /// <summary>
        /// Rules 611-615 build type-name nodes; each plain integer type reads only the one token at
        /// offset 0.
        /// </summary>
        private static void crn([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno)
        {
            switch (yyruleno)
            {
                case 611:
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdSmallint;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                    break;
                case 612:
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInteger;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                    break;
                case 613:
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdInt;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                    break;
                case 614:
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdBigInt;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                    break;
                case 615:
                    // The type token is at offset 1 and an optional precision carrier is at offset
                    // 0. A null carrier means that part was absent and leaves the paren and
                    // precision tokens unset; otherwise token1, token2 and token3 become left
                    // paren, precision and right paren.
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdFloat;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                    if (a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode != null)
                    {
                        a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token1;
                        a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token2;
                        a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token3;
                    };
                    break;
            };
        }

        /// <summary>
        /// Rules 616 and 617 finish the numeric type names.
        /// </summary>
        private static void cro([System.Runtime.InteropServices.In] TLzParserdb2Sql Self, [System.Runtime.InteropServices.In] ref ei a, Int32 yyruleno)
        {
            switch (yyruleno)
            {
                case 616:
                    // Accepts a one-number or two-number precision carrier, told apart by token4.
                    // When token4 is null, token1-3 are left paren, precision and right paren;
                    // otherwise token3 is the comma, token4 the scale and token5 the right paren.
                    // Example: a carrier with only token1-3 set never touches _stComma or
                    // _stScale.
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdReal;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                    if (a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode != null)
                    {
                        if (a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token4 == null)
                        {
                            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token1;
                            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token2;
                            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token3;
                        }
                        else
                        {
                            a.yyval.yyTLz_TypeName._stLparen = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token1;
                            a.yyval.yyTLz_TypeName._stPrecision = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token2;
                            a.yyval.yyTLz_TypeName._stComma = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token3;
                            a.yyval.yyTLz_TypeName._stScale = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token4;
                            a.yyval.yyTLz_TypeName._stRparen = a.yyv[a.yysp - (0) - 1].yyTLz_DummyNode.token5;
                        };
                    };
                    break;
                case 617:
                    // Two-token type name: the first word at offset 1 and the second at offset 0
                    // are both kept, in _stTypename and _stTypename2.
                    a.yyval.yyTLz_TypeName = (Self.yaccmakenode(TLz_TypeName.TypeNameMeta.Instance, true) as TLz_TypeName);
                    a.yyval.yyTLz_TypeName.ft = TLzFieldDataType.lfdDoublePrecision;
                    a.yyval.yyTLz_TypeName._stTypename = a.yyv[a.yysp - (1) - 1].yyTSourceToken;
                    a.yyval.yyTLz_TypeName._stTypename2 = a.yyv[a.yysp - (0) - 1].yyTSourceToken;
                    break;
            };
        }
    }
}
