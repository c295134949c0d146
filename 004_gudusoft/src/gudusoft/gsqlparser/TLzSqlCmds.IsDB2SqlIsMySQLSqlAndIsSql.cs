/*
 * Decides, for the token where a statement might begin, which statement object to create, with one
 * routine per database vendor and isSql choosing among them. The DB2 and MySQL routines first
 * reject tokens with codes 257 to 260 and semicolons. They then try a few shortcuts, and otherwise
 * ask FindDB2Cmd or FindMySQLCmd for a statement type and map it to a statement class; a null
 * result means no new statement starts at this token. Select, update and delete are held back in
 * some parse states, depending on the solid token before, the next token and the previous
 * statement. The shared field gNewSqlStatementType holds the type found, and FindCTE also marks
 * the tokens it consumes as tsIgnoredByGetRawStatement.
 */
using System;
using System.IO.Compression;

using Borland.Vcl;
using Borland.Delphi;

using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	internal partial class TLzSqlCmds : System.IDisposable
	{

//---------------------------------------------------------------------------------------------------------
		internal TCustomSqlStatement isDB2Sql(TSourceToken pcSt, 
									  TDbVendor pDbVendor,
									  TLzFindSqlstateType pState, 
									  TCustomSqlStatement pSqlStatement)
		{
			// Returns null when pcSt cannot start a DB2 statement here; pSqlStatement is the
			// previous statement and is read only by the select checks.
			TCustomSqlStatement result;
			// assume
			result =null;
			// Reset first so that an early return leaves sstInvalid; the bracket, 326 and 278
			// shortcuts return with it still sstInvalid, while FindCTE sets it itself.
			gNewSqlStatementType = TSqlStatementType.sstInvalid;

			// These four token codes and a semicolon never begin a statement.
			if ((pcSt.TokenCode == 258) || (pcSt.TokenCode == 257) || (pcSt.TokenCode == 259) || (pcSt.TokenCode == 260) || (pcSt.TokenType == TTokenType.ttSemicolon))
			{
				return result;
			}

			int lpos;
			lpos = pcSt.posinlist;
			TSourceTokenList lst;
			lst = pcSt.Container;

			int lprevpos;
			TCustomSqlStatement lpPrevSqlStatement;
			lpPrevSqlStatement = pSqlStatement;
			// In a select list or set operation, an opening bracket begins a nested select when
			// SolidTokenAfterPos reports a positive position for code 301 after it.
			if (((pState == TLzFindSqlstateType.stateselecttable) || (pState == TLzFindSqlstateType.statesetops)) && (pcSt.TokenType == TTokenType.ttOpenBracket))
			{
				lprevpos = lst.SolidTokenAfterPos(lpos, 301, 1, "(");
				if (lprevpos > 0)
				{
					result = new TSelectSqlStatement(pDbVendor);
					return result;
				}
			}

			// In the five nesting states, token 311 starts a FindCTE scan; if that finds no body
			// statement, the token falls through to the normal lookup below.
			if ((((((pState == TLzFindSqlstateType.stateselecttable) || (pState == TLzFindSqlstateType.statesetops)) || (pState == TLzFindSqlstateType.statefromtable)) || (pState == TLzFindSqlstateType.statefromjointable)) || (pState == TLzFindSqlstateType.statewheresubquery)) && (pcSt.TokenCode == 311))
			{
				result = FindCTE(pcSt, pDbVendor);
				if (result != null)
				{
					return result;
				}
			}

			// In stateselecttable, token 326 starts a select without consulting FindDB2Cmd.
			if ((pState == TLzFindSqlstateType.stateselecttable) && (pcSt.TokenCode == 326))
			{
				result = new TSelectSqlStatement(pDbVendor);
				return result;
			}

			// Token 278 yields a TDb2DummyStmt in any state.
			if (pcSt.TokenCode == 278)
			{
				result = new TDb2DummyStmt(pDbVendor);
				return result;
			}


			// The lookup result drives the switch and also stays in gNewSqlStatementType for the
			// caller.
			gNewSqlStatementType = FindDB2Cmd(pcSt);

			TSourceToken lcp;
			// The solid token before pcSt, null at the start of the list; the select, update and
			// delete checks below read it.
			lcp = lst.SolidTokenBefore(lpos);

			bool lb;
			switch (gNewSqlStatementType)
			{
				case TSqlStatementType.sstInvalid:
					result = null;
					break;
				case TSqlStatementType.sstSelect:
					// A select is created unless, in one of the six listed states, the previous
					// solid token is an opening bracket, has code 342, 354, 353, 352 or 427, or
					// has code 341 after a create table or create view. Example: in statefromtable
					// right after "(", lb becomes false and null is returned.
					lb = true;
					if ((pState == TLzFindSqlstateType.stateselecttable) || (pState == TLzFindSqlstateType.statesetops) || (pState == TLzFindSqlstateType.statefromtable)|| (pState == TLzFindSqlstateType.statefromjointable) || (pState == TLzFindSqlstateType.statewheresubquery)
						|| (pState == TLzFindSqlstateType.stateinsertcolumn)
					)
					{
						if (lcp != null)
						{
							if (lcp.TokenType == TTokenType.ttOpenBracket)
							{
								lb = false;
							}
							else
							{
								if (lcp.TokenCode == 342)
								{
									lb = false;
								}
								else
								{
									// do not process insert select; otherwise, the select statement is added twice.
									if (lcp.TokenCode == 354)
									{
										lb = false;
									}
									else
									{
										if (lcp.TokenCode == 353)
										{
											lb = false;
										}
										else
										{
											if (lcp.TokenCode == 352)
											{
												lb = false;
											}
											else
											{
												if (lcp.TokenCode == 427)
												{
													lb = false;
												}
												else
												{
													if (lcp.TokenCode == 341)
													{
														if (lpPrevSqlStatement.SqlStatementType == TSqlStatementType.sstCreateTable)
														{
															lb = false;
														}
														if (lpPrevSqlStatement.SqlStatementType == TSqlStatementType.sstCreateView)
														{
															lb = false;
														}
													}
												}
											}
										}
									}
								}
							}
							// Checked only while lb is still true: a 339 token whose own previous
							// solid token is 342 also holds the select back.
							if (lb && (lcp.TokenCode == 339))
							{
								TSourceToken tk;
								tk = lst.SolidTokenBefore(lcp.posinlist);
								if (tk != null)
								{
									if (tk.TokenCode == 342)
									{
										lb = false;
									}
								}
							}
						}
						// These previous-statement checks apply even when there is no previous
						// token: after an insert, or after a select flagged isCTEQuery, no new
						// select starts.
						if ((lpPrevSqlStatement != null))
						{
							if ((lpPrevSqlStatement.SqlStatementType == TSqlStatementType.sstInsert))
								lb = false;
							// The as cast is evaluated only after the type test has confirmed a
							// select.
							if ((lpPrevSqlStatement.SqlStatementType == TSqlStatementType.sstSelect) && ((lpPrevSqlStatement as TSelectSqlStatement).isCTEQuery))
							{
								lb = false;
							}
						}
					}
					if (!lb)
					{
						break;
					}
					result = new TSelectSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstInsert:
					lb = true;
					if (!lb)
					{
						break;
					}
					result = new TInsertSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstUpdate:
					// In stateselecttable, an update is held back after token 323 or 306, or when
					// the next solid token is an opening bracket for which SolidTokenAfterPos with
					// code 301 returns zero.
					lb = true;
					if (pState == TLzFindSqlstateType.stateselecttable)
					{
						// Reads the same previous token that lcp already held before the switch.
						lcp = lst.SolidTokenBefore(lpos);
						if (lcp != null)
						{
							if (lcp.TokenCode == 323)
							{
								lb = false;
							}
							else
							{
								if (lcp.TokenCode == 306)
								{
									lb = false;
								}
							}
						}
						TSourceToken lplt;
						// Looks one solid token ahead of the update keyword.
						lplt = lst.NextSolidToken(lpos, 1, false);
						if (lplt != null)
						{
							if (lplt.TokenType == TTokenType.ttOpenBracket)
							{
								lprevpos = lst.SolidTokenAfterPos(lplt.posinlist, 301, 1, "(");
								if (lprevpos == 0)
								{
									lb = false;
								}
							}
						}
					}
					if (!lb)
					{
						break;
					}
					result = new TUpdateSqlStatement(pDbVendor);
					// DummyTag is set to 1 on every update created here, as FindCTE also does for
					// its updates and inserts.
					result.DummyTag = 1;
					break;
				case TSqlStatementType.sstDelete:
					lb = true;
					// A delete in stateselecttable is held back only when the previous solid token
					// has code 323.
					if (pState == TLzFindSqlstateType.stateselecttable)
					{
						lcp = lst.SolidTokenBefore(lpos);
						if (lcp != null)
						{
							if (lcp.TokenCode == 323)
							{
								lb = false;
							}
						}
					}
					if (!lb)
					{
						break;
					}
					result = new TDeleteSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstMerge:
					result = new TMergeSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstCommit:
					// The type is stored on the object so that the generic TUnknownSqlStatement
					// carries which of these commands it stands for.
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstRollback:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstSavepoint:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstRevoke:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstCreateTable:
					result = new TCreateTableSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstCreateView:
					result = new TCreateViewSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstCreateIndex:
					result = new TCreateIndexSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstCreateDatabase:
					result = new TCreateDatabaseSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDropTable:
					result = new TDropTableSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDropView:
					result = new TDropViewSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDropIndex:
					result = new TDropIndexSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstAlterTable:
					result = new TAlterTableStatement(pDbVendor);
					break;
				case TSqlStatementType.sstAlterSession:
					result = new TAlterSessionStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDb2Call:
					result = new TDb2CallStmt(pDbVendor);
					break;
				case TSqlStatementType.sstDb2Declarecursor:
					result = new TDb2DeclareCursorStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDb2CreateProcedure:
					result = new TDb2CreateProcedure(pDbVendor);
					break;
				case TSqlStatementType.sstDb2Createfunction:
					result = new TDb2CreateFunction(pDbVendor);
					break;
				case TSqlStatementType.sstDb2CreateTrigger:
					result = new TDb2CreateTrigger(pDbVendor);
					break;
				case TSqlStatementType.sstDb2Set:
					result = new TDb2SetVariableStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDb2StatementDeclaration:
					result = new TDb2StatementDeclaration(pDbVendor);
					break;
				case TSqlStatementType.sstDb2Return:
					result = new TDb2ReturnStmt(pDbVendor);
					break;
				case TSqlStatementType.sstDb2Connect:
				// These four DB2 commands share the TDb2DummyStmt class.
				case TSqlStatementType.sstDb2Execute:
				case TSqlStatementType.sstDb2Refreshtable:
				case TSqlStatementType.sstDB2Terminate:
					result = new TDb2DummyStmt(pDbVendor);
					break;
				default:
					// Any other type found becomes a TUnknownSqlStatement tagged with that type.
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
			}
			return result;
		}
		
//---------------------------------------------------------------------------------------------------------
		internal TCustomSqlStatement isMySQLSql(TSourceToken pcSt, TDbVendor pDbVendor, TLzFindSqlstateType pState, TCustomSqlStatement pSqlStatement)
		{
			// Same shape as isDB2Sql, but without the CTE, 326 and 278 shortcuts; a select is held
			// back after an insert only, and the MySQL drop table, set, procedure, function and
			// trigger types are mapped as well.
			TCustomSqlStatement result;
			// assume
			result =null;
			gNewSqlStatementType = TSqlStatementType.sstInvalid;
			if ((pcSt.TokenCode == 258) || (pcSt.TokenCode == 257) || (pcSt.TokenCode == 259) || (pcSt.TokenCode == 260) || (pcSt.TokenType == TTokenType.ttSemicolon))
			{
				return result;
			}
			
			int lpos;
			lpos = pcSt.posinlist;
			TSourceTokenList lst;
			lst = pcSt.Container;

			int lprevpos;
			TCustomSqlStatement lpPrevSqlStatement;
			lpPrevSqlStatement = pSqlStatement;

			if (((pState == TLzFindSqlstateType.stateselecttable) || (pState == TLzFindSqlstateType.statesetops)) && (pcSt.TokenType == TTokenType.ttOpenBracket))
			{
				lprevpos = lst.SolidTokenAfterPos(lpos, 301, 1, "(");
				if (lprevpos > 0)
				{
					result = new TSelectSqlStatement(pDbVendor);
					return result;
				}
			}

			// No FindCTE call happens before this lookup, so token 311 goes straight to
			// FindMySQLCmd.
			gNewSqlStatementType = FindMySQLCmd(pcSt);

			TSourceToken lcp;
			lcp = lst.SolidTokenBefore(lpos);
			bool lb;
			switch (gNewSqlStatementType)
			{
				case TSqlStatementType.sstInvalid:
					result = null;
					break;
				case TSqlStatementType.sstSelect:
					lb = true;
					if ((pState == TLzFindSqlstateType.stateselecttable) || (pState == TLzFindSqlstateType.statesetops) || (pState == TLzFindSqlstateType.statefromtable)|| (pState == TLzFindSqlstateType.statefromjointable) || (pState == TLzFindSqlstateType.statewheresubquery)
						|| (pState == TLzFindSqlstateType.stateinsertcolumn)
					)
					{
						if (lcp != null)
						{
							if (lcp.TokenType == TTokenType.ttOpenBracket)
							{
								lb = false;
							}
							else
							{
								if (lcp.TokenCode == 342)
								{
									lb = false;
								}
								else
								{
									// do not process insert select; otherwise, the select statement is added twice.
									if (lcp.TokenCode == 354)
									{
										lb = false;
									}
									else
									{
										if (lcp.TokenCode == 353)
										{
											lb = false;
										}
										else
										{
											if (lcp.TokenCode == 352)
											{
												lb = false;
											}
											else
											{
												if (lcp.TokenCode == 427)
												{
													lb = false;
												}
												else
												{
													if (lcp.TokenCode == 341)
													{
														if (lpPrevSqlStatement.SqlStatementType == TSqlStatementType.sstCreateTable)
														{
															lb = false;
														}
														if (lpPrevSqlStatement.SqlStatementType == TSqlStatementType.sstCreateView)
														{
															lb = false;
														}
													}
												}
											}
										}
									}
								}
							}
							if (lb && (lcp.TokenCode == 339))
							{
								TSourceToken tk;
								tk = lst.SolidTokenBefore(lcp.posinlist);
								if (tk != null)
								{
									if (tk.TokenCode == 342)
									{
										lb = false;
									}
								}
							}
						}
						// Unlike the DB2 routine, a previous CTE select does not stop a new select
						// here.
						if ((lpPrevSqlStatement != null)&&(lpPrevSqlStatement.SqlStatementType == TSqlStatementType.sstInsert))
						{
							lb = false;
						}
					}
					if (!lb)
					{
						break;
					}
					result = new TSelectSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstInsert:
					lb = true;
					if (!lb)
					{
						break;
					}
					result = new TInsertSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstUpdate:
					lb = true;
					if (pState == TLzFindSqlstateType.stateselecttable)
					{
						lcp = lst.SolidTokenBefore(lpos);
						if (lcp != null)
						{
							if (lcp.TokenCode == 323)
							{
								lb = false;
							}
							else
							{
								if (lcp.TokenCode == 306)
								{
									lb = false;
								}
							}
						}
						TSourceToken lplt;
						lplt = lst.NextSolidToken(lpos, 1, false);
						if (lplt != null)
						{
							if (lplt.TokenType == TTokenType.ttOpenBracket)
							{
								lprevpos = lst.SolidTokenAfterPos(lplt.posinlist, 301, 1, "(");
								if (lprevpos == 0)
								{
									lb = false;
								}
							}
						}
					}
					if (!lb)
					{
						break;
					}
					result = new TUpdateSqlStatement(pDbVendor);
					result.DummyTag = 1;
					break;
				case TSqlStatementType.sstDelete:
					lb = true;
					if (pState == TLzFindSqlstateType.stateselecttable)
					{
						lcp = lst.SolidTokenBefore(lpos);
						if (lcp != null)
						{
							if (lcp.TokenCode == 323)
							{
								lb = false;
							}
						}
					}
					if (!lb)
					{
						break;
					}
					result = new TDeleteSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstMerge:
					result = new TMergeSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstCommit:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstRollback:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstSavepoint:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstRevoke:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
				case TSqlStatementType.sstCreateTable:
					result = new TCreateTableSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstCreateView:
					result = new TCreateViewSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstCreateIndex:
					result = new TCreateIndexSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstCreateDatabase:
					result = new TCreateDatabaseSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDropTable:
				// Both drop table types map to the same class.
				case TSqlStatementType.sstMySQLDropTable:
					result = new TDropTableSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDropView:
					result = new TDropViewSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstDropIndex:
					result = new TDropIndexSqlStatement(pDbVendor);
					break;
				case TSqlStatementType.sstAlterTable:
					result = new TAlterTableStatement(pDbVendor);
					break;
				case TSqlStatementType.sstAlterSession:
					result = new TAlterSessionStatement(pDbVendor);
					break;
				case TSqlStatementType.sstMySQLSet:
					result = new TMySQLSet(pDbVendor);
					break;
				case TSqlStatementType.sstMySQLCreateProcedure:
					result = new TMySQLCreateProcedure(pDbVendor);
					break;
				case TSqlStatementType.sstMySQLCreateFunction:
					result = new TMySQLCreateFunction(pDbVendor);
					break;
				case TSqlStatementType.sstMySQLCreateTrigger:
					result = new TMySQLCreateTrigger(pDbVendor);
					break;
				default:
					result = new TUnknownSqlStatement(pDbVendor);
					result.SqlStatementType = gNewSqlStatementType;
					break;
			}
			return result;
		}

//---------------------------------------------------------------------------
		internal TCustomSqlStatement FindCTE(TSourceToken pToken, TDbVendor pDbVendor)
		{
			// Looks past pToken for a token with code 341, then walks the solid tokens after it,
			// counting opening brackets up and closing brackets down. The first token at depth
			// zero with code 303, 302, 301 or 304 decides a delete, insert, select or update
			// flagged isCTEQuery and sets gNewSqlStatementType. On a hit, every token from just
			// after pToken through the deciding one is marked ignored. With no hit after one 341,
			// the outer scan moves on to the next; null is returned if none succeeds.
			TCustomSqlStatement result;
			result = null;
			int lpos;
			lpos = pToken.posinlist;
			TSourceTokenList lst;
			lst = pToken.Container;
			int lLen;
			lLen = lst.Count() - 1;
			TSourceToken lcurToken;
			int j;
			int k;
			for (int i = lpos + 1; i <= lLen; i++)
			{
				lcurToken = lst[i];
				if (lcurToken.TokenCode == 341)
				{
					k = 0;
					for (j = i + 1; j <= lLen; j++)
					{
						lcurToken = lst[j];
						// Tokens whose type is in NonSolidToken are skipped and do not change the
						// depth.
						if (!(Borland.Delphi.Units.System.SetContains(lzbasetype.NonSolidToken, (byte)(lcurToken.TokenType), 19)))
						{
							if (lcurToken.TokenType == TTokenType.ttOpenBracket)
							{
								// Example: for "( a ( b ) ) 301" the depth runs 1, 2, 1, 0, so
								// only the final token is tested at depth zero.
								k = k + 1;
							}
							if (lcurToken.TokenType == TTokenType.ttCloseBracket)
							{
								k = k - 1;
							}
							if (((k == 0) && (lcurToken.TokenCode == 303)))
							{
								result = new TDeleteSqlStatement(pDbVendor);
								(result as TDeleteSqlStatement).isCTEQuery = true;
								gNewSqlStatementType = TSqlStatementType.sstDelete;
								break;
							}
							if (((k == 0) && (lcurToken.TokenCode == 302)))
							{
								result = new TInsertSqlStatement(pDbVendor);
								(result as TInsertSqlStatement).isCTEQuery = true;
								gNewSqlStatementType = TSqlStatementType.sstInsert;
								result.DummyTag = 1;
								// For an insert, the tokens after it are also ignored up to and
								// including the first solid token with code 326, 463, 301, 440 or
								// 439, or a semicolon.
								int lend;
								for (lend = lcurToken.posinlist + 1; lend <= lst.Count() - 1; lend++)
								{
									if ((!(Borland.Delphi.Units.System.SetContains(lzbasetype.NonSolidToken, (byte)(lst[lend].TokenType), 19))) && ((lst[lend].TokenCode == 326) || (lst[lend].TokenCode == 463) || (lst[lend].TokenType == TTokenType.ttSemicolon) || (lst[lend].TokenCode == 301) || (lst[lend].TokenCode == 440) || (lst[lend].TokenCode == 439)))
									{
										break;
									}
								}
								// When no stop token exists, the loop leaves lend at Count(), so
								// it is clamped to the last index; with 10 tokens, lend goes from
								// 10 to 9.
								if (lend > (lst.Count() - 1))
								{
									lend = lst.Count() - 1;
								}
								for (int m = lcurToken.posinlist + 1; m <= lend; m++)
								{
									lst[m].TokenStatus = TTokenStatus.tsIgnoredByGetRawStatement;
								}
								break;
							}
							if (((k == 0) && (lcurToken.TokenCode == 301)))
							{
								result = new TSelectSqlStatement(pDbVendor);
								(result as TSelectSqlStatement).isCTEQuery = true;
								gNewSqlStatementType = TSqlStatementType.sstSelect;
								break;
							}
							if (((k == 0) && (lcurToken.TokenCode == 304)))
							{
								result = new TUpdateSqlStatement(pDbVendor);
								(result as TUpdateSqlStatement).isCTEQuery = true;
								result.DummyTag = 1;
								gNewSqlStatementType = TSqlStatementType.sstUpdate;
								break;
							}
						}
					}
					if (result != null)
					{
						// j is still the index where the inner loop broke, so the marked range
						// ends at the deciding token; k is reused as the counter, and pToken
						// itself is not marked.
						for (k = lpos + 1; k <= j; k++)
						{
							lst[k].TokenStatus = TTokenStatus.tsIgnoredByGetRawStatement;
						}
						break;
					}
				}
			}
			return result;
		}

		public TLzSqlCmds()
		{
		}
		#region IDisposable Members

		/// <summary>
		/// Only records the disposed flag; nothing else is released.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				Disposed_ = true;
			}
		}

		#endregion
