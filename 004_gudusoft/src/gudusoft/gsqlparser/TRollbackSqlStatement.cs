/*
 * Represents a ROLLBACK statement kept as token text. BuildSql joins the source tokens up to the
 * first token whose code is 0 and drops comments. GetAsPrettyText returns the prepared text
 * unformatted, and DoParseStatement marks the statement parsed after the base parse. Unlike the
 * commit statement, it defines no Iterate of its own, so traversal comes from the base class.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using System;
using System.Linq;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TRollbackSqlStatement : TCustomSqlStatement
	{
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TRollbackSqlStatementClass : TCustomSqlStatement.vo
		{
			public new static TRollbackSqlStatementClass Instance = new TRollbackSqlStatementClass();
			public TRollbackSqlStatementClass()
			{
				FInstanceTypeHandle = typeof(TRollbackSqlStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}

			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TRollbackSqlStatement(pDbVendor);
				return result;
			}

			static TRollbackSqlStatementClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TRollbackSqlStatement).TypeHandle);
			}
		}

		protected internal override void BuildSql()
		{
			// Reset first so a repeated call rebuilds the text rather than appending to the
			// earlier text.
			FSqlDesc = "";
			if (SourceTokenList != null)
			{
				for (int i = 0; i <= SourceTokenList.Count() - 1; i++)
				{
					TSourceToken localToken = SourceTokenList[i];
					// A token code of 0 ends the scan; for example, "ROLLBACK", " ", "WORK"
					// followed by a code-0 token gives "ROLLBACK WORK".
					if (localToken.TokenCode == 0)
					{
						break;
					}
					var tokenType = localToken.TokenType;
					// Only comments are dropped and whitespace is kept, so the spacing between the
					// remaining tokens is preserved.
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
			// Returns the prepared text without any reformatting.
			string result = GetPreparedSqlText();
			return result;
		}

		public TRollbackSqlStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_Rollback;
			SqlStatementType = TSqlStatementType.sstRollback;
		}

		public override void Dispose()
		{
			if ((!Disposed_ ))
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int result = base.DoParseStatement(pSql);
			// Set unconditionally after the base parse, whatever result the base returns.
			IsParsed = true;
			return result;
		}

		static TRollbackSqlStatement()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}
	}
}
