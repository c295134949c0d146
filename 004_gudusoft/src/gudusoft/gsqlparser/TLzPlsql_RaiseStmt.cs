/*
 * Syntax node for a PL/SQL RAISE statement. It holds the keyword in RawTokens[0] and an optional
 * name in _labelnamenode, plus the header label and semicolon kept by TLzPlsql_Stmt. GetAsText
 * rebuilds plain text from these parts, and CreatePP attaches a TLzPlsql_RaiseStmtPP on first need
 * for pretty printing. Iterate visits the parts in the same order that they print, and the
 * metaclass asp creates instances for a given TDbVendor.
 */
using System;

using Borland.Delphi;
using Borland.Delphi.Classes;
using Borland.Delphi.Types;
using Borland.Delphi.Data;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
    internal class TLzPlsql_RaiseStmt : TLzPlsql_Stmt
    {
        /// <summary>
        /// Metaclass for TLzPlsql_RaiseStmt, linked to the TLzPlsql_StmtClass parent. Its static
        /// constructor creates the shared instance itn and then runs the node's own static
        /// constructor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class asp : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static TLzPlsql_RaiseStmt.asp itn;
            public asp()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_RaiseStmt).TypeHandle;
                FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            static asp()
            {
                itn = new TLzPlsql_RaiseStmt.asp();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_RaiseStmt).TypeHandle);
            }


            /// <summary>
            /// Factory reached through the metaclass; pDbVendor defaults to DbVGeneric and is
            /// passed to the node constructor unchanged.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result;
                Result = new TLzPlsql_RaiseStmt(pDbVendor);
                return Result;
            }
        }

        /// <summary>
        /// Optional name printed after the keyword; when it is null, printing, iteration and
        /// clearing skip it.
        /// </summary>
        public TLz_Attr _labelnamenode;

        /// <summary>
        /// Produces the keyword, an optional space and name, and an optional semicolon, after a
        /// header label line when one exists. For example, the keyword with name X and a semicolon
        /// produce the keyword, a space, X and the semicolon, in that order.
        /// </summary>
        protected internal override string GetAsText()
        {
            string Result = "";
            if (_header_label_name != null)
            {
                Result = _begintoken.AsText + _header_label_name.AsText + _endtoken.AsText;
                Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result);
            }

            Result = Result + RawTokens[0].AsText;
            if (_labelnamenode != null)
            {
                Result = Result + " " + _labelnamenode.AsText;
            }

            if (_semicolon != null)
            {
                Result = Result + _semicolon.AsText;
            }

            return Result;
        }

        /// <summary>
        /// Drops the name before the base clear runs, so a cleared node no longer prints or visits
        /// it.
        /// </summary>
        protected internal override int DoClear()
        {
            int Result = 0;
            _labelnamenode = null;
            Result = base.DoClear();
            return Result;
        }

        /// <summary>
        /// Creates the printer only once; later calls keep the existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TLzPlsql_RaiseStmtPP(this);
            }
        }

        /// <summary>
        /// Requests one line break before the keyword token in pretty-printed output.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            RawTokens[0].pp_linebreakbefore = 1;
        }

        public TLzPlsql_RaiseStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            Nodetype = TNodeTag.T_Plsql_RaiseStmt;
            SqlStatementType = TSqlStatementType.sstPlsql_RaiseStmt;
            _labelnamenode = null;
        }

        /// <summary>
        /// Disposed_ guards the base call, so a second Dispose does nothing.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Only the base parse runs, because _labelnamenode needs no parsing of its own here.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = 0;
            Result = base.DoParseStatement(pSql);
            return Result;
        }
        /// <summary>
        /// Depth is raised for the visit and lowered in finally, even when a child throws. Any
        /// exception is replaced by one whose message is the class name followed by " Iterate".
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth++;

                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        // Children are visited in print order: header label, keyword, name, then
                        // semicolon.
                        IterateLabel(pVisitor);
                        RawTokens[0].Iterate(pVisitor);
                        if (_labelnamenode != null)
                        {
                            _labelnamenode.Iterate(pVisitor);
                        }

                        if (_semicolon != null)
                        {
                            _semicolon.Iterate(pVisitor);
                        }

                        pVisitor.PostExecute(this);
                    }
                    catch (System.Exception E)
                    {
                        Borland.Delphi.Units.System.CurrentException = E;
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as gudusoft.gsqlparser.TLzPlsql_RaiseStmt.asp) + " Iterate");
                    }
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }

        /// <summary>
        /// Forces the plsqlstatement unit's static initialisation before this node type is used.
        /// </summary>
        static TLzPlsql_RaiseStmt()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
        }
    }
}
