/*
 * Holds the trailing parts of an analytic function call: an optional WITHIN GROUP ordering, an
 * optional KEEP node and an OVER window made of a partition list, a sort clause and a window
 * aggregate. It turns these parts back into SQL text and walks them with a visitor. GetAsText and
 * GetAsPrettyText assemble the pieces in the same order: WITHIN GROUP, then KEEP placed in front
 * of it, then OVER ( ... ). The two differ only in using plain or pretty token text. Iterate
 * visits the same pieces in that order, and doParse passes the OVER clause's partition expressions
 * and sort items to their own parse routines.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser {

  // 
  // * AnalyticFunction ::= analytic_function ( expression ) analytic_clause
  // *
  // *                    | KEEP ( DENSE_RANK FIRST order_by_clause ) OVER ( analytic_clause )

  // 
  // * TLz_AnalyticFunction
  // 
  [Borland.Delphi.TUnitName("gudusoft.gsqlparser.u_nodes")]
  internal class TLz_AnalyticFunction : TLz_Node
  {
    /// <summary>
    /// The constructor creates this token with the text "partition". GetAsText, GetAsPrettyText and
    /// Iterate read it only when _partitionExprList is set.
    /// </summary>
    public TSourceToken _stPartition;

    // partition
    public TSourceToken _stBy;

    // by
    public TSourceToken _stOver;

    // over
    public TSourceToken _stLparen;

    // (
    public TSourceToken _stRparen;

    // )
    public TLz_List _partitionExprList;

    /// <summary>
    /// GetAsText writes RawTokens[0] and RawTokens[1] ahead of the TLz_SortGroupBy items in list1,
    /// so this node needs at least two raw tokens.
    /// </summary>
    public TLz_DummyNode _sortclause;

    // order by expr [asc | desc ] [, ] order by expr  [asc | desc ]
    public TLz_DummyNode _ndWindAggr;

    /// <summary>
    /// The constructor sets this to null. When it is assigned, its text goes before any WITHIN
    /// GROUP text.
    /// </summary>
    public TLz_Node _ndKeepDenseRank;

    // LISTAGG WITHIN GROUP support
    public TSourceToken _stWithin;

    // within
    public TSourceToken _stGroup;

    // group
    public TSourceToken _stLparen2;

    // (
    public TSourceToken _stRparen2;

    // )
    public TLz_DummyNode _withingroupsortclause;

    // order by expr [asc | desc ] [, ] order by expr  [asc | desc ]
    protected internal override string GetAsText()
    {
      // The text starts empty, so a node whose optional parts are all null yields an empty string.
      string result1 = "";
      int  i ;
      TLz_SortGroupBy tmpSortNode;

      // Handle WITHIN GROUP clause (Oracle LISTAGG WITHIN GROUP)
      if (_stWithin != null)
      {
        result1 = _stWithin.AsText;
        result1 = result1 + lzbasetype.DmChars + _stGroup.AsText;
        result1 = result1 + lzbasetype.DmChars + _stLparen2.AsText;
        
        // The WITHIN GROUP sort node needs at least two raw tokens. Each of them, and each sort
        // item, is preceded by the DmChars separator.
        result1 = result1 + lzbasetype.DmChars + _withingroupsortclause.RawTokens[0].AsText;
        result1 = result1 + lzbasetype.DmChars + _withingroupsortclause.RawTokens[1].AsText;
        for ( i = 0; i <= _withingroupsortclause.list1.Count() - 1; i++)
        {
          tmpSortNode = _withingroupsortclause.list1[i] as TLz_SortGroupBy;
          result1 = result1 + lzbasetype.DmChars + tmpSortNode.AsText;
          if ( i != _withingroupsortclause.list1.Count() - 1 )
          {
            // The separator between two sort items is the next item's TokenBefore, appended with
            // no DmChars in front. For items a and b with a comma before b, the output is DmChars,
            // a, the comma, DmChars, b. If the next item has no TokenBefore, nothing is written
            // between the two items in this branch.
            if ( (_withingroupsortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore != null)
            {
                result1 = result1 + (_withingroupsortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore.AsText;
            }
          }
        }
        result1 = result1 + lzbasetype.DmChars + _stRparen2.AsText;
      }
      // If WITHIN GROUP text exists, the KEEP text is passed through PPAddLinebreak and put in
      // front of it; otherwise the KEEP text is the whole result so far.
      if (_ndKeepDenseRank != null)
      {
        if ( result1?.Length > 0 )
            result1 = lzbasetype.PPAddLinebreak(_ndKeepDenseRank.AsText) + result1;
        else
            result1 = _ndKeepDenseRank.AsText;
      }
      // The constructor always creates _stOver, so this branch runs unless a caller has set the
      // token to null.
      if (_stOver != null)
      {
        // A separator goes before "over" only when earlier text exists, so an OVER-only node
        // starts directly with "over".
        if ( result1?.Length > 0 )
        {
          result1 = result1 + lzbasetype.DmChars;
        }
        result1 = result1 + _stOver.AsText;
        result1 = result1 + _stLparen.AsText;
        if (_partitionExprList != null)
        {
          // No separator is added between "(" and "partition". The partition expressions are
          // written with ExprlistAsPrettytext in both text methods and are followed by one
          // DmChars.
          result1 = result1 + _stPartition.AsText;
          result1 = result1 + lzbasetype.DmChars + _stBy.AsText;
          result1 = result1 + lzbasetype.DmChars + u_nodes.ExprlistAsPrettytext(_partitionExprList);
          result1 = result1 + lzbasetype.DmChars;
        }
        if (_sortclause!=null)
        {
          result1 = result1 + _sortclause.RawTokens[0].AsText;
          result1 = result1 + lzbasetype.DmChars + _sortclause.RawTokens[1].AsText;
          for (i = 0; i <= _sortclause.list1.Count() - 1; i++)
          {
            tmpSortNode = _sortclause.list1[i] as TLz_SortGroupBy;
            result1 = result1 + lzbasetype.DmChars + tmpSortNode.AsText;
            if (i != _sortclause.list1.Count() - 1)
            {
              // Unlike the WITHIN GROUP loop, a missing TokenBefore here falls back to a literal
              // comma.
              if ((_sortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore != null)
              {
                result1 = result1 + (_sortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore.AsText;
              }
              else
              {
                result1 = result1 + ",";
              }
            }
          }
        }
        if (_ndWindAggr != null)
        {
          // The window aggregate contributes its token1 and then every raw token of node1, which
          // is cast to TLz_DummyNode. Each of these is preceded by DmChars.
          result1 = result1 + lzbasetype.DmChars + _ndWindAggr.token1.AsText;
          for (i = 0; i <= (_ndWindAggr.node1 as TLz_DummyNode).RawTokens.Count() - 1; i++)
            result1 = result1 + lzbasetype.DmChars + (_ndWindAggr.node1 as TLz_DummyNode).RawTokens[i].AsText;
        }
        result1 = result1 + _stRparen.AsText;
      }
      return result1;
    }

    /// <summary>
    /// Builds the same sequence as GetAsText but takes AsPrettyText from every token and node.
    /// </summary>
    protected internal override string GetAsPrettyText()
    {
      string  result;
      int  i ;
      TLz_SortGroupBy tmpSortNode;

      result = "";
      // LISTAGG WITHIN GROUP
      if (_stWithin != null)
      {
        result = _stWithin.AsPrettyText;
        result = result + lzbasetype.DmChars + _stGroup.AsPrettyText;
        result = result + lzbasetype.DmChars + _stLparen2.AsPrettyText;
        
        result = result + lzbasetype.DmChars + _withingroupsortclause.RawTokens[0].AsPrettyText;
        result = result + lzbasetype.DmChars + _withingroupsortclause.RawTokens[1].AsPrettyText;
        for ( i = 0; i <= _withingroupsortclause.list1.Count() - 1; i++)
        {
          tmpSortNode = _withingroupsortclause.list1[i] as TLz_SortGroupBy;
          result = result + lzbasetype.DmChars + tmpSortNode.AsPrettyText;
          if ( i != _withingroupsortclause.list1.Count() - 1 )
          {
            if ( (_withingroupsortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore != null)
            {
                result = result + (_withingroupsortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore.AsPrettyText;
            }
          }
        }
        result = result + lzbasetype.DmChars + _stRparen2.AsPrettyText;
      }
      if (_ndKeepDenseRank != null)
      {
        if ( result?.Length > 0 )
            result = lzbasetype.PPAddLinebreak(_ndKeepDenseRank.AsPrettyText) + result;
        else
            result = _ndKeepDenseRank.AsPrettyText;
      }
      if (_stOver != null)
      {
        if ( result?.Length > 0 )
        {
          result = result + lzbasetype.DmChars;
        }
        result = result + _stOver.AsPrettyText;
        result = result + _stLparen.AsPrettyText;
        if (_partitionExprList != null)
        {
          result = result + _stPartition.AsPrettyText;
          result = result + lzbasetype.DmChars + _stBy.AsPrettyText;
          result = result + lzbasetype.DmChars + u_nodes.ExprlistAsPrettytext(_partitionExprList);
          result = result + lzbasetype.DmChars;
        }
        if (_sortclause!=null)
        {
          result = result + _sortclause.RawTokens[0].AsPrettyText;
          result = result + lzbasetype.DmChars + _sortclause.RawTokens[1].AsPrettyText;
          for (i = 0; i <= _sortclause.list1.Count() - 1; i++)
          {
            tmpSortNode = _sortclause.list1[i] as TLz_SortGroupBy;
            result = result + lzbasetype.DmChars + tmpSortNode.AsPrettyText;
            if (i != _sortclause.list1.Count() - 1)
            {
              if ((_sortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore != null)
              {
                result = result + (_sortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore.AsPrettyText;
              }
              else
              {
                // When the next sort item has no TokenBefore, the pretty text of _stComma is used
                // where GetAsText writes a literal comma.
                result = result + _stComma.AsPrettyText;
              }
            }
          }
        }
        if (_ndWindAggr != null)
        {
          result = result + lzbasetype.DmChars + _ndWindAggr.token1.AsPrettyText;
          for (i = 0; i <= (_ndWindAggr.node1 as TLz_DummyNode).RawTokens.Count() - 1; i++)
            result = result + lzbasetype.DmChars + (_ndWindAggr.node1 as TLz_DummyNode).RawTokens[i].AsPrettyText;
        }
        result = result + _stRparen.AsPrettyText;
      }
      return result;
    }

    /// <summary>
    /// The constructor fills in the OVER, parenthesis, PARTITION and BY tokens. The WITHIN GROUP
    /// tokens and the clause nodes stay null until assigned, and each output or visiting step
    /// checks those fields before it uses them.
    /// </summary>
    public TLz_AnalyticFunction(TLzComponent  AOwner) : base( AOwner)
    {
      Nodetype = TNodeTag.T_AnalyticFunction;
      _stPartition = new TSourceToken(this);
      _stPartition.AsText = "partition";
      _stBy = new TSourceToken(this);
      _stBy.AsText = "by";
      _stOver = new TSourceToken(this);
      _stOver.AsText = "over";
      _stLparen = new TSourceToken(this);
      _stLparen.AsText = "(";
      _stRparen = new TSourceToken(this);
      _stRparen.AsText = ")";
      _ndKeepDenseRank = null;
    }

    /// <summary>
    /// The Disposed_ flag makes repeated calls to this override do nothing after the first.
    /// </summary>
    public override  void Dispose()  {
      if (!Disposed_)
      {
        base.Dispose();
        Disposed_ = true;
      }
    }

    // unit gudusoft.gsqlparser.u_nodes
    public override void Iterate(TLzVisitorAbs pVisitor)
    {
      // Nothing is visited when the visitor has stopped. Otherwise Depth rises by one for this
      // node and its children.
      if (pVisitor.ContinueVisiting)
      {
        pVisitor.Depth =  pVisitor.Depth + 1;
        try
        {
          try
          {
            // PreExecute and PostExecute surround the visits to the children, which follow the
            // same order as the text output.
            pVisitor.PreExecute(this);
            int  i ;
            TLz_SortGroupBy tmpSortNode;
            if (_stWithin != null)
            {
              _stWithin.Iterate(pVisitor);
              _stGroup.Iterate(pVisitor);
              _stLparen2.Iterate(pVisitor);
              _withingroupsortclause.RawTokens[0].Iterate(pVisitor);
              _withingroupsortclause.RawTokens[1].Iterate(pVisitor);
              for ( i = 0; i <= _withingroupsortclause.list1.Count() - 1; i++)
              {
                tmpSortNode = _withingroupsortclause.list1[i] as TLz_SortGroupBy;
                tmpSortNode.Iterate(pVisitor);
                if ( i != _withingroupsortclause.list1.Count() - 1 )
                {
                  if ( (_withingroupsortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore != null)
                  {
                      (_withingroupsortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore.Iterate(pVisitor);
                  }
                }
              }
              _stRparen2.Iterate(pVisitor);
            }
            if (_ndKeepDenseRank != null)
            {
              _ndKeepDenseRank.Iterate(pVisitor);
            }
            if (_stOver != null)
            {
              _stOver.Iterate(pVisitor);
              _stLparen.Iterate(pVisitor);
              if (_partitionExprList != null)
              {
                _stPartition.Iterate(pVisitor);
                _stBy.Iterate(pVisitor);
                u_nodes.IterateExprlist(_partitionExprList, pVisitor);
              }
              if (_sortclause != null)
              {
                _sortclause.RawTokens[0].Iterate(pVisitor);
                _sortclause.RawTokens[1].Iterate(pVisitor);
                for (i = 0; i <= _sortclause.list1.Count() - 1; i++)
                {
                  tmpSortNode = _sortclause.list1[i] as TLz_SortGroupBy;
                  tmpSortNode.Iterate(pVisitor);
                  if (i != _sortclause.list1.Count() - 1)
                  {
                    if ((_sortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore != null)
                    {
                      (_sortclause.list1[i+1] as TLz_SortGroupBy).TokenBefore.Iterate(pVisitor);
                    }
                  }
                }
              }
              if (_ndWindAggr != null)
              {
                _ndWindAggr.token1.Iterate(pVisitor);
                for (i = 0; i <= (_ndWindAggr.node1 as TLz_DummyNode).RawTokens.Count() - 1; i++)
                  (_ndWindAggr.node1 as TLz_DummyNode).RawTokens[i].Iterate(pVisitor);
              }
              _stRparen.Iterate(pVisitor);
            }
            // If a child visit throws, the exception is caught below, so PostExecute is skipped
            // for this node.
            pVisitor.PostExecute(this);
          }
          catch ( System.Exception)
          {
            // a failure while visiting this node is not passed on
          }
        }
        finally
        {
          // Depth is restored in finally, so it returns to its earlier value whether or not
          // visiting failed.
          pVisitor.Depth = pVisitor.Depth - 1;
        }
      }
    }

    /// <summary>
    /// Only the OVER clause is parsed here: the partition expressions go to DoParseExprlist and
    /// each sort item's doParse is called. The WITHIN GROUP items, the KEEP node and the window
    /// aggregate are not passed on.
    /// </summary>
    public void doParse(Object pSql, Object Sender, TLzOwnerLocation  pLocation)
    {
      if (_stOver != null)
      {
        if (_partitionExprList != null)
        {
          u_nodes.DoParseExprlist(_partitionExprList, pSql,  Sender, pLocation);
        }
        if (_sortclause != null)
        {
          for (int i = 0; i <= _sortclause.list1.Count() - 1; i++)
          {
            TLz_SortGroupBy tmpsortNode = _sortclause.list1[i] as TLz_SortGroupBy;
            tmpsortNode.doParse(pSql, Sender, pLocation);
          }
        }
      }
    }

    // unit gudusoft.gsqlparser.u_nodes

    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CLSCompliant(false)]
    public class MetaTLz_AnalyticFunction : TLz_Node.vp
    {
      /// <summary>
      /// * AnalyticFunction ::= analytic_function ( expression ) analytic_clause
      /// *
      /// *                    | KEEP ( DENSE_RANK FIRST order_by_clause ) OVER ( analytic_clause )
      /// *
      /// *  TLz_AnalyticFunction
      /// </summary>
      public static MetaTLz_AnalyticFunction  Instance;

      /// <summary>
      /// Records the node's type handle and its FClassParent for this metadata instance.
      /// </summary>
      public MetaTLz_AnalyticFunction()
      {
        FInstanceTypeHandle = typeof(TLz_AnalyticFunction).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }

      /// <summary>
      /// The static constructor creates the shared Instance and forces the node class's static
      /// constructor to run.
      /// </summary>
      static MetaTLz_AnalyticFunction()
      {
        Instance = new MetaTLz_AnalyticFunction();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLz_AnalyticFunction).TypeHandle);
      }

      /// <summary>
      /// Returns a new TLz_AnalyticFunction owned by AOwner, with the constructor's default tokens.
      /// </summary>
      public override Object __n44d8890f883820620ec58307(TLzComponent  AOwner)
      {
        return new TLz_AnalyticFunction( AOwner);
      }
    }
  }
}
