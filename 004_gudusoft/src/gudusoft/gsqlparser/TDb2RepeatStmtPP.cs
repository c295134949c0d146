/*
 * Produces the pretty-printed text of a REPEAT loop. It follows the same part order as
 * TDb2RepeatStmt.BuildSql but reads AsPrettyText. It is created by the statement's CreatePP with
 * that statement as Owner.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using System;
	using System.Runtime.InteropServices;
	using gudusoft.gsqlparser;
	using gudusoft.gsqlparser.Units;
	[TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2RepeatStmtPP : TCustomPP
	{
		
		protected internal override string GetAsPrettyText()
		{
			string result;
			// A wrong owner type returns an error message as text instead of throwing.
			if (!((Owner) is TDb2RepeatStmt))
			{
				return "Owner class should be TDb2RepeatStmt, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			TDb2RepeatStmt stmt = (TDb2RepeatStmt)Owner;
			// Parses on demand. If IsParsed is still false afterwards, the result is an empty
			// string.
			if (!stmt.IsParsed)
			{
				stmt.ParseStatement(null, false);
			}
			if (!stmt.IsParsed)
			{
				return "";
			}
			// InPrettyPrint is true while the parts are read and is reset to false just before
			// returning.
			stmt.InPrettyPrint = true;
			result = "";
			_TDb2RepeatStmt lvRoot;
			lvRoot = (_TDb2RepeatStmt)(stmt.Root);
			stmt.InPrettyPrint = true;
			if (lvRoot._stdb2label != null)
			{
				result += lvRoot._stdb2label.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			result += lvRoot._stRepeat.AsPrettyText;
			string lcRet = "";
			{
				// Body statements are joined with a line break between each pair and none after
				// the last.
				int ApplicationToolsLoopUpper1 = (stmt.SqlStatements.Count()) - 1;
				int lvSqlIdx = 0;
				if (ApplicationToolsLoopUpper1 >= lvSqlIdx)
				{
					ApplicationToolsLoopUpper1++;
					do
					{
						lcRet += stmt.SqlStatements[lvSqlIdx].AsPrettyText;
						if ((lvSqlIdx != (stmt.SqlStatements.Count()) - 1))
						{
							lcRet = lzbasetype.PPAddLinebreak(lcRet);
						}
						lvSqlIdx++;
					} while (!(lvSqlIdx == ApplicationToolsLoopUpper1));
				}
			}
			// The body starts on a new line, indented by IndentLen DmChars characters. UNTIL then
			// starts its own line.
			result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(lcRet, lzbasetype.gFmtOpt.IndentLen);
			result = lzbasetype.PPAddLinebreak(result) + lvRoot._stUntil.AsPrettyText;
			// The condition's start column is GetPPLength of the text so far plus one, which
			// covers the DmChars separator. A length of 5 gives 6.
			result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(lvRoot._ndSearchCondition.AsPrettyText, lzbasetype.GetPPLength(result) + 1);
			result = lzbasetype.PPAddLinebreak(result) + lvRoot._stEnd.AsPrettyText;
			result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._stEndRepeat.AsPrettyText;
			if (lvRoot._stlabelname != null)
			{
				result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._stlabelname.AsPrettyText;
			}
			if (stmt._semicolon != null)
			{
				result += stmt._semicolon.AsPrettyText;
			}
			stmt.InPrettyPrint = false;
			return result;
		}
		[ComVisibleAttribute(false)]
		[CLSCompliant(false)]
		public class MetaTDb2RepeatStmtPP : TCustomPP.CustomPPMeta
		{
			public static MetaTDb2RepeatStmtPP Instance = new MetaTDb2RepeatStmtPP();
			
			public MetaTDb2RepeatStmtPP()
			{
				FInstanceTypeHandle = typeof(TDb2RepeatStmtPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			/// <summary>
			/// Builds a printer bound to the given owner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TDb2RepeatStmtPP(AOwner);
			}
			static MetaTDb2RepeatStmtPP()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2RepeatStmtPP).TypeHandle);
			}
		}
		
		public TDb2RepeatStmtPP(TLzComponent AOwner): base(AOwner)
		{
			
		}
		/// <summary>
		/// Runs the db2concretepp unit's class constructor first.
		/// </summary>
		static TDb2RepeatStmtPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}
	}
}
