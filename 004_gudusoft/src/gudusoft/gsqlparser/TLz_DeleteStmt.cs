/*
 * Holds the parsed parts of a DELETE statement as public fields that are filled in from outside.
 * These cover the target, the delete, FROM and USING tokens, WHERE, returning, output, top, limit,
 * option and common table expression parts. It has no text or visitor methods of its own. The
 * nested MetaClass supplies a factory that builds the node for an owner.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace gudusoft.gsqlparser
{

  using static Units.gsqlparser;
  
  using static Units.u_parsenodes;


  // ///////////////////////////////////////////////////////////////
  // TLz_DeleteStmt
  // ///////////////////////////////////////////////////////////////
  [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
  internal class TLz_DeleteStmt : TLz_Node
  {
    public TLz_Node DeleteStmt_expr;
    public TLz_Node whereClause;
    public TLz_DummyNode _whereClauseNode;
    public TLz_DummyNode _sortclausenode;
    public TLz_Node returningClause;
    public TLz_Attr alias;
    /// <summary>
    /// Starts false in the constructor.
    /// </summary>
    public Boolean ignorefrom;
    public TLz_Node _tableref;
    public TLz_List _fromlist;
    public TLz_List _lstDeletedTables;
    public TLz_List _lstRefTables;
    public TLz_DummyNode _fromlistnode;
    public TSourceToken _stDelete;
    public TSourceToken _stFrom;
    public TSourceToken _stUsing;
    public TLz_SelectLimitClause _limitClause;
    public TLz_DummyNode _ndIsolationClause;
    public TLz_IncludeColumns _ndIncludeColumns;
    public TLz_List _lstAssignmentClauses;
    public TLz_Node _ndOutputClause;
    public TLz_Node _ndTopClause;
    public TSourceToken _stWith;
    public TSourceToken _stCommaBeforeWith;
    public TLz_List _lstCommon_table_expressions;
    public TLz_MssqlOptionClause _ndOptionClause;
    public TLz_List _lstTargetList;
    public  TLz_DeleteStmt(TLzComponent AOwner) : base(AOwner)
    {
      // Only the node tag, ignorefrom and four optional parts are set here. Every other field
      // keeps its default null until assigned from outside.
      Nodetype = TNodeTag.T_DeleteStmt;
      ignorefrom = false;
      _fromlistnode = null;
      _whereClauseNode = null;
      _ndOutputClause = null;
      _ndTopClause = null;
    }
    
    
    [System.CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MetaClass : TLz_Node.vp
    {
      
      public static TLz_DeleteStmt.MetaClass Instance;
      
      public  MetaClass()
      {
        FInstanceTypeHandle = typeof(TLz_DeleteStmt).TypeHandle;
        FClassParent = TLz_Node.vp.hww;
      }
      
      static  MetaClass()
      {
        Instance = new TLz_DeleteStmt.MetaClass();
      }
      
      
      public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
      {
        // Factory override that returns a new delete node under the given owner.
        return new TLz_DeleteStmt(AOwner);
      }
    }
  }
}
