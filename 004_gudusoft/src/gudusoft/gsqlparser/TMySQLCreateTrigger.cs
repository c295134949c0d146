/*
 * Represents a MySQL CREATE TRIGGER statement built on the parse tree node _TMySQLCreateTrigger.
 * DoParseStatement runs the base parse, then collects the trigger body into FSqlStatements as
 * nested statement objects; the body is a single statement or each statement of a BEGIN block.
 * BuildSql, the formatting passes p3_linebreak and p3_subnode, Iterate, and the
 * TMySQLCreateTriggerPP printer made by CreatePP follow one token order. That order is CREATE
 * TRIGGER, the name, the _stAction and _stEvent tokens, ON and the object name, FOR EACH ROW,
 * optional labelled BEGIN, nested statements, then END. There is no parameter list or return type
 * here.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// A MySQL CREATE TRIGGER statement.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
    internal class TMySQLCreateTrigger : TCustomMySQLStmt
    {
        /// <summary>
        /// Nested statements of the trigger body, in body order; the constructor creates the list
        /// empty, DoParseStatement fills it and Dispose frees it.
        /// </summary>
        internal TLzStatementList FSqlStatements;
// --------------------- Classes ----------------------

        /// <summary>
        /// Class reference for the type TMySQLCreateTrigger.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TMySQLCreateTriggerMeta : TCustomMySQLStmt.apu
        {
            /// <summary>
            /// Single shared meta object, created once by the static constructor.
            /// </summary>
            public static TMySQLCreateTrigger.TMySQLCreateTriggerMeta Instance;
        
            /// <summary>
            /// Links the meta object to the TMySQLCreateTrigger type handle and to the parent meta
            /// TCustomMySQLStmt.apu.iqw.
            /// </summary>
            public TMySQLCreateTriggerMeta()
            {
                FInstanceTypeHandle = typeof(TMySQLCreateTrigger).TypeHandle;
                FClassParent = TCustomMySQLStmt.apu.iqw;
            }
            
            static TMySQLCreateTriggerMeta()
            {
                Instance = new TMySQLCreateTrigger.TMySQLCreateTriggerMeta();
            }
            
            /// <summary>
            /// Factory entry that returns a new TMySQLCreateTrigger for the given vendor, which
            /// defaults to DbVGeneric.
            /// </summary>
            public override System.Object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                System.Object Result = new TMySQLCreateTrigger(pDbVendor);
            
                return Result;
            }
        }
// ------------------ Public section ------------------
        [Browsable(false)]
        public TLzStatementList SqlStatements
        {
            get
            {
                TLzStatementList Result = FSqlStatements;
                
                return Result;
            }
            set
            {
                // Replaces only the list reference; Dispose frees whichever list the field holds
                // at that time.
                FSqlStatements = value;
            }
        }
// ---------------- Protected section -----------------
        protected internal override void BuildSql()
        {
            // Rebuilds FSqlDesc as plain text with DmChars between words. The header line comes
            // first, then ON and the object name on a new line, then FOR EACH ROW on another line.
            _TMySQLCreateTrigger Loc_root = this.Root as _TMySQLCreateTrigger;
            this.FSqlDesc = Loc_root._stCreate.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._stTrigger.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._ndTriggerName.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._stAction.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._stEvent.AsText;
            this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Loc_root._stOn.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._ndObjName.AsText;
            this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Loc_root._stFor.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._stEach.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._stRow.AsText;
            String Loc_str = "";
            // For a block body, the start label (if any) and BEGIN go on a new line; a
            // single-statement body gets no BEGIN or END.
            if (Loc_root._ndSqlBlock != null)
            {
                if (Loc_root._ndSqlBlock._stStartLabel != null)
                    Loc_str = Loc_root._ndSqlBlock._stStartLabel.AsText + lzbasetype.DmChars;
                Loc_str = Loc_str + Loc_root._ndSqlBlock._stBegin.AsText;
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Loc_str;
            }
            
            Loc_str = "";
            {
                // Nested statements are joined with a line break between each pair and none after
                // the last.
                int _istcv1 = this.SqlStatements.Count() - 1;
                
                for (int Loc_v = 0; Loc_v <= _istcv1; Loc_v++)
                {
                    Loc_str = Loc_str + this.SqlStatements[Loc_v].AsText;
                    if (Loc_v != (this.SqlStatements.Count() - 1))
                        Loc_str = lzbasetype.PPAddLinebreak(Loc_str);
                }
                
            }
            // The body is always appended on a new line, after two DmChars characters and
            // AdjustPos with 2, even when Loc_str is "".
            this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + new String((char)lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(Loc_str, 2);
            Loc_str = "";
            // END, followed by the end label when present, closes a block body only.
            if (Loc_root._ndSqlBlock != null)
            {
                Loc_str = Loc_root._ndSqlBlock._stEnd.AsText;
                if (Loc_root._ndSqlBlock._stEndLabel != null)
                    Loc_str = (Loc_str + lzbasetype.DmChars) + Loc_root._ndSqlBlock._stEndLabel.AsText;
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Loc_str;
            }
            
        }        // function TMySQLCreateTrigger.buildsql
        
        /// <summary>
        /// Creates the printer lazily, once per statement; later calls keep the existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
                this.fPP = new TMySQLCreateTriggerPP(this);
        }
        
        protected internal override void clear()
        {
            base.clear();
        }
        
        /// <summary>
        /// Only the body statements are formatted here, each with indentation IndentLen; unlike the
        /// function statement, no blank lines are inserted between them.
        /// </summary>
        protected internal override void p3_subnode()
        {
            _TMySQLCreateTrigger Loc_root = this.Root as _TMySQLCreateTrigger;
            {
                int _istcv11 = this.SqlStatements.Count() - 1;
                
                for (int Loc_v6 = 0; Loc_v6 <= _istcv11; Loc_v6++)
                    this.SqlStatements[Loc_v6].ppv3(this, true, (int)lzbasetype.gFmtOpt.IndentLen, (int)0, (TSourceToken)null, TLzOwnerLocation.elUnknown);
            }
        }
        
        /// <summary>
        /// ON and FOR always start new lines; for a block body, the labels, BEGIN and END each
        /// start a new line as well.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            _TMySQLCreateTrigger Loc_root = this.Root as _TMySQLCreateTrigger;
            Loc_root._stOn.pp_linebreakbefore = (int)1;
            Loc_root._stFor.pp_linebreakbefore = (int)1;
            if (Loc_root._ndSqlBlock != null)
            {
                if (Loc_root._ndSqlBlock._stStartLabel != null)
                    Loc_root._ndSqlBlock._stStartLabel.pp_linebreakbefore = (int)1;
                Loc_root._ndSqlBlock._stBegin.pp_linebreakbefore = (int)1;
            }
            
            if (Loc_root._ndSqlBlock != null)
            {
                Loc_root._ndSqlBlock._stEnd.pp_linebreakbefore = (int)1;
                if (Loc_root._ndSqlBlock._stEndLabel != null)
                    Loc_root._ndSqlBlock._stEndLabel.pp_linebreakbefore = (int)1;
            }
            
        }
        
        /// <summary>
        /// Sets the statement type and starts with an empty nested statement list, so SqlStatements
        /// is non-null before parsing.
        /// </summary>
        public TMySQLCreateTrigger([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base((TDbVendor)pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMySQLCreateTrigger;
            this.FSqlStatements = new TLzStatementList((bool)true);
        }
        
        /// <summary>
        /// Disposed_ makes any later call do nothing; the nested list is cleared and freed before
        /// the base disposal.
        /// </summary>
        public override void Dispose()
        {
            if ((bool)(!this.Disposed_))
            {
                this.FSqlStatements.Clear();
                this.FSqlStatements.Free();
                base.Dispose();
                this.Disposed_ = (bool)true;
            }
        }
        
        /// <summary>
        /// Returns the base result, except when the root is a CREATE TRIGGER node, in which case it
        /// returns 0.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = base.DoParseStatement(pSql);
            if ((bool)((this.fcRoot != null) && (this.fcRoot.Nodetype == TNodeTag.T_MySQLCreateTrigger)))
                try
                {
                    _TMySQLCreateTrigger Loc_stmt = this.fcRoot as _TMySQLCreateTrigger;
                    // IsParsed and the 0 result are set before the body is collected. An exception
                    // in ParseNodeToStmt is swallowed, so the statement still reports success,
                    // keeping whatever statements were added before it.
                    this.IsParsed = (bool)true;
                    Result = (int)0;
                    // A single-statement body takes precedence; otherwise each node in the block's
                    // _lstStmt is parsed into FSqlStatements in order.
                    if (Loc_stmt._ndSingleStmt != null)
                        this.ParseNodeToStmt(Loc_stmt._ndSingleStmt, this.FSqlStatements);
                    else
                        if (Loc_stmt._ndSqlBlock != null)
                        {
                            int _istcv13 = Loc_stmt._ndSqlBlock._lstStmt.Count() - 1;
                            
                            for (int Loc_v7 = 0; Loc_v7 <= _istcv13; Loc_v7++)
                                this.ParseNodeToStmt(Loc_stmt._ndSqlBlock._lstStmt[Loc_v7] as TLz_Node, this.FSqlStatements);
                        }
                    
                }
                catch (Exception)
                {
                }
            
            return Result;
        }        // function TMySQLCreateTrigger.doparse
        
        /// <summary>
        /// Visits the statement, then its tokens and nested statements in the same order as
        /// BuildSql; nothing is visited when ContinueVisiting is false.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if ((bool)pVisitor.ContinueVisiting)
            {
                // Depth goes up for the nested visit and is restored in the finally block, so it
                // stays balanced even when an exception is swallowed.
                pVisitor.Depth = pVisitor.Depth + 1;
                
                try
                {
                    _TMySQLCreateTrigger Loc_nd = (this.fcRoot) as _TMySQLCreateTrigger;
                    // PreExecute runs before any child and PostExecute after the last one; an
                    // exception in between skips PostExecute.
                    pVisitor.PreExecute(this);
                    Loc_nd._stCreate.Iterate(pVisitor);
                    Loc_nd._stTrigger.Iterate(pVisitor);
                    Loc_nd._ndTriggerName.Iterate(pVisitor);
                    Loc_nd._stAction.Iterate(pVisitor);
                    Loc_nd._stEvent.Iterate(pVisitor);
                    Loc_nd._stOn.Iterate(pVisitor);
                    Loc_nd._ndObjName.Iterate(pVisitor);
                    Loc_nd._stFor.Iterate(pVisitor);
                    Loc_nd._stEach.Iterate(pVisitor);
                    Loc_nd._stRow.Iterate(pVisitor);
                    if (Loc_nd._ndSqlBlock != null)
                    {
                        if (Loc_nd._ndSqlBlock._stStartLabel != null)
                            Loc_nd._ndSqlBlock._stStartLabel.Iterate(pVisitor);
                        Loc_nd._ndSqlBlock._stBegin.Iterate(pVisitor);
                    }
                    
                    {
                        // Nested statements are visited between BEGIN and END, in list order.
                        int _istcv15 = (int)this.SqlStatements.Count() - 1;
                        
                        for (int Loc_v8 = 0; Loc_v8 <= _istcv15; Loc_v8++)
                            this.SqlStatements[Loc_v8].Iterate(pVisitor);
                    }
                    if (Loc_nd._ndSqlBlock != null)
                    {
                        Loc_nd._ndSqlBlock._stEnd.Iterate(pVisitor);
                        if (Loc_nd._ndSqlBlock._stEndLabel != null)
                            Loc_nd._ndSqlBlock._stEndLabel.Iterate(pVisitor);
                    }
                    
                    pVisitor.PostExecute(this);
                }
                catch (Exception)
                {
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }        // procedure TMySQLCreateTrigger.Iterate
    }
}
