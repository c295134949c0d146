/*
 * Holds a parsed T-SQL GRANT statement and rebuilds or walks it from the _TMssqlGrant node that
 * the base parse leaves in Root. DoParseStatement must run first: it copies the account list into
 * principals and, for the ON form, takes the securable. BuildSql and Iterate follow the same
 * clause order: the grant keyword, then the grantType 1 or grantType 2 privilege section, then the
 * accounts after _stInto, then the optional grant-option and AS clauses. Because of this, the
 * rebuilt text and the visited tokens line up. Dispose frees principals.
 */
using System;
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using gudusoft.gsqlparser.Units;

	/// <summary>
	///  This class provides storage and instructions for retrieving information about a Microsoft Structured Query Language (MSSQL) grant statement, as defined in the
	///  Microsoft Structured Query Language (MSSQL).
	/// </summary>
	/// <remarks>
	/// Refer to SQL documentation for details of the syntax and semantics of MSSQL grant statements.
	/// </remarks>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlGrant : TCustomSqlStatement
	{
		/// <summary>
		/// Set only by DoParseStatement when grantType is 2, from node1 of the ON clause; stays
		/// null otherwise, or when node1 is not a TLz_Attr.
		/// </summary>
		public TLz_Attr securable;
		/// <summary>
		/// Created in the constructor and freed in Dispose; DoParseStatement fills it from
		/// _lstAccounts.
		/// </summary>
		public TLz_AttrList principals;

		/// <summary>
		/// Rebuilds FSqlDesc from the parse tree; Root is cast with as, so this relies on Root
		/// being a _TMssqlGrant left by a completed parse.
		/// </summary>
		protected internal override void BuildSql()
		{
			string TmpStr = null;
			int i, lcv;
			_TMssqlGrant tmp = Root as _TMssqlGrant;

			FSqlDesc = tmp._stGrant.AsText;

			// grantType 1 builds its list from _lstStmts, each item giving two tokens; grantType 2
			// uses _lstPerms plus an ON clause. Other values add nothing between the grant keyword
			// and the accounts.
			if (tmp.grantType == 1)
			{
				if (tmp._stAll != null)
				{
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stAll.AsText;
				}

				if (tmp._lstStmts != null)
				{
					TmpStr = "";

					i = 0;
					lcv = tmp._lstStmts.Count() - 1;
					// An empty list gives lcv = -1, so the loop is skipped. Otherwise lcv becomes
					// Count and i runs from 0 to Count-1. For three items, the loop appends
					// token1, DmChars and token2 three times, with the next item's TokenBefore
					// between them, so a separator follows items 0 and 1 only.
					if (lcv >= i)
					{
						lcv++;
						do
						{
							TmpStr = TmpStr + ((TLz_DummyNode)tmp._lstStmts[i]).token1.AsText;
							TmpStr = TmpStr + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + ((TLz_DummyNode)tmp._lstStmts[i]).token2.AsText;
							if (i != (tmp._lstStmts.Count() - 1))
							{
								TmpStr = TmpStr + ((TLz_DummyNode)tmp._lstStmts[i + 1]).TokenBefore.AsText;
							}
							i++;
						} while (i != lcv);
					}
				}

				// The list goes on a new segment after PPAddLinebreak, preceded by two DmChars
				// characters.
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + TmpStr;
			}

			// The ON form can also carry _stAll and _stPrivileges, each appended only when
			// present.
			if (tmp.grantType == 2)
			{
				if (tmp._stAll != null)
				{
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stAll.AsText;
				}

				if (tmp._stPrivileges != null)
				{
					FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stPrivileges.AsText;
				}

				if (tmp._lstPerms != null)
				{
					TmpStr = "";
					i = 0;
					lcv = tmp._lstPerms.Count() - 1;
					if (lcv >= i)
					{
						lcv++;
						do
						{
							TmpStr = TmpStr + ((TLz_DummyNode)tmp._lstPerms[i]).token1.AsText;
							if (i != (tmp._lstPerms.Count() - 1))
							{
								TmpStr = TmpStr + ((TLz_DummyNode)tmp._lstPerms[i + 1]).TokenBefore.AsText;
							}
							i++;
						} while (i != lcv);
					}
					// Unlike grantType 1, this segment is added only when _lstPerms is present.
					FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + TmpStr;
				}

				TmpStr = "";
				// int1 chooses where the name list, bounded by RawTokens[0] and RawTokens[1],
				// sits. Case 0 has no list, case 1 puts it before token1 and node1, and case 2
				// puts it after them. Any other value leaves TmpStr empty, yet the segment below
				// is still added.
				switch (tmp._ndOnClause.int1)
				{
					case 0:
						TmpStr = tmp._ndOnClause.token1.AsText;
						TmpStr = TmpStr + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndOnClause.node1.AsText;
						break;
					case 1:
						TmpStr = tmp._ndOnClause.RawTokens[0].AsText;
						TmpStr = TmpStr + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(tmp._ndOnClause.list1, false);
						TmpStr = TmpStr + tmp._ndOnClause.RawTokens[1].AsText;
						TmpStr = TmpStr + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndOnClause.token1.AsText;
						TmpStr = TmpStr + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndOnClause.node1.AsText;
						break;
					case 2:
						TmpStr = tmp._ndOnClause.token1.AsText;
						TmpStr = TmpStr + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndOnClause.node1.AsText;
						TmpStr = TmpStr + tmp._ndOnClause.RawTokens[0].AsText;
						TmpStr = TmpStr + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(tmp._ndOnClause.list1, false);
						TmpStr = TmpStr + tmp._ndOnClause.RawTokens[1].AsText;
						break;
				}

				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + TmpStr;
			}

			// Every grant form ends with _stInto followed by the account names.
			FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + tmp._stInto.AsText;
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(tmp._lstAccounts, false);

			// The grant-option node always contributes three tokens and the AS clause two, each
			// separated by DmChars.
			if (tmp._ndWithGrantOption != null)
			{
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + tmp._ndWithGrantOption.token1.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndWithGrantOption.token2.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndWithGrantOption.token3.AsText;
			}

			if (tmp._ndAsClause != null)
			{
				FSqlDesc = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(FSqlDesc) + tmp._ndAsClause.token1.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._ndAsClause.token2.AsText;
			}
		
		}

		protected internal override void CreatePP()
		{
			// Creates the pretty printer lazily, once; later calls reuse the same TMssqlGrantPP.
			if (fPP == null)
			{
				fPP = new TMssqlGrantPP(this);
			}
		}

		/// <summary>
		///  Called when &lt;code&gt;TCustomSqlStatement&lt;/code&gt; needs to clear the fields of a derived class.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
		}

		public TMssqlGrant([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlGrant;
			principals = new TLz_AttrList(false);
		}

		public override void Dispose()
		{
			// Disposed_ makes repeat calls do nothing; principals is emptied and freed before the
			// base class releases its own state.
			if (!Disposed_)
			{
				principals.Clear();
				principals.Free();
				principals = null;

				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		///  Called whenever &lt;code&gt;TCustomSqlStatement&lt;/code&gt; needs to parse the statement and build its structure.
		/// </summary>
		/// <param name="pSql">
		///  The statement being parsed.
		/// </param>
		/// <returns>
		///  Returns 0 if the statement is successfully parsed. Otherwise, -1 is returned.
		/// </returns>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result;

			Result = -1;

			// The base parse builds Root; only a T_MssqlGrant node is accepted, and anything else
			// returns -1.
			base.DoParseStatement(pSql);

			if ((Root != null) && ((Root.Nodetype == TNodeTag.T_MssqlGrant)))
			{
				_TMssqlGrant TmpRoot = Root as _TMssqlGrant;

				try
				{
					// Copies the account names into principals; an exception here or below is
					// swallowed and leaves the result at -1.
					gudusoft.gsqlparser.Units.sqlstatement.TLz_listToTLz_AttrList(TmpRoot._lstAccounts, principals);

					//Grant on ...
					if (TmpRoot.grantType == 2)
					{
						// node1 is cast with as, so a non-attribute node leaves securable null
						// without failing the parse.
						securable = TmpRoot._ndOnClause.node1 as TLz_Attr;
					}

					Result = 0;
				}
				catch (Exception)
				{
				}

			}

			return Result;
		}

		/// <summary>
		///  Visits the tokens of this statement in order, passing each to the visitor.
		/// </summary>
		/// <param name="pVisitor">
		///  The visitor that receives the tokens.
		/// </param>
		/// <seealso cref="TLzVisitorAbs" />
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// Unlike BuildSql, a missing or foreign Root makes the visit a no-op and leaves Depth
			// untouched.
			if (Root != null && Root.Nodetype == TNodeTag.T_MssqlGrant)
			{
				if (pVisitor.ContinueVisiting)
				{
					// Depth goes up for this statement's tokens and is restored in finally, even
					// when visiting fails.
					pVisitor.Depth = pVisitor.Depth + 1;

					try
					{
						try
						{
							pVisitor.PreExecute(this);
							_TMssqlGrant tmp = Root as _TMssqlGrant;
							tmp._stGrant.Iterate(pVisitor);

							int i, lcv;

							if (tmp.grantType == 1)
							{
								if (tmp._stAll != null)
								{
									tmp._stAll.Iterate(pVisitor);
								}

								if (tmp._lstStmts != null)
								{
									i = 0;
									lcv = tmp._lstStmts.Count() - 1;
									if (lcv >= i)
									{
										lcv++;
										// Same traversal as BuildSql: token1, token2, then the
										// next item's separator, which keeps the visited order
										// identical to the rebuilt text.
										do
										{
											((TLz_DummyNode)tmp._lstStmts[i]).token1.Iterate(pVisitor);
											((TLz_DummyNode)tmp._lstStmts[i]).token2.Iterate(pVisitor);
											if (i != (tmp._lstStmts.Count() - 1))
											{
												((TLz_DummyNode)tmp._lstStmts[i + 1]).TokenBefore.Iterate(pVisitor);
											}
											i++;
										} while (i != lcv);
									}
								}
							}
							if (tmp.grantType == 2)
							{
								if (tmp._stAll != null)
								{
									tmp._stAll.Iterate(pVisitor);
								}

								if (tmp._stPrivileges != null)
								{
									tmp._stPrivileges.Iterate(pVisitor);
								}

								if (tmp._lstPerms != null)
								{
									i = 0;
									lcv = tmp._lstPerms.Count() - 1;
									if (lcv >= i)
									{
										lcv++;
										do
										{
											((TLz_DummyNode)tmp._lstPerms[i]).token1.Iterate(pVisitor);
											if (i != (tmp._lstPerms.Count() - 1))
											{
												((TLz_DummyNode)tmp._lstPerms[i + 1]).TokenBefore.Iterate(pVisitor);
											}
											i++;
										} while (i != lcv);
									}
								}
								// Visits the ON clause pieces in the order chosen by int1,
								// matching BuildSql's three cases.
								switch (tmp._ndOnClause.int1)
								{
									case 0:
										tmp._ndOnClause.token1.Iterate(pVisitor);
										tmp._ndOnClause.node1.Iterate(pVisitor);
										break;

									case 1:
										tmp._ndOnClause.RawTokens[0].Iterate(pVisitor);
										gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(tmp._ndOnClause.list1, pVisitor);
										tmp._ndOnClause.RawTokens[1].Iterate(pVisitor);
										tmp._ndOnClause.token1.Iterate(pVisitor);
										tmp._ndOnClause.node1.Iterate(pVisitor);
										break;

									case 2:
										tmp._ndOnClause.token1.Iterate(pVisitor);
										tmp._ndOnClause.node1.Iterate(pVisitor);
										tmp._ndOnClause.RawTokens[0].Iterate(pVisitor);
										gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(tmp._ndOnClause.list1, pVisitor);
										tmp._ndOnClause.RawTokens[1].Iterate(pVisitor);
										break;
								}
							}

							tmp._stInto.Iterate(pVisitor);
							gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(tmp._lstAccounts, pVisitor);

							if (tmp._ndWithGrantOption != null)
							{
								tmp._ndWithGrantOption.token1.Iterate(pVisitor);
								tmp._ndWithGrantOption.token2.Iterate(pVisitor);
								tmp._ndWithGrantOption.token3.Iterate(pVisitor);
							}

							if (tmp._ndAsClause != null)
							{
								tmp._ndAsClause.token1.Iterate(pVisitor);
								tmp._ndAsClause.token2.Iterate(pVisitor);
							}

							// Skipped if any visit throws, since the exception is caught silently;
							// the visitor then sees PreExecute without PostExecute.
							pVisitor.PostExecute(this);

						}
						catch (Exception)
						{
						}

					}
					finally
					{
						pVisitor.Depth = pVisitor.Depth - 1;
					}

				}
			}
		}

		static TMssqlGrant()
		{
			// Runs the mssqlsqlstatement unit's static initializer before this class is first
			// used.
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		
		/// <summary>
		///  Metaclass of <see cref="TMssqlGrant" />.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomSqlStatement.vo
		{
			
			public static TMssqlGrant.MetaClass Instance;
			
			public MetaClass()
				: base()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TMssqlGrant).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static MetaClass()
			{
				// Creates the shared Instance, then triggers TMssqlGrant's own static
				// initialization.
				Instance = new TMssqlGrant.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TMssqlGrant).TypeHandle);
			}

			/// <summary>
			/// Factory override returning a new TMssqlGrant for the given vendor.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result;
				
				Result = new gudusoft.gsqlparser.TMssqlGrant(pDbVendor);
				
				return Result;
			}
		}
	}
}
