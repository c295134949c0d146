/*
 * Defines parse-tree nodes for Oracle SQL statements and clauses: a CREATE MATERIALIZED VIEW
 * statement with its REFRESH clause and refresh options, CREATE SYNONYM and CREATE SEQUENCE
 * statements, a cascade/keep/drop index clause and an enable/disable item list. The statement node
 * is filled by setElements, which unpacks grouping dummy nodes into flat token and sub-node
 * fields. The element nodes rebuild their SQL text in GetAsPrettyText, and GetAsText returns that
 * same text. They walk their children in Iterate, between the visitor's PreExecute and PostExecute
 * calls. Every class has a nested MetaClass that creates instances for an owner and links to its
 * parent's meta object. Static constructors force the oraclesqlstatement unit to initialize before
 * any of these types is used.
 */
namespace gudusoft.gsqlparser
{
#pragma warning disable 1591

	
	/* TYPES */

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreateMaterializedViewStmt : TLz_Node
    {
        /// <summary>
        /// Each field holds one keyword token or sub-node of the statement. setElements fills them,
        /// and optional parts that arrive grouped in dummy nodes are copied out slot by slot, so a
        /// field stays null when its group was absent.
        /// </summary>
        public TSourceToken _stCreate;
        public TSourceToken _stMaterialized;
        public TSourceToken _stView;
        /// <summary>
        /// _ndMaterializedView and _ndSchema_object_type are typed TLz_Attr. The second one is
        /// obtained by casting the grouping node's node1 in setElements.
        /// </summary>
        public TLz_Attr _ndMaterializedView;
        public TLz_Node _ndAliasClauses;
        public TSourceToken _stOf;
        public TLz_Attr _ndSchema_object_type;
        public TSourceToken _stOn;
        public TSourceToken _stPrebuilt;
        public TSourceToken _stTable;
        public TSourceToken _stWith;
        public TSourceToken _stReduced;
        public TSourceToken _stPrecision;
        public TLz_Node _ndPhysical_properties;
        public TLz_Node _ndParallelClause;
        public TSourceToken _stCache;
        public TSourceToken _stBuild;
        public TSourceToken _stimmediate_or_deferred;
        public TLz_Node _ndUsingIndexClause;
        public TLz_Node _ndCreateMvRefresh;
        public TSourceToken _stFor;
        public TSourceToken _stUpdate;
        public TSourceToken _stDisable_or_Enable;
        public TSourceToken _stQuery;
        public TSourceToken _stRewrite;
        public TSourceToken _stAs;
        public TLz_Node _ndQuery;

        /// <summary>
        /// Runs the static constructor of the oraclesqlstatement unit type before this class is
        /// first used, so whatever that unit initializes is ready. Every class in this file repeats
        /// this step.
        /// </summary>
        static _TOracleCreateMaterializedViewStmt()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
        }

        /**
         * 
         * Creates a new instance of this class with the given values.
         * 
         */
        public _TOracleCreateMaterializedViewStmt(TLzComponent AOwner) : base(AOwner)
        {
            // Tags the node through Nodetype as a materialized view statement.
            Nodetype = TNodeTag.T_OracleCreateMaterializedViewStmt;
        }

