/*
 * Defines four statement classes: a bulk insert, a cursor deallocate, a raiserror and a goto, plus
 * a pretty-printer for raiserror. Each takes its parts from the parse-tree node in Root.
 * DoParseStatement first runs the base parse, then checks that Root is the expected node and pulls
 * out tokens or builds wrapper lists. BuildSql, GetAsPrettyText and Iterate walk those same parts
 * in source order to rebuild plain text, formatted text, or visitor callbacks. Each class has a
 * nested IInstanceRegistrator whose static Instance can create new objects of its outer class for
 * a given vendor.
 */
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Bulk insert statement whose text, formatting and visiting all read the _TMssqlBulkInsert
    /// node held in Root; it keeps no parsed state of its own.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlBulkInsert : TCustomSqlStatement
    {
        /// <summary>
        /// Rebuilds the plain text into FSqlDesc as BULK, INSERT, table name, then FROM and the
        /// data file on a new line, and then the optional WITH option list.
        /// </summary>
        protected internal override void BuildSql()
        {
            // Cleared first so that a null Root leaves an empty description rather than stale
            // text.
            FSqlDesc = "";
            if (this.Root != null)
            {
                _TMssqlBulkInsert y = (object)this.Root as _TMssqlBulkInsert;
                string sql = "";
                string optionText = "";

                sql = y._kwBulk.AsText;
                // Parts on the same line are joined by the separator from CharToString(DmChars);
                // return_code starts the FROM part and the WITH part on new lines.
                sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._kwInsert.AsText;
                sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._ndTableName.AsText;
                sql += lzbasetype.return_code + y._kwFrom.AsText;
                sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._kwDatafile.AsText;
                // The WITH clause is optional; when _kwWith is null, the parentheses and options
                // are not read.
                if (y._kwWith != null)
                {
                    sql += lzbasetype.return_code + y._kwWith.AsText;
                    sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._Lparen.AsText;
                    optionText = "";
                    int _i = 0;
                    // Walks every option index. With 3 options, _d starts at 2 and is raised to 3,
                    // so _i takes 0, 1, 2. With 0 options, _d is -1, the guard fails, and the loop
                    // body never runs.
                    int _d = y._ndOptions.Count() - 1;
                    int _i_ = _i;
                    if (_d >= _i_)
                    {
                        ++ _d;
                        while (_i != _d)
                        {
                            _TMssqlBulkInsertOption o = (_TMssqlBulkInsertOption)y._ndOptions[_i];
                            // The token before each option after the first is written, followed by
                            // a line break, so each later option starts on its own line. The first
                            // option's TokenBefore is skipped even when it is set.
                            if (_i != 0 && o.TokenBefore != null)
                            {
                                optionText += o.TokenBefore.AsText + lzbasetype.return_code;
                            }
                            optionText = optionText + o.AsText;
                            ++ _i;
                        }
                    }
                    // The joined option text goes through AdjustPos together with the GetPPLength
                    // of the text built so far, and the closing parenthesis follows it.
                    sql += lzbasetype.AdjustPos(optionText, lzbasetype.GetPPLength(sql)) + y._Rparen.AsText;
                }
                this.FSqlDesc = sql;
            }
        }

        /// <summary>
        /// Builds the same sequence as BuildSql from each part's AsPrettyText; it returns an empty
        /// string when Root is null.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = "";
            if (this.Root != null)
            {
                _TMssqlBulkInsert y = (object)this.Root as _TMssqlBulkInsert;
                string sql = "";
                string optionText = "";

                sql = y._kwBulk.AsPrettyText;
                sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._kwInsert.AsPrettyText;
                sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._ndTableName.AsPrettyText;
                sql += lzbasetype.return_code + y._kwFrom.AsPrettyText;
                sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._kwDatafile.AsPrettyText;
                if (y._kwWith != null)
                {
                    sql += lzbasetype.return_code + y._kwWith.AsPrettyText;
                    sql += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._Lparen.AsPrettyText;
                    optionText = "";
                    int _i = 0;
                    int _d = y._ndOptions.Count() - 1;
                    int _i_ = _i;
                    if (_d >= _i_)
                    {
                        ++ _d;
                        while (_i != _d)
                        {
                            _TMssqlBulkInsertOption o = (_TMssqlBulkInsertOption)y._ndOptions[_i];
                            if (_i != 0 && o.TokenBefore != null)
                            {
                                optionText += o.TokenBefore.AsPrettyText + lzbasetype.return_code;
                            }
                            optionText = optionText + o.AsPrettyText;
                            ++ _i;
                        }
                    }
                    sql += lzbasetype.AdjustPos(optionText, lzbasetype.GetPPLength(sql)) + y._Rparen.AsPrettyText;
                }
                result = sql;
            }
            return result;
        }

        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// Formats each WITH option through ppv3. The start position is the offset of the left
        /// parenthesis plus one IndentLen, so the options sit one indent inside the parenthesis.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (this.Root != null)
            {
                _TMssqlBulkInsert y = (object)this.Root as _TMssqlBulkInsert;
                if (y._kwWith != null)
                {
                    int _i = 0;
                    int _d = y._ndOptions.Count() - 1;
                    int _i_ = _i;
                    // Same index walk as in BuildSql; an empty option list formats nothing.
                    if (_d >= _i_)
                    {
                        ++ _d;
                        while (_i != _d)
                        {
                            (y._ndOptions[_i] as _TMssqlBulkInsertOption).ppv3(this, true, p3_TokenOffset(y._Lparen, true) + lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                            ++ _i;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets line-break and indent hints on the keyword tokens. FROM and WITH each go on a new
        /// line, indented by IndentLen.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            if (this.Root != null)
            {
                _TMssqlBulkInsert y = (object)this.Root as _TMssqlBulkInsert;
                y._kwFrom.pp_linebreakbefore = 1;
                y._kwFrom.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
                if (y._kwWith != null)
                {
                    y._kwWith.pp_linebreakbefore = 1;
                    y._kwWith.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen;
                    // Each parenthesis gets a line of its own, with breaks before and after it,
                    // and is indented twice as deep. The shift doubles the value, so an IndentLen
                    // of 4 gives 8 spaces.
                    y._Lparen.pp_linebreakbefore = 1;
                    y._Lparen.pp_linebreakafter = 1;
                    y._Lparen.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen << 1;
                    y._Rparen.pp_linebreakbefore = 1;
                    y._Rparen.pp_linebreakafter = 1;
                    y._Rparen.pp_spacebefore = lzbasetype.gFmtOpt.IndentLen << 1;
                }
            }
        }

        /// <summary>
        /// Fixes the statement type; the vendor defaults to DbVGeneric.
        /// </summary>
        public TMssqlBulkInsert([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMssqlBulkInsert;
        }

        /// <summary>
        /// Disposed_ guards against a second call, so base.Dispose runs at most once.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns 0 only when Root is a T_MssqlBulkInsert node and the table name parses without
        /// throwing. It returns -1 when Root is null, has another node type, or parsing throws.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;
            base.DoParseStatement(pSql);
            if (this.Root != null && this.Root.Nodetype == TNodeTag.T_MssqlBulkInsert)
            {
                try
                {
                    _TMssqlBulkInsert y = (object)this.Root as _TMssqlBulkInsert;
                    // The table name is the only part parsed further; it is told that its owner
                    // location is a bulk insert.
                    y._ndTableName.doParse(this, this, TLzOwnerLocation.elMssqlBulkInsert);
                    result = 0;
                }
                catch (System.Exception e)
                {
                    object m = e;
                    Borland.Delphi.Units.System.CurrentException = m;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Visits the statement between PreExecute and PostExecute in source order. The finally
        /// block undoes the Depth increment on every path, including the early return and the
        /// rethrow.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    // With no Root the method returns before PreExecute, so the visitor sees
                    // nothing for this statement.
                    if (this.Root == null)
                    {
                        Borland.Delphi.Units.System.CurrentException = null;
                        return;
                    }
                    _TMssqlBulkInsert y = (object)this.Root as _TMssqlBulkInsert;
                    pVisitor.PreExecute(this);
                    y._kwBulk.Iterate(pVisitor);
                    y._kwInsert.Iterate(pVisitor);
                    y._ndTableName.Iterate(pVisitor);
                    y._kwFrom.Iterate(pVisitor);
                    y._kwDatafile.Iterate(pVisitor);
                    if (y._kwWith != null)
                    {
                        y._kwWith.Iterate(pVisitor);
                        y._Lparen.Iterate(pVisitor);
                        int _i = 0;
                        int _d = y._ndOptions.Count() - 1;
                        int _i_ = _i;
                        if (_d >= _i_)
                        {
                            ++ _d;
                            while (_i != _d)
                            {
                                _TMssqlBulkInsertOption o = (_TMssqlBulkInsertOption)y._ndOptions[_i];
                                // Mirrors the text builders: separator tokens are visited only for
                                // options after the first.
                                if (_i != 0 && o.TokenBefore != null)
                                {
                                    o.TokenBefore.Iterate(pVisitor);
                                }
                                o.Iterate(pVisitor);
                                ++ _i;
                            }
                        }
                        y._Rparen.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception e)
                {
                    Borland.Delphi.Units.System.CurrentException = e;
                    System.Exception _e = e;
                    System.Exception _e_;
                    // The thrown exception's message is only the class name followed by "
                    // Iterate".
                    _e_ = new System.Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlBulkInsert.IInstanceRegistrator) + " Iterate");
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw _e_;
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Forces the static constructor of the mssqlsqlstatement unit class to run before this
        /// class is used.
        /// </summary>
        static TMssqlBulkInsert()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Registration object for TMssqlBulkInsert: it records the type handle and the parent hwv,
        /// and builds instances through its override.
        /// </summary>
        [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class IInstanceRegistrator : TCustomSqlStatement.vo
        {
            public static TMssqlBulkInsert.IInstanceRegistrator Instance;

            public IInstanceRegistrator()
            {
                this.FInstanceTypeHandle = typeof(TMssqlBulkInsert).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            static IInstanceRegistrator()
            {
                // The static Instance is created first, then the outer class's static constructor
                // is forced to run.
                TMssqlBulkInsert.IInstanceRegistrator.Instance = new TMssqlBulkInsert.IInstanceRegistrator();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlBulkInsert).TypeHandle);
            }

            /// <summary>
            /// Returns a new TMssqlBulkInsert for the given vendor.
            /// </summary>
            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
            {
                object result = new TMssqlBulkInsert(pDbVendor);
                return result;
            }
        }
    }
    /// <summary>
    /// Cursor deallocate statement; unlike the bulk insert, it copies its tokens into fields during
    /// DoParseStatement and reads those fields later.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlDeallocate : TCustomSqlStatement
    {
        /// <summary>
        /// Set from the node's _stcursor; may be null, and it is then left out of text and visits.
        /// </summary>
        public TSourceToken stCursor;

        /// <summary>
        /// Set from the first raw token of the node.
        /// </summary>
        public TSourceToken stDeallocate;

        /// <summary>
        /// Set from the second raw token only when the node's _hasglobal flag is true; otherwise it
        /// stays null.
        /// </summary>
        public TSourceToken stGlobal;

        /// <summary>
        /// Set from the node's _cursor_name; BuildSql, GetAsPrettyText and Iterate read it without
        /// a null check.
        /// </summary>
        public TSourceToken stCursorName;

        /// <summary>
        /// Needs a successful DoParseStatement first, since stDeallocate and stCursorName are
        /// dereferenced without checks.
        /// </summary>
        protected internal override void BuildSql()
        {
            // Tokens are written in the order stDeallocate, stGlobal, stCursor, stCursorName,
            // joined by the separator from CharToString(DmChars).
            this.FSqlDesc = this.stDeallocate.AsText;
            if (this.stGlobal != null)
            {
                this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.stGlobal.AsText;
            }
            if (this.stCursor != null)
            {
                this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.stCursor.AsText;
            }
            this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.stCursorName.AsText;
        }

        /// <summary>
        /// Same token order as BuildSql, using AsPrettyText.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = this.stDeallocate.AsPrettyText;
            if (this.stGlobal != null)
            {
                result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.stGlobal.AsPrettyText;
            }
            if (this.stCursor != null)
            {
                result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.stCursor.AsPrettyText;
            }
            result = result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.stCursorName.AsPrettyText;
            return result;
        }

        protected internal override void clear()
        {
            base.clear();
        }

        public TMssqlDeallocate([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMssqlDeallocate;
        }

        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Reads a _TMssqlDummyStmt node and returns 0 once the tokens are stored. It returns -1 if
        /// Root is missing or is not a T_MssqlDeallocate node; in that case the fields keep their
        /// previous values.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;
            base.DoParseStatement(pSql);
            if (this.Root != null && this.Root.Nodetype == TNodeTag.T_MssqlDeallocate)
            {
                try
                {
                    _TMssqlDummyStmt y = (object)this.Root as _TMssqlDummyStmt;
                    // The first raw token is taken as the DEALLOCATE keyword.
                    this.stDeallocate = y.RawTokens[0];
                    this.stCursorName = y._cursor_name;
                    this.stCursor = y._stcursor;
                    if (y._hasglobal)
                    {
                        this.stGlobal = y.RawTokens[1];
                    }
                    result = 0;
                }
                catch (System.Exception e)
                {
                    object m = e;
                    Borland.Delphi.Units.System.CurrentException = m;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Visits stDeallocate, then the optional stGlobal and stCursor, then stCursorName, in the
        /// same order as the text builders.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    this.stDeallocate.Iterate(pVisitor);
                    if (this.stGlobal != null)
                    {
                        this.stGlobal.Iterate(pVisitor);
                    }
                    if (this.stCursor != null)
                    {
                        this.stCursor.Iterate(pVisitor);
                    }
                    this.stCursorName.Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception e)
                {
                    Borland.Delphi.Units.System.CurrentException = e;
                    System.Exception _e = e;
                    System.Exception _e_;
                    _e_ = new System.Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlDeallocate.IInstanceRegistrator) + " Iterate");
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw _e_;
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Runs the unit's static initialisation before this class is used.
        /// </summary>
        static TMssqlDeallocate()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Registration object for TMssqlDeallocate, built the same way as the bulk insert one.
        /// </summary>
        [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class IInstanceRegistrator : TCustomSqlStatement.vo
        {
            public static TMssqlDeallocate.IInstanceRegistrator Instance;

            public IInstanceRegistrator()
            {
                this.FInstanceTypeHandle = typeof(TMssqlDeallocate).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            static IInstanceRegistrator()
            {
                TMssqlDeallocate.IInstanceRegistrator.Instance = new TMssqlDeallocate.IInstanceRegistrator();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlDeallocate).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
            {
                object result = new TMssqlDeallocate(pDbVendor);
                return result;
            }
        }
    }

    /// <summary>
    /// Raiserror statement whose layout depends on the node's _type: 1 gives a parenthesised
    /// parameter list, 2 a message id with an optional message string, and 3 a message id with an
    /// optional comma and an expression. An optional WITH option list may follow any of them.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlRaiserror : TCustomSqlStatement
    {
        /// <summary>
        /// Wrapper over the node's parameter list, created only for _type 1 and freed in Dispose.
        /// </summary>
        public TLzExpressionList exprlist;

        /// <summary>
        /// Wrapper over the WITH options, created only when a WITH token exists and freed in
        /// Dispose.
        /// </summary>
        public TLzNameList namelist;

        /// <summary>
        /// Expression built from the node's Sybase parameter list; it is null when that list is
        /// absent.
        /// </summary>
        public TLzCustomExpression SybaseExpr;

        /// <summary>
        /// Casts Root directly, so it needs a non-null _TMssqlRaiserror root.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlRaiserror y = (_TMssqlRaiserror)(object)this.Root;
            this.FSqlDesc = y._stRaiserror.AsText;
            if (y._type == 1)
            {
                this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._stLparen.AsText;
                this.FSqlDesc += u_nodes.ExprlistAstext(y._lstParams);
                this.FSqlDesc += y._stRparen.AsText;
            }
            if (y._type == 2)
            {
                this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._stMsgId.AsText;
                if (y._stMsgStr != null)
                {
                    this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._stMsgStr.AsText;
                }
            }
            if (y._type == 3)
            {
                this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._stMsgId.AsText;
                // For _type 3 the comma is appended with no separator before it.
                if (y._stComma != null)
                {
                    this.FSqlDesc += y._stComma.AsText;
                }
                if (this.SybaseExpr != null)
                {
                    this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.SybaseExpr.AsText;
                }
            }
            // The WITH options are written through NamelistAsPrettyText even for the plain text.
            if (y._stWith != null)
            {
                this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._stWith.AsText;
                this.FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(y._lstWithOptions, false);
            }
        }

        /// <summary>
        /// Creates the TMssqlRaiserrorPP printer once; later calls reuse the existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TMssqlRaiserrorPP(this);
            }
        }

        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// Formats the three optional sub-parts. The parameter list and the expression are anchored
        /// to the RAISERROR token, and the name list to the WITH token.
        /// </summary>
        protected internal override void p3_subnode()
        {
            // The global field-list style is saved here, forced to asWrapped only while the
            // parameter list is formatted, and then restored, so other statements keep their
            // setting.
            TAlignStyle _as = lzbasetype.gFmtOpt.Createtable_Fieldlist_Style;
            if (this.exprlist != null)
            {
                lzbasetype.gFmtOpt.Createtable_Fieldlist_Style = TAlignStyle.asWrapped;
                this.exprlist.ppv3(this, false, 0, 0, ((object)this.Root as _TMssqlRaiserror)._stRaiserror, TLzOwnerLocation.elUnknown);
                lzbasetype.gFmtOpt.Createtable_Fieldlist_Style = _as;
            }
            if (this.namelist != null)
            {
                this.namelist.ppv3(this, false, 0, 0, ((object)this.Root as _TMssqlRaiserror)._stWith, TLzOwnerLocation.elUnknown);
            }
            if (this.SybaseExpr != null)
            {
                this.SybaseExpr.ppv3(this, false, 0, 0, ((object)this.Root as _TMssqlRaiserror)._stRaiserror, TLzOwnerLocation.elUnknown);
            }
        }

        /// <summary>
        /// Starts with no lists or expression; DoParseStatement fills them in.
        /// </summary>
        public TMssqlRaiserror([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstRaiserror;
            this.exprlist = null;
            this.namelist = null;
            this.SybaseExpr = null;
        }

        /// <summary>
        /// Frees the two list wrappers before the base dispose; the guard keeps them from being
        /// freed twice.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                if (this.exprlist != null)
                {
                    this.exprlist.Free();
                }
                if (this.namelist != null)
                {
                    this.namelist.Free();
                }
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Returns 0 when Root is a T_MssqlRaiserror node and all wrappers are built. It returns -1
        /// on a node mismatch or on any exception. Wrappers built before an exception stay
        /// assigned.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;
            base.DoParseStatement(pSql);
            if (this.Root != null && this.Root.Nodetype == TNodeTag.T_MssqlRaiserror)
            {
                try
                {
                    if (((object)this.Root as _TMssqlRaiserror)._type == 1)
                    {
                        this.exprlist = new TLzExpressionList(((object)this.Root as _TMssqlRaiserror)._lstParams);
                    }
                    if (((object)this.Root as _TMssqlRaiserror)._stWith != null)
                    {
                        this.namelist = new TLzNameList(((object)this.Root as _TMssqlRaiserror)._lstWithOptions);
                    }
                    if (((object)this.Root as _TMssqlRaiserror)._lstSybaseParams != null)
                    {
                        // listtobinaryexpr combines the list into one expression owned by this
                        // statement.
                        this.SybaseExpr = lzexpression.listtobinaryexpr(this, ((object)this.Root as _TMssqlRaiserror)._lstSybaseParams);
                    }
                    result = 0;
                }
                catch (System.Exception e)
                {
                    object m = e;
                    Borland.Delphi.Units.System.CurrentException = m;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Visits the tokens and lists in the order BuildSql writes them, choosing branches by
        /// _type. Depth is restored in finally.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                _TMssqlRaiserror y = (_TMssqlRaiserror)(object)this.Root;
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    y._stRaiserror.Iterate(pVisitor);
                    if (y._type == 1)
                    {
                        y._stLparen.Iterate(pVisitor);
                        // The parameter list is visited from the raw node list, not from exprlist.
                        sqlstatement.VisitExprlist(y._lstParams, pVisitor);
                        y._stRparen.Iterate(pVisitor);
                    }
                    if (y._type == 2)
                    {
                        y._stMsgId.Iterate(pVisitor);
                        if (y._stMsgStr != null)
                        {
                            y._stMsgStr.Iterate(pVisitor);
                        }
                    }
                    if (y._type == 3)
                    {
                        y._stMsgId.Iterate(pVisitor);
                        if (y._stComma != null)
                        {
                            y._stComma.Iterate(pVisitor);
                        }
                        if (this.SybaseExpr != null)
                        {
                            this.SybaseExpr.Iterate(pVisitor);
                        }
                    }
                    if (y._stWith != null)
                    {
                        y._stWith.Iterate(pVisitor);
                        sqlstatement.VisitNamelist(y._lstWithOptions, pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception e)
                {
                    Borland.Delphi.Units.System.CurrentException = e;
                    System.Exception _e = e;
                    System.Exception _e_;
                    _e_ = new System.Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlRaiserror.IInstanceRegistrator) + " Iterate");
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw _e_;
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        static TMssqlRaiserror()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class IInstanceRegistrator : TCustomSqlStatement.vo
        {
            public static TMssqlRaiserror.IInstanceRegistrator Instance;

            public IInstanceRegistrator()
            {
                this.FInstanceTypeHandle = typeof(TMssqlRaiserror).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            static IInstanceRegistrator()
            {
                TMssqlRaiserror.IInstanceRegistrator.Instance = new TMssqlRaiserror.IInstanceRegistrator();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlRaiserror).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
            {
                object result = new TMssqlRaiserror(pDbVendor);
                return result;
            }
        }
    }

    /// <summary>
    /// Pretty-printer attached to a TMssqlRaiserror through CreatePP; it rebuilds formatted text
    /// from the owner's node and from its SybaseExpr.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
    internal class TMssqlRaiserrorPP : TCustomPP
    {
        /// <summary>
        /// Returns an error message when the owner is not a TMssqlRaiserror, null when the owner
        /// has no Root, and otherwise the formatted statement.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string result = null;
            if (!((object)this.Owner is TMssqlRaiserror))
            {
                result = "Owner class should be TMssqlRaiserror, error classtype:" + TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else if (this.Owner != null)
            {
                TMssqlRaiserror y = (TMssqlRaiserror)(object)this.Owner;
                if (y.Root != null)
                {
                    _TMssqlRaiserror r = (_TMssqlRaiserror)(object)y.Root;
                    result = "";
                    result = r._stRaiserror.AsPrettyText;
                    // The branch on _type follows BuildSql. For _type 2 the Sybase expression is
                    // also appended when it is set.
                    if (r._type == 1)
                    {
                        result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + r._stLparen.AsPrettyText;
                        result += sqlstatement.ExprlistAsPrettyText(r._lstParams, TLzOwnerLocation.elUnknown);
                        result += r._stRparen.AsPrettyText;
                    }
                    if (r._type == 2)
                    {
                        result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + r._stMsgId.AsPrettyText;
                        if (r._stMsgStr != null)
                        {
                            result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + r._stMsgStr.AsPrettyText;
                        }
                        if (y.SybaseExpr != null)
                        {
                            result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y.SybaseExpr.AsPrettyText;
                        }
                    }
                    if (r._type == 3)
                    {
                        result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + r._stMsgId.AsPrettyText;
                        if (r._stComma != null)
                        {
                            // For _type 3 the comma gets a separator before it, unlike in
                            // BuildSql.
                            result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + r._stComma.AsPrettyText;
                        }
                        if (y.SybaseExpr != null)
                        {
                            result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y.SybaseExpr.AsPrettyText;
                        }
                    }
                    if (r._stWith != null)
                    {
                        result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + r._stWith.AsPrettyText;
                        result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(r._lstWithOptions, false);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Forces the static constructor of the mssqlconcretepp unit class before this class is
        /// used.
        /// </summary>
        static TMssqlRaiserrorPP()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
        }

        /// <summary>
        /// The owner is handed to the base class; GetAsPrettyText later reads it through Owner.
        /// </summary>
        public TMssqlRaiserrorPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Registration object for TMssqlRaiserrorPP; its override creates a printer for a given
        /// owner instead of a vendor.
        /// </summary>
        [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class IInstanceRegistrator : TCustomPP.CustomPPMeta
        {
            public static TMssqlRaiserrorPP.IInstanceRegistrator Instance;

            public IInstanceRegistrator()
            {
                this.FInstanceTypeHandle = typeof(TMssqlRaiserrorPP).TypeHandle;
                this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
            }

            static IInstanceRegistrator()
            {
                TMssqlRaiserrorPP.IInstanceRegistrator.Instance = new TMssqlRaiserrorPP.IInstanceRegistrator();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlRaiserrorPP).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object result = new TMssqlRaiserrorPP(AOwner);
                return result;
            }
        }
    }
    /// <summary>
    /// Goto statement built from a _TMssqlDummyStmt node: the first raw token, then the label name.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlGoTo : TCustomSqlStatement
    {
        /// <summary>
        /// Assumes Root is a _TMssqlDummyStmt with at least one raw token and a label; there are no
        /// null checks.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlDummyStmt y = (object)this.Root as _TMssqlDummyStmt;
            this.FSqlDesc = y.RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._labelname.AsText;
        }

        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// Same two parts as BuildSql, using AsPrettyText.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            _TMssqlDummyStmt y = (object)this.Root as _TMssqlDummyStmt;
            string result;
            result = y.RawTokens[0].AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._labelname.AsPrettyText;
            return result;
        }

        public TMssqlGoTo([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMssqlGoto;
        }

        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Unlike the other classes, it checks only that Root is set, not its node type. It returns
        /// 0 after storing the raw text, and -1 when Root is null or an exception occurs.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = -1;
            base.DoParseStatement(pSql);
            if (this.Root != null)
            {
                try
                {
                    _TMssqlDummyStmt y = (object)this.Root as _TMssqlDummyStmt;
                    // The keyword and label, joined by the separator, are stored as raw text only.
                    this.setrawtextonly(y.RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + y._labelname.AsText);
                    result = 0;
                }
                catch (System.Exception e)
                {
                    object m = e;
                    Borland.Delphi.Units.System.CurrentException = m;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Visits the keyword token and then the label, between PreExecute and PostExecute; Depth
        /// is restored in finally.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    _TMssqlDummyStmt y = (object)this.Root as _TMssqlDummyStmt;
                    y.RawTokens[0].Iterate(pVisitor);
                    y._labelname.Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (System.Exception e)
                {
                    Borland.Delphi.Units.System.CurrentException = e;
                    System.Exception _e = e;
                    System.Exception _e_;
                    _e_ = new System.Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TMssqlGoTo.IInstanceRegistrator) + " Iterate");
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw _e_;
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        static TMssqlGoTo()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Registration object for TMssqlGoTo, built the same way as the other statement
        /// registrators.
        /// </summary>
        [System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class IInstanceRegistrator : TCustomSqlStatement.vo
        {
            public static TMssqlGoTo.IInstanceRegistrator Instance;

            public IInstanceRegistrator()
            {
                this.FInstanceTypeHandle = typeof(TMssqlGoTo).TypeHandle;
                this.FClassParent = TCustomSqlStatement.vo.hwv;
            }

            static IInstanceRegistrator()
            {
                TMssqlGoTo.IInstanceRegistrator.Instance = new TMssqlGoTo.IInstanceRegistrator();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlGoTo).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
            {
                object result = new TMssqlGoTo(pDbVendor);
                return result;
            }
        }
    }
}
