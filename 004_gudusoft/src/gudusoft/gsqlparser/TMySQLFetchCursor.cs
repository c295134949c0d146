/*
 * Models a MySQL FETCH cursor statement whose parts live in an _TMysqlFetchCursor node, reached
 * through Root in BuildSql and through fcRoot in Iterate. BuildSql joins the parts in a fixed
 * order (fetch token, optional next and from tokens, cursor name, into token, then the name list),
 * putting one DmChars character between parts and appending the semicolon directly. Iterate visits
 * the same parts in the same order between PreExecute and PostExecute. CreatePP attaches a
 * TMySQLFetchCursorPP on first use, and the nested MetaClass builds new statements through its
 * factory method.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
    internal class TMySQLFetchCursor : TCustomMySQLStmt
    {
        static TMySQLFetchCursor()
        {
            // Forces the mysqlsqlstatement unit's class constructor to run before this class is
            // used, so that unit's static initialization has already happened.
            RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlsqlstatement).TypeHandle);
        }

        protected internal override void BuildSql()
        {
            // Precondition: Root holds an _TMysqlFetchCursor; with any other node the as-cast
            // gives null and the next line throws.
            _TMysqlFetchCursor root = this.Root as _TMysqlFetchCursor;
            this.FSqlDesc = root._stFetch.AsText;
            // The optional next and from parts are added only when present, each preceded by one
            // DmChars character, so a missing part leaves no extra separator. With neither
            // present, the text is fetch, cursor name, into and names: four parts joined by three
            // separators.
            if (root._stNext != null)
            {
                this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stNext.AsText;
            }
            if (root._stFrom != null)
            {
                this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stFrom.AsText;
            }
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stCursorName.AsText;
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + root._stInto.AsText;
            // The name list is rendered with NamelistAsPrettyText and the false flag, and the
            // semicolon, when present, follows it with no separator.
            this.FSqlDesc = this.FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(root._lstName, false);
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
            // The pretty printer is created only once and then reused on later calls.
            if (this.fPP == null)
            {
                this.fPP = new TMySQLFetchCursorPP(this);
            }
        }

        public TMySQLFetchCursor([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            // Sets the type tag that marks this object as a MySQL fetch-cursor statement.
            this.SqlStatementType = TSqlStatementType.sstMySQLFetchCursor;
        }

        public override void Dispose()
        {
            // The Disposed_ guard makes a second Dispose call do nothing.
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // Adds no parsing of its own and returns the base result unchanged.
            int result = base.DoParseStatement(pSql);
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                // Depth goes up by one for this statement and the finally block lowers it again,
                // so the count stays balanced even when a child throws.
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    _TMysqlFetchCursor root = this.fcRoot as _TMysqlFetchCursor;
                    pVisitor.PreExecute(this);
                    // Children are visited in the same order in which BuildSql writes them.
                    root._stFetch.Iterate(pVisitor);
                    if (root._stNext != null)
                    {
                        root._stNext.Iterate(pVisitor);
                    }
                    if (root._stFrom != null)
                    {
                        root._stFrom.Iterate(pVisitor);
                    }
                    root._stCursorName.Iterate(pVisitor);
                    root._stInto.Iterate(pVisitor);
                    gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(root._lstName, pVisitor);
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
                    // Any exception from a child is replaced by a new Exception whose message is
                    // this class's name followed by " Iterate". The original exception is not
                    // attached as the inner exception.
                    throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TMySQLFetchCursor.MetaClass) + " Iterate");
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
                this.FInstanceTypeHandle = typeof(TMySQLFetchCursor).TypeHandle;
                this.FClassParent = TCustomMySQLStmt.apu.iqw;
            }

            static MetaClass()
            {
                // Creates the single Instance, then runs TMySQLFetchCursor's class constructor,
                // which in turn runs the mysqlsqlstatement unit's class constructor.
                MetaClass.Instance = new TMySQLFetchCursor.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TMySQLFetchCursor).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                // Factory: builds a new statement for the given vendor, which defaults to
                // DbVGeneric.
                TMySQLFetchCursor result = new TMySQLFetchCursor(pDbVendor);
                return result;
            }
        }
    }
}
