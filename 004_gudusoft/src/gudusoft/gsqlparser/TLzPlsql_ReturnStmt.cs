/*
 * Syntax node for a PL/SQL RETURN statement: the keyword in RawTokens[0], an optional expression
 * in _expr, and the header label and semicolon kept by TLzPlsql_Stmt. DoParseStatement parses the
 * expression in this statement's context, GetAsText and the TLzPlsql_ReturnStmtPP printer rebuild
 * text around it, and Iterate visits the parts in print order. p3_subnode and p3_linebreak feed
 * the pretty-printing pass.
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
    internal class TLzPlsql_ReturnStmt : TLzPlsql_Stmt
    {
        /// <summary>
        /// Metaclass for TLzPlsql_ReturnStmt: the shared instance itp is created once, and its
        /// factory builds nodes for a given vendor, defaulting to DbVGeneric.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class asr : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static TLzPlsql_ReturnStmt.asr itp;
            public asr()
            {
                FInstanceTypeHandle = typeof(TLzPlsql_ReturnStmt).TypeHandle;
                FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            static asr()
            {
                itp = new TLzPlsql_ReturnStmt.asr();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ReturnStmt).TypeHandle);
            }


            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result;
                Result = new TLzPlsql_ReturnStmt(pDbVendor);
                return Result;
            }
        }

        /// <summary>
        /// Declared as TLz_Node, but DoParseStatement treats it either as a TLzPlsql_CaseExpr or as
        /// a TLzCustomExpression.
        /// </summary>
        public TLz_Node _expr;

        /// <summary>
        /// Builds the keyword, then the expression after one DmChars separator, then an optional
        /// semicolon, after a header label line when one exists.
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
            if (_expr != null)
            {
                // AdjustPos receives the current length of Result plus one for the separator, so a
                // multi-line expression is aligned to where it starts. For example, if GetPPLength
                // reports 6, AdjustPos receives 7.
                Result = Result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(_expr.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(Result) + 1);
            }

            if (_semicolon != null)
            {
                Result = Result + _semicolon.AsText;
            }

            return Result;
        }

        /// <summary>
        /// Drops the expression before the base clear runs, so a cleared node prints only its
        /// keyword and semicolon.
        /// </summary>
        protected internal override int DoClear()
        {
            int Result = 0;
            _expr = null;
            Result = base.DoClear();
            return Result;
        }

        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TLzPlsql_ReturnStmtPP(this);
            }
        }

        /// <summary>
        /// Hands the expression to ppv3 together with this node and the keyword token RawTokens[0];
        /// nothing is done when there is no expression.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (_expr != null)
            {
                _expr.ppv3(this, false, 0, 0, RawTokens[0], TLzOwnerLocation.elUnknown);
            }
        }

        /// <summary>
        /// Requests one line break before the RETURN keyword in pretty-printed output.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            RawTokens[0].pp_linebreakbefore = 1;
        }

        public TLzPlsql_ReturnStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            Nodetype = TNodeTag.T_Plsql_ReturnStmt;
            SqlStatementType = TSqlStatementType.sstPlsql_ReturnStmt;
            _expr = null;
        }

        /// <summary>
        /// Disposed_ guards the base call, so a repeated Dispose does nothing.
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
        /// The base parse runs first, then the expression is parsed in this statement's context. A
        /// case expression uses its own DoParse; any other expression is parsed as a
        /// TLzCustomExpression with location elplsqlReturnStmt. A bare RETURN skips this step.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = 0;
            Result = base.DoParseStatement(pSql);
            if (_expr != null)
            {
                if (_expr is TLzPlsql_CaseExpr)
                {
                    (_expr as TLzPlsql_CaseExpr).DoParse((TCustomSqlStatement)(object)this);
                }
                else
                {
                    (_expr as TLzCustomExpression).doParse(this, TLzOwnerLocation.elplsqlReturnStmt, true, null);
                }
            }

            return Result;
        }
        /// <summary>
        /// Depth is restored in finally; any failure is rethrown as an exception whose message is
        /// the class name followed by " Iterate".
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
                        IterateLabel(pVisitor);
                        RawTokens[0].Iterate(pVisitor);
                        if (_expr != null)
                        {
                            _expr.Iterate(pVisitor);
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
                        throw new System.Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as gudusoft.gsqlparser.TLzPlsql_ReturnStmt.asr) + " Iterate");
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
        static TLzPlsql_ReturnStmt()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.plsqlstatement).TypeHandle);
        }
    }
}
