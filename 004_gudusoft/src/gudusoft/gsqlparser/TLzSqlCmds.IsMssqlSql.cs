/*
 * Decides whether the token pcSt begins a new SQL Server statement, and returns a newly created
 * statement object of the matching class, or null when it does not. The method first screens out a
 * few token codes and semicolons. When pState is sfsNext, it then handles an open bracket and a
 * FindCTE lookup. After that it asks FindMssqlCmd for a statement type and stores it in the field
 * gNewSqlStatementType. For types that can also occur inside another statement, such as SELECT,
 * INSERT, UPDATE, DELETE, EXEC, SET and MERGE, it can reject the match by looking at the preceding
 * solid token st1 and the type of pSqlStatement. INSERT and UPDATE results carry DummyTag = 1,
 * which the EXEC and SET branches read and clear on a later call, and the INSERT and GRANT
 * branches mark following tokens with tsIgnoredByGetRawStatement.
 */
using System;
using System.Linq;
using Borland.Delphi;
using Borland.Delphi.Classes;
using gudusoft.gsqlparser.gLog;
using gudusoft.gsqlparser.Units;
using System.Runtime.InteropServices;
using Borland.Vcl;

namespace gudusoft.gsqlparser
{
	internal partial class TLzSqlCmds : IDisposable
	{
		/// <summary>
		/// Returns null whenever the token does not start a statement. pSqlStatement is only read
		/// for its SqlStatementType and DummyTag, but its DummyTag may be reset to 0 as a side
		/// effect, and tokens after pcSt may have their TokenStatus changed.
		/// </summary>
		internal TCustomSqlStatement isMssqlSql ( [In] TSourceToken pcSt, TDbVendor pDbVendor, TLzFindSqlstateType pState, [In] TCustomSqlStatement pSqlStatement )
		{
			TCustomSqlStatement result = default(TCustomSqlStatement);
			TCustomSqlStatement lcstemp;

			result = null;
			// Every call resets the shared field first. It keeps sstInvalid on the exits taken
			// before FindMssqlCmd runs; otherwise it holds the type FindMssqlCmd returned, even
			// when the method later returns null.
			gNewSqlStatementType = TSqlStatementType.sstInvalid;
			// Tokens with codes 257 to 260, and semicolons, never start a statement here; for them
			// all work is skipped and null is returned.
			if ( ( pcSt.TokenCode != 258 ) && ( pcSt.TokenCode != 257 ) && ( pcSt.TokenCode != 259 ) && ( pcSt.TokenCode != 260 ) && ( pcSt.TokenType != TTokenType.ttSemicolon ) )
			{
				// i is the token's index in its own container list sl, and every look-behind and
				// look-ahead below is taken from that position.
				int i = pcSt.posinlist;
				TSourceTokenList sl = pcSt.Container;
				TCustomSqlStatement tmpsqlstmt = pSqlStatement;
				// In the sfsNext state an open bracket is answered only with a select or with
				// null, and the method returns here either way, so FindMssqlCmd is never consulted
				// for a bracket.
				if ( ( pState == TLzFindSqlstateType.sfsNext ) && ( pcSt.TokenType == TTokenType.ttOpenBracket ) )
				{
					// SolidTokenAfterPos is asked about token code 301 after the bracket; any
					// positive position makes the bracketed text start a select.
					int i2 = sl.SolidTokenAfterPos( i, 301, 1, "(" );
					if ( i2 > 0 )
					{
						result = new TSelectSqlStatement( pDbVendor );
					}
					return result;
				}

				// With sfsNext and token code 311, FindCTE gets the first chance: a non-null
				// result is returned as is, and null falls through to the normal command lookup.
				if ( ( pState == TLzFindSqlstateType.sfsNext ) && ( pcSt.TokenCode == 311 ) )
				{
					lcstemp = FindCTE( pcSt, pDbVendor );
					if ( lcstemp != null )
					{
						result = lcstemp;
						return result;
					}
				}

				// The type found here drives the switch below, but several branches can still
				// refuse it and return null.
				gNewSqlStatementType = FindMssqlCmd( pcSt );

				// st1 is the nearest solid token before pcSt, or null at the start of the list;
				// most rejection rules below inspect it.
				TSourceToken st1 = sl.SolidTokenBefore( i );

				switch ( gNewSqlStatementType )
				{
					// FindMssqlCmd found no command, so only token code 276 still yields a
					// statement, a TMssqlLabel; anything else gives null.
					case TSqlStatementType.sstInvalid:

						if ( ( pcSt.TokenCode == 276 ) )
						{
							result = new TMssqlLabel( pDbVendor );
							return result;
						}
						else
						{
							result = null; return result;
						}

					case TSqlStatementType.sstSelect:
						// lcflasg starts true and any matching rule clears it; a cleared flag
						// makes this SELECT return null instead of a new statement. None of these
						// rules run in the sfsNext state.
						bool lcflasg = true;
						if ( ( pState != TLzFindSqlstateType.sfsNext ) )
						{
							if ( st1 != null )
							{
								// A select directly after an open bracket, or after token codes
								// 342, 354, 353, 352 or 427, is never a new statement.
								if ( st1.TokenType == TTokenType.ttOpenBracket )
								{
									lcflasg = false;
								}
								else
										if ( ( st1.TokenCode == 342 ) )
								{
									lcflasg = false;
								}
								else
											if ( ( st1.TokenCode == 354 ) )
								{
									lcflasg = false;
								}
								else
												if ( ( st1.TokenCode == 353 ) )
								{
									lcflasg = false;
								}
								else
													if ( ( st1.TokenCode == 352 ) )
								{
									lcflasg = false;
								}
								else
														if ( ( st1.TokenCode == 427 ) )
								{
									lcflasg = false;
								}
								else
															if ( ( st1.TokenCode == 341 ) )
								{
									// After token code 341 the select is rejected only when the
									// statement passed in is a create table or create view;
									// tmpsqlstmt is the same object as pSqlStatement.
									if ( tmpsqlstmt.SqlStatementType == TSqlStatementType.sstCreateTable )
									{
										lcflasg = false;
									}

									if ( tmpsqlstmt.SqlStatementType == TSqlStatementType.sstCreateView )
									{
										lcflasg = false;
									}
								}
								else
																if ( ( st1.TokenCode == 306 ) )
								{
									// After token code 306 the select is rejected only inside a
									// SET or DECLARE statement.
									if ( tmpsqlstmt.SqlStatementType == TSqlStatementType.sstMssqlSet )
									{
										lcflasg = false;
									}

									if ( tmpsqlstmt.SqlStatementType == TSqlStatementType.sstMssqlDeclare ) //declare @a int ,@b int =(select ...);
									{
										lcflasg = false;
									}
								}

								// Token code 339 alone does not reject, but 339 preceded by 342
								// does; this look-back only matters if no earlier rule already
								// cleared the flag.
								if ( lcflasg && st1.TokenCode == 339 )
								{
									var st2 = sl.SolidTokenBefore( st1.posinlist );
									if ( st2 != null && st2.TokenCode == 342 )
									{
										lcflasg = false;
									}
								}
							}

							// These statement-type rules skip INSERT entirely, so a select inside
							// an insert is decided only by the token rules above.
							if ( ( pSqlStatement != null ) && ( pSqlStatement.SqlStatementType != TSqlStatementType.sstInsert ) )
							{
								// Inside GRANT, a select directly after token code 423 or after a
								// comma is rejected; the DENY rule below is the same with code
								// 436.
								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant ) )
								{
									if ( st1 != null )
									{
										if ( ( st1.TokenCode == 423 ) )
										{
											lcflasg = false;
										}
										else
											if ( st1.TokenType == TTokenType.ttComma )
										{ lcflasg = false; }
									}
								}
								else
									if ( pSqlStatement.SqlStatementType == TSqlStatementType.sstCreateView )
								{
									// Any select inside a CREATE VIEW or ALTER VIEW statement is
									// rejected, whatever st1 is.
									lcflasg = false;
								}
								else
										if ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlAlterView )
								{
									lcflasg = false;
								}
								else
											if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlDeny ) )
								{
									if ( st1 != null )
									{
										if ( ( st1.TokenCode == 436 ) )
										{
											lcflasg = false;
										}
										else
											if ( st1.TokenType == TTokenType.ttComma )
										{ lcflasg = false; }
									}
								}
							}
						}

						if ( !lcflasg )
						{
							result = null;
							return result;
						}

						result = new TSelectSqlStatement( pDbVendor );
						break;
					case TSqlStatementType.sstInsert:
						// The INSERT rules reuse the SELECT flag but run only when pSqlStatement
						// is non-null and the state is not sfsNext.
						lcflasg = true;
						if ( ( pState != TLzFindSqlstateType.sfsNext ) && ( pSqlStatement != null ) )
						{
							// Inside MERGE, an insert right after token code 348 is rejected.
							if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMerge ) && ( st1 != null ) && ( st1.TokenCode == 348 ) ) //merge using insert values 只能仍在using里吧
							{
								lcflasg = false;
							}

							// Inside a bulk insert, an insert right after token code 433 is
							// rejected.
							if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlBulkInsert ) && ( st1 != null ) && ( st1.TokenCode == 433 ) ) //bulk insert with (codepage='ACP')
							{
								lcflasg = false;
							}

							// The GRANT and DENY rules match the SELECT ones: token code 423 or a
							// comma under GRANT, 436 or a comma under DENY.
							if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant ) && ( st1 != null ) )
							{
								if ( ( st1.TokenCode == 423 ) )
								{
									lcflasg = false;
								}
								else
									if ( st1.TokenType == TTokenType.ttComma )
								{ lcflasg = false; }
							}

							if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlDeny ) && ( st1 != null ) )
							{
								if ( ( st1.TokenCode == 436 ) )
								{
									lcflasg = false;
								}
								else
									if ( st1.TokenType == TTokenType.ttComma )
								{ lcflasg = false; }
							}

							// Inside CREATE or ALTER TRIGGER, an insert after code 306, after a
							// comma, or after the words after or of is rejected. The word checks
							// use MyCompareTextLocaleIndependant and match on a zero result.
							switch ( pSqlStatement.SqlStatementType )
							{
								case TSqlStatementType.sstMssqlCreateTrigger:
								case TSqlStatementType.sstMssqlAlterTrigger: //AFTER INSERT，ALTER
									if ( ( st1 != null ) )
									{
										if ( ( st1.TokenCode == 306 ) )
										{
											lcflasg = false;
										}
										else
											if ( st1.TokenType == TTokenType.ttComma )
										{ lcflasg = false; }
										else
												if ( ( lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "after" ) == 0 ) )
										{
											lcflasg = false;
										}
										else
													if ( ( lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "of" ) == 0 ) )
										{ lcflasg = false; }
									}
									break;
							}
						}

						if ( !lcflasg )
						{
							result = null;
							return result;
						}

						result = new TInsertSqlStatement( pDbVendor );
						// DummyTag 1 marks this insert as fresh. While this insert is
						// pSqlStatement, the EXEC branch on a later call rejects the first EXEC it
						// sees and clears the tag.
						result.DummyTag = 1;

						//填空
						int x0, x1, x2;
						int x3, x4;

						// The loop scans forward from the token after INSERT to the first solid
						// token whose code is 326, 463, 301, 440 or 439, or which is a semicolon.
						// x0 ends on that token, or at sl.Count() when none is found.
						x2 = i + 1;
						x1 = sl.Count() - 1;
						for ( x0 = x2; x0 <= x1; x0++ )
						{
							// Tokens whose type is in lzbasetype.NonSolidToken are passed over and
							// can never stop the scan.
							if ( !Borland.Delphi.Units.System.SetContains( lzbasetype.NonSolidToken, (byte)sl[x0].TokenType, 19 ) )
							{
								if ( ( sl[x0].TokenCode == 326 ) || ( sl[x0].TokenCode == 463 ) || ( sl[x0].TokenType == TTokenType.ttSemicolon ) || ( sl[x0].TokenCode == 301 ) || ( sl[x0].TokenCode == 440 ) || ( sl[x0].TokenCode == 439 ) )
								{
									//insert/*aa*/[dbo].[User]
									//insert [HumanResources].[SalesReasons]

									break;
								}
							}
						}

						// Clamps x0 to a valid index when the scan ran off the end of the list.
						if ( x0 > ( sl.Count() - 1 ) )
						{
							x0 = sl.Count() - 1;
						}

						// Every token from i + 1 through x0 inclusive is marked
						// tsIgnoredByGetRawStatement, the stop token included. Example: with
						// INSERT at index 10 and the stop token at 13, indexes 11, 12 and 13 are
						// marked. With INSERT as the last token, x0 is clamped to i, x3 < x4 and
						// nothing is marked.
						x4 = i + 1;
						x3 = x0;
						if ( x3 >= x4 )
						{
							x3++;
							for ( x0 = x4; x0 < x3; x0++ )
							{
								sl[x0].TokenStatus = TTokenStatus.tsIgnoredByGetRawStatement;
							}
						}

						break;
					case TSqlStatementType.sstUpdate:
						// UPDATE rules, outside sfsNext: an update after token code 323 or 306 is
						// rejected.
						lcflasg = true;
						if ( pState != TLzFindSqlstateType.sfsNext )
						{
							if ( st1 != null )
							{
								if ( ( st1.TokenCode == 323 ) )
								{
									lcflasg = false;
								}
								else
									if ( st1.TokenCode == 306 )
								{ lcflasg = false; }
							}

							//进一步做词法
							var st2 = sl.NextSolidToken( i, 1, false );
							// When the next solid token after UPDATE is an open bracket and
							// SolidTokenAfterPos reports 0 for it, no update starts, as in the
							// example beside the call.
							if ( st2 != null && st2.TokenType == TTokenType.ttOpenBracket )
							{
								x2 = sl.SolidTokenAfterPos( st2.posinlist, 301, 1, "(" ); //declare @_Test_NO    VarChar(10) \r\n " update(StudentNo)
								if ( x2 == 0 )
								{
									lcflasg = false;
								}
							}

							// The MERGE, GRANT, DENY and trigger rules below repeat the INSERT
							// ones with the same token codes.
							if ( pSqlStatement != null )
							{
								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMerge ) && ( st1 != null ) && ( st1.TokenCode == 348 ) ) //merge using update 只能仍在using里吧
								{
									lcflasg = false;
								}

								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant ) && ( st1 != null ) )
								{
									if ( ( st1.TokenCode == 423 ) )
									{
										lcflasg = false;
									}
									else
										if ( st1.TokenType == TTokenType.ttComma )
									{ lcflasg = false; }
								}

								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlDeny ) && ( st1 != null ) )
								{
									if ( ( st1.TokenCode == 436 ) )
									{
										lcflasg = false;
									}
									else
										if ( st1.TokenType == TTokenType.ttComma )
									{ lcflasg = false; }
								}

								switch ( pSqlStatement.SqlStatementType )
								{
									case TSqlStatementType.sstMssqlCreateTrigger:
									case TSqlStatementType.sstMssqlAlterTrigger: //AFTER INSERT，ALTER
										if ( ( st1 != null ) )
										{
											if ( ( st1.TokenCode == 306 ) )
											{
												lcflasg = false;
											}
											else
												if ( st1.TokenType == TTokenType.ttComma )
											{ lcflasg = false; }
											else
													if ( ( lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "after" ) == 0 ) )
											{
												lcflasg = false;
											}
											else
														if ( ( lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "of" ) == 0 ) )
											{ lcflasg = false; }
										}
										break;
								}
							}
						}

						if ( !lcflasg )
						{
							result = null;
							return result;
						}

						result = new TUpdateSqlStatement( pDbVendor );
						// DummyTag 1 lets the SET branch reject the first SET met while this
						// update is pSqlStatement, and then clear the tag.
						result.DummyTag = 1;

						break;

					case TSqlStatementType.sstDelete:
						lcflasg = true;
						// DELETE is rejected after token code 323, and under the same MERGE,
						// GRANT, DENY and trigger rules as INSERT and UPDATE; unlike those two it
						// sets no DummyTag.
						if ( pState != TLzFindSqlstateType.sfsNext )
						{
							st1 = sl.SolidTokenBefore( i );
							if ( ( st1 != null ) && ( st1.TokenCode == 323 ) )
							{
								lcflasg = false;
							}

							if ( pSqlStatement != null )
							{
								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMerge ) && ( st1 != null ) && ( st1.TokenCode == 348 ) ) //merge using delete 只能仍在using里吧
								{
									lcflasg = false;
								}

								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant ) && ( st1 != null ) )
								{
									if ( ( st1.TokenCode == 423 ) )
									{
										lcflasg = false;
									}
									else
										if ( st1.TokenType == TTokenType.ttComma )
									{ lcflasg = false; }
								}

								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlDeny ) && ( st1 != null ) )
								{
									if ( ( st1.TokenCode == 436 ) )
									{
										lcflasg = false;
									}
									else
										if ( st1.TokenType == TTokenType.ttComma )
									{ lcflasg = false; }
								}

								switch ( pSqlStatement.SqlStatementType )
								{
									case TSqlStatementType.sstMssqlCreateTrigger:
									case TSqlStatementType.sstMssqlAlterTrigger: //AFTER INSERT，ALTER
										if ( ( st1 != null ) )
										{
											if ( ( st1.TokenCode == 306 ) )
											{
												lcflasg = false;
											}
											else
												if ( st1.TokenType == TTokenType.ttComma )
											{ lcflasg = false; }
											else
													if ( ( lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "after" ) == 0 ) )
											{
												lcflasg = false;
											}
											else
														if ( ( lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "of" ) == 0 ) )
											{ lcflasg = false; }
										}
										break;
								}
							}
						}

						if ( !lcflasg )
						{
							result = null;
							return result;
						}

						result = new TDeleteSqlStatement( pDbVendor );
						break;
					// From here most types map straight to one statement class, with no rejection
					// checks.
					case TSqlStatementType.sstCreateTable:
						result = new TCreateTableSqlStatement( pDbVendor );
						break;
					case TSqlStatementType.sstCreateView:
					case TSqlStatementType.sstMssqlAlterView:
						result = new TCreateViewSqlStatement( pDbVendor );
						break;
					case TSqlStatementType.sstAlterTable:
						result = new TAlterTableStatement( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlFetch:
						result = new TMssqlFetch( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlIf:
					case TSqlStatementType.sstMssqlWhile:
						result = new TMssqlIfElse( pDbVendor );
						// IF and WHILE share TMssqlIfElse, so the exact type is copied from
						// gNewSqlStatementType to tell them apart; several shared classes below do
						// the same.
						result.SqlStatementType = gNewSqlStatementType;
						result.DummyTag = 1; //用于区别当前is后是否一语句定。
						break;
					case TSqlStatementType.sstMssqlCreateProcedure:
					case TSqlStatementType.sstMssqlAlterProcedure:
						result = new TMssqlCreateProcedure( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;
					case TSqlStatementType.sstMssqlCreateFunction:
					case TSqlStatementType.sstMssqlAlterFunction:
						result = new TMssqlCreateFunction( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;
					case TSqlStatementType.sstMssqlCreateTrigger:
					case TSqlStatementType.sstMssqlAlterTrigger:
						result = new TMssqlCreateTrigger( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;
					case TSqlStatementType.sstMssqlReturn:
						result = new TMssqlReturn( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlPrint:
						result = new TMssqlPrint( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlUse:
						result = new TMssqlUse( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlGo:
						result = new TMssqlGo( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlRevert:
						result = new TMssqlRevert( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlGrant:
						{
							lcflasg = true; //grant exec on t1 to user1, exec public

							// Outside sfsNext, a GRANT right after token code 311 is rejected.
							if ( ( pState != TLzFindSqlstateType.sfsNext ) && ( st1 != null ) && ( st1.TokenCode == 311 ) ) //与CTE with
							{
								result = null;
								lcflasg = false;
							}

							if ( !lcflasg )
							{
								result = null;
								return result;
							}
							result = new TMssqlGrant( pDbVendor );
							result.SqlStatementType = gNewSqlStatementType;

							//填空
							x2 = i + 1;
							// Unlike the INSERT scan, this one marks each solid token after GRANT
							// until the first solid token with code 463 or 512, or a semicolon.
							// The stop token and all non-solid tokens stay unmarked, and if no
							// stop token is found, every solid token to the end is marked.
							x1 = sl.Count() - 1;
							for ( x0 = x2; x0 <= x1; x0++ )
							{
								TSourceToken SourceToken = sl[x0];
								if ( !Borland.Delphi.Units.System.SetContains( lzbasetype.NonSolidToken, (byte)SourceToken.TokenType, 19 ) )
								{
									if ( ( SourceToken.TokenCode == 463 ) || ( SourceToken.TokenType == TTokenType.ttSemicolon ) || ( SourceToken.TokenCode == 512 ) )
									{
										break;
									}
									SourceToken.TokenStatus = TTokenStatus.tsIgnoredByGetRawStatement;
								}
							}
							break;
						}

					case TSqlStatementType.sstMssqlDeclare:
						result = new TMssqlDeclare( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlContinue:
						result = new TMssqlContinue( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlBreak:
						result = new TMssqlBreak( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlOpen:
						result = new TMssqlOpen( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlClose:
						result = new TMssqlClose( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlBulkInsert:
						result = new TMssqlBulkInsert( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlDeallocate:
						result = new TMssqlDeallocate( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlRaiserror:
						result = new TMssqlRaiserror( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlGoto:
						result = new TMssqlGoTo( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlDropView:
						result = new TMssqlDropView( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlDropTable:
						result = new TMssqlDropTable( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlDropindex:
						result = new TMssqlDropIndex( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlDropAggregate:
					case TSqlStatementType.sstMssqlDropApplicationRole:
					case TSqlStatementType.sstMssqlDropAssembly:
					case TSqlStatementType.sstMssqlDropAsymmetricKey:
					case TSqlStatementType.sstMssqlDropCertificate:
					case TSqlStatementType.sstMssqlDropContract:
					case TSqlStatementType.sstMssqlDropCredential:
					case TSqlStatementType.sstMssqlDropDatabase:
					case TSqlStatementType.sstMssqlDropDefault:
					case TSqlStatementType.sstMssqlDropEndpoint:
					case TSqlStatementType.sstMssqlDropEventNotification:
					case TSqlStatementType.sstMssqlDropFulltextCatalog:
					case TSqlStatementType.sstMssqlDropFulltextIndex:
					case TSqlStatementType.sstMssqlDropFunction:
					case TSqlStatementType.sstMssqlDropLogin:
					case TSqlStatementType.sstMssqlDropMasterKey:
					case TSqlStatementType.sstMssqlDropMessageType:
					case TSqlStatementType.sstMssqlDropPartitionFunction:
					case TSqlStatementType.sstMssqlDropPartitionScheme:
					case TSqlStatementType.sstMssqlDropqueue:
					case TSqlStatementType.sstMssqlDropRemoteServiceBinding:
					case TSqlStatementType.sstMssqlDropRole:
					case TSqlStatementType.sstMssqlDropRoute:
					case TSqlStatementType.sstMssqlDropRule:
					case TSqlStatementType.sstMssqlDropSchema:
					case TSqlStatementType.sstMssqlDropService:
					case TSqlStatementType.sstMssqlDropSignature:
					case TSqlStatementType.sstMssqlDropStatistics:
					case TSqlStatementType.sstMssqlDropSymmetricKey:
					case TSqlStatementType.sstMssqlDropSynonym:
					case TSqlStatementType.sstMssqlDropTrigger:
					case TSqlStatementType.sstMssqlDropType:
					case TSqlStatementType.sstMssqlDropUser:
					case TSqlStatementType.sstMssqlDropXmlSchemaCollection:
						// Every listed DROP form shares TMssqlDropDbObject and keeps its exact
						// type in SqlStatementType. This case and the drop procedure case below
						// are built with TDbVendor.DbVMssql instead of pDbVendor.
						result = new TMssqlDropDbObject( TDbVendor.DbVMssql );
						result.SqlStatementType = gNewSqlStatementType;
						break;
					case TSqlStatementType.sstMssqlDropProcedure:
						result = new TMssqlDropProcedure( TDbVendor.DbVMssql );
						break;
					case TSqlStatementType.sstMssqlTruncateTable:
						result = new TMssqlTruncateTable( pDbVendor );
						break;

					case TSqlStatementType.sstMssqlBeginTran:
						result = new TMssqlBeginTran( pDbVendor );
						break;

					case TSqlStatementType.sstMssqlSaveTran:
						result = new TMssqlSaveTran( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlCommit:
						result = new TMssqlCommit( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlRollback:
						result = new TMssqlRollback( pDbVendor );
						break;

					case TSqlStatementType.sstMssqlDBCC:
					case TSqlStatementType.sstMssqlRestore:
					case TSqlStatementType.sstMssqlBackup:
					case TSqlStatementType.sstMssqlRevoke:
					case TSqlStatementType.sstMssqlReadtext:
						// DBCC, RESTORE, BACKUP, REVOKE and READTEXT all become TMssqlDummyStmt
						// tagged with their exact type.
						result = new TMssqlDummyStmt( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;

					case TSqlStatementType.sstCreateIndex:
						result = new TCreateIndexSqlStatement( pDbVendor );
						break;

					case TSqlStatementType.sstMssqlWaitfor:
						result = new TMssqlWaitFor( pDbVendor );
						break;

					case TSqlStatementType.sstMerge: //不保证是准确的MERGE的SQL，有时只是1个TABLE...
						lcflasg = true;
						// The check runs only when the statement passed in is a select and the
						// state is not sfsNext. Then, if the next solid token after this word has
						// code 342 or 324, no merge starts; st1 here is the following token, not
						// the preceding one.
						if ( ( pState != TLzFindSqlstateType.sfsNext ) && ( pSqlStatement != null ) && ( pSqlStatement.SqlStatementType == TSqlStatementType.sstSelect ) ) //DB2 select语句如下体 merge是名称 tpch SQL BENCHMARK
						{
							st1 = sl.NextSolidToken( i, 1, false );
							if ( st1 != null )
							{
								if ( st1.TokenCode == 342 || ( st1.TokenCode == 324 ) )
								{
									lcflasg = false;
								}
							}
						}

						if ( !lcflasg )
						{
							result = null;
							return result;
						}
						result = new TMergeSqlStatement( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;

					case TSqlStatementType.sstMssqlBeginTry: //使用执行集 begin try .. end try ｜｜ begin catch... end catch 代替 try...catch
					case TSqlStatementType.sstMssqlBeginCatch:
						// TRY and CATCH blocks share TMssqlBlock and are told apart by
						// SqlStatementType.
						result = new TMssqlBlock( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;
					case TSqlStatementType.sstMssqlExec:
						{
							lcflasg = true;
							if ( ( pState != TLzFindSqlstateType.sfsNext ) && ( pSqlStatement != null ) )
							{
								// The first EXEC met while an INSERT with DummyTag 1 is
								// pSqlStatement is rejected and the tag is cleared. So for INSERT
								// ... EXEC p1 the EXEC returns null, and a second EXEC under the
								// same insert is judged only by the other rules.
								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstInsert ) && ( pSqlStatement.DummyTag == 1.0f ) )
								{
									lcflasg = false;
									pSqlStatement.DummyTag = 0;
								}

								// Inside GRANT, an EXEC after token code 423 or after a comma is
								// rejected, as with the permission list in the example above.
								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMssqlGrant ) && ( st1 != null ) )
								{
									if ( ( st1.TokenCode == 423 ) )
									{
										lcflasg = false;
									}
									else
										if ( st1.TokenType == TTokenType.ttComma )
									{ lcflasg = false; }
								}

								// Inside procedure, function or trigger definitions, an EXEC after
								// token code 311 or after a comma is rejected; EXECUTE AS below
								// applies the same rule.
								switch ( pSqlStatement.SqlStatementType )
								{
									case TSqlStatementType.sstMssqlCreateProcedure:
									case TSqlStatementType.sstMssqlAlterProcedure:
									case TSqlStatementType.sstMssqlCreateFunction:
									case TSqlStatementType.sstMssqlAlterFunction:
									case TSqlStatementType.sstMssqlCreateTrigger:
									case TSqlStatementType.sstMssqlAlterTrigger:
										if ( ( st1 != null ) )
										{
											if ( ( st1.TokenCode == 311 ) )
											{
												lcflasg = false;
											}
											else
												if ( st1.TokenType == TTokenType.ttComma )
											{ lcflasg = false; }
										}
										break;
								}
							}

							if ( !lcflasg )
							{
								result = null;
								return result;
							}

							result = new TMssqlExecute( pDbVendor );
						}
						break;
					case TSqlStatementType.sstMssqlExecuteAs:
						{
							lcflasg = true;
							if ( ( pState != TLzFindSqlstateType.sfsNext ) && ( pSqlStatement != null ) )
							{
								switch ( pSqlStatement.SqlStatementType )
								{
									case TSqlStatementType.sstMssqlCreateProcedure:
									case TSqlStatementType.sstMssqlAlterProcedure:
									case TSqlStatementType.sstMssqlCreateFunction:
									case TSqlStatementType.sstMssqlAlterFunction:
									case TSqlStatementType.sstMssqlCreateTrigger:
									case TSqlStatementType.sstMssqlAlterTrigger:
										if ( ( st1 != null ) )
										{
											if ( ( st1.TokenCode == 311 ) )
											{
												lcflasg = false;
											}
											else
												if ( st1.TokenType == TTokenType.ttComma )
											{ lcflasg = false; }
										}
										break;
								}
							}

							if ( !lcflasg )
							{
								result = null;
								return result;
							}

							result = new TMssqlExecuteAs( pDbVendor );
							result.SqlStatementType = gNewSqlStatementType;
							break;
						}

					case TSqlStatementType.sstMssqlSet: //会是InsertMssql的cmd吗：insert... set t=1,t=2...
						lcflasg = true;
						if ( pState != TLzFindSqlstateType.sfsNext )
						{
							if ( pSqlStatement != null )
							{
								// Inside MERGE, a SET right after token code 304 is rejected.
								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstMerge ) && ( st1 != null ) && ( st1.TokenCode == 304 ) )
								{ lcflasg = false; }

								// The first SET met while an UPDATE with DummyTag 1 is
								// pSqlStatement is rejected and the tag is cleared, so for UPDATE
								// t SET c = 1 the SET returns null.
								if ( ( pSqlStatement.SqlStatementType == TSqlStatementType.sstUpdate ) && ( pSqlStatement.DummyTag == 1.0f ) )
								{
									lcflasg = false;
									pSqlStatement.DummyTag = 0;
								}
							}

							// A SET followed by null or default is not a statement start; st1 is
							// overwritten here with the next solid token after i.
							st1 = sl.NextSolidToken( i, 1, false );
							if ( st1 != null )
							{
								if ( lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "null" ) == 0 || lzbasetype.MyCompareTextLocaleIndependant( st1.AsText, "default" ) == 0 )
								{
									lcflasg = false; //declare insert into t1(c1,c2) set (1, 'lp'),2=2;
								}
							}
						}

						if ( !lcflasg )
						{
							result = null;
							return result;
						}

						result = new TMssqlSet( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlUpdatetext:
						result = new TMssqlUpdateText( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlEndConversation:
						result = new TMssqlEndConversation( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlBeginDialog:
						result = new TMssqlBeginDialog( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlSendOnConversation:
						result = new TMssqlSendOnConversation( pDbVendor );
						break;
					case TSqlStatementType.sstMssqlDisableTrigger:
					case TSqlStatementType.sstMssqlEnableTrigger:
						lcflasg = true;
						// ENABLE or DISABLE TRIGGER inside ALTER TABLE is rejected; otherwise it
						// becomes a TUnknownSqlStatement tagged with its type.
						if ( ( pSqlStatement != null ) && ( pSqlStatement.SqlStatementType == TSqlStatementType.sstAlterTable ) )
						{ lcflasg = false; }

						if ( !lcflasg )
						{
							result = null;
							return result;
						}

						result = new TUnknownSqlStatement( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;

					case TSqlStatementType.sstUnknown:
					default:
						// Types with no dedicated class, sstUnknown included, become
						// TUnknownSqlStatement carrying the type FindMssqlCmd returned.
						result = new TUnknownSqlStatement( pDbVendor );
						result.SqlStatementType = gNewSqlStatementType;
						break;
				}
			}

			// result is null here only when the first token screen failed, because every branch
			// that rejects returns early and every other branch assigns an object.
			return result;
		}

	}
}
