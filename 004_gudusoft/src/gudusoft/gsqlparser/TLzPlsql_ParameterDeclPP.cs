/*
 * Pretty-prints one PL/SQL parameter declaration: name, optional mode keywords, optional NOCOPY,
 * datatype and optional default expression. The name is padded by LzFormat to the width held in
 * dummyint1, which the subprogram printer sets before it asks for this text, so that the datatypes
 * of stacked parameters line up.
 */
using System;
namespace gudusoft.gsqlparser {
	[Borland.Delphi.TUnitName(@"gudusoft.gsqlparser.oracleconcretepp")]
	internal class TLzPlsql_ParameterDeclPP : gsqlparser.TCustomPP {
		static TLzPlsql_ParameterDeclPP() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser.Units.oracleconcretepp).TypeHandle);
		}
		
		protected internal override string GetAsPrettyText() {
			string result = null;
			// A wrong owner type does not throw; the error message is returned as the printed
			// text.
			if (!(Owner is gsqlparser.TLzPlsql_ParameterDecl)) {
				result = @"Owner class should be TLzPlsql_ParameterDecl, error classtype:" + gsqlparser.TLzComponent.ClassName(Borland.Delphi.Units.System.GetMetaClassOf(Owner) as gsqlparser.TLzComponent.vg);
			}
			else {
				gsqlparser.TLzPlsql_ParameterDecl FOwner = (gsqlparser.TLzPlsql_ParameterDecl) Owner;
				result = " ";
				// A parameter with an empty name prints as a single space.
				if (!(string.IsNullOrEmpty(FOwner._parameter_name.SourceCode))) {
					// dummyint1 is the column width computed by the subprogram printer; the
					// alignment flag is true only when Parameters_align_option is aloLeft.
					result = @"" + gsqlparser.Units.lzbasetype.LzFormat(dummyint1, FOwner._parameter_name.AsPrettyText, gsqlparser.Units.lzbasetype.gFmtOpt.Parameters_align_option == gsqlparser.TAlignOption.aloLeft) + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars);
					// _inouttype 2 and 3 print one mode token, 4 prints two tokens joined by
					// DmChars, and any other value prints no mode.
					if (FOwner._inouttype == 2) {
						result = @"" + result + @"" + " " + @"" + FOwner.RawTokens[0].AsPrettyText;
					}
					
					if (FOwner._inouttype == 3) {
						result = @"" + result + @"" + " " + @"" + FOwner.RawTokens[0].AsPrettyText;
					}
					
					if (FOwner._inouttype == 4) {
						result = @"" + result + @"" + " " + @"" + FOwner.RawTokens[0].AsPrettyText + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + FOwner.RawTokens[1].AsPrettyText;
					}
					
					if (FOwner._stNoCopy != null) {
						result = @"" + result + @"" + " " + @"" + FOwner._stNoCopy.AsPrettyText;
					}
					
					result = @"" + result + @"" + " " + @"" + FOwner._plsql_datatype.AsPrettyText;
					if (FOwner._opt_declaration_expr != null) {
						// AdjustPos is given the printed length so far plus one, the column where
						// the expression starts after the separator.
						result = @"" + result + @"" + Borland.Delphi.Units.System.CharToString(gsqlparser.Units.lzbasetype.DmChars) + @"" + gsqlparser.Units.lzbasetype.AdjustPos(FOwner._opt_declaration_expr.AsPrettyText, gsqlparser.Units.lzbasetype.GetPPLength(result) + 1);
					}
					
				}
				
			}
			
			return result;
		}
		
		public TLzPlsql_ParameterDeclPP(gsqlparser.TLzComponent AOwner) : base(AOwner) {
		}
		
		
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class MetaClass : gsqlparser.TCustomPP.CustomPPMeta {
			public override object __n44d8890f883820620ec58307(gsqlparser.TLzComponent AOwner) {
				object result = new gsqlparser.TLzPlsql_ParameterDeclPP(AOwner);
				return result;
			}
			
			
			public static gsqlparser.TLzPlsql_ParameterDeclPP.MetaClass Instance;
			static MetaClass() {
				Instance = new gsqlparser.TLzPlsql_ParameterDeclPP.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(gsqlparser.TLzPlsql_ParameterDeclPP).TypeHandle);
			}
			
			
			public MetaClass() : base() {
				FInstanceTypeHandle = typeof(gsqlparser.TLzPlsql_ParameterDeclPP).TypeHandle;
				FClassParent = gsqlparser.TCustomPP.CustomPPMeta.CustomPPClass;
			}
			
		}
		
	}
}
