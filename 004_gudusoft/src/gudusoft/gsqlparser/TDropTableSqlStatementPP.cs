/*
 * Pretty-prints a TDropTableSqlStatement by joining each part's AsPrettyText with the DmChars
 * separator. Parts come from the owner's parse node and from its Tables list. The owner is parsed
 * on demand, and an empty string is returned if it is still unparsed afterwards. MySQL output
 * includes the temporary-table words, IF EXISTS and the restrict or cascade token; other vendors
 * get CASCADE CONSTRAINTS and PURGE instead.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Borland.Delphi.ThirdParty.System.Classes;
using Borland.Delphi.ThirdParty.System.SyncObjs;
using Borland.Delphi.Types.System;
using Borland.Delphi.Variants;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.concretepp")]
	internal class TDropTableSqlStatementPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string result;
			// A wrong owner type produces an error message as the result text instead of an
			// exception.
			if (!(Owner is TDropTableSqlStatement))
			{
				result = "Owner class should be TDropTableSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			else
			{
				TDropTableSqlStatement statement = (TDropTableSqlStatement)(object)Owner;
				if (!statement.IsParsed)
				{
					// Parses on demand. The second IsParsed check below catches a parse that did
					// not succeed.
					statement.ParseStatement(null, false);
				}
				if (!statement.IsParsed)
				{
					result = "";
				}
				else
				{
					TLz_DropTableStmt stmt = statement.Root as TLz_DropTableStmt;
					// Output starts with the node's first raw token. Every later part is preceded
					// by a DmChars separator.
					result = stmt.RawTokens[0].AsPrettyText;
					int last, index;
					if (statement.DBVendor == TDbVendor.DbVMysql)
					{
						if (stmt._TempTable.token1 != null)
						{
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._TempTable.token1.AsPrettyText;
						}
						if (stmt._TempTable.token2 != null)
						{
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._TempTable.token2.AsPrettyText;
						}
						result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt.RawTokens[1].AsPrettyText;
						if (stmt._if_exists != null)
						{
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._if_exists.RawTokens[0].AsPrettyText;
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._if_exists.RawTokens[1].AsPrettyText;
						}
						// Each table gets a leading separator, and every table except the last
						// gets a trailing comma. For example, tables a and b give separator, a,
						// comma, separator, b.
						int first = 0;
						last = statement.Tables.Count() - 1;
						index = first;
						if (last >= index)
						{
							last++;
							do
							{
								result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + statement.Tables[index].AsPrettyText;
								if (index != statement.Tables.Count() - 1)
								{
									result += ",";
								}
								index++;
							}
							while (index != last);
						}
						if (stmt._restrict_cascade != null)
						{
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._restrict_cascade.AsPrettyText;
						}
					}
					else
					{
						// This branch omits the temporary-table words and IF EXISTS, even when the
						// node has them.
						result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt.RawTokens[1].AsPrettyText;
						int firstTable = 0;
						int lastTable = statement.Tables.Count() - 1;
						index = firstTable;
						if (lastTable >= index)
						{
							lastTable++;
							do
							{
								result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + statement.Tables[index].AsPrettyText;
								if (index != statement.Tables.Count() - 1)
								{
									result += ",";
								}
								index++;
							}
							while (index != lastTable);
						}
						// _stConstraints is printed only together with _stCascade, so a cascade
						// token is expected to carry a constraints token.
						if (stmt._stCascade != null)
						{
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stCascade.AsPrettyText;
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stConstraints.AsPrettyText;
						}
						if (stmt._stPurge != null)
						{
							result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stPurge.AsPrettyText;
						}
					}
				}
			}
			return result;
		}

		static TDropTableSqlStatementPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.concretepp).TypeHandle);
		}

		public TDropTableSqlStatementPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class ajs : TCustomPP.CustomPPMeta
		{
			public static TDropTableSqlStatementPP.ajs iks;

			public ajs()
			{
				FInstanceTypeHandle = typeof(TDropTableSqlStatementPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static ajs()
			{
				iks = new TDropTableSqlStatementPP.ajs();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDropTableSqlStatementPP).TypeHandle);
			}

			/// <summary>
			/// Builds a new TDropTableSqlStatementPP for the given owner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object instance = new TDropTableSqlStatementPP(AOwner);
				return instance;
			}
		}

	}

}
