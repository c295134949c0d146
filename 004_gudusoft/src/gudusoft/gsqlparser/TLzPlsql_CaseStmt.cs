/*
 * Represents a PL/SQL CASE statement node. It holds a case expression, the first raw token, an
 * optional closing label and an optional semicolon, with an optional header label in front.
 * GetAsText and the pretty-printer that CreatePP creates on first need both build text in one
 * order: header label, expression, first raw token, label, semicolon. DoParseStatement runs the
 * base parse and then passes the expression to the case-expression parser. Iterate visits the same
 * pieces in that same text order.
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
    internal class TLzPlsql_CaseStmt : TLzPlsql_Stmt
    {
        /// <summary>
        /// The statement's expression. DoParseStatement casts it to TLzPlsql_CaseExpr. GetAsText,
        /// p3_subnode and Iterate use it without testing for null, so it must be set before any of
        /// them runs.
        /// </summary>
        public TLz_Node _expr;
        /// <summary>
        /// Optional label written after the first raw token. When it is null, both text output and
        /// iteration leave it out.
        /// </summary>
        public TSourceToken _caselabelnamenode;

        protected internal override string GetAsText()
        {
            string text = "";
            // A header label is written as begin token, label name and end token, and that text
            // then goes through PPAddLinebreak before the body is appended.
            if (this._header_label_name != null)
            {
                text = this._begintoken.AsText + this._header_label_name.AsText + this._endtoken.AsText;
                text = Units.lzbasetype.PPAddLinebreak(text);
            }
            text = text + this._expr.AsText;
            text = text + " " + this.RawTokens[0].AsText;
            if (this._caselabelnamenode != null)
            {
                // The label follows a DmChars separator. AdjustPos receives the label text and
                // GetPPLength of the text built so far plus one. For example, if the text so far
                // measures 12, AdjustPos receives 13.
                text = text + Borland.Delphi.Units.System.CharToString(Units.lzbasetype.DmChars) + Units.lzbasetype.AdjustPos(this._caselabelnamenode.AsText, Units.lzbasetype.GetPPLength(text) + 1);
            }
            if (this._semicolon != null)
            {
                text = text + this._semicolon.AsText;
            }
            return text;
        }

        /// <summary>
        /// Only the references to the label and the expression are dropped before the base clear
        /// runs. This method does not free them.
        /// </summary>
        protected internal override int DoClear()
        {
            this._caselabelnamenode = null;
            this._expr = null;
            int result = base.DoClear();
            return result;
        }

        /// <summary>
        /// The pretty-printer is created once. Later calls keep the existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TLzPlsql_CaseStmtPP(this);
            }
        }

        /// <summary>
        /// Passes the pretty-print pass on to the expression, with this statement as owner and the
        /// location set to elUnknown.
        /// </summary>
        protected internal override void p3_subnode()
        {
            this._expr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
        }

        /// <summary>
        /// Class-reference object for this statement type. It records the instance type and the
        /// parent metaclass, and its factory method builds a TLzPlsql_CaseStmt for the given
        /// vendor.
        /// </summary>
        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static TLzPlsql_CaseStmt.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_CaseStmt).TypeHandle;
                this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            /// <summary>
            /// Sets the shared Instance first and then forces the statement class's static
            /// constructor to run.
            /// </summary>
            static MetaClass()
            {
                TLzPlsql_CaseStmt.MetaClass.Instance = new TLzPlsql_CaseStmt.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_CaseStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TLzPlsql_CaseStmt(pDbVendor);
                return instance;
            }
        }

        /// <summary>
        /// Makes the plsqlstatement unit's static setup run before this class is first used.
        /// </summary>
        static TLzPlsql_CaseStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.plsqlstatement).TypeHandle);
        }

        public TLzPlsql_CaseStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.Nodetype = TNodeTag.T_Plsql_CaseStmt;
            this.SqlStatementType = TSqlStatementType.sstPlsql_CaseStmt;
            this._caselabelnamenode = null;
            this._expr = null;
        }

        /// <summary>
        /// The Disposed_ flag makes every call after the first do nothing.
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
        /// The base parse runs first and its result is returned unchanged. The case expression's
        /// own DoParse then runs with this statement as owner.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            if (this._expr != null)
            {
                ((this._expr as TLzPlsql_CaseExpr)).DoParse(this);
            }
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Depth goes up before PreExecute and comes back down in finally, so it is restored
            // even when a child throws. Any exception is replaced by a new one whose message is
            // the class name plus " Iterate".
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    this.IterateLabel(pVisitor);
                    this._expr.Iterate(pVisitor);
                    this.RawTokens[0].Iterate(pVisitor);
                    if (this._caselabelnamenode != null)
                    {
                        this._caselabelnamenode.Iterate(pVisitor);
                    }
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
                    throw new Exception((string)TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_CaseStmt.MetaClass) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
    }
}
