/*
 * Models a MySQL OPEN cursor statement backed by an _TMysqlOpenCursor node with two parts: the
 * open token and the cursor name. BuildSql joins them with one DmChars character and appends the
 * semicolon when present. Iterate visits the same parts in the same order between PreExecute and
 * PostExecute. CreatePP attaches a TMySQLOpenCursorPP on first use, and MetaClass creates
 * statements for a vendor.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
    internal class TMySQLOpenCursor : TCustomMySQLStmt
    {
        static TMySQLOpenCursor()
        {
            // Runs the mysqlsqlstatement unit's class constructor before this class is used.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
        }

        protected internal override void BuildSql()
        {
            // The result is the open token, one DmChars character, and the cursor name. Without a
            // semicolon the text ends at the cursor name.
            _TMysqlOpenCursor root = base.Root as _TMysqlOpenCursor;
            this.FSqlDesc = root._stOpen.AsText;
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stCursorName.AsText;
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
            // The printer is built once and reused on later calls.
            if (this.fPP == null)
            {
                this.fPP = new TMySQLOpenCursorPP(this);
            }
        }

        public TMySQLOpenCursor([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            // Type tag that marks this object as a MySQL open-cursor statement.
            this.SqlStatementType = TSqlStatementType.sstMySQLOpenCursor;
        }

        public override void Dispose()
        {
            // The guard turns repeated Dispose calls into no-ops.
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // No extra parsing; the base result passes through.
            int result = base.DoParseStatement(pSql);
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // The finally block undoes this increment, so Depth is restored even if a child
                // throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    // Iterate reads fcRoot while BuildSql reads base.Root; both must hold an
                    // _TMysqlOpenCursor for these methods to work.
                    _TMysqlOpenCursor root = this.fcRoot as _TMysqlOpenCursor;
                    pVisitor.PreExecute(this);
                    root._stOpen.Iterate(pVisitor);
                    root._stCursorName.Iterate(pVisitor);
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
                    // The original exception is dropped. Callers see only a new Exception carrying
                    // the class name and " Iterate".
                    throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMySQLOpenCursor.MetaClass) + " Iterate");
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
                this.FInstanceTypeHandle = typeof(TMySQLOpenCursor).TypeHandle;
                this.FClassParent = TCustomMySQLStmt.apu.iqw;
            }

            static MetaClass()
            {
                // Creates Instance, then triggers TMySQLOpenCursor's class constructor and,
                // through it, the unit's class constructor.
                MetaClass.Instance = new TMySQLOpenCursor.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLOpenCursor).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                // Factory: returns a new statement for the given vendor, which defaults to
                // DbVGeneric.
                TMySQLOpenCursor result = new TMySQLOpenCursor(pDbVendor);
                return result;
            }
        }
    }
}
