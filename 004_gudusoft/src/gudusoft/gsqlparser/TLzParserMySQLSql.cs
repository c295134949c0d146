/*
 * A table-driven shift/reduce parser for MySQL SQL. initTable loads the static action, goto and
 * production tables from the embedded resource set "mysql". yyparse depends on those tables: it
 * keeps a state stack and a value stack in step, pulls token codes through yylexwrap, and looks up
 * actions until a semantic action accepts, aborts or fails. When no action fits, an optional error
 * event can tell the loop to skip or rewind tokens instead of stopping. make_stmt gathers the raw
 * tokens of a SET statement up to its semicolon.
 */
using System.Linq;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccmysqlsql")]
    internal partial class TLzParserMySQLSql
        : TLzCustomParser
    {
        internal TLz_Node temp_node;

        internal TLz_Node temp_node1;

        internal TLz_List temp_list;

        /// <summary>
        /// Semantic value of the latest token; yylexwrap fills its yyTSourceToken and each shift
        /// copies it onto the value stack.
        /// </summary>
        protected internal mysqlYYSType yylval;

        /// <summary>
        /// Set by initTable together with resmgr, which reads the resource set named "mysql" from
        /// this assembly.
        /// </summary>
        protected internal static System.Reflection.Assembly asmb;

        protected internal static System.Resources.ResourceManager resmgr;

        /// <summary>
        /// Action table of (sym, act) records, unpacked by initTable from the interleaved short
        /// pairs under resource key "yya".
        /// </summary>
        protected internal static mysqlYYARec[]
            yya;

        /// <summary>
        /// Goto table of (sym, act) records, unpacked in the same way from resource key "yyg".
        /// </summary>
        protected internal static mysqlYYARec[]
            yyg;

        /// <summary>
        /// One record per production: sym is the symbol it reduces to and len is how many stack
        /// entries a reduction pops.
        /// </summary>
        protected internal static mysqlYYRRec[]
            yyr;

        /// <summary>
        /// Per-state default action: a nonzero entry makes yyparse reduce without looking at a
        /// lookahead token; loaded from resource key "yys".
        /// </summary>
        protected internal static int[] yyd;

        protected internal static int[] yyal;

        protected internal static int[] yyah;

        protected internal static int[] yygl;

        protected internal static int[] yygh;

        public TLzParserMySQLSql(TLzComponent
            AOwner) : base(AOwner)
        {
            // Marks the parser as the MySQL variant for the shared base-class logic.
            pt = gudusoft.gsqlparser.TParserType.ptMysql;
        }

        public override void Dispose()
        {
            // Guards against running the base disposal a second time.
            if (!this.Disposed_)
            {
                base.Dispose();
                this.Disposed_ = true;
            } // end if not already done
        }

        /// <summary>
        /// Fills the static tables. Each packed resource is a short array of alternating values, so
        /// its record count is half its length: 10 shorts give 5 records. The array is resized to
        /// that count, keeping up to that many old entries, and every slot is then overwritten from
        /// the data. A missing resource gives an empty table, while the int arrays are assigned as
        /// read and stay null if their key is absent.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static void initTable(MetaTLzParserMySQLSql
            Self)
        {
            short n = default;
            int i = default;
            short[] yya_dat = null;
            mysqlYYARec[] tmp_yya_type
                = null;
            short[] yyg_dat = null;
            mysqlYYARec[] tmp_yyg_type
                = null;
            short[] yyr_dat = null;
            mysqlYYRRec[] tmp_yyr_type
                = null;
            asmb = System.Reflection.Assembly.GetExecutingAssembly();
            resmgr = new System.Resources.ResourceManager("mysql",asmb);
            yya_dat = resmgr.GetObject("yya") as short[];
            tmp_yya_type = yya;
            // Integer division drops a trailing unpaired value: 7 shorts give 3 records.
            int i_0 = (yya_dat != null ? yya_dat.Length : 0) / 2;
            mysqlYYARec[] tmpSrc_0 =
                tmp_yya_type;
            int tmpLength_0 = i_0;
            if (i_0 < 0)
                tmpLength_0 = 0;
            mysqlYYARec[] tmpDest_0 =
                new mysqlYYARec[tmpLength_0];
            if (i_0 > 0 && tmpSrc_0 != null)
            {
                int tmpCopyLength_0 = tmpSrc_0.Length;
                if (tmpCopyLength_0 > i_0)
                    tmpCopyLength_0 = i_0;
                if (tmpCopyLength_0 > 0)
                    System.Array.Copy(tmpSrc_0,tmpDest_0,tmpCopyLength_0);
            } // end if
            yya = tmpDest_0;
            n = 0;
            // i is the last record index, so the loop covers 0 through i and is skipped when the
            // table is empty (i = -1).
            i = ((yya_dat != null ? yya_dat.Length : 0) / 2 - 1);
            int i_1 = n;
            if (i >= i_1)
            {
                i++;
                do
                {
                    yya[i_1].sym = yya_dat[i_1 * 2];
                    yya[i_1].act = yya_dat[i_1 * 2 + 1];
                    i_1++;
                } while (i_1 != i);
            } // END FOR
            yyg_dat = resmgr.GetObject("yyg") as short[];
            tmp_yyg_type = yyg;
            int i_2 = (yyg_dat != null ? yyg_dat.Length : 0) / 2;
            mysqlYYARec[] tmpSrc_1 =
                tmp_yyg_type;
            int tmpLength_1 = i_2;
            if (i_2 < 0)
                tmpLength_1 = 0;
            mysqlYYARec[] tmpDest_1 =
                new mysqlYYARec[tmpLength_1];
            if (i_2 > 0 && tmpSrc_1 != null)
            {
                int tmpCopyLength_1 = tmpSrc_1.Length;
                if (tmpCopyLength_1 > i_2)
                    tmpCopyLength_1 = i_2;
                if (tmpCopyLength_1 > 0)
                    System.Array.Copy(tmpSrc_1,tmpDest_1,tmpCopyLength_1);
            } // end if
            yyg = tmpDest_1;
            n = 0;
            i = ((yyg_dat != null ? yyg_dat.Length : 0) / 2 - 1);
            i_1 = n;
            if (i >= i_1)
            {
                i++;
                do
                {
                    yyg[i_1].sym = yyg_dat[i_1 * 2];
                    yyg[i_1].act = yyg_dat[i_1 * 2 + 1];
                    i_1++;
                } while (i_1 != i);
            } // END FOR
            yyr_dat = resmgr.GetObject("yyr") as short[];
            tmp_yyr_type = yyr;
            int i_3 = (yyr_dat != null ? yyr_dat.Length : 0) / 2;
            mysqlYYRRec[] tmpSrc_2 =
                tmp_yyr_type;
            int tmpLength_2 = i_3;
            if (i_3 < 0)
                tmpLength_2 = 0;
            mysqlYYRRec[] tmpDest_2 =
                new mysqlYYRRec[tmpLength_2];
            if (i_3 > 0 && tmpSrc_2 != null)
            {
                int tmpCopyLength_2 = tmpSrc_2.Length;
                if (tmpCopyLength_2 > i_3)
                    tmpCopyLength_2 = i_3;
                if (tmpCopyLength_2 > 0)
                    System.Array.Copy(tmpSrc_2,tmpDest_2,tmpCopyLength_2);
            } // end if
            yyr = tmpDest_2;
            n = 0;
            i = ((yyr_dat != null ? yyr_dat.Length : 0) / 2 - 1);
            i_1 = n;
            if (i >= i_1)
            {
                i++;
                do
                {
                    yyr[i_1].sym = yyr_dat[i_1 * 2];
                    yyr[i_1].len = yyr_dat[i_1 * 2 + 1];
                    i_1++;
                } while (i_1 != i);
            } // END FOR
            // The default-action table is stored under the key "yys", not "yyd".
            yyd = resmgr.GetObject("yys") as int[];
            yyal = resmgr.GetObject("yyal") as int[];
            yyah = resmgr.GetObject("yyah") as int[];
            yygl = resmgr.GetObject("yygl") as int[];
            yygh = resmgr.GetObject("yygh") as int[];
        }

        public override int yyparse()
        {
            int _yyparse_ret;
            TYYStack yyrec = default;
            mysqlYYSType tmp_yyval = default;
            // Both stacks hold 1048 entries; the push below refuses to go past that.
            short[] yys = new short[1048];
            yyrec.yyv = new mysqlYYSType[1048];
            _yyparse_ret = base.yyparse();
            // A -1 result from the base class ends parsing with the failure code 1.
            if (_yyparse_ret == -1)
                return 1;

            int yylastaction = 0;
            int errf = 0;
            short yystate = 0;
            short yyn = 0;
            yychar = -1;
            yynerrs = 0;
            yyerrflag = 0;
            yyrec.yysp = 0;
            bool gotoyyerrlab = false;
            bool gotoyynewstate = false;
            bool gotoyyreduce = false;
            bool gotoyyshift = false;
            // Snapshot of state, stack pointer and value taken at each shift, used to roll that
            // shift back when the error event asks for a re-shift.
            int tmp_yystate = yystate;
            int tmp_yysp = yyrec.yysp;
            yydebug = false;
            while (true)
            {
                /* push the current state on the state stack */
                yyrec.yysp = (short)(yyrec.yysp + 1);
                // The check follows the increment, so a pointer of 1049 is rejected before it
                // would index past slot 1047.
                if (yyrec.yysp > 1048)
                {
                    yyerror("yyparse stack overflow");
                    return 1;
                }
                yys[yyrec.yysp - 1] = yystate;
                yyrec.yyv[yyrec.yysp - 1] = yyrec.yyval;

                while (true)
                {
                    /* read a token when the state needs one */
                    if (yyd[yystate] == 0 && yychar == -1)
                    {
                        do
                        {
                            // Negative codes are treated as end of input (0); codes 257, 258, 259,
                            // 260 and 273 are skipped and never reach the tables.
                            yychar = yylexwrap(true);
                            if (yychar < 0)
                                yychar = 0;
                        } while (yychar == 258 || yychar == 257 || yychar == 259 || yychar == 260 || yychar == 273);

                        // At end of input an empty unknown token is appended so CurrentSourceToken
                        // and error reporting still have a token to refer to.
                        if (yychar == 0)
                        {
                            yylval.yyTSourceToken = new TSourceToken(this);
                            gudusoft.gsqlparser.Units.u_nodes.NewSourceToken(ref yylval.yyTSourceToken, "", TTokenType.ttUnknown, TWordType.wtNotAWord, TCommentStyle.eNotAComment, -1, -1);
                            this.SourceTokenList.Add(yylval.yyTSourceToken);
                            yylval.yyTSourceToken.Container = this.SourceTokenList;
                        }

                        this.CurrentSourceToken = yylval.yyTSourceToken;
                        // Token code 1044 goes straight to the syntax error path.
                        if (yychar == 1044)
                        {
                            gotoyyerrlab = true;
                            break;
                        }
                    }

                    yyn = (short)yyd[yystate];
                    if (yyn != 0)
                    {
                        /* default reduction of this state */
                        gotoyyreduce = true;
                        break;
                    }

                    // A positive result shifts to state yyn, a negative one reduces by production
                    // -yyn, and zero accepts with return 0.
                    if (yyfindaction(yystate, yychar, ref yyn))
                    {
                        if (yyn > 0)
                            gotoyyshift = true;
                        else if (yyn < 0)
                            gotoyyreduce = true;
                        else
                            return 0;
                        break;
                    }

                    TActionOnParseError action = TActionOnParseError.aopAbort;
                    bool doshift = false;
                    int shiftoffset = 0;
                    // The event runs at most once until a later shift lowers errf again; an
                    // exception thrown by the handler is turned into an abort.
                    if (this.get_OnParserTokenError() != null && errf < 1)
                    {
                        try
                        {
                            this.RecoverToken = null;
                            errf++;
                            this.get_OnParserTokenError().Invoke(this, ref yylval.yyTSourceToken, (byte)this.DBVendor, yyexpectedtoken(yystate, yychar), ref action, ref shiftoffset, ref doshift);
                        }
                        catch (System.Exception E)
                        {
                            object exceptionObject = E;
                            Borland.Delphi.Units.System.ExceptObject = exceptionObject;
                            action = TActionOnParseError.aopAbort;
                            Borland.Delphi.Units.System.ExceptObject = null;
                        }
                    }

                    // Recovery happens only if the handler chose continue and something is left to
                    // read: a recover token, a non-end lookahead, or tokens still in the list.
                    if (action == TActionOnParseError.aopContinue
                        && (RecoverToken != null || yychar != 0 || curtokenpos <= yylval.yyTSourceToken.Container.Count() - 1))
                    {
                        // Moving curtokenpos back by shiftoffset makes the lexer read those tokens
                        // again.
                        curtokenpos -= shiftoffset;
                        if (doshift)
                        {
                            // If the last step was a shift, it is undone by restoring the earlier
                            // state and popping its slot, so the next token is tried in that
                            // state.
                            if (yylastaction == 1)
                            {
                                yystate = (short)tmp_yystate;
                                yyrec.yysp = (short)(yyrec.yysp - 1);
                            }

                            // If the last step was a reduction, state, value and stack pointer go
                            // back to the last shift snapshot; the -1 offsets the increment when
                            // the outer loop pushes again.
                            if (yylastaction == 2)
                            {
                                yystate = (short)tmp_yystate;
                                yyrec.yyval = tmp_yyval;
                                yyrec.yysp = (short)(tmp_yysp - 1);
                                yychar = -1;
                                yylastaction = 0;
                                gotoyynewstate = true;
                                break;
                            }

                            yylastaction = 0;
                        }

                        // Dropping the lookahead forces a fresh token to be read on the next pass.
                        yychar = -1;
                        continue;
                    }

                    gotoyyerrlab = true;
                    break;
                }

                if (gotoyyerrlab)
                {
                    yysyntaxerror(this, yystate, yychar);
                    return 1;
                }

                // After a rollback nothing else is done; the outer loop simply pushes the restored
                // state.
                if (gotoyynewstate)
                {
                    gotoyynewstate = false;
                }
                else if (gotoyyshift)
                {
                    gotoyyshift = false;
                    // Records what is needed to undo this shift if a later token error asks for
                    // it.
                    tmp_yystate = yystate;
                    yylastaction = 1;
                    tmp_yysp = yyrec.yysp;
                    tmp_yyval = yyrec.yyval;
                    yystate = yyn;
                    yychar = -1;
                    yyrec.yyval = yylval;
                    // Each successful shift lowers both error counters, so the error event can run
                    // again after recovery.
                    if (yyerrflag > 0)
                        yyerrflag--;
                    if (errf > 0)
                        errf--;
                }
                else if (gotoyyreduce)
                {
                    /* reduction by production -yyn and push new state */
                    gotoyyreduce = false;
                    yyflag = TYYFlag.yyfnone;
                    // Runs the semantic action for the production; it may set yyflag to end the
                    // parse.
                    yyaction(this, ref yyrec, -yyn);
                    yylastaction = 2;
                    // Pops the production's length, then takes the goto from the state now on top.
                    // With len 3 and yysp 10, yysp becomes 7 and the lookup starts from yys[6].
                    yyrec.yysp = (short)(yyrec.yysp - (short)yyr[-yyn].len);
                    if (yyfindreduction(yys[yyrec.yysp - 1], yyr[-yyn].sym, ref yyn))
                        yystate = yyn;
                    // yyfnone falls through, and the loop pushes the goto state.
                    switch (yyflag)
                    {
                        case TYYFlag.yyfaccept:
                            return 0;
                        case TYYFlag.yyfabort:
                            return 1;
                        case TYYFlag.yyferror:
                            return 1;
                    }
                }
            } // end while
        } // end function yyparse

        public void yyerror([System.Runtime.InteropServices.In] string msg)
        {
            // Only stores the message; it does not stop parsing.
            yyerrormsg = msg;
        }

        /// <summary>
        /// Returns the code of the next token in the source list, or 0 when the list is null, no
        /// token is left or its code is 0; in those cases yylval is left unchanged. Code 267 is
        /// rewritten to 264 and tagged as a bind variable, so the tables only ever see 264.
        /// </summary>
        public override int yylexwrap([System.Runtime.InteropServices.DefaultParameterValue(true)] bool IsIgnore)
        {
            int _yylexwrap_ret = 0;
            _yylexwrap_ret = 0;
            if (this.SourceTokenList != null)
            {
                TSourceToken tmpsyyTSourceToken = this.GetASourceToken(IsIgnore);
                if (tmpsyyTSourceToken != null)
                {
                    if (tmpsyyTSourceToken.TokenCode != 0)
                    {
                        yylval.yyTSourceToken = tmpsyyTSourceToken;
                        if (yylval.yyTSourceToken.TokenCode == 267)
                        {
                            yylval.yyTSourceToken.TokenCode = 264;
                            yylval.yyTSourceToken.nodetype = TNodeTag.T_BindV;
                        }

                        _yylexwrap_ret = yylval.yyTSourceToken.TokenCode;
                    }
                }
            }
        return _yylexwrap_ret;
        } // end function yylexwrap

        public void make_stmt(TLz_Node pnode, TSourceToken pst)
        {
            // Only SET nodes are changed; any other node type is left as it is.
            TNodeTag tmpCase25Variable = (pnode).Nodetype;
            if (tmpCase25Variable == (TNodeTag.T_MySQLSet))
            {
                //process the rest until semicolon
                pnode.RawTokens.Add(pst);
                while (true)
                {
                    // Passing false reads without the skip that yyparse asks for, so every token
                    // up to the semicolon is kept.
                    int tokenCode = this.yylexwrap(false);
                    if (tokenCode < 0) tokenCode = 0;
                    if (tokenCode == 0) break;

                    // Stepping curtokenpos back leaves the semicolon for the parser to read next.
                    if (this.yylval.yyTSourceToken.TokenType == TTokenType.ttSemicolon) { this.curtokenpos--; break; };
                    pnode.RawTokens.Add(this.yylval.yyTSourceToken);
                }
            }
        }

        static TLzParserMySQLSql()
        {
            // Forces the class constructor of lzyaccmysqlsql to run before this class is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzyaccmysqlsql).TypeHandle);
        }
    } // end class TLzParserMySQLSql
} // end unit gudusoft.gsqlparser.lzyaccmysqlsql
