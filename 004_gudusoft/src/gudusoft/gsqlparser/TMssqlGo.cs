using Borland.Delphi;
using gudusoft.gsqlparser.Units;
using gudusoft.gsqlparser;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace gudusoft.gsqlparser
{
	using Borland.Delphi;
	using gudusoft.gsqlparser.Units;

	/// <summary>
	///  This class provides storage and instructions for retrieving information about a Structured Query Language (SQL) go statement, as defined in the Microsoft Structured Query Language (MSSQL).
	/// </summary>
	/// <remarks>
	/// Refer to SQL documentation for details of the syntax and semantics of MSSQL go statements.
	/// </remarks>
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class TMssqlGo : TCustomSqlStatement
	{
		/// <summary>
		/// Set to 1 by the constructor and replaced by the value from the parsed tree on a
		/// successful parse.
		/// </summary>
		public int gotype;

		/// <summary>
		/// Optional label token. When it is null, BuildSql, the pretty text and Iterate use only
		/// the first raw token.
		/// </summary>
		public TSourceToken golabel;

		/// <summary>
		/// The description is the first raw token, followed by a separator and the label when a
		/// label is present.
		/// </summary>
		protected internal override void BuildSql()
		{
			FSqlDesc = Root.RawTokens[0].AsText;

			if (golabel != null)
			{
				FSqlDesc = FSqlDesc + Borland.Delphi.Units.System.CharToString(gudusoft.gsqlparser.Units.lzbasetype.DmChars) + golabel.AsText;
			}
		}

		protected internal override void CreatePP()
		{
			if (fPP == null)
			{
				fPP = new TMssqlGoPP(this);
			}
		}

		/// <summary>
		///  Called when &lt;code&gt;TCustomSqlStatement&lt;/code&gt; needs to clear the fields of a derived class.
		/// </summary>
		protected internal override void clear()
		{
			base.clear();
		}

		/// <summary>
		/// Defaults are set before any parse, so a statement that fails to parse keeps no label and
		/// type 1.
		/// </summary>
		public TMssqlGo([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			: base(pDbVendor)
		{
			SqlStatementType = TSqlStatementType.sstMssqlGo;
			golabel = null;
			gotype = 1;
		}


		/// <summary>
		/// The Disposed_ guard keeps a second call from disposing the base again.
		/// </summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		///  Called whenever &lt;code&gt;TCustomSqlStatement&lt;/code&gt; needs to parse the statement and build its structure.
		/// </summary>
		/// <param name="pSql">
		///  The statement being parsed.
		/// </param>
		/// <returns>
		///  Returns 0 if the statement is successfully parsed. Otherwise, -1 is returned.
		/// </returns>
		public override int DoParseStatement(TCustomSqlStatement pSql)
		{
			int Result;

			// Stays -1 unless the root exists, carries the GO node tag, and its fields are copied
			// without an exception.
			Result = -1;

			// The base parse runs first because it sets Root, which is tested next.
			base.DoParseStatement(pSql);

			if ((Root != null) && ((Root.Nodetype == TNodeTag.T_MssqlGo)))
			{
				// An exception while copying leaves the result at -1 and does not propagate.
				try
				{
					_TMssqlGo tmp = Root as _TMssqlGo;

					gotype = tmp._gotype;
					golabel = tmp._golabel;

					Result = 0;
				}
				catch (Exception)
				{
				}

			}

			return Result;
		}

		/// <summary>
		///  Visits the tokens of this statement in order, passing each to the visitor.
		/// </summary>
		/// <param name="pVisitor">
		///  The visitor that receives the tokens.
		/// </param>
		/// <seealso cref="TLzVisitorAbs" />
		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				// Depth is raised here and lowered in the finally block, so it is restored even
				// when visiting throws. Exceptions from the visitor are swallowed, and PostExecute
				// is then skipped.
				pVisitor.Depth = pVisitor.Depth + 1;

				try
				{
					try
					{
						pVisitor.PreExecute(this);
						// Tokens are visited in text order: the keyword first, then the label.
						Root.RawTokens[0].Iterate(pVisitor);
						if (golabel != null)
						{
							golabel.Iterate(pVisitor);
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

		static TMssqlGo()
		{
			RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.mssqlsqlstatement).TypeHandle);
		}
		
		/// <summary>
		///  Metaclass of <see cref="TMssqlGo" />.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class MetaClass : TCustomSqlStatement.vo
		{
			public static TMssqlGo.MetaClass Instance;
			
			public MetaClass()
				: base()
			{
				FInstanceTypeHandle = typeof(gudusoft.gsqlparser.TMssqlGo).TypeHandle;
				FClassParent = TCustomSqlStatement.vo.hwv;
			}
			
			static MetaClass()
			{
				Instance = new TMssqlGo.MetaClass();
				RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.TMssqlGo).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(TDbVendor.DbVGeneric)] TDbVendor pDbVendor)
			{
				object Result;
				
				Result = new gudusoft.gsqlparser.TMssqlGo(pDbVendor);
				
				return Result;
			}
		}
	}
}
