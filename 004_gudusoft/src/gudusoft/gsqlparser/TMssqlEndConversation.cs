/*
 * Renders and walks a parsed END CONVERSATION statement held in Root as _TMssqlEndConversation.
 * BuildSql and GetAsPrettyText build the same single line, one from AsText and one from
 * AsPrettyText, joining every part with DmChars, and Iterate visits the same parts in the same
 * order. Two optional tails follow the handle, and each is added only when _stCleanup or _stError
 * is set. Both tails begin with the same _stWith token.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using SysUtils = Borland.Delphi.Units.System;
	
	using static gudusoft.gsqlparser.Units.lzbasetype;
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlEndConversation : TCustomSqlStatement
	{
		/// <summary>
		/// Writes the plain text into FSqlDesc. The end, conversation and handle tokens are read
		/// without null checks, so they must be present. No line breaks are added.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "";
			_TMssqlEndConversation _TMssqlEndConversation;
			_TMssqlEndConversation = Root as _TMssqlEndConversation;
			FSqlDesc = _TMssqlEndConversation._stEnd.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stConverstation.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stConversation_handle.AsText;
			// Cleanup tail: _stWith, then _stCleanup.
			if (_TMssqlEndConversation._stCleanup != null)
			{
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stWith.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stCleanup.AsText;
			}
			// Error tail: once _stError is non-null, all seven fields from _stWith through
			// _stFailure_text are read and appended, each after one DmChars.
			if (_TMssqlEndConversation._stError != null)
			{
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stWith.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stError.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stEqual1.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stFailure_code.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stDescription.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stEqual2.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlEndConversation._stFailure_text.AsText;
			}
		}
		
		protected internal override void clear()
		{
			base.clear();
		}
		
		/// <summary>
		/// Builds the formatted counterpart of BuildSql from AsPrettyText, with the same order and
		/// conditions. Root is read without a null check here.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string Result = "";
			_TMssqlEndConversation _TMssqlEndConversation;
			_TMssqlEndConversation = Root as _TMssqlEndConversation;
			Result = _TMssqlEndConversation._stEnd.AsPrettyText;
			Result = Result + DmChars + _TMssqlEndConversation._stConverstation.AsPrettyText;
			Result = Result + DmChars + _TMssqlEndConversation._stConversation_handle.AsPrettyText;
			if (_TMssqlEndConversation._stCleanup != null)
			{
				Result = Result + DmChars + _TMssqlEndConversation._stWith.AsPrettyText;
				Result = Result + DmChars + _TMssqlEndConversation._stCleanup.AsPrettyText;
			}
			if (_TMssqlEndConversation._stError != null)
			{
				Result = Result + DmChars + _TMssqlEndConversation._stWith.AsPrettyText;
				Result = Result + DmChars + _TMssqlEndConversation._stError.AsPrettyText;
				Result = Result + DmChars + _TMssqlEndConversation._stEqual1.AsPrettyText;
				Result = Result + DmChars + _TMssqlEndConversation._stFailure_code.AsPrettyText;
				Result = Result + DmChars + _TMssqlEndConversation._stDescription.AsPrettyText;
				Result = Result + DmChars + _TMssqlEndConversation._stEqual2.AsPrettyText;
				Result = Result + DmChars + _TMssqlEndConversation._stFailure_text.AsPrettyText;
			}
			return Result;
		}
		
		/// <summary>
		/// Records the statement kind as sstMssqlEndConversation for callers that switch on
		/// SqlStatementType.
		/// </summary>
		public TMssqlEndConversation([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlEndConversation;
		}
		
		/// <summary>
		/// Disposed_ makes repeated Dispose calls run base.Dispose only once.
		/// </summary>
		public override void Dispose()
		{
			if (! Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = -1;
			// The base call's return value is not used; this method returns 0 once the base call
			// returns and Root is a _TMssqlEndConversation, else -1.
			base.DoParseStatement(pSql);
			try
			{
				Result = (Root is _TMssqlEndConversation) ? 0 : -1;
			}
			catch (System.Exception E)
			{
				// An exception while testing Root is recorded in SysUtils.CurrentException and
				// cleared at once, so Result stays -1 and nothing is rethrown.
				object tempRefException = E;
				SysUtils.CurrentException = tempRefException;
				SysUtils.CurrentException = null;
			}
			return Result;
		}

		/// <summary>
		/// Calls PreExecute on this statement, visits each present part in text order, then calls
		/// PostExecute. When ContinueVisiting is false, nothing is visited.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised for the children, and the finally block lowers it again even
				// when visiting fails.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_TMssqlEndConversation _TMssqlEndConversation;
						_TMssqlEndConversation = Root as _TMssqlEndConversation;
						_TMssqlEndConversation._stEnd.Iterate(pVisitor);
						_TMssqlEndConversation._stConverstation.Iterate(pVisitor);
						_TMssqlEndConversation._stConversation_handle.Iterate(pVisitor);
						if (_TMssqlEndConversation._stCleanup != null)
						{
							_TMssqlEndConversation._stWith.Iterate(pVisitor);
							_TMssqlEndConversation._stCleanup.Iterate(pVisitor);
						}
						if (_TMssqlEndConversation._stError != null)
						{
							_TMssqlEndConversation._stWith.Iterate(pVisitor);
							_TMssqlEndConversation._stError.Iterate(pVisitor);
							_TMssqlEndConversation._stEqual1.Iterate(pVisitor);
							_TMssqlEndConversation._stFailure_code.Iterate(pVisitor);
							_TMssqlEndConversation._stDescription.Iterate(pVisitor);
							_TMssqlEndConversation._stEqual2.Iterate(pVisitor);
							_TMssqlEndConversation._stFailure_text.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						// Exceptions from the visitor or from any part are recorded and cleared
						// rather than propagated, and PostExecute is skipped in that case.
						SysUtils.CurrentException = E;
						SysUtils.CurrentException = null;
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Makes sure the class constructor of the mssqlsqlstatement unit type has run before this
		/// type is used.
		/// </summary>
		static TMssqlEndConversation()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		
		/// <summary>
		/// Meta creates TMssqlEndConversation instances. Its static constructor sets Instance and
		/// then runs the statement type's class constructor.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]
		public class Meta : TCustomSqlStatement.vo
		{
			public static TMssqlEndConversation.Meta Instance;
			public Meta()
			{
				FInstanceTypeHandle = typeof(TMssqlEndConversation).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static Meta()
			{
				Instance = new TMssqlEndConversation.Meta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlEndConversation).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new statement for pDbVendor, which defaults to DbVGeneric.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TMssqlEndConversation(pDbVendor);
				return Result;
			}
		}
	}
}
