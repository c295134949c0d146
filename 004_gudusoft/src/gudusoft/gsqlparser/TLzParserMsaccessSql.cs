/*
 * Implements a table-driven LR parser for the MS Access SQL dialect on top of TLzCustomParser.
 * initTable fills the static action, goto and reduction tables from the "msaccess" resource.
 * yyparse reads those tables, so initTable must have run first. yyparse pulls tokens through
 * yylexwrap from SourceTokenList, shifts and reduces on a fixed 1048-entry stack, and hands each
 * reduction to czr. On a syntax error, an optional OnParserTokenError handler can abort, continue,
 * or skip a token by undoing the last shift or reduce.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.lzyaccmsaccesssql")]
	internal partial class TLzParserMsaccessSql : TLzCustomParser
	{
		internal TLz_Node temp_node;

		internal TLz_Node temp_node1;

		internal TLz_List temp_list;

		/// <summary>
		/// Semantic value of the current lookahead; yylexwrap sets its token and each shift copies
		/// it onto the value stack.
		/// </summary>
		protected internal accessYYSType yylval;

		protected internal static Assembly asmb;

		protected internal static ResourceManager resmgr;

		protected internal static msaccessYYARec[] yya;

		protected internal static msaccessYYARec[] yyg;

		protected internal static msaccessYYRRec[] yyr;

		/// <summary>
		/// Per-state default action read by yyparse; a nonzero entry reduces without reading a
		/// token.
		/// </summary>
		protected internal static int[] yyd;

		protected internal static int[] yyal;

		protected internal static int[] yyah;

		protected internal static int[] yygl;

		protected internal static int[] yygh;

		static TLzParserMsaccessSql()
		{
			// Runs the Units.lzyaccmsaccesssql class constructor when this type is initialised, so
			// its static setup happens before any parser member is used.
			RuntimeHelpers.RunClassConstructor(typeof(Units.lzyaccmsaccesssql).TypeHandle);
		}

		public TLzParserMsaccessSql(TLzComponent AOwner) : base(AOwner)
		{
			pt = TParserType.ptAccess;
		}

		public override void Dispose()
		{
			// Guard makes a second Dispose call do nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		[Borland.Delphi.TMethodAttribute(4u)]
		public static void initTable(TLzParserMsaccessSql.acu Self)
		{
			asmb = Assembly.GetExecutingAssembly();
			resmgr = new ResourceManager("msaccess", asmb);

			short[] yyaData = (resmgr.GetObject("yya") as short[]);
			// Each record takes two shorts, so 10 shorts give 5 records; a missing resource gives
			// an empty table.
			int yyaCount = ((yyaData != null) ? yyaData.Length : 0) / 2;
			Array.Resize(ref yya, yyaCount);
			for (int i = 0; i < yyaCount; i++)
			{
				// i << 1 is 2*i, so record 3 reads shorts 6 and 7.
				yya[i].sym = yyaData[i << 1];
				yya[i].act = yyaData[(i << 1) + 1];
			}

			short[] yygData = (resmgr.GetObject("yyg") as short[]);
			int yygCount = ((yygData != null) ? yygData.Length : 0) / 2;
			Array.Resize(ref yyg, yygCount);
			for (int i = 0; i < yygCount; i++)
			{
				yyg[i].sym = yygData[i << 1];
				yyg[i].act = yygData[(i << 1) + 1];
			}

			short[] yyrData = (resmgr.GetObject("yyr") as short[]);
			int yyrCount = ((yyrData != null) ? yyrData.Length : 0) / 2;
			Array.Resize(ref yyr, yyrCount);
			for (int i = 0; i < yyrCount; i++)
			{
				yyr[i].sym = yyrData[i << 1];
				yyr[i].len = yyrData[(i << 1) + 1];
			}

			// Note the default-action table comes from the resource named "yys"; these arrays are
			// null if a resource is missing or not int[].
			yyd = (resmgr.GetObject("yys") as int[]);
			yyal = (resmgr.GetObject("yyal") as int[]);
			yyah = (resmgr.GetObject("yyah") as int[]);
			yygl = (resmgr.GetObject("yygl") as int[]);
			yygh = (resmgr.GetObject("yygh") as int[]);
		}

		public override int yyparse()
		{
			ds stack = default(ds);
			accessYYSType savedYyval = default(accessYYSType);
			short[] stateStack = new short[1048];
			stack.yyv = new accessYYSType[1048];
			// If the base setup returns -1, parsing fails before any state is pushed.
			if (base.yyparse() == -1)
			{
				return 1;
			}
			int errorHandlerCalls = 0;
			short state = 0;
			// -1 means no lookahead is pending; each shift resets it so the next token is fetched.
			yychar = -1;
			yynerrs = 0;
			yyerrflag = 0;
			stack.yysp = 0;
			int lastAction = 0;
			bool abort = false;
			bool recovered = false;
			bool reduce = false;
			bool shift = false;
			short savedState = state;
			int savedSp = stack.yysp;
			yydebug = false;
			while (true)
			{
				// Each pass pushes the current state and value; the pointer is 1-based, so the
				// slot is yysp-1.
				stack.yysp += 1;
				if (stack.yysp > 1048)
				{
					yyerror("yyparse stack overflow");
					return 1;
				}
				stateStack[stack.yysp - 1] = state;
				stack.yyv[stack.yysp - 1] = stack.yyval;
				short action = 0;
				while (true)
				{
					// A token is read only when the state has no default action and no lookahead
					// is pending.
					if (yyd[(int)state] == 0 & yychar == -1)
					{
						do
						{
							// Negative codes become 0, treated as end of input; codes named in the
							// loop condition are discarded.
							yychar = yylexwrap(true);
							if (yychar < 0)
							{
								yychar = 0;
							}
						}
						while (yychar == 258 || yychar == 257 || yychar == 259 || yychar == 260 || yychar == 273);
						// At end of input an empty ttUnknown token is appended to SourceTokenList,
						// so CurrentSourceToken and the error handler still have a token.
						if (yychar == 0)
						{
							yylval.yyTSourceToken = new TSourceToken(this);
							Units.u_nodes.NewSourceToken(ref yylval.yyTSourceToken, "", TTokenType.ttUnknown, TWordType.wtNotAWord, TCommentStyle.eNotAComment, -1, -1);
							SourceTokenList.Add(yylval.yyTSourceToken);
							yylval.yyTSourceToken.Container = SourceTokenList;
						}
						CurrentSourceToken = yylval.yyTSourceToken;
						if (yychar == 632)
						{
							abort = true;
						}
					}
					if (!abort)
					{
						action = (short)yyd[(int)state];
						if (action != 0)
						{
							reduce = true;
							break;
						}
						if (!dew(state, yychar, ref action))
						{
							TActionOnParseError value = TActionOnParseError.aopAbort;
							bool skipToken = false;
							int step = 0;
							// The handler is consulted again only after a shift has brought
							// errorHandlerCalls back to 0.
							if (get_OnParserTokenError() != null && errorHandlerCalls <= 0)
							{
								try
								{
									RecoverToken = null;
									errorHandlerCalls++;
									get_OnParserTokenError()(this, ref yylval.yyTSourceToken, (byte)DBVendor, dey(state, yychar), ref value, ref step, ref skipToken);
								}
								catch (Exception ex)
								{
									// A handler that throws is treated as asking to abort.
									object obj = ex;
									Borland.Delphi.Units.System.CurrentException = obj;
									value = TActionOnParseError.aopAbort;
									Borland.Delphi.Units.System.CurrentException = null;
								}
							}
							if (value == TActionOnParseError.aopAbort)
							{
								abort = true;
							}
							if (!abort)
							{
								// Continue is honoured only with a RecoverToken, a non-end
								// lookahead, or tokens remaining at curtokenpos.
								if (value == TActionOnParseError.aopContinue && (RecoverToken != null || yychar != 0 || (yychar == 0 && curtokenpos <= yylval.yyTSourceToken.Container.Count() - 1)))
								{
									// The handler's step rewinds the token read position.
									curtokenpos -= step;
									if (skipToken)
									{
										// Skipping after a shift restores the saved state and pops
										// its entry. After a reduce, it restores the state, value
										// and pointer from before the last shift, so the outer
										// push re-enters that state.
										if (lastAction == 1)
										{
											state = savedState;
											stack.yysp -= 1;
										}
										if (lastAction == 2)
										{
											state = savedState;
											stack.yyval = savedYyval;
											stack.yysp = (short)(savedSp - 1);
											yychar = -1;
											value = TActionOnParseError.aopAbort;
											lastAction = 0;
											recovered = true;
											break;
										}
										lastAction = 0;
									}
									yychar = -1;
									value = TActionOnParseError.aopAbort;
									continue;
								}
								abort = true;
							}
						}
						else
						{
							if (action > 0)
							{
								shift = true;
								break;
							}
							if (action < 0)
							{
								reduce = true;
								break;
							}
							// Action 0 from dew accepts the input.
							return 0;
						}
					}
					if (abort)
					{
						break;
					}
				}
				if (abort)
				{
					dez(this, state, yychar);
					return 1;
				}
				if (recovered)
				{
					recovered = false;
				}
				else if (shift)
				{
					shift = false;
					// Saved so skip-token recovery can undo this shift.
					savedState = state;
					lastAction = 1;
					savedSp = stack.yysp;
					savedYyval = stack.yyval;
					state = action;
					yychar = -1;
					stack.yyval = yylval;
					if (yyerrflag > 0)
					{
						yyerrflag--;
					}
					if (errorHandlerCalls > 0)
					{
						errorHandlerCalls--;
					}
				}
				else if (reduce)
				{
					reduce = false;
					// Cleared so a flag from an earlier reduction is not acted on again.
					yyflag = TYYFlag.yyfnone;
					// The rule number is -action. For example, action -12 runs rule 12, pops
					// yyr[12].len entries, then looks up the goto from the new top state on
					// yyr[12].sym.
					czr(this, ref stack, -action);
					lastAction = 2;
					stack.yysp -= (short)yyr[-action].len;
					short gotoState = 0;
					// If dex finds no goto, the state is left unchanged.
					if (dex(stateStack[stack.yysp - 1], yyr[-action].sym, ref gotoState))
					{
						state = gotoState;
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

		public void yyerror([In] string msg)
		{
			// Only the message is stored; failure is signalled by yyparse returning 1.
			yyerrormsg = msg;
		}

		public override int yylexwrap([DefaultParameterValue(true)] bool IsIgnore)
		{
			int result = 0;
			if (SourceTokenList != null)
			{
				TSourceToken aSourceToken = GetASourceToken(true);
				// No token, or a token with code 0, yields 0, which yyparse treats as end of
				// input.
				if (aSourceToken != null && aSourceToken.TokenCode != 0)
				{
					yylval.yyTSourceToken = aSourceToken;
					// Code 267 is rewritten to 264 and the token marked T_BindV, so the grammar
					// sees a single code.
					if (yylval.yyTSourceToken.TokenCode == 267)
					{
						yylval.yyTSourceToken.TokenCode = 264;
						yylval.yyTSourceToken.nodetype = TNodeTag.T_BindV;
					}
					result = yylval.yyTSourceToken.TokenCode;
				}
			}
			return result;
		}
	}

}
