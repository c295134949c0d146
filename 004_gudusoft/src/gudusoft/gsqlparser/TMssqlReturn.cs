/*
 * Represents a parsed T-SQL RETURN statement with an optional expression. DoParseStatement takes
 * the expression from the parse node and parses it in the RETURN context. BuildSql and p3_subnode
 * then lay it out one of two ways: a subquery goes on its own indented line, and anything else
 * follows the keyword. Iterate walks the keyword token and the expression, and CreatePP attaches
 * TMssqlReturnPP.
 */
#pragma warning disable 109

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
using DelphiSystem = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlReturn
    : TCustomSqlStatement
    {
        /// <summary>
        /// Null for a bare RETURN. When set, it must be a TLzCustomExpression, because the layout
        /// code casts it to read oper.
        /// </summary>
        public TLz_Node expr;
        /// <summary>
        /// A subquery moves to a new line indented by IndentLen spaces. Any other expression stays
        /// on the same line after one space, positioned one column past the keyword. For example, a
        /// six-character first token puts the expression at position 7.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = Root.RawTokens[0].AsText;
            if (expr != null)
            {
                if (((TLzCustomExpression)expr).oper == TLzOpType.Expr_subquery)
                {
                    FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + DelphiSystem.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(expr.AsText, lzbasetype.gFmtOpt.IndentLen);
                }
                else
                {
                    FSqlDesc = FSqlDesc + " " + lzbasetype.AdjustPos(expr.AsText, lzbasetype.GetPPLength(FSqlDesc) + 1);
                }
            }
        }
        /// <summary>
        /// Creates the printer only once and reuses it after that.
        /// </summary>
        protected internal override void CreatePP()
        {
            //assign pp object
            if (fPP == null)
                fPP = new TMssqlReturnPP(this);
        }
        /// <summary>
        /// Drops expr after the base reset, so that a later parse starts with no expression.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            expr = null;
        }
        /// <summary>
        /// The formatting pass must match BuildSql: a subquery gets a new line and IndentLen, while
        /// other expressions stay inline after the head token.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (expr != null)
            {
                if (((TLzCustomExpression)expr).oper == TLzOpType.Expr_subquery)
                {
                    expr.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown); //subquery always need a new line
                }
                else
                {
                    expr.ppv3(this, false, 0, 0, Root.RawTokens[0] /*headtoken*/, TLzOwnerLocation.elUnknown);
                }
            }
        }

        /// <summary>
        /// Registers the statement type as a RETURN statement.
        /// </summary>
        public TMssqlReturn([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
        : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlReturn;
            expr = null;
        }

        /// <summary>
        /// The Disposed_ flag stops the base Dispose from running twice.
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
        /// Returns 0 when the root node is a RETURN node, even when it has no expression. If
        /// doParse throws, the exception is swallowed and -1 is returned, but expr keeps the value
        /// already assigned from the node.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;
            base.DoParseStatement(pSql);
            if ((Root != null) && (Root.Nodetype == TNodeTag.T_MssqlReturn))
            {
                try
                {
                    _TMssqlReturn os = (_TMssqlReturn)Root;

                    expr = os._expr;
                    if (expr != null)
                    {
                        ((TLzCustomExpression)expr).doParse(this, TLzOwnerLocation.elmssqlreturn, true, null);
                    }
                    Result = 0;
                }
                catch (Exception)
                {
                }
            }
            return Result;
        }

        /// <summary>
        /// Depth is restored in the finally block even when the walk throws. Exceptions are
        /// rethrown as an Iterate error.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                ++pVisitor.Depth;
                try
                {
                    pVisitor.PreExecute(this);
                    Root.RawTokens[0].Iterate(pVisitor);
                    // The null check allows a bare RETURN, which visits only the keyword token.
                    if (expr != null)
                        expr.Iterate(pVisitor);
                    pVisitor.PostExecute(this);
                }
                catch (Exception e)
                {
                    // The failure is rethrown as E_.
                    Exception E_ = new Exception(TLzComponent.ClassName(DelphiSystem.GetMetaClassOf(this) as MetaClass) + " Iterate");
                    throw E_;
                }
                finally
                {
                    --pVisitor.Depth;
                }
            }
        }
        [CLSCompliant(false), ComVisible(false)]
        public class MetaClass
        : TCustomSqlStatement.vo
        {
            public static MetaClass Instance = new MetaClass();
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TMssqlReturn).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            public override object __n44d8890f883820620ec58307/*NewInstance*/([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlReturn(pDbVendor);
                return Result;
            }
        }
    }
}
