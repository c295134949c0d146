/*
 * Models one parameter declaration: a name token, an optional _stAs token, a data type, and an
 * optional default part held as a _TMssql_opt_declaration_expr. GetAsText joins these parts with
 * DmChars separators, and Iterate visits them in the same order. Pretty output is handled
 * separately: CreatePP attaches a _TMssql_ParameterDeclPP. p3_collectaligntoken hands the parent
 * the token that follows the name, for alignment across parameters.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	using mssqlsqlstatement = gudusoft.gsqlparser.Units.mssqlsqlstatement;
	using System_Runtime_CompilerServices = System.Runtime.CompilerServices;
	using System_Runtime_InteropServices = System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssql_ParameterDecl : _TMssqlElement
	{
		public _TMssql_ParameterDecl(TLzComponent AOwner) : base(AOwner)
		{
			Nodetype = TNodeTag.T_Mssql_ParameterDecl;
			_parameter_name = null;
			_datatype = null;
			_opt_declaration_expr = null;
			_stAs = null;
		}

		/// <summary>
		/// Parsing and clearing do no work here and both report 0.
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
			// Uses the name's SourceCode rather than AsText. The name and _datatype are
			// dereferenced without a null check, so both must be set.
			String Result = _parameter_name.SourceCode;

			if (_stAs != null)
				Result = Result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _stAs.AsText;
			Result = Result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + _datatype.AsText;

			// The default part is cast to _TMssql_opt_declaration_expr, and AdjustPos receives
			// GetPPLength of the text built so far plus one for the separator just appended.
			if (_opt_declaration_expr != null)
				Result = Result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos((_opt_declaration_expr as _TMssql_opt_declaration_expr).AsText, lzbasetype.GetPPLength(Result) + 1);

			return Result;
		}

		protected internal override void CreatePP()
		{
			// The pretty printer is created only once; later calls keep the existing fPP.
			if (fPP == null)
				fPP = new _TMssql_ParameterDeclPP(this);
		}

		public TSourceToken _parameter_name;
		public TLz_TypeName _datatype;
		public TLz_Node _opt_declaration_expr;
		public TSourceToken _stAs;

		protected internal override void p3_collectaligntoken()
		{
			// With the wrapped parameter style no token is collected.
			if (lzbasetype.gFmtOpt.Parameters_Style != TAlignStyle.asWrapped)
			{
				TSourceToken st;
				// The collected token is _stAs when present, otherwise the first token of the data
				// type, that is, whichever token follows the parameter name.
				if (_stAs != null)
					st = _stAs;
				else
					st = _datatype.StartToken;

				// Adds the token to upLevelNode's list, so upLevelNode must be set before this
				// pass runs.
				upLevelNode.p3_aligntokens.Add(st);
			}
		}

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
					// Optional parts are visited only when present, in the order name, _stAs, data
					// type, default part.
					_parameter_name.Iterate(pVisitor);
					if (_stAs != null)
						_stAs.Iterate(pVisitor);
					_datatype.Iterate(pVisitor);
					if (_opt_declaration_expr != null)
						_opt_declaration_expr.Iterate(pVisitor);
					pVisitor.PostExecute(this);
				}
				catch (Exception E)
				{
					Borland.Delphi.Units.System.CurrentException = E;
					Borland.Delphi.Units.System.CurrentException = null;
					// A failure in a child visit is rethrown here as an Iterate error.
					throw new Exception(TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(this) as _TMssql_ParameterDecl.ClassRef) + " Iterate");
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
			public static _TMssql_ParameterDecl.ClassRef Instance;

			public ClassRef()
			{
				this.FInstanceTypeHandle = typeof(_TMssql_ParameterDecl).TypeHandle;
				this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			static ClassRef()
			{
				// Creates the singleton, then forces this class's static constructor, which runs
				// mssqlsqlstatement's.
				Instance = new _TMssql_ParameterDecl.ClassRef();
				System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssql_ParameterDecl).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				_TMssql_ParameterDecl Result = new _TMssql_ParameterDecl(AOwner);

				return Result;
			}
		}

		static _TMssql_ParameterDecl()
		{
			System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
		}
	}
}
