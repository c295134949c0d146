/*
 * Four statement classes wrap parse-tree nodes tagged T_MssqlContinue, T_MssqlBreak, T_MssqlOpen
 * and T_MssqlClose and turn them back into text. Each nested MetaClass holds a singleton whose
 * CreateInstance builds the statement for a vendor. Its static constructor forces the statement
 * class's static constructor to run, which in turn runs the mssqlsqlstatement unit's.
 * DoParseStatement lets the base class parse first, then returns 0 only when Root carries the
 * expected node tag, and -1 otherwise. The open and close classes copy their keyword, optional
 * global token and cursor name out of Root during that call, so BuildSql, GetAsPrettyText and
 * Iterate must follow a successful parse. The continue and break classes read just the first raw
 * token of Root.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace gudusoft.gsqlparser
{
	/// <summary>
	/// Renders its statement from the first raw token of Root alone and keeps no token fields of
	/// its own.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlContinue : TCustomSqlStatement
	{
		[CLSCompliant(false), ComVisible(false)]
		public new class MetaClass : TCustomSqlStatement.MetaClass
		{
			/// <summary>
			/// Filled once by the static constructor below and never reassigned in this class.
			/// </summary>
			public static new MetaClass Instance = null;
			public MetaClass()
			{
				// Records which runtime type this metaclass creates and links it to the parent
				// metaclass singleton.
				FInstanceTypeHandle = typeof(TMssqlContinue).TypeHandle;
				FClassParent = TCustomSqlStatement.MetaClass.Instance;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				// Creating the metaclass thereby also runs TMssqlContinue's static constructor and
				// the unit initialization chained from it.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
				(typeof(TMssqlContinue).TypeHandle);
			}

			/// <summary>
			/// When pDbVendor is omitted it defaults to DbVGeneric, and it is passed straight to
			/// the constructor.
			/// </summary>
			public override System.Object CreateInstance([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				System.Object Result = new TMssqlContinue(pDbVendor);
				return Result;
			}

		}
		protected internal override void BuildSql()
		{
			// Only RawTokens[0] is read, so the stored description holds that single token's text.
			FSqlDesc = Root.RawTokens[0].AsText;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		protected internal override string GetAsPrettyText()
		{
			string Result = null;
			// Mirrors BuildSql, but uses the token's pretty form instead of its plain text.
			Result = Root.RawTokens[0].AsPrettyText;
			return Result;
		}

		public TMssqlContinue([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			// The statement kind is fixed at construction, before any parse runs.
			SqlStatementType = TSqlStatementType.sstMssqlContinue;
		}

		public override void Dispose()
		{
			// Disposed_ keeps a second Dispose call from running base.Dispose again.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = -1;

			// Root is checked only after the base parse has run.
			base.DoParseStatement(pSql);
			// A missing Root or a node of another kind leaves the result at -1.
			if (Root != null && Root.Nodetype == TNodeTag.T_MssqlContinue)
			{
				try
				{
					Result = 0;
				}
				catch (System.Exception)
				{
				}
			}

			return Result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			// When the visitor has stopped, nothing is visited and Depth is left unchanged.
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised for the children and lowered in the finally block, so it stays
				// balanced even when a visit throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					// The single raw token is the only child visited between PreExecute and
					// PostExecute.
					Root.RawTokens[0].Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (System.Exception)
				{
				}

				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TMssqlContinue()
		{
			// Forces the mssqlsqlstatement unit's class constructor to run before this class is
			// used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
			(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
	}

	/// <summary>
	/// Same shape as the class above, but matched on T_MssqlBreak and typed sstMssqlBreak.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlBreak : TCustomSqlStatement
	{
		[CLSCompliant(false), ComVisible(false)]
		public new class MetaClass : TCustomSqlStatement.MetaClass
		{
			public static new MetaClass Instance = null;
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TMssqlBreak).TypeHandle;
				FClassParent = TCustomSqlStatement.MetaClass.Instance;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
				(typeof(TMssqlBreak).TypeHandle);
			}

			public override System.Object CreateInstance([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				System.Object Result = new TMssqlBreak(pDbVendor);
				return Result;
			}

		}
		protected internal override void BuildSql()
		{
			// As in the continue class, the description is just the first raw token's text.
			FSqlDesc = Root.RawTokens[0].AsText;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		protected internal override string GetAsPrettyText()
		{
			string Result = null;
			Result = Root.RawTokens[0].AsPrettyText;
			return Result;
		}

		public TMssqlBreak([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlBreak;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = -1;

			base.DoParseStatement(pSql);
			// Any other node tag, or a null Root, yields -1.
			if (Root != null && Root.Nodetype == TNodeTag.T_MssqlBreak)
			{
				try
				{
					Result = 0;
				}
				catch (System.Exception)
				{
				}
			}

			return Result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is restored in finally whether or not visiting the token throws.
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					Root.RawTokens[0].Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (System.Exception)
				{
				}

				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TMssqlBreak()
		{
			// Runs the mssqlsqlstatement unit's class constructor on first use of this class.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
			(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
	}

	/// <summary>
	/// Keeps the tokens of the parsed statement in three fields, and the later methods rebuild text
	/// and visit children from these fields, not from Root.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlOpen : TCustomSqlStatement
	{
		/// <summary>
		/// Set from RawTokens[0] of Root by DoParseStatement.
		/// </summary>
		public TSourceToken stOpen;
		/// <summary>
		/// Null unless Root reports _hasglobal; BuildSql, GetAsPrettyText and Iterate skip it when
		/// null.
		/// </summary>
		public TSourceToken stGlobal;
		/// <summary>
		/// Taken from the node's _cursor_name field rather than from the raw token list.
		/// </summary>
		public TSourceToken stCursorName;
		[CLSCompliant(false), ComVisible(false)]
		public new class MetaClass : TCustomSqlStatement.MetaClass
		{
			public static new MetaClass Instance = null;
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TMssqlOpen).TypeHandle;
				FClassParent = TCustomSqlStatement.MetaClass.Instance;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
				(typeof(TMssqlOpen).TypeHandle);
			}

			public override System.Object CreateInstance([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				System.Object Result = new TMssqlOpen(pDbVendor);
				return Result;
			}

		}
		protected internal override void BuildSql()
		{
			// Example: with tokens OPEN, GLOBAL and c1, FSqlDesc becomes OPEN, DmChars, GLOBAL,
			// DmChars, c1; without the global token the middle pair is dropped.
			FSqlDesc = stOpen.AsText;
			if (stGlobal != null)
			{
				FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stGlobal.AsText;
			}

			FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stCursorName.AsText;
		}

		protected internal override string GetAsPrettyText()
		{
			string Result = null;
			Result = stOpen.AsPrettyText;
			if (stGlobal != null)
			{
				Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stGlobal.AsPrettyText;
			}

			Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stCursorName.AsPrettyText;
			return Result;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		public TMssqlOpen([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlOpen;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = -1;
			_TMssqlDummyStmt TempStmt = null;

			base.DoParseStatement(pSql);
			if (Root != null && Root.Nodetype == TNodeTag.T_MssqlOpen)
			{
				try
				{
					// If Root is not a _TMssqlDummyStmt, TempStmt is null, the next line throws,
					// and the catch leaves Result at -1.
					TempStmt = Root as _TMssqlDummyStmt;
					stOpen = TempStmt.RawTokens[0];
					stCursorName = TempStmt._cursor_name;
					if (TempStmt._hasglobal)
					{
						// The global token, when present, is read from RawTokens[1], right after
						// the keyword.
						stGlobal = TempStmt.RawTokens[1];
					}

					// Result becomes 0 only after every field has been copied without an
					// exception.
					Result = 0;
				}
				catch (System.Exception)
				{
				}
			}

			return Result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					// Tokens are visited in source order: keyword, optional global token, then
					// cursor name.
					stOpen.Iterate(pVisitor);
					if (stGlobal != null)
					{
						stGlobal.Iterate(pVisitor);
					}

					stCursorName.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (System.Exception)
				{
				}

				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TMssqlOpen()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
			(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
	}

	/// <summary>
	/// Same layout as the open class, with stClose in place of stOpen and matched on T_MssqlClose.
	/// </summary>
	[TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlClose : TCustomSqlStatement
	{
		public TSourceToken stClose;
		public TSourceToken stGlobal;
		public TSourceToken stCursorName;
		[CLSCompliant(false), ComVisible(false)]
		public new class MetaClass : TCustomSqlStatement.MetaClass
		{
			public static new MetaClass Instance = null;
			public MetaClass()
			{
				FInstanceTypeHandle = typeof(TMssqlClose).TypeHandle;
				FClassParent = TCustomSqlStatement.MetaClass.Instance;
			}

			static MetaClass()
			{
				Instance = new MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
				(typeof(TMssqlClose).TypeHandle);
			}

			public override System.Object CreateInstance([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				System.Object Result = new TMssqlClose(pDbVendor);
				return Result;
			}

		}
		protected internal override void BuildSql()
		{
			// Joins keyword, optional global token and cursor name with DmChars, as in the open
			// class.
			FSqlDesc = stClose.AsText;
			if (stGlobal != null)
			{
				FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stGlobal.AsText;
			}

			FSqlDesc += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stCursorName.AsText;
		}

		protected internal override string GetAsPrettyText()
		{
			string Result = null;
			Result = stClose.AsPrettyText;
			if (stGlobal != null)
			{
				Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stGlobal.AsPrettyText;
			}

			Result += gudusoft.gsqlparser.Units.lzbasetype.DmChars+stCursorName.AsPrettyText;
			return Result;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		public TMssqlClose([System.Runtime.InteropServices.Optional, DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor) : base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlClose;
		}

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result = -1;
			_TMssqlDummyStmt TempStmt = null;

			base.DoParseStatement(pSql);
			if (Root != null && Root.Nodetype == TNodeTag.T_MssqlClose)
			{
				try
				{
					TempStmt = Root as _TMssqlDummyStmt;
					// The keyword comes from RawTokens[0] and the cursor name from _cursor_name,
					// and RawTokens[1] is read only when _hasglobal is set.
					stClose = TempStmt.RawTokens[0];
					stCursorName = TempStmt._cursor_name;
					if (TempStmt._hasglobal)
					{
						stGlobal = TempStmt.RawTokens[1];
					}

					Result = 0;
				}
				catch (System.Exception)
				{
				}
			}

			return Result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth = pVisitor.Depth + 1;
				try
				{
					pVisitor.PreExecute(this);
					// The visit order matches the text order built by BuildSql.
					stClose.Iterate(pVisitor);
					if (stGlobal != null)
					{
						stGlobal.Iterate(pVisitor);
					}

					stCursorName.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (System.Exception)
				{
				}

				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}
			}
		}

		static TMssqlClose()
		{
			// Runs the mssqlsqlstatement unit's class constructor on first use of this class.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor
			(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
	}
}
