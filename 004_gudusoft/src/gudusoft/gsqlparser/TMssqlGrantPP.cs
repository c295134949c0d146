/*
 * Builds the pretty text of a statement whose root is a _TMssqlGrant node by walking that node's
 * fields. The printer is created through its MetaClass with an owning component, and
 * GetAsPrettyText proceeds only when that owner is a TMssqlGrant; otherwise it returns a message
 * naming the owner's class. grantType 1 prints a statement list and grantType 2 prints a
 * permission list plus an ON-clause section, while other values print neither. Each later part is
 * appended after PPAddLinebreak, list bodies get a two-DmChars indent, and optional clauses print
 * only when their nodes are non-null.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class TMssqlGrantPP : TCustomPP
	{
		[CLSCompliant(false), ComVisible(false)]
		public new class MetaClass : TCustomPP.MetaClass
		{
			public static new MetaClass Instance = null;
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TMssqlGrantPP).TypeHandle;
				FClassParent = TCustomPP.MetaClass.Instance;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
				(typeof(TMssqlGrantPP).TypeHandle);
			}

			public override System.Object CreateInstance(TLzComponent AOwner)
			{
				System.Object Result = new TMssqlGrantPP(AOwner);
				return Result;
			}

		}
		protected internal override string GetAsPrettyText()
		{
			string Result = null;
			TMssqlGrant grantStmt = null;
			_TMssqlGrant grantNode = null;
			string sTmp = null;

			if (!(Owner is TMssqlGrant))
			{
				// The mismatch is reported in the returned text, built from the owner's class
				// name, and no exception is raised.
				Result = "Owner class should be TMssqlGrant, error classtype:"+TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClass(Owner) as TLzComponent.MetaClass);
				return Result;
			}
			grantStmt = (TMssqlGrant)Owner;
			grantNode = grantStmt.Root as _TMssqlGrant;
			
			Result = "";
			Result = grantNode._stGrant.AsPrettyText;
			int i, stop;

			if (grantNode.grantType == 1)
			{
				if (grantNode._stAll != null)
				{
					Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._stAll.AsPrettyText;
				}
				if (grantNode._lstStmts != null)
				{
					sTmp = "";
					// Example: three entries give lastIndex 2 and stop 3, so i runs 0 to 2; an
					// empty list gives lastIndex -1, the loop is skipped and sTmp stays empty.
					var lastIndex = grantNode._lstStmts.Count() - 1;
					i = 0;
					if (lastIndex >= i)
					{
						stop = lastIndex + 1;
						do
						{
							// Each entry prints token1, a DmChars, then token2.
							sTmp += ((TLz_DummyNode) grantNode._lstStmts[i]).token1.AsPrettyText;
							sTmp += gudusoft.gsqlparser.Units.lzbasetype.DmChars+((TLz_DummyNode) grantNode._lstStmts[i]).token2.AsPrettyText;
							// Separators come from the TokenBefore of the next entry, so none is
							// added after the last one.
							if (i!= grantNode._lstStmts.Count() - 1)
							{
								sTmp += ((TLz_DummyNode) grantNode._lstStmts[i+1]).TokenBefore.AsPrettyText;
							}

							i++;
						}
						while (!(i == stop));
					}

				}

				// The list is placed after PPAddLinebreak with a two-DmChars indent; when
				// _lstStmts is null, sTmp is still null and adds nothing.
				Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + sTmp;

			}

			if (grantNode.grantType == 2)
			{
				if (grantNode._stAll != null)
				{
					Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._stAll.AsPrettyText;
				}
				if (grantNode._stPrivileges != null)
				{
					Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._stPrivileges.AsPrettyText;
				}
				if (grantNode._lstPerms != null)
				{
					sTmp = "";
					var lastIndex = grantNode._lstPerms.Count() - 1;
					i = 0;
					if (lastIndex >= i)
					{
						stop = lastIndex + 1;
						do
						{
							// Unlike the statement list, each permission entry contributes only
							// token1.
							sTmp += ((TLz_DummyNode) grantNode._lstPerms[i]).token1.AsPrettyText;
							if (i!= grantNode._lstPerms.Count() - 1)
							{
								sTmp += ((TLz_DummyNode) grantNode._lstPerms[i+1]).TokenBefore.AsPrettyText;
							}

							i++;
						}
						while (!(i == stop));
					}

					// Unlike the grantType 1 branch, this indented part is added only when
					// _lstPerms exists.
					Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + sTmp;
				}

				sTmp = "";
				// int1 picks the layout: case 0 prints token1 and node1; case 1 puts RawTokens[0],
				// the name list and RawTokens[1] before them; case 2 puts that token-wrapped list
				// after them.
				switch (grantNode._ndOnClause.int1)
				{
					case 0 :
						sTmp = grantNode._ndOnClause.token1.AsPrettyText;
						sTmp += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._ndOnClause.node1.AsPrettyText;
					break;
					case 1 :
						sTmp = grantNode._ndOnClause.RawTokens[0].AsPrettyText;
						sTmp += gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(grantNode._ndOnClause.list1, false);
						sTmp += grantNode._ndOnClause.RawTokens[1].AsPrettyText;
						sTmp += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._ndOnClause.token1.AsPrettyText;
						sTmp += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._ndOnClause.node1.AsPrettyText;
					break;
					case 2 :
						sTmp = grantNode._ndOnClause.token1.AsPrettyText;
						sTmp += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._ndOnClause.node1.AsPrettyText;
						sTmp += grantNode._ndOnClause.RawTokens[0].AsPrettyText;
						sTmp += gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(grantNode._ndOnClause.list1, false);
						sTmp += grantNode._ndOnClause.RawTokens[1].AsPrettyText;
					break;
					// Any other int1 leaves sTmp empty, yet the line break and indent below are
					// still added.
					default:
					break;}

				Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + sTmp;
			}

			// _stInto and the account name list are printed for every grant type, so _stInto must
			// be set on the node.
			Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + grantNode._stInto.AsPrettyText;
			Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(grantNode._lstAccounts, false);
			if (grantNode._ndWithGrantOption != null)
			{
				// The three tokens of _ndWithGrantOption are joined by DmChars after a
				// PPAddLinebreak.
				Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + grantNode._ndWithGrantOption.token1.AsPrettyText;
				Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._ndWithGrantOption.token2.AsPrettyText;
				Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._ndWithGrantOption.token3.AsPrettyText;
			}
			if (grantNode._ndAsClause != null)
			{
				// _ndAsClause contributes two tokens, appended after PPAddLinebreak.
				Result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(Result) + grantNode._ndAsClause.token1.AsPrettyText;
				Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+grantNode._ndAsClause.token2.AsPrettyText;
			}


			return Result;
		}

		static TMssqlGrantPP()
		{
			// Forces the mssqlconcretepp unit's class constructor to run before this class is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
			(typeof(gudusoft.gsqlparser.Units.mssqlconcretepp).TypeHandle);
		}

		/// <summary>
		/// The owner passed here is what GetAsPrettyText later checks and reads Root from.
		/// </summary>
		public TMssqlGrantPP(TLzComponent AOwner) : base(AOwner)
		{
		}

	}
}
