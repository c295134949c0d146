/*
 * Defines parse tree nodes for SELECT statements. TLz_SelectStmt holds the clauses of one select,
 * including the set-operation operands larg and rarg. setRead_update_optimize_isolation sorts the
 * trailing for-update, FOR, optimize and isolation clauses into their own fields.
 * TLz_SelectDistinct prints and visits its distinct keyword, and for the DISTINCT ON form also an
 * expression list placed between raw tokens. Plain text, pretty text and the visitor all walk the
 * tokens in the same order.
 */
using System;
using System.Linq;
using static gudusoft.gsqlparser.Units.lzbasetype;
using static gudusoft.gsqlparser.Units.u_nodes;

namespace gudusoft.gsqlparser {
/****************************************
 * class = TLz_SelectStmt
 * 
 * ***************************************/
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_parsenodes")]
internal class TLz_SelectStmt : TLz_Node  {
  public TLz_SelectDistinct SelectDistinct;
  public TLz_Node topclause;
  public TLz_List intoclause;
  public TLz_DummyNode _intoclauseNode;
  public bool istemp;
  public TLz_List intoColNames;
  public TLz_List targetList;
  public TLz_List fromClause;
  public TLz_DummyNode _fromClauseNode;
  public TLz_Node whereClause;
  public TLz_DummyNode _whereClauseNode;
  public TLz_List groupClause;
  public TLz_DummyNode _groupClausenode;
  public TLz_Node havingClause;
  public TLz_DummyNode _havingClauseNode;
  public TLz_hierarchial_query_clause hierarchial_query_clause;
  public TSourceToken SelectToken;
  public TLz_List sortClause;
  public TLz_DummyNode _sortclauseNode;
  public TLz_MssqlOptionClause _selectOption;
  public TLz_SelectLimitClause _selectlimitclause;
  public string portalname;
  public bool binary;
  public TLz_Node forUpdate;
  public TLz_Node mssqlforclause;
  public TLz_Node computeclause;
  public TSelectSetType op;
  public TSourceToken _all;
  public TSourceToken _settoken;
  public TLz_SelectStmt larg;
  public TLz_SelectStmt rarg;
  public int ignore_replace_null;
  public bool withAs;
  public bool _isbulkinto;
  public int subqueryNested;
  public int subqueryNestedBeforeOrderby;
  public TLz_DummyNode _ndFetchFirst;
  public TLz_DummyNode _ndOptimizeFor;
  public TLz_DummyNode _ndIsolationClause;
  public TSourceToken _stWith;
  public TSourceToken _stCommaBeforeWith;
  public TLz_List _lstCommon_table_expressions;
  public TLz_Node _ndFullSelect;
  public TLz_ValueClause _ndValueClause;
  public TLz_DummyNode _ndSubqueryRestrictionClause;
  public TLz_Node _ndMysqlSelectHints;
  public TLz_List _lstRead_update_optimize_isolation;

  /// <summary>
  /// Fields not set here keep C# defaults: null references, false and 0. op starts as sltNone.
  /// </summary>
  public TLz_SelectStmt(TLzComponent AOwner) : base(AOwner) {
    Nodetype=TNodeTag.T_SelectStmt;
    SelectDistinct=null;
    intoColNames=null;
    targetList=null;
    fromClause=null;
    whereClause=null;
    groupClause=null;
    havingClause=null;
    sortClause=null;
    forUpdate=null;
    larg=null;
    rarg=null;
    _selectlimitclause=null;
    _settoken=null;
    _all=null;
    computeclause=null;
    op=TSelectSetType.sltNone;
    subqueryNested=0;
    subqueryNestedBeforeOrderby=0;
    ignore_replace_null=0;
    withAs=false;
    _isbulkinto=false;
    _intoclauseNode=null;
    _sortclauseNode=null;
    _groupClausenode=null;
    _havingClauseNode=null;
    _fromClauseNode=null;
    _whereClauseNode=null;
    _ndSubqueryRestrictionClause=null;
  }

  /// <summary>
  /// Disposed_ keeps base cleanup from running a second time when Dispose is called again.
  /// </summary>
  public override void Dispose() {
    if (!Disposed_) {
      base.Dispose();
      Disposed_=true;
    }
  }

