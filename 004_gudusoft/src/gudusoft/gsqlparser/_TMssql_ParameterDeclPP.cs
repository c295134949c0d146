/*
 * Produces the pretty text of a parameter declaration for its owning _TMssql_ParameterDecl. The
 * output is the formatted name, then the optional _stAs token, the data type and the optional
 * default part, each after a DmChars separator. It follows the owner's GetAsText but uses
 * AsPrettyText and passes the name through LzFormat.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	using mssqlconcretepp = gudusoft.gsqlparser.Units.mssqlconcretepp;
	using System_Runtime_CompilerServices = System.Runtime.CompilerServices;
	using System_Runtime_InteropServices = System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class _TMssql_ParameterDeclPP : TCustomPP
	{
		protected internal override String GetAsPrettyText()
		{
			String Result;

			// An owner of the wrong type does not cause an exception; the returned text is an
			// error message that names the owner's actual class.
			if (!(Owner is _TMssql_ParameterDecl))
				Result = "Owner class should be _TMssql_ParameterDecl, " + "error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			else
			{
				_TMssql_ParameterDecl node = (_TMssql_ParameterDecl)Owner;
				Result = "";

				// LzFormat receives dummyint1, the name's pretty text, and a flag that is true
				// only when Parameters_align_option is aloLeft. The empty Result set just above is
				// overwritten here.
				Result = lzbasetype.LzFormat(dummyint1, node._parameter_name.AsPrettyText, lzbasetype.gFmtOpt.Parameters_align_option == TAlignOption.aloLeft);
				if (node._stAs != null)
					Result = Result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node._stAs.AsPrettyText;
				Result = Result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node._datatype.AsPrettyText;

				// AdjustPos gets GetPPLength of the text so far plus one for the separator added
				// before the default part.
				if (node._opt_declaration_expr != null)
					Result = Result + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos((node._opt_declaration_expr as _TMssql_opt_declaration_expr).AsPrettyText, lzbasetype.GetPPLength(Result) + 1);
			}

			return Result;
		}

		public _TMssql_ParameterDeclPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		[System_Runtime_InteropServices.ComVisible(false)]
		[CLSCompliant(false)]
		public class ClassRef : TCustomPP.CustomPPMeta
		{
			public static _TMssql_ParameterDeclPP.ClassRef Instance;

			public ClassRef()
			{
				this.FInstanceTypeHandle = typeof(_TMssql_ParameterDeclPP).TypeHandle;
				// Links the base printer metaclass CustomPPClass as this metaclass's parent.
				this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static ClassRef()
			{
				Instance = new _TMssql_ParameterDeclPP.ClassRef();
				System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssql_ParameterDeclPP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				_TMssql_ParameterDeclPP Result = new _TMssql_ParameterDeclPP(AOwner);

				return Result;
			}
		}

		static _TMssql_ParameterDeclPP()
		{
			// Makes sure mssqlconcretepp's static initialisation has run before this printer is
			// used.
			System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlconcretepp).TypeHandle);
		}
	}
}
