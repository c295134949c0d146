/*
 * Two statement classes turn a parsed create-materialized-view or create-materialized-view-log
 * node, held in Root, into plain text, pretty text, formatting hints and a visitor walk. For the
 * view statement, DoParseStatement must run first: it wraps the node's query in a
 * TSelectSqlStatement stored in SubQuery. BuildSql, GetAsPrettyText, p3_subnode and Iterate then
 * read SubQuery without a null check. The text methods emit the fixed leading keywords, then each
 * optional clause only when its deciding member is non-null. Words are joined with the DmChars
 * character and clauses through PPAddLinebreak. p3_linebreak flags the first token of token-led
 * clauses, p3_subnode hands clause nodes to ppv3, and each nested MetaClass creates instances of
 * its statement for a given vendor.
 */
namespace gudusoft.gsqlparser {

/// <summary>
/// Root must be a _TOracleCreateMaterializedViewStmt node. BuildSql, GetAsPrettyText and
/// DoParseStatement check its type tag; p3_subnode, p3_linebreak and Iterate assume it.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
internal class TOracleCreateMaterializedViewStmt : TCustomOracleSqlStmt {

  /// <summary>
  /// The query after AS, as a statement object of its own. It stays null until DoParseStatement has
  /// constructed it.
  /// </summary>
  public TSelectSqlStatement SubQuery;

  protected internal override void BuildSql() {
    // Reset first, so a missing Root or one of another type leaves FSqlDesc empty instead of
    // keeping the text from an earlier call.
    FSqlDesc = "";
    if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateMaterializedViewStmt) {
      _TOracleCreateMaterializedViewStmt node = Root as _TOracleCreateMaterializedViewStmt;
      // This is the plain-text counterpart of GetAsPrettyText, with the same clause order and the
      // same null tests but each piece's AsText; a clause added to one method and not the other
      // makes the two texts differ. The four leading pieces are always present and are separated
      // by one DmChars character each.
      FSqlDesc = node._stCreate.AsText;
      FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stMaterialized.AsText;
      FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stView.AsText;
      FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndMaterializedView.AsText;
      if (node._ndAliasClauses != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._ndAliasClauses.AsText;
      }
      // Each optional clause is chosen by one deciding member, here the object type node. Its
      // keyword token _stOf is then read without a null test of its own, so the parser must set
      // both together.
      if (node._ndSchema_object_type != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._stOf.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndSchema_object_type.AsText;
      }
      // _stPrebuilt decides the whole run. The five companion tokens _stOn, _stTable, _stWith,
      // _stReduced and _stPrecision are assumed non-null whenever it is set, and _stOn is written
      // first even though it is not the tested member.
      if (node._stPrebuilt != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._stOn.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stPrebuilt.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTable.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stWith.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stReduced.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stPrecision.AsText;
      }
      if (node._ndPhysical_properties != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._ndPhysical_properties.AsText;
      }
      if (node._stCache != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._stCache.AsText;
      }
      if (node._ndParallelClause != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._ndParallelClause.AsText;
      }
      // Only _stBuild is tested, but _stimmediate_or_deferred is written right after it, so the
      // two must be present together.
      if (node._stBuild != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._stBuild.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stimmediate_or_deferred.AsText;
      }
      if (node._ndUsingIndexClause != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._ndUsingIndexClause.AsText;
      }
      if (node._ndCreateMvRefresh != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._ndCreateMvRefresh.AsText;
      }
      // The clause is gated on _stUpdate yet starts with _stFor, so the output order is _stFor,
      // the separator, then _stUpdate.
      if (node._stUpdate != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._stFor.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stUpdate.AsText;
      }
      // The same pattern applies here: _stQuery and _stRewrite follow _stDisable_or_Enable and are
      // not null-tested.
      if (node._stDisable_or_Enable != null) {
        FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._stDisable_or_Enable.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stQuery.AsText;
        FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stRewrite.AsText;
      }
      // The AS part is unconditional, so _stAs must exist on every node of this type.
      FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + node._stAs.AsText;
      // AdjustPos receives the length GetPPLength reports for the text built so far, plus one for
      // the single separator character placed between that text and the subquery. For example, a
      // reported length of 30 gives 31.
      FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(SubQuery.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(FSqlDesc) + 1);
    }
  }

  protected internal override void clear() {
    base.clear();
  }

