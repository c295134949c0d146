/*
 * Parses DB2 SQL with a table-driven shift/reduce parser. initTable loads the action, goto and
 * rule tables from the embedded "db2" resources into static fields, and yyparse indexes them, so
 * the tables must be loaded first. yyparse keeps a state stack and a value stack, pulls tokens
 * through yylexwrap and looks them up with yyact. After each reduction it runs yyaction and then
 * yygoto. On a syntax error an optional callback can ask to continue, optionally undoing the last
 * step, and any other answer aborts. make_stmt lets grammar actions swallow the raw tokens of a
 * statement up to its semicolon.
 */
using System;
using System.Runtime.InteropServices;
using gudusoft.gsqlparser.Compiler;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccdb2sql")]
	internal partial class TLzParserdb2Sql : TLzCustomParser
	{
		internal TLz_Node temp_node;

		internal TLz_Node temp_node1;

		internal TLz_List temp_list;

		/// <summary>
		/// Holds the value of the most recently read token; yylexwrap fills it and a shift copies
		/// it onto the value stack.
		/// </summary>
		protected internal db2YYSType yylval = default(db2YYSType);

		protected internal static System.Reflection.Assembly asmb;

		protected internal static System.Resources.ResourceManager resmgr;

		protected internal static db2YYARec[] yya;

		protected internal static db2YYARec[] yyg;

		protected internal static db2YYRRec[] yyr;

		protected internal static int[] yyd;

		protected internal static int[] yyal;

		protected internal static int[] yyah;

		protected internal static int[] yygl;

		protected internal static int[] yygh;

		static TLzParserdb2Sql()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.lzyaccdb2sql).TypeHandle);
		}

		public TLzParserdb2Sql(TLzComponent AOwner)
			: base(AOwner)
		{
			pt = TParserType.ptDB2;
		}

		public override void Dispose()
		{
			// Makes Dispose idempotent: a second call does nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		public static void initTable(TLzParserdb2Sql.MetaClass Self)
		{
			asmb = System.Reflection.Assembly.GetExecutingAssembly();
			resmgr = new System.Resources.ResourceManager("db2", asmb);
			// Each pair table is a flat short array of alternating values, with record i at
			// indexes 2i and 2i+1. A 6-element array gives 3 records, a missing resource gives an
			// empty table, and an odd trailing element is dropped by the division.
			short[] t = (resmgr.GetObject("yya") as short[]);
			int tlen_ = ((t != null) ? t.Length : 0) / 2;
			if ((tlen_ < 0))
			{
				tlen_ = 0;
			}
			db2YYARec[] ttemp_ = new db2YYARec[tlen_];
			if ((yya != null))
			{
				int olen_ = yya.Length;
				if ((olen_ > tlen_))
				{
					olen_ = tlen_;
				}
				if ((olen_ > 0))
				{
					System.Array.Copy((System.Array)yya, 0, (System.Array)ttemp_, 0, olen_);
				}
			}
			yya = ttemp_;
			{
				int _i = 0;
				// The loop runs i from 0 to length-1 and is skipped entirely when the table is
				// empty.
				int _to = ((((t != null) ? t.Length : 0) / 2) - 1);
				if ((_i <= _to))
				{
					_to = (_to + 1);
					do
					{
						yya[_i].sym = t[(_i << 1)];
						yya[_i].act = t[((_i << 1) + 1)];
						_i = (_i + 1);
					}
					while ((_i != _to));
				}
			}
			t = (resmgr.GetObject("yyg") as short[]);
			tlen_ = ((t != null) ? t.Length : 0) / 2;
			if ((tlen_ < 0))
			{
				tlen_ = 0;
			}
			ttemp_ = new db2YYARec[tlen_];
			if ((yyg != null))
			{
				int olen_ = yyg.Length;
				if ((olen_ > tlen_))
				{
					olen_ = tlen_;
				}
				if ((olen_ > 0))
				{
					System.Array.Copy((System.Array)yyg, 0, (System.Array)ttemp_, 0, olen_);
				}
			}
			yyg = ttemp_;
			{
				int _i = 0;
				int _to = ((((t != null) ? t.Length : 0) / 2) - 1);
				if ((_i <= _to))
				{
					_to = (_to + 1);
					do
					{
						yyg[_i].sym = t[(_i << 1)];
						yyg[_i].act = t[((_i << 1) + 1)];
						_i = (_i + 1);
					}
					while ((_i != _to));
				}
			}
			t = (resmgr.GetObject("yyr") as short[]);
			tlen_ = ((t != null) ? t.Length : 0) / 2;
			if ((tlen_ < 0))
			{
				tlen_ = 0;
			}
			db2YYRRec[] ytemp_ = new db2YYRRec[tlen_];
			if ((yyr != null))
			{
				int olen_ = yyr.Length;
				if ((olen_ > tlen_))
				{
					olen_ = tlen_;
				}
				if ((olen_ > 0))
				{
					System.Array.Copy((System.Array)yyr, 0, (System.Array)ytemp_, 0, olen_);
				}
			}
			yyr = ytemp_;
			{
				int _i = 0;
				int _to = ((((t != null) ? t.Length : 0) / 2) - 1);
				if ((_i <= _to))
				{
					_to = (_to + 1);
					do
					{
						yyr[_i].sym = t[(_i << 1)];
						// A rule record gives the left-hand symbol and the right-hand length; a
						// reduction pops len entries and then follows the goto on sym.
						yyr[_i].len = t[((_i << 1) + 1)];
						_i = (_i + 1);
					}
					while ((_i != _to));
				}
			}
			// yyparse treats a nonzero yyd[state] as a reduction by rule -yyd[state] that is taken
			// without reading a lookahead token.
			yyd = (resmgr.GetObject("yys") as int[]);
			yyal = (resmgr.GetObject("yyal") as int[]);
			yyah = (resmgr.GetObject("yyah") as int[]);
			yygl = (resmgr.GetObject("yygl") as int[]);
			yygh = (resmgr.GetObject("yygh") as int[]);
		}

		public override int yyparse()
		{
			// A push past 1048 entries sets yyerrormsg and makes the parse fail with 1.
			const int yymaxdepth = 1048;
			TYYParseFrame frame = default(TYYParseFrame);
			db2YYSType save_yyval = default(db2YYSType);
			short[] yystack = new short[yymaxdepth];
			frame.yyv = new db2YYSType[yymaxdepth];
			int result_ = base.yyparse();
			if ((result_ == -1))
			{
				return 1;
			}
			// 1 after a shift, 2 after a reduction, 0 otherwise
			int lastAction = 0;
			// While nonzero, the error callback is not offered again; each shift decrements it.
			int yynewerrflag = 0;
			short yystate = (short)0;
			yychar = -1;
			yynerrs = 0;
			yyerrflag = 0;
			frame.yysp = (short)0;
			bool switchLabel = false;
			bool flag_resume = false;
			bool flag_reduce = false;
			bool flag_shift = false;
			// These snapshots of the state before the last shift or reduction let a
			// callback-requested reset undo that step.
			int save_yystate = yystate;
			int save_yysp = frame.yysp;
			yydebug = false;
			while (true)
			{
				frame.yysp = (short)(frame.yysp + 1);
				if ((frame.yysp > yymaxdepth))
				{
					yyerror("yyparse stack overflow");
					return 1;
				}
				// The stack is 1-based in yysp, so the current entry sits at slot yysp-1.
				yystack[frame.yysp - 1] = yystate;
				frame.yyv[frame.yysp - 1] = frame.yyval;
				short yyn = (short)0;
				bool actionFound = false;
				while (!actionFound)
				{
					// A token is read only when the state needs lookahead and none is pending
					// (-1). Tokens with the listed codes are skipped, and negative codes become 0,
					// meaning end of input.
					if ((yyd[yystate] == 0) && (yychar == -1))
					{
						do
						{
							yychar = (yylexwrap(true));
							if ((yychar < 0))
							{
								yychar = 0;
							}
						}
						while ((yychar == 258) || (yychar == 257) || (yychar == 259) || (yychar == 260) || (yychar == 273));
						if (yychar == 0)
						{
							// At end of input an empty placeholder token is appended, so
							// CurrentSourceToken and the error callback still have a token to
							// refer to.
							yylval.yyTSourceToken = new gudusoft.gsqlparser.TSourceToken(this);
							gudusoft.gsqlparser.Units.u_nodes.NewSourceToken(ref yylval.yyTSourceToken, "", TTokenType.ttUnknown, TWordType.wtNotAWord, TCommentStyle.eNotAComment, -1, -1);
							SourceTokenList.Add(yylval.yyTSourceToken);
							yylval.yyTSourceToken.Container = SourceTokenList;
						}
						CurrentSourceToken = yylval.yyTSourceToken;

						if (yychar == 1176)
						{
							switchLabel = true;
						}
					}
					if (!switchLabel)
					{
						yyn = (short)yyd[yystate];
						if (yyn != 0)
						{
							flag_reduce = true;
							actionFound = true;
						}
						else if (yyact(yystate, yychar, ref yyn))
						{
							// A positive yyn shifts to state yyn and a negative yyn reduces by
							// rule -yyn. Zero means accept.
							if (yyn > 0)
							{
								flag_shift = true;
								actionFound = true;
							}
							else if (yyn < 0)
							{
								flag_reduce = true;
								actionFound = true;
							}
							else
							{
								return 0;
							}
						}
						else
						{
							// The default is abort, and an exception thrown by the callback is
							// also turned into abort.
							TActionOnParseError parseAction_ = TActionOnParseError.aopAbort;
							bool reset_ = false;
							int i = 0;
							if ((get_OnParserTokenError() != null) && (yynewerrflag < 1))
							{
								try
								{
									RecoverToken = null;
									yynewerrflag++;
									get_OnParserTokenError()(this, ref yylval.yyTSourceToken, (byte)this.DBVendor, yyexpecting(yystate, yychar), ref parseAction_, ref i, ref reset_);
								}
								catch (System.Exception yye)
								{
									System.Exception error = yye;
									Borland.Delphi.Units.System.CurrentException = error;
									parseAction_ = TActionOnParseError.aopAbort;
									Borland.Delphi.Units.System.CurrentException = null;
								}
							}
							// A resume answer ends in the same syntax-error exit as abort.
							if ((byte)parseAction_ == (byte)TActionOnParseError.aopResume)
							{
								switchLabel = true;
							}
							else if ((parseAction_ == TActionOnParseError.aopContinue) &&
								((RecoverToken != null) || (yychar != 0) || ((yychar == 0) && (curtokenpos <= yylval.yyTSourceToken.Container.Count() - 1))))
							{
								// Moves the token cursor back by i tokens. With reset_, the last
								// step is undone: after a shift only the pushed state is popped.
								// After a reduction, state, value and stack pointer are restored.
								// For example, save_yysp 5 becomes yysp 4, and the next outer
								// iteration re-pushes to 5.
								curtokenpos -= i;
								if (reset_)
								{
									if (lastAction == 1)
									{
										yystate = (short)save_yystate;
										frame.yysp = (short)(frame.yysp - 1);
									}
									if (lastAction == 2)
									{
										yystate = (short)save_yystate;
										frame.yyval = save_yyval;
										frame.yysp = (short)(save_yysp - 1);
										yychar = -1;
										lastAction = 0;
										flag_resume = true;
										actionFound = true;
										// Setting actionFound ends the inner loop, and flag_resume
										// then sends control straight back to the push.
										continue;
									}
									lastAction = 0;
								}
								// Clearing the lookahead makes the next token come from the
								// adjusted curtokenpos.
								yychar = -1;
								continue;
							}
							else
							{
								switchLabel = true;
							}
						}
					}
					if (switchLabel)
					{
						break;
					}
				}
				if (switchLabel)
				{
					yysyntaxerror(this, yystate, yychar);
					return 1;
				}
				if (flag_resume)
				{
					flag_resume = false;
				}
				else if (flag_shift)
				{
					flag_shift = false;
					// The shift records the snapshot before moving to state yyn, then clears the
					// lookahead.
					save_yystate = yystate;
					lastAction = 1;
					save_yysp = frame.yysp;
					save_yyval = frame.yyval;
					yystate = yyn;
					yychar = -1;
					frame.yyval = yylval;
					if (yyerrflag > 0)
					{
						yyerrflag--;
					}
					if (yynewerrflag > 0)
					{
						yynewerrflag--;
					}
				}
				else if (flag_reduce)
				{
					flag_reduce = false;
					yyflag = TYYFlag.yyfnone;
					// yyaction may set yyflag to accept, abort or error, and that is checked after
					// the goto. For example, a rule of length 3 with yysp 10 leaves yysp 7 and
					// takes the goto from yystack[6]. If yygoto finds nothing, yystate is left
					// unchanged.
					yyaction(ref frame, this, -yyn);
					lastAction = 2;
					frame.yysp = (short)(frame.yysp - (short)yyr[-yyn].len);
					if (yygoto(yystack[frame.yysp - 1], yyr[-yyn].sym, ref yyn))
					{
						yystate = yyn;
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

		public void yyerror([System.Runtime.InteropServices.In] string msg)
		{
			// Only records the message; it does not stop parsing.
			yyerrormsg = msg;
		}

		public override int yylexwrap(bool IsIgnore = true)
		{
			int result_ = 0;
			// Returns 0 when there is no token list, no token, or a token with code 0. Otherwise
			// it sets yylval, clears the token's Tag and returns the token code.
			if (SourceTokenList != null)
			{
				TSourceToken source_ = GetASourceToken(IsIgnore);
				if ((source_ != null) && (source_.TokenCode != 0))
				{
					yylval.yyTSourceToken = source_;
					yylval.yyTSourceToken.Tag = 0;
					result_ = yylval.yyTSourceToken.TokenCode;
				}
			}
			return result_;
		}

		public void make_stmt(TLz_Node pnode, TSourceToken pst)
		{
			// Only these two node types are affected. The given token and those that follow it,
			// read with IsIgnore false, go into RawTokens.
			if ((pnode.Nodetype == TNodeTag.T_Db2SetVariableStatement) || (pnode.Nodetype == TNodeTag.T_Db2DummyStmt)
				)
			{
				pnode.RawTokens.Add(pst);
				int t_ = 0;
				while (true)
				{
					t_ = (yylexwrap(false));
					if (t_ < 0)
					{
						t_ = 0;
					}
					if (t_ == 0)
					{
						break;
					}
					if (yylval.yyTSourceToken.TokenType == TTokenType.ttSemicolon)
					{
						// The semicolon is not consumed: stepping the cursor back lets the parser
						// read it as the next token.
						curtokenpos--;
						break;
					}
					pnode.RawTokens.Add(yylval.yyTSourceToken);
				}
			}
		}
	}
}
