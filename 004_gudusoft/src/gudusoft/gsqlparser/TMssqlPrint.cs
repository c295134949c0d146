/*
 * Represents a parsed T-SQL PRINT statement. DoParseStatement builds expr from the parameter list
 * in the parse tree. BuildSql, p3_subnode and Iterate then read the first raw token and expr.
 * TMssqlPrintPP is created on demand to produce formatted text.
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
    internal class TMssqlPrint
    : TCustomSqlStatement
    {
        /// <summary>
        /// The printed expression. It stays null until DoParseStatement succeeds and is reset by
        /// clear.
        /// </summary>
        public TLz_Node expr;
        /// <summary>
        /// The plain description is the first raw token, followed by a space and the expression
        /// when one exists.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = Root.RawTokens[0].AsText;
            if (expr != null) FSqlDesc = FSqlDesc + " " + expr.AsText;
        }
        /// <summary>
        /// Creates the printer only once and reuses it after that.
        /// </summary>
        protected internal override void CreatePP()
        {
            //assign  obj
            if (fPP == null)
                fPP = new TMssqlPrintPP(this);
        }
        /// <summary>
        /// The base state is cleared first, then expr is dropped so that a new parse starts empty.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();
            expr = null;
        }
        /// <summary>
        /// Formats the expression inline (no new line) and passes the statement's first token as
        /// its head token.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if (expr != null)
                expr.ppv3(this, false, 0, 0, Root.RawTokens[0] /*headtoken*/, TLzOwnerLocation.elUnknown);
        }

        /// <summary>
        /// Registers the statement type as a PRINT statement.
        /// </summary>
        public TMssqlPrint([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
        : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlPrint;
            expr = null;
        }

        /// <summary>
        /// The Disposed_ flag makes repeated Dispose calls do nothing.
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
        /// Returns 0 only when the root node is a PRINT node and building expr succeeds. Any
        /// exception is swallowed and leaves -1, with expr unchanged.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;
            base.DoParseStatement(pSql);
            if ((Root != null) && (Root.Nodetype == TNodeTag.T_MssqlPrint))
            {
                try
                {
                    _TMssqlPrint os = (_TMssqlPrint)Root;
                    // listtobinaryexpr turns the node's _lstParams into the single expression
                    // stored in expr.
                    expr = lzexpression.listtobinaryexpr(this, os._lstParams);
                    Result = 0;
                }
                catch (Exception)
                {
                }
            }
            return Result;
        }

        /// <summary>
        /// Visits the statement, then its first token, then expr. Depth is restored in the finally
        /// block, and nothing is visited once ContinueVisiting is false.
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
                    // This call has no null check, so a null expr throws here. The catch rethrows
                    // it as an Iterate error, which skips PostExecute.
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
                FInstanceTypeHandle = typeof(TMssqlPrint).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            public override object __n44d8890f883820620ec58307/*NewInstance*/([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlPrint(pDbVendor);
                return Result;
            }
        }
    }
}