        /**
         * 
         * Destroys the instance of this class and all of its children.
         * 
         */
        public override void Dispose()
        {
            // The Disposed_ flag makes Dispose idempotent: a second call skips base.Dispose, so
            // the base cleanup runs at most once per instance.
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Grouping arguments such as p_ndschemaobjecttype, p_onprebuilttable,
        /// p_ndmaterialized_view_props, p_ndforupdate and p_ndquerywrite must be TLz_DummyNode when
        /// non-null. A null group leaves its fields untouched rather than clearing them, so a
        /// second call on the same node keeps the first call's values for any group missing from
        /// the second.
        /// </summary>
        public void setElements(TSourceToken p_stcreate, TSourceToken p_stmaterialized, TSourceToken p_stview, 
        TLz_Attr p_ndmaterializedview, TLz_Node p_ndviewclause, TLz_Node p_ndschemaobjecttype, TLz_Node p_onprebuilttable, 
        TLz_Node p_ndphysical_properties, TLz_Node p_ndmaterialized_view_props, TLz_Node p_nduisngindexclause, TLz_Node p_ndcreate_mv_refresh,
        TLz_Node p_ndforupdate, TLz_Node p_ndquerywrite, TSourceToken p_stAs, TLz_Node p_ndquery)
        {
        _stCreate = p_stcreate;
        _stMaterialized = p_stmaterialized;
        _stView = p_stview;
        
        _ndMaterializedView = p_ndmaterializedview;
        // The view-clause argument is stored in _ndAliasClauses exactly as passed, without
        // unpacking.
        _ndAliasClauses = p_ndviewclause;
        if (p_ndschemaobjecttype != null)
        {
        // In the OF group, token1 becomes _stOf and node1 is cast to TLz_Attr for
        // _ndSchema_object_type.
        _stOf = (p_ndschemaobjecttype as TLz_DummyNode).token1;
        _ndSchema_object_type = (TLz_Attr) (p_ndschemaobjecttype as TLz_DummyNode).node1;
        }
        if (p_onprebuilttable != null)
        {
        // token1 through token6 of this group map in order to _stOn, _stPrebuilt, _stTable,
        // _stWith, _stReduced and _stPrecision. Any slot that is null in the group is copied as
        // null.
        _stOn = (p_onprebuilttable as TLz_DummyNode).token1;
        _stPrebuilt = (p_onprebuilttable as TLz_DummyNode).token2;
        _stTable = (p_onprebuilttable as TLz_DummyNode).token3;
        _stWith = (p_onprebuilttable as TLz_DummyNode).token4;
        _stReduced = (p_onprebuilttable as TLz_DummyNode).token5;
        _stPrecision = (p_onprebuilttable as TLz_DummyNode).token6;
        }
        _ndPhysical_properties = p_ndphysical_properties;
        if (p_ndmaterialized_view_props != null)
        {
            // Only a non-null token1 is copied, so an earlier _stCache survives a group without
            // it. node1, by contrast, is assigned unconditionally and can reset _ndParallelClause
            // to null.
            if ((p_ndmaterialized_view_props as TLz_DummyNode).token1 != null)
            {
           _stCache = (p_ndmaterialized_view_props as TLz_DummyNode).token1;
            }
            _ndParallelClause = (p_ndmaterialized_view_props as TLz_DummyNode).node1;
            if ((p_ndmaterialized_view_props as TLz_DummyNode).node2 != null)
            {
                // node2 is itself a nested dummy node. Its token1 becomes _stBuild and its token2
                // becomes _stimmediate_or_deferred.
                _stBuild = ((p_ndmaterialized_view_props as TLz_DummyNode).node2 as TLz_DummyNode).token1;
                _stimmediate_or_deferred = ((p_ndmaterialized_view_props as TLz_DummyNode).node2 as TLz_DummyNode).token2;
            }
        }

        // The using-index and refresh sub-nodes pass straight through. The refresh node is not
        // unpacked here.
        _ndUsingIndexClause = p_nduisngindexclause;
        _ndCreateMvRefresh = p_ndcreate_mv_refresh;

            if (p_ndforupdate != null)
            {
        // The FOR UPDATE group supplies two tokens: token1 becomes _stFor and token2 becomes
        // _stUpdate.
        _stFor = (p_ndforupdate as TLz_DummyNode).token1;
        _stUpdate = (p_ndforupdate as TLz_DummyNode).token2;
            }
            
            if (p_ndquerywrite != null)
            {
        // token1 through token3 of the rewrite group go to _stDisable_or_Enable, _stQuery and
        // _stRewrite in that order.
        _stDisable_or_Enable = (p_ndquerywrite as TLz_DummyNode).token1;
        _stQuery = (p_ndquerywrite as TLz_DummyNode).token2;
        _stRewrite = (p_ndquerywrite as TLz_DummyNode).token3;
            }
            
            
        _stAs = p_stAs;
        _ndQuery = p_ndquery;
        
        }

        /// <exclude />
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class MetaClass : TLz_Node.vp
        {
            /// <exclude />
            public static _TOracleCreateMaterializedViewStmt.MetaClass Instance = new _TOracleCreateMaterializedViewStmt.MetaClass();

            /// <summary>
            /// Touching the outer type's class constructor here ensures the unit initialization
            /// chained from it has run before this meta instance is used.
            /// </summary>
            static MetaClass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleCreateMaterializedViewStmt).TypeHandle);
            }

            /// <exclude />
            public MetaClass()
            {
                // FInstanceTypeHandle ties this meta object to the class it creates. FClassParent
                // points at the parent's meta object, here TLz_Node.vp.hww, mirroring the
                // inheritance chain.
                FInstanceTypeHandle = typeof(_TOracleCreateMaterializedViewStmt).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }

            /// <exclude />
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Builds a fresh node owned by AOwner, so code holding only the meta object can
                // create the matching node type.
                object Result = new _TOracleCreateMaterializedViewStmt(AOwner);
                return Result;
            }
        }
    }

    /// <summary>
    /// Represents a REFRESH clause: an optional NEVER token, the REFRESH token and a list of
    /// refresh options, printed and visited in that order.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreate_mv_refresh : _TOracleElement
    {
        /// <summary>
        /// _stNever is optional. _stRefresh and _lstOptions are read without null checks in both
        /// GetAsPrettyText and Iterate, so both must be set before either method runs.
        /// </summary>
        public TSourceToken _stNever;
          public TSourceToken _stRefresh;
        public TLz_List _lstOptions;

        static _TOracleCreate_mv_refresh()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
        }
            
        /// <exclude />
        protected internal override string GetAsText()
        {
            // Returns the pretty form, so the plain and pretty text of this node are identical.
            string result = AsPrettyText;
            return result;
        }

        /// <exclude />
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            string options;
            int i;
              
             // Example: with no NEVER token, a REFRESH token and the options FAST and ON DEMAND,
             // options becomes "FAST", DmChars, "ON", DmChars, "DEMAND". The result is "REFRESH",
             // DmChars, then that options string passed through AdjustPos with
             // GetPPLength("REFRESH") + 1.
             if (_stNever != null) { result = _stNever.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars); }
             result += _stRefresh.AsPrettyText;
             options = "";
             // stp is Count - 1. For an empty list it is -1, so the loop never runs and options
             // stays empty, yet the separator is still appended below.
             int stp = _lstOptions.Count() - 1;

             for (i = 0; i <= stp; i++)
             {
                 // Each element is cast directly to _TOracleCreate_mv_refresh_option, so an
                 // element of any other type throws InvalidCastException here.
                 _TOracleCreate_mv_refresh_option item = (_TOracleCreate_mv_refresh_option)_lstOptions[i];
                 options += item.AsPrettyText;
                 // The separator is added between options only, never after the last one.
                 if (i != _lstOptions.Count() - 1) { options += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars); }
             }
             
             // The position passed to AdjustPos is computed from result before the options are
             // joined on: its printed length plus one.
             result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(options, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(result) + 1);
            return result;
        }
          
        /**
         * 
         * Creates a new instance of this class with the given values.
         * 
         */
        public _TOracleCreate_mv_refresh(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleCreate_mv_refresh;
        }

        /**
         * 
         * Destroys the instance of this class and all of its children.
         * 
         */
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /**
         * 
         * Iterates over this, its methods, and children.
         * 
         */
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // When the visitor has stopped, this node and its whole subtree are skipped and Depth
            // is left unchanged.
            if (pVisitor.ContinueVisiting)
            {
                // Depth rises for the whole subtree and is restored in the finally block even when
                // a child throws, so later siblings see the correct depth.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        // PreExecute sees this node before any child. PostExecute runs only after
                        // every child has been visited without an exception.
                        pVisitor.PreExecute(this);

                     // Children are visited in the same order they print: NEVER if present, then
                     // REFRESH, then each option.
                     if (_stNever != null) { _stNever.Iterate(pVisitor); }
                     _stRefresh.Iterate(pVisitor);

                     int stp = _lstOptions.Count() - 1;

                     for (int i = 0; i <= stp; i++)
                     {
                         _TOracleCreate_mv_refresh_option item = (_TOracleCreate_mv_refresh_option)_lstOptions[i];
                         item.Iterate(pVisitor);
                    }

                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        // Any exception from the visitor or a child is replaced by a new
                        // System.Exception whose message is the class name plus " Iterate". The
                        // original exception is not attached as an inner exception.
                        Borland.Delphi.Units.System.CurrentException = E;
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw new System.Exception(TLzComponent.ClassName((System.Object)(Borland.Delphi.Units.System.GetMetaClassOf(this)) as _TOracleCreate_mv_refresh.MetaClass)
                            + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        public override int DoParse(TCustomSqlStatement psql)
        {
            int result;

            // Adds nothing to the base parse; the base result is returned unchanged.
            result = base.DoParse(psql);

            return result;
        }

        /// <exclude />
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : _TOracleElement.Meta_TOracleElement
        {
            /// <exclude />
            public static _TOracleCreate_mv_refresh.MetaClass Instance = new _TOracleCreate_mv_refresh.MetaClass();

            static MetaClass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleCreate_mv_refresh).TypeHandle);
            }

            /// <exclude />
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(_TOracleCreate_mv_refresh).TypeHandle;
                // The parent meta object is the _TOracleElement one, matching the class hierarchy.
                FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }

            /// <exclude />
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = new _TOracleCreate_mv_refresh(AOwner);
                return Result;
            }
        }
    }
    /// <summary>
    /// Represents one refresh option. Which fields are set determines which tokens the pretty
    /// printer emits.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreate_mv_refresh_option : _TOracleElement
    {
        /// <summary>
        /// Several groups share tokens: _stOn is printed with both _stDemand and _stCommit, and
        /// _stWith with _ndStartWithDate, _stPrimary and _stRowid.
        /// </summary>
        public TSourceToken _stFast;
        public TSourceToken _stComplete;
        public TSourceToken _stForce;
        public TSourceToken _stOn;
        public TSourceToken _stDemand;
        public TSourceToken _stCommit;
        public TSourceToken _stStart;
        public TSourceToken _stWith;
        public TLz_Node _ndStartWithDate;
        public TSourceToken _stNext;
        public TLz_Node _ndNextDate;
        public TSourceToken _stPrimary;
        public TSourceToken _stKey;
        public TSourceToken _stRowid;
        public TSourceToken _stUsing;
        public TLz_List _lstUsingItems;

        static _TOracleCreate_mv_refresh_option()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
        }
        
            
        /// <exclude />
        protected internal override string GetAsText()
        {
            string result = AsPrettyText;
            return result;
        }

        /// <exclude />
        protected internal override string GetAsPrettyText()
        {
            // Each branch assigns result afresh instead of appending to it. When several groups
            // are set, only the last matching branch in the order below reaches the output; a node
            // holding only FORCE prints just that token.
            string result = "";

          if (_stFast != null) { result = _stFast.AsPrettyText; }
          if (_stComplete != null) { result = _stComplete.AsPrettyText; }
          if (_stForce != null) { result = _stForce.AsPrettyText; } 
          // Presence is tested on the later part of each group (_stDemand, _stCommit, the two
          // dates, _stPrimary, _stRowid). The leading tokens _stOn, _stStart, _stWith, _stNext and
          // _stKey are read without checks, so each must be set whenever its group is.
          if (_stDemand != null)
          {
              result = _stOn.AsPrettyText;
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stDemand.AsPrettyText; 
          }
          if (_stCommit != null)
          {
              result = _stOn.AsPrettyText;
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stCommit.AsPrettyText; 
          }
          if (_ndStartWithDate != null)
          {
              result = _stStart.AsPrettyText;
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stWith.AsPrettyText; 
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndStartWithDate.AsPrettyText; 
          }
          if (_ndNextDate != null)
          {
              result = _stNext.AsPrettyText;
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _ndNextDate.AsPrettyText; 
          }
          if (_stPrimary != null)
          {
              result = _stWith.AsPrettyText;
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stPrimary.AsPrettyText; 
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stKey.AsPrettyText; 
          }
          if (_stRowid != null)
          {
              result = _stWith.AsPrettyText;
              result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stRowid.AsPrettyText; 
          }
          // Example: a USING token with two items prints "USING", DmChars, the first item's
          // tokens, DmChars, the second item's tokens. Each item must be a TLz_DummyNode and is
          // printed with AllTokensAsPrettyText; with an empty list only the USING token remains.
          if (_stUsing != null)
          {
              result = _stUsing.AsPrettyText;
              int stp = _lstUsingItems.Count() - 1;

              for (int i = 0; i <= stp; i++)
              { result += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + (_lstUsingItems[i] as TLz_DummyNode).AllTokensAsPrettyText(); }
          }
          return result;
        }
          
        /**
         * 
         * Creates a new instance of this class with the given values.
         * 
         */
        public _TOracleCreate_mv_refresh_option(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleCreate_mv_refresh_option;
        }

        /**
         * 
         * Destroys the instance of this class and all of its children.
         * 
         */
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /**
         * 
         * Iterates over this, its methods, and children.
         * 
         */
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Unlike GetAsPrettyText, Iterate visits every set group in order rather than only the
            // last, so a visitor can reach tokens the pretty text leaves out.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);

                     if (_stFast != null) { _stFast.Iterate(pVisitor); }
                     if (_stComplete != null) { _stComplete.Iterate(pVisitor); }
                     if (_stForce != null) { _stForce.Iterate(pVisitor); }
                     // A shared token such as _stOn or _stWith is visited once for each set group
                     // that uses it, so it can reach the visitor more than once.
                     if (_stDemand != null) { _stOn.Iterate(pVisitor);  _stDemand.Iterate(pVisitor); }
                     if (_stCommit != null) { _stOn.Iterate(pVisitor); _stCommit.Iterate(pVisitor); }
                     if (_ndStartWithDate != null) { _stStart.Iterate(pVisitor); _stWith.Iterate(pVisitor); _ndStartWithDate.Iterate(pVisitor); }
                     if (_ndNextDate != null) { _stNext.Iterate(pVisitor); _ndNextDate.Iterate(pVisitor); }
                     if (_stPrimary != null) { _stWith.Iterate(pVisitor); _stPrimary.Iterate(pVisitor); _stKey.Iterate(pVisitor); }
                     if (_stRowid != null) { _stWith.Iterate(pVisitor); _stRowid.Iterate(pVisitor); }
                     if (_stUsing != null)
                     {
                         _stUsing.Iterate(pVisitor);
                         int stp = _lstUsingItems.Count() - 1;

                         // Items are walked token by token with IterateAllTokens, matching how
                         // they are printed.
                         for (int i = 0; i <= stp; i++)
                         {

                             (_lstUsingItems[i] as TLz_DummyNode).IterateAllTokens(pVisitor);
                         }
                     }

                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.CurrentException = E;
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw new System.Exception(TLzComponent.ClassName((System.Object)(Borland.Delphi.Units.System.GetMetaClassOf(this)) as _TOracleCreate_mv_refresh_option.MetaClass)
                            + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
        /// <summary>
        /// Returns the base parse result unchanged; this class adds no parsing of its own.
        /// </summary>
        public override int DoParse(TCustomSqlStatement psql)
        {
            int result;

            result = base.DoParse(psql);

            return result;
        }

        /// <exclude />
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class MetaClass : _TOracleElement.Meta_TOracleElement
        {
            /// <exclude />
            public static _TOracleCreate_mv_refresh_option.MetaClass Instance = new _TOracleCreate_mv_refresh_option.MetaClass();

            static MetaClass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleCreate_mv_refresh_option).TypeHandle);
            }

            /// <exclude />
            public MetaClass()
            {
                // Records the created type and chains to the _TOracleElement meta object as the
                // parent.
                FInstanceTypeHandle = typeof(_TOracleCreate_mv_refresh_option).TypeHandle;
                FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }

            /// <exclude />
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = new _TOracleCreate_mv_refresh_option(AOwner);
                return Result;
            }
        }
    }

    /// <summary>
    /// Represents a CREATE SYNONYM statement. Its fields hold the statement's tokens and two name
    /// nodes, and this class defines no text or iteration overrides, so those come from TLz_Node.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreateSynonymStmt : TLz_Node
    {
        public TSourceToken _stCreate;
        public TSourceToken _stOr;
        public TSourceToken _stReplace;
        public TSourceToken _stPublic;
        public TSourceToken _stSynonym;
        public TLz_Attr _ndSynonymName;
        public TSourceToken _stFor;
        public TLz_Attr _ndForName;

        static _TOracleCreateSynonymStmt()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
        }

        /**
         * 
         * Creates a new instance of this class with the given values.
         * 
         */
        public _TOracleCreateSynonymStmt(TLzComponent AOwner) : base(AOwner)
        {
            // Tags the node through Nodetype as a synonym statement.
            Nodetype = TNodeTag.T_OracleCreateSynonymStmt;
        }

        /**
         * 
         * Destroys the instance of this class and all of its children.
         * 
         */
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <exclude />
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class MetaClass : TLz_Node.vp
        {
            /// <exclude />
            public static _TOracleCreateSynonymStmt.MetaClass Instance = new _TOracleCreateSynonymStmt.MetaClass();

            static MetaClass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleCreateSynonymStmt).TypeHandle);
            }

            /// <exclude />
            public MetaClass()
            {
                // Records the created type and chains to TLz_Node.vp.hww as the parent meta
                // object.
                FInstanceTypeHandle = typeof(_TOracleCreateSynonymStmt).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }

            /// <exclude />
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = new _TOracleCreateSynonymStmt(AOwner);
                return Result;
            }
        }
    }

    /// <summary>
    /// Represents a CREATE SEQUENCE statement: two tokens, a name node and the option list in
    /// _lstOptions. Text and traversal come from TLz_Node, since no overrides are defined here.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCreateSequenceStmt : TLz_Node
    {
        public TSourceToken _stCreate;
        public TSourceToken _stSequence;
        public TLz_Attr _ndSequenceName;
        public TLz_List _lstOptions;

        static _TOracleCreateSequenceStmt()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
        }

        /**
         * 
         * Creates a new instance of this class with the given values.
         * 
         */
        public _TOracleCreateSequenceStmt(TLzComponent AOwner) : base(AOwner)
        {
            // Tags the node through Nodetype as a sequence statement.
            Nodetype = TNodeTag.T_OracleCreateSequenceStmt;
        }

        /**
         * 
         * Destroys the instance of this class and all of its children.
         * 
         */
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <exclude />
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class MetaClass : TLz_Node.vp
        {
            /// <exclude />
            public static _TOracleCreateSequenceStmt.MetaClass Instance = new _TOracleCreateSequenceStmt.MetaClass();

            static MetaClass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleCreateSequenceStmt).TypeHandle);
            }

            /// <exclude />
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(_TOracleCreateSequenceStmt).TypeHandle;
                FClassParent = TLz_Node.vp.hww;
            }

            /// <exclude />
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = new _TOracleCreateSequenceStmt(AOwner);
                return Result;
            }
        }
    }


    /// <summary>
    /// Represents a clause of up to four optional tokens, printed with DmChars between them and
    /// visited in the same order.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleCascade_keepdropIndex : _TOracleElement
    {
        public TSourceToken _stCascade;
          public TSourceToken _stKeep;
          public TSourceToken _stDrop;
        public TSourceToken _stIndex;

        static _TOracleCascade_keepdropIndex()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
        }
        
        /// <exclude />
        protected internal override string GetAsText()
        {
            string result = AsPrettyText;
            return result;
        }

        /// <exclude />
        protected internal override string GetAsPrettyText()
        {
            string result = "";
             
              // Every present token except _stIndex is followed by a separator. Example: with
              // CASCADE, DROP and INDEX set the text is "CASCADE", DmChars, "DROP", DmChars,
              // "INDEX"; without _stIndex the text ends in a separator, and with nothing set it is
              // empty.
              if (_stCascade != null)
              {
                  // This first branch assigns while the later ones append, which gives the same
                  // result because result starts empty.
                  result = _stCascade.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars); 
              }
              if (_stKeep != null)
              {
                  result += _stKeep.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars); 
              }
              if (_stDrop != null)
              {
                  result += _stDrop.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars); 
              }
              if (_stIndex != null)
              {
                  result += _stIndex.AsPrettyText; 
              }
              return result;
        }
          
        /**
         * 
         * Creates a new instance of this class with the given values.
         * 
         */
        public _TOracleCascade_keepdropIndex(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleCascade_keepdropIndex;
        }

        /**
         * 
         * Destroys the instance of this class and all of its children.
         * 
         */
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /**
         * 
         * Iterates over this, its methods, and children.
         * 
         */
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
        pVisitor.PreExecute(this);

              // Each token is null-checked before it is visited, so any subset of the four tokens
              // is valid here.
              if (_stCascade != null)
              {
                  _stCascade.Iterate(pVisitor);
              }
              if (_stKeep != null)
              {
                  _stKeep.Iterate(pVisitor);
              }
              if (_stDrop != null)
              {
                  _stDrop.Iterate(pVisitor);
              }
              if (_stIndex != null)
              {
                  _stIndex.Iterate(pVisitor);
              }
              pVisitor.PostExecute(this);
                    }
                     catch (System.Exception E)
                     {
                          Borland.Delphi.Units.System.CurrentException = E;
                          Borland.Delphi.Units.System.CurrentException = null;
                          throw new System.Exception(TLzComponent.ClassName((System.Object)(Borland.Delphi.Units.System.GetMetaClassOf(this)) as _TOracleCascade_keepdropIndex.MetaClass)
                                 + " Iterate");
                      }
                }
                finally
                {
                    // Restores the depth raised on entry, whether or not a child threw.
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <exclude />
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class MetaClass : _TOracleElement.Meta_TOracleElement
        {
            /// <exclude />
            public static _TOracleCascade_keepdropIndex.MetaClass Instance = new _TOracleCascade_keepdropIndex.MetaClass();

            static MetaClass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleCascade_keepdropIndex).TypeHandle);
            }

            /// <exclude />
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(_TOracleCascade_keepdropIndex).TypeHandle;
                FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }

            /// <exclude />
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = new _TOracleCascade_keepdropIndex(AOwner);
                return Result;
            }
        }
    }

    /// <summary>
    /// Represents a list of enable/disable items printed with PPAddLinebreak applied between them.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.oraclesqlstatement")]
    internal class _TOracleEnable_disable_clause : _TOracleElement
    {
        /// <summary>
        /// _lstItems is read without a null check, and each element is used as an
        /// _TOracleEnable_disable_clause_item.
        /// </summary>
        public TLz_List _lstItems;

        static _TOracleEnable_disable_clause()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oraclesqlstatement).TypeHandle);
        }

        
        /// <exclude />
        protected internal override string GetAsText()
        {
            string result = AsPrettyText;
            return result;
        }

        /// <exclude />
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            int i;

            int stp = _lstItems.Count() - 1;

            // The line break is applied only between items. For three items the text is item0,
            // break, item1, break, item2; an empty list gives an empty string.
            for (i = 0; i <= stp; i++)
            {
                    result += (_lstItems[i] as _TOracleEnable_disable_clause_item).AsPrettyText;
                    if (i != _lstItems.Count() - 1)  {    result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result); }
            
                    }
            return result;
        }


          
        /**
         * 
         * Creates a new instance of this class with the given values.
         * 
         */
        public _TOracleEnable_disable_clause(TLzComponent AOwner) : base(AOwner)
        {
            Nodetype = TNodeTag.T_OracleEnable_disable_clause;
        }

        /**
         * 
         * Destroys the instance of this class and all of its children.
         * 
         */
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /**
         * 
         * Iterates over this, its methods, and children.
         * 
         */
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
            
                     int stp = _lstItems.Count() - 1;

                     // Each item is visited in list order, after this node's PreExecute and before
                     // its PostExecute.
                     for (int i = 0; i <= stp; i++)
                     {
                         
                         (_lstItems[i] as _TOracleEnable_disable_clause_item).Iterate(pVisitor);
                 
                    }
                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.CurrentException = E;
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw new System.Exception(TLzComponent.ClassName((System.Object)(Borland.Delphi.Units.System.GetMetaClassOf(this)) as _TOracleEnable_disable_clause.MetaClass)
                            + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <exclude />
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class MetaClass : _TOracleElement.Meta_TOracleElement
        {
            /// <exclude />
            public static _TOracleEnable_disable_clause.MetaClass Instance = new _TOracleEnable_disable_clause.MetaClass();

            static MetaClass()
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TOracleEnable_disable_clause).TypeHandle);
            }

            /// <exclude />
            public MetaClass()
            {
                // Records the created type and chains to the _TOracleElement meta object as the
                // parent.
                FInstanceTypeHandle = typeof(_TOracleEnable_disable_clause).TypeHandle;
                FClassParent = _TOracleElement.Meta_TOracleElement.Instance;
            }

            /// <exclude />
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Builds a fresh clause node owned by AOwner for callers that hold only the meta
                // object.
                object Result = new _TOracleEnable_disable_clause(AOwner);
                return Result;
            }
        }
    }

}
