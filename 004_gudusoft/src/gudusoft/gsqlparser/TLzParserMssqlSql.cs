/*
 * Implements a table-driven shift/reduce parser for MSSQL SQL over an already tokenized
 * SourceTokenList. initTable loads the static action, goto, rule and default tables from the
 * "mssql" resource set, and it must run before yyparse, which indexes them. yyparse pulls
 * lookahead tokens through yylexwrap, picks each step with sr_try and sg_try, and runs rule
 * actions through yyaction. It recovers from syntax errors by marking stretches of tokens with
 * tsSynataxError. make_stmt lets an action read the rest of a statement as raw tokens, moving the
 * same yychar, yylval, curtokenpos and stmtendpos state that yyparse uses.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using ns_lrtables;
using Borland.Delphi;
using Borland.Delphi.Classes;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	internal partial class TLzParserMssqlSql : TLzCustomParser
	{
		internal TLz_Node temp_node;
		internal TLz_Node temp_node1;
		internal TLz_List temp_list;
		/// <summary>
		/// Set to true at the start of every yyparse run.
		/// </summary>
		protected internal bool isBeginOfBatch;
		/// <summary>
		/// Holds the lookahead token: yylexwrap stores each fetched token here, and a shift copies
		/// it into yyval so the next push stores it on the value stack.
		/// </summary>
		protected internal mssqlYYSType yylval;
		protected internal static Assembly asmb;
		protected internal static ResourceManager resmgr;
		/// <summary>
		/// Action pairs (sym, act) decoded by initTable from a flat array of shorts.
		/// </summary>
		protected internal static mssqlYYARec[] yya;
		protected internal static mssqlYYARec[] yyg;
		/// <summary>
		/// Per-rule records: on a reduce, len entries are popped and the goto is taken on sym from
		/// the newly exposed state.
		/// </summary>
		protected internal static mssqlYYRRec[] yyr;
		/// <summary>
		/// Default action per state, loaded from the resource named "yys"; a nonzero entry makes
		/// yyparse reduce without reading a lookahead.
		/// </summary>
		protected internal static int[] yyd;
		protected internal static int[] yyal;
		protected internal static int[] yyah;
		protected internal static int[] yygl;
		protected internal static int[] yygh;

		public TLzParserMssqlSql( TLzComponent AOwner ) : base( (TComponent) AOwner )
		{
			pt = TParserType.ptMssql;
		}

		/// <summary>
		/// Disposed_ makes repeated calls run base.Dispose only once.
		/// </summary>
		public override void Dispose( )
		{
			if ( !Disposed_ )
			{
				base.Dispose( );
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Each short table is stored as consecutive pairs, so the record count is length / 2; for
		/// example, 10 shorts give 5 records, an odd trailing element is dropped, and a missing
		/// resource gives an empty array. The int tables use "as", so a resource that is missing or
		/// of another type leaves the field null.
		/// </summary>
		[TMethod( 4 )]
		public static void initTable( MetaTLzParserMssqlSql Self )
		{
			asmb = Assembly.GetExecutingAssembly( );
			resmgr = new ResourceManager( "mssql", asmb );

			short[] yyadata = resmgr.GetObject( "yya" ) as short[];
			int yyacount = ( yyadata != null ? yyadata.Length : 0 ) / 2;
			Array.Resize( ref yya, yyacount );
			for ( int i = 0; i <= yyacount - 1; i ++ )
			{
				yya[ i ].sym = yyadata[ i * 2 ];
				yya[ i ].act = yyadata[ i * 2 + 1 ];
			}

			short[] yygdata = resmgr.GetObject( "yyg" ) as short[];
			int yygcount = ( yygdata != null ? yygdata.Length : 0 ) / 2;
			Array.Resize( ref yyg, yygcount );
			for ( int i = 0; i <= yygcount - 1; i ++ )
			{
				yyg[ i ].sym = yygdata[ i * 2 ];
				yyg[ i ].act = yygdata[ i * 2 + 1 ];
			}

			short[] yyrdata = resmgr.GetObject( "yyr" ) as short[];
			int yyrcount = ( yyrdata != null ? yyrdata.Length : 0 ) / 2;
			Array.Resize( ref yyr, yyrcount );
			for ( int i = 0; i <= yyrcount - 1; i ++ )
			{
				yyr[ i ].sym = yyrdata[ i * 2 ];
				yyr[ i ].len = yyrdata[ i * 2 + 1 ];
			}

			yyd = resmgr.GetObject( "yys" ) as int[];
			yyal = resmgr.GetObject( "yyal" ) as int[];
			yyah = resmgr.GetObject( "yyah" ) as int[];
			yygl = resmgr.GetObject( "yygl" ) as int[];
			yygh = resmgr.GetObject( "yygh" ) as int[];
		}

		/// <summary>
		/// Returns 0 on accept or when base.yyparse returns -1, 1 on stack overflow, and -1 when
		/// recovery fails, a rule aborts or errors, or input ends during recovery.
		/// </summary>
		public override int yyparse( )
		{
			// stack's variable
			yyStackClass _x_ = new yyStackClass( );

			// local's variable
			short yystate;
			short yyn = 0;
			short yygoto = 0;
			int lastaction;
			int lastreplacestate;
			int lastsp;
			mssqlYYSType lastreplaceval = default( mssqlYYSType );
			int yyparse_recursive;
			bool flag;
			bool notcont;
			bool reducing;
			bool shifting;

			// Both stacks hold 1048 entries; yysp counts the entries, so the top lives at index
			// yysp - 1.
			_x_.yys = new short[ 1048 ]; // state stack
			_x_.yyv = new mssqlYYSType[ 1048 ]; // semantic value stack

			if ( base.yyparse( ) == - 1 )
			{
				return 0;
			}

			lastaction = 0;
			yyparse_recursive = 0;
			yystate = 0;
			// A yychar of -1 means no lookahead has been read yet; 0 means end of input.
			yychar = - 1;
			yynerrs = 0;
			yyerrflag = 0;
			_x_.yysp = 0;

			flag = false;
			notcont = false;
			reducing = false;
			shifting = false;
			// lastaction (1 = shift, 2 = reduce), lastreplacestate, lastsp and lastreplaceval
			// record the step before the latest one so the token-error handler can ask for it to
			// be undone.
			lastreplacestate = yystate;
			lastsp = _x_.yysp;

			isBeginOfBatch = true;

			while ( true )
			{
				// Each outer pass pushes the current state and yyval; yysp reaching 1049 would
				// index past the arrays, so parsing stops with a report.
				_x_.yysp = (short)( ( _x_.yysp )+1 );
				if ( _x_.yysp > 1048 )
				{
					OnParseErrorHandle( TSyntaxParseError.spError, "yyparse stack overflow", "error 1010", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
					OnParseErrorHandle( TSyntaxParseError.spFatalAbort, "abort !!! ", "error 1001", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
					if ( _x_.yyval.yyTLz_Node is _TMssqlStmt )
					{
						if (((_TMssqlStmt)_x_.yyval.yyTLz_Node )._sqlstmtnode != null)
							if (((_TMssqlDummyStmt)((_TMssqlStmt)_x_.yyval.yyTLz_Node)._sqlstmtnode).Nodetype == TNodeTag.T_ErrorStmt)
								if ( AfterParseSql != null )
									AfterParseSql(this, ((_TMssqlStmt)_x_.yyval.yyTLz_Node) );
					}
					return 1;
				}
				_x_.yys[ _x_.yysp - 1 ] = yystate;
				_x_.yyv[ _x_.yysp - 1 ] = _x_.yyval;

				// This loop settles one action: it sets shifting or reducing and breaks, or sets
				// notcont once recovery has already placed the next state.
				while ( true )
				{
					// A lookahead is fetched only when the state has no default reduction and none
					// is pending; the listed codes are skipped, and a negative result counts as
					// end of input.
					if ( ( yyd[ yystate ] == 0 ) && ( yychar == -1 ) )
					{
						do
						{
							yychar = yylexwrap( true );
							if ( yychar < 0 )
								yychar = 0;
						}
						while ( ( yychar == 258 ) || ( yychar == 257 ) || ( yychar == 259 ) || ( yychar == 260 ) || ( yychar == 273 ) );

						if ( yychar == 0 )
						{
							// At end of input, the list is made to end with a code-0 token, so
							// yylval and CurrentSourceToken always refer to a real token for
							// positions and error marking; an empty virtual token is appended when
							// the last token has another code.
							if ( SourceTokenList[ SourceTokenList.Count( ) - 1 ].TokenCode != 0 )
							{
								// add an anonymous virtual token to SourceTokenList
								yylval.yyTSourceToken = new TSourceToken( this );

								gudusoft.gsqlparser.Units.u_nodes.NewSourceToken( ref yylval.yyTSourceToken, "", TTokenType.ttUnknown, TWordType.wtNotAWord, TCommentStyle.eNotAComment, -1, -1 );

								yylval.yyTSourceToken.Container = SourceTokenList;
								yylval.yyTSourceToken.TokenCode = 0;
								SourceTokenList.Add( yylval.yyTSourceToken );
								yylval.yyTSourceToken.posinlist = SourceTokenList.Count( ) - 1;
								curtokenpos = SourceTokenList.Count();
							}
							else
							{
								yylval.yyTSourceToken = SourceTokenList[ SourceTokenList.Count( ) - 1 ];
							}
						}
						CurrentSourceToken = yylval.yyTSourceToken;
						// Setting flag skips the normal table lookup below, so this token always
						// goes straight into the error-recovery path.
						if ( yychar == 1113 )
						{ // GO
							flag = true;
						}
					}

					if ( !flag )
					{
						// A default reduction takes priority over the lookahead.
						yyn = (short)yyd[ yystate ];
						if ( yyn != 0 )
						{
							reducing = true;
							break;
						}

						// When a lookahead of 307 or 426 is followed by one of the listed codes,
						// the state's action on a semicolon (59) is tried; if that is a reduction,
						// it is taken and the current lookahead is kept.
						if ( ( yychar == 307 ) || ( yychar == 426 ) )
						{
							TSourceToken nxtk = SourceTokenList.NextSolidToken( CurrentSourceToken, 1, false );
							if ( nxtk != null )
							{
								if ( ( nxtk.TokenCode == 477 ) || ( nxtk.TokenCode == 982 ) || ( nxtk.TokenCode == 478 ) )
								{
									if ( sr_try( yystate, 59, ref yyn ) && ( yyn < 0 ) ) // semicolon
									{
										reducing = true;
										break;
									}
								}
							}
						}

						// sr_try returns a positive yyn to shift to that state, a negative one to
						// reduce by rule -yyn, and zero to accept.
						if ( sr_try( yystate, yychar, ref yyn ) )
						{
							if ( yyn > 0 )
							{
								shifting = true;
								break;
							}

							if ( yyn < 0 )
							{
								reducing = true;
								break;
							}

							// accept
							return 0;
						}

						// With no table action, the token-error handler gets one chance
						// (yyparse_recursive is cleared again by the next shift). It can return
						// aopContinue, a count of tokens to rewind and an ignoreparsing flag; an
						// exception from it counts as abort.
						TActionOnParseError act = TActionOnParseError.aopAbort;
						int cnt = 0;
						bool ignoreparsing = false;
						if ( ( OnParserTokenError != null ) && ( yyparse_recursive < 1 ) )
						{
							try
							{
								RecoverToken = null;
								yyparse_recursive += 1;
								OnParserTokenError( this, ref yylval.yyTSourceToken, (byte)DBVendor, yyexpected( yystate, yychar ), ref act, ref cnt, ref ignoreparsing );
							}
							catch ( Exception )
							{
								act = TActionOnParseError.aopAbort;
							}
						}

						// Continuing needs a recover token, a lookahead that is not end of input,
						// or tokens left to read; curtokenpos then moves back by cnt and the
						// lookahead is discarded so it is read again.
						if ( ( act == TActionOnParseError.aopContinue ) && ( ( RecoverToken != null ) || ( yychar != 0 ) || ( ( yychar == 0 ) && ( curtokenpos <= yylval.yyTSourceToken.Container.Count( ) - 1 ) ) ) )
						{
							curtokenpos -= cnt;
							if ( ignoreparsing )
							{
								// An undone shift restores the earlier state and pops its entry.
								// An undone reduce restores the state and value, and sets yysp to
								// lastsp - 1 because the outer loop increments it again on the
								// next push.
								if ( lastaction == 1 )
								{ // last action was a shift
									yystate = (short)lastreplacestate;
									_x_.yysp = (short)( ( _x_.yysp )- 1 );
								}
								if ( lastaction == 2 )
								{ // last action was a reduce
									yystate = (short)lastreplacestate;
									_x_.yyval = lastreplaceval;
									_x_.yysp = (short)( ( lastsp )- 1 );
									yychar = -1;
									lastaction = 0;
									notcont = true;
									break;
								}
								lastaction = 0;
							}
							yychar = -1;
							continue;
						}

						flag = true;
					}

					flag = false;

					// yyerrflag 3 marks a recent recovery, and each later shift of a real token
					// lowers it by one. A new error is reported and recovered only when it is at
					// most 2, so errors within three shifts of a recovery just discard tokens.
					if ( yyerrflag <= 2 )
					{
						yyerrflag = 3;

						// look for a reduction on the error token
						if ( sr_try( _x_.yys[ _x_.yysp - 1 ], 256, ref yyn ) && ( yyn < 0 ) )
						{
							bool notpop = false;
							int errst = _x_.yysp;

							errst -= yyr[ -yyn ].len;
							if ( sg_try( _x_.yys[ errst - 1 ], yyr[ -yyn ].sym, ref yygoto ) )
							{
								if ( yyd[ yygoto ] != 0 )
								{
									notpop = true;
								}
								else if ( errst == 1 )
								{
									notpop = true;
								}
							}
							if ( notpop )
							{ // continue parsing
								yyerror_report( this, yystate, yychar );

								// The token before curtokenpos is marked as erroneous and becomes
								// the start of the error statement; curtokenpos steps back so that
								// token is read again after the error token is reduced.
								errorstmtstarttoken = SourceTokenList[ curtokenpos - 1 ];

								SourceTokenList[ curtokenpos - 1 ].TokenStatus = TTokenStatus.tsSynataxError;

								curtokenpos -= 1;
								yychar = 256; // error token
								reducing = true;
								break;
							}
						}

						// pop the states until the state on top of the stack shifts the error token
						int st = _x_.yysp;

						while ( ( _x_.yysp > 0 ) && ( ! sr_try( _x_.yys[ _x_.yysp - 1 ], 256, ref yyn ) || ( yyn <= 0 ) ) )
						{
							_x_.yysp = (short)( ( _x_.yysp )- 1 );
						}

						if ( st != _x_.yysp )
							yyerror_report( this, yystate, yychar );

						// An empty stack means no state can take the error token, so parsing
						// stops.
						if ( _x_.yysp == 0 )
						{ // catastrophic error
							OnParseErrorHandle( TSyntaxParseError.spError, "error recover failed", "error", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
							OnParseErrorHandle( TSyntaxParseError.spFatalAbort, "abort !!! ", "error 1001", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
							if ( _x_.yyval.yyTLz_Node is _TMssqlStmt )
							{
								if (((_TMssqlStmt)_x_.yyval.yyTLz_Node )._sqlstmtnode != null)
									if (((_TMssqlDummyStmt)((_TMssqlStmt)_x_.yyval.yyTLz_Node)._sqlstmtnode).Nodetype == TNodeTag.T_ErrorStmt)
										if ( AfterParseSql != null )
											AfterParseSql(this, ((_TMssqlStmt)_x_.yyval.yyTLz_Node) );
							}
							return -1;
						}

						// The start of the erroneous stretch is chosen in order: the token before
						// curtokenpos if nothing was popped; else the first token among the popped
						// values; else the token after the nearest token still on the stack; else
						// a backward scan that stops at the nearest token already marked.
						errorstmtstarttoken = null;
						if ( st == _x_.yysp )
							errorstmtstarttoken = SourceTokenList[ curtokenpos - 1 ];

						if ( errorstmtstarttoken == null )
						{
							for ( int x = _x_.yysp + 1; x <= st; x ++ )
							{
								if ( _x_.yyv[ x - 1 ].yyTSourceToken != null )
								{
									errorstmtstarttoken = _x_.yyv[ x - 1 ].yyTSourceToken;
									break;
								}
							}
						}

						if ( errorstmtstarttoken == null )
						{
							for ( int x = _x_.yysp; x >= 1; x -- )
							{
								if ( _x_.yyv[ x - 1 ].yyTSourceToken != null )
								{
									errorstmtstarttoken = SourceTokenList[ _x_.yyv[ x - 1 ].yyTSourceToken.posinlist +1 ];
									break;
								}
							}
						}

						if ( errorstmtstarttoken == null )
						{
							for ( int x = curtokenpos - 1; x >= 0; x -- )
							{
								if ( SourceTokenList[ x ].TokenStatus == TTokenStatus.tsSynataxError )
								{
									break;
								}
								errorstmtstarttoken = SourceTokenList[ x ];
							}
						}

						// Tokens already marked are skipped so the start lands on the first
						// unmarked token.
						if ( errorstmtstarttoken != null ) // find acceptable token start
						{
							for ( int x = errorstmtstarttoken.posinlist; x <= curtokenpos - 1; x ++ )
							{
								if ( SourceTokenList[ x ].TokenStatus != TTokenStatus.tsSynataxError )
								{
									errorstmtstarttoken = SourceTokenList[ x ];
									break;
								}
							}
						}

						if ( errorstmtstarttoken != null )		// mark error token
						{
							for ( int x = errorstmtstarttoken.posinlist; x <= curtokenpos - 1; x ++ )
							{
								SourceTokenList[ x ].TokenStatus = TTokenStatus.tsSynataxError;
							}
						}

						// The shift target on the error token becomes the state, and notcont makes
						// the outer loop push it directly, in effect shifting the error token.
						yystate = yyn;
						yychar = -1;
						stmtendpos = curtokenpos - 1;
						notcont = true;
						break;
					}

					// Input ended while errors were still being discarded. Since
					// errorstmtstarttoken is null after the try block, marking starts at the
					// list's first token and runs through curtokenpos - 1 before the parse aborts.
					if ( yychar == 0 )
					{ // catastrophic error
						errorstmtstarttoken = null;
						try
						{
							for ( int x = _x_.yysp; x >= 1; x -- )
							{
								if ( _x_.yyv[ x - 1 ].yyTSourceToken != null )
								{
									errorstmtstarttoken = _x_.yyv[ x - 1 ].yyTSourceToken;
								}
							}
						}
						finally
						{
							errorstmtstarttoken = null;
						}

						if ( errorstmtstarttoken == null )
						{
							errorstmtstarttoken = SourceTokenList[ 0 ];
						}

						for ( int x = errorstmtstarttoken.posinlist; x <= curtokenpos - 1; x ++ )
						{
							SourceTokenList[ x ].TokenStatus = TTokenStatus.tsSynataxError;
						}

						// change semantic value to error stmt
						if ( ( _x_.yyval.yyTLz_Node != null ) && ( ((_TMssqlStmt)_x_.yyval.yyTLz_Node)._sqlstmtnode != null ) )
							((_TMssqlErrorStmt)((_TMssqlStmt)_x_.yyval.yyTLz_Node)._sqlstmtnode).errorstmtstarttoken = errorstmtstarttoken;
						OnParseErrorHandle( TSyntaxParseError.spFatalAbort, "abort !!! ", "error 1001", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
						if ( _x_.yyval.yyTLz_Node is _TMssqlStmt )
						{
							if (((_TMssqlStmt)_x_.yyval.yyTLz_Node )._sqlstmtnode != null)
								if (((_TMssqlDummyStmt)((_TMssqlStmt)_x_.yyval.yyTLz_Node)._sqlstmtnode).Nodetype == TNodeTag.T_ErrorStmt)
									if ( AfterParseSql != null )
										AfterParseSql(this, ((_TMssqlStmt)_x_.yyval.yyTLz_Node) );
						}
						return -1;
					}

					// During recovery the lookahead is thrown away and marked as erroneous, and
					// the loop reads the next token.
					yychar = -1;

					stmtendpos = curtokenpos - 1;
					SourceTokenList[ curtokenpos - 1 ].TokenStatus = TTokenStatus.tsSynataxError;
				}

				// Recovery has already set the state, so no shift or reduce runs in this pass.
				if ( notcont )
				{
					notcont = false;
				}
				else if ( shifting )
				{
					// The shift is recorded for a possible undo. Shifts of real tokens during
					// recovery lower yyerrflag and update nextstmtstartpos, the point from which
					// an accept restores token status.
					shifting = false;
					lastreplacestate = yystate;
					lastaction = 1;
					lastsp = _x_.yysp;
					lastreplaceval = _x_.yyval;

					if ( ( yyerrflag > 0 ) && ( yychar != 256 ) )
					{
						nextstmtstartpos = curtokenpos - 1;
						yyerrflag --;
					}

					yystate = yyn;
					yychar = -1;
					_x_.yyval = yylval;

					// A shift makes the token-error handler available again.
					if ( yyparse_recursive > 0 )
						yyparse_recursive --;

					stmtendpos = curtokenpos - 1;
					acceptedToken = CurrentSourceToken;
				}
				else if ( reducing )
				{
					reducing = false;

					// yyval is cleared so the rule action builds the value left by this reduction.
					// The state fields, yyflag and readtillnextvaidtoken are reset first so
					// yyaction can read the stack position and signal accept, abort, error or a
					// skip ahead.
					_x_.yyval.yyTLz_Node = null;
					_x_.yyval.yyTSourceToken = null;

					currentyystate = yystate;
					currentyysp = _x_.yysp;
					currentyyn = yyn;
					yyflag = TYYFlag.yyfnone;
					readtillnextvaidtoken = false;

					yyaction( ref _x_, this, -yyn );

					if ( readtillnextvaidtoken )
					{
						fetch_next_valid_token( this, ref _x_ );
						readtillnextvaidtoken = false;
					}

					lastaction = 2;

					// The rule's right-hand side is popped and the goto is taken on its left-hand
					// symbol. For example, yysp 7 with a rule length of 3 leaves 4, and the goto
					// is looked up from yys[3]; if sg_try finds none, the state is unchanged.
					_x_.yysp = (short)( ( _x_.yysp )- (short)yyr[ -yyn ].len );

					if ( sg_try( _x_.yys[ _x_.yysp - 1 ], yyr[ -yyn ].sym, ref yyn ) )
					{
						yystate = yyn;
					}

					switch ( yyflag )
					{
						case TYYFlag.yyfaccept: 
							// An accept during recovery resets tokens from nextstmtstartpos
							// through curtokenpos - 1 to tsOriginal.
							if ( yyerrflag == 3 )
							{
								for ( int iii = nextstmtstartpos; iii <= curtokenpos - 1; iii ++ )
								{
									SourceTokenList[ iii ].TokenStatus = TTokenStatus.tsOriginal;
								}
							}
							return 0;

						case TYYFlag.yyfabort: 
							OnParseErrorHandle( TSyntaxParseError.spError, "yyfabort", "error 1004", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
							OnParseErrorHandle( TSyntaxParseError.spFatalAbort, "abort !!! ", "error 1001", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
							if ( _x_.yyval.yyTLz_Node is _TMssqlStmt )
							{
								if (((_TMssqlStmt)_x_.yyval.yyTLz_Node )._sqlstmtnode != null)
									if (((_TMssqlDummyStmt)((_TMssqlStmt)_x_.yyval.yyTLz_Node)._sqlstmtnode).Nodetype == TNodeTag.T_ErrorStmt)
										if ( AfterParseSql != null )
											AfterParseSql(this, ((_TMssqlStmt)_x_.yyval.yyTLz_Node) );
							}
							return -1;

						case TYYFlag.yyferror: 
							OnParseErrorHandle( TSyntaxParseError.spError, "error failed", "error 1000", CurrentSourceToken.XPosition, CurrentSourceToken.YPosition );
							return -1;
					}
				}
			} // end the whole while ( true ) loop 
		}

		public void yyerror( [ In ] string msg )
		{
			yyerrormsg = msg;
		}

		/// <summary>
		/// Returns 0 when there is no list, no token, or a token of code 0; otherwise returns the
		/// token's code. A QMARK token is rewritten in place into a bind variable before its code
		/// is returned.
		/// </summary>
		public override int yylexwrap( [ DefaultParameterValue( true ) ] bool IsIgnore ) 
		{
			int yylexwrap_result = 0;

			if ( SourceTokenList != null )
			{
				TSourceToken lxtoken = GetASourceToken( IsIgnore );
				if ( ( lxtoken != null ) && ( lxtoken.TokenCode != 0 ) )
				{
					yylval.yyTSourceToken = lxtoken;
					if ( yylval.yyTSourceToken.TokenCode == 267 )  // QMARK = 267
					{
						yylval.yyTSourceToken.TokenCode = 264;  //  bindvar = 264
						yylval.yyTSourceToken.nodetype = TNodeTag.T_BindV;
					}

					yylexwrap_result = yylval.yyTSourceToken.TokenCode;
				}
			}

			return yylexwrap_result;
		}

		/// <summary>
		/// Reads the rest of a statement as raw tokens into pnode.RawTokens. It stops at end of
		/// input (stmtendpos = curtokenpos - 2), at a semicolon (consumed, not stored), or at a
		/// token that begins another statement; that last token is pushed back by clearing yychar
		/// and stepping curtokenpos back so the parser reads it next.
		/// </summary>
		public void make_stmt( TLz_Node pnode, TSourceToken pst )
		{
			TSqlStatementType vsqlstatement;
			TNodeTag tag = pnode.Nodetype;
			switch ( tag )
			{
				case TNodeTag.T_MssqlDrop:

					_TMssqlDummyStmt _TMssqlStmt = (_TMssqlDummyStmt)pnode;

					_TMssqlStmt.RawTokens.Add( pst );
					// The DROP case stores pst and steps curtokenpos back one before reading.
					curtokenpos--;
					while ( true )
					{
						yychar = yylexwrap( false );
						if ( yychar < 0 )
							yychar = 0;

						if ( yychar == 0 )
						{
							stmtendpos = curtokenpos - 2;
							break;
						}
							
						// Besides the command lookup, a label token (276) also ends the DROP
						// statement.
						vsqlstatement = ( ( (TLzSqlCmds)SqlCmds ).FindMssqlCmdUsedByYacc( yylval.yyTSourceToken, TDbVendor.DbVMssql ) );

						if ( ( vsqlstatement == TSqlStatementType.sstInvalid ) && ( yylval.yyTSourceToken.TokenCode == 276 ) ) // label
						{
							vsqlstatement = TSqlStatementType.sstMssqlLabel;
						}

						if ( vsqlstatement != TSqlStatementType.sstInvalid )
						{
							yychar = -1;
							curtokenpos--;
							stmtendpos = curtokenpos - 1;
							break;
						}

						if ( yylval.yyTSourceToken.TokenType == TTokenType.ttSemicolon )
							break;

						_TMssqlStmt.RawTokens.Add( yylval.yyTSourceToken );
					}
					break;

				case TNodeTag.T_MssqlSet:
				case TNodeTag.T_CreateView:
				case TNodeTag.T_CreateFunction:
				case TNodeTag.T_CreatePackage:
				case TNodeTag.T_CreatePackageBody:
				{
					// This group stores no pst and also ends at a block token or 'with'.
					TLz_Node rawnode = pnode;

					while ( true )
					{
						yychar = yylexwrap( false ); // no ignore comment
						if ( yychar < 0 )
							yychar = 0;
						if ( yychar == 0 )
						{
							stmtendpos = curtokenpos - 2;
							break;
						}

						vsqlstatement = ( ( (TLzSqlCmds)SqlCmds ).FindMssqlCmdUsedByYacc( yylval.yyTSourceToken, TDbVendor.DbVMssql ) );

						if ( vsqlstatement == TSqlStatementType.sstInvalid)
						{
							if ( ( yylval.yyTSourceToken.TokenCode == 276 ) ) // label
							{
								vsqlstatement = TSqlStatementType.sstMssqlLabel;
							}
							if ( ( yylval.yyTSourceToken.TokenCode == 313 ) ) // block
							{
								vsqlstatement = TSqlStatementType.sstMssqlBlock;
							}

							if ( ( yylval.yyTSourceToken.TokenCode == 351 ) ) // 'with'
							{
								vsqlstatement = TSqlStatementType.sstMssqlBlock;
							}

						}

						if ( vsqlstatement != TSqlStatementType.sstInvalid )
						{
							yychar = -1;
							curtokenpos--;
							stmtendpos = curtokenpos - 1;
							break;
						}

						if ( yylval.yyTSourceToken.TokenType == TTokenType.ttSemicolon )
							break;
						
						rawnode.RawTokens.Add( yylval.yyTSourceToken );
					}
					break;
				}

				// CREATE SCHEMA uses no command lookup, so it runs until a semicolon or end of
				// input and collects any statement keywords in between.
				case TNodeTag.T_MssqlCreateSchema:
				{
					TLz_Node rawnode = pnode;

					while ( true )
					{
						yychar = yylexwrap( false ); // no ignore comment
						if ( yychar < 0 )
							yychar = 0;
						if ( yychar == 0 )
						{
							stmtendpos = curtokenpos - 2;
							break;
						}

						if ( yylval.yyTSourceToken.TokenType == TTokenType.ttSemicolon )
							break;

						rawnode.RawTokens.Add( yylval.yyTSourceToken );
					}
					break;
				}

				// This group stores pst, advances past it, and ends at a label, if, block or
				// 'with' token, as well as at any command found by the lookup.
				case TNodeTag.T_MssqlDummyStmt:
				case TNodeTag.T_MssqlReadText:
				case TNodeTag.T_CreateGlobalTempTable:
				case TNodeTag.T_MssqlWriteText:
				case TNodeTag.T_MssqlUpdateText:
				case TNodeTag.T_MssqlDbcc:
				case TNodeTag.T_MssqlBulkInsert:
				{
					_TMssqlDummyStmt dummystmt = (_TMssqlDummyStmt)pnode;
					dummystmt.RawTokens.Add( pst );
					curtokenpos++;  // eat token

					while ( true )
					{
						yychar = yylexwrap( false ); // no ignore comment
						if ( yychar < 0 )
							yychar = 0;
						if ( yychar == 0 )
						{
							stmtendpos = curtokenpos - 2;
							break;
						}

						vsqlstatement = ( ( (TLzSqlCmds)SqlCmds ).FindMssqlCmdUsedByYacc( yylval.yyTSourceToken, TDbVendor.DbVMssql ) );

						if (vsqlstatement == TSqlStatementType.sstInvalid)
						{
							if ( ( yylval.yyTSourceToken.TokenCode == 276 ) ) // label
							{
								vsqlstatement = TSqlStatementType.sstMssqlLabel;
							}
							if ( ( yylval.yyTSourceToken.TokenCode == 349 ) ) // if
							{
								vsqlstatement = TSqlStatementType.sstMssqlIf;
							}
							if ( ( yylval.yyTSourceToken.TokenCode == 313 ) ) // block
							{
								vsqlstatement = TSqlStatementType.sstMssqlBlock;
							}

							if ( ( yylval.yyTSourceToken.TokenCode == 351 ) ) // 'with'
							{
								vsqlstatement = TSqlStatementType.sstMssqlBlock;
							}
						}

						if ( vsqlstatement != TSqlStatementType.sstInvalid )
						{
							yychar = -1;
							curtokenpos--;
							stmtendpos = curtokenpos - 1;
							break;
						}
						
						if ( yylval.yyTSourceToken.TokenType == TTokenType.ttSemicolon )
							break;	

						dummystmt.RawTokens.Add( yylval.yyTSourceToken );
					}
					break;
				}

				default : 
					break;
			}// end the switch( tag )
		}  // end make_stmt

		public void showinfo_yystype( mssqlYYSType pinput )
		{
		}

	}
}
