/*
 * Models a MySQL WHILE loop. An _TMySQLWhileStmt node holds the optional start and end labels, the
 * while, do, end and end-while tokens and the condition expression, while the loop body is kept as
 * parsed child statements in the WhileStmt list. DoParseStatement fills that list from the node's
 * _lstStmt after the base parse, so BuildSql, p3_subnode and Iterate see the body only after
 * parsing. BuildSql puts the header on one line, the body on the next lines indented by two
 * DmChars characters, and the end tokens on a final line. p3_subnode and p3_linebreak set layout
 * hints for the parts, and Dispose frees the list.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
    internal class TMySQLWhileStmt : TCustomMySQLStmt
    {
        /// <summary>
        /// Owns the body's child statements. It is created in the constructor, cleared before each
        /// parse in DoParseStatement, and freed in Dispose.
        /// </summary>
        public TLzStatementList WhileStmt;

        static TMySQLWhileStmt()
        {
            // Runs the mysqlsqlstatement unit's class constructor before this class is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
        }

        protected internal override void BuildSql()
        {
            _TMySQLWhileStmt root = base.Root as _TMySQLWhileStmt;
            // With a start label, the text begins with the label and one DmChars character; the
            // next line adds another, so the label and the while token end up two separators
            // apart.
            if (root._stStartLabel != null)
            {
                this.FSqlDesc = root._stStartLabel.AsText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
            }
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stWhile.AsText;
            // AdjustPos receives the current pretty-print length plus one; the one counts the
            // DmChars character concatenated just before the expression, so the value is the
            // column where the expression starts.
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(root._ndExpr.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(this.FSqlDesc) + 1);
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stDo.AsText;
            string body = "";
            // Body statements are joined with a line break between neighbours but none after the
            // last. With three statements, breaks follow indices 0 and 1 only; an empty list
            // leaves body as "".
            int count = this.WhileStmt.Count();
            for (int index = 0; index < count; index++)
            {
                body += this.WhileStmt[index].AsText;
                if (index != this.WhileStmt.Count() - 1)
                {
                    body = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(body);
                }
            }
            // The body starts on a new line behind two DmChars characters, and AdjustPos is given
            // the same 2 for the body's text.
            this.FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(body, 2);
            // The end token starts its own line; the end-while token, the optional end label and
            // the semicolon follow on that line.
            this.FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(this.FSqlDesc) + root._stEnd.AsText;
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stEndWhile.AsText;
            if (root._stEndLabel != null)
            {
                this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stEndLabel.AsText;
            }
            if (this._semicolon != null)
            {
                this.FSqlDesc += this._semicolon.AsText;
            }
        }

        protected internal override void clear()
        {
            base.clear();
        }

        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                // The printer is built once and reused on later calls.
                this.fPP = new TMySQLWhileStmtPP(this);
            }
        }

        protected internal override void p3_subnode()
        {
            _TMySQLWhileStmt root = base.Root as _TMySQLWhileStmt;
            // The condition is given the while token as its reference token, with the false flag
            // and zero values. Each body statement instead gets the true flag and
            // gFmtOpt.IndentLen.
            root._ndExpr.ppv3(this, false, 0, 0, root._stWhile, TLzOwnerLocation.elUnknown);
            int count = this.WhileStmt.Count();
            for (int index = 0; index < count; index++)
            {
                this.WhileStmt[index].ppv3(this, true, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
            }
        }

        protected internal override void p3_linebreak()
        {
            _TMySQLWhileStmt root = base.Root as _TMySQLWhileStmt;
            // Requests one line break after the start label and one before the end token, matching
            // the line structure BuildSql produces.
            if (root._stStartLabel != null)
            {
                root._stStartLabel.pp_linebreakafter = 1;
            }
            root._stEnd.pp_linebreakbefore = 1;
        }

        public TMySQLWhileStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMySQLWhileStmt;
            // The body list is created here so WhileStmt is non-null from construction on.
            this.WhileStmt = new TLzStatementList(true);
        }

        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                // The body list is freed before the base class is disposed; the Disposed_ guard
                // keeps a second call from freeing it again.
                this.WhileStmt.Free();
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            // Extra parsing happens only when the base parse left a root of node type
            // T_MySQLWhileStmt; otherwise the base result is returned unchanged.
            if (this.fcRoot != null && this.fcRoot.Nodetype == TNodeTag.T_MySQLWhileStmt)
            {
                try
                {
                    // Clearing first keeps a repeated parse from appending a second copy of the
                    // body.
                    this.WhileStmt.Clear();
                    _TMySQLWhileStmt root = this.fcRoot as _TMySQLWhileStmt;
                    (root._ndExpr as TLzCustomExpression).doParse(this, TLzOwnerLocation.elmysqlunknown, true, null);
                    int count = root._lstStmt.Count();
                    for (int index = 0; index < count; index++)
                    {
                        // Each node of _lstStmt becomes a statement appended to WhileStmt, keeping
                        // the node order.
                        this.ParseNodeToStmt(root._lstStmt[index] as TLz_Node, this.WhileStmt);
                    }
                    this.IsParsed = true;
                    // On success the statement is marked parsed and the result becomes 0,
                    // overriding the base value.
                    result = 0;
                }
                catch (Exception e)
                {
                    // On an exception, result keeps the base value, IsParsed is not set here, and
                    // nothing is rethrown.
                    object error = e;
                    Borland.Delphi.Units.System.CurrentException = error;
                    Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Paired with the decrement in finally, so Depth is restored even when a child
                // throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    _TMySQLWhileStmt root = this.fcRoot as _TMySQLWhileStmt;
                    pVisitor.PreExecute(this);
                    if (root._stStartLabel != null)
                    {
                        root._stStartLabel.Iterate(pVisitor);
                    }
                    root._stWhile.Iterate(pVisitor);
                    root._ndExpr.Iterate(pVisitor);
                    root._stDo.Iterate(pVisitor);
                    // Body statements are visited between the do and end tokens, the same place
                    // BuildSql puts them.
                    int count = this.WhileStmt.Count();
                    for (int index = 0; index < count; index++)
                    {
                        this.WhileStmt[index].Iterate(pVisitor);
                    }
                    root._stEnd.Iterate(pVisitor);
                    root._stEndWhile.Iterate(pVisitor);
                    if (root._stEndLabel != null)
                    {
                        root._stEndLabel.Iterate(pVisitor);
                    }
                    if (this._semicolon != null)
                    {
                        this._semicolon.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (Exception e)
                {
                    Borland.Delphi.Units.System.CurrentException = e;
                    Borland.Delphi.Units.System.CurrentException = null;
                    // The child's exception is replaced by one whose message is the class name
                    // plus " Iterate".
                    throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMySQLWhileStmt.MetaClass) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass : TCustomMySQLStmt.apu
        {
            public static MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TMySQLWhileStmt).TypeHandle;
                this.FClassParent = TCustomMySQLStmt.apu.iqw;
            }

            static MetaClass()
            {
                // Creates Instance, then runs TMySQLWhileStmt's class constructor and, through it,
                // the unit's class constructor.
                MetaClass.Instance = new TMySQLWhileStmt.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLWhileStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                // Factory: creates a statement for the given vendor, which defaults to DbVGeneric.
                TMySQLWhileStmt result = new TMySQLWhileStmt(pDbVendor);
                return result;
            }
        }
    }
}
