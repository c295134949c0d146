/*
 * Represents a COMMIT statement whose text comes from its source tokens, not from a parsed tree.
 * BuildSql joins the text of the tokens up to the first token whose code is 0 and drops comments.
 * GetAsPrettyText returns the prepared text as it is, so the statement is never reformatted.
 * DoParseStatement marks the statement parsed after the base parse. Iterate walks the same token
 * range, skipping whitespace, line breaks and comments, between the visitor's pre and post
 * callbacks.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using System;
using System.Linq;
using sys = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.sqlstatement")]
	internal class TCommitSqlStatement : TCustomSqlStatement
	{
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TCommitSqlStatementClass : TCustomSqlStatement.vo
		{
			/// <summary>
			/// Shared metaclass instance; its constructor records the instance type and the parent
			/// metaclass.
			/// </summary>
			public new static TCommitSqlStatementClass Instance = new TCommitSqlStatementClass();
			public TCommitSqlStatementClass()
			{
				FInstanceTypeHandle = typeof(TCommitSqlStatement).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}

			/// <summary>
			/// Factory override that creates a commit statement for the given vendor, with the
			/// generic vendor as the default.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object result = new TCommitSqlStatement(pDbVendor);
				return result;
			}

			static TCommitSqlStatementClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCommitSqlStatement).TypeHandle);
			}
		}

		protected internal override void BuildSql()
		{
			// Reset first so that a repeated call rebuilds the text instead of appending to the
			// earlier text.
			FSqlDesc = "";
			if (SourceTokenList != null)
			{
				for (int i = 0; i <= SourceTokenList.Count() - 1; i++)
				{
					TSourceToken localToken = SourceTokenList[i];
					// A token code of 0 ends the scan, so no token after it is included; for
					// example, "COMMIT", " ", "WORK" followed by a code-0 token gives "COMMIT
					// WORK".
					if (localToken.TokenCode == 0)
					{
						break;
					}
					var tokenType = localToken.TokenType;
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
			string result = GetPreparedSqlText();
			return result;
		}

		public TCommitSqlStatement([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			Nodetype = TNodeTag.T_CommitStmt;
			SqlStatementType = TSqlStatementType.sstCommit;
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

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth goes up before PreExecute and comes down in the finally block, so it is
				// restored on an early return or a throw.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					if (SourceTokenList == null)
					{
						// This return skips PostExecute, but the finally block still restores
						// Depth.
						return;
					}
					for (int i = 0; i <= SourceTokenList.Count() - 1; i++)
					{
						TSourceToken localToken = SourceTokenList[i];
						if (localToken.TokenCode == 0)
						{
							break;
						}
						var tokenType = localToken.TokenType;
						// Unlike BuildSql, whitespace and line-break tokens are also skipped here,
						// so only meaningful tokens reach the visitor.
						if (tokenType == TTokenType.ttwhitespace || tokenType == TTokenType.ttreturn || tokenType == TTokenType.ttsimplecomment || tokenType == TTokenType.ttbracketedcomment)
						{
						}
						else
						{
							localToken.Iterate(pVisitor);
						}
					}
					pVisitor.PostExecute(this);
				}
				catch (Exception ex)
				{
					Exception LzExc;
					LzExc = ex;
					// Any failure is rethrown as a new exception whose message is this class name
					// followed by " Iterate".
					throw new Exception(TLzComponent.ClassName(sys.GetMetaClassOf(this) as TCommitSqlStatementClass) + " Iterate");
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TCommitSqlStatement()
		{
			// Forces the class constructor of the sqlstatement unit to run before this type is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.sqlstatement).TypeHandle);
		}
	}
}
