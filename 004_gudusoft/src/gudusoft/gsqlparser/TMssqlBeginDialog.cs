/*
 * Renders, formats and walks a parsed BEGIN DIALOG statement whose tokens and nodes hang off Root,
 * cast to _TMssqlBeginDialog. BuildSql and GetAsPrettyText assemble the same parts in the same
 * order, one from AsText and one from AsPrettyText. Parts are joined by DmChars, and FROM, TO, ON
 * and the with-option each start a new line indented by gFmtOpt.IndentLen. p3_linebreak and
 * p3_subnode mark those same tokens and that node for line breaks and indentation, and Iterate
 * visits the parts in text order. The optional parts are emitted, marked and visited only when
 * their deciding field is non-null: the conversation token, the service broker guid with its
 * comma, the contract clause and the with-option.
 */
namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using SysUtils = Borland.Delphi.Units.System;
	
	using static gudusoft.gsqlparser.Units.lzbasetype;
	
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlBeginDialog : TCustomSqlStatement
	{
		/// <summary>
		/// Writes the plain statement text into FSqlDesc, reading Root as _TMssqlBeginDialog. The
		/// begin, dialog, handle, from, service, to and service-name tokens are read without null
		/// checks, so they must be present. Each appended part follows one DmChars separator.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = "";
			_TMssqlBeginDialog _TMssqlBeginDialog;
			_TMssqlBeginDialog = Root as _TMssqlBeginDialog;
			FSqlDesc = _TMssqlBeginDialog._stBegin.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stDialog.AsText;
			if (_TMssqlBeginDialog._stConverstation != null)
			{
				FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stConverstation.AsText;
			}
			FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stDialoghandle.AsText;
			// PPAddLinebreak ends the current line, and IndentLen copies of DmChars then indent
			// the FROM token. With IndentLen 2, FROM starts a new line after two DmChars. TO, ON
			// and the with-option below follow the same pattern, and AdjustPos receives the same
			// indent.
			FSqlDesc = PPAddLinebreak(FSqlDesc) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._stFrom.AsText, gFmtOpt.IndentLen);
			FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stService.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stInitServiceName.AsText;
			FSqlDesc = PPAddLinebreak(FSqlDesc) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._stTo.AsText, gFmtOpt.IndentLen);
			FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stService2.AsText;
			FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stTargetServiceName.AsText;
			// The comma is written only together with the service broker guid, so it depends on
			// _stServiceBrokerGuid and not on a field of its own.
			if (_TMssqlBeginDialog._stServiceBrokerGuid != null)
			{
				FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stComma.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stServiceBrokerGuid.AsText;
			}
			// _stContractName decides the whole ON clause: _stOn and _stConstract are emitted only
			// when it is set.
			if (_TMssqlBeginDialog._stContractName != null)
			{
				FSqlDesc = PPAddLinebreak(FSqlDesc) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._stOn.AsText, gFmtOpt.IndentLen);
				FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stConstract.AsText;
				FSqlDesc = FSqlDesc + DmChars + _TMssqlBeginDialog._stContractName.AsText;
			}
			if (_TMssqlBeginDialog._ndWithOption != null)
			{
				FSqlDesc = PPAddLinebreak(FSqlDesc) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._ndWithOption.AsText, gFmtOpt.IndentLen);
			}
		}
		
		protected internal override void clear()
		{
			base.clear();
		}
		
		/// <summary>
		/// Builds the formatted counterpart of BuildSql from AsPrettyText, and returns the empty
		/// string when Root is null instead of reading any field. Its part order and conditions
		/// must stay in step with BuildSql so that both forms list the same clauses.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			string Result = "";
			_TMssqlBeginDialog _TMssqlBeginDialog;
			if (Root != null)
			{
				_TMssqlBeginDialog = Root as _TMssqlBeginDialog;
				Result = _TMssqlBeginDialog._stBegin.AsPrettyText;
				Result = Result + DmChars + _TMssqlBeginDialog._stDialog.AsPrettyText;
				if (_TMssqlBeginDialog._stConverstation != null)
				{
					Result = Result + DmChars + _TMssqlBeginDialog._stConverstation.AsPrettyText;
				}
				Result = Result + DmChars + _TMssqlBeginDialog._stDialoghandle.AsPrettyText;
				Result = PPAddLinebreak(Result) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._stFrom.AsPrettyText, gFmtOpt.IndentLen);
				Result = Result + DmChars + _TMssqlBeginDialog._stService.AsPrettyText;
				Result = Result + DmChars + _TMssqlBeginDialog._stInitServiceName.AsPrettyText;
				Result = PPAddLinebreak(Result) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._stTo.AsPrettyText, gFmtOpt.IndentLen);
				Result = Result + DmChars + _TMssqlBeginDialog._stService2.AsPrettyText;
				Result = Result + DmChars + _TMssqlBeginDialog._stTargetServiceName.AsPrettyText;
				if (_TMssqlBeginDialog._stServiceBrokerGuid != null)
				{
					Result = Result + DmChars + _TMssqlBeginDialog._stComma.AsPrettyText;
					Result = Result + DmChars + _TMssqlBeginDialog._stServiceBrokerGuid.AsPrettyText;
				}
				if (_TMssqlBeginDialog._stContractName != null)
				{
					Result = PPAddLinebreak(Result) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._stOn.AsPrettyText, gFmtOpt.IndentLen);
					Result = Result + DmChars + _TMssqlBeginDialog._stConstract.AsPrettyText;
					Result = Result + DmChars + _TMssqlBeginDialog._stContractName.AsPrettyText;
				}
				if (_TMssqlBeginDialog._ndWithOption != null)
				{
					Result = PPAddLinebreak(Result) + SysUtils.StringOfChar(DmChars, gFmtOpt.IndentLen) + AdjustPos(_TMssqlBeginDialog._ndWithOption.AsPrettyText, gFmtOpt.IndentLen);
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Runs ppv3 only on the with-option node, with IndentLen, so its formatting matches the
		/// indent the text builders give that clause. Every other part is a single token.
		/// </summary>
		protected internal override void p3_subnode()
		{
			_TMssqlBeginDialog _TMssqlBeginDialog;
			_TMssqlBeginDialog = Root as _TMssqlBeginDialog;
			if (_TMssqlBeginDialog._ndWithOption != null)
			{
				_TMssqlBeginDialog._ndWithOption.ppv3(this, true, gFmtOpt.IndentLen, 0, null, TLzOwnerLocation.elUnknown);
			}
		}

		/// <summary>
		/// Marks FROM and TO, and ON when a contract name exists, with one line break before them
		/// and an indent of IndentLen. This mirrors where BuildSql and GetAsPrettyText start new
		/// lines.
		/// </summary>
		protected internal override void p3_linebreak()
		{
			_TMssqlBeginDialog _TMssqlBeginDialog;
			_TMssqlBeginDialog = Root as _TMssqlBeginDialog;
			_TMssqlBeginDialog._stFrom.pp_linebreakbefore = 1;
			_TMssqlBeginDialog._stFrom.pp_spacebefore = gFmtOpt.IndentLen;
			_TMssqlBeginDialog._stTo.pp_linebreakbefore = 1;
			_TMssqlBeginDialog._stTo.pp_spacebefore = gFmtOpt.IndentLen;
			if (_TMssqlBeginDialog._stContractName != null)
			{
				_TMssqlBeginDialog._stOn.pp_linebreakbefore = 1;
				_TMssqlBeginDialog._stOn.pp_spacebefore = gFmtOpt.IndentLen;
			}
		}
		
		/// <summary>
		/// Records the statement kind as sstMssqlBeginDialog, which sets this statement apart from
		/// others built on TCustomSqlStatement.
		/// </summary>
		public TMssqlBeginDialog([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlBeginDialog;
		}
		
		/// <summary>
		/// Disposed_ guards the base call, so a second Dispose does nothing.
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
			// _TMssqlBeginDialog, else -1.
			base.DoParseStatement(pSql);
			try
			{
				Result = (Root is _TMssqlBeginDialog) ? 0 : -1;
			}
			catch (System.Exception E)
			{
				// An exception while testing Root is stored in SysUtils.CurrentException and
				// cleared at once, so it does not escape and Result stays -1.
				object tempRefException = E;
				SysUtils.CurrentException = tempRefException;
				SysUtils.CurrentException = null;
			}
			return Result;
		}
		
		/// <summary>
		/// Calls PreExecute on this statement, visits each present part in the order it appears in
		/// the text, then calls PostExecute. Nothing happens, and Depth is untouched, when
		/// ContinueVisiting is false.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth rises by one for the children, and the finally block lowers it again, so
				// it is restored even if visiting throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						pVisitor.PreExecute(this);
						_TMssqlBeginDialog _TMssqlBeginDialog;
						_TMssqlBeginDialog = Root as _TMssqlBeginDialog;
						_TMssqlBeginDialog._stBegin.Iterate(pVisitor);
						_TMssqlBeginDialog._stDialog.Iterate(pVisitor);
						if (_TMssqlBeginDialog._stConverstation != null)
						{
							_TMssqlBeginDialog._stConverstation.Iterate(pVisitor);
						}
						_TMssqlBeginDialog._stDialoghandle.Iterate(pVisitor);
						_TMssqlBeginDialog._stFrom.Iterate(pVisitor);
						_TMssqlBeginDialog._stService.Iterate(pVisitor);
						_TMssqlBeginDialog._stInitServiceName.Iterate(pVisitor);
						_TMssqlBeginDialog._stTo.Iterate(pVisitor);
						_TMssqlBeginDialog._stService2.Iterate(pVisitor);
						_TMssqlBeginDialog._stTargetServiceName.Iterate(pVisitor);
						if (_TMssqlBeginDialog._stServiceBrokerGuid != null)
						{
							_TMssqlBeginDialog._stComma.Iterate(pVisitor);
							_TMssqlBeginDialog._stServiceBrokerGuid.Iterate(pVisitor);
						}
						if (_TMssqlBeginDialog._stContractName != null)
						{
							_TMssqlBeginDialog._stOn.Iterate(pVisitor);
							_TMssqlBeginDialog._stConstract.Iterate(pVisitor);
							_TMssqlBeginDialog._stContractName.Iterate(pVisitor);
						}
						if (_TMssqlBeginDialog._ndWithOption != null)
						{
							_TMssqlBeginDialog._ndWithOption.Iterate(pVisitor);
						}
						pVisitor.PostExecute(this);
					}
					catch (System.Exception E)
					{
						// Exceptions from the visitor or from any part are recorded and cleared
						// without being rethrown, and PostExecute is then skipped for this
						// statement.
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
		static TMssqlBeginDialog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		
		/// <summary>
		/// Meta creates TMssqlBeginDialog instances. Its static constructor fills Instance and also
		/// runs TMssqlBeginDialog's class constructor.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false), System.CLSCompliant(false)]
		public class Meta : TCustomSqlStatement.vo
		{
			public static TMssqlBeginDialog.Meta Instance;
			public Meta()
			{
				FInstanceTypeHandle = typeof(TMssqlBeginDialog).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static Meta()
			{
				Instance = new TMssqlBeginDialog.Meta();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TMssqlBeginDialog).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new statement for the given vendor, which is DbVGeneric by default.
			/// </summary>
			public override object __n44d8890f883820620ec58307([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = new TMssqlBeginDialog(pDbVendor);
				return Result;
			}
		}
	}
}
