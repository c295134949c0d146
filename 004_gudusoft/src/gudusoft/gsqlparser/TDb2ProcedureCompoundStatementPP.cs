/*
 * Produces the pretty-printed text of a procedure compound statement. It assembles the same root
 * tokens and child statements, in the same order, as TDb2ProcedureCompoundStatement.BuildSql, but
 * reads AsPrettyText instead of AsText. The statement creates this object in CreatePP and passes
 * itself as Owner.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using System;
	using System.Runtime.InteropServices;
	using gudusoft.gsqlparser;
	using gudusoft.gsqlparser.Units;
	[TUnitName("gudusoft.gsqlparser.db2concretepp")]
	internal class TDb2ProcedureCompoundStatementPP : TCustomPP
	{
		
		protected internal override string GetAsPrettyText()
		{
			string result;
			// An owner of the wrong type yields an error message as the returned text rather than
			// an exception.
			if (!((Owner) is TDb2ProcedureCompoundStatement))
			{
				return "Owner class should be TDb2ProcedureCompoundStatement, error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			}
			TDb2ProcedureCompoundStatement stmt = (TDb2ProcedureCompoundStatement)Owner;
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
			// InPrettyPrint is true while the parts are read and is set back to false just before
			// the return.
			stmt.InPrettyPrint = true;
			result = "";
			_TDb2ProcedureCompoundStatement lvRoot;
			lvRoot = (_TDb2ProcedureCompoundStatement)(stmt.Root);
			stmt.InPrettyPrint = true;
			if (lvRoot._stdb2label != null)
			{
				result = lvRoot._stdb2label.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
			}
			result += lvRoot._stBegin.AsPrettyText;
			if (lvRoot._ndAtomic != null)
			{
				result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._ndAtomic.token1.AsPrettyText;
				if (lvRoot._ndAtomic.token2 != null)
				{
					result += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lvRoot._ndAtomic.token2.AsPrettyText;
				}
			}
			string lcRet = "";
			{
				// Children are joined with a line break between each pair and none after the last.
				// With no children lcRet stays empty.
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
			// The body starts on a new line, padded with IndentLen DmChars characters. END follows
			// on its own line.
			result = lzbasetype.PPAddLinebreak(result) + Borland.Delphi.Units.System.StringOfChar(lzbasetype.DmChars, lzbasetype.gFmtOpt.IndentLen) + lzbasetype.AdjustPos(lcRet, lzbasetype.gFmtOpt.IndentLen);
			result = lzbasetype.PPAddLinebreak(result) + lvRoot._stEnd.AsPrettyText;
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
		public class MetaTDb2ProcedureCompoundStatementPP : TCustomPP.CustomPPMeta
		{
			public static MetaTDb2ProcedureCompoundStatementPP Instance = new MetaTDb2ProcedureCompoundStatementPP();
			
			public MetaTDb2ProcedureCompoundStatementPP()
			{
				FInstanceTypeHandle = typeof(TDb2ProcedureCompoundStatementPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
			/// <summary>
			/// Builds a printer bound to the given owner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				return new TDb2ProcedureCompoundStatementPP(AOwner);
			}
			static MetaTDb2ProcedureCompoundStatementPP()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2ProcedureCompoundStatementPP).TypeHandle);
			}
		}
		
		public TDb2ProcedureCompoundStatementPP(TLzComponent AOwner): base(AOwner)
		{
			
		}
		static TDb2ProcedureCompoundStatementPP()
		{
			// Runs the db2concretepp unit's class constructor before this type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2concretepp).TypeHandle);
		}
	}
}
