/*
 * Represents a SET TRANSACTION statement as a variant of the savepoint statement, with its own
 * node tag and statement type. It overrides BuildSql to join the source tokens up to the first
 * token whose code is 0, dropping comments but keeping whitespace. GetAsPrettyText returns the
 * prepared text unformatted. Parsing and traversal are inherited.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TSetTranscationSqlStatement : TSavepointSqlStatement
	{
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class TSetTranscationSqlStatementClass : TSavepointSqlStatement.SavepointClass
		{
			public new static TSetTranscationSqlStatementClass Instance = new TSetTranscationSqlStatementClass();
			public TSetTranscationSqlStatementClass()
			{
				FInstanceTypeHandle = typeof(TSetTranscationSqlStatement).TypeHandle;
				FClassParent = TSavepointSqlStatement.SavepointClass.Default;
			}

			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TSetTranscationSqlStatement(pDbVendor);
				return result;
			}

			static TSetTranscationSqlStatementClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TSetTranscationSqlStatement).TypeHandle);
			}
		}

		protected internal override void BuildSql()
		{
			// Reset first so a repeated call does not append to the earlier text.
			FSqlDesc = "";
			if (SourceTokenList != null)
			{
				for (int i = 0; i <= SourceTokenList.Count() - 1; i++)
				{
					TSourceToken localToken = SourceTokenList[i];
					// A token code of 0 ends the scan, and no later token is included.
					if (localToken.TokenCode == 0)
					{
						break;
					}
					var tokenType = localToken.TokenType;
					// Only comments are skipped; whitespace and line breaks stay in the text.
					if (tokenType == TTokenType.ttsimplecomment || tokenType == TTokenType.ttbracketedcomment)
					{
					}
					else
					{
						FSqlDesc += localToken.SourceCode;
					}
				}
			}
		}

		protected internal override string GetAsPrettyText()
		{
			// Returns the prepared text as it is, so this statement is never reformatted.
			string result = GetPreparedSqlText();
			return result;
		}

		public TSetTranscationSqlStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Settransaction;
			SqlStatementType = TSqlStatementType.sstSettransaction;
		}

		static TSetTranscationSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}
	}
}
