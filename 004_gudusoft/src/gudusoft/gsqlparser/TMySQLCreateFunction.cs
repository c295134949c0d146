/*
 * Represents a MySQL CREATE FUNCTION statement built on the parse tree node _TMySQLCreateFunction,
 * which Root and fcRoot point to. DoParseStatement runs the base parse, then turns the function
 * body into nested statement objects held in FSqlStatements; the body is either a single statement
 * or every statement of a BEGIN block. BuildSql, the formatting passes p3_linebreak and
 * p3_subnode, Iterate, and the printer made by CreatePP all walk the same tokens in the same
 * order: header, parameter list, RETURNS type, characteristic tokens, optional labelled BEGIN,
 * nested statements, then END. Those later members read FSqlStatements, so they rely on
 * DoParseStatement having filled it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// A MySQL CREATE FUNCTION statement.
    /// </summary>
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlsqlstatement")]
    internal class TMySQLCreateFunction : TCustomMySQLStmt
    {
        /// <summary>
        /// Nested statements of the function body, in body order; the constructor creates the list
        /// empty, DoParseStatement fills it and Dispose frees it.
        /// </summary>
        internal TLzStatementList FSqlStatements;
// --------------------- Classes ----------------------

        /// <summary>
        /// Class reference for the type TMySQLCreateFunction.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class TMySQLCreateFunctionMeta : TCustomMySQLStmt.apu
        {
            /// <summary>
            /// Single shared meta object, created once by the static constructor.
            /// </summary>
            public static TMySQLCreateFunction.TMySQLCreateFunctionMeta Instance;
        
            /// <summary>
            /// Links the meta object to the TMySQLCreateFunction type handle and to the parent meta
            /// TCustomMySQLStmt.apu.iqw, so the class chain for this statement type is known.
            /// </summary>
            public TMySQLCreateFunctionMeta()
            {
                FInstanceTypeHandle = typeof(TMySQLCreateFunction).TypeHandle;
                FClassParent = TCustomMySQLStmt.apu.iqw;
            }
            
            static TMySQLCreateFunctionMeta()
            {
                Instance = new TMySQLCreateFunction.TMySQLCreateFunctionMeta();
            }
            
            /// <summary>
            /// Factory entry that returns a new TMySQLCreateFunction for the given vendor, which
            /// defaults to DbVGeneric.
            /// </summary>
            public override System.Object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                System.Object Result = new TMySQLCreateFunction(pDbVendor);
            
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
                // Replaces only the list reference; Dispose later clears and frees whichever list
                // the field holds at that moment.
                FSqlStatements = value;
            }
        }
// ---------------- Protected section -----------------
        protected internal override void BuildSql()
        {
            // Rebuilds FSqlDesc as plain text from each token's AsText. The header, RETURNS line,
            // characteristics, BEGIN, body and END are separated by PPAddLinebreak, and words
            // within a line are separated by DmChars.
            _TMySQLCreateFunction Loc_root = this.Root as _TMySQLCreateFunction;
            this.FSqlDesc = Loc_root._stCreate.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._stFunction.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._functionname.AsText;
            // No separator is added before the left parenthesis, so it follows the function name
            // directly.
            this.FSqlDesc = this.FSqlDesc + Loc_root._stLparen.AsText;
            String Loc_str = "";
            if (Loc_root._lstParameters != null)
            {
                // Joins the parameters using the token that precedes each following parameter. For
                // three parameters a, b, c the loop yields a, TokenBefore of b, b, TokenBefore of
                // c, c; the last index adds no separator.
                int _istcv1 = Loc_root._lstParameters.Count() - 1;
                
                for (int Loc_v = 0; Loc_v <= _istcv1; Loc_v++)
                {
                    Loc_str = Loc_str + (Loc_root._lstParameters[Loc_v] as TLz_MySQLFuncParam).AsText;
                    if (Loc_v != (Loc_root._lstParameters.Count() - 1))
                        Loc_str = Loc_str + (Loc_root._lstParameters[Loc_v + 1] as TLz_MySQLFuncParam).TokenBefore.AsText;
                }
                
                this.FSqlDesc = this.FSqlDesc + Loc_str;
            }
            // A DmChars separator always precedes the right parenthesis, even when there are no
            // parameters.
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._stRparen.AsText;
            this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Loc_root._stReturns.AsText;
            this.FSqlDesc = (this.FSqlDesc + lzbasetype.DmChars) + Loc_root._ndTypename.AsText;
            Loc_str = "";
            // The characteristic tokens go on their own line; token1 is read whenever the node
            // exists, while token2 and token3 are read only when present.
            if (Loc_root._ndCharacteristic != null)
            {
                Loc_str = Loc_str + Loc_root._ndCharacteristic.token1.AsText;
                if (Loc_root._ndCharacteristic.token2 != null)
                    Loc_str = (Loc_str + lzbasetype.DmChars) + Loc_root._ndCharacteristic.token2.AsText;
                if (Loc_root._ndCharacteristic.token3 != null)
                    Loc_str = (Loc_str + lzbasetype.DmChars) + Loc_root._ndCharacteristic.token3.AsText;
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Loc_str;
            }
            
            Loc_str = "";
            // The BEGIN line, prefixed by its start label when there is one, appears only for a
            // block body; a single-statement body gets no BEGIN or END.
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
                int _istcv3 = this.SqlStatements.Count() - 1;
                
                for (int Loc_v1 = 0; Loc_v1 <= _istcv3; Loc_v1++)
                {
                    Loc_str = Loc_str + this.SqlStatements[Loc_v1].AsText;
                    if (Loc_v1 != (this.SqlStatements.Count() - 1))
                        Loc_str = lzbasetype.PPAddLinebreak(Loc_str);
                }
                
            }
            // The body is always appended on a new line, after two DmChars characters and passed
            // through AdjustPos with 2. This happens even when SqlStatements is empty and Loc_str
            // is "".
            this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + new String((char)lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(Loc_str, 2);
            Loc_str = "";
            if (Loc_root._ndSqlBlock != null)
            {
                Loc_str = Loc_root._ndSqlBlock._stEnd.AsText;
                if (Loc_root._ndSqlBlock._stEndLabel != null)
                    Loc_str = (Loc_str + lzbasetype.DmChars) + Loc_root._ndSqlBlock._stEndLabel.AsText;
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Loc_str;
            }
            
        }        // function TMySQLCreateFunction.buildsql
        
        /// <summary>
        /// Creates the printer lazily, once per statement; later calls keep the existing fPP.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (this.fPP == null)
                this.fPP = new TMySQLCreateFunctionPP(this);
        }
        
        protected internal override void clear()
        {
            base.clear();
        }
        
        /// <summary>
        /// Each parameter gets ppv3 with an offset from offsetduetolfcomma, computed from the
        /// configured Parameters_Style and Parameters_Comma.
        /// </summary>
        protected internal override void p3_subnode()
        {
            _TMySQLCreateFunction Loc_root = this.Root as _TMySQLCreateFunction;
            if (Loc_root._lstParameters != null)
            {
                int _istcv21 = Loc_root._lstParameters.Count() - 1;
                
                for (int Loc_v8 = 0; Loc_v8 <= _istcv21; Loc_v8++)
                {
                    (Loc_root._lstParameters[Loc_v8] as TLz_MySQLFuncParam).ppv3(this, false, (int)0, this.offsetduetolfcomma(lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma), null, TLzOwnerLocation.elUnknown);
                }
                
                // Adjusts offsets across the whole parameter span, from the first parameter's
                // StartToken to the last one's EndToken. It uses the first-parameter-on-new-line
                // option, IndentLen, and the current offset of the first parameter's start token.
                this.p3_adjustOffsetWithStartEndToken((Loc_root._lstParameters[0] as TLz_MySQLFuncParam).StartToken, (Loc_root._lstParameters[Loc_root._lstParameters.Count() - 1] as TLz_MySQLFuncParam).EndToken, (bool)lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline, (int)lzbasetype.gFmtOpt.IndentLen, this.p3_TokenOffset((Loc_root._lstParameters[0] as TLz_MySQLFuncParam).StartToken, true), true);
            }
            
            {
                // Each body statement is formatted with indentation IndentLen.
                int _istcv23 = this.SqlStatements.Count() - 1;
                
                for (int Loc_v9 = 0; Loc_v9 <= _istcv23; Loc_v9++)
                {
                    this.SqlStatements[Loc_v9].ppv3(this, true, (int)lzbasetype.gFmtOpt.IndentLen, (int)0, (TSourceToken)null, TLzOwnerLocation.elUnknown);
                    // With InsertBlankLineInBatchSqls on, each statement except the last whose end
                    // token has pp_linebreakafter 0 gets 2. With three statements only the first
                    // two are checked, and a value that is already nonzero is kept.
                    if ((Loc_v9 != (this.SqlStatements.Count() - 1)) && ((bool)(lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls && (this.SqlStatements[Loc_v9].EndToken.pp_linebreakafter == 0))))
                        this.SqlStatements[Loc_v9].EndToken.pp_linebreakafter = (int)2;
                }
                
            }
        }        // function TMySQLCreateFunction.p3_subnode
        
        /// <summary>
        /// Sets line break and spacing hints on tokens for the printer to read; RETURNS always
        /// starts a new line, and so does the first characteristic token.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            _TMySQLCreateFunction Loc_root = this.Root as _TMySQLCreateFunction;
            Loc_root._stReturns.pp_linebreakbefore = (int)1;
            if (Loc_root._ndCharacteristic != null)
                Loc_root._ndCharacteristic.token1.pp_linebreakbefore = (int)1;
            // When the left parenthesis goes on its own line, it is indented by
            // BEStyle_Function_leftBEIndentSize.
            if ((bool)lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline)
            {
                Loc_root._stLparen.pp_linebreakbefore = (int)1;
                Loc_root._stLparen.pp_spacebefore = (int)lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize;
            }
            
            // The padding option is applied in both branches, so any earlier pp_spaceafter on the
            // left parenthesis is overwritten with 1 or 0.
            if ((bool)lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
                Loc_root._stLparen.pp_spaceafter = (int)1;
            else
                Loc_root._stLparen.pp_spaceafter = (int)0;
            // Each separator, taken as the TokenBefore of every parameter after the first, is
            // formatted by p3_formatlfcomma with the parameter style and comma options.
            if (Loc_root._lstParameters != null)
            {
                int _istcv31 = Loc_root._lstParameters.Count() - 1;
                
                for (int Loc_v10 = 0; Loc_v10 <= _istcv31; Loc_v10++)
                    if (Loc_v10 != (Loc_root._lstParameters.Count() - 1))
                        this.p3_formatlfcomma((Loc_root._lstParameters[Loc_v10 + 1] as TLz_MySQLFuncParam).TokenBefore, lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma, (int)0);
            }
                
            // Placing the right parenthesis on a new line takes precedence; only when that option
            // is off is the padding option applied as the space after the previous token.
            if ((bool)lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline)
            {
                Loc_root._stRparen.pp_linebreakbefore = (int)1;
                Loc_root._stRparen.pp_spacebefore = (int)lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize;
            }
            else if ((bool)lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
                Loc_root._stRparen.pp_spacebefore_afterprevtoken = (int)1;
            else
                Loc_root._stRparen.pp_spacebefore_afterprevtoken = (int)0;
            // Block labels, BEGIN and END each start a new line; a single-statement body leaves
            // these hints unset.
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
        public TMySQLCreateFunction([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base((TDbVendor)pDbVendor)
        {
            this.SqlStatementType = TSqlStatementType.sstMySQLCreateFunction;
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
        /// Returns the base result, except when the root is a CREATE FUNCTION node and its body is
        /// collected without an exception; in that case IsParsed is set and 0 is returned.
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            int Result = base.DoParseStatement(pSql);
            if ((bool)((this.fcRoot != null) && (this.fcRoot.Nodetype == TNodeTag.T_MySQLCreateFunction)))
                try
                {
                    _TMySQLCreateFunction Loc_stmt = this.fcRoot as _TMySQLCreateFunction;
                    // A single-statement body takes precedence; otherwise each node in the block's
                    // _lstStmt is parsed into FSqlStatements in order.
                    if (Loc_stmt._ndSingleStmt != null)
                        this.ParseNodeToStmt(Loc_stmt._ndSingleStmt, this.FSqlStatements);
                    else
                        if (Loc_stmt._ndSqlBlock != null)
                        {
                            int _istcv33 = Loc_stmt._ndSqlBlock._lstStmt.Count() - 1;
                            
                            for (int Loc_v11 = 0; Loc_v11 <= _istcv33; Loc_v11++)
                                this.ParseNodeToStmt(Loc_stmt._ndSqlBlock._lstStmt[Loc_v11] as TLz_Node, this.FSqlStatements);
                        }
                    
                    // Set only after the whole body is collected. An exception in ParseNodeToStmt
                    // leaves IsParsed unchanged and Result at the base value, although statements
                    // added before the failure stay in the list.
                    this.IsParsed = (bool)true;
                    Result = (int)0;
                }
                catch (Exception)
                {
                }
            
            return Result;
        }        // function TMySQLCreateFunction.doparse
        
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
                    _TMySQLCreateFunction Loc_nd = (this.fcRoot) as _TMySQLCreateFunction;
                    // PreExecute runs before any child and PostExecute after the last one; an
                    // exception in between skips PostExecute.
                    pVisitor.PreExecute(this);
                    Loc_nd._stCreate.Iterate(pVisitor);
                    Loc_nd._stFunction.Iterate(pVisitor);
                    Loc_nd._functionname.Iterate(pVisitor);
                    Loc_nd._stLparen.Iterate(pVisitor);
                    if (Loc_nd._lstParameters != null)
                    {
                        int _istcv35 = Loc_nd._lstParameters.Count() - 1;
                        
                        for (int Loc_v12 = 0; Loc_v12 <= _istcv35; Loc_v12++)
                        {
                            (Loc_nd._lstParameters[Loc_v12] as TLz_MySQLFuncParam).Iterate(pVisitor);
                            if (Loc_v12 != (Loc_nd._lstParameters.Count() - 1))
                                (Loc_nd._lstParameters[Loc_v12 + 1] as TLz_MySQLFuncParam).TokenBefore.Iterate(pVisitor);
                        }
                        
                    }
                    Loc_nd._stRparen.Iterate(pVisitor);
                    Loc_nd._stReturns.Iterate(pVisitor);
                    Loc_nd._ndTypename.Iterate(pVisitor);
                    if (Loc_nd._ndCharacteristic != null)
                    {
                        Loc_nd._ndCharacteristic.token1.Iterate(pVisitor);
                        if (Loc_nd._ndCharacteristic.token2 != null)
                            Loc_nd._ndCharacteristic.token2.Iterate(pVisitor);
                        if (Loc_nd._ndCharacteristic.token3 != null)
                            Loc_nd._ndCharacteristic.token3.Iterate(pVisitor);
                    }
                    
                    if (Loc_nd._ndSqlBlock != null)
                    {
                        if (Loc_nd._ndSqlBlock._stStartLabel != null)
                            Loc_nd._ndSqlBlock._stStartLabel.Iterate(pVisitor);
                        Loc_nd._ndSqlBlock._stBegin.Iterate(pVisitor);
                    }
                    
                    {
                        // Nested statements are visited between BEGIN and END, in list order.
                        int _istcv37 = (int)this.SqlStatements.Count() - 1;
                        
                        for (int Loc_v13 = 0; Loc_v13 <= _istcv37; Loc_v13++)
                            this.SqlStatements[Loc_v13].Iterate(pVisitor);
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
        }        // procedure TMySQLCreateFunction.Iterate
    }
}