  /// <summary>
  /// Stores the list and tags each node with its 1-based position in NodeDummyTag, which records
  /// the order the clauses came in. Each node is routed to a field by its Nodetype. If two nodes of
  /// one kind occur, the later one overwrites the earlier.
  /// </summary>
  public void setRead_update_optimize_isolation(TLz_List pList) {
    _lstRead_update_optimize_isolation=pList;
    // pList is dereferenced here, so it must not be null. An empty list only sets
    // _lstRead_update_optimize_isolation.
    for (int i=0;i<=pList.Count()-1;i++) {
      TLz_Node node=(TLz_Node)pList[i];
      node.NodeDummyTag=i+1;
      if (node.Nodetype==TNodeTag.T_for_update_clause) {
        forUpdate=node;
      } else if (node.Nodetype==TNodeTag.T_MssqlForClause) {
        mssqlforclause=node;
      } else if (node.Nodetype==TNodeTag.T_DummyNode) {
        // Dummy nodes are told apart by the token code of token1. Code 291 goes to
        // _ndIsolationClause, and any other code goes to _ndOptimizeFor.
        if ((node as TLz_DummyNode).token1.TokenCode==291) {
          _ndIsolationClause=(TLz_DummyNode)node;
        } else {
          _ndOptimizeFor=(TLz_DummyNode)node;
        }
      }
    }//for
  }
} //end class



/****************************************
 * class = TLz_SelectDistinct
 * 
 * ***************************************/
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
internal class TLz_SelectDistinct : TLz_Node  {
  public TDistinctType DistinctType;
  public TSourceToken st;
  public TLz_List exprlist;

  public TLz_SelectDistinct(TLzComponent AOwner) : base(AOwner) {
    Nodetype=TNodeTag.T_SelectDistinct;
    DistinctType=TDistinctType.dtNone;
    st=null;
    exprlist=null;
  }

  public override void Dispose() {
    if (!Disposed_) {
      base.Dispose();
      Disposed_=true;
    }
  }

  /// <summary>
  /// Keyword-only forms print RawTokens[0]. DISTINCT ON prints tokens 0 and 1 separated by DmChars,
  /// then token 2, the expression list and token 3. dtNone and any unlisted type give an empty
  /// string.
  /// </summary>
  protected internal override string GetAsText() { string Result="";
      switch (DistinctType) {
         case TDistinctType.dtDistinct :
         case TDistinctType.dtAll :
         case TDistinctType.dtUnique :
         case TDistinctType.dtFirst :
            Result=RawTokens[0].AsText;
          break;
         case TDistinctType.dtDistinctOn :
            Result=RawTokens[0].AsText;
            Result=Result+DmChars+RawTokens[1].AsText;
            Result=Result+RawTokens[2].AsText;
            Result=Result+ExprlistAsPrettytext(exprlist);
            Result=Result+RawTokens[3].AsText;
          break;
      } //for case DistinctType

  return Result; }

  /// <summary>
  /// Same layout as GetAsText, but each token contributes its pretty text.
  /// </summary>
  protected internal override string GetAsPrettyText() { string Result="";
      switch (DistinctType) {
         case TDistinctType.dtDistinct :
         case TDistinctType.dtAll :
         case TDistinctType.dtUnique :
         case TDistinctType.dtFirst :
            Result=RawTokens[0].AsPrettyText;
          break;
         case TDistinctType.dtDistinctOn :
            Result=RawTokens[0].AsPrettyText;
            Result=Result+DmChars+RawTokens[1].AsPrettyText;
            Result=Result+RawTokens[2].AsPrettyText;
            Result=Result+ExprlistAsPrettytext(exprlist);
            Result=Result+RawTokens[3].AsPrettyText;
          break;
      } //for case DistinctType

  return Result; }//funciton GetAsPrettyString end

  /// <summary>
  /// Nothing is visited once the visitor has stopped. Depth is raised for this node and restored in
  /// the finally. Tokens and expressions are visited in the order they are printed. An exception
  /// during the visit is swallowed, so PostExecute is not called for this node, but the caller
  /// carries on.
  /// </summary>
  public override void Iterate(TLzVisitorAbs pVisitor) {
    if (pVisitor.ContinueVisiting) {
      pVisitor.Depth=pVisitor.Depth+1;
      try {
        try {
          pVisitor.PreExecute(this);
          switch (DistinctType) {
             case TDistinctType.dtDistinct :
             case TDistinctType.dtAll :
             case TDistinctType.dtUnique :
             case TDistinctType.dtFirst :
                RawTokens[0].Iterate(pVisitor);
              break;
             case TDistinctType.dtDistinctOn :
                RawTokens[0].Iterate(pVisitor);
                RawTokens[1].Iterate(pVisitor);
                RawTokens[2].Iterate(pVisitor);
                IterateExprlist(exprlist, pVisitor);
                RawTokens[3].Iterate(pVisitor);
              break;
          } //for case DistinctType
          pVisitor.PostExecute(this);
        } catch (Exception) {
        }
      } finally {
        pVisitor.Depth=pVisitor.Depth-1;
      }
    }
  }
}

}; //namespace end
