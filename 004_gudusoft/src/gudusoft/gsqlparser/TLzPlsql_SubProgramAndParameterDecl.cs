/*
 * Represents a PL/SQL procedure or function declaration, and each of its parameters, as parse-tree
 * nodes. TLzPlsql_SubProgram holds the header pieces: an optional create node, the map/order and
 * member/static keywords, the name and the parenthesized parameter list. It also holds the return
 * type, the authid clause, is/as, the declarations, the body and the exception handlers.
 * TLzPlsql_ParameterDecl holds one parameter's name, mode, type and default. Both classes offer
 * the same operations: GetAsText rebuilds formatted text, the parse methods walk their children,
 * the p3_ methods set line breaks, offsets and alignment, and Iterate visits nodes and tokens in
 * source order. The subprogram reads three keyword tokens from RawTokens: index 0 before the name,
 * 1 before the body and 2 before the end label.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser {
	/// <summary>
	/// TLzPlsql_SubProgram
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_SubProgram : TLzPlsql_Stmt
	{
		/// <summary>
		/// Runs the plsqlstatement type's static constructor first, so its initialization is done
		/// before this class is used.
		/// </summary>
		static TLzPlsql_SubProgram()
		{
			RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
		}

		/// <summary>
		/// The setter goes through setProcedureName, so assigning a name also tags its last token
		/// as a function or procedure object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TLz_Attr _procedure_name
		{
			get{ return _fprocedure_name; }
			[param: In]
			set{ setProcedureName(value); }
		}
		internal TLz_Attr _fprocedure_name;
		public TLz_List _parameters;
		public TLz_DummyNode _parametersnode;
		public TLz_DummyNode _opt_funchint;
		/// <summary>anynode</summary>
		public TLz_Node _opt_authid;
		public TLz_List _decl_stmts;
		public TLz_List _proc_sect;
		public TLz_List _opt_exception_clause;
		public TSourceToken _opt_labelname;
		public TlzPlsql_ProcSect procsect;
		/// <summary>_isFunction = true : function , false : procedure</summary>
		public bool _isFunction;
		public TSourceToken _isas;
		/// <summary>varchar2</summary>
		public TLz_TypeName _plsql_datatype;
		public TSourceToken _tokenexception;
		public TSourceToken _tokenreturn;

		/// <summary>creatProcedureNode</summary>
		public TLz_Node _CreateNode;
		/// <summary>member/static</summary>
		public TSourceToken _stMember_or_static;
		/// <summary>map/order</summary>
		public TSourceToken _stMap_or_order;
		public TSourceToken _stPipelined;

		/// <summary>
		/// The tag follows _isFunction at the moment of assignment, so _isFunction must be set
		/// before the name is assigned. A null name is stored and nothing is tagged.
		/// </summary>
		internal void setProcedureName([In] TLz_Attr Value )
		{
			_fprocedure_name = Value;
			if ( ( _fprocedure_name != null ) ) {
				if ( _isFunction ) {
					_fprocedure_name.LastToken.DBObjType = TDBObjType.ttObjFunction;
				}
				else {
					_fprocedure_name.LastToken.DBObjType = TDBObjType.ttObjProcedure;
				}
			}
		}

		protected internal override string GetAsText()
		{
			string result = "";
			string s = "";

			// Output order is: create node, map/order, member/static, keyword, name, parameters,
			// return clause, authid, is/as, declarations, body keyword, body, exception section,
			// end keyword, label, semicolon.
			if ( _CreateNode != null ) {
				s = _CreateNode.AsText;
			}
			else {
				s = "";
			}
			// A separator is appended only when the create node produced text, so a bare
			// declaration does not start with a separator.
			if ( (s?.Length ?? 0) > 0 ) {
				s = s + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			if ( _stMap_or_order != null ) {
				s = s + _stMap_or_order.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			if ( _stMember_or_static != null ) {
				s = s + _stMember_or_static.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}

			s = s + RawTokens[0].AsText;
			s = s + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _procedure_name.AsText;
			string ss = "";
			int i = 0;
			// The opening parenthesis goes on a new line, indented five spaces.
			if ( _parameters != null && _parameters.Count() >0 ) {
				s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', 5) + _parametersnode.RawTokens[0].AsText;
				int tmp256 = 0;
				// The bound is Count-1 and is raised by one before the do-while, so i runs from 0
				// to Count-1. The guard skips the loop when the list is empty.
				int tmp257 = _parameters.Count() - 1;
				i = tmp256;
				if ( tmp257 >= i ) {
					tmp257 ++;
					do {
					// Each parameter's text is shifted to the printed length of what has been
					// built so far, so its continuation lines stay under it.
					ss = ss + lzbasetype.AdjustPos( (_parameters[( i )] as TLzPlsql_ParameterDecl).AsText, lzbasetype.GetPPLength( ss ));
					// The separator stored as the next parameter's TokenBefore is appended after
					// the current one. With three parameters this gives p0, separator, p1,
					// separator, p2, with nothing after the last.
					if ( i != _parameters.Count() -1 ) {
					  var st = ( _parameters[(i+1)] as TLzPlsql_ParameterDecl ).TokenBefore.AsText;
					  ss += st;
					}
					i++;
					} while ( i != tmp257);
				}
				// The parameter block is shifted by 6, matching the five spaces plus the width of
				// the opening parenthesis on the line above.
				s = s + lzbasetype.AdjustPos ( ss, 6) + _parametersnode.RawTokens[1].AsText;
			};

			// Return clause on its own line: return token, a space, the type, then the optional
			// pipelined token and each hint token, separated by DmChars.
			if ( _isFunction ) {
				s = lzbasetype.PPAddLinebreak( s ) + _tokenreturn.AsText + " " + _plsql_datatype.AsText;
				if ( _stPipelined != null ) {
					s = s + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stPipelined.AsText;
				}
				if ( _opt_funchint != null ) {
					int tmp258 = 0;
					int tmp259 = _opt_funchint.RawTokens.Count() - 1;
					i = tmp258;
					if ( tmp259 >= i ) {
						tmp259 ++;
						do {
						  s =  s + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _opt_funchint.RawTokens[( i )].AsText;
						i++;
						} while ( i != tmp259);
					}
				}
			}
			if ( _opt_authid != null ) {
				// The authid clause is stored as a dummy node whose two tokens are printed on a
				// new line.
				s = lzbasetype.PPAddLinebreak( s) + (_opt_authid as TLz_DummyNode).token1.AsText;
				s = s + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + (_opt_authid as TLz_DummyNode).token2.AsText;
			}
			// is,as
			s = lzbasetype.PPAddLinebreak( s) + _isas.AsText;

			// Declarations are joined with line breaks, with none after the last. The whole block
			// is then indented by IndentLen.
			ss = "";
			if ( _decl_stmts != null ) {
				int tmp260 = 0;
				int tmp261 = _decl_stmts.Count() - 1;
				i = tmp260;
				if ( tmp261 >= i ) {
					tmp261 ++;
					do {
					ss = ss + (_decl_stmts[( i )] as TLzPlsql_Stmt).AsText;
					if ( i != _decl_stmts.Count() -1 ) {
						ss = lzbasetype.PPAddLinebreak( ss );
					}
					i++;
					} while ( i != tmp261);
				}
				s = lzbasetype.PPAddLinebreak( s ) + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos(ss, lzbasetype.gFmtOpt.IndentLen );
			}

			// RawTokens[1] is emitted on a new line even when there are no declarations.
			s = s + lzbasetype.return_code  + RawTokens[1].AsText;

			// begin
			if ( _proc_sect != null ) {
				// The body text comes from procsect. DoParseStatement links procsect's statement
				// list to _proc_sect.
				s = s + lzbasetype.return_code + Borland.Delphi.Units.System.StringOfChar( ' ', lzbasetype.gFmtOpt.IndentLen ) + lzbasetype.AdjustPos(procsect.AsText, lzbasetype.gFmtOpt.IndentLen );
			}
			ss = "";
			// Handlers are joined by line breaks and placed, indented, on the line after the
			// exception token.
			if ( _opt_exception_clause != null ) {
				string exception_begin = _tokenexception.AsText ;
				int tmp262 = 0;
				int tmp263 = _opt_exception_clause.Count() - 1;
				i = tmp262;
				if ( tmp263 >= i ) {
					tmp263 ++;
					do {
					ss = ss + (_opt_exception_clause[( i )] as TLzPlsql_Exceptionhandler).AsText;
					if ( i != _opt_exception_clause.Count() -1 ) {
						ss = ss + lzbasetype.return_code;
					}
					i++;
					} while ( i != tmp263);
				}
				ss = exception_begin + lzbasetype.return_code  + Borland.Delphi.Units.System.StringOfChar(' ',lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(ss,lzbasetype.gFmtOpt.IndentLen);
				s = s + lzbasetype.return_code + ss;
			}
			// The end keyword sits on its own line, followed by the optional label after a space
			// and then the semicolon with no space.
			s = s + lzbasetype.return_code + RawTokens[2].AsText;
			// end label
			if ( _opt_labelname != null ) {
				s = s + " " + _opt_labelname.AsText;
			}
			if ( _semicolon != null ) {
				s = s + _semicolon.AsText;
			}
			result = s;
			return result;
		}

		/// <summary>
		/// Resets the parsed children before the base clear. procsect is kept, since it is owned
		/// and freed in Dispose, but its statement list is detached.
		/// </summary>
		protected internal override int DoClear()
		{
			int result;
			this._procedure_name = null;
			this._parameters = null;
			this._decl_stmts = null;
			this._proc_sect = null;
			this._opt_authid = null;
			this._opt_exception_clause = null;
			this._opt_labelname = null;
			this.procsect._stmt_list = null;
			this._isFunction = false;
			this._isas = null;
			this._plsql_datatype = null;
			result = base.DoClear();
			return result;
		}

		/// <summary>
		/// The pretty-print helper is created lazily, once per node.
		/// </summary>
		protected internal override void CreatePP()
		{
			if ( this.fPP == null ) {
				this.fPP = new TLzPlsql_SubProgramPP(this);
			}
		}

		/// <summary>
		/// Formats the children in source order and then fixes the block offsets. Parameters get an
		/// offset derived from the comma style.
		/// </summary>
		protected internal override void p3_subnode()
		{
			if ( (this._parameters != null) && (this._parameters.Count() > 0) ) {
				int tmp311 = 0;
				int tmp312 = this._parameters.Count() - 1;
				int i = tmp311;
				if ( tmp312 >= i ) {
					tmp312 ++;
					do {
						((_parameters[(i)]) as TLzPlsql_ParameterDecl).ppv3(this, false, 0, this.offsetduetolfcomma(lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma), null, TLzOwnerLocation.elUnknown);
					i++;
					} while ( i != tmp312);
				}
				// Shifts the whole parameter range, from the first parameter's start token to the
				// last one's end token. The first-parameter-on-new-line option and IndentLen
				// apply, measured from the first parameter's current offset. p3_alignsubnode then
				// lines up the tokens that the parameters collected.
				this.p3_adjustOffsetWithStartEndToken(((_parameters[(0)]) as TLzPlsql_ParameterDecl).StartToken, ((_parameters[(_parameters.Count() - 1)]) as TLzPlsql_ParameterDecl).EndToken, lzbasetype.gFmtOpt.BEStyle_Function_FirstParamInNewline, lzbasetype.gFmtOpt.IndentLen, this.p3_TokenOffset(((_parameters[(0)]) as TLzPlsql_ParameterDecl).StartToken, true), true);
				this.p3_alignsubnode();
			}
			// Only functions have a return type to format.
			if ( this._isFunction ) {
				this._plsql_datatype.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ( this._decl_stmts != null ) {
				int tmp313 = 0;
				int tmp314 = this._decl_stmts.Count() - 1;
				int i = tmp313;
				if ( tmp314 >= i ) {
					tmp314 ++;
					do {
						((_decl_stmts[(i)]) as TLzPlsql_Stmt).ppv3(this, true, 0, 0, null, TLzOwnerLocation.elUnknown);
					i++;
					} while ( i != tmp314);
				}
				// Declarations are formatted on new lines and then indented as a block by
				// IndentLen.
				this.p3_adjustOffsetWithStartEndToken(((_decl_stmts[(0)]) as TLzPlsql_Stmt).StartToken, ((_decl_stmts[(this._decl_stmts.Count() - 1)]) as TLzPlsql_Stmt).EndToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
			}
			if ( this._proc_sect != null ) {
				// The body is indented by the block indent size rather than IndentLen.
				this.procsect.ppv3(this, true, lzbasetype.gFmtOpt.BEStyle_BlockIndentSize, 0, null, TLzOwnerLocation.elUnknown);
			}
			if ( this._opt_exception_clause != null ) {
				int tmp315 = 0;
				int tmp316 = this._opt_exception_clause.Count() - 1;
				int i = tmp315;
				if ( tmp316 >= i ) {
					tmp316 ++;
					do {
						((_opt_exception_clause[(i)]) as TLzPlsql_Exceptionhandler).ppv3(this, false, 0, 9, null, TLzOwnerLocation.elUnknown);
					i++;
					} while ( i != tmp316);
				}
				// Exception handlers are indented as a block, like the declarations.
				this.p3_adjustOffsetWithStartEndToken(((_opt_exception_clause[(0)]) as TLzPlsql_Exceptionhandler).StartToken, ((_opt_exception_clause[(this._opt_exception_clause.Count() - 1)]) as TLzPlsql_Exceptionhandler).EndToken, true, lzbasetype.gFmtOpt.IndentLen, 0, true);
			}
		}

		/// <summary>
		/// Sets line-break and spacing flags on tokens; these flags drive later output.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			if ( this._parameters != null ) {
				// The opening parenthesis may be moved to a new line with its own indent. Padding
				// inside the parenthesis is one space or none.
				if ( lzbasetype.gFmtOpt.BEStyle_Function_leftBEOnNewline ) {
					this._parametersnode.RawTokens[0].pp_linebreakbefore = 1;
					this._parametersnode.RawTokens[0].pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_leftBEIndentSize;
				}
				if ( lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction ) {
					this._parametersnode.RawTokens[0].pp_spaceafter = 1;
				}
				else {
					this._parametersnode.RawTokens[0].pp_spaceafter = 0;
				}
				int tmp317 = 0;
				int tmp318 = this._parameters.Count() - 1;
				int i = tmp317;
				if ( tmp318 >= i ) {
					tmp318 ++;
					do {
						// Comma formatting is applied to the separator before each following
						// parameter, so n parameters give n-1 separators.
						if ( i != this._parameters.Count() - 1 ) {
							this.p3_formatlfcomma(((_parameters[(i + 1)]) as TLzPlsql_ParameterDecl).TokenBefore, lzbasetype.gFmtOpt.Parameters_Style, lzbasetype.gFmtOpt.Parameters_Comma, 0);
						}
					i++;
					} while ( i != tmp318);
				}
				// For the closing parenthesis, the new-line option takes precedence over padding.
				if ( lzbasetype.gFmtOpt.BEStyle_Function_rightBEOnNewline ) {
					this._parametersnode.RawTokens[1].pp_linebreakbefore = 1;
					this._parametersnode.RawTokens[1].pp_spacebefore = lzbasetype.gFmtOpt.BEStyle_Function_rightBEIndentSize;
				}
				else if ( lzbasetype.gFmtOpt.WSPadding_ParenthesesInFunction ) {
					this._parametersnode.RawTokens[1].pp_spacebefore_afterprevtoken = 1;
				}
				else {
					this._parametersnode.RawTokens[1].pp_spacebefore_afterprevtoken = 0;
				}
			}
			// These keywords always start a new line: return (functions only), authid (when
			// present), is/as, RawTokens[1], exception (when present) and RawTokens[2].
			if ( this._isFunction ) {
				this._tokenreturn.pp_linebreakbefore = 1;
			}
			if ( this._opt_authid != null ) {
				(this._opt_authid as TLz_DummyNode).token1.pp_linebreakbefore = 1;
			}
			this._isas.pp_linebreakbefore = 1;
			this.RawTokens[1].pp_linebreakbefore = 1;
			if ( this._opt_exception_clause != null ) {
				this._tokenexception.pp_linebreakbefore = 1;
			}
			this.RawTokens[2].pp_linebreakbefore = 1;
		}



		/// <summary>
		/// Every child stays null until the parser fills it. procsect is created here, is owned by
		/// this node and is freed in Dispose.
		/// </summary>
		public TLzPlsql_SubProgram([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Plsql_ProcedureDecl;
			SqlStatementType = TSqlStatementType.sstPlsql_ProcedureDecl;
			_procedure_name = null;
			_parameters = null;
			_opt_funchint = null;
			_decl_stmts = null;
			_proc_sect = null;
			_opt_exception_clause = null;
			_opt_labelname = null;
			procsect = new TlzPlsql_ProcSect(null);
			_isFunction = false;
			_isas = null;
			_plsql_datatype = null;
			_parametersnode = null;
			_opt_authid = null;
		}

		/// <summary>
		/// The Disposed_ flag makes repeated calls harmless. procsect is freed before the base
		/// dispose.
		/// </summary>
		public override void Dispose()
		{
			if ( ! Disposed_ )
			{
				procsect.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Parses the name with the subprogram owner location, then the parameters, declarations,
		/// body and handlers, in that order.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result;
			result = base.DoParseStatement(pSql);
			_procedure_name.LastToken.DBObjType = TDBObjType.ttObjFunction;
			_procedure_name.doParse(this, this, TLzOwnerLocation.elplsqlsubprogram);
			if ( this._parameters != null ) {
				int tmp340 = 0;
				int tmp341 = this._parameters.Count() - 1;
				int i = tmp340;
				if ( tmp341 >= i ) {
					tmp341 ++;
					do {
						(this._parameters[(i)] as TLzPlsql_ParameterDecl).DoParse(this);
					i++;
					} while ( i != tmp341);
				}
			}
			if ( this._decl_stmts != null ) {
				int tmp342 = 0;
				int tmp343 = this._decl_stmts.Count() - 1;
				int i = tmp342;
				if ( tmp343 >= i ) {
					tmp343 ++;
					do {
					  // A nonzero declaration result replaces result, so the last nonzero code
					  // among the declarations is kept.
					  int ret = (this._decl_stmts[(i)] as TCustomSqlStatement).DoParseStatement(this);
					  if (ret!=0)
					    result = ret;
					i++;
					} while ( i != tmp343);
				}
			}
			if ( this._proc_sect != null ) {
				// Links the body list into procsect before parsing it. The body's return value
				// becomes the method's result.
				this.procsect._stmt_list = this._proc_sect;
				result = this.procsect.DoParse(this);
			}
			if ( this._opt_exception_clause != null ) {
				int tmp344 = 0;
				int tmp345 = this._opt_exception_clause.Count() - 1;
				int i = tmp344;
				if ( tmp345 >= i ) {
					tmp345 ++;
					do {
						(this._opt_exception_clause[(i)] as TLzPlsql_Exceptionhandler).DoParse(this);
					i++;
					} while ( i != tmp345);
				}
			}
			return result;
		}

		/// <summary>
		/// Visits the parts in the same order GetAsText emits them. When ContinueVisiting is false,
		/// the whole subtree is skipped.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if ( pVisitor.ContinueVisiting ) {
				// Depth is raised for the children and restored in the finally block, even when
				// visiting throws.
				++pVisitor.Depth;
				try {
					try {
						pVisitor.PreExecute(this);
						if ( this._CreateNode != null ) {
							this._CreateNode.Iterate(pVisitor);
						}
						if ( this._stMap_or_order != null ) {
							this._stMap_or_order.Iterate(pVisitor);
						}
						if ( this._stMember_or_static != null ) {
							this._stMember_or_static.Iterate(pVisitor);
						}
						this.RawTokens[0].Iterate(pVisitor);
						this._procedure_name.Iterate(pVisitor);
						if ( this._parameters != null ) {
							// Visits the opening parenthesis, each parameter with the separator
							// that follows it, then the closing parenthesis.
							this._parametersnode.RawTokens[0].Iterate(pVisitor);
							int tmp346 = 0;
							int tmp347 = this._parameters.Count() - 1;
							int i = tmp346;
							if ( tmp347 >= i ) {
								tmp347 ++;
								do {
									(this._parameters[(i)] as TLzPlsql_ParameterDecl).Iterate(pVisitor);
									if ( i != this._parameters.Count() - 1 ) {
										(this._parameters[(i + 1)] as TLzPlsql_ParameterDecl).TokenBefore.Iterate(pVisitor);
									}
					i++;
							} while ( i != tmp347);}
							this._parametersnode.RawTokens[1].Iterate(pVisitor);
						}
						if ( this._isFunction ) {
							this._tokenreturn.Iterate(pVisitor);
							this._plsql_datatype.Iterate(pVisitor);
							if ( this._stPipelined != null ) {
								this._stPipelined.Iterate(pVisitor);
							}
							if ( this._opt_funchint != null ) {
								int tmp348 = 0;
								int tmp349 = this._opt_funchint.RawTokens.Count() - 1;
								int i = tmp348;
								if ( tmp349 >= i ) {
									tmp349 ++;
									do {
										this._opt_funchint.RawTokens[(i)].Iterate(pVisitor);
					i++;
									} while ( i != tmp349);
								}
							}
						}
						if ( this._opt_authid != null ) {
							(this._opt_authid as TLz_DummyNode).token1.Iterate(pVisitor);
							(this._opt_authid as TLz_DummyNode).token2.Iterate(pVisitor);
						}
						if ( this._isas != null ) {
							this._isas.Iterate(pVisitor);
						}
						if ( this._decl_stmts != null ) {
							int tmp350 = 0;
							int tmp351 = this._decl_stmts.Count() - 1;
							int i = tmp350;
							if ( tmp351 >= i ) {
								tmp351 ++;
								do {
									(this._decl_stmts[(i)] as TLzPlsql_Stmt).Iterate(pVisitor);
									// A declaration's preceding token is visited only when it
									// exists.
									if ( i != this._decl_stmts.Count() - 1 && (this._decl_stmts[(i + 1)] as TLzPlsql_Stmt).TokenBefore != null ) {
										(this._decl_stmts[(i + 1)] as TLzPlsql_Stmt).TokenBefore.Iterate(pVisitor);
									}
					i++;
								} while ( i != tmp351);
							}
						}
						if ( this.RawTokens.Count() > 1 ) {
							this.RawTokens[1].Iterate(pVisitor);
						}
						if ( this._proc_sect != null ) {
							this.procsect.Iterate(pVisitor);
						}
						if ( this._opt_exception_clause != null ) {
							this._tokenexception.Iterate(pVisitor);
							int tmp352 = 0;
							int tmp353 = this._opt_exception_clause.Count() - 1;
							int i = tmp352;
							if ( tmp353 >= i ) {
								tmp353 ++;
								do {
									(this._opt_exception_clause[(i)] as TLzPlsql_Exceptionhandler).Iterate(pVisitor);
					i++;
								} while ( i != tmp353);
							}
						}
						if ( this.RawTokens.Count() > 1 ) {
							this.RawTokens[2].Iterate(pVisitor);
						}
						if ( this._opt_labelname != null ) {
							this._opt_labelname.Iterate(pVisitor);
						}
						if ( this._semicolon != null ) {
							this._semicolon.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch ( System.Exception E ) {
						// The caught exception is stored in CurrentException and cleared again, and visiting errors
						// are rethrown as an Iterate error.
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
						// The new exception's message is the class name followed by " Iterate".
						throw new System.Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_SubProgram.Meta) + " Iterate");
					}
				}
				finally {
					--pVisitor.Depth;
				}
			}
		}

		/// <summary>
		/// Class-reference object for TLzPlsql_SubProgram. The static Instance is built once, and
		/// building it also runs the class's static constructor.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public new class Meta : TLzPlsql_Stmt.TLzPlsql_StmtClass
		{
			public static TLzPlsql_SubProgram.Meta Instance;
			static Meta()
			{
				Instance = new TLzPlsql_SubProgram.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_SubProgram).TypeHandle);
			}

			/// <summary>
			/// ITypeClass
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)]TDbVendor pDbVendor)
			{
				object result;
				// Creates a new subprogram node for the given vendor.
				result = new TLzPlsql_SubProgram(pDbVendor);
				return result;
			}
			/// <summary>
			/// Records the instance type and links to the parent class reference, forming a chain
			/// up the hierarchy.
			/// </summary>
			public Meta()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_SubProgram).TypeHandle;
				this.FClassParent = TLzPlsql_Stmt.TLzPlsql_StmtClass.Instance;
			}
		}

    }

	/// <summary>
	/// One formal parameter in a subprogram's parameter list.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.plsqlstatement")]
	internal class TLzPlsql_ParameterDecl : TLzPlsql_Node
	{
		static TLzPlsql_ParameterDecl()
		{
			RuntimeHelpers.RunClassConstructor(typeof(plsqlstatement).TypeHandle);
		}

		public TSourceToken _parameter_name;
		public TLz_TypeName _plsql_datatype;
		/// <summary>default value is 1:IN,2:OUT,3:IN OUT,4:NOCOPY IN OUT</summary>
		public int _inouttype;
		/// <summary>anynode</summary>
		public TLz_Node _opt_declaration_expr;
		public TSourceToken _stNoCopy;

		/// <summary>
		/// A parameter with an empty name prints as an empty string. DoParse gives nameless
		/// parameters an empty placeholder token.
		/// </summary>
		protected internal override string GetAsText()
		{
			string result = "";
			string s = "";
			string name = _parameter_name.SourceCode;
			if ( ((name)?.Length ?? 0) != 0 ) {
				s = _parameter_name.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				// Modes 2 and 3 print one keyword token, mode 4 prints two, and mode 1 prints
				// none. For example, name x with mode 3 gives x, the separator, a space and
				// RawTokens[0].
				if ( _inouttype == 2 ) {
					s =  s + " " + RawTokens[0].AsText;
				}
				if ( _inouttype == 3 ) {
					s =  s + " " + RawTokens[0].AsText;
				}
				if ( _inouttype == 4 ) {
					s =  s + " " + RawTokens[0].AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + RawTokens[1].AsText;
				}
				if ( _stNoCopy != null ) {
					s = s + " " + _stNoCopy.AsText;
				}
				s = s + " " + _plsql_datatype.AsText;
				if ( _opt_declaration_expr != null ) {
					// The default expression is shifted to one column past the printed length so
					// far, keeping its continuation lines aligned.
					s = s + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos( _opt_declaration_expr.AsText, lzbasetype.GetPPLength(s) + 1 );
				}
			};
			result = s;
			return result;
		}

		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			int result;
			result = base.DoParse(psql);
			if ( this._parameter_name == null ) {
				// Creates an empty placeholder token when no name was parsed, so later code can
				// read SourceCode and treat the parameter as nameless.
				this._parameter_name = new TSourceToken(this);
				u_nodes.NewSourceToken(ref this._parameter_name, "", TTokenType.ttUnknown, TWordType.wtNotAWord, TCommentStyle.eNotAComment, -1, -1);
			}
			if ( this._opt_declaration_expr != null ) {
				(this._opt_declaration_expr as TLzPlsql_opt_declaration_expr).DoParse(psql);
			}
			return result;
		}

		protected internal override int DoClear()
		{
			int result;
			this._parameter_name = null;
			this._plsql_datatype = null;
			// Mode goes back to 1, the same default the constructor sets.
			this._inouttype = 1;
			this._opt_declaration_expr = null;
			result = base.DoClear();
			return result;
		}

		protected internal override void CreatePP()
		{
			if ( this.fPP == null ) {
				this.fPP = new TLzPlsql_ParameterDeclPP(this);
			}
		}

		/// <summary>
		/// Formats the type and default only for named parameters. The default is offset from its
		/// own start token.
		/// </summary>
		protected internal override void p3_subnode()
		{
			string s = this._parameter_name.SourceCode;
			if ( ((s)?.Length ?? 0) != 0 ) {
				this._plsql_datatype.ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
				if ( this._opt_declaration_expr != null ) {
					this._opt_declaration_expr.ppv3(this, false, 0, this.p3_TokenOffset(this._opt_declaration_expr.StartToken, true), null, TLzOwnerLocation.elUnknown);
				}
			}
		}

		/// <summary>
		/// Unless the wrapped style is used, each named parameter adds one token to its parent's
		/// alignment list: the mode keyword if present, otherwise the type's first token.
		/// Parameters with and without a mode then line up on the same column.
		/// </summary>
		protected internal override void p3_collectaligntoken()
		{
			if ( lzbasetype.gFmtOpt.Parameters_Style != TAlignStyle.asWrapped ) {
				TSourceToken t = null;
				string s = this._parameter_name.SourceCode;
				if ( ((s)?.Length ?? 0) != 0 ) {
					if ( this._inouttype == 2 ) {
						t = this.RawTokens[0];
					}
					if ( this._inouttype == 3 ) {
						t = this.RawTokens[0];
					}
					if ( this._inouttype == 4 ) {
						t = this.RawTokens[0];
					}
					if ( t == null ) {
						t = this._plsql_datatype.StartToken;
					}
					this.upLevelNode.p3_aligntokens.Add(t);
				}
			}
		}

		/// <summary>
		/// Mode starts at 1, and the other children stay null until the parser sets them.
		/// </summary>
		public TLzPlsql_ParameterDecl(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Plsql_ParameterDecl;
			_parameter_name = null;
			_plsql_datatype = null;
			_inouttype = 1;
			_opt_declaration_expr = null;
		}

		public override void Dispose()
		{
			if ( ! Disposed_ ) {
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Skips the visit entirely when the name is null. Mode tokens are visited the same way
		/// GetAsText prints them.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if ( pVisitor.ContinueVisiting && (this._parameter_name != null) ) {
				++pVisitor.Depth;
				try {
					try {
						pVisitor.PreExecute(this);
						this._parameter_name.Iterate(pVisitor);
						if ( this._inouttype == 2 ) {
							this.RawTokens[0].Iterate(pVisitor);
						}
						else if ( this._inouttype == 3 ) {
							this.RawTokens[0].Iterate(pVisitor);
						}
						else if ( this._inouttype == 4 ) {
							this.RawTokens[0].Iterate(pVisitor);
							this.RawTokens[1].Iterate(pVisitor);
						}
						if ( this._stNoCopy != null ) {
							this._stNoCopy.Iterate(pVisitor);
						}
						this._plsql_datatype.Iterate(pVisitor);
						if ( this._opt_declaration_expr != null ) {
							this._opt_declaration_expr.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch ( System.Exception E ) {
						Borland.Delphi.Units.System.CurrentException = E;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new System.Exception(TLzComponent.ClassName((object)Borland.Delphi.Units.System.GetMetaClassOf(this) as TLzPlsql_ParameterDecl.Meta) + " Iterate");
					}
				}
				finally {
					--pVisitor.Depth;
				}
			}
		}

		/// <summary>
		/// Class-reference object for TLzPlsql_ParameterDecl. It is built once, creates new
		/// instances for a given owner and links to the parent node class.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public new class Meta : TLzPlsql_Node.TLzPlsql_NodeClass
		{
			public static TLzPlsql_ParameterDecl.Meta Instance;
			static Meta()
			{
				Instance = new TLzPlsql_ParameterDecl.Meta();
				RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_ParameterDecl).TypeHandle);
			}

			/// <summary>
			/// ITypeClass
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result;
				result = new TLzPlsql_ParameterDecl(AOwner);
				return result;
			}
			public Meta()
			{
				this.FInstanceTypeHandle = typeof(TLzPlsql_ParameterDecl).TypeHandle;
				this.FClassParent = TLzPlsql_Node.TLzPlsql_NodeClass.Instance;
			}
		}

    }

}
