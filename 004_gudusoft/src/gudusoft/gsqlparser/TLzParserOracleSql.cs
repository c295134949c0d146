/*
 * Runs an Oracle SQL parse as a table-driven shift/reduce automaton over the token list kept by
 * the base parser. initTable fills shared static tables from resources under the base name
 * "oracle". yyparse reads those tables on every instance, gets tokens through yylexwrap (which
 * leaves the current token in yylval), and keeps state and value stacks that are local to the
 * call. yyd and the other tables stay null until initTable has assigned them.
 * make_Opaque_format_spec is a separate routine that copies raw tokens into a node until the
 * clause it is reading ends.
 */
using System;
using System.Runtime.InteropServices;

using gudusoft.gsqlparser.Units;


namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccoraclesql")]
	partial class TLzParserOracleSql:TLzCustomParser
	{
		 internal TLz_Node temp_node;
		 internal TLz_List temp_list;
		 /// <summary>
		 /// Holds the semantic value of the latest token: yylexwrap sets yyTSourceToken here, and a
		 /// shift copies the whole value onto the parser frame.
		 /// </summary>
		 protected internal oracleYYSType yylval;
		 protected internal static System.Reflection.Assembly asmb;
		 protected internal static System.Resources.ResourceManager resmgr;
		 /// <summary>
		 /// Built from the "yya" resource as (sym, act) pairs; yyg below is built from "yyg" in the
		 /// same way.
		 /// </summary>
		 protected internal static oracleYYARec[] yya;
		 protected internal static oracleYYARec[] yyg;
		 /// <summary>
		 /// Each record pairs a symbol with a length: a reduction by rule k pops yyr[k].len
		 /// entries, then looks up the goto for yyr[k].sym.
		 /// </summary>
		 protected internal static oracleYYRRec[] yyr;
		 /// <summary>
		 /// Indexed by state: a nonzero entry is taken as a reduction with no lookahead read.
		 /// </summary>
		 protected internal static int[] yyd;
		 protected internal static int[] yyal;
		 protected internal static int[] yyah;
		 protected internal static int[] yygl;
		 protected internal static int[] yygh;

		static TLzParserOracleSql()
		{
			// Forces the static constructor of the lzyaccoraclesql unit type to run before this
			// class is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzyaccoraclesql).TypeHandle);
		}

		public TLzParserOracleSql(TLzComponent AOwner):base(AOwner)
		{
			pt = TParserType.ptOracle;
		}

		public override void Dispose()
		{
			// Disposed_ makes repeated Dispose calls run base.Dispose only once.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		[Borland.Delphi.TMethodAttribute(4)]
		public static void initTable(agq Self)
		{
			asmb = System.Reflection.Assembly.GetExecutingAssembly();
			resmgr = new System.Resources.ResourceManager("oracle",asmb);

            int i;

            short[] temp5 = resmgr.GetObject("yya") as short[];
            oracleYYARec[] tempArray5 ;
            tempArray5 = yya;
            int n;
            // Each resource is a flat short array of pairs, so 10 shorts give 5 records; a missing
            // resource (the "as" cast yields null) gives 0 records.
            n = (temp5 != null?temp5.Length:0) / 2;
            {
               // Resizes yya to n entries and keeps up to n of its old entries; the loop below
               // then overwrites every kept slot.
               oracleYYARec[] tempArray = tempArray5 ;
               int tempLLength = n;
               oracleYYARec[] @tempResult;
               if (n < 0)
                  tempLLength = 0;
               @tempResult = new oracleYYARec[tempLLength];
               oracleYYARec[] tempRArray = @tempResult ;
               if (n > 0 && tempArray != null)
               {
                  int @tempResult2;
                  @tempResult2 = tempArray.Length;
                  if (@tempResult2 > n)
                     @tempResult2 = n;
                  if (@tempResult2 > 0)
                     Array.Copy((Array) tempArray, (Array) tempRArray, @tempResult2);
               }
               yya = @tempResult ;
            }
            {
               i = 0;
               // Runs i from 0 to n-1; with n = 0, tempLen is -1 and the loop is skipped.
               int tempLen = ((temp5 != null?temp5.Length:0) / 2 - 1);
               int tempInd = i;
               if (tempLen >= tempInd)
               {
                  tempLen += 1;
                  do 
                  {
                     // i << 1 is 2*i, so record i takes elements 2i and 2i+1.
                     yya[i].sym = temp5[i << 1];
                     yya[i].act = temp5[(i << 1) + 1];
                     ++i;
                  }
                  while (i != tempLen);
               }
            }
            short[] temp3 = resmgr.GetObject("yyg") as short[];
            oracleYYARec[] tempArray3 ;
            tempArray3 = yyg;
            n = (temp3 != null?temp3.Length:0) / 2;
            {
               oracleYYARec[] tempArray1 = tempArray3 ;
               int tempLLength1 = n;
               oracleYYARec[] @tempResult1;
               if (n < 0)
                  tempLLength1 = 0;
               @tempResult1 = new oracleYYARec[tempLLength1];
               oracleYYARec[] tempRArray1 = @tempResult1 ;
               if (n > 0 && tempArray1 != null)
               {
                  int @tempResult11;
                  @tempResult11 = tempArray1.Length;
                  if (@tempResult11 > n)
                     @tempResult11 = n;
                  if (@tempResult11 > 0)
                     Array.Copy((Array) tempArray1, (Array) tempRArray1, @tempResult11);
               }
               yyg = @tempResult1 ;
            }
            {
               i = 0;
               int tempLen1 = ((temp3 != null?temp3.Length:0) / 2 - 1);
               int tempInd1 = i;
               if (tempLen1 >= tempInd1)
               {
                  tempLen1 += 1;
                  do 
                  {
                     yyg[i].sym = temp3[i << 1];
                     yyg[i].act = temp3[(i << 1) + 1];
                     ++i;
                  }
                  while (i != tempLen1);
               }
            }
            short[] temp1 = resmgr.GetObject("yyr") as short[];
            oracleYYRRec[] tempArray7 ;
            tempArray7 = yyr;
            n = (temp1 != null?temp1.Length:0) / 2;
            {
               oracleYYRRec[] tempArray2 = tempArray7 ;
               int tempLLength2 = n;
               oracleYYRRec[] @tempResult3;
               if (n < 0)
                  tempLLength2 = 0;
               @tempResult3 = new oracleYYRRec[tempLLength2];
               oracleYYRRec[] tempRArray2 = @tempResult3 ;
               if (n > 0 && tempArray2 != null)
               {
                  int @tempResult31;
                  @tempResult31 = tempArray2.Length;
                  if (@tempResult31 > n)
                     @tempResult31 = n;
                  if (@tempResult31 > 0)
                     Array.Copy((Array) tempArray2, (Array) tempRArray2, @tempResult31);
               }
               yyr = @tempResult3 ;
            }
            {
               i = 0;
               int tempLen2 = ((temp1 != null?temp1.Length:0) / 2 - 1);
               int tempInd2 = i;
               if (tempLen2 >= tempInd2)
               {
                  tempLen2 += 1;
                  do 
                  {
                     // For rules the second short of each pair is the length rather than an
                     // action.
                     yyr[i].sym = temp1[i << 1];
                     yyr[i].len = temp1[(i << 1) + 1];
                     ++i;
                  }
                  while (i != tempLen2);
               }
            }

            // yyd comes from the resource named "yys". These int tables are stored as they are,
            // and a missing one leaves the field null.
            yyd = resmgr.GetObject("yys") as int[];
            yyal = resmgr.GetObject("yyal") as int[];
            yyah = resmgr.GetObject("yyah") as int[];
            yygl = resmgr.GetObject("yygl") as int[];
            yygh = resmgr.GetObject("yygh") as int[];
		}

		public override int yyparse()
		{
			ea yyframe = default(ea);
			oracleYYSType yyval0 = default(oracleYYSType);
			// Both stacks hold 1048 entries; yysp counts the entries in use, so the top is at
			// yysp-1.
			short[] yystack = new short[1048];
			yyframe.yyv = new oracleYYSType[1048];

			int retCode = base.yyparse();

			// A result of -1 from the base class ends the parse with 1 before any state is pushed.
			if(retCode == -1)
			{
				return 1;
			}

			int yyrlevel = 0;
			retCode = 0;
			short yystate = 0;
			// -1 means no lookahead token is pending.
			yychar = -1;
			yynerrs = 0;
			yyerrflag = 0;
			yyframe.yysp = 0;
			// Snapshots from before the latest shift or reduction, used to roll back when the
			// error handler discards a statement.
			int yystackmem = yystate;
			int yyvsp0 = yyframe.yysp;
			yydebug = false;

			for(; ; )
			{
				// increase position and check stack overflow
				yyframe.yysp = (short)(yyframe.yysp + 1);
				// Checked after the increment: yysp 1049 would write index 1048, past the end.
				if(yyframe.yysp > 1048)
				{
					yyerror("yyparse stack overflow");
					return 1;
				}

				// push a new state
				yystack[yyframe.yysp-1] = yystate;
				yyframe.yyv[yyframe.yysp-1] = yyframe.yyval;

				short yyn;
				bool yynewstate = false;
				bool shift = false;
				bool reduce = false;

				// based on parser state, get new state from actiontable,
				// accept, error, or reduce
				for(; ; )
				{
					// A token is read only when the state has no default reduction and no
					// lookahead is pending.
					if((yyd[yystate] == 0) && (yychar == -1))
					{
						do
						{
							yychar = yylexwrap(true);
							// Negative codes are treated as end of input (0); codes 257-260 and
							// 273 are skipped and the next token is read.
							if(yychar < 0) yychar = 0;
						} while ((yychar == 258) || (yychar == 257) || (yychar == 259) ||
								 (yychar == 260) || (yychar == 273));
						if(yychar == 0)
						{
							// At end of input, one code-0 token is appended to the list, and later
							// reads reuse it.
							if (SourceTokenList[(SourceTokenList.Count() - 1)].TokenCode != 0)
							{
								yylval.yyTSourceToken = new TSourceToken(this);
								u_nodes.NewSourceToken(ref yylval.yyTSourceToken,
									"",TTokenType.ttUnknown,
									TWordType.wtNotAWord,
									TCommentStyle.eNotAComment,-1,-1);
								yylval.yyTSourceToken.Container = SourceTokenList;
								yylval.yyTSourceToken.TokenCode = 0;
								SourceTokenList.Add(yylval.yyTSourceToken);
								yylval.yyTSourceToken.posinlist = (SourceTokenList.Count() - 1);
								curtokenpos = SourceTokenList.Count();
							}
							else
								yylval.yyTSourceToken = SourceTokenList[(SourceTokenList.Count() - 1)];
						}

						CurrentSourceToken = yylval.yyTSourceToken;
						// Token code 1093 ends the parse with 1.
						if(yychar == 1093)
						{
							return 1;
						}
					}

					yyn = (short)yyd[yystate];
					if(yyn != 0)
					{
						reduce = true;
						break;
					}

					// When eri returns true, yyn is read as follows: positive is the state to
					// shift to, negative is the rule to reduce by, and zero accepts.
					if(eri(yystate,yychar,ref yyn))
					{
						if(yyn > 0)
							shift = true;
						else if(yyn < 0)
							reduce = true;
						else
							return 0;
						break;
					}

					// no shift
					TActionOnParseError AOPE = TActionOnParseError.aopAbort;
					bool statementToDiscard = false;
					int tokenDiscardCount = 0;
					// retCode goes up here and comes back down on the next shift, so the handler
					// is called at most once until a shift succeeds; an exception from it forces
					// abort.
					if ((this.get_OnParserTokenError() != null) && (retCode < 1))
						try
						{
							RecoverToken = null;
							retCode ++;
							this.get_OnParserTokenError().Invoke(this,ref yylval.yyTSourceToken,(byte) DBVendor,erk(yystate,yychar),ref AOPE,ref tokenDiscardCount,ref statementToDiscard);
						}
						catch (System.Exception)
						{
							AOPE = TActionOnParseError.aopAbort;
						}

					// Parsing goes on only if the handler chose continue and input remains: a
					// recovery token, a non-end lookahead, or unread tokens after end was seen.
					if ((AOPE != TActionOnParseError.aopContinue) ||
						!((RecoverToken != null) || (yychar != 0) || ((yychar == 0) && (curtokenpos <= (yylval.yyTSourceToken.Container.Count() - 1)))))
					{
						// input a syntax error message
						erl(this,yystate,yychar);
						return 1;
					}

					// Moves the read position back by the number of tokens the handler asked to
					// discard.
					curtokenpos = (curtokenpos - tokenDiscardCount);

					if(statementToDiscard)
					{
						// After a shift, the state from before it is restored and one entry is
						// popped.
						if(yyrlevel == 1)
						{
							yystate = (short)yystackmem;
							yyframe.yysp = (short)(yyframe.yysp - 1);
						}
						if(yyrlevel == 2)
						{
							yystate = (short)yystackmem;
							yyframe.yyval = yyval0;
							// After a reduction, the outer loop restarts and increments yysp, so
							// one less is stored here to land back on the snapshot.
							yyframe.yysp = (short)(yyvsp0 - 1);

							yychar = -1;
							yyrlevel = 0;
							yynewstate = true;
							break;
						}
						yyrlevel = 0;
					}
					// Clearing the lookahead makes the next pass read a fresh token.
					yychar = -1;
				}

				if(yynewstate)
					continue;

				if(shift)
				{
					// shift a token, push state onto stack
					yystackmem = yystate;
					yyrlevel = 1;
					yyvsp0 = yyframe.yysp;
					yyval0 = yyframe.yyval;
					yystate = yyn;
					yychar = -1;
					yyframe.yyval = yylval;
					if(yyerrflag > 0)yyerrflag = yyerrflag - 1;      // successful shift
					// Lowering retCode lets the error handler be called again.
					if(retCode > 0)retCode = retCode - 1;
				}
				else if(reduce)
				{
					// process a reduction
					yyflag = TYYFlag.yyfnone;

					// Called with the frame by reference and the rule number; yyn -12 passes rule
					// 12.
					efd(this,ref yyframe,-yyn);
					yyrlevel = 2;
					// Pops the rule's length: with yysp 10 and len 3, yysp becomes 7 and the state
					// at index 6 selects the goto.
					yyframe.yysp = (short)(yyframe.yysp - (short)yyr[-yyn].len);

					if(erj(yystack[yyframe.yysp-1],yyr[-yyn].sym,ref yyn))
						yystate = yyn;

					// yyflag was reset to none before efd; any other value set during the call
					// ends the parse.
					switch (yyflag)
					{
						case TYYFlag.yyfaccept: return 0;
						case TYYFlag.yyfabort: return 1;
						case TYYFlag.yyferror: return 1;
					}
				}
			}
		}

		public void yyerror(/* [In] */ string msg)
		{
			// Only stores the message; the caller returns by itself.
			yyerrormsg = msg;
		}

		public override int yylexwrap(/* [In] */ [DefaultParameterValue(true)] bool IsIgnore)
		{
			int result;
			if(SourceTokenList != null)
			{
				TSourceToken currToken = GetASourceToken(IsIgnore);
				// A null token and a token with code 0 both give 0, which the parser reads as end
				// of input.
				if((currToken != null) && (currToken.TokenCode != 0))
				{
					yylval.yyTSourceToken = currToken;
					yylval.yyTSourceToken.Tag = 0;
					result = yylval.yyTSourceToken.TokenCode;
				}
				else
					result = 0;
			}
			else
				result = 0;
			return result;
		}

		/// <summary>
		/// Reads tokens with yylexwrap(false) into pnode._lstTokens while tracking bracket depth.
		/// It stops at end of input, at a semicolon (which is added), or at a close bracket that
		/// takes the depth below zero. For "( a ) )" the depth goes 1, 0, -1, and the last bracket
		/// is not added; it is pushed back for the caller, and stmtendpos points just before it.
		/// </summary>
		public void make_Opaque_format_spec(_TOracleOpaque_format_spec pnode)
		{
            int iBracket = 0;
			do
			{
                int l_ret_code = yylexwrap(false);
				if(l_ret_code < 0)l_ret_code = 0;
				if(l_ret_code == 0)break;
				if(yylval.yyTSourceToken.TokenType == TTokenType.ttOpenBracket)iBracket++;
				if(yylval.yyTSourceToken.TokenType == TTokenType.ttCloseBracket)iBracket--;
				if(iBracket < 0)
				{
					curtokenpos--;
					stmtendpos = (curtokenpos - 1);
					break;
				};
				pnode._lstTokens.Add(yylval.yyTSourceToken);

			} while (!(yylval.yyTSourceToken.TokenType == TTokenType.ttSemicolon));
		}
	}
}