  /// <summary>
  /// Returns an empty string when Root is missing or of another type; otherwise it builds the text
  /// from each piece's AsPrettyText.
  /// </summary>
  protected internal override string GetAsPrettyText() {
    string result = "";
    if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateMaterializedViewStmt) {
      _TOracleCreateMaterializedViewStmt node = Root as _TOracleCreateMaterializedViewStmt;
      result = node._stCreate.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stMaterialized.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stView.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndMaterializedView.AsPrettyText;
      if (node._ndAliasClauses != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._ndAliasClauses.AsPrettyText;
      }
      if (node._ndSchema_object_type != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stOf.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndSchema_object_type.AsPrettyText;
      }
      if (node._stPrebuilt != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stOn.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stPrebuilt.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stTable.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stWith.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stReduced.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stPrecision.AsPrettyText;
      }
      if (node._ndPhysical_properties != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._ndPhysical_properties.AsPrettyText;
      }
      if (node._stCache != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stCache.AsPrettyText;
      }
      if (node._ndParallelClause != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._ndParallelClause.AsPrettyText;
      }
      if (node._stBuild != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stBuild.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stimmediate_or_deferred.AsPrettyText;
      }
      if (node._ndUsingIndexClause != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._ndUsingIndexClause.AsPrettyText;
      }
      if (node._ndCreateMvRefresh != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._ndCreateMvRefresh.AsPrettyText;
      }
      if (node._stUpdate != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stFor.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stUpdate.AsPrettyText;
      }
      if (node._stDisable_or_Enable != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stDisable_or_Enable.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stQuery.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stRewrite.AsPrettyText;
      }
      result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stAs.AsPrettyText;
      // Here the offset comes from the pretty result being built, not from FSqlDesc, because the
      // two texts can differ in length.
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(SubQuery.AsPrettyText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(result) + 1);
    }
    return result;
  }

  /// <summary>
  /// Passes each clause node that is present to ppv3 with this statement as owner. Token-led
  /// clauses such as cache, build, prebuilt and the object type get their line breaks through
  /// p3_linebreak rather than here.
  /// </summary>
  protected internal override void p3_subnode() {
    // Unlike the text methods, this does not check the node type: if Root is another node type,
    // the as-cast gives null and the first member access throws NullReferenceException.
    _TOracleCreateMaterializedViewStmt node = Root as _TOracleCreateMaterializedViewStmt;
    if (node._ndAliasClauses != null) {
      node._ndAliasClauses.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
    }
    if (node._ndPhysical_properties != null) {
      node._ndPhysical_properties.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
    }
    if (node._ndParallelClause != null) {
      node._ndParallelClause.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
    }
    if (node._ndUsingIndexClause != null) {
      node._ndUsingIndexClause.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
    }
    if (node._ndCreateMvRefresh != null) {
      node._ndCreateMvRefresh.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
    }
    // Only the subquery is passed false and the _stAs token, whereas every clause node above gets
    // true and null. The last argument is left at the enum's default value.
    SubQuery.ppv3(this, false, 0, 0, node._stAs, default(TLzOwnerLocation));
  }

  /// <summary>
  /// Sets pp_linebreakbefore to 1 on the first token GetAsPrettyText writes for each token-led
  /// clause that is present. Node-led clauses (aliases, physical properties, parallel, using-index,
  /// refresh) are not flagged here.
  /// </summary>
  protected internal override void p3_linebreak() {
    _TOracleCreateMaterializedViewStmt node = Root as _TOracleCreateMaterializedViewStmt;
    // The presence test is on the deciding member, while the flag goes on the clause's leading
    // token, _stOf.
    if (node._ndSchema_object_type != null) {
      node._stOf.pp_linebreakbefore = 1;
    }
    if (node._stPrebuilt != null) {
      node._stOn.pp_linebreakbefore = 1;
    }
    if (node._stCache != null) {
      node._stCache.pp_linebreakbefore = 1;
    }
    if (node._stBuild != null) {
      node._stBuild.pp_linebreakbefore = 1;
    }
    if (node._stUpdate != null) {
      node._stFor.pp_linebreakbefore = 1;
    }
    if (node._stDisable_or_Enable != null) {
      node._stDisable_or_Enable.pp_linebreakbefore = 1;
    }
    // AS always gets a line break before it, because the AS part is always emitted.
    node._stAs.pp_linebreakbefore = 1;
  }

  /// <summary>
  /// Sets SqlStatementType so code holding the base type can tell this statement apart; the vendor
  /// is handed to the base constructor.
  /// </summary>
  public TOracleCreateMaterializedViewStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor) : base(pDbVendor) {
    SqlStatementType = TSqlStatementType.sstOracleCreateMaterializedView;
  }

  /// <summary>
  /// Disposed_ keeps base disposal from running twice when Dispose is called more than once.
  /// </summary>
  public override void Dispose() {
    if (!Disposed_) {
      base.Dispose();
      Disposed_ = true;
    }
  }

  /// <summary>
  /// Returns 0 after building SubQuery from the node's _ndQuery and parsing it with this statement
  /// as parent. Returns -1 for a missing or foreign Root, or when any step throws.
  /// </summary>
  public override int DoParseStatement(TCustomSqlStatement pSql) {
    int result = -1;
    if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateMaterializedViewStmt) {
      try {
        _TOracleCreateMaterializedViewStmt node = Root as _TOracleCreateMaterializedViewStmt;
        // Assigned before parsing, so a throw in the next line leaves SubQuery set even though the
        // method then returns -1 and never adds it to yaccobj.
        SubQuery = new TSelectSqlStatement(DBVendor);
        SubQuery.Root = node._ndQuery;
        // The subquery's own return code is ignored; only an exception makes this method return
        // -1.
        SubQuery.DoParseStatement(this);
        yaccobj.Add(SubQuery);
        result = 0;
      }
      catch(System.Exception e) {
        // The exception is stored in CurrentException and cleared at once, without being rethrown,
        // so the caller learns of it only through the -1 result.
        object E = e;
        Borland.Delphi.Units.System.CurrentException = E;
        Borland.Delphi.Units.System.CurrentException = null;
      }
    }
    return result;
  }

  /// <summary>
  /// Visits this statement, then its pieces in the same order as the text methods, then the
  /// subquery, all between PreExecute and PostExecute. When ContinueVisiting is false on entry,
  /// nothing is visited and Depth is untouched.
  /// </summary>
  public override void Iterate(TLzVisitorAbs pVisitor) {
    if (pVisitor.ContinueVisiting) {
      // This direct cast sits outside the try. A Root of another type throws InvalidCastException
      // unwrapped, before Depth changes. A null Root passes the cast and then fails inside the
      // try, which wraps the error.
      _TOracleCreateMaterializedViewStmt node = (_TOracleCreateMaterializedViewStmt)Root;
      // Raised before PreExecute so the visitor sees this statement one level deeper than its
      // caller.
      pVisitor.Depth = pVisitor.Depth + 1;
      try {
        pVisitor.PreExecute(this);
        node._stCreate.Iterate(pVisitor);
        node._stMaterialized.Iterate(pVisitor);
        node._stView.Iterate(pVisitor);
        node._ndMaterializedView.Iterate(pVisitor);
        if (node._ndAliasClauses != null) {
          node._ndAliasClauses.Iterate(pVisitor);
        }
        if (node._ndSchema_object_type != null) {
          node._stOf.Iterate(pVisitor);
          node._ndSchema_object_type.Iterate(pVisitor);
        }
        if (node._stPrebuilt != null) {
          node._stOn.Iterate(pVisitor);
          node._stPrebuilt.Iterate(pVisitor);
          node._stTable.Iterate(pVisitor);
          node._stWith.Iterate(pVisitor);
          node._stReduced.Iterate(pVisitor);
          node._stPrecision.Iterate(pVisitor);
        }
        if (node._ndPhysical_properties != null) {
          node._ndPhysical_properties.Iterate(pVisitor);
        }
        if (node._stCache != null) {
          node._stCache.Iterate(pVisitor);
        }
        if (node._ndParallelClause != null) {
          node._ndParallelClause.Iterate(pVisitor);
        }
        if (node._stBuild != null) {
          node._stBuild.Iterate(pVisitor);
          node._stimmediate_or_deferred.Iterate(pVisitor);
        }
        if (node._ndUsingIndexClause != null) {
          node._ndUsingIndexClause.Iterate(pVisitor);
        }
        if (node._ndCreateMvRefresh != null) {
          node._ndCreateMvRefresh.Iterate(pVisitor);
        }
        if (node._stUpdate != null) {
          node._stFor.Iterate(pVisitor);
          node._stUpdate.Iterate(pVisitor);
        }
        if (node._stDisable_or_Enable != null) {
          node._stDisable_or_Enable.Iterate(pVisitor);
          node._stQuery.Iterate(pVisitor);
          node._stRewrite.Iterate(pVisitor);
        }
        node._stAs.Iterate(pVisitor);
        // Visited last, matching its position in the text. If DoParseStatement never ran, this is
        // null and the walk ends with the wrapped Iterate error.
        SubQuery.Iterate(pVisitor);
        pVisitor.PostExecute(this);
      }
      catch(System.Exception e) {
        Borland.Delphi.Units.System.CurrentException = e;
        System.Exception E = e;
        Borland.Delphi.Units.System.CurrentException = null;
        // A failure in any child's Iterate is rethrown as an Iterate error and ends the walk;
        // the finally block still restores Depth.
        throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TOracleCreateMaterializedViewStmt.MetaClass) + " Iterate");
      }
      finally {
        pVisitor.Depth = pVisitor.Depth - 1;
      }
    }
  }

  /// <summary>
  /// Forces the static constructor of the oraclesqlstatement unit type to run before this class is
  /// first used.
  /// </summary>
  static TOracleCreateMaterializedViewStmt() {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
  }

  
  /// <summary>
  /// Class-reference object for the view statement. It records the statement's type handle and
  /// parent metaclass, and Iterate casts GetMetaClassOf's result to it to get the class name for
  /// its error text.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaClass : TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta {

    /// <summary>
    /// Set by the static constructor and shared by all uses of this metaclass.
    /// </summary>
    public static TOracleCreateMaterializedViewStmt.MetaClass Instance;

    public MetaClass() {
      FInstanceTypeHandle = typeof(TOracleCreateMaterializedViewStmt).TypeHandle;
      // Points to the base statement metaclass's Instance, which forms a parent chain of
      // metaclasses.
      FClassParent = TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta.Instance;
    }

    /// <summary>
    /// Creates the shared Instance first, then makes sure the statement class's static constructor
    /// has run too.
    /// </summary>
    static MetaClass() {
      Instance = new TOracleCreateMaterializedViewStmt.MetaClass();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TOracleCreateMaterializedViewStmt).TypeHandle);
    }

    /// <summary>
    /// Creates a new statement for pDbVendor and returns it typed as object, so callers must cast
    /// it to use it as a statement.
    /// </summary>
    public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor) {
      object result = new TOracleCreateMaterializedViewStmt(pDbVendor);
      return result;
    }
  } //TOracleCreateMaterializedViewStmt.MetaClass
}

