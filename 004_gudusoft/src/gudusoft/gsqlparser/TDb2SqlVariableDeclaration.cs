/*
 * Represents a DB2 DECLARE of one or more SQL variables, with a type and an optional default.
 * Every part is read from the Root node, which must be a _TDb2SqlVariableDeclaration. BuildSql
 * rebuilds the statement text, and Iterate walks the same parts in the same order, so the two
 * methods must change together. DoParseStatement does nothing beyond the base call apart from
 * marking the statement parsed.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2SqlVariableDeclaration : TCustomDb2Stmt
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TDb2SqlVariableDeclarationClass : TCustomDb2StmtClass
		{
			/// <summary>
			/// The single descriptor, chained to TCustomDb2StmtClass.Instance.
			/// </summary>
			public static new TDb2SqlVariableDeclarationClass Instance;

			public TDb2SqlVariableDeclarationClass()
			{
				FInstanceTypeHandle = typeof(TDb2SqlVariableDeclaration).TypeHandle;
				FClassParent = TCustomDb2StmtClass.Instance;
			}

			static TDb2SqlVariableDeclarationClass()
			{
				Instance = new TDb2SqlVariableDeclarationClass();
				RuntimeHelpers.RunClassConstructor(typeof(TDb2SqlVariableDeclaration).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return new TDb2SqlVariableDeclaration(pDbVendor);
			}
		}

		/// <summary>
		/// Replaces FSqlDesc rather than appending to it, then adds pieces separated by DmChars:
		/// the declare token, the names via NamelistAsPrettyText, and the type. When
		/// _ndDefaultValue is non-null, its token1 and node1 texts follow, and the semicolon comes
		/// last. That gives three pieces without a default and five with one, plus the semicolon.
		/// </summary>
		protected internal override void BuildSql()
		{
			var lnode = Root as _TDb2SqlVariableDeclaration;
			FSqlDesc = lnode._stDeclare.AsText;
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + sqlstatement.NamelistAsPrettyText(lnode._lstNames, false);
			FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lnode._ndTypename.AsText;
			// A null _ndDefaultValue means no default was given, and both token1 and node1 are
			// skipped.
			if (lnode._ndDefaultValue != null)
			{
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lnode._ndDefaultValue.token1.AsText;
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lnode._ndDefaultValue.node1.AsText;
			}

			if (_semicolon != null)
			{
				FSqlDesc += _semicolon.AsText;
			}
		}

		protected internal override void clear()
		{
			base.clear();
		}

		protected internal override void CreatePP()
		{
			// The fPP helper is created once and reused on later calls.
			if (fPP == null)
				fPP = new TDb2SqlVariableDeclarationPP(this);
		}

		public TDb2SqlVariableDeclaration([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstDb2SqlVariableDeclaration;
		}

		public override void Dispose()
		{
			// The Disposed_ flag makes a second Dispose call do nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Always returns 0, so ParseNodeToStmt also marks this statement parsed.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			base.DoParseStatement(pSql);
			IsParsed = true;
			int result = 0;
			return result;
		}

		/// <summary>
		/// Visits the parts in the same order BuildSql writes them, between PreExecute and
		/// PostExecute. Depth is restored in finally. Any exception is rethrown as a new one named
		/// after the class plus " Iterate", with the original kept as its inner exception.
		/// </summary>
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					try
					{
						var lnode = fcRoot as _TDb2SqlVariableDeclaration;
						pVisitor.PreExecute(this);
						lnode._stDeclare.Iterate(pVisitor);
						sqlstatement.VisitNamelist(lnode._lstNames, pVisitor);
						lnode._ndTypename.Iterate(pVisitor);
						if (lnode._ndDefaultValue != null)
						{
							lnode._ndDefaultValue.token1.Iterate(pVisitor);
							lnode._ndDefaultValue.node1.Iterate(pVisitor);
						}

						if (_semicolon != null)
						{
							_semicolon.Iterate(pVisitor);
						}

						pVisitor.PostExecute(this);
					}
					catch (Exception ex)
					{
						Borland.Delphi.Units.System.CurrentException = ex;
						Exception lstrException = ex;
						Borland.Delphi.Units.System.CurrentException = null;
						throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2SqlVariableDeclaration.TDb2SqlVariableDeclarationClass) + " Iterate", lstrException);
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TDb2SqlVariableDeclaration()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
	}
}
