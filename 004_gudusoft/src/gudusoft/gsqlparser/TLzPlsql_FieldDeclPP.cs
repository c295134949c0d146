/*
 * Pretty printer for a field declaration. It reads the parts of its owning TLzPlsql_FieldDecl and
 * builds the same layout as that node's GetAsText, but from each part's pretty text. If the owner
 * is of another type, the result is an error message that names the owner's class, and no
 * exception is thrown.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using gudusoft.gsqlparser.Units;
using sys = Borland.Delphi.Units.System;

namespace gudusoft.gsqlparser
{
	[Borland.Delphi.TUnitName("gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_FieldDeclPP : TCustomPP
	{
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TLzPlsql_FieldDeclPPClass : TCustomPP.CustomPPMeta
		{
			public static TLzPlsql_FieldDeclPPClass Instance = new TLzPlsql_FieldDeclPPClass();
			public TLzPlsql_FieldDeclPPClass()
			{
				FInstanceTypeHandle = typeof(TLzPlsql_FieldDeclPP).TypeHandle;
				FClassParent = TCustomPP.CustomPPMeta.CustomPPClass;
			}

			public override object __n44d8890f883820620ec58307(TLzComponent AOwner)
			{
				object result = new TLzPlsql_FieldDeclPP(AOwner);
				return result;
			}

			static TLzPlsql_FieldDeclPPClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLzPlsql_FieldDeclPP).TypeHandle);
			}
		}

		protected internal override string GetAsPrettyText()
		{
			string result;
			// Type guard: when the owner is not a field declaration, the error text is returned in
			// place of formatted output.
			if (!((Owner as TLzPlsql_FieldDecl) != null))
			{
				result = "Owner class should be TLzPlsql_FieldDecl, error classtype:" + TLzComponent.ClassName((sys.GetMetaClassOf(Owner) as TLzComponent.vg));
				return result;
			}
			TLzPlsql_FieldDecl temp1 = (TLzPlsql_FieldDecl)Owner;
			result = temp1._field_name.AsPrettyText + " " + temp1._plsql_datatype.AsPrettyText;
			if (temp1._isnotnull)
			{
				// When _isnotnull is true, the NOT NULL tokens come after a space and are joined
				// by the DmChars separator, as in the owner's plain text.
				result += " " + temp1._isnotnullnode.RawTokens[0].AsPrettyText + sys.CharToString(lzbasetype.DmChars) + temp1._isnotnullnode.RawTokens[1].AsPrettyText;
			}
			if (temp1._opt_declaration_expr != null)
			{
				// The expression's position is computed from the pretty length of the text built
				// so far, one column past its end.
				result += (sys.CharToString(lzbasetype.DmChars) + lzbasetype.AdjustPos(temp1._opt_declaration_expr.AsPrettyText, lzbasetype.GetPPLength(result) + 1));
			}
			return result;
		}
		public TLzPlsql_FieldDeclPP(TLzComponent AOwner) : base(AOwner)
		{
		}

		static TLzPlsql_FieldDeclPP()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gudusoft.gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
	}
}
