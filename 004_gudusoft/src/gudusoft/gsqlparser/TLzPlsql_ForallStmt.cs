/*
 * Statement node for a PL/SQL FORALL: a loop variable, a bounds clause, optional
 * _stSave/_stExceptions tokens and one inner SQL statement. Plain text puts the first two raw
 * tokens around the loop variable, then the bounds clause, then the inner statement on a new line
 * indented by gFmtOpt.IndentLen. Pretty text comes from the TLzPlsql_ForallStmtPP object that
 * CreatePP attaches. DoParseStatement parses the bounds and inner statement after the base parse,
 * and Iterate visits the parts in text order.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;

    [TUnitName("gudusoft.gsqlparser.plsqlstatement")]

    internal class TLzPlsql_ForallStmt : TLzPlsql_Stmt
    {
        /// <summary>
        /// Loop variable token, placed between RawTokens[0] and RawTokens[1]; RawTokens must
        /// therefore hold at least two tokens.
        /// </summary>
        public TSourceToken _for_ColIdnodename;
        /// <summary>
        /// Only _stSave is tested before use, so _stExceptions must be set whenever _stSave is.
        /// </summary>
        public TSourceToken _stSave;
        public TSourceToken _stExceptions;
        public TLzPlSql_bounds_clause bounds_clause;
        /// <summary>
        /// Inner statement. DoParseStatement casts it to TLzPlsql_SqlStmt, while text, layout and
        /// Iterate use it without a null check.
        /// </summary>
        public TLz_Node _selectstmt;

        protected internal override string GetAsText()
        {
            string text = "";
            // The loop variable is joined to the two raw tokens with plain spaces, not the DmChars
            // separator used for the later parts.
            text = this.RawTokens[0].AsText + " " + this._for_ColIdnodename.AsText + " " + this.RawTokens[1].AsText;
            text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this.bounds_clause.AsText;
            if (this._stSave != null)
            {
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stSave.AsText;
                text = text + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + this._stExceptions.AsText;
            }
            // PPAddLinebreak is applied to the header. The inner statement follows, prefixed with
            // IndentLen spaces and passed to AdjustPos with that same width; with IndentLen 2 it
            // starts two spaces in.
            text = lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(this._selectstmt.AsText, lzbasetype.gFmtOpt.IndentLen);
            return text;
        }

        protected internal override int DoClear()
        {
            // Drops the loop variable and inner statement references and clears the bounds clause,
            // which keeps its parts. bounds_clause must be non-null here.
            this._for_ColIdnodename = null;
            this.bounds_clause.DoClear();
            this._selectstmt = null;
            int result = base.DoClear();
            return result;
        }

        protected internal override void CreatePP()
        {
            // Builds the pretty-print helper only once; later calls keep the existing fPP.
            if (this.fPP == null)
            {
                this.fPP = new TLzPlsql_ForallStmtPP(this);
            }
        }

        protected internal override void p3_subnode()
        {
            // Only the inner statement gets a ppv3 call, with true and IndentLen as its flag and
            // width arguments; the bounds clause is not passed through here.
            this._selectstmt.ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
        }

        public TLzPlsql_ForallStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            // Fields start null; the parser fills them, and text or visiting before then would
            // fail on the unchecked ones.
            this.Nodetype = TNodeTag.T_Plsql_ForallStmt;
            this.SqlStatementType = TSqlStatementType.sstPlsql_ForallStmt;
            this._for_ColIdnodename = null;
            this._selectstmt = null;
        }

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
            // Base parse first, then the bounds clause with this statement as context. When an
            // inner statement exists, its result replaces the base result.
            int result = base.DoParseStatement(pSql);
            this.bounds_clause.DoParse(this);
            if (this._selectstmt != null)
            {
                result = ((this._selectstmt as object) as TLzPlsql_SqlStmt).DoParseStatement(this);
            }
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            // Same visiting pattern as the other nodes: skip when ContinueVisiting is off, raise
            // Depth and restore it in finally, Pre/PostExecute around children in text order.
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    try
                    {
                        pVisitor.PreExecute(this);
                        this.RawTokens[0].Iterate(pVisitor);
                        this._for_ColIdnodename.Iterate(pVisitor);
                        this.RawTokens[1].Iterate(pVisitor);
                        this.bounds_clause.Iterate(pVisitor);
                        if (this._stSave != null)
                        {
                            this._stSave.Iterate(pVisitor);
                            this._stExceptions.Iterate(pVisitor);
                        }
                        this._selectstmt.Iterate(pVisitor);
                        pVisitor.PostExecute(this);
                    }
                    catch (Exception exception)
                    {
                        // Failures are rethrown as a new exception named after the class plus "
                        // Iterate", without the original attached.
                        Borland.Delphi.Units.System.CurrentException = exception;
                        Exception raised = new Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as Meta) + " Iterate");
                        Borland.Delphi.Units.System.CurrentException = null;
                        throw raised;
                    }
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        static TLzPlsql_ForallStmt()
        {
            // Forces the plsqlstatement unit's class constructor to run first.
            RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
        }

        /// <summary>
        /// Records this type's handle with TLzPlsql_StmtClass.Instance as parent; its factory
        /// override builds a statement for the given vendor.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]

        public class Meta : TLzPlsql_Stmt.TLzPlsql_StmtClass
        {
            public static Meta Instance;

            public Meta()
            {
                this.FInstanceTypeHandle = typeof(TLzPlsql_ForallStmt).TypeHandle;
                this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TLzPlsql_ForallStmt(pDbVendor);
                return instance;
            }

            static Meta()
            {
                Instance = new Meta();
                RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ForallStmt).TypeHandle);
            }
        }
    }
}