/// <summary>
/// Root must be a _TOracleCreateMaterializedViewLogStmt node. Unlike the view statement, this class
/// builds no child statement, so DoParseStatement only checks the node type.
/// </summary>
[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
internal class TOracleCreateMaterializedViewLogStmt : TCustomOracleSqlStmt {

  protected internal override void BuildSql() {
    // FSqlDesc is taken from AsPrettyText, not assembled from AsText as in the view statement, so
    // the plain and pretty texts of this statement are the same.
    FSqlDesc = AsPrettyText;
  }

  protected internal override void clear() {
    base.clear();
  }

  /// <summary>
  /// Six pieces are always written, joined by DmChars. The option list, parallel clause, WITH
  /// options and value part follow, each only when present.
  /// </summary>
  protected internal override string GetAsPrettyText() {
    string result = "";
    if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateMaterializedViewLogStmt) {
      _TOracleCreateMaterializedViewLogStmt node = Root as _TOracleCreateMaterializedViewLogStmt;
      result = node._stCreate.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stMaterialized.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stView.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stLog.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stOn.AsPrettyText;
      result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._ndTablename.AsPrettyText;
      string temp;
      int _temp1_, item_;
      // Options are joined with PPAddLinebreak between items and none after the last, so three
      // options give opt0, break, opt1, break, opt2. An empty but non-null list still adds a break
      // before the empty text.
      if (node._lstCreatematerializedviewlog_options != null) {
        temp = "";
        _temp1_ = 0;
        // The loop breaks when item_ reaches Count, so it covers indexes 0 to Count-1 and rereads
        // Count on every pass; a Count of 0 exits at once.
        for (item_ = _temp1_;; item_ = item_ + 1) {
          if (item_ == node._lstCreatematerializedviewlog_options.Count()) {
            break;
          }
          temp = temp + (node._lstCreatematerializedviewlog_options[item_] as _TOracleCreatematerializedviewlog_option).AsPrettyText;
          if (item_ != node._lstCreatematerializedviewlog_options.Count() - 1) {
            temp = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(temp);
          }
        }
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + temp;
      }
      if (node._ndParallel_clause != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._ndParallel_clause.AsPrettyText;
      }
      // With-options are concatenated with no separator between them, placed after _stWith and one
      // DmChars character. An empty but non-null list still writes _stWith and the separator.
      if (node._lstCreatematerializedviewlog_withoptions != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stWith.AsPrettyText;
        temp = "";
        _temp1_ = 0;
        for (item_ = _temp1_;; item_ = item_ + 1) {
          if (item_ == node._lstCreatematerializedviewlog_withoptions.Count()) {
            break;
          }
          temp = temp + (node._lstCreatematerializedviewlog_withoptions[item_] as _TOracleCreatematerializedviewlog_withoption).AsPrettyText;
        }
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + temp;
      }
      // The part is gated on _stValue, but _stIncluding_or_Excluding and _stNew are written before
      // it and assumed present whenever it is set.
      if (node._stValue != null) {
        result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + node._stIncluding_or_Excluding.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stNew.AsPrettyText;
        result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + node._stValue.AsPrettyText;
      }
    }
    return result;
  }

  /// <summary>
  /// Each option goes to ppv3 with true and no anchor token. Each with-option gets false and the
  /// _stWith token, the same pairing the view statement uses for its subquery and _stAs.
  /// </summary>
  protected internal override void p3_subnode() {
    // There is no type check here: a Root of another type makes node null and the first member
    // access throw NullReferenceException.
    _TOracleCreateMaterializedViewLogStmt node = Root as _TOracleCreateMaterializedViewLogStmt;
    int i, item_;
    if (node._lstCreatematerializedviewlog_options != null) {
      {
        i = 0;
        for (item_ = i;; item_ = item_ + 1) {
          if (item_ == node._lstCreatematerializedviewlog_options.Count()) {
            break;
          }
          (node._lstCreatematerializedviewlog_options[item_] as _TOracleCreatematerializedviewlog_option).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
        }
      }
    }
    if (node._ndParallel_clause != null) {
      node._ndParallel_clause.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
    }
    if (node._lstCreatematerializedviewlog_withoptions != null) {
      {
        i = 0;
        for (item_ = i;; item_ = item_ + 1) {
          if (item_ == node._lstCreatematerializedviewlog_withoptions.Count()) {
            break;
          }
          (node._lstCreatematerializedviewlog_withoptions[item_] as _TOracleCreatematerializedviewlog_withoption).ppv3(this, false, 0, 0, node._stWith, TLzOwnerLocation.elUnknown);
        }
      }
    }
  }

  /// <summary>
  /// Only two tokens are flagged: _stWith when with-options exist, and _stIncluding_or_Excluding
  /// when _stValue exists. These are the two clauses whose leading token GetAsPrettyText writes
  /// after a PPAddLinebreak.
  /// </summary>
  protected internal override void p3_linebreak() {
    _TOracleCreateMaterializedViewLogStmt node = Root as _TOracleCreateMaterializedViewLogStmt;
    if (node._lstCreatematerializedviewlog_withoptions != null) {
      node._stWith.pp_linebreakbefore = 1;
    }
    if (node._stValue != null) {
      node._stIncluding_or_Excluding.pp_linebreakbefore = 1;
    }
  }

  /// <summary>
  /// Sets SqlStatementType to the log statement kind; the vendor goes to the base constructor.
  /// </summary>
  public TOracleCreateMaterializedViewLogStmt([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor) : base(pDbVendor) {
    SqlStatementType = TSqlStatementType.sstOracleCreateMaterializedViewLog;
  }

  /// <summary>
  /// Disposed_ makes repeated Dispose calls run base disposal only once.
  /// </summary>
  public override void Dispose() {
    if (!Disposed_) {
      base.Dispose();
      Disposed_ = true;
    }
  }

  /// <summary>
  /// Returns 0 when Root is a log node and -1 otherwise. No child statement is created and nothing
  /// is added to yaccobj.
  /// </summary>
  public override int DoParseStatement(TCustomSqlStatement pSql) {
    int result = -1;
    if (Root != null && Root.Nodetype == TNodeTag.T_OracleCreateMaterializedViewLogStmt) {
      try {
        _TOracleCreateMaterializedViewLogStmt node = Root as _TOracleCreateMaterializedViewLogStmt;
        result = 0;
      }
      catch(System.Exception e) {
        object E = e;
        Borland.Delphi.Units.System.CurrentException = E;
        Borland.Delphi.Units.System.CurrentException = null;
      }
    }
    return result;
  }

  /// <summary>
  /// Uses the same framing as the view statement: a direct cast before the try, Depth raised here
  /// and restored in finally, PreExecute first and PostExecute last, and children in text order.
  /// </summary>
  public override void Iterate(TLzVisitorAbs pVisitor) {
    if (pVisitor.ContinueVisiting) {
      _TOracleCreateMaterializedViewLogStmt node = (_TOracleCreateMaterializedViewLogStmt)Root;
      pVisitor.Depth = pVisitor.Depth + 1;
      try {
        pVisitor.PreExecute(this);
        node._stCreate.Iterate(pVisitor);
        node._stMaterialized.Iterate(pVisitor);
        node._stView.Iterate(pVisitor);
        node._stLog.Iterate(pVisitor);
        node._stOn.Iterate(pVisitor);
        node._ndTablename.Iterate(pVisitor);
        int i, item_;
        if (node._lstCreatematerializedviewlog_options != null) {
          {
            i = 0;
            for (item_ = i;; item_ = item_ + 1) {
              if (item_ == node._lstCreatematerializedviewlog_options.Count()) {
                break;
              }
              (node._lstCreatematerializedviewlog_options[item_] as _TOracleCreatematerializedviewlog_option).Iterate(pVisitor);
            }
          }
        }
        if (node._ndParallel_clause != null) {
          node._ndParallel_clause.Iterate(pVisitor);
        }
        if (node._lstCreatematerializedviewlog_withoptions != null) {
          // The _stWith token is visited once, before the whole with-option list, mirroring its
          // single appearance in the pretty text.
          node._stWith.Iterate(pVisitor);
          {
            i = 0;
            for (item_ = i;; item_ = item_ + 1) {
              if (item_ == node._lstCreatematerializedviewlog_withoptions.Count()) {
                break;
              }
              (node._lstCreatematerializedviewlog_withoptions[item_] as _TOracleCreatematerializedviewlog_withoption).Iterate(pVisitor);
            }
          }
        }
        // Presence of _stValue decides the part, but all three tokens are visited in text order.
        if (node._stValue != null) {
          node._stIncluding_or_Excluding.Iterate(pVisitor);
          node._stNew.Iterate(pVisitor);
          node._stValue.Iterate(pVisitor);
        }
        pVisitor.PostExecute(this);
      }
      catch(System.Exception e) {
        Borland.Delphi.Units.System.CurrentException = e;
        System.Exception E = e;
        Borland.Delphi.Units.System.CurrentException = null;
        // As in the view statement, iteration failures are rethrown as an Iterate error.
        throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TOracleCreateMaterializedViewLogStmt.MetaClass) + " Iterate");
      }
      finally {
        pVisitor.Depth = pVisitor.Depth - 1;
      }
    }
  }

  /// <summary>
  /// Forces the static constructor of the oraclesqlstatement unit type to run before this class is
  /// first used.
  /// </summary>
  static TOracleCreateMaterializedViewLogStmt() {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
  }

  
  /// <summary>
  /// Class-reference object for the log statement, built the same way as the view statement's
  /// MetaClass and used by Iterate for its error text.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  [System.CLSCompliant(false)]
  public class MetaClass : TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta {

    public static TOracleCreateMaterializedViewLogStmt.MetaClass Instance;

    /// <summary>
    /// Records the log statement's type handle and links to the base statement metaclass's Instance
    /// as parent.
    /// </summary>
    public MetaClass() {
      FInstanceTypeHandle = typeof(TOracleCreateMaterializedViewLogStmt).TypeHandle;
      FClassParent = TCustomOracleSqlStmt.TCustomOracleSqlStmtMeta.Instance;
    }

    /// <summary>
    /// Creates the shared Instance, then runs the statement class's static constructor.
    /// </summary>
    static MetaClass() {
      Instance = new TOracleCreateMaterializedViewLogStmt.MetaClass();
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TOracleCreateMaterializedViewLogStmt).TypeHandle);
    }

    /// <summary>
    /// Creates a new log statement for pDbVendor and returns it typed as object.
    /// </summary>
    public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVOracle)] TDbVendor pDbVendor) {
      object result = new TOracleCreateMaterializedViewLogStmt(pDbVendor);
      return result;
    }
  } //TOracleCreateMaterializedViewLogStmt.MetaClass
}
}
