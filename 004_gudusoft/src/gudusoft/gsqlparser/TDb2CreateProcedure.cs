/*
 * Models a DB2 CREATE PROCEDURE statement. Its parsed root is a _TDb2CreateProcedure with an
 * optional _TDb2ProcedureCompoundStatement body. DoParseStatement runs the base parse, then turns
 * each declaration and body statement of the compound node into a child statement held in
 * FSqlStatements. BuildSql, p3_subnode, p3_linebreak and Iterate all read the root's tokens,
 * parameter list and option list, and for the body they use SqlStatements rather than the raw node
 * lists. BuildSql lays out parameters, options and body as indented blocks, while the p3 methods
 * set per-token spacing, line breaks and offsets from the shared gFmtOpt settings.
 */
using System;
namespace gudusoft.gsqlparser
    {
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using gudusoft.gsqlparser.Units;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
    internal class TDb2CreateProcedure : TCustomDb2Stmt
    {
        [CLSCompliant(false), ComVisible(false)]
        public class anj : alz
        {
            public static anj iol;
            public anj()
            {
                base.FInstanceTypeHandle = typeof(TDb2CreateProcedure).TypeHandle;
                base.FClassParent = alz.imz;
            }

            static anj()
            {
                iol = new anj();
                RuntimeHelpers.RunClassConstructor(typeof(TDb2CreateProcedure).TypeHandle);
            }

            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            {
                object instance = new TDb2CreateProcedure(pDbVendor);
                return instance;
            }
        }

        /// <summary>
        /// Child statements built by DoParseStatement from the body, declarations first; the list
        /// is created in the constructor and freed in Dispose.
        /// </summary>
        internal TLzStatementList FSqlStatements;

        static TDb2CreateProcedure()
        {
            RuntimeHelpers.RunClassConstructor(typeof(db2sqlstatement).TypeHandle);
        }

        protected internal override void BuildSql()
        {
            // The header tokens CREATE, PROCEDURE, the name and ( are joined with DmChars.
            // Parameters, ), options and body follow, and each block comes after PPAddLinebreak,
            // prefixed with IndentLen copies of DmChars and passed through AdjustPos at that
            // indent.
            _TDb2CreateProcedure rt = (_TDb2CreateProcedure) this.Root;
            this.FSqlDesc = rt._stCreate.AsText;
            this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + rt._stProcedure.AsText;
            this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + rt._ndProcedureName.AsText;
            this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + rt._stLparen.AsText;
            // A null parameter list skips the block, so ( and ) are then separated only by
            // DmChars.
            if (rt._lstParameters != null)
            {
                string parametersText = "";
                int index = 0;
                // Each parameter is followed by the TokenBefore of the next parameter and then a
                // line break, so the separator ends the previous line. With 3 parameters,
                // lastParameter is 2 and separators are added after items 0 and 1 only.
                int lastParameter = rt._lstParameters.Count() - 1;
                for (int i = index; i <= lastParameter; i++)
                {
                    parametersText = parametersText + ((TLz_Db2FuncParam) rt._lstParameters[i]).AsText;
                    if (i != (rt._lstParameters.Count() - 1))
                    {
                        parametersText = parametersText + ((TLz_Db2FuncParam) rt._lstParameters[i + 1]).TokenBefore.AsText;
                        parametersText = lzbasetype.PPAddLinebreak(parametersText);
                    }
                }
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(parametersText, lzbasetype.gFmtOpt.IndentLen);
            }
            this.FSqlDesc = this.FSqlDesc + lzbasetype.DmChars + rt._stRparen.AsText;
            string text = "";
            // Options go one per line with no separator token between them; a null or empty list
            // leaves text empty.
            if (rt._lstCreateProcedureOptions != null)
            {
                int firstOption = 0;
                int lastOption = rt._lstCreateProcedureOptions.Count() - 1;
                for (int j = firstOption; j <= lastOption; j++)
                {
                    text = text + ((_TDb2CreateProcedureOptionItem) rt._lstCreateProcedureOptions[j]).AsText;
                    if (j != (rt._lstCreateProcedureOptions.Count() - 1))
                    {
                        text = lzbasetype.PPAddLinebreak(text);
                    }
                }
            }
            // Only a non-empty options text adds an indented block.
            if (((text != null) ? text.Length : 0) > 0)
            {
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(text, lzbasetype.gFmtOpt.IndentLen);
            }
            if (rt._ndCompoundSQL != null)
            {
                text = "";
                // The body text starts with the optional label, BEGIN and the _ndAtomic tokens
                // (token2 only when set), all joined with DmChars.
                _TDb2ProcedureCompoundStatement statement = (_TDb2ProcedureCompoundStatement) rt._ndCompoundSQL;
                if (statement._stdb2label != null)
                {
                    text = statement._stdb2label.AsText + lzbasetype.DmChars;
                }
                text = text + statement._stBegin.AsText;
                if (statement._ndAtomic != null)
                {
                    text = text + lzbasetype.DmChars + statement._ndAtomic.token1.AsText;
                    if (statement._ndAtomic.token2 != null)
                    {
                        text = text + lzbasetype.DmChars + statement._ndAtomic.token2.AsText;
                    }
                }
                string statementsText = "";
                int firstStatement = 0;
                // Body statements come from SqlStatements as filled by DoParseStatement. With
                // none, the indented block is skipped and END follows directly after
                // PPAddLinebreak.
                int lastStatement = this.SqlStatements.Count() - 1;
                for (int k = firstStatement; k <= lastStatement; k++)
                {
                    statementsText = statementsText + this.SqlStatements[k].AsText;
                    if (k != (this.SqlStatements.Count() - 1))
                    {
                        statementsText = lzbasetype.PPAddLinebreak(statementsText);
                    }
                }
                if (((statementsText != null) ? statementsText.Length : 0) > 0)
                {
                    text = lzbasetype.PPAddLinebreak(text) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(statementsText, lzbasetype.gFmtOpt.IndentLen);
                }
                text = lzbasetype.PPAddLinebreak(text) + statement._stEnd.AsText;
                if (statement._stlabelname != null)
                {
                    text = text + lzbasetype.DmChars + statement._stlabelname.AsText;
                }
                // The whole body, from label or BEGIN through END and its label, is indented once
                // under the header.
                this.FSqlDesc = lzbasetype.PPAddLinebreak(this.FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(text, lzbasetype.gFmtOpt.IndentLen);
            }
            if (this._semicolon != null)
            {
                this.FSqlDesc = this.FSqlDesc + this._semicolon.AsText;
            }
        }

        protected internal override void clear()
        {
            base.clear();
        }

        protected internal override void CreatePP()
        {
            if (this.fPP == null)
            {
                this.fPP = new TDb2CreateProcedurePP(this);
            }
        }

        protected internal override void p3_subnode()
        {
            int commaOffset;
            // Sets layout for child nodes. Each parameter goes through ppv3 with a comma offset,
            // and then the span from the first to the last parameter is adjusted using IndentLen
            // and BEStyle_Function_FirstParamInNewline.
            _TDb2CreateProcedure rt = (_TDb2CreateProcedure) this.Root;
            if (rt._lstParameters != null)
            {
                int index = 0;
                int lastParameter = rt._lstParameters.Count() - 1;
                for (int i = index; i <= lastParameter; i++)
                {
                    // Recomputed for every parameter from the same two options, so each parameter
                    // gets the same offset.
                    commaOffset = this.offsetduetolfcomma(lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma);
                    ((TLz_Db2FuncParam) rt._lstParameters[i]).ppv3(this, false, 0, commaOffset, null, TLzOwnerLocation.elUnknown);
                }
                // Reads index 0 and Count-1, so a non-null parameter list is expected to hold at
                // least one item.
                this.p3_adjustOffsetWithStartEndToken(((TLz_Db2FuncParam) rt._lstParameters[0]).StartToken, ((TLz_Db2FuncParam) rt._lstParameters[rt._lstParameters.Count() - 1]).EndToken, lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline, lzbasetype.gFmtOpt.IndentLen, this.p3_TokenOffset(((TLz_Db2FuncParam) rt._lstParameters[0]).StartToken, true), true);
            }
            if (rt._lstCreateProcedureOptions != null)
            {
                int firstOption = 0;
                int lastOption = rt._lstCreateProcedureOptions.Count() - 1;
                // Each option is passed true and IndentLen, so it is laid out as its own indented
                // item.
                for (int j = firstOption; j <= lastOption; j++)
                {
                    ((_TDb2CreateProcedureOptionItem) rt._lstCreateProcedureOptions[j]).ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                }
            }
            if (rt._ndCompoundSQL != null)
            {
                _TDb2ProcedureCompoundStatement statement = (_TDb2ProcedureCompoundStatement) rt._ndCompoundSQL;
                // The body span starts at the label when there is one, otherwise at BEGIN, and
                // ends at the end label when present, otherwise at END.
                TSourceToken token = statement._stBegin;
                if (statement._stdb2label != null)
                {
                    token = statement._stdb2label;
                }
                int firstStatement = 0;
                int lastStatement = this.SqlStatements.Count() - 1;
                for (int k = firstStatement; k <= lastStatement; k++)
                {
                    this.SqlStatements[k].ppv3(this, true, lzbasetype.gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
                    // With InsertBlankLineInBatchSqls on, every statement except the last gets
                    // pp_linebreakafter 2 when its end token has no break requested yet; a value
                    // already set is kept.
                    if (((k != (this.SqlStatements.Count() - 1)) && lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls) && (this.SqlStatements[k].EndToken.pp_linebreakafter == 0))
                    {
                        this.SqlStatements[k].EndToken.pp_linebreakafter = 2;
                    }
                }
                TSourceToken endToken = statement._stEnd;
                if (statement._stlabelname != null)
                {
                    endToken = statement._stlabelname;
                }
                this.p3_adjustOffsetWithStartEndToken(token, endToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
            }
        }

        protected internal override void p3_linebreak()
        {
            int commaOffset;
            // Whenever a body exists, END gets a line break before it.
            if (((_TDb2CreateProcedure) this.Root)._ndCompoundSQL != null)
            {
                ((_TDb2ProcedureCompoundStatement) ((_TDb2CreateProcedure) this.Root)._ndCompoundSQL)._stEnd.pp_linebreakbefore = 1;
            }
            // With leftBEOnNewline, ( moves to a new line and takes leftBEIndentSize as its space
            // before.
            if (lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline)
            {
                ((_TDb2CreateProcedure) this.Root)._stLparen.pp_linebreakbefore = 1;
                ((_TDb2CreateProcedure) this.Root)._stLparen.pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize;
            }
            // The padding option decides whether one space or none follows (.
            if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
            {
                ((_TDb2CreateProcedure) this.Root)._stLparen.pp_spaceafter = 1;
            }
            else
            {
                ((_TDb2CreateProcedure) this.Root)._stLparen.pp_spaceafter = 0;
            }
            if (((_TDb2CreateProcedure) this.Root)._lstParameters != null)
            {
                int index = 0;
                int lastParameter = ((_TDb2CreateProcedure) this.Root)._lstParameters.Count() - 1;
                for (int i = index; i <= lastParameter; i++)
                {
                    // Separators exist only between parameters, so the last index is skipped; the
                    // separator is the TokenBefore of the next parameter, formatted by
                    // p3_formatlfcomma.
                    if (i != (((_TDb2CreateProcedure) this.Root)._lstParameters.Count() - 1))
                    {
                        commaOffset = 0;
                        this.p3_formatlfcomma(((TLz_Db2FuncParam) ((_TDb2CreateProcedure) this.Root)._lstParameters[i + 1]).TokenBefore, lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma, commaOffset);
                    }
                }
            }
            // When ) moves to a new line, it gets rightBEIndentSize as its space before. Otherwise
            // the padding option sets the space after the preceding token to 1 or 0.
            if (lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline)
            {
                ((_TDb2CreateProcedure) this.Root)._stRparen.pp_linebreakbefore = 1;
                ((_TDb2CreateProcedure) this.Root)._stRparen.pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize;
            }
            else if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
            {
                ((_TDb2CreateProcedure) this.Root)._stRparen.pp_spacebefore_afterprevtoken = 1;
            }
            else
            {
                ((_TDb2CreateProcedure) this.Root)._stRparen.pp_spacebefore_afterprevtoken = 0;
            }
        }

        [Browsable(false)]
        public TLzStatementList SqlStatements
        {
            get
            {
                TLzStatementList list = this.FSqlStatements;
                return list;
            }
            set
            {
                this.FSqlStatements = value;
            }
        }

        public TDb2CreateProcedure([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
        {
            base.SqlStatementType = TSqlStatementType.sstDb2CreateProcedure;
            // FSqlStatements exists from construction, so SqlStatements is not null before
            // parsing, although it may be empty.
            this.FSqlStatements = new TLzStatementList(true);
        }

        public override void Dispose()
        {
            if (!base.Disposed_)
            {
                // Children are cleared and the list freed before the base dispose; the Disposed_
                // guard stops a second call from freeing it again.
                this.FSqlStatements.Clear();
                this.FSqlStatements.Free();
                base.Dispose();
                base.Disposed_ = true;
            }
        }

        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // The base result is returned unchanged unless the root is a create-procedure node and
            // the children convert without error; in that case IsParsed is set and 0 is returned.
            int result = base.DoParseStatement(pSql);
            if ((this.fcRoot != null) && (this.fcRoot.Nodetype == TNodeTag.T_Db2CreateProcedure))
            {
                try
                {
                    _TDb2CreateProcedure fcRoot = (_TDb2CreateProcedure) this.fcRoot;
                    if (fcRoot._ndCompoundSQL != null)
                    {
                        _TDb2ProcedureCompoundStatement statement = (_TDb2ProcedureCompoundStatement) fcRoot._ndCompoundSQL;
                        // Declarations are converted before statements, so SqlStatements lists all
                        // of them ahead of the body statements. _lstDeclares may be null, but
                        // _lstStmt is read without a null check.
                        if (statement._lstDeclares != null)
                        {
                            int index = 0;
                            int lastDeclare = statement._lstDeclares.Count() - 1;
                            for (int i = index; i <= lastDeclare; i++)
                            {
                                this.ParseNodeToStmt((TLz_Node) statement._lstDeclares[i], this.FSqlStatements);
                            }
                        }
                        int firstStatement = 0;
                        int lastStatement = statement._lstStmt.Count() - 1;
                        for (int j = firstStatement; j <= lastStatement; j++)
                        {
                            this.ParseNodeToStmt((TLz_Node) statement._lstStmt[j], this.FSqlStatements);
                        }
                    }
                    // The statement's terminating token is taken from the root's _stTA.
                    this._semicolon = fcRoot._stTA;
                    base.IsParsed = true;
                    result = 0;
                }
                catch (global::System.Exception exception)
                {
                    // A failure while converting children is absorbed without rethrowing. IsParsed
                    // is not set here, the base result is returned, and children already added
                    // stay in FSqlStatements.
                    global::Borland.Delphi.Units.System.CurrentException = exception;
                    global::Borland.Delphi.Units.System.CurrentException = null;
                }
            }
            return result;
        }

        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth++;
                try
                {
                    _TDb2CreateProcedure fcRoot = (_TDb2CreateProcedure) this.fcRoot;
                    // Tokens and child statements are visited in the same order BuildSql emits
                    // them, including the separators between parameters.
                    pVisitor.PreExecute(this);
                    fcRoot._stCreate.Iterate(pVisitor);
                    fcRoot._stProcedure.Iterate(pVisitor);
                    fcRoot._ndProcedureName.Iterate(pVisitor);
                    fcRoot._stLparen.Iterate(pVisitor);
                    if (fcRoot._lstParameters != null)
                    {
                        int index = 0;
                        int lastParameter = fcRoot._lstParameters.Count() - 1;
                        for (int i = index; i <= lastParameter; i++)
                        {
                            ((TLz_Db2FuncParam) fcRoot._lstParameters[i]).Iterate(pVisitor);
                            if (i != (fcRoot._lstParameters.Count() - 1))
                            {
                                ((TLz_Db2FuncParam) fcRoot._lstParameters[i + 1]).TokenBefore.Iterate(pVisitor);
                            }
                        }
                    }
                    fcRoot._stRparen.Iterate(pVisitor);
                    if (fcRoot._lstCreateProcedureOptions != null)
                    {
                        int firstOption = 0;
                        int lastOption = fcRoot._lstCreateProcedureOptions.Count() - 1;
                        for (int j = firstOption; j <= lastOption; j++)
                        {
                            ((_TDb2CreateProcedureOptionItem) fcRoot._lstCreateProcedureOptions[j]).Iterate(pVisitor);
                        }
                    }
                    if (fcRoot._ndCompoundSQL != null)
                    {
                        _TDb2ProcedureCompoundStatement statement = (_TDb2ProcedureCompoundStatement) fcRoot._ndCompoundSQL;
                        if (statement._stdb2label != null)
                        {
                            statement._stdb2label.Iterate(pVisitor);
                        }
                        statement._stBegin.Iterate(pVisitor);
                        if (statement._ndAtomic != null)
                        {
                            statement._ndAtomic.token1.Iterate(pVisitor);
                            if (statement._ndAtomic.token2 != null)
                            {
                                statement._ndAtomic.token2.Iterate(pVisitor);
                            }
                        }
                        int firstStatement = 0;
                        int lastStatement = this.SqlStatements.Count() - 1;
                        for (int k = firstStatement; k <= lastStatement; k++)
                        {
                            // The body is visited through the parsed child statements, each using
                            // its own Iterate.
                            this.SqlStatements[k].Iterate(pVisitor);
                        }
                        statement._stEnd.Iterate(pVisitor);
                        if (statement._stlabelname != null)
                        {
                            statement._stlabelname.Iterate(pVisitor);
                        }
                    }
                    if (this._semicolon != null)
                    {
                        this._semicolon.Iterate(pVisitor);
                    }
                    pVisitor.PostExecute(this);
                }
                catch (global::System.Exception exception)
                {
                    global::Borland.Delphi.Units.System.CurrentException = exception;
                    global::Borland.Delphi.Units.System.CurrentException = null;
                    // Wrapped as in the other statements: the message is the class name followed
                    // by " Iterate", and finally restores Depth.
                    throw new global::System.Exception(TLzComponent.ClassName((object)global::Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2CreateProcedure.anj) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth--;
                }
            }
        }
    }
}
