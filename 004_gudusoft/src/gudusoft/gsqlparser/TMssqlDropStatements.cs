/*
 * Defines four SQL Server DROP statement node types (drop view, drop table, drop index, and a
 * token-based drop of any other database object), each wrapping a parsed root node with a matching
 * node tag. For each type, DoParseStatement runs after the base parse and checks the root's
 * Nodetype. It then annotates or copies the pieces that the other methods read. BuildSql and
 * GetAsPrettyText rebuild plain and pretty text from those pieces, joined with lzbasetype.DmChars,
 * and Iterate walks them in source order for a visitor. Drop table hands pretty printing to a
 * separate TMssqlDropTablePP created on demand, and every class has a nested Meta class whose
 * static instance builds new objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    // *** TMssqlDropView ***
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    class TMssqlDropView : TCustomSqlStatement
    {
        /// <summary>
        /// Rebuilds the plain statement text into FSqlDesc as DROP, separator, VIEW, separator,
        /// then the comma-joined view names. The name list goes through lzbasetype.AdjustPos
        /// together with the length of the text built so far, as measured by GetPPLength, so the
        /// names are placed relative to the keyword prefix.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlDropView localRoot = (_TMssqlDropView)Root;
            FSqlDesc = localRoot._stDrop.AsText;
            FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            FSqlDesc += localRoot._stView.AsText;
            // GetPPLength is measured on FSqlDesc before this line appends, so the measured length
            // covers the DROP and VIEW keywords plus the separator between them, but not the
            // separator added here.
            FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(
                             sqlstatement.NamelistAsText(localRoot._lstViewNames, false), lzbasetype.GetPPLength(FSqlDesc));
        }
        /// <summary>
        /// Mirrors BuildSql, but uses each part's pretty form and returns the text instead of
        /// storing it in FSqlDesc. This view class produces pretty text itself, while the
        /// drop-table class hands it to a separate PP object.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            _TMssqlDropView localRoot = (_TMssqlDropView)Root;
            string Result = localRoot._stDrop.AsPrettyText;
            Result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            Result += localRoot._stView.AsPrettyText;
            Result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(
                          sqlstatement.NamelistAsPrettyText(localRoot._lstViewNames, false), lzbasetype.GetPPLength(Result));
            return Result;
        }
        /// <summary>
        /// Adds nothing of its own; clearing is entirely the base statement's.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            return;
        }
        /// <summary>
        /// Tags the instance as a drop-view statement. Code elsewhere can branch on
        /// SqlStatementType without knowing the concrete class.
        /// </summary>
        public TMssqlDropView([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlDropView;
        }
        /// <summary>
        /// The Disposed_ flag makes repeat calls harmless: base.Dispose runs at most once per
        /// instance.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
            return;
        }
        /// <summary>
        /// Returns 0 on success and -1 in three cases: no root after the base parse, a root of
        /// another node type, or an exception while resolving the names.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;
            base.DoParseStatement(pSql);
            // The base parse is what fills Root; if it produced nothing, there is nothing to
            // annotate, so the method returns -1.
            if (!(Root != null)) return Result;
            if (Root.Nodetype == TNodeTag.T_MssqlDropView)
            {
                _TMssqlDropView localRoot = (_TMssqlDropView)Root;
                try
                {
                    {
                        // Visits every view name in order. An empty list skips the loop, because
                        // _temp is then -1, and still reaches Result = 0.
                        int _temp = localRoot._lstViewNames.Count() - 1;
                        for (int Idx=0; Idx<=_temp;Idx++)
                        {
                            TLz_Attr Item = (TLz_Attr)localRoot._lstViewNames[Idx];
                            // Marks each name's last token as being in drop-view position before
                            // doParse runs, so both the token and the name resolution see the same
                            // owner location.
                            Item.LastToken.Location = TLzOwnerLocation.eldropview;
                            Item.doParse(this, Item, TLzOwnerLocation.eldropview);
                        }
                    }
                    Result = 0;
                }
                catch (System.Exception E){
                    // The exception is stored in CurrentException and then cleared straight away,
                    // so the failure leaves no trace beyond the -1 return value.
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = e;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return Result;
        }
        /// <summary>
        /// Walks the statement for a visitor: PreExecute, the DROP and VIEW tokens, each view name,
        /// then PostExecute. If the visitor has already stopped, nothing is visited and Depth is
        /// left unchanged.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (!pVisitor.ContinueVisiting) return;
            _TMssqlDropView localRoot = (_TMssqlDropView)Root;
            // Depth rises for the nested walk. The finally block lowers it again, so the visitor's
            // depth is restored even when a child throws.
            pVisitor.Depth = pVisitor.Depth + 1;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    localRoot._stDrop.Iterate(pVisitor);
                    localRoot._stView.Iterate(pVisitor);
                    sqlstatement.VisitNamelist(localRoot._lstViewNames, pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception E){
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                    // Any failure while visiting is rethrown as a new exception whose message is
                    // the class name followed by " Iterate".
                    throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlDropViewMeta) +
                                                         " Iterate");
                }
            }
            finally
            {
                pVisitor.Depth = pVisitor.Depth - 1;
            }
        }
        /// <summary>
        /// Forces the mssqlsqlstatement unit's static initializer to run before this class is first
        /// used.
        /// </summary>
        static TMssqlDropView()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }
        /// <summary>
        /// Class-level descriptor for TMssqlDropView. It records the instance type and parent
        /// descriptor, and builds new instances through its factory override.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TMssqlDropViewMeta : TCustomSqlStatement.vo
        {
            public static TMssqlDropViewMeta MetaInstance;
            public TMssqlDropViewMeta()
            {
                FInstanceTypeHandle = typeof(TMssqlDropView).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            static TMssqlDropViewMeta()
            {
                // The single descriptor is created once, when the type is initialized. Running
                // TMssqlDropView's own class constructor afterwards makes sure the unit's
                // initializer has also run.
                MetaInstance = new TMssqlDropViewMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlDropView).TypeHandle);
            }
            /// <summary>
            /// Factory override: returns a new TMssqlDropView for the given vendor, defaulting to
            /// DbVGeneric.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlDropView(pDbVendor);
                return Result;
            }
        }
    }

    // *** TMssqlDropTable ***
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    class TMssqlDropTable : TCustomSqlStatement
    {
        /// <summary>
        /// First table name of the statement. DoParseStatement sets it after all names are parsed,
        /// and it stays null until a successful parse.
        /// </summary>
        public TLz_Attr ndTable;
        /// <summary>
        /// Rebuilds plain text as DROP, separator, TABLE, separator, then the joined table names.
        /// Unlike the view variant, no position adjustment is applied to the name list.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlDropTable localRoot = (Root as _TMssqlDropTable);
            FSqlDesc = localRoot._stDrop.AsText;
            FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            FSqlDesc += localRoot._stTable.AsText;
            FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            FSqlDesc += sqlstatement.NamelistAsText(localRoot._lstTableNames, false);
        }
        /// <summary>
        /// Creates the pretty printer lazily and only once. Later calls keep the existing fPP,
        /// which has this statement as its owner.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TMssqlDropTablePP(this);
            }
        }
        /// <summary>
        /// Adds nothing of its own; clearing is entirely the base statement's.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            return;
        }
        /// <summary>
        /// Tags the instance as a drop-table statement for code that branches on SqlStatementType.
        /// </summary>
        public TMssqlDropTable([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlDropTable;
        }
        /// <summary>
        /// The Disposed_ flag makes repeat calls harmless: base.Dispose runs at most once per
        /// instance.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
            return;
        }
        /// <summary>
        /// Returns 0 after every table name has been resolved in drop-table position and ndTable
        /// has been set. It returns -1 if there is no root, the root is of another node type, or an
        /// exception occurs.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;
            base.DoParseStatement(pSql);
            if (!(Root != null)) return Result;
            if (Root.Nodetype == TNodeTag.T_MssqlDropTable)
            {
                try
                {
                    _TMssqlDropTable localRoot = (Root as _TMssqlDropTable);
                    {
                        // Visits names in source order. The same owner location is written to each
                        // name's last token and passed to doParse.
                        int _temp = localRoot._lstTableNames.Count() - 1;
                        for (int Idx=0; Idx<=_temp;Idx++)
                        {
                            TLz_Attr Item = (TLz_Attr)localRoot._lstTableNames[Idx];
                            Item.LastToken.Location = TLzOwnerLocation.eldroptable;
                            Item.doParse(this, Item, TLzOwnerLocation.eldroptable);
                        }
                    }
                    // Keeps only the first name. For a statement such as DROP TABLE a, b, ndTable
                    // refers to a, and b is reachable only through the root's list.
                    ndTable = localRoot._lstTableNames[0] as TLz_Attr;
                    Result = 0;
                }
                catch (System.Exception E)
                {
                    // The exception is stored in CurrentException and cleared at once, so the
                    // caller sees the failure only as a -1 return.
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return Result;
        }
        /// <summary>
        /// Visits PreExecute, the DROP and TABLE tokens, each table name, then PostExecute. Depth
        /// is raised for the walk and restored in finally.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (!pVisitor.ContinueVisiting) return;
            pVisitor.Depth = pVisitor.Depth + 1;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    _TMssqlDropTable localRoot = (Root as _TMssqlDropTable);
                    localRoot._stDrop.Iterate(pVisitor);
                    localRoot._stTable.Iterate(pVisitor);
                    sqlstatement.VisitNamelist(localRoot._lstTableNames, pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception E)
                {
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                    // Any failure during the walk is rethrown as a new exception whose message is
                    // the class name plus " Iterate".
                    throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlDropTableMeta) +
                                                         " Iterate");
                }
            }
            finally
            {
                pVisitor.Depth = pVisitor.Depth - 1;
            }
        }
        /// <summary>
        /// Forces the mssqlsqlstatement unit's static initializer to run before this class is first
        /// used.
        /// </summary>
        static TMssqlDropTable()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TMssqlDropTableMeta : TCustomSqlStatement.vo
        {
            public static TMssqlDropTableMeta MetaInstance;
            public TMssqlDropTableMeta()
            {
                FInstanceTypeHandle = typeof(TMssqlDropTable).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            static TMssqlDropTableMeta()
            {
                MetaInstance = new TMssqlDropTableMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlDropTable).TypeHandle);
            }
            /// <summary>
            /// Factory override: returns a new TMssqlDropTable for the given vendor.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlDropTable(pDbVendor);
                return Result;
            }
        }
    }

    // *** TMssqlDropTablePP ***
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    class TMssqlDropTablePP : TCustomPP
    {
        /// <summary>
        /// Builds pretty text for the owning drop-table statement: DROP, separator, TABLE,
        /// separator, then the names in pretty form. Only a TMssqlDropTable owner is supported.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string Result = "";
            // With any other owner type, the result is an error message naming the owner's class
            // instead of SQL text, and nothing is thrown.
            if (!(Owner is TMssqlDropTable))
            {
                Result = (string)("Owner class should be TMssqlDropTable, error classtype:" + TLzComponent.ClassName(
                                                                                                   Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg));
                return Result;
            }
            TMssqlDropTable localOwner = (TMssqlDropTable)Owner;
            // Reads the owner's root at call time, so the output reflects the current parse state
            // of the statement that created this printer.
            _TMssqlDropTable localRoot = (localOwner.Root as _TMssqlDropTable);
            Result = localRoot._stDrop.AsPrettyText;
            Result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            Result += localRoot._stTable.AsPrettyText;
            Result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            Result += sqlstatement.NamelistAsPrettyText(localRoot._lstTableNames, false);
            return Result;
        }
        /// <summary>
        /// Forces the mssqlconcretepp unit's static initializer to run before this class is first
        /// used.
        /// </summary>
        static TMssqlDropTablePP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
        }
        /// <summary>
        /// The owner passed here is the statement whose text GetAsPrettyText formats;
        /// TMssqlDropTable.CreatePP passes itself.
        /// </summary>
        public TMssqlDropTablePP(TLzComponent AOwner)
            : base(AOwner)
        {
        }
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TMssqlDropTablePPMeta : TCustomPP.CustomPPMeta
        {
            public static TMssqlDropTablePPMeta MetaInstance;
            public TMssqlDropTablePPMeta()
            {
                FInstanceTypeHandle = typeof(TMssqlDropTablePP).TypeHandle;
                FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }
            static TMssqlDropTablePPMeta()
            {
                MetaInstance = new TMssqlDropTablePPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlDropTablePP).TypeHandle);
            }
            /// <summary>
            /// Factory override: returns a new printer bound to the given owner.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object Result = new TMssqlDropTablePP(AOwner);
                return Result;
            }
        }
    }

    // *** TMssqlDropIndex ***
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    class TMssqlDropIndex : TCustomSqlStatement
    {
        public TLz_Attr ndIndex;
        /// <summary>
        /// Shared with the root node: DoParseStatement copies the root's index-item list here, and
        /// BuildSql, GetAsPrettyText and Iterate read this field rather than the root.
        /// DoParseStatement must therefore succeed before any of them is called.
        /// </summary>
        public TLz_List _lstDropIndexItemList;
        /// <summary>
        /// The root's WITH-clause item list, copied by DoParseStatement. It is read only when the
        /// root has a WITH token.
        /// </summary>
        public TLz_List _lstDropIndexWithClauseItemList;
        /// <summary>
        /// Rebuilds plain text as DROP, the optional _stJoin token, INDEX, then one line per index
        /// item, followed by an optional WITH ( ... ) block. Each item and each WITH entry ends
        /// with lzbasetype.return_code.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlDropIndex localRoot = (Root as _TMssqlDropIndex);
            FSqlDesc = localRoot._stDrop.AsText;
            if (localRoot._stJoin != null)
            {
                FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                FSqlDesc += localRoot._stJoin.AsText;
            }
            FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            FSqlDesc += localRoot._stIndex.AsText;
            FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            {
                // For items "ix1 ON t1" and "ix2", the first pass appends ix1, separator, ON,
                // separator, t1, separator, item 2's TokenBefore, and a line end. The second pass
                // appends ix2 and a line end.
                int _temp = _lstDropIndexItemList.Count() - 1;
                for (int Idx=0; Idx<=_temp;Idx++)
                {
                    _TMssqlDropIndexItem localItem = _lstDropIndexItemList[Idx] as _TMssqlDropIndexItem;
                    string tmp = localItem._ndIndexName.AsText;
                    // ON and the object name are written only when the item has an object name, so
                    // a bare index name produces no ON keyword.
                    if (localItem._ndObjectName != null)
                    {
                        tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        tmp += localItem._stOn.AsText;
                        tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        tmp += localItem._ndObjectName.AsText;
                    }
                    // Every item except the last is followed by the next item's TokenBefore, so
                    // the token between two items is written once, at the end of the earlier item.
                    if (Idx != _lstDropIndexItemList.Count() - 1)
                    {
                        tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        tmp += (_lstDropIndexItemList[Idx + 1] as _TMssqlDropIndexItem).TokenBefore.AsText;
                    }
                    FSqlDesc += tmp;
                    FSqlDesc += lzbasetype.return_code;
                }
            }
            if (localRoot._stWith != null)
            {
                // WITH and the opening parenthesis are appended straight after the last item's
                // line end, without a separator in front.
                FSqlDesc += localRoot._stWith.AsText;
                FSqlDesc += localRoot._stLparen.AsText;
                {
                    int _temp_1 = _lstDropIndexWithClauseItemList.Count() - 1;
                    for (int Idx=0; Idx<=_temp_1;Idx++)
                    {
                        TLz_DummyNode localItem = _lstDropIndexWithClauseItemList[Idx] as TLz_DummyNode;
                        string tmp = "";
                        {
                            // Each raw token of a WITH entry is preceded by a separator, so an
                            // entry's text starts with a separator even when it is the first thing
                            // after the parenthesis.
                            int _temp_2 = localItem.RawTokens.Count() - 1;
                            for (int i=0; i<=_temp_2;i++)
                            {
                                tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                                tmp += localItem.RawTokens[i].AsText;
                            }
                        }
                        // Unlike the index items, the next entry's TokenBefore is appended here
                        // without a separator in front.
                        if (Idx != _lstDropIndexWithClauseItemList.Count() - 1)
                        {
                            tmp += (_lstDropIndexWithClauseItemList[Idx + 1] as TLz_DummyNode).TokenBefore
                                                                                                 .AsText;
                        }
                        FSqlDesc += tmp;
                        FSqlDesc += lzbasetype.return_code;
                    }
                }
                FSqlDesc += localRoot._stRparen.AsText;
            }
        }
        /// <summary>
        /// Same layout as BuildSql, built from pretty forms and returned. This version writes no
        /// _stJoin token between DROP and INDEX.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            _TMssqlDropIndex localRoot = (Root as _TMssqlDropIndex);
            string Result = localRoot._stDrop.AsPrettyText;
            Result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            Result += localRoot._stIndex.AsPrettyText;
            Result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
            {
                int _temp = _lstDropIndexItemList.Count() - 1;
                for (int Idx=0; Idx<=_temp;Idx++)
                {
                    _TMssqlDropIndexItem localItem = _lstDropIndexItemList[Idx] as _TMssqlDropIndexItem;
                    string tmp = localItem._ndIndexName.AsPrettyText;
                    if (localItem._ndObjectName != null)
                    {
                        tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        tmp += localItem._stOn.AsPrettyText;
                        tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        tmp += localItem._ndObjectName.AsPrettyText;
                    }
                    // Only items that have a successor get the following TokenBefore, so the last
                    // item's line holds just its name and optional ON part.
                    if (Idx != _lstDropIndexItemList.Count() - 1)
                    {
                        tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        tmp += (_lstDropIndexItemList[Idx + 1] as _TMssqlDropIndexItem).TokenBefore.AsPrettyText;
                    }
                    Result += tmp;
                    Result += lzbasetype.return_code;
                }
            }
            if (localRoot._stWith != null)
            {
                Result += localRoot._stWith.AsPrettyText;
                Result += localRoot._stLparen.AsPrettyText;
                {
                    int _temp_1 = _lstDropIndexWithClauseItemList.Count() - 1;
                    for (int Idx=0; Idx<=_temp_1;Idx++)
                    {
                        TLz_DummyNode localItem = _lstDropIndexWithClauseItemList[Idx] as TLz_DummyNode;
                        string tmp = "";
                        {
                            int _temp_2 = localItem.RawTokens.Count() - 1;
                            for (int i=0; i<=_temp_2;i++)
                            {
                                tmp += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                                tmp += localItem.RawTokens[i].AsPrettyText;
                            }
                        }
                        // Entries that have a successor get that successor's TokenBefore; the last
                        // entry is followed only by the line end and then the closing parenthesis.
                        if (Idx != _lstDropIndexWithClauseItemList.Count() - 1)
                        {
                            tmp += (_lstDropIndexWithClauseItemList[Idx + 1] as TLz_DummyNode).TokenBefore
                                                                                                    .AsPrettyText;
                        }
                        Result += tmp;
                        Result += lzbasetype.return_code;
                    }
                }
                Result += localRoot._stRparen.AsPrettyText;
            }
            return Result;
        }
        /// <summary>
        /// Adds nothing of its own; clearing is entirely the base statement's.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            return;
        }
        /// <summary>
        /// Tags the instance as a drop-index statement for code that branches on SqlStatementType.
        /// </summary>
        public TMssqlDropIndex([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlDropindex;
        }
        /// <summary>
        /// The Disposed_ flag makes repeat calls harmless: base.Dispose runs at most once per
        /// instance.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
            return;
        }
        /// <summary>
        /// Does no name resolution for indexes. On a drop-index root it only copies the two item
        /// lists into fields for the other methods, then returns 0. It returns -1 if there is no
        /// root, the root is of another node type, or an exception occurs.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;
            base.DoParseStatement(pSql);
            if (!(Root != null)) return Result;
            if (Root.Nodetype == TNodeTag.T_MssqlDropIndex)
            {
                try
                {
                    _TMssqlDropIndex localRoot = (Root as _TMssqlDropIndex);
                    // These copies are what BuildSql, GetAsPrettyText and Iterate loop over;
                    // before this runs, both fields are still null.
                    _lstDropIndexItemList = localRoot._lstDropIndexItemList;
                    _lstDropIndexWithClauseItemList = localRoot._lstDropIndexWithClauseItemList;
                    Result = 0;
                }
                catch (System.Exception E)
                {
                    // The exception is stored in CurrentException and cleared at once, so the
                    // caller sees the failure only as a -1 return.
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return Result;
        }
        /// <summary>
        /// Visits the parts in the same order BuildSql writes them, including _stJoin when present.
        /// Each item's index name is followed by ON and the object name when set, then the next
        /// item's TokenBefore.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (!pVisitor.ContinueVisiting) return;
            pVisitor.Depth = pVisitor.Depth + 1;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    _TMssqlDropIndex localRoot = (Root as _TMssqlDropIndex);
                    localRoot._stDrop.Iterate(pVisitor);
                    // The join token is optional in the root and is visited only when it exists.
                    if (localRoot._stJoin != null)
                    {
                        localRoot._stJoin.Iterate(pVisitor);
                    }
                    localRoot._stIndex.Iterate(pVisitor);
                    {
                        int _temp = _lstDropIndexItemList.Count() - 1;
                        for (int Idx=0; Idx<=_temp;Idx++)
                        {
                            _TMssqlDropIndexItem localItem = _lstDropIndexItemList[Idx] as _TMssqlDropIndexItem;
                            localItem._ndIndexName.Iterate(pVisitor);
                            if (localItem._ndObjectName != null)
                            {
                                localItem._stOn.Iterate(pVisitor);
                                localItem._ndObjectName.Iterate(pVisitor);
                            }
                            if (Idx != _lstDropIndexItemList.Count() - 1)
                            {
                                (_lstDropIndexItemList[Idx + 1] as _TMssqlDropIndexItem).TokenBefore.Iterate(
                                    pVisitor);
                            }
                        }
                    }
                    // The WITH block is visited only when the root has a WITH token: WITH, the
                    // opening parenthesis, each entry's raw tokens, the tokens between entries,
                    // then the closing parenthesis.
                    if (localRoot._stWith != null)
                    {
                        localRoot._stWith.Iterate(pVisitor);
                        localRoot._stLparen.Iterate(pVisitor);
                        {
                            int _temp_1 = _lstDropIndexWithClauseItemList.Count() - 1;
                            for (int Idx=0; Idx<=_temp_1;Idx++)
                            {
                                TLz_DummyNode localItem = _lstDropIndexWithClauseItemList[Idx] as TLz_DummyNode;
                                {
                                    int _temp_2 = localItem.RawTokens.Count() - 1;
                                    for (int i=0; i<=_temp_2;i++)
                                    {
                                        localItem.RawTokens[i].Iterate(pVisitor);
                                    }
                                }
                                if (Idx != _lstDropIndexWithClauseItemList.Count() - 1)
                                {
                                    (_lstDropIndexWithClauseItemList[Idx + 1] as TLz_DummyNode).TokenBefore
                                                                                             .Iterate(pVisitor);
                                }
                            }
                        }
                        localRoot._stRparen.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception E)
                {
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                    // Any failure during the walk is rethrown as a new exception whose message is
                    // the class name plus " Iterate".
                    throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlDropIndexMeta) +
                                                         " Iterate");
                }
            }
            finally
            {
                pVisitor.Depth = pVisitor.Depth - 1;
            }
        }
        /// <summary>
        /// Forces the mssqlsqlstatement unit's static initializer to run before this class is first
        /// used.
        /// </summary>
        static TMssqlDropIndex()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TMssqlDropIndexMeta : TCustomSqlStatement.vo
        {
            public static TMssqlDropIndexMeta MetaInstance;
            public TMssqlDropIndexMeta()
            {
                FInstanceTypeHandle = typeof(TMssqlDropIndex).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            static TMssqlDropIndexMeta()
            {
                MetaInstance = new TMssqlDropIndexMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlDropIndex).TypeHandle);
            }
            /// <summary>
            /// Factory override: returns a new TMssqlDropIndex for the given vendor.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlDropIndex(pDbVendor);
                return Result;
            }
        }
    }

    // *** TMssqlDropDbObject ***
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    class TMssqlDropDbObject : TCustomSqlStatement
    {
        /// <summary>
        /// Rebuilds plain text straight from the root's raw tokens rather than from named parts.
        /// Whitespace, line breaks and comments are skipped, and output stops at the first
        /// semicolon. A separator goes between consecutive tokens unless either one is a dot.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlDropDbObject localRoot = (Root as _TMssqlDropDbObject);
            // Holds the last token actually written. It stays null until the first one, so no
            // separator is placed before the first token.
            TSourceToken LastToken = null;
            FSqlDesc = "";
            if (localRoot.RawTokens.Count() > 0)
            {
                int _temp = localRoot.RawTokens.Count() - 1;
                for (int Idx=0; Idx<=_temp;Idx++)
                {
                    TTokenType _case_1 = localRoot.RawTokens[Idx].TokenType;
                    // Layout and comment tokens add nothing to the rebuilt text; they are dropped
                    // without updating LastToken.
                    if ((_case_1==TTokenType.ttwhitespace) || (_case_1==TTokenType.ttreturn) || (_case_1==TTokenType.ttblockcomment) || (_case_1==TTokenType.ttcomment))
                    {
                    }
                    else if (localRoot.RawTokens[Idx].TokenType == TTokenType.ttSemicolon)
                    {
                        // Stops at the first semicolon, so the terminator and any tokens after it
                        // are left out of the text.
                        break;
                    }
                    else
                    {
                        // For raw tokens DROP, dbo, ".", p1, the result is DROP, separator, then
                        // dbo.p1. No separator goes on either side of the dot, which keeps a
                        // qualified name in one piece.
                        if ((LastToken != null) && (LastToken.TokenType != TTokenType.ttDot) && (localRoot.RawTokens[Idx].TokenType != TTokenType.ttDot))
                        {
                            FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        }
                        LastToken = localRoot.RawTokens[Idx];
                        FSqlDesc += localRoot.RawTokens[Idx].AsText;
                    }
                }
            }
        }
        /// <summary>
        /// Same token filtering and joining as BuildSql, using each token's pretty form. It returns
        /// an empty string when the root has no raw tokens.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            TSourceToken LastToken = null;
            _TMssqlDropDbObject localRoot = (Root as _TMssqlDropDbObject);
            string Result = "";
            if (localRoot.RawTokens.Count() > 0)
            {
                int _temp = localRoot.RawTokens.Count() - 1;
                for (int Idx=0; Idx<=_temp;Idx++)
                {
                    TTokenType _case_1 = localRoot.RawTokens[Idx].TokenType;
                    // Whitespace, line breaks and comments are skipped and do not count as the
                    // previous token for the dot rule.
                    if ((_case_1==TTokenType.ttwhitespace) || (_case_1==TTokenType.ttreturn) || (_case_1==TTokenType.ttblockcomment) || (_case_1==TTokenType.ttcomment))
                    {
                    }
                    else if (localRoot.RawTokens[Idx].TokenType == TTokenType.ttSemicolon)
                    {
                        break;
                    }
                    else
                    {
                        if ((LastToken != null) && (LastToken.TokenType != TTokenType.ttDot) && (localRoot.RawTokens[Idx].TokenType != TTokenType.ttDot))
                        {
                            Result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
                        }
                        LastToken = localRoot.RawTokens[Idx];
                        Result += localRoot.RawTokens[Idx].AsPrettyText;
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Adds nothing of its own; clearing is entirely the base statement's.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            return;
        }
        /// <summary>
        /// Tags the instance as a generic drop-object statement for code that branches on
        /// SqlStatementType.
        /// </summary>
        public TMssqlDropDbObject([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlDropDbObject;
        }
        /// <summary>
        /// The Disposed_ flag makes repeat calls harmless: base.Dispose runs at most once per
        /// instance.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
            return;
        }
        /// <summary>
        /// Only looks for a closing semicolon. It scans the raw tokens backwards, skipping
        /// whitespace and comments, and looks at the last significant token. It returns 0 whenever
        /// the root is a drop-object node, and -1 otherwise or if an exception occurs.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;
            base.DoParseStatement(pSql);
            if (!(Root != null)) return Result;
            if (Root.Nodetype == TNodeTag.T_MssqlDropDbObject)
            {
                try
                {
                    _TMssqlDropDbObject localRoot = (Root as _TMssqlDropDbObject);
                    if (localRoot.RawTokens.Count() > 0)
                    {
                        // Walking from the end means trailing blanks and comments after the
                        // statement are passed over before the check.
                        for (int Idx = localRoot.RawTokens.Count() - 1; Idx >= 0; Idx--)
                        {
                            TTokenType _case_1 = localRoot.RawTokens[Idx].TokenType;
                            if ((_case_1==TTokenType.ttwhitespace) || (_case_1==TTokenType.ttreturn) || (_case_1==TTokenType.ttblockcomment) || (_case_1==TTokenType.ttcomment))
                            {
                            }
                            else if (localRoot.RawTokens[Idx].TokenType == TTokenType.ttSemicolon)
                            {
                                // When the last significant token is a semicolon, it is recorded
                                // both on the root and in SemiColonEnded, marking the statement as
                                // terminated.
                                localRoot._stTA = localRoot.RawTokens[Idx];
                                SemiColonEnded = localRoot.RawTokens[Idx];
                                break;
                            }
                            else
                            {
                                // Any other significant token ends the scan, so a semicolon
                                // earlier in the token list is never recorded here.
                                break;
                            }
                        }
                    }
                    Result = 0;
                }
                catch (System.Exception E)
                {
                    // The exception is stored in CurrentException and cleared at once, so the
                    // caller sees the failure only as a -1 return.
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return Result;
        }
        /// <summary>
        /// Passes every raw token except semicolons to the visitor, in order, between PreExecute
        /// and PostExecute. Unlike the text builders, it also visits whitespace and comment tokens,
        /// and tokens after a semicolon.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (!pVisitor.ContinueVisiting) return;
            pVisitor.Depth = pVisitor.Depth + 1;
            try
            {
                try
                {
                    pVisitor.PreExecute(this);
                    _TMssqlDropDbObject localRoot = (Root as _TMssqlDropDbObject);
                    if (localRoot.RawTokens.Count() > 0)
                    {
                        int _temp = localRoot.RawTokens.Count() - 1;
                        for (int Idx=0; Idx<=_temp;Idx++)
                        {
                            if (localRoot.RawTokens[Idx].TokenType != TTokenType.ttSemicolon)
                            {
                                localRoot.RawTokens[Idx].Iterate(pVisitor);
                            }
                        }
                    }
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception E)
                {
                    Borland.Delphi.Units.System.CurrentException = E;
                    System.Exception e = E;
                    Borland.Delphi.Units.System.CurrentException = null;
                    // Any failure during the walk is rethrown as a new exception whose message is
                    // the class name plus " Iterate".
                    throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlDropDbObjectMeta) +
                                                         " Iterate");
                }
            }
            finally
            {
                pVisitor.Depth = pVisitor.Depth - 1;
            }
        }
        /// <summary>
        /// Forces the mssqlsqlstatement unit's static initializer to run before this class is first
        /// used.
        /// </summary>
        static TMssqlDropDbObject()
        {
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TMssqlDropDbObjectMeta : TCustomSqlStatement.vo
        {
            public static TMssqlDropDbObjectMeta MetaInstance;
            public TMssqlDropDbObjectMeta()
            {
                FInstanceTypeHandle = typeof(TMssqlDropDbObject).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            static TMssqlDropDbObjectMeta()
            {
                MetaInstance = new TMssqlDropDbObjectMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlDropDbObject).TypeHandle);
            }
            /// <summary>
            /// Factory override: returns a new TMssqlDropDbObject for the given vendor.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlDropDbObject(pDbVendor);
                return Result;
            }
        }
    }
}
