/*
 * Statement node for a PL/SQL statement that is just an expression followed by a semicolon, with
 * no header label handling. DoParseStatement chooses a parser by runtime type: a TLzPlsql_CaseExpr
 * uses its own DoParse, and any other expression goes through the general expression parser at
 * location elplsqlexpr. GetAsText, the pretty-printer created by CreatePP, and p3_subnode all
 * produce nothing when _expr is null. Iterate visits the expression and then the semicolon.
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
    internal class TLzPlsql_ProcBasicStmt : TLzPlsql_Stmt
    {
        /// <summary>
        /// The node's only content. Whenever it is set, GetAsText also reads _semicolon, so both
        /// must be present together.
        /// </summary>
        public TLz_Node _expr;

        protected internal override string GetAsText()
        {
            string text = "";
            // With no expression the result is empty, even if a semicolon token exists.
            if (this._expr != null)
            {
                text = this._expr.AsText + this._semicolon.AsText;
            }
            return text;
        }

        /// <summary>
        /// Drops the expression reference before the base clear. It is not freed here.
        /// </summary>
        protected internal override int DoClear()
        {
            this._expr = null;
            int result = base.DoClear();
            return result;
        }

        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TLzPlsql_ProcBasicStmtPP(this);
            }
        }

        /// <summary>
        /// The pretty-print pass reaches the expression only when one is set, using location
        /// elUnknown.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (this._expr != null)
            {
                this._expr.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
            }
        }

        [CLSCompliant(false), global::System.Runtime.InteropServices.ComVisible(false)]
        public class MetaClass : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static TLzPlsql_ProcBasicStmt.MetaClass Instance;

            public MetaClass()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_ProcBasicStmt).TypeHandle;
                this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            static MetaClass()
            {
                TLzPlsql_ProcBasicStmt.MetaClass.Instance = new TLzPlsql_ProcBasicStmt.MetaClass();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ProcBasicStmt).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TLzPlsql_ProcBasicStmt(pDbVendor);
                return instance;
            }
        }

        static TLzPlsql_ProcBasicStmt()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Sets the node tag and statement type, and starts with no expression.
        /// </summary>
        public TLzPlsql_ProcBasicStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            this.Nodetype = TNodeTag.T_Plsql_ProcBasicStmt;
            this.SqlStatementType = TSqlStatementType.sstPlsql_ProcBasicStmt;
            this._expr = null;
        }

        /// <summary>
        /// The Disposed_ flag makes a second Dispose do nothing.
        /// </summary>
        public override void Dispose()
        {
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int result = base.DoParseStatement(pSql);
            // An as-cast test decides the path. A case expression has its own parse entry, and
            // anything else is parsed as a TLzCustomExpression with true and null as the last
            // arguments.
            if ((this._expr as TLzPlsql_CaseExpr) != null)
            {
                ((this._expr as TLzPlsql_CaseExpr)).DoParse(this);
            }
            else
            {
                ((this._expr as TLzCustomExpression)).doParse(this, TLzOwnerLocation.elplsqlexpr, true, null);
            }
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Unlike the other statements here, no label is visited, only the expression and the
            // semicolon. Depth is restored in finally.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    pVisitor.PreExecute(this);
                    this._expr.Iterate(pVisitor);
                    this._semicolon.Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (Exception ex)
                {
                    Borland.Delphi.Units.System.CurrentException = ex;
                    Exception e = ex;
                    Borland.Delphi.Units.System.CurrentException = null;
                    throw new Exception((string)TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_ProcBasicStmt.MetaClass) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }
    }
}
