/*
 * Models one SQL statement for the parser: it holds the statement's source tokens, raw text,
 * recorded syntax errors, the yacc parser instances, and lists of the tables, fields and other
 * database objects it names. The usual path is that RawSqlText is set, then Parse or
 * ParseStatement runs DoCheckSyntax, which tokenizes if needed and runs the parser into fcRoot,
 * and then DoParseStatement, which subclasses override to walk that tree. During the walk the
 * DoOn...TokenEvent methods link field tokens to their tables, aliases or CTEs and collect object
 * tokens. Errors and most object lists are stored on the topmost statement found by AncestorStmt.
 * For formatted output, p3_outputsql writes tokens into goutputstr, and p3_tolang then wraps each
 * line for a host language.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Vcl;
using Borland.Delphi.Units;
using Borland.Delphi;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using gudusoft.gsqlparser.Units;
namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Abstract base for every statement kind. Subclasses supply BuildSql and normally override
	/// DoParseStatement, while this class owns tokenizing, error recording, name resolution and
	/// output.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal abstract class TCustomSqlStatement : TLz_Node
	{
		/// <summary>
		/// Main yacc parser, made by fParserFactory in the constructor. The handler setters below
		/// pass their delegates straight on to it so the parser raises those events itself. Dispose
		/// frees it.
		/// </summary>
		internal TLzCustomParser fParser;
		/// <summary>
		/// Fixed 100-slot error array, allocated once in the constructor. Slots 0 to FErrorCount-1
		/// are in use, and writers always fill slot ErrorCount-1 right after IncErrorCount.
		/// </summary>
		internal TSyntaxError[] FSyntaxErrors;
		/// <summary>
		/// Number of used slots in FSyntaxErrors. IncErrorCount keeps it from going past 100, and
		/// clear() sets it back to 0.
		/// </summary>
		internal int FErrorCount;
		internal object fParserFactory;
		/// <summary>
		/// Set to true only for Oracle by the constructor. DoCheckSyntax runs substitution-variable
		/// replacement only when this is true and an OnSubstitutionVar handler is set.
		/// </summary>
		internal bool FIsProcessSubstitutionVar;
		internal TOnSubstitutionVarEvent FOnSubstitutionVarProcess;
		internal object FOwnerGSP;
		internal TOnParserTokenEvent FOnParserTokenEvent;
		internal TOnParserTokenErrorEvent FOnParserTokenError;
		/// <summary>
		/// When non-empty, this text takes precedence over FWhereClause in GetWhereClauseText and
		/// GetWhereClauseAsPrettyText.
		/// </summary>
		internal string FWhereClauseText;
		internal TLzCustomExpression FWhereClause;
		internal bool FIsCurrentOfWhere;
		/// <summary>
		/// Text given by the caller. While it is non-empty and the statement is not parsed,
		/// GetSqlDesc and GetRawSqlText return it as is.
		/// </summary>
		internal string FRawSqlText;
		internal TOnBindVarEvent FOnBindVar;
		internal TLzValueList FParams;
		internal TOnStatementFieldEvent FOnStatementField;
		internal TOnStatementTableEvent FOnStatementTable;
		internal TOnFieldTokenEvent FOnFieldToken;
		internal TOnTableTokenEvent FOnTableToken;
		internal TLzValueList FSqlVars;
		internal TOnSqlVarEvent FOnSqlVar;
		/// <summary>
		/// FirstToken and LastToken setters store into this field and FFirstToken, but the getters
		/// read SourceTokenList[0] and its last entry instead.
		/// </summary>
		internal TSourceToken FLastToken;
		internal TSourceToken FFirstToken;
		/// <summary>
		/// This and the following object-token lists stay null until their getter first runs.
		/// Dispose frees only the ones that were created.
		/// </summary>
		internal TSourceTokenList FTableTokens;
		internal TSourceTokenList FIndexTokens;
		internal TSourceTokenList FFunctionTokens;
		internal TSourceTokenList FDatabaseTokens;
		internal TSourceTokenList FSchemaTokens;
		internal TSourceTokenList FServerTokens;
		internal TSourceTokenList FViewTokens;
		internal TSourceTokenList FTriggerTokens;
		internal TSourceTokenList FSequenceTokens;
		internal TSourceTokenList FPackageTokens;
		internal string FOracleHint;
		internal object fLangConverter;
		internal TLzFieldList fFields;
		internal TLzTableList fTables;
		/// <summary>
		/// Receives the tokens that DoCheckSyntax produces from FRawSqlText when SourceTokenList is
		/// empty. The parser reads this list in that case.
		/// </summary>
		internal TSourceTokenList fmysourcetokenlist;
		internal TSourceTokenList fTempSourceTokenList;
		internal TLz_List fChildNodes;
		/// <summary>
		/// Owning object list, cleared before each parse. DoParseCTE adds the select statements it
		/// builds for CTE bodies, so they live as long as this list.
		/// </summary>
		internal TObjectList fyaccobj;
		internal TObjectList fInspectedDBObjs;
		protected internal string FSqlDesc;
		protected internal TStringList FormattedSql;
		protected internal bool IsPrettySqlReady;
		protected internal TLzCustomParser fPlsqlParser;
		/// <summary>
		/// Parse tree root set by DoCheckSyntax on success, or directly through Root. GetRawNode
		/// falls back to this statement when it is null.
		/// </summary>
		public TLz_Node fcRoot;
		public TSqlStatementType SqlStatementType;
		public TLzTable Table;
		public bool IsParsed;
		public bool isNeedCompare;
		/// <summary>
		/// When set, GetEndToken returns it and Iterate stops before visiting it.
		/// </summary>
		public TSourceToken SemiColonEnded;
		public TSourceToken _semicolon;
		public bool isSemiColonEnded;
		public TSourceToken _stCurrent;
		public TSourceToken _stOf;
		public TLzCTE cte;
		/// <summary>
		/// Tokens belonging to this statement, created in the constructor. AddTokenToList appends
		/// to it and stamps each token with this statement. DoGetRawSqlText may fill it from
		/// StartToken..EndToken when it is empty.
		/// </summary>
		public TSourceTokenList SourceTokenList;
		/// <summary>
		/// Must leave the rebuilt text in FSqlDesc, because GetSqlDesc reads FSqlDesc right after
		/// calling this.
		/// </summary>
		protected internal abstract void BuildSql();
		/// <summary>
		/// Returns the caller's raw text unchanged until the statement is parsed. After that it
		/// always rebuilds the text from the model through BuildSql, so edits to the model show up.
		/// </summary>
		internal string GetSqlDesc()
		{
			string result = default(string);
			if (((FRawSqlText != null) ? FRawSqlText.Length : 0) > 0 && ! IsParsed)
			{
				result = FRawSqlText;
			}
			else
			{
				BuildSql();
				result = FSqlDesc;
			}
			return result;
		}
		internal string GetPrettySql()
		{
			string result = default(string);
			result = AsPrettyText;
			return result;
		}
		/// <summary>
		/// Not cached: when FRawSqlText is empty, each call rebuilds the text from tokens through
		/// DoGetRawSqlText.
		/// </summary>
		internal string GetRawSqlText()
		{
			string result = default(string);
			if (((FRawSqlText != null) ? FRawSqlText.Length : 0) == 0)
			{
				result = DoGetRawSqlText();
			}
			else
			{
				result = FRawSqlText;
			}
			return result;
		}
		internal TLz_Node GetRoot()
		{
			TLz_Node result = default(TLz_Node);
			result = fcRoot;
			return result;
		}
		/// <summary>
		/// Copies exactly 100 entries into the existing array, so Value needs at least 100
		/// elements.
		/// </summary>
		internal void SetSyntaxErrors([In] TSyntaxError[] Value)
		{
			System.Array.Copy(Value, FSyntaxErrors, 100);
		}
		internal void SetIsProcessSubstitutionVar([In] bool Value)
		{
			FIsProcessSubstitutionVar = Value;
		}
		internal int GetErrorCount()
		{
			int result = default(int);
			result = FErrorCount;
			return result;
		}
		internal void SetOwnerGSP([In] object Value)
		{
			FOwnerGSP = Value;
		}
		internal void SetOnParserTokenEvent([In] TOnParserTokenEvent Value)
		{
			FOnParserTokenEvent = Value;
			// The handler is stored locally and also installed on fParser, which is the object
			// that fires it.
			fParser.set_OnParserToken(FOnParserTokenEvent);
		}
		internal void SetOnParserTokenError([In] TOnParserTokenErrorEvent Value)
		{
			FOnParserTokenError = Value;
			fParser.set_OnParserTokenError(FOnParserTokenError);
		}
		/// <summary>
		/// An empty stored text with an expression present gives the expression's text, prefixed
		/// with "current of " when a CURRENT token was recorded. For example, expression text c1
		/// becomes "current of c1". Otherwise the stored text is returned, which may be empty.
		/// </summary>
		internal string GetWhereClauseText()
		{
			string result = default(string);
			result = "";
			if (((FWhereClauseText != null) ? FWhereClauseText.Length : 0) == 0 && FWhereClause != null)
			{
				result = FWhereClause.AsText;
				if (_stCurrent != null)
				{
					result = "current of " + result;
				}
			}
			else
			{
				result = FWhereClauseText;
			}
			return result;
		}
		internal void SetWhereClause([In] TLzCustomExpression Value)
		{
			FWhereClause = Value;
		}
		/// <summary>
		/// Resets both parse flags and empties both token lists, so the next DoCheckSyntax
		/// tokenizes the new text again instead of reusing old tokens.
		/// </summary>
		internal void SetRawSqlText([In] string Value)
		{
			FRawSqlText = Value;
			IsParsed = false;
			IsPrettySqlReady = false;
			SourceTokenList.Clear();
			mysourcetokenlist.Clear();
		}
		internal void SetOnBindVar([In] TOnBindVarEvent Value)
		{
			FOnBindVar = Value;
			fParser.set_OnBindVar(FOnBindVar);
		}
		internal void SetOnStatementField([In] TOnStatementFieldEvent Value)
		{
			FOnStatementField = Value;
		}
		internal void SetOnStatementTable([In] TOnStatementTableEvent Value)
		{
			FOnStatementTable = Value;
		}
		/// <summary>
		/// Builds one line per recorded error, joined by CRLF with none after the last. For
		/// example, token from at 3,1 with hint identifier gives "from(3,1) expected
		/// token:identifier". A pretty-print error gives "from(3,1) pretty print error(hint)"
		/// instead. Each SyntaxErrors access copies the whole array.
		/// </summary>
		internal string GetErrorMessages()
		{
			string result = default(string);
			result = "";
			for (int i = 1; i <= ErrorCount; i++)
			{
				result = result + SyntaxErrors[i - 1].Token;
				result = result + "(" + System.Convert.ToString(SyntaxErrors[i - 1].XPosition);
				result = result + "," + System.Convert.ToString(SyntaxErrors[i - 1].YPosition) + ")";
				if (SyntaxErrors[i - 1].ErrorType == TSyntaxParseError.spPpError)
				{
					result = result + " pretty print error(" + SyntaxErrors[i - 1].Hint + ")";
				}
				else
				{
					result = result + " expected token:" + SyntaxErrors[i - 1].Hint;
				}
				if (i != ErrorCount)
				{
					result += "\r\n";
				}
			}
			return result;
		}
		/// <summary>
		/// Walks back from the last token while tokens fall in the range ttSpace up to, but not
		/// including, ttWhiteSpace, and prepends their text. The result is kept only if a comment
		/// type was seen. For example, trailing tokens "1", " ", "-- x" give " -- x", while
		/// trailing spaces alone give "".
		/// </summary>
		internal string GetCommentAfterStmt()
		{
			string result = default(string);
			bool lcfoundcmt = false;
			string ls = "";
			{
				for (int i = SourceTokenList.Count() - 1; i >= 0; i--)
				{
					if (SourceTokenList[i].TokenType < TTokenType.ttSpace || SourceTokenList[i].TokenType >= TTokenType.ttWhiteSpace)
					{
						break;
					}
					if (SourceTokenList[i].TokenType >= TTokenType.ttsimplecomment && SourceTokenList[i].TokenType < TTokenType.ttWhiteSpace)
					{
						lcfoundcmt = true;
					}
					ls = SourceTokenList[i].SourceCode + ls;
				}
			}
			if (lcfoundcmt)
			{
				result = ls;
			}
			else
			{
				result = "";
			}
			return result;
		}
		/// <summary>
		/// Same choice as GetWhereClauseText, but the prefix is rebuilt from the pretty text of the
		/// CURRENT and OF tokens, separated by DmChars.
		/// </summary>
		internal string GetWhereClauseAsPrettyText()
		{
			string result = default(string);
			result = "";
			if (((FWhereClauseText != null) ? FWhereClauseText.Length : 0) == 0 && FWhereClause != null)
			{
				result = FWhereClause.AsPrettyText;
				if (_stCurrent != null)
				{
					result = _stCurrent.AsPrettyText + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + _stOf.AsPrettyText + result;
				}
			}
			else
			{
				result = FWhereClauseText;
			}
			return result;
		}
		internal void SetOnFieldToken([In] TOnFieldTokenEvent Value)
		{
			FOnFieldToken = Value;
		}
		internal void SetOnTableToken([In] TOnTableTokenEvent Value)
		{
			FOnTableToken = Value;
		}
		internal void SetOnSqlVar([In] TOnSqlVarEvent Value)
		{
			FOnSqlVar = Value;
			fParser.set_OnSqlVar(FOnSqlVar);
		}
		internal void SetFirstToken([In] TSourceToken Value)
		{
			FFirstToken = Value;
		}
		internal void SetLastToken([In] TSourceToken Value)
		{
			FLastToken = Value;
		}
		/// <summary>
		/// Null for an empty token list. FFirstToken is not consulted.
		/// </summary>
		internal TSourceToken GetFirstToken()
		{
			TSourceToken result = null;
			if (SourceTokenList.Count() > 0)
			{
				result = SourceTokenList[0];
			}
			return result;
		}
		internal TSourceToken GetLastToken()
		{
			TSourceToken result = null;
			if (SourceTokenList.Count() > 0)
			{
				result = SourceTokenList[SourceTokenList.Count() - 1];
			}
			return result;
		}
		internal bool GetIsWhereClauseTextReadyForPP()
		{
			bool result = default(bool);
			result = FWhereClause != null;
			return result;
		}
		/// <summary>
		/// Follows OwnerStmt links to the topmost statement, or returns this one when there is no
		/// owner. Errors, CTE lookup and most object-token lists are kept on that statement.
		/// </summary>
		internal object GetAncestorStmt()
		{
			object result = default(object);
			object lvr = this;
			while ((lvr as TCustomSqlStatement).OwnerStmt != null)
			{
				lvr = (lvr as TCustomSqlStatement).OwnerStmt;
			}
			result = lvr;
			return result;
		}
		/// <summary>
		/// Starts at the owner, not at this statement, and returns the nearest enclosing PL/SQL
		/// subprogram or block. It returns null when the chain ends without one.
		/// </summary>
		internal object GetAncestorSubProgram()
		{
			object result = default(object);
			result = null;
			{
				TCustomSqlStatement ltmpsql = this;
				while (ltmpsql.OwnerStmt != null)
				{
					if (ltmpsql.OwnerStmt is TLzPlsql_SubProgram || ltmpsql.OwnerStmt is TLzPlsql_Block)
					{
						result = ltmpsql.OwnerStmt;
						break;
					}
					ltmpsql = (TCustomSqlStatement)ltmpsql.OwnerStmt;
				}
			}
			return result;
		}
		internal void SetOracleHint([In] string Value)
		{
			FOracleHint = Value;
		}
		/// <summary>
		/// Lazily created, like every get... list method below. Properties such as Fields therefore
		/// never return null, and the lists are created on first access, not in the constructor.
		/// </summary>
		internal TLzFieldList getFields()
		{
			if (fFields == null)
			{
				fFields = new TLzFieldList(false);
			}
			TLzFieldList result = default(TLzFieldList);
			result = fFields;
			return result;
		}
		internal TLzTableList getTables()
		{
			if (fTables == null)
			{
				fTables = new TLzTableList(false);
			}
			TLzTableList result = default(TLzTableList);
			result = fTables;
			return result;
		}
		internal TLzValueList getParams()
		{
			if (FParams == null)
			{
				FParams = new TLzValueList(false);
			}
			TLzValueList result = default(TLzValueList);
			result = FParams;
			return result;
		}
		internal TLzValueList getSqlVars()
		{
			if (FSqlVars == null)
			{
				FSqlVars = new TLzValueList(false);
			}
			TLzValueList result = default(TLzValueList);
			result = FSqlVars;
			return result;
		}
		internal TSourceTokenList getmysourcetokenlist()
		{
			if (fmysourcetokenlist == null)
			{
				fmysourcetokenlist = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = fmysourcetokenlist;
			return result;
		}
		internal TSourceTokenList getTempSourceTokenList()
		{
			if (fTempSourceTokenList == null)
			{
				fTempSourceTokenList = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = fTempSourceTokenList;
			return result;
		}
		internal TLz_List getChildNodes()
		{
			if (fChildNodes == null)
			{
				fChildNodes = new TLz_List(null);
			}
			TLz_List result = default(TLz_List);
			result = fChildNodes;
			return result;
		}
		/// <summary>
		/// The only list here created with true, making it an owning TObjectList, so clearing or
		/// freeing it also frees the parsed CTE statements it holds.
		/// </summary>
		internal TObjectList getyaccobj()
		{
			if (fyaccobj == null)
			{
				fyaccobj = new TObjectList(true);
			}
			TObjectList result = default(TObjectList);
			result = fyaccobj;
			return result;
		}
		internal TObjectList getInspectedDBObjs()
		{
			if (fInspectedDBObjs == null)
			{
				fInspectedDBObjs = new TObjectList();
			}
			TObjectList result = default(TObjectList);
			result = fInspectedDBObjs;
			return result;
		}
		internal TSourceTokenList getDatabaseTokens()
		{
			if (FDatabaseTokens == null)
			{
				FDatabaseTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FDatabaseTokens;
			return result;
		}
		internal TSourceTokenList getFunctionTokens()
		{
			if (FFunctionTokens == null)
			{
				FFunctionTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FFunctionTokens;
			return result;
		}
		internal TSourceTokenList getIndexTokens()
		{
			if (FIndexTokens == null)
			{
				FIndexTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FIndexTokens;
			return result;
		}
		internal TSourceTokenList getPackageTokens()
		{
			if (FPackageTokens == null)
			{
				FPackageTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FPackageTokens;
			return result;
		}
		internal TSourceTokenList getSchemaTokens()
		{
			if (FSchemaTokens == null)
			{
				FSchemaTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FSchemaTokens;
			return result;
		}
		internal TSourceTokenList getSequenceTokens()
		{
			if (FSequenceTokens == null)
			{
				FSequenceTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FSequenceTokens;
			return result;
		}
		internal TSourceTokenList getServerTokens()
		{
			if (FServerTokens == null)
			{
				FServerTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FServerTokens;
			return result;
		}
		internal TSourceTokenList getTableTokens()
		{
			if (FTableTokens == null)
			{
				FTableTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FTableTokens;
			return result;
		}
		internal TSourceTokenList getTriggerTokens()
		{
			if (FTriggerTokens == null)
			{
				FTriggerTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FTriggerTokens;
			return result;
		}
		internal TSourceTokenList getViewTokens()
		{
			if (FViewTokens == null)
			{
				FViewTokens = new TSourceTokenList(false);
			}
			TSourceTokenList result = default(TSourceTokenList);
			result = FViewTokens;
			return result;
		}
		/// <summary>
		/// A recorded terminating semicolon replaces whatever end token the base node computes.
		/// </summary>
		protected internal override TSourceToken GetEndToken()
		{
			TSourceToken result = default(TSourceToken);
			result = base.GetEndToken();
			if (SemiColonEnded != null)
			{
				result = SemiColonEnded;
			}
			return result;
		}
		protected internal override string GetAsText()
		{
			string result = default(string);
			result = GetSqlDesc();
			return result;
		}
		/// <summary>
		/// Stores text only. Unlike SetRawSqlText, it leaves IsParsed, IsPrettySqlReady and the
		/// token lists untouched.
		/// </summary>
		protected internal void setrawtextonly([In] string value)
		{
			FRawSqlText = value;
		}
		protected internal override void SetAsText([In] string Value)
		{
			RawSqlText = Value;
		}
		/// <summary>
		/// Concatenates token text, stopping at the first token with TokenCode 0. Returns and
		/// comments are held in lssemicolon and only written once a later ordinary token arrives. A
		/// semicolon followed only by spacing or comment tokens flushes that buffer and ends the
		/// loop, which drops the semicolon itself. For example, "select 1 -- c", return, ";" gives
		/// "select 1 -- c" followed by the return.
		/// </summary>
		protected internal virtual string GetPreparedSqlText()
		{
			string result = default(string);
			result = "";
			string lssemicolon = "";
			bool hasNonWhiteAfterSemiColon = false;
			if (SourceTokenList != null)
			{
				var tmpdo = SourceTokenList.Count() - 1;
				for (int i = 0; i <= tmpdo; i++)
				{
					if (SourceTokenList[i].TokenCode == 0)
					{
						break;
					}
					if (SourceTokenList[i].TokenType == TTokenType.ttSemicolon)
					{
						// Scans the rest of the list for any token outside the
						// ttSpace..ttWhiteSpace range to tell a final semicolon from an inner one.
						var tmpdo1 = SourceTokenList.Count() - 1;
						for (int j = i + 1; j <= tmpdo1; j++)
						{
							if (SourceTokenList[j].TokenType < TTokenType.ttSpace || SourceTokenList[j].TokenType >= TTokenType.ttWhiteSpace)
							{
								hasNonWhiteAfterSemiColon = true;
								break;
							}
						}
						if (!hasNonWhiteAfterSemiColon)
						{
							result += lssemicolon;
							break;
						}
					}
					if (SourceTokenList[i].TokenType == TTokenType.ttReturn || SourceTokenList[i].TokenType >= TTokenType.ttsimplecomment && SourceTokenList[i].TokenType < TTokenType.ttWhiteSpace)
					{
						lssemicolon += SourceTokenList[i].SourceCode;
					}
					else
					{
						result += lssemicolon + SourceTokenList[i].SourceCode;
						lssemicolon = "";
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Rebuilds source text from tokens. An empty SourceTokenList is first filled from the
		/// container range StartToken.posinlist..EndToken.posinlist, so this call can change the
		/// list.
		/// </summary>
		protected internal virtual string DoGetRawSqlText()
		{
			string result = default(string);
			TSourceTokenList tmpsrctklist = default(TSourceTokenList);
			result = "";
			string ls = "";
			int lci = default(int);
			int tmpfor = default(int);
			if (SourceTokenList != null)
			{
				if (SourceTokenList.Count() == 0 && StartToken != null && EndToken != null)
				{
					tmpsrctklist = StartToken.Container;
					if (tmpsrctklist != null)
					{
						tmpfor = StartToken.posinlist;
						int tmpto = EndToken.posinlist;
						for (lci = tmpfor; lci <= tmpto; lci++)
						{
							SourceTokenList.Add(tmpsrctklist[lci]);
						}
					}
				}
				// Leading tokens before the statement are gathered backwards through the container
				// while they are in NonSolidToken. Reaching any other token discards what was
				// gathered, so the prefix is kept only when such tokens run all the way back to
				// position 0 of the container.
				if (SourceTokenList.Count() != 0)
				{
					tmpsrctklist = SourceTokenList[0].Container;
					if (tmpsrctklist != null)
					{
						if (SourceTokenList[0].posinlist > 0)
						{
							tmpfor = SourceTokenList[0].posinlist - 1;
							for (lci = tmpfor; lci >= 0; lci--)
							{
								if (Borland.Delphi.Units.System.SetContains(gudusoft.gsqlparser.Units.lzbasetype.NonSolidToken, (byte) tmpsrctklist[lci].TokenType, 19))
								{
									// Whitespace tokens whose SourceCode was emptied but which
									// still hold PrevSourceCode contribute the earlier text, so
									// the original layout comes back.
									if (tmpsrctklist[lci].TokenType == TTokenType.ttWhiteSpace && ((tmpsrctklist[lci].SourceCode != null) ? tmpsrctklist[lci].SourceCode.Length : 0) == 0 && ((tmpsrctklist[lci].PrevSourceCode != null) ? tmpsrctklist[lci].PrevSourceCode.Length : 0) > 0)
									{
										ls = tmpsrctklist[lci].PrevSourceCode + ls;
									}
									else
									{
										ls = tmpsrctklist[lci].SourceCode + ls;
									}
								}
								else
								{
									ls = "";
									break;
								}
							}
						}
					}
					{
						var tmpdo = SourceTokenList.Count() - 1;
						for (int i = 0; i <= tmpdo; i++)
						{
							// Tokens with TokenCode 0 are skipped here, while GetPreparedSqlText
							// stops at them.
							if (SourceTokenList[i].TokenCode == 0)
							{
								continue;
							}
							if (SourceTokenList[i].TokenType == TTokenType.ttWhiteSpace && ((SourceTokenList[i].SourceCode != null) ? SourceTokenList[i].SourceCode.Length : 0) == 0 && ((SourceTokenList[i].PrevSourceCode != null) ? SourceTokenList[i].PrevSourceCode.Length : 0) > 0)
							{
								result += SourceTokenList[i].PrevSourceCode;
							}
							else
							{
								// Bind variables that carry PrevSourceCode are written with that
								// earlier text instead of their current SourceCode.
								if (SourceTokenList[i].TokenType == TTokenType.ttBindVar && ((SourceTokenList[i].PrevSourceCode != null) ? SourceTokenList[i].PrevSourceCode.Length : 0) > 0)
								{
									result += SourceTokenList[i].PrevSourceCode;
								}
								else
								{
									result += SourceTokenList[i].SourceCode;
								}
							}
						}
					}
					if (((ls != null) ? ls.Length : 0) > 0)
					{
						result = ls + result;
					}
				}
			}
			return result;
		}
		protected internal override TLz_Node GetRawNode()
		{
			TLz_Node result = default(TLz_Node);
			if (fcRoot != null)
			{
				result = fcRoot;
			}
			else
			{
				result = this;
			}
			return result;
		}
		/// <summary>
		/// Decides whether pfieldtoken belongs to a table visible from this statement and returns
		/// that table's token through ptabletoken. Own Tables are tried first, then forced results
		/// for CREATE or ALTER TABLE, then owner statements, and last the branches of a set
		/// operation in ORDER BY.
		/// </summary>
		protected internal bool isfieldintable(ref TSourceToken ptabletoken, TSourceToken pfieldtoken, bool precursive, bool addfieldtokentotable, TLzOwnerLocation pLocation, bool pTokenSameLevelWithStmt)
		{
			bool result = false;
			result = false;
			try
			{
				for (int i = 0; i < Tables.Count(); i++)
				{
					switch (Tables[i].TableType)
					{
						// ResolveAttrTableField returns false for ordinary tables but adds each
						// table token to the field's RelatedTokens. After scanning several tables
						// the field therefore holds every candidate, which DoOnFieldTokenEvent
						// falls back on.
						case TLzTableType.lttAttr:
							if (!Tables[i].isfunction)
							{
								result = ResolveAttrTableField(this, ref ptabletoken, pfieldtoken, Tables[i]);
							}
							break;
						case TLzTableType.lttSubquery:
							// For a derived table, a match in its select list makes the token's
							// ParentToken the table token, or null when the select-list field has
							// no parent.
							TSourceToken tmpst = (Tables[i].SubQuery as TSelectSqlStatement).isFieldInFields(pfieldtoken, true);
							if (tmpst != null)
							{
								result = true;
								if (tmpst.ParentToken != null)
								{
									ptabletoken = tmpst.ParentToken;
								}
								else
								{
									ptabletoken = null;
								}
							}
							break;
					}
					if (result)
					{
						break;
					}
				}
			}
			finally
			{
				;
			}
			// In CREATE TABLE every column belongs to the created table. This overrides any
			// earlier match and returns the last token of the table name.
			if (SqlStatementType == TSqlStatementType.sstCreateTable)
			{
				result = true;
				ptabletoken = (this as TCreateTableSqlStatement).Table.TableAttr.LastToken;
			}
			if (!result && SqlStatementType == TSqlStatementType.sstAlterTable)
			{
				result = true;
				ptabletoken = (this as TAlterTableStatement).Table.TableAttr.LastToken;
			}
			// Recursion skips statements located in a table position and passes false for
			// pTokenSameLevelWithStmt. The owner then repeats the same search in its own scope.
			if (precursive && !result && OwnerStmt != null && Location != TLzOwnerLocation.eltable)
			{
				result = (OwnerStmt as TCustomSqlStatement).isfieldintable(ref ptabletoken, pfieldtoken, precursive, addfieldtokentotable, pLocation, false);
			}
			// in order by, if is select statement, it can refers to select list field directly.
			if (!result && pLocation == TLzOwnerLocation.elorderby && SqlStatementType == TSqlStatementType.sstSelect)
			{
				// Only set types from sstSelect up to, but not including, sstExcept reach the
				// branches. Each branch is searched without further recursion.
				if ((this as TSelectSqlStatement).SelectSetType >= TSelectSetType.sstSelect && (this as TSelectSqlStatement).SelectSetType < TSelectSetType.sstExcept)
				{
					if ((this as TSelectSqlStatement).LeftStmt != null)
					{
						result = (this as TSelectSqlStatement).LeftStmt.isfieldintable(ref ptabletoken, pfieldtoken, false, addfieldtokentotable, pLocation, false);
					}
					if (!result)
					{
						if ((this as TSelectSqlStatement).RightStmt != null)
						{
							result = (this as TSelectSqlStatement).RightStmt.isfieldintable(ref ptabletoken, pfieldtoken, false, addfieldtokentotable, pLocation, false);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns -1 when there is nothing to parse. Otherwise it returns 0 on success or the
		/// ancestor's error count on failure, in which case the parser's Root is cleared. clear()
		/// runs first, so earlier errors and table lists are dropped.
		/// </summary>
		protected internal virtual int DoCheckSyntax()
		{
			int result = default(int);
			result = -1;
			clear();
			try
			{
				// Only raw text is tokenized here, and only when no tokens were supplied.
				// Substitution variables are replaced first, and the replaced text is written back
				// into FRawSqlText.
				if (SourceTokenList.Count() == 0)
				{
					string ls = Borland.Vcl.Units.SysUtils.Trim(FRawSqlText);
					if (((ls != null) ? ls.Length : 0) > 0)
					{
						TCustomGSqlParser ltmpparser = new TCustomGSqlParser(DBVendor);
						TSubStitutionVarProcess ltmpProc = new TSubStitutionVarProcess();
						try
						{
							if (IsProcessSubstitutionVar && get_OnSubstitutionVar() != null)
							{
								ltmpProc.set_SubstitutionVarProcessEvent(get_OnSubstitutionVar());
								ltmpProc.SqlText = FRawSqlText;
								ltmpProc.ProcessIt();
								FRawSqlText = ltmpProc.SqlText;
							}
							ltmpparser.ParseStrToTokenList(fParser, FRawSqlText, mysourcetokenlist, TCodeSource.csOriginal);
						}
						finally
						{
							ltmpProc.Free();
							ltmpparser.Free();
						}
					}
				}
				if (SourceTokenList.Count() == 0 && mysourcetokenlist.Count() == 0)
				{
					return result;
				}
				// Supplied tokens win over locally tokenized ones. The parser state is reset
				// before yyparse so a reused parser starts at token 0 with no old root.
				if (SourceTokenList.Count() > 0)
				{
					fParser.SourceTokenList = SourceTokenList;
				}
				else
				{
					fParser.SourceTokenList = mysourcetokenlist;
				}
				fParser.TempSourceTokenList1 = TempSourceTokenList;
				fParser.curtokenpos = 0;
				fParser.SqlStatement = this;
				fParser.DBVendor = DBVendor;
				yaccobj.Clear();
				fcRoot = null;
				Params.Clear();
				result = fParser.yyparse();
				// A zero parser result alone is not enough: errors recorded on the ancestor, for
				// example by nested statements, also count as failure.
				if (result == 0 && (AncestorStmt as TCustomSqlStatement).ErrorCount == 0)
				{
					// For MSSQL and generic SQL the parser root is a wrapper whose inner node
					// becomes fcRoot. A missing root raises an exception that the catch below
					// records as an error.
					if (DBVendor == TDbVendor.DbVMssql || DBVendor == TDbVendor.DbVGeneric)
					{
						if (Parser.Root != null)
						{
							if (Parser.Root is _TMssqlStmt)
							{
								fcRoot = (Parser.Root as _TMssqlStmt)._sqlstmtnode;
							}
						}
						else
						{
							throw new System.Exception("No sql found in mssql parser");
						}
					}
					else
					{
						fcRoot = Parser.Root;
					}
				}
				else
				{
					if (fParser.Root != null)
					{
						fParser.Root = null;
					}
					result = (AncestorStmt as TCustomSqlStatement).ErrorCount;
					return result;
				}
			}
			catch (System.Exception e)
			{
				// Any exception becomes an spError entry on the ancestor with positions -1,-1.
				// result keeps the value it had when thrown, which is why ParseStatement also
				// checks fcRoot.
				SetErrorMessage(TSyntaxParseError.spError, e.Message, "fatal error 100090", -1, -1);
			}
			return result;
		}
		/// <summary>
		/// Compares pTableToken with each CTE name declared on the ancestor statement only,
		/// lowercasing both sides first. On a match the token and the CTE name token are linked
		/// both ways. For example, WITH Sales AS (...) SELECT * FROM sales matches.
		/// </summary>
		protected internal bool isTableACTE(TSourceToken pTableToken)
		{
			bool result = false;
			TCustomSqlStatement ltmpsql = AncestorStmt as TCustomSqlStatement;
			if (ltmpsql.cte != null)
			{
				if (ltmpsql.cte.ctes.Count() > 0)
				{
					{
						var tmpdo = ltmpsql.cte.ctes.Count() - 1;
						for (int i = 0; i <= tmpdo; i++)
						{
							TCommonTableExpression tmpCTE = ltmpsql.cte.ctes[i] as TCommonTableExpression;
							if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(tmpCTE.ndTablename.LastToken.AsText), gudusoft.gsqlparser.Units.lzbasetype.lzWideLowerCase(pTableToken.AsText)) == 0)
							{
								pTableToken.ParentToken = tmpCTE.ndTablename.LastToken;
								tmpCTE.ndTablename.LastToken.RelatedTokens.Add(pTableToken);
								result = true;
								break;
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Resets the per-parse state. Fields and Tables are created by their getters if needed,
		/// then emptied.
		/// </summary>
		protected internal virtual void clear()
		{
			FErrorCount = 0;
			if (Fields != null)
			{
				Fields.Clear();
			}
			if (Tables != null)
			{
				Tables.Clear();
			}
			TableTokens.Clear();
		}
		/// <summary>
		/// Comparison for InspectedDBObjs.Sort: orders entries by the integer value of ObjType,
		/// ascending, with equal types comparing as 0.
		/// </summary>
		protected internal int CompareByObjType(object Item1, object Item2)
		{
			int result = default(int);
			if ((Item1 as TLzInspectDBObj).ObjType == (Item2 as TLzInspectDBObj).ObjType)
			{
				result = 0;
			}
			else
			{
				if ((int) (Item1 as TLzInspectDBObj).ObjType > (int) (Item2 as TLzInspectDBObj).ObjType)
				{
					result = 1;
				}
				else
				{
					result = -1;
				}
			}
			return result;
		}
		protected internal override void p3_preprocess()
		{
			// keep the brackets after subquery/join/with/... for now since some operator needs the brackets near it.
			bool lcKeepRightBracket = true;
			// A select that has parentheses around it gives up keeping empty lines at its end
			// token.
			if (SqlStatementType == TSqlStatementType.sstSelect && (this as TSelectSqlStatement).WithParenthesis + (this as TSelectSqlStatement).WithParenthesisBeforeOrderby > 0)
			{
				lcKeepRightBracket = false;
			}
			if (lcKeepRightBracket && EndToken != null)
			{
				EndToken.pp_allowToKeepEmptyLines = true;
			}
			// Only a top-level statement, one with no upLevelNode, gets two line breaks after its
			// end token when blank lines between batch statements are enabled. SQL*Plus commands
			// are left out.
			if (upLevelNode == null && gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.InsertBlankLineInBatchSqls && SqlStatementType != TSqlStatementType.sstSqlplusCmd)
			{
				EndToken.pp_linebreakafter = 2;
			}
		}
		/// <summary>
		/// True when the statement was not parsed, is invalid, or has any recorded error whose
		/// ErrorType ordinal is below 4. Output and pretty printing use it to fall back to the
		/// original layout.
		/// </summary>
		protected internal bool isnotParsedOrParseError()
		{
			bool result = default(bool);
			result = !(IsParsed && SqlStatementType != TSqlStatementType.sstInvalid);
			if (!result)
			{
				for (int i = 1; i <= FErrorCount; i++)
				{
					if ((int) (FSyntaxErrors[i - 1].ErrorType) < 4)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		protected internal TLzCustomParser PlsqlParser
		{
			get
			{
				TLzCustomParser result = default(TLzCustomParser);
				result = fPlsqlParser;
				return result;
			}
		}

		protected internal object LangConverter
		{
			get
			{
				object result = default(object);
				result = fLangConverter;
				return result;
			}
		}
		protected internal TSourceTokenList mysourcetokenlist
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getmysourcetokenlist();
				return result;
			}
		}

		protected internal TSourceTokenList TempSourceTokenList
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getTempSourceTokenList();
				return result;
			}
		}

		/// <summary>
		/// Normalizes the vendor through CheckDbVendor and builds the main parser from a
		/// vendor-specific factory. For Oracle it also builds a PL/SQL parser and turns
		/// substitution-variable processing on. Both parsers report errors through
		/// ParseErrorMessageHandle. Most lists start null and are created lazily.
		/// </summary>
		public TCustomSqlStatement([DefaultParameterValue(TDbVendor.DbVGeneric)] [In] TDbVendor pDbVendor) : base (null) 
		{
			FSyntaxErrors = new TSyntaxError[100];
			SqlStatementType = TSqlStatementType.sstUnknown;
			WhereClause = null;
			_semicolon = null;
			FIsCurrentOfWhere = false;
			IsParsed = false;
			IsPrettySqlReady = false;
			isNeedCompare = true;
			SemiColonEnded = null;
			isSemiColonEnded = false;
			FErrorCount = 0;
			cte = null;
			fcRoot = null;
			FOracleHint = "";
			SourceTokenList = new TSourceTokenList(false);
			fFields = null;
			fTables = null;
			FParams = null;
			FSqlVars = null;
			fmysourcetokenlist = null;
			fTempSourceTokenList = null;
			fChildNodes = null;
			fyaccobj = null;
			fInspectedDBObjs = null;
			FTableTokens = null;
			FIndexTokens = null;
			FFunctionTokens = null;
			FSchemaTokens = null;
			FDatabaseTokens = null;
			FServerTokens = null;
			FViewTokens = null;
			FTriggerTokens = null;
			FSequenceTokens = null;
			FPackageTokens = null;
			fPP = null;
			DBVendor = gudusoft.gsqlparser.Units.lzbasetype.CheckDbVendor(pDbVendor);
			fParserFactory = new TLzParserFactory(DBVendor);
			fParser = (fParserFactory as TLzParserFactory).CreateYaccInstance();
			switch (DBVendor)
			{
				case TDbVendor.DbVOracle:
					FIsProcessSubstitutionVar = true;
					fPlsqlParser = (fParserFactory as TLzParserFactory).CreateYaccPlSQLInstance();
					break;
				default:
					FIsProcessSubstitutionVar = false;
					fPlsqlParser = null;
					break;
			}
			fParser.set_OnParseErrorHandle(new TParseErrorMessageProc(ParseErrorMessageHandle));
			if (fPlsqlParser != null)
			{
				fPlsqlParser.set_OnParseErrorHandle(new TParseErrorMessageProc(ParseErrorMessageHandle));
			}
		}

		/// <summary>
		/// The Disposed_ flag makes a second call do nothing. Lazily created lists are freed only
		/// if they exist, while SourceTokenList, the factory and fParser always exist and are
		/// always freed.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				if (fyaccobj != null)
				{
					fyaccobj.Free();
					fyaccobj = null;
				}
				if (fFields != null)
				{
					fFields.Free();
					fFields = null;
				}
				if (fTables != null)
				{
					fTables.Free();
					fTables = null;
				}
				if (FTableTokens != null)
				{
					FTableTokens.Free();
					FTableTokens = null;
				}
				if (FIndexTokens != null)
				{
					FIndexTokens.Free();
					FIndexTokens = null;
				}
				if (FFunctionTokens != null)
				{
					FFunctionTokens.Free();
					FFunctionTokens = null;
				}
				if (FViewTokens != null)
				{
					FViewTokens.Free();
					FViewTokens = null;
				}
				if (FSchemaTokens != null)
				{
					FSchemaTokens.Free();
					FSchemaTokens = null;
				}
				if (FDatabaseTokens != null)
				{
					FDatabaseTokens.Free();
					FDatabaseTokens = null;
				}
				if (FServerTokens != null)
				{
					FServerTokens.Free();
					FServerTokens = null;
				}
				if (FTriggerTokens != null)
				{
					FTriggerTokens.Free();
					FTriggerTokens = null;
				}
				if (FSequenceTokens != null)
				{
					FSequenceTokens.Free();
					FSequenceTokens = null;
				}
				if (FPackageTokens != null)
				{
					FPackageTokens.Free();
					FPackageTokens = null;
				}
				Borland.Delphi.TObjectHelper.Free(fParserFactory);
				fParser.Free();
				if (fChildNodes != null)
				{
					fChildNodes.Clear();
					fChildNodes.Free();
					fChildNodes = null;
				}
				if (FParams != null)
				{
					FParams.Clear();
					FParams.Free();
					FParams = null;
				}
				if (FSqlVars != null)
				{
					FSqlVars.Clear();
					FSqlVars.Free();
					FSqlVars = null;
				}
				SourceTokenList.Clear();
				SourceTokenList.Free();
				if (fmysourcetokenlist != null)
				{
					fmysourcetokenlist.Clear();
					fmysourcetokenlist.Free();
					fmysourcetokenlist = null;
				}
				if (fTempSourceTokenList != null)
				{
					fTempSourceTokenList.Free();
					fTempSourceTokenList = null;
				}
				if (fInspectedDBObjs != null)
				{
					fInspectedDBObjs.Free();
					fInspectedDBObjs = null;
				}
				if (fPlsqlParser != null)
				{
					fPlsqlParser.Free();
				}
				base.Dispose();
				Disposed_ = true;
			}
		}


		/// <summary>
		/// Counts up to 100 and then stays at 100. The callers write into slot ErrorCount-1, so
		/// once 100 errors exist each new one overwrites slot 99. For example, 99 becomes 100 and
		/// writes slot 99, and 100 stays 100 and writes slot 99 again.
		/// </summary>
		public int IncErrorCount()
		{
			int result = default(int);
			if (FErrorCount < 100)
			{
				FErrorCount++;
			}
			else
			{
				FErrorCount = 100;
			}
			result = FErrorCount;
			return result;
		}
		/// <summary>
		/// Writes this statement into goutputstr in the format pouttype and does nothing for an
		/// empty token list. It escapes strings for the target, may emit the RTF header, writes
		/// leading comments for the first statement, then the statement tokens, then wraps the
		/// result for host languages.
		/// </summary>
		protected internal override void p3_outputsql([In] TOutputFmt pouttype, [DefaultParameterValue(false)] [In] bool pisfirststmt, [DefaultParameterValue(false)] [In] bool pislaststmt, [DefaultParameterValue(0)] [In] int pnum)
		{
			int lci = default(int);
			TSourceToken ltk = default(TSourceToken);
			TSourceTokenList ltklist = default(TSourceTokenList);
			{
				ep _ep_ = new ep();
				_ep_.pouttype = pouttype;	
				if (SourceTokenList.Count() != 0)
				{
					if (goutputstr == null)
					{
						goutputstr = new System.Text.StringBuilder();
					}
					else
					{
						goutputstr.Length = 0;
					}
					// Escaping changes token text in place, so it must run before any token is
					// written.
					p3_PreProcessSourceTokenList(_ep_.pouttype);
					if (IsInOrdinalSet((uint) gudusoft.gsqlparser.Units.lzbasetype.OutputRTFSet, (int) _ep_.pouttype) && pisfirststmt == true)
					{
						p3_writertfhead();
					}
					lci = 0;
					int tmpfrom = default(int);
					int tmpfor = default(int);
					ltk = SourceTokenList[0];
					ltklist = ltk.Container;
					// Leading material before the statement is written only for the first
					// statement and only when comments are kept. IsCmtBefore supplies the start
					// index, and a negative value means nothing is written.
					if (pisfirststmt && !gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.remove_comment)
					{
						tmpfrom = ltklist.IsCmtBefore(ltk);
						// In keep-layout mode, or when the statement failed to parse, everything
						// from the start of the container is copied verbatim.
						if (IsKeepLayoutOutput(ref _ep_) || isnotParsedOrParseError())
						{
							if (pisfirststmt)
							{
								tmpfrom = 0;
							}
						}
					}

					if (tmpfrom >= 0 && pisfirststmt && !gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.remove_comment)
					{
						tmpfor = ltk.posinlist - 1;
						for (int i = tmpfrom; i <= tmpfor; i++)
						{
							ltk = ltklist[i];
							if (ltk.TokenCode == 0)
							{
								break;
							}
							if (IsKeepLayoutOutput(ref _ep_) || isnotParsedOrParseError())
							{
								if (pisfirststmt)
								{
									p3_writetoken(ltk, _ep_.pouttype);
									continue;
								}
							}
							// In formatted mode only comment tokens from the leading range are
							// written, with their pp_ spacing. lci records the line breaks just
							// emitted so that the next comment does not add its own.
							if (ltk.TokenType < TTokenType.ttSpace || ltk.TokenType >= TTokenType.ttsimplecomment)
							{
								if (ltk.TokenType >= TTokenType.ttsimplecomment && ltk.TokenType < TTokenType.ttWhiteSpace)
								{
									if (ltk.pp_linebreakbefore > 0 && i != tmpfrom && lci == 0)
									{
										p3_writelinebreak(ltk.pp_linebreakbefore, _ep_.pouttype);
									}
									if (ltk.pp_spacebefore > 0)
									{
										p3_writespace(ltk.pp_spacebefore, _ep_.pouttype, ltk.pp_linebreakbefore > 0 || lci > 0);
									}
									p3_writetoken(ltk, _ep_.pouttype);
									if (ltk.pp_spaceafter > 0)
									{
										p3_writespace(ltk.pp_spaceafter, _ep_.pouttype, false);
									}
									lci = ltk.pp_linebreakafter;
									if (ltk.pp_linebreakafter > 0)
									{
										p3_writelinebreak(ltk.pp_linebreakafter, _ep_.pouttype);
									}
								}
							}
						}
					}
					{
						var tmpdo = SourceTokenList.Count() - 1;
						for (int i = 0; i <= tmpdo; i++)
						{
							ltk = SourceTokenList[i];
							if (ltk.TokenCode == 0)
							{
								break;
							}
							// Verbatim path: tokens are written as they are. With remove_comment,
							// comments other than Oracle hints are dropped and the return right
							// after one is marked tsDeletedInPP once a break was already written.
							if (IsKeepLayoutOutput(ref _ep_) || isnotParsedOrParseError())
							{
								if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.remove_comment && ltk.TokenType >= TTokenType.ttsimplecomment && ltk.TokenType < TTokenType.ttWhiteSpace && ltk.DBObjType != TDBObjType.ttObjOracleHint)
								{
									if (i < SourceTokenList.Count() - 1 && SourceTokenList[i + 1].TokenType == TTokenType.ttReturn && lci > 0)
									{
										SourceTokenList[i + 1].TokenStatus = TTokenStatus.tsDeletedInPP;
									}
								}
								else
								{
									if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.remove_comment && ltk.TokenType == TTokenType.ttReturn)
									{
										if (ltk.TokenStatus != TTokenStatus.tsDeletedInPP)
										{
											lci = ltk.Lines;
											p3_writetoken(ltk, _ep_.pouttype);
										}
									}
									else
									{
										if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.remove_comment && ltk.TokenType == TTokenType.ttWhiteSpace)
										{
											p3_writetoken(ltk, _ep_.pouttype);
										}
										else
										{
											if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.remove_comment)
											{
												lci = 0;
											}
											p3_writetoken(ltk, _ep_.pouttype);
										}
									}
								}
							}
							else
							{
								// Formatted path: spacing tokens are skipped and layout comes from
								// each token's pp_ fields. Comments other than Oracle hints may be
								// dropped but keep their trailing line break when none was just
								// written.
								if (ltk.TokenType < TTokenType.ttSpace || ltk.TokenType >= TTokenType.ttsimplecomment)
								{
									if (gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.remove_comment && ltk.TokenType >= TTokenType.ttsimplecomment && ltk.TokenType < TTokenType.ttWhiteSpace && ltk.DBObjType != TDBObjType.ttObjOracleHint)
									{
										if (ltk.pp_linebreakafter > 0 && lci == 0)
										{
											lci = ltk.pp_linebreakafter;
											p3_writelinebreak(ltk.pp_linebreakafter, _ep_.pouttype);
										}
										continue;
									}
									// Semicolons are left out when the target is a host language,
									// because p3_tolang adds that language's own line endings.
									if (!(IsInOrdinalSet((uint) gudusoft.gsqlparser.Units.lzbasetype.OutputLangSet, (int) _ep_.pouttype) && ltk.TokenType == TTokenType.ttSemicolon))
									{
										if (ltk.pp_linebreakbefore > 0)
										{
											if (lci == 0)
											{
												p3_writelinebreak(ltk.pp_linebreakbefore, _ep_.pouttype);
											}
											else
											{
												// When breaks were just written, only the shortfall
												// is added, and only before comments. For example,
												// pp_linebreakbefore 2 with lci 1 writes one break,
												// while a non-comment token with lci 1 gets none.
												if (ltk.pp_linebreakbefore - lci > 0)
												{
													if (ltk.TokenType >= TTokenType.ttsimplecomment && ltk.TokenType < TTokenType.ttWhiteSpace)
													{
														p3_writelinebreak(ltk.pp_linebreakbefore - lci, _ep_.pouttype);
													}
												}
											}
										}
										if (ltk.pp_spacebefore > 0)
										{
											p3_writespace(ltk.pp_spacebefore, _ep_.pouttype, ltk.pp_linebreakbefore > 0 || lci > 0);
										}
										p3_writetoken(ltk, _ep_.pouttype);
										if (ltk.pp_spaceafter > 0)
										{
											p3_writespace(ltk.pp_spaceafter, _ep_.pouttype, false);
										}
										lci = ltk.pp_linebreakafter;
										if (ltk.pp_linebreakafter > 0)
										{
											p3_writelinebreak(ltk.pp_linebreakafter, _ep_.pouttype);
										}
									}
								}
							}
						}
					}
					p3_tolang(_ep_.pouttype, pnum);
					if (IsInOrdinalSet((uint) gudusoft.gsqlparser.Units.lzbasetype.OutputRTFSet, (int) _ep_.pouttype) && pislaststmt)
					{
						p3_writertftail();
					}
				}
			}
		}

		/// <summary>
		/// Escapes string literal tokens in place for embedding in host-language source and returns
		/// 0. The first branch covers ofCsharp up to, but not including, ofpascal, plus ofphp.
		/// Running it twice on the same tokens escapes them twice.
		/// </summary>
		public int p3_PreProcessSourceTokenList(TOutputFmt pmLang)
		{
			int result = default(int);
			int lci = default(int);
			int tmpfor = default(int);
			if ((int) pmLang >= (int) TOutputFmt.ofCsharp && ((int) pmLang < (int) TOutputFmt.ofpascal || pmLang == TOutputFmt.ofphp))
			{
				tmpfor = SourceTokenList.Count() - 1;
				for (lci = 0; lci <= tmpfor; lci++)
				{
					if ((int) SourceTokenList[lci].TokenType >= (int) TTokenType.ttsinglequotedstr && (int) SourceTokenList[lci].TokenType <= (int) TTokenType.ttdoublequotedstr)
					{
						// Outside the VB range, backslashes are doubled before quotes are escaped.
						// Doing it the other way round would double the backslashes just added.
						// Example in C-like output: a\b"c becomes a\\b\"c.
						if (!((int) pmLang >= (int) TOutputFmt.ofvb && (int) pmLang < (int) TOutputFmt.ofjava))
						{
							SourceTokenList[lci].AsText = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(SourceTokenList[lci].AsText, "\\", "\\\\", Borland.Vcl.TReplaceFlags.rfReplaceAll, false);
						}
						// The range from ofvb up to ofjava doubles quotes instead, so a"b becomes
						// a""b. Backslashes are left as they are for this range.
						if ((int) pmLang >= (int) TOutputFmt.ofvb && (int) pmLang < (int) TOutputFmt.ofjava)
						{
							SourceTokenList[lci].AsText = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(SourceTokenList[lci].AsText, "\"", "\"\"", Borland.Vcl.TReplaceFlags.rfReplaceAll, false);
						}
						else
						{
							SourceTokenList[lci].AsText = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(SourceTokenList[lci].AsText, "\"", "\\\"", Borland.Vcl.TReplaceFlags.rfReplaceAll, false);
						}
					}
					// A double-hyphen comment not preceded by a return gets return_code prefixed.
					// For ofvb this keeps the comment on its own line.
					if (pmLang == TOutputFmt.ofvb && SourceTokenList[lci].TokenType == TTokenType.ttDoublehyphenComment)
					{
						if (SourceTokenList[lci].TokenType == TTokenType.ttDoublehyphenComment && lci > 0)
						{
							if (SourceTokenList[lci - 1].TokenType != TTokenType.ttReturn)
							{
								SourceTokenList[lci].AsText = gudusoft.gsqlparser.Units.lzbasetype.return_code + SourceTokenList[lci].AsText;
							}
						}
					}
				}
			}
			// replace ' to '' for pascal
			else if (pmLang == TOutputFmt.ofpascal)
			{
				tmpfor = SourceTokenList.Count() - 1;
				for (lci = 0; lci <= tmpfor; lci++)
				{
					if ((int) SourceTokenList[lci].TokenType >= (int) TTokenType.ttsinglequotedstr && (int) SourceTokenList[lci].TokenType <= (int) TTokenType.ttdoublequotedstr)
					{
						SourceTokenList[lci].AsText = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(SourceTokenList[lci].AsText, "'", "''", Borland.Vcl.TReplaceFlags.rfReplaceAll, false);
					}
				}
			}
			result = 0;
			return result;
		}
		/// <summary>
		/// Only for formats in OutputLangSet. It wraps every line of goutputstr with the format's
		/// prefix and suffix strings and ends each line with return_code. The variable name gets
		/// pnum appended when pnum is positive, for example OutputVarname sql with pnum 3 gives
		/// sql3.
		/// </summary>
		public void p3_tolang(TOutputFmt pouttype, int pnum)
		{
			string pStrFirstLine = default(string), pStrFirstCharOfEachLine = default(string), pStrLastCharOfEachLine = default(string), pStrLastCharOfLastLine = default(string);
			if (IsInOrdinalSet((uint) gudusoft.gsqlparser.Units.lzbasetype.OutputLangSet, (int) pouttype))
			{
				string lsvarname = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.OutputVarname;
				if (pnum > 0)
				{
					lsvarname = lsvarname + System.Convert.ToString(pnum);
				}
				switch (pouttype)
				{
					case TOutputFmt.ofCsharp:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofCsharpsbd:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpsbFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpsbFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpsbLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CSharpsbLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofvb:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofvbsbd:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbsbFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbsbFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbsbLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vbsbLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofjava:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javaFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javaFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javaLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javaLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofjavasbf:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javasbFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javasbFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javasbLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.javasbLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofvc:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vcFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vcFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vcLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.vcLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofpascal:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.PascalFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.PascalFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.PascalLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.PascalLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofphp:
						pStrFirstLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.phpFirstLineStr, lsvarname);
						pStrFirstCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.phpFirstCharOfEachLine, lsvarname);
						pStrLastCharOfEachLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.phpLastCharOfEachLine, lsvarname);
						pStrLastCharOfLastLine = ReplaceOutputPlaceholders(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.phpLastCharOfLastLine, lsvarname);
						break;
					case TOutputFmt.ofproc:
						// A PL/SQL block is written as EXEC SQL EXECUTE on its own line and closed
						// with END-EXEC;, while other statements only get the EXEC SQL prefix.
						if (SqlStatementType == TSqlStatementType.sstplsql_block)
						{
							pStrFirstLine = "EXEC SQL EXECUTE " + gudusoft.gsqlparser.Units.lzbasetype.return_code;
						}
						else
						{
							pStrFirstLine = "EXEC SQL ";
						}
						pStrFirstCharOfEachLine = "";
						pStrLastCharOfEachLine = "";
						if (SqlStatementType == TSqlStatementType.sstplsql_block)
						{
							pStrLastCharOfLastLine = gudusoft.gsqlparser.Units.lzbasetype.return_code + "END-EXEC;";
						}
						else
						{
							pStrLastCharOfLastLine = "";
						}
						break;
					case TOutputFmt.ofprocobol:
						pStrFirstLine = "EXEC SQL " + gudusoft.gsqlparser.Units.lzbasetype.return_code;
						pStrFirstCharOfEachLine = "";
						pStrLastCharOfEachLine = "";
						pStrLastCharOfLastLine = gudusoft.gsqlparser.Units.lzbasetype.return_code + "END-EXEC.";
						break;
					// ofSql leaves all four strings null. In C# concatenating null adds nothing,
					// so lines are only re-terminated with return_code.
					case TOutputFmt.ofSql:
						break;
				}
				string ls = "";
				TStringList lstr = new TStringList();
				// Setting Text splits the buffer into lines. The first line also gets
				// pStrFirstLine, and the last line gets pStrLastCharOfLastLine instead of the
				// per-line suffix. For example, ofproc with lines "select 1" and "from t" gives
				// "EXEC SQL select 1" and "from t", each ending with return_code.
				lstr.Text = goutputstr.ToString();
				try
				{
					var tmpdo = lstr.Count - 1;
					for (int i = 0; i <= tmpdo; i++)
					{
						if (i == 0)
						{
							ls = pStrFirstLine;
						}
						ls = ls + pStrFirstCharOfEachLine + lstr.get_Strings(i);
						if (i == lstr.Count - 1)
						{
							ls = ls + pStrLastCharOfLastLine;
						}
						else
						{
							ls = ls + pStrLastCharOfEachLine;
						}
						ls = ls + gudusoft.gsqlparser.Units.lzbasetype.return_code;
					}
					goutputstr.Length = 0;
					goutputstr.Append(ls);
				}
				finally
				{
					lstr.Free();
				}
			}
		}

		/// <summary>
		/// Writes the RTF header, font table and color table. CompactMode is set to cpmNone while
		/// writing and restored afterwards, so the header text is not compacted.
		/// </summary>
		public void p3_writertfhead()
		{
			TCompactMode lccomp = default(TCompactMode);
			uint lciansi = default(uint);
			uint lciutf8 = default(uint);
			lccomp = gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CompactMode;
			gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CompactMode = TCompactMode.cpmNone;
			lciansi = 0;
			lciutf8 = 0;
			p3_writestring(Borland.Vcl.Units.SysUtils.Format("{\\rtf1\\ansi\\ansicpg%d\\deff0\\deflang%d\\deflangfe%d", new object[3] {lciansi, lciutf8, lciutf8}), 0, false, TOutputFmt.ofrtf, true);
			int lcichar = default(int);
			lcichar = 1;
			p3_writestring(("{\\fonttbl"), 0, false, TOutputFmt.ofrtf, true);
			p3_writestring(Borland.Vcl.Units.SysUtils.Format("{\\f%d\\fnil\\fcharset%d %s;}", new object[3] {(byte) 0, lcichar, gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.HighlightingFontname}), 0, false, TOutputFmt.ofrtf, true);
			p3_writestring(Borland.Vcl.Units.SysUtils.Format("{\\f%d\\fnil\\fcharset%d %s;}", new object[3] {(byte) 1, lcichar, "Times New Roman"}), 0, false, TOutputFmt.ofrtf, true);
			p3_writestring(("}"), 0, false, TOutputFmt.ofrtf, true);
			p3_writestring(("{\\colortbl;"), 0, false, TOutputFmt.ofrtf, true);
			int lci = default(int);
			// One color entry is written for each highlighting element 0 through 33, splitting the
			// value from myColorToRGB by bytes. For example, 0x00FF8040 gives red 64, green 128
			// and blue 255.
			do
			{
				int lcirgb = default(int);
				lcirgb = gudusoft.gsqlparser.Units.lzbasetype.myColorToRGB(gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.HighlightingElements[lci].Foreground);
				p3_writestring(Borland.Vcl.Units.SysUtils.Format("\\red%d\\green%d\\blue%d;", new object[3] {lcirgb & 0xff, (lcirgb & 0xff00) >> 8, (lcirgb & 0xff0000) >> 16}), 0, false, TOutputFmt.ofrtf, true);
				lci++;
			} while (lci != 34);
			p3_writestring(("}"), 0, false, TOutputFmt.ofrtf, true);
			p3_writestring(gudusoft.gsqlparser.Units.lzbasetype.return_code + ("\\pard\\fi0\\li0\\ql\\ri0\\sb0\\sa0\\itap0"), 0, false, TOutputFmt.ofrtf, true);
			gudusoft.gsqlparser.Units.lzbasetype.gFmtOpt.CompactMode = lccomp;
		}
		/// <summary>
		/// Closes the group opened by the opening brace that p3_writertfhead writes first.
		/// </summary>
		public void p3_writertftail()
		{
			p3_writestring(("}"), 0, false, TOutputFmt.ofrtf, true);
		}
		/// <summary>
		/// Pretty printing runs only for statements that parsed cleanly. Others keep their original
		/// layout through p3_outputsql.
		/// </summary>
		public override void ppv3(TLz_Node pNode, bool pStartNewline, [In] int pStartPos, [In] int pOffset, [In] TSourceToken pOffsetToken, [DefaultParameterValue(TLzOwnerLocation.elUnknown)] [In] TLzOwnerLocation plocation)
		{
			if (!isnotParsedOrParseError())
			{
				base.ppv3(pNode, pStartNewline, pStartPos, pOffset, pOffsetToken, plocation);
			}
		}
		/// <summary>
		/// Base step after a successful syntax check: records the parent statement, resets
		/// per-parse lists and marks the statement parsed. Subclasses override it to walk fcRoot.
		/// </summary>
		public virtual int DoParseStatement([In] TCustomSqlStatement pSql)
		{
			int result = default(int);
			OwnerStmt = pSql;
			clear();
			IsParsed = true;
			result = 0;
			return result;
		}
		/// <summary>
		/// Appends every error of Src after this statement's own errors. The 100-entry cap still
		/// applies.
		/// </summary>
		public void CopyErrorMsg(TCustomSqlStatement Src)
		{
			int tmpdo = Src.ErrorCount;
			for (int i = 1; i <= tmpdo; i++)
			{
				IncErrorCount();
				FSyntaxErrors[FErrorCount - 1].Token = Src.SyntaxErrors[i - 1].Token;
				FSyntaxErrors[FErrorCount - 1].Hint = Src.SyntaxErrors[i - 1].Hint;
				FSyntaxErrors[FErrorCount - 1].ErrorType = Src.SyntaxErrors[i - 1].ErrorType;
				FSyntaxErrors[FErrorCount - 1].XPosition = Src.SyntaxErrors[i - 1].XPosition;
				FSyntaxErrors[FErrorCount - 1].YPosition = Src.SyntaxErrors[i - 1].YPosition;
			}
		}
		/// <summary>
		/// Error callback installed on the parsers. It records each error on the ancestor statement
		/// and always asks the parser to continue, so one parse can collect several errors.
		/// </summary>
		public TActionOnParseError ParseErrorMessageHandle([In] TSyntaxParseError ErrorType, [In] string ErrorMessage, [In] string errortoken, [In] int errorxpos, [In] int errorypos)
		{
			TActionOnParseError result = default(TActionOnParseError);
			TCustomSqlStatement ltmpsql = AncestorStmt as TCustomSqlStatement;
			ltmpsql.IncErrorCount();
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].Token = errortoken;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].Hint = ErrorMessage;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].ErrorType = ErrorType;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].XPosition = errorxpos;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].YPosition = errorypos;
			result = TActionOnParseError.aopContinue;
			return result;
		}
		/// <summary>
		/// Links a field token to the table, alias or CTE it belongs to, then raises the ancestor's
		/// OnFieldToken with this statement. Constants and some vendor-specific token codes return
		/// early without raising anything.
		/// </summary>
		public void DoOnFieldTokenEvent(object sender, TSourceToken pToken, TSourceToken ptabletoken, [DefaultParameterValue(false)] [In] bool pAddtoRelatedTokensOfTable)
		{
			if (pToken.DBObjType == TDBObjType.ttobjConstant)
			{
				return;
			}
			if (DBVendor == TDbVendor.DbVMssql)
			{
				if (pToken.TokenCode == 537 || pToken.TokenCode == 535 || pToken.TokenCode == 536)
				{
					return;
				}
			}
			else
			{
				if (DBVendor == TDbVendor.DbVOracle)
				{
					if (pToken.TokenCode == 529 || pToken.TokenCode == 530 || pToken.TokenCode == 531)
					{
						return;
					}
				}
			}
			// Field aliases are not linked to tables but still raise the event below.
			if (pToken.DBObjType != TDBObjType.ttObjFieldAlias)
			{
				if (ptabletoken == null)
				{
					TSourceToken ltabletoken = null;
					// With no table given, the field is resolved through isfieldintable. If that
					// fails, the first related token is used when it is a table or CTE; such
					// candidates come from ResolveAttrTableField.
					if (isfieldintable(ref ltabletoken, pToken, true, true, pToken.Location, true))
					{
						if (ltabletoken != null)
						{
							ltabletoken.RelatedTokens.Add(pToken);
							pToken.ParentToken = ltabletoken;
						}
					}
					else
					{
						if (pToken.RelatedTokens.Count() > 0)
						{
							if (pToken.RelatedTokens[0].DBObjType == TDBObjType.ttObjTable || pToken.RelatedTokens[0].DBObjType == TDBObjType.ttobjTableCTE)
							{
								pToken.RelatedTokens[0].RelatedTokens.Add(pToken);
								pToken.ParentToken = pToken.RelatedTokens[0];
							}
						}
					}
				}
				else
				{
					switch (ptabletoken.DBObjType)
					{
						case TDBObjType.ttObjUnknown:
							break;
						case TDBObjType.ttObjTable:case TDBObjType.ttobjTableTemp:case TDBObjType.ttobjTableVar:
							// pAddtoRelatedTokensOfTable decides between adding the field to the
							// table's RelatedTokens list and setting the table's single
							// ChildToken.
							if (pAddtoRelatedTokensOfTable)
							{
								ptabletoken.RelatedTokens.Add(pToken);
								pToken.ParentToken = ptabletoken;
							}
							else
							{
								ptabletoken.ChildToken = pToken;
								pToken.ParentToken = ptabletoken;
							}
							break;
						// For an alias that names a derived table, the field is re-parented to the
						// table behind the matching select-list field of that subquery, when it
						// has one.
						case TDBObjType.ttObjTableAlias:
							ptabletoken.ChildToken = pToken;
							pToken.ParentToken = ptabletoken;
							// then check if the table alias is alias for a sub query
							if (ptabletoken.RelatedToken != null)
							{
								if (ptabletoken.RelatedToken.RelatedSubquery != null)
								{
									TSourceToken RelatedFieldToken__ = (ptabletoken.RelatedToken.RelatedSubquery as TSelectSqlStatement).isFieldInFields(pToken, false);
									if (RelatedFieldToken__ != null)
									{
										if (RelatedFieldToken__.ParentToken != null)
										{
											pToken.ParentToken = RelatedFieldToken__.ParentToken;
											RelatedFieldToken__.ParentToken.RelatedTokens.Add(pToken);
										}
									}
								}
							}
							break;
						case TDBObjType.ttobjTableCTE:
							if (pAddtoRelatedTokensOfTable)
							{
								ptabletoken.RelatedTokens.Add(pToken);
								pToken.ParentToken = ptabletoken;
							}
							else
							{
								ptabletoken.ChildToken = pToken;
								pToken.ParentToken = ptabletoken;
							}
							break;
					}
				}
			}
			if ((AncestorStmt as TCustomSqlStatement).get_OnFieldToken() != null)
			{
				(AncestorStmt as TCustomSqlStatement).get_OnFieldToken()(sender, pToken, this);
			}
		}
		/// <summary>
		/// Records table-related tokens. Aliases are linked to the table they name, a real table
		/// reference becomes a CTE reference when a CTE of that name exists, and tokens are added
		/// to this statement's own TableTokens, not the ancestor's. The ancestor's OnTableToken is
		/// raised last.
		/// </summary>
		public void DoOnTableTokenEvent(object sender, TSourceToken pToken, [DefaultParameterValue(false)] [In] bool pAddtoTableTokens)
		{
			if (DBVendor == TDbVendor.DbVMssql)
			{
				if (pToken.TokenCode == 533 || pToken.TokenCode == 534)
				{
					return;
				}
			}
			// Alias handling depends on the sender: a named table links both ways, a derived table
			// records its subquery, and a CONTAINSTABLE-style source links to its table name.
			// Function tables are left unlinked.
			if (pToken.DBObjType == TDBObjType.ttObjTableAlias)
			{
				if (sender is TLzTable)
				{
					if ((sender as TLzTable).TableType == TLzTableType.lttAttr)
					{
						(sender as TLzTable).TableToken.RelatedToken = pToken;
						pToken.RelatedToken = (sender as TLzTable).TableToken;
					}
					else if ((sender as TLzTable).TableType != TLzTableType.lttfunc)
					{
						if ((sender as TLzTable).TableType == TLzTableType.lttSubquery)
						{
							pToken.RelatedSubquery = (sender as TLzTable).SubQuery;
						}
						else if ((sender as TLzTable).TableType == TLzTableType.lttMsSQLContainFreeTableRef)
						{
							((sender as TLzTable).containfreetable._ndTableName as TLz_Attr).LastToken.RelatedToken = pToken;
							pToken.RelatedToken = ((sender as TLzTable).containfreetable._ndTableName as TLz_Attr).LastToken;
						}
					}
				}
			}
			else
			{
				if (pToken.DBObjType == TDBObjType.ttObjTable)
				{
					if (sender is TLzTable)
					{
						if (isTableACTE(pToken))
						{
							pToken.DBObjType = TDBObjType.ttobjTableCTE;
						}
						else
						{
							TableTokens.Add(pToken);
						}
					}
					else if (sender is TLz_Attr)
					{
						// A table token coming from a plain attribute is listed only when asked,
						// or when its location is one of the DDL, INTO or foreign-key positions
						// checked here.
						if (pAddtoTableTokens || pToken.Location == TLzOwnerLocation.elintoclause || pToken.Location == TLzOwnerLocation.eldroptable || pToken.Location == TLzOwnerLocation.elcreatetriggerTableName || pToken.Location == TLzOwnerLocation.eltruncatetable || pToken.Location == TLzOwnerLocation.elForeignKeyRefTable)
						{
							TableTokens.Add(pToken);
						}
					}
				}
			}
			if (pToken.DBObjType == TDBObjType.ttobjTableTemp)
			{
				TableTokens.Add(pToken);
			}
			if (pToken.DBObjType == TDBObjType.ttobjTableVar)
			{
				TableTokens.Add(pToken);
			}
			// CTE names are listed only where they are declared. A reference just converted to a
			// CTE above is added only if its Location is elctenamedeclare.
			if (pToken.DBObjType == TDBObjType.ttobjTableCTE)
			{
				if (pToken.Location == TLzOwnerLocation.elctenamedeclare)
				{
					TableTokens.Add(pToken);
				}
			}
			if ((AncestorStmt as TCustomSqlStatement).get_OnTableToken() != null)
			{
				(AncestorStmt as TCustomSqlStatement).get_OnTableToken()(sender, pToken, this);
			}
		}

		/// <summary>
		/// This and the following collectors add to the ancestor statement's lists, so nested
		/// statements report into one shared list.
		/// </summary>
		public void DoOnIndexTokenEvent(object sender, TSourceToken pToken, TLzOwnerLocation pLocation)
		{
			(AncestorStmt as TCustomSqlStatement).IndexTokens.Add(pToken);
		}
		public void DoOnViewTokenEvent(object sender, TSourceToken pToken)
		{
			(AncestorStmt as TCustomSqlStatement).ViewTokens.Add(pToken);
		}
		public void DoOnFunctionTokenEvent(object sender, TSourceToken pToken, TLzOwnerLocation pLocation)
		{
			(AncestorStmt as TCustomSqlStatement).FunctionTokens.Add(pToken);
		}
		public void DoOnSchemaTokenEvent(object sender, TSourceToken pToken, TLzOwnerLocation pLocation)
		{
			(AncestorStmt as TCustomSqlStatement).SchemaTokens.Add(pToken);
		}
		public void DoOnDatabaseTokenEvent(object sender, TSourceToken pToken, TLzOwnerLocation pLocation)
		{
			(AncestorStmt as TCustomSqlStatement).DatabaseTokens.Add(pToken);
		}
		public void DoOnServerTokenEvent(object sender, TSourceToken pToken, TLzOwnerLocation pLocation)
		{
			(AncestorStmt as TCustomSqlStatement).ServerTokens.Add(pToken);
		}
		public void DoOnTriggerTokenEvent(object sender, TSourceToken pToken, TLzOwnerLocation pLocation)
		{
			(AncestorStmt as TCustomSqlStatement).TriggerTokens.Add(pToken);
		}
		public void DoOnSequenceTokenEvent(object sender, TSourceToken pToken)
		{
			(AncestorStmt as TCustomSqlStatement).SequenceTokens.Add(pToken);
		}

		public void DoOnPackageTokenEvent(object sender, TSourceToken pToken)
		{
			(AncestorStmt as TCustomSqlStatement).PackageTokens.Add(pToken);
		}

		/// <summary>
		/// Builds this statement's WITH clause from the parsed CTE nodes. Each name is marked as a
		/// CTE declaration and recorded as a table token, and its column names are recorded as
		/// fields of it. The body becomes a TSelectSqlStatement over the existing subtree. It is
		/// added to cte.ctes before being parsed, so when this statement is the ancestor,
		/// isTableACTE inside the body already sees this name and the earlier ones.
		/// </summary>
		public void DoParseCTE(TLz_List pctelist, TSourceToken pWithToken, TSourceToken pCommaBeforeWith)
		{
			cte = new TLzCTE(this);
			cte.stWith = pWithToken;
			cte.stCommaBeforeWith = pCommaBeforeWith;
			int tmpfor = default(int);
			tmpfor = pctelist.Count() - 1;
			for (int i = 0; i <= tmpfor; i++)
			{
				TLz_Common_table_expression tmpNode = pctelist[i] as TLz_Common_table_expression;
				TCommonTableExpression conminTableExp = new TCommonTableExpression(this);
				conminTableExp.ndTablename = tmpNode._ndTablename;
				conminTableExp.ndTablename.LastToken.DBObjType = TDBObjType.ttobjTableCTE;
				conminTableExp.ndTablename.SetAttrTypeDirectly();
				conminTableExp.ndTablename.LastToken.Location = TLzOwnerLocation.elctenamedeclare;
				DoOnTableTokenEvent(conminTableExp.ndTablename, conminTableExp.ndTablename.LastToken, false);
				conminTableExp.stlparen = tmpNode._stlparen;
				conminTableExp.lstNamelist = tmpNode._lstNamelist;
				if (conminTableExp.lstNamelist != null)
				{
					{
						var tmpdo1 = conminTableExp.lstNamelist.Count() - 1;
						for (int j = 0; j <= tmpdo1; j++)
						{
							TSourceToken tmpToken = conminTableExp.lstNamelist[j] as TSourceToken;
							tmpToken.DBObjType = TDBObjType.ttObjField;
							tmpToken.Location = TLzOwnerLocation.elctenamedeclare;
							DoOnFieldTokenEvent(conminTableExp.ndTablename, tmpToken, conminTableExp.ndTablename.LastToken, true);
						}
					}
				}
				conminTableExp.strparen = tmpNode._strparen;
				conminTableExp.stAs = tmpNode._stAs;
				conminTableExp.TokenBefore = tmpNode.TokenBefore;
				conminTableExp.ndSelect_with_parens = new TSelectSqlStatement(DBVendor);
				conminTableExp.ndSelect_with_parens.Root = tmpNode._ndSelect_with_parens;
				conminTableExp.ndSelect_with_parens.isCTEQuery = true;
				cte.ctes.Add(conminTableExp);
				conminTableExp.ndSelect_with_parens.DoParseStatement(this);
				// The body statement is stored in the owning yaccobj list, so it is freed with
				// this statement.
				yaccobj.Add(conminTableExp.ndSelect_with_parens);
			}
		}
		/// <summary>
		/// Resolves pToken as a table name or alias in this statement's own tables, then as one of
		/// its CTE names, then in owner statements. A CTE body does not look outward. On a match
		/// the token's DBObjType and its links are set by the match helpers.
		/// </summary>
		public bool TableOrTableAlias(TSourceToken pToken, TLzOwnerLocation pLocation, object pSender)
		{
			bool result = default(bool);
			{
				em _em_ = new em();
				_em_.pLocation = pLocation;
				_em_.pToken = pToken;
				result = MatchTableOrAlias(this, ref _em_, Tables);
				if (!result && cte != null)
				{
					{
						var tmpdo = cte.ctes.Count() - 1;
						for (int i = 0; i <= tmpdo; i++)
						{
							result = MatchCteTableName(ref _em_, (cte.ctes[i] as TCommonTableExpression).ndTablename);
							if (result)
							{
								break;
							}
						}
					}
				}
				if (!result)
				{
					if (OwnerStmt != null)
					{
						if (SqlStatementType == TSqlStatementType.sstSelect)
						{
							if (!(this as TSelectSqlStatement).isCTEQuery)
							{
								result = (OwnerStmt as TCustomSqlStatement).TableOrTableAlias(_em_.pToken, _em_.pLocation, pSender);
							}
						}
						else
						{
							result = (OwnerStmt as TCustomSqlStatement).TableOrTableAlias(_em_.pToken, _em_.pLocation, pSender);
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Like PreparedSqlText, but comments are left out and tokens with TokenCode 0 do not stop
		/// the loop. A trailing semicolon still ends the text and is not included.
		/// </summary>
		public string PreparedSqlTextWithNoCmt()
		{
			string result = default(string);
			result = "";
			bool hasNonWhiteAfterSemiColon = false;
			if (SourceTokenList != null)
			{
				var tmpdo = SourceTokenList.Count() - 1;
				for (int i = 0; i <= tmpdo; i++)
				{
					if (SourceTokenList[i].TokenType == TTokenType.ttSemicolon)
					{
						var tmpdo1 = SourceTokenList.Count() - 1;
						for (int j = i + 1; j <= tmpdo1; j++)
						{
							if (SourceTokenList[j].TokenType < TTokenType.ttSpace || SourceTokenList[j].TokenType >= TTokenType.ttWhiteSpace)
							{
								hasNonWhiteAfterSemiColon = true;
								break;
							}
						}
						if (!hasNonWhiteAfterSemiColon)
						{
							break;
						}
					}
					if ((int) SourceTokenList[i].TokenType < (int) TTokenType.ttsimplecomment || (int) SourceTokenList[i].TokenType >= (int) TTokenType.ttWhiteSpace)
					{
						result += SourceTokenList[i].SourceCode;
					}
				}
			}
			return result;
		}
		public virtual void MarkFieldsInExpr(TLzCustomExpression pExpr)
		{
		}
		public void AddTokenToList(TSourceToken ptoken)
		{
			ptoken.stmt = this;
			SourceTokenList.Add(ptoken);
		}
		/// <summary>
		/// Checks that AsText tokenizes to the same tokens as the original source range. It returns
		/// false and a message in pmsg for a missing start or end token, a token mismatch, or one
		/// side ending early. Error statements always pass.
		/// </summary>
		public bool CheckAsTextAfterRebuild(ref string pmsg)
		{
			bool result = default(bool);
			TSourceToken lctmpst = default(TSourceToken), lctmped = default(TSourceToken);
			TSourceTokenList lctmptlist = default(TSourceTokenList);
			int lcistart = default(int), lciend = default(int), lci = default(int);
			TSourceToken lcscrtk = default(TSourceToken);
			int lcibeforesemicolon = default(int);
			result = true;
			if (SqlStatementType != TSqlStatementType.sstErrorStmt)
			{
				if (DBVendor == TDbVendor.DbVMssql)
				{
					lctmpst = StartToken;
					lctmped = EndToken;
				}
				else
				{
					// Outside MSSQL the range is the token list itself. A last token with
					// TokenCode 0 is ignored, so the list needs at least two tokens in that case.
					lctmpst = SourceTokenList[0];
					lctmped = SourceTokenList[SourceTokenList.Count() - 1];
					if (lctmped.TokenCode == 0)
					{
						lctmped = SourceTokenList[SourceTokenList.Count() - 2];
					}
				}
				if (lctmpst == null)
				{
					result = false;
					pmsg = ("start token of sql statement not found:") + gudusoft.gsqlparser.Units.lzbasetype.return_code + AsPrettyText;
				}
				else
				{
					if (lctmped == null)
					{
						result = false;
						pmsg = ("end token of sql statement not found:") + gudusoft.gsqlparser.Units.lzbasetype.return_code + AsPrettyText;
					}
					else
					{
						lctmptlist = lctmpst.Container;
						if (lctmptlist == null)
						{
							result = false;
							pmsg = ("Can not find source token list of original source token") + gudusoft.gsqlparser.Units.lzbasetype.return_code + AsPrettyText;
						}
						else
						{
							lcistart = lctmpst.posinlist;
							lciend = lctmped.posinlist;
							// Trailing tokens are trimmed from the end until a ttNonSolidToken or
							// a token at or above ttQuery other than a semicolon is found. The
							// same trimming is applied to the regenerated tokens below.
							for (lci = lciend; lci >= lcistart; lci--)
							{
								lcscrtk = lctmptlist[lci];
								lcibeforesemicolon = lci;
								if (lcscrtk.TokenType == TTokenType.ttNonSolidToken)
								{
									break;
								}
								if (lcscrtk.TokenType >= TTokenType.ttQuery && lcscrtk.TokenType != TTokenType.ttSemicolon)
								{
									break;
								}
							}
							lciend = lcibeforesemicolon;
							TGSqlParser ltmpparser = new TGSqlParser(DBVendor);
							try
							{
								ltmpparser.SqlText.Text = AsText;
								ltmpparser.SQLTextToTokenList();
								if (ltmpparser.SourceTokenList.Count() < 2)
								{
									result = false;
									pmsg = "source token in astext is less than 2";
								}
								else
								{
									for (lci = ltmpparser.SourceTokenList.Count() - 1; lci >= 0; lci--)
									{
										lcscrtk = ltmpparser.SourceTokenList[lci];
										lcibeforesemicolon = lci;
										if (lcscrtk.TokenType == TTokenType.ttNonSolidToken)
										{
											break;
										}
										if (lcscrtk.TokenType >= TTokenType.ttQuery && lcscrtk.TokenType != TTokenType.ttSemicolon)
										{
											break;
										}
									}
									int lcialter = 0;
									int lciaftersemicolon = lcibeforesemicolon;
									lci = lcialter;
									string lsorigianltext = "", lsalttext = "";
									int tmpfor = lciend;
									// Each original solid token or Oracle hint is paired with the
									// next regenerated token, skipping spacing tokens. For
									// example, original "from" against "form" gives "token: from
									// at: x,y", a return_code, and " not same as:form".
									for (int i = lcistart; i <= tmpfor; i++)
									{
										if (lctmptlist[i].TokenType < TTokenType.ttSpace || lctmptlist[i].TokenType >= TTokenType.ttsimplecomment)
										{
											if (lctmptlist[i].TokenType < TTokenType.ttsimplecomment || lctmptlist[i].TokenType >= TTokenType.ttWhiteSpace || lctmptlist[i].DBObjType == TDBObjType.ttObjOracleHint)
											{
												lsorigianltext = lctmptlist[i].AsText;
												while (lci <= lciaftersemicolon)
												{
													lsalttext = ltmpparser.SourceTokenList[lci].SourceCode;
													if (ltmpparser.SourceTokenList[lci].TokenType >= TTokenType.ttSpace && ltmpparser.SourceTokenList[lci].TokenType < TTokenType.ttsimplecomment)
													{
														lci++;
														lsalttext = "";
													}
													else
													{
														lci++;
														break;
													}
												}
												if (!gudusoft.gsqlparser.Units.lzbasetype.comparewithouttoken(lsorigianltext, lsalttext, false))
												{
													result = false;
													pmsg = ("token: ") + lsorigianltext + " at: " + System.Convert.ToString(lctmptlist[i].XPosition) + "," + System.Convert.ToString(lctmptlist[i].YPosition);
													pmsg = pmsg + gudusoft.gsqlparser.Units.lzbasetype.return_code + " not same as:" + lsalttext;
													break;
												}
												else if (i == lciend && lci != lciaftersemicolon + 1)
												{
													result = false;
													pmsg = "Original sql is at the end";
													break;
												}
												else if (lci == lciaftersemicolon + 1 && i != lciend)
												{
													result = false;
													pmsg = "Astext sql is at the end";
													break;
												}
												lsorigianltext = "";
												lsalttext = "";
											}
										}
									}
								}
							}
							finally
							{
								ltmpparser.Free();
							}
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Joins the pretty text of every non-comment token. Unlike PreparedSqlTextWithNoCmt, it
		/// does not stop at a semicolon.
		/// </summary>
		public string GetRawSqlTextWithoutCmt()
		{
			string result = default(string);
			result = "";
			string ls = "";
			if (SourceTokenList != null)
			{
				var tmpdo = SourceTokenList.Count() - 1;
				for (int i = 0; i <= tmpdo; i++)
				{
					TSourceToken tmpst = SourceTokenList[i];
					if ((int) tmpst.TokenType < (int) TTokenType.ttsimplecomment || (int) tmpst.TokenType >= (int) TTokenType.ttWhiteSpace)
					{
						ls += tmpst.AsPrettyText;
					}
				}
				result = ls;
			}
			return result;
		}
		/// <summary>
		/// Regenerates text by visiting the parse tree. It returns "" until the statement is
		/// parsed.
		/// </summary>
		public virtual string GetTextFromParseTree()
		{
			string result = default(string);
			result = "";
			if (IsParsed)
			{
				TLzGetTextVisitor ltmpGetTextVisitor = new TLzGetTextVisitor();
				try
				{
					ltmpGetTextVisitor.ParseTree = this;
					ltmpGetTextVisitor.Convert();
					result = ltmpGetTextVisitor.Sqltext;
				}
				finally
				{
					ltmpGetTextVisitor.Free();
				}
			}
			return result;
		}
		/// <summary>
		/// Same recording as ParseErrorMessageHandle, for use from this code, for example by the
		/// catch in DoCheckSyntax.
		/// </summary>
		public void SetErrorMessage([In] TSyntaxParseError ErrorType, [In] string ErrorMessage, [In] string errortoken, [In] int errorxpos, [In] int errorypos)
		{
			TCustomSqlStatement ltmpsql = null;
			ltmpsql = AncestorStmt as TCustomSqlStatement;
			ltmpsql.IncErrorCount();
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].Token = errortoken;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].Hint = ErrorMessage;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].ErrorType = ErrorType;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].XPosition = errorxpos;
			ltmpsql.FSyntaxErrors[ltmpsql.ErrorCount - 1].YPosition = errorypos;
		}
		public int CheckSyntax()
		{
			int result = default(int);
			result = DoCheckSyntax();
			return result;
		}
		/// <summary>
		/// When IsParseTreeAvailable is true, the syntax check is skipped and fcRoot must already
		/// be set, for example through Root. On syntax failure the errors are copied to the
		/// parent's ancestor and DoParseStatement is not run. IsParsed becomes true only if
		/// DoParseStatement returns 0.
		/// </summary>
		public int ParseStatement(TCustomSqlStatement pParentSql, [DefaultParameterValue(false)] [In] bool IsParseTreeAvailable)
		{
			int result = default(int);
			IsParsed = false;
			if (!IsParseTreeAvailable)
			{
				result = CheckSyntax();
				if (result != 0 || fcRoot == null)
				{
					if (pParentSql != null)
					{
						(pParentSql.AncestorStmt as TCustomSqlStatement).CopyErrorMsg(this);
					}
					return result;
				}
			}
			result = DoParseStatement(pParentSql);
			if (result == 0)
			{
				IsParsed = true;
			}
			return result;
		}
		/// <summary>
		/// Entry point for a standalone statement: no parent, and a full syntax check.
		/// </summary>
		public int Parse()
		{
			int result = default(int);
			result = ParseStatement(null, false);
			return result;
		}
		/// <summary>
		/// Passes the visitor each token except spacing and comment tokens. A semicolon is visited
		/// unless it is SemiColonEnded, where iteration stops. Tokens after the first one with
		/// TokenCode 0 are not visited.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			int tmpfor = default(int);
			tmpfor = SourceTokenList.Count() - 1;
			for (int i = 0; i <= tmpfor; i++)
			{
				if (SourceTokenList[i].TokenCode == 0)
				{
					break;
				}
				TTokenType lctokentype = SourceTokenList[i].TokenType;
				if (lctokentype < TTokenType.ttSpace || lctokentype >= TTokenType.ttWhiteSpace && lctokentype != TTokenType.ttSemicolon)
				{
					SourceTokenList[i].Iterate(pVisitor);
				}
				// semicolon is not kept in parse tree for now.
				// but it should be set by the source token list.
				// we need it when iterating parse tree.
				if (SourceTokenList[i].TokenType == TTokenType.ttSemicolon)
				{
					if (SourceTokenList[i] == SemiColonEnded)
					{
						break;
					}
					SourceTokenList[i].Iterate(pVisitor);
				}
			}
		}
		/// <summary>
		/// Collects into the caller's list through a field visitor run over pExpr only.
		/// </summary>
		public virtual void GetFieldsFromExpr(TLzCustomExpression pExpr, ref TStringList pStrlist)
		{
			TLzFldInExprVisitor lcvisitor = new TLzFldInExprVisitor();
			try
			{
				lcvisitor.ParseTree = pExpr;
				lcvisitor.strlist = pStrlist;
				lcvisitor.IterateType = 2;
				lcvisitor.Convert();
			}
			finally
			{
				lcvisitor.Free();
			}
		}
		/// <summary>
		/// Fills InspectedDBObjs through a visitor, then sorts it by object type with
		/// CompareByObjType.
		/// </summary>
		public virtual void InspectDBObject()
		{
			TLzInspectDBObjVisitor ltmpvisitor = new TLzInspectDBObjVisitor();
			try
			{
				ltmpvisitor.ParseTree = this;
				ltmpvisitor.InspectDBObjs = InspectedDBObjs;
				ltmpvisitor.Convert();
				InspectedDBObjs.Sort(new Borland.Vcl.TListSortCompare(CompareByObjType));
			}
			finally
			{
				ltmpvisitor.Free();
			}
		}
		/// <summary>
		/// Only the rfClearRemovedVars flag has an effect here. It runs a where-clause visitor over
		/// this statement.
		/// </summary>
		public void ReBuildSql(TRebuildFlags pFlags)
		{
			if ((pFlags & TRebuildFlags.rfClearRemovedVars)!=0)
			{
				TLzWhereClauseVisitor lcvisitor = new TLzWhereClauseVisitor();
				try
				{
					lcvisitor.ParseTree = this;
					lcvisitor.Convert();
				}
				finally
				{
					lcvisitor.Free();
				}
			}
		}
		/// <summary>
		/// Stops at the first semicolon anywhere in the list, not only at a trailing one.
		/// </summary>
		public string GetRawSqlTextBeforeSemiColon()
		{
			string result = default(string);
			result = "";
			string ls = "";
			if (SourceTokenList != null)
			{
				{
					var tmpdo = SourceTokenList.Count() - 1;
					for (int i = 0; i <= tmpdo; i++)
					{
						TSourceToken ltk = SourceTokenList[i];
						if (ltk.TokenType == TTokenType.ttSemicolon)
						{
							break;
						}
						ls += ltk.SourceCode;
					}
				}
				result = ls;
			}
			return result;
		}
		/// <summary>
		/// Topmost statement in the OwnerStmt chain. It is recomputed on every access by walking
		/// the chain.
		/// </summary>
		[Browsable(false)]
		public object AncestorStmt
		{
			get
			{
				object result = default(object);
				result = GetAncestorStmt();
				return result;
			}
		}

		[Browsable(false)]
		public object AncestorSubProgram
		{
			get
			{
				object result = default(object);
				result = GetAncestorSubProgram();
				return result;
			}
		}
		[Browsable(false)]
		public string CommentAfterStmt
		{
			get
			{
				string result = default(string);
				result = GetCommentAfterStmt();
				return result;
			}
		}
		[Browsable(false)]
		public TLzCustomParser Parser
		{
			get
			{
				TLzCustomParser result = default(TLzCustomParser);
				result = fParser;
				return result;
			}
		}
		[Browsable(false)]
		public TLz_Node Root
		{
			get
			{
				TLz_Node result = default(TLz_Node);
				result = GetRoot();
				return result;
			}
			set
			{
				fcRoot = value;
			}
		}
		[Browsable(false)]
		public string SqlDesc
		{
			get
			{
				string result = default(string);
				result = GetSqlDesc();
				return result;
			}
		}
		[Browsable(false)]
		public string PrettySql
		{
			get
			{
				string result = default(string);
				result = GetPrettySql();
				return result;
			}
		}
		[Browsable(false)]
		public string RawSqlText
		{
			get
			{
				string result = default(string);
				result = GetRawSqlText();
				return result;
			}
			[param: In]
			set
			{
				SetRawSqlText(value);
			}
		}
		[Browsable(false)]
		public string PreparedSqlText
		{
			get
			{
				string result = default(string);
				result = GetPreparedSqlText();
				return result;
			}
		}

		[Browsable(false)]
		public int ErrorCount
		{
			get
			{
				int result = default(int);
				result = GetErrorCount();
				return result;
			}
		}
		/// <summary>
		/// Each read returns a new 100-element copy. Code in this class records errors by indexing
		/// FSyntaxErrors directly.
		/// </summary>
		[Browsable(false)]
		public TSyntaxError[] SyntaxErrors
		{
			get
			{
				TSyntaxError[] result = new TSyntaxError[100];
				System.Array.Copy(FSyntaxErrors, result, 100);
				return result;
			}
			[param: In]
			set
			{
				SetSyntaxErrors(value);
			}
		}
		[Browsable(false)]
		public string ErrorMessages
		{
			get
			{
				string result = default(string);
				result = GetErrorMessages();
				return result;
			}
		}
		[Browsable(false)]
		public object OwnerGSP
		{
			get
			{
				object result = default(object);
				result = FOwnerGSP;
				return result;
			}
			[param: In]
			set
			{
				SetOwnerGSP(value);
			}
		}
		/// <summary>
		/// This accessor pair and the ones below are synchronized. The setters go through the
		/// Set... methods, so the handler is also forwarded to the parser where that applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnParserTokenEvent get_OnParserToken()
		{
			TOnParserTokenEvent result = default(TOnParserTokenEvent);
			result = FOnParserTokenEvent;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnParserToken([In] TOnParserTokenEvent Value)
		{
			SetOnParserTokenEvent(Value);
		}

		/// <summary>
		/// add replaces the single stored handler rather than combining handlers, and remove clears
		/// it only when the same delegate is passed.
		/// </summary>
		[Browsable(false)]
		public event TOnParserTokenEvent OnParserToken
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnParserToken(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnParserToken() == (object) value)
				{
					set_OnParserToken(null);
				}
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnParserTokenErrorEvent get_OnParserTokenError()
		{
			TOnParserTokenErrorEvent result = default(TOnParserTokenErrorEvent);
			result = FOnParserTokenError;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnParserTokenError([In] TOnParserTokenErrorEvent Value)
		{
			SetOnParserTokenError(Value);
		}

		[Browsable(false)]
		public event TOnParserTokenErrorEvent OnParserTokenError
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnParserTokenError(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnParserTokenError() == (object) value)
				{
					set_OnParserTokenError(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnBindVarEvent get_OnBindVar()
		{
			TOnBindVarEvent result = default(TOnBindVarEvent);
			result = FOnBindVar;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnBindVar([In] TOnBindVarEvent Value)
		{
			SetOnBindVar(Value);
		}

		[Browsable(false)]
		public event TOnBindVarEvent OnBindVar
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnBindVar(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnBindVar() == (object) value)
				{
					set_OnBindVar(null);
				}
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnSqlVarEvent get_OnSqlVar()
		{
			TOnSqlVarEvent result = default(TOnSqlVarEvent);
			result = FOnSqlVar;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnSqlVar([In] TOnSqlVarEvent Value)
		{
			SetOnSqlVar(Value);
		}

		[Browsable(false)]
		public event TOnSqlVarEvent OnSqlVar
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnSqlVar(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnSqlVar() == (object) value)
				{
					set_OnSqlVar(null);
				}
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnStatementFieldEvent get_OnStatementField()
		{
			TOnStatementFieldEvent result = default(TOnStatementFieldEvent);
			result = FOnStatementField;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStatementField([In] TOnStatementFieldEvent Value)
		{
			SetOnStatementField(Value);
		}

		[Browsable(false)]
		public event TOnStatementFieldEvent OnStatementField
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnStatementField(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnStatementField() == (object) value)
				{
					set_OnStatementField(null);
				}
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnStatementTableEvent get_OnStatementTable()
		{
			TOnStatementTableEvent result = default(TOnStatementTableEvent);
			result = FOnStatementTable;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStatementTable([In] TOnStatementTableEvent Value)
		{
			SetOnStatementTable(Value);
		}

		[Browsable(false)]
		public event TOnStatementTableEvent OnStatementTable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnStatementTable(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnStatementTable() == (object) value)
				{
					set_OnStatementTable(null);
				}
			}
		}
		[Browsable(false)]
		public bool IsProcessSubstitutionVar
		{
			get
			{
				bool result = default(bool);
				result = FIsProcessSubstitutionVar;
				return result;
			}
			[param: In]
			set
			{
				SetIsProcessSubstitutionVar(value);
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnTableTokenEvent get_OnTableToken()
		{
			TOnTableTokenEvent result = default(TOnTableTokenEvent);
			result = FOnTableToken;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnTableToken([In] TOnTableTokenEvent Value)
		{
			SetOnTableToken(Value);
		}

		[Browsable(false)]
		public event TOnTableTokenEvent OnTableToken
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnTableToken(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnTableToken() == (object) value)
				{
					set_OnTableToken(null);
				}
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnFieldTokenEvent get_OnFieldToken()
		{
			TOnFieldTokenEvent result = default(TOnFieldTokenEvent);
			result = FOnFieldToken;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnFieldToken([In] TOnFieldTokenEvent Value)
		{
			SetOnFieldToken(Value);
		}

		[Browsable(false)]
		public event TOnFieldTokenEvent OnFieldToken
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnFieldToken(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnFieldToken() == (object) value)
				{
					set_OnFieldToken(null);
				}
			}
		}
		[Browsable(false)]
		public TSourceToken FirstToken
		{
			get
			{
				TSourceToken result = default(TSourceToken);
				result = GetFirstToken();
				return result;
			}
			[param: In]
			set
			{
				SetFirstToken(value);
			}
		}
		[Browsable(false)]
		public TSourceToken LastToken
		{
			get
			{
				TSourceToken result = default(TSourceToken);
				result = GetLastToken();
				return result;
			}
			[param: In]
			set
			{
				SetLastToken(value);
			}
		}
		/// <summary>
		/// This handler is not forwarded to the parser. DoCheckSyntax hands it to a
		/// TSubStitutionVarProcess before tokenizing.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TOnSubstitutionVarEvent get_OnSubstitutionVar()
		{
			TOnSubstitutionVarEvent result = default(TOnSubstitutionVarEvent);
			result = FOnSubstitutionVarProcess;
			return result;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnSubstitutionVar(TOnSubstitutionVarEvent Value)
		{
			FOnSubstitutionVarProcess = Value;
		}

		[Browsable(false)]
		public event TOnSubstitutionVarEvent OnSubstitutionVar
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnSubstitutionVar(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object) get_OnSubstitutionVar() == (object) value)
				{
					set_OnSubstitutionVar(null);
				}
			}
		}
		/// <summary>
		/// Setting a non-empty value makes the where-clause text getters return it instead of text
		/// built from WhereClause.
		/// </summary>
		[Browsable(false)]
		public string WhereClauseText
		{
			get
			{
				string result = default(string);
				result = GetWhereClauseText();
				return result;
			}
			set
			{
				FWhereClauseText = value;
			}
		}
		[Browsable(false)]
		public TLzCustomExpression WhereClause
		{
			get
			{
				TLzCustomExpression result = default(TLzCustomExpression);
				result = FWhereClause;
				return result;
			}
			[param: In]
			set
			{
				SetWhereClause(value);
			}
		}
		[Browsable(false)]
		public string WhereClauseAsPrettyText
		{
			get
			{
				string result = default(string);
				result = GetWhereClauseAsPrettyText();
				return result;
			}
		}
		[Browsable(false)]
		public TLzValueList Params
		{
			get
			{
				TLzValueList result = default(TLzValueList);
				result = getParams();
				return result;
			}
		}
		[Browsable(false)]
		public TLzValueList SqlVars
		{
			get
			{
				TLzValueList result = default(TLzValueList);
				result = getSqlVars();
				return result;
			}
		}
		[Browsable(false)]
		public bool IsWhereClauseTextReadyForPP
		{
			get
			{
				bool result = default(bool);
				result = GetIsWhereClauseTextReadyForPP();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList TableTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getTableTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList IndexTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getIndexTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList FunctionTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getFunctionTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList SchemaTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getSchemaTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList DatabaseTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getDatabaseTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList ServerTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getServerTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList ViewTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getViewTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList TriggerTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getTriggerTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList SequenceTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getSequenceTokens();
				return result;
			}
		}
		[Browsable(false)]
		public TSourceTokenList PackageTokens
		{
			get
			{
				TSourceTokenList result = default(TSourceTokenList);
				result = getPackageTokens();
				return result;
			}
		}
		[Browsable(false)]
		public string OracleHint
		{
			get
			{
				string result = default(string);
				result = FOracleHint;
				return result;
			}
			[param: In]
			set
			{
				SetOracleHint(value);
			}
		}
		[Browsable(false)]
		public TLzFieldList Fields
		{
			get
			{
				TLzFieldList result = default(TLzFieldList);
				result = getFields();
				return result;
			}
		}
		[Browsable(false)]
		public TLzTableList Tables
		{
			get
			{
				TLzTableList result = default(TLzTableList);
				result = getTables();
				return result;
			}
		}
		[Browsable(false)]
		public TLz_List ChildNodes
		{
			get
			{
				TLz_List result = default(TLz_List);
				result = getChildNodes();
				return result;
			}
		}
		[Browsable(false)]
		public TObjectList yaccobj
		{
			get
			{
				TObjectList result = default(TObjectList);
				result = getyaccobj();
				return result;
			}
		}
		[Browsable(false)]
		public TObjectList InspectedDBObjs
		{
			get
			{
				TObjectList result = default(TObjectList);
				result = getInspectedDBObjs();
				return result;
			}
		}
		/// <summary>
		/// Treats pSet as a 32-bit set indexed by enum ordinal, and ordinals outside 0..31 are not
		/// members. For example, ordinal 3 is in 0x8 and not in 0x4.
		/// </summary>
		private static bool IsInOrdinalSet(uint pSet, int pOrdinal)
		{
			return pOrdinal >= 0 && pOrdinal < 32 && (pSet & (1u << pOrdinal)) != 0;
		}
		/// <summary>
		/// For a table token with one of the two token codes checked here inside an MSSQL CREATE or
		/// ALTER TRIGGER ancestor, the field resolves to the trigger's table token. Otherwise it
		/// returns false, clears the out token and adds the table token to the field's candidates.
		/// </summary>
		private static bool ResolveAttrTableField([In] TCustomSqlStatement Self, ref TSourceToken pptabletoken, TSourceToken pfieldtoken, TLzTable pTable)
		{
			bool result = false;
			if (pTable.TableType == TLzTableType.lttAttr)
			{
				if (pTable.TableToken.TokenCode == 533 || pTable.TableToken.TokenCode == 534)
				{
					TSqlStatementType lcsqltype = (Self.AncestorStmt as TCustomSqlStatement).SqlStatementType;
					if (lcsqltype == TSqlStatementType.sstMssqlCreateTrigger || lcsqltype == TSqlStatementType.sstMssqlAlterTrigger)
					{
						pptabletoken = (Self.AncestorStmt as TMssqlCreateTrigger).TableToken;
						result = true;
						return result;
					}
				}
				pptabletoken = null;
				pfieldtoken.RelatedTokens.Add(pTable.TableToken);
			}
			return result;
		}
		/// <summary>
		/// Compares the unquoted token with each table's name, when it is a physical table, and
		/// then with its alias, taking the first match. In an UPDATE join condition the target
		/// tables are skipped. For example, with 1 update table among 3 tables the scan starts at
		/// index 1.
		/// </summary>
		private static bool MatchTableOrAlias([In] TCustomSqlStatement Self, ref em pem, TLzTableList pptables)
		{
			bool result = false;
			int lcistart = 0;
			if (pem.pLocation == TLzOwnerLocation.eljoinitemcondition && Self.SqlStatementType == TSqlStatementType.sstUpdate && Self.Tables.Count() > (Self as TUpdateSqlStatement).UpdateTables.Count())
			{
				lcistart = (Self as TUpdateSqlStatement).UpdateTables.Count();
			}
			var tmpdo = pptables.Count() - 1;
			for (int i = lcistart; i <= tmpdo; i++)
			{
				if (pptables[i].IsPhysicalTable && gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.removequotefromstring(pem.pToken.AsText), gudusoft.gsqlparser.Units.lzbasetype.removequotefromstring(pptables[i].TableName)) == 0)
				{
					if (pptables[i].TableToken != null)
					{
						pem.pToken.RelatedToken = pptables[i].TableToken;
						pptables[i].TableToken.RelatedTokens.Add(pem.pToken);
					}
					pem.pToken.DBObjType = TDBObjType.ttObjTable;
					result = true;
					break;
				}
				if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.removequotefromstring(pem.pToken.AsText), gudusoft.gsqlparser.Units.lzbasetype.removequotefromstring(pptables[i].TableAlias)) == 0)
				{
					if (pptables[i].TableAliasToken != null)
					{
						pem.pToken.RelatedToken = pptables[i].TableAliasToken;
						pptables[i].TableAliasToken.RelatedTokens.Add(pem.pToken);
					}
					pem.pToken.DBObjType = TDBObjType.ttObjTableAlias;
					result = true;
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Unquoted comparison with a CTE name. On a match the token is linked to the name token
		/// and typed as a CTE reference.
		/// </summary>
		private static bool MatchCteTableName(ref em pem, TLz_Attr ppattr)
		{
			bool result = false;
			if (gudusoft.gsqlparser.Units.lzbasetype.MyCompareText(gudusoft.gsqlparser.Units.lzbasetype.removequotefromstring(pem.pToken.AsText), gudusoft.gsqlparser.Units.lzbasetype.removequotefromstring(ppattr.lastname)) == 0)
			{
				if (ppattr.LastToken != null)
				{
					pem.pToken.RelatedToken = ppattr.LastToken;
					ppattr.LastToken.RelatedTokens.Add(pem.pToken);
				}
				pem.pToken.DBObjType = TDBObjType.ttobjTableCTE;
				result = true;
			}
			return result;
		}
		private static bool IsKeepLayoutOutput(ref ep pep)
		{
			bool result = IsInOrdinalSet((uint) gudusoft.gsqlparser.Units.lzbasetype.OutputKeepLayout, (int) pep.pouttype);
			return result;
		}
		/// <summary>
		/// Fills the output templates: "%varname%" becomes the variable name and "%linebreak%"
		/// becomes return_code. For example, "%varname% = " with sql1 gives "sql1 = ".
		/// </summary>
		private static string ReplaceOutputPlaceholders(string pStr, string pmVar)
		{
			string result = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(pStr, "%varname%", pmVar, Borland.Vcl.TReplaceFlags.rfReplaceAll, false);
			result = gudusoft.gsqlparser.Units.lzbasetype.LzWideStringReplace(result, "%linebreak%", gudusoft.gsqlparser.Units.lzbasetype.return_code, Borland.Vcl.TReplaceFlags.rfReplaceAll, false);
			return result;
		}
		/// <summary>
		/// Class descriptor for TCustomSqlStatement. hwv is its shared instance, the constructor
		/// records this type's handle and TLz_Node.vp.hww as parent, and the override creates an
		/// instance for the given vendor through Activator.CreateInstance.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class vo : TLz_Node.vp
		{
			public static TCustomSqlStatement.vo hwv = new TCustomSqlStatement.vo();
			public vo()
			{
				FInstanceTypeHandle=typeof(TCustomSqlStatement).TypeHandle;
				FClassParent=TLz_Node.vp.hww;
			}
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] [In] TDbVendor pDbVendor)
			{
				object result = System.Activator.CreateInstance(typeof(TCustomSqlStatement), pDbVendor);
				return result;
			}
		}
	}
}
