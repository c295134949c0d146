/*
 * Models an ELSEIF branch and the ITERATE and LEAVE statements of DB2 procedural SQL, and turns
 * them back into text. TDb2IterateStmt and TDb2LeaveStmt keep their source tokens on a root node
 * (_TDb2IterateStmt, _TDb2LeaveStmt). From those tokens they rebuild plain SQL in BuildSql and
 * walk a visitor in Iterate, and CreatePP creates a matching printer on first use. The printers
 * (TDb2IfStmtPP, TDb2IterateStmtPP, TDb2LeaveStmtPP) check their owner's type and parse it on
 * demand. They then join token pretty texts with DmChars, line breaks and gFmtOpt.IndentLen
 * indentation; TDb2IfStmtPP embeds each _TDb2ElseIf branch through that node's own
 * GetAsPrettyText. Every class is paired with a nested metaclass whose static constructor fills
 * one shared MetaInstance and whose override returns a new instance of the class.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using gudusoft.gsqlparser.Units;
    using System.ComponentModel;

    /// <summary>
    /// Parse-tree node for one ELSEIF branch: the ELSEIF and THEN tokens, the condition node and
    /// the body statements, which it prints, lays out and visits in that order.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2ElseIf : _TDb2CustomStmt
    {
        /// <summary>
        /// Body list owned by this node: it is created in the constructor and cleared and freed in
        /// Dispose. The loops below index it from 0 to Count-1 and skip it entirely when it is
        /// empty.
        /// </summary>
        internal TLzStatementList FSqlStatements;
        /// <summary>
        /// _stElseIf, _stThen and _ndCondition are dereferenced without null checks in
        /// GetAsPrettyText, p3_subnode and Iterate, so all three must be set before any of those
        /// runs.
        /// </summary>
        public TSourceToken _stElseIf;
        public TSourceToken _stThen;
        public TLz_Node _ndCondition;
        public TLz_List _lstStmt;

        /// <summary>
        /// Builds a header from the ELSEIF token, the condition and the THEN token, separated by
        /// DmChars. A line break and the indented body follow. For example, with IndentLen 2 and
        /// body statements A and B, the result is the header, a break, two DmChars, then AdjustPos
        /// applied to A's text, a break and B's text.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string text1;
            text1 = this._stElseIf.AsPrettyText;
            text1 = text1 + System.CharToString(lzbasetype.DmChars) + this._ndCondition.AsPrettyText;
            text1 = text1 + System.CharToString(lzbasetype.DmChars) + this._stThen.AsPrettyText;
            string text2 = "";
            int num1 = 0;
            int num2 = this.SqlStatements.Count() - 1;
            int num3 = num1;
            if (num2 >= num3)
            {
                do
                {
                    text2 = text2 + this.SqlStatements[num3].AsPrettyText;
                    // A break follows every statement except the last, so the body never ends in a
                    // break; with 3 statements, indices 0 and 1 get one and index 2 does not.
                    if (num3 != (this.SqlStatements.Count() - 1))
                    {
                        text2 = lzbasetype.PPAddLinebreak(text2);
                    }
                    num3++;
                }
                while (num3 != (num2 + 1));
            }
            // IndentLen DmChars are prepended to the whole joined body, and AdjustPos receives
            // that same IndentLen.
            text1 = lzbasetype.PPAddLinebreak(text1) + System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(text2, lzbasetype.gFmtOpt.IndentLen);
            return text1;
        }

        /// <summary>
        /// Passes layout data to the children through ppv3. The condition gets this node, a false
        /// flag, two zeros and the ELSEIF token. Each body statement gets a true flag and
        /// gFmtOpt.IndentLen, the same width GetAsPrettyText indents the body by.
        /// </summary>
        protected internal override void p3_subnode()
        {
            this._ndCondition.ppv3(this, false, 0, 0, this._stElseIf, TLzOwnerLocation.elUnknown);
            int num1 = 0;
            int num2 = this.SqlStatements.Count() - 1;
            int num3 = num1;
            if (num2 >= num3)
            {
                do
                {
                    this.SqlStatements[num3].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                    num3++;
                }
                while (num3 != (num2 + 1));
            }
        }

        /// <summary>
        /// Hidden from property browsers by Browsable(false); reads and writes go straight to
        /// FSqlStatements, the list that Dispose later clears and frees.
        /// </summary>
        [Browsable(false)]
        public TLzStatementList SqlStatements
        {
            get
            {
                return this.FSqlStatements;
            }
            set
            {
                this.FSqlStatements = value;
            }
        }

        /// <summary>
        /// Tags the node as T_Db2ElseIf and creates the empty body list before any statement can be
        /// added to it.
        /// </summary>
        public _TDb2ElseIf(TLzComponent AOwner) : base(AOwner)
        {
            this.Nodetype = TNodeTag.T_Db2ElseIf;
            this.FSqlStatements = new TLzStatementList(true);
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing; the body list is cleared and freed
        /// before the base class is disposed, and the flag is set last.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                this.FSqlStatements.Clear();
                this.FSqlStatements.Free();
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Visits depth first: PreExecute on this node, then the ELSEIF token, the condition, the
        /// THEN token and each body statement in order, then PostExecute. This method checks
        /// ContinueVisiting only once, on entry.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth is raised for the whole visit and lowered in the finally block, so it
                // returns to its earlier value even when a child throws.
                pVisitor.Depth++;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        this._stElseIf.Iterate(pVisitor);
                        this._ndCondition.Iterate(pVisitor);
                        this._stThen.Iterate(pVisitor);
                        int num1 = 0;
                        int num2 = this.SqlStatements.Count() - 1;
                        int num3 = num1;
                        if (num2 >= num3)
                        {
                            do
                            {
                                this.SqlStatements[num3].Iterate(pVisitor);
                                num3++;
                            }
                            while (num3 != (num2 + 1));
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception2)
                    {
                        // Any failure during the visit is replaced by a new Exception whose
                        // message is this class's name followed by " Iterate". CurrentException is
                        // set to the caught exception and cleared again before the throw.
                        System.CurrentException = exception2;
                        System.CurrentException = null;
                        throw new Exception(TLzComponent.ClassName(System.GetMetaClassOf(this) as _TDb2ElseIfMeta) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }

        /// <summary>
        /// Forces the static initializer of db2sqlstatement to run before this class is first used.
        /// </summary>
        static _TDb2ElseIf()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        /// <summary>
        /// Metaclass for _TDb2ElseIf: it records the type handle of the class it creates and keeps
        /// one shared MetaInstance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class _TDb2ElseIfMeta : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2ElseIfMeta MetaInstance;

            public _TDb2ElseIfMeta()
            {
                this.FInstanceTypeHandle = typeof(_TDb2ElseIf).TypeHandle;
                this.FClassParent = amc.inc;
            }

            /// <summary>
            /// Creates MetaInstance first, then runs _TDb2ElseIf's static constructor, which in
            /// turn runs db2sqlstatement's.
            /// </summary>
            static _TDb2ElseIfMeta()
            {
                MetaInstance = new _TDb2ElseIfMeta();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2ElseIf).TypeHandle);
            }

            /// <summary>
            /// Returns a new _TDb2ElseIf owned by AOwner, typed as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj1 = new _TDb2ElseIf(AOwner);
                return obj1;
            }
        }
    }
    /// <summary>
    /// Pretty printer for an IF statement owner. It renders the IF header and indented THEN body,
    /// then each ELSEIF branch, then an optional ELSE part with an indented body, then the _stEnd
    /// and _stEndIf tokens plus any semicolon, each part starting on a new line.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2IfStmtPP : TCustomPP
    {
        protected internal override string GetAsPrettyText()
        {
            string text1;
            // A wrong owner type does not throw; the returned text is an error message naming the
            // owner's class.
            if (!(this.Owner is TDb2IfStmt))
            {
                text1 = "Owner class should be TDb2IfStmt, error classtype:" + TLzComponent.ClassName(System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TDb2IfStmt stmt1 = (TDb2IfStmt) this.Owner;
                // Parses on demand with null and false. If the owner is still unparsed afterwards,
                // the result is an empty string and InPrettyPrint is left as it was.
                if (!stmt1.IsParsed)
                {
                    stmt1.ParseStatement(null, false);
                }
                if (!stmt1.IsParsed)
                {
                    return "";
                }
                // InPrettyPrint stays true while the parts are rendered and is set back to false
                // only at the end of this branch.
                stmt1.InPrettyPrint = true;
                text1 = "";
                _TDb2IfStmt stmt2 = stmt1.Root as _TDb2IfStmt;
                stmt1.InPrettyPrint = true;
                text1 = stmt2._stIf.AsPrettyText;
                text1 = text1 + System.CharToString(lzbasetype.DmChars) + stmt2._ndSearchCondition.AsPrettyText;
                text1 = text1 + System.CharToString(lzbasetype.DmChars) + stmt2._stThen.AsPrettyText;
                string text2 = "";
                int num1 = 0;
                // The THEN body is joined the same way as an ELSEIF body: a break after every
                // statement but the last, then IndentLen DmChars and AdjustPos.
                int num2 = stmt1.ThenSqlStatements.Count() - 1;
                int num3 = num1;
                if (num2 >= num3)
                {
                    do
                    {
                        text2 = text2 + stmt1.ThenSqlStatements[num3].AsPrettyText;
                        if (num3 != (stmt1.ThenSqlStatements.Count() - 1))
                        {
                            text2 = lzbasetype.PPAddLinebreak(text2);
                        }
                        num3++;
                    }
                    while (num3 != (num2 + 1));
                }
                text1 = lzbasetype.PPAddLinebreak(text1) + System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(text2, lzbasetype.gFmtOpt.IndentLen);
                // ELSEIF branches are added only when the list exists. Each entry is cast to
                // _TDb2ElseIf and its text used directly, so every entry must be of that type.
                // Branches start on a new line with no extra indent, because each branch indents
                // its own body.
                if (stmt2._lstIfElseStmt != null)
                {
                    text2 = "";
                    int num4 = 0;
                    int num5 = stmt2._lstIfElseStmt.Count() - 1;
                    num3 = num4;
                    if (num5 >= num3)
                    {
                        do
                        {
                            text2 = text2 + (stmt2._lstIfElseStmt[num3] as _TDb2ElseIf).AsPrettyText;
                            if (num3 != (stmt2._lstIfElseStmt.Count() - 1))
                            {
                                text2 = lzbasetype.PPAddLinebreak(text2);
                            }
                            num3++;
                        }
                        while (num3 != (num5 + 1));
                    }
                    text1 = lzbasetype.PPAddLinebreak(text1) + text2;
                }
                // The ELSE part appears only when _ndElseStmt is set; that node must be a
                // TLz_DummyNode, and the text of its token1 heads the part. With an empty
                // ElseSqlStatements list, the part is that text, a break and IndentLen DmChars
                // with an adjusted empty body.
                if (stmt2._ndElseStmt != null)
                {
                    string text3 = (stmt2._ndElseStmt as TLz_DummyNode).token1.AsPrettyText;
                    text2 = "";
                    int num6 = 0;
                    int num7 = stmt1.ElseSqlStatements.Count() - 1;
                    num3 = num6;
                    if (num7 >= num3)
                    {
                        do
                        {
                            text2 = text2 + stmt1.ElseSqlStatements[num3].AsPrettyText;
                            if (num3 != (stmt1.ElseSqlStatements.Count() - 1))
                            {
                                text2 = lzbasetype.PPAddLinebreak(text2);
                            }
                            num3++;
                        }
                        while (num3 != (num7 + 1));
                    }
                    text2 = lzbasetype.PPAddLinebreak(text3) + System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(text2, lzbasetype.gFmtOpt.IndentLen);
                    text1 = lzbasetype.PPAddLinebreak(text1) + text2;
                }
                // The closing tokens go on a new line separated by DmChars; the semicolon, when
                // present, is appended with no separator.
                text1 = lzbasetype.PPAddLinebreak(text1) + stmt2._stEnd.AsPrettyText;
                text1 = text1 + System.CharToString(lzbasetype.DmChars) + stmt2._stEndIf.AsPrettyText;
                if (stmt1._semicolon != null)
                {
                    text1 = text1 + stmt1._semicolon.AsPrettyText;
                }
                stmt1.InPrettyPrint = false;
            }
            return text1;
        }

        /// <summary>
        /// Ensures db2concretepp's static initializer has run before this printer class is used.
        /// </summary>
        static TDb2IfStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2concretepp).TypeHandle);
        }


        /// <summary>
        /// Adds nothing to the base constructor; GetAsPrettyText later reads AOwner back through
        /// Owner and type-checks it.
        /// </summary>
        public TDb2IfStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Metaclass for TDb2IfStmtPP, built the same way as the node metaclasses above.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class TDb2IfStmtPPMeta : TCustomPP.CustomPPMeta
        {
            public static TDb2IfStmtPPMeta MetaInstance;

            public TDb2IfStmtPPMeta()
            {
                this.FInstanceTypeHandle = typeof(TDb2IfStmtPP).TypeHandle;
                this.FClassParent = hxx;
            }

            /// <summary>
            /// Fills MetaInstance, then runs TDb2IfStmtPP's static constructor and so
            /// db2concretepp's as well.
            /// </summary>
            static TDb2IfStmtPPMeta()
            {
                MetaInstance = new TDb2IfStmtPPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2IfStmtPP).TypeHandle);
            }

            /// <summary>
            /// Returns a new TDb2IfStmtPP for AOwner, typed as object.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj1 = new TDb2IfStmtPP(AOwner);
                return obj1;
            }
        }
    }

    /// <summary>
    /// Statement object for ITERATE followed by a name and an optional semicolon; its tokens live
    /// on the _TDb2IterateStmt held in Root.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class TDb2IterateStmt : TCustomDb2Stmt
    {
        /// <summary>
        /// Rebuilds FSqlDesc from raw token text (AsText, not the pretty form): the ITERATE token,
        /// DmChars, the name token and, if present, the semicolon with no gap. Root must be a
        /// _TDb2IterateStmt, because the cast result is used directly.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TDb2IterateStmt stmt1 = this.Root as _TDb2IterateStmt;
            this.FSqlDesc = stmt1._stIterate.AsText;
            this.FSqlDesc = this.FSqlDesc + System.CharToString(lzbasetype.DmChars) + stmt1._stName.AsText;
            if (this._semicolon != null)
            {
                this.FSqlDesc = this.FSqlDesc + this._semicolon.AsText;
            }
        }

        /// <summary>
        /// Resets through the base class only; this class declares no fields of its own to clear.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// Creates the printer once, passing this statement as its owner; later calls keep the
        /// existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TDb2IterateStmtPP(this);
            }
        }

        /// <summary>
        /// Records the statement type; the vendor defaults to DbVGeneric when not given and is
        /// handed to the base constructor.
        /// </summary>
        public TDb2IterateStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstDb2IterateStmt;
        }

        /// <summary>
        /// Guarded by Disposed_ so a second call does nothing.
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
        /// Runs the base parse, then marks the statement parsed and returns 0 whatever the base
        /// call returned; IsParsed is what the printers test before rendering.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            base.DoParseStatement(pSql);
            this.IsParsed = true;
            int result = 0;
            return result;
        }

        /// <summary>
        /// Same visitor protocol as _TDb2ElseIf.Iterate, but the statement object itself goes to
        /// PreExecute and PostExecute. Between them, the ITERATE token, the name token and any
        /// semicolon are visited in source order, with the tokens read from fcRoot.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth is restored in the finally block even if a token visit throws.
                pVisitor.Depth++;
                try
                {
                    try
                    {
                        _TDb2IterateStmt stmt1 = this.fcRoot as _TDb2IterateStmt;
                        pVisitor.PreExecute(this);
                        stmt1._stIterate.Iterate(pVisitor);
                        stmt1._stName.Iterate(pVisitor);
                        if (this._semicolon != null)
                        {
                            this._semicolon.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception2)
                    {
                        // Failures are rethrown as a new Exception named after this class plus "
                        // Iterate".
                        System.CurrentException = exception2;
                        System.CurrentException = null;
                        throw new Exception(TLzComponent.ClassName(System.GetMetaClassOf(this) as TDb2IterateStmtMeta) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }

        /// <summary>
        /// Forces db2sqlstatement's static initializer to run first.
        /// </summary>
        static TDb2IterateStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        /// <summary>
        /// Metaclass for TDb2IterateStmt with one shared MetaInstance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class TDb2IterateStmtMeta : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static TDb2IterateStmtMeta MetaInstance;

            public TDb2IterateStmtMeta()
            {
                this.FInstanceTypeHandle = typeof(TDb2IterateStmt).TypeHandle;
                this.FClassParent = imz;
            }

            static TDb2IterateStmtMeta()
            {
                // MetaInstance is created before the statement class's static constructor runs.
                MetaInstance = new TDb2IterateStmtMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2IterateStmt).TypeHandle);
            }

            /// <summary>
            /// Builds a new TDb2IterateStmt for the given vendor; this factory takes a vendor where
            /// the node and printer metaclasses take an owner.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object obj1 = new TDb2IterateStmt(pDbVendor);
                return obj1;
            }
        }
    }

    /// <summary>
    /// Root node for an ITERATE statement. It holds the keyword and name tokens, which BuildSql,
    /// Iterate and the printer read without null checks.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2IterateStmt : _TDb2CustomStmt
    {
        public TSourceToken _stIterate;
        public TSourceToken _stName;

        /// <summary>
        /// Only sets the node tag; both tokens start unset and must be filled before the statement
        /// is printed or visited.
        /// </summary>
        public _TDb2IterateStmt(TLzComponent AOwner) : base(AOwner)
        {
            this.Nodetype = TNodeTag.T_Db2IterateStmt;
        }

        /// <summary>
        /// Guarded by Disposed_ so a second call does nothing.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        static _TDb2IterateStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        /// <summary>
        /// Metaclass for _TDb2IterateStmt with one shared MetaInstance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class _TDb2IterateStmtMeta : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2IterateStmtMeta MetaInstance;

            public _TDb2IterateStmtMeta()
            {
                this.FInstanceTypeHandle = typeof(_TDb2IterateStmt).TypeHandle;
                this.FClassParent = amc.inc;
            }

            static _TDb2IterateStmtMeta()
            {
                MetaInstance = new _TDb2IterateStmtMeta();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2IterateStmt).TypeHandle);
            }

            /// <summary>
            /// Returns a new _TDb2IterateStmt owned by AOwner.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj1 = new _TDb2IterateStmt(AOwner);
                return obj1;
            }
        }
    }
    /// <summary>
    /// Pretty printer whose owner must be a TDb2IterateStmt.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2IterateStmtPP : TCustomPP
    {
        /// <summary>
        /// Renders the ITERATE token, DmChars and the name token on one line, plus any semicolon. A
        /// wrong owner gives an error message, and a statement that still fails to parse gives an
        /// empty string.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string text1;
            if (!(this.Owner is TDb2IterateStmt))
            {
                text1 = "Owner class should be TDb2IterateStmt, error classtype:" + TLzComponent.ClassName(System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TDb2IterateStmt stmt1 = (TDb2IterateStmt) this.Owner;
                if (!stmt1.IsParsed)
                {
                    stmt1.ParseStatement(null, false);
                }
                if (!stmt1.IsParsed)
                {
                    return "";
                }
                stmt1.InPrettyPrint = true;
                text1 = "";
                _TDb2IterateStmt stmt2 = stmt1.Root as _TDb2IterateStmt;
                stmt1.InPrettyPrint = true;
                text1 = stmt2._stIterate.AsPrettyText;
                text1 = text1 + System.CharToString(lzbasetype.DmChars) + stmt2._stName.AsPrettyText;
                if (stmt1._semicolon != null)
                {
                    text1 = text1 + stmt1._semicolon.AsPrettyText;
                }
                // Cleared only on the success path.
                stmt1.InPrettyPrint = false;
            }
            return text1;
        }

        static TDb2IterateStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2concretepp).TypeHandle);
        }


        /// <summary>
        /// CreatePP passes the TDb2IterateStmt itself as AOwner, and GetAsPrettyText reads it back
        /// through Owner.
        /// </summary>
        public TDb2IterateStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Metaclass for TDb2IterateStmtPP with one shared MetaInstance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class TDb2IterateStmtPPMeta : TCustomPP.CustomPPMeta
        {
            public static TDb2IterateStmtPPMeta MetaInstance;

            public TDb2IterateStmtPPMeta()
            {
                this.FInstanceTypeHandle = typeof(TDb2IterateStmtPP).TypeHandle;
                this.FClassParent = hxx;
            }

            static TDb2IterateStmtPPMeta()
            {
                MetaInstance = new TDb2IterateStmtPPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2IterateStmtPP).TypeHandle);
            }

            /// <summary>
            /// Returns a new TDb2IterateStmtPP for AOwner.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj1 = new TDb2IterateStmtPP(AOwner);
                return obj1;
            }
        }
    }

    /// <summary>
    /// Counterpart of TDb2IterateStmt for LEAVE: the same flow, with the keyword token held in
    /// _stLeave of a _TDb2LeaveStmt root.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class TDb2LeaveStmt : TCustomDb2Stmt
    {
        /// <summary>
        /// For example, a LEAVE token, a name token L1 and a semicolon give FSqlDesc as LEAVE, one
        /// DmChars, L1 and the semicolon with no gap before it.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TDb2LeaveStmt stmt1 = this.Root as _TDb2LeaveStmt;
            this.FSqlDesc = stmt1._stLeave.AsText;
            this.FSqlDesc = this.FSqlDesc + System.CharToString(lzbasetype.DmChars) + stmt1._stName.AsText;
            if (this._semicolon != null)
            {
                this.FSqlDesc = this.FSqlDesc + this._semicolon.AsText;
            }
        }

        /// <summary>
        /// Resets through the base class only; this class declares no fields of its own.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
        }

        /// <summary>
        /// Creates the LEAVE printer once, with this statement as owner.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TDb2LeaveStmtPP(this);
            }
        }

        /// <summary>
        /// Records the statement type; the vendor defaults to DbVGeneric.
        /// </summary>
        public TDb2LeaveStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstDb2LeaveStmt;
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
        /// Runs the base parse, sets IsParsed and returns 0 regardless of the base result.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            base.DoParseStatement(pSql);
            this.IsParsed = true;
            int result = 0;
            return result;
        }

        /// <summary>
        /// Visits PreExecute, the LEAVE token, the name token, any semicolon, then PostExecute,
        /// only if ContinueVisiting is true on entry.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth is restored in the finally block even on failure.
                pVisitor.Depth++;
                try
                {
                    try
                    {
                        _TDb2LeaveStmt stmt1 = this.fcRoot as _TDb2LeaveStmt;
                        pVisitor.PreExecute(this);
                        stmt1._stLeave.Iterate(pVisitor);
                        stmt1._stName.Iterate(pVisitor);
                        if (this._semicolon != null)
                        {
                            this._semicolon.Iterate(pVisitor);
                        }
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception2)
                    {
                        // Failures are rethrown as a new Exception named after this class plus "
                        // Iterate".
                        System.CurrentException = exception2;
                        System.CurrentException = null;
                        throw new Exception(TLzComponent.ClassName(System.GetMetaClassOf(this) as TDb2LeaveStmtMeta) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }

        /// <summary>
        /// Forces db2sqlstatement's static initializer to run first.
        /// </summary>
        static TDb2LeaveStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        [CLSCompliant(false), ComVisible(false)]
        public class TDb2LeaveStmtMeta : TCustomDb2Stmt.TCustomDb2StmtClass
        {
            public static TDb2LeaveStmtMeta MetaInstance;

            public TDb2LeaveStmtMeta()
            {
                this.FInstanceTypeHandle = typeof(TDb2LeaveStmt).TypeHandle;
                this.FClassParent = imz;
            }

            static TDb2LeaveStmtMeta()
            {
                MetaInstance = new TDb2LeaveStmtMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2LeaveStmt).TypeHandle);
            }

            /// <summary>
            /// Builds a new TDb2LeaveStmt for the given vendor.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object obj1 = new TDb2LeaveStmt(pDbVendor);
                return obj1;
            }
        }
    }

    /// <summary>
    /// Root node for a LEAVE statement holding its keyword and name tokens, read without null
    /// checks by BuildSql, Iterate and the printer.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class _TDb2LeaveStmt : _TDb2CustomStmt
    {
        public TSourceToken _stLeave;
        public TSourceToken _stName;

        /// <summary>
        /// Only sets the node tag; both tokens must be filled before printing or visiting.
        /// </summary>
        public _TDb2LeaveStmt(TLzComponent AOwner) : base(AOwner)
        {
            this.Nodetype = TNodeTag.T_Db2LeaveStmt;
        }

        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        static _TDb2LeaveStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        /// <summary>
        /// Metaclass for _TDb2LeaveStmt with one shared MetaInstance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class _TDb2LeaveStmtMeta : _TDb2CustomStmt._TDb2CustomStmtClass
        {
            public static _TDb2LeaveStmtMeta MetaInstance;

            public _TDb2LeaveStmtMeta()
            {
                this.FInstanceTypeHandle = typeof(_TDb2LeaveStmt).TypeHandle;
                this.FClassParent = amc.inc;
            }

            static _TDb2LeaveStmtMeta()
            {
                MetaInstance = new _TDb2LeaveStmtMeta();
                RuntimeHelpers.RunClassConstructor(typeof(_TDb2LeaveStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                // Returns a new _TDb2LeaveStmt owned by AOwner.
                object obj1 = new _TDb2LeaveStmt(AOwner);
                return obj1;
            }
        }
    }

    /// <summary>
    /// Pretty printer whose owner must be a TDb2LeaveStmt.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.db2concretepp")]
    internal class TDb2LeaveStmtPP : TCustomPP
    {
        /// <summary>
        /// Renders the LEAVE token, DmChars and the name token on one line, plus any semicolon; it
        /// returns an error message for a wrong owner and an empty string if parsing fails.
        /// </summary>
        protected internal override string GetAsPrettyText()
        {
            string text1;
            if (!(this.Owner is TDb2LeaveStmt))
            {
                text1 = "Owner class should be TDb2LeaveStmt, error classtype:" + TLzComponent.ClassName(System.GetMetaClassOf(this.Owner) as TLzComponent.vg);
            }
            else
            {
                TDb2LeaveStmt stmt1 = (TDb2LeaveStmt) this.Owner;
                if (!stmt1.IsParsed)
                {
                    stmt1.ParseStatement(null, false);
                }
                if (!stmt1.IsParsed)
                {
                    return "";
                }
                stmt1.InPrettyPrint = true;
                text1 = "";
                _TDb2LeaveStmt stmt2 = stmt1.Root as _TDb2LeaveStmt;
                stmt1.InPrettyPrint = true;
                text1 = stmt2._stLeave.AsPrettyText;
                text1 = text1 + System.CharToString(lzbasetype.DmChars) + stmt2._stName.AsPrettyText;
                if (stmt1._semicolon != null)
                {
                    text1 = text1 + stmt1._semicolon.AsPrettyText;
                }
                stmt1.InPrettyPrint = false;
            }
            return text1;
        }

        /// <summary>
        /// Forces db2concretepp's static initializer to run first.
        /// </summary>
        static TDb2LeaveStmtPP()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2concretepp).TypeHandle);
        }

        public TDb2LeaveStmtPP(TLzComponent AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Metaclass for TDb2LeaveStmtPP with one shared MetaInstance.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class TDb2LeaveStmtPPMeta : TCustomPP.CustomPPMeta
        {
            public static TDb2LeaveStmtPPMeta MetaInstance;

            public TDb2LeaveStmtPPMeta()
            {
                this.FInstanceTypeHandle = typeof(TDb2LeaveStmtPP).TypeHandle;
                this.FClassParent = hxx;
            }

            static TDb2LeaveStmtPPMeta()
            {
                MetaInstance = new TDb2LeaveStmtPPMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2LeaveStmtPP).TypeHandle);
            }

            /// <summary>
            /// Returns a new TDb2LeaveStmtPP for AOwner.
            /// </summary>
            public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
            {
                object obj1 = new TDb2LeaveStmtPP(AOwner);
                return obj1;
            }
        }
    }
}
