/*
 * Models a DB2 CLOSE cursor statement. Parsing is handed to the base class, which fills a
 * _TDb2CloseCursorStmt root node. BuildSql then reads that node's tokens in source order to
 * rebuild the text into FSqlDesc, and Iterate walks the same tokens with a visitor. CreatePP
 * attaches a TDb2CloseCursorStmtPP on first use for pretty printing. The nested ang descriptor
 * records this type and builds new statements for a given vendor.
 */
using System;
namespace gudusoft.gsqlparser
    {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class TDb2CloseCursorStmt : TCustomDb2Stmt
    {
        [CLSCompliant(false), ComVisible(false)]
        public class ang : alz
        {
            public static ang ioi;
            public ang()
            {
                base.FInstanceTypeHandle = typeof(TDb2CloseCursorStmt).TypeHandle;
                base.FClassParent = alz.imz;
            }

            static ang()
            {
                // The single shared descriptor is created here, and then the outer type's static
                // constructor is forced to run so both are set up together.
                ioi = new ang();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2CloseCursorStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TDb2CloseCursorStmt(pDbVendor);
                return instance;
            }
        }


        static TDb2CloseCursorStmt()
        {
            // Forces db2sqlstatement's static initialisation before this type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        protected internal override void BuildSql()
        {
            // Root must be a _TDb2CloseCursorStmt. Tokens are joined with DmChars, except the
            // semicolon, which is appended directly: CLOSE, c1, WITH, RELEASE and ; give
            // CLOSE+DmChars+c1+DmChars+WITH+DmChars+RELEASE+;.
            _TDb2CloseCursorStmt rt = (_TDb2CloseCursorStmt) this.Root;
            this.FSqlDesc = rt._stClose.AsText;
            this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + rt._stCursorName.AsText;
            // _stRelease is read only when _stWith is present, so the root node must set both
            // together.
            if (rt._stWith != null)
            {
                this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + rt._stWith.AsText;
                this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + rt._stRelease.AsText;
            }
            if (this._semicolon != null)
            {
                this.FSqlDesc = this.FSqlDesc + this._semicolon.AsText;
            }
        }

        protected internal override void clear()
        {
            base.clear();
        }

        protected internal override void CreatePP()
        {
            // Created once; later calls keep the existing printer.
            if (this.fPP == null)
            {
                this.fPP = new TDb2CloseCursorStmtPP(this);
            }
        }

        public TDb2CloseCursorStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            base.SqlStatementType = TSqlStatementType.sstDb2CloseCursorStmt;
        }

        public override void Dispose()
        {
            // The Disposed_ guard makes a second Dispose do nothing.
            if (!base.Disposed_)
            {
                base.Dispose();
                base.Disposed_ = true;
            }
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // No work is added beyond the base parse; the statement is marked parsed and 0 is
            // returned, whatever the base call returned.
            base.DoParseStatement(pSql);
            base.IsParsed = true;
            return 0;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // When the visitor has stopped, nothing is visited and Depth is left unchanged.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth++;
                try
                {
                    _TDb2CloseCursorStmt fcRoot = (_TDb2CloseCursorStmt) this.fcRoot;
                    // PreExecute comes first, then the tokens in the same order BuildSql emits
                    // them, then PostExecute.
                    pVisitor.PreExecute(this);
                    fcRoot._stClose.Iterate(pVisitor);
                    fcRoot._stCursorName.Iterate(pVisitor);
                    if (fcRoot._stWith != null)
                    {
                        fcRoot._stWith.Iterate(pVisitor);
                        fcRoot._stRelease.Iterate(pVisitor);
                    }
                    if (this._semicolon != null)
                    {
                        this._semicolon.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (global::System.Exception exception)
                {
                    global::Borland.Delphi.Units.System.CurrentException = exception;
                    global::Borland.Delphi.Units.System.CurrentException = null;
                    // Any failure becomes a new exception whose message is this class's name
                    // followed by " Iterate"; the finally block still restores Depth.
                    throw new global::System.Exception(TLzComponent.ClassName((object)global::Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2CloseCursorStmt.ang) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }
    }
}
