/*
 * Pretty-prints a TCreateDatabaseSqlStatement using the same token order and layout as its
 * BuildSql, but with each token's AsPrettyText. The owner is parsed on demand, and an empty string
 * is returned when it is still unparsed. The owner's InPrettyPrint flag is set while the text is
 * built and cleared once it is done.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi.ThirdParty.System.Classes;
using Borland.Delphi.ThirdParty.System.SyncObjs;
using Borland.Delphi.Types.System;
using Borland.Delphi.Variants;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mysqlconcretepp")]
	internal class TMySQLCreateDatbaseSqlStatementPP : TCustomPP
	{
		protected internal override string GetAsPrettyText()
		{
			string result;
			// A wrong owner type produces an error message as the result text instead of an
			// exception.
			if (!(Owner is TCreateDatabaseSqlStatement))
			{
				result = "Owner class should be TCreateDatabaseSqlStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			else
			{
				TCreateDatabaseSqlStatement statement = (TCreateDatabaseSqlStatement)(object)Owner;
				result = "";
				if (!statement.IsParsed)
				{
					statement.ParseStatement(null, false);
				}
				if (!statement.IsParsed)
				{
					result = "";
				}
				else
				{
					// Set for the duration of text building and cleared at the end of this branch.
					statement.InPrettyPrint = true;
					TLz_CreateDatabaseStmt stmt = statement.fcRoot as TLz_CreateDatabaseStmt;
					result = stmt._stCreate.AsPrettyText;
					result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stDatabase.AsPrettyText;
					if (stmt._stIf != null)
					{
						result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stIf.AsPrettyText;
						result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stNot.AsPrettyText;
						result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stExists.AsPrettyText;
					}
					result = result + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._stDbname.AsPrettyText;
					string options = "";
					if (stmt._ndCharacterSet != null)
					{
						options = stmt._ndCharacterSet.token1.AsPrettyText;
						options = options + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._ndCharacterSet.token2.AsPrettyText;
						options = options + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._ndCharacterSet.token3.AsPrettyText;
					}
					if (stmt._ndCollate != null)
					{
						// A separator goes in only between a character set option and a following
						// collate option.
						if ((options != null ? options.Length : 0) > 0)
						{
							options += Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars);
						}
						options += stmt._ndCollate.token1.AsPrettyText;
						options = options + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + stmt._ndCollate.token2.AsPrettyText;
					}
					if ((options != null ? options.Length : 0) > 0)
					{
						// Options move to a new line after the head, indented by two DmChars
						// characters. This matches BuildSql.
						result = gudusoft.gsqlparser.Units.lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(gudusoft.gsqlparser.Units.lzbasetype.DmChars, 2) + options;
					}
					if (statement._semicolon != null)
					{
						result += statement._semicolon.AsPrettyText;
					}
					statement.InPrettyPrint = false;
				}
			}
			return result;
		}

		static TMySQLCreateDatbaseSqlStatementPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mysqlconcretepp).TypeHandle);
		}

		public TMySQLCreateDatbaseSqlStatementPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ajq : TCustomPP.CustomPPMeta
		{
			public static TMySQLCreateDatbaseSqlStatementPP.ajq ikq;

			public ajq()
			{
				FInstanceTypeHandle = typeof(TMySQLCreateDatbaseSqlStatementPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static ajq()
			{
				ikq = new TMySQLCreateDatbaseSqlStatementPP.ajq();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMySQLCreateDatbaseSqlStatementPP).TypeHandle);
			}

			/// <summary>
			/// Builds a new TMySQLCreateDatbaseSqlStatementPP for the given owner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object instance = new TMySQLCreateDatbaseSqlStatementPP(AOwner);
				return instance;
			}
		}

	}

}
