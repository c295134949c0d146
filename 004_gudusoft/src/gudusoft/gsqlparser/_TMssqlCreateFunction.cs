/*
 * A node that only stores fields set by other code: a name, options, a statement, a parameter
 * list, a return type, a function kind and a few source tokens. It adds no text output or visiting
 * of its own. Its nested ClassRef supplies a metaclass singleton and a factory for new instances.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using mssqlsqlstatement = gudusoft.gsqlparser.Units.mssqlsqlstatement;
	using System_Runtime_CompilerServices = System.Runtime.CompilerServices;
	using System_Runtime_InteropServices = System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlsqlstatement")]
	internal class _TMssqlCreateFunction : _TMssqlElement
	{
		public _TMssqlCreateFunction(TLzComponent AOwner) : base(AOwner)
		{
			// Tags the node as T_MssqlCreatefunction and sets each reference field to null;
			// _functiontype defaults to uftScalar.
			Nodetype = TNodeTag.T_MssqlCreatefunction;
			_functionname = null;
			_opt_createprocedure_withopt = null;
			_stmt = null;
			_procedure_parameters_declaration = null;
			_returntype = null;
			_functiontype = TLzUDFType.uftScalar;
			_col = null;
			_withas = null;
			_table = null;
		}

		public override void Dispose()
		{
			// Base disposal runs only on the first call; Disposed_ turns later calls into no-ops.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}

		public TLz_Attr _functionname;
		public TLz_Node _opt_createprocedure_withopt;
		public TLz_Node _stmt;
		public TLz_List _procedure_parameters_declaration;
		public TLz_TypeName _returntype;
		public TLzUDFType _functiontype;
		/// <summary>
		/// The constructor does not set this field, so it is 0 until assigned.
		/// </summary>
		public int _bodytype;
		public TSourceToken _col;
		public TSourceToken _withas;
		public TLz_DummyNode _table;

		[System_Runtime_InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class ClassRef : _TMssqlElement._TMssqlElementClass
		{
			public static _TMssqlCreateFunction.ClassRef Instance;

			public ClassRef()
			{
				this.FInstanceTypeHandle = typeof(_TMssqlCreateFunction).TypeHandle;
				this.FClassParent = _TMssqlElement._TMssqlElementClass.ElementClassRef;
			}

			static ClassRef()
			{
				Instance = new _TMssqlCreateFunction.ClassRef();
				// Creates the singleton, then forces the static constructor of
				// _TMssqlCreateFunction, which runs mssqlsqlstatement's.
				System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssqlCreateFunction).TypeHandle);
			}

			/// <summary>
			/// Factory override: returns a new node owned by AOwner.
			/// </summary>
			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				_TMssqlCreateFunction Result = new _TMssqlCreateFunction(AOwner);

				return Result;
			}
		}

		static _TMssqlCreateFunction()
		{
			System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlsqlstatement).TypeHandle);
		}
	}
}
