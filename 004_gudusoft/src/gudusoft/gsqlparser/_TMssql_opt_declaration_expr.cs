/*
 * Models the optional tail of a parameter declaration. Its parts are an optional _stVarying token,
 * an optional three-token precision node, an optional _equal token with the expression _expr, and
 * an optional _stOut token. GetAsText joins whichever parts are present, and Iterate visits them
 * in the same order. CreatePP attaches a _TMssql_opt_declaration_exprPP that builds the pretty
 * form in the same way.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	using mssqlsqlstatement = gudusoft.gsqlparser.Units.mssqlsqlstatement;
	using System_Runtime_CompilerServices = System.Runtime.CompilerServices;
	using System_Runtime_InteropServices = System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssql_opt_declaration_expr : _TMssqlElement
	{
		public _TMssql_opt_declaration_expr(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Mssql_opt_declaration_expr;
			_ndVaryingPrecison = null;
			_expr = null;
			_equal = null;
			_stOut = null;
			_stVarying = null;
		}

		/// <summary>
		/// No parsing or clearing work is done; both report 0.
		/// </summary>
		protected internal override int DoParse(TCustomSqlStatement psql)
		{
			int Result = 0;

			return Result;
		}

		protected internal override int DoClear()
		{
			int Result = 0;

			return Result;
		}

		protected internal override String GetAsText()
		{
			String Result = null;

			// sql starts as null, and C# concatenation treats null as empty, so the first part
			// present starts the text. If no part is present the method returns null.
			String sql = null;
			if (_stVarying != null)
				sql = _stVarying.AsText;
			// The precision node's token1, token2 and token3 are appended with no separators
			// between them.
			if (_ndVaryingPrecison != null)
			{
				sql = sql + _ndVaryingPrecison.token1.AsText;
				sql = sql + _ndVaryingPrecison.token2.AsText;
				sql = sql + _ndVaryingPrecison.token3.AsText;
			}

			// Only _expr is checked before this branch, yet _equal is dereferenced inside it, so
			// _equal must be set whenever _expr is. The branch appends a separator, _equal, a
			// separator, and then the adjusted expression.
			if (_expr != null)
				sql = sql + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _equal.AsText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(_expr.AsText, lzbasetype.GetPPLength(Result) + 3);

			// _stOut always comes last, after a separator.
			if (_stOut != null)
				sql = sql + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stOut.AsText;

			Result = sql;

			return Result;
		}

		protected internal override void CreatePP()
		{
			// The pretty printer is created only once; later calls keep the existing fPP.
			if (fPP == null)
				fPP = new _TMssql_opt_declaration_exprPP(this);
		}

		public TLz_Node _expr;
		public TSourceToken _equal;
		public TSourceToken _stVarying;
		public TSourceToken _stOut;
		public TLz_DummyNode _ndVaryingPrecison;

		public override void Dispose()
		{
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public override void Iterate(TLzVisitorAbs pVisitor)
		{
			if (pVisitor.ContinueVisiting)
			{
				pVisitor.Depth++;
				try
				{
					pVisitor.PreExecute(this);
					if (_stVarying != null)
						_stVarying.Iterate(pVisitor);
					if (_ndVaryingPrecison != null)
					{
						_ndVaryingPrecison.token1.Iterate(pVisitor);
						_ndVaryingPrecison.token2.Iterate(pVisitor);
						_ndVaryingPrecison.token3.Iterate(pVisitor);
					}
					// Unlike in GetAsText, _equal has its own null check here and is visited
					// before _expr.
					if (_equal != null)
						_equal.Iterate(pVisitor);
					if (_expr != null)
						_expr.Iterate(pVisitor);
					if (_stOut != null)
						_stOut.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
					// An error from any part's visit becomes a new Exception naming this class
					// plus " Iterate"; finally still restores Depth.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssql_opt_declaration_expr.ClassRef) + " Iterate");
				}
				finally
				{
					pVisitor.Depth--;
				}
			}
		}

		[CLSCompliant(false)]
		[System_Runtime_InteropServices.ComVisible(false)]
		public class ClassRef : _TMssqlElement._TMssqlElementClass
		{
			public static _TMssql_opt_declaration_expr.ClassRef Instance;

			public ClassRef()
			{
				this.FInstanceTypeHandle = typeof(_TMssql_opt_declaration_expr).TypeHandle;
				this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			static ClassRef()
			{
				// Creates the singleton, then forces this class's static constructor, which runs
				// mssqlsqlstatement's.
				Instance = new _TMssql_opt_declaration_expr.ClassRef();
				System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssql_opt_declaration_expr).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				_TMssql_opt_declaration_expr Result = new _TMssql_opt_declaration_expr(AOwner);

				return Result;
			}
		}

		static _TMssql_opt_declaration_expr()
		{
			System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
		}
	}
}
