/*
 * A table-driven shift/reduce parser for Oracle PL/SQL. initTable loads static action, goto and
 * rule tables from the "oracleplsql" resource set into shared static arrays, and yyparse walks
 * them with a state stack and a value stack. yyparse pulls lookahead tokens through yylexwrap from
 * SourceTokenList and runs each rule's semantic action through ern during a reduction. Semantic
 * actions can call make_stmt to copy raw tokens into a statement up to a semicolon, and
 * yaccmakestmtnode to create statement nodes. Both methods register what they handle in
 * SqlStatement.yaccobj.
 */
namespace gudusoft.gsqlparser
{
    using gudusoft.gsqlparser.Units;

    [Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccoracleplsql")]
    internal partial class TLzParserOraclePlsql : TLzCustomParser
    {
        internal TLz_Node temp_node;

        internal TLz_List temp_list;

        /// <summary>
        /// Semantic value of the current lookahead. yylexwrap fills it, and a shift copies it into
        /// frame.yyval so the next loop iteration pushes it.
        /// </summary>
        protected internal oracleplsqlYYSType yylval;

        /// <summary>
        /// Assembly and resource manager that initTable uses to read the tables. Being static, they
        /// are shared by every parser instance.
        /// </summary>
        protected internal static System.Reflection.Assembly asmb;

        protected internal static System.Resources.ResourceManager resmgr;

        /// <summary>
        /// Action table built from resource "yya". Each record is a (sym, act) pair taken from two
        /// consecutive shorts.
        /// </summary>
        protected internal static oracleplsqlYYARec[] yya;

        protected internal static oracleplsqlYYARec[] yyg;

        /// <summary>
        /// Rule table from resource "yyr". For each rule, sym is the left-hand symbol used for the
        /// goto, and len is how many stack entries a reduction pops.
        /// </summary>
        protected internal static oracleplsqlYYRRec[] yyr;

        /// <summary>
        /// Per-state default action, loaded from resource "yys". When nonzero, yyparse reduces with
        /// it without reading a lookahead, so it holds negated rule numbers.
        /// </summary>
        protected internal static int[] yyd;

        /// <summary>
        /// Loaded by initTable from the resources of the same names, like yygl and yygh. yyparse
        /// never indexes these directly.
        /// </summary>
        protected internal static int[] yyal;

        protected internal static int[] yyah;

        protected internal static int[] yygl;

        protected internal static int[] yygh;

        /// <summary>
        /// Forces the lzyaccoracleplsql unit's class constructor to run before this class's statics
        /// are used.
        /// </summary>
        static TLzParserOraclePlsql()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzyaccoracleplsql).TypeHandle);
        }

        public TLzParserOraclePlsql(TLzComponent AOwner)
            : base(AOwner)
        {
            pt = TParserType.ptOraclePlSql;
        }

        /// <summary>
        /// Disposed_ guards the call, so base.Dispose runs only once however often Dispose is
        /// called.
        /// </summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                Disposed_ = true;
            }
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static void initTable(TLzParserOraclePlsql.aro Self)
        {
            asmb = System.Reflection.Assembly.GetExecutingAssembly();
            resmgr = new System.Resources.ResourceManager("oracleplsql", asmb);
            short[] actionData = resmgr.GetObject("yya") as short[];
            oracleplsqlYYARec[] oldActions = yya;
            int actionCount = (actionData != null ? actionData.Length : 0) / 2;
            int actionLength = ((actionCount >= 0) ? actionCount : 0);
            oracleplsqlYYARec[] newActions = new oracleplsqlYYARec[actionLength];
            // Keeps existing records up to the new length, as a resizing copy would. The loop
            // below then overwrites every kept slot anyway.
            if (actionCount > 0 && oldActions != null)
            {
                int copyCount;
                if ((copyCount = oldActions.Length) > actionCount)
                {
                    copyCount = actionCount;
                }
                if (copyCount > 0)
                {
                    System.Array.Copy(oldActions, 0, newActions, 0, copyCount);
                }
            }

            yya = newActions;
            // With no data, this is -1, so the fill loop does not run.
            int lastAction = (actionData != null ? actionData.Length : 0) / 2 - 1;
            int index;
            for (index = 0; index <= lastAction; index++)
            {
                yya[index].sym = actionData[index << 1];
                yya[index].act = actionData[(index << 1) + 1];
            }

            short[] gotoData = resmgr.GetObject("yyg") as short[];
            oracleplsqlYYARec[] oldGotos = yyg;
            int gotoCount = (gotoData != null ? gotoData.Length : 0) / 2;
            int gotoLength = ((gotoCount >= 0) ? gotoCount : 0);
            oracleplsqlYYARec[] newGotos = new oracleplsqlYYARec[gotoLength];

            if (gotoCount > 0 && oldGotos != null)
            {
                int copyCount;
                if ((copyCount = oldGotos.Length) > gotoCount)
                {
                    copyCount = gotoCount;
                }
                if (copyCount > 0)
                {
                    System.Array.Copy(oldGotos, 0, newGotos, 0, copyCount);
                }
            }
            yyg = newGotos;
            int lastGoto = (gotoData != null ? gotoData.Length : 0) / 2 - 1;
            for (index = 0; index <= lastGoto; index++)
            {
                yyg[index].sym = gotoData[index << 1];
                yyg[index].act = gotoData[(index << 1) + 1];
            }

            short[] ruleData = resmgr.GetObject("yyr") as short[];
            oracleplsqlYYRRec[] oldRules = yyr;
            int ruleCount = (ruleData != null ? ruleData.Length : 0) / 2;
            int ruleLength = ((ruleCount >= 0) ? ruleCount : 0);
            oracleplsqlYYRRec[] newRules = new oracleplsqlYYRRec[ruleLength];

            if (ruleCount > 0 && oldRules != null)
            {
                int copyCount;
                if ((copyCount = oldRules.Length) > ruleCount)
                {
                    copyCount = ruleCount;
                }
                if (copyCount > 0)
                {
                    System.Array.Copy(oldRules, 0, newRules, 0, copyCount);
                }
            }

            yyr = newRules;
            int lastRule = ((ruleData != null) ? ruleData.Length : 0) / 2 - 1;
            for (index = 0; index <= lastRule; index++)
            {
                yyr[index].sym = ruleData[index << 1];
                yyr[index].len = ruleData[(index << 1) + 1];
            }

            // The default-action table comes from resource "yys", not "yyd". These int tables stay
            // null if their resource is missing.
            yyd = resmgr.GetObject("yys") as int[];
            yyal = resmgr.GetObject("yyal") as int[];
            yyah = resmgr.GetObject("yyah") as int[];
            yygl = resmgr.GetObject("yygl") as int[];
            yygh = resmgr.GetObject("yygh") as int[];
        }

        /// <summary>
        /// Returns 0 on accept and 1 on failure. A result of -1 from the base call fails before any
        /// table is read. Both stacks hold 1048 entries.
        /// </summary>
        public override int yyparse()
        {
            el frame = default(el);
            short action = 0;
            short[] stateStack = new short[1048];
            frame.yyv = new oracleplsqlYYSType[1048];
            int result = base.yyparse();
            if (result == -1)
            {
                return 1;
            }

            bool reportError = true;
            short state = 0;
            // -1 means no lookahead is held. Only a shift or an error recovery clears it back to
            // -1.
            yychar = -1;
            yynerrs = 0;
            yyerrflag = 0;
            frame.yysp = 0;

            bool isError = false;
            bool recovered = false;
            bool doReduce = false;
            bool doShift = false;
            yydebug = false;
            while (true)
            {
                // Each iteration pushes the current state and value. Going past 1048 entries
                // reports overflow through yyerror instead of writing out of bounds.
                frame.yysp += 1;
                if (frame.yysp > 1048)
                {
                    yyerror("yyparse stack overflow");
                    return 1;
                }
                stateStack[frame.yysp - 1] = state;
                frame.yyv[frame.yysp - 1] = frame.yyval;

                do
                {
                    // A token is read only when the state has no default action and no lookahead
                    // is pending. Token codes 257–260 are skipped, and a negative code is treated
                    // as 0.
                    if (yyd[state] == 0 && yychar == -1)
                    {
                        do
                        {
                            yychar = yylexwrap(true);
                            if (yychar < 0)
                            {
                                yychar = 0;
                            }
                        } while (yychar == 258 || yychar == 257 || yychar == 259 || yychar == 260);

                        // At end of input, an empty placeholder token with positions -1 is
                        // appended. This gives CurrentSourceToken and the semantic actions a token
                        // to refer to.
                        if (yychar == 0)
                        {
                            yylval.yyTSourceToken = new TSourceToken(this);
                            gudusoft.gsqlparser.Units.u_nodes.NewSourceToken(ref yylval.yyTSourceToken, "", TTokenType.ttUnknown, TWordType.wtNotAWord,
                                TCommentStyle.eNotAComment, -1, -1);
                            SourceTokenList.Add(yylval.yyTSourceToken);
                            yylval.yyTSourceToken.Container = SourceTokenList;
                        }
                        CurrentSourceToken = yylval.yyTSourceToken;
                        // This token code skips the table lookup and goes straight to error
                        // handling.
                        if (yychar == 1093)
                        {
                            isError = true;
                        }
                    }

                    if (!isError)
                    {
                        action = (short)yyd[state];
                        if (action != 0)
                        {
                            doReduce = true;
                            break;
                        }
                        // faf fails, which is an error; a positive action shifts to that state; a
                        // negative one reduces by rule -action; zero accepts.
                        if (!faf(state, yychar, ref action))
                        {
                            isError = true;
                        }
                        else if (action > 0)
                        {
                            doShift = true;
                            break;
                        }
                        else if (action < 0)
                        {
                            doReduce = true;
                            break;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                } while (!isError);

                if (isError)
                {
                    isError = false;
                    // Before reporting, this tries the top state with symbol 59. If that yields a
                    // reduction, it is done with the current lookahead kept and nothing is
                    // reported.
                    if (faf(stateStack[frame.yysp - 1], 59, ref action) && action < 0)
                    {
                        doReduce = true;
                    }
                    else
                    {
                        // Only one error is reported until the next successful shift re-arms
                        // reportError.
                        if (reportError)
                        {
                            fai(this, state, yychar);
                            reportError = false;
                        }
                        // Pops states until one whose lookup with symbol 256 gives a positive
                        // target. That target becomes the new state, and the offending lookahead
                        // is discarded. An emptied stack ends the parse with 1.
                        while (frame.yysp > 0 && (!faf(stateStack[frame.yysp - 1], 256, ref action) || action <= 0))
                        {
                            frame.yysp -= 1;
                        }
                        if (frame.yysp == 0)
                        {
                            return 1;
                        }
                        state = action;
                        yychar = -1;
                        recovered = true;
                    }
                }

                // After recovery, the loop only pushes the new state; no shift or reduce is done.
                if (recovered)
                {
                    recovered = false;
                }
                else if (doShift)
                {
                    doShift = false;
                    reportError = true;
                    state = action;
                    yychar = -1;
                    frame.yyval = yylval;
                    if (yyerrflag > 0)
                    {
                        yyerrflag -= 1;
                    }
                    // Records the position just before the current token as the end of the
                    // statement parsed so far.
                    this.stmtendpos = curtokenpos - 1;
                }
                else if (doReduce)
                {
                    doReduce = false;
                    // yyflag is cleared before the rule's action runs and checked afterwards, so
                    // only a flag raised during this reduction ends the parse.
                    yyflag = TYYFlag.yyfnone;

                    ern(ref frame, this, -action);
                    // Pops the rule's length. For example, a rule of len 3 at yysp 10 leaves yysp
                    // 7, and the goto is looked up from stateStack[6] with the rule's symbol. If
                    // fag fails, state is left unchanged.
                    frame.yysp -= (short)yyr[-action].len;
                    if (fag(stateStack[frame.yysp - 1], yyr[-action].sym, ref action))
                    {
                        state = action;
                    }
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
            }
        }

        /// <summary>
        /// Only stores the message. Returning the failure code is left to the caller.
        /// </summary>
        public void yyerror([System.Runtime.InteropServices.In(),]  string msg)
        {
            this.yyerrormsg = msg;
        }

        /// <summary>
        /// Returns 0 when there is no token list, no token, or a token code of 0. In that case
        /// yylval keeps its previous token. Otherwise the token's Tag is reset to 0 before its code
        /// is returned.
        /// </summary>
        public override int yylexwrap(  [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool IsIgnore)
        {
            int result = 0;
            if (SourceTokenList != null)
            {
                var val = GetASourceToken(IsIgnore);
                if ((val != null) && (val.TokenCode != 0))
                {
                    yylval.yyTSourceToken = val;
                    yylval.yyTSourceToken.Tag = 0;
                    result = yylval.yyTSourceToken.TokenCode;
                }
            }
            return result;
        }

        /// <summary>
        /// Registers pst, then copies raw tokens into its token list through yylexwrap(false), up
        /// to and including a semicolon. That semicolon is stored in _semicolon, and stmtendpos is
        /// set. End of input returns early and sets neither.
        /// </summary>
        public void make_stmt(TCustomSqlStatement pst)
        {
            int q = 0;

            TSourceTokenList l;

            if (pst == null)
            {
                return;
            }

            l = pst.SourceTokenList;
            ((TCustomSqlStatement)SqlStatement).yaccobj.Add(pst);
            do
            {
                int t = yylexwrap(false);

                if (t < 0)
                {
                    t = 0;
                }
                if (t == 0)
                {
                    return;
                }

                if (yylval.yyTSourceToken.Tag != 0)
                {
                    if (yylval.yyTSourceToken.TokenCode == 0x108)
                    {
                        yylval.yyTSourceToken.TokenCode = yylval.yyTSourceToken.Tag;
                    }
                }

                // q tracks bracket depth. For "( a ) )", it goes 1, 0, -1, and the second ")"
                // stops the copy.
                if (yylval.yyTSourceToken.TokenType == TTokenType.ttOpenBracket)
                {
                    q++;
                }

                if (yylval.yyTSourceToken.TokenType == TTokenType.ttCloseBracket)
                {
                    q--;
                }
                // An unmatched close bracket is not added. curtokenpos steps back one so the
                // parser reads that bracket again, and the statement ends before it.
                if (q < 0)
                {
                    curtokenpos--;
                    stmtendpos = curtokenpos - 1;
                    return;
                }

                l.Add(yylval.yyTSourceToken);
            } while (yylval.yyTSourceToken.TokenType != TTokenType.ttSemicolon);
            pst._semicolon = yylval.yyTSourceToken;
            stmtendpos = curtokenpos - 1;
        }

        public TCustomSqlStatement yaccmakestmtnode([Borland.Delphi.TAliasTypeAttribute(typeof(TCustomSqlStatement.vo))] TCustomSqlStatement.vo nodetype)
        {
            // Creates the node through nodetype for the current DBVendor. It is then owned by this
            // parser and registered in yaccobj like statements passed to make_stmt.
            TCustomSqlStatement result = nodetype.__n44d8890f883820620ec58307(DBVendor) as TCustomSqlStatement;
            result.OwnerParser = this;
            ((TCustomSqlStatement)SqlStatement).yaccobj.Add(result);
            return result;
        }

        public bool IsPlsqlKeyword([System.Runtime.InteropServices.In,]  string id)
        {
            // Delegates to dbconsts, so the keyword list lives there and not in this parser.
            bool result = dbconsts.isplsqlreserved_or_keywords(id);
            return result;
        }
    }
}
