/*
 * Statement node for a PL/SQL NULL statement. It consists of an optional header label, its first
 * raw token and an optional semicolon. GetAsText, the pretty-printer from CreatePP, and Iterate
 * all handle those parts in that order. The class has no fields of its own, so DoClear and
 * DoParseStatement only call the base class. p3_linebreak asks for a line break before the first
 * raw token.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Delphi.Controls;
    using Borland.Delphi.Forms;
    using Borland.Delphi.System;
    using Borland.Delphi.Units;
    using Borland.Vcl;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
    internal class TLzPlsql_NullStmt : TLzPlsql_Stmt
    {
        protected internal override string GetAsText()
        {
            string text = "";
            // The header label text is run through PPAddLinebreak before the statement token is
            // appended.
            if (this._header_label_name != null)
            {
                text = this._begintoken.AsText + this._header_label_name.AsText + this._endtoken.AsText;
                text = Units.lzbasetype.PPAddLinebreak(text);
            }
            // RawTokens[0] must exist. It is read here and in Iterate without a check.
            text = text + this.RawTokens[0].AsText;
            if (this._semicolon != null)
            {
                text = text + this._semicolon.AsText;
            }
            return text;
        }

        /// <summary>
        /// There is nothing of its own to reset, so the base result is returned as is.
        /// </summary>
        protected internal override int DoClear()
        {
            int result = base.DoClear();
            return result;
        }

        /// <summary>
        /// Creates the pretty-printer on first call only.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TLzPlsql_NullStmtPP(this);
            }
        }

        /// <summary>
        /// Setting pp_linebreakbefore to 1 on the first raw token requests a break before it in
        /// pretty output, so the statement starts on a fresh line.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            this.RawTokens[0].pp_linebreakbefore = 1;
        }

        /// <summary>
        /// Class-reference object for this statement type. Its parent is the shared statement
        /// metaclass, and its factory method builds a node for a vendor.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static TLzPlsql_NullStmt.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_NullStmt).TypeHandle;
                this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            static MetaClass()
            {
                // Instance is assigned before the statement class's static constructor is forced
                // to run.
                TLzPlsql_NullStmt.MetaClass.Instance = new TLzPlsql_NullStmt.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_NullStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TLzPlsql_NullStmt(pDbVendor);
                return instance;
            }
        }

        /// <summary>
        /// Runs the plsqlstatement unit's static setup first.
        /// </summary>
        static TLzPlsql_NullStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Sets the node tag and statement type that other code uses to identify this node.
        /// </summary>
        public TLzPlsql_NullStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.Nodetype = TNodeTag.T_Plsql_NullStmt;
            this.SqlStatementType = TSqlStatementType.sstPlsql_NullStmt;
        }

        /// <summary>
        /// The Disposed_ flag turns repeated calls into no-ops.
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
        /// There is no sub-part to parse, so the base parse result is returned directly.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Depth is restored in finally whether or not a visitor step throws. A caught
            // exception is rethrown as a new one carrying the class name and " Iterate".
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    this.IterateLabel(pVisitor);
                    this.RawTokens[0].Iterate(pVisitor);
                    if (this._semicolon != null)
                    {
                        this._semicolon.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (Exception ex)
                {
                    Borland.Delphi.Units.System.CurrentException = ex;
                    Exception e = ex;
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw new Exception((string)TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_NullStmt.MetaClass) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
    }
}
