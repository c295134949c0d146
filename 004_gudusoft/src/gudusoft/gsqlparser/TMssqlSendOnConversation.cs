/*
 * Renders, formats and walks a parsed SEND ON CONVERSATION statement held in Root as
 * _TMssqlSendOnConversation. BuildSql and GetAsPrettyText build the same text, one from AsText and
 * one from AsPrettyText. The four leading tokens share one line, followed by an optional
 * message-type clause and an optional parenthesised message body. Each of those two starts a new
 * line indented by gFmtOpt.IndentLen. p3_linebreak marks the message-type token to match this
 * layout, and Iterate visits the parts in text order.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using SysUtils = Borland.Delphi.Units.System;
	
	using static gudusoft.gsqlparser.Units.lzbasetype;
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlSendOnConversation : TCustomSqlStatement
	{
		/// <summary>
		/// Writes the plain text into FSqlDesc. The send, on, conversation and handle tokens are
		/// read without null checks, so they must be present.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "";
			_TMssqlSendOnConversation _TMssqlSendOnConversation;
			_TMssqlSendOnConversation = Root as _TMssqlSendOnConversation;
			FSqlDesc = _TMssqlSendOnConversation._stSend.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlSendOnConversation._stOn.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlSendOnConversation._stConverstation.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlSendOnConversation._stConversationhandle.AsText;
			if (_TMssqlSendOnConversation._stMessage != null)
			{
				// A line break and IndentLen copies of DmChars come before _stMessage, with no
				// extra DmChars separator. _stType and _stMessageTypeName are read whenever
				// _stMessage is set, so they must exist with it.
				FSqlDesc = PPAddLinebreak(FSqlDesc) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + _TMssqlSendOnConversation._stMessage.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlSendOnConversation._stType.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlSendOnConversation._stMessageTypeName.AsText;
			}
			if (_TMssqlSendOnConversation._ndMessageBody != null)
			{
				// The parentheses and body are joined with no DmChars between them, so the body
				// sits directly inside its parentheses on its own indented line.
				FSqlDesc = PPAddLinebreak(FSqlDesc) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + _TMssqlSendOnConversation._stLparen.AsText;
				FSqlDesc = FSqlDesc + _TMssqlSendOnConversation._ndMessageBody.AsText;
				FSqlDesc = FSqlDesc + _TMssqlSendOnConversation._stRparen.AsText;
			}
		}
		
		protected internal override void clear()
		{
			base.clear();
		}
		
		/// <summary>
		/// Builds the formatted counterpart of BuildSql from AsPrettyText, with the same order,
		/// conditions and spacing. Root is read without a null check.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string Result = "";
			_TMssqlSendOnConversation _TMssqlSendOnConversation;
			_TMssqlSendOnConversation = Root as _TMssqlSendOnConversation;
			Result = _TMssqlSendOnConversation._stSend.AsPrettyText;
			Result = Result + DmChars + _TMssqlSendOnConversation._stOn.AsPrettyText;
			Result = Result + DmChars + _TMssqlSendOnConversation._stConverstation.AsPrettyText;
			Result = Result + DmChars + _TMssqlSendOnConversation._stConversationhandle.AsPrettyText;
			if (_TMssqlSendOnConversation._stMessage != null)
			{
				Result = PPAddLinebreak(Result) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + _TMssqlSendOnConversation._stMessage.AsPrettyText;
				Result = Result + DmChars + _TMssqlSendOnConversation._stType.AsPrettyText;
				Result = Result + DmChars + _TMssqlSendOnConversation._stMessageTypeName.AsPrettyText;
			}
			if (_TMssqlSendOnConversation._ndMessageBody != null)
			{
				Result = PPAddLinebreak(Result) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + _TMssqlSendOnConversation._stLparen.AsPrettyText;
				Result = Result + _TMssqlSendOnConversation._ndMessageBody.AsPrettyText;
				Result = Result + _TMssqlSendOnConversation._stRparen.AsPrettyText;
			}
			return Result;
		}

		/// <summary>
		/// Only the message-type clause is marked for one line break and an indent of IndentLen.
		/// The message body gets its new line from the text builders alone, not from this pass.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMssqlSendOnConversation _TMssqlSendOnConversation;
			_TMssqlSendOnConversation = Root as _TMssqlSendOnConversation;
			if (_TMssqlSendOnConversation._stMessage != null)
			{
				_TMssqlSendOnConversation._stMessage.pp_linebreakbefore = 1;
				_TMssqlSendOnConversation._stMessage.pp_spacebefore = gFmtOpt.IndentLen;
			}
		}
		
		/// <summary>
		/// Records the statement kind as sstMssqlSendOnConversation for callers that switch on
		/// SqlStatementType.
		/// </summary>
		public TMssqlSendOnConversation([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlSendOnConversation;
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
			// The base result is ignored; 0 is returned once the base call returns and Root is a
			// _TMssqlSendOnConversation, else -1.
			base.DoParseStatement(pSql);
			try
			{
				Result = (Root is _TMssqlSendOnConversation) ? 0 : -1;
			}
			catch (System.Exception E)
			{
				// An exception while testing Root is recorded in SysUtils.CurrentException and
				// cleared immediately, leaving Result at -1.
				object tempRefException = E;
				SysUtils.CurrentException = tempRefException;
				SysUtils.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Calls PreExecute on this statement, visits the four leading tokens, then the
		/// message-type tokens and the body with its parentheses when present, and finally calls
		/// PostExecute. It does nothing when ContinueVisiting is false.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised for the children, and the finally block restores it even when an
				// exception occurs.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_TMssqlSendOnConversation _TMssqlSendOnConversation;
						_TMssqlSendOnConversation = Root as _TMssqlSendOnConversation;
						_TMssqlSendOnConversation._stSend.Iterate(pVisitor);
						_TMssqlSendOnConversation._stOn.Iterate(pVisitor);
						_TMssqlSendOnConversation._stConverstation.Iterate(pVisitor);
						_TMssqlSendOnConversation._stConversationhandle.Iterate(pVisitor);
						if (_TMssqlSendOnConversation._stMessage != null)
						{
							_TMssqlSendOnConversation._stMessage.Iterate(pVisitor);
							_TMssqlSendOnConversation._stType.Iterate(pVisitor);
							_TMssqlSendOnConversation._stMessageTypeName.Iterate(pVisitor);
						}
						if (_TMssqlSendOnConversation._ndMessageBody != null)
						{
							_TMssqlSendOnConversation._stLparen.Iterate(pVisitor);
							_TMssqlSendOnConversation._ndMessageBody.Iterate(pVisitor);
							_TMssqlSendOnConversation._stRparen.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						// Exceptions from the visitor or from any part are recorded and cleared,
						// not rethrown, and PostExecute is skipped for this statement.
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
		/// type is first used.
		/// </summary>
		static TMssqlSendOnConversation()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		
		/// <summary>
		/// Meta creates TMssqlSendOnConversation instances. Its static constructor fills Instance
		/// and runs the statement type's class constructor.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]
		public class Meta : TCustomSqlStatement.vo
		{
			public static TMssqlSendOnConversation.Meta Instance;
			public Meta()
			{
				FInstanceTypeHandle = typeof(TMssqlSendOnConversation).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static Meta()
			{
				Instance = new TMssqlSendOnConversation.Meta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlSendOnConversation).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new statement for pDbVendor, which is DbVGeneric when omitted.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TMssqlSendOnConversation(pDbVendor);
				return Result;
			}
		}
	}
}
