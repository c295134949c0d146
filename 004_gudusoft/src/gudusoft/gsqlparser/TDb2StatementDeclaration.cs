/*
 * Models a DB2 statement declaration as a statement object and a node holding the declare token, a
 * name list and a statement token. BuildSql joins these with the DmChars separator, placing the
 * statement token's text through AdjustPos, and then adds the semicolon. Iterate visits them in
 * that order, using VisitNamelist for the list. CreatePP creates a TDb2StatementDeclarationPP
 * once, and each MetaClass keeps a singleton Instance.
 */
using System;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2StatementDeclaration : TCustomDb2Stmt
	{
		protected internal override void BuildSql()
		{
			// Reads fields from the _TDb2StatementDeclaration at Root. A different node type makes
			// the cast null and the next access throw.
			_TDb2StatementDeclaration ANode = Root as _TDb2StatementDeclaration;
			FSqlDesc = ANode._stDeclare.AsText;
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars));
			// Even in this raw-text path, the name list is rendered with NamelistAsPrettyText(…,
			// false).
			FSqlDesc = string.Concat(FSqlDesc, gudusoft.gsqlparser.Units.sqlstatement.NamelistAsPrettyText(ANode._lstStmt, false));
			// GetPPLength(FSqlDesc) is taken before the separator in this Concat is appended, so
			// the +1 counts it. A reported length of 15 makes AdjustPos receive 16.
			FSqlDesc = string.Concat(FSqlDesc, Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars), gudusoft.gsqlparser.Units.lzbasetype.AdjustPos(ANode._stStatement.AsText, gudusoft.gsqlparser.Units.lzbasetype.GetPPLength(FSqlDesc) + 1));
			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}
		}
		protected internal override void clear()
		{
			base.clear();
		}
		/// <summary>
		/// Creates the printer only when none exists yet.
		/// </summary>
		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TDb2StatementDeclarationPP(this);
			}
		}
		public TDb2StatementDeclaration([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstDb2StatementDeclaration;
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		/// <summary>
		/// Runs the base parse, then marks the statement parsed and returns 0.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = 0;
			base.DoParseStatement(pSql);
			IsParsed = true;
			Result = 0;
			return Result;
		}
		/// <summary>
		/// Depth goes up on entry and is restored in finally. A false ContinueVisiting on entry
		/// returns before any visit. Child exceptions are rethrown as an Exception carrying the
		/// class name plus " Iterate".
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
        {
			if (!pVisitor.ContinueVisiting)
			{
				return;
			}
			pVisitor.Depth = pVisitor.Depth + 1;
			try 
			{
				_TDb2StatementDeclaration ANode = fcRoot as _TDb2StatementDeclaration;
				pVisitor.PreExecute(this);
				ANode._stDeclare.Iterate(pVisitor);
				// The list is visited through VisitNamelist rather than by a per-item loop here.
				gudusoft.gsqlparser.Units.sqlstatement.VisitNamelist(ANode._lstStmt, pVisitor);
				ANode._stStatement.Iterate(pVisitor);
				if (_semicolon != null)
				{
					_semicolon.Iterate(pVisitor);
				}
				pVisitor.PostExecute(this);
			}
			catch (Exception e)
			{
                Borland.Delphi.Units.System.CurrentException = e;
                Borland.Delphi.Units.System.CurrentException = null;
                throw new System.Exception(string.Concat(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2StatementDeclaration.MetaClass), " Iterate"));
			}
			finally
			{
				pVisitor.Depth = pVisitor.Depth - 1;
			}
		}
		/// <summary>
		/// Ensures the db2sqlstatement unit's type initializer has run first.
		/// </summary>
		static TDb2StatementDeclaration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomDb2Stmt.TCustomDb2StmtClass
		{
			public static TDb2StatementDeclaration.MetaClass Instance = null;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TDb2StatementDeclaration).TypeHandle;
				FClassParent = TCustomDb2Stmt.TCustomDb2StmtClass.Instance;
			}
			
			/// <summary>
			/// Building Instance and then running the statement's type initializer ties class setup
			/// to first use of the metaclass.
			/// </summary>
			static MetaClass()
			{
                Instance = new TDb2StatementDeclaration.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TDb2StatementDeclaration).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new statement declaration for the given vendor, as object.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result = null;
				Result = new TDb2StatementDeclaration(pDbVendor);
				return Result;
			}
		}
	}

	/// <summary>
	/// Token holder for the statement; Nodetype tags it as T_Db2StatementDeclaration.
	/// </summary>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class _TDb2StatementDeclaration : _TDb2CustomStmt
	{
		public TSourceToken _stDeclare;
		public TSourceToken _stStatement;
		/// <summary>
		/// Names listed after the declare token; the readers here treat it as non-null.
		/// </summary>
		public TLz_List _lstStmt;
		public _TDb2StatementDeclaration(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Db2StatementDeclaration;
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		static _TDb2StatementDeclaration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : _TDb2CustomStmt._TDb2CustomStmtClass
		{
			public static _TDb2StatementDeclaration.MetaClass Instance = null;
			
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(_TDb2StatementDeclaration).TypeHandle;
				FClassParent = _TDb2CustomStmt._TDb2CustomStmtClass.Instance;
			}
			
			static MetaClass()
			{
                Instance = new _TDb2StatementDeclaration.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TDb2StatementDeclaration).TypeHandle);
			}
			
			/// <summary>
			/// Returns a new node owned by AOwner.
			/// </summary>
			public override System.Object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object Result = null;
				Result = new _TDb2StatementDeclaration(AOwner);
				return Result;
			}
		}
	}

}
