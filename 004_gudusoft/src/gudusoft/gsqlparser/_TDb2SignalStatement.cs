/*
 * Parse-tree node for a DB2 SIGNAL statement. It holds the tokens and the signal-information node
 * that the parser fills in, and walks them for visitors. TDb2SignalStatement and its printer read
 * these fields directly. The nested class aos creates nodes for an owner, and the constructor tags
 * each node as T_Db2SignalStatement.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser;
using TLzComponent = gudusoft.gsqlparser.TLzComponent;


namespace gudusoft.gsqlparser {

[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2SignalStatement : gudusoft.gsqlparser._TDb2CustomStmt
	{
		/// <summary>
		/// The static constructor creates the single instance ipu and forces this node's static
		/// constructor to run. __n44d8890f883820620ec58307 returns a new node owned by AOwner.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public  class aos : gudusoft.gsqlparser._TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static gudusoft.gsqlparser._TDb2SignalStatement.aos ipu;

			public  aos ()
			{
				FInstanceTypeHandle = typeof(_TDb2SignalStatement).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}

			static aos ()
			{
				ipu = new _TDb2SignalStatement.aos();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2SignalStatement).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307 (TLzComponent AOwner)
			{
				object instance = new _TDb2SignalStatement(AOwner);
				return instance;
			}

		}

		/// <summary>
		/// Every reader uses _stSignal without a null check, so it must be set; the other fields
		/// are optional.
		/// </summary>
		public TSourceToken _stSignal;
		public TSourceToken _stSqlState;
		public TSourceToken _stValue;
		/// <summary>
		/// Read whenever _stSqlState is set; _stValue may sit between the two.
		/// </summary>
		public TSourceToken _stSqlStateValue;
		public TSourceToken _stConditionName;
		/// <summary>
		/// When present, it contributes token1, token2, token3 and node1, in that order.
		/// </summary>
		public TLz_DummyNode _ndSignalInformation;

		public  _TDb2SignalStatement (TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2SignalStatement;
		}

		public override void Dispose ()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate (TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					{
						try
						{
							pVisitor.PreExecute(this);
							_stSignal.Iterate(pVisitor);
							// When _stSqlState is set, the condition name is skipped here;
							// _stConditionName is visited only when there is no SQLSTATE token.
							if (_stSqlState != null)
							{
								_stSqlState.Iterate(pVisitor);
								if (_stValue != null)
								{
									_stValue.Iterate(pVisitor);
								}
								_stSqlStateValue.Iterate(pVisitor);
							}
							else if (_stConditionName != null)
							{
								_stConditionName.Iterate(pVisitor);
							}
							if (_ndSignalInformation != null)
							{
								_ndSignalInformation.token1.Iterate(pVisitor);
								_ndSignalInformation.token2.Iterate(pVisitor);
								_ndSignalInformation.token3.Iterate(pVisitor);
								_ndSignalInformation.node1.Iterate(pVisitor);
							}
							pVisitor.PostExecute(this);
						}
						catch (System.Exception exception)
						{
							Borland.Delphi.Units.System.CurrentException = exception;
							Borland.Delphi.Units.System.CurrentException = null;
							// Any failure is replaced by a new exception whose message is the
							// class name followed by " Iterate".
							throw new System.Exception(string.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TDb2SignalStatement.aos), " Iterate"));
						}
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static _TDb2SignalStatement ()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

	}

}
