/*
 * Represents a DB2 statement kept only as its raw tokens. BuildSql rebuilds its text from the Root
 * node's RawTokens, Iterate visits those same tokens in the same order, and DoParseStatement runs
 * the base parse and marks the statement parsed. Root must be a _TDb2DummyStmt node, because the
 * result of each cast is used without a null check.
 */
using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	[TUnitName("gudusoft.gsqlparser.db2sqlstatement")]
	internal class TDb2DummyStmt : TCustomDb2Stmt
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class TDb2DummyStmtClass : TCustomDb2StmtClass
		{
			/// <summary>
			/// The single descriptor, built in the static constructor and chained to
			/// TCustomDb2StmtClass.Instance.
			/// </summary>
			public static new TDb2DummyStmtClass Instance;

			public TDb2DummyStmtClass()
			{
				FInstanceTypeHandle = typeof(TDb2DummyStmt).TypeHandle;
				FClassParent = TCustomDb2StmtClass.Instance;
			}

			static TDb2DummyStmtClass()
			{
				Instance = new TDb2DummyStmtClass();
				RuntimeHelpers.RunClassConstructor(typeof(TDb2DummyStmt).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				return new TDb2DummyStmt(pDbVendor);
			}
		}

		/// <summary>
		/// Joins the tokens with the DmChars separator between neighbours only, then adds the
		/// semicolon. For example, tokens A, B, C give stop = 2, so the text is A, sep, B, sep, C,
		/// followed by _semicolon's text. The text is appended to whatever FSqlDesc already holds.
		/// </summary>
		protected internal override void BuildSql()
		{
			var lnode = Root as _TDb2DummyStmt;
			for (int i = 0, stop = lnode.RawTokens.Count() - 1; i <= stop; i++)
			{
				FSqlDesc += lnode.RawTokens[i].AsText;
				if (i != (lnode.RawTokens.Count() - 1))
				{
					FSqlDesc += Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars);
				}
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
			// The fPP helper is created once; later calls keep the existing one.
			if (fPP == null)
				fPP = new TDb2DummyStmtPP(this);
		}

		public TDb2DummyStmt([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			this.SqlStatementType = TSqlStatementType.sstDb2DummyStmt;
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
		/// Always returns 0, so ParseNodeToStmt also marks this statement parsed; the base result
		/// is ignored.
		/// </summary>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			base.DoParseStatement(pSql);
			IsParsed = true;
			int result = 0;
			return result;
		}

		/// <summary>
		/// Depth goes up before the visit and down in finally, so it is restored even when the
		/// replacement exception is thrown. The visit order is PreExecute, the raw tokens, the
		/// semicolon, then PostExecute. If ContinueVisiting is false, nothing is visited and Depth
		/// is left unchanged.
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
						var lnode = fcRoot as _TDb2DummyStmt;
						pVisitor.PreExecute(this);
						for (int i = 0, stop = lnode.RawTokens.Count() - 1; i <= stop; i++)
						{
							lnode.RawTokens[i].Iterate(pVisitor);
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
						throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as TDb2DummyStmt.TDb2DummyStmtClass) + " Iterate");
					}
				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TDb2DummyStmt()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.db2sqlstatement).TypeHandle);
		}
	}
}
