/*
 * Represents a parsed T-SQL REVERT statement whose parts come from the _TMssqlRevert node in Root.
 * BuildSql and GetAsPrettyText render the same tokens, joined by DmChars, using AsText and
 * AsPrettyText respectively: the revert keyword and, when _stWith is present, the with, cookie,
 * equals and variable tokens. Iterate visits the same tokens in the same order. DoParseStatement
 * only checks the node type and copies nothing into fields, so all three methods read Root
 * directly after a parse.
 */
using gudusoft.gsqlparser;

namespace gudusoft.gsqlparser
{
	using System;
	using System.Runtime.InteropServices;

	using Borland.Delphi;
	using gudusoft.gsqlparser.Units;

	/// <summary>
	///  This class provides storage and instructions for retrieving information about a Structured Query Language (SQL) revert statement, as defined in the Microsoft Structured Query Language (MSSQL).
	/// </summary>
	/// <remarks>
	/// Refer to SQL documentation for details of the syntax and semantics of MSSQL revert statements.
	/// </remarks>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlRevert : TCustomSqlStatement
	{
		protected internal override void BuildSql()
		{
			_TMssqlRevert tmp = Root as _TMssqlRevert;

			FSqlDesc = tmp._stRevert.AsText;

			// The four WITH tokens are treated as a unit: when _stWith is set, _stCookie, _stEqual
			// and _stVar are taken to be set too.
			if (tmp._stWith != null)
			{
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stWith.AsText
												+ Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stCookie.AsText
												+ Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stEqual.AsText
												+ Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stVar.AsText;
			}
		}

		/// <summary>
		/// Builds the pretty text directly from Root's tokens, in the same order as BuildSql.
		/// </summary>
		protected internal override string GetAsPrettyText()
		{
			_TMssqlRevert tmp = Root as _TMssqlRevert;

			string ret = tmp._stRevert.AsPrettyText;
			if (tmp._stWith != null)
			{
				ret = ret + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stWith.AsPrettyText
												+ Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stCookie.AsPrettyText
												+ Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stEqual.AsPrettyText
												+ Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + tmp._stVar.AsPrettyText;
			}

			return ret;
		}

		protected internal override void clear()
		{
			base.clear();
		}

		public TMssqlRevert([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlRevert;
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
			int Result;

			Result = -1;

			// Returns 0 only when the base parse leaves a T_MssqlRevert Root; otherwise the result
			// stays -1.
			base.DoParseStatement(pSql);

			if ((Root != null) && ((Root.Nodetype == TNodeTag.T_MssqlRevert)))
			{
				try
				{
					Result = 0;
				}
				catch (Exception)
				{
				}

			}

			return Result;
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised for this statement and restored in finally; any exception while
				// visiting is swallowed, which skips PostExecute.
				pVisitor.Depth = pVisitor.Depth + 1;

				try
				{
					try
					{
						pVisitor.PreExecute(this);
						// Root is read only after PreExecute, so the visitor is notified before
						// the tokens are walked.
						_TMssqlRevert tmp = Root as _TMssqlRevert;
						tmp._stRevert.Iterate(pVisitor);

						if (tmp._stWith != null)
						{
							tmp._stWith.Iterate(pVisitor);
							tmp._stCookie.Iterate(pVisitor);
							tmp._stEqual.Iterate(pVisitor);
							tmp._stVar.Iterate(pVisitor);
						}

						pVisitor.PostExecute(this);

					}
					catch (Exception)
					{
					}

				}
				finally
				{
					pVisitor.Depth = pVisitor.Depth - 1;
				}

			}
		}

		static TMssqlRevert()
		{
			// Ensures the mssqlsqlstatement unit's static initialization has run before this class
			// is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomSqlStatement.vo
		{
			
			public static TMssqlRevert.MetaClass Instance;
			
			public MetaClass()
				: base()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TMssqlRevert).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static MetaClass()
			{
				// Creates the shared Instance, then runs TMssqlRevert's static constructor.
				Instance = new TMssqlRevert.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TMssqlRevert).TypeHandle);
			}
			
			/// <summary>
			/// Factory override returning a new TMssqlRevert for the given vendor.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result;
				
				Result = new gudusoft.gsqlparser.TMssqlRevert(pDbVendor);
				
				return Result;
			}
		}
	}
}
