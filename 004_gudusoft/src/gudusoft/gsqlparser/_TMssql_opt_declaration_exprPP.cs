/*
 * Builds the pretty text for its owning _TMssql_opt_declaration_expr. It assembles the same parts
 * in the same order as the owner's GetAsText, but from AsPrettyText. If the owner has another
 * type, the result is an error message instead.
 */
namespace gudusoft.gsqlparser
{
	using System;
	using lzbasetype = gudusoft.gsqlparser.Units.lzbasetype;
	using mssqlconcretepp = gudusoft.gsqlparser.Units.mssqlconcretepp;
	using System_Runtime_CompilerServices = System.Runtime.CompilerServices;
	using System_Runtime_InteropServices = System.Runtime.InteropServices;

	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.mssqlconcretepp")]
	internal class _TMssql_opt_declaration_exprPP : TCustomPP
	{
		protected internal override String GetAsPrettyText()
		{
			String Result;

			// A wrong owner type is reported in the returned string rather than thrown.
			if (!(Owner is _TMssql_opt_declaration_expr))
				Result = "Owner class should be _TMssql_opt_declaration_expr, " + "error classtype:" + TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as TLzComponent.vg);
			else
			{
				_TMssql_opt_declaration_expr node = (_TMssql_opt_declaration_expr)Owner;
				Result = "";

				// Unlike in the owner's GetAsText, the accumulator starts empty, so with no parts
				// present the result is an empty string rather than null.
				String prettyText = "";

				if (node._stVarying != null)
					prettyText = node._stVarying.AsPrettyText;
				// The three precision tokens are joined with no separators between them.
				if (node._ndVaryingPrecison != null)
				{
					prettyText = prettyText + node._ndVaryingPrecison.token1.AsPrettyText;
					prettyText = prettyText + node._ndVaryingPrecison.token2.AsPrettyText;
					prettyText = prettyText + node._ndVaryingPrecison.token3.AsPrettyText;
				}

				// Only _expr is checked here; _equal is then used without a check and placed
				// between DmChars separators.
				if (node._expr != null)
					prettyText = prettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node._equal.AsPrettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(node._expr.AsPrettyText, lzbasetype.GetPPLength(Result) + 3);

				if (node._stOut != null)
					prettyText = prettyText + Borland.Delphi.Units.System.CharToString(lzbasetype.DmChars) + node._stOut.AsPrettyText;

				// The built text replaces the empty Result set when the owner type was confirmed.
				Result = prettyText;
			}

			return Result;
		}

		public _TMssql_opt_declaration_exprPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		[CLSCompliant(false)]
		[System_Runtime_InteropServices.ComVisible(false)]
		public class ClassRef : TCustomPP.CustomPPMeta
		{
			public static _TMssql_opt_declaration_exprPP.ClassRef Instance;

			public ClassRef()
			{
				this.FInstanceTypeHandle = typeof(_TMssql_opt_declaration_exprPP).TypeHandle;
				this.FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			static ClassRef()
			{
				Instance = new _TMssql_opt_declaration_exprPP.ClassRef();
				System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_TMssql_opt_declaration_exprPP).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				_TMssql_opt_declaration_exprPP Result = new _TMssql_opt_declaration_exprPP(AOwner);

				return Result;
			}
		}

		static _TMssql_opt_declaration_exprPP()
		{
			// Makes sure mssqlconcretepp's static initialisation has run before this printer is
			// used.
			System_Runtime_CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(mssqlconcretepp).TypeHandle);
		}
	}
}
