/*
 * Models a SQL Server EXEC/EXECUTE statement. TMssqlExecute reads the _TMssqlExecute node held in
 * Root to fill its public fields, rebuild its text, walk visitors over its parts and drive
 * formatting, while TLz_MssqlExecParam holds one named or positional argument. DoParseStatement
 * must run first, because it sets hasExecKeyword and ExecType, and BuildSql and Iterate pick their
 * branches by those values. When the statement has exactly one string argument longer than four
 * characters, the unquoted text is parsed by a second TGSqlParser kept in sqlparser. Its tokens
 * are copied into StringCmdSourceTokenList, and the object-token lists are pointed at those
 * copies.
 */
namespace gudusoft.gsqlparser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    using Borland.Vcl;
using gudusoft.gsqlparser.Units;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;

    /// <summary>
    /// Statement object for an EXEC call; its own fields stay at their defaults until
    /// DoParseStatement copies them from the _TMssqlExecute node in Root.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlExecute : TCustomSqlStatement
	{

		/// <summary>
		/// Class-reference type for TMssqlExecute: its override creates instances, and its static
		/// constructor stores one shared instance in ibx.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class aat : TCustomSqlStatement.vo
		{
			public aat()
			{
				FInstanceTypeHandle = typeof(TMssqlExecute).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}

			/// <summary>
			/// Sets ibx first and then forces TMssqlExecute's static constructor to run, so the
			/// outer type is initialised whenever this class is first touched.
			/// </summary>
			static aat()
			{
				ibx = new TMssqlExecute.aat();
				RuntimeHelpers.RunClassConstructor(typeof(TMssqlExecute).TypeHandle);
			}

			/// <summary>
			/// pDbVendor defaults to DbVGeneric when the caller omits it.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return new TMssqlExecute(pDbVendor);
			}

			public static TMssqlExecute.aat ibx;
		}

        /// <summary>
        /// Created on first use by getParser as an MSSQL TGSqlParser, typed as Object here, and
        /// freed in Dispose.
        /// </summary>
        internal Object sqlparser;


        /// <summary>
        /// Copies of the embedded SQL string's tokens, in the inner parser's order, so each
        /// original token's posinlist indexes its copy; filled by CloneSourceTokensInParser.
        /// </summary>
        protected internal TSourceTokenList StringCmdSourceTokenList;

        /// <summary>
        /// Set from _kwReturn only for the metExecSp form when that token is present.
        /// </summary>
        public TSourceToken stReturnStatus;
        /// <summary>
        /// When there is no EXEC keyword, this is built from the leading tokens; otherwise it is
        /// taken from node1 of the proc-name node.
        /// </summary>
        public TLz_Attr ModuleName;
        public TSourceToken ModuleNameVar;
        public TLz_List Parameters;
        /// <summary>
        /// Stays false unless DoParseStatement finds an _execType other than metNoExecKeyword.
        /// </summary>
        public Boolean hasExecKeyword;
        public TLzMssqlExecType ExecType;

        /// <summary>
        /// Rebuilds FSqlDesc. With an EXEC keyword it joins the tree's tokens and nodes in source
        /// order. Without one, it copies raw text from the container token list, including an
        /// accepted leading comment and any trailing comment tokens.
        /// </summary>
        protected internal override void BuildSql()
		{
			_TMssqlExecute root = Root as _TMssqlExecute;
			FSqlDesc = "";
			if( hasExecKeyword)
			{
				if (root._kwExecute != null)
				{
					FSqlDesc = root._kwExecute.AsText;
				}

				if (ExecType == TLzMssqlExecType.metExecSp)
				{
					if( root._kwReturn != null)
					{
						// _kwEqual is read whenever _kwReturn is set, so the two are expected to
						// be present together.
						FSqlDesc = FSqlDesc + lzbasetype.DmChars + root._kwReturn.AsText;
						FSqlDesc = FSqlDesc + lzbasetype.DmChars + root._kwEqual.AsText;
					}
					// The proc-name node holds a name node in node1, a variable token in token1,
					// or both; each one that is set is emitted.
					TLz_DummyNode ndProcName = (TLz_DummyNode)(Object)root._ndProcName;
					if (ndProcName.node1 != null)
					{
					FSqlDesc = FSqlDesc + lzbasetype.DmChars + ndProcName.node1.AsText;
					}
					if (ndProcName.token1 != null)
					{
						FSqlDesc = FSqlDesc + lzbasetype.DmChars + ndProcName.token1.AsText;
					}
					if( root._lstParams != null)
					{
						String sLine = "";
						Int32 vLoop = 0;
						Int32 vTo = root._lstParams.Count() - 1;
						if( vTo >= vLoop)
						{
							vTo ++ ;
							do
							{
								// The separator between arguments is stored as TokenBefore of the
								// following argument. For arguments a, b, c the loop yields a,
								// DmChars, b's TokenBefore, a line break, b, DmChars, c's
								// TokenBefore, a line break, then c, so the last argument gets no
								// separator.
								sLine = sLine + (root._lstParams[vLoop] as TLz_MssqlExecParam).AsText;
								if( vLoop != root._lstParams.Count() - 1)
								{
									sLine = sLine + lzbasetype.DmChars;
									sLine = sLine + (root._lstParams[vLoop + 1] as TLz_MssqlExecParam).TokenBefore.AsText;
									sLine = lzbasetype.PPAddLinebreak(sLine);
								}
								vLoop ++ ;
							}
							while (!(vLoop == vTo));
						}
						// The argument block starts on a new line, indented by IndentLen spaces,
						// and AdjustPos shifts its later lines by the same amount.
						FSqlDesc = lzbasetype.PPAddLinebreak(FSqlDesc) + System.StringOfChar(' ', lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(sLine, lzbasetype.gFmtOpt.IndentLen);
					}
				}
				else
				{
					// The other EXEC forms keep the arguments as raw TSourceToken items in
					// _lstParams, bracketed by RawTokens[0] and RawTokens[1], with the same
					// separator-before-next rule as above.
					FSqlDesc += root.RawTokens[0].AsText;
					Int32 vLoop = 0;
					Int32 vTo = root._lstParams.Count() - 1;
					if( vTo >= vLoop)
					{
						vTo ++ ;
						do
						{
							TSourceToken param = (TSourceToken) root._lstParams[vLoop];
							FSqlDesc = FSqlDesc + lzbasetype.DmChars + param.AsText;
							if( vLoop != root._lstParams.Count() - 1)
							{
								param = (TSourceToken)root._lstParams[vLoop + 1];
								FSqlDesc = FSqlDesc + lzbasetype.DmChars + param.TokenBefore.AsText;
							}
							vLoop ++ ;
						}
						while (!(vLoop == vTo));
					}
					FSqlDesc += root.RawTokens[1].AsText;
				}

				if( root._stLogin_or_user_name != null)
				{
					// Writes an AS [LOGIN|USER =] name suffix, with its tokens joined by single
					// spaces; _stAs is read whenever the name token is set.
					FSqlDesc = FSqlDesc + " " + root._stAs.AsText;
					if( root._stLogin_or_user != null)
					{
						FSqlDesc = FSqlDesc + " " + root._stLogin_or_user.AsText;
						FSqlDesc = FSqlDesc + " " + root._stEqual.AsText;
					}
					FSqlDesc = FSqlDesc + " " + root._stLogin_or_user_name.AsText;
				}

				if( root._stLinkedServer != null)
				{
					// The server name is preceded by a literal " at " string.
					FSqlDesc = FSqlDesc + " at " + root._stLinkedServer.AsText;
				}
				if( root._kwWith != null)
				{
					FSqlDesc = FSqlDesc + lzbasetype.DmChars + root._kwWith.AsText;
					FSqlDesc = FSqlDesc + lzbasetype.DmChars + root._kwCompile.AsText;
				}
			}
			else if(this.SourceTokenList.Count() > 0)
			{
				 // With no EXEC keyword, text is copied from the container list that holds this
				 // statement's tokens, so the whitespace and comments between them are kept.
				 TSourceTokenList sourcetokenList = SourceTokenList[0].Container ;
				 if(sourcetokenList != null)
				 {
					// A result of -1 means no leading comment is accepted. Otherwise the comment
					// text starts FSqlDesc, and return_code is appended when the comment does not
					// already end in a line break.
					Int32 commentidx = sourcetokenList.AcceptableCommentBeforeThisToken(SourceTokenList[0]);
					if( commentidx != -1)
					{
						FSqlDesc = sourcetokenList.GetAcceptableCommentBeforeThisToken(SourceTokenList[0], commentidx, 0);
						if( lzbasetype.LinesAtTheEndofStr(FSqlDesc) == 0)
						{
							FSqlDesc = FSqlDesc + lzbasetype.return_code;
						}
					}
					
					Boolean waitingforblankspace = true;
					Int32 sl;
					// A final token with TokenCode 0 is passed over, so sl is the container index
					// just after the last other token.
					if( this.SourceTokenList[this.SourceTokenList.Count() - 1].TokenCode == 0)
					{
						sl = this.SourceTokenList[this.SourceTokenList.Count() - 2].posinlist + 1;
					}
					else
					{
						sl = this.SourceTokenList[this.SourceTokenList.Count() - 1].posinlist + 1;
					}
					Int32 vLoop = sl;
					Int32 vTo = sourcetokenList.Count() - 1;
					if( vTo >= vLoop)
					{
						vTo ++ ;
						do
						{
							TTokenType tt = sourcetokenList[vLoop].TokenType;
							// Scans forward from sl over tokens whose type lies from
							// ttCommentSlashSlash up to, but not including, ttStreamHeader.
							// Reaching a TokenCode 0 token or the end of the list leaves
							// waitingforblankspace true; reaching any other token outside that
							// range sets it false.
							if(( tt < TTokenType.ttCommentSlashSlash )||( tt >= TTokenType.ttStreamHeader))
							{
								if( sourcetokenList[vLoop].TokenCode == 0 )
								{
									break;
								}
								else
								{
									waitingforblankspace = false;
									break;
								}
							}
							else
							{
								vLoop ++ ;
							}
						}
						while (!(vLoop == vTo));
					}

					// True case: copies every container token from the statement's first token up
					// to the first TokenCode 0 token or the end of the list, so trailing comment
					// tokens are included.
					if( waitingforblankspace)
					{
						Int32 vLoop2 = this.SourceTokenList[0].posinlist;
						Int32 vTo2 = sourcetokenList.Count() - 1;
						if( vTo2 >= vLoop2)
						{
							vTo2 ++ ;
							do
							{
								if( sourcetokenList[vLoop2].TokenCode == 0)
								{
									break;
								}
								FSqlDesc = FSqlDesc + sourcetokenList[vLoop2].AsText;
								vLoop2 ++ ;
							}
							while (!(vLoop2 == vTo2));
						}
					}
					else
					{
						// False case: copies up to stlast. After stlast, it keeps following tokens
						// only while they lie in the type range and their XPosition does not
						// exceed stlast's, and stops at the first token that fails either test.
						TSourceToken stlast;
						if( this.SourceTokenList[this.SourceTokenList.Count() - 1].TokenCode == 0)
						{
							stlast = this.SourceTokenList[this.SourceTokenList.Count() - 2];
						}
						else
						{
							stlast = this.SourceTokenList[this.SourceTokenList.Count() - 1];
						}

						Int32 vLoop2 = this.SourceTokenList[0].posinlist;
						Int32 vTo2 = sourcetokenList.Count() - 1;

						if( vTo2 >= vLoop2)
						{
							vTo2 ++ ;
							do
							{
								if( sourcetokenList[vLoop2].TokenCode == 0)
								{
									break;
								}
								if( vLoop2 <= stlast.posinlist)
								{
									FSqlDesc = FSqlDesc + sourcetokenList[vLoop2].AsText;
								}
								else
								{
									if( sourcetokenList[vLoop2].XPosition > stlast.XPosition)
									{
										break;
									}
									TTokenType tt = sourcetokenList[vLoop2].TokenType;
									if(( tt < TTokenType.ttCommentSlashSlash )||( tt >= TTokenType.ttStreamHeader))
									{
										 break;
									}

									FSqlDesc = FSqlDesc + sourcetokenList[vLoop2].AsText;
								}
								vLoop2 ++ ;
							}
							while (!(vLoop2 == vTo2));
						}
					}
				 }
			}
		}

		/// <summary>
		/// Creates the formatting helper once; later calls keep the existing fPP.
		/// </summary>
		protected internal override void CreatePP()
		{
			if( fPP == null)
			{
				fPP = new TMssqlExecutePP(this);
			}
		}
		/// <summary>
		/// Also empties the copied embedded-string tokens; the list object itself is kept for
		/// reuse.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
			StringCmdSourceTokenList.Clear();
		}
		/// <summary>
		/// Replaces StringCmdSourceTokenList with one Assign'd copy per token of the given parser,
		/// in order. Later lookups by posinlist depend on that order. pParser is cast to
		/// TGSqlParser.
		/// </summary>
		protected internal void CloneSourceTokensInParser(Object pParser)
		{
			this.StringCmdSourceTokenList.Clear();
			TGSqlParser sqlparser = (TGSqlParser)pParser;
			Int32 vLoop = 0;
			Int32 vTo = sqlparser.SourceTokenList.Count() - 1;
			if( vTo >= vLoop)
			{
				vTo ++ ;
				do
				{
					TSourceToken stoken = new TSourceToken(this);
					stoken.Assign(sqlparser.SourceTokenList[vLoop]);
					this.StringCmdSourceTokenList.Add(stoken);
					vLoop ++ ;
				}
				while (!(vLoop == vTo));
			}
		}
		/// <summary>
		/// For each of the ten object-token categories of pSql, appends the matching copied tokens
		/// to this statement's list of the same category.
		/// </summary>
		protected internal void CopyDBObjectSourceTokens(TCustomSqlStatement  pSql)
		{
			copyDBObjectSourceTokenList(this, pSql.TableTokens, this.TableTokens);
			copyDBObjectSourceTokenList(this, pSql.IndexTokens, this.IndexTokens);
			copyDBObjectSourceTokenList(this, pSql.FunctionTokens, this.FunctionTokens);
			copyDBObjectSourceTokenList(this, pSql.SchemaTokens, this.SchemaTokens);
			copyDBObjectSourceTokenList(this, pSql.DatabaseTokens, this.DatabaseTokens);
			copyDBObjectSourceTokenList(this, pSql.ServerTokens, this.ServerTokens);
			copyDBObjectSourceTokenList(this, pSql.ViewTokens, this.ViewTokens);
			copyDBObjectSourceTokenList(this, pSql.TriggerTokens, this.TriggerTokens);
			copyDBObjectSourceTokenList(this, pSql.SequenceTokens, this.SequenceTokens);
			copyDBObjectSourceTokenList(this, pSql.PackageTokens, this.PackageTokens);
		}

		/// <summary>
		/// Maps each token in pList to the copy at its posinlist, adds that copy to dList, and
		/// relinks the copy's parent, child and related tokens to copies as well.
		/// </summary>
		private static void copyDBObjectSourceTokenList([In] TMssqlExecute Self, TSourceTokenList pList, TSourceTokenList dList)
		{
			Int32 vLoop = 0;
			Int32 vTo = pList.Count() - 1;
			if( vTo >= vLoop)
			{
				vTo ++ ;
				do
				{
					TSourceToken st = pList[vLoop];
					dList.Add(Self.StringCmdSourceTokenList[st.posinlist]);
					Self.CloneDBRelatedInfoInSourceToken(st,
						Self.StringCmdSourceTokenList[st.posinlist]);
					vLoop ++ ;
				}
				while (!(vLoop == vTo));
			}
		}

		/// <summary>
		/// Clears the destination's links first, so only links resolved here remain. Each non-null
		/// link of pSource is then looked up by posinlist in StringCmdSourceTokenList.
		/// </summary>
		protected internal void CloneDBRelatedInfoInSourceToken(TSourceToken pSource, TSourceToken pDest)
		{
			pDest.ParentToken = null;
			pDest.ChildToken = null;
			pDest.RelatedToken = null;
			pDest.RelatedTokens.Clear();
			if( pSource.ParentToken != null)
			{
				pDest.ParentToken = this.StringCmdSourceTokenList[pSource.ParentToken.posinlist];
			}
			if( pSource.ChildToken != null)
			{
				pDest.ChildToken = this.StringCmdSourceTokenList[pSource.ChildToken.posinlist];
			}
			if( pSource.RelatedToken != null)
			{
				pDest.RelatedToken = this.StringCmdSourceTokenList[pSource.RelatedToken.posinlist];
			}
			if( pSource.RelatedTokens.Count() > 0)
			{
				Int32 vLoop = 0;
				Int32 vTo = pSource.RelatedTokens.Count() - 1;
				if( vTo >= vLoop)
				{
					vTo ++ ;
					do
					{
						pDest.RelatedTokens.Add(this.StringCmdSourceTokenList[pSource.RelatedTokens[vLoop].posinlist]);
						vLoop ++ ;
					}
					while (!(vLoop == vTo));
				}
			}
		}
		/// <summary>
		/// Visits the statement in source order: PreExecute on the statement, the EXECUTE keyword,
		/// the form-specific part, then the AS, AT and WITH clauses, and finally PostExecute. Depth
		/// is raised for the walk and lowered again in finally.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if( Root != null && pVisitor.ContinueVisiting)
			{
				pVisitor.Depth ++ ;
				try
				{
					_TMssqlExecute root = Root as _TMssqlExecute;
					pVisitor.PreExecute(this);
					// The EXECUTE keyword is visited before hasExecKeyword is checked, whenever
					// the node has one.
					if( root._kwExecute != null)
					{
						root._kwExecute.Iterate(pVisitor);
					}
					if( hasExecKeyword)
					{
						if( this.ExecType == TLzMssqlExecType.metExecSp)
						{
							if( root._kwReturn != null)
							{
								root._kwReturn.Iterate(pVisitor);
								root._kwEqual.Iterate(pVisitor);
							}
							TLz_DummyNode ndProcName = (TLz_DummyNode)(Object)root._ndProcName;
							if( ndProcName.node1 != null)
							{
								ndProcName.node1.Iterate(pVisitor);
							}
							if( ndProcName.token1 != null)
							{
								ndProcName.token1.Iterate(pVisitor);
							}
							if( root._lstParams != null)
							{
								// The argument list itself gets PreExecute and PostExecute only
								// when it is non-empty. Separators are visited between arguments,
								// as in BuildSql.
								if( root._lstParams.Count() > 0)
								{
									pVisitor.PreExecute(root._lstParams);
								}
								Int32 vLoop = 0;
								Int32 vTo = root._lstParams.Count() - 1;
								if( vTo >= vLoop)
								{
									vTo ++ ;
									do
									{
										(root._lstParams[vLoop] as TLz_MssqlExecParam).Iterate(pVisitor);
										if( vLoop != root._lstParams.Count() - 1)
										{
											(root._lstParams[vLoop + 1] as TLz_MssqlExecParam).TokenBefore.Iterate(pVisitor);
										}
										vLoop ++ ;
									}
									while (!(vLoop == vTo));
								}
								if( root._lstParams.Count() > 0)
								{
									pVisitor.PostExecute(root._lstParams);
								}
							}
						}
						else
						{
							// Raw-token form: the opening RawTokens[0], then each argument
							// followed by the next one's separator, then RawTokens[1].
							root.RawTokens[0].Iterate(pVisitor);
							Int32 vLoop = 0;
							Int32 vTo = root._lstParams.Count() - 1;
							if( vTo >= vLoop)
							{
								vTo ++ ;
								do
								{
									TSourceToken param = (TSourceToken)root._lstParams[vLoop];
									param.Iterate(pVisitor);
									if( vLoop != root._lstParams.Count() - 1)
									{
										param = (TSourceToken) root._lstParams[vLoop + 1];
										param.TokenBefore.Iterate(pVisitor);
									}
									vLoop ++ ;
								}
								while (!(vLoop == vTo));
							}
							root.RawTokens[1].Iterate(pVisitor);
						}
					}

					else
					{
						// With no EXEC keyword, visits only this statement's tokens outside the
						// ttCommentSlashSlash..ttStreamHeader type range, and stops at the first
						// TokenCode 0 token.
						Int32 vLoop = 0;
						Int32 vTo = SourceTokenList.Count() - 1;
						if( vTo >= vLoop)
						{
							vTo ++ ;
							do
							{
								if( SourceTokenList[vLoop].TokenCode == 0) break;
								TTokenType tt = SourceTokenList[vLoop].TokenType;
								if(( tt < TTokenType.ttCommentSlashSlash )||( tt >= TTokenType.ttStreamHeader))
								{
									SourceTokenList[vLoop].Iterate(pVisitor);
								}
								vLoop ++ ;
							}
							while (!(vLoop == vTo));
						}
					}



					if( root._stLogin_or_user_name != null)
					{
						root._stAs.Iterate(pVisitor);
						if( root._stLogin_or_user != null)
						{
							root._stLogin_or_user.Iterate(pVisitor);
							root._stEqual.Iterate(pVisitor);
						}
						root._stLogin_or_user_name.Iterate(pVisitor);
					}
					if( root._stLinkedServer != null)
					{
						// Unlike BuildSql, the walk visits the _stAt token itself before the
						// server name.
						root._stAt.Iterate(pVisitor);
						root._stLinkedServer.Iterate(pVisitor);
					}
					if( root._kwWith != null)
					{
						root._kwWith.Iterate(pVisitor);
						root._kwCompile.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception)
				{
				}
				finally
				{
					pVisitor.Depth --;
				}
			}
		}

		/// <summary>
		/// Formatting pass over sub-nodes. In the metExecSp form each argument formats itself, and
		/// with two or more arguments the span from the first StartToken to the last EndToken is
		/// realigned. In the other forms, a single literal argument is reformatted as SQL.
		/// </summary>
		protected internal override void p3_subnode()
		{
			_TMssqlExecute root = Root as _TMssqlExecute;
			if( hasExecKeyword)
			{
				if( this.ExecType == TLzMssqlExecType.metExecSp)
				{
					if( root._lstParams !=null)
					{
						Int32 vLoop = 0;
						Int32 vTo = root._lstParams.Count() - 1;
						if( vTo >= vLoop)
						{
							vTo ++ ;
							do
							{
								(root._lstParams[vLoop] as TLz_MssqlExecParam).ppv3(this, false, 0, 0, null, TLzOwnerLocation.elUnknown);
								vLoop ++ ;
							}
							while (!(vLoop == vTo));
						}

						if( root._lstParams.Count() > 1)
						{
							// The offset is measured at the first argument's StartToken;
							// exec_first_paramater_in_newline and IndentLen decide where the block
							// goes.
							this.p3_adjustOffsetWithStartEndToken((root._lstParams[0] as TLz_MssqlExecParam).StartToken,
								(root._lstParams[root._lstParams.Count() - 1] as TLz_MssqlExecParam).EndToken,
								lzbasetype.gFmtOpt.exec_first_paramater_in_newline,
								lzbasetype.gFmtOpt.IndentLen,
								this.p3_TokenOffset((root._lstParams[0] as TLz_MssqlExecParam).StartToken, true), true);
						}
					}
				}
				else
				{
					// format the sql text held in a single string parameter
					if( root._lstParams.Count() == 1)
					{
						TSourceToken st = (TSourceToken)root._lstParams[0];
						// Variables are skipped; only literal text longer than four characters is
						// rewritten.
						if( st.TokenType != TTokenType.ttSqlVar)
						{
							String temp = st.AsText;
							if((temp != null ? temp.Length : 0) > 4)
							{
								temp = st.AsText;
								Boolean isNString = false;
								if( (temp[0] == 'N')||(temp[0] == 'n'))
								{
									// Example: N'select 1' (10 chars) drops the N to become
									// 'select 1'. quotemark takes the first ', and Copy(temp, 2,
									// 10 - 2) leaves select 1.
									temp = Borland.Delphi.Units.System.Copy(temp, 2, (temp != null ? temp.Length : 0) -1);
									isNString = true;
								}
								String quotemark = Borland.Delphi.Units.System.Copy(temp, 1, 1);
								temp = Borland.Delphi.Units.System.Copy(temp, 2, (temp != null ? temp.Length : 0) -2);
								Boolean onOutputLineNumberSetting = false;
								TGSqlParser parser = new TGSqlParser(TDbVendor.DbVMssql);
								try
								{
									// Line numbering is switched off globally while the inner text
									// is formatted, so the string's contents get no line numbers.
									// The finally block restores the setting and frees the
									// temporary parser even when formatting throws.
									onOutputLineNumberSetting = lzbasetype.gFmtOpt.linenumber_enabled;
									lzbasetype.gFmtOpt.linenumber_enabled = false;
									parser.SqlText.Text = temp;
									Int32 r = parser.ppv3(TOutputFmt.ofSql);
									if( r == 0)
									{
										// On success (0), the trimmed result is shifted one column
										// for the opening quote and wrapped in the same quote. An
										// N prefix is restored when it was present, and flag 2 is
										// set in MyTag.
										temp = quotemark + lzbasetype.AdjustPos(Borland.Vcl.Units.SysUtils.Trim(parser.FormattedSqlText.Text), 1) + quotemark;
										if( isNString)
										{
											temp = "N" + lzbasetype.AdjustPos(temp, 1);
										}
										st.AsText = temp;
										st.MyTag |= 2;
									}
								}
								finally
								{
									lzbasetype.gFmtOpt.linenumber_enabled = onOutputLineNumberSetting;
									parser.Free();
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// For the metExecSp form, applies exec_parameters_style and exec_parameters_comma_option
		/// to each separator token, found as TokenBefore of every argument after the first.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			TAlignStyle ePS = lzbasetype.gFmtOpt.exec_parameters_style;
			TLinefeedsCommaOption pfComma = lzbasetype.gFmtOpt.exec_parameters_comma_option;
			_TMssqlExecute root = Root as _TMssqlExecute;
			if( this.ExecType == TLzMssqlExecType.metExecSp)
			{
				if ( root._lstParams!=null )
				{
					Int32 vLoop = 0;
					Int32 vTo = root._lstParams.Count() - 1;
					if( vTo >= vLoop)
					{
						vTo ++ ;
						do
						{
							if( vLoop != root._lstParams.Count() - 1)
							{
								this.p3_formatlfcomma((root._lstParams[vLoop + 1] as TLz_MssqlExecParam).TokenBefore, ePS, pfComma, 0);
							}
							vLoop ++ ;
						}
						while (!(vLoop == vTo));
					}
				}
			}
		}

		/// <summary>
		/// Creates the MSSQL parser on the first call and returns the same instance afterwards;
		/// Dispose frees it.
		/// </summary>
		protected internal Object getParser()
		{
			if (this.sqlparser == null)
			{
				sqlparser = new TGSqlParser(TDbVendor.DbVMssql);
			}
			Object result = sqlparser;
			return result;
		}

		/// <summary>
		/// StringCmdSourceTokenList is created here and freed only in Dispose; clear just empties
		/// it.
		/// </summary>
		public TMssqlExecute([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlExec;
			hasExecKeyword = false;
			StringCmdSourceTokenList = new TSourceTokenList(false);
			sqlparser = null;
		}


		/// <summary>
		/// The Disposed_ guard turns repeated calls into no-ops. Owned resources are released
		/// before base.Dispose runs.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				StringCmdSourceTokenList.Clear();
				StringCmdSourceTokenList.Free();
				if (sqlparser != null)
				{
					TObjectHelper.Free(sqlparser);
					sqlparser = null;
				}
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// After the base parse, copies what the tree holds into the public fields. It returns 0 in
		/// every path, including when Root is null.
		/// </summary>
		public override Int32 DoParseStatement(TCustomSqlStatement pSql)
		{
			base.DoParseStatement(pSql);
			Int32 result;
			if(Root != null)
			{
				_TMssqlExecute root = Root as _TMssqlExecute;
				// No EXEC keyword: the first token becomes relname, and the tokens up to the first
				// whitespace token form the dotted name parts.
				if( root._execType == TLzMssqlExecType.metNoExecKeyword )
				{
					hasExecKeyword = false;
					if( this.SourceTokenList.Count() > 0)
					{
						this.ModuleName = new TLz_Attr(this);
						this.ModuleName.relname = this.SourceTokenList[0];
						this.ModuleName.attrs = null;
						TSourceToken stoken = null;
						Int32 vLoop = 1;
						Int32 vTo = this.SourceTokenList.Count() - 1;
						if( vTo >= vLoop)
						{
							vTo ++ ;
							do
							{
								// Trace for db . dbo . proc: db becomes relname; the first dot
								// becomes _tokensep and creates attrs; dbo is added; the second
								// dot is held in stoken and set as TokenBefore of proc, which is
								// then added.
								if( this.SourceTokenList[vLoop].TokenType == TTokenType.ttDot)
								{
									if( this.ModuleName.attrs == null )
									{
										this.ModuleName.attrs = new TLz_List(this);
										this.ModuleName._tokensep = this.SourceTokenList[vLoop];
									}
									else 
									{
										stoken = this.SourceTokenList[vLoop];
									}
								}
								else if( this.SourceTokenList[vLoop].TokenType == TTokenType.ttWhiteSpace)
								{
									break;
								}
								else
								{
									if( this.ModuleName.attrs != null)
									{
										this.ModuleName.attrs.Add(this.SourceTokenList[vLoop]);
									}
									if( stoken != null)
									{
										this.SourceTokenList[vLoop].TokenBefore = stoken;
										stoken = null;
									}
								}
								vLoop ++ ;
							}
							while (!(vLoop == vTo));
						}
						// The last name part is tagged as a function object before doParse runs.
						this.ModuleName.LastToken.DBObjType = TDBObjType.ttObjFunction;
						this.ModuleName.doParse(this, this.ModuleName, TLzOwnerLocation.elMssqlExec);
					}
				}
				else
				{
					this.ExecType = root._execType;
					hasExecKeyword = true;
					if( this.ExecType == TLzMssqlExecType.metExecSp)
					{
						if( root._kwReturn != null)
						{
							stReturnStatus = root._kwReturn;
						}
						// Same proc-name node shape that BuildSql reads: a name node in node1
						// and/or a variable token in token1.
						TLz_DummyNode dumn = (TLz_DummyNode)(Object)root._ndProcName;
						if( dumn.node1 != null)
						{
							this.ModuleName = (TLz_Attr)(Object)dumn.node1;
							this.ModuleName.LastToken.DBObjType = TDBObjType.ttObjFunction;
							this.ModuleName.doParse(this, this.ModuleName, TLzOwnerLocation.elMssqlExec);
						}
						if( dumn.token1 != null)
						{
							this.ModuleNameVar = dumn.token1;
						}
						this.Parameters = root._lstParams;

					}
					else
					{
						this.Parameters = root._lstParams;
					}
					// if there is only one parameter, try to parse it like the other statements
					// EXECUTE ('sub_stmts') where sub_stmts can be 'select a from b'
					if( root._lstParams != null && root._lstParams.Count() == 1)
					{
						// onlyparaval comes from a raw non-variable token, or from an argument
						// whose value expression has a T_String constant as lexpr. Text of four
						// characters or fewer is ignored.
						String onlyparaval = "";
						if( root._lstParams[0] is TSourceToken)
						{
							TSourceToken onlyParamToken = (TSourceToken)root._lstParams[0];
							if( onlyParamToken.TokenType != TTokenType.ttSqlVar)
							{
								String str = onlyParamToken.AsText;
								if((str != null ? str.Length : 0) > 4)
								{
									onlyparaval = onlyParamToken.AsText;
								}
							}
						}
						else if ( root._lstParams[0] is TLz_MssqlExecParam)
						{
							TLz_MssqlExecParam onlyParam = (TLz_MssqlExecParam)root._lstParams[0];
							TLzCustomExpression param = onlyParam._ndParamValue as TLzCustomExpression;
							TLz_Const nd = param != null ? param.lexpr as TLz_Const : null;
							if( nd != null)
							switch(nd.valtype)
							{
								case TNodeTag.T_String :
									String str = nd.AsText;
									if((str != null ? str.Length : 0) > 4)
									{
										onlyparaval = nd.AsText;
									}
									break;
								default :
									break;
							}
						}

						if((onlyparaval != null ? onlyparaval.Length : 0) > 4)
						{
							if(( onlyparaval[0] == 'N')||(onlyparaval[0] == 'n'))
							{
								// Strips an N or n prefix and then the surrounding quotes; for
								// example, N'select a from b' becomes select a from b.
								onlyparaval = Borland.Delphi.Units.System.Copy(onlyparaval, 2, (onlyparaval != null ? onlyparaval.Length : 0) -1);
							}

							onlyparaval = Borland.Delphi.Units.System.Copy(onlyparaval, 2, (onlyparaval != null ? onlyparaval.Length : 0) -2);
							TGSqlParser query = (TGSqlParser)getParser();
							try
							{
								query.SqlText.Text = onlyparaval;
								// Only a successful parse (0) leads to copying. Cloning must come
								// first, because CopyDBObjectSourceTokens indexes the clones by
								// posinlist.
								Int32 r = query.Parse();
								if( r == 0)
								{
									this.CloneSourceTokensInParser(query);
									Int32 vLoop = 0;
									Int32 vTo = query.SqlStatements.Count() - 1;
									if( vTo >= vLoop)
									{
										vTo ++ ;
										do
										{
											this.CopyDBObjectSourceTokens(query.SqlStatements[vLoop]);
											vLoop ++ ;
										}
										while (!(vLoop == vTo));
									}
									Int32 vLoop2 = 0;
									Int32 vTo2 = query.SqlStatements.Count() - 1;
									if( vTo2 >= vLoop2)
									{
										vTo2 ++ ;
										do
										{
											// Each inner statement gets this EXEC statement as
											// OwnerStmt; the statements remain in the shared
											// parser's SqlStatements.
											query.SqlStatements[vLoop2].OwnerStmt = this;
											vLoop2 ++ ;
										}
										while (!(vLoop2 == vTo2));
									}
								}
							}
							finally
							{
							}
						}
					}
				}
				result = 0;
			}
			else result = 0;
			return result;
		}

	}

    /// <summary>
    /// Parse-tree node for EXEC that feeds TMssqlExecute; readers treat a null field as an absent
    /// clause, and _execType starts as metExecSp.
    /// </summary>
    [TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
    internal class _TMssqlExecute : _TMssqlElement
	{

		/// <summary>
		/// Class-reference type for _TMssqlExecute: its override builds nodes for an owner, and its
		/// static constructor stores one shared instance in iby.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class aau : _TMssqlElement._TMssqlElementClass
		{
			public aau()
			{
				FInstanceTypeHandle = typeof(_TMssqlExecute).TypeHandle;
				FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			static aau()
			{
				iby = new _TMssqlExecute.aau();
				RuntimeHelpers.RunClassConstructor(typeof(_TMssqlExecute).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new _TMssqlExecute(AOwner);
			}

			public static _TMssqlExecute.aau iby;
		}

		/// <summary>
		/// _kwEqual goes with _kwReturn and _kwCompile goes with _kwWith. _stAs, _stLogin_or_user
		/// and _stEqual are read only when _stLogin_or_user_name is set.
		/// </summary>
		public TSourceToken _kwExecute;
        public TSourceToken _kwReturn;
        public TSourceToken _kwEqual;
        public TSourceToken _kwWith;
        public TSourceToken _kwCompile;
        /// <summary>
        /// Readers cast this to TLz_DummyNode and use its node1 and token1.
        /// </summary>
        public TLz_Node _ndProcName;
        /// <summary>
        /// Readers cast the items to TLz_MssqlExecParam for metExecSp and to TSourceToken for the
        /// other forms.
        /// </summary>
        public TLz_List _lstParams;
        public TLzMssqlExecType _execType;
        public TSourceToken _stStarttoken;
        public TSourceToken _stAt;
        public TSourceToken _stLinkedServer;
        public TSourceToken _stAs;
        public TSourceToken _stLogin_or_user;
        public TSourceToken _stLogin_or_user_name;
        public TSourceToken _stEqual;

        public _TMssqlExecute(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlExecute;
			_execType = TLzMssqlExecType.metExecSp;
		}


		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
	}

    [TUnitName("gudusoft.gsqlparser.u_parsenodes")]
    internal class TLz_MssqlExecParam : TLz_Node
	{

		/// <summary>
		/// Class-reference type for TLz_MssqlExecParam: its override builds nodes for an owner, and
		/// its static constructor stores one shared instance in ibz.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class aav : TLz_Node.vp
		{
			public aav()
			{
				FInstanceTypeHandle = typeof(TLz_MssqlExecParam).TypeHandle;
				FClassParent = TLz_Node.vp.hww;
			}

			static aav()
			{
				ibz = new TLz_MssqlExecParam.aav();
				RuntimeHelpers.RunClassConstructor(typeof(TLz_MssqlExecParam).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TLz_MssqlExecParam(AOwner);
			}

			public static TLz_MssqlExecParam.aav ibz;
		}

        public TSourceToken _stParamVar;
        public TSourceToken _stEqual;
        public TLz_Node _ndParamValue;
        public TSourceToken _stOutput;

        protected internal override String GetAsText()
		{
			String result = "";
			if (_stParamVar != null)
			{
				result = _stParamVar.AsText + lzbasetype.DmChars + _stEqual.AsText;
			}
			if( result.Length > 0 )
			{
				result = result + lzbasetype.DmChars;
			}
			result = result + _ndParamValue.AsText;
			if (_stOutput != null)
			{
				result = result + lzbasetype.DmChars + _stOutput.AsText;
			}
			return result;
		}

		/// <summary>
		/// Same layout as GetAsText, but the value's pretty text is passed through AdjustPos with
		/// the printed length of the prefix, so a multi-line value continues after it.
		/// </summary>
		protected internal override String GetAsPrettyText()
		{
			String result = "";
			if (_stParamVar != null)
			{
				result = _stParamVar.AsPrettyText + lzbasetype.DmChars + _stEqual.AsPrettyText;
			}
			if( result.Length > 0 )
			{
				result = result + lzbasetype.DmChars;
			}
			result = result + lzbasetype.AdjustPos(_ndParamValue.AsPrettyText, lzbasetype.GetPPLength(result));
			if (_stOutput != null)
			{
				result = result + lzbasetype.DmChars + _stOutput.AsPrettyText;
			}
			return result;
		}

		/// <summary>
		/// Adds the = token to the parent's align list only for named arguments, when the style is
		/// not asWrapped and exec_parameters_align_value is on.
		/// </summary>
		protected internal override void p3_collectaligntoken()
		{
			if( lzbasetype.gFmtOpt.exec_parameters_style != TAlignStyle.asWrapped 
				&& this._stEqual != null && lzbasetype.gFmtOpt.exec_parameters_align_value)
			{
				upLevelNode.p3_aligntokens.Add(this._stEqual);
			}
		}

		public TLz_MssqlExecParam(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_MssqlExecParam;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}


		/// <summary>
		/// Visits the name and =, then the value, then OUTPUT, between PreExecute and PostExecute;
		/// Depth is restored in finally.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if( pVisitor.ContinueVisiting)
			{
				pVisitor.Depth ++ ;
				try
				{
					pVisitor.PreExecute(this);
					if( _stParamVar != null)
					{
						_stParamVar.Iterate(pVisitor);
						_stEqual.Iterate(pVisitor);
					}
					_ndParamValue.Iterate(pVisitor);
					if( _stOutput != null)
					{
						_stOutput.Iterate(pVisitor);
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception)
				{
				}
				finally
				{
					pVisitor.Depth --;
				}
			}
		}
	}
}