//-------------------------------------------------------------------------------------------------
		public TCustomSqlStatement isSql(TSourceToken pcSt, TDbVendor pDbVendor, TLzFindSqlstateType pState, TCustomSqlStatement pSqlStatement)
		{

			// Routes by vendor: DB2 and MySQL use the routines here, Oracle, SQL Server and Access
			// use their own, and any other vendor falls back to the Oracle routine.
			switch (pDbVendor)
			{
				case TDbVendor.DbVOracle:
					return isOracleSql(pcSt, pDbVendor, pState, pSqlStatement);
				case TDbVendor.DbVMssql:
					return isMssqlSql(pcSt, pDbVendor, pState, pSqlStatement);
				case TDbVendor.DbVDB2:
					return isDB2Sql(pcSt, pDbVendor, pState, pSqlStatement);
				case TDbVendor.DbVMysql:
					return isMySQLSql(pcSt, pDbVendor, pState, pSqlStatement);
				case TDbVendor.DbVAccess:
					return isAccessSql(pcSt, pDbVendor, pState, pSqlStatement);
				default:
					return isOracleSql(pcSt, pDbVendor, pState, pSqlStatement);
			}
		}

		// used by yacc only
		public TSqlStatementType FindMssqlCmdUsedByYacc(TSourceToken pcst, TDbVendor pDbVendor)
		{
			// Returns a type without creating an object or applying parse-state checks. An opening
			// bracket counts as a select only when SolidTokenAfterPos finds code 301 after it, and
			// otherwise gives sstInvalid; other tokens go through FindMssqlCmd, with sstMssqlExec
			// turned into sstInvalid.
			TSqlStatementType result;
			result = TSqlStatementType.sstInvalid;
			int p;
			p = pcst.posinlist;
			TSourceTokenList lst;
			lst = pcst.Container;

			int lp;
			if(pcst.TokenType == TTokenType.ttOpenBracket)
			{
				lp = lst.SolidTokenAfterPos(p, 301, 1, "(");
				if (lp > 0)
				{
					result = TSqlStatementType.sstSelect;
				}
			}
			else
			{
				result = FindMssqlCmd(pcst);
				if (result == TSqlStatementType.sstMssqlExec)
				{
					result = TSqlStatementType.sstInvalid;
				}
			}
			return result;
		}

		#region Visual Component Library
		/// <summary>
		/// These members forward the usual Delphi object operations to TObjectHelper; the
		/// class-level ones take the meta class in place of an instance.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
		public Borland.Delphi.ap ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[Borland.Delphi.TMethodAttribute((ushort)(4))]
		public static System.String ClassName(MetaTLzSqlCmds Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[Borland.Delphi.TMethodAttribute((ushort)(4))]
		public static System.Boolean ClassNameIs(MetaTLzSqlCmds Self, System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[Borland.Delphi.TMethodAttribute((ushort)(4))]
		[return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.ap))]
		public static Borland.Delphi.ap ClassParent(MetaTLzSqlCmds Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[Borland.Delphi.TMethodAttribute((ushort)(4))]
		public static System.Type ClassInfo(MetaTLzSqlCmds Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[Borland.Delphi.TMethodAttribute((ushort)(4))]
		public static System.Boolean InheritsFrom(MetaTLzSqlCmds Self, Borland.Delphi.ap AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[Borland.Delphi.TMethodAttribute((ushort)(4))]
		public static System.Reflection.MemberInfo MethodAddress(MetaTLzSqlCmds Self, System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[Borland.Delphi.TMethodAttribute((ushort)(4))]
		public static System.String MethodName(MetaTLzSqlCmds Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public System.Object FieldAddress(System.String AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref System.Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		#endregion

		/// <summary>
		/// Forces the lzdbcmds class constructor to run before this class is first used.
		/// </summary>
		static TLzSqlCmds()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(lzdbcmds).TypeHandle);
		}
		[System.CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
		public class MetaTLzSqlCmds : Borland.Delphi.ap
		{
			/// <summary>
			/// Singleton built by the static constructor, which also initializes TLzSqlCmds.
			/// </summary>
			public static MetaTLzSqlCmds Instance;

			public MetaTLzSqlCmds()
			{
				FInstanceTypeHandle = typeof(TLzSqlCmds).TypeHandle;
			}

			static MetaTLzSqlCmds()
			{
				Instance = new MetaTLzSqlCmds();
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzSqlCmds).TypeHandle);
			}

			/// <summary>
			/// Returns a new TLzSqlCmds created through the meta class.
			/// </summary>
			public virtual System.Object CreateInstance()
			{
				System.Object result;
				result = new TLzSqlCmds();
				return result;
			}

		}

	}
}
