/*
 * Represents a parsed DB2 SIGNAL statement and turns its _TDb2SignalStatement node into plain text
 * and into visitor walks. BuildSql and Iterate read the same node fields in the same order:
 * SIGNAL, an optional SQLSTATE part, an optional condition name, optional signal information, then
 * the semicolon. Parsing only marks the statement as parsed. CreatePP attaches a
 * TDb2SignalStatementPP on first use, and the nested class aor creates statements for a given
 * vendor.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using gudusoft.gsqlparser.Units;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;
using TDbVendor = gudusoft.gsqlparser.TDbVendor;
using TLzVisitorAbs = gudusoft.gsqlparser.TLzVisitorAbs;
using TSqlStatementType = gudusoft.gsqlparser.TSqlStatementType;


namespace gudusoft.gsqlparser {

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2SignalStatement : gudusoft.gsqlparser.TCustomDb2Stmt
	{
		/// <summary>
		/// The static constructor creates the single instance ipt and forces TDb2SignalStatement's
		/// static constructor to run. __n44d8890f883820620ec58307 returns a new statement for
		/// pDbVendor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public  class aor : gudusoft.gsqlparser.TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static gudusoft.gsqlparser.TDb2SignalStatement.aor ipt;

			public  aor ()
			{
				FInstanceTypeHandle = typeof(TDb2SignalStatement).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}

			static aor ()
			{
				ipt = new TDb2SignalStatement.aor();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2SignalStatement).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307 ([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object instance = new TDb2SignalStatement(pDbVendor);
				return instance;
			}

		}

		/// <summary>
		/// Concatenates each part's AsText into FSqlDesc and puts a DmChars before every part
		/// except the semicolon.
		/// </summary>
		protected internal override void BuildSql ()
		{
			_TDb2SignalStatement root = (_TDb2SignalStatement)Root;

			FSqlDesc = root._stSignal.AsText;
			// _stSqlStateValue is read whenever _stSqlState is set, so the node must carry both
			// together; _stValue, when present, goes between them.
			if (root._stSqlState != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stSqlState.AsText);
				if (root._stValue != null)
				{
					FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stValue.AsText);
				}
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stSqlStateValue.AsText);
			}
			if (root._stConditionName != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._stConditionName.AsText);
			}
			// The signal information node adds its three tokens and then node1, in fixed order,
			// each after a DmChars.
			if (root._ndSignalInformation != null)
			{
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.token1.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.token2.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.token3.AsText);
				FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), root._ndSignalInformation.node1.AsText);
			}
			if (_semicolon != null)
			{
				// The semicolon is appended directly, with no separator before it.
				FSqlDesc += _semicolon.AsText;
			}
		}

		protected internal override void clear ()
		{
			base.clear();
		}

		/// <summary>
		/// Creates the printer once and reuses it for as long as fPP is non-null.
		/// </summary>
		protected internal override void CreatePP ()
		{
			if (fPP == null)
			{
				fPP = new TDb2SignalStatementPP(this);
			}
		}

		public  TDb2SignalStatement ([System.Runtime.InteropServices.DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2SignalStatement;
		}

		public override void Dispose ()
		{
			// Disposed_ makes a second call to Dispose do nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement (TCustomSqlStatement pSql)
		{
			// The base result is discarded: the statement is always marked as parsed and 0 is
			// returned.
			base.DoParseStatement(pSql);
			IsParsed = true;
			int result = 0;
			return result;
		}

		public override void Iterate (TLzVisitorAbs pVisitor)
		{
			// Visiting happens only while ContinueVisiting holds. Depth is raised for the walk and
			// restored in the finally block, even when a child throws.
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					{
						try
						{
							_TDb2SignalStatement root = (_TDb2SignalStatement)fcRoot;
							// PreExecute runs before the children and PostExecute after them, and
							// the children are visited in the same order that BuildSql writes
							// them.
							pVisitor.PreExecute(this);
							root._stSignal.Iterate(pVisitor);
							if (root._stSqlState != null)
							{
								root._stSqlState.Iterate(pVisitor);
								if (root._stValue != null)
								{
									root._stValue.Iterate(pVisitor);
								}
								root._stSqlStateValue.Iterate(pVisitor);
							}
							if (root._stConditionName != null)
							{
								root._stConditionName.Iterate(pVisitor);
							}
							if (root._ndSignalInformation != null)
							{
								root._ndSignalInformation.token1.Iterate(pVisitor);
								root._ndSignalInformation.token2.Iterate(pVisitor);
								root._ndSignalInformation.token3.Iterate(pVisitor);
								root._ndSignalInformation.node1.Iterate(pVisitor);
							}
							if (_semicolon != null)
							{
								_semicolon.Iterate(pVisitor);
							}
							pVisitor.PostExecute(this);
						}
						catch (System.Exception exception)
						{
							// Any failure in the walk is replaced by a new exception whose message
							// is the class name followed by " Iterate".
							Borland.Delphi.Units.System.CurrentException = exception;
							Borland.Delphi.Units.System.CurrentException = null;
							throw new System.Exception(string.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2SignalStatement.aor), " Iterate"));
						}
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		/// <summary>
		/// Forces the static constructor of the db2sqlstatement unit to run before this class is
		/// used.
		/// </summary>
		static TDb2SignalStatement ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

	}

}
