/*
 * Models a Transact-SQL procedure definition statement. DoParseStatement copies the header pieces
 * out of the parse node in Root and turns each body statement node into a child statement kept in
 * FSqlStatements. BuildSql rebuilds the text from those pieces. p3_subnode and p3_linebreak set
 * indentation and line-break hints on tokens for the pretty printer that CreatePP creates. Iterate
 * walks the same pieces in the same order for a visitor. The header tokens are reached by position
 * in the node's RawTokens, and the methods that use them shift the index by one when a group
 * number is present, so parsing must succeed before the other methods read Root and the copied
 * fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Statement object whose public fields mirror parts of the _TMssqlCreateProcedure node once
    /// DoParseStatement has run; the body statement list it creates is cleared and freed in
    /// Dispose.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class TMssqlCreateProcedure: TCustomSqlStatement
    {
        /// <summary>
        /// Body statements in source order, one per statement node of the procedure section; the
        /// SqlStatements property exposes this same list.
        /// </summary>
        internal TLzStatementList FSqlStatements;

        public gudusoft.gsqlparser.TSourceToken prockeyword;
        public TLz_Attr procedurename;
        public int opt_createprocedure_forrep;
        /// <summary>
        /// Optional group-number token; when it is set, RawTokens[0] is the token printed before it
        /// and the parenthesis tokens move from RawTokens[0] and [1] to RawTokens[1] and [2].
        /// </summary>
        public gudusoft.gsqlparser.TSourceToken groupnumber;
        /// <summary>
        /// Parameter declarations, each a _TMssql_ParameterDecl; the separator between two
        /// parameters is reached as the TokenBefore of the later one, never stored on its own.
        /// </summary>
        public TLz_List procedure_parameters_declaration;

        /// <summary>
        /// Leading token of the statement, taken from the node's _col.
        /// </summary>
        public gudusoft.gsqlparser.TSourceToken createoralter; 

        /// <summary>
        /// True when the parameter list is wrapped in parentheses, which are the raw tokens at i
        /// and i+1 in the methods below.
        /// </summary>
        public bool withparens = false;

        /// <summary>
        /// Rebuilds the statement text into FSqlDesc: the header comes first, then the body
        /// statements indented by gFmtOpt.IndentLen.
        /// </summary>
        protected internal override void BuildSql()
        {
            _TMssqlCreateProcedure lcProc = Root as _TMssqlCreateProcedure;
            string lcStr = lcProc._col.AsText + " " + lcProc._prockeyword.AsText;
            lcStr += " " + lcProc._procedurename.AsText;

            // i counts the header raw tokens used before the parentheses: 0 normally, 1 when
            // RawTokens[0] precedes the group number.
            int i = 0;
            if (groupnumber != null)
            {
                lcStr += lcProc.RawTokens[0].AsText + lcProc._groupnumber.AsText;
                i++;
            }

            if (lcProc._withparens)
            {
                lcStr += lcProc.RawTokens[i + 0].AsText;
            }

            String paramListSql = "";

            if ((procedure_parameters_declaration != null) && (procedure_parameters_declaration.Count() > 0))
            {
                paramListSql = "";
                // Each parameter is passed through AdjustPos with the printed length of the text
                // built so far, and the next parameter's TokenBefore is appended between
                // neighbours; with three parameters this gives p0, sep1, p1, sep2, p2, with
                // nothing after the last.
                for (int i1 = 0, ds1 = procedure_parameters_declaration.Count() - 1, ds = i1; ds <= ds1; ds++)
                {
                    paramListSql += lzbasetype.AdjustPos((procedure_parameters_declaration[ds] as _TMssql_ParameterDecl).AsText, lzbasetype.GetPPLength(paramListSql));
                    if (ds != procedure_parameters_declaration.Count() - 1)
                    {
                        var sptoken = (lcProc._procedure_parameters_declaration[ds + 1] as _TMssql_ParameterDecl).TokenBefore;
                        paramListSql += sptoken.AsText;
                    }

                };
            }

            if (withparens)
            {
                if (paramListSql.Length > 0)
                {
                    // With parameters, the list starts on a new line after two DmChars characters
                    // and is shifted by 2, and the closing parenthesis at RawTokens[i+1] follows
                    // it directly; with none, a single DmChars sits between the two parentheses.
                    lcStr += lzbasetype.return_code + new string(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(paramListSql, 2) + lcProc.RawTokens[i + 1].AsText;
                }
                else
                {
                    lcStr += lzbasetype.DmChars + lcProc.RawTokens[i + 1].AsText;
                }
            }
            else if (paramListSql.Length > 0)
            {
                // Without parentheses, a non-empty list still goes on its own line, indented the
                // same way.
                lcStr = lzbasetype.PPAddLinebreak(lcStr) + new string(lzbasetype.DmChars, 2) + lzbasetype.AdjustPos(paramListSql, 2);
            }

            if (lcProc._opt_createprocedure_withopt != null)
            {
                lcStr = lzbasetype.PPAddLinebreak(lcStr) + lcProc._opt_createprocedure_withopt.AsText;
            }

            // A nonzero int1 marks the for-replication clause as present; its raw tokens are
            // joined with one DmChars between each pair.
            if (lcProc._opt_createprocedure_forrep_node.int1 != 0)
            {
                lcStr = lzbasetype.PPAddLinebreak(lcStr);

                for (int i2 = 0, ds2 = lcProc._opt_createprocedure_forrep_node.RawTokens.Count() - 1, ds = i2; ds <= ds2; ds++)
                {
                    lcStr += lcProc._opt_createprocedure_forrep_node.RawTokens[ds].AsText;
                    if (ds != lcProc._opt_createprocedure_forrep_node.RawTokens.Count() - 1)
                    {
                        lcStr += lzbasetype.DmChars;
                    }

                };
            }

            // The node's last raw token is placed on its own line, with a line break after it,
            // before any external clause or body text.
            lcStr = lzbasetype.PPAddLinebreak(lzbasetype.PPAddLinebreak(lcStr) + lcProc.RawTokens[lcProc.RawTokens.Count() - 1].AsText);

            if (lcProc._stExternal != null)
            {
                // External clause: a new line, then _stExternal, _stName and _ndMethodName
                // separated by DmChars.
                lcStr = lzbasetype.PPAddLinebreak(lcStr) + lcProc._stExternal.AsText;
                lcStr += lzbasetype.DmChars + lcProc._stName.AsText;
                lcStr += lzbasetype.DmChars + lcProc._ndMethodName.AsText;
            }

            // paramListSql is reused from here on to collect the body text.
            paramListSql = "";
            for (int i1 = 0, ds1 = SqlStatements.Count() - 1, ds = i1; ds <= ds1; ds++)
            {
                // Trailing spaces are trimmed before the semicolon is added, and a block's
                // semicolon is left out, the same rule Iterate follows.
                paramListSql += lzbasetype.TrimRightSpace(SqlStatements[ds].AsText);
                if ((SqlStatements[ds].SemiColonEnded != null) && SqlStatements[ds].SqlStatementType != TSqlStatementType.sstMssqlBlock)
                {
                    paramListSql += SqlStatements[ds].SemiColonEnded.AsText;
                }

                // i is the number of line ends at the tail before anything is added. With 0, one
                // is added, and if another statement follows, a second one makes a blank line.
                // With 1 and a following statement, one more is added. With 2 or more, nothing is
                // added. The last statement thus ends with at least one line end.
                i = lzbasetype.LinesAtTheEndofStr(paramListSql);
                if (i == 0)
                {
                    paramListSql += lzbasetype.return_code;
                }

                if (ds != SqlStatements.Count() - 1)
                {
                    if (i == 0 || i == 1)
                    {
                        paramListSql += lzbasetype.return_code;
                    }

                }

            };
            // The first body line gets IndentLen spaces, and the rest of the body is passed
            // through AdjustPos with the same amount.
            FSqlDesc = lcStr + new string(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(paramListSql, lzbasetype.gFmtOpt.IndentLen);
        }

        /// <summary>
        /// Creates the pretty-print helper on the first call only; later calls keep the existing
        /// one.
        /// </summary>
        protected internal override void CreatePP()
        {
            if (fPP == null)
            {
                fPP = new TMssqlCreateProcedurePP(this);
            }

        }

        /// <summary>
        /// Resets the parsed state for reuse. The body list object is emptied rather than replaced,
        /// so SqlStatements keeps referring to it.
        /// </summary>
        protected internal override void clear()
        {
            base.clear();

            procedurename = null;
            opt_createprocedure_forrep = 0;
            groupnumber = null;
            procedure_parameters_declaration = null;
            FSqlStatements.Clear();

            withparens = false;

        }

        /// <summary>
        /// Lays out the child nodes for the pretty printer: the parameters, then the WITH option
        /// node, then each body statement with its indent.
        /// </summary>
        protected internal override void p3_subnode()
        {
            if ((procedure_parameters_declaration != null) && (procedure_parameters_declaration.Count() > 0))
            {
                for (int i1 = 0, ds1 = procedure_parameters_declaration.Count() - 1, ds = i1; ds <= ds1; ds++)
                {
                    (procedure_parameters_declaration[ds] as _TMssql_ParameterDecl).ppv3(this, false, 0, offsetduetolfcomma(lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma), null, TLzOwnerLocation.elUnknown);
                    // From the second parameter on, a comment found before the parameter whose
                    // type lies from cmtdoublehyphen up to but not including cmtstyleC gets a
                    // line-break count of 2.
                    if (ds != 0)
                    {
                        var t = (procedure_parameters_declaration[ds] as _TMssql_ParameterDecl).StartToken;
                        var i2 = t.Container.AcceptableCommentBeforeThisToken(t);
                        TSourceToken st = null;
                        // AcceptableCommentBeforeThisToken returns -1 when no such comment exists,
                        // leaving st null so the check below is skipped.
                        if (i2 != -1)
                            st = t.Container[i2];
                        if (st != null)
                        {
                            var tt = st.TokenType;
                            if ((tt >= TTokenType.cmtdoublehyphen) && (tt < TTokenType.cmtstyleC))
                            {
                                st.pp_linebreakbefore = 2;
                            }
                        }
                    }

                };
                var func_BEStyle_Function_FirstParamInNewline = lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline;
                // When the option keeps the first parameter on the header line, it is overridden
                // if the nearest solid token before the first parameter, searched with step -1, is
                // a comment of that type range.
                if (func_BEStyle_Function_FirstParamInNewline == false)
                { 
                    var t = (procedure_parameters_declaration[(0)] as _TMssql_ParameterDecl).StartToken;
                    var st = t.Container.NextSolidToken(t.posinlist, -1, true);
                    if (st != null)
                    {
                        var tt = st.TokenType;
                        if ((tt >= TTokenType.cmtdoublehyphen) && (tt < TTokenType.cmtstyleC))
                        {
                            func_BEStyle_Function_FirstParamInNewline = true;

                        }
                    }
                }
                // Applies the span from the first parameter's start token to the last parameter's
                // end token, together with the newline choice, IndentLen and the first token's
                // current offset, before aligning the children.
                p3_adjustOffsetWithStartEndToken((procedure_parameters_declaration[(0)] as _TMssql_ParameterDecl).StartToken, (procedure_parameters_declaration[(procedure_parameters_declaration.Count() - 1)] as _TMssql_ParameterDecl).EndToken,
                func_BEStyle_Function_FirstParamInNewline, lzbasetype.gFmtOpt.IndentLen, p3_TokenOffset((procedure_parameters_declaration[(0)] as _TMssql_ParameterDecl).StartToken, true),true);
                p3_alignsubnode();
            }

            if ((Root as _TMssqlCreateProcedure)._opt_createprocedure_withopt != null)
            {
                (Root as _TMssqlCreateProcedure)._opt_createprocedure_withopt.ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
            }


            for (int i1 = 0, ds1 = SqlStatements.Count() - 1, ds = i1; ds <= ds1; ds++)
            {
                // TMssqlBlock statements use BEStyle_Block_leftBEIndentSize; every other statement
                // uses BEStyle_BlockIndentSize.
                if (SqlStatements[ds] is TMssqlBlock)
                    SqlStatements[ds].ppv3(this, true, lzbasetype.gFmtOpt.BEStyle_Block_leftBEIndentSize, 0, null, TLzOwnerLocation.elUnknown);
                else                   
                    SqlStatements[ds].ppv3(this, true, lzbasetype.gFmtOpt.BEStyle_BlockIndentSize, 0, null, TLzOwnerLocation.elUnknown);


            };
        }

        /// <summary>
        /// Sets line-break and spacing hints on header tokens and between body statements; the
        /// raw-token indexes use the same group-number shift as BuildSql. The last raw token always
        /// gets a break before and after.
        /// </summary>
        protected internal override void p3_linebreak()
        {
            (Root as _TMssqlCreateProcedure).RawTokens[(Root as _TMssqlCreateProcedure).RawTokens.Count() - 1].pp_linebreakbefore = 1;
            (Root as _TMssqlCreateProcedure).RawTokens[(Root as _TMssqlCreateProcedure).RawTokens.Count() - 1].pp_linebreakafter = 1;

            int i = 0;
            if ((Root as _TMssqlCreateProcedure)._groupnumber != null)
            {
                i++;
            }

            // With BEStyle_Function_leftBEOnNewline, the opening parenthesis moves to a new line,
            // indented by BEStyle_Function_leftBEIndentSize.
            if (lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline && (Root as _TMssqlCreateProcedure)._withparens)
            {
                (Root as _TMssqlCreateProcedure).RawTokens[(i + 0)].pp_linebreakbefore = 1;
                (Root as _TMssqlCreateProcedure).RawTokens[(i + 0)].pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize;
            }
            if ((Root as _TMssqlCreateProcedure)._withparens)
            {
                // Padding inside the parentheses sets one space after the opening parenthesis,
                // otherwise none.
                if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
                { 
                    (Root as _TMssqlCreateProcedure).RawTokens[(i + 0)].pp_spaceafter = 1;
                }
                else
                {
                    (Root as _TMssqlCreateProcedure).RawTokens[(i + 0)].pp_spaceafter = 0;
                }
            }

            if ((procedure_parameters_declaration != null) && (procedure_parameters_declaration.Count() > 0))
            {
                for (int i1 = 0, ds1 = procedure_parameters_declaration.Count() - 1, ds = i1; ds <= ds1; ds++)
                {
                    if (ds != procedure_parameters_declaration.Count() - 1)
                    { 
                        // Comma layout is applied to the separator before each later parameter, so
                        // n parameters give n-1 calls.
                        this.p3_formatlfcomma((procedure_parameters_declaration[ds + 1] as _TMssql_ParameterDecl).TokenBefore, lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma, 0);
                    }

                };
            }


            // The closing parenthesis either goes on a new line with its own indent or gets the
            // padding space after the previous token, but never both.
            if (lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline)
            {
                if ((Root as _TMssqlCreateProcedure)._withparens)
                {
                    (Root as _TMssqlCreateProcedure).RawTokens[(i + 1)].pp_linebreakbefore = 1;
                    (Root as _TMssqlCreateProcedure).RawTokens[(i + 1)].pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize;
                }
            }
            else if ((Root as _TMssqlCreateProcedure)._withparens)
            {
                if (lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction)
                {
                    (Root as _TMssqlCreateProcedure).RawTokens[(i + 1)].pp_spacebefore_afterprevtoken = 1;
                }
                else
                {
                    (Root as _TMssqlCreateProcedure).RawTokens[(i + 1)].pp_spacebefore_afterprevtoken = 0;
                }
            }

            if ((Root as _TMssqlCreateProcedure)._opt_createprocedure_forrep_node.int1 != 0)
            {
                (Root as _TMssqlCreateProcedure)._opt_createprocedure_forrep_node.RawTokens[0].pp_linebreakbefore = 1;
            }

            if ((Root as _TMssqlCreateProcedure)._stExternal != null)
            {
                (Root as _TMssqlCreateProcedure)._stExternal.pp_linebreakbefore = 1;
            }

            TCustomSqlStatement fpsql = null;
            for (int i1 = 0, ds1 = SqlStatements.Count() - 1, ds = i1; ds <= ds1; ds++)
            {

                // A blank line is put after each statement but the last, and only when no break
                // after its end token was set yet.
                if ((ds != SqlStatements.Count() - 1) && lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls && SqlStatements[ds].EndToken.pp_linebreakafter == 0)
                {
                    SqlStatements[ds].EndToken.pp_linebreakafter = 2;
                }

                // For runs of SET or DECLARE of the same type, the earlier statement's break is
                // lowered to 1 after the blank-line step has set 2. With SET, SET, SELECT, the
                // first SET ends with 1 and the second keeps 2, because the SELECT resets fpsql to
                // null.
                if (lzbasetype.gFmtOpt.NoEmptyLinesBetweenMultiSetStmts)
                {
                    if (FSqlStatements[ds] is TMssqlSet || FSqlStatements[ds] is TMssqlDeclare)
                    {
                        if (fpsql != null && fpsql.SqlStatementType == FSqlStatements[ds].SqlStatementType)
                            fpsql.EndToken.pp_linebreakafter = 1;
                        fpsql = FSqlStatements[ds];
                    }
                    else
                        fpsql = null;
                }

            };
        }



        protected internal override void p3_alignsubnode()
        {
            base.p3_alignsubnode();
        }


        /// <summary>
        /// Returns the procedure name text. procedurename is null before a successful parse and
        /// after clear, so the name is only available between those.
        /// </summary>
        protected internal override string GetName()
        {
            string rev = null;
            rev = procedurename.AsText;
            return rev;
        }

        #region Accessor: SqlStatements

        /// <summary>
        /// Hidden from design-time property browsers.
        /// </summary>
        [Browsable(false)]
        public TLzStatementList SqlStatements
        {
            get
            {
                TLzStatementList result = FSqlStatements;
                return result;
            }
            // Replaces the list reference; Dispose later clears and frees whichever list is held
            // at that time.
            set
            {
                FSqlStatements = value;
            }
        }
        #endregion


        /// <summary>
        /// Starts with no header pieces and an empty body list, so clear and DoParseStatement can
        /// use the list without a null check.
        /// </summary>
        public TMssqlCreateProcedure([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
            : base(pDbVendor)
        {
            SqlStatementType = TSqlStatementType.sstMssqlCreateProcedure;

            procedurename = null;
            opt_createprocedure_forrep = 0;
            groupnumber = null;
            procedure_parameters_declaration = null;

            withparens = false;

            createoralter = null;

            SqlStatements = new TLzStatementList(false);
        }

        /// <summary>
        /// Makes sure the mssqlsqlstatement type's static constructor has run before this class is
        /// used.
        /// </summary>
        static TMssqlCreateProcedure()
        {
            RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
        }

        public override void Dispose()
        {
            // Disposed_ makes repeated calls no-ops; the body list is cleared and freed before
            // base disposal.
            if (!Disposed_)
            {
                SqlStatements.Clear();
                SqlStatements.Free();

                base.Dispose();
                Disposed_ = true;
            }
        }
        /// <summary>
        ///  Parse a Transact-SQL statement
        /// </summary>
        public override int DoParseStatement(TCustomSqlStatement pSql)
        {
            // Result is 0 on success, and -1 when Root is not a procedure node or any step below
            // throws.
            int rev = -1;

            // The base parse runs first and supplies Root, which everything below reads.
            base.DoParseStatement(pSql);

            if ((Root != null) && Root.Nodetype == TNodeTag.T_MssqlCreateprocedure)
            {
                // Exceptions are swallowed: fields copied before the failure stay set and the
                // result stays -1.
                try
                {
                    _TMssqlCreateProcedure node = Root as _TMssqlCreateProcedure;

                    createoralter = node._col;

                    prockeyword = node._prockeyword;

                    procedurename = node._procedurename;
                    // The name's last token is tagged as a function object before the name is
                    // parsed in the create-procedure location.
                    procedurename.LastToken.DBObjType = TDBObjType.ttObjFunction;
                    procedurename.doParse(this, procedurename, TLzOwnerLocation.elCreateProcedure);

                    opt_createprocedure_forrep = node._opt_createprocedure_forrep;

                    groupnumber = node._groupnumber;

                    withparens = node._withparens;

                    procedure_parameters_declaration = node._procedure_parameters_declaration;

                    if (node._procSect != null)
                    {
                        // Only T_MssqlStmt children become body statements. Each one gets this
                        // statement through AddEvent before DoParse, and its resulting _sqlstmt is
                        // appended in order.
                        for (int i1 = 0, ds1 = node._procSect.Count() - 1, ds = i1; ds <= ds1; ds++)
                        {
                            if ((node._procSect[ds] as TLz_Node).Nodetype == TNodeTag.T_MssqlStmt)
                            {
                                _TMssqlStmt np = node._procSect[ds] as _TMssqlStmt;
                                np.AddEvent(this);
                                np.DoParse(this);

                                TCustomSqlStatement fpstmt = np._sqlstmt;
                                FSqlStatements.Add(fpstmt);

                            }

                        };
                    }

                    // The statement's own terminator comes from the node's _stTA.
                    SemiColonEnded = node._stTA;

                    rev = 0;
                }
                catch (Exception)
                {
                }
            }

            return rev;
        }

        /// <summary>
        /// Visits tokens and nodes in the order BuildSql prints them, bracketed by PreExecute and
        /// PostExecute on this statement. The visitor depth is raised for the walk and restored in
        /// finally, even when the walk throws.
        /// </summary>
        public override void Iterate(TLzVisitorAbs pVisitor)
        {
            if (pVisitor.ContinueVisiting)
            {
                pVisitor.Depth = pVisitor.Depth + 1;
                try
                {
                    _TMssqlCreateProcedure node = Root as _TMssqlCreateProcedure;

                    pVisitor.PreExecute(this);                   

                    node._col.Iterate(pVisitor);

                    node._prockeyword.Iterate(pVisitor);

                    node._procedurename.Iterate(pVisitor);

                    int i = 0;
                    if (node._groupnumber != null)
                    {
                        node.RawTokens[0].Iterate(pVisitor);
                        node._groupnumber.Iterate(pVisitor);
                        i++;
                    }

                    if (node._withparens)
                    {
                        node.RawTokens[i + 0].Iterate(pVisitor);
                    }

                    if (node._procedure_parameters_declaration != null)
                    {
                        // The parameter list is announced to the visitor only when it has entries,
                        // and the same applies to the body list below.
                        if (node._procedure_parameters_declaration.Count() > 0)
                        {
                            pVisitor.PreExecute(node._procedure_parameters_declaration);
                        }
                        for (int i1 = 0, ds1 = node._procedure_parameters_declaration.Count() - 1, ds = i1; ds <= ds1; ds++)
                        {
                            (node._procedure_parameters_declaration[ds] as _TMssql_ParameterDecl).Iterate(pVisitor);
                            if (ds != node._procedure_parameters_declaration.Count() - 1)
                            {
                                (node._procedure_parameters_declaration[ds + 1] as _TMssql_ParameterDecl).TokenBefore.Iterate(pVisitor);
                            }

                        };
                        if (node._procedure_parameters_declaration.Count() > 0)
                        {
                            pVisitor.PostExecute(node._procedure_parameters_declaration);
                        }

                    }


                    if (node._withparens)
                    {
                        node.RawTokens[i + 1].Iterate(pVisitor);
                    }

                    if (node._opt_createprocedure_withopt != null)
                    {
                        node._opt_createprocedure_withopt.Iterate(pVisitor);
                    }


                    if (node._opt_createprocedure_forrep_node.int1 != 0)
                    {
                        for (int i2 = 0, ds2 = node._opt_createprocedure_forrep_node.RawTokens.Count() - 1, ds = i2; ds <= ds2; ds++)
                        {
                            node._opt_createprocedure_forrep_node.RawTokens[ds].Iterate(pVisitor);

                        };
                    }

                    node.RawTokens[node.RawTokens.Count() - 1].Iterate(pVisitor);

                    if (node._stExternal != null)
                    {
                        node._stExternal.Iterate(pVisitor);

                        node._stName.Iterate(pVisitor);

                        node._ndMethodName.Iterate(pVisitor);

                    }

                    if (FSqlStatements.Count() > 0)
                    {
                        pVisitor.PreExecute(FSqlStatements);
                    }
                    
                    for (int i1 = 0, ds1 = FSqlStatements.Count() - 1, ds = i1; ds <= ds1; ds++)
                    {
                        FSqlStatements[ds].Iterate(pVisitor);
                        // A block's semicolon is skipped, matching BuildSql.
                        if (FSqlStatements[ds].SemiColonEnded != null && FSqlStatements[ds].SqlStatementType != TSqlStatementType.sstMssqlBlock)
                        {
                            FSqlStatements[ds].SemiColonEnded.Iterate(pVisitor);
                        }
                    };
                    if (FSqlStatements.Count() > 0)
                    {
                        pVisitor.PostExecute(FSqlStatements);
                    }

                    pVisitor.PostExecute(this);
                }
                catch (Exception)
                {
                    // A failure during iteration is rethrown as an Iterate error, and the depth is
                    // restored.
                    throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as aki) + " Iterate");
                }
                finally
                {
                    pVisitor.Depth = pVisitor.Depth - 1;
                }
            }
        }

        /// <summary>
        /// Descriptor type for TMssqlCreateProcedure: it records the type handle and the parent
        /// descriptor, and its factory method builds new statements. Iterate casts
        /// GetMetaClassOf(this) to it to get the class name for its error message.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public new class aki : TCustomSqlStatement.vo
        {
            /// <summary>
            /// Single shared instance, created in the static constructor.
            /// </summary>
            public static aki ili;

            public aki()
            {
                FInstanceTypeHandle = typeof(TMssqlCreateProcedure).TypeHandle;
                FClassParent = TCustomSqlStatement.vo.hwv;
            }

            static aki()
            {
                ili = new aki();
                // Also runs TMssqlCreateProcedure's static constructor, which in turn runs
                // mssqlsqlstatement's.
                RuntimeHelpers.RunClassConstructor(typeof(TMssqlCreateProcedure).TypeHandle);
            }

            /// <summary>
            /// Factory method that creates a new statement object for the given vendor.
            /// </summary>
            public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)]  TDbVendor pDbVendor)
            {
                object rev = new TMssqlCreateProcedure(pDbVendor);
                return rev;
            }
        }

    }
}
