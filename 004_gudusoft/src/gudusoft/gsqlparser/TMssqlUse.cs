/*
 * Represents a parsed T-SQL USE statement that holds the database name as a single source token.
 * DoParseStatement takes that token from the parse node and reports it through
 * DoOnDatabaseTokenEvent. BuildSql and Iterate read the first raw token and the database token,
 * and CreatePP attaches TMssqlUsePP for formatted output.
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
    internal class TMssqlUse
    : TCustomSqlStatement
    {
        /// <summary>
        /// The database name token. It is null until DoParseStatement takes it from the parse node,
        /// and clear resets it.
        /// </summary>
        public TSourceToken dbname;
        /// <summary>
        /// The description is the first raw token, plus a space and the database name when one is
        /// set.
        /// </summary>
        protected internal override void BuildSql()
        {
            FSqlDesc = Root.RawTokens[0].AsText;
            if (dbname != null) FSqlDesc = FSqlDesc + " " + dbname.AsText;
        }
        /// <summary>
        /// Creates the printer only once and reuses it after that.
        /// </summary>
        protected internal override void CreatePP()
        {
            //assign pp object
            if (fPP == null)
                fPP = new TMssqlUsePP(this);
        }
        protected internal override void clear()
        {
            base.clear();
            dbname = null;
        }

        /// <summary>
        /// Registers the statement type as a USE statement.
        /// </summary>
        public TMssqlUse([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
        : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlUse;
            dbname = null;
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
        /// Returns 0 only when the root node is a USE node and the database-token event completes.
        /// Exceptions are swallowed and give -1.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = -1;
            base.DoParseStatement(pSql);
            if ((Root != null) && (Root.Nodetype == TNodeTag.T_MssqlUse))
            {
                try
                {
                    _TMssqlUse os = (_TMssqlUse)Root;

                    // dbname is assigned before the event is raised, so if the event throws,
                    // dbname is still set even though -1 is returned.
                    dbname = os._dbname;

                    // Reports the database token with the elmssqluse location.
                    DoOnDatabaseTokenEvent(this, dbname, TLzOwnerLocation.elmssqluse);
                    Result = 0;
                }
                catch (Exception)
                {
                }
            }
            return Result;
        }

        /// <summary>
        /// Visits the statement, then its first token, then the database token if there is one.
        /// Depth is decremented in the finally block, and any failure is rethrown as a new
        /// Exception whose message names the class and Iterate.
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
                    if (dbname != null) dbname.Iterate(pVisitor);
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
            /// <summary>
            /// One shared metadata instance; its factory method creates a TMssqlUse for the given
            /// vendor.
            /// </summary>
            public static MetaClass Instance = new MetaClass();
            public MetaClass()
            {
                FInstanceTypeHandle = typeof(TMssqlUse).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }
            public override object __n44d8890f883820620ec58307/*NewInstance*/([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object Result = new TMssqlUse(pDbVendor);
                return Result;
            }
        }
    }
}
