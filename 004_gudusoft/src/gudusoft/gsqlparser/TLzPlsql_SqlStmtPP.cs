/*
 * Pretty printer for a PL/SQL node that wraps an embedded SQL statement with an optional header
 * label. It writes the label between its begin and end tokens on its own line, then appends the
 * embedded statement. The embedded statement is parsed on demand: a parsed statement contributes
 * its pretty text, and an unparsed one contributes its raw text without comments. An owner of the
 * wrong type yields an error message string instead of output.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using System;
using sys = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_SqlStmtPP : TCustomPP
	{
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TLzPlsql_SqlStmtPPClass : TCustomPP.CustomPPMeta
		{
			public static TLzPlsql_SqlStmtPPClass Instance = new TLzPlsql_SqlStmtPPClass();
			public TLzPlsql_SqlStmtPPClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_SqlStmtPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzPlsql_SqlStmtPP(AOwner);
				return result;
			}

			static TLzPlsql_SqlStmtPPClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_SqlStmtPP).TypeHandle);
			}
		}

		protected internal override string GetAsPrettyText()
		{
			string result = "";
			if (!((Owner as TLzPlsql_SqlStmt) != null))
			{
				result = "Owner class should be TLzPlsql_SqlStmt, error classtype:" + TLzComponent.ClassName((sys.GetMetaClassOf(Owner) as TLzComponent.vg));
			}
			else
			{
				TLzPlsql_SqlStmt temp1 = (TLzPlsql_SqlStmt)Owner;
				if (temp1._header_label_name != null)
				{
					// The begin token, the label and the end token are joined with no separators,
					// and a line break follows them.
					result = temp1._begintoken.AsPrettyText + temp1._header_label_name.AsPrettyText + temp1._endtoken.AsPrettyText;
					result = lzbasetype.PPAddLinebreak(result);
				}
				if (temp1._sqlstmt != null)
				{
					// The statement is parsed only if it is not parsed yet, so an already parsed
					// statement is not parsed again.
					if (!(temp1._sqlstmt as TCustomSqlStatement).IsParsed)
					{
						(temp1._sqlstmt as TCustomSqlStatement).ParseStatement();
					}
					// Checked again because parsing may still leave the statement unparsed, and in
					// that case the raw text without comments is used.
					if ((temp1._sqlstmt as TCustomSqlStatement).IsParsed)
					{
						(temp1._sqlstmt as TCustomSqlStatement).isNeedCompare = false;
						result += (temp1._sqlstmt as TCustomSqlStatement).AsPrettyText;
					}
					else
					{
						result += (temp1._sqlstmt as TCustomSqlStatement).GetRawSqlTextWithoutCmt();
					}
				}
			}
			return result;
		}
		public TLzPlsql_SqlStmtPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		static TLzPlsql_SqlStmtPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
	}
}
